/*
 * Builds the fixed option lists that configuration forms show in drop-down controls for zone
 * resistance, voice language, add-on modules, protocols and sensor settings. Each static method
 * builds a new List of DropDownItem on every call, pairing a stored value with a display text from
 * DropDownText. No state is shared between methods or between calls, so they can be called in any
 * order, and a caller that changes a returned list does not affect later calls. Stored values are
 * set per entry rather than by position. Some lists run from 0 with no gaps, while others start at
 * 1, skip numbers or list values out of order. Code must therefore match a selection by its value,
 * not by its index.
 */
namespace LightSys
{
    using System.Collections.Generic;
    using TeldaNix.Configuration.Forms;
    using LightSys.Globals;

    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Returns fourteen resistance choices with values 0 to 13 and no gaps, so here a list
        /// index equals the stored value. For example, index 8 holds value 8, the EOL 3300 / DEOL
        /// 4700 text. Value 0 is the custom entry, and the rest are fixed EOL and DEOL pairs named
        /// by their constants.
        /// </summary>
        internal static List<DropDownItem> GetMainBoardZonesResistance()
        {
            // Index and value stay equal only while the entries remain in this ascending, gap-free
            // order. Inserting or removing an entry in the middle would shift every later index
            // away from its value.
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               0,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_CUSTOM),
                           new DropDownItem(
                               1,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_2200),
                           new DropDownItem(
                               2,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_4700_DEOL_6800),
                           new DropDownItem(
                               3,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_6800_DEOL_2200),
                           new DropDownItem(
                               4,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_10000_DEOL_10000),
                           new DropDownItem(
                               5,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3740_DEOL_6980),
                           new DropDownItem(
                               6,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2700_DEOL_2700),
                           new DropDownItem(
                               7,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_4700_DEOL_4700),
                           new DropDownItem(
                               8,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3300_DEOL_4700),
                           new DropDownItem(
                               9,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_1000_DEOL_1000),
                           new DropDownItem(
                               10,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3320_DEOL_3300),
                           new DropDownItem(
                               11,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_5600_DEOL_5600),
                           new DropDownItem(
                               12,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_1100),
                           new DropDownItem(
                               13,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_4700)
                       };
        }

        /// <summary>
        /// Gives the same fourteen values and texts as GetMainBoardZonesResistance except at value
        /// 2, whose text constant also carries a TEOL 12000 part. Every other value maps to the
        /// same DropDownText constant in both lists, so a stored value other than 2 reads the same
        /// whichever list a form binds.
        /// </summary>
        internal static List<DropDownItem> GetMainBoardZonesResistance2()
        {
            // Because only value 2 differs, a setting stored as 2 shows the EOL 4700 / DEOL 6800
            // text under the first list and the text with TEOL 12000 under this one.
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               0,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_CUSTOM),
                           new DropDownItem(
                               1,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_2200),
                           new DropDownItem(
                               2,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_4700_DEOL_6800_TEOL_12000),
                           new DropDownItem(
                               3,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_6800_DEOL_2200),
                           new DropDownItem(
                               4,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_10000_DEOL_10000),
                           new DropDownItem(
                               5,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3740_DEOL_6980),
                           new DropDownItem(
                               6,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2700_DEOL_2700),
                           new DropDownItem(
                               7,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_4700_DEOL_4700),
                           new DropDownItem(
                               8,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3300_DEOL_4700),
                           new DropDownItem(
                               9,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_1000_DEOL_1000),
                           new DropDownItem(
                               10,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_3320_DEOL_3300),
                           new DropDownItem(
                               11,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_5600_DEOL_5600),
                           new DropDownItem(
                               12,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_1100),
                           new DropDownItem(
                               13,
                               DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_4700)
                       };
        }

        /// <summary>
        /// Returns twenty-two languages whose values are not contiguous: they run 1, 2, 4 to 10, 12
        /// to 18, 20, 25 to 27, 34 and 36. Values such as 3, 11 and 19 have no entry, so a stored
        /// value outside this set matches no item.
        /// </summary>
        public static List<DropDownItem> GetVoiceLanguage()
        {
            // List position and value drift apart after the first gap. Index 2 holds value 4,
            // German, and index 21, the last, holds value 36, Korean.
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               1,
                               DropDownText.VOICE_LANG_ENGLISH_US_TEXT),
                           new DropDownItem(
                               2,
                               DropDownText.VOICE_LANG_RUSSIAN_TEXT),
                           new DropDownItem(
                               4,
                               DropDownText.VOICE_LANG_GERMAN_TEXT),
                           new DropDownItem(
                               5,
                               DropDownText.VOICE_LANG_SPANISH_SPAIN_TEXT),
                           new DropDownItem(
                               6,
                               DropDownText.VOICE_LANG_ITALIAN_TEXT),
                           new DropDownItem(
                               7,
                               DropDownText.VOICE_LANG_GREEK_TEXT),
                           new DropDownItem(
                               8,
                               DropDownText.VOICE_LANG_CHINESE_TEXT),
                           new DropDownItem(
                               9,
                               DropDownText.VOICE_LANG_POLISH_TEXT),
                           new DropDownItem(
                               10,
                               DropDownText.VOICE_LANG_CZECH_TEXT),
                           new DropDownItem(
                               12,
                               DropDownText.VOICE_LANG_DUTCH_NETHERLAND_TEXT),
                           new DropDownItem(
                               13,
                               DropDownText.VOICE_LANG_DANISH_TEXT),
                           new DropDownItem(
                               14,
                               DropDownText
                                   .VOICE_LANG_PORTUGUESE_PORTUGAL_TEXT),
                           new DropDownItem(
                               15,
                               DropDownText.VOICE_LANG_FINISH_TEXT),
                           new DropDownItem(
                               16,
                               DropDownText.VOICE_LANG_PORTUGUESE_BRAZIL_TEXT),
                           new DropDownItem(
                               17,
                               DropDownText.VOICE_LANG_FRENCH_FRANCE_TEXT),
                           new DropDownItem(
                               18,
                               DropDownText.VOICE_LANG_HEBREW_TEXT),
                           new DropDownItem(
                               20,
                               DropDownText.VOICE_LANG_ENGLISH_UK_TEXT),
                           new DropDownItem(
                               25,
                               DropDownText
                                   .VOICE_LANG_SPANISHSOUTH_AMERICA_TEXT),
                           new DropDownItem(
                               26,
                               DropDownText.VOICE_LANG_SWEDISH_TEXT),
                           new DropDownItem(
                               27,
                               DropDownText.VOICE_LANG_NORWEGIAN_TEXT),
                           new DropDownItem(
                               34,
                               DropDownText.VOICE_LANG_THAI_TEXT),
                           new DropDownItem(
                               36,
                               DropDownText.VOICE_LANG_KOREAN_TEXT)
                       };
        }

        /// <summary>
        /// Offers either none or the wireless module. The module entry's third argument is a list
        /// of two strings, the literal "WM" and the WirelessModuleBoxTamper command text, where the
        /// other module lists pass a single string.
        /// </summary>
        public static List<DropDownItem> GetWirelessModule()
        {
            // The none entry uses value 0L and an empty string as its third argument. Every module
            // list in this class opens the same way, so value 0 always pairs with NONE_TEXT there.
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0L,
                                     DropDownText.NONE_TEXT,
                                     string.Empty),
                                 new DropDownItem(
                                     15000000001L,
                                     DropDownText.WirelessModuleText,
                                     new List<string>
                                         {
                                             "WM", TeldaNix.Configuration
                                                 .Data.Device.CommandsText
                                                 .WirelessModuleBoxTamper
                                         })
                             };
            // Keeping the list in a local before returning changes nothing; returning it directly,
            // as the resistance lists do, behaves the same.
            return result;
        }

        /// <summary>
        /// Offers either none or the proximity key reader, tagged "PKR". The reader's value is a
        /// large long literal rather than 1L, so unlike in the GSM, COB and IP card lists, its
        /// selected value is not 1.
        /// </summary>
        public static List<DropDownItem> GetKeyReader()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0L,
                                     DropDownText.NONE_TEXT,
                                     string.Empty),
                                 new DropDownItem(
                                     15100000001L,
                                     DropDownText.ProximityKeyReaderText,
                                     "PKR")
                             };
            return result;
        }

        /// <summary>
        /// Follows the key reader list's pattern, with 0L for none and a large long literal for the
        /// module, tagged "VOICE". The long literals used by the wireless module, key reader, voice
        /// module and data modem lists are all distinct from one another.
        /// </summary>
        public static List<DropDownItem> GetVoiceModule()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0L,
                                     DropDownText.NONE_TEXT,
                                     string.Empty),
                                 new DropDownItem(
                                     15200000001L,
                                     DropDownText.VoiceModuleText,
                                     "VOICE")
                             };
            return result;
        }

        /// <summary>
        /// Offers either none or one GSM module, value 1L tagged "GSM". GetGsmModule2 keeps these
        /// same two values and adds a third, so a value saved from this list also exists in the
        /// larger one.
        /// </summary>
        public static List<DropDownItem> GetGsmModule()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0L,
                                     DropDownText.NONE_TEXT,
                                     string.Empty),
                                 new DropDownItem(
                                     1L,
                                     DropDownText.GsmModuleText,
                                     "GSM")
                             };
            return result;
        }

        /// <summary>
        /// Extends GetGsmModule with value 2L tagged "G2G3G". Here value 1L uses GsmModuleTypeText
        /// instead of GsmModuleText, so the same stored 1 can show a different text depending on
        /// which list a form uses.
        /// </summary>
        public static List<DropDownItem> GetGsmModule2()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0L,
                                     DropDownText.NONE_TEXT,
                                     string.Empty),
                                 new DropDownItem(
                                     1L,
                                     DropDownText.GsmModuleTypeText,
                                     "GSM"),
                                 new DropDownItem(
                                     2L,
                                     DropDownText.Gsm2ModuleTypeText,
                                     "G2G3G")
                             };
            return result;
        }

        /// <summary>
        /// Offers either none or the COB module, value 1L tagged "COB". This class has no extended
        /// variant of it.
        /// </summary>
        public static List<DropDownItem> GetCobModule()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0L,
                                     DropDownText.NONE_TEXT,
                                     string.Empty),
                                 new DropDownItem(
                                     1L,
                                     DropDownText.CobModuleText,
                                     "COB")
                             };
            return result;
        }

        /// <summary>
        /// Offers either none or an IP card, value 1L tagged "IPC".
        /// </summary>
        public static List<DropDownItem> GetIpCard()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0L,
                                     DropDownText.NONE_TEXT,
                                     string.Empty),
                                 new DropDownItem(
                                     1L,
                                     DropDownText.IpCardText,
                                     "IPC")
                             };
            return result;
        }

        /// <summary>
        /// Adds value 2L tagged "IPC2" after the IPC entry. As with GSM, value 1L switches to
        /// IpcCardTypeText, so values 0 and 1 keep the same tags across both IP card lists while
        /// their texts may differ.
        /// </summary>
        public static List<DropDownItem> GetIpCard2()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0L,
                                     DropDownText.NONE_TEXT,
                                     string.Empty),
                                 new DropDownItem(
                                     1L,
                                     DropDownText.IpcCardTypeText,
                                     "IPC"),
                                 new DropDownItem(
                                     2L,
                                     DropDownText.Ipc2CardTypeText,
                                     "IPC2")
                             };
            return result;
        }

        /// <summary>
        /// Offers either none or the data modem, tagged "Modm". Like the wireless, key reader and
        /// voice lists, it uses a large long literal as the module's value.
        /// </summary>
        public static List<DropDownItem> GetDataModem()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0L,
                                     DropDownText.NONE_TEXT,
                                     string.Empty),
                                 new DropDownItem(
                                     15300000001L,
                                     DropDownText.DataModemText,
                                     "Modm")
                             };
            return result;
        }

        /// <summary>
        /// Returns LRT protocol choices keyed by strings rather than numbers, using the string
        /// overload of DropDownItem. The keys are "0", "1" and "4", and there is no entry for "2"
        /// or "3".
        /// </summary>
        public static List<DropDownItem> GetLrtProtocol()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     "0",
                                     DropDownText
                                         .DIAGNOSTIC_LRT_LARS_PROTOCOL_TEXT),
                                 new DropDownItem(
                                     "1",
                                     DropDownText
                                         .DIAGNOSTIC_LRT_LARS1_PROTOCOL_TEXT),
                                 new DropDownItem(
                                     "4",
                                     DropDownText
                                         .DIAGNOSTIC_LRT_LARS2_PROTOCOL_TEXT)
                             };
            return result;
        }

        /// <summary>
        /// Chooses the unit for the bell delay: value 0 is the minutes text and value 1 the seconds
        /// text.
        /// </summary>
        public static List<DropDownItem> GetBellDelayMinSec()
        {
            var result = new List<DropDownItem>
                             {
                                 new DropDownItem(
                                     0,
                                     DropDownText
                                         .BELL_DELAY_TIME_MIN),
                                 new DropDownItem(
                                     1,
                                     DropDownText
                                         .BELL_DELAY_TIME_SEC)
                             };
            return result;
        }

        /// <summary>
        /// Values are listed out of numeric order: NC is 0, NO is 3 and DEOL is 2, and no entry
        /// uses 1. The display order NC, NO, DEOL therefore differs from sorting by value, and a
        /// stored 1 matches nothing.
        /// </summary>
        public static List<DropDownItem> GetX73Input1Termination()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               0,
                               DropDownText.X73M_INPUT_1_TERMINATION_NC_TEXT),
                           new DropDownItem(
                               3,
                               DropDownText.X73M_INPUT_1_TERMINATION_NO_TEXT),
                           new DropDownItem(
                               2,
                               DropDownText
                                   .X73M_INPUT_1_TERMINATION_DEOL_TEXT)
                       };
        }

        /// <summary>
        /// Input 2 repeats input 1's values and order for NC, NO and DEOL, and adds value 4 for the
        /// shutter text, which input 1 lacks. A value of 4 carried over to input 1 would match no
        /// item there.
        /// </summary>
        public static List<DropDownItem> GetX73Input2Termination()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               0,
                               DropDownText.X73M_INPUT_2_TERMINATION_NC_TEXT),
                           new DropDownItem(
                               3,
                               DropDownText.X73M_INPUT_2_TERMINATION_NO_TEXT),
                           new DropDownItem(
                               2,
                               DropDownText
                                   .X73M_INPUT_2_TERMINATION_DEOL_TEXT),
                           new DropDownItem(
                               4,
                               DropDownText
                                   .X73M_INPUT_2_TERMINATION_SHUTTER_TEXT)
                       };
        }

        /// <summary>
        /// The faster choice comes first but has the higher value: 1 is the 10 ms text and 0 the
        /// 500 ms text. Value 0 therefore selects the slower response.
        /// </summary>
        public static List<DropDownItem> GetX73InputResponseTime()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               1,
                               DropDownText
                                   .X73M_INPUT_RESPONSE_TIME_10MS_TEXT),
                           new DropDownItem(
                               0,
                               DropDownText
                                   .X73M_INPUT_RESPONSE_TIME_500MS_TEXT)
                       };
        }

        /// <summary>
        /// Values 0, 1 and 2 select smoke, heat, and smoke and heat, in that order.
        /// </summary>
        public static List<DropDownItem> GetSmokeDetectorOperationMode()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               0,
                               DropDownText
                                   .SMOKE_DETECTOR_OPERATION_MODE_SMOKE_TEXT),
                           new DropDownItem(
                               1,
                               DropDownText
                                   .SMOKE_DETECTOR_OPERATION_MODE_HEAT_TEXT),
                           new DropDownItem(
                               2,
                               DropDownText
                                   .SMOKE_DETECTOR_OPERATION_MODE_SMOKE_AND_HEAT_TEXT)
                       };
        }

        /// <summary>
        /// Values 1 to 4 step up by 225 ms each: 1 is 225 ms, 2 is 450 ms, 3 is 675 ms and 4 is 900
        /// ms, so a larger value here means a longer time. There is no entry for 0.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivity2WayIRBeam()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               1, DropDownText.ZONE_SENSITIVITY_225_MS),
                           new DropDownItem(
                               2, DropDownText.ZONE_SENSITIVITY_450_MS),
                           new DropDownItem(
                               3, DropDownText.ZONE_SENSITIVITY_675_MS),
                           new DropDownItem(
                               4, DropDownText.ZONE_SENSITIVITY_900_MS)
                       };
        }

        /// <summary>
        /// Six levels run from value 1, minimum, through 25, 50, 65 and 85 percent to value 6,
        /// maximum. The percentages are unevenly spaced, so values do not map to percent by a fixed
        /// step, and there is no entry for 0.
        /// </summary>
        public static List<DropDownItem> GetZoneMwSensitivityIWaveDT()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               1,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_MINIMUM),
                           new DropDownItem(
                               2,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_25_PERCENT),
                           new DropDownItem(
                               3,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_50_PERCENT),
                           new DropDownItem(
                               4,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_65_PERCENT),
                           new DropDownItem(
                               5,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_85_PERCENT),
                           new DropDownItem(
                               6,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_MAXIMUM)
                       };
        }

        /// <summary>
        /// Uses the same four millisecond steps as GetZoneSensitivity2WayIRBeam but in reverse:
        /// value 1 is low at 900 ms and value 4 is maximum at 225 ms. Value 2 therefore reads 450
        /// ms in that list and 675 ms in this one, so a value copied between them changes its time.
        /// </summary>
        public static List<DropDownItem> GetZoneMwSensitivityIrBeam()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               1,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_LOW_900_MS),
                           new DropDownItem(
                               2,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_MEDIUM_675_MS),
                           new DropDownItem(
                               3,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_HIGH_450_MS),
                           new DropDownItem(
                               4,
                               DropDownText
                                   .ZONE_MW_SENSITIVITY_MAXIMUM_225_MS)
                       };
        }

        /// <summary>
        /// Values 0 to 3 pick 10, 20, 40 and 80 seconds, each step doubling the time, which is 10
        /// times 2 to the power of the value. For value 2 that gives 10 × 4 = 40 seconds.
        /// </summary>
        public static List<DropDownItem> GetSeismicInterferenceTime()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               0,
                               DropDownText
                                   .BUS_ZONE_SEISMIC_INTERFERENCE_TIME_10SEC_TEXT),
                           new DropDownItem(
                               1,
                               DropDownText
                                   .BUS_ZONE_SEISMIC_INTERFERENCE_TIME_20SEC_TEXT),
                           new DropDownItem(
                               2,
                               DropDownText
                                   .BUS_ZONE_SEISMIC_INTERFERENCE_TIME_40SEC_TEXT),
                           new DropDownItem(
                               3,
                               DropDownText
                                   .BUS_ZONE_SEISMIC_INTERFERENCE_TIME_80SEC_TEXT)
                       };
        }

        /// <summary>
        /// A plain off/on pair, with 0 for off and 1 for on.
        /// </summary>
        public static List<DropDownItem> GetSeismicExplosionSensitivity()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               0,
                               DropDownText
                                   .BUS_ZONE_SEISMIC_EXPLOSION_SENSITIVITY_OFF_TEXT),
                           new DropDownItem(
                               1,
                               DropDownText
                                   .BUS_ZONE_SEISMIC_EXPLOSION_SENSITIVITY_ON_TEXT)
                       };
        }

        /// <summary>
        /// Off is 0 and on is 1, matching the explosion sensitivity list, so both seismic switches
        /// store the same two values.
        /// </summary>
        public static List<DropDownItem> GetSeismicTemperature()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(
                               0,
                               DropDownText
                                   .BUS_ZONE_SEISMIC_TEMPERATURE_OFF_TEXT),
                           new DropDownItem(
                               1,
                               DropDownText
                                   .BUS_ZONE_SEISMIC_TEMPERATURE_ON_TEXT)
                       };
        }
    }
}
