/*
 * Holds a device's configuration as one nested struct and converts it to and from an 86-byte flat
 * message. DeviceSettings_ReadSettingsFromArray and DeviceSettings_WriteSettingsToArray walk the
 * same fixed field order with a running offset, so the byte layout is defined only by those two
 * methods. They must be changed together, along with GetSize. DeviceSettings_LoadDefaultSettings
 * fills DeviceParams without any buffer. The string arrays hold display text for option lists and
 * error messages, and the nested structs group the fields of each display, current output, general
 * purpose output, LED and error block.
 */
using System;

namespace ZALDATIA
{
    public class DeviceSettings
    {

        /// <summary>
        /// Settings of one current output, serialized as three single bytes followed by four 4-byte
        /// floats, 19 bytes in all, in the field order given here.
        /// </summary>
        public struct CURRENT_OUT_PARAMS
        {
            public byte bAssignment;                 // What should the current output represent?
            public byte bRange;                      // Set the range of the current output (4-20, 0-20 etc.)
            public byte bOnError;                    // What should the output do during reported error conditions (high, low etc.)
            public float flMax;                       // What is the real world maximum value
            public float flMin;                       // What is the real world minimum value
            /// <summary>
            /// Calibration pair; the defaults are offset 0 and slope 1.
            /// </summary>
            public float flCalOffset;
            public float flCalSlope;

        }

        /// <summary>
        /// Display settings, serialized as six single bytes at offsets 0 to 5 of the settings
        /// message.
        /// </summary>
        public struct DISPLAY_PARAMS
        {
            public byte bSlot1;                      // What the first line on the display should show
            public byte bSlot2;                      // What the second line on the display should show
            public byte bSlot3;                      // What the element that got pressed last time should show
            public byte bPeriod;                     // What is the on period of the screen saver (10-120s)
            public byte bBlankPeriod;                // What is the blank period of the screen saver (0,2,5s)
            public byte bAntiFlicker;                // Should the anti flicker screensaver be active
        }

        /// <summary>
        /// Aggregate of all settings. The field order here matches the message order, but no
        /// marshalling attribute is used: the offsets come from the read and write methods, so a
        /// new field needs code in both and a new GetSize value.
        /// </summary>
        public struct DEVICE_PARAMS
        {
            public DISPLAY_PARAMS Display;
            public CURRENT_OUT_PARAMS Current1;
            public CURRENT_OUT_PARAMS Current2;
            public GP_OUTPUT GPOut1;
            public GP_OUTPUT GPOut2;
            public GP_LED GPLed1;
            public GP_LED GPLed2;
            public ERROR_SOURCE ErrorSource;
            /// <summary>
            /// Occupies offsets 82 to 85, the final four of the 86 bytes; the loader defaults it to
            /// 0.
            /// </summary>
            public uint ManufactureDate;
        }

        /// <summary>
        /// Fixed message length: 6 display bytes + 2 × 19 current-output bytes + 4 × 9 bytes for
        /// the GP outputs and LEDs + 2 error-source bytes + 4 bytes for ManufactureDate = 86. This
        /// equals the offset the reader reaches at its end, and a buffer passed to the write method
        /// must be at least this long.
        /// </summary>
        public ushort GetSize()
        {
            return 86;
        }

        /// <summary>
        /// Set by the reader to the number of bytes it consumed, 86 after a complete read; it stays
        /// 0 until the first read and is not changed by writing.
        /// </summary>
        private ushort SettingsSize = 0;

        /// <summary>
        /// Public mutable struct field: members can be assigned in place through it, but copying it
        /// into a local and editing the copy leaves this instance unchanged.
        /// </summary>
        public DEVICE_PARAMS DeviceParams;

        /// <summary>
        /// Parses the message into DeviceParams, with ptr always pointing at the field just read.
        /// ++ptr steps past a single byte, while ptr += 4 or ptr += 2 skips the float or 16-bit
        /// value just read before the next field is taken. Multi-byte values use BitConverter, so
        /// they follow the host's byte order. The array needs at least 86 bytes; with a shorter one
        /// an index or BitConverter call throws, and the fields read before that point are already
        /// overwritten.
        /// </summary>
        public void DeviceSettings_ReadSettingsFromArray(byte[] abSettingsMsg)
        {
            int ptr = 0;

            DeviceParams.Display.bSlot1 = abSettingsMsg[ptr];
            DeviceParams.Display.bSlot2 = abSettingsMsg[++ptr];
            DeviceParams.Display.bSlot3 = abSettingsMsg[++ptr];
            DeviceParams.Display.bPeriod = abSettingsMsg[++ptr];
            DeviceParams.Display.bBlankPeriod = abSettingsMsg[++ptr];
            DeviceParams.Display.bAntiFlicker = abSettingsMsg[++ptr];
            DeviceParams.Current1.bAssignment = abSettingsMsg[++ptr];
            DeviceParams.Current1.bRange = abSettingsMsg[++ptr];
            DeviceParams.Current1.bOnError = abSettingsMsg[++ptr];                                 // ZALDATIA9001 version V1xx - offset +9
            // The Current1 floats occupy offsets 9, 13, 17 and 21; for example, flMin is read at
            // ptr = 9 + 4 = 13.
            DeviceParams.Current1.flMax = BitConverter.ToSingle(abSettingsMsg, ++ptr);
            DeviceParams.Current1.flMin = BitConverter.ToSingle(abSettingsMsg, ptr += 4);
            DeviceParams.Current1.flCalOffset = BitConverter.ToSingle(abSettingsMsg, ptr += 4);
            DeviceParams.Current1.flCalSlope = BitConverter.ToSingle(abSettingsMsg, ptr += 4);
            // ptr += 4 jumps from 21, the start of flCalSlope, to 25, so Current2 begins right
            // after the last float; its floats then sit at 28, 32, 36 and 40.
            DeviceParams.Current2.bAssignment = abSettingsMsg[ptr += 4];
            DeviceParams.Current2.bRange = abSettingsMsg[++ptr];
            DeviceParams.Current2.bOnError = abSettingsMsg[++ptr];
            DeviceParams.Current2.flMax = BitConverter.ToSingle(abSettingsMsg, ++ptr);
            DeviceParams.Current2.flMin = BitConverter.ToSingle(abSettingsMsg, ptr += 4);
            DeviceParams.Current2.flCalOffset = BitConverter.ToSingle(abSettingsMsg, ptr += 4);
            DeviceParams.Current2.flCalSlope = BitConverter.ToSingle(abSettingsMsg, ptr += 4);
            // GPOut1 starts at offset 44 with three bytes, followed by the signed limits at 47 and
            // 49 and the unsigned hysteresis at 51, each 2 bytes.
            DeviceParams.GPOut1.bSource = abSettingsMsg[ptr += 4];
            DeviceParams.GPOut1.bAssignment = abSettingsMsg[++ptr];
            DeviceParams.GPOut1.bSetting = abSettingsMsg[++ptr];
            DeviceParams.GPOut1.iUpperLimit = BitConverter.ToInt16(abSettingsMsg, ++ptr);
            DeviceParams.GPOut1.iLowerLimit = BitConverter.ToInt16(abSettingsMsg, ptr += 2);
            DeviceParams.GPOut1.iHysteresis = BitConverter.ToUInt16(abSettingsMsg, ptr += 2);
            // Each GP block is 9 bytes, so GPOut2, GPLed1 and GPLed2 begin at 53, 62 and 71.
            DeviceParams.GPOut2.bSource = abSettingsMsg[ptr += 2];
            DeviceParams.GPOut2.bAssignment = abSettingsMsg[++ptr];
            DeviceParams.GPOut2.bSetting = abSettingsMsg[++ptr];
            DeviceParams.GPOut2.iUpperLimit = BitConverter.ToInt16(abSettingsMsg, ++ptr);
            DeviceParams.GPOut2.iLowerLimit = BitConverter.ToInt16(abSettingsMsg, ptr += 2);
            DeviceParams.GPOut2.iHysteresis = BitConverter.ToUInt16(abSettingsMsg, ptr += 2);
            DeviceParams.GPLed1.bSource = abSettingsMsg[ptr += 2];
            DeviceParams.GPLed1.bAssignment = abSettingsMsg[++ptr];
            DeviceParams.GPLed1.bSetting = abSettingsMsg[++ptr];
            DeviceParams.GPLed1.iUpperLimit = BitConverter.ToInt16(abSettingsMsg, ++ptr);
            DeviceParams.GPLed1.iLowerLimit = BitConverter.ToInt16(abSettingsMsg, ptr += 2);
            DeviceParams.GPLed1.iHysteresis = BitConverter.ToUInt16(abSettingsMsg, ptr += 2);
            DeviceParams.GPLed2.bSource = abSettingsMsg[ptr += 2];
            DeviceParams.GPLed2.bAssignment = abSettingsMsg[++ptr];
            DeviceParams.GPLed2.bSetting = abSettingsMsg[++ptr];
            DeviceParams.GPLed2.iUpperLimit = BitConverter.ToInt16(abSettingsMsg, ++ptr);
            DeviceParams.GPLed2.iLowerLimit = BitConverter.ToInt16(abSettingsMsg, ptr += 2);
            DeviceParams.GPLed2.iHysteresis = BitConverter.ToUInt16(abSettingsMsg, ptr += 2);
            DeviceParams.ErrorSource.bErrorSource1 = abSettingsMsg[ptr += 2];
            DeviceParams.ErrorSource.bErrorSource2 = abSettingsMsg[++ptr];
            DeviceParams.ManufactureDate = BitConverter.ToUInt32(abSettingsMsg, ++ptr);
            // ptr is 82 here, the start of ManufactureDate, so adding its 4 bytes stores 86,
            // matching GetSize.
            SettingsSize = (ushort)(ptr += 4);
        }


        /// <summary>
        /// Serializes DeviceParams into the caller's array at the same offsets the reader uses, so
        /// writing and then reading back with the same host byte order restores every field.
        /// Multi-byte values come from BitConverter.GetBytes and are copied in with Array.Copy. The
        /// array must already hold at least GetSize() bytes, since nothing here allocates or
        /// resizes it, and bytes past offset 85 are left untouched.
        /// </summary>
        public void DeviceSettings_WriteSettingsToArray(ref byte[] abSettingsMsg)
        {
            int ptr = 0;

            abSettingsMsg[ptr] = DeviceParams.Display.bSlot1;
            abSettingsMsg[++ptr] = DeviceParams.Display.bSlot2;
            abSettingsMsg[++ptr] = DeviceParams.Display.bSlot3;
            abSettingsMsg[++ptr] = DeviceParams.Display.bPeriod;
            abSettingsMsg[++ptr] = DeviceParams.Display.bBlankPeriod;
            abSettingsMsg[++ptr] = DeviceParams.Display.bAntiFlicker;
            abSettingsMsg[++ptr] = DeviceParams.Current1.bAssignment;
            abSettingsMsg[++ptr] = DeviceParams.Current1.bRange;
            abSettingsMsg[++ptr] = DeviceParams.Current1.bOnError;
            // Same pointer rule as the reader: ++ptr steps past the previous single byte to offset
            // 9, and each ptr += 4 moves on to the next float.
            Array.Copy(BitConverter.GetBytes(DeviceParams.Current1.flMax), 0, abSettingsMsg, ++ptr, 4);
            Array.Copy(BitConverter.GetBytes(DeviceParams.Current1.flMin), 0, abSettingsMsg, ptr += 4, 4);
            Array.Copy(BitConverter.GetBytes(DeviceParams.Current1.flCalOffset), 0, abSettingsMsg, ptr += 4, 4);
            Array.Copy(BitConverter.GetBytes(DeviceParams.Current1.flCalSlope), 0, abSettingsMsg, ptr += 4, 4);
            abSettingsMsg[ptr += 4] = DeviceParams.Current2.bAssignment;
            abSettingsMsg[++ptr] = DeviceParams.Current2.bRange;
            abSettingsMsg[++ptr] = DeviceParams.Current2.bOnError;
            Array.Copy(BitConverter.GetBytes(DeviceParams.Current2.flMax), 0, abSettingsMsg, ++ptr, 4);
            Array.Copy(BitConverter.GetBytes(DeviceParams.Current2.flMin), 0, abSettingsMsg, ptr += 4, 4);
            Array.Copy(BitConverter.GetBytes(DeviceParams.Current2.flCalOffset), 0, abSettingsMsg, ptr += 4, 4);
            Array.Copy(BitConverter.GetBytes(DeviceParams.Current2.flCalSlope), 0, abSettingsMsg, ptr += 4, 4);
            abSettingsMsg[ptr += 4] = DeviceParams.GPOut1.bSource;
            abSettingsMsg[++ptr] = DeviceParams.GPOut1.bAssignment;
            abSettingsMsg[++ptr] = DeviceParams.GPOut1.bSetting;
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPOut1.iUpperLimit), 0, abSettingsMsg, ++ptr, 2);
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPOut1.iLowerLimit), 0, abSettingsMsg, ptr +=2 , 2);
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPOut1.iHysteresis), 0, abSettingsMsg, ptr += 2, 2);
            abSettingsMsg[ptr += 2] = DeviceParams.GPOut2.bSource;
            abSettingsMsg[++ptr] = DeviceParams.GPOut2.bAssignment;
            abSettingsMsg[++ptr] = DeviceParams.GPOut2.bSetting;
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPOut2.iUpperLimit), 0, abSettingsMsg, ++ptr, 2);
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPOut2.iLowerLimit), 0, abSettingsMsg, ptr +=2 , 2);
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPOut2.iHysteresis), 0, abSettingsMsg, ptr += 2, 2);
            abSettingsMsg[ptr += 2] = DeviceParams.GPLed1.bSource;
            abSettingsMsg[++ptr] = DeviceParams.GPLed1.bAssignment;
            abSettingsMsg[++ptr] = DeviceParams.GPLed1.bSetting;
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPLed1.iUpperLimit), 0, abSettingsMsg, ++ptr, 2);
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPLed1.iLowerLimit), 0, abSettingsMsg, ptr +=2 , 2);
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPLed1.iHysteresis), 0, abSettingsMsg, ptr += 2, 2);
            abSettingsMsg[ptr += 2] = DeviceParams.GPLed2.bSource;
            abSettingsMsg[++ptr] = DeviceParams.GPLed2.bAssignment;
            abSettingsMsg[++ptr] = DeviceParams.GPLed2.bSetting;
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPLed2.iUpperLimit), 0, abSettingsMsg, ++ptr, 2);
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPLed2.iLowerLimit), 0, abSettingsMsg, ptr +=2 , 2);
            Array.Copy(BitConverter.GetBytes(DeviceParams.GPLed2.iHysteresis), 0, abSettingsMsg, ptr += 2, 2);
            abSettingsMsg[ptr += 2] = DeviceParams.ErrorSource.bErrorSource1;
            abSettingsMsg[++ptr] = DeviceParams.ErrorSource.bErrorSource2;
            // The last write ends at offset 85; SettingsSize is not updated by this method.
            Array.Copy(BitConverter.GetBytes(DeviceParams.ManufactureDate), 0, abSettingsMsg, ++ptr, 4);
        }


        /// <summary>
        /// Resets every field of DeviceParams to fixed values without touching any buffer or
        /// SettingsSize; call the write method afterwards to get the defaults as a message.
        /// </summary>
        public void DeviceSettings_LoadDefaultSettings()
        {
            DeviceParams.Display.bSlot1 = 1;
            DeviceParams.Display.bSlot2 = 2;
            DeviceParams.Display.bSlot3 = 0;
            // A 30 s on-period, inside the 10-120 s range, and a 2 s blank period, one of the
            // listed blank values.
            DeviceParams.Display.bPeriod = 30;
            DeviceParams.Display.bBlankPeriod = 2;
            DeviceParams.Display.bAntiFlicker = 1;
            // The two current outputs default to assignment codes 1 and 2, range and on-error code
            // 0, a real-world span of 0 to 100, and offset 0 with slope 1.
            DeviceParams.Current1.bAssignment = 1;
            DeviceParams.Current1.bRange = 0;
            DeviceParams.Current1.bOnError = 0;
            DeviceParams.Current1.flMax = 100.0f;
            DeviceParams.Current1.flMin = 0.0f;
            DeviceParams.Current1.flCalOffset = 0.0f;
            DeviceParams.Current1.flCalSlope = 1.0f;
            DeviceParams.Current2.bAssignment = 2;
            DeviceParams.Current2.bRange = 0;
            DeviceParams.Current2.bOnError = 0;
            DeviceParams.Current2.flMax = 100.0f;
            DeviceParams.Current2.flMin = 0.0f;
            DeviceParams.Current2.flCalOffset = 0.0f;
            DeviceParams.Current2.flCalSlope = 1.0f;
            // All general purpose outputs, LEDs and error sources are zeroed, including their
            // limits and hysteresis.
            DeviceParams.GPOut1.bSource = 0;
            DeviceParams.GPOut1.bAssignment = 0;
            DeviceParams.GPOut1.bSetting = 0;
            DeviceParams.GPOut1.iUpperLimit = 0;
            DeviceParams.GPOut1.iLowerLimit = 0;
            DeviceParams.GPOut1.iHysteresis = 0;
            DeviceParams.GPOut2.bSource = 0;
            DeviceParams.GPOut2.bAssignment = 0;
            DeviceParams.GPOut2.bSetting = 0;
            DeviceParams.GPOut2.iUpperLimit = 0;
            DeviceParams.GPOut2.iLowerLimit = 0;
            DeviceParams.GPOut2.iHysteresis = 0;
            DeviceParams.GPLed1.bSource = 0;
            DeviceParams.GPLed1.bAssignment = 0;
            DeviceParams.GPLed1.bSetting = 0;
            DeviceParams.GPLed1.iUpperLimit = 0;
            DeviceParams.GPLed1.iLowerLimit = 0;
            DeviceParams.GPLed1.iHysteresis = 0;
            DeviceParams.GPLed2.bSource = 0;
            DeviceParams.GPLed2.bAssignment = 0;
            DeviceParams.GPLed2.bSetting = 0;
            DeviceParams.GPLed2.iUpperLimit = 0;
            DeviceParams.GPLed2.iLowerLimit = 0;
            DeviceParams.GPLed2.iHysteresis = 0;
            DeviceParams.ErrorSource.bErrorSource1 = 0;
            DeviceParams.ErrorSource.bErrorSource2 = 0;
            DeviceParams.ManufactureDate = 0;
        }

        /// <summary>
        /// Nine labels indexed from 0, starting with "None". These are instance fields, so each
        /// DeviceSettings holds its own modifiable copy.
        /// </summary>
        public string[] asSource = new string[]
        {
            "None",
            "Temperature (°C)",
            "Relative Humidity (%)",
            "Dewpoint (°C)",
            "Absolute Humidity (g/m^3)",
            "Error source 1",
            "Error source 2",
			"VBus Voltage (V)", 
			"+24V Rail Voltage (V)"
        };

        /// <summary>
        /// Four current range labels, at indexes 0 to 3.
        /// </summary>
        public string[] asIoutRange = new string[]
        {
			"4-20mA",
			"0-20mA",
			"0-24mA",
			"4-24mA"
        };

        /// <summary>
        /// Five on-error labels, at indexes 0 to 4.
        /// </summary>
        public string[] asIoutError = new string[]
        {
			"No error condition",
			"Upscale to 20mA",
			"Upscale to 24mA",
			"Downscale to 0mA",
			"Downscale to 4mA"
        };

        /// <summary>
        /// Five assignment labels; asGPLedAssignment holds the same five texts.
        /// </summary>
        public string[] asGPOutAssignment = new string[]
{
			"None",
			"Threshold",
			"Window",
			"Error",
			"Power"
};

        /// <summary>
        /// Seven error message texts at indexes 0 to 6, with no "None" entry, unlike the other
        /// tables.
        /// </summary>
        public string[] asErrors = new string[]
        {
					"Current channel 1 open loop detected",
					"Current channel 2 open loop detected",
					"Current channel 1 over temperature",
					"Current channel 2 over temperature",
					"Sensor read error",
					"Vbus voltage error",
					"+24V rail voltage error"
        };

        public string[] asGPLedAssignment = new string[]
        {
                "None",
                "Threshold",
                "Window",
                "Error",
                "Power"
        };

        /// <summary>
        /// One general purpose output, serialized as three bytes, two signed 16-bit limits and an
        /// unsigned 16-bit hysteresis, 9 bytes in all.
        /// </summary>
        public struct GP_OUTPUT
        {
            public byte bSource;                // Which source element drives the GP Output
            public byte bAssignment;            // Should The GP Output show threshold or window or..
            public byte bSetting;               // Parameter that for selecting between Threshold/Window and normal/inverted
            public short iUpperLimit;           // Upper Limit (Upper Threshold or upper setpoint of the Window (actual limit value))
            public short iLowerLimit;           // Lower Limit (Lower Threshold or upper setpoint of the Window (actual limit value))
            /// <summary>
            /// Unsigned, unlike the two limits, so it cannot hold a negative value.
            /// </summary>
            public ushort iHysteresis;
        }

        // Led control GPLed 1 and GPLed 2
        public struct GP_LED
        {
            /// <summary>
            /// GP_LED has the same fields and the same 9-byte serialized form as GP_OUTPUT.
            /// </summary>
            public byte bSource;                // Which source element deternmines the led behavior (light, color, blinking)
            public byte bAssignment;            // Should The GP Output show threshold or window or..
            public byte bSetting;               // Parameter that for selecting between Threshold/Window and normal/inverted
            public short iUpperLimit;           // Upper Limit (Upper Threshold or upper setpoint of the Window (actual limit value))
            public short iLowerLimit;           // Lower Limit (Lower Threshold or upper setpoint of the Window (actual limit value))
            public ushort iHysteresis;
        }

        /// <summary>
        /// Two single-byte codes, serialized at offsets 80 and 81.
        /// </summary>
        public struct ERROR_SOURCE
        {
            public byte bErrorSource1;
            public byte bErrorSource2;
        }

        /// <summary>
        /// Byte-sized flag values; Inverted is bit 0, so it can be combined with OR and tested with
        /// AND.
        /// </summary>
        public enum SettingFlags : byte
        {
            None = 0,
            Inverted = 0x01                         // Flag for the Flags element
        };
    }
}
