using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace BrateLin
{
    partial class frmMain
    {
        private static int version = 3;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
            this.ribbonPanel7 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.btnLopeta = new System.Windows.Forms.RibbonOrbMenuItem();
            this.ribbonTab2 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel8 = new System.Windows.Forms.RibbonPanel();
            this.rbtnSend = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel13 = new System.Windows.Forms.RibbonPanel();
            this.lblSend = new System.Windows.Forms.RibbonLabel();
            this.ribbonTab3 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel9 = new System.Windows.Forms.RibbonPanel();
            this.txtXMLFolder = new System.Windows.Forms.RibbonTextBox();
            this.rBtnOpenFolder = new System.Windows.Forms.RibbonButton();
            this.chkAutoPolling = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonPanel11 = new System.Windows.Forms.RibbonPanel();
            this.ribbonItemGroup1 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonLabel5 = new System.Windows.Forms.RibbonLabel();
            this.chkPrivenorNetEnable = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonLabel1 = new System.Windows.Forms.RibbonLabel();
            this.txtServiceUrl = new System.Windows.Forms.RibbonTextBox();
            this.ribbonItemGroup2 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonLabel2 = new System.Windows.Forms.RibbonLabel();
            this.txtServicePW = new System.Windows.Forms.RibbonTextBox();
            this.ribbonItemGroup4 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonLabel4 = new System.Windows.Forms.RibbonLabel();
            this.rBtnLab = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonLabel6 = new System.Windows.Forms.RibbonLabel();
            this.rBtnAnimalID2 = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonPanel12 = new System.Windows.Forms.RibbonPanel();
            this.btnSaveSettings = new System.Windows.Forms.RibbonButton();
            this.ribbonTab4 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
            this.lblAbout = new System.Windows.Forms.RibbonLabel();
            this.lblAbout2 = new System.Windows.Forms.RibbonLabel();
            this.panelAutoStart = new System.Windows.Forms.RibbonPanel();
            this.rBtnautostart = new System.Windows.Forms.RibbonCheckBox();
            this.ribbonPanel10 = new System.Windows.Forms.RibbonPanel();
            this.rtBnUpdate = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel14 = new System.Windows.Forms.RibbonPanel();
            this.rbtExit = new System.Windows.Forms.RibbonButton();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblPollinginfo = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblFlag = new System.Windows.Forms.Label();
            this.lblResultAnnotation = new System.Windows.Forms.Label();
            this.lblMinMax = new System.Windows.Forms.Label();
            this.lblValueUnit = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnXMLSave = new System.Windows.Forms.Button();
            this.txtPatientID = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSpecies = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblAnnotation = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblDevice = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dGrid = new System.Windows.Forms.DataGridView();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatientID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Device = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Annotation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Species = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Object = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSendInfo = new System.Windows.Forms.RibbonLabel();
            this.contextMnuSettings = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exitScilVIP = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnDeleteResults = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.grpDetails.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGrid)).BeginInit();
            this.contextMnuSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Panels.Add(this.ribbonPanel2);
            this.ribbonTab1.Panels.Add(this.ribbonPanel3);
            this.ribbonTab1.Panels.Add(this.ribbonPanel5);
            this.ribbonTab1.Panels.Add(this.ribbonPanel6);
            this.ribbonTab1.Panels.Add(this.ribbonPanel7);
            resources.ApplyResources(this.ribbonTab1, "ribbonTab1");
            // 
            // ribbonPanel1
            // 
            resources.ApplyResources(this.ribbonPanel1, "ribbonPanel1");
            // 
            // ribbonPanel2
            // 
            resources.ApplyResources(this.ribbonPanel2, "ribbonPanel2");
            // 
            // ribbonPanel3
            // 
            resources.ApplyResources(this.ribbonPanel3, "ribbonPanel3");
            // 
            // ribbonPanel5
            // 
            resources.ApplyResources(this.ribbonPanel5, "ribbonPanel5");
            // 
            // ribbonPanel6
            // 
            resources.ApplyResources(this.ribbonPanel6, "ribbonPanel6");
            // 
            // ribbonPanel7
            // 
            resources.ApplyResources(this.ribbonPanel7, "ribbonPanel7");
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            resources.ApplyResources(this.ribbonButton1, "ribbonButton1");
            // 
            // ribbon1
            // 
            this.ribbon1.CaptionBarVisible = false;
            resources.ApplyResources(this.ribbon1, "ribbon1");
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = ((System.Drawing.Point)(resources.GetObject("ribbon1.OrbDropDown.Location")));
            this.ribbon1.OrbDropDown.MenuItems.Add(this.btnLopeta);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = ((System.Drawing.Size)(resources.GetObject("ribbon1.OrbDropDown.Size")));
            this.ribbon1.OrbDropDown.TabIndex = ((int)(resources.GetObject("ribbon1.OrbDropDown.TabIndex")));
            this.ribbon1.OrbImage = null;
            this.ribbon1.OrbVisible = false;
            this.ribbon1.Tabs.Add(this.ribbonTab2);
            this.ribbon1.Tabs.Add(this.ribbonTab3);
            this.ribbon1.Tabs.Add(this.ribbonTab4);
            this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(12, 2, 20, 0);
            // 
            // btnLopeta
            // 
            this.btnLopeta.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.btnLopeta.Image = ((System.Drawing.Image)(resources.GetObject("btnLopeta.Image")));
            this.btnLopeta.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnLopeta.SmallImage")));
            resources.ApplyResources(this.btnLopeta, "btnLopeta");
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.Panels.Add(this.ribbonPanel8);
            this.ribbonTab2.Panels.Add(this.ribbonPanel13);
            resources.ApplyResources(this.ribbonTab2, "ribbonTab2");
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.ButtonMoreEnabled = false;
            this.ribbonPanel8.ButtonMoreVisible = false;
            this.ribbonPanel8.Items.Add(this.rbtnSend);
            resources.ApplyResources(this.ribbonPanel8, "ribbonPanel8");
            // 
            // rbtnSend
            // 
            this.rbtnSend.Image = ((System.Drawing.Image)(resources.GetObject("rbtnSend.Image")));
            this.rbtnSend.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnSend.SmallImage")));
            resources.ApplyResources(this.rbtnSend, "rbtnSend");
            this.rbtnSend.Click += new System.EventHandler(this.rbtnSend_Click);
            // 
            // ribbonPanel13
            // 
            this.ribbonPanel13.ButtonMoreEnabled = false;
            this.ribbonPanel13.ButtonMoreVisible = false;
            this.ribbonPanel13.Items.Add(this.lblSend);
            resources.ApplyResources(this.ribbonPanel13, "ribbonPanel13");
            // 
            // lblSend
            // 
            this.lblSend.LabelWidth = 500;
            resources.ApplyResources(this.lblSend, "lblSend");
            // 
            // ribbonTab3
            // 
            this.ribbonTab3.Panels.Add(this.ribbonPanel9);
            this.ribbonTab3.Panels.Add(this.ribbonPanel11);
            this.ribbonTab3.Panels.Add(this.ribbonPanel12);
            resources.ApplyResources(this.ribbonTab3, "ribbonTab3");
            // 
            // ribbonPanel9
            // 
            this.ribbonPanel9.ButtonMoreVisible = false;
            this.ribbonPanel9.Items.Add(this.txtXMLFolder);
            this.ribbonPanel9.Items.Add(this.rBtnOpenFolder);
            this.ribbonPanel9.Items.Add(this.chkAutoPolling);
            resources.ApplyResources(this.ribbonPanel9, "ribbonPanel9");
            // 
            // txtXMLFolder
            // 
            resources.ApplyResources(this.txtXMLFolder, "txtXMLFolder");
            this.txtXMLFolder.TextBoxText = "";
            this.txtXMLFolder.TextBoxWidth = 150;
            this.txtXMLFolder.Value = "";
            this.txtXMLFolder.TextBoxTextChanged += new System.EventHandler(this.txtXMLFolder_TextBoxTextChanged);
            // 
            // rBtnOpenFolder
            // 
            this.rBtnOpenFolder.Image = ((System.Drawing.Image)(resources.GetObject("rBtnOpenFolder.Image")));
            this.rBtnOpenFolder.SmallImage = ((System.Drawing.Image)(resources.GetObject("rBtnOpenFolder.SmallImage")));
            resources.ApplyResources(this.rBtnOpenFolder, "rBtnOpenFolder");
            this.rBtnOpenFolder.Click += new System.EventHandler(this.rBtnOpenFolder_Click);
            // 
            // chkAutoPolling
            // 
            resources.ApplyResources(this.chkAutoPolling, "chkAutoPolling");
            this.chkAutoPolling.CheckBoxCheckChanged += new System.EventHandler(this.chkAutoPolling_CheckBoxCheckChanged);
            // 
            // ribbonPanel11
            // 
            this.ribbonPanel11.ButtonMoreEnabled = false;
            this.ribbonPanel11.ButtonMoreVisible = false;
            this.ribbonPanel11.FlowsTo = System.Windows.Forms.RibbonPanelFlowDirection.Bottom;
            this.ribbonPanel11.Items.Add(this.ribbonItemGroup1);
            this.ribbonPanel11.Items.Add(this.ribbonItemGroup2);
            this.ribbonPanel11.Items.Add(this.ribbonItemGroup4);
            resources.ApplyResources(this.ribbonPanel11, "ribbonPanel11");
            // 
            // ribbonItemGroup1
            // 
            this.ribbonItemGroup1.DrawBackground = false;
            this.ribbonItemGroup1.Items.Add(this.ribbonLabel5);
            this.ribbonItemGroup1.Items.Add(this.chkPrivenorNetEnable);
            this.ribbonItemGroup1.Items.Add(this.ribbonLabel1);
            this.ribbonItemGroup1.Items.Add(this.txtServiceUrl);
            // 
            // ribbonLabel5
            // 
            this.ribbonLabel5.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            resources.ApplyResources(this.ribbonLabel5, "ribbonLabel5");
            // 
            // chkPrivenorNetEnable
            // 
            this.chkPrivenorNetEnable.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.chkPrivenorNetEnable.CheckBoxCheckChanged += new System.EventHandler(this.chkPrivenorNetEnable_CheckBoxCheckChanged);
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            resources.ApplyResources(this.ribbonLabel1, "ribbonLabel1");
            // 
            // txtServiceUrl
            // 
            this.txtServiceUrl.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            resources.ApplyResources(this.txtServiceUrl, "txtServiceUrl");
            this.txtServiceUrl.TextBoxText = "";
            this.txtServiceUrl.TextBoxWidth = 170;
            // 
            // ribbonItemGroup2
            // 
            this.ribbonItemGroup2.DrawBackground = false;
            this.ribbonItemGroup2.Items.Add(this.ribbonLabel2);
            this.ribbonItemGroup2.Items.Add(this.txtServicePW);
            // 
            // ribbonLabel2
            // 
            this.ribbonLabel2.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            resources.ApplyResources(this.ribbonLabel2, "ribbonLabel2");
            // 
            // txtServicePW
            // 
            this.txtServicePW.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            resources.ApplyResources(this.txtServicePW, "txtServicePW");
            this.txtServicePW.TextBoxText = "";
            this.txtServicePW.TextBoxWidth = 120;
            // 
            // ribbonItemGroup4
            // 
            this.ribbonItemGroup4.Items.Add(this.ribbonLabel4);
            this.ribbonItemGroup4.Items.Add(this.rBtnLab);
            this.ribbonItemGroup4.Items.Add(this.ribbonLabel6);
            this.ribbonItemGroup4.Items.Add(this.rBtnAnimalID2);
            // 
            // ribbonLabel4
            // 
            this.ribbonLabel4.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            resources.ApplyResources(this.ribbonLabel4, "ribbonLabel4");
            // 
            // rBtnLab
            // 
            this.rBtnLab.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rBtnLab.Style = System.Windows.Forms.RibbonCheckBox.CheckBoxStyle.RadioButton;
            this.rBtnLab.CheckBoxCheckChanged += new System.EventHandler(this.rBtnLab_CheckBoxCheckChanged);
            // 
            // ribbonLabel6
            // 
            this.ribbonLabel6.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            resources.ApplyResources(this.ribbonLabel6, "ribbonLabel6");
            // 
            // rBtnAnimalID2
            // 
            this.rBtnAnimalID2.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Large;
            this.rBtnAnimalID2.Style = System.Windows.Forms.RibbonCheckBox.CheckBoxStyle.RadioButton;
            this.rBtnAnimalID2.CheckBoxCheckChanged += new System.EventHandler(this.rBtnAnimalID2_CheckBoxCheckChanged);
            this.rBtnAnimalID2.Click += new System.EventHandler(this.rBtnAnimalID2_Click);
            // 
            // ribbonPanel12
            // 
            this.ribbonPanel12.ButtonMoreEnabled = false;
            this.ribbonPanel12.ButtonMoreVisible = false;
            this.ribbonPanel12.Items.Add(this.btnSaveSettings);
            resources.ApplyResources(this.ribbonPanel12, "ribbonPanel12");
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveSettings.Image")));
            this.btnSaveSettings.SmallImage = ((System.Drawing.Image)(resources.GetObject("btnSaveSettings.SmallImage")));
            resources.ApplyResources(this.btnSaveSettings, "btnSaveSettings");
            this.btnSaveSettings.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // ribbonTab4
            // 
            this.ribbonTab4.Panels.Add(this.ribbonPanel4);
            this.ribbonTab4.Panels.Add(this.panelAutoStart);
            this.ribbonTab4.Panels.Add(this.ribbonPanel10);
            this.ribbonTab4.Panels.Add(this.ribbonPanel14);
            resources.ApplyResources(this.ribbonTab4, "ribbonTab4");
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.ButtonMoreEnabled = false;
            this.ribbonPanel4.ButtonMoreVisible = false;
            this.ribbonPanel4.Items.Add(this.lblAbout);
            this.ribbonPanel4.Items.Add(this.lblAbout2);
            resources.ApplyResources(this.ribbonPanel4, "ribbonPanel4");
            // 
            // lblAbout
            // 
            this.lblAbout.LabelWidth = 200;
            resources.ApplyResources(this.lblAbout, "lblAbout");
            this.lblAbout.Value = "";
            // 
            // lblAbout2
            // 
            resources.ApplyResources(this.lblAbout2, "lblAbout2");
            // 
            // panelAutoStart
            // 
            this.panelAutoStart.ButtonMoreEnabled = false;
            this.panelAutoStart.ButtonMoreVisible = false;
            this.panelAutoStart.Items.Add(this.rBtnautostart);
            resources.ApplyResources(this.panelAutoStart, "panelAutoStart");
            // 
            // rBtnautostart
            // 
            resources.ApplyResources(this.rBtnautostart, "rBtnautostart");
            this.rBtnautostart.CheckBoxCheckChanged += new System.EventHandler(this.rBtnautostart_CheckBoxCheckChanged);
            // 
            // ribbonPanel10
            // 
            this.ribbonPanel10.ButtonMoreEnabled = false;
            this.ribbonPanel10.ButtonMoreVisible = false;
            this.ribbonPanel10.Items.Add(this.rtBnUpdate);
            resources.ApplyResources(this.ribbonPanel10, "ribbonPanel10");
            // 
            // rtBnUpdate
            // 
            this.rtBnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("rtBnUpdate.Image")));
            this.rtBnUpdate.SmallImage = ((System.Drawing.Image)(resources.GetObject("rtBnUpdate.SmallImage")));
            resources.ApplyResources(this.rtBnUpdate, "rtBnUpdate");
            this.rtBnUpdate.Click += new System.EventHandler(this.rtBnUpdate_Click);
            // 
            // ribbonPanel14
            // 
            this.ribbonPanel14.ButtonMoreEnabled = false;
            this.ribbonPanel14.ButtonMoreVisible = false;
            this.ribbonPanel14.Items.Add(this.rbtExit);
            resources.ApplyResources(this.ribbonPanel14, "ribbonPanel14");
            // 
            // rbtExit
            // 
            this.rbtExit.Image = ((System.Drawing.Image)(resources.GetObject("rbtExit.Image")));
            this.rbtExit.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtExit.SmallImage")));
            resources.ApplyResources(this.rbtExit, "rbtExit");
            this.rbtExit.Click += new System.EventHandler(this.rbtExit_Click);
            // 
            // grpDetails
            // 
            resources.ApplyResources(this.grpDetails, "grpDetails");
            this.grpDetails.Controls.Add(this.panel4);
            this.grpDetails.Controls.Add(this.panel3);
            this.grpDetails.Controls.Add(this.panel2);
            this.grpDetails.Controls.Add(this.panel1);
            this.grpDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.LimeGreen;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblPollinginfo);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // lblPollinginfo
            // 
            resources.ApplyResources(this.lblPollinginfo, "lblPollinginfo");
            this.lblPollinginfo.Name = "lblPollinginfo";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblStatus);
            this.panel3.Controls.Add(this.lblFlag);
            this.panel3.Controls.Add(this.lblResultAnnotation);
            this.panel3.Controls.Add(this.lblMinMax);
            this.panel3.Controls.Add(this.lblValueUnit);
            this.panel3.Controls.Add(this.lblName);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Name = "panel3";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblFlag
            // 
            resources.ApplyResources(this.lblFlag, "lblFlag");
            this.lblFlag.ForeColor = System.Drawing.Color.Red;
            this.lblFlag.Name = "lblFlag";
            // 
            // lblResultAnnotation
            // 
            resources.ApplyResources(this.lblResultAnnotation, "lblResultAnnotation");
            this.lblResultAnnotation.Name = "lblResultAnnotation";
            // 
            // lblMinMax
            // 
            resources.ApplyResources(this.lblMinMax, "lblMinMax");
            this.lblMinMax.Name = "lblMinMax";
            // 
            // lblValueUnit
            // 
            resources.ApplyResources(this.lblValueUnit, "lblValueUnit");
            this.lblValueUnit.Name = "lblValueUnit";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnXMLSave);
            this.panel2.Controls.Add(this.txtPatientID);
            this.panel2.Controls.Add(this.label19);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // btnXMLSave
            // 
            resources.ApplyResources(this.btnXMLSave, "btnXMLSave");
            this.btnXMLSave.Name = "btnXMLSave";
            this.btnXMLSave.UseVisualStyleBackColor = true;
            this.btnXMLSave.Click += new System.EventHandler(this.btnXMLSave_Click);
            // 
            // txtPatientID
            // 
            resources.ApplyResources(this.txtPatientID, "txtPatientID");
            this.txtPatientID.Name = "txtPatientID";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblSpecies);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lblDescription);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lblAnnotation);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblDevice);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblSpecies
            // 
            resources.ApplyResources(this.lblSpecies, "lblSpecies");
            this.lblSpecies.Name = "lblSpecies";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // lblAnnotation
            // 
            resources.ApplyResources(this.lblAnnotation, "lblAnnotation");
            this.lblAnnotation.Name = "lblAnnotation";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblDevice
            // 
            resources.ApplyResources(this.lblDevice, "lblDevice");
            this.lblDevice.Name = "lblDevice";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dGrid
            // 
            this.dGrid.AllowUserToAddRows = false;
            this.dGrid.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dGrid, "dGrid");
            this.dGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGrid.BackgroundColor = System.Drawing.Color.White;
            this.dGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date,
            this.PatientID,
            this.Device,
            this.Annotation,
            this.Description,
            this.Species,
            this.Object});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dGrid.GridColor = System.Drawing.SystemColors.ButtonFace;
            this.dGrid.MultiSelect = false;
            this.dGrid.Name = "dGrid";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dGrid_RowsAdded);
            this.dGrid.SelectionChanged += new System.EventHandler(this.dGrid_SelectionChanged);
            this.dGrid.Sorted += new System.EventHandler(this.dGrid_Sorted);
            // 
            // Date
            // 
            resources.ApplyResources(this.Date, "Date");
            this.Date.Name = "Date";
            this.Date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PatientID
            // 
            resources.ApplyResources(this.PatientID, "PatientID");
            this.PatientID.Name = "PatientID";
            // 
            // Device
            // 
            resources.ApplyResources(this.Device, "Device");
            this.Device.Name = "Device";
            // 
            // Annotation
            // 
            resources.ApplyResources(this.Annotation, "Annotation");
            this.Annotation.Name = "Annotation";
            // 
            // Description
            // 
            resources.ApplyResources(this.Description, "Description");
            this.Description.Name = "Description";
            // 
            // Species
            // 
            resources.ApplyResources(this.Species, "Species");
            this.Species.Name = "Species";
            // 
            // Object
            // 
            resources.ApplyResources(this.Object, "Object");
            this.Object.Name = "Object";
            // 
            // lblSendInfo
            // 
            this.lblSendInfo.LabelWidth = 400;
            resources.ApplyResources(this.lblSendInfo, "lblSendInfo");
            // 
            // contextMnuSettings
            // 
            this.contextMnuSettings.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitScilVIP});
            this.contextMnuSettings.Name = "contextMnuSettings";
            resources.ApplyResources(this.contextMnuSettings, "contextMnuSettings");
            this.contextMnuSettings.Opening += new System.ComponentModel.CancelEventHandler(this.contextMnuSettings_Opening);
            // 
            // exitScilVIP
            // 
            this.exitScilVIP.Name = "exitScilVIP";
            resources.ApplyResources(this.exitScilVIP, "exitScilVIP");
            this.exitScilVIP.Click += new System.EventHandler(this.exitScilVIP_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.ContextMenuStrip = this.contextMnuSettings;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // btnDeleteResults
            // 
            resources.ApplyResources(this.btnDeleteResults, "btnDeleteResults");
            this.btnDeleteResults.Name = "btnDeleteResults";
            this.btnDeleteResults.UseVisualStyleBackColor = true;
            this.btnDeleteResults.Click += new System.EventHandler(this.btnDeleteResults_Click);
            // 
            // txtSearch
            // 
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.btnDeleteResults);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dGrid);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.ribbon1);
            this.Controls.Add(this.txtSearch);
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.grpDetails.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGrid)).EndInit();
            this.contextMnuSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RibbonTab ribbonTab1;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonPanel ribbonPanel3;
        private System.Windows.Forms.RibbonButton ribbonButton1;
        private System.Windows.Forms.Ribbon ribbon1;
        private System.Windows.Forms.RibbonTab ribbonTab2;
        private System.Windows.Forms.RibbonPanel ribbonPanel5;
        private System.Windows.Forms.RibbonPanel ribbonPanel6;
        private System.Windows.Forms.RibbonPanel ribbonPanel7;
        private System.Windows.Forms.RibbonOrbMenuItem btnLopeta;
        private System.Windows.Forms.RibbonTab ribbonTab3;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.RibbonPanel ribbonPanel8;
        private System.Windows.Forms.RibbonButton rbtnSend;
        private System.Windows.Forms.RibbonPanel ribbonPanel9;
        private System.Windows.Forms.RibbonTextBox txtXMLFolder;
        private System.Windows.Forms.RibbonTab ribbonTab4;
        private System.Windows.Forms.RibbonButton rBtnOpenFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.RibbonCheckBox chkAutoPolling;
        private System.Windows.Forms.DataGridView dGrid;
        private System.Windows.Forms.RibbonPanel ribbonPanel11;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup1;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup2;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup4;
        private System.Windows.Forms.RibbonTextBox txtServiceUrl;
        private System.Windows.Forms.RibbonTextBox txtServicePW;
        private System.Windows.Forms.RibbonLabel ribbonLabel1;
        private System.Windows.Forms.RibbonLabel ribbonLabel2;
        private System.Windows.Forms.RibbonLabel ribbonLabel4;
        private System.Windows.Forms.RibbonCheckBox rBtnLab;
        private System.Windows.Forms.RibbonLabel ribbonLabel5;
        private System.Windows.Forms.RibbonCheckBox chkPrivenorNetEnable;
        private System.Windows.Forms.RibbonPanel ribbonPanel12;
        private System.Windows.Forms.RibbonButton btnSaveSettings;
        private System.Windows.Forms.RibbonLabel ribbonLabel6;
        private System.Windows.Forms.RibbonPanel ribbonPanel4;
        private System.Windows.Forms.RibbonLabel lblAbout;
        private System.Windows.Forms.RibbonLabel lblAbout2;
        private System.Windows.Forms.RibbonPanel ribbonPanel10;
        private System.Windows.Forms.RibbonButton rtBnUpdate;
        private System.Windows.Forms.RibbonPanel ribbonPanel13;
        private System.Windows.Forms.RibbonLabel lblSend;
        private System.Windows.Forms.RibbonLabel lblSendInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSpecies;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblAnnotation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnXMLSave;
        private System.Windows.Forms.TextBox txtPatientID;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblFlag;
        private System.Windows.Forms.Label lblResultAnnotation;
        private System.Windows.Forms.Label lblMinMax;
        private System.Windows.Forms.Label lblValueUnit;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RibbonCheckBox rBtnAnimalID2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblPollinginfo;
        private System.Windows.Forms.ContextMenuStrip contextMnuSettings;
        private System.Windows.Forms.ToolStripMenuItem exitScilVIP;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Button btnDeleteResults;
        private System.Windows.Forms.RibbonPanel ribbonPanel14;
        private System.Windows.Forms.RibbonButton rbtExit;
        private System.Windows.Forms.RibbonPanel panelAutoStart;
        private System.Windows.Forms.RibbonCheckBox rBtnautostart;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatientID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Device;
        private System.Windows.Forms.DataGridViewTextBoxColumn Annotation;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Species;
        private System.Windows.Forms.DataGridViewTextBoxColumn Object;
    }
}
