/*
 * Loads an XML file into an XmlDocument subclass at construction and adds XPath helpers returning
 * the first matching node, its text or its children.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace HomeDashboard.Code
{
    public class XmlFile : XmlDocument
    {
        private String _xmlFileName;

        public String XmlFileName
        {
            get
            {
                return _xmlFileName;
            }
            set
            {
                _xmlFileName = value;
            }
        }
        public XmlFile(String xmlFile)
        {
            XmlFileName = xmlFile;
            // Set before Load, so external DTDs and entities are not resolved while the file is
            // read.
            this.XmlResolver = null;
            this.Load(xmlFile);
        }

        public XmlNode FindNode(String xPath)
        {
            XmlNode xn = this.SelectSingleNode(xPath);
            return xn;
        }

        /// <summary>
        /// Throws NullReferenceException when nothing matches, since SelectSingleNode then returns
        /// null; FindNode passes that null back instead.
        /// </summary>
        public String GetNodeValue(String xPath)
        {
            XmlNode xn = this.SelectSingleNode(xPath);
            return xn.InnerText;
        }

        /// <summary>
        /// Returns only the first match's children, and throws the same way on no match.
        /// </summary>
        public XmlNodeList GetNodeList(String xPath)
        {
            XmlNodeList xnList = this.SelectSingleNode(xPath).ChildNodes;

            return xnList;
        }
    }
}
