/*
 * Checks that a result file is read into the reader's header fields and into one Result per param
 * element, in file order.
 */
using System.IO;
using Xunit;

namespace BrateLin.Tests
{
    public class LabResultReaderTests
    {
        [Fact]
        public void ReadsHeaderAndEachParam()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, @"<lab-result id=""7"" device=""HA-5"" version=""2.1"">
  <date>2026-12-10T09:41:00</date><patient-no>10452</patient-no><annotation>Fasting</annotation>
  <description>Haematology</description><species>dog</species>
  <results>
    <param><name>WBC</name><value>18.4</value><unit>10^9/l</unit><min>6.0</min><max>17.0</max><flag>H</flag><status>ok</status><annotation>a</annotation></param>
    <param><name>HGB</name><value>151</value><unit>g/l</unit><min>120</min><max>180</max><flag></flag><status>ok</status><annotation></annotation></param>
  </results>
</lab-result>");
            // The ISO date 2026-12-10T09:41:00 comes back as 2026-12-10 09:41, with the T replaced
            // and the seconds dropped. The second param, whose flag and annotation are empty, is
            // still read with its value 151.
            var xml = new LabResultReader(path);
            Assert.Equal(new[] { "7", "HA-5", "2.1", "2026-12-10 09:41", "10452", "Fasting", "Haematology", "dog" },
                new[] { xml.result_id, xml.device, xml.version, xml.date, xml.patient_no, xml.annotation, xml.description, xml.species });
            Assert.Equal(2, xml.results.Count);
            var wbc = xml.results[0];
            Assert.Equal(new[] { "WBC", "18.4", "10^9/l", "6.0", "17.0", "H", "ok", "a" },
                new[] { wbc.name, wbc.value, wbc.unit, wbc.min, wbc.max, wbc.flag, wbc.status, wbc.annotation });
            Assert.Equal("151", xml.results[1].value);
        }
    }
}
