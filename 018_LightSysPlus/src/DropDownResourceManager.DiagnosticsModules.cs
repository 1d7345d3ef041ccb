/*
 * Builds the fixed option lists that configuration drop-downs show for diagnostics, zone wiring,
 * voice language and plug-in modules. Each list pairs a stored value with a display text taken
 * from DropDownText or Properties.Resources. Every method is static, shares no state and builds a
 * new list on each call, so a caller may add, remove or reorder entries without changing what the
 * next caller gets. Several methods come in numbered variants: a later list repeats an earlier
 * one's entries and then adds more or swaps one text. Values are the keys, while list order only
 * sets display order, and in places the two differ.
 */
using LightSysPlus.Globals;
using TeldaNix.Configuration.Forms;
using System.Collections.Generic;

namespace LightSysPlus
{
    /// <summary>
    /// Drop-down option lists
    /// </summary>
    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Returns the group mask choices as sixteen entries whose values are the single hex digits
        /// "0" to "F", stored as strings rather than numbers. Each digit is read as a four-bit
        /// mask: bit 0 is A, bit 1 is B, bit 2 is C and bit 3 is D. The text names exactly the set
        /// bits. For example, "B" is 11 = 8 + 2 + 1, so its text ends in A + B + D. "0" has no bits
        /// set and shows the NONE text instead of the group prefix.
        /// </summary>
        public static List<DropDownItem> GetGroupsMask()
        {
            // Each text is built by appending a space and the group letters to
            // GROUP_MASK_BASE_TEXT, so changing that constant changes all fifteen non-empty
            // entries at once. The digits run in ascending order, so the list index equals the
            // mask value.
            List<DropDownItem> groupsMask = new List<DropDownItem>()
                {
                    new DropDownItem( "0", DropDownText.NONE_TEXT),
                    new DropDownItem( "1", DropDownText.GROUP_MASK_BASE_TEXT + " A"),
                    new DropDownItem("2", DropDownText.GROUP_MASK_BASE_TEXT + " B"),
                    new DropDownItem("3", DropDownText.GROUP_MASK_BASE_TEXT + " A + B"),
                    new DropDownItem("4", DropDownText.GROUP_MASK_BASE_TEXT + " C"),
                    new DropDownItem("5", DropDownText.GROUP_MASK_BASE_TEXT + " A + C"),
                    new DropDownItem("6", DropDownText.GROUP_MASK_BASE_TEXT + " B + C"),
                    new DropDownItem("7", DropDownText.GROUP_MASK_BASE_TEXT + " A + B + C"),
                    new DropDownItem("8", DropDownText.GROUP_MASK_BASE_TEXT + " D"),
                    new DropDownItem("9", DropDownText.GROUP_MASK_BASE_TEXT + " A + D"),
                    new DropDownItem("A", DropDownText.GROUP_MASK_BASE_TEXT + " B + D"),
                    new DropDownItem("B", DropDownText.GROUP_MASK_BASE_TEXT + " A + B + D"),
                    new DropDownItem("C", DropDownText.GROUP_MASK_BASE_TEXT + " C + D"),
                    new DropDownItem("D", DropDownText.GROUP_MASK_BASE_TEXT + " A + C + D"),
                    new DropDownItem("E", DropDownText.GROUP_MASK_BASE_TEXT + " B + C + D"),
                    new DropDownItem("F", DropDownText.GROUP_MASK_BASE_TEXT + " A + B + C + D"),
                };
            return groupsMask;
        }

        /// <summary>
        /// Two-step anti-mask sensitivity choice: value 0 for the low text and 1 for the high text.
        /// </summary>
        public static List<DropDownItem> GetAntiMaskSensitivity()
        {
            List<DropDownItem> antiMaskSensitivity = new List<DropDownItem>()
                {
                    new DropDownItem(0,DropDownText.ZONE_ANTI_MASK_SESITIVITY_LOW_TEXT),
                    new DropDownItem(1,DropDownText.ZONE_ANTI_MASK_SESITIVITY_HIGH_TEXT),
                };
            return antiMaskSensitivity;
        }

        /// <summary>
        /// Diagnostic target choices for the first receiver: the receiver itself at 0, then
        /// wireless zones, key fobs, keypads and sirens at 1 to 4. The second receiver variant
        /// keeps these five values unchanged, so a value saved from one list still resolves in the
        /// other.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticAccessoriesOnReceiver1()
        {
            List<DropDownItem> Diagnostic = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.DIAGNOSTIC_RECEIVER_TEXT),
                    new DropDownItem(1, DropDownText.DIAGNOSTIC_WIRLESS_ZONES_TEXT),
                    new DropDownItem(2, DropDownText.DIAGNOSTIC_WIRLESS_KEYFOBS_TEXT),
                    new DropDownItem(3, DropDownText.DIAGNOSTIC_WIRLESS_KEYPADS_TEXT),
                    new DropDownItem(4, DropDownText.DIAGNOSTIC_WIRLESS_SIRENS_TEXT),
                };
            return Diagnostic;
        }

        /// <summary>
        /// Holds the same five entries as the first receiver list plus value 5 for wireless
        /// repeaters. The new entry is appended at the end, so the earlier values and their
        /// positions stay the same.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticAccessoriesOnReceiver2()
        {
            List<DropDownItem> Diagnostic = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.DIAGNOSTIC_RECEIVER_TEXT),
                    new DropDownItem(1, DropDownText.DIAGNOSTIC_WIRLESS_ZONES_TEXT),
                    new DropDownItem(2, DropDownText.DIAGNOSTIC_WIRLESS_KEYFOBS_TEXT),
                    new DropDownItem(3, DropDownText.DIAGNOSTIC_WIRLESS_KEYPADS_TEXT),
                    new DropDownItem(4, DropDownText.DIAGNOSTIC_WIRLESS_SIRENS_TEXT),
                    new DropDownItem(5, DropDownText.DIAGNOSTIC_WIRLESS_REPEATERS_TEXT),
                };
            return Diagnostic;
        }

        /// <summary>
        /// Communication channels for diagnostics, with IP at 0 and GSM at 1.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticCommunicationType()
        {
            List<DropDownItem> communicationType = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.DIAGNOSTIC_COMMUNICATIO_IP_TEXT),
                    new DropDownItem(1, DropDownText.DIAGNOSTIC_COMMUNICATIO_GSM_TEXT),
                };
            return communicationType;
        }

        /// <summary>
        /// Extends the two-channel list with PSTN at value 2. IP and GSM keep their values, so a
        /// stored 0 or 1 means the same channel in either list.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticCommunicationType2()
        {
            List<DropDownItem> communicationType = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.DIAGNOSTIC_COMMUNICATIO_IP_TEXT),
                    new DropDownItem(1, DropDownText.DIAGNOSTIC_COMMUNICATIO_GSM_TEXT),
                    new DropDownItem(2, DropDownText.DIAGNOSTIC_COMMUNICATIO_PSTN_TEXT),
                };
            return communicationType;
        }

        /// <summary>
        /// Bus device types for diagnostics. Value 5 is not present: the values run 0 to 4 and then
        /// jump to 6 for the bus zone expander, so a stored 5 matches no entry in this list.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticBusDeviceAccessories()
        {
            List<DropDownItem> busDeviceAccessories = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.DIAGNOSTIC_BUS_DETECTOR_TEXT),
                    new DropDownItem(1, DropDownText.DIAGNOSTIC_ZONE_EXPANDER_TEXT),
                    new DropDownItem(2, DropDownText.DIAGNOSTIC_SIREN_TEXT),
                    new DropDownItem(3, DropDownText.DIAGNOSTIC_POWER_SUPPLY_TEXT),
                    new DropDownItem(4, DropDownText.DIAGNOSTIC_LRT_TEXT),
                    new DropDownItem(6, DropDownText.DIAGNOSTIC_BUS_ZONE_EXPANDER_TEXT),
                };
            return busDeviceAccessories;
        }

        /// <summary>
        /// Adds the door opener at value 5, placed after the value 6 entry. From position 5 onward,
        /// position and value differ, so lookups into this list have to match by value rather than
        /// by selected index.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticBusDeviceAccessories2()
        {
            List<DropDownItem> busDeviceAccessories = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.DIAGNOSTIC_BUS_DETECTOR_TEXT),
                    new DropDownItem(1, DropDownText.DIAGNOSTIC_ZONE_EXPANDER_TEXT),
                    new DropDownItem(2, DropDownText.DIAGNOSTIC_SIREN_TEXT),
                    new DropDownItem(3, DropDownText.DIAGNOSTIC_POWER_SUPPLY_TEXT),
                    new DropDownItem(4, DropDownText.DIAGNOSTIC_LRT_TEXT),
                    new DropDownItem(6, DropDownText.DIAGNOSTIC_BUS_ZONE_EXPANDER_TEXT),
                    new DropDownItem(5, DropDownText.DIAGNOSTIC_DOOR_OPENER_TEXT),
                };
            return busDeviceAccessories;
        }

        /// <summary>
        /// Repeats the second bus list and appends the output expander at value 7. This gives eight
        /// entries with values 0 to 7, each used once, shown in the order 0 to 4, 6, 5, 7.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticBusDeviceAccessories3()
        {
            List<DropDownItem> busDeviceAccessories = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.DIAGNOSTIC_BUS_DETECTOR_TEXT),
                    new DropDownItem(1, DropDownText.DIAGNOSTIC_ZONE_EXPANDER_TEXT),
                    new DropDownItem(2, DropDownText.DIAGNOSTIC_SIREN_TEXT),
                    new DropDownItem(3, DropDownText.DIAGNOSTIC_POWER_SUPPLY_TEXT),
                    new DropDownItem(4, DropDownText.DIAGNOSTIC_LRT_TEXT),
                    new DropDownItem(6, DropDownText.DIAGNOSTIC_BUS_ZONE_EXPANDER_TEXT),
                    new DropDownItem(5, DropDownText.DIAGNOSTIC_DOOR_OPENER_TEXT),
                    new DropDownItem(7, DropDownText.DIAGNOSTIC_OUTPUT_EXPANDER_TEXT),
                };
            return busDeviceAccessories;
        }


        /// <summary>
        /// Preset zone resistance pairs for the main board, with values 0 to 13 in ascending order
        /// and 0 as the custom entry. Values 1 to 13 each select a fixed pair named by its text
        /// constant, so here the list index equals the value.
        /// </summary>
        internal static List<DropDownItem> GetMainBoardZonesResistance()
        {
            // the custom toward manual resistance configuration
            return new List<DropDownItem>() {
                    new DropDownItem(0, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_CUSTOM),
                    new DropDownItem(1, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_2200),
                    new DropDownItem(2, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_4700_DEOL_6800),
                    new DropDownItem(3, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_6800_DEOL_2200),
                    new DropDownItem(4, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_10000_DEOL_10000),
                    new DropDownItem(5, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3740_DEOL_6980),
                    new DropDownItem(6, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2700_DEOL_2700),
                    new DropDownItem(7, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_4700_DEOL_4700),
                    new DropDownItem(8, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3300_DEOL_4700),
                    new DropDownItem(9, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_1000_DEOL_1000),
                    new DropDownItem(10, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3320_DEOL_3300),
                    new DropDownItem(11, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_5600_DEOL_5600),
                    new DropDownItem(12, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_1100),
                    new DropDownItem(13, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_4700),
                }; 
        }

        /// <summary>
        /// Holds the same fourteen values and texts as the list above except value 2, whose text
        /// constant adds a third figure. Every other value maps to the identical constant, so
        /// switching between the two lists changes only how value 2 is shown.
        /// </summary>
        internal static List<DropDownItem> GetMainBoardZonesResistance2()
        {
            // the custom toward manual resistance configuration
            return new List<DropDownItem>() {
                    new DropDownItem(0, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_CUSTOM),
                    new DropDownItem(1, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_2200),
                    new DropDownItem(2, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_4700_DEOL_6800_TEOL_12000),
                    new DropDownItem(3, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_6800_DEOL_2200),
                    new DropDownItem(4, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_10000_DEOL_10000),
                    new DropDownItem(5, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3740_DEOL_6980),
                    new DropDownItem(6, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2700_DEOL_2700),
                    new DropDownItem(7, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_4700_DEOL_4700),
                    new DropDownItem(8, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3300_DEOL_4700),
                    new DropDownItem(9, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_1000_DEOL_1000),
                    new DropDownItem(10, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3320_DEOL_3300),
                    new DropDownItem(11, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_5600_DEOL_5600),
                    new DropDownItem(12, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_1100),
                    new DropDownItem(13, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_4700),
                };
        }

        /// <summary>
        /// Voice language choices keyed by numeric codes that are not contiguous. Several codes are
        /// skipped, for example 3, 11 and 19, and the list ends with 34 and 36. Because of these
        /// gaps the selected index cannot be used as the code; the entry value is what identifies
        /// the language.
        /// </summary>
        public static List<DropDownItem> GetVoiceLanguage()
        {
            List<DropDownItem> Languages = new List<DropDownItem>()
                {
                    new DropDownItem( 1, DropDownText.VOICE_LANG_ENGLISH_US_TEXT),
                    new DropDownItem( 2, DropDownText.VOICE_LANG_RUSSIAN_TEXT),
                    new DropDownItem( 4, DropDownText.VOICE_LANG_GERMAN_TEXT),
                    new DropDownItem( 5, DropDownText.VOICE_LANG_SPANISH_SPAIN_TEXT),
                    new DropDownItem( 6, DropDownText.VOICE_LANG_ITALIAN_TEXT),
                    new DropDownItem( 7, DropDownText.VOICE_LANG_GREEK_TEXT),
                    new DropDownItem( 8, DropDownText.VOICE_LANG_CHINESE_TEXT),
                    new DropDownItem( 9, DropDownText.VOICE_LANG_POLISH_TEXT),
                    new DropDownItem( 10, DropDownText.VOICE_LANG_CZECH_TEXT),
                    new DropDownItem( 12, DropDownText.VOICE_LANG_DUTCH_NETHERLAND_TEXT),
                    new DropDownItem( 13, DropDownText.VOICE_LANG_DANISH_TEXT),
                    new DropDownItem( 14, DropDownText.VOICE_LANG_PORTUGUESE_PORTUGAL_TEXT),
                    new DropDownItem( 15, DropDownText.VOICE_LANG_FINISH_TEXT),
                    new DropDownItem( 16, DropDownText.VOICE_LANG_PORTUGUESE_BRAZIL_TEXT),
                    new DropDownItem( 17, DropDownText.VOICE_LANG_FRENCH_FRANCE_TEXT),
                    new DropDownItem( 18, DropDownText.VOICE_LANG_HEBREW_TEXT),
                    new DropDownItem( 20, DropDownText.VOICE_LANG_ENGLISH_UK_TEXT),
                    new DropDownItem( 25, DropDownText.VOICE_LANG_SPANISHSOUTH_AMERICA_TEXT),
                    new DropDownItem( 26, DropDownText.VOICE_LANG_SWEDISH_TEXT),
                    new DropDownItem( 27, DropDownText.VOICE_LANG_NORWEGIAN_TEXT),
                    new DropDownItem( 34, DropDownText.VOICE_LANG_THAI_TEXT),
                    new DropDownItem( 36, DropDownText.VOICE_LANG_KOREAN_TEXT),
                };
            return Languages;
        }

        /// <summary>
        /// Wireless module choices built with the long-valued constructor that also takes a tag.
        /// Entry 0L is the NONE choice with an empty tag. The two module entries share the value
        /// 15000000001L and differ only in their text and in the first string of their tag list,
        /// "WM" or "WVE". Both tag lists carry the same box tamper command text as their second
        /// item.
        /// </summary>
        public static List<DropDownItem> GetWirelessModule()
        {            
            List<DropDownItem> WirelessMonitorll = new List<DropDownItem>()
                {
                    new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                    new DropDownItem(15000000001L, DropDownText.WirelessModuleText, new List<string>(){"WM", TeldaNix.Configuration.Data.Device.CommandsText.WirelessModuleBoxTamper}),
                    new DropDownItem(15000000001L, DropDownText.WirelessVideoModuleText, new List<string>(){"WVE", TeldaNix.Configuration.Data.Device.CommandsText.WirelessModuleBoxTamper}),
                };
            return WirelessMonitorll;
        }

        /// <summary>
        /// Key reader choices: 0L with an empty tag for none, or one reader type with value
        /// 15100000001L and the single tag "PKR". Its text comes from Properties.Resources rather
        /// than DropDownText.
        /// </summary>
        public static List<DropDownItem> GetKeyReader()
        {
            List<DropDownItem> WirelessMonitorll = new List<DropDownItem>()
                {
                    new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                    new DropDownItem(15100000001L, Properties.Resources.PROXIMITY_KEY_READER_PKR_TYPE_TEXT, "PKR"),
                };
            return WirelessMonitorll;
        }

        /// <summary>
        /// Voice module choices: 0L with an empty tag for none, or value 15200000001L tagged
        /// "VOICE".
        /// </summary>
        public static List<DropDownItem> GetVoiceModule()
        {
            List<DropDownItem> voiceModule = new List<DropDownItem>()
                {
                    new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                    new DropDownItem(15200000001L, DropDownText.VoiceModuleText, "VOICE"),
                };
            return voiceModule;
        }

        /// <summary>
        /// GSM module choices. Unlike the wireless, key reader and voice lists above, the one real
        /// option here uses the small value 2L, with tag "G2G3G" and its text from
        /// Properties.Resources.
        /// </summary>
        public static List<DropDownItem> GetGsmModule()
        {
            List<DropDownItem> gsmType = new List<DropDownItem>()
                {
                    new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                    new DropDownItem(2L, Properties.Resources.GSM_G2G3G_TYPE_TEXT, "G2G3G"),
                };
            return gsmType;
        }

        /// <summary>
        /// COB module choices: 0L with an empty tag for none, or 1L tagged "COB" with its text from
        /// Properties.Resources.
        /// </summary>
        public static List<DropDownItem> GetCobModule()
        {
            List<DropDownItem> cobType = new List<DropDownItem>()
                {
                    new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                    new DropDownItem(1L, Properties.Resources.COB_COB_TYPE_TEXT, "COB"),
                };
            return cobType;
        }

        /// <summary>
        /// LRT protocol choices with string values "0", "1" and "4". There are no entries for "2"
        /// or "3", so the third protocol's value is "4", not its position 2.
        /// </summary>
        public static List<DropDownItem> GetLrtProtocol()
        {
            List<DropDownItem> Protocols = new List<DropDownItem>()
                {
                    new DropDownItem("0", DropDownText.DIAGNOSTIC_LRT_LARS_PROTOCOL_TEXT),
                    new DropDownItem("1", DropDownText.DIAGNOSTIC_LRT_LARS1_PROTOCOL_TEXT),
                    new DropDownItem("4", DropDownText.DIAGNOSTIC_LRT_LARS2_PROTOCOL_TEXT),                    
                };
            return Protocols;
        }

        /// <summary>
        /// Unit selector for the bell delay: 0 for minutes, 1 for seconds.
        /// </summary>
        public static List<DropDownItem> GetBellDelayMinSec()
        {
            List<DropDownItem> bellDelay = new List<DropDownItem>()
                {
                    new DropDownItem(0, DropDownText.BELL_DELAY_TIME_MIN),
                    new DropDownItem(1, DropDownText.BELL_DELAY_TIME_SEC),
                };
            return bellDelay;
        }

        /// <summary>
        /// Termination choices for the first input: NC at 0, NO at 3 and DEOL at 2. They are listed
        /// in that order, so display order differs from value order, and no entry uses 1.
        /// </summary>
        public static List<DropDownItem> GetX73Input1Termination()
        {
            List<DropDownItem> Diagnostic = new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.X73M_INPUT_1_TERMINATION_NC_TEXT),
                new DropDownItem(3, DropDownText.X73M_INPUT_1_TERMINATION_NO_TEXT),
                new DropDownItem(2, DropDownText.X73M_INPUT_1_TERMINATION_DEOL_TEXT),
            };
            return Diagnostic;
        }

        /// <summary>
        /// Second input termination: the same three values as the first input, with their input-2
        /// texts, plus shutter at 4.
        /// </summary>
        public static List<DropDownItem> GetX73Input2Termination()
        {
            List<DropDownItem> Diagnostic = new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.X73M_INPUT_2_TERMINATION_NC_TEXT),
                new DropDownItem(3, DropDownText.X73M_INPUT_2_TERMINATION_NO_TEXT),
                new DropDownItem(2, DropDownText.X73M_INPUT_2_TERMINATION_DEOL_TEXT),
                new DropDownItem(4, DropDownText.X73M_INPUT_2_TERMINATION_SHUTTER_TEXT),
            };
            return Diagnostic;
        }

        /// <summary>
        /// Reuses the second-input texts with the same values 0, 3, 2 and 4. It then adds a flood
        /// entry at value 5, whose text constant comes from a different family of names.
        /// </summary>
        public static List<DropDownItem> GetMultiTechInput2Termination()
        {
            List<DropDownItem> Diagnostic = new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.X73M_INPUT_2_TERMINATION_NC_TEXT),
                new DropDownItem(3, DropDownText.X73M_INPUT_2_TERMINATION_NO_TEXT),
                new DropDownItem(2, DropDownText.X73M_INPUT_2_TERMINATION_DEOL_TEXT),
                new DropDownItem(4, DropDownText.X73M_INPUT_2_TERMINATION_SHUTTER_TEXT),
                new DropDownItem(5, DropDownText.X78_INPUT_2_TERMINATION_FLOOD_TEXT),
            };
            return Diagnostic;
        }

        /// <summary>
        /// Input response time choices. The 10 ms text has value 1 and the 500 ms text has value 0.
        /// Because the 10 ms entry is listed first, the first displayed item is not value 0.
        /// </summary>
        public static List<DropDownItem> GetX73InputResponseTime()
        {
            List<DropDownItem> Diagnostic = new List<DropDownItem>()
                {
                    new DropDownItem(1, DropDownText.X73M_INPUT_RESPONSE_TIME_10MS_TEXT),
                    new DropDownItem(0, DropDownText.X73M_INPUT_RESPONSE_TIME_500MS_TEXT),                    
                };
            return Diagnostic;
        }

        /// <summary>
        /// Smoke detector operation mode: smoke at 0, heat at 1, and smoke and heat together at 2.
        /// </summary>
        public static List<DropDownItem> GetSmokeDetectorOperationMode()
        {
            List<DropDownItem> opMode = new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SMOKE_DETECTOR_OPERATION_MODE_SMOKE_TEXT),
                new DropDownItem(1, DropDownText.SMOKE_DETECTOR_OPERATION_MODE_HEAT_TEXT),
                new DropDownItem(2, DropDownText.SMOKE_DETECTOR_OPERATION_MODE_SMOKE_AND_HEAT_TEXT),
            };
            return opMode;
        }

        /// <summary>
        /// Zone sensitivity choices for the two-way beam, with values 1 to 4 and no 0. The text
        /// constant names rise by 225 ms per value, so value 3 pairs with the 675 ms text and value
        /// 4 with the 900 ms text.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivity2WayIRBeam()
        {
            List<DropDownItem> antiMaskSensitivity = new List<DropDownItem>()
                {
                    new DropDownItem(1, DropDownText.ZONE_SENSITIVITY_225_MS),
                    new DropDownItem(2, DropDownText.ZONE_SENSITIVITY_450_MS),
                    new DropDownItem(3, DropDownText.ZONE_SENSITIVITY_675_MS),
                    new DropDownItem(4, DropDownText.ZONE_SENSITIVITY_900_MS),
                };
            return antiMaskSensitivity;
        }
    }
}
