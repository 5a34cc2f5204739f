using System;
using System.Runtime.InteropServices;

namespace HomeDashboard.Code
{
    /// <summary>
    /// The user32 calls that let a borderless window be dragged (Windows only).
    /// </summary>
    public class Win32
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
