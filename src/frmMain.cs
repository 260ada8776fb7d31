/*
 * Runs a Windows Forms main window that watches a folder for lab-result XML files, lists them in a
 * grid and can send them to a web service. The constructor writes a default config.xml if none
 * exists, picks the UI language, builds the form, exits if another instance runs, loads settings,
 * checks for an update, archives old files and does a first scan. A timer on the UI thread then
 * rescans every three seconds. FindXMLFiles parses new files with LabResultReader, adds a grid row
 * for each file that has a date, keeps the reader in the row's last cell and, outside a first
 * scan, can auto-send it with PrivenorSender. The scan, the folder-change handler and the delete
 * handler share the firstRun flag and the xmlFiles list, and reset them together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;

namespace BrateLin
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Drives the polling. It is configured and started in the constructor, and started or
        /// stopped by the auto-polling checkbox.
        /// </summary>
        private System.Timers.Timer timer = new System.Timers.Timer();

        /*
        * ref: http://stackoverflow.com/questions/16538061/open-file-on-double-click
        * This constant is defined in the winuser.h header file. Windows defines hundreds of window messages; WM_QUERYENDSESSION message is sent when the user chooses to end the session or when an application calls one of the system shutdown functions.
        */
        private const int WM_QUERYENDSESSION = 0x0011;

        /*
         * Global variable: determines if the system is shutting down or not.
         */

        internal static bool shuttingDown;

        /// <summary>
        /// Full paths of every file already handled by a scan. It keeps FindXMLFiles from adding
        /// the same file twice, and it is the list of files that btnDeleteResults_Click deletes.
        /// </summary>
        private List<String> xmlFiles = new List<String>();

        private bool timerEnabled = false;

        /// <summary>
        /// Set only by the two exit commands. While it is false, frmMain_FormClosing turns a close
        /// into a minimize.
        /// </summary>
        private bool exit = false;

        /// <summary>
        /// While true, a scan adds rows without auto-sending or selecting them, so files that
        /// already exist are listed quietly. Only files that turn up in later scans are sent.
        /// </summary>
        private bool firstRun = true;

        /// <summary>
        /// The log file sits next to the executable.
        /// </summary>
        Logger log = new Logger(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\log.txt");

        /// <summary>
        /// Holds "fin" when the config selects Finnish, otherwise "en".
        /// </summary>
        string lang = "en";


        public frmMain()
        {
            InitCheck();
            // The bitwise OR adds TLS 1.2 to the protocols already allowed without removing any of
            // them.
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
            Settings config = new Settings(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)+"\\config.xml");
            // InitCheck has already run, so config.xml exists here even on a first start.
            if (config.getSetting("language") == "fin")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("fi-FI");
                lang = "fin";
            }
            else
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            // The UI culture has to be set before this call, because the resource manager applies
            // the localized resources for the current UI culture.
            InitializeComponent();
            lblSend.Text = "                          ";
            fillAboutText();
            lblSend.LabelWidth = ribbon1.Size.Width - 90;            
            // Exits the process before any settings are loaded if another process with the same
            // name is running.
            tarkistaProsessi();
            loadSettings();
            updateCheck();
            checkAutoStart();
            autoArchive();
            // Clears the detail labels before any row is selected.
            fillResultDetails(null);
            FindXMLFiles();
            log.writeLine("Program started: "+DateTime.Now.ToString());
            // Later timer ticks treat any new file as fresh and auto-send it when sending is
            // enabled.
            firstRun = false;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(DisplayTimeEvent);
            timer.Interval = 3000;
            // With the synchronizing object set to the form, Elapsed is raised on the UI thread,
            // so DisplayTimeEvent can touch the controls directly.
            timer.SynchronizingObject = this;
            lblPollinginfo.ForeColor = Color.Red;
            panel4.BackColor = Color.Red;
            lblPollinginfo.Text = "Polling Stopped";
            // A checked box means polling is disabled, matching the "autopolling_disable" setting.
            // The label stays red with "Polling Stopped" until the first tick turns it green.
            if (!chkAutoPolling.Checked)
                timer.Start();

        }

        private void ribbonButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Column 6 holds the LabResultReader object for the row. If there is no current row, the
        /// access throws and the details are cleared instead.
        /// </summary>
        private void dGrid_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                LabResultReader xml = (LabResultReader)dGrid.CurrentRow.Cells[6].Value;
                fillResultDetails(xml);
            }
            catch (Exception)
            {
                fillResultDetails(null);
            }
        }

        private void addToTestiDetails(String s)
        {
            
        }

        private void rBtnOpenFolder_Click(object sender, EventArgs e)
        {
            DialogResult result = this.folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtXMLFolder.TextBoxText = folderBrowserDialog1.SelectedPath;
            }
        }

        private void FindXMLFiles()
        {
            // An empty array stands in when the folder is missing or unreadable, so the scan
            // simply adds nothing.
            String[] files = new String[] { };
            try
            {
                files = Directory.GetFiles(txtXMLFolder.TextBoxText, "*.xml");
            }
            catch (Exception)
            {
            }
            foreach (String s in files)
            {
                
                // A file whose date is empty stays in xmlFiles without getting a row, so later
                // scans never look at it again.
                if (!xmlFiles.Contains(s)){
                    xmlFiles.Add(s);
                    try
                    {
                        LabResultReader xml = new LabResultReader(s);
                        if (xml.date.Length > 0)
                        {
                            int gridRow = dGrid.Rows.Add(xml.date, xml.patient_no, xml.device, xml.annotation, xml.description, xml.species, xml);
                            if (chkPrivenorNetEnable.Checked)
                            {
                                // Auto-sending happens only for files found after the first scan.
                                // The reply decides the row colour and is shown as a tray balloon.
                                if (!firstRun)
                                {
                                    String result = autoSendtoPrivenor(xml);
                                    markGridRow(dGrid.Rows[gridRow], result);
                                    notifyIcon1.ShowBalloonTip(5, "", result, ToolTipIcon.Info);
                                }

                            }
                            try
                            {
                                if (!firstRun)
                                {
                                    dGrid.Rows[gridRow].Selected = true;
                                    dGrid.CurrentCell = dGrid.Rows[gridRow].Cells[0];

                                    fillResultDetails(xml);
                                    dGrid.Rows[gridRow].Selected = true;
                                    dGrid.CurrentCell = dGrid.Rows[gridRow].Cells[0];
                                    dGrid.FirstDisplayedScrollingRowIndex = dGrid.SelectedCells[0].ColumnIndex; 
                                    dGrid.Focus();
                                    dGrid.Sort(dGrid.Columns[0], ListSortDirection.Descending);
                                }

                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // A file that does not read yet, such as one still being written, is read again at the next scan
                        xmlFiles.Remove(s);
                    }
                }
            }
            try
            {
                // Sorts on the date column as text, in descending order.
                dGrid.Sort(dGrid.Columns[0], ListSortDirection.Descending);
            }
            catch (Exception)
            {
            }
        }
        
        private void btnTest_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tick updates the polling indicator and then rescans. The text cycles through
        /// "Polling running." to "Polling running....." one dot per tick; the tick after five dots
        /// resets it to no dots, and the following tick adds a dot again.
        /// </summary>
        public void DisplayTimeEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                lblPollinginfo.ForeColor = Color.Green;
                panel4.BackColor = Color.Green;
                if (!lblPollinginfo.Text.Contains("Polling running"))
                {
                    lblPollinginfo.Text = "Polling running";
                }
                if (lblPollinginfo.Text.Contains("....."))
                {
                    lblPollinginfo.Text = "Polling running";
                }
                else
                {
                    lblPollinginfo.Text = lblPollinginfo.Text + ".";
                }
                    FindXMLFiles();
                    // Clears the flag that a folder change or a delete set, so only the first scan
                    // after such a reset is quiet.
                    firstRun = false;

            }
            catch (Exception eee)
            {
            }

        }

        private void chkPrivenorNetEnable_CheckBoxCheckChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Creates config.xml in the startup folder with default values when it is absent. The
        /// constructor relies on this running first, before it reads the language setting.
        /// </summary>
        private void InitCheck()
        {
            String[] files = new String[] { };
            try
            {
                files = Directory.GetFiles(Application.StartupPath, "config.xml");
            }
            catch (Exception e)
            {

            }
            if (files.Length == 0)
            {
                string defaultConfig = "<?xml version=\"1.0\" standalone=\"yes\"?>" + Environment.NewLine +
                            "<scil_pnet_settings>" + Environment.NewLine +
                            "<xml_folder>C:\\scil vIP data\\results</xml_folder>" + Environment.NewLine +
                            "<autopolling_disable>0</autopolling_disable>" + Environment.NewLine +
                            "<connection_enabled>0</connection_enabled>" + Environment.NewLine +
                            "<service_url>https://net2.labsync.example/KLINIKKA/api/server_2.php</service_url>" + Environment.NewLine +
                            "<service_pass>sala</service_pass>" + Environment.NewLine +
                            "<lab_id_type>1</lab_id_type>" + Environment.NewLine +
                            "<language>en</language>" + Environment.NewLine +
                            "<archive_days>30</archive_days>" + Environment.NewLine +
                            "</scil_pnet_settings>";
                StreamWriter configWriter = System.IO.File.CreateText(Path.Combine(Application.StartupPath, "config.xml"));
                configWriter.WriteLine(defaultConfig);
                configWriter.Close();

            }

        }

        /// <summary>
        /// When no update is found, the button is disabled with "Version OK!". Otherwise it stays
        /// clickable so that rtBnUpdate_Click can run the updater.
        /// </summary>
        private void updateCheck()
        {
            Boolean update =  checkUpdate();
            if (update)
            {
                rtBnUpdate.Text = "Update available!";
            }
            else
            {
                rtBnUpdate.Text = "Version OK!";
                rtBnUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// Reads every setting from config.xml into the ribbon controls. A lab_id_type of "1"
        /// selects the lab-ID choice, and any other value selects the second choice.
        /// </summary>
        private void loadSettings()
        { 
            Settings config = new Settings(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\config.xml");
            txtXMLFolder.TextBoxText = config.getSetting("xml_folder");
            if (config.getSetting("autopolling_disable").Equals("1"))
                chkAutoPolling.Checked = true;
            if (config.getSetting("connection_enabled").Equals("1"))
                chkPrivenorNetEnable.Checked = true;
            txtServiceUrl.TextBoxText = config.getSetting("service_url");
            txtServicePW.TextBoxText = config.getSetting("service_pass");
            if(config.getSetting("lab_id_type").Equals("1"))
            {
                rBtnLab.Checked = true;
                rBtnAnimalID2.Checked = false;
            }
            else
            {
                rBtnLab.Checked = false;
                rBtnAnimalID2.Checked = true;
            }
            // Adds ten empty rows. Their object cell is null, so selecting one of them just clears
            // the details.
            dGrid.Rows.Add(10);
        }

        private void saveSettings()
        { 

  
        }

        /// <summary>
        /// Writes the ribbon values back through Settings.changeSetting. archive_days and language
        /// are not touched here.
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            Settings config = new Settings(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\config.xml");
            config.changeSetting("xml_folder",txtXMLFolder.TextBoxText);
            if (chkAutoPolling.Checked)
                config.changeSetting("autopolling_disable", "1");
            else
                config.changeSetting("autopolling_disable", "0");
            if (chkPrivenorNetEnable.Checked)
                config.changeSetting("connection_enabled", "1");
            else
                config.changeSetting("connection_enabled", "0");
            config.changeSetting("service_url",txtServiceUrl.TextBoxText);
            config.changeSetting("service_pass",txtServicePW.TextBoxText);
            if(rBtnLab.Checked)
            {
                config.changeSetting("lab_id_type", "1");
            }
                else
                config.changeSetting("lab_id_type", "2");
            
        }


        /// <summary>
        /// This handler and the next one keep the two radio-style checkboxes mutually exclusive.
        /// Checking either one clears the other.
        /// </summary>
        private void rBtnLab_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            if(rBtnLab.Checked)
            {
                rBtnAnimalID2.Checked = false;               
            }
        }

        private void rBtnAnimalID2_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            if (rBtnAnimalID2.Checked)
            {
                rBtnLab.Checked = false;
            }
        }

        /// <summary>
        /// Sends the current row's result by hand. With no current row the access throws, and the
        /// catch shows "No results." and logs the message.
        /// </summary>
        private void rbtnSend_Click(object sender, EventArgs e)
        {
            lblSend.Text = "";
            // The ID type is 1 when the lab-ID choice is checked, otherwise 2, the same mapping as
            // lab_id_type in the config.
            int idType = 2;
            if (rBtnLab.Checked)
                idType = 1;
            try
            {
                PrivenorSender privenorSender = new PrivenorSender(txtServiceUrl.TextBoxText, txtServicePW.TextBoxText);
                LabResultReader xml = (LabResultReader)dGrid.CurrentRow.Cells[6].Value;
                String textResult = privenorSender.sendToPrivenor(xml, idType);
                lblSend.Text = textResult;
                markGridRow(dGrid.CurrentRow, textResult);
                log.writeLine(DateTime.Now.ToString() + ": " + textResult);
            }
            catch (Exception ee)
            {
                // An exception whose message names the service host is shown as a connection
                // failure and is not logged.
                if (ee.Message.Contains("net.labsync.example"))
                    lblSend.Text = "No connection to net.labsync.example";
                else
                {
                    lblSend.Text = "No results.";
                    log.writeLine(DateTime.Now.ToString() + ": " + ee.Message);
                }
            }
        }

        /// <summary>
        /// Used by FindXMLFiles for automatic sends. It returns the text left in lblSend, which is
        /// the service reply or a failure message, so the caller can colour the row. Unlike the
        /// manual send, failures are not logged.
        /// </summary>
        private String autoSendtoPrivenor(LabResultReader xml)
        {
            lblSend.Text = "";
            int idType = 2;
            if (rBtnLab.Checked)
                idType = 1;
            try
            {
                PrivenorSender sender = new PrivenorSender(txtServiceUrl.TextBoxText, txtServicePW.TextBoxText);
                String textResult = sender.sendToPrivenor(xml, idType);
                log.writeLine(DateTime.Now.ToString() + ": " + textResult);
                lblSend.Text = textResult;
            }
            catch (Exception ee)
            {
                if (ee.Message.Contains("net.labsync.example"))
                    lblSend.Text = "No connection to net.labsync.example";
                else
                    lblSend.Text = "No results.";
            }
            return lblSend.Text;
        }

        private void fillAboutText()
        {
            lblAbout.Text = "Copyright 2021 Dorvavik Oy";
            lblAbout2.Text = "Version 1.4 (29.11.2021)";
        }

        /// <summary>
        /// Starts the updater with the URL of the next version's package and ends this process. If
        /// starting the updater throws, the error is swallowed and the program keeps running.
        /// </summary>
        private void rtBnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // version is 3, so the package requested is number 4. checkUpdate probes the same
                // URL.
                int nextVersion = version+1;
                string url = "http://updates.labsync.example/scilvip/update_"+nextVersion.ToString()+".zip";
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "ScilvIPPrivenorUpdater.exe";
                process.StartInfo.Arguments = "scil!update " + url;
                process.Start();
                log.writeLine(DateTime.Now.ToString() + " Updated "+url+" by user.");
                System.Environment.Exit(0);
            }
            catch (Exception ex)
            {
            }
        }

        private void frmMain_SizeChanged(object sender, EventArgs e)
        {
            lblSend.LabelWidth = ribbon1.Size.Width - 90;
        }

        /// <summary>
        /// Clears every detail field and then, for a non-null reader, fills them in. Each result
        /// adds one line to each of the six result labels, so two results give two aligned lines
        /// per label.
        /// </summary>
        private void fillResultDetails(LabResultReader xml)
        {
            lblDate.Text = "";
            lblDevice.Text = "";
            lblAnnotation.Text = "";
            lblDescription.Text = "";
            lblSpecies.Text = "";
            txtPatientID.Text = "";
            lblName.Text = "";
            lblValueUnit.Text = "";
            lblMinMax.Text = "";
            lblFlag.Text = "";
            lblStatus.Text = "";
            lblResultAnnotation.Text = "";
            if (xml==null)
            {
                lblDate.Text = "";
                lblDevice.Text = "";
                lblAnnotation.Text = "";
                lblDescription.Text = "";
                lblSpecies.Text = "";
                txtPatientID.Text = "";
                lblName.Text = "";
                lblValueUnit.Text = "";
                lblMinMax.Text = "";
                lblFlag.Text = "";
                lblStatus.Text = "";
                lblResultAnnotation.Text = "";
            }
            else
            {
                // The "T" between the date and the time is shown as a space.
                lblDate.Text = xml.date.Replace("T", " ");
                lblDevice.Text = xml.device+" "+xml.version;
                lblAnnotation.Text = xml.annotation;
                lblDescription.Text = xml.description;
                lblSpecies.Text = xml.species;
                txtPatientID.Text = xml.patient_no;
                lblName.Text = "";
                lblValueUnit.Text = "";
                lblMinMax.Text = "";
                lblFlag.Text = "";
                lblStatus.Text = "";
                lblResultAnnotation.Text = "";
                foreach (Result res in xml.results)
                {
                    lblName.Text = lblName.Text + res.name+Environment.NewLine;
                    lblValueUnit.Text = lblValueUnit.Text + res.value + " " + res.unit + Environment.NewLine;
                    lblMinMax.Text = lblMinMax.Text + res.min + " - " + res.max + Environment.NewLine;
                    lblFlag.Text = lblFlag.Text + res.flag + Environment.NewLine;
                    lblStatus.Text = lblStatus.Text + res.status + Environment.NewLine;
                    lblResultAnnotation.Text = lblResultAnnotation.Text + res.annotation + Environment.NewLine;
                }
                
                
            }
            
        }

        /// <summary>
        /// Writes the edited patient number into the current row's XML file. The in-memory reader
        /// and grid column 1 are updated only when the write reports success. An exception, such as
        /// having no current row, is ignored.
        /// </summary>
        private void btnXMLSave_Click(object sender, EventArgs e)
        {
            try
            {
                LabResultReader xml = (LabResultReader)dGrid.CurrentRow.Cells[6].Value;
                LabResultWriter writer = new LabResultWriter(xml.xmlPath);
                if (writer.editValue("patient-no", txtPatientID.Text))
                {
                    xml.patient_no = txtPatientID.Text;
                    dGrid.CurrentRow.Cells[1].Value = txtPatientID.Text;
                }
                else
                    MessageBox.Show("Patient no could not be saved to " + xml.xmlPath, "ScilvIPPrivenor", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Sends a HEAD request for the next version's package with a 3-second timeout. Any
        /// exception, including an error status, which GetResponse throws as WebException, means no
        /// update.
        /// </summary>
        private  bool checkUpdate()
        {
            bool result = true;
            try
            {
                int nextVersion = version+1;
                WebRequest request = WebRequest.Create("http://updates.labsync.example/scilvip/update_"+nextVersion.ToString()+".zip");
                request.Timeout = 3000;
                request.Method = "HEAD";
                request.GetResponse().Close();
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Checking the box stops the timer and shows the red stopped state. Unchecking restarts
        /// the timer, and the next tick turns the indicator green.
        /// </summary>
        private void chkAutoPolling_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            if(chkAutoPolling.Checked)
            {
                timer.Stop();
                lblPollinginfo.ForeColor = Color.Red;
                panel4.BackColor = Color.Red;
                lblPollinginfo.Text = "Polling Stopped";
            }
            else
            {
                timer.Start();
            }
            
        }

        private void rBtnAnimalID2_Click(object sender, EventArgs e)
        {

        }

        private void rBtnAnimal_Click(object sender, EventArgs e)
        {

        }

        private void dGrid_Sorted(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void loadStrings()
        {

        }


        /// <summary>
        /// Unless exit has been set, the close is cancelled and the window is minimized, so the
        /// program keeps polling. Double-clicking the tray icon maximizes it again.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!exit)
            {
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                // Disposing the tray icon on a real exit removes it from the notification area.
                if (notifyIcon1 != null)
                    notifyIcon1.Dispose();
            }

        }

        private void contextMnuSettings_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Setting exit before Close lets frmMain_FormClosing allow the close. rbtExit_Click does
        /// the same.
        /// </summary>
        private void exitScilVIP_Click(object sender, EventArgs e)
        {
            exit = true;
            this.Close();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void tarkistaProsessi()
        {
            Process currentProcess = Process.GetCurrentProcess();
            string name = currentProcess.ProcessName;
            // The list of processes with this name includes this one, so more than one means a
            // second instance.
            if (Process.GetProcessesByName(name).Length > 1)
            {
                MessageBox.Show("Scil vIP Privenor already started!.", "ScilvIPPrivenor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                System.Environment.Exit(0);

            }
        }

        /// <summary>
        /// On a session-end query, the process exits at once. This skips frmMain_FormClosing, which
        /// would otherwise cancel the close and only minimize.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            //flag to indicate that the OS is shutting down
            if (m.Msg == WM_QUERYENDSESSION)
            {
                shuttingDown = true;
                System.Environment.Exit(0);
            }
            base.WndProc(ref m);
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A new folder starts from scratch. The grid and the known-file list are emptied, and
        /// firstRun makes the next scan list the folder's files without sending them.
        /// </summary>
        private void txtXMLFolder_TextBoxTextChanged(object sender, EventArgs e)
        {
            dGrid.Rows.Clear();
            xmlFiles.Clear();
            firstRun = true;
        }

        /// <summary>
        /// Deletes every file in xmlFiles and counts only the deletions that succeed. It then
        /// resets the grid, the list and firstRun the same way a folder change does.
        /// </summary>
        private void btnDeleteResults_Click(object sender, EventArgs e)
        {
            int delCount = 0;
            foreach (String s in xmlFiles)
            {
                try
                {
                    File.Delete(s);
                    delCount++;
                }
                catch (Exception ee)
                {
                }
            }
            log.writeLine(DateTime.Now.ToString()+delCount.ToString()+" results deleted by user");
            lblSend.Text = delCount.ToString() + " results deleted";
            firstRun=true;
            dGrid.Rows.Clear();
            xmlFiles.Clear();
        }

        /// <summary>
        /// Moves XML files created more than archive_days ago into an archive folder under the
        /// executable's directory, named with today's short date. With 30 days, a file created 40
        /// days ago is moved and one created 10 days ago stays.
        /// </summary>
        private void autoArchive()
        {
            int days = 30;
            Settings config = new Settings(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\config.xml");
            string arvo = config.getSetting("archive_days");
            // A failed parse leaves days at 0, so the default of 30 is set again explicitly.
            if (!int.TryParse(arvo, out days))
                days = 30;


            // nyt arkistoidaan
            try
            {
                string path = "";
                int movedCount = 0;
                String[] files = Directory.GetFiles(txtXMLFolder.TextBoxText, "*.xml");

                foreach (String s in files)
                {
                    if (Directory.GetCreationTime(s).AddDays(days) < DateTime.Now)
                    {
                        // prosessoidaan tämä
                        if (movedCount == 0)
                        {
                            // The archive folder is resolved, and created if needed, only once,
                            // for the first file that is moved. Any exception ends the loop and
                            // skips the log line.
                            path = Path.GetDirectoryName(Application.ExecutablePath)+"\\archive\\archive_" + DateTime.Now.ToShortDateString();
                            if (Directory.Exists(path))
                            {
                                // kansio on jo olemassa, ei tarvitse luoda
                            }
                            else
                            {
                                Directory.CreateDirectory(path);
                            }
                        }
                        FileInfo fi = new FileInfo(s);
                        fi.MoveTo(path + "\\"+ fi.Name);
                        movedCount=movedCount+1;
                    }

                }
                log.writeLine(DateTime.Now.ToString() + " moved "+movedCount.ToString()+" files to archive.");
            }
            catch (Exception ee)
            {

            }

        }

        private void rbtExit_Click(object sender, EventArgs e)
        {
            exit = true;
            this.Close();
        }

        /// <summary>
        /// The autostart checkbox reflects whether a value with this program's name exists under
        /// the current user's Run key.
        /// </summary>
        private void checkAutoStart()
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (key.GetValue("ScilvIPPrivenor") == null)
            {
                rBtnautostart.Checked = false;
            }
            else
            {
                rBtnautostart.Checked = true;
            }
            key.Close();
        }

        /// <summary>
        /// Stores the executable path under the current user's Run key, or removes the value.
        /// Passing false to DeleteValue means a missing value is not an error.
        /// </summary>
        private void setAutostart(bool value)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
            if (value)
            {
                key.SetValue("ScilvIPPrivenor", Application.ExecutablePath);
            }
                else
                key.DeleteValue("ScilvIPPrivenor", false);
            key.Close();
        }

        private void rBtnautostart_CheckBoxCheckChanged(object sender, EventArgs e)
        {
            if(rBtnautostart.Checked)
                setAutostart(true);
            else
                setAutostart(false);
        }

        /// <summary>
        /// Selects the first row whose patient-number cell contains the search text, which is a
        /// case-sensitive match, and shows that row's details. An empty search text matches the
        /// first row.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                foreach (DataGridViewRow row in dGrid.Rows)
                {
                    if (Convert.ToString(row.Cells[1].Value).Contains(txtSearch.Text))
                    {
                        row.Selected=true;
                        dGrid.CurrentCell=row.Cells[0];
                        try
                        {
                            LabResultReader xml = (LabResultReader)row.Cells[6].Value;
                            fillResultDetails(xml);
                        }
                        catch (Exception)
                        {
                            fillResultDetails(null);
                        }
                        break;
                    }
                }
            }
            catch (Exception ee)
            {

            }
        }

        /// <summary>
        /// Colours the row from the service reply: red when it contains "Virhe" and light green
        /// when it contains "tallennettiin". The second check runs last, so a reply with both ends
        /// green. A null reply throws, and the row is left unchanged.
        /// </summary>
        private void markGridRow(DataGridViewRow row, String vastaus)
        {
            try
            {
                if (vastaus.Contains("Virhe"))
                    row.DefaultCellStyle.BackColor = Color.Red;
                if (vastaus.Contains("tallennettiin"))
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
            }
            catch (Exception ee)
            {

            }
        }

        /// <summary>
        /// Selects the first of the newly added rows.
        /// </summary>
        private void dGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            dGrid.Rows[e.RowIndex].Selected = true;
        }

    }
}
