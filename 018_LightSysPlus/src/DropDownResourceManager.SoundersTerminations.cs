/*
 * Supplies fixed option lists for drop-down controls: each static method builds and returns a new
 * List of DropDownItem pairing a stored value with a display-text constant from
 * Globals.DropDownText. The methods share no state and need no call order, and since every call
 * allocates fresh items, a caller can sort, filter or extend its list without affecting other
 * callers. Most lists use small integer values, three use short string codes, and the two wireless
 * accessory lists attach command names and device IDs to each item. Several methods come in pairs
 * in which the second repeats the first and adds entries.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Data.Device;


namespace LightSysPlus
{
    partial class DropDownResourceManager
    {
        /// <summary>
        /// Builds the 34 time-zone choices with values 0 to 33 in list order, so an item's value
        /// always equals its position in the list.
        /// </summary>
        public static List<DropDownItem> GetTimeZone()
        {
            // The GMT entry sits at value 14, with 14 entries before it and 19 after it (15 to
            // 33); inserting or removing an entry would renumber every entry after it, so a stored
            // value would then select a different zone.
            return new List<DropDownItem>() { 
                new DropDownItem(0  ,Globals.DropDownText.TIME_ZONE_S_12_00_TEXT ),
                new DropDownItem(1  ,Globals.DropDownText.TIME_ZONE_S_11_00_TEXT),
                new DropDownItem(2  ,Globals.DropDownText.TIME_ZONE_S_10_00_TEXT),
                new DropDownItem(3  ,Globals.DropDownText.TIME_ZONE_S_09_00_TEXT),
                new DropDownItem(4  ,Globals.DropDownText.TIME_ZONE_S_08_00_TEXT),
                new DropDownItem(5  ,Globals.DropDownText.TIME_ZONE_S_07_00_TEXT),
                new DropDownItem(6  ,Globals.DropDownText.TIME_ZONE_S_06_00_TEXT),
                new DropDownItem(7  ,Globals.DropDownText.TIME_ZONE_S_05_00_TEXT),
                new DropDownItem(8  ,Globals.DropDownText.TIME_ZONE_S_04_30_TEXT),
                new DropDownItem(9  ,Globals.DropDownText.TIME_ZONE_S_04_00_TEXT),
                new DropDownItem(10 ,Globals.DropDownText.TIME_ZONE_S_03_30_TEXT),
                new DropDownItem(11 ,Globals.DropDownText.TIME_ZONE_S_03_00_TEXT),
                new DropDownItem(12 ,Globals.DropDownText.TIME_ZONE_S_02_00_TEXT),
                new DropDownItem(13 ,Globals.DropDownText.TIME_ZONE_S_01_00_TEXT),
                new DropDownItem(14 ,Globals.DropDownText.TIME_ZONE_GMT_TEXT),
                new DropDownItem(15 ,Globals.DropDownText.TIME_ZONE_A_01_00_TEXT),
                new DropDownItem(16 ,Globals.DropDownText.TIME_ZONE_A_02_00_TEXT),
                new DropDownItem(17 ,Globals.DropDownText.TIME_ZONE_A_03_00_TEXT),
                new DropDownItem(18 ,Globals.DropDownText.TIME_ZONE_A_03_30_TEXT),
                new DropDownItem(19 ,Globals.DropDownText.TIME_ZONE_A_04_00_TEXT),
                new DropDownItem(20 ,Globals.DropDownText.TIME_ZONE_A_04_30_TEXT),
                new DropDownItem(21 ,Globals.DropDownText.TIME_ZONE_A_05_00_TEXT),
                new DropDownItem(22 ,Globals.DropDownText.TIME_ZONE_A_05_30_TEXT),
                new DropDownItem(23 ,Globals.DropDownText.TIME_ZONE_A_05_45_TEXT),
                new DropDownItem(24 ,Globals.DropDownText.TIME_ZONE_A_06_00_TEXT),
                new DropDownItem(25 ,Globals.DropDownText.TIME_ZONE_A_06_30_TEXT),
                new DropDownItem(26 ,Globals.DropDownText.TIME_ZONE_A_07_00_TEXT),
                new DropDownItem(27 ,Globals.DropDownText.TIME_ZONE_A_08_00_TEXT),
                new DropDownItem(28 ,Globals.DropDownText.TIME_ZONE_A_09_00_TEXT),
                new DropDownItem(29 ,Globals.DropDownText.TIME_ZONE_A_09_30_TEXT),
                new DropDownItem(30 ,Globals.DropDownText.TIME_ZONE_A_10_00_TEXT),
                new DropDownItem(31 ,Globals.DropDownText.TIME_ZONE_A_11_00_TEXT),
                new DropDownItem(32 ,Globals.DropDownText.TIME_ZONE_A_12_00_TEXT),
                new DropDownItem(33 ,Globals.DropDownText.TIME_ZONE_A_13_00_TEXT) 
                };
        }

        /// <summary>
        /// Builds 21 language choices keyed by string codes rather than integers, so a selected
        /// value is compared as text; every code is two letters except "DAN", which has three.
        /// </summary>
        public static List<DropDownItem> GetLanguages()
        {
            // Entries are in a fixed order and not sorted by code or by display text, so the list
            // appears in exactly this order unless the caller sorts it.
            return new List<DropDownItem>() { 
                new DropDownItem("EN"  , Globals.DropDownText.LANGUAGE_ENGLISH_TEXT),
                new DropDownItem("ES"  , Globals.DropDownText.LANGUAGE_SPANISH_TEXT),
                new DropDownItem("IT"  , Globals.DropDownText.LANGUAGE_ITALIAN_TEXT  ),
                new DropDownItem("PL"  , Globals.DropDownText.LANGUAGE_POLISH_TEXT   ),
                new DropDownItem("CZ"  , Globals.DropDownText.LANGUAGE_CZECH_TEXT    ),
                new DropDownItem("BR"  , Globals.DropDownText.LANGUAGE_PORTUGUESE_TEXT    ),
                new DropDownItem("UK"  , Globals.DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT  ),
                new DropDownItem("FL"  , Globals.DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
                new DropDownItem("FI"  , Globals.DropDownText.LANGUAGE_FINNISH_TEXT  ),
                new DropDownItem("RU"  , Globals.DropDownText.LANGUAGE_RUSSIAN_TEXT  ),
                new DropDownItem("HU"  , Globals.DropDownText.LANGUAGE_HUNGARIAN_TEXT  ),
                new DropDownItem("IL"  , Globals.DropDownText.LANGUAGE_HEBREW_TEXT  ),
                new DropDownItem("FR"  , Globals.DropDownText.LANGUAGE_FRENCH_TEXT  ),
                new DropDownItem("NL"  , Globals.DropDownText.LANGUAGE_NETHERLANDS_TEXT  ),
                new DropDownItem("GR"  , Globals.DropDownText.LANGUAGE_GREEK_TEXT  ),
                new DropDownItem("CN"  , Globals.DropDownText.LANGUAGE_CHINESE_TEXT  ),
                new DropDownItem("DAN" , Globals.DropDownText.LANGUAGE_DANISH_TEXT),
                new DropDownItem("JP"  , Globals.DropDownText.LANGUAGE_JAPANESE_TEXT),
                new DropDownItem("TH"  , Globals.DropDownText.LANGUAGE_THAI_TEXT)  ,
                new DropDownItem("DE"  , Globals.DropDownText.LANGUAGE_GERMAN_TEXT)  ,
                new DropDownItem("AU"  , Globals.DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT  )
                };
        }

        /// <summary>
        /// Returns the same 21 language entries as GetLanguages, in the same order, followed by
        /// "IE" and "GT", for 23 in all; a value that is valid for GetLanguages is therefore also
        /// valid here, but not the reverse.
        /// </summary>
        public static List<DropDownItem> GetLanguages2()
        {
            return new List<DropDownItem>() { 
                new DropDownItem("EN"  , Globals.DropDownText.LANGUAGE_ENGLISH_TEXT),
                new DropDownItem("ES"  , Globals.DropDownText.LANGUAGE_SPANISH_TEXT),
                new DropDownItem("IT"  , Globals.DropDownText.LANGUAGE_ITALIAN_TEXT  ),
                new DropDownItem("PL"  , Globals.DropDownText.LANGUAGE_POLISH_TEXT   ),
                new DropDownItem("CZ"  , Globals.DropDownText.LANGUAGE_CZECH_TEXT    ),
                new DropDownItem("BR"  , Globals.DropDownText.LANGUAGE_PORTUGUESE_TEXT    ),
                new DropDownItem("UK"  , Globals.DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT  ),
                new DropDownItem("FL"  , Globals.DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
                new DropDownItem("FI"  , Globals.DropDownText.LANGUAGE_FINNISH_TEXT  ),
                new DropDownItem("RU"  , Globals.DropDownText.LANGUAGE_RUSSIAN_TEXT  ),
                new DropDownItem("HU"  , Globals.DropDownText.LANGUAGE_HUNGARIAN_TEXT  ),
                new DropDownItem("IL"  , Globals.DropDownText.LANGUAGE_HEBREW_TEXT  ),
                new DropDownItem("FR"  , Globals.DropDownText.LANGUAGE_FRENCH_TEXT  ),
                new DropDownItem("NL"  , Globals.DropDownText.LANGUAGE_NETHERLANDS_TEXT  ),
                new DropDownItem("GR"  , Globals.DropDownText.LANGUAGE_GREEK_TEXT  ),
                new DropDownItem("CN"  , Globals.DropDownText.LANGUAGE_CHINESE_TEXT  ),
                new DropDownItem("DAN" , Globals.DropDownText.LANGUAGE_DANISH_TEXT),
                new DropDownItem("JP"  , Globals.DropDownText.LANGUAGE_JAPANESE_TEXT),
                new DropDownItem("TH"  , Globals.DropDownText.LANGUAGE_THAI_TEXT)  ,
                new DropDownItem("DE"  , Globals.DropDownText.LANGUAGE_GERMAN_TEXT)  ,
                new DropDownItem("AU"  , Globals.DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT  ),
                new DropDownItem("IE"  , Globals.DropDownText.LANGUAGE_ENGLISH_IRISH_TEXT  ),
                new DropDownItem("GT"  , Globals.DropDownText.LANGUAGE_ENGLISH_GT_TEXT  )
                };
        }

        /// <summary>
        /// Builds two sort-order choices whose values are the strings "ASC" and "DESC" rather than
        /// numbers, so code that reads the selection gets one of these two texts.
        /// </summary>
        public static List<DropDownItem> GetEventOrderBy()
        {
            return new List<DropDownItem>() { 
                new DropDownItem("ASC"  , Globals.DropDownText.EVENT_ORDER_ASC_TEXT),
                new DropDownItem("DESC"  , Globals.DropDownText.EVENT_ORDER_DESC_TEXT)
                };
        }

        /// <summary>
        /// Protocol values start at 1, not 0, so a stored 0 has no matching entry in this list.
        /// </summary>
        public static List<DropDownItem> GetProtocol()
        {
            return new List<DropDownItem>() { 
                new DropDownItem(1  , Globals.DropDownText.PROTOCOL_NTP),
                new DropDownItem(2  , Globals.DropDownText.PROTOCOL_DATE_TIME)
                };
        }

        /// <summary>
        /// Offers LED modes 0 to 3 only; they carry the same values and texts as the first four
        /// entries of GetSouderLedMode, so a value picked here keeps its meaning in that longer
        /// list.
        /// </summary>
        public static List<DropDownItem> GetSouderLedModeForSIRN()
        {
            return new List<DropDownItem>() { 
                new DropDownItem(0  , Globals.DropDownText.SOUDER_LED_MODE_ALWAYS_OFF),
                new DropDownItem(1  , Globals.DropDownText.SOUDER_LED_MODE_ALWAYS_ON),
                new DropDownItem(2  , Globals.DropDownText.SOUDER_LED_MODE_FOLLOW_ARM),
                new DropDownItem(3  , Globals.DropDownText.SOUDER_LED_MODE_FOLLOW_ALARM),

                };
        }
        /// <summary>
        /// Full LED mode list with values 0 to 5: the four modes also offered by
        /// GetSouderLedModeForSIRN, plus values 4 and 5, which that shorter list does not offer.
        /// </summary>
        public static List<DropDownItem> GetSouderLedMode()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(0  , Globals.DropDownText.SOUDER_LED_MODE_ALWAYS_OFF),
            new DropDownItem(1  , Globals.DropDownText.SOUDER_LED_MODE_ALWAYS_ON),
            new DropDownItem(2  , Globals.DropDownText.SOUDER_LED_MODE_FOLLOW_ARM),
            new DropDownItem(3  , Globals.DropDownText.SOUDER_LED_MODE_FOLLOW_ALARM),
            new DropDownItem(4  , Globals.DropDownText.SOUDER_LED_MODE_ALTERNATE),
            new DropDownItem(5  , Globals.DropDownText.SOUDER_LED_MODE_FLASH),
            };
        }

        /// <summary>
        /// Three lamp-type choices with values 0, 1 and 2 in list order.
        /// </summary>
        public static List<DropDownItem> GetSounderLampType()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(0  , Globals.DropDownText.SOUDER_TYPE_ALWAYS_OFF),
            new DropDownItem(1  , Globals.DropDownText.SOUDER_TYPE_ALWAYS_ON),
            new DropDownItem(2  , Globals.DropDownText.SOUDER_TYPE_SCHEDULER),
            };
        }
        /// <summary>
        /// Value 0 is the every-24-hours text and 1 is the never text, so a default or zeroed value
        /// selects the every-24-hours option.
        /// </summary>
        public static List<DropDownItem> GetSouderBatteryLoadTest()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(0  , Globals.DropDownText.SOUDER_BATTERY_LOAD_TEST_EVERY_24H),
            new DropDownItem(1  , Globals.DropDownText.SOUDER_BATTERY_LOAD_TEST_NEVER),
            };
        }

        /// <summary>
        /// Two power-source choices, values 0 and 1.
        /// </summary>
        public static List<DropDownItem> GetSoundersPowerSource()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(0  , Globals.DropDownText.SOUDER_POWER_SOURCE_SAB),
            new DropDownItem(1  , Globals.DropDownText.SOUDER_POWER_SOURCE_SCB),
            };
        }

        /// <summary>
        /// Two current-mode choices, value 0 for the low text and 1 for the standard text.
        /// </summary>
        public static List<DropDownItem> GetSouderCurrentMode()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(0  , Globals.DropDownText.SOUDER_CURRENT_MODE_LOW),
            new DropDownItem(1  , Globals.DropDownText.SOUDER_CURRENT_MODE_STANDARD),
            };
        }

        /// <summary>
        /// Four alarm sound choices with values 0 to 3; each value is one less than the number in
        /// its text constant's name, so value 2 carries the ALARM3 text.
        /// </summary>
        public static List<DropDownItem> GetSouderAlarmSoundType()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(0  , Globals.DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM1),
            new DropDownItem(1  , Globals.DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM2),
            new DropDownItem(2  , Globals.DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM3),
            new DropDownItem(3  , Globals.DropDownText.SOUDER_ALARM_SOUNDER_TYPE_ALARM4),
            };
        }

        /// <summary>
        /// Gives the same four values and texts, 0 to 3, as GetZoneTerminations, so the two lists
        /// are interchangeable for a stored value.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminationsEsource()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(0  ,Globals.DropDownText.ZONE_TERMINATION_NC ),
            new DropDownItem(1  ,Globals.DropDownText.ZONE_TERMINATION_EOL),
            new DropDownItem(2  ,Globals.DropDownText.ZONE_TERMINATION_DEOL),
            new DropDownItem(3  ,Globals.DropDownText.ZONE_TERMINATION_NO),
            };
        }
        /// <summary>
        /// Values run 6 to 9 instead of 0 to 3, in the same NC, EOL, DEOL, NO order as
        /// GetZoneTerminations, so each value here is six more than the entry with the matching
        /// suffix there: NC is 0 there and 6 here. Values 4 and 5 are absent, so they find no match
        /// in this list.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminationsIsource()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(6  ,Globals.DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_NC),
            new DropDownItem(7  ,Globals.DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_EOL),
            new DropDownItem(8  ,Globals.DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_DEOL),
            new DropDownItem(9  ,Globals.DropDownText.ZONE_TERMINATION_BUS_CONE_INPUT_NO),

            };
        }

        /// <summary>
        /// Four termination choices with values 0 to 3 in list order.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminations()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(0  ,Globals.DropDownText.ZONE_TERMINATION_NC ),
            new DropDownItem(1  ,Globals.DropDownText.ZONE_TERMINATION_EOL),
            new DropDownItem(2  ,Globals.DropDownText.ZONE_TERMINATION_DEOL),
            new DropDownItem(3  ,Globals.DropDownText.ZONE_TERMINATION_NO),

            };
        }
        /// <summary>
        /// Repeats GetZoneTerminations and appends value 4 with the TEOL text, so a stored 4 only
        /// matches an entry in this list.
        /// </summary>
        public static List<DropDownItem> GetZoneTerminations2()
        {
            return new List<DropDownItem>() { 
            new DropDownItem(0  ,Globals.DropDownText.ZONE_TERMINATION_NC ),
            new DropDownItem(1  ,Globals.DropDownText.ZONE_TERMINATION_EOL),
            new DropDownItem(2  ,Globals.DropDownText.ZONE_TERMINATION_DEOL),
            new DropDownItem(3  ,Globals.DropDownText.ZONE_TERMINATION_NO),
            new DropDownItem(4  ,Globals.DropDownText.ZONE_TERMINATION_TEOL),

            };
        }

        /// <summary>
        /// Builds three wireless accessory items. Each uses a CommandsText string both as its value
        /// and as ParameterToSend, adds a list of two related command strings, and sets ObjectList
        /// to one or more device IDs cast from integers.
        /// </summary>
        public static List<DropDownItem> GetWirelessAccessoryType()
        {
            // The list is filled with Add calls rather than an initializer; the resulting order of
            // the three items is the order shown to the user.
            List<DropDownItem> result = new List<DropDownItem>();
            // The detectors item sets ObjectList to two device IDs, 16 and 112, alongside the RF
            // and SN zone allocation commands.
            result.Add(new DropDownItem(CommandsText.WirelessDetectorsAllocation, Globals.DropDownText.AUDIO_SELECT_ZONE_TEXT
                , new List<string>() { CommandsText.WirelessRfZoneAllocation, CommandsText.WirelessSnZoneAllocation }) { ParameterToSend = CommandsText.WirelessDetectorsAllocation, ObjectList = new List<object>() { (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(16), (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(112) } });
            // The keypads item carries a single device ID, 64.
            result.Add(new DropDownItem(CommandsText.WirelessKeypadsAllocation, Globals.DropDownText.KEYPAD_TEXT
                , new List<string>() { CommandsText.WirelessRfKeypadAllocation, CommandsText.WirelessSnKeypadAllocation }) { ParameterToSend = CommandsText.WirelessKeypadsAllocation, ObjectList = new List<object>() { (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(64) } });
            // The value and ParameterToSend here are CommandExistsRemoteControl, while the
            // two-command list holds the RF and SN remote-control allocation commands; the item's
            // ObjectList holds one device ID, 48.
            result.Add(new DropDownItem(CommandsText.CommandExistsRemoteControl, Globals.DropDownText.KEYFOB_TEXT
                , new List<string>() { CommandsText.WirelessRfRemoteControlAllocation, CommandsText.WirelessSnRemoteControlAllocation }) { ParameterToSend = CommandsText.CommandExistsRemoteControl, ObjectList = new List<object>() { (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(48) } });

            return result;
        }

        /// <summary>
        /// Produces the same three items, in the same order, as GetWirelessAccessoryType, except
        /// that the detectors item carries four device IDs, and then appends a fourth item for
        /// sirens.
        /// </summary>
        public static List<DropDownItem> GetWirelessAccessoryType2()
        {
            List<DropDownItem> result = new List<DropDownItem>();
            // Compared with the detectors item in GetWirelessAccessoryType, this ObjectList adds
            // IDs 32 and 160 after 16 and 112, so code that reads ObjectList sees four entries
            // here instead of two.
            result.Add(new DropDownItem(CommandsText.WirelessDetectorsAllocation, Globals.DropDownText.AUDIO_SELECT_ZONE_TEXT
                , new List<string>() { CommandsText.WirelessRfZoneAllocation, CommandsText.WirelessSnZoneAllocation }) { ParameterToSend = CommandsText.WirelessDetectorsAllocation, ObjectList = new List<object>() { (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(16), (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(112), (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(32), (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(160) } });
            // Identical to the keypads item in GetWirelessAccessoryType, with device ID 64.
            result.Add(new DropDownItem(CommandsText.WirelessKeypadsAllocation, Globals.DropDownText.KEYPAD_TEXT
                , new List<string>() { CommandsText.WirelessRfKeypadAllocation, CommandsText.WirelessSnKeypadAllocation }) { ParameterToSend = CommandsText.WirelessKeypadsAllocation, ObjectList = new List<object>() { (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(64) } });
            // Identical to the remote-control item in GetWirelessAccessoryType, with device ID 48.
            result.Add(new DropDownItem(CommandsText.CommandExistsRemoteControl, Globals.DropDownText.KEYFOB_TEXT
                , new List<string>() { CommandsText.WirelessRfRemoteControlAllocation, CommandsText.WirelessSnRemoteControlAllocation }) { ParameterToSend = CommandsText.CommandExistsRemoteControl, ObjectList = new List<object>() { (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(48) } });
            // The siren item follows the same pattern as the others: the siren allocation command
            // is both its value and ParameterToSend, its two-command list holds the RF and SN
            // siren commands, and its ObjectList holds the device ID cast from 0.
            result.Add(new DropDownItem(CommandsText.WirelessSirenAllocation, Globals.DropDownText.SIREN_TEXT
                , new List<string>() { CommandsText.WirelessRfSirenAllocation, CommandsText.WirelessSnSirenAllocation }) { ParameterToSend = CommandsText.WirelessSirenAllocation, ObjectList = new List<object>() { (TeldaNix.Configuration.Engine.tagAgilityDeviceID)(0) } });

            // The caller receives four items here against three from GetWirelessAccessoryType, so
            // code that picks an item by index finds the siren only at index 3 of this list.
            return result;
        }
    }
}
