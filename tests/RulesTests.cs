/*
 * Checks three rules without the form: how the reader builds a param's value and its references,
 * that an unknown setting cannot be changed, and that the log file restarts once it is too large.
 */
using System.IO;
using Xunit;

namespace BrateLin.Tests
{
    /// <summary>The rules that the features rest on: result reading, settings and the log.</summary>
    public class RulesTests
    {
        [Fact]
        public void ReaderJoinsValueTextReadsReferencesAndEachParamsOwnChildren()
        {
            // FeLV has no value element, so its two valueText pieces are joined into negative.
            // PLT's min and max come from its own children, not from the species entries beneath
            // it.
            string path = TestFiles.WriteResult(TestFiles.NewFolder(), "a.xml", "2026-12-01T08:00:00", "1",
                "<param><name>FeLV</name><valueText>neg</valueText><valueText>ative</valueText></param>" +
                "<param><name>PLT</name><value>95</value><unit>10^9/l</unit><min>175</min><max>500</max><flag>L</flag>" +
                "<references><species id=\"dog\"><min>175</min><max>500</max></species><species><min>1</min></species>" +
                "<species id=\"cat\"><max>600</max></species></references></param>");
            var xml = new LabResultReader(path);
            Assert.Equal("negative", xml.results[0].value);
            var plt = xml.results[1];
            Assert.Equal(new[] { "95", "10^9/l", "175", "500", "L" }, new[] { plt.value, plt.unit, plt.min, plt.max, plt.flag });
            // The species entry without an id is not listed, so two references remain; the cat
            // entry comes back with null min and max.
            Assert.Equal(2, plt.references.Count);
            Assert.Equal(new[] { "dog", "175", "500" }, new[] { plt.references[0].species_id, plt.references[0].min, plt.references[0].max });
            Assert.Equal(new[] { "cat", null, null }, new[] { plt.references[1].species_id, plt.references[1].min, plt.references[1].max });
        }

        [Fact]
        public void ChangeSettingOnMissingColumnFailsAndKeepsFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<s><language>en</language></s>");
            var settings = new Settings(path);
            // changeSetting returns false for an element the file lacks, and the file stays
            // usable: a later language change succeeds and a fresh Settings reads it back.
            Assert.False(settings.changeSetting("no_such", "x"));
            Assert.True(settings.changeSetting("language", "fin"));
            Assert.Equal("fin", new Settings(path).getSetting("language"));
        }

        [Fact]
        public void LoggerStartsAfreshPastItsSize()
        {
            string path = Path.GetTempFileName();
            // The file starts one character past ten million, so the first writeLine restarts it
            // instead of appending, and only the two new lines remain.
            File.WriteAllText(path, new string('x', 10000001));
            Assert.True(new Logger(path).writeLine("one"));
            Assert.True(new Logger(path).writeLine("two"));
            Assert.Equal(new[] { "one", "two" }, File.ReadAllLines(path));
        }
    }
}
