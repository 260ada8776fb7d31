using System;
using System.Xml;

namespace BrateLin
{
    class LabResultWriter
    {
        string path = "";
        public LabResultWriter(string _path)
        {
            path = _path;
        }

        /// <summary>
        /// The name is used as a raw XPath step. The first match's text becomes the new value,
        /// also when the element is empty. Returns false if nothing matches, or loading or saving
        /// fails.
        /// </summary>
        public bool editValue(string name, string newValue)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(path);
                XmlNode rootNode = xmlDoc.DocumentElement;
                XmlNode valueNode = rootNode.SelectSingleNode("descendant::" + name);

                valueNode.InnerText = newValue;
                xmlDoc.Save(path);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
