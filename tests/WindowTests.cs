/*
 * Checks what the window shows without a device. This covers the lists filled from DeviceSettings'
 * string arrays, the help text for each tab taken from Descriptions, and the calibration
 * calculator on the calibration tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace ZALDATIA.Tests
{
    [TestFixture]
    public class WindowTests
    {
        /// <summary>
        /// Any control other than a CheckedListBox is cast to ComboBox, and its items must be
        /// strings.
        /// </summary>
        static string[] Items(Form form, string name)
        {
            Control control = Ui.Find<Control>(form, name);
            System.Collections.IList items = control is CheckedListBox ? (System.Collections.IList)((CheckedListBox)control).Items : ((ComboBox)control).Items;
            return items.Cast<string>().ToArray();
        }

        [Test]
        public void StartFillsEveryListAndShowsHelp()
        {
            DeviceSettings settings = new DeviceSettings();
            using (Form form = Ui.Open())
            {
                // All nine source lists share DeviceSettings.asSource.
                foreach (string name in new[] { "cbDisplaySlot1", "cbDisplaySlot2", "cbDisplaySlot3", "cbCh1DataSelection", "cbCh2DataSelection", "cbGPO1Source", "cbGPO2Source", "cbGPLED1Source", "cbGPLED2Source" })
                    CollectionAssert.AreEqual(settings.asSource, Items(form, name), name);
                foreach (string channel in new[] { "1", "2" })
                {
                    CollectionAssert.AreEqual(settings.asIoutRange, Items(form, "cbCh" + channel + "DataRange"));
                    CollectionAssert.AreEqual(settings.asIoutError, Items(form, "cbIout" + channel + "OnError"));
                    CollectionAssert.AreEqual(settings.asGPOutAssignment, Items(form, "cbGPO" + channel + "Assignment"));
                    CollectionAssert.AreEqual(settings.asGPLedAssignment, Items(form, "cbGPLED" + channel + "Assignment"));
                    CollectionAssert.AreEqual(settings.asErrors, Items(form, "chBoxError" + channel));
                    CollectionAssert.AreEqual(new[] { "N/A", "0mA", "4mA", "20mA", "24mA" }, Items(form, "cbCh" + channel + "Test"));
                }
                // Each error list has seven items.
                Assert.AreEqual(7, Items(form, "chBoxError1").Length);
                // At start the About text and the display settings help are shown.
                Ui.AssertShows(form, "txtAboutTabInfo", "AboutTabInfo");
                Ui.AssertShows(form, "txtDescription", "DisplaySettings");
            }
        }

        [Test]
        public void ChoosingATabShowsItsHelp()
        {
            using (Form form = Ui.Open())
            {
                TabControl tabs = Ui.Find<TabControl>(form, "tabCtrl");
                // Tab captions map to Descriptions fields; Display Settings comes last to check
                // that switching back shows its help again.
                foreach (string[] pair in new[] { new[] { "Errors", "ErrorDescription" }, new[] { "Calibration", "Calibration" }, new[] { "Current Output Settings", "IoutDescription" }, new[] { "Display Settings", "DisplaySettings" } })
                {
                    tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(page => page.Text == pair[0]);
                    Ui.AssertShows(form, "txtDescription", pair[1]);
                }
            }
        }

        [Test]
        public void CalibrationCalculatorInExpertMode()
        {
            using (Form form = Ui.Open())
            {
                Ui.Tab(form, "tabCalibration");
                CheckBox expert = Ui.Find<CheckBox>(form, "chCh1Expert");
                string[] asFields = { "txtIout1CalOffset", "txtIout2CalSlope", "txtCh1Meas4mA", "txtCh2Meas20mA", "lblCalOff1", "btnCalcCal", "btnResetCal" };

                // One expert box shows the calculator fields of both channels.
                expert.Checked = true;
                Assert.IsTrue(asFields.All(name => Ui.Find<Control>(form, name).Visible));
                Ui.Find<TextBox>(form, "txtCh1Meas4mA").Text = "4.1";
                Ui.Find<TextBox>(form, "txtCh1Meas20mA").Text = "19.9";
                // From 4.1 and 19.9 measured, the expected offset is -0.1 and the slope 16 / 15.8
                // ≈ 1.0127, the 16 mA span over the measured span; channel 2 keeps offset 0 and
                // slope 1.
                Ui.Click(form, "btnCalcCal");
                Assert.AreEqual(-0.1, Convert.ToDouble(Ui.Text(form, "txtIout1CalOffset")), 1e-5);
                Assert.AreEqual(16 / 15.8, Convert.ToDouble(Ui.Text(form, "txtIout1CalSlope")), 1e-5);
                Assert.AreEqual("0", Ui.Text(form, "txtIout2CalOffset"));
                Assert.AreEqual("1", Ui.Text(form, "txtIout2CalSlope"));
                // With a channel 2 measurement emptied, the calculation shows one box and leaves
                // channel 2's offset as it was.
                Ui.Find<TextBox>(form, "txtCh2Meas4mA").Text = "";
                using (Boxes boxes = new Boxes())
                {
                    Ui.Click(form, "btnCalcCal");
                    Assert.IsTrue(Ui.Pump(() => boxes.Texts.Count == 1));
                }
                Assert.AreEqual("0", Ui.Text(form, "txtIout2CalOffset"));

                // Reset puts channel 1's measurements back to 4.0 and 20.0 and its calibration
                // back to offset 0 and slope 1.
                Ui.Click(form, "btnResetCal");
                CollectionAssert.AreEqual(new[] { "4.0", "20.0", "0", "1" },
                    new[] { "txtCh1Meas4mA", "txtCh1Meas20mA", "txtIout1CalOffset", "txtIout1CalSlope" }.Select(name => Ui.Text(form, name)));

                // Leaving expert mode hides the same fields again.
                expert.Checked = false;
                Assert.IsFalse(asFields.Any(name => Ui.Find<Control>(form, name).Visible));
            }
        }
    }
}
