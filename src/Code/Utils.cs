using System;
using System.Configuration;
using System.Xml;

namespace HomeDashboard.Code
{
    /// <summary>
    /// Reads and writes the appSettings of the program's own settings file.
    /// </summary>
    public class Utils
    {
        private static string ConfigFile
        {
            get { return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile; }
        }

        /// <summary>
        /// A key that is not in the settings reads as an empty string.
        /// </summary>
        public static string GetConfigValueByKey(string key)
        {
            XmlNode node = new XmlFile(ConfigFile).FindNode("/configuration/appSettings/add[@key='" + key + "']");
            if (node == null || node.Attributes["value"] == null) return string.Empty;
            return node.Attributes["value"].Value;
        }

        /// <summary>
        /// Writes the value into the settings file, adding the key when it is missing.
        /// </summary>
        public static void SaveConfigValueByKey(string key, string value)
        {
            XmlFile xml = new XmlFile(ConfigFile);
            XmlElement node = (XmlElement)xml.FindNode("/configuration/appSettings/add[@key='" + key + "']");
            if (node == null)
            {
                node = xml.CreateElement("add");
                node.SetAttribute("key", key);
                xml.FindNode("/configuration/appSettings").AppendChild(node);
            }
            node.SetAttribute("value", value);
            xml.Save(ConfigFile);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
