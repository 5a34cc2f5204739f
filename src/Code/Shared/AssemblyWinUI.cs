// The forms name it as Shared.AssemblyWinUI from namespaces that do not hold Code.Shared.
global using Shared = HomeDashboard.Code.Shared;

using System.IO;

namespace HomeDashboard.Code.Shared
{
    /// <summary>
    /// Reads the pictures embedded in this assembly, by their manifest name
    /// "HomeDashboard.Resources.{file name}". An unknown name gives null.
    /// </summary>
    public class AssemblyWinUI
    {
        public static Stream GetManifestResourceStream(string name)
        {
            return typeof(AssemblyWinUI).Assembly.GetManifestResourceStream(name);
        }
    }
}
