/*
 * Wraps a config XML file loaded into a DataSet, reading and writing columns of the first row of
 * its first table. Each change is written straight back to the same file.
 */
using System;
using System.Data;

namespace BrateLin
{
    class Settings
    {
        DataSet settings_xml = new DataSet();

        string configPath = "";

        public Settings(string path) {
            configPath = path;
            settings_xml.ReadXml(configPath);
        }

        public string getSetting(string column) {
            DataRow dr = settings_xml.Tables[0].Rows[0];
            return dr[column].ToString();
        }

        /// <summary>
        /// Returns false when the column does not exist or the save fails.
        /// </summary>
        public bool changeSetting(string column, string value) {
            try {
                DataRow dr = settings_xml.Tables[0].Rows[0];
                dr[column] = value;
                saveXML();
                return true;
            }
            catch (Exception ex) {
                return false;
            }
        }

        void saveXML() {
            settings_xml.WriteXml(configPath);
        }
    }
}
