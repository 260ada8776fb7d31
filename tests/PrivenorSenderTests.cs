/*
 * Sends a generated result to the service named by SERVICE_URL and SERVICE_PASS and checks the
 * reply, together with the last line of the file named by SERVICE_STORE, which the tests read as
 * the newest stored request.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace BrateLin.Tests
{
    /// <summary>PrivenorSender against the running stand-in of the clinic system's service.</summary>
    public class PrivenorSenderTests
    {
        static readonly string url = Environment.GetEnvironmentVariable("SERVICE_URL");
        static readonly string pass = Environment.GetEnvironmentVariable("SERVICE_PASS");

        static LabResultReader Result(string patientNo)
        {
            string folder = TestFiles.NewFolder();
            TestFiles.WriteConfig(folder);
            return new LabResultReader(TestFiles.WriteResult(folder, "a.xml", "2026-12-01T08:00:00", patientNo));
        }

        static string LastStored()
        {
            return File.ReadLines(Environment.GetEnvironmentVariable("SERVICE_STORE")).Last();
        }

        [Theory]
        [InlineData(1, "\"lahetenumero\": 41, \"potilasnumero\": 0")]
        [InlineData(2, "\"lahetenumero\": 0, \"potilasnumero\": 41")]
        public void StoresRowsWithNumberByIdType(int idType, string numbers)
        {
            // Id type 1 puts patient number 41 in lahetenumero and 0 in potilasnumero, and type 2
            // does the reverse. Device and version go joined as tyyppi, and each param's name,
            // value, unit, flag, min and max map to Arvo/ArvonNimi, Tulos, Yksikko, Halytys,
            // Viite_ala and Viite_yla.
            string reply = new PrivenorSender(url, pass).sendToPrivenor(Result("41"), idType);
            Assert.Contains("tallennettiin", reply);
            string stored = LastStored();
            Assert.Contains("\"tyyppi\": \"HA-5 2.1\", " + numbers, stored);
            Assert.Contains("{\"Arvo\": \"WBC\", \"ArvonNimi\": \"WBC\", \"Tulos\": \"18.4\", \"Yksikko\": \"10^9/l\", \"Halytys\": \"H\", " +
                "\"Viite_ala\": \"6.0\", \"Viite_yla\": \"17.0\"}", stored);
        }

        [Fact]
        public void WrongPasswordOrNoNumberIsRefused()
        {
            // A wrong password and a non-numeric patient number both return a reply containing
            // Virhe rather than throwing.
            Assert.Contains("Virhe", new PrivenorSender(url, pass + "x").sendToPrivenor(Result("42"), 1));
            Assert.Contains("Virhe", new PrivenorSender(url, pass).sendToPrivenor(Result("abc"), 1));
        }
    }
}
