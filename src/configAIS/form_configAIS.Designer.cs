using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

using System.Net.Sockets;
using System.Deployment.Application;

using System.Xml.Serialization;


namespace configAIS
{
    public partial class form_configAIS : Form
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(form_configAIS));
            this.menu_MainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_Main = new System.Windows.Forms.TabControl();
            this.tab_VesselVoyageSOLAS = new System.Windows.Forms.TabPage();
            this.grpBox_VoyageSOLAS = new System.Windows.Forms.GroupBox();
            this.cmb_ShipTypeDigitTwo = new System.Windows.Forms.ComboBox();
            this.cmb_ETA_Minutes = new System.Windows.Forms.ComboBox();
            this.cmb_ShipTypeDigitOne = new System.Windows.Forms.ComboBox();
            this.cmb_ETA_Hours = new System.Windows.Forms.ComboBox();
            this.cmb_ETA_Month = new System.Windows.Forms.ComboBox();
            this.cmb_ETA_Day = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numUpDwn_Draught = new System.Windows.Forms.NumericUpDown();
            this.numUpDn_NumberOnBoard = new System.Windows.Forms.NumericUpDown();
            this.lbl_NumberOnBoard = new System.Windows.Forms.Label();
            this.lbl_ShipType = new System.Windows.Forms.Label();
            this.maskTxt_Destination = new System.Windows.Forms.MaskedTextBox();
            this.cmb_NavStatus = new System.Windows.Forms.ComboBox();
            this.lbl_Draught = new System.Windows.Forms.Label();
            this.lbl_ETA = new System.Windows.Forms.Label();
            this.lbl_Destination = new System.Windows.Forms.Label();
            this.lbl_NavStatus = new System.Windows.Forms.Label();
            this.grpBox_VesselSOLAS = new System.Windows.Forms.GroupBox();
            this.maskTxt_IMO_Number = new System.Windows.Forms.MaskedTextBox();
            this.maskTxt_CallSign_ATISCode = new System.Windows.Forms.MaskedTextBox();
            this.maskTxt_Name = new System.Windows.Forms.MaskedTextBox();
            this.lbl_IMO_Number = new System.Windows.Forms.Label();
            this.lbl_CallSign = new System.Windows.Forms.Label();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.maskTxt_MMSI = new System.Windows.Forms.MaskedTextBox();
            this.lbl_MMSI_SOLAS = new System.Windows.Forms.Label();
            this.tab_VesselVoyageINLAND = new System.Windows.Forms.TabPage();
            this.grp_BlueSignSwitch = new System.Windows.Forms.GroupBox();
            this.cmb_BlueSignSwitch = new System.Windows.Forms.ComboBox();
            this.lbl_BlueSignSwitch = new System.Windows.Forms.Label();
            this.grpBox_VoyageInland = new System.Windows.Forms.GroupBox();
            this.lbl_StaticDraughtUnknown = new System.Windows.Forms.Label();
            this.numUpDwn_StaticDraught = new System.Windows.Forms.NumericUpDown();
            this.lbl_AirDraughtUnknown = new System.Windows.Forms.Label();
            this.numUpDwn_AirDraught = new System.Windows.Forms.NumericUpDown();
            this.lbl_CrewUnknown = new System.Windows.Forms.Label();
            this.numUpDwn_Crew = new System.Windows.Forms.NumericUpDown();
            this.lbl_PassengersUnknown = new System.Windows.Forms.Label();
            this.numUpDwn_Passengers = new System.Windows.Forms.NumericUpDown();
            this.lbl_ShipboardPersonnelUnknown = new System.Windows.Forms.Label();
            this.numUpDwn_ShipboardPersonnel = new System.Windows.Forms.NumericUpDown();
            this.lbl_AssistingTugBoatsUnknown = new System.Windows.Forms.Label();
            this.numUpDwn_AssistingTugBoats = new System.Windows.Forms.NumericUpDown();
            this.cmb_BlueCones = new System.Windows.Forms.ComboBox();
            this.cmb_LoadStatus = new System.Windows.Forms.ComboBox();
            this.lbl_AssistingTugBoats = new System.Windows.Forms.Label();
            this.lbl_ShipboardPersonnel = new System.Windows.Forms.Label();
            this.lbl_Passengers = new System.Windows.Forms.Label();
            this.lbl_Crew = new System.Windows.Forms.Label();
            this.lbl_AirDraught = new System.Windows.Forms.Label();
            this.lbl_StaticDraught = new System.Windows.Forms.Label();
            this.lbl_BlueCones = new System.Windows.Forms.Label();
            this.lbl_LoadStatus = new System.Windows.Forms.Label();
            this.grpBox_VesselInland = new System.Windows.Forms.GroupBox();
            this.cmbBox_ERI = new System.Windows.Forms.ComboBox();
            this.maskTxt_ENI = new System.Windows.Forms.MaskedTextBox();
            this.cmb_QualityOfHeading = new System.Windows.Forms.ComboBox();
            this.cmb_QualityOfCourse = new System.Windows.Forms.ComboBox();
            this.cmb_QualityOfSpeed = new System.Windows.Forms.ComboBox();
            this.lbl_QualityOfHeading = new System.Windows.Forms.Label();
            this.lbl_QualityOfCourse = new System.Windows.Forms.Label();
            this.lbl_QualityOfSpeed = new System.Windows.Forms.Label();
            this.lbl_ERI = new System.Windows.Forms.Label();
            this.lbl_ENI = new System.Windows.Forms.Label();
            this.tab_DimensionsForInland = new System.Windows.Forms.TabPage();
            this.grpBox_Validation = new System.Windows.Forms.GroupBox();
            this.numUpDwn_ShipPlusConvoyBeam = new System.Windows.Forms.NumericUpDown();
            this.lbl_OverallBeamShipPlusConvoy = new System.Windows.Forms.Label();
            this.lbl_ShipPlusConvoyLength = new System.Windows.Forms.Label();
            this.numUpDwn_ShipPlusConvoyLength = new System.Windows.Forms.NumericUpDown();
            this.grpBox_ConvoyExtensions = new System.Windows.Forms.GroupBox();
            this.picBox_ConvoyExtensions = new System.Windows.Forms.PictureBox();
            this.lbl_ConvoyExtD = new System.Windows.Forms.Label();
            this.numUpDwn_ConvoyExtD = new System.Windows.Forms.NumericUpDown();
            this.lbl_ConvoyExtC = new System.Windows.Forms.Label();
            this.lbl_ConvoyExtB = new System.Windows.Forms.Label();
            this.lbl_ConvoyExtA = new System.Windows.Forms.Label();
            this.numUpDwn_ConvoyExtC = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_ConvoyExtA = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_ConvoyExtB = new System.Windows.Forms.NumericUpDown();
            this.grpBox_ShipDimensions = new System.Windows.Forms.GroupBox();
            this.lbl_ShipBeam = new System.Windows.Forms.Label();
            this.lbl_ShipLength = new System.Windows.Forms.Label();
            this.numUpDwn_Beam = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_ExtGpsDimD = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_ExtGpsDimC = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_Length = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_ExtGpsDimB = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_ExtGpsDimA = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_IntGpsDimD = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_IntGpsDimC = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_IntGpsDimB = new System.Windows.Forms.NumericUpDown();
            this.numUpDwn_IntGpsDimA = new System.Windows.Forms.NumericUpDown();
            this.lbl_D = new System.Windows.Forms.Label();
            this.lbl_C = new System.Windows.Forms.Label();
            this.lbl_B = new System.Windows.Forms.Label();
            this.lbl_A = new System.Windows.Forms.Label();
            this.lbl_ExternalGPSDimensions = new System.Windows.Forms.Label();
            this.lbl_InternalGPSDimensions = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tab_Configuration = new System.Windows.Forms.TabPage();
            this.grpBox_SensorRepeatSelection = new System.Windows.Forms.GroupBox();
            this.chk_SensorRepeat_GFA = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_HDM = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_VHW = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_ZDA = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_RMB = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_HDG = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_GSV = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_ROT = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_HDT = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_GSA = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_VBW = new System.Windows.Forms.CheckBox();
            this.btn_ResetSensorRepeatDefaults = new System.Windows.Forms.Button();
            this.chk_SensorRepeat_GBS = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_GLL = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_GNS = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_GGA = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_RMC = new System.Windows.Forms.CheckBox();
            this.chk_SensorRepeat_VTG = new System.Windows.Forms.CheckBox();
            this.btn_QuerySensorRepeat = new System.Windows.Forms.Button();
            this.btn_SetSensorRepeat = new System.Windows.Forms.Button();
            this.grpBox_AlarmMaskSelection = new System.Windows.Forms.GroupBox();
            this.btn_ResetAlarmMaskDefaults = new System.Windows.Forms.Button();
            this.chk_ALS_ExternalEPFSLost = new System.Windows.Forms.CheckBox();
            this.chk_ALS_NoValidSOG_Info = new System.Windows.Forms.CheckBox();
            this.chk_ALS_NoValidROT_Info = new System.Windows.Forms.CheckBox();
            this.chk_ALS_NoSensorPositionInUse = new System.Windows.Forms.CheckBox();
            this.chk_HeadingLostInvalid = new System.Windows.Forms.CheckBox();
            this.chk_ALS_NoValidCOG_Info = new System.Windows.Forms.CheckBox();
            this.btn_QueryAlarmMask = new System.Windows.Forms.Button();
            this.btn_SetAlarmMaskSelection = new System.Windows.Forms.Button();
            this.tab_SerialData = new System.Windows.Forms.TabPage();
            this.grpBox_LogSerialData = new System.Windows.Forms.GroupBox();
            this.btn_StartStopLogSerialData = new System.Windows.Forms.Button();
            this.chk_TimeStamp = new System.Windows.Forms.CheckBox();
            this.txt_SerialData = new System.Windows.Forms.TextBox();
            this.grpBox_Password = new System.Windows.Forms.GroupBox();
            this.maskTxt_Password = new System.Windows.Forms.MaskedTextBox();
            this.lbl_Password = new System.Windows.Forms.Label();
            this.grp_SOLAS_InlandWaterwaysMode = new System.Windows.Forms.GroupBox();
            this.btn_UpdateMode = new System.Windows.Forms.Button();
            this.grpBox_SendQueryData = new System.Windows.Forms.GroupBox();
            this.btn_QueryData = new System.Windows.Forms.Button();
            this.btn_SendData = new System.Windows.Forms.Button();
            this.cmb_SerialPortSelector = new System.Windows.Forms.ComboBox();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.btn_Disconnect = new System.Windows.Forms.Button();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.serial_port = new System.IO.Ports.SerialPort(this.components);
            this.status_MainAppStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.txt_Debug = new System.Windows.Forms.TextBox();
            this.btn_InputTestSentence = new System.Windows.Forms.Button();
            this.txt_InputTestSentence = new System.Windows.Forms.TextBox();
            this.menu_MainMenu.SuspendLayout();
            this.tab_Main.SuspendLayout();
            this.tab_VesselVoyageSOLAS.SuspendLayout();
            this.grpBox_VoyageSOLAS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Draught)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_NumberOnBoard)).BeginInit();
            this.grpBox_VesselSOLAS.SuspendLayout();
            this.tab_VesselVoyageINLAND.SuspendLayout();
            this.grp_BlueSignSwitch.SuspendLayout();
            this.grpBox_VoyageInland.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_StaticDraught)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_AirDraught)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Crew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Passengers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ShipboardPersonnel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_AssistingTugBoats)).BeginInit();
            this.grpBox_VesselInland.SuspendLayout();
            this.tab_DimensionsForInland.SuspendLayout();
            this.grpBox_Validation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ShipPlusConvoyBeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ShipPlusConvoyLength)).BeginInit();
            this.grpBox_ConvoyExtensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_ConvoyExtensions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ConvoyExtD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ConvoyExtC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ConvoyExtA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ConvoyExtB)).BeginInit();
            this.grpBox_ShipDimensions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Beam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ExtGpsDimD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ExtGpsDimC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Length)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ExtGpsDimB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ExtGpsDimA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_IntGpsDimD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_IntGpsDimC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_IntGpsDimB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_IntGpsDimA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tab_Configuration.SuspendLayout();
            this.grpBox_SensorRepeatSelection.SuspendLayout();
            this.grpBox_AlarmMaskSelection.SuspendLayout();
            this.tab_SerialData.SuspendLayout();
            this.grpBox_LogSerialData.SuspendLayout();
            this.grpBox_Password.SuspendLayout();
            this.grp_SOLAS_InlandWaterwaysMode.SuspendLayout();
            this.grpBox_SendQueryData.SuspendLayout();
            this.status_MainAppStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_MainMenu
            // 
            this.menu_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menu_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.menu_MainMenu.Name = "menu_MainMenu";
            this.menu_MainMenu.Size = new System.Drawing.Size(919, 24);
            this.menu_MainMenu.TabIndex = 7;
            this.menu_MainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tab_VesselVoyageSOLAS);
            this.tab_Main.Controls.Add(this.tab_VesselVoyageINLAND);
            this.tab_Main.Controls.Add(this.tab_DimensionsForInland);
            this.tab_Main.Controls.Add(this.tab_Configuration);
            this.tab_Main.Controls.Add(this.tab_SerialData);
            this.tab_Main.Enabled = false;
            this.tab_Main.Location = new System.Drawing.Point(12, 87);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(896, 500);
            this.tab_Main.TabIndex = 3;
            // 
            // tab_VesselVoyageSOLAS
            // 
            this.tab_VesselVoyageSOLAS.Controls.Add(this.grpBox_VoyageSOLAS);
            this.tab_VesselVoyageSOLAS.Controls.Add(this.grpBox_VesselSOLAS);
            this.tab_VesselVoyageSOLAS.Location = new System.Drawing.Point(4, 22);
            this.tab_VesselVoyageSOLAS.Name = "tab_VesselVoyageSOLAS";
            this.tab_VesselVoyageSOLAS.Padding = new System.Windows.Forms.Padding(3);
            this.tab_VesselVoyageSOLAS.Size = new System.Drawing.Size(888, 474);
            this.tab_VesselVoyageSOLAS.TabIndex = 0;
            this.tab_VesselVoyageSOLAS.Text = "Vessel & Voyage";
            this.tab_VesselVoyageSOLAS.UseVisualStyleBackColor = true;
            // 
            // grpBox_VoyageSOLAS
            // 
            this.grpBox_VoyageSOLAS.Controls.Add(this.cmb_ShipTypeDigitTwo);
            this.grpBox_VoyageSOLAS.Controls.Add(this.cmb_ETA_Minutes);
            this.grpBox_VoyageSOLAS.Controls.Add(this.cmb_ShipTypeDigitOne);
            this.grpBox_VoyageSOLAS.Controls.Add(this.cmb_ETA_Hours);
            this.grpBox_VoyageSOLAS.Controls.Add(this.cmb_ETA_Month);
            this.grpBox_VoyageSOLAS.Controls.Add(this.cmb_ETA_Day);
            this.grpBox_VoyageSOLAS.Controls.Add(this.label2);
            this.grpBox_VoyageSOLAS.Controls.Add(this.label1);
            this.grpBox_VoyageSOLAS.Controls.Add(this.numUpDwn_Draught);
            this.grpBox_VoyageSOLAS.Controls.Add(this.numUpDn_NumberOnBoard);
            this.grpBox_VoyageSOLAS.Controls.Add(this.lbl_NumberOnBoard);
            this.grpBox_VoyageSOLAS.Controls.Add(this.lbl_ShipType);
            this.grpBox_VoyageSOLAS.Controls.Add(this.maskTxt_Destination);
            this.grpBox_VoyageSOLAS.Controls.Add(this.cmb_NavStatus);
            this.grpBox_VoyageSOLAS.Controls.Add(this.lbl_Draught);
            this.grpBox_VoyageSOLAS.Controls.Add(this.lbl_ETA);
            this.grpBox_VoyageSOLAS.Controls.Add(this.lbl_Destination);
            this.grpBox_VoyageSOLAS.Controls.Add(this.lbl_NavStatus);
            this.grpBox_VoyageSOLAS.Location = new System.Drawing.Point(442, 6);
            this.grpBox_VoyageSOLAS.Name = "grpBox_VoyageSOLAS";
            this.grpBox_VoyageSOLAS.Size = new System.Drawing.Size(430, 462);
            this.grpBox_VoyageSOLAS.TabIndex = 1;
            this.grpBox_VoyageSOLAS.TabStop = false;
            this.grpBox_VoyageSOLAS.Text = "Voyage";
            // 
            // cmb_ShipTypeDigitTwo
            // 
            this.cmb_ShipTypeDigitTwo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ShipTypeDigitTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ShipTypeDigitTwo.FormattingEnabled = true;
            this.cmb_ShipTypeDigitTwo.Location = new System.Drawing.Point(19, 181);
            this.cmb_ShipTypeDigitTwo.Name = "cmb_ShipTypeDigitTwo";
            this.cmb_ShipTypeDigitTwo.Size = new System.Drawing.Size(405, 21);
            this.cmb_ShipTypeDigitTwo.TabIndex = 9;
            // 
            // cmb_ETA_Minutes
            // 
            this.cmb_ETA_Minutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ETA_Minutes.FormattingEnabled = true;
            this.cmb_ETA_Minutes.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60"});
            this.cmb_ETA_Minutes.Location = new System.Drawing.Point(366, 76);
            this.cmb_ETA_Minutes.Name = "cmb_ETA_Minutes";
            this.cmb_ETA_Minutes.Size = new System.Drawing.Size(40, 23);
            this.cmb_ETA_Minutes.TabIndex = 5;
            // 
            // cmb_ShipTypeDigitOne
            // 
            this.cmb_ShipTypeDigitOne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ShipTypeDigitOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ShipTypeDigitOne.FormattingEnabled = true;
            this.cmb_ShipTypeDigitOne.Location = new System.Drawing.Point(19, 154);
            this.cmb_ShipTypeDigitOne.Name = "cmb_ShipTypeDigitOne";
            this.cmb_ShipTypeDigitOne.Size = new System.Drawing.Size(405, 21);
            this.cmb_ShipTypeDigitOne.TabIndex = 8;
            this.cmb_ShipTypeDigitOne.SelectionChangeCommitted += new System.EventHandler(this.cmb_ShipTypeDigitOne_SelectionChangeCommitted);
            // 
            // cmb_ETA_Hours
            // 
            this.cmb_ETA_Hours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ETA_Hours.FormattingEnabled = true;
            this.cmb_ETA_Hours.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24"});
            this.cmb_ETA_Hours.Location = new System.Drawing.Point(304, 76);
            this.cmb_ETA_Hours.Name = "cmb_ETA_Hours";
            this.cmb_ETA_Hours.Size = new System.Drawing.Size(40, 23);
            this.cmb_ETA_Hours.TabIndex = 4;
            // 
            // cmb_ETA_Month
            // 
            this.cmb_ETA_Month.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ETA_Month.FormattingEnabled = true;
            this.cmb_ETA_Month.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cmb_ETA_Month.Location = new System.Drawing.Point(232, 76);
            this.cmb_ETA_Month.Name = "cmb_ETA_Month";
            this.cmb_ETA_Month.Size = new System.Drawing.Size(40, 23);
            this.cmb_ETA_Month.TabIndex = 3;
            // 
            // cmb_ETA_Day
            // 
            this.cmb_ETA_Day.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_ETA_Day.FormattingEnabled = true;
            this.cmb_ETA_Day.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.cmb_ETA_Day.Location = new System.Drawing.Point(169, 76);
            this.cmb_ETA_Day.Name = "cmb_ETA_Day";
            this.cmb_ETA_Day.Size = new System.Drawing.Size(40, 23);
            this.cmb_ETA_Day.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(350, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = ":";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(214, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "/";
            // 
            // numUpDwn_Draught
            // 
            this.numUpDwn_Draught.DecimalPlaces = 1;
            this.numUpDwn_Draught.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwn_Draught.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_Draught.Location = new System.Drawing.Point(169, 105);
            this.numUpDwn_Draught.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.numUpDwn_Draught.Name = "numUpDwn_Draught";
            this.numUpDwn_Draught.Size = new System.Drawing.Size(103, 21);
            this.numUpDwn_Draught.TabIndex = 6;
            // 
            // numUpDn_NumberOnBoard
            // 
            this.numUpDn_NumberOnBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDn_NumberOnBoard.Location = new System.Drawing.Point(169, 217);
            this.numUpDn_NumberOnBoard.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
            this.numUpDn_NumberOnBoard.Name = "numUpDn_NumberOnBoard";
            this.numUpDn_NumberOnBoard.Size = new System.Drawing.Size(103, 21);
            this.numUpDn_NumberOnBoard.TabIndex = 10;
            // 
            // lbl_NumberOnBoard
            // 
            this.lbl_NumberOnBoard.AutoSize = true;
            this.lbl_NumberOnBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NumberOnBoard.Location = new System.Drawing.Point(16, 219);
            this.lbl_NumberOnBoard.Name = "lbl_NumberOnBoard";
            this.lbl_NumberOnBoard.Size = new System.Drawing.Size(116, 16);
            this.lbl_NumberOnBoard.TabIndex = 12;
            this.lbl_NumberOnBoard.Text = "Number On Board";
            // 
            // lbl_ShipType
            // 
            this.lbl_ShipType.AutoSize = true;
            this.lbl_ShipType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ShipType.Location = new System.Drawing.Point(16, 135);
            this.lbl_ShipType.Name = "lbl_ShipType";
            this.lbl_ShipType.Size = new System.Drawing.Size(70, 16);
            this.lbl_ShipType.TabIndex = 10;
            this.lbl_ShipType.Text = "Ship Type";
            // 
            // maskTxt_Destination
            // 
            this.maskTxt_Destination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskTxt_Destination.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskTxt_Destination.Location = new System.Drawing.Point(169, 48);
            this.maskTxt_Destination.Mask = ">&&&&&&&&&&&&&&&&&&&&";
            this.maskTxt_Destination.Name = "maskTxt_Destination";
            this.maskTxt_Destination.PromptChar = ' ';
            this.maskTxt_Destination.Size = new System.Drawing.Size(237, 21);
            this.maskTxt_Destination.TabIndex = 1;
            this.maskTxt_Destination.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskTxt_Destination_KeyPress);
            this.maskTxt_Destination.Leave += new System.EventHandler(this.maskTxt_Destination_Leave);
            // 
            // cmb_NavStatus
            // 
            this.cmb_NavStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NavStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_NavStatus.FormattingEnabled = true;
            this.cmb_NavStatus.Items.AddRange(new object[] {
            "(0) under way using engine",
            "(1) at anchor",
            "(2) not under command",
            "(3) restricted manoeuvrability",
            "(4) constrained by her draught",
            "(5) moored",
            "(6) aground",
            "(7) engaged in fishing",
            "(8) under way sailing",
            "(15) not defined (default)"});
            this.cmb_NavStatus.Location = new System.Drawing.Point(169, 20);
            this.cmb_NavStatus.Name = "cmb_NavStatus";
            this.cmb_NavStatus.Size = new System.Drawing.Size(237, 23);
            this.cmb_NavStatus.TabIndex = 0;
            // 
            // lbl_Draught
            // 
            this.lbl_Draught.AutoSize = true;
            this.lbl_Draught.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Draught.Location = new System.Drawing.Point(16, 107);
            this.lbl_Draught.Name = "lbl_Draught";
            this.lbl_Draught.Size = new System.Drawing.Size(107, 16);
            this.lbl_Draught.TabIndex = 3;
            this.lbl_Draught.Text = "Draught (metres)";
            // 
            // lbl_ETA
            // 
            this.lbl_ETA.AutoSize = true;
            this.lbl_ETA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ETA.Location = new System.Drawing.Point(16, 79);
            this.lbl_ETA.Name = "lbl_ETA";
            this.lbl_ETA.Size = new System.Drawing.Size(147, 16);
            this.lbl_ETA.TabIndex = 2;
            this.lbl_ETA.Text = "ETA (DD/MM - HH:MM)";
            // 
            // lbl_Destination
            // 
            this.lbl_Destination.AutoSize = true;
            this.lbl_Destination.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Destination.Location = new System.Drawing.Point(16, 51);
            this.lbl_Destination.Name = "lbl_Destination";
            this.lbl_Destination.Size = new System.Drawing.Size(75, 16);
            this.lbl_Destination.TabIndex = 1;
            this.lbl_Destination.Text = "Destination";
            // 
            // lbl_NavStatus
            // 
            this.lbl_NavStatus.AutoSize = true;
            this.lbl_NavStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_NavStatus.Location = new System.Drawing.Point(16, 23);
            this.lbl_NavStatus.Name = "lbl_NavStatus";
            this.lbl_NavStatus.Size = new System.Drawing.Size(73, 16);
            this.lbl_NavStatus.TabIndex = 0;
            this.lbl_NavStatus.Text = "Nav Status";
            // 
            // grpBox_VesselSOLAS
            // 
            this.grpBox_VesselSOLAS.Controls.Add(this.maskTxt_IMO_Number);
            this.grpBox_VesselSOLAS.Controls.Add(this.maskTxt_CallSign_ATISCode);
            this.grpBox_VesselSOLAS.Controls.Add(this.maskTxt_Name);
            this.grpBox_VesselSOLAS.Controls.Add(this.lbl_IMO_Number);
            this.grpBox_VesselSOLAS.Controls.Add(this.lbl_CallSign);
            this.grpBox_VesselSOLAS.Controls.Add(this.lbl_Name);
            this.grpBox_VesselSOLAS.Controls.Add(this.maskTxt_MMSI);
            this.grpBox_VesselSOLAS.Controls.Add(this.lbl_MMSI_SOLAS);
            this.grpBox_VesselSOLAS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpBox_VesselSOLAS.Location = new System.Drawing.Point(6, 6);
            this.grpBox_VesselSOLAS.Name = "grpBox_VesselSOLAS";
            this.grpBox_VesselSOLAS.Size = new System.Drawing.Size(430, 462);
            this.grpBox_VesselSOLAS.TabIndex = 0;
            this.grpBox_VesselSOLAS.TabStop = false;
            this.grpBox_VesselSOLAS.Text = "Vessel";
            // 
            // maskTxt_IMO_Number
            // 
            this.maskTxt_IMO_Number.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskTxt_IMO_Number.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskTxt_IMO_Number.Location = new System.Drawing.Point(106, 104);
            this.maskTxt_IMO_Number.Mask = c_InlandIMO_NumberDefault;
            this.maskTxt_IMO_Number.Name = "maskTxt_IMO_Number";
            this.maskTxt_IMO_Number.PromptChar = ' ';
            this.maskTxt_IMO_Number.Size = new System.Drawing.Size(118, 21);
            this.maskTxt_IMO_Number.TabIndex = 3;
            // 
            // maskTxt_CallSign_ATISCode
            // 
            this.maskTxt_CallSign_ATISCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskTxt_CallSign_ATISCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskTxt_CallSign_ATISCode.Location = new System.Drawing.Point(106, 76);
            this.maskTxt_CallSign_ATISCode.Mask = ">&&&&&&&";
            this.maskTxt_CallSign_ATISCode.Name = "maskTxt_CallSign_ATISCode";
            this.maskTxt_CallSign_ATISCode.PromptChar = ' ';
            this.maskTxt_CallSign_ATISCode.Size = new System.Drawing.Size(209, 21);
            this.maskTxt_CallSign_ATISCode.TabIndex = 2;
            this.maskTxt_CallSign_ATISCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskTxt_CallSign_KeyPress);
            this.maskTxt_CallSign_ATISCode.Leave += new System.EventHandler(this.maskTxt_CallSign_Leave);
            // 
            // maskTxt_Name
            // 
            this.maskTxt_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskTxt_Name.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskTxt_Name.Location = new System.Drawing.Point(106, 48);
            this.maskTxt_Name.Mask = ">&&&&&&&&&&&&&&&&&&&&";
            this.maskTxt_Name.Name = "maskTxt_Name";
            this.maskTxt_Name.PromptChar = ' ';
            this.maskTxt_Name.Size = new System.Drawing.Size(310, 21);
            this.maskTxt_Name.TabIndex = 1;
            this.maskTxt_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskTxt_Name_KeyPress);
            this.maskTxt_Name.Leave += new System.EventHandler(this.maskTxt_Name_Leave);
            // 
            // lbl_IMO_Number
            // 
            this.lbl_IMO_Number.AutoSize = true;
            this.lbl_IMO_Number.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_IMO_Number.Location = new System.Drawing.Point(6, 107);
            this.lbl_IMO_Number.Name = "lbl_IMO_Number";
            this.lbl_IMO_Number.Size = new System.Drawing.Size(83, 16);
            this.lbl_IMO_Number.TabIndex = 4;
            this.lbl_IMO_Number.Text = "IMO Number";
            // 
            // lbl_CallSign
            // 
            this.lbl_CallSign.AutoSize = true;
            this.lbl_CallSign.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CallSign.Location = new System.Drawing.Point(6, 79);
            this.lbl_CallSign.Name = "lbl_CallSign";
            this.lbl_CallSign.Size = new System.Drawing.Size(61, 16);
            this.lbl_CallSign.TabIndex = 3;
            this.lbl_CallSign.Text = c_CallSignLabelText_CallSign;
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Name.Location = new System.Drawing.Point(6, 51);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(45, 16);
            this.lbl_Name.TabIndex = 2;
            this.lbl_Name.Text = "Name";
            // 
            // maskTxt_MMSI
            // 
            this.maskTxt_MMSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskTxt_MMSI.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskTxt_MMSI.Location = new System.Drawing.Point(106, 20);
            this.maskTxt_MMSI.Mask = c_InlandIMO_NumberDefault;
            this.maskTxt_MMSI.Name = "maskTxt_MMSI";
            this.maskTxt_MMSI.PromptChar = ' ';
            this.maskTxt_MMSI.Size = new System.Drawing.Size(118, 21);
            this.maskTxt_MMSI.TabIndex = 0;
            // 
            // lbl_MMSI_SOLAS
            // 
            this.lbl_MMSI_SOLAS.AutoSize = true;
            this.lbl_MMSI_SOLAS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_MMSI_SOLAS.Location = new System.Drawing.Point(6, 23);
            this.lbl_MMSI_SOLAS.Name = "lbl_MMSI_SOLAS";
            this.lbl_MMSI_SOLAS.Size = new System.Drawing.Size(42, 16);
            this.lbl_MMSI_SOLAS.TabIndex = 0;
            this.lbl_MMSI_SOLAS.Text = "MMSI";
            // 
            // tab_VesselVoyageINLAND
            // 
            this.tab_VesselVoyageINLAND.Controls.Add(this.grp_BlueSignSwitch);
            this.tab_VesselVoyageINLAND.Controls.Add(this.grpBox_VoyageInland);
            this.tab_VesselVoyageINLAND.Controls.Add(this.grpBox_VesselInland);
            this.tab_VesselVoyageINLAND.Location = new System.Drawing.Point(4, 22);
            this.tab_VesselVoyageINLAND.Name = "tab_VesselVoyageINLAND";
            this.tab_VesselVoyageINLAND.Size = new System.Drawing.Size(888, 474);
            this.tab_VesselVoyageINLAND.TabIndex = 3;
            this.tab_VesselVoyageINLAND.Text = "Inland Waterways";
            this.tab_VesselVoyageINLAND.UseVisualStyleBackColor = true;
            // 
            // grp_BlueSignSwitch
            // 
            this.grp_BlueSignSwitch.Controls.Add(this.cmb_BlueSignSwitch);
            this.grp_BlueSignSwitch.Controls.Add(this.lbl_BlueSignSwitch);
            this.grp_BlueSignSwitch.Location = new System.Drawing.Point(6, 360);
            this.grp_BlueSignSwitch.Name = "grp_BlueSignSwitch";
            this.grp_BlueSignSwitch.Size = new System.Drawing.Size(480, 103);
            this.grp_BlueSignSwitch.TabIndex = 2;
            this.grp_BlueSignSwitch.TabStop = false;
            this.grp_BlueSignSwitch.Text = "Blue Sign Switch";
            // 
            // cmb_BlueSignSwitch
            // 
            this.cmb_BlueSignSwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BlueSignSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_BlueSignSwitch.FormattingEnabled = true;
            this.cmb_BlueSignSwitch.Items.AddRange(new object[] {
            "Enabled",
            "Disabled"});
            this.cmb_BlueSignSwitch.Location = new System.Drawing.Point(118, 22);
            this.cmb_BlueSignSwitch.Name = "cmb_BlueSignSwitch";
            this.cmb_BlueSignSwitch.Size = new System.Drawing.Size(118, 24);
            this.cmb_BlueSignSwitch.TabIndex = 8;
            // 
            // lbl_BlueSignSwitch
            // 
            this.lbl_BlueSignSwitch.AutoSize = true;
            this.lbl_BlueSignSwitch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BlueSignSwitch.Location = new System.Drawing.Point(6, 25);
            this.lbl_BlueSignSwitch.Name = "lbl_BlueSignSwitch";
            this.lbl_BlueSignSwitch.Size = new System.Drawing.Size(106, 16);
            this.lbl_BlueSignSwitch.TabIndex = 7;
            this.lbl_BlueSignSwitch.Text = "Blue Sign Switch";
            // 
            // grpBox_VoyageInland
            // 
            this.grpBox_VoyageInland.Controls.Add(this.lbl_StaticDraughtUnknown);
            this.grpBox_VoyageInland.Controls.Add(this.numUpDwn_StaticDraught);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_AirDraughtUnknown);
            this.grpBox_VoyageInland.Controls.Add(this.numUpDwn_AirDraught);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_CrewUnknown);
            this.grpBox_VoyageInland.Controls.Add(this.numUpDwn_Crew);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_PassengersUnknown);
            this.grpBox_VoyageInland.Controls.Add(this.numUpDwn_Passengers);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_ShipboardPersonnelUnknown);
            this.grpBox_VoyageInland.Controls.Add(this.numUpDwn_ShipboardPersonnel);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_AssistingTugBoatsUnknown);
            this.grpBox_VoyageInland.Controls.Add(this.numUpDwn_AssistingTugBoats);
            this.grpBox_VoyageInland.Controls.Add(this.cmb_BlueCones);
            this.grpBox_VoyageInland.Controls.Add(this.cmb_LoadStatus);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_AssistingTugBoats);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_ShipboardPersonnel);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_Passengers);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_Crew);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_AirDraught);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_StaticDraught);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_BlueCones);
            this.grpBox_VoyageInland.Controls.Add(this.lbl_LoadStatus);
            this.grpBox_VoyageInland.Location = new System.Drawing.Point(492, 6);
            this.grpBox_VoyageInland.Name = "grpBox_VoyageInland";
            this.grpBox_VoyageInland.Size = new System.Drawing.Size(380, 457);
            this.grpBox_VoyageInland.TabIndex = 1;
            this.grpBox_VoyageInland.TabStop = false;
            this.grpBox_VoyageInland.Text = "Voyage";
            // 
            // lbl_StaticDraughtUnknown
            // 
            this.lbl_StaticDraughtUnknown.AutoSize = true;
            this.lbl_StaticDraughtUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StaticDraughtUnknown.Location = new System.Drawing.Point(298, 79);
            this.lbl_StaticDraughtUnknown.Name = "lbl_StaticDraughtUnknown";
            this.lbl_StaticDraughtUnknown.Size = new System.Drawing.Size(73, 16);
            this.lbl_StaticDraughtUnknown.TabIndex = 29;
            this.lbl_StaticDraughtUnknown.Text = "= Unknown";
            this.lbl_StaticDraughtUnknown.Visible = false;
            // 
            // numUpDwn_StaticDraught
            // 
            this.numUpDwn_StaticDraught.DecimalPlaces = 2;
            this.numUpDwn_StaticDraught.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwn_StaticDraught.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUpDwn_StaticDraught.Location = new System.Drawing.Point(171, 77);
            this.numUpDwn_StaticDraught.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            131072});
            this.numUpDwn_StaticDraught.Name = "numUpDwn_StaticDraught";
            this.numUpDwn_StaticDraught.Size = new System.Drawing.Size(121, 22);
            this.numUpDwn_StaticDraught.TabIndex = 2;
            this.numUpDwn_StaticDraught.ValueChanged += new System.EventHandler(this.numUpDwn_StaticDraught_ValueChanged);
            // 
            // lbl_AirDraughtUnknown
            // 
            this.lbl_AirDraughtUnknown.AutoSize = true;
            this.lbl_AirDraughtUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AirDraughtUnknown.Location = new System.Drawing.Point(298, 107);
            this.lbl_AirDraughtUnknown.Name = "lbl_AirDraughtUnknown";
            this.lbl_AirDraughtUnknown.Size = new System.Drawing.Size(73, 16);
            this.lbl_AirDraughtUnknown.TabIndex = 27;
            this.lbl_AirDraughtUnknown.Text = "= Unknown";
            this.lbl_AirDraughtUnknown.Visible = false;
            // 
            // numUpDwn_AirDraught
            // 
            this.numUpDwn_AirDraught.DecimalPlaces = 2;
            this.numUpDwn_AirDraught.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwn_AirDraught.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numUpDwn_AirDraught.Location = new System.Drawing.Point(171, 105);
            this.numUpDwn_AirDraught.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numUpDwn_AirDraught.Name = "numUpDwn_AirDraught";
            this.numUpDwn_AirDraught.Size = new System.Drawing.Size(121, 22);
            this.numUpDwn_AirDraught.TabIndex = 3;
            this.numUpDwn_AirDraught.ValueChanged += new System.EventHandler(this.numUpDwn_AirDraught_ValueChanged);
            // 
            // lbl_CrewUnknown
            // 
            this.lbl_CrewUnknown.AutoSize = true;
            this.lbl_CrewUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CrewUnknown.Location = new System.Drawing.Point(298, 135);
            this.lbl_CrewUnknown.Name = "lbl_CrewUnknown";
            this.lbl_CrewUnknown.Size = new System.Drawing.Size(73, 16);
            this.lbl_CrewUnknown.TabIndex = 25;
            this.lbl_CrewUnknown.Text = "= Unknown";
            this.lbl_CrewUnknown.Visible = false;
            // 
            // numUpDwn_Crew
            // 
            this.numUpDwn_Crew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwn_Crew.Location = new System.Drawing.Point(171, 133);
            this.numUpDwn_Crew.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numUpDwn_Crew.Name = "numUpDwn_Crew";
            this.numUpDwn_Crew.Size = new System.Drawing.Size(121, 22);
            this.numUpDwn_Crew.TabIndex = 4;
            this.numUpDwn_Crew.ValueChanged += new System.EventHandler(this.numUpDwn_Crew_ValueChanged);
            // 
            // lbl_PassengersUnknown
            // 
            this.lbl_PassengersUnknown.AutoSize = true;
            this.lbl_PassengersUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_PassengersUnknown.Location = new System.Drawing.Point(298, 165);
            this.lbl_PassengersUnknown.Name = "lbl_PassengersUnknown";
            this.lbl_PassengersUnknown.Size = new System.Drawing.Size(73, 16);
            this.lbl_PassengersUnknown.TabIndex = 23;
            this.lbl_PassengersUnknown.Text = "= Unknown";
            this.lbl_PassengersUnknown.Visible = false;
            // 
            // numUpDwn_Passengers
            // 
            this.numUpDwn_Passengers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwn_Passengers.Location = new System.Drawing.Point(171, 163);
            this.numUpDwn_Passengers.Maximum = new decimal(new int[] {
            8191,
            0,
            0,
            0});
            this.numUpDwn_Passengers.Name = "numUpDwn_Passengers";
            this.numUpDwn_Passengers.Size = new System.Drawing.Size(121, 22);
            this.numUpDwn_Passengers.TabIndex = 5;
            this.numUpDwn_Passengers.ValueChanged += new System.EventHandler(this.numUpDwn_Passengers_ValueChanged);
            // 
            // lbl_ShipboardPersonnelUnknown
            // 
            this.lbl_ShipboardPersonnelUnknown.AutoSize = true;
            this.lbl_ShipboardPersonnelUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ShipboardPersonnelUnknown.Location = new System.Drawing.Point(298, 191);
            this.lbl_ShipboardPersonnelUnknown.Name = "lbl_ShipboardPersonnelUnknown";
            this.lbl_ShipboardPersonnelUnknown.Size = new System.Drawing.Size(73, 16);
            this.lbl_ShipboardPersonnelUnknown.TabIndex = 21;
            this.lbl_ShipboardPersonnelUnknown.Text = "= Unknown";
            this.lbl_ShipboardPersonnelUnknown.Visible = false;
            // 
            // numUpDwn_ShipboardPersonnel
            // 
            this.numUpDwn_ShipboardPersonnel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwn_ShipboardPersonnel.Location = new System.Drawing.Point(171, 189);
            this.numUpDwn_ShipboardPersonnel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numUpDwn_ShipboardPersonnel.Name = "numUpDwn_ShipboardPersonnel";
            this.numUpDwn_ShipboardPersonnel.Size = new System.Drawing.Size(121, 22);
            this.numUpDwn_ShipboardPersonnel.TabIndex = 6;
            this.numUpDwn_ShipboardPersonnel.ValueChanged += new System.EventHandler(this.numUpDwn_ShipboardPersonnel_ValueChanged);
            // 
            // lbl_AssistingTugBoatsUnknown
            // 
            this.lbl_AssistingTugBoatsUnknown.AutoSize = true;
            this.lbl_AssistingTugBoatsUnknown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AssistingTugBoatsUnknown.Location = new System.Drawing.Point(298, 219);
            this.lbl_AssistingTugBoatsUnknown.Name = "lbl_AssistingTugBoatsUnknown";
            this.lbl_AssistingTugBoatsUnknown.Size = new System.Drawing.Size(73, 16);
            this.lbl_AssistingTugBoatsUnknown.TabIndex = 19;
            this.lbl_AssistingTugBoatsUnknown.Text = "= Unknown";
            this.lbl_AssistingTugBoatsUnknown.Visible = false;
            // 
            // numUpDwn_AssistingTugBoats
            // 
            this.numUpDwn_AssistingTugBoats.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwn_AssistingTugBoats.Location = new System.Drawing.Point(171, 217);
            this.numUpDwn_AssistingTugBoats.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numUpDwn_AssistingTugBoats.Name = "numUpDwn_AssistingTugBoats";
            this.numUpDwn_AssistingTugBoats.Size = new System.Drawing.Size(121, 22);
            this.numUpDwn_AssistingTugBoats.TabIndex = 7;
            this.numUpDwn_AssistingTugBoats.ValueChanged += new System.EventHandler(this.numUpDwn_AssistingTugBoats_ValueChanged);
            // 
            // cmb_BlueCones
            // 
            this.cmb_BlueCones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_BlueCones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_BlueCones.FormattingEnabled = true;
            this.cmb_BlueCones.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "Blue Flag",
            "Unknown"});
            this.cmb_BlueCones.Location = new System.Drawing.Point(171, 48);
            this.cmb_BlueCones.Name = "cmb_BlueCones";
            this.cmb_BlueCones.Size = new System.Drawing.Size(121, 24);
            this.cmb_BlueCones.TabIndex = 1;
            // 
            // cmb_LoadStatus
            // 
            this.cmb_LoadStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_LoadStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_LoadStatus.FormattingEnabled = true;
            this.cmb_LoadStatus.Items.AddRange(new object[] {
            "Unavailable",
            "Loaded",
            "Unloaded"});
            this.cmb_LoadStatus.Location = new System.Drawing.Point(171, 20);
            this.cmb_LoadStatus.Name = "cmb_LoadStatus";
            this.cmb_LoadStatus.Size = new System.Drawing.Size(121, 24);
            this.cmb_LoadStatus.TabIndex = 0;
            // 
            // lbl_AssistingTugBoats
            // 
            this.lbl_AssistingTugBoats.AutoSize = true;
            this.lbl_AssistingTugBoats.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AssistingTugBoats.Location = new System.Drawing.Point(16, 219);
            this.lbl_AssistingTugBoats.Name = "lbl_AssistingTugBoats";
            this.lbl_AssistingTugBoats.Size = new System.Drawing.Size(127, 16);
            this.lbl_AssistingTugBoats.TabIndex = 15;
            this.lbl_AssistingTugBoats.Text = "Assisting Tug Boats";
            // 
            // lbl_ShipboardPersonnel
            // 
            this.lbl_ShipboardPersonnel.AutoSize = true;
            this.lbl_ShipboardPersonnel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ShipboardPersonnel.Location = new System.Drawing.Point(16, 191);
            this.lbl_ShipboardPersonnel.Name = "lbl_ShipboardPersonnel";
            this.lbl_ShipboardPersonnel.Size = new System.Drawing.Size(135, 16);
            this.lbl_ShipboardPersonnel.TabIndex = 14;
            this.lbl_ShipboardPersonnel.Text = "Shipboard Personnel";
            // 
            // lbl_Passengers
            // 
            this.lbl_Passengers.AutoSize = true;
            this.lbl_Passengers.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Passengers.Location = new System.Drawing.Point(16, 163);
            this.lbl_Passengers.Name = "lbl_Passengers";
            this.lbl_Passengers.Size = new System.Drawing.Size(81, 16);
            this.lbl_Passengers.TabIndex = 13;
            this.lbl_Passengers.Text = "Passengers";
            // 
            // lbl_Crew
            // 
            this.lbl_Crew.AutoSize = true;
            this.lbl_Crew.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Crew.Location = new System.Drawing.Point(16, 135);
            this.lbl_Crew.Name = "lbl_Crew";
            this.lbl_Crew.Size = new System.Drawing.Size(38, 16);
            this.lbl_Crew.TabIndex = 12;
            this.lbl_Crew.Text = "Crew";
            // 
            // lbl_AirDraught
            // 
            this.lbl_AirDraught.AutoSize = true;
            this.lbl_AirDraught.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_AirDraught.Location = new System.Drawing.Point(16, 107);
            this.lbl_AirDraught.Name = "lbl_AirDraught";
            this.lbl_AirDraught.Size = new System.Drawing.Size(126, 16);
            this.lbl_AirDraught.TabIndex = 11;
            this.lbl_AirDraught.Text = "Air Draught (metres)";
            // 
            // lbl_StaticDraught
            // 
            this.lbl_StaticDraught.AutoSize = true;
            this.lbl_StaticDraught.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_StaticDraught.Location = new System.Drawing.Point(16, 79);
            this.lbl_StaticDraught.Name = "lbl_StaticDraught";
            this.lbl_StaticDraught.Size = new System.Drawing.Size(143, 16);
            this.lbl_StaticDraught.TabIndex = 10;
            this.lbl_StaticDraught.Text = "Static Draught (metres)";
            // 
            // lbl_BlueCones
            // 
            this.lbl_BlueCones.AutoSize = true;
            this.lbl_BlueCones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_BlueCones.Location = new System.Drawing.Point(16, 51);
            this.lbl_BlueCones.Name = "lbl_BlueCones";
            this.lbl_BlueCones.Size = new System.Drawing.Size(77, 16);
            this.lbl_BlueCones.TabIndex = 9;
            this.lbl_BlueCones.Text = "Blue Cones";
            // 
            // lbl_LoadStatus
            // 
            this.lbl_LoadStatus.AutoSize = true;
            this.lbl_LoadStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LoadStatus.Location = new System.Drawing.Point(16, 23);
            this.lbl_LoadStatus.Name = "lbl_LoadStatus";
            this.lbl_LoadStatus.Size = new System.Drawing.Size(79, 16);
            this.lbl_LoadStatus.TabIndex = 8;
            this.lbl_LoadStatus.Text = "Load Status";
            // 
            // grpBox_VesselInland
            // 
            this.grpBox_VesselInland.Controls.Add(this.cmbBox_ERI);
            this.grpBox_VesselInland.Controls.Add(this.maskTxt_ENI);
            this.grpBox_VesselInland.Controls.Add(this.cmb_QualityOfHeading);
            this.grpBox_VesselInland.Controls.Add(this.cmb_QualityOfCourse);
            this.grpBox_VesselInland.Controls.Add(this.cmb_QualityOfSpeed);
            this.grpBox_VesselInland.Controls.Add(this.lbl_QualityOfHeading);
            this.grpBox_VesselInland.Controls.Add(this.lbl_QualityOfCourse);
            this.grpBox_VesselInland.Controls.Add(this.lbl_QualityOfSpeed);
            this.grpBox_VesselInland.Controls.Add(this.lbl_ERI);
            this.grpBox_VesselInland.Controls.Add(this.lbl_ENI);
            this.grpBox_VesselInland.Location = new System.Drawing.Point(6, 6);
            this.grpBox_VesselInland.Name = "grpBox_VesselInland";
            this.grpBox_VesselInland.Size = new System.Drawing.Size(480, 347);
            this.grpBox_VesselInland.TabIndex = 0;
            this.grpBox_VesselInland.TabStop = false;
            this.grpBox_VesselInland.Text = "Vessel";
            // 
            // cmbBox_ERI
            // 
            this.cmbBox_ERI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBox_ERI.FormattingEnabled = true;
            this.cmbBox_ERI.Location = new System.Drawing.Point(118, 50);
            this.cmbBox_ERI.Name = "cmbBox_ERI";
            this.cmbBox_ERI.Size = new System.Drawing.Size(346, 21);
            this.cmbBox_ERI.TabIndex = 1;
            // 
            // maskTxt_ENI
            // 
            this.maskTxt_ENI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskTxt_ENI.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskTxt_ENI.Location = new System.Drawing.Point(118, 20);
            this.maskTxt_ENI.Mask = "&&&&&&&&";
            this.maskTxt_ENI.Name = "maskTxt_ENI";
            this.maskTxt_ENI.PromptChar = ' ';
            this.maskTxt_ENI.Size = new System.Drawing.Size(234, 21);
            this.maskTxt_ENI.TabIndex = 0;
            this.maskTxt_ENI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskTxt_ENI_KeyPress);
            this.maskTxt_ENI.Leave += new System.EventHandler(this.maskTxt_ENI_Leave);
            // 
            // cmb_QualityOfHeading
            // 
            this.cmb_QualityOfHeading.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_QualityOfHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_QualityOfHeading.FormattingEnabled = true;
            this.cmb_QualityOfHeading.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmb_QualityOfHeading.Location = new System.Drawing.Point(118, 136);
            this.cmb_QualityOfHeading.Name = "cmb_QualityOfHeading";
            this.cmb_QualityOfHeading.Size = new System.Drawing.Size(118, 24);
            this.cmb_QualityOfHeading.TabIndex = 6;
            // 
            // cmb_QualityOfCourse
            // 
            this.cmb_QualityOfCourse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_QualityOfCourse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_QualityOfCourse.FormattingEnabled = true;
            this.cmb_QualityOfCourse.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmb_QualityOfCourse.Location = new System.Drawing.Point(118, 108);
            this.cmb_QualityOfCourse.Name = "cmb_QualityOfCourse";
            this.cmb_QualityOfCourse.Size = new System.Drawing.Size(118, 24);
            this.cmb_QualityOfCourse.TabIndex = 5;
            // 
            // cmb_QualityOfSpeed
            // 
            this.cmb_QualityOfSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_QualityOfSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_QualityOfSpeed.FormattingEnabled = true;
            this.cmb_QualityOfSpeed.Items.AddRange(new object[] {
            "Low",
            "High"});
            this.cmb_QualityOfSpeed.Location = new System.Drawing.Point(118, 80);
            this.cmb_QualityOfSpeed.Name = "cmb_QualityOfSpeed";
            this.cmb_QualityOfSpeed.Size = new System.Drawing.Size(118, 24);
            this.cmb_QualityOfSpeed.TabIndex = 4;
            // 
            // lbl_QualityOfHeading
            // 
            this.lbl_QualityOfHeading.AutoSize = true;
            this.lbl_QualityOfHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_QualityOfHeading.Location = new System.Drawing.Point(6, 139);
            this.lbl_QualityOfHeading.Name = "lbl_QualityOfHeading";
            this.lbl_QualityOfHeading.Size = new System.Drawing.Size(120, 16);
            this.lbl_QualityOfHeading.TabIndex = 6;
            this.lbl_QualityOfHeading.Text = "Quality Of Heading";
            // 
            // lbl_QualityOfCourse
            // 
            this.lbl_QualityOfCourse.AutoSize = true;
            this.lbl_QualityOfCourse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_QualityOfCourse.Location = new System.Drawing.Point(6, 111);
            this.lbl_QualityOfCourse.Name = "lbl_QualityOfCourse";
            this.lbl_QualityOfCourse.Size = new System.Drawing.Size(111, 16);
            this.lbl_QualityOfCourse.TabIndex = 5;
            this.lbl_QualityOfCourse.Text = "Quality Of Course";
            // 
            // lbl_QualityOfSpeed
            // 
            this.lbl_QualityOfSpeed.AutoSize = true;
            this.lbl_QualityOfSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_QualityOfSpeed.Location = new System.Drawing.Point(6, 83);
            this.lbl_QualityOfSpeed.Name = "lbl_QualityOfSpeed";
            this.lbl_QualityOfSpeed.Size = new System.Drawing.Size(109, 16);
            this.lbl_QualityOfSpeed.TabIndex = 4;
            this.lbl_QualityOfSpeed.Text = "Quality Of Speed";
            // 
            // lbl_ERI
            // 
            this.lbl_ERI.AutoSize = true;
            this.lbl_ERI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ERI.Location = new System.Drawing.Point(6, 51);
            this.lbl_ERI.Name = "lbl_ERI";
            this.lbl_ERI.Size = new System.Drawing.Size(30, 16);
            this.lbl_ERI.TabIndex = 1;
            this.lbl_ERI.Text = "ERI";
            // 
            // lbl_ENI
            // 
            this.lbl_ENI.AutoSize = true;
            this.lbl_ENI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ENI.Location = new System.Drawing.Point(6, 23);
            this.lbl_ENI.Name = "lbl_ENI";
            this.lbl_ENI.Size = new System.Drawing.Size(30, 16);
            this.lbl_ENI.TabIndex = 0;
            this.lbl_ENI.Text = "ENI";
            // 
            // tab_DimensionsForInland
            // 
            this.tab_DimensionsForInland.Controls.Add(this.grpBox_Validation);
            this.tab_DimensionsForInland.Controls.Add(this.grpBox_ConvoyExtensions);
            this.tab_DimensionsForInland.Controls.Add(this.grpBox_ShipDimensions);
            this.tab_DimensionsForInland.Location = new System.Drawing.Point(4, 22);
            this.tab_DimensionsForInland.Name = "tab_DimensionsForInland";
            this.tab_DimensionsForInland.Padding = new System.Windows.Forms.Padding(3);
            this.tab_DimensionsForInland.Size = new System.Drawing.Size(888, 474);
            this.tab_DimensionsForInland.TabIndex = 5;
            this.tab_DimensionsForInland.Text = "Dimensions";
            this.tab_DimensionsForInland.UseVisualStyleBackColor = true;
            // 
            // grpBox_Validation
            // 
            this.grpBox_Validation.Controls.Add(this.numUpDwn_ShipPlusConvoyBeam);
            this.grpBox_Validation.Controls.Add(this.lbl_OverallBeamShipPlusConvoy);
            this.grpBox_Validation.Controls.Add(this.lbl_ShipPlusConvoyLength);
            this.grpBox_Validation.Controls.Add(this.numUpDwn_ShipPlusConvoyLength);
            this.grpBox_Validation.Location = new System.Drawing.Point(6, 210);
            this.grpBox_Validation.Name = "grpBox_Validation";
            this.grpBox_Validation.Size = new System.Drawing.Size(314, 252);
            this.grpBox_Validation.TabIndex = 62;
            this.grpBox_Validation.TabStop = false;
            this.grpBox_Validation.Text = "Overal Ship and Convoy dimensions";
            // 
            // numUpDwn_ShipPlusConvoyBeam
            // 
            this.numUpDwn_ShipPlusConvoyBeam.DecimalPlaces = 1;
            this.numUpDwn_ShipPlusConvoyBeam.Enabled = false;
            this.numUpDwn_ShipPlusConvoyBeam.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ShipPlusConvoyBeam.Location = new System.Drawing.Point(171, 81);
            this.numUpDwn_ShipPlusConvoyBeam.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numUpDwn_ShipPlusConvoyBeam.Name = "numUpDwn_ShipPlusConvoyBeam";
            this.numUpDwn_ShipPlusConvoyBeam.ReadOnly = true;
            this.numUpDwn_ShipPlusConvoyBeam.Size = new System.Drawing.Size(120, 20);
            this.numUpDwn_ShipPlusConvoyBeam.TabIndex = 61;
            // 
            // lbl_OverallBeamShipPlusConvoy
            // 
            this.lbl_OverallBeamShipPlusConvoy.AutoSize = true;
            this.lbl_OverallBeamShipPlusConvoy.Location = new System.Drawing.Point(6, 83);
            this.lbl_OverallBeamShipPlusConvoy.Name = "lbl_OverallBeamShipPlusConvoy";
            this.lbl_OverallBeamShipPlusConvoy.Size = new System.Drawing.Size(118, 13);
            this.lbl_OverallBeamShipPlusConvoy.TabIndex = 60;
            this.lbl_OverallBeamShipPlusConvoy.Text = "Ship and Convoy Beam";
            // 
            // lbl_ShipPlusConvoyLength
            // 
            this.lbl_ShipPlusConvoyLength.AutoSize = true;
            this.lbl_ShipPlusConvoyLength.Location = new System.Drawing.Point(6, 49);
            this.lbl_ShipPlusConvoyLength.Name = "lbl_ShipPlusConvoyLength";
            this.lbl_ShipPlusConvoyLength.Size = new System.Drawing.Size(124, 13);
            this.lbl_ShipPlusConvoyLength.TabIndex = 59;
            this.lbl_ShipPlusConvoyLength.Text = "Ship and Convoy Length";
            // 
            // numUpDwn_ShipPlusConvoyLength
            // 
            this.numUpDwn_ShipPlusConvoyLength.DecimalPlaces = 1;
            this.numUpDwn_ShipPlusConvoyLength.Enabled = false;
            this.numUpDwn_ShipPlusConvoyLength.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ShipPlusConvoyLength.Location = new System.Drawing.Point(171, 47);
            this.numUpDwn_ShipPlusConvoyLength.Maximum = new decimal(new int[] {
            2400,
            0,
            0,
            0});
            this.numUpDwn_ShipPlusConvoyLength.Name = "numUpDwn_ShipPlusConvoyLength";
            this.numUpDwn_ShipPlusConvoyLength.ReadOnly = true;
            this.numUpDwn_ShipPlusConvoyLength.Size = new System.Drawing.Size(120, 20);
            this.numUpDwn_ShipPlusConvoyLength.TabIndex = 58;
            // 
            // grpBox_ConvoyExtensions
            // 
            this.grpBox_ConvoyExtensions.Controls.Add(this.picBox_ConvoyExtensions);
            this.grpBox_ConvoyExtensions.Controls.Add(this.lbl_ConvoyExtD);
            this.grpBox_ConvoyExtensions.Controls.Add(this.numUpDwn_ConvoyExtD);
            this.grpBox_ConvoyExtensions.Controls.Add(this.lbl_ConvoyExtC);
            this.grpBox_ConvoyExtensions.Controls.Add(this.lbl_ConvoyExtB);
            this.grpBox_ConvoyExtensions.Controls.Add(this.lbl_ConvoyExtA);
            this.grpBox_ConvoyExtensions.Controls.Add(this.numUpDwn_ConvoyExtC);
            this.grpBox_ConvoyExtensions.Controls.Add(this.numUpDwn_ConvoyExtA);
            this.grpBox_ConvoyExtensions.Controls.Add(this.numUpDwn_ConvoyExtB);
            this.grpBox_ConvoyExtensions.Location = new System.Drawing.Point(326, 210);
            this.grpBox_ConvoyExtensions.Name = "grpBox_ConvoyExtensions";
            this.grpBox_ConvoyExtensions.Size = new System.Drawing.Size(559, 258);
            this.grpBox_ConvoyExtensions.TabIndex = 57;
            this.grpBox_ConvoyExtensions.TabStop = false;
            this.grpBox_ConvoyExtensions.Text = "Convoy Extensions";
            // 
            // picBox_ConvoyExtensions
            // 
            this.picBox_ConvoyExtensions.Image = global::configAIS.Properties.Resources.ConvoyExtensions;
            this.picBox_ConvoyExtensions.Location = new System.Drawing.Point(159, 19);
            this.picBox_ConvoyExtensions.Name = "picBox_ConvoyExtensions";
            this.picBox_ConvoyExtensions.Size = new System.Drawing.Size(391, 233);
            this.picBox_ConvoyExtensions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBox_ConvoyExtensions.TabIndex = 57;
            this.picBox_ConvoyExtensions.TabStop = false;
            // 
            // lbl_ConvoyExtD
            // 
            this.lbl_ConvoyExtD.AutoSize = true;
            this.lbl_ConvoyExtD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ConvoyExtD.Location = new System.Drawing.Point(12, 190);
            this.lbl_ConvoyExtD.Name = "lbl_ConvoyExtD";
            this.lbl_ConvoyExtD.Size = new System.Drawing.Size(49, 16);
            this.lbl_ConvoyExtD.TabIndex = 56;
            this.lbl_ConvoyExtD.Text = "ED (m)";
            // 
            // numUpDwn_ConvoyExtD
            // 
            this.numUpDwn_ConvoyExtD.DecimalPlaces = 1;
            this.numUpDwn_ConvoyExtD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ConvoyExtD.Location = new System.Drawing.Point(66, 190);
            this.numUpDwn_ConvoyExtD.Name = "numUpDwn_ConvoyExtD";
            this.numUpDwn_ConvoyExtD.Size = new System.Drawing.Size(77, 20);
            this.numUpDwn_ConvoyExtD.TabIndex = 52;
            this.numUpDwn_ConvoyExtD.ValueChanged += new System.EventHandler(this.numUpDwn_ConvoyExtD_ValueChanged);
            this.numUpDwn_ConvoyExtD.Leave += new System.EventHandler(this.numUpDwn_ConvoyExtD_Leave);
            // 
            // lbl_ConvoyExtC
            // 
            this.lbl_ConvoyExtC.AutoSize = true;
            this.lbl_ConvoyExtC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ConvoyExtC.Location = new System.Drawing.Point(12, 143);
            this.lbl_ConvoyExtC.Name = "lbl_ConvoyExtC";
            this.lbl_ConvoyExtC.Size = new System.Drawing.Size(48, 16);
            this.lbl_ConvoyExtC.TabIndex = 54;
            this.lbl_ConvoyExtC.Text = "EC (m)";
            // 
            // lbl_ConvoyExtB
            // 
            this.lbl_ConvoyExtB.AutoSize = true;
            this.lbl_ConvoyExtB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ConvoyExtB.Location = new System.Drawing.Point(12, 96);
            this.lbl_ConvoyExtB.Name = "lbl_ConvoyExtB";
            this.lbl_ConvoyExtB.Size = new System.Drawing.Size(48, 16);
            this.lbl_ConvoyExtB.TabIndex = 53;
            this.lbl_ConvoyExtB.Text = "EB (m)";
            // 
            // lbl_ConvoyExtA
            // 
            this.lbl_ConvoyExtA.AutoSize = true;
            this.lbl_ConvoyExtA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ConvoyExtA.Location = new System.Drawing.Point(12, 49);
            this.lbl_ConvoyExtA.Name = "lbl_ConvoyExtA";
            this.lbl_ConvoyExtA.Size = new System.Drawing.Size(48, 16);
            this.lbl_ConvoyExtA.TabIndex = 52;
            this.lbl_ConvoyExtA.Text = "EA (m)";
            // 
            // numUpDwn_ConvoyExtC
            // 
            this.numUpDwn_ConvoyExtC.DecimalPlaces = 1;
            this.numUpDwn_ConvoyExtC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ConvoyExtC.Location = new System.Drawing.Point(66, 143);
            this.numUpDwn_ConvoyExtC.Name = "numUpDwn_ConvoyExtC";
            this.numUpDwn_ConvoyExtC.Size = new System.Drawing.Size(77, 20);
            this.numUpDwn_ConvoyExtC.TabIndex = 51;
            this.numUpDwn_ConvoyExtC.ValueChanged += new System.EventHandler(this.numUpDwn_ConvoyExtC_ValueChanged);
            this.numUpDwn_ConvoyExtC.Leave += new System.EventHandler(this.numUpDwn_ConvoyExtC_Leave);
            // 
            // numUpDwn_ConvoyExtA
            // 
            this.numUpDwn_ConvoyExtA.DecimalPlaces = 1;
            this.numUpDwn_ConvoyExtA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ConvoyExtA.Location = new System.Drawing.Point(66, 49);
            this.numUpDwn_ConvoyExtA.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numUpDwn_ConvoyExtA.Name = "numUpDwn_ConvoyExtA";
            this.numUpDwn_ConvoyExtA.Size = new System.Drawing.Size(77, 20);
            this.numUpDwn_ConvoyExtA.TabIndex = 49;
            this.numUpDwn_ConvoyExtA.ValueChanged += new System.EventHandler(this.numUpDwn_ConvoyExtA_ValueChanged);
            this.numUpDwn_ConvoyExtA.Leave += new System.EventHandler(this.numUpDwn_ConvoyExtA_Leave);
            // 
            // numUpDwn_ConvoyExtB
            // 
            this.numUpDwn_ConvoyExtB.DecimalPlaces = 1;
            this.numUpDwn_ConvoyExtB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ConvoyExtB.Location = new System.Drawing.Point(66, 96);
            this.numUpDwn_ConvoyExtB.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numUpDwn_ConvoyExtB.Name = "numUpDwn_ConvoyExtB";
            this.numUpDwn_ConvoyExtB.Size = new System.Drawing.Size(77, 20);
            this.numUpDwn_ConvoyExtB.TabIndex = 50;
            this.numUpDwn_ConvoyExtB.ValueChanged += new System.EventHandler(this.numUpDwn_ConvoyExtB_ValueChanged);
            this.numUpDwn_ConvoyExtB.Leave += new System.EventHandler(this.numUpDwn_ConvoyExtB_Leave);
            // 
            // grpBox_ShipDimensions
            // 
            this.grpBox_ShipDimensions.Controls.Add(this.lbl_ShipBeam);
            this.grpBox_ShipDimensions.Controls.Add(this.lbl_ShipLength);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_Beam);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_ExtGpsDimD);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_ExtGpsDimC);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_Length);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_ExtGpsDimB);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_ExtGpsDimA);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_IntGpsDimD);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_IntGpsDimC);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_IntGpsDimB);
            this.grpBox_ShipDimensions.Controls.Add(this.numUpDwn_IntGpsDimA);
            this.grpBox_ShipDimensions.Controls.Add(this.lbl_D);
            this.grpBox_ShipDimensions.Controls.Add(this.lbl_C);
            this.grpBox_ShipDimensions.Controls.Add(this.lbl_B);
            this.grpBox_ShipDimensions.Controls.Add(this.lbl_A);
            this.grpBox_ShipDimensions.Controls.Add(this.lbl_ExternalGPSDimensions);
            this.grpBox_ShipDimensions.Controls.Add(this.lbl_InternalGPSDimensions);
            this.grpBox_ShipDimensions.Controls.Add(this.pictureBox1);
            this.grpBox_ShipDimensions.Location = new System.Drawing.Point(6, 6);
            this.grpBox_ShipDimensions.Name = "grpBox_ShipDimensions";
            this.grpBox_ShipDimensions.Size = new System.Drawing.Size(879, 198);
            this.grpBox_ShipDimensions.TabIndex = 50;
            this.grpBox_ShipDimensions.TabStop = false;
            this.grpBox_ShipDimensions.Text = "Ship Dimenions";
            // 
            // lbl_ShipBeam
            // 
            this.lbl_ShipBeam.AutoSize = true;
            this.lbl_ShipBeam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ShipBeam.Location = new System.Drawing.Point(6, 69);
            this.lbl_ShipBeam.Name = "lbl_ShipBeam";
            this.lbl_ShipBeam.Size = new System.Drawing.Size(146, 16);
            this.lbl_ShipBeam.TabIndex = 51;
            this.lbl_ShipBeam.Text = "Ship Beam (m) - [C + D]";
            // 
            // lbl_ShipLength
            // 
            this.lbl_ShipLength.AutoSize = true;
            this.lbl_ShipLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ShipLength.Location = new System.Drawing.Point(6, 33);
            this.lbl_ShipLength.Name = "lbl_ShipLength";
            this.lbl_ShipLength.Size = new System.Drawing.Size(149, 16);
            this.lbl_ShipLength.TabIndex = 50;
            this.lbl_ShipLength.Text = "Ship Length (m) - [A + B]";
            // 
            // numUpDwn_Beam
            // 
            this.numUpDwn_Beam.DecimalPlaces = 1;
            this.numUpDwn_Beam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwn_Beam.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_Beam.Location = new System.Drawing.Point(213, 67);
            this.numUpDwn_Beam.Name = "numUpDwn_Beam";
            this.numUpDwn_Beam.Size = new System.Drawing.Size(118, 22);
            this.numUpDwn_Beam.TabIndex = 41;
            this.numUpDwn_Beam.ValueChanged += new System.EventHandler(this.numUpDwn_Beam_ValueChanged);
            this.numUpDwn_Beam.Leave += new System.EventHandler(this.numUpDwn_Beam_Leave);
            // 
            // numUpDwn_ExtGpsDimD
            // 
            this.numUpDwn_ExtGpsDimD.DecimalPlaces = 1;
            this.numUpDwn_ExtGpsDimD.Enabled = false;
            this.numUpDwn_ExtGpsDimD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ExtGpsDimD.Location = new System.Drawing.Point(412, 162);
            this.numUpDwn_ExtGpsDimD.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numUpDwn_ExtGpsDimD.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numUpDwn_ExtGpsDimD.Name = "numUpDwn_ExtGpsDimD";
            this.numUpDwn_ExtGpsDimD.ReadOnly = true;
            this.numUpDwn_ExtGpsDimD.Size = new System.Drawing.Size(51, 20);
            this.numUpDwn_ExtGpsDimD.TabIndex = 49;
            // 
            // numUpDwn_ExtGpsDimC
            // 
            this.numUpDwn_ExtGpsDimC.DecimalPlaces = 1;
            this.numUpDwn_ExtGpsDimC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ExtGpsDimC.Location = new System.Drawing.Point(346, 162);
            this.numUpDwn_ExtGpsDimC.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numUpDwn_ExtGpsDimC.Name = "numUpDwn_ExtGpsDimC";
            this.numUpDwn_ExtGpsDimC.Size = new System.Drawing.Size(51, 20);
            this.numUpDwn_ExtGpsDimC.TabIndex = 48;
            this.numUpDwn_ExtGpsDimC.ValueChanged += new System.EventHandler(this.numUpDwn_ExtGpsDimC_ValueChanged);
            this.numUpDwn_ExtGpsDimC.Leave += new System.EventHandler(this.numUpDwn_ExtGpsDimC_Leave);
            // 
            // numUpDwn_Length
            // 
            this.numUpDwn_Length.DecimalPlaces = 1;
            this.numUpDwn_Length.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDwn_Length.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_Length.Location = new System.Drawing.Point(214, 31);
            this.numUpDwn_Length.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            65536});
            this.numUpDwn_Length.Name = "numUpDwn_Length";
            this.numUpDwn_Length.Size = new System.Drawing.Size(118, 22);
            this.numUpDwn_Length.TabIndex = 40;
            this.numUpDwn_Length.ValueChanged += new System.EventHandler(this.numUpDwn_Length_ValueChanged);
            this.numUpDwn_Length.Leave += new System.EventHandler(this.numUpDwn_Length_Leave);
            // 
            // numUpDwn_ExtGpsDimB
            // 
            this.numUpDwn_ExtGpsDimB.DecimalPlaces = 1;
            this.numUpDwn_ExtGpsDimB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ExtGpsDimB.Location = new System.Drawing.Point(280, 162);
            this.numUpDwn_ExtGpsDimB.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.numUpDwn_ExtGpsDimB.Name = "numUpDwn_ExtGpsDimB";
            this.numUpDwn_ExtGpsDimB.Size = new System.Drawing.Size(51, 20);
            this.numUpDwn_ExtGpsDimB.TabIndex = 47;
            this.numUpDwn_ExtGpsDimB.ValueChanged += new System.EventHandler(this.numUpDwn_ExtGpsDimB_ValueChanged);
            this.numUpDwn_ExtGpsDimB.Leave += new System.EventHandler(this.numUpDwn_ExtGpsDimB_Leave);
            // 
            // numUpDwn_ExtGpsDimA
            // 
            this.numUpDwn_ExtGpsDimA.DecimalPlaces = 1;
            this.numUpDwn_ExtGpsDimA.Enabled = false;
            this.numUpDwn_ExtGpsDimA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_ExtGpsDimA.Location = new System.Drawing.Point(214, 162);
            this.numUpDwn_ExtGpsDimA.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numUpDwn_ExtGpsDimA.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numUpDwn_ExtGpsDimA.Name = "numUpDwn_ExtGpsDimA";
            this.numUpDwn_ExtGpsDimA.ReadOnly = true;
            this.numUpDwn_ExtGpsDimA.Size = new System.Drawing.Size(51, 20);
            this.numUpDwn_ExtGpsDimA.TabIndex = 46;
            // 
            // numUpDwn_IntGpsDimD
            // 
            this.numUpDwn_IntGpsDimD.DecimalPlaces = 1;
            this.numUpDwn_IntGpsDimD.Enabled = false;
            this.numUpDwn_IntGpsDimD.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_IntGpsDimD.Location = new System.Drawing.Point(412, 126);
            this.numUpDwn_IntGpsDimD.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numUpDwn_IntGpsDimD.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numUpDwn_IntGpsDimD.Name = "numUpDwn_IntGpsDimD";
            this.numUpDwn_IntGpsDimD.ReadOnly = true;
            this.numUpDwn_IntGpsDimD.Size = new System.Drawing.Size(51, 20);
            this.numUpDwn_IntGpsDimD.TabIndex = 45;
            // 
            // numUpDwn_IntGpsDimC
            // 
            this.numUpDwn_IntGpsDimC.DecimalPlaces = 1;
            this.numUpDwn_IntGpsDimC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_IntGpsDimC.Location = new System.Drawing.Point(346, 126);
            this.numUpDwn_IntGpsDimC.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.numUpDwn_IntGpsDimC.Name = "numUpDwn_IntGpsDimC";
            this.numUpDwn_IntGpsDimC.Size = new System.Drawing.Size(51, 20);
            this.numUpDwn_IntGpsDimC.TabIndex = 44;
            this.numUpDwn_IntGpsDimC.ValueChanged += new System.EventHandler(this.numUpDwn_IntGpsDimC_ValueChanged);
            this.numUpDwn_IntGpsDimC.Leave += new System.EventHandler(this.numUpDwn_IntGpsDimC_Leave);
            // 
            // numUpDwn_IntGpsDimB
            // 
            this.numUpDwn_IntGpsDimB.DecimalPlaces = 1;
            this.numUpDwn_IntGpsDimB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_IntGpsDimB.Location = new System.Drawing.Point(280, 126);
            this.numUpDwn_IntGpsDimB.Maximum = new decimal(new int[] {
            511,
            0,
            0,
            0});
            this.numUpDwn_IntGpsDimB.Name = "numUpDwn_IntGpsDimB";
            this.numUpDwn_IntGpsDimB.Size = new System.Drawing.Size(51, 20);
            this.numUpDwn_IntGpsDimB.TabIndex = 43;
            this.numUpDwn_IntGpsDimB.ValueChanged += new System.EventHandler(this.numUpDwn_IntGpsDimB_ValueChanged);
            this.numUpDwn_IntGpsDimB.Leave += new System.EventHandler(this.numUpDwn_IntGpsDimB_Leave);
            // 
            // numUpDwn_IntGpsDimA
            // 
            this.numUpDwn_IntGpsDimA.DecimalPlaces = 1;
            this.numUpDwn_IntGpsDimA.Enabled = false;
            this.numUpDwn_IntGpsDimA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numUpDwn_IntGpsDimA.Location = new System.Drawing.Point(214, 126);
            this.numUpDwn_IntGpsDimA.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numUpDwn_IntGpsDimA.Minimum = new decimal(new int[] {
            800,
            0,
            0,
            -2147483648});
            this.numUpDwn_IntGpsDimA.Name = "numUpDwn_IntGpsDimA";
            this.numUpDwn_IntGpsDimA.ReadOnly = true;
            this.numUpDwn_IntGpsDimA.Size = new System.Drawing.Size(51, 20);
            this.numUpDwn_IntGpsDimA.TabIndex = 38;
            // 
            // lbl_D
            // 
            this.lbl_D.AutoSize = true;
            this.lbl_D.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_D.Location = new System.Drawing.Point(428, 101);
            this.lbl_D.Name = "lbl_D";
            this.lbl_D.Size = new System.Drawing.Size(18, 16);
            this.lbl_D.TabIndex = 37;
            this.lbl_D.Text = "D";
            // 
            // lbl_C
            // 
            this.lbl_C.AutoSize = true;
            this.lbl_C.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_C.Location = new System.Drawing.Point(363, 101);
            this.lbl_C.Name = "lbl_C";
            this.lbl_C.Size = new System.Drawing.Size(17, 16);
            this.lbl_C.TabIndex = 36;
            this.lbl_C.Text = "C";
            // 
            // lbl_B
            // 
            this.lbl_B.AutoSize = true;
            this.lbl_B.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_B.Location = new System.Drawing.Point(297, 101);
            this.lbl_B.Name = "lbl_B";
            this.lbl_B.Size = new System.Drawing.Size(17, 16);
            this.lbl_B.TabIndex = 35;
            this.lbl_B.Text = "B";
            // 
            // lbl_A
            // 
            this.lbl_A.AutoSize = true;
            this.lbl_A.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_A.Location = new System.Drawing.Point(231, 101);
            this.lbl_A.Name = "lbl_A";
            this.lbl_A.Size = new System.Drawing.Size(17, 16);
            this.lbl_A.TabIndex = 34;
            this.lbl_A.Text = "A";
            // 
            // lbl_ExternalGPSDimensions
            // 
            this.lbl_ExternalGPSDimensions.AutoSize = true;
            this.lbl_ExternalGPSDimensions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ExternalGPSDimensions.Location = new System.Drawing.Point(6, 162);
            this.lbl_ExternalGPSDimensions.Name = "lbl_ExternalGPSDimensions";
            this.lbl_ExternalGPSDimensions.Size = new System.Drawing.Size(183, 16);
            this.lbl_ExternalGPSDimensions.TabIndex = 31;
            this.lbl_ExternalGPSDimensions.Text = "External GPS Dimensions (m)";
            // 
            // lbl_InternalGPSDimensions
            // 
            this.lbl_InternalGPSDimensions.AutoSize = true;
            this.lbl_InternalGPSDimensions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_InternalGPSDimensions.Location = new System.Drawing.Point(6, 126);
            this.lbl_InternalGPSDimensions.Name = "lbl_InternalGPSDimensions";
            this.lbl_InternalGPSDimensions.Size = new System.Drawing.Size(178, 16);
            this.lbl_InternalGPSDimensions.TabIndex = 29;
            this.lbl_InternalGPSDimensions.Text = "Internal GPS Dimensions (m)";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::configAIS.Properties.Resources.Vessel_dimensions;
            this.pictureBox1.Location = new System.Drawing.Point(572, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(283, 166);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 23;
            this.pictureBox1.TabStop = false;
            // 
            // tab_Configuration
            // 
            this.tab_Configuration.Controls.Add(this.grpBox_SensorRepeatSelection);
            this.tab_Configuration.Controls.Add(this.grpBox_AlarmMaskSelection);
            this.tab_Configuration.Location = new System.Drawing.Point(4, 22);
            this.tab_Configuration.Name = "tab_Configuration";
            this.tab_Configuration.Size = new System.Drawing.Size(888, 474);
            this.tab_Configuration.TabIndex = 4;
            this.tab_Configuration.Text = "Configuration";
            this.tab_Configuration.UseVisualStyleBackColor = true;
            this.tab_Configuration.Enter += new System.EventHandler(this.tab_Configuration_Enter);
            this.tab_Configuration.Leave += new System.EventHandler(this.tab_Configuration_Leave);
            // 
            // grpBox_SensorRepeatSelection
            // 
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_GFA);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_HDM);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_VHW);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_ZDA);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_RMB);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_HDG);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_GSV);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_ROT);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_HDT);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_GSA);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_VBW);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.btn_ResetSensorRepeatDefaults);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_GBS);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_GLL);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_GNS);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_GGA);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_RMC);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.chk_SensorRepeat_VTG);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.btn_QuerySensorRepeat);
            this.grpBox_SensorRepeatSelection.Controls.Add(this.btn_SetSensorRepeat);
            this.grpBox_SensorRepeatSelection.Location = new System.Drawing.Point(303, 3);
            this.grpBox_SensorRepeatSelection.Name = "grpBox_SensorRepeatSelection";
            this.grpBox_SensorRepeatSelection.Size = new System.Drawing.Size(294, 468);
            this.grpBox_SensorRepeatSelection.TabIndex = 1;
            this.grpBox_SensorRepeatSelection.TabStop = false;
            this.grpBox_SensorRepeatSelection.Text = "Sensor Repeat Selection";
            // 
            // chk_SensorRepeat_GFA
            // 
            this.chk_SensorRepeat_GFA.AutoSize = true;
            this.chk_SensorRepeat_GFA.Location = new System.Drawing.Point(26, 215);
            this.chk_SensorRepeat_GFA.Name = "chk_SensorRepeat_GFA";
            this.chk_SensorRepeat_GFA.Size = new System.Drawing.Size(47, 17);
            this.chk_SensorRepeat_GFA.TabIndex = 19;
            this.chk_SensorRepeat_GFA.Text = "GFA";
            this.chk_SensorRepeat_GFA.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_HDM
            // 
            this.chk_SensorRepeat_HDM.AutoSize = true;
            this.chk_SensorRepeat_HDM.Location = new System.Drawing.Point(194, 191);
            this.chk_SensorRepeat_HDM.Name = "chk_SensorRepeat_HDM";
            this.chk_SensorRepeat_HDM.Size = new System.Drawing.Size(51, 17);
            this.chk_SensorRepeat_HDM.TabIndex = 15;
            this.chk_SensorRepeat_HDM.Text = "HDM";
            this.chk_SensorRepeat_HDM.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_VHW
            // 
            this.chk_SensorRepeat_VHW.AutoSize = true;
            this.chk_SensorRepeat_VHW.Location = new System.Drawing.Point(194, 168);
            this.chk_SensorRepeat_VHW.Name = "chk_SensorRepeat_VHW";
            this.chk_SensorRepeat_VHW.Size = new System.Drawing.Size(52, 17);
            this.chk_SensorRepeat_VHW.TabIndex = 14;
            this.chk_SensorRepeat_VHW.Text = "VHW";
            this.chk_SensorRepeat_VHW.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_ZDA
            // 
            this.chk_SensorRepeat_ZDA.AutoSize = true;
            this.chk_SensorRepeat_ZDA.Location = new System.Drawing.Point(194, 145);
            this.chk_SensorRepeat_ZDA.Name = "chk_SensorRepeat_ZDA";
            this.chk_SensorRepeat_ZDA.Size = new System.Drawing.Size(48, 17);
            this.chk_SensorRepeat_ZDA.TabIndex = 13;
            this.chk_SensorRepeat_ZDA.Text = "ZDA";
            this.chk_SensorRepeat_ZDA.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_RMB
            // 
            this.chk_SensorRepeat_RMB.AutoSize = true;
            this.chk_SensorRepeat_RMB.Location = new System.Drawing.Point(194, 122);
            this.chk_SensorRepeat_RMB.Name = "chk_SensorRepeat_RMB";
            this.chk_SensorRepeat_RMB.Size = new System.Drawing.Size(50, 17);
            this.chk_SensorRepeat_RMB.TabIndex = 12;
            this.chk_SensorRepeat_RMB.Text = "RMB";
            this.chk_SensorRepeat_RMB.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_HDG
            // 
            this.chk_SensorRepeat_HDG.AutoSize = true;
            this.chk_SensorRepeat_HDG.Location = new System.Drawing.Point(194, 99);
            this.chk_SensorRepeat_HDG.Name = "chk_SensorRepeat_HDG";
            this.chk_SensorRepeat_HDG.Size = new System.Drawing.Size(50, 17);
            this.chk_SensorRepeat_HDG.TabIndex = 11;
            this.chk_SensorRepeat_HDG.Text = "HDG";
            this.chk_SensorRepeat_HDG.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_GSV
            // 
            this.chk_SensorRepeat_GSV.AutoSize = true;
            this.chk_SensorRepeat_GSV.Location = new System.Drawing.Point(194, 76);
            this.chk_SensorRepeat_GSV.Name = "chk_SensorRepeat_GSV";
            this.chk_SensorRepeat_GSV.Size = new System.Drawing.Size(48, 17);
            this.chk_SensorRepeat_GSV.TabIndex = 10;
            this.chk_SensorRepeat_GSV.Text = "GSV";
            this.chk_SensorRepeat_GSV.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_ROT
            // 
            this.chk_SensorRepeat_ROT.AutoSize = true;
            this.chk_SensorRepeat_ROT.Location = new System.Drawing.Point(194, 53);
            this.chk_SensorRepeat_ROT.Name = "chk_SensorRepeat_ROT";
            this.chk_SensorRepeat_ROT.Size = new System.Drawing.Size(49, 17);
            this.chk_SensorRepeat_ROT.TabIndex = 9;
            this.chk_SensorRepeat_ROT.Text = "ROT";
            this.chk_SensorRepeat_ROT.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_HDT
            // 
            this.chk_SensorRepeat_HDT.AutoSize = true;
            this.chk_SensorRepeat_HDT.Location = new System.Drawing.Point(194, 30);
            this.chk_SensorRepeat_HDT.Name = "chk_SensorRepeat_HDT";
            this.chk_SensorRepeat_HDT.Size = new System.Drawing.Size(49, 17);
            this.chk_SensorRepeat_HDT.TabIndex = 8;
            this.chk_SensorRepeat_HDT.Text = "HDT";
            this.chk_SensorRepeat_HDT.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_GSA
            // 
            this.chk_SensorRepeat_GSA.AutoSize = true;
            this.chk_SensorRepeat_GSA.Location = new System.Drawing.Point(26, 191);
            this.chk_SensorRepeat_GSA.Name = "chk_SensorRepeat_GSA";
            this.chk_SensorRepeat_GSA.Size = new System.Drawing.Size(48, 17);
            this.chk_SensorRepeat_GSA.TabIndex = 7;
            this.chk_SensorRepeat_GSA.Text = "GSA";
            this.chk_SensorRepeat_GSA.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_VBW
            // 
            this.chk_SensorRepeat_VBW.AutoSize = true;
            this.chk_SensorRepeat_VBW.Location = new System.Drawing.Point(26, 168);
            this.chk_SensorRepeat_VBW.Name = "chk_SensorRepeat_VBW";
            this.chk_SensorRepeat_VBW.Size = new System.Drawing.Size(51, 17);
            this.chk_SensorRepeat_VBW.TabIndex = 6;
            this.chk_SensorRepeat_VBW.Text = "VBW";
            this.chk_SensorRepeat_VBW.UseVisualStyleBackColor = true;
            // 
            // btn_ResetSensorRepeatDefaults
            // 
            this.btn_ResetSensorRepeatDefaults.Location = new System.Drawing.Point(206, 407);
            this.btn_ResetSensorRepeatDefaults.Name = "btn_ResetSensorRepeatDefaults";
            this.btn_ResetSensorRepeatDefaults.Size = new System.Drawing.Size(73, 46);
            this.btn_ResetSensorRepeatDefaults.TabIndex = 18;
            this.btn_ResetSensorRepeatDefaults.Text = "Reset Defaults";
            this.btn_ResetSensorRepeatDefaults.UseVisualStyleBackColor = true;
            this.btn_ResetSensorRepeatDefaults.Click += new System.EventHandler(this.btn_ResetSensorRepeatDefaults_Click);
            // 
            // chk_SensorRepeat_GBS
            // 
            this.chk_SensorRepeat_GBS.AutoSize = true;
            this.chk_SensorRepeat_GBS.Location = new System.Drawing.Point(26, 145);
            this.chk_SensorRepeat_GBS.Name = "chk_SensorRepeat_GBS";
            this.chk_SensorRepeat_GBS.Size = new System.Drawing.Size(48, 17);
            this.chk_SensorRepeat_GBS.TabIndex = 5;
            this.chk_SensorRepeat_GBS.Text = "GBS";
            this.chk_SensorRepeat_GBS.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_GLL
            // 
            this.chk_SensorRepeat_GLL.AutoSize = true;
            this.chk_SensorRepeat_GLL.Location = new System.Drawing.Point(26, 53);
            this.chk_SensorRepeat_GLL.Name = "chk_SensorRepeat_GLL";
            this.chk_SensorRepeat_GLL.Size = new System.Drawing.Size(46, 17);
            this.chk_SensorRepeat_GLL.TabIndex = 1;
            this.chk_SensorRepeat_GLL.Text = "GLL";
            this.chk_SensorRepeat_GLL.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_GNS
            // 
            this.chk_SensorRepeat_GNS.AutoSize = true;
            this.chk_SensorRepeat_GNS.Location = new System.Drawing.Point(26, 76);
            this.chk_SensorRepeat_GNS.Name = "chk_SensorRepeat_GNS";
            this.chk_SensorRepeat_GNS.Size = new System.Drawing.Size(49, 17);
            this.chk_SensorRepeat_GNS.TabIndex = 2;
            this.chk_SensorRepeat_GNS.Text = "GNS";
            this.chk_SensorRepeat_GNS.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_GGA
            // 
            this.chk_SensorRepeat_GGA.AutoSize = true;
            this.chk_SensorRepeat_GGA.Location = new System.Drawing.Point(26, 122);
            this.chk_SensorRepeat_GGA.Name = "chk_SensorRepeat_GGA";
            this.chk_SensorRepeat_GGA.Size = new System.Drawing.Size(49, 17);
            this.chk_SensorRepeat_GGA.TabIndex = 4;
            this.chk_SensorRepeat_GGA.Text = "GGA";
            this.chk_SensorRepeat_GGA.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_RMC
            // 
            this.chk_SensorRepeat_RMC.AutoSize = true;
            this.chk_SensorRepeat_RMC.Location = new System.Drawing.Point(26, 99);
            this.chk_SensorRepeat_RMC.Name = "chk_SensorRepeat_RMC";
            this.chk_SensorRepeat_RMC.Size = new System.Drawing.Size(50, 17);
            this.chk_SensorRepeat_RMC.TabIndex = 3;
            this.chk_SensorRepeat_RMC.Text = "RMC";
            this.chk_SensorRepeat_RMC.UseVisualStyleBackColor = true;
            // 
            // chk_SensorRepeat_VTG
            // 
            this.chk_SensorRepeat_VTG.AutoSize = true;
            this.chk_SensorRepeat_VTG.Location = new System.Drawing.Point(26, 30);
            this.chk_SensorRepeat_VTG.Name = "chk_SensorRepeat_VTG";
            this.chk_SensorRepeat_VTG.Size = new System.Drawing.Size(48, 17);
            this.chk_SensorRepeat_VTG.TabIndex = 0;
            this.chk_SensorRepeat_VTG.Text = "VTG";
            this.chk_SensorRepeat_VTG.UseVisualStyleBackColor = true;
            // 
            // btn_QuerySensorRepeat
            // 
            this.btn_QuerySensorRepeat.Location = new System.Drawing.Point(99, 407);
            this.btn_QuerySensorRepeat.Name = "btn_QuerySensorRepeat";
            this.btn_QuerySensorRepeat.Size = new System.Drawing.Size(93, 46);
            this.btn_QuerySensorRepeat.TabIndex = 17;
            this.btn_QuerySensorRepeat.Text = "Query Sensor Repeat";
            this.btn_QuerySensorRepeat.UseVisualStyleBackColor = true;
            this.btn_QuerySensorRepeat.Click += new System.EventHandler(this.btn_QuerySensorRepeat_Click);
            // 
            // btn_SetSensorRepeat
            // 
            this.btn_SetSensorRepeat.Location = new System.Drawing.Point(12, 407);
            this.btn_SetSensorRepeat.Name = "btn_SetSensorRepeat";
            this.btn_SetSensorRepeat.Size = new System.Drawing.Size(73, 46);
            this.btn_SetSensorRepeat.TabIndex = 16;
            this.btn_SetSensorRepeat.Text = "Set Sensor Repeat";
            this.btn_SetSensorRepeat.UseVisualStyleBackColor = true;
            this.btn_SetSensorRepeat.Click += new System.EventHandler(this.btn_SetSensorRepeat_Click);
            // 
            // grpBox_AlarmMaskSelection
            // 
            this.grpBox_AlarmMaskSelection.Controls.Add(this.btn_ResetAlarmMaskDefaults);
            this.grpBox_AlarmMaskSelection.Controls.Add(this.chk_ALS_ExternalEPFSLost);
            this.grpBox_AlarmMaskSelection.Controls.Add(this.chk_ALS_NoValidSOG_Info);
            this.grpBox_AlarmMaskSelection.Controls.Add(this.chk_ALS_NoValidROT_Info);
            this.grpBox_AlarmMaskSelection.Controls.Add(this.chk_ALS_NoSensorPositionInUse);
            this.grpBox_AlarmMaskSelection.Controls.Add(this.chk_HeadingLostInvalid);
            this.grpBox_AlarmMaskSelection.Controls.Add(this.chk_ALS_NoValidCOG_Info);
            this.grpBox_AlarmMaskSelection.Controls.Add(this.btn_QueryAlarmMask);
            this.grpBox_AlarmMaskSelection.Controls.Add(this.btn_SetAlarmMaskSelection);
            this.grpBox_AlarmMaskSelection.Location = new System.Drawing.Point(3, 3);
            this.grpBox_AlarmMaskSelection.Name = "grpBox_AlarmMaskSelection";
            this.grpBox_AlarmMaskSelection.Size = new System.Drawing.Size(294, 468);
            this.grpBox_AlarmMaskSelection.TabIndex = 0;
            this.grpBox_AlarmMaskSelection.TabStop = false;
            this.grpBox_AlarmMaskSelection.Text = "Alarm Enable Selection";
            // 
            // btn_ResetAlarmMaskDefaults
            // 
            this.btn_ResetAlarmMaskDefaults.Location = new System.Drawing.Point(206, 407);
            this.btn_ResetAlarmMaskDefaults.Name = "btn_ResetAlarmMaskDefaults";
            this.btn_ResetAlarmMaskDefaults.Size = new System.Drawing.Size(73, 46);
            this.btn_ResetAlarmMaskDefaults.TabIndex = 8;
            this.btn_ResetAlarmMaskDefaults.Text = "Reset Defaults";
            this.btn_ResetAlarmMaskDefaults.UseVisualStyleBackColor = true;
            this.btn_ResetAlarmMaskDefaults.Click += new System.EventHandler(this.btn_ResetAlarmMaskDefaults_Click);
            // 
            // chk_ALS_ExternalEPFSLost
            // 
            this.chk_ALS_ExternalEPFSLost.AutoSize = true;
            this.chk_ALS_ExternalEPFSLost.Location = new System.Drawing.Point(16, 145);
            this.chk_ALS_ExternalEPFSLost.Name = "chk_ALS_ExternalEPFSLost";
            this.chk_ALS_ExternalEPFSLost.Size = new System.Drawing.Size(117, 17);
            this.chk_ALS_ExternalEPFSLost.TabIndex = 5;
            this.chk_ALS_ExternalEPFSLost.Text = "External EPFS Lost";
            this.chk_ALS_ExternalEPFSLost.UseVisualStyleBackColor = true;
            // 
            // chk_ALS_NoValidSOG_Info
            // 
            this.chk_ALS_NoValidSOG_Info.AutoSize = true;
            this.chk_ALS_NoValidSOG_Info.Location = new System.Drawing.Point(16, 53);
            this.chk_ALS_NoValidSOG_Info.Name = "chk_ALS_NoValidSOG_Info";
            this.chk_ALS_NoValidSOG_Info.Size = new System.Drawing.Size(147, 17);
            this.chk_ALS_NoValidSOG_Info.TabIndex = 1;
            this.chk_ALS_NoValidSOG_Info.Text = "No Valid SOG Information";
            this.chk_ALS_NoValidSOG_Info.UseVisualStyleBackColor = true;
            // 
            // chk_ALS_NoValidROT_Info
            // 
            this.chk_ALS_NoValidROT_Info.AutoSize = true;
            this.chk_ALS_NoValidROT_Info.Location = new System.Drawing.Point(16, 76);
            this.chk_ALS_NoValidROT_Info.Name = "chk_ALS_NoValidROT_Info";
            this.chk_ALS_NoValidROT_Info.Size = new System.Drawing.Size(147, 17);
            this.chk_ALS_NoValidROT_Info.TabIndex = 2;
            this.chk_ALS_NoValidROT_Info.Text = "No Valid ROT Information";
            this.chk_ALS_NoValidROT_Info.UseVisualStyleBackColor = true;
            // 
            // chk_ALS_NoSensorPositionInUse
            // 
            this.chk_ALS_NoSensorPositionInUse.AutoSize = true;
            this.chk_ALS_NoSensorPositionInUse.Location = new System.Drawing.Point(16, 122);
            this.chk_ALS_NoSensorPositionInUse.Name = "chk_ALS_NoSensorPositionInUse";
            this.chk_ALS_NoSensorPositionInUse.Size = new System.Drawing.Size(150, 17);
            this.chk_ALS_NoSensorPositionInUse.TabIndex = 4;
            this.chk_ALS_NoSensorPositionInUse.Text = "No Sensor Position In Use";
            this.chk_ALS_NoSensorPositionInUse.UseVisualStyleBackColor = true;
            // 
            // chk_HeadingLostInvalid
            // 
            this.chk_HeadingLostInvalid.AutoSize = true;
            this.chk_HeadingLostInvalid.Location = new System.Drawing.Point(16, 99);
            this.chk_HeadingLostInvalid.Name = "chk_HeadingLostInvalid";
            this.chk_HeadingLostInvalid.Size = new System.Drawing.Size(125, 17);
            this.chk_HeadingLostInvalid.TabIndex = 3;
            this.chk_HeadingLostInvalid.Text = "Heading Lost/Invalid";
            this.chk_HeadingLostInvalid.UseVisualStyleBackColor = true;
            // 
            // chk_ALS_NoValidCOG_Info
            // 
            this.chk_ALS_NoValidCOG_Info.AutoSize = true;
            this.chk_ALS_NoValidCOG_Info.Location = new System.Drawing.Point(16, 30);
            this.chk_ALS_NoValidCOG_Info.Name = "chk_ALS_NoValidCOG_Info";
            this.chk_ALS_NoValidCOG_Info.Size = new System.Drawing.Size(147, 17);
            this.chk_ALS_NoValidCOG_Info.TabIndex = 0;
            this.chk_ALS_NoValidCOG_Info.Text = "No Valid COG Information";
            this.chk_ALS_NoValidCOG_Info.UseVisualStyleBackColor = true;
            // 
            // btn_QueryAlarmMask
            // 
            this.btn_QueryAlarmMask.Location = new System.Drawing.Point(99, 407);
            this.btn_QueryAlarmMask.Name = "btn_QueryAlarmMask";
            this.btn_QueryAlarmMask.Size = new System.Drawing.Size(93, 46);
            this.btn_QueryAlarmMask.TabIndex = 7;
            this.btn_QueryAlarmMask.Text = "Query Alarm Mask";
            this.btn_QueryAlarmMask.UseVisualStyleBackColor = true;
            this.btn_QueryAlarmMask.Click += new System.EventHandler(this.btn_QueryAlarmMask_Click);
            // 
            // btn_SetAlarmMaskSelection
            // 
            this.btn_SetAlarmMaskSelection.Location = new System.Drawing.Point(12, 407);
            this.btn_SetAlarmMaskSelection.Name = "btn_SetAlarmMaskSelection";
            this.btn_SetAlarmMaskSelection.Size = new System.Drawing.Size(73, 46);
            this.btn_SetAlarmMaskSelection.TabIndex = 6;
            this.btn_SetAlarmMaskSelection.Text = "Set Alarm Mask";
            this.btn_SetAlarmMaskSelection.UseVisualStyleBackColor = true;
            this.btn_SetAlarmMaskSelection.Click += new System.EventHandler(this.btn_SetAlarmMaskSelection_Click);
            // 
            // tab_SerialData
            // 
            this.tab_SerialData.Controls.Add(this.grpBox_LogSerialData);
            this.tab_SerialData.Controls.Add(this.txt_SerialData);
            this.tab_SerialData.Location = new System.Drawing.Point(4, 22);
            this.tab_SerialData.Name = "tab_SerialData";
            this.tab_SerialData.Size = new System.Drawing.Size(888, 474);
            this.tab_SerialData.TabIndex = 2;
            this.tab_SerialData.Text = "Serial Data";
            this.tab_SerialData.UseVisualStyleBackColor = true;
            // 
            // grpBox_LogSerialData
            // 
            this.grpBox_LogSerialData.Controls.Add(this.btn_StartStopLogSerialData);
            this.grpBox_LogSerialData.Controls.Add(this.chk_TimeStamp);
            this.grpBox_LogSerialData.Location = new System.Drawing.Point(627, 388);
            this.grpBox_LogSerialData.Name = "grpBox_LogSerialData";
            this.grpBox_LogSerialData.Size = new System.Drawing.Size(247, 72);
            this.grpBox_LogSerialData.TabIndex = 0;
            this.grpBox_LogSerialData.TabStop = false;
            this.grpBox_LogSerialData.Text = "Log Serial Data";
            // 
            // btn_StartStopLogSerialData
            // 
            this.btn_StartStopLogSerialData.Location = new System.Drawing.Point(6, 19);
            this.btn_StartStopLogSerialData.Name = "btn_StartStopLogSerialData";
            this.btn_StartStopLogSerialData.Size = new System.Drawing.Size(123, 39);
            this.btn_StartStopLogSerialData.TabIndex = 0;
            this.btn_StartStopLogSerialData.Text = " Log Serial Data";
            this.btn_StartStopLogSerialData.UseVisualStyleBackColor = true;
            this.btn_StartStopLogSerialData.Click += new System.EventHandler(this.btn_StartStopLogSerialData_Click);
            // 
            // chk_TimeStamp
            // 
            this.chk_TimeStamp.AutoSize = true;
            this.chk_TimeStamp.Location = new System.Drawing.Point(142, 31);
            this.chk_TimeStamp.Name = "chk_TimeStamp";
            this.chk_TimeStamp.Size = new System.Drawing.Size(99, 17);
            this.chk_TimeStamp.TabIndex = 1;
            this.chk_TimeStamp.Text = "PC Time Stamp";
            this.chk_TimeStamp.UseVisualStyleBackColor = true;
            // 
            // txt_SerialData
            // 
            this.txt_SerialData.Location = new System.Drawing.Point(12, 14);
            this.txt_SerialData.Multiline = true;
            this.txt_SerialData.Name = "txt_SerialData";
            this.txt_SerialData.ReadOnly = true;
            this.txt_SerialData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_SerialData.Size = new System.Drawing.Size(609, 446);
            this.txt_SerialData.TabIndex = 0;
            this.txt_SerialData.WordWrap = false;
            // 
            // grpBox_Password
            // 
            this.grpBox_Password.Controls.Add(this.maskTxt_Password);
            this.grpBox_Password.Controls.Add(this.lbl_Password);
            this.grpBox_Password.Location = new System.Drawing.Point(392, 593);
            this.grpBox_Password.Name = "grpBox_Password";
            this.grpBox_Password.Size = new System.Drawing.Size(290, 73);
            this.grpBox_Password.TabIndex = 2;
            this.grpBox_Password.TabStop = false;
            this.grpBox_Password.Text = c_Password;
            // 
            // maskTxt_Password
            // 
            this.maskTxt_Password.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.maskTxt_Password.Location = new System.Drawing.Point(80, 33);
            this.maskTxt_Password.Mask = "&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&&";
            this.maskTxt_Password.Name = "maskTxt_Password";
            this.maskTxt_Password.PasswordChar = '*';
            this.maskTxt_Password.Size = new System.Drawing.Size(203, 20);
            this.maskTxt_Password.TabIndex = 0;
            this.maskTxt_Password.TextChanged += new System.EventHandler(this.maskTxt_Password_TextChanged);
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Password.Location = new System.Drawing.Point(6, 34);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new System.Drawing.Size(68, 16);
            this.lbl_Password.TabIndex = 8;
            this.lbl_Password.Text = c_Password;
            // 
            // grp_SOLAS_InlandWaterwaysMode
            // 
            this.grp_SOLAS_InlandWaterwaysMode.Controls.Add(this.btn_UpdateMode);
            this.grp_SOLAS_InlandWaterwaysMode.Location = new System.Drawing.Point(12, 593);
            this.grp_SOLAS_InlandWaterwaysMode.Name = "grp_SOLAS_InlandWaterwaysMode";
            this.grp_SOLAS_InlandWaterwaysMode.Size = new System.Drawing.Size(175, 73);
            this.grp_SOLAS_InlandWaterwaysMode.TabIndex = 3;
            this.grp_SOLAS_InlandWaterwaysMode.TabStop = false;
            this.grp_SOLAS_InlandWaterwaysMode.Text = "SOLAS/Inland Waterways mode";
            // 
            // btn_UpdateMode
            // 
            this.btn_UpdateMode.Location = new System.Drawing.Point(19, 22);
            this.btn_UpdateMode.Name = "btn_UpdateMode";
            this.btn_UpdateMode.Size = new System.Drawing.Size(127, 40);
            this.btn_UpdateMode.TabIndex = 3;
            this.btn_UpdateMode.Text = "Switch to SOLAS Mode";
            this.btn_UpdateMode.UseVisualStyleBackColor = true;
            this.btn_UpdateMode.Click += new System.EventHandler(this.btn_UpdateMode_Click);
            // 
            // grpBox_SendQueryData
            // 
            this.grpBox_SendQueryData.Controls.Add(this.btn_QueryData);
            this.grpBox_SendQueryData.Controls.Add(this.btn_SendData);
            this.grpBox_SendQueryData.Location = new System.Drawing.Point(193, 593);
            this.grpBox_SendQueryData.Name = "grpBox_SendQueryData";
            this.grpBox_SendQueryData.Size = new System.Drawing.Size(193, 73);
            this.grpBox_SendQueryData.TabIndex = 4;
            this.grpBox_SendQueryData.TabStop = false;
            this.grpBox_SendQueryData.Text = "Send / Query Data";
            // 
            // btn_QueryData
            // 
            this.btn_QueryData.Location = new System.Drawing.Point(100, 22);
            this.btn_QueryData.Name = "btn_QueryData";
            this.btn_QueryData.Size = new System.Drawing.Size(84, 40);
            this.btn_QueryData.TabIndex = 1;
            this.btn_QueryData.Text = "Query Data";
            this.btn_QueryData.UseVisualStyleBackColor = true;
            this.btn_QueryData.Click += new System.EventHandler(this.btn_QueryData_Click);
            // 
            // btn_SendData
            // 
            this.btn_SendData.Location = new System.Drawing.Point(10, 22);
            this.btn_SendData.Name = "btn_SendData";
            this.btn_SendData.Size = new System.Drawing.Size(84, 40);
            this.btn_SendData.TabIndex = 0;
            this.btn_SendData.Text = "Send Data";
            this.btn_SendData.UseVisualStyleBackColor = true;
            this.btn_SendData.Click += new System.EventHandler(this.btn_SendData_Click);
            // 
            // cmb_SerialPortSelector
            // 
            this.cmb_SerialPortSelector.FormattingEnabled = true;
            this.cmb_SerialPortSelector.Location = new System.Drawing.Point(56, 42);
            this.cmb_SerialPortSelector.Name = "cmb_SerialPortSelector";
            this.cmb_SerialPortSelector.Size = new System.Drawing.Size(131, 21);
            this.cmb_SerialPortSelector.TabIndex = 0;
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(193, 42);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(75, 23);
            this.btn_Connect.TabIndex = 1;
            this.btn_Connect.Text = "Connect";
            this.btn_Connect.UseVisualStyleBackColor = true;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // btn_Disconnect
            // 
            this.btn_Disconnect.Enabled = false;
            this.btn_Disconnect.Location = new System.Drawing.Point(274, 42);
            this.btn_Disconnect.Name = "btn_Disconnect";
            this.btn_Disconnect.Size = new System.Drawing.Size(75, 23);
            this.btn_Disconnect.TabIndex = 2;
            this.btn_Disconnect.Text = "Disconnect";
            this.btn_Disconnect.UseVisualStyleBackColor = true;
            this.btn_Disconnect.Click += new System.EventHandler(this.btn_Disconnect_Click);
            // 
            // lbl_Port
            // 
            this.lbl_Port.AutoSize = true;
            this.lbl_Port.Location = new System.Drawing.Point(12, 45);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(29, 13);
            this.lbl_Port.TabIndex = 2;
            this.lbl_Port.Text = "Port:";
            // 
            // serial_port
            // 
            this.serial_port.BaudRate = 38400;
            this.serial_port.DtrEnable = true;
            this.serial_port.RtsEnable = true;
            this.serial_port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serial_port_DataReceived);
            // 
            // status_MainAppStatusStrip
            // 
            this.status_MainAppStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar});
            this.status_MainAppStatusStrip.Location = new System.Drawing.Point(0, 670);
            this.status_MainAppStatusStrip.Name = "status_MainAppStatusStrip";
            this.status_MainAppStatusStrip.Size = new System.Drawing.Size(919, 22);
            this.status_MainAppStatusStrip.SizingGrip = false;
            this.status_MainAppStatusStrip.TabIndex = 6;
            this.status_MainAppStatusStrip.Text = "Status";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar.Visible = false;
            // 
            // txt_Debug
            // 
            this.txt_Debug.Location = new System.Drawing.Point(433, 27);
            this.txt_Debug.Multiline = true;
            this.txt_Debug.Name = "txt_Debug";
            this.txt_Debug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Debug.Size = new System.Drawing.Size(471, 71);
            this.txt_Debug.TabIndex = 7;
            this.txt_Debug.Visible = false;
            // 
            // btn_InputTestSentence
            // 
            this.btn_InputTestSentence.Location = new System.Drawing.Point(762, 643);
            this.btn_InputTestSentence.Name = "btn_InputTestSentence";
            this.btn_InputTestSentence.Size = new System.Drawing.Size(142, 23);
            this.btn_InputTestSentence.TabIndex = 8;
            this.btn_InputTestSentence.Text = "Input Test Sentence";
            this.btn_InputTestSentence.UseVisualStyleBackColor = true;
            this.btn_InputTestSentence.Click += new System.EventHandler(this.btn_InputTestSentence_Click);
            // 
            // txt_InputTestSentence
            // 
            this.txt_InputTestSentence.Location = new System.Drawing.Point(574, 602);
            this.txt_InputTestSentence.Name = "txt_InputTestSentence";
            this.txt_InputTestSentence.Size = new System.Drawing.Size(334, 20);
            this.txt_InputTestSentence.TabIndex = 9;
            // 
            // form_configAIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(919, 692);
            this.Controls.Add(this.txt_InputTestSentence);
            this.Controls.Add(this.btn_InputTestSentence);
            this.Controls.Add(this.grpBox_Password);
            this.Controls.Add(this.txt_Debug);
            this.Controls.Add(this.grpBox_SendQueryData);
            this.Controls.Add(this.grp_SOLAS_InlandWaterwaysMode);
            this.Controls.Add(this.status_MainAppStatusStrip);
            this.Controls.Add(this.lbl_Port);
            this.Controls.Add(this.btn_Disconnect);
            this.Controls.Add(this.btn_Connect);
            this.Controls.Add(this.cmb_SerialPortSelector);
            this.Controls.Add(this.tab_Main);
            this.Controls.Add(this.menu_MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menu_MainMenu;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(935, 730);
            this.Name = "form_configAIS";
            this.Text = "configAIS 030600.02.02.00";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.form_configAIS_FormClosing);
            this.Load += new System.EventHandler(this.form_configAIS_Load);
            this.menu_MainMenu.ResumeLayout(false);
            this.menu_MainMenu.PerformLayout();
            this.tab_Main.ResumeLayout(false);
            this.tab_VesselVoyageSOLAS.ResumeLayout(false);
            this.grpBox_VoyageSOLAS.ResumeLayout(false);
            this.grpBox_VoyageSOLAS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Draught)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDn_NumberOnBoard)).EndInit();
            this.grpBox_VesselSOLAS.ResumeLayout(false);
            this.grpBox_VesselSOLAS.PerformLayout();
            this.tab_VesselVoyageINLAND.ResumeLayout(false);
            this.grp_BlueSignSwitch.ResumeLayout(false);
            this.grp_BlueSignSwitch.PerformLayout();
            this.grpBox_VoyageInland.ResumeLayout(false);
            this.grpBox_VoyageInland.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_StaticDraught)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_AirDraught)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Crew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Passengers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ShipboardPersonnel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_AssistingTugBoats)).EndInit();
            this.grpBox_VesselInland.ResumeLayout(false);
            this.grpBox_VesselInland.PerformLayout();
            this.tab_DimensionsForInland.ResumeLayout(false);
            this.grpBox_Validation.ResumeLayout(false);
            this.grpBox_Validation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ShipPlusConvoyBeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ShipPlusConvoyLength)).EndInit();
            this.grpBox_ConvoyExtensions.ResumeLayout(false);
            this.grpBox_ConvoyExtensions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox_ConvoyExtensions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ConvoyExtD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ConvoyExtC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ConvoyExtA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ConvoyExtB)).EndInit();
            this.grpBox_ShipDimensions.ResumeLayout(false);
            this.grpBox_ShipDimensions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Beam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ExtGpsDimD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ExtGpsDimC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_Length)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ExtGpsDimB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_ExtGpsDimA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_IntGpsDimD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_IntGpsDimC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_IntGpsDimB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDwn_IntGpsDimA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tab_Configuration.ResumeLayout(false);
            this.grpBox_SensorRepeatSelection.ResumeLayout(false);
            this.grpBox_SensorRepeatSelection.PerformLayout();
            this.grpBox_AlarmMaskSelection.ResumeLayout(false);
            this.grpBox_AlarmMaskSelection.PerformLayout();
            this.tab_SerialData.ResumeLayout(false);
            this.tab_SerialData.PerformLayout();
            this.grpBox_LogSerialData.ResumeLayout(false);
            this.grpBox_LogSerialData.PerformLayout();
            this.grpBox_Password.ResumeLayout(false);
            this.grpBox_Password.PerformLayout();
            this.grp_SOLAS_InlandWaterwaysMode.ResumeLayout(false);
            this.grpBox_SendQueryData.ResumeLayout(false);
            this.status_MainAppStatusStrip.ResumeLayout(false);
            this.status_MainAppStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
