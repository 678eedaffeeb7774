/*
 * Runs a Windows Forms configuration tool that talks to a sensor device over a serial port through
 * a SerialMessage object. Connecting, either to the chosen port or by scanning all ports, sends a
 * DETECT_PORT request and waits for the receive handler to set fPortFound. It then starts a 500 ms
 * timer that polls live readings. Replies arrive through SP_OnMessageReceive, which dispatches on
 * message type and hands updates to the UI thread. Settings read from the device go into a
 * DeviceSettings object and then into the tab controls, and SendSettings reverses that path.
 * Firmware updates send one 192-byte row for each FW_ACK reply, tracked by the giFWRow counters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZALDATIA;
using System.Windows.Forms.VisualStyles;
using System.IO.Ports;
using System.IO;


namespace ValdeVan
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Shared serial channel. Every request goes out through SendMessage, and each reply is
        /// read back from its bMessageType and abMessageBody inside SP_OnMessageReceive.
        /// </summary>
        SerialMessage SP;
        /// <summary>
        /// Set true by SP_OnMessageReceive when a DETECT_PORT reply carries the expected first
        /// byte. btnConnect_Click and btnAutoDetect_Click poll it in a timed loop, and the
        /// disconnect paths reset it to false.
        /// </summary>
        bool fPortFound;
        /// <summary>
        /// Holds the last serial number decoded by UpdateDeviceInfo.
        /// </summary>
        UInt64 lSerialNumber;
        /// <summary>
        /// Created anew by each StartDataTimer call and disposed by StopDataTimer; it stays null
        /// until the first successful connection.
        /// </summary>
        Timer DataTimer;
        /// <summary>
        /// Latest live readings decoded by UpdateLiveData, overwritten on every READ_CURRENT_DATA
        /// reply.
        /// </summary>
        float flCurrentTemp;
        float flCurrentRH;
        float flCurrentDP;
        float flCurrentVbus;
        float flCurrent24VRail;
        /// <summary>
        /// In-memory copy of the device parameters. It is filled from a device reply or from
        /// defaults, copied into the controls by UpdateSettingsFields, and rewritten from the
        /// controls by SendSettings. Its string arrays also supply the combo box item lists.
        /// </summary>
        DeviceSettings DevSettings;
        /// <summary>
        /// Whole firmware file as read from disk; SendFirmwareRow slices it into 192-byte rows.
        /// </summary>
        Byte[] gabFirmware;
        /// <summary>
        /// Number of full 192-byte rows and of leftover bytes in the file, not counting its last
        /// five bytes, plus the index of the next row to send. btnFWUpdate_Click resets all three.
        /// </summary>
        int giFWRowTotal;
        int giFWRowRemainder;
        int giFWRowCount;

        #region Delegates

        /// <summary>
        /// Matching signatures let each update method call itself again through Control.Invoke when
        /// it is reached off the UI thread.
        /// </summary>
        private delegate void UpdateDeviceInfoCallback(byte[] abBody);
        private delegate void UpdateDeviceSettingsCallback(byte[] abBody);
        private delegate void UpdateLiveDataCallback(byte[] abBody);
        #endregion

        #region Constructors
        public frmMain()
        {
            InitializeComponent();
        }
        #endregion

        #region Load Event
        /// <summary>
        /// SP and DevSettings must exist before InitTabs, which reads DevSettings lists, and before
        /// RefreshPortList, which touches SP. The receive and error handlers are attached only
        /// after the port list is built.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            SP = new SerialMessage();
            DevSettings = new DeviceSettings();
            InitTabs();
            fPortFound = false;
            RefreshPortList();
            SP.OnMessageReceive +=new SerialMessage.message_Received(SP_OnMessageReceive);
            SP.OnPortError +=new SerialMessage.message_PortError(SP_OnPortError);
            txtAboutTabInfo.Lines = Descriptions.AboutTabInfo;
        }
        #endregion

        #region Serial Port Events and Methods
        /// <summary>
        /// Puts the form back in the disconnected state after the serial layer reports a port
        /// error. The close call sits in an empty catch, so a port that has already vanished cannot
        /// stop the remaining reset steps.
        /// </summary>
        private void SP_OnPortError(object sender)
        {
            try
            {
                if (SP.IsOpen == true)
                    SP.Close();
            }
            catch (Exception)
            {
            }
            // Rebuilding the list picks up ports that appeared or disappeared; the status label
            // set below replaces whatever text RefreshPortList left.
            RefreshPortList();
            StopDataTimer();
            fPortFound = false;
            btnConnect.Text = "Connect";
            cbComPorts.Enabled = true;
            btnAutoDetect.Enabled = true;
            btnReadSettings.Enabled = false;
            btnWriteSettings.Enabled = false;
            btnRestoreDefaults.Enabled = false;
            btnFWUpdate.Enabled = false;
            lblConnectionStatus.Text = "Status: Not connected";
            lblConnectionStatus.ForeColor = System.Drawing.Color.Black;
        }
        /// <summary>
        /// Fills the port combo from the ports the system reports, preselects the first one and
        /// copies its name into SP. An open port is closed first, before SP.PortName is reassigned.
        /// With no ports the combo stays empty and the status turns red.
        /// </summary>
        private void RefreshPortList()
        {

            cbComPorts.Items.Clear();
            if (SP.IsOpen == true)
                SP.Close();

            if (SerialPort.GetPortNames().Length > 0)
            {
                foreach (string COM in SerialPort.GetPortNames())
                {
                    cbComPorts.Items.Add(COM);
                }
                cbComPorts.SelectedIndex = 0;
                SP.PortName = cbComPorts.SelectedItem.ToString();
            }
            else
            {
                lblConnectionStatus.ForeColor = Color.Red;
                lblConnectionStatus.Text = "Status: No COM ports available!";
            }
        }

        /// <summary>
        /// Decodes a READ_DEVICE_INFO body. Bytes 0 to 2 are three version numbers, shown as
        /// V&lt;a&gt;.&lt;b&gt;.&lt;c&gt;. Bytes 3 to 10 hold the serial number, most significant
        /// byte first. The body must be at least 11 bytes long or Array.Copy throws.
        /// </summary>
        private void UpdateDeviceInfo(byte[] abBody)
        {
            // Replies can be raised off the UI thread. Invoke runs this method again on the UI
            // thread and blocks until it finishes, so controls are only touched there.
            if (this.InvokeRequired == true)
            {
                UpdateDeviceInfoCallback d = new UpdateDeviceInfoCallback(UpdateDeviceInfo);
                this.Invoke(d, new object[] { abBody });
            }
            else
            {
                lblFWVersion.Text = "V" + abBody[0].ToString() + "." + abBody[1].ToString() + "." + abBody[2].ToString();
                Byte[] abSerialNumber = new Byte[8];
                Array.Copy(abBody, 3, abSerialNumber, 0, 8);
                // BitConverter reads in host order, so on a little-endian host the big-endian
                // bytes are reversed first; for example bytes 00 00 00 00 00 00 01 02 become 258.
                if (BitConverter.IsLittleEndian == true)
                    Array.Reverse(abSerialNumber);
                lSerialNumber = BitConverter.ToUInt64(abSerialNumber, 0);
                lblSerialNumber.Text = lSerialNumber.ToString();
            }

        }

        /// <summary>
        /// Decodes a READ_CURRENT_DATA body of five consecutive 4-byte floats: temperature at
        /// offset 0, humidity at 4, dewpoint at 8, battery voltage at 12 and the 24 V rail at 16.
        /// The body therefore needs at least 20 bytes.
        /// </summary>
        private void UpdateLiveData(byte[] abBody)
        {
            if (this.InvokeRequired == true)
            {
                UpdateLiveDataCallback d = new UpdateLiveDataCallback(UpdateLiveData);
                this.Invoke(d, new object[] { abBody });
            }
            else
            {
                Byte[] abTemperature = new Byte[4];
                Byte[] abHumidity = new Byte[4];
                Byte[] abDewpoint = new Byte[4];
                Byte[] abVbus = new Byte[4];
                Byte[] ab24VRail = new Byte[4];

                Array.Copy(abBody, 0, abTemperature, 0, 4);
                Array.Copy(abBody, 4, abHumidity, 0, 4);
                Array.Copy(abBody, 8, abDewpoint, 0, 4);
                Array.Copy(abBody, 12, abVbus, 0, 4);
                Array.Copy(abBody, 16, ab24VRail, 0, 4);

                // Unlike the serial number, these floats are not reversed, so they are read in the
                // host's byte order.
                flCurrentTemp = BitConverter.ToSingle(abTemperature, 0);
                flCurrentRH = BitConverter.ToSingle(abHumidity, 0);
                flCurrentDP = BitConverter.ToSingle(abDewpoint, 0);
                flCurrentVbus = BitConverter.ToSingle(abVbus, 0);
                flCurrent24VRail = BitConverter.ToSingle(ab24VRail, 0);

                // Each value is rounded to two decimals for display; for example 21.456 shows as
                // 21.46 °C.
                lblTemperature.Text = flCurrentTemp.ToString("0.00") + " °C";
                lblRH.Text = flCurrentRH.ToString("0.00") + " %";
                lblDewpoint.Text = flCurrentDP.ToString("0.00") + " °C";
                lblVBattVoltage.Text = flCurrentVbus.ToString("0.00") + " V";
                lbl24VRailVoltage.Text = flCurrent24VRail.ToString("0.00") + " V";
            }
        }

        /// <summary>
        /// Loads a READ_CURRENT_DEVICE_SETTINGS body into DevSettings and then refreshes every
        /// settings control from it, on the UI thread.
        /// </summary>
        private void UpdateDeviceSettings(byte[] abBody)
        {
            if (this.InvokeRequired == true)
            {
                UpdateDeviceSettingsCallback d = new UpdateDeviceSettingsCallback(UpdateDeviceSettings);
                this.Invoke(d, new object[] { abBody });
            }
            else
            {
                DevSettings.DeviceSettings_ReadSettingsFromArray(abBody);
                UpdateSettingsFields();
            }
        }

        /// <summary>
        /// Dispatches each received message by SP.bMessageType and reads the body from SP at that
        /// moment. Types whose case is only a break are accepted and ignored. Only live data,
        /// device info, settings, port detection and the two firmware replies change anything.
        /// </summary>
        private void SP_OnMessageReceive(object sender)
        {
            switch (SP.bMessageType)
            {
                #region Return error
                case SerialMessage.MessageType.NACK:
                    break;
                #endregion

                #region Return msg
                case SerialMessage.MessageType.ACK:
                    
                    break;
                #endregion

                #region Firmware Row
                case SerialMessage.MessageType.FW_DATA:
                    break;
                #endregion

                #region Send Temp / RH
                case SerialMessage.MessageType.READ_CURRENT_DATA:
                    UpdateLiveData(SP.abMessageBody);
                    break;
                #endregion

                #region Send device info
                case SerialMessage.MessageType.READ_DEVICE_INFO:
                    UpdateDeviceInfo(SP.abMessageBody);
                    break;
                #endregion

                #region Send device settings
                case SerialMessage.MessageType.READ_CURRENT_DEVICE_SETTINGS:
                    UpdateDeviceSettings(SP.abMessageBody);
                    break;
                #endregion

                #region Get Token
                case SerialMessage.MessageType.DETECT_PORT:
                    // Only a first body byte of 0x41 counts as a detected device. Any other reply
                    // leaves fPortFound unchanged, so the connect loops keep waiting until their
                    // timeout.
                    if (SP.abMessageBody[0] == 0x41)
                        fPortFound = true;
                    break;
                #endregion

                #region Set Output Current
                case SerialMessage.MessageType.SET_OUTPUT_CURRENT:
                    break;
                #endregion

                #region Set Device Settings
                case SerialMessage.MessageType.SET_DEVICE_SETTINGS:
                    break;
                #endregion

                #region Send Firmware
                case SerialMessage.MessageType.FW_ACK:
                    // Each FW_ACK from the device triggers one further row, so the transfer moves
                    // forward one row per acknowledgement.
                    SendFirmwareRow();
                   
                    break;
                #endregion

                #region Firmware NACK
                case SerialMessage.MessageType.FW_NACK:
                    // A NACK only shows a message box. The row counters are left as they are, so
                    // no row is resent here.
                    MessageBox.Show("Firmware NACK Received!");
                    break;
                #endregion

            }
        }
        #endregion

        #region Timer Methods
        /// <summary>
        /// Creates a new 500 ms Forms timer on each call. Because a Forms timer ticks on the UI
        /// thread, the poll requests are sent from the same thread as the button handlers.
        /// </summary>
        private void StartDataTimer()
        {
            DataTimer = new Timer();
            DataTimer.Interval = 500;
            DataTimer.Tick += new EventHandler(DataTimer_Tick);
            DataTimer.Start();
            DataTimer.Enabled = true;
        }

        /// <summary>
        /// Disposes the timer instead of stopping it, so StartDataTimer must create a fresh one;
        /// DataTimer itself stays non-null afterwards.
        /// </summary>
        private void StopDataTimer()
        {
            if (DataTimer != null)
            {
                DataTimer.Dispose();
            }
        }

        /// <summary>
        /// Requests live readings with an empty body. UpdateLiveData handles the reply through
        /// SP_OnMessageReceive.
        /// </summary>
        private void DataTimer_Tick(object sender, EventArgs e)
        {
           SP.SendMessage((byte)SerialMessage.MessageType.READ_CURRENT_DATA,null,0);
        }
        #endregion

        #region Button Click Events
        /// <summary>
        /// The button text doubles as the connection state: "Connect" means open the selected port,
        /// "Disconnect" means close it. A connection attempt also needs a selected port and a
        /// closed SP; otherwise nothing happens.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            
            //Disconnected state
            if (SP.IsOpen == false && btnConnect.Text == "Connect" && cbComPorts.SelectedItem != null)
            {
                // Start time for the 100 ms detection window. It is taken before the port is
                // opened, so the time spent opening counts against the window.
                int iTimeStart = Environment.TickCount;
                
                SP.PortName = cbComPorts.SelectedItem.ToString();
                try
                {
                    // An open failure is reported as no device found and leaves the rest of the
                    // form unchanged.
                    SP.Open();
                }
                catch (Exception)
                {
                    lblConnectionStatus.Text = "No device found on " + SP.PortName;
                    lblConnectionStatus.ForeColor = Color.Red;
                    return;
                }
                SP.SendMessage((byte)SerialMessage.MessageType.DETECT_PORT, null, 0);
                // Spins until SP_OnMessageReceive sets fPortFound or 100 ms pass. TickCount
                // differences stay correct across the counter's wraparound because the int
                // subtraction wraps too.
                while (fPortFound == false)
                {
                    int iTimeNow = Environment.TickCount;
                    if (iTimeNow - iTimeStart > 100)
                    {
                        lblConnectionStatus.Text = "No device found on " + SP.PortName;
                        lblConnectionStatus.ForeColor = Color.Red;
                        SP.Close();
                        return;
                    }
                }

                // Once a device is detected, polling starts, the port choice is locked, and the
                // settings and firmware buttons are enabled. The device info request fills in the
                // firmware version and serial number when its reply arrives.
                if (fPortFound == true)
                {
                   
                    StartDataTimer();
                    btnConnect.Text = "Disconnect";
                    cbComPorts.Enabled = false;
                    btnAutoDetect.Enabled = false;
                    btnReadSettings.Enabled = true;
                    btnWriteSettings.Enabled = true;
                    btnRestoreDefaults.Enabled = true;
                    btnFWUpdate.Enabled = true;
                    lblConnectionStatus.Text = "Status: Connected";
                    lblConnectionStatus.ForeColor = Color.Green;
                    SP.SendMessage((byte)SerialMessage.MessageType.READ_DEVICE_INFO, null, 0);
                }
            }
                //Connected state
            else if (btnConnect.Text == "Disconnect")
            {
                // Disconnect stops polling before closing the port. It clears fPortFound so the
                // next connect waits for a fresh detection reply.
                if (SP.IsOpen == true)
                {
                    StopDataTimer();
                    fPortFound = false;
                    SP.Close();
                    btnConnect.Text = "Connect";
                    cbComPorts.Enabled = true;
                    btnAutoDetect.Enabled = true;
                    btnReadSettings.Enabled = false;
                    btnWriteSettings.Enabled = false;
                    btnRestoreDefaults.Enabled = false;
                    btnFWUpdate.Enabled = false;
                    lblConnectionStatus.Text = "Status: Not connected";
                    lblConnectionStatus.ForeColor = System.Drawing.Color.Black;
                }
            
            }
        }

        /// <summary>
        /// Tries each listed port in turn: it opens the port, waits up to 500 ms for a detection
        /// reply and stops at the first port that answers. Exceptions from a port that cannot be
        /// opened are swallowed so the scan moves on to the next one.
        /// </summary>
        private void btnAutoDetect_Click(object sender, EventArgs e)
        {
            fPortFound = false;
            RefreshPortList();

            foreach (string port in cbComPorts.Items)
            {
                // Each port gets its own 500 ms window, measured from here and including the open
                // call.
                int iTimeStart = Environment.TickCount;
                // Selecting the port first leaves the combo showing the port that answered when
                // the loop breaks.
                cbComPorts.SelectedItem = port;
                try
                {
                    if (SP.IsOpen == true)
                        SP.Close();
                    SP.PortName = port;
                    SP.Open();
                    SP.SendMessage((byte)SerialMessage.MessageType.DETECT_PORT, null, 0);
                    while (fPortFound == false)
                    {
                        int iTimeNow = Environment.TickCount;
                        if (iTimeNow - iTimeStart > 500)
                        {
                            break;
                        }
                    }

                    if (fPortFound == true)
                    {
                        
                        StartDataTimer();
                        btnConnect.Text = "Disconnect";
                        cbComPorts.Enabled = false;
                        btnAutoDetect.Enabled = false;
                        btnReadSettings.Enabled = true;
                        btnWriteSettings.Enabled = true;
                        btnRestoreDefaults.Enabled = true;
                        btnFWUpdate.Enabled = true;
                        lblConnectionStatus.Text = "Status: Connected";
                        lblConnectionStatus.ForeColor = Color.Green;
                        SP.SendMessage((byte)SerialMessage.MessageType.READ_DEVICE_INFO, null, 0);
                        break;
                    }
                }
                catch (Exception)
                {
 
                }
            }
            // No port answered, so whichever port was opened last is closed.
            if (fPortFound == false)
            {
                if (SP.IsOpen == true)
                    SP.Close();
                lblConnectionStatus.Text = "No device found";
                lblConnectionStatus.ForeColor = Color.Red;
            }
        }
        #endregion

        #region Tab Control
        /// <summary>
        /// Fills every combo from the DevSettings lists. Item positions are the stored values:
        /// UpdateSettingsFields sets SelectedIndex from a device byte, and SendSettings writes
        /// SelectedIndex back. The order of each list must therefore match the device's numbering.
        /// </summary>
        public void InitTabs()
        {
            foreach (String strVal in DevSettings.asSource)
            {
                cbDisplaySlot1.Items.Add(strVal);
                cbDisplaySlot2.Items.Add(strVal);
                cbDisplaySlot3.Items.Add(strVal);
            }
            cbDisplaySlot1.SelectedIndex = 0;
            cbDisplaySlot2.SelectedIndex = 0;
            cbDisplaySlot3.SelectedIndex = 0;

            foreach (String strVal in DevSettings.asSource)
            {
                cbCh1DataSelection.Items.Add(strVal);
                cbCh2DataSelection.Items.Add(strVal);
            }
            cbCh1DataSelection.SelectedIndex = 0;
            cbCh2DataSelection.SelectedIndex = 0;

            foreach (String strVal in DevSettings.asIoutRange)
            {
                cbCh1DataRange.Items.Add(strVal);
                cbCh2DataRange.Items.Add(strVal);
            }
            cbCh1DataRange.SelectedIndex = 0;
            cbCh2DataRange.SelectedIndex = 0;

            foreach (String strVal in DevSettings.asIoutError)
            {
                cbIout1OnError.Items.Add(strVal);
                cbIout2OnError.Items.Add(strVal);
            }
            // The on-error choice starts at the second entry rather than the first.
            cbIout1OnError.SelectedIndex = 1;
            cbIout2OnError.SelectedIndex = 1;

            foreach (String strVal in DevSettings.asSource)
            {
                cbGPO1Source.Items.Add(strVal);
                cbGPO2Source.Items.Add(strVal);
            }
            cbGPO1Source.SelectedIndex = 0;
            cbGPO2Source.SelectedIndex = 0;

            foreach (String strVal in DevSettings.asGPOutAssignment)
            {
                cbGPO1Assignment.Items.Add(strVal);
                cbGPO2Assignment.Items.Add(strVal);
            }
            cbGPO1Assignment.SelectedIndex = 0;
            cbGPO2Assignment.SelectedIndex = 0;

            foreach (String strVal in DevSettings.asSource)
            {
                cbGPLED1Source.Items.Add(strVal);
                cbGPLED2Source.Items.Add(strVal);
            }
            cbGPLED1Source.SelectedIndex = 0;
            cbGPLED2Source.SelectedIndex = 0;

            foreach (String strVal in DevSettings.asGPLedAssignment)
            {
                cbGPLED1Assignment.Items.Add(strVal);
                cbGPLED2Assignment.Items.Add(strVal);
            }
            cbGPLED1Assignment.SelectedIndex = 0;
            cbGPLED2Assignment.SelectedIndex = 0;

            foreach (String strVal in DevSettings.asErrors)
            {
                chBoxError1.Items.Add(strVal);
                chBoxError2.Items.Add(strVal);
            }

            // The index positions here are sent as the test code in btnStartCurrentTest_Click, so
            // 0 is N/A and the default 2 is 4mA.
            String[] asTestCurrents = {"N/A", "0mA", "4mA","20mA","24mA"};
            foreach (String strVal in asTestCurrents)
            {
                cbCh1Test.Items.Add(strVal);
                cbCh2Test.Items.Add(strVal);
            }
            cbCh1Test.SelectedIndex = 2;
            cbCh2Test.SelectedIndex = 2;

            tabCtrl.SelectedIndex = 0;
            // Loads the text for the first tab, selected just above. Select(0, 0) leaves the
            // read-only description with no highlighted text.
            txtDescription.Lines = Descriptions.DisplaySettings;
            txtDescription.Select(0, 0);
        }

        /// <summary>
        /// Copies DevSettings into the controls. Byte fields become combo indices, so a device
        /// value past the end of a list throws ArgumentOutOfRangeException when assigned.
        /// NumericUpDown values outside their Minimum and Maximum throw too.
        /// </summary>
        public void UpdateSettingsFields()
        {
            #region Display slot settings
            cbDisplaySlot1.SelectedIndex = DevSettings.DeviceParams.Display.bSlot1;
            cbDisplaySlot2.SelectedIndex = DevSettings.DeviceParams.Display.bSlot2;
            cbDisplaySlot3.SelectedIndex = DevSettings.DeviceParams.Display.bSlot3;
            numDisplayTime.Value = DevSettings.DeviceParams.Display.bPeriod;
            numBlankTime.Value = DevSettings.DeviceParams.Display.bBlankPeriod;
            numAntiflicker.Value = DevSettings.DeviceParams.Display.bAntiFlicker;
            #endregion

            #region Current output settings
            cbCh1DataSelection.SelectedIndex = DevSettings.DeviceParams.Current1.bAssignment;
            cbCh2DataSelection.SelectedIndex = DevSettings.DeviceParams.Current2.bAssignment;
            cbCh1DataRange.SelectedIndex = DevSettings.DeviceParams.Current1.bRange;
            cbCh2DataRange.SelectedIndex = DevSettings.DeviceParams.Current2.bRange;
            cbIout1OnError.SelectedIndex = DevSettings.DeviceParams.Current1.bOnError;
            cbIout2OnError.SelectedIndex = DevSettings.DeviceParams.Current2.bOnError;
            // Range limits are shown with one decimal; calibration offset and slope use the
            // default float format.
            txtCh1RangeMax.Text = DevSettings.DeviceParams.Current1.flMax.ToString("0.0");
            txtCh2RangeMax.Text = DevSettings.DeviceParams.Current2.flMax.ToString("0.0");
            txtCh1RangeMin.Text = DevSettings.DeviceParams.Current1.flMin.ToString("0.0");
            txtCh2RangeMin.Text = DevSettings.DeviceParams.Current2.flMin.ToString("0.0");
            txtIout1CalOffset.Text = DevSettings.DeviceParams.Current1.flCalOffset.ToString();
            txtIout2CalOffset.Text = DevSettings.DeviceParams.Current2.flCalOffset.ToString();
            txtIout1CalSlope.Text = DevSettings.DeviceParams.Current1.flCalSlope.ToString();
            txtIout2CalSlope.Text = DevSettings.DeviceParams.Current2.flCalSlope.ToString();
            #endregion

            #region GP LED settings
            // Thresholds and hysteresis are stored in tenths. Dividing by 10 in float gives the
            // display value; for example an upper limit of 235 shows as 23.5, and -15 shows as
            // -1.5.
            float flUpperLimit = DevSettings.DeviceParams.GPLed1.iUpperLimit;
            flUpperLimit /= 10;
            float flLowerLimit = DevSettings.DeviceParams.GPLed1.iLowerLimit;
            flLowerLimit /= 10;
            float flHysteresis = DevSettings.DeviceParams.GPLed1.iHysteresis;
            flHysteresis /= 10;
            cbGPLED1Assignment.SelectedIndex = DevSettings.DeviceParams.GPLed1.bAssignment;
            cbGPLED1Source.SelectedIndex = DevSettings.DeviceParams.GPLed1.bSource;
            txtGPLED1UpperThreshold.Text = flUpperLimit.ToString();
            txtGPLED1LowerThreshold.Text = flLowerLimit.ToString();
            txtGPLED1Hysteresis.Text = flHysteresis.ToString();
            // Only the Inverted bit of bSetting drives the checkbox; the other bits are ignored
            // here.
            if ((DevSettings.DeviceParams.GPLed1.bSetting & (byte)DeviceSettings.SettingFlags.Inverted) != 0)
                chGPLED1Invert.Checked = true;
            else
                chGPLED1Invert.Checked = false;

             flUpperLimit = DevSettings.DeviceParams.GPLed2.iUpperLimit;
            flUpperLimit /= 10;
             flLowerLimit = DevSettings.DeviceParams.GPLed2.iLowerLimit;
            flLowerLimit /= 10;
             flHysteresis = DevSettings.DeviceParams.GPLed2.iHysteresis;
            flHysteresis /= 10;
            cbGPLED2Assignment.SelectedIndex = DevSettings.DeviceParams.GPLed2.bAssignment;
            cbGPLED2Source.SelectedIndex = DevSettings.DeviceParams.GPLed2.bSource;
            txtGPLED2UpperThreshold.Text = flUpperLimit.ToString();
            txtGPLED2LowerThreshold.Text = flLowerLimit.ToString();
            txtGPLED2Hysteresis.Text = flHysteresis.ToString();
            if ((DevSettings.DeviceParams.GPLed2.bSetting & (byte)DeviceSettings.SettingFlags.Inverted) != 0)
                chGPLED2Invert.Checked = true;
            else
                chGPLED2Invert.Checked = false;
            #endregion

            #region GP output settings
             flUpperLimit = DevSettings.DeviceParams.GPOut1.iUpperLimit;
            flUpperLimit /= 10;
             flLowerLimit = DevSettings.DeviceParams.GPOut1.iLowerLimit;
            flLowerLimit /= 10;
             flHysteresis = DevSettings.DeviceParams.GPOut1.iHysteresis;
            flHysteresis /= 10;
            cbGPO1Assignment.SelectedIndex = DevSettings.DeviceParams.GPOut1.bAssignment;
            cbGPO1Source.SelectedIndex = DevSettings.DeviceParams.GPOut1.bSource;
            txtGPO1UpperThreshold.Text = flUpperLimit.ToString();
            txtGPO1LowerThreshold.Text = flLowerLimit.ToString();
            txtGPO1Hysteresis.Text = flHysteresis.ToString();
            if ((DevSettings.DeviceParams.GPOut1.bSetting & (byte)DeviceSettings.SettingFlags.Inverted) != 0)
                chGPO1Invert.Checked = true;
            else
                chGPO1Invert.Checked = false;


             flUpperLimit = DevSettings.DeviceParams.GPOut2.iUpperLimit;
            flUpperLimit /= 10;
             flLowerLimit = DevSettings.DeviceParams.GPOut2.iLowerLimit;
            flLowerLimit /= 10;
             flHysteresis = DevSettings.DeviceParams.GPOut2.iHysteresis;
            flHysteresis /= 10;
            cbGPO2Assignment.SelectedIndex = DevSettings.DeviceParams.GPOut2.bAssignment;
            cbGPO2Source.SelectedIndex = DevSettings.DeviceParams.GPOut2.bSource;
            txtGPO2UpperThreshold.Text = flUpperLimit.ToString();
            txtGPO2LowerThreshold.Text = flLowerLimit.ToString();
            txtGPO2Hysteresis.Text = flHysteresis.ToString();
            if ((DevSettings.DeviceParams.GPOut2.bSetting & (byte)DeviceSettings.SettingFlags.Inverted)!=0)
                chGPO2Invert.Checked = true;
            else
                chGPO2Invert.Checked = false;
            #endregion

            #region Common Error source settings
            // Item i of each error list mirrors bit i of the matching error source byte; for
            // example a value of 5 checks items 0 and 2.
            for (int i = 0; i < chBoxError1.Items.Count; i++)
            {
                if ((DevSettings.DeviceParams.ErrorSource.bErrorSource1 & (1 << i)) != 0)
                    chBoxError1.SetItemChecked(i, true);
                else
                    chBoxError1.SetItemChecked(i, false);

                if ((DevSettings.DeviceParams.ErrorSource.bErrorSource2 & (1 << i)) != 0)
                    chBoxError2.SetItemChecked(i, true);
                else
                    chBoxError2.SetItemChecked(i, false);
            }
            #endregion

            #region Manufacture date settings
            // The date is kept as a number of up to eight digits. Zero means none and leaves the
            // label as it is. Padding restores leading zeros. Inserting at 4 before 2 keeps the
            // first insertion from shifting the second: 12345678 becomes 1234/5678 and then
            // 12/34/5678.
            if (DevSettings.DeviceParams.ManufactureDate != 0)
            {
                string strDate = DevSettings.DeviceParams.ManufactureDate.ToString("00000000");
                strDate = strDate.Insert(4, "/");
                strDate = strDate.Insert(2, "/");
                lblManufactureDate.Text = strDate;
            }
            
            #endregion
        }

        /// <summary>
        /// Reads every control back into DevSettings, stamps today's date, serializes the structure
        /// and sends it as SET_DEVICE_SETTINGS. Parse and conversion errors throw before anything
        /// is sent, and btnWriteSettings_Click reports them.
        /// </summary>
        public void SendSettings()
        {
            #region Display slot settings
            DevSettings.DeviceParams.Display.bSlot1 = Convert.ToByte(cbDisplaySlot1.SelectedIndex);
            DevSettings.DeviceParams.Display.bSlot2 = Convert.ToByte(cbDisplaySlot2.SelectedIndex);
            DevSettings.DeviceParams.Display.bSlot3 = Convert.ToByte(cbDisplaySlot3.SelectedIndex);
            // Convert.ToByte rounds the decimal value and throws OverflowException above 255.
            DevSettings.DeviceParams.Display.bPeriod = Convert.ToByte(numDisplayTime.Value);
            DevSettings.DeviceParams.Display.bBlankPeriod = Convert.ToByte(numBlankTime.Value);
            DevSettings.DeviceParams.Display.bAntiFlicker = Convert.ToByte(numAntiflicker.Value);
            #endregion

            #region Current output settings
            DevSettings.DeviceParams.Current1.bAssignment = Convert.ToByte(cbCh1DataSelection.SelectedIndex);
            DevSettings.DeviceParams.Current2.bAssignment = Convert.ToByte(cbCh2DataSelection.SelectedIndex);
            DevSettings.DeviceParams.Current1.bRange = Convert.ToByte(cbCh1DataRange.SelectedIndex);
            DevSettings.DeviceParams.Current2.bRange = Convert.ToByte(cbCh2DataRange.SelectedIndex);
            DevSettings.DeviceParams.Current1.bOnError = Convert.ToByte(cbIout1OnError.SelectedIndex);
            DevSettings.DeviceParams.Current2.bOnError = Convert.ToByte(cbIout2OnError.SelectedIndex);
            // Convert.ToSingle parses with the current culture, matching the culture
            // UpdateSettingsFields used to format these fields, so the decimal separator agrees.
            DevSettings.DeviceParams.Current1.flMax = Convert.ToSingle(txtCh1RangeMax.Text);
            DevSettings.DeviceParams.Current2.flMax = Convert.ToSingle(txtCh2RangeMax.Text);
            DevSettings.DeviceParams.Current1.flMin = Convert.ToSingle(txtCh1RangeMin.Text);
            DevSettings.DeviceParams.Current2.flMin = Convert.ToSingle(txtCh2RangeMin.Text);
            DevSettings.DeviceParams.Current1.flCalOffset = Convert.ToSingle(txtIout1CalOffset.Text);
            DevSettings.DeviceParams.Current2.flCalOffset = Convert.ToSingle(txtIout2CalOffset.Text);
            DevSettings.DeviceParams.Current1.flCalSlope = Convert.ToSingle(txtIout1CalSlope.Text);
            DevSettings.DeviceParams.Current2.flCalSlope = Convert.ToSingle(txtIout2CalSlope.Text);
            #endregion

            #region LED Settings
            DevSettings.DeviceParams.GPLed1.bAssignment = (byte)cbGPLED1Assignment.SelectedIndex;
            DevSettings.DeviceParams.GPLed1.bSource = (byte)cbGPLED1Source.SelectedIndex;
            // Display values go back to tenths, so "23.5" becomes 235. Convert.ToInt16 rounds to
            // the nearest integer with ties to even: 0.25 gives 2.5, which becomes 2. It throws
            // OverflowException outside -32768 to 32767. Hysteresis uses UInt16, so a negative
            // entry throws.
            DevSettings.DeviceParams.GPLed1.iUpperLimit = (Convert.ToInt16((Convert.ToSingle(txtGPLED1UpperThreshold.Text) * 10)));
            DevSettings.DeviceParams.GPLed1.iLowerLimit = (Convert.ToInt16((Convert.ToSingle(txtGPLED1LowerThreshold.Text) * 10)));
            DevSettings.DeviceParams.GPLed1.iHysteresis = (Convert.ToUInt16((Convert.ToSingle(txtGPLED1Hysteresis.Text) * 10)));
            // Only the Inverted bit is set or cleared. The other bits of bSetting keep whatever
            // was last read or loaded as defaults.
            if (chGPLED1Invert.Checked == true)
                DevSettings.DeviceParams.GPLed1.bSetting |= (byte)DeviceSettings.SettingFlags.Inverted;
            else
                DevSettings.DeviceParams.GPLed1.bSetting &= (byte)~DeviceSettings.SettingFlags.Inverted;

            DevSettings.DeviceParams.GPLed2.bAssignment = (byte)cbGPLED2Assignment.SelectedIndex;
            DevSettings.DeviceParams.GPLed2.bSource = (byte)cbGPLED2Source.SelectedIndex;
            DevSettings.DeviceParams.GPLed2.iUpperLimit = (Convert.ToInt16((Convert.ToSingle(txtGPLED2UpperThreshold.Text) * 10)));
            DevSettings.DeviceParams.GPLed2.iLowerLimit = (Convert.ToInt16((Convert.ToSingle(txtGPLED2LowerThreshold.Text) * 10)));
            DevSettings.DeviceParams.GPLed2.iHysteresis = (Convert.ToUInt16((Convert.ToSingle(txtGPLED2Hysteresis.Text) * 10)));
            if (chGPLED2Invert.Checked == true)
                DevSettings.DeviceParams.GPLed2.bSetting |= (byte)DeviceSettings.SettingFlags.Inverted;
            else
                DevSettings.DeviceParams.GPLed2.bSetting &= (byte)~DeviceSettings.SettingFlags.Inverted;
            #endregion

            #region GP Output Settings
            DevSettings.DeviceParams.GPOut1.bAssignment = (byte)cbGPO1Assignment.SelectedIndex;
            DevSettings.DeviceParams.GPOut1.bSource = (byte)cbGPO1Source.SelectedIndex;
            DevSettings.DeviceParams.GPOut1.iUpperLimit = (Convert.ToInt16((Convert.ToSingle(txtGPO1UpperThreshold.Text) * 10)));
            DevSettings.DeviceParams.GPOut1.iLowerLimit = (Convert.ToInt16((Convert.ToSingle(txtGPO1LowerThreshold.Text) * 10)));
            DevSettings.DeviceParams.GPOut1.iHysteresis = (Convert.ToUInt16((Convert.ToSingle(txtGPO1Hysteresis.Text) * 10)));
            if (chGPO1Invert.Checked == true)
                DevSettings.DeviceParams.GPOut1.bSetting |= (byte)DeviceSettings.SettingFlags.Inverted;
            else
                DevSettings.DeviceParams.GPOut1.bSetting &= (byte)~DeviceSettings.SettingFlags.Inverted;

            DevSettings.DeviceParams.GPOut2.bAssignment = (byte)cbGPO2Assignment.SelectedIndex;
            DevSettings.DeviceParams.GPOut2.bSource = (byte)cbGPO2Source.SelectedIndex;
            DevSettings.DeviceParams.GPOut2.iUpperLimit = (Convert.ToInt16((Convert.ToSingle(txtGPO2UpperThreshold.Text) * 10)));
            DevSettings.DeviceParams.GPOut2.iLowerLimit = (Convert.ToInt16((Convert.ToSingle(txtGPO2LowerThreshold.Text) * 10)));
            DevSettings.DeviceParams.GPOut2.iHysteresis = (Convert.ToUInt16((Convert.ToSingle(txtGPO2Hysteresis.Text) * 10)));
            if (chGPO2Invert.Checked == true)
                DevSettings.DeviceParams.GPOut2.bSetting |= (byte)DeviceSettings.SettingFlags.Inverted;
            else
                DevSettings.DeviceParams.GPOut2.bSetting &= (byte)~DeviceSettings.SettingFlags.Inverted;

            #endregion

            #region Common Error source settings
            // Each checked item i sets bit i and each unchecked item clears it; bits with no
            // matching item are left untouched. The byte casts limit this to the first eight
            // items.
            for (int i = 0; i < chBoxError1.Items.Count; i++)
            {
                if (chBoxError1.GetItemChecked(i) == true)
                    DevSettings.DeviceParams.ErrorSource.bErrorSource1 |= (byte)(1 << i);
                else
                    DevSettings.DeviceParams.ErrorSource.bErrorSource1 &= (byte)~(1 << i);
                if (chBoxError2.GetItemChecked(i) == true)
                    DevSettings.DeviceParams.ErrorSource.bErrorSource2 |= (byte)(1 << i);
                else
                    DevSettings.DeviceParams.ErrorSource.bErrorSource2 &= (byte)~(1 << i);
            }
           #endregion

            #region Manufacture Date update
            string strDate;
            // The date is built as day, month, then four-digit year, so day 5 and month 3 give
            // "0503" followed by the year. Parsing drops the leading zero, which the eight-digit
            // format in UpdateSettingsFields puts back.
            strDate = DateTime.Today.Day.ToString("00") + DateTime.Today.Month.ToString("00") + DateTime.Today.Year.ToString();
            DevSettings.DeviceParams.ManufactureDate = Convert.ToUInt32(strDate);
            #endregion

            // The buffer is sized by DevSettings.GetSize, and the same size is passed as the
            // message length.
            Byte[] abData = new Byte[DevSettings.GetSize()];
            DevSettings.DeviceSettings_WriteSettingsToArray(ref abData);
            SP.SendMessage((byte)SerialMessage.MessageType.SET_DEVICE_SETTINGS, abData, DevSettings.GetSize());
            // The confirmation appears right after SendMessage returns. SP_OnMessageReceive
            // ignores the device's SET_DEVICE_SETTINGS reply.
            MessageBox.Show("Settings updated...", "Update Settings", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Button Click Events
        private void btnReadSettings_Click(object sender, EventArgs e)
        {
            // The reply comes back through SP_OnMessageReceive to UpdateDeviceSettings, which
            // refreshes the fields.
            SP.SendMessage((byte)SerialMessage.MessageType.READ_CURRENT_DEVICE_SETTINGS, null, 0);
        }

        private void btnWriteSettings_Click(object sender, EventArgs e)
        {
            // Nothing is read or sent unless the user confirms.
            DialogResult result = MessageBox.Show("Are you sure?", "Update Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    SendSettings();
                }
                catch (Exception ex)
                {
                    // Catches parse, overflow and range errors from SendSettings. When one occurs
                    // nothing is sent, though fields already copied stay changed in DevSettings.
                    MessageBox.Show(ex.Message, "Update Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region Tab control Changed
        private void tabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Chooses the description by the tab's visible Text. Renaming a tab in the designer
            // needs the matching case renamed too, or the panel keeps its previous text.
            switch (tabCtrl.TabPages[tabCtrl.SelectedIndex].Text)
            {
                case ("Display Settings"):
                    txtDescription.Lines = Descriptions.DisplaySettings;
                    break;
                case ("LED Settings"):
                    txtDescription.Lines = Descriptions.LedDescription;
                    break;
                case ("GP Output Settings"):
                    txtDescription.Lines = Descriptions.OutputDescription;
                    break;
                case ("Current Output Settings"):
                    txtDescription.Lines = Descriptions.IoutDescription;
                    break;
                case ("Errors"):
                    txtDescription.Lines = Descriptions.ErrorDescription;
                    break;
                case ("Firmware"):
                    txtDescription.Lines = Descriptions.FirmwareUpdate;
                    break;
                case ("Logging"):
                    txtDescription.Lines = Descriptions.LoggingSettings;
                    break;
                case ("Communication Settings"):
                    txtDescription.Lines = Descriptions.CommsSettings;
                    break;
                case ("Calibration"):
                    txtDescription.Lines = Descriptions.Calibration;
                    break;
                case ("About"):
                    txtDescription.Lines = Descriptions.About;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Shows or hides all calibration inputs, measurement fields and the two calibration
        /// buttons together; the designer starts them hidden.
        /// </summary>
        private void chCh1Expert_CheckedChanged(object sender, EventArgs e)
        {
            if (chCh1Expert.Checked == true)
            {
                txtIout1CalOffset.Visible = true;
                txtIout1CalSlope.Visible = true;
                txtIout2CalOffset.Visible = true;
                txtIout2CalSlope.Visible = true;
                lblCalOff1.Visible = true;
                lblCalOff2.Visible = true;
                lblCalSlope1.Visible = true;
                lblCalSlope2.Visible = true;
                txtCh1Meas4mA.Visible = true;
                txtCh1Meas20mA.Visible = true;
                txtCh2Meas4mA.Visible = true;
                txtCh2Meas20mA.Visible = true;
                lblMeas4mA1.Visible = true;
                lblMeas4mA2.Visible = true;
                lblMeas20mA1.Visible = true;
                lblMeas20mA2.Visible = true;
                btnCalcCal.Visible = true;
                btnResetCal.Visible = true;
            }
            else
            {
                txtIout1CalOffset.Visible = false;
                txtIout1CalSlope.Visible = false;
                txtIout2CalOffset.Visible = false;
                txtIout2CalSlope.Visible = false;
                lblCalOff1.Visible = false;
                lblCalOff2.Visible = false;
                lblCalSlope1.Visible = false;
                lblCalSlope2.Visible = false;
                txtCh1Meas4mA.Visible = false;
                txtCh1Meas20mA.Visible = false;
                txtCh2Meas4mA.Visible = false;
                txtCh2Meas20mA.Visible = false;
                lblMeas4mA1.Visible = false;
                lblMeas4mA2.Visible = false;
                lblMeas20mA1.Visible = false;
                lblMeas20mA2.Visible = false;
                btnCalcCal.Visible = false;
                btnResetCal.Visible = false;
            }
        }

        /// <summary>
        /// Toggles a current output test, using the button text as its state. Nothing happens
        /// unless the port is open.
        /// </summary>
        private void btnStartCurrentTest_Click(object sender, EventArgs e)
        {
            if (!SP.IsOpen)
                return;

            if (btnStartCurrentTest.Text == "Start Test")
            {
                btnStartCurrentTest.Text = "Stop Test";
                cbCh1Test.Enabled = false;
                cbCh2Test.Enabled = false;
                Byte[] abData = new Byte[1];
                // Packs both channel choices into one byte, channel 1 in the low nibble and
                // channel 2 in the high nibble: 20mA (index 3) on channel 1 and 4mA (index 2) on
                // channel 2 give 0x23.
                abData[0] = (byte)(cbCh1Test.SelectedIndex & 0xf);
                abData[0] |= (byte)((cbCh2Test.SelectedIndex & 0xf) << 4);
                SP.SendMessage((byte)SerialMessage.MessageType.CURRENT_TEST_MODE, abData, 1);
            }
            else
            {
                btnStartCurrentTest.Text = "Start Test";
                cbCh1Test.Enabled = true;
                cbCh2Test.Enabled = true;
                Byte[] abData = new Byte[1];
                // A zero byte sets both channels back to index 0, the N/A entry.
                abData[0] = 0;
                SP.SendMessage((byte)SerialMessage.MessageType.CURRENT_TEST_MODE, abData, 1);
            }

        }

        /// <summary>
        /// Replaces DevSettings with defaults and shows them. This handler itself sends nothing to
        /// the device, so the user must still press Update Settings.
        /// </summary>
        private void btnRestoreDefaults_Click(object sender, EventArgs e)
        {
            DialogResult dr=MessageBox.Show("Are you sure?","Restore Defaults",MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                DevSettings.DeviceSettings_LoadDefaultSettings();
                UpdateSettingsFields();
            }
        }

        /// <summary>
        /// Reads the firmware file, checks its trailing checksum, sets up the row counters and
        /// starts the transfer.
        /// </summary>
        private void btnFWUpdate_Click(object sender, EventArgs e)
        {
            if (txtFwFile.Text == "")
            {
                MessageBox.Show("Please select a firmware file!", "Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                gabFirmware = File.ReadAllBytes(txtFwFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Firmware File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The last five bytes are left out of the rows. A 1000-byte file gives 995 bytes: 5
            // full rows of 192 (960 bytes) and a 35-byte remainder.
            giFWRowTotal = (gabFirmware.Length - 5) / 192;
            giFWRowRemainder = (gabFirmware.Length-5 )% 192;
            giFWRowCount = 0;
            // The checksum covers all but the last two bytes, which hold it low byte first: the
            // second-to-last byte must equal the low byte and the last byte the high byte.
            short sChecksumCalc = CalculateChecksum(gabFirmware, gabFirmware.Length - 2);
            if (((sChecksumCalc & 0xFF00) >> 8) != gabFirmware[gabFirmware.Length-1] ||
                ((sChecksumCalc & 0xFF)) != gabFirmware[gabFirmware.Length - 2])
            {
                MessageBox.Show("Checksum Failed!");
                return;
            }
            // The update button is enabled only while connected, when DataTimer exists. Stopping
            // it keeps live data requests off the port while firmware rows are sent.
            DataTimer.Stop();
            // Sending FW_ACK starts the exchange. Each FW_ACK the device returns then calls
            // SendFirmwareRow for the next row.
            SP.SendMessage((byte)SerialMessage.MessageType.FW_ACK, null, 0);
        }

        /// <summary>
        /// Sends the row at giFWRowCount and advances the counter. While full rows remain it sends
        /// 192 bytes from offset giFWRowCount * 192. After them it copies giFWRowRemainder bytes
        /// from that offset into the front of the 192-byte buffer and sends only that length.
        /// </summary>
        private void SendFirmwareRow()
        {
            Byte[] abTemp = new Byte[192];
            if (giFWRowCount < (giFWRowTotal))
            {
                Array.Copy(gabFirmware, giFWRowCount * 192, abTemp, 0, 192);
                SP.SendMessage((byte)SerialMessage.MessageType.FW_DATA, abTemp, 192);
            }
            else
            { //Write remainder
                if (giFWRowRemainder > 0)
                {
                    Array.Copy(gabFirmware, giFWRowCount * 192, abTemp, 0, giFWRowRemainder);
                    SP.SendMessage((byte)SerialMessage.MessageType.FW_DATA, abTemp, Convert.ToUInt16(giFWRowRemainder));
                }

            }
            giFWRowCount++;
        }

        /// <summary>
        /// Computes two running 8-bit sums over the first iLen bytes: ucA adds each byte and ucB
        /// adds each new ucA, both wrapping at 256. The result has ucB in the high byte and ucA in
        /// the low byte. For bytes 1 and 2, ucA goes 1 then 3 and ucB goes 1 then 4, giving 0x0403.
        /// </summary>
        private Int16 CalculateChecksum(byte[] abData, int iLen)
        {
            Int16 iChecksum;
            Byte ucA = 0;
            Byte ucB = 0;

            for (int i = 0; i < iLen; i++)
            {
                ucA = (byte)(ucA + abData[i]);
                ucB = (byte)(ucB + ucA);
            }
            // ucB << 8 can go past Int16's positive range. The unchecked cast keeps the bit
            // pattern, so the caller's 0xFF00 mask still pulls out ucB.
            iChecksum = (Int16)(ucB << 8);
            iChecksum += ucA;

            return iChecksum;
        }

        /// <summary>
        /// Derives an offset and slope per channel from currents measured while the output was set
        /// to 4 mA and 20 mA: offset = 4 − measured 4 mA, and slope = 16 / (measured 20 mA −
        /// measured 4 mA). Readings of 4.1 and 20.3 give offset −0.1 and slope 16 / 16.2 ≈ 0.988.
        /// Equal readings divide by zero, which for float gives infinity instead of throwing. The
        /// results only fill the text boxes and reach the device through Update Settings.
        /// </summary>
        private void btnCalcCal_Click(object sender, EventArgs e)
        {
            try
            {
                float flOffset1 = 4.0f - Convert.ToSingle(txtCh1Meas4mA.Text);
                float flOffset2 = 4.0f - Convert.ToSingle(txtCh2Meas4mA.Text);
                float flSlope1 = 16.0f / (Convert.ToSingle(txtCh1Meas20mA.Text) - Convert.ToSingle(txtCh1Meas4mA.Text));
                float flSlope2 = 16.0f / (Convert.ToSingle(txtCh2Meas20mA.Text) - Convert.ToSingle(txtCh2Meas4mA.Text));

                txtIout1CalOffset.Text = flOffset1.ToString();
                txtIout2CalOffset.Text = flOffset2.ToString();
                txtIout1CalSlope.Text = flSlope1.ToString();
                txtIout2CalSlope.Text = flSlope2.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Calibration", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Puts the measurement and calibration fields back to the designer's starting values: 4.0
        /// and 20.0 measured, offset 0 and slope 1. Only the text boxes change.
        /// </summary>
        private void btnResetCal_Click(object sender, EventArgs e)
        {
            txtCh1Meas4mA.Text = "4.0";
            txtCh2Meas4mA.Text = "4.0";
            txtCh1Meas20mA.Text = "20.0";
            txtCh2Meas20mA.Text = "20.0";
            txtIout1CalOffset.Text = "0";
            txtIout2CalOffset.Text = "0";
            txtIout1CalSlope.Text = "1";
            txtIout2CalSlope.Text = "1";
        }

        /// <summary>
        /// Lets the user pick a firmware file, filtered to *.FW by default. Whatever FileName holds
        /// when the dialog closes is copied into txtFwFile, which btnFWUpdate_Click reads.
        /// </summary>
        private void btnBrowseForFwFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "Firmware Files Files|*.FW|All Files |*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.ShowDialog();

            txtFwFile.Text = openFileDialog1.FileName;
        }

    }
}
