/*
 * Tests the connection lifecycle against stub devices and silent socat pairs, and tests
 * SerialMessage's frame parsing on its own. The window tests connect, read the device info and
 * live readings, auto-detect a port, and fall back to not connected when no device answers or the
 * link disappears. The last test writes hand-built frames from the peer end of a socat pair and
 * checks which of them SerialMessage reports.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace ZALDATIA.Tests
{
    [TestFixture]
    public class SerialTests
    {
        [Test]
        public void ConnectShowsDeviceInfoAndLiveReadingsThenDisconnects()
        {
            // The five -r values come back, in order, as the temperature, humidity, dew point,
            // battery and 24 V rail labels, each with two decimals and a unit; 21.5 shows as 21.50
            // °C.
            using (Stub device = Stub.Device("/dev/ttyUSB10", "-v 1.2.3 -n 20261210042 -r 21.5,45.25,9.1,5.02,23.9"))
            using (Form form = Ui.Open())
            {
                // Firmware update is enabled only while connected.
                Assert.IsFalse(Ui.Find<Button>(form, "btnFWUpdate").Enabled);
                Ui.Connect(form, device.Port);
                Assert.IsTrue(Ui.Find<Button>(form, "btnFWUpdate").Enabled);
                Assert.IsTrue(Ui.Pump(() => Ui.Text(form, "lblFWVersion") == "V1.2.3"));
                Assert.AreEqual("20261210042", Ui.Text(form, "lblSerialNumber"));
                // Readings are expected within one second of the device info.
                Assert.IsTrue(Ui.Pump(() => Ui.Text(form, "lblTemperature") == "21.50 °C", 1000));
                CollectionAssert.AreEqual(new[] { "45.25 %", "9.10 °C", "5.02 V", "23.90 V" },
                    new[] { "lblRH", "lblDewpoint", "lblVBattVoltage", "lbl24VRailVoltage" }.Select(name => Ui.Text(form, name)));

                // Clicking Connect again disconnects and restores the controls of the unconnected
                // state.
                Ui.Click(form, "btnConnect");
                Assert.AreEqual("Status: Not connected", Ui.Text(form, "lblConnectionStatus"));
                Assert.AreEqual("Connect", Ui.Text(form, "btnConnect"));
                Assert.IsTrue(Ui.Find<ComboBox>(form, "cbComPorts").Enabled);
                Assert.IsFalse(Ui.Find<Button>(form, "btnFWUpdate").Enabled);
            }
        }

        [Test]
        public void ConnectWithNoPortNoAnswerOrAPortGoneSaysNotConnected()
        {
            using (Stub.Pair("/dev/ttyUSB20", "/tmp/zaldatia-peer20"))
            using (Stub device = Stub.Device("/dev/ttyUSB22"))
            using (Form form = Ui.Open())
            {
                // No port is chosen.
                Ui.Find<ComboBox>(form, "cbComPorts").SelectedIndex = -1;
                Ui.Click(form, "btnConnect");
                Assert.AreEqual("Status: Not connected", Ui.Text(form, "lblConnectionStatus"));

                // The pair's port opens but nothing answers, so the form reports no device and
                // stays unconnected.
                Ui.Find<ComboBox>(form, "cbComPorts").SelectedItem = "/dev/ttyUSB20";
                Ui.Click(form, "btnConnect");
                Assert.AreEqual("No device found on /dev/ttyUSB20", Ui.Text(form, "lblConnectionStatus"));
                Assert.AreEqual("Connect", Ui.Text(form, "btnConnect"));

                // The stub is stopped before connecting, so its port no longer answers; the using
                // block then disposes it a second time without harm.
                device.Dispose();
                Ui.Find<ComboBox>(form, "cbComPorts").SelectedItem = device.Port;
                Ui.Click(form, "btnConnect");
                Assert.AreEqual("No device found on /dev/ttyUSB22", Ui.Text(form, "lblConnectionStatus"));
                Assert.AreEqual("Connect", Ui.Text(form, "btnConnect"));
            }
        }

        [Test]
        public void AutoDetectFindsTheDevicePortOrSaysNoneAnswers()
        {
            using (Stub.Pair("/dev/ttyUSB24", "/tmp/zaldatia-peer24"))
            using (Form form = Ui.Open())
            {
                // Only a silent pair is present, so auto-detect finds nothing, and connecting then
                // tries whatever port the list shows.
                Ui.Click(form, "btnAutoDetect");
                Assert.AreEqual("No device found", Ui.Text(form, "lblConnectionStatus"));
                Ui.Click(form, "btnConnect");
                Assert.AreEqual("No device found on " + Ui.Text(form, "cbComPorts"), Ui.Text(form, "lblConnectionStatus"));
            }
            using (Stub device = Stub.Device("/dev/ttyUSB11"))
            using (Form form = Ui.Open())
            {
                // Auto-detect selects the stub's port and connects; V1.0.0 is the stub's version
                // when it is started without -v.
                Ui.Click(form, "btnAutoDetect");
                Assert.AreEqual("Status: Connected", Ui.Text(form, "lblConnectionStatus"));
                Assert.AreEqual(device.Port, Ui.Find<ComboBox>(form, "cbComPorts").SelectedItem);
                Assert.IsTrue(Ui.Pump(() => Ui.Text(form, "lblFWVersion") == "V1.0.0"));
            }
        }

        [Test]
        public void LosingThePortReturnsToNotConnected()
        {
            using (Stub device = Stub.Device("/dev/ttyUSB12"))
            using (Form form = Ui.Open())
            {
                Ui.Connect(form, device.Port);
                // Waits for the first live reading, so that the loss happens while the form is
                // polling.
                Assert.IsTrue(Ui.Pump(() => Ui.Text(form, "lblTemperature") != "-"));
                device.Dispose();
                Assert.IsTrue(Ui.Pump(() => Ui.Text(form, "lblConnectionStatus") == "Status: Not connected"));
                Assert.AreEqual("Connect", Ui.Text(form, "btnConnect"));
                Assert.IsTrue(Ui.Find<Button>(form, "btnConnect").Enabled && Ui.Find<Button>(form, "btnAutoDetect").Enabled);
                // The lost port is also dropped from the port list.
                CollectionAssert.DoesNotContain(Ui.Find<ComboBox>(form, "cbComPorts").Items, device.Port);
            }
        }

        static byte[] Frame(byte bStart, byte bType, byte[] abBody, int iChecksumError, byte bEnd)
        {
            // A frame is start, type, body length, a zero byte, body, two checksum bytes and end.
            // Body { 7 } gives 8 bytes, with the checksum taken over the first 5.
            byte[] abFrame = new byte[] { bStart, bType, (byte)abBody.Length, 0 }.Concat(abBody).Concat(new byte[] { 0, 0, bEnd }).ToArray();
            byte[] abChecksum = Ui.Checksum(abFrame, abBody.Length + 4);
            // iChecksumError is added to the low checksum byte, so 1 breaks the checksum and 0
            // keeps it valid.
            abFrame[abBody.Length + 4] = (byte)(abChecksum[0] + iChecksumError);
            abFrame[abBody.Length + 5] = abChecksum[1];
            return abFrame;
        }

        [Test]
        public void SerialMessageDropsBadFramesAndReportsPortErrors()
        {
            using (Stub.Pair("/dev/ttyUSB21", "/tmp/zaldatia-peer21"))
            using (SerialMessage message = new SerialMessage { PortName = "/dev/ttyUSB21" })
            using (SerialPort peer = new SerialPort("/tmp/zaldatia-peer21", 57600))
            {
                List<string> received = new List<string>();
                // Records the type name and both body bytes: type 4 with body { 0, 9 } gives
                // READ_CURRENT_DATA:09. The list is locked because both the handler and the test
                // use it.
                message.OnMessageReceive += sender => { lock (received) received.Add(message.bMessageType + ":" + message.abMessageBody[0] + message.abMessageBody[1]); };
                message.Open();
                peer.Open();
                // Each frame has one fault: a bad checksum, a start byte of 0x05 instead of 0x02,
                // or an end byte of 0x04 instead of 0x03.
                byte[][] abBadFrames =
                {
                    Frame(0x02, 5, new byte[] { 7 }, 1, 0x03),
                    Frame(0x05, 5, new byte[] { 7 }, 0, 0x03),
                    Frame(0x02, 5, new byte[] { 7 }, 0, 0x04)
                };
                // Each bad frame is followed straight away by a good one. Getting exactly i + 1
                // reports means the bad frame was dropped and the parser still found the good
                // frame behind it.
                for (byte i = 0; i < abBadFrames.Length; i++)
                {
                    byte[] abGood = Frame(0x02, 4, new byte[] { i, 9 }, 0, 0x03);
                    peer.Write(abBadFrames[i], 0, abBadFrames[i].Length);
                    peer.Write(abGood, 0, abGood.Length);
                    Assert.IsTrue(Ui.Pump(() => { lock (received) return received.Count == i + 1; }), "frame " + i);
                }
                CollectionAssert.AreEqual(new[] { "READ_CURRENT_DATA:09", "READ_CURRENT_DATA:19", "READ_CURRENT_DATA:29" }, received);

                // A send on the closed port raises OnPortError during the call itself, since the
                // flag is checked without pumping.
                message.Close();
                bool fPortError = false;
                message.OnPortError += sender => fPortError = true;
                message.SendMessage((byte)SerialMessage.MessageType.DETECT_PORT, null, 0);
                Assert.IsTrue(fPortError);
            }
        }
    }
}
