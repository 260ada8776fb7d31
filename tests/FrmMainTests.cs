/*
 * Drives a real frmMain per test through reflection: private controls and the timer are read by
 * field name, and private handlers are invoked with the form as sender, so each feature runs the
 * code the UI calls. Each test writes config.xml beside the entry exe and result files into its
 * own temp folder before building the form, because construction alone reads the settings, fills
 * the grid and, as the tests show, archives old files and checks for updates. Parallel runs are
 * disabled because every test shares that config.xml, the log and the registry Run key.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrateLin.Tests
{
    /// <summary>Each feature through a real frmMain, with handlers invoked as the UI invokes them.</summary>
    public class FrmMainTests : IDisposable
    {
        /// <summary>
        /// Fresh temp folder for this test's result files; Dispose deletes it recursively,
        /// including the subfolder B made by the delete test.
        /// </summary>
        readonly string folder = TestFiles.NewFolder();
        frmMain form;

        public void Dispose()
        {
            // The form can already be disposed, as after rbtExit_Click. The timer is stopped
            // before disposing so that its Elapsed handler does not run against a disposed form.
            if (form != null && !form.IsDisposed)
            {
                Field<System.Timers.Timer>("timer").Stop();
                form.Dispose();
            }
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The form is kept in the field so that Field, Handler and Dispose act on the latest
        /// instance; tests that start twice must stop or dispose the first form themselves.
        /// </summary>
        frmMain Start()
        {
            form = new frmMain();
            return form;
        }

        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null and
        /// fails with a NullReferenceException; a wrong T fails the cast.
        /// </summary>
        T Field<T>(string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Calls a private handler as an EventHandler would, with (form, EventArgs.Empty). It fits
        /// only two-parameter handlers, and anything a handler throws arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        void Handler(string name)
        {
            typeof(frmMain).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// Only rows whose seventh cell holds a LabResultReader count as results, so a placeholder
        /// or any other row is left out of the counts.
        /// </summary>
        DataGridViewRow[] ResultRows()
        {
            return Field<DataGridView>("dGrid").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[6].Value is LabResultReader).ToArray();
        }

        [Fact]
        public void StartWritesMissingConfigAndLogs()
        {
            // The config is deleted first so the form has to write its default; the default folder
            // is then checked both in the new file and in the settings text box.
            File.Delete(Path.Combine(TestFiles.ExeDir, "config.xml"));
            Start();
            var config = new Settings(Path.Combine(TestFiles.ExeDir, "config.xml"));
            Assert.Equal("C:\\scil vIP data\\results", config.getSetting("xml_folder"));
            Assert.Equal("C:\\scil vIP data\\results", Field<RibbonTextBox>("txtXMLFolder").TextBoxText);
            Assert.Contains("Program started", File.ReadAllText(Path.Combine(TestFiles.ExeDir, "log.txt")));
        }

        [Fact]
        public void ListsNewestFirstAndShowsDetailsOfSelectedRow()
        {
            TestFiles.WriteResult(folder, "a.xml", "2026-12-01T08:00:00", "111");
            TestFiles.WriteResult(folder, "b.xml", "2026-12-02T08:00:00", "222");
            TestFiles.WriteConfig(folder);
            Start();
            var rows = ResultRows();
            // Newest first: b, dated 2 December, comes before a. Dates are shown as "yyyy-MM-dd
            // HH:mm", so 2026-12-02T08:00:00 becomes 2026-12-02 08:00.
            Assert.Equal(new[] { "2026-12-02 08:00", "2026-12-01 08:00" }, rows.Select(r => (string)r.Cells[0].Value));
            // Cells 1 to 5 hold patient number, device, annotation, description and species; A and
            // D are the fixed annotation and description that WriteResult writes.
            Assert.Equal(new object[] { "111", "HA-5", "A", "D", "dog" }, rows[1].Cells.Cast<DataGridViewCell>().Skip(1).Take(5).Select(c => c.Value));

            // Setting CurrentCell fires the grid's selection handling, which fills the detail
            // labels. Each label gets one line per param, so the single WBC param gives one
            // trailing NewLine.
            Field<DataGridView>("dGrid").CurrentCell = rows[1].Cells[0];
            Assert.Equal("HA-5 2.1", Field<Label>("lblDevice").Text);
            Assert.Equal("111", Field<TextBox>("txtPatientID").Text);
            Assert.Equal("WBC" + Environment.NewLine, Field<Label>("lblName").Text);
            Assert.Equal("18.4 10^9/l" + Environment.NewLine, Field<Label>("lblValueUnit").Text);
            // Min and max are joined with " - ", so 6.0 and 17.0 give 6.0 - 17.0.
            Assert.Equal("6.0 - 17.0" + Environment.NewLine, Field<Label>("lblMinMax").Text);
            Assert.Equal("H" + Environment.NewLine, Field<Label>("lblFlag").Text);
        }

        [Fact]
        public void PollingAddsAndSelectsNewFile()
        {
            TestFiles.WriteResult(folder, "a.xml", "2026-12-01T08:00:00", "111");
            TestFiles.WriteConfig(folder);
            Start();
            string b = TestFiles.WriteResult(folder, "b.xml", "2026-12-02T08:00:00", "222");
            string whole = File.ReadAllText(b);
            // The new file is cut in half to mimic a file still being written. A polling tick is
            // run by hand and must skip it; once the full text is back, the next tick adds it.
            File.WriteAllText(b, whole.Substring(0, whole.Length / 2));
            form.DisplayTimeEvent(null, null);
            Assert.Single(ResultRows());
            File.WriteAllText(b, whole);
            form.DisplayTimeEvent(null, null);
            Assert.Equal(2, ResultRows().Length);
            Assert.Equal("222", Field<DataGridView>("dGrid").CurrentRow.Cells[1].Value);
            Assert.Equal("222", Field<TextBox>("txtPatientID").Text);
            // A tick run by hand sets the running text even though the config written here leaves
            // the timer off.
            Assert.StartsWith("Polling running", Field<Label>("lblPollinginfo").Text);
        }

        [Fact]
        public void StartWithPollingDisabledShowsStopped()
        {
            // This value goes into autopolling_disable, so 1 turns polling off. It is also
            // WriteConfig's default, which is why most tests call DisplayTimeEvent themselves.
            TestFiles.WriteConfig(folder, polling: "1");
            Start();
            Assert.Equal("Polling Stopped", Field<Label>("lblPollinginfo").Text);
            Assert.False(Field<System.Timers.Timer>("timer").Enabled);
        }

        [Fact]
        public void SearchSelectsFirstMatchingRow()
        {
            TestFiles.WriteResult(folder, "a.xml", "2026-12-01T08:00:00", "10452");
            TestFiles.WriteResult(folder, "b.xml", "2026-12-02T08:00:00", "20987");
            TestFiles.WriteConfig(folder);
            Start();
            // Changing the search text alone triggers the search. 045 sits inside 10452 rather
            // than at its start, so matching is by substring.
            Field<TextBox>("txtSearch").Text = "045";
            Assert.Equal("10452", Field<DataGridView>("dGrid").CurrentRow.Cells[1].Value);
            Assert.Equal("10452", Field<TextBox>("txtPatientID").Text);
        }

        [Theory]
        [InlineData("111")]
        [InlineData(null)]
        public void SavesPatientNumberIntoFileAndGrid(string oldNumber)
        {
            // The null case writes an empty patient-no element, so saving must also fill an
            // element that has no text.
            string path = TestFiles.WriteResult(folder, "a.xml", "2026-12-01T08:00:00", oldNumber);
            TestFiles.WriteConfig(folder);
            Start();
            var grid = Field<DataGridView>("dGrid");
            grid.CurrentCell = ResultRows()[0].Cells[0];
            Field<TextBox>("txtPatientID").Text = "555";
            Handler("btnXMLSave_Click");
            // A new reader on the file proves that the number reached the disk, not only the grid
            // cell.
            Assert.Equal("555", new LabResultReader(path).patient_no);
            Assert.Equal("555", grid.CurrentRow.Cells[1].Value);
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            TestFiles.WriteConfig(folder);
            Start();
            // Settings are changed through the controls and saved. The form is then disposed and
            // rebuilt, so every value checked afterwards comes from config.xml.
            Field<RibbonTextBox>("txtXMLFolder").TextBoxText = folder + "2";
            Field<RibbonCheckBox>("chkPrivenorNetEnable").Checked = true;
            Field<RibbonTextBox>("txtServiceUrl").TextBoxText = "http://127.0.0.1:1/x";
            Field<RibbonTextBox>("txtServicePW").TextBoxText = "pw";
            Field<RibbonCheckBox>("rBtnAnimalID2").Checked = true;
            Handler("btnSaveSettings_Click");
            Field<System.Timers.Timer>("timer").Stop();
            form.Dispose();

            Start();
            Assert.Equal(folder + "2", Field<RibbonTextBox>("txtXMLFolder").TextBoxText);
            Assert.True(Field<RibbonCheckBox>("chkPrivenorNetEnable").Checked);
            // Stays checked because the config was written with autopolling_disable 1 and saving
            // keeps that.
            Assert.True(Field<RibbonCheckBox>("chkAutoPolling").Checked);
            Assert.Equal("http://127.0.0.1:1/x", Field<RibbonTextBox>("txtServiceUrl").TextBoxText);
            Assert.Equal("pw", Field<RibbonTextBox>("txtServicePW").TextBoxText);
            // The saved id type comes back as rBtnAnimalID2 on and rBtnLab off.
            Assert.False(Field<RibbonCheckBox>("rBtnLab").Checked);
            Assert.True(Field<RibbonCheckBox>("rBtnAnimalID2").Checked);
        }

        [Fact]
        public void DeleteRemovesFilesAndClearsGrid()
        {
            string a = TestFiles.WriteResult(folder, "a.xml", "2026-12-01T08:00:00", "111");
            string b = TestFiles.WriteResult(folder, "b.xml", "2026-12-02T08:00:00", "222");
            // A third file lies in subfolder B. The form is pointed at B for one tick and then
            // back, so that the grid holds only a and b when delete runs.
            string other = TestFiles.WriteResult(Directory.CreateDirectory(Path.Combine(folder, "B")).FullName, "c.xml", "2026-12-03T08:00:00", "333");
            TestFiles.WriteConfig(folder);
            Start();
            var xmlFolder = Field<RibbonTextBox>("txtXMLFolder");
            xmlFolder.TextBoxText = Path.Combine(folder, "B");
            form.DisplayTimeEvent(null, null);
            xmlFolder.TextBoxText = folder;
            form.DisplayTimeEvent(null, null);
            Assert.Equal(2, ResultRows().Length);
            Handler("btnDeleteResults_Click");
            Assert.False(File.Exists(a) || File.Exists(b));
            // The file listed while the form looked at B survives, so deleting touches neither the
            // subfolder nor earlier listings.
            Assert.True(File.Exists(other));
            Assert.Equal(0, Field<DataGridView>("dGrid").Rows.Count);
            // The count reports the files removed: 2 now, and 0 on a second press with the grid
            // already empty.
            Assert.Equal("2 results deleted", Field<RibbonLabel>("lblSend").Text);
            Handler("btnDeleteResults_Click");
            Assert.Equal("0 results deleted", Field<RibbonLabel>("lblSend").Text);
        }

        [Fact]
        public void StartArchivesFilesOlderThanArchiveDays()
        {
            // A GUID in the name keeps this file from clashing with archived copies left by
            // earlier runs, since the archive lives in the exe folder.
            string old = TestFiles.WriteResult(folder, "old_" + Guid.NewGuid().ToString("N") + ".xml", "2026-10-01T08:00:00", "1");
            string fresh = TestFiles.WriteResult(folder, "new.xml", "2026-12-01T08:00:00", "2");
            // Both creation and last-write time are moved 40 days back, past archive_days 30, so
            // whichever time the form checks marks the file as old.
            File.SetCreationTime(old, DateTime.Now.AddDays(-40));
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-40));
            TestFiles.WriteConfig(folder);
            Start();
            // Archived files go to archive\archive_<today's short date>\ under the exe folder; the
            // copy is deleted at the end because that folder outlives the test.
            string archived = Path.Combine(TestFiles.ExeDir, "archive", "archive_" + DateTime.Now.ToShortDateString(), Path.GetFileName(old));
            Assert.True(File.Exists(archived));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(fresh));
            File.Delete(archived);
        }

        [Fact]
        public void AutostartCheckBoxWritesAndRemovesRunValue()
        {
            TestFiles.WriteConfig(folder);
            Start();
            var check = Field<RibbonCheckBox>("rBtnautostart");
            // Autostart is kept as the ScilvIPPrivenor value under the current user's Run key.
            var run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
            // Setting Checked from code raises CheckBoxCheckChanged, which writes the value;
            // unchecking removes it, so the test leaves the key as it found it.
            check.Checked = true;
            Assert.Equal(Application.ExecutablePath, run.GetValue("ScilvIPPrivenor"));
            check.Checked = false;
            Assert.Null(run.GetValue("ScilvIPPrivenor"));
        }

        [Fact]
        public void ClosingMinimizesTrayRestoresAndExitCloses()
        {
            TestFiles.WriteConfig(folder);
            Start();
            // A user close is cancelled and the window minimized to the tray instead of closing.
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            typeof(frmMain).GetMethod("frmMain_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, closing });
            Assert.True(closing.Cancel);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
            // A double-click on the tray icon, with a null sender, restores the window maximized,
            // not to its earlier size.
            typeof(frmMain).GetMethod("notifyIcon1_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
            Assert.Equal(FormWindowState.Maximized, form.WindowState);
            // Exit really closes, leaving the form disposed.
            Handler("rbtExit_Click");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void UpdateButtonTellsWhetherTheServerOffersTheNextVersion()
        {
            // UPDATE_DIR holds a folder tree that mirrors the update URL split at its slashes.
            // Putting update_4.zip there makes the form offer an update and enable the button;
            // removing it gives Version OK and a disabled button.
            string offer = Path.Combine(Environment.GetEnvironmentVariable("UPDATE_DIR"), "http:", "updates.labsync.example", "scilvip", "update_4.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(offer));
            File.WriteAllText(offer, "zip");
            TestFiles.WriteConfig(folder);
            Start();
            Assert.Equal("Update available!", Field<RibbonButton>("rtBnUpdate").Text);
            Assert.True(Field<RibbonButton>("rtBnUpdate").Enabled);
            form.Dispose();

            File.Delete(offer);
            Start();
            Assert.Equal("Version OK!", Field<RibbonButton>("rtBnUpdate").Text);
            Assert.False(Field<RibbonButton>("rtBnUpdate").Enabled);
        }

        [Fact]
        public void LanguageFinShowsFinnishTexts()
        {
            // Language fin switches the texts of the ribbon tab, the grid column header and the
            // details group box.
            TestFiles.WriteConfig(folder, language: "fin");
            Start();
            Assert.Equal("Asetukset", Field<RibbonTab>("ribbonTab3").Text);
            Assert.Equal("Potilasnumero", Field<DataGridViewTextBoxColumn>("PatientID").HeaderText);
            Assert.Equal("Tiedot", Field<GroupBox>("grpDetails").Text);
        }

        [Fact]
        public void SendMarksRowWithTheServiceReply()
        {
            TestFiles.WriteResult(folder, "a.xml", "2026-12-01T08:00:00", "31");
            TestFiles.WriteConfig(folder);
            Start();
            var grid = Field<DataGridView>("dGrid");
            // The service accepts patient number 31. Its reply, shown in lblSend, contains
            // tallennettiin, and the sent row turns light green.
            grid.CurrentCell = ResultRows()[0].Cells[0];
            Handler("rbtnSend_Click");
            Assert.Contains("tallennettiin", Field<RibbonLabel>("lblSend").Text);
            Assert.Equal(Color.LightGreen, grid.CurrentRow.DefaultCellStyle.BackColor);

            // Editing the password box without saving is enough for the next send to fail; the
            // reply contains Virhe and the row turns red.
            Field<RibbonTextBox>("txtServicePW").TextBoxText = "wrong";
            Handler("rbtnSend_Click");
            Assert.Contains("Virhe", Field<RibbonLabel>("lblSend").Text);
            Assert.Equal(Color.Red, grid.CurrentRow.DefaultCellStyle.BackColor);
        }

        /// <summary>
        /// Runs the message loop every 20 ms for up to 20 seconds so that the shown form can handle
        /// timer and UI work while the test waits, then fails the test if the condition still does
        /// not hold.
        /// </summary>
        void PumpUntil(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            Assert.True(done());
        }

        [Fact]
        public void PollingSendsNewFileWhenConnectionEnabled()
        {
            TestFiles.WriteResult(folder, "a.xml", "2026-12-01T08:00:00", "31");
            // Polling 0 leaves the timer running and connection 1 sends each new file on its own.
            // Show gives the form a window for that work to reach.
            TestFiles.WriteConfig(folder, polling: "0", connection: "1");
            Start().Show();
            var grid = Field<DataGridView>("dGrid");
            TestFiles.WriteResult(folder, "b.xml", "2026-12-02T08:00:00", "32");
            PumpUntil(() => ResultRows().Length == 2);
            Assert.Contains("tallennettiin", Field<RibbonLabel>("lblSend").Text);
            // Row 0 is the newest file, b, which was sent without a button press and marked green;
            // the older a is then sent by hand.
            Assert.Equal(Color.LightGreen, ResultRows()[0].DefaultCellStyle.BackColor);

            grid.CurrentCell = ResultRows()[1].Cells[0];
            Handler("rbtnSend_Click");
            Assert.Contains("tallennettiin", Field<RibbonLabel>("lblSend").Text);

            // After deleting, the test waits until the polling label changes, that is until at
            // least one later tick has run, before writing c, so that c arrives as a new file.
            Handler("btnDeleteResults_Click");
            var polling = Field<Label>("lblPollinginfo");
            string before = polling.Text;
            PumpUntil(() => polling.Text != before);
            TestFiles.WriteResult(folder, "c.xml", "2026-12-03T08:00:00", "33");
            PumpUntil(() => ResultRows().Length == 1);
            Assert.Equal(Color.LightGreen, ResultRows()[0].DefaultCellStyle.BackColor);
            // The grid holds only c, which was sent on its own, marked green and selected.
            Assert.Equal("33", grid.CurrentRow.Cells[1].Value);
        }
    }
}
