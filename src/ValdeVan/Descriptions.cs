/*
 * Supplies the fixed help text for each section of a device configuration interface, as public
 * static string arrays in which every element is one line of text. Most arrays open with a heading
 * line and a dashed underline. Empty strings act as blank spacer lines between entries. Some
 * arrays refer to each other by tab name, so the text in one section can depend on the wording in
 * another. The class holds no other data and performs no computation.
 */
using System;
using System.Linq;

namespace ValdeVan
{
    /// <summary>
    /// Every member apart from the constructor is static, so callers reach the arrays through the
    /// type itself, and an instance carries no state of its own.
    /// </summary>
    class Descriptions
    {
        /// <summary>
        /// Takes no arguments and sets nothing, since all the data lives in the static array
        /// initializers below.
        /// </summary>
        public Descriptions() 
        {
        
        }

        /// <summary>
        /// Pairs each setting with its own entry, with a spacer between entries: the three display
        /// slots, display time, blank time and the flicker-related rate setting. The last entry has
        /// no spacer after it, so the array ends on text rather than on a blank line.
        /// </summary>
        public static string[] DisplaySettings =
        {
            "DISPLAY SETTINGS",
            "--------------------",
            "These settings are used to determine the behaviour of the display.",
            "",
             "Slot 1: Determines what is displayed in for display slot 1.",
             "",
             "Slot 2: Determines what is displayed in for display slot 2.",
             "",
             "Slot 3: Determines what is displayed in for display slot 3.",
             "",
            "Display Time: Determines how long each value is displayed before switching to the next.",
            "",
            "Blank Time: To make reading the information easier, a blank period can be inserted between slots.",
            "",
            "Anit-flicker: This value can be used to slow the update rate of the display. As the sensor reads the information very quickly, the display can update at a very high rate but this is not always desirable."
           
        };

        /// <summary>
        /// The option numbers are literal text inside the strings rather than values computed from
        /// a position. Inserting or removing an option therefore leaves the other numbers
        /// unchanged, and they must be edited by hand. Options 6 and 7 point the reader to the text
        /// in ErrorDescription. The trailing comma after the last element is permitted in a C#
        /// array initializer and adds no extra element.
        /// </summary>
        public static string[] LedDescription =
	{
		"GENERAL PURPOSE LEDS",
        "--------------------",
            "Data Source: What data is being monitored by the LED.",
            "1. None",
            "2. Temperature (°C) - use temperature data",
            "3. Relative Humidity (%) - use relative humidity data",
            "4. Dewpoint (°C) - use dewpoint data",
            "5. Absolute Humidity (g/m^3) - use absolute humidity data",
            "6. Error source 1 - use error source 1 data (select in the Errors tab)",
            "7. Error source 2 - use error source 2 data (select in the Errors tab)",
            "8. VBus Voltage (V) - use VBus voltage data",
            "9. +24V Rail Voltage (V) - use the main power rail data",
            "",
            "Condition: What condition is being used to switch the LED.",
            "1. None",
            "2. Theshold - if the value is above or below a threshold set in upper value.",
            "3. Window - if the value is below the upper limit and above the lower limit.",
            "4. Power - indicates if the unit is powered.",
            "5. Error - indicates if an error has occurred. If errors are required, both the source and condition must be set to Error.",
            "",
            "Upper Value: Upper threshold value for either the single or window threshold condition.",
            "",
            "Lower Value: Lower threshold value for window threshold condition.",
            "",
            "Hysteresis Value: Hysteresis range around the threshold values. Not used in a window condition.",
            "",
            "Invert LED: If the LED should be ON or OFF for the specific condition.",
            };

        /// <summary>
        /// The data source and condition lists here match LedDescription word for word. This array
        /// differs only in its heading, an extra line describing the two open-drain outputs and
        /// their current limit, and the wording of the final invert entry. Any change to the shared
        /// option text has to be made in both arrays to keep them consistent.
        /// </summary>
        public static string[] OutputDescription =
        {
            "GENERAL PURPOSE OUTPUTS",
		"--------------------",
            "There are two configurable Open-Drain outputs capable of switching loads of up to 1.5A"	,
            "",
            "Data Source: What data is being monitored by the output.",
            "1. None",
            "2. Temperature (°C) - use temperature data",
            "3. Relative Humidity (%) - use relative humidity data",
            "4. Dewpoint (°C) - use dewpoint data",
            "5. Absolute Humidity (g/m^3) - use absolute humidity data",
            "6. Error source 1 - use error source 1 data (select in the Errors tab)",
            "7. Error source 2 - use error source 2 data (select in the Errors tab)",
            "8. VBus Voltage (V) - use VBus voltage data",
            "9. +24V Rail Voltage (V) - use the main power rail data",
            "",
            "Condition: What condition is being used to switch the output.",
            "1. None",
            "2. Theshold - if the value is above or below a threshold set in upper value.",
            "3. Window - if the value is below the upper limit and above the lower limit.",
            "4. Power - indicates if the unit is powered.",
            "5. Error - indicates if an error has occurred. If errors are required, both the source and condition must be set to Error.",
            "",
            "Upper Value: Upper threshold value for either the single or window threshold condition.",
            "",
            "Lower Value: Lower threshold value for window threshold condition.",
            "",
            "Hysteresis Value: Hysteresis range around the threshold values. Not used in a window condition.",
            "",
            "Invert Output: If the Output should be ON or OFF for the specific condition.",
            	

        };

        /// <summary>
        /// The range entries define the end points of the current output by example. A Range Min of
        /// 0 maps to 4 mA at 0°C, and a Range Max of 100 maps to 20 mA at 100°C. The On Error entry
        /// explains that upscale drives the highest specified value and downscale the lowest. The
        /// last line sends the reader to the text in Calibration.
        /// </summary>
        public static string[] IoutDescription =
        {
            "4-20mA CURRENT OUTPUTS",
		"--------------------",
            "There are two configurable 4-20mA outputs capable of supplying from 0 to 24mA.",
            "",
            "Data Source: What data is being transmitted on that channel.",
            "",
            "Range: What current range is required.",
            "",
            "Range Max: Full scale value. For example, if the output should be 20mA at 100°C, the max range value is 100.",
            "",
            "Range Min: Low side of the range. For example, if the output should be 4mA at 0°C, the min range value is 0.",
            "",
            "On Error: If an error occurs, the output will respond according to the condition set. Upscale means that it will output the highest value as specified, and downscale will output the lowest.",
            "",
            "The ZALDATIA uses high accuracy electronic devices to transmit the 4-20mA data. If, however, calibration is required, please see the Calibration tab.",
        };

        /// <summary>
        /// The checked errors are combined with a logical OR, so any one of them is enough to make
        /// the combined source active. This combined source is the error data that options 6 and 7
        /// of the LED and output source lists refer to.
        /// </summary>
        public static string[] ErrorDescription =
        {
            "ERROR SOURCES",
		"--------------------",
            "There are several possible sources of error, and if required these errors can be used as a data source. Each error that is checked will be logically 'OR'ed together.",
            "",
            "Current channel 1 open loop detected: if an open loop is detected on channel 1 - either not connected or bad wiring.",
            "",
            "Current channel 2 open loop detected: as above.",
            "",
            "Current channel 1 over temperature: if an over temperature event on the current transmitter is detected on channel 1.",
            "",
            "Current channel 2 over temperature: as above.",
            "",
            "Sensor read error: if a problem occurs while trying to read the sensor.",
            "",
            "Vbus voltage error: if the ZALDATIA determines that the voltage on the Vbus line is not ideal.",
            "",
            "+24V rail voltage error: if the ZALDATIA determines that the voltage on the Vbus line is not ideal.",

        };

        public static string[] CommsSettings =
        {
            "COMMUNICATION SETTINGS",
            "-------------",
            "This feature has not been implemented yet.",

        };

        public static string[] FirmwareUpdate =
        {
            "FIRMWARE UPDATE",
            "-------------",
            "This feature has not been implemented yet.",

        };

        public static string[] LoggingSettings =
        {
        
            "LOGGING",
            "-------------",
            "This feature has not been implemented yet.",

        };

        /// <summary>
        /// The array holds two sections, each with its own dashed underline. The expert mode
        /// section gives a numbered procedure with seven steps: measure the output at 4 mA, stop
        /// the test, measure at 20 mA, then calculate and save the slope and offset. The array ends
        /// with an empty string, so its final line is blank.
        /// </summary>
        public static string[] Calibration =
        {
            "CALIBRATION",
            "-------------",
            "The ZALDATIA can output its own diagnostic signals which are useful for testing the system in which it is connected, as well as assisting in device calibration the device.",
            "",
            "Current Output Test:",
            "Each current output channel can be configured to transmit one of the selectable values for testing. This is a useful feature to allow the unit to transmit test signals as well as aid in the calibration process.",
            "",
            "EXPERT MODE",
            "-------------",
            "If the 4-20mA values require minor adjustment, the slope and offset values can be adjusted here. A useful tool for calculating slope and offset values has also been provided. The process for using this tool is as follows:",
            "1. Select 4mA on the channel required and click on 'Start Test'.",
            "2. Measure the output current on that channel using an accurate multimeter and enter it into the relevant 'Measured' field.",
            "3. Stop the test by pressing 'Stop Test'.",
            "4. Select 20mA on the channel required and click on 'Start Test'.",
            "5. Measure the output current on that channel using an accurate multimeter and enter it into the relevant 'Measured' field.",
            "6. Once the measurements have been entered, click on 'Calculate Calibration Values'. The software will calculate the values required to calibrate the unit to the 4mA and 20mA points.",
            "7. These settings can be saved to the device by pressing 'Update Settings'.",
            "",
            "The adjustment inputs are:",
            "Calibration Slope: Slope adjustment of the 4-20mA output.",
            "Calibration Offset: Offset adjustment of the 4-20mA output.",
            ""
        };

        /// <summary>
        /// Holds one empty string instead of no elements, so its length is 1 and anything that
        /// walks the array gets a single blank line.
        /// </summary>
        public static string[] About =
        {
               ""

        };

        /// <summary>
        /// Holds four lines: an attribution, a blank spacer, and two contact lines.
        /// </summary>
        public static string[] AboutTabInfo =
        {
 	        "(C) Northwind Instruments",
            "",
            "support@northwind.example",
            "+00 00 000 0000"
        };

    }
}
