/*
 * Static factories build the fixed choice lists that drop-down controls show for time zones,
 * languages, event order, time protocol, sounder settings, zone terminations and accessory kinds.
 * Each method returns a new list on every call, so a caller may sort, filter or change its list
 * without touching the list another control got. Most lists pair an integer key with a display
 * text from DropDownText, some use string codes or CommandsText names as keys, and the wireless
 * lists also attach extra command names and device IDs. Nothing is cached and no state is shared
 * between the methods.
 */
using System.Collections.Generic;
using LightSys.Globals;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;

namespace LightSys
{
    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Builds the time zone choices with keys 0 to 33, one key per entry and none skipped, in
        /// the order of the DropDownText constants. A stored key is therefore also the entry's
        /// position, so key 14 is the GMT entry and is the fifteenth item.
        /// </summary>
        public static List<DropDownItem> GetTimeZone()
        {
            // Inserting a zone in the middle would shift every later key by one, so a key saved
            // earlier would then select a different zone.
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.TIME_ZONE_S_12_00_TEXT),
                new DropDownItem(1, DropDownText.TIME_ZONE_S_11_00_TEXT),
                new DropDownItem(2, DropDownText.TIME_ZONE_S_10_00_TEXT),
                new DropDownItem(3, DropDownText.TIME_ZONE_S_09_00_TEXT),
                new DropDownItem(4, DropDownText.TIME_ZONE_S_08_00_TEXT),
                new DropDownItem(5, DropDownText.TIME_ZONE_S_07_00_TEXT),
                new DropDownItem(6, DropDownText.TIME_ZONE_S_06_00_TEXT),
                new DropDownItem(7, DropDownText.TIME_ZONE_S_05_00_TEXT),
                new DropDownItem(8, DropDownText.TIME_ZONE_S_04_30_TEXT),
                new DropDownItem(9, DropDownText.TIME_ZONE_S_04_00_TEXT),
                new DropDownItem(10, DropDownText.TIME_ZONE_S_03_30_TEXT),
                new DropDownItem(11, DropDownText.TIME_ZONE_S_03_00_TEXT),
                new DropDownItem(12, DropDownText.TIME_ZONE_S_02_00_TEXT),
                new DropDownItem(13, DropDownText.TIME_ZONE_S_01_00_TEXT),
                new DropDownItem(14, DropDownText.TIME_ZONE_GMT_TEXT),
                new DropDownItem(15, DropDownText.TIME_ZONE_A_01_00_TEXT),
                new DropDownItem(16, DropDownText.TIME_ZONE_A_02_00_TEXT),
                new DropDownItem(17, DropDownText.TIME_ZONE_A_03_00_TEXT),
                new DropDownItem(18, DropDownText.TIME_ZONE_A_03_30_TEXT),
                new DropDownItem(19, DropDownText.TIME_ZONE_A_04_00_TEXT),
                new DropDownItem(20, DropDownText.TIME_ZONE_A_04_30_TEXT),
                new DropDownItem(21, DropDownText.TIME_ZONE_A_05_00_TEXT),
                new DropDownItem(22, DropDownText.TIME_ZONE_A_05_30_TEXT),
                new DropDownItem(23, DropDownText.TIME_ZONE_A_05_45_TEXT),
                new DropDownItem(24, DropDownText.TIME_ZONE_A_06_00_TEXT),
                new DropDownItem(25, DropDownText.TIME_ZONE_A_06_30_TEXT),
                new DropDownItem(26, DropDownText.TIME_ZONE_A_07_00_TEXT),
                new DropDownItem(27, DropDownText.TIME_ZONE_A_08_00_TEXT),
                new DropDownItem(28, DropDownText.TIME_ZONE_A_09_00_TEXT),
                new DropDownItem(29, DropDownText.TIME_ZONE_A_09_30_TEXT),
                new DropDownItem(30, DropDownText.TIME_ZONE_A_10_00_TEXT),
                new DropDownItem(31, DropDownText.TIME_ZONE_A_11_00_TEXT),
                new DropDownItem(32, DropDownText.TIME_ZONE_A_12_00_TEXT),
                new DropDownItem(33, DropDownText.TIME_ZONE_A_13_00_TEXT),                
            };
        }

        /// <summary>
        /// Builds the language choices, keyed by the short string codes written here rather than by
        /// numbers.
        /// </summary>
        public static List<DropDownItem> GetLanguages()
        {
            // The codes are not all two letters long, since "DAN" has three, so code that matches
            // a stored code against this list has to compare the whole string and not a
            // fixed-length prefix.
            return new List<DropDownItem>
            {
                new DropDownItem("EN", DropDownText.LANGUAGE_ENGLISH_TEXT),
                new DropDownItem("ES", DropDownText.LANGUAGE_SPANISH_TEXT),
                new DropDownItem("IT", DropDownText.LANGUAGE_ITALIAN_TEXT),
                new DropDownItem("PL", DropDownText.LANGUAGE_POLISH_TEXT),
                new DropDownItem("CZ", DropDownText.LANGUAGE_CZECH_TEXT),
                new DropDownItem("BR", DropDownText.LANGUAGE_PORTUGUESE_TEXT),
                new DropDownItem("UK", DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT),
                new DropDownItem("FL", DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
                new DropDownItem("FI", DropDownText.LANGUAGE_FINNISH_TEXT),
                new DropDownItem("RU", DropDownText.LANGUAGE_RUSSIAN_TEXT),
                new DropDownItem("HU", DropDownText.LANGUAGE_HUNGARIAN_TEXT),
                new DropDownItem("IL", DropDownText.LANGUAGE_HEBREW_TEXT),
                new DropDownItem("FR", DropDownText.LANGUAGE_FRENCH_TEXT),
                new DropDownItem("NL", DropDownText.LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("GR", DropDownText.LANGUAGE_GREEK_TEXT),
                new DropDownItem("CN", DropDownText.LANGUAGE_CHINESE_TEXT),
                new DropDownItem("DAN", DropDownText.LANGUAGE_DANISH_TEXT),
                new DropDownItem("JP", DropDownText.LANGUAGE_JAPANESE_TEXT),
                new DropDownItem("TH", DropDownText.LANGUAGE_THAI_TEXT),
                new DropDownItem("DE", DropDownText.LANGUAGE_GERMAN_TEXT),
                new DropDownItem("AU", DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT),
                new DropDownItem("IE", DropDownText.LANGUAGE_ENGLISH_IRISH_TEXT),
            };
        }
        
        /// <summary>
        /// Builds the two event ordering choices, keyed by the strings "ASC" and "DESC".
        /// </summary>
        public static List<DropDownItem> GetEventOrderBy()
        {
            // The code is kept as a string key, so whatever reads the selection gets back exactly
            // "ASC" or "DESC".
            return new List<DropDownItem>
            {            
                new DropDownItem("ASC", DropDownText.EVENT_ORDER_ASC_TEXT),                
                new DropDownItem("DESC", DropDownText.EVENT_ORDER_DESC_TEXT),

            };
        }
        
        /// <summary>
        /// Builds the time protocol choices, and unlike most lists in this class the keys start at
        /// 1, not 0.
        /// </summary>
        public static List<DropDownItem> GetProtocol()
        {
            // A stored value of 0 matches no entry here, because only keys 1 and 2 exist.
            return new List<DropDownItem>()
            {  
                new DropDownItem(1, DropDownText.PROTOCOL_NTP),
                new DropDownItem(2, DropDownText.PROTOCOL_DATE_TIME)
            };
        }
        /// <summary>
        /// Builds the sounder LED mode choices used for SIRN: the same keys 0 to 3 and texts as
        /// GetSouderLedMode, but without keys 4 and 5.
        /// </summary>
        public static List<DropDownItem> GetSouderLedModeForSIRN()
        {
            // Since the keys are shared, a value of 0 to 3 chosen in either list means the same
            // mode in the other, while a value of 4 or 5 from the full list has no entry here.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SOUDER_LED_MODE_ALWAYS_OFF),
                new DropDownItem(1, DropDownText.SOUDER_LED_MODE_ALWAYS_ON),
                new DropDownItem(2, DropDownText.SOUDER_LED_MODE_FOLLOW_ARM),
                new DropDownItem(3, DropDownText.SOUDER_LED_MODE_FOLLOW_ALARM),                
            };
        }
        /// <summary>
        /// Builds the full sounder LED mode list, keys 0 to 5, which adds the alternate and flash
        /// modes after the four shared ones.
        /// </summary>
        public static List<DropDownItem> GetSouderLedMode()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SOUDER_LED_MODE_ALWAYS_OFF),
                new DropDownItem(1, DropDownText.SOUDER_LED_MODE_ALWAYS_ON),
                new DropDownItem(2, DropDownText.SOUDER_LED_MODE_FOLLOW_ARM),
                new DropDownItem(3, DropDownText.SOUDER_LED_MODE_FOLLOW_ALARM),
                new DropDownItem(4, DropDownText.SOUDER_LED_MODE_ALTERNATE),
                new DropDownItem(5, DropDownText.SOUDER_LED_MODE_FLASH),
            };
        }
        /// <summary>
        /// Builds the sounder lamp type choices, with keys 0 to 2 for always off, always on and
        /// scheduler.
        /// </summary>
        public static List<DropDownItem> GetSounderLampType()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SOUDER_TYPE_ALWAYS_OFF),
                new DropDownItem(1, DropDownText.SOUDER_TYPE_ALWAYS_ON),
                new DropDownItem(2, DropDownText.SOUDER_TYPE_SCHEDULER),
            };
        }
        /// <summary>
        /// Builds the battery load test choices, where key 0 is the test every 24 hours and key 1
        /// is never.
        /// </summary>
        public static List<DropDownItem> GetSouderBatteryLoadTest()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SOUDER_BATTERY_LOAD_TEST_EVERY_24H),
                new DropDownItem(1, DropDownText.SOUDER_BATTERY_LOAD_TEST_NEVER),
            };
        }
        /// <summary>
        /// Builds the two sounder power source choices, keyed 0 and 1 in the order shown.
        /// </summary>
        public static List<DropDownItem> GetSoundersPowerSource()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SOUDER_POWER_SOURCE_SAB),
                new DropDownItem(1, DropDownText.SOUDER_POWER_SOURCE_SCB),
            };
        }
        /// <summary>
        /// Builds the sounder current mode choices, where key 0 is low and key 1 is standard.
        /// </summary>
        public static List<DropDownItem> GetSouderCurrentMode()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SOUDER_CURRENT_MODE_LOW),
                new DropDownItem(1, DropDownText.SOUDER_CURRENT_MODE_STANDARD),
            };
        }
        /// <summary>
        /// Builds the four alarm sound type choices, with keys 0 to 3 in the same order as the
        /// alarm numbers in the text names.
        /// </summary>
        public static List<DropDownItem> GetSouderAlarmSoundType()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM1),
                new DropDownItem(1, DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM2),
                new DropDownItem(2, DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM3),
                new DropDownItem(3, DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM4),
            };
        }
        /// <summary>
        /// Builds zone termination choices with keys 0 to 3, the same keys and texts that
        /// GetZoneTerminations returns.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminationsEsource()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_TERMINATION_NC),
                new DropDownItem(1, DropDownText.ZONE_TERMINATION_EOL),
                new DropDownItem(2, DropDownText.ZONE_TERMINATION_DEOL),
                new DropDownItem(3, DropDownText.ZONE_TERMINATION_NO),
            };
        }
        /// <summary>
        /// Builds the bus input termination choices, keyed 6 to 9 and not 0 to 3, with their own
        /// texts.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminationsIsource()
        {
            // Because keys 6 to 9 appear in no other termination list here, a value taken from
            // this list will not match an entry in the 0-based lists, and a value from those lists
            // will not match one here.
            return new List<DropDownItem>
            {
                new DropDownItem(6, DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_NC),
                new DropDownItem(7, DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_EOL),
                new DropDownItem(8, DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_DEOL),
                new DropDownItem(9, DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_NO),
            };
        }

        /// <summary>
        /// Builds the basic termination list with keys 0 to 3.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminations()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_TERMINATION_NC),
                new DropDownItem(1, DropDownText.ZONE_TERMINATION_EOL),
                new DropDownItem(2, DropDownText.ZONE_TERMINATION_DEOL),
                new DropDownItem(3, DropDownText.ZONE_TERMINATION_NO),
            };
        }

        /// <summary>
        /// Builds the longer termination list: keys 0 to 3 as in GetZoneTerminations, plus key 4
        /// for the TEOL text.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminations2()
        {
            // Key 5 is absent from every termination list in this class, so the numbers jump from
            // 4 here to 6 in the bus input list.
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_TERMINATION_NC),
                new DropDownItem(1, DropDownText.ZONE_TERMINATION_EOL),
                new DropDownItem(2, DropDownText.ZONE_TERMINATION_DEOL),
                new DropDownItem(3, DropDownText.ZONE_TERMINATION_NO),
                new DropDownItem(4, DropDownText.ZONE_TERMINATION_TEOL),
            };
        }
       
        
        /// <summary>
        /// Builds the wireless accessory choices for zones, keypads and keyfobs, and ties each one
        /// to command names and device IDs.
        /// </summary>
        public static List<DropDownItem> GetWirelessAccessoryType()
        {
            List<DropDownItem> dropDownValues = new List<DropDownItem>();
            // Here the zone entry is keyed by the detectors allocation command, shows the
            // select-zone text, and carries the RF and SN zone allocation command names as its
            // string list.
            DropDownItem wirelessZoneExpander = new DropDownItem(CommandsText.WirelessDetectorsAllocation, DropDownText.AUDIO_SELECT_ZONE_TEXT, new List<string> { CommandsText.WirelessRfZoneAllocation, CommandsText.WirelessSnZoneAllocation });
            // ParameterToSend is set to the same command that was given as the key, so the key and
            // the parameter stay the same for this entry.
            wirelessZoneExpander.ParameterToSend = CommandsText.WirelessDetectorsAllocation;
            // Only the two one-way zone device IDs are listed for this entry, and
            // GetWirelessAccessoryType2 adds two more.
            wirelessZoneExpander.ObjectList = new List<object> { 
                tagAgilityDeviceID.OneWayZone,
                tagAgilityDeviceID.OneWayZone01,                
            };
            dropDownValues.Add(wirelessZoneExpander);

            // Built in the same way as the zone entry, using the keypad allocation commands and
            // the single Keypad device ID.
            DropDownItem keypadDropDown = new DropDownItem(CommandsText.WirelessKeypadsAllocation, DropDownText.KEYPAD_TEXT, new List<string> { CommandsText.WirelessRfKeypadAllocation, CommandsText.WirelessSnKeypadAllocation });
            keypadDropDown.ParameterToSend = CommandsText.WirelessKeypadsAllocation;
            keypadDropDown.ObjectList = new List<object> { 
                tagAgilityDeviceID.Keypad 
            };
            dropDownValues.Add(keypadDropDown);

            // The keyfob entry uses CommandExistsRemoteControl as both its key and its
            // ParameterToSend, while its string list holds the RF and SN remote control allocation
            // commands.
            DropDownItem keyfobDropDown = new DropDownItem(CommandsText.CommandExistsRemoteControl, DropDownText.KEYFOB_TEXT, new List<string> { CommandsText.WirelessRfRemoteControlAllocation, CommandsText.WirelessSnRemoteControlAllocation });
            keyfobDropDown.ParameterToSend = CommandsText.CommandExistsRemoteControl;
            keyfobDropDown.ObjectList = new List<object> { 
                tagAgilityDeviceID.Keyfob
            };
            dropDownValues.Add(keyfobDropDown);

            // The list holds three entries in this fixed order: zone, keypad, keyfob.
            return dropDownValues;
        }

        /// <summary>
        /// Builds the larger wireless accessory list: the same three entries as
        /// GetWirelessAccessoryType, but a wider zone device list, plus a fourth entry for the
        /// siren.
        /// </summary>
        public static List<DropDownItem> GetWirelessAccessoryType2()
        {
            List<DropDownItem> dropDownValues = new List<DropDownItem>();
            DropDownItem wirelessZoneExpander = new DropDownItem(CommandsText.WirelessDetectorsAllocation, DropDownText.AUDIO_SELECT_ZONE_TEXT, new List<string> { CommandsText.WirelessRfZoneAllocation, CommandsText.WirelessSnZoneAllocation });
            wirelessZoneExpander.ParameterToSend = CommandsText.WirelessDetectorsAllocation;
            // Besides the two one-way zone IDs, this zone entry also accepts TwoWayZone and
            // DetectorTwoWayZoneGroupA.
            wirelessZoneExpander.ObjectList = new List<object> { 
                tagAgilityDeviceID.OneWayZone,
                tagAgilityDeviceID.OneWayZone01,
                tagAgilityDeviceID.TwoWayZone,
                tagAgilityDeviceID.DetectorTwoWayZoneGroupA,                
            };
            // Zone, keypad and keyfob are added in the same order as in the three-entry list, so
            // positions 0 to 2 line up between the two methods.
            dropDownValues.Add(wirelessZoneExpander);

            DropDownItem keypadDropDown = new DropDownItem(CommandsText.WirelessKeypadsAllocation, DropDownText.KEYPAD_TEXT, new List<string> { CommandsText.WirelessRfKeypadAllocation, CommandsText.WirelessSnKeypadAllocation });
            keypadDropDown.ParameterToSend = CommandsText.WirelessKeypadsAllocation;
            keypadDropDown.ObjectList = new List<object> { 
                tagAgilityDeviceID.Keypad 
            };
            dropDownValues.Add(keypadDropDown);

            DropDownItem keyfobDropDown = new DropDownItem(CommandsText.CommandExistsRemoteControl, DropDownText.KEYFOB_TEXT, new List<string> { CommandsText.WirelessRfRemoteControlAllocation, CommandsText.WirelessSnRemoteControlAllocation });
            keyfobDropDown.ParameterToSend = CommandsText.CommandExistsRemoteControl;
            keyfobDropDown.ObjectList = new List<object> { 
                tagAgilityDeviceID.Keyfob                
            };
            dropDownValues.Add(keyfobDropDown);

            // The siren entry carries Unknown as its only device ID, so no specific device
            // kind is tied to it here.
            DropDownItem sirenDropDown = new DropDownItem(CommandsText.WirelessSirenAllocation, DropDownText.SIREN_TEXT, new List<string> { CommandsText.WirelessRfSirenAllocation, CommandsText.WirelessSnSirenAllocation });
            // As with the other wireless entries, the siren key and its ParameterToSend are the
            // same command.
            sirenDropDown.ParameterToSend = CommandsText.WirelessSirenAllocation;
            sirenDropDown.ObjectList = new List<object> { 
                tagAgilityDeviceID.Unknown
            };
            dropDownValues.Add(sirenDropDown);

            // The list has four entries, and the siren is last at position 3.
            return dropDownValues;
        }

        /// <summary>
        /// Builds the wired accessory choices: fourteen entries keyed by CommandsText allocation
        /// names, each with a display text and no extra command list or device IDs.
        /// </summary>
        public static List<DropDownItem> GetAccessoryType()
        { 
            // The key of each entry is the command name itself, so the selected value can be read
            // straight back as a CommandsText string.
            return new List<DropDownItem>
            {                
                new DropDownItem(CommandsText.KeypadAllocation, DropDownText.KEYPAD_TEXT),
                new DropDownItem(CommandsText.ZoneExpanderAllocation, DropDownText.ZONE_EXPANDER_TEXT),
                new DropDownItem(CommandsText.BusExpanderAllocation, DropDownText.BUS_EXPANDER_TEXT),
                new DropDownItem(CommandsText.SirenAllocation, DropDownText.SIREN_TEXT),
                new DropDownItem(CommandsText.PowerSupplyAllocation, DropDownText.PowerSupplayText),
                new DropDownItem(CommandsText.OutputExpanderAllocation, DropDownText.OutputExpanderText),
                new DropDownItem(CommandsText.WirelessModuleAllocation, DropDownText.WirelessModuleText),
                new DropDownItem(CommandsText.BusDetectorsAllocation, DropDownText.BUS_DETECTOR_TEXT),
                new DropDownItem(CommandsText.KeyReaderAllocation, DropDownText.ProximityKeyReaderText),                               
                new DropDownItem(CommandsText.VoiceModuleAllocation, DropDownText.VoiceModuleText),
                new DropDownItem(CommandsText.GsmModuleAllocation, DropDownText.GsmModuleText),
                new DropDownItem(CommandsText.IpCardAllocation, DropDownText.IpCardText),
                new DropDownItem(CommandsText.DataModemAllocation, DropDownText.DataModemText),
                new DropDownItem(CommandsText.MatCardAllocation, DropDownText.LongRangeTransmiterText),
            };
        }
    }
}
