/*
 * Writes the inputs the program reads: a config.xml beside the entry exe that points at a given
 * results folder, and lab-result files with fixed header values and a chosen date, patient number
 * and params.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BrateLin.Tests
{
    /// <summary>Writes config.xml beside the entry exe, where the program reads it, and result files.</summary>
    static class TestFiles
    {
        /// <summary>
        /// Under a test runner this is the runner's exe folder, where the form also reads
        /// config.xml and writes log.txt and the archive.
        /// </summary>
        public static readonly string ExeDir = Path.GetDirectoryName(Application.ExecutablePath);

        public static string NewFolder()
        {
            // A GUID in the name keeps folders from different tests and runs apart.
            string dir = Path.Combine(Path.GetTempPath(), "results_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// polling fills autopolling_disable, so the default 1 leaves the timer off. url replaces
        /// SERVICE_URL when given, and archive_days is always 30.
        /// </summary>
        public static void WriteConfig(string folder, string polling = "1", string connection = "0", string idType = "1",
            string language = "en", string url = null)
        {
            File.WriteAllText(Path.Combine(ExeDir, "config.xml"), "<?xml version=\"1.0\" standalone=\"yes\"?>\n<scil_pnet_settings>" +
                "<xml_folder>" + folder + "</xml_folder><autopolling_disable>" + polling + "</autopolling_disable>" +
                "<connection_enabled>" + connection + "</connection_enabled><service_url>" + (url ?? Environment.GetEnvironmentVariable("SERVICE_URL")) +
                "</service_url><service_pass>" + Environment.GetEnvironmentVariable("SERVICE_PASS") + "</service_pass><lab_id_type>" + idType +
                "</lab_id_type><language>" + language + "</language><archive_days>30</archive_days></scil_pnet_settings>");
        }

        public static string WriteResult(string folder, string name, string date, string patientNo, string param = null)
        {
            string path = Path.Combine(folder, name);
            // A null patient number writes an empty patient-no element. When param is given it
            // replaces the single default WBC param, which has no annotation.
            File.WriteAllText(path, "<lab-result id=\"1\" device=\"HA-5\" version=\"2.1\"><date>" + date + "</date>" +
                (patientNo == null ? "<patient-no/>" : "<patient-no>" + patientNo + "</patient-no>") +
                "<annotation>A</annotation><description>D</description><species>dog</species><results>" +
                (param ?? "<param><name>WBC</name><value>18.4</value><unit>10^9/l</unit><min>6.0</min><max>17.0</max><flag>H</flag><status>ok</status></param>") +
                "</results></lab-result>");
            return path;
        }
    }
}
