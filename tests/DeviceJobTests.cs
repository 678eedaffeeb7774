/*
 * Runs each device job end to end against a zaldatia_device stub on its own port, with the real
 * window driven through Ui and its message boxes answered by Boxes. Settings travel as an 86-byte
 * block: the tests build it with DeviceSettings, hand it to the stub as its settings file, and
 * compare it with what the stub stores after a write. Firmware images are built here with a
 * trailing checksum, and the stub's own firmware file shows what it accepted. Replies arrive
 * through the form's message loop, so the tests wait on labels or stub lines with Ui.Pump or
 * Stub.Received rather than asserting at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace ZALDATIA.Tests
{
    [TestFixture]
    public class DeviceJobTests
    {
        // Settings off their defaults in every tab, and what the fields show for them.
        static DeviceSettings OffDefaults(uint iManufactureDate)
        {
            DeviceSettings settings = new DeviceSettings();
            settings.DeviceParams.Display = new DeviceSettings.DISPLAY_PARAMS { bSlot1 = 3, bSlot2 = 4, bSlot3 = 5, bPeriod = 45, bBlankPeriod = 5, bAntiFlicker = 7 };
            settings.DeviceParams.Current1 = new DeviceSettings.CURRENT_OUT_PARAMS { bAssignment = 3, bRange = 2, bOnError = 4, flMax = 150.5f, flMin = -20.5f, flCalOffset = 0.25f, flCalSlope = 1.5f };
            settings.DeviceParams.Current2 = new DeviceSettings.CURRENT_OUT_PARAMS { bAssignment = 8, bRange = 3, bOnError = 2, flMax = 80.0f, flMin = 10.0f, flCalOffset = -0.5f, flCalSlope = 0.75f };
            // GP thresholds and hysteresis are kept in tenths, so iUpperLimit 255 shows as 25.5,
            // -105 as -10.5 and 15 as 1.5, and bSetting 1 shows as a ticked Invert box.
            settings.DeviceParams.GPOut1 = new DeviceSettings.GP_OUTPUT { bSource = 1, bAssignment = 2, bSetting = 1, iUpperLimit = 255, iLowerLimit = -105, iHysteresis = 15 };
            settings.DeviceParams.GPOut2 = new DeviceSettings.GP_OUTPUT { bSource = 2, bAssignment = 1, bSetting = 0, iUpperLimit = 600, iLowerLimit = 0, iHysteresis = 5 };
            settings.DeviceParams.GPLed1 = new DeviceSettings.GP_LED { bSource = 6, bAssignment = 3, bSetting = 0, iUpperLimit = 300, iLowerLimit = 100, iHysteresis = 20 };
            settings.DeviceParams.GPLed2 = new DeviceSettings.GP_LED { bSource = 7, bAssignment = 4, bSetting = 1, iUpperLimit = -50, iLowerLimit = -250, iHysteresis = 10 };
            // Error sources are bit masks shown as the indices of the ticked items: 0x05 has bits
            // 0 and 2 set ("0,2"), and 0x42 has bits 1 and 6 set ("1,6").
            settings.DeviceParams.ErrorSource = new DeviceSettings.ERROR_SOURCE { bErrorSource1 = 0x05, bErrorSource2 = 0x42 };
            // The date is a ddMMyyyy number, so 10122026 reads back as 10/12/2026; it has no
            // settings field in the table below.
            settings.DeviceParams.ManufactureDate = iManufactureDate;
            return settings;
        }

        /// <summary>
        /// Each pair is a control name and what Ui.Shown gives for OffDefaults, and
        /// EnterOffDefaults types the same text through Ui.Set. Range fields show one decimal
        /// (80.0f as "80.0"), while calibration fields show the plain number (0.25f as "0.25").
        /// </summary>
        static readonly string[,] asOffDefaultFields =
        {
            { "cbDisplaySlot1", "3" }, { "cbDisplaySlot2", "4" }, { "cbDisplaySlot3", "5" }, { "numDisplayTime", "45" }, { "numBlankTime", "5" }, { "numAntiflicker", "7" },
            { "cbCh1DataSelection", "3" }, { "cbCh1DataRange", "2" }, { "cbIout1OnError", "4" }, { "txtCh1RangeMax", "150.5" }, { "txtCh1RangeMin", "-20.5" }, { "txtIout1CalOffset", "0.25" }, { "txtIout1CalSlope", "1.5" },
            { "cbCh2DataSelection", "8" }, { "cbCh2DataRange", "3" }, { "cbIout2OnError", "2" }, { "txtCh2RangeMax", "80.0" }, { "txtCh2RangeMin", "10.0" }, { "txtIout2CalOffset", "-0.5" }, { "txtIout2CalSlope", "0.75" },
            { "cbGPO1Source", "1" }, { "cbGPO1Assignment", "2" }, { "chGPO1Invert", "True" }, { "txtGPO1UpperThreshold", "25.5" }, { "txtGPO1LowerThreshold", "-10.5" }, { "txtGPO1Hysteresis", "1.5" },
            { "cbGPO2Source", "2" }, { "cbGPO2Assignment", "1" }, { "chGPO2Invert", "False" }, { "txtGPO2UpperThreshold", "60" }, { "txtGPO2LowerThreshold", "0" }, { "txtGPO2Hysteresis", "0.5" },
            { "cbGPLED1Source", "6" }, { "cbGPLED1Assignment", "3" }, { "chGPLED1Invert", "False" }, { "txtGPLED1UpperThreshold", "30" }, { "txtGPLED1LowerThreshold", "10" }, { "txtGPLED1Hysteresis", "2" },
            { "cbGPLED2Source", "7" }, { "cbGPLED2Assignment", "4" }, { "chGPLED2Invert", "True" }, { "txtGPLED2UpperThreshold", "-5" }, { "txtGPLED2LowerThreshold", "-25" }, { "txtGPLED2Hysteresis", "1" },
            { "chBoxError1", "0,2" }, { "chBoxError2", "1,6" }
        };

        /// <summary>
        /// Serializes the settings into the block the stub keeps as its settings file; the buffer
        /// is sized by GetSize and filled in place.
        /// </summary>
        static byte[] Bytes(DeviceSettings settings)
        {
            byte[] abData = new byte[settings.GetSize()];
            settings.DeviceSettings_WriteSettingsToArray(ref abData);
            return abData;
        }

        /// <summary>
        /// Leaves the form holding OffDefaults except for the manufacture date, which has no field
        /// and which the write sets by itself.
        /// </summary>
        static void EnterOffDefaults(Form form)
        {
            for (int i = 0; i < asOffDefaultFields.GetLength(0); i++)
                Ui.Set(form, asOffDefaultFields[i, 0], asOffDefaultFields[i, 1]);
        }

        [Test]
        public void ReadSettingsFillsEveryTab()
        {
            using (Stub device = Stub.Device("/dev/ttyUSB13"))
            using (Form form = Ui.Open())
            {
                // The file is written before connecting so that the stub serves these values when
                // the form asks for them.
                File.WriteAllBytes(device.SettingsFile, Bytes(OffDefaults(10122026)));
                Ui.Connect(form, device.Port);
                Ui.Click(form, "btnReadSettings");
                // The read completes later through the message loop. Waiting for the date label
                // means the reply has been applied before each field is checked, with the field's
                // name as the failure message.
                Assert.IsTrue(Ui.Pump(() => Ui.Text(form, "lblManufactureDate") == "10/12/2026"));
                for (int i = 0; i < asOffDefaultFields.GetLength(0); i++)
                    Assert.AreEqual(asOffDefaultFields[i, 1], Ui.Shown(form, asOffDefaultFields[i, 0]), asOffDefaultFields[i, 0]);
            }
        }

        [Test]
        public void UpdateSettingsWritesWhatTheFieldsShowOnlyWhenConfirmed()
        {
            using (Stub device = Stub.Device("/dev/ttyUSB14"))
            using (Form form = Ui.Open())
            {
                Ui.Connect(form, device.Port);
                using (Boxes boxes = new Boxes("Yes"))
                {
                    // The form as opened, before any field is entered, gets two boxes on a write
                    // (Yes to the first, OK to the second), and neither is the success message.
                    // The final frame count shows that this click sent nothing.
                    Ui.Click(form, "btnWriteSettings");
                    Assert.AreEqual(2, boxes.Texts.Count);
                    CollectionAssert.DoesNotContain(boxes.Texts, "Settings updated...");
                }
                EnterOffDefaults(form);
                using (Boxes boxes = new Boxes("Yes"))
                {
                    // With the fields entered, Yes to the confirmation leads to the success box.
                    Ui.Click(form, "btnWriteSettings");
                    CollectionAssert.AreEqual(new[] { "Are you sure?", "Settings updated..." }, boxes.Texts);
                }
                // The stub stores the 86-byte block it receives; waiting for the file and its
                // length lets the frame arrive before the bytes are compared.
                Assert.IsTrue(Ui.Pump(() => File.Exists(device.SettingsFile) && new FileInfo(device.SettingsFile).Length == 86));
                // The stored block equals OffDefaults with today's date as ddMMyyyy (10 Dec 2026
                // gives 10122026), so the update stamps the manufacture date itself.
                CollectionAssert.AreEqual(Bytes(OffDefaults(uint.Parse(DateTime.Today.ToString("ddMMyyyy")))), File.ReadAllBytes(device.SettingsFile));

                // Answering No stops at the confirmation box.
                using (Boxes boxes = new Boxes("No"))
                {
                    Ui.Click(form, "btnWriteSettings");
                    CollectionAssert.AreEqual(new[] { "Are you sure?" }, boxes.Texts);
                }
                // The condition never holds, so this pumps a fixed 300 ms, and any late frame from
                // the No click would then be counted.
                Ui.Pump(() => false, 300);
                // Across the three clicks, only the confirmed one sent a type 9 frame carrying the
                // 86-byte block.
                Assert.AreEqual(1, device.Count("frame type=9 len=86"));
            }
        }

        [Test]
        public void RestoreDefaultsShowsTheDefaults()
        {
            using (Stub device = Stub.Device("/dev/ttyUSB15"))
            using (Form form = Ui.Open())
            {
                Ui.Connect(form, device.Port);
                EnterOffDefaults(form);
                // Yes answers the restore confirmation; the Boxes timer stops once the click has
                // returned.
                using (new Boxes("Yes"))
                    Ui.Click(form, "btnRestoreDefaults");
                // These match DeviceSettings_LoadDefaultSettings. Slots 1 and 2 hold sources 1 and
                // 2, shown by their texts; period is 30, blank time 2 and antiflicker 1; channel
                // 1's maximum is 100; calibration has offset 0 and slope 1; GP settings are zero
                // and no error is ticked.
                Assert.AreEqual("Temperature (°C)", Ui.Text(form, "cbDisplaySlot1"));
                Assert.AreEqual("Relative Humidity (%)", Ui.Text(form, "cbDisplaySlot2"));
                CollectionAssert.AreEqual(new[] { "30", "2", "1", "1", "2", "0", "100.0", "0.0", "0", "1", "0", "0", "False", "" },
                    new[] { "numDisplayTime", "numBlankTime", "numAntiflicker", "cbCh1DataSelection", "cbCh2DataSelection", "cbIout1OnError", "txtCh1RangeMax", "txtCh2RangeMin", "txtIout1CalOffset", "txtIout2CalSlope", "cbGPO1Source", "txtGPLED2UpperThreshold", "chGPO1Invert", "chBoxError1" }.Select(name => Ui.Shown(form, name)));
            }
        }

        [Test]
        public void CurrentOutputTestStartsAndStopsOnlyOnAnOpenPort()
        {
            using (Stub device = Stub.Device("/dev/ttyUSB16"))
            using (Form form = Ui.Open())
            {
                // Before connecting, a click must do nothing: the button keeps its text and the
                // lists stay enabled.
                Ui.Tab(form, "tabCalibration");
                Ui.Find<ComboBox>(form, "cbCh1Test").SelectedItem = "4mA";
                Ui.Find<ComboBox>(form, "cbCh2Test").SelectedItem = "20mA";
                Ui.Click(form, "btnStartCurrentTest");
                Assert.AreEqual("Start Test", Ui.Text(form, "btnStartCurrentTest"));
                Assert.IsTrue(Ui.Find<ComboBox>(form, "cbCh1Test").Enabled);

                Ui.Connect(form, device.Port);
                // With 4mA (list index 2) on channel 1 and 20mA (index 3) on channel 2, the start
                // frame is expected to carry 0x32, and both lists are locked while the test runs.
                Ui.Click(form, "btnStartCurrentTest");
                Assert.IsTrue(device.Received("frame type=10 len=1 body=0x32"));
                Assert.AreEqual("Stop Test", Ui.Text(form, "btnStartCurrentTest"));
                Assert.IsFalse(Ui.Find<ComboBox>(form, "cbCh1Test").Enabled || Ui.Find<ComboBox>(form, "cbCh2Test").Enabled);

                // A second click stops the test by sending 0x00 and unlocks both lists.
                Ui.Click(form, "btnStartCurrentTest");
                Assert.IsTrue(device.Received("frame type=10 len=1 body=0x00"));
                Assert.IsTrue(Ui.Find<ComboBox>(form, "cbCh1Test").Enabled && Ui.Find<ComboBox>(form, "cbCh2Test").Enabled);
                // Exactly two test frames are sent in all, so the click made without a port sent
                // none.
                Assert.AreEqual(2, device.Count("frame type=10 len=1 body=0x32") + device.Count("frame type=10 len=1 body=0x00"));
            }
        }

        // A firmware file: rows of data, then its checksum (low byte, high byte) over the rest.
        static string FirmwareFile(int iLength, bool fGoodChecksum)
        {
            // Bytes vary with their index so that rows differ from each other; a bad file gets the
            // low checksum byte plus one.
            byte[] abFile = Enumerable.Range(0, iLength).Select(i => (byte)(i * 7 + i / 256)).ToArray();
            byte[] abChecksum = Ui.Checksum(abFile, iLength - 2);
            abFile[iLength - 2] = (byte)(fGoodChecksum ? abChecksum[0] : abChecksum[0] + 1);
            abFile[iLength - 1] = abChecksum[1];
            // Naming the file by its length keeps each test's files apart in the stub directory.
            string path = Path.Combine(Stub.Dir, "test-" + iLength + ".FW");
            File.WriteAllBytes(path, abFile);
            return path;
        }

        [Test]
        public void FirmwareUpdateSendsTheImageRowByRow()
        {
            using (Stub device = Stub.Device("/dev/ttyUSB17"))
            using (Form form = Ui.Open())
            {
                // The file is 439 bytes. The device should receive 2 × 192 + 50 = 434 bytes, as
                // two full rows and one 50-byte row; the last five bytes, which hold the checksum,
                // are not sent.
                string path = FirmwareFile(2 * 192 + 50 + 5, true);
                Ui.Connect(form, device.Port);
                Ui.Tab(form, "tabFirmware");
                Ui.Find<TextBox>(form, "txtFwFile").Text = path;
                Ui.Click(form, "btnFWUpdate");
                Assert.IsTrue(device.Received("frame type=3 len=50"));
                Assert.IsTrue(Ui.Pump(() => new FileInfo(device.FirmwareFile).Length == 2 * 192 + 50));
                Assert.AreEqual(2, device.Count("frame type=3 len=192"));
                // What the stub stored is the file's first 434 bytes, in order.
                CollectionAssert.AreEqual(File.ReadAllBytes(path).Take(2 * 192 + 50), File.ReadAllBytes(device.FirmwareFile));
            }
        }

        [Test]
        public void FirmwareUpdateReportsNoFileBadChecksumAndRefusal()
        {
            // Started with -x, this stub is expected to refuse a good image with a NACK, as the
            // last check shows.
            using (Stub device = Stub.Device("/dev/ttyUSB18", "-x"))
            using (Form form = Ui.Open())
            using (Boxes boxes = new Boxes())
            {
                Ui.Connect(form, device.Port);
                Ui.Tab(form, "tabFirmware");
                // With no file chosen, a box asks for one and no type 11 frame goes out.
                Ui.Click(form, "btnFWUpdate");
                Assert.IsTrue(boxes.Shown("Please select a firmware file!"));
                Assert.AreEqual(0, device.Count("frame type=11 len=0"));

                Ui.Find<TextBox>(form, "txtFwFile").Text = Path.Combine(Stub.Dir, "missing.FW");
                Ui.Click(form, "btnFWUpdate");
                // A missing file gives a second box carrying the file-not-found message.
                Assert.IsTrue(Ui.Pump(() => boxes.Texts.Count == 2 && boxes.Texts[1].StartsWith("Could not find file")));

                Ui.Find<TextBox>(form, "txtFwFile").Text = FirmwareFile(192 + 10 + 5, false);
                Ui.Click(form, "btnFWUpdate");
                // After a checksum failure the form keeps polling: the count of type 4 readings
                // rises by at least two more.
                Assert.IsTrue(boxes.Shown("Checksum Failed!"));
                int iReadings = device.Count("frame type=4 len=0");
                Assert.IsTrue(Ui.Pump(() => device.Count("frame type=4 len=0") > iReadings + 1), "live readings go on");
                // Neither the missing file nor the bad checksum sends a type 11 frame.
                Assert.AreEqual(0, device.Count("frame type=11 len=0"));

                Ui.Find<TextBox>(form, "txtFwFile").Text = FirmwareFile(192 + 20 + 5, true);
                Ui.Click(form, "btnFWUpdate");
                Assert.IsTrue(boxes.Shown("Firmware NACK Received!"));
                // After the NACK, nothing has been written to the stub's firmware file.
                Assert.AreEqual(0, new FileInfo(device.FirmwareFile).Length);
            }
        }
    }
}
