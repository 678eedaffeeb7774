/*
 * Checks the serialization of the 86-byte block and its defaults, with no device or window
 * involved. The test reads a block, checks some field offsets, writes the block back for a
 * byte-for-byte comparison, and then resets to the defaults.
 */
using System;
using System.Linq;
using NUnit.Framework;

namespace ZALDATIA.Tests
{
    [TestFixture]
    public class DeviceSettingsTests
    {
        [Test]
        public void SettingsBlockRoundTripsInItsLayoutAndDefaultsReset()
        {
            // Bytes 1 to 86 are all distinct, so a field read from or written to the wrong offset
            // changes the result.
            byte[] abDistinct = Enumerable.Range(1, 86).Select(i => (byte)i).ToArray();
            DeviceSettings settings = new DeviceSettings();
            settings.DeviceSettings_ReadSettingsFromArray(abDistinct);
            // The checked offsets fit a packed layout in section order: Display at 0–5, Current1
            // at 6–24, Current2 at 25–43 (flCalSlope at 40), GPOut1 from 44 (iUpperLimit at 47),
            // error sources at 80–81 and the date at 82–85.
            Assert.AreEqual(BitConverter.ToUInt32(abDistinct, 82), settings.DeviceParams.ManufactureDate);
            Assert.AreEqual(BitConverter.ToSingle(abDistinct, 40), settings.DeviceParams.Current2.flCalSlope);
            Assert.AreEqual(BitConverter.ToInt16(abDistinct, 47), settings.DeviceParams.GPOut1.iUpperLimit);
            Assert.AreEqual(abDistinct[81], settings.DeviceParams.ErrorSource.bErrorSource2);

            byte[] abWritten = new byte[settings.GetSize()];
            settings.DeviceSettings_WriteSettingsToArray(ref abWritten);
            CollectionAssert.AreEqual(abDistinct, abWritten);
            DeviceSettings readBack = new DeviceSettings();
            readBack.DeviceSettings_ReadSettingsFromArray(abWritten);
            Assert.AreEqual(settings.DeviceParams, readBack.DeviceParams);

            settings.DeviceSettings_LoadDefaultSettings();
            DeviceSettings.DEVICE_PARAMS defaults = settings.DeviceParams;
            Assert.AreEqual(new byte[] { 1, 2, 0, 30, 2, 1 }, new[] { defaults.Display.bSlot1, defaults.Display.bSlot2, defaults.Display.bSlot3, defaults.Display.bPeriod, defaults.Display.bBlankPeriod, defaults.Display.bAntiFlicker });
            Assert.AreEqual(new object[] { (byte)1, (byte)2, 100.0f, 0.0f, 0.0f, 1.0f }, new object[] { defaults.Current1.bAssignment, defaults.Current2.bAssignment, defaults.Current1.flMax, defaults.Current2.flMin, defaults.Current1.flCalOffset, defaults.Current2.flCalSlope });
            // The defaults zero the second LED and the error sources, matching default-constructed
            // structs.
            Assert.AreEqual(new DeviceSettings.GP_LED(), defaults.GPLed2);
            Assert.AreEqual(new DeviceSettings.ERROR_SOURCE(), defaults.ErrorSource);
            Assert.AreEqual(0u, defaults.ManufactureDate);
        }
    }
}
