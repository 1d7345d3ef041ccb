/*
 * Supplies fixed option lists for drop-down controls: audio selection, schedule type and arming
 * mode, time zones, languages, event ordering, time protocol, sounder settings, zone terminations
 * and wireless accessory types. Each static method builds and returns a new List<DropDownItem> on
 * every call, so callers share no state, may change what they get back, and may call the methods
 * in any order. Most items pair an integer value with a display text constant from DropDownText,
 * but the language and event-order lists use string values. Several methods are variants in which
 * one list repeats another's entries with the same values and appends more. Only the wireless
 * accessory list sets extra properties: a parameter to send, two more command names and the device
 * IDs each choice covers.
 */
using ProsysPlus.Globals;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using System.Collections.Generic;

namespace ProsysPlus {
    partial class DropDownResourceManager {

        /// <summary>
        /// Display order and value differ here: the first row shown carries value 3 and the last
        /// row, the macro choice, carries 0. Code that reads the selection must therefore use the
        /// item's value, not its row index.
        /// </summary>
        public static List<DropDownItem> GetAudioSelector() => new List<DropDownItem> { new DropDownItem(3,DropDownText.AUDIO_SELECT_ZONE_TEXT),
                                                                                    new DropDownItem(1,DropDownText.AUDIO_SELECT_PARTITION_TEXT),
                                                                                    new DropDownItem(2,DropDownText.AUDIO_SELECT_OUTPUT_TEXT),
                                                                                    new DropDownItem(0,DropDownText.AUDIO_SELECT_MACRO_TEXT)
        };

        /// <summary>
        /// Values run 0 to 2 in display order, so for this list the row index and the value match.
        /// </summary>
        public static List<DropDownItem> GetScheduleType() => new List<DropDownItem> { new DropDownItem(0,DropDownText.SCHEDULE_TYPE_PARTITION_TEXT),
                                                                                    new DropDownItem(1,DropDownText.SCHEDULE_TYPE_UO_TEXT),
                                                                                    new DropDownItem(2,DropDownText.SCHEDULE_TYPE_USER_LIMIT)
        };

        /// <summary>
        /// Repeats the two entries of GetScheduleArmingMode with the same values (0 and 1) and
        /// appends value 2 for the group mode, so a value saved from either list means the same
        /// entry in both.
        /// </summary>
        public static List<DropDownItem> GetScheduleArmingMode2() => new List<DropDownItem> { new DropDownItem(0,DropDownText.SCHEDULE_ARM_MODE_AWAY_TEXT),
                                                                                    new DropDownItem(1,DropDownText.SCHEDULE_ARM_MODE_STAY_TEXT),
                                                                                    new DropDownItem(2,DropDownText.SCHEDULE_ARM_MODE_GROUP_TEXT)
        };
        /// <summary>
        /// Two-entry form of the arming-mode list; value 2 from GetScheduleArmingMode2 has no entry
        /// here.
        /// </summary>
        public static List<DropDownItem> GetScheduleArmingMode() => new List<DropDownItem> {new DropDownItem(0,DropDownText.SCHEDULE_ARM_MODE_AWAY_TEXT),
                                                                                    new DropDownItem(1,DropDownText.SCHEDULE_ARM_MODE_STAY_TEXT)   
        };


        /// <summary>
        /// 34 entries with values 0 to 33, written as literals equal to their position: fourteen S_
        /// entries from S_12_00 down to S_01_00, then GMT at 14, then nineteen A_ entries from
        /// A_01_00 up to A_13_00. The half- and quarter-hour entries sit between the whole hours,
        /// so a value is not a plain hour count; for example A_05_00 is 21 but A_06_00 is 24,
        /// because A_05_30 and A_05_45 lie between them. A row inserted in the middle needs every
        /// later literal renumbered to keep that match.
        /// </summary>
        public static List<DropDownItem> GetTimeZone() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.TIME_ZONE_S_12_00_TEXT),
            new DropDownItem(1,DropDownText.TIME_ZONE_S_11_00_TEXT),
            new DropDownItem(2,DropDownText.TIME_ZONE_S_10_00_TEXT),
            new DropDownItem(3,DropDownText.TIME_ZONE_S_09_00_TEXT),
            new DropDownItem(4,DropDownText.TIME_ZONE_S_08_00_TEXT),
            new DropDownItem(5,DropDownText.TIME_ZONE_S_07_00_TEXT),
            new DropDownItem(6,DropDownText.TIME_ZONE_S_06_00_TEXT),
            new DropDownItem(7,DropDownText.TIME_ZONE_S_05_00_TEXT),
            new DropDownItem(8,DropDownText.TIME_ZONE_S_04_30_TEXT),
            new DropDownItem(9,DropDownText.TIME_ZONE_S_04_00_TEXT),
            new DropDownItem(10,DropDownText.TIME_ZONE_S_03_30_TEXT),
            new DropDownItem(11,DropDownText.TIME_ZONE_S_03_00_TEXT),
            new DropDownItem(12,DropDownText.TIME_ZONE_S_02_00_TEXT),
            new DropDownItem(13,DropDownText.TIME_ZONE_S_01_00_TEXT),
            new DropDownItem(14,DropDownText.TIME_ZONE_GMT_TEXT),
            new DropDownItem(15,DropDownText.TIME_ZONE_A_01_00_TEXT),
            new DropDownItem(16,DropDownText.TIME_ZONE_A_02_00_TEXT),
            new DropDownItem(17,DropDownText.TIME_ZONE_A_03_00_TEXT),
            new DropDownItem(18,DropDownText.TIME_ZONE_A_03_30_TEXT),
            new DropDownItem(19,DropDownText.TIME_ZONE_A_04_00_TEXT),
            new DropDownItem(20,DropDownText.TIME_ZONE_A_04_30_TEXT),
            new DropDownItem(21,DropDownText.TIME_ZONE_A_05_00_TEXT),
            new DropDownItem(22,DropDownText.TIME_ZONE_A_05_30_TEXT),
            new DropDownItem(23,DropDownText.TIME_ZONE_A_05_45_TEXT),
            new DropDownItem(24,DropDownText.TIME_ZONE_A_06_00_TEXT),
            new DropDownItem(25,DropDownText.TIME_ZONE_A_06_30_TEXT),
            new DropDownItem(26,DropDownText.TIME_ZONE_A_07_00_TEXT),
            new DropDownItem(27,DropDownText.TIME_ZONE_A_08_00_TEXT),
            new DropDownItem(28,DropDownText.TIME_ZONE_A_09_00_TEXT),
            new DropDownItem(29,DropDownText.TIME_ZONE_A_09_30_TEXT),
            new DropDownItem(30,DropDownText.TIME_ZONE_A_10_00_TEXT),
            new DropDownItem(31,DropDownText.TIME_ZONE_A_11_00_TEXT),
            new DropDownItem(32,DropDownText.TIME_ZONE_A_12_00_TEXT),
            new DropDownItem(33,DropDownText.TIME_ZONE_A_13_00_TEXT)
        };

        /// <summary>
        /// 21 entries keyed by string codes, not integers, so a stored selection is compared as
        /// text. The codes are used exactly as written, including the three-letter "DAN".
        /// </summary>
        public static List<DropDownItem> GetLanguages() => new List<DropDownItem>
        {
            new DropDownItem("EN",DropDownText.LANGUAGE_ENGLISH_TEXT),
            new DropDownItem("ES",DropDownText.LANGUAGE_SPANISH_TEXT),
            new DropDownItem("IT",DropDownText.LANGUAGE_ITALIAN_TEXT),
            new DropDownItem("PL",DropDownText.LANGUAGE_POLISH_TEXT),
            new DropDownItem("CZ",DropDownText.LANGUAGE_CZECH_TEXT),
            new DropDownItem("BR",DropDownText.LANGUAGE_PORTUGUESE_TEXT),
            new DropDownItem("UK",DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT),
            new DropDownItem("FL",DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
            new DropDownItem("FI",DropDownText.LANGUAGE_FINNISH_TEXT),
            new DropDownItem("RU",DropDownText.LANGUAGE_RUSSIAN_TEXT),
            new DropDownItem("HU",DropDownText.LANGUAGE_HUNGARIAN_TEXT),
            new DropDownItem("IL",DropDownText.LANGUAGE_HEBREW_TEXT),
            new DropDownItem("FR",DropDownText.LANGUAGE_FRENCH_TEXT),
            new DropDownItem("NL",DropDownText.LANGUAGE_NETHERLANDS_TEXT),
            new DropDownItem("GR",DropDownText.LANGUAGE_GREEK_TEXT),
            new DropDownItem("CN",DropDownText.LANGUAGE_CHINESE_TEXT),
            new DropDownItem("DAN",DropDownText.LANGUAGE_DANISH_TEXT),
            new DropDownItem("JP",DropDownText.LANGUAGE_JAPANESE_TEXT),
            new DropDownItem("TH",DropDownText.LANGUAGE_THAI_TEXT),
            new DropDownItem("DE",DropDownText.LANGUAGE_GERMAN_TEXT),
            new DropDownItem("AU",DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT)
        };

        /// <summary>
        /// Same 21 entries in the same order as GetLanguages, with "IE" and "GT" appended as
        /// entries 22 and 23. A code chosen from the shorter list is always present in this one,
        /// but not the other way round.
        /// </summary>
        public static List<DropDownItem> GetLanguages2() => new List<DropDownItem>
        {
            new DropDownItem("EN",DropDownText.LANGUAGE_ENGLISH_TEXT),
            new DropDownItem("ES",DropDownText.LANGUAGE_SPANISH_TEXT),
            new DropDownItem("IT",DropDownText.LANGUAGE_ITALIAN_TEXT),
            new DropDownItem("PL",DropDownText.LANGUAGE_POLISH_TEXT),
            new DropDownItem("CZ",DropDownText.LANGUAGE_CZECH_TEXT),
            new DropDownItem("BR",DropDownText.LANGUAGE_PORTUGUESE_TEXT),
            new DropDownItem("UK",DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT),
            new DropDownItem("FL",DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
            new DropDownItem("FI",DropDownText.LANGUAGE_FINNISH_TEXT),
            new DropDownItem("RU",DropDownText.LANGUAGE_RUSSIAN_TEXT),
            new DropDownItem("HU",DropDownText.LANGUAGE_HUNGARIAN_TEXT),
            new DropDownItem("IL",DropDownText.LANGUAGE_HEBREW_TEXT),
            new DropDownItem("FR",DropDownText.LANGUAGE_FRENCH_TEXT),
            new DropDownItem("NL",DropDownText.LANGUAGE_NETHERLANDS_TEXT),
            new DropDownItem("GR",DropDownText.LANGUAGE_GREEK_TEXT),
            new DropDownItem("CN",DropDownText.LANGUAGE_CHINESE_TEXT),
            new DropDownItem("DAN",DropDownText.LANGUAGE_DANISH_TEXT),
            new DropDownItem("JP",DropDownText.LANGUAGE_JAPANESE_TEXT),
            new DropDownItem("TH",DropDownText.LANGUAGE_THAI_TEXT),
            new DropDownItem("DE",DropDownText.LANGUAGE_GERMAN_TEXT),
            new DropDownItem("AU",DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT),
            new DropDownItem("IE",DropDownText.LANGUAGE_ENGLISH_IRISH_TEXT),
            new DropDownItem("GT",DropDownText.LANGUAGE_ENGLISH_GT_TEXT)
        };

        /// <summary>
        /// String values "ASC" and "DESC" are returned as the item values rather than numbers.
        /// </summary>
        public static List<DropDownItem> GetEventOrderBy() => new List<DropDownItem>
        {
            new DropDownItem("ASC",DropDownText.EVENT_ORDER_ASC_TEXT),
            new DropDownItem("DESC",DropDownText.EVENT_ORDER_DESC_TEXT)
        };

        /// <summary>
        /// Values start at 1, not 0, so no item in this list carries 0; code that treats 0 as a
        /// selection will not find a matching entry.
        /// </summary>
        public static List<DropDownItem> GetProtocol() => new List<DropDownItem>
        {
            new DropDownItem(1,DropDownText.PROTOCOL_NTP),
            new DropDownItem(2,DropDownText.PROTOCOL_DATE_TIME)
        };

        /// <summary>
        /// The first four entries of GetSouderLedMode with identical values 0 to 3; values 4 and 5
        /// from the longer list have no entry here.
        /// </summary>
        public static List<DropDownItem> GetSouderLedModeForSIRN() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.SOUDER_LED_MODE_ALWAYS_OFF),
            new DropDownItem(1,DropDownText.SOUDER_LED_MODE_ALWAYS_ON),
            new DropDownItem(2,DropDownText.SOUDER_LED_MODE_FOLLOW_ARM),
            new DropDownItem(3,DropDownText.SOUDER_LED_MODE_FOLLOW_ALARM),
        };

        /// <summary>
        /// Six modes, values 0 to 5 in display order; the first four match GetSouderLedModeForSIRN
        /// one for one.
        /// </summary>
        public static List<DropDownItem> GetSouderLedMode() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.SOUDER_LED_MODE_ALWAYS_OFF),
            new DropDownItem(1,DropDownText.SOUDER_LED_MODE_ALWAYS_ON),
            new DropDownItem(2,DropDownText.SOUDER_LED_MODE_FOLLOW_ARM),
            new DropDownItem(3,DropDownText.SOUDER_LED_MODE_FOLLOW_ALARM),
            new DropDownItem(4,DropDownText.SOUDER_LED_MODE_ALTERNATE),
            new DropDownItem(5,DropDownText.SOUDER_LED_MODE_FLASH),
        };

        /// <summary>
        /// Three entries with values 0 to 2 in display order.
        /// </summary>
        public static List<DropDownItem> GetSounderLampType() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.SOUDER_TYPE_ALWAYS_OFF),
            new DropDownItem(1,DropDownText.SOUDER_TYPE_ALWAYS_ON),
            new DropDownItem(2,DropDownText.SOUDER_TYPE_SCHEDULER)
        };

        /// <summary>
        /// Two choices with values 0 and 1, so a stored value of 1 selects the "never" entry.
        /// </summary>
        public static List<DropDownItem> GetSouderBatteryLoadTest() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.SOUDER_BATTERY_LOAD_TEST_EVERY_24H),
            new DropDownItem(1,DropDownText.SOUDER_BATTERY_LOAD_TEST_NEVER)
        };

        /// <summary>
        /// Two choices with values 0 and 1; the constant names are used as they stand.
        /// </summary>
        public static List<DropDownItem> GetSoundersPowerSource() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.SOUDER_POWER_SOURCE_SAB),
            new DropDownItem(1,DropDownText.SOUDER_POWER_SOURCE_SCB)
        };

        /// <summary>
        /// Two choices with values 0 and 1, low listed before standard.
        /// </summary>
        public static List<DropDownItem> GetSouderCurrentMode() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.SOUDER_CURRENT_MODE_LOW),
            new DropDownItem(1,DropDownText.SOUDER_CURRENT_MODE_STANDARD)
        };

        /// <summary>
        /// Four choices numbered 0 to 3 in order, so ALARM1 carries 0 and ALARM4 carries 3: each
        /// value is one less than the number in the constant name.
        /// </summary>
        public static List<DropDownItem> GetSouderAlarmSoundType() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM1),
            new DropDownItem(1,DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM2),
            new DropDownItem(2,DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM3),
            new DropDownItem(3,DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM4)
        };

        /// <summary>
        /// Same four entries and values as GetZoneTerminations; the two methods return equal
        /// contents but separate list objects.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminationsEsource() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.ZONE_TERMINATION_NC),
            new DropDownItem(1,DropDownText.ZONE_TERMINATION_EOL),
            new DropDownItem(2,DropDownText.ZONE_TERMINATION_DEOL),
            new DropDownItem(3,DropDownText.ZONE_TERMINATION_NO),
        };

        /// <summary>
        /// Uses values 6 to 9 instead of 0 to 3, in the same NC, EOL, DEOL, NO order as the other
        /// termination lists; for example, the EOL entry is 1 in GetZoneTerminations and 7 here.
        /// Values 4 and 5 do not appear in this list.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminationsIsource() => new List<DropDownItem>
        {
            new DropDownItem(6,DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_NC),
            new DropDownItem(7,DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_EOL),
            new DropDownItem(8,DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_DEOL),
            new DropDownItem(9,DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_NO),
        };

        /// <summary>
        /// Four entries, values 0 to 3; GetZoneTerminations2 repeats these and appends one more.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminations() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.ZONE_TERMINATION_NC),
            new DropDownItem(1,DropDownText.ZONE_TERMINATION_EOL),
            new DropDownItem(2,DropDownText.ZONE_TERMINATION_DEOL),
            new DropDownItem(3,DropDownText.ZONE_TERMINATION_NO),
        };

        /// <summary>
        /// Extends the four-entry termination list with value 4 for TEOL, so any value from
        /// GetZoneTerminations maps to the same text here.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminations2() => new List<DropDownItem>
        {
            new DropDownItem(0,DropDownText.ZONE_TERMINATION_NC),
            new DropDownItem(1,DropDownText.ZONE_TERMINATION_EOL),
            new DropDownItem(2,DropDownText.ZONE_TERMINATION_DEOL),
            new DropDownItem(3,DropDownText.ZONE_TERMINATION_NO),
            new DropDownItem(4,DropDownText.ZONE_TERMINATION_TEOL),
        };




        /// <summary>
        /// Builds three accessory entries using the constructor that takes a string value, a
        /// display text and a list of two command names, then sets further properties through
        /// object initializers. In each entry ParameterToSend equals the first constructor
        /// argument.
        /// </summary>
        public static List<DropDownItem> GetWirelessAccessoryType() 
        {
            var accessoryTypeList = new List<DropDownItem>();
            // The detector entry reuses AUDIO_SELECT_ZONE_TEXT, the same label as the zone row in
            // GetAudioSelector. Its two extra command names are the RF and SN zone allocation
            // commands.
            accessoryTypeList.Add(new DropDownItem(CommandsText.WirelessDetectorsAllocation, DropDownText.AUDIO_SELECT_ZONE_TEXT,
                new List<string> { CommandsText.WirelessRfZoneAllocation, CommandsText.WirelessSnZoneAllocation })
            {
                // ObjectList holds two device IDs here, the two-way zone and the group-A two-way
                // zone detector; the keypad and keyfob entries hold one each.
                ParameterToSend = CommandsText.WirelessDetectorsAllocation,
                ObjectList = new List<object>
                {
                    tagAgilityDeviceID.TwoWayZone,
                    tagAgilityDeviceID.DetectorTwoWayZoneGroupA
                }
            });

            // The keypad entry follows the same pattern: RF and SN keypad allocation commands as
            // the extra names, and a single Keypad device ID.
            accessoryTypeList.Add(new DropDownItem(CommandsText.WirelessKeypadsAllocation, DropDownText.KEYPAD_TEXT,
                new List<string> { CommandsText.WirelessRfKeypadAllocation, CommandsText.WirelessSnKeypadAllocation }) 
            {
                ParameterToSend = CommandsText.WirelessKeypadsAllocation,
                ObjectList = new List<object>
                {
                    tagAgilityDeviceID.Keypad
                }
            });

            // The keyfob entry uses CommandExistsRemoteControl as both its value and
            // ParameterToSend, while its extra names are the RF and SN remote control allocation
            // commands.
            accessoryTypeList.Add(new DropDownItem(CommandsText.CommandExistsRemoteControl , DropDownText.KEYFOB_TEXT,
                new List<string> { CommandsText.WirelessRfRemoteControlAllocation, CommandsText.WirelessSnRemoteControlAllocation })
            {
                ParameterToSend = CommandsText.CommandExistsRemoteControl,
                ObjectList = new List<object>
                {
                    tagAgilityDeviceID.Keyfob
                }
            });

            // Returns the entries in insertion order: detectors, then keypads, then keyfobs.
            return accessoryTypeList;

        }

    }
}
