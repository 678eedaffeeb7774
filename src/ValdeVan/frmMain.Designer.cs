namespace ValdeVan
{
    partial class frmMain
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.tabCtrl = new System.Windows.Forms.TabControl();
            this.tabDisplaySett = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.numAntiflicker = new System.Windows.Forms.NumericUpDown();
            this.label48 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.numBlankTime = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.numDisplayTime = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbDisplaySlot3 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbDisplaySlot2 = new System.Windows.Forms.ComboBox();
            this.cbDisplaySlot1 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tabIout = new System.Windows.Forms.TabPage();
            this.gbChannel2 = new System.Windows.Forms.GroupBox();
            this.cbIout2OnError = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtCh2RangeMax = new System.Windows.Forms.TextBox();
            this.txtCh2RangeMin = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbCh2DataRange = new System.Windows.Forms.ComboBox();
            this.cbCh2DataSelection = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gbChannel1 = new System.Windows.Forms.GroupBox();
            this.cbIout1OnError = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtCh1RangeMin = new System.Windows.Forms.TextBox();
            this.txtCh1RangeMax = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbCh1DataRange = new System.Windows.Forms.ComboBox();
            this.cbCh1DataSelection = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabGPO = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chGPO2Invert = new System.Windows.Forms.CheckBox();
            this.cbGPO2Source = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtGPO2Hysteresis = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtGPO2LowerThreshold = new System.Windows.Forms.TextBox();
            this.txtGPO2UpperThreshold = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cbGPO2Assignment = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chGPO1Invert = new System.Windows.Forms.CheckBox();
            this.cbGPO1Source = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGPO1Hysteresis = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtGPO1LowerThreshold = new System.Windows.Forms.TextBox();
            this.txtGPO1UpperThreshold = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbGPO1Assignment = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tabLED = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chGPLED2Invert = new System.Windows.Forms.CheckBox();
            this.cbGPLED2Source = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtGPLED2Hysteresis = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtGPLED2LowerThreshold = new System.Windows.Forms.TextBox();
            this.txtGPLED2UpperThreshold = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cbGPLED2Assignment = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chGPLED1Invert = new System.Windows.Forms.CheckBox();
            this.cbGPLED1Source = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtGPLED1Hysteresis = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtGPLED1LowerThreshold = new System.Windows.Forms.TextBox();
            this.txtGPLED1UpperThreshold = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cbGPLED1Assignment = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tabCommunication = new System.Windows.Forms.TabPage();
            this.tabFirmware = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnBrowseForFwFile = new System.Windows.Forms.Button();
            this.txtFwFile = new System.Windows.Forms.TextBox();
            this.btnFWUpdate = new System.Windows.Forms.Button();
            this.tabLogging = new System.Windows.Forms.TabPage();
            this.tabErrors = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chBoxError2 = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chBoxError1 = new System.Windows.Forms.CheckedListBox();
            this.tabCalibration = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnResetCal = new System.Windows.Forms.Button();
            this.btnCalcCal = new System.Windows.Forms.Button();
            this.txtCh2Meas20mA = new System.Windows.Forms.TextBox();
            this.txtCh2Meas4mA = new System.Windows.Forms.TextBox();
            this.lblMeas20mA2 = new System.Windows.Forms.Label();
            this.lblMeas4mA2 = new System.Windows.Forms.Label();
            this.txtCh1Meas20mA = new System.Windows.Forms.TextBox();
            this.txtCh1Meas4mA = new System.Windows.Forms.TextBox();
            this.lblMeas20mA1 = new System.Windows.Forms.Label();
            this.lblMeas4mA1 = new System.Windows.Forms.Label();
            this.btnStartCurrentTest = new System.Windows.Forms.Button();
            this.cbCh2Test = new System.Windows.Forms.ComboBox();
            this.cbCh1Test = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtIout2CalSlope = new System.Windows.Forms.TextBox();
            this.txtIout2CalOffset = new System.Windows.Forms.TextBox();
            this.lblCalSlope2 = new System.Windows.Forms.Label();
            this.lblCalOff2 = new System.Windows.Forms.Label();
            this.txtIout1CalSlope = new System.Windows.Forms.TextBox();
            this.txtIout1CalOffset = new System.Windows.Forms.TextBox();
            this.lblCalSlope1 = new System.Windows.Forms.Label();
            this.lblCalOff1 = new System.Windows.Forms.Label();
            this.chCh1Expert = new System.Windows.Forms.CheckBox();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.txtAboutTabInfo = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblRH = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbConnection = new System.Windows.Forms.GroupBox();
            this.lblConnectionStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnAutoDetect = new System.Windows.Forms.Button();
            this.cbComPorts = new System.Windows.Forms.ComboBox();
            this.gbSettings = new System.Windows.Forms.GroupBox();
            this.btnRestoreDefaults = new System.Windows.Forms.Button();
            this.btnWriteSettings = new System.Windows.Forms.Button();
            this.btnReadSettings = new System.Windows.Forms.Button();
            this.gbDeviceinfo = new System.Windows.Forms.GroupBox();
            this.lblDewpoint = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.lbl24VRailVoltage = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblVBattVoltage = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFWVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblManufactureDate = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tabCtrl.SuspendLayout();
            this.tabDisplaySett.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAntiflicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlankTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDisplayTime)).BeginInit();
            this.tabIout.SuspendLayout();
            this.gbChannel2.SuspendLayout();
            this.gbChannel1.SuspendLayout();
            this.tabGPO.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabLED.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabFirmware.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabErrors.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabCalibration.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbConnection.SuspendLayout();
            this.gbSettings.SuspendLayout();
            this.gbDeviceinfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrl
            // 
            this.tabCtrl.Controls.Add(this.tabDisplaySett);
            this.tabCtrl.Controls.Add(this.tabIout);
            this.tabCtrl.Controls.Add(this.tabGPO);
            this.tabCtrl.Controls.Add(this.tabLED);
            this.tabCtrl.Controls.Add(this.tabCommunication);
            this.tabCtrl.Controls.Add(this.tabFirmware);
            this.tabCtrl.Controls.Add(this.tabLogging);
            this.tabCtrl.Controls.Add(this.tabErrors);
            this.tabCtrl.Controls.Add(this.tabCalibration);
            this.tabCtrl.Controls.Add(this.tabAbout);
            this.tabCtrl.Location = new System.Drawing.Point(267, 12);
            this.tabCtrl.Multiline = true;
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.SelectedIndex = 0;
            this.tabCtrl.Size = new System.Drawing.Size(391, 422);
            this.tabCtrl.TabIndex = 0;
            this.tabCtrl.SelectedIndexChanged += new System.EventHandler(this.tabCtrl_SelectedIndexChanged);
            // 
            // tabDisplaySett
            // 
            this.tabDisplaySett.Controls.Add(this.groupBox2);
            this.tabDisplaySett.Location = new System.Drawing.Point(4, 40);
            this.tabDisplaySett.Name = "tabDisplaySett";
            this.tabDisplaySett.Size = new System.Drawing.Size(383, 378);
            this.tabDisplaySett.TabIndex = 2;
            this.tabDisplaySett.Text = "Display Settings";
            this.tabDisplaySett.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.numAntiflicker);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.numBlankTime);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.numDisplayTime);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.cbDisplaySlot3);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cbDisplaySlot2);
            this.groupBox2.Controls.Add(this.cbDisplaySlot1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(377, 199);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Display Slots";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(156, 157);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(48, 13);
            this.label47.TabIndex = 10;
            this.label47.Text = "x 100mS";
            // 
            // numAntiflicker
            // 
            this.numAntiflicker.Location = new System.Drawing.Point(93, 155);
            this.numAntiflicker.Name = "numAntiflicker";
            this.numAntiflicker.Size = new System.Drawing.Size(57, 20);
            this.numAntiflicker.TabIndex = 9;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 157);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(59, 13);
            this.label48.TabIndex = 8;
            this.label48.Text = "Anti-flicker:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(156, 131);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 13);
            this.label19.TabIndex = 7;
            this.label19.Text = "x 100mS";
            // 
            // numBlankTime
            // 
            this.numBlankTime.Location = new System.Drawing.Point(93, 129);
            this.numBlankTime.Name = "numBlankTime";
            this.numBlankTime.Size = new System.Drawing.Size(57, 20);
            this.numBlankTime.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 131);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Blank Time:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(156, 105);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "x 100mS";
            // 
            // numDisplayTime
            // 
            this.numDisplayTime.Location = new System.Drawing.Point(93, 103);
            this.numDisplayTime.Name = "numDisplayTime";
            this.numDisplayTime.Size = new System.Drawing.Size(57, 20);
            this.numDisplayTime.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 105);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Display Time:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Slot 3:";
            // 
            // cbDisplaySlot3
            // 
            this.cbDisplaySlot3.FormattingEnabled = true;
            this.cbDisplaySlot3.Location = new System.Drawing.Point(93, 76);
            this.cbDisplaySlot3.Name = "cbDisplaySlot3";
            this.cbDisplaySlot3.Size = new System.Drawing.Size(163, 21);
            this.cbDisplaySlot3.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Slot 2:";
            // 
            // cbDisplaySlot2
            // 
            this.cbDisplaySlot2.FormattingEnabled = true;
            this.cbDisplaySlot2.Location = new System.Drawing.Point(93, 49);
            this.cbDisplaySlot2.Name = "cbDisplaySlot2";
            this.cbDisplaySlot2.Size = new System.Drawing.Size(163, 21);
            this.cbDisplaySlot2.TabIndex = 1;
            // 
            // cbDisplaySlot1
            // 
            this.cbDisplaySlot1.FormattingEnabled = true;
            this.cbDisplaySlot1.Location = new System.Drawing.Point(93, 22);
            this.cbDisplaySlot1.Name = "cbDisplaySlot1";
            this.cbDisplaySlot1.Size = new System.Drawing.Size(163, 21);
            this.cbDisplaySlot1.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "Slot 1:";
            // 
            // tabIout
            // 
            this.tabIout.Controls.Add(this.gbChannel2);
            this.tabIout.Controls.Add(this.gbChannel1);
            this.tabIout.Location = new System.Drawing.Point(4, 40);
            this.tabIout.Name = "tabIout";
            this.tabIout.Size = new System.Drawing.Size(383, 378);
            this.tabIout.TabIndex = 9;
            this.tabIout.Text = "Current Output Settings";
            this.tabIout.UseVisualStyleBackColor = true;
            // 
            // gbChannel2
            // 
            this.gbChannel2.Controls.Add(this.cbIout2OnError);
            this.gbChannel2.Controls.Add(this.label46);
            this.gbChannel2.Controls.Add(this.txtCh2RangeMax);
            this.gbChannel2.Controls.Add(this.txtCh2RangeMin);
            this.gbChannel2.Controls.Add(this.label15);
            this.gbChannel2.Controls.Add(this.label16);
            this.gbChannel2.Controls.Add(this.cbCh2DataRange);
            this.gbChannel2.Controls.Add(this.cbCh2DataSelection);
            this.gbChannel2.Controls.Add(this.label8);
            this.gbChannel2.Controls.Add(this.label9);
            this.gbChannel2.Location = new System.Drawing.Point(3, 189);
            this.gbChannel2.Name = "gbChannel2";
            this.gbChannel2.Size = new System.Drawing.Size(377, 179);
            this.gbChannel2.TabIndex = 1;
            this.gbChannel2.TabStop = false;
            this.gbChannel2.Text = "Channel 2";
            // 
            // cbIout2OnError
            // 
            this.cbIout2OnError.FormattingEnabled = true;
            this.cbIout2OnError.Location = new System.Drawing.Point(104, 127);
            this.cbIout2OnError.Name = "cbIout2OnError";
            this.cbIout2OnError.Size = new System.Drawing.Size(171, 21);
            this.cbIout2OnError.TabIndex = 14;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 130);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(49, 13);
            this.label46.TabIndex = 13;
            this.label46.Text = "On Error:";
            // 
            // txtCh2RangeMax
            // 
            this.txtCh2RangeMax.Location = new System.Drawing.Point(104, 75);
            this.txtCh2RangeMax.Name = "txtCh2RangeMax";
            this.txtCh2RangeMax.Size = new System.Drawing.Size(100, 20);
            this.txtCh2RangeMax.TabIndex = 12;
            // 
            // txtCh2RangeMin
            // 
            this.txtCh2RangeMin.Location = new System.Drawing.Point(104, 101);
            this.txtCh2RangeMin.Name = "txtCh2RangeMin";
            this.txtCh2RangeMin.Size = new System.Drawing.Size(100, 20);
            this.txtCh2RangeMin.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Range Min:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 78);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 13);
            this.label16.TabIndex = 9;
            this.label16.Text = "Range Max:";
            // 
            // cbCh2DataRange
            // 
            this.cbCh2DataRange.FormattingEnabled = true;
            this.cbCh2DataRange.Location = new System.Drawing.Point(104, 48);
            this.cbCh2DataRange.Name = "cbCh2DataRange";
            this.cbCh2DataRange.Size = new System.Drawing.Size(171, 21);
            this.cbCh2DataRange.TabIndex = 7;
            // 
            // cbCh2DataSelection
            // 
            this.cbCh2DataSelection.FormattingEnabled = true;
            this.cbCh2DataSelection.Location = new System.Drawing.Point(104, 25);
            this.cbCh2DataSelection.Name = "cbCh2DataSelection";
            this.cbCh2DataSelection.Size = new System.Drawing.Size(171, 21);
            this.cbCh2DataSelection.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Current Range:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Channel Data:";
            // 
            // gbChannel1
            // 
            this.gbChannel1.Controls.Add(this.cbIout1OnError);
            this.gbChannel1.Controls.Add(this.label45);
            this.gbChannel1.Controls.Add(this.txtCh1RangeMin);
            this.gbChannel1.Controls.Add(this.txtCh1RangeMax);
            this.gbChannel1.Controls.Add(this.label14);
            this.gbChannel1.Controls.Add(this.label13);
            this.gbChannel1.Controls.Add(this.cbCh1DataRange);
            this.gbChannel1.Controls.Add(this.cbCh1DataSelection);
            this.gbChannel1.Controls.Add(this.label7);
            this.gbChannel1.Controls.Add(this.label6);
            this.gbChannel1.Location = new System.Drawing.Point(3, 3);
            this.gbChannel1.Name = "gbChannel1";
            this.gbChannel1.Size = new System.Drawing.Size(377, 184);
            this.gbChannel1.TabIndex = 0;
            this.gbChannel1.TabStop = false;
            this.gbChannel1.Text = "Channel 1";
            // 
            // cbIout1OnError
            // 
            this.cbIout1OnError.FormattingEnabled = true;
            this.cbIout1OnError.Location = new System.Drawing.Point(104, 128);
            this.cbIout1OnError.Name = "cbIout1OnError";
            this.cbIout1OnError.Size = new System.Drawing.Size(171, 21);
            this.cbIout1OnError.TabIndex = 10;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 131);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(49, 13);
            this.label45.TabIndex = 9;
            this.label45.Text = "On Error:";
            // 
            // txtCh1RangeMin
            // 
            this.txtCh1RangeMin.Location = new System.Drawing.Point(104, 101);
            this.txtCh1RangeMin.Name = "txtCh1RangeMin";
            this.txtCh1RangeMin.Size = new System.Drawing.Size(100, 20);
            this.txtCh1RangeMin.TabIndex = 8;
            // 
            // txtCh1RangeMax
            // 
            this.txtCh1RangeMax.Location = new System.Drawing.Point(104, 75);
            this.txtCh1RangeMax.Name = "txtCh1RangeMax";
            this.txtCh1RangeMax.Size = new System.Drawing.Size(100, 20);
            this.txtCh1RangeMax.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Range Min:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 78);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Range Max:";
            // 
            // cbCh1DataRange
            // 
            this.cbCh1DataRange.FormattingEnabled = true;
            this.cbCh1DataRange.Location = new System.Drawing.Point(104, 48);
            this.cbCh1DataRange.Name = "cbCh1DataRange";
            this.cbCh1DataRange.Size = new System.Drawing.Size(171, 21);
            this.cbCh1DataRange.TabIndex = 3;
            // 
            // cbCh1DataSelection
            // 
            this.cbCh1DataSelection.FormattingEnabled = true;
            this.cbCh1DataSelection.Location = new System.Drawing.Point(104, 25);
            this.cbCh1DataSelection.Name = "cbCh1DataSelection";
            this.cbCh1DataSelection.Size = new System.Drawing.Size(171, 21);
            this.cbCh1DataSelection.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Current Range:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Channel Data:";
            // 
            // tabGPO
            // 
            this.tabGPO.Controls.Add(this.groupBox3);
            this.tabGPO.Controls.Add(this.groupBox4);
            this.tabGPO.Location = new System.Drawing.Point(4, 40);
            this.tabGPO.Name = "tabGPO";
            this.tabGPO.Size = new System.Drawing.Size(383, 378);
            this.tabGPO.TabIndex = 3;
            this.tabGPO.Text = "GP Output Settings";
            this.tabGPO.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chGPO2Invert);
            this.groupBox3.Controls.Add(this.cbGPO2Source);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txtGPO2Hysteresis);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.txtGPO2LowerThreshold);
            this.groupBox3.Controls.Add(this.txtGPO2UpperThreshold);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.cbGPO2Assignment);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Location = new System.Drawing.Point(3, 190);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(377, 181);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "General Purpose Output 2";
            // 
            // chGPO2Invert
            // 
            this.chGPO2Invert.AutoSize = true;
            this.chGPO2Invert.Location = new System.Drawing.Point(13, 158);
            this.chGPO2Invert.Name = "chGPO2Invert";
            this.chGPO2Invert.Size = new System.Drawing.Size(86, 17);
            this.chGPO2Invert.TabIndex = 0;
            this.chGPO2Invert.Text = "Invert output";
            this.chGPO2Invert.UseVisualStyleBackColor = true;
            // 
            // cbGPO2Source
            // 
            this.cbGPO2Source.FormattingEnabled = true;
            this.cbGPO2Source.Location = new System.Drawing.Point(108, 19);
            this.cbGPO2Source.Name = "cbGPO2Source";
            this.cbGPO2Source.Size = new System.Drawing.Size(171, 21);
            this.cbGPO2Source.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 22);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = "Data Source:";
            // 
            // txtGPO2Hysteresis
            // 
            this.txtGPO2Hysteresis.Location = new System.Drawing.Point(108, 125);
            this.txtGPO2Hysteresis.Name = "txtGPO2Hysteresis";
            this.txtGPO2Hysteresis.Size = new System.Drawing.Size(100, 20);
            this.txtGPO2Hysteresis.TabIndex = 10;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 128);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 9;
            this.label24.Text = "Hysteresis:";
            // 
            // txtGPO2LowerThreshold
            // 
            this.txtGPO2LowerThreshold.Location = new System.Drawing.Point(108, 99);
            this.txtGPO2LowerThreshold.Name = "txtGPO2LowerThreshold";
            this.txtGPO2LowerThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtGPO2LowerThreshold.TabIndex = 8;
            // 
            // txtGPO2UpperThreshold
            // 
            this.txtGPO2UpperThreshold.Location = new System.Drawing.Point(108, 73);
            this.txtGPO2UpperThreshold.Name = "txtGPO2UpperThreshold";
            this.txtGPO2UpperThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtGPO2UpperThreshold.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 102);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 13);
            this.label27.TabIndex = 6;
            this.label27.Text = "Lower Threshold:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 76);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(89, 13);
            this.label37.TabIndex = 4;
            this.label37.Text = "Upper Threshold:";
            // 
            // cbGPO2Assignment
            // 
            this.cbGPO2Assignment.FormattingEnabled = true;
            this.cbGPO2Assignment.Location = new System.Drawing.Point(108, 46);
            this.cbGPO2Assignment.Name = "cbGPO2Assignment";
            this.cbGPO2Assignment.Size = new System.Drawing.Size(171, 21);
            this.cbGPO2Assignment.TabIndex = 2;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 49);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(54, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Condition:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chGPO1Invert);
            this.groupBox4.Controls.Add(this.cbGPO1Source);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.txtGPO1Hysteresis);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.txtGPO1LowerThreshold);
            this.groupBox4.Controls.Add(this.txtGPO1UpperThreshold);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.cbGPO1Assignment);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(377, 181);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "General Purpose Output 1";
            // 
            // chGPO1Invert
            // 
            this.chGPO1Invert.AutoSize = true;
            this.chGPO1Invert.Location = new System.Drawing.Point(13, 158);
            this.chGPO1Invert.Name = "chGPO1Invert";
            this.chGPO1Invert.Size = new System.Drawing.Size(86, 17);
            this.chGPO1Invert.TabIndex = 0;
            this.chGPO1Invert.Text = "Invert output";
            this.chGPO1Invert.UseVisualStyleBackColor = true;
            // 
            // cbGPO1Source
            // 
            this.cbGPO1Source.FormattingEnabled = true;
            this.cbGPO1Source.Location = new System.Drawing.Point(108, 19);
            this.cbGPO1Source.Name = "cbGPO1Source";
            this.cbGPO1Source.Size = new System.Drawing.Size(171, 21);
            this.cbGPO1Source.TabIndex = 12;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(70, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "Data Source:";
            // 
            // txtGPO1Hysteresis
            // 
            this.txtGPO1Hysteresis.Location = new System.Drawing.Point(108, 125);
            this.txtGPO1Hysteresis.Name = "txtGPO1Hysteresis";
            this.txtGPO1Hysteresis.Size = new System.Drawing.Size(100, 20);
            this.txtGPO1Hysteresis.TabIndex = 10;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 128);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 13);
            this.label21.TabIndex = 9;
            this.label21.Text = "Hysteresis:";
            // 
            // txtGPO1LowerThreshold
            // 
            this.txtGPO1LowerThreshold.Location = new System.Drawing.Point(108, 99);
            this.txtGPO1LowerThreshold.Name = "txtGPO1LowerThreshold";
            this.txtGPO1LowerThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtGPO1LowerThreshold.TabIndex = 8;
            // 
            // txtGPO1UpperThreshold
            // 
            this.txtGPO1UpperThreshold.Location = new System.Drawing.Point(108, 73);
            this.txtGPO1UpperThreshold.Name = "txtGPO1UpperThreshold";
            this.txtGPO1UpperThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtGPO1UpperThreshold.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 102);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "Lower Threshold:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 76);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 13);
            this.label26.TabIndex = 4;
            this.label26.Text = "Upper Threshold:";
            // 
            // cbGPO1Assignment
            // 
            this.cbGPO1Assignment.FormattingEnabled = true;
            this.cbGPO1Assignment.Location = new System.Drawing.Point(108, 46);
            this.cbGPO1Assignment.Name = "cbGPO1Assignment";
            this.cbGPO1Assignment.Size = new System.Drawing.Size(171, 21);
            this.cbGPO1Assignment.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 49);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(54, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Condition:";
            // 
            // tabLED
            // 
            this.tabLED.Controls.Add(this.groupBox5);
            this.tabLED.Controls.Add(this.groupBox6);
            this.tabLED.Location = new System.Drawing.Point(4, 40);
            this.tabLED.Name = "tabLED";
            this.tabLED.Size = new System.Drawing.Size(383, 378);
            this.tabLED.TabIndex = 7;
            this.tabLED.Text = "LED Settings";
            this.tabLED.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chGPLED2Invert);
            this.groupBox5.Controls.Add(this.cbGPLED2Source);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.txtGPLED2Hysteresis);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.txtGPLED2LowerThreshold);
            this.groupBox5.Controls.Add(this.txtGPLED2UpperThreshold);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.cbGPLED2Assignment);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Location = new System.Drawing.Point(3, 190);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(377, 181);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "General Purpose LED 2 - Blue";
            // 
            // chGPLED2Invert
            // 
            this.chGPLED2Invert.AutoSize = true;
            this.chGPLED2Invert.Location = new System.Drawing.Point(13, 158);
            this.chGPLED2Invert.Name = "chGPLED2Invert";
            this.chGPLED2Invert.Size = new System.Drawing.Size(77, 17);
            this.chGPLED2Invert.TabIndex = 0;
            this.chGPLED2Invert.Text = "Invert LED";
            this.chGPLED2Invert.UseVisualStyleBackColor = true;
            // 
            // cbGPLED2Source
            // 
            this.cbGPLED2Source.FormattingEnabled = true;
            this.cbGPLED2Source.Location = new System.Drawing.Point(108, 19);
            this.cbGPLED2Source.Name = "cbGPLED2Source";
            this.cbGPLED2Source.Size = new System.Drawing.Size(171, 21);
            this.cbGPLED2Source.TabIndex = 12;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 13);
            this.label29.TabIndex = 11;
            this.label29.Text = "Data Source:";
            // 
            // txtGPLED2Hysteresis
            // 
            this.txtGPLED2Hysteresis.Location = new System.Drawing.Point(108, 125);
            this.txtGPLED2Hysteresis.Name = "txtGPLED2Hysteresis";
            this.txtGPLED2Hysteresis.Size = new System.Drawing.Size(100, 20);
            this.txtGPLED2Hysteresis.TabIndex = 10;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 128);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 9;
            this.label30.Text = "Hysteresis:";
            // 
            // txtGPLED2LowerThreshold
            // 
            this.txtGPLED2LowerThreshold.Location = new System.Drawing.Point(108, 99);
            this.txtGPLED2LowerThreshold.Name = "txtGPLED2LowerThreshold";
            this.txtGPLED2LowerThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtGPLED2LowerThreshold.TabIndex = 8;
            // 
            // txtGPLED2UpperThreshold
            // 
            this.txtGPLED2UpperThreshold.Location = new System.Drawing.Point(108, 73);
            this.txtGPLED2UpperThreshold.Name = "txtGPLED2UpperThreshold";
            this.txtGPLED2UpperThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtGPLED2UpperThreshold.TabIndex = 7;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 102);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(89, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "Lower Threshold:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 76);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "Upper Threshold:";
            // 
            // cbGPLED2Assignment
            // 
            this.cbGPLED2Assignment.FormattingEnabled = true;
            this.cbGPLED2Assignment.Location = new System.Drawing.Point(108, 46);
            this.cbGPLED2Assignment.Name = "cbGPLED2Assignment";
            this.cbGPLED2Assignment.Size = new System.Drawing.Size(171, 21);
            this.cbGPLED2Assignment.TabIndex = 2;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 49);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(54, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "Condition:";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chGPLED1Invert);
            this.groupBox6.Controls.Add(this.cbGPLED1Source);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.txtGPLED1Hysteresis);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.txtGPLED1LowerThreshold);
            this.groupBox6.Controls.Add(this.txtGPLED1UpperThreshold);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.cbGPLED1Assignment);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(377, 181);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "General Purpose LED 1 - Yellow";
            // 
            // chGPLED1Invert
            // 
            this.chGPLED1Invert.AutoSize = true;
            this.chGPLED1Invert.Location = new System.Drawing.Point(13, 158);
            this.chGPLED1Invert.Name = "chGPLED1Invert";
            this.chGPLED1Invert.Size = new System.Drawing.Size(77, 17);
            this.chGPLED1Invert.TabIndex = 0;
            this.chGPLED1Invert.Text = "Invert LED";
            this.chGPLED1Invert.UseVisualStyleBackColor = true;
            // 
            // cbGPLED1Source
            // 
            this.cbGPLED1Source.FormattingEnabled = true;
            this.cbGPLED1Source.Location = new System.Drawing.Point(108, 19);
            this.cbGPLED1Source.Name = "cbGPLED1Source";
            this.cbGPLED1Source.Size = new System.Drawing.Size(171, 21);
            this.cbGPLED1Source.TabIndex = 12;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 22);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 11;
            this.label34.Text = "Data Source:";
            // 
            // txtGPLED1Hysteresis
            // 
            this.txtGPLED1Hysteresis.Location = new System.Drawing.Point(108, 125);
            this.txtGPLED1Hysteresis.Name = "txtGPLED1Hysteresis";
            this.txtGPLED1Hysteresis.Size = new System.Drawing.Size(100, 20);
            this.txtGPLED1Hysteresis.TabIndex = 10;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 128);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(58, 13);
            this.label35.TabIndex = 9;
            this.label35.Text = "Hysteresis:";
            // 
            // txtGPLED1LowerThreshold
            // 
            this.txtGPLED1LowerThreshold.Location = new System.Drawing.Point(108, 99);
            this.txtGPLED1LowerThreshold.Name = "txtGPLED1LowerThreshold";
            this.txtGPLED1LowerThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtGPLED1LowerThreshold.TabIndex = 8;
            // 
            // txtGPLED1UpperThreshold
            // 
            this.txtGPLED1UpperThreshold.Location = new System.Drawing.Point(108, 73);
            this.txtGPLED1UpperThreshold.Name = "txtGPLED1UpperThreshold";
            this.txtGPLED1UpperThreshold.Size = new System.Drawing.Size(100, 20);
            this.txtGPLED1UpperThreshold.TabIndex = 7;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 102);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(89, 13);
            this.label36.TabIndex = 6;
            this.label36.Text = "Lower Threshold:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 76);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(89, 13);
            this.label39.TabIndex = 4;
            this.label39.Text = "Upper Threshold:";
            // 
            // cbGPLED1Assignment
            // 
            this.cbGPLED1Assignment.FormattingEnabled = true;
            this.cbGPLED1Assignment.Location = new System.Drawing.Point(108, 46);
            this.cbGPLED1Assignment.Name = "cbGPLED1Assignment";
            this.cbGPLED1Assignment.Size = new System.Drawing.Size(171, 21);
            this.cbGPLED1Assignment.TabIndex = 2;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 49);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(54, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "Condition:";
            // 
            // tabCommunication
            // 
            this.tabCommunication.Location = new System.Drawing.Point(4, 40);
            this.tabCommunication.Name = "tabCommunication";
            this.tabCommunication.Size = new System.Drawing.Size(383, 378);
            this.tabCommunication.TabIndex = 4;
            this.tabCommunication.Text = "Communication Settings";
            this.tabCommunication.UseVisualStyleBackColor = true;
            // 
            // tabFirmware
            // 
            this.tabFirmware.Controls.Add(this.groupBox9);
            this.tabFirmware.Location = new System.Drawing.Point(4, 40);
            this.tabFirmware.Name = "tabFirmware";
            this.tabFirmware.Size = new System.Drawing.Size(383, 378);
            this.tabFirmware.TabIndex = 5;
            this.tabFirmware.Text = "Firmware";
            this.tabFirmware.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnBrowseForFwFile);
            this.groupBox9.Controls.Add(this.btnFWUpdate);
            this.groupBox9.Controls.Add(this.txtFwFile);
            this.groupBox9.Location = new System.Drawing.Point(1, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(379, 90);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Firmware File";
            // 
            // btnBrowseForFwFile
            // 
            this.btnBrowseForFwFile.Location = new System.Drawing.Point(347, 22);
            this.btnBrowseForFwFile.Name = "btnBrowseForFwFile";
            this.btnBrowseForFwFile.Size = new System.Drawing.Size(26, 23);
            this.btnBrowseForFwFile.TabIndex = 1;
            this.btnBrowseForFwFile.Text = "...";
            this.btnBrowseForFwFile.UseVisualStyleBackColor = true;
            this.btnBrowseForFwFile.Click += new System.EventHandler(this.btnBrowseForFwFile_Click);
            // 
            // txtFwFile
            // 
            this.txtFwFile.Location = new System.Drawing.Point(6, 24);
            this.txtFwFile.Name = "txtFwFile";
            this.txtFwFile.Size = new System.Drawing.Size(335, 20);
            this.txtFwFile.TabIndex = 0;
            // 
            // btnFWUpdate
            // 
            this.btnFWUpdate.Enabled = false;
            this.btnFWUpdate.Location = new System.Drawing.Point(298, 61);
            this.btnFWUpdate.Name = "btnFWUpdate";
            this.btnFWUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnFWUpdate.TabIndex = 0;
            this.btnFWUpdate.Text = "Update";
            this.btnFWUpdate.UseVisualStyleBackColor = true;
            this.btnFWUpdate.Click += new System.EventHandler(this.btnFWUpdate_Click);
            // 
            // tabLogging
            // 
            this.tabLogging.Location = new System.Drawing.Point(4, 40);
            this.tabLogging.Name = "tabLogging";
            this.tabLogging.Size = new System.Drawing.Size(383, 378);
            this.tabLogging.TabIndex = 8;
            this.tabLogging.Text = "Logging";
            this.tabLogging.UseVisualStyleBackColor = true;
            // 
            // tabErrors
            // 
            this.tabErrors.Controls.Add(this.groupBox7);
            this.tabErrors.Controls.Add(this.groupBox1);
            this.tabErrors.Location = new System.Drawing.Point(4, 40);
            this.tabErrors.Name = "tabErrors";
            this.tabErrors.Size = new System.Drawing.Size(383, 378);
            this.tabErrors.TabIndex = 10;
            this.tabErrors.Text = "Errors";
            this.tabErrors.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chBoxError2);
            this.groupBox7.Location = new System.Drawing.Point(3, 189);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(377, 177);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Error Source 2";
            // 
            // chBoxError2
            // 
            this.chBoxError2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chBoxError2.CheckOnClick = true;
            this.chBoxError2.FormattingEnabled = true;
            this.chBoxError2.Location = new System.Drawing.Point(6, 19);
            this.chBoxError2.Name = "chBoxError2";
            this.chBoxError2.Size = new System.Drawing.Size(365, 135);
            this.chBoxError2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chBoxError1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(377, 177);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Error Source 1";
            // 
            // chBoxError1
            // 
            this.chBoxError1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chBoxError1.CheckOnClick = true;
            this.chBoxError1.FormattingEnabled = true;
            this.chBoxError1.Location = new System.Drawing.Point(6, 19);
            this.chBoxError1.Name = "chBoxError1";
            this.chBoxError1.Size = new System.Drawing.Size(365, 135);
            this.chBoxError1.TabIndex = 0;
            // 
            // tabCalibration
            // 
            this.tabCalibration.Controls.Add(this.groupBox8);
            this.tabCalibration.Location = new System.Drawing.Point(4, 40);
            this.tabCalibration.Name = "tabCalibration";
            this.tabCalibration.Size = new System.Drawing.Size(383, 378);
            this.tabCalibration.TabIndex = 11;
            this.tabCalibration.Text = "Calibration";
            this.tabCalibration.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnResetCal);
            this.groupBox8.Controls.Add(this.btnCalcCal);
            this.groupBox8.Controls.Add(this.txtCh2Meas20mA);
            this.groupBox8.Controls.Add(this.txtCh2Meas4mA);
            this.groupBox8.Controls.Add(this.lblMeas20mA2);
            this.groupBox8.Controls.Add(this.lblMeas4mA2);
            this.groupBox8.Controls.Add(this.txtCh1Meas20mA);
            this.groupBox8.Controls.Add(this.txtCh1Meas4mA);
            this.groupBox8.Controls.Add(this.lblMeas20mA1);
            this.groupBox8.Controls.Add(this.lblMeas4mA1);
            this.groupBox8.Controls.Add(this.btnStartCurrentTest);
            this.groupBox8.Controls.Add(this.cbCh2Test);
            this.groupBox8.Controls.Add(this.cbCh1Test);
            this.groupBox8.Controls.Add(this.label43);
            this.groupBox8.Controls.Add(this.label41);
            this.groupBox8.Controls.Add(this.txtIout2CalSlope);
            this.groupBox8.Controls.Add(this.txtIout2CalOffset);
            this.groupBox8.Controls.Add(this.lblCalSlope2);
            this.groupBox8.Controls.Add(this.lblCalOff2);
            this.groupBox8.Controls.Add(this.txtIout1CalSlope);
            this.groupBox8.Controls.Add(this.txtIout1CalOffset);
            this.groupBox8.Controls.Add(this.lblCalSlope1);
            this.groupBox8.Controls.Add(this.lblCalOff1);
            this.groupBox8.Controls.Add(this.chCh1Expert);
            this.groupBox8.Location = new System.Drawing.Point(3, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(377, 293);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Current Output Test";
            // 
            // btnResetCal
            // 
            this.btnResetCal.Location = new System.Drawing.Point(249, 171);
            this.btnResetCal.Name = "btnResetCal";
            this.btnResetCal.Size = new System.Drawing.Size(116, 23);
            this.btnResetCal.TabIndex = 35;
            this.btnResetCal.Text = "Reset Calibration";
            this.btnResetCal.UseVisualStyleBackColor = true;
            this.btnResetCal.Visible = false;
            this.btnResetCal.Click += new System.EventHandler(this.btnResetCal_Click);
            // 
            // btnCalcCal
            // 
            this.btnCalcCal.Location = new System.Drawing.Point(9, 171);
            this.btnCalcCal.Name = "btnCalcCal";
            this.btnCalcCal.Size = new System.Drawing.Size(185, 23);
            this.btnCalcCal.TabIndex = 34;
            this.btnCalcCal.Text = "Calculate Calibration Values";
            this.btnCalcCal.UseVisualStyleBackColor = true;
            this.btnCalcCal.Visible = false;
            this.btnCalcCal.Click += new System.EventHandler(this.btnCalcCal_Click);
            // 
            // txtCh2Meas20mA
            // 
            this.txtCh2Meas20mA.Location = new System.Drawing.Point(304, 136);
            this.txtCh2Meas20mA.Name = "txtCh2Meas20mA";
            this.txtCh2Meas20mA.Size = new System.Drawing.Size(61, 20);
            this.txtCh2Meas20mA.TabIndex = 33;
            this.txtCh2Meas20mA.Text = "20.0";
            this.txtCh2Meas20mA.Visible = false;
            // 
            // txtCh2Meas4mA
            // 
            this.txtCh2Meas4mA.Location = new System.Drawing.Point(304, 110);
            this.txtCh2Meas4mA.Name = "txtCh2Meas4mA";
            this.txtCh2Meas4mA.Size = new System.Drawing.Size(61, 20);
            this.txtCh2Meas4mA.TabIndex = 32;
            this.txtCh2Meas4mA.Text = "4.0";
            this.txtCh2Meas4mA.Visible = false;
            // 
            // lblMeas20mA2
            // 
            this.lblMeas20mA2.AutoSize = true;
            this.lblMeas20mA2.Location = new System.Drawing.Point(205, 139);
            this.lblMeas20mA2.Name = "lblMeas20mA2";
            this.lblMeas20mA2.Size = new System.Drawing.Size(96, 13);
            this.lblMeas20mA2.TabIndex = 31;
            this.lblMeas20mA2.Text = "2: Measured 20mA";
            this.lblMeas20mA2.Visible = false;
            // 
            // lblMeas4mA2
            // 
            this.lblMeas4mA2.AutoSize = true;
            this.lblMeas4mA2.Location = new System.Drawing.Point(206, 113);
            this.lblMeas4mA2.Name = "lblMeas4mA2";
            this.lblMeas4mA2.Size = new System.Drawing.Size(90, 13);
            this.lblMeas4mA2.TabIndex = 30;
            this.lblMeas4mA2.Text = "2: Measured 4mA";
            this.lblMeas4mA2.Visible = false;
            // 
            // txtCh1Meas20mA
            // 
            this.txtCh1Meas20mA.Location = new System.Drawing.Point(104, 136);
            this.txtCh1Meas20mA.Name = "txtCh1Meas20mA";
            this.txtCh1Meas20mA.Size = new System.Drawing.Size(61, 20);
            this.txtCh1Meas20mA.TabIndex = 29;
            this.txtCh1Meas20mA.Text = "20.0";
            this.txtCh1Meas20mA.Visible = false;
            // 
            // txtCh1Meas4mA
            // 
            this.txtCh1Meas4mA.Location = new System.Drawing.Point(104, 110);
            this.txtCh1Meas4mA.Name = "txtCh1Meas4mA";
            this.txtCh1Meas4mA.Size = new System.Drawing.Size(61, 20);
            this.txtCh1Meas4mA.TabIndex = 28;
            this.txtCh1Meas4mA.Text = "4.0";
            this.txtCh1Meas4mA.Visible = false;
            // 
            // lblMeas20mA1
            // 
            this.lblMeas20mA1.AutoSize = true;
            this.lblMeas20mA1.Location = new System.Drawing.Point(6, 139);
            this.lblMeas20mA1.Name = "lblMeas20mA1";
            this.lblMeas20mA1.Size = new System.Drawing.Size(96, 13);
            this.lblMeas20mA1.TabIndex = 27;
            this.lblMeas20mA1.Text = "1: Measured 20mA";
            this.lblMeas20mA1.Visible = false;
            // 
            // lblMeas4mA1
            // 
            this.lblMeas4mA1.AutoSize = true;
            this.lblMeas4mA1.Location = new System.Drawing.Point(6, 113);
            this.lblMeas4mA1.Name = "lblMeas4mA1";
            this.lblMeas4mA1.Size = new System.Drawing.Size(90, 13);
            this.lblMeas4mA1.TabIndex = 26;
            this.lblMeas4mA1.Text = "1: Measured 4mA";
            this.lblMeas4mA1.Visible = false;
            // 
            // btnStartCurrentTest
            // 
            this.btnStartCurrentTest.Location = new System.Drawing.Point(290, 18);
            this.btnStartCurrentTest.Name = "btnStartCurrentTest";
            this.btnStartCurrentTest.Size = new System.Drawing.Size(75, 23);
            this.btnStartCurrentTest.TabIndex = 25;
            this.btnStartCurrentTest.Text = "Start Test";
            this.btnStartCurrentTest.UseVisualStyleBackColor = true;
            this.btnStartCurrentTest.Click += new System.EventHandler(this.btnStartCurrentTest_Click);
            // 
            // cbCh2Test
            // 
            this.cbCh2Test.FormattingEnabled = true;
            this.cbCh2Test.Location = new System.Drawing.Point(70, 44);
            this.cbCh2Test.Name = "cbCh2Test";
            this.cbCh2Test.Size = new System.Drawing.Size(121, 21);
            this.cbCh2Test.TabIndex = 24;
            // 
            // cbCh1Test
            // 
            this.cbCh1Test.FormattingEnabled = true;
            this.cbCh1Test.Location = new System.Drawing.Point(70, 20);
            this.cbCh1Test.Name = "cbCh1Test";
            this.cbCh1Test.Size = new System.Drawing.Size(121, 21);
            this.cbCh1Test.TabIndex = 23;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 47);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(58, 13);
            this.label43.TabIndex = 22;
            this.label43.Text = "Channel 2:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(58, 13);
            this.label41.TabIndex = 21;
            this.label41.Text = "Channel 1:";
            // 
            // txtIout2CalSlope
            // 
            this.txtIout2CalSlope.Location = new System.Drawing.Point(303, 237);
            this.txtIout2CalSlope.Name = "txtIout2CalSlope";
            this.txtIout2CalSlope.Size = new System.Drawing.Size(61, 20);
            this.txtIout2CalSlope.TabIndex = 20;
            this.txtIout2CalSlope.Text = "1";
            this.txtIout2CalSlope.Visible = false;
            // 
            // txtIout2CalOffset
            // 
            this.txtIout2CalOffset.Location = new System.Drawing.Point(303, 211);
            this.txtIout2CalOffset.Name = "txtIout2CalOffset";
            this.txtIout2CalOffset.Size = new System.Drawing.Size(61, 20);
            this.txtIout2CalOffset.TabIndex = 19;
            this.txtIout2CalOffset.Text = "0";
            this.txtIout2CalOffset.Visible = false;
            // 
            // lblCalSlope2
            // 
            this.lblCalSlope2.AutoSize = true;
            this.lblCalSlope2.Location = new System.Drawing.Point(205, 240);
            this.lblCalSlope2.Name = "lblCalSlope2";
            this.lblCalSlope2.Size = new System.Drawing.Size(88, 13);
            this.lblCalSlope2.TabIndex = 18;
            this.lblCalSlope2.Text = "Channel 2 Slope:";
            this.lblCalSlope2.Visible = false;
            // 
            // lblCalOff2
            // 
            this.lblCalOff2.AutoSize = true;
            this.lblCalOff2.Location = new System.Drawing.Point(205, 214);
            this.lblCalOff2.Name = "lblCalOff2";
            this.lblCalOff2.Size = new System.Drawing.Size(89, 13);
            this.lblCalOff2.TabIndex = 17;
            this.lblCalOff2.Text = "Channel 2 Offset:";
            this.lblCalOff2.Visible = false;
            // 
            // txtIout1CalSlope
            // 
            this.txtIout1CalSlope.Location = new System.Drawing.Point(103, 237);
            this.txtIout1CalSlope.Name = "txtIout1CalSlope";
            this.txtIout1CalSlope.Size = new System.Drawing.Size(61, 20);
            this.txtIout1CalSlope.TabIndex = 16;
            this.txtIout1CalSlope.Text = "1";
            this.txtIout1CalSlope.Visible = false;
            // 
            // txtIout1CalOffset
            // 
            this.txtIout1CalOffset.Location = new System.Drawing.Point(103, 211);
            this.txtIout1CalOffset.Name = "txtIout1CalOffset";
            this.txtIout1CalOffset.Size = new System.Drawing.Size(61, 20);
            this.txtIout1CalOffset.TabIndex = 15;
            this.txtIout1CalOffset.Text = "0";
            this.txtIout1CalOffset.Visible = false;
            // 
            // lblCalSlope1
            // 
            this.lblCalSlope1.AutoSize = true;
            this.lblCalSlope1.Location = new System.Drawing.Point(5, 240);
            this.lblCalSlope1.Name = "lblCalSlope1";
            this.lblCalSlope1.Size = new System.Drawing.Size(88, 13);
            this.lblCalSlope1.TabIndex = 14;
            this.lblCalSlope1.Text = "Channel 1 Slope:";
            this.lblCalSlope1.Visible = false;
            // 
            // lblCalOff1
            // 
            this.lblCalOff1.AutoSize = true;
            this.lblCalOff1.Location = new System.Drawing.Point(5, 214);
            this.lblCalOff1.Name = "lblCalOff1";
            this.lblCalOff1.Size = new System.Drawing.Size(89, 13);
            this.lblCalOff1.TabIndex = 13;
            this.lblCalOff1.Text = "Channel 1 Offset:";
            this.lblCalOff1.Visible = false;
            // 
            // chCh1Expert
            // 
            this.chCh1Expert.AutoSize = true;
            this.chCh1Expert.Location = new System.Drawing.Point(9, 81);
            this.chCh1Expert.Name = "chCh1Expert";
            this.chCh1Expert.Size = new System.Drawing.Size(85, 17);
            this.chCh1Expert.TabIndex = 2;
            this.chCh1Expert.Text = "Expert mode";
            this.chCh1Expert.UseVisualStyleBackColor = true;
            this.chCh1Expert.CheckedChanged += new System.EventHandler(this.chCh1Expert_CheckedChanged);
            // 
            // tabAbout
            // 
            this.tabAbout.Controls.Add(this.txtAboutTabInfo);
            this.tabAbout.Controls.Add(this.pictureBox1);
            this.tabAbout.Location = new System.Drawing.Point(4, 40);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Size = new System.Drawing.Size(383, 378);
            this.tabAbout.TabIndex = 6;
            this.tabAbout.Text = "About";
            this.tabAbout.UseVisualStyleBackColor = true;
            // 
            // txtAboutTabInfo
            // 
            this.txtAboutTabInfo.BackColor = System.Drawing.Color.White;
            this.txtAboutTabInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAboutTabInfo.Location = new System.Drawing.Point(12, 101);
            this.txtAboutTabInfo.Multiline = true;
            this.txtAboutTabInfo.Name = "txtAboutTabInfo";
            this.txtAboutTabInfo.ReadOnly = true;
            this.txtAboutTabInfo.Size = new System.Drawing.Size(360, 213);
            this.txtAboutTabInfo.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(117, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(155, 90);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblRH
            // 
            this.lblRH.AutoSize = true;
            this.lblRH.ForeColor = System.Drawing.Color.Blue;
            this.lblRH.Location = new System.Drawing.Point(128, 115);
            this.lblRH.Name = "lblRH";
            this.lblRH.Size = new System.Drawing.Size(10, 13);
            this.lblRH.TabIndex = 4;
            this.lblRH.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Temperature:";
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.ForeColor = System.Drawing.Color.Red;
            this.lblTemperature.Location = new System.Drawing.Point(128, 93);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(10, 13);
            this.lblTemperature.TabIndex = 3;
            this.lblTemperature.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Relative Humidity:";
            // 
            // gbConnection
            // 
            this.gbConnection.Controls.Add(this.lblConnectionStatus);
            this.gbConnection.Controls.Add(this.label1);
            this.gbConnection.Controls.Add(this.btnConnect);
            this.gbConnection.Controls.Add(this.btnAutoDetect);
            this.gbConnection.Controls.Add(this.cbComPorts);
            this.gbConnection.Location = new System.Drawing.Point(12, 12);
            this.gbConnection.Name = "gbConnection";
            this.gbConnection.Size = new System.Drawing.Size(249, 84);
            this.gbConnection.TabIndex = 5;
            this.gbConnection.TabStop = false;
            this.gbConnection.Text = "Connection";
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.AutoSize = true;
            this.lblConnectionStatus.Location = new System.Drawing.Point(6, 58);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(114, 13);
            this.lblConnectionStatus.TabIndex = 6;
            this.lblConnectionStatus.Text = "Status: Not connected";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Port";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(150, 19);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(88, 23);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnAutoDetect
            // 
            this.btnAutoDetect.Location = new System.Drawing.Point(150, 48);
            this.btnAutoDetect.Name = "btnAutoDetect";
            this.btnAutoDetect.Size = new System.Drawing.Size(88, 23);
            this.btnAutoDetect.TabIndex = 0;
            this.btnAutoDetect.Text = "Auto Detect";
            this.btnAutoDetect.UseVisualStyleBackColor = true;
            this.btnAutoDetect.Click += new System.EventHandler(this.btnAutoDetect_Click);
            // 
            // cbComPorts
            // 
            this.cbComPorts.FormattingEnabled = true;
            this.cbComPorts.Location = new System.Drawing.Point(38, 21);
            this.cbComPorts.Name = "cbComPorts";
            this.cbComPorts.Size = new System.Drawing.Size(81, 21);
            this.cbComPorts.TabIndex = 1;
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(this.btnRestoreDefaults);
            this.gbSettings.Controls.Add(this.btnWriteSettings);
            this.gbSettings.Controls.Add(this.btnReadSettings);
            this.gbSettings.Location = new System.Drawing.Point(12, 325);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(249, 109);
            this.gbSettings.TabIndex = 4;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Device Description";
            // 
            // btnRestoreDefaults
            // 
            this.btnRestoreDefaults.Enabled = false;
            this.btnRestoreDefaults.Location = new System.Drawing.Point(6, 77);
            this.btnRestoreDefaults.Name = "btnRestoreDefaults";
            this.btnRestoreDefaults.Size = new System.Drawing.Size(100, 23);
            this.btnRestoreDefaults.TabIndex = 3;
            this.btnRestoreDefaults.Text = "Restore Defaults";
            this.btnRestoreDefaults.UseVisualStyleBackColor = true;
            this.btnRestoreDefaults.Click += new System.EventHandler(this.btnRestoreDefaults_Click);
            // 
            // btnWriteSettings
            // 
            this.btnWriteSettings.Enabled = false;
            this.btnWriteSettings.Location = new System.Drawing.Point(6, 48);
            this.btnWriteSettings.Name = "btnWriteSettings";
            this.btnWriteSettings.Size = new System.Drawing.Size(100, 23);
            this.btnWriteSettings.TabIndex = 2;
            this.btnWriteSettings.Text = "Update Settings";
            this.btnWriteSettings.UseVisualStyleBackColor = true;
            this.btnWriteSettings.Click += new System.EventHandler(this.btnWriteSettings_Click);
            // 
            // btnReadSettings
            // 
            this.btnReadSettings.Enabled = false;
            this.btnReadSettings.Location = new System.Drawing.Point(6, 19);
            this.btnReadSettings.Name = "btnReadSettings";
            this.btnReadSettings.Size = new System.Drawing.Size(100, 23);
            this.btnReadSettings.TabIndex = 1;
            this.btnReadSettings.Text = "Read Settings";
            this.btnReadSettings.UseVisualStyleBackColor = true;
            this.btnReadSettings.Click += new System.EventHandler(this.btnReadSettings_Click);
            // 
            // gbDeviceinfo
            // 
            this.gbDeviceinfo.Controls.Add(this.lblManufactureDate);
            this.gbDeviceinfo.Controls.Add(this.label51);
            this.gbDeviceinfo.Controls.Add(this.lblDewpoint);
            this.gbDeviceinfo.Controls.Add(this.label50);
            this.gbDeviceinfo.Controls.Add(this.lbl24VRailVoltage);
            this.gbDeviceinfo.Controls.Add(this.label42);
            this.gbDeviceinfo.Controls.Add(this.lblVBattVoltage);
            this.gbDeviceinfo.Controls.Add(this.label44);
            this.gbDeviceinfo.Controls.Add(this.lblRH);
            this.gbDeviceinfo.Controls.Add(this.lblSerialNumber);
            this.gbDeviceinfo.Controls.Add(this.label4);
            this.gbDeviceinfo.Controls.Add(this.lblTemperature);
            this.gbDeviceinfo.Controls.Add(this.label3);
            this.gbDeviceinfo.Controls.Add(this.label5);
            this.gbDeviceinfo.Controls.Add(this.lblFWVersion);
            this.gbDeviceinfo.Controls.Add(this.label2);
            this.gbDeviceinfo.Location = new System.Drawing.Point(12, 102);
            this.gbDeviceinfo.Name = "gbDeviceinfo";
            this.gbDeviceinfo.Size = new System.Drawing.Size(249, 217);
            this.gbDeviceinfo.TabIndex = 3;
            this.gbDeviceinfo.TabStop = false;
            this.gbDeviceinfo.Text = "Device Information";
            // 
            // lblDewpoint
            // 
            this.lblDewpoint.AutoSize = true;
            this.lblDewpoint.ForeColor = System.Drawing.Color.Green;
            this.lblDewpoint.Location = new System.Drawing.Point(128, 137);
            this.lblDewpoint.Name = "lblDewpoint";
            this.lblDewpoint.Size = new System.Drawing.Size(10, 13);
            this.lblDewpoint.TabIndex = 10;
            this.lblDewpoint.Text = "-";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 137);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(55, 13);
            this.label50.TabIndex = 9;
            this.label50.Text = "Dewpoint:";
            // 
            // lbl24VRailVoltage
            // 
            this.lbl24VRailVoltage.AutoSize = true;
            this.lbl24VRailVoltage.ForeColor = System.Drawing.Color.Black;
            this.lbl24VRailVoltage.Location = new System.Drawing.Point(128, 181);
            this.lbl24VRailVoltage.Name = "lbl24VRailVoltage";
            this.lbl24VRailVoltage.Size = new System.Drawing.Size(10, 13);
            this.lbl24VRailVoltage.TabIndex = 8;
            this.lbl24VRailVoltage.Text = "-";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 159);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(82, 13);
            this.label42.TabIndex = 5;
            this.label42.Text = "Battery Voltage:";
            // 
            // lblVBattVoltage
            // 
            this.lblVBattVoltage.AutoSize = true;
            this.lblVBattVoltage.ForeColor = System.Drawing.Color.Black;
            this.lblVBattVoltage.Location = new System.Drawing.Point(128, 159);
            this.lblVBattVoltage.Name = "lblVBattVoltage";
            this.lblVBattVoltage.Size = new System.Drawing.Size(10, 13);
            this.lblVBattVoltage.TabIndex = 7;
            this.lblVBattVoltage.Text = "-";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 181);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(95, 13);
            this.label44.TabIndex = 6;
            this.label44.Text = "+24V Rail Voltage:";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(128, 49);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(10, 13);
            this.lblSerialNumber.TabIndex = 3;
            this.lblSerialNumber.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Serial Number:";
            // 
            // lblFWVersion
            // 
            this.lblFWVersion.AutoSize = true;
            this.lblFWVersion.Location = new System.Drawing.Point(128, 27);
            this.lblFWVersion.Name = "lblFWVersion";
            this.lblFWVersion.Size = new System.Drawing.Size(10, 13);
            this.lblFWVersion.TabIndex = 1;
            this.lblFWVersion.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Firmware Version:";
            // 
            // txtDescription
            // 
            this.txtDescription.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescription.Location = new System.Drawing.Point(660, 12);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(364, 422);
            this.txtDescription.TabIndex = 0;
            // 
            // lblManufactureDate
            // 
            this.lblManufactureDate.AutoSize = true;
            this.lblManufactureDate.Location = new System.Drawing.Point(128, 71);
            this.lblManufactureDate.Name = "lblManufactureDate";
            this.lblManufactureDate.Size = new System.Drawing.Size(10, 13);
            this.lblManufactureDate.TabIndex = 12;
            this.lblManufactureDate.Text = "-";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 71);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(96, 13);
            this.label51.TabIndex = 11;
            this.label51.Text = "Manufacture Date:";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 446);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.gbConnection);
            this.Controls.Add(this.gbSettings);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.gbDeviceinfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "ZALDATIA Sense-Aire Mk2 Configuration Utility V1.1";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tabCtrl.ResumeLayout(false);
            this.tabDisplaySett.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAntiflicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBlankTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDisplayTime)).EndInit();
            this.tabIout.ResumeLayout(false);
            this.gbChannel2.ResumeLayout(false);
            this.gbChannel2.PerformLayout();
            this.gbChannel1.ResumeLayout(false);
            this.gbChannel1.PerformLayout();
            this.tabGPO.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabLED.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabFirmware.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabErrors.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabCalibration.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabAbout.ResumeLayout(false);
            this.tabAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbConnection.ResumeLayout(false);
            this.gbConnection.PerformLayout();
            this.gbSettings.ResumeLayout(false);
            this.gbDeviceinfo.ResumeLayout(false);
            this.gbDeviceinfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabCtrl;
        private System.Windows.Forms.TabPage tabDisplaySett;
        private System.Windows.Forms.TabPage tabGPO;
        private System.Windows.Forms.TabPage tabCommunication;
        private System.Windows.Forms.TabPage tabFirmware;
        private System.Windows.Forms.TabPage tabAbout;
        private System.Windows.Forms.ComboBox cbComPorts;
        private System.Windows.Forms.Button btnAutoDetect;
        private System.Windows.Forms.TabPage tabLED;
        private System.Windows.Forms.TabPage tabIout;
        private System.Windows.Forms.GroupBox gbConnection;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.GroupBox gbSettings;
        private System.Windows.Forms.GroupBox gbDeviceinfo;
        private System.Windows.Forms.Label lblConnectionStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblFWVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblRH;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbChannel2;
        private System.Windows.Forms.ComboBox cbCh2DataRange;
        private System.Windows.Forms.ComboBox cbCh2DataSelection;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbChannel1;
        private System.Windows.Forms.ComboBox cbCh1DataRange;
        private System.Windows.Forms.ComboBox cbCh1DataSelection;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbDisplaySlot1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbDisplaySlot3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbDisplaySlot2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtCh2RangeMax;
        private System.Windows.Forms.TextBox txtCh2RangeMin;
        private System.Windows.Forms.TextBox txtCh1RangeMin;
        private System.Windows.Forms.TextBox txtCh1RangeMax;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numBlankTime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown numDisplayTime;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnRestoreDefaults;
        private System.Windows.Forms.Button btnWriteSettings;
        private System.Windows.Forms.Button btnReadSettings;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtGPO1LowerThreshold;
        private System.Windows.Forms.TextBox txtGPO1UpperThreshold;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbGPO1Assignment;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cbGPO1Source;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtGPO1Hysteresis;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox chGPO1Invert;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chGPO2Invert;
        private System.Windows.Forms.ComboBox cbGPO2Source;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtGPO2Hysteresis;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtGPO2LowerThreshold;
        private System.Windows.Forms.TextBox txtGPO2UpperThreshold;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbGPO2Assignment;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chGPLED2Invert;
        private System.Windows.Forms.ComboBox cbGPLED2Source;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtGPLED2Hysteresis;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtGPLED2LowerThreshold;
        private System.Windows.Forms.TextBox txtGPLED2UpperThreshold;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cbGPLED2Assignment;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chGPLED1Invert;
        private System.Windows.Forms.ComboBox cbGPLED1Source;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtGPLED1Hysteresis;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtGPLED1LowerThreshold;
        private System.Windows.Forms.TextBox txtGPLED1UpperThreshold;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbGPLED1Assignment;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lbl24VRailVoltage;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblVBattVoltage;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckBox chCh1Expert;
        private System.Windows.Forms.TabPage tabErrors;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckedListBox chBoxError1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckedListBox chBoxError2;
        private System.Windows.Forms.TabPage tabCalibration;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtIout2CalSlope;
        private System.Windows.Forms.TextBox txtIout2CalOffset;
        private System.Windows.Forms.Label lblCalSlope2;
        private System.Windows.Forms.Label lblCalOff2;
        private System.Windows.Forms.TextBox txtIout1CalSlope;
        private System.Windows.Forms.TextBox txtIout1CalOffset;
        private System.Windows.Forms.Label lblCalSlope1;
        private System.Windows.Forms.Label lblCalOff1;
        private System.Windows.Forms.Button btnStartCurrentTest;
        private System.Windows.Forms.ComboBox cbCh2Test;
        private System.Windows.Forms.ComboBox cbCh1Test;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cbIout2OnError;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cbIout1OnError;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown numAntiflicker;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblDewpoint;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Button btnFWUpdate;
        private System.Windows.Forms.Button btnCalcCal;
        private System.Windows.Forms.TextBox txtCh2Meas20mA;
        private System.Windows.Forms.TextBox txtCh2Meas4mA;
        private System.Windows.Forms.Label lblMeas20mA2;
        private System.Windows.Forms.Label lblMeas4mA2;
        private System.Windows.Forms.TextBox txtCh1Meas20mA;
        private System.Windows.Forms.TextBox txtCh1Meas4mA;
        private System.Windows.Forms.Label lblMeas20mA1;
        private System.Windows.Forms.Label lblMeas4mA1;
        private System.Windows.Forms.Button btnResetCal;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtAboutTabInfo;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnBrowseForFwFile;
        private System.Windows.Forms.TextBox txtFwFile;
        private System.Windows.Forms.TabPage tabLogging;
        private System.Windows.Forms.Label lblManufactureDate;
        private System.Windows.Forms.Label label51;

    }
}
