/*
 * Supplies the fixed option sets for configuration and diagnostics drop-downs, each returned as a
 * newly built List<DropDownItem>. Every method is static, takes no input and shares no state, so
 * they can be called in any order and as often as needed. Each call allocates fresh items, so a
 * caller that edits or reorders its list leaves other callers' lists untouched. Each item pairs a
 * value with display text, mostly from DropDownText. In several lists the values are neither
 * consecutive nor in list order, so list position and item value are not interchangeable.
 */
using System.Collections.Generic;
using GlacialComponents.Controls;

using ProsysPlus.Globals;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms;
using Device = TeldaNix.Configuration.Data.Device;

namespace ProsysPlus
{
    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Five diagnostic categories whose values 0 to 4 equal their list positions: the receiver
        /// first, then the four wireless device kinds.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticAccessoriesOnReceiver2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.DIAGNOSTIC_RECEIVER_TEXT),
                new DropDownItem(1, DropDownText.DIAGNOSTIC_WIRLESS_ZONES_TEXT),
                new DropDownItem(2, DropDownText.DIAGNOSTIC_WIRLESS_KEYFOBS_TEXT),
                new DropDownItem(3, DropDownText.DIAGNOSTIC_WIRLESS_KEYPADS_TEXT),
                new DropDownItem(4, DropDownText.DIAGNOSTIC_WIRLESS_SIRENS_TEXT)
            };
        }

        /// <summary>
        /// Two communication choices, with IP as 0 and GSM as 1.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticCommunicationType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.DIAGNOSTIC_COMMUNICATIO_IP_TEXT),
                new DropDownItem(1, DropDownText.DIAGNOSTIC_COMMUNICATIO_GSM_TEXT)
            };
        }

        /// <summary>
        /// Five bus accessory kinds with values 0 to 4 in list order, ending with the LRT entry at
        /// 4.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticBusDeviceAccessories()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0,DropDownText.DIAGNOSTIC_BUS_DETECTOR_TEXT),
                new DropDownItem(1, DropDownText.DIAGNOSTIC_ZONE_EXPANDER_TEXT),
                new DropDownItem(2, DropDownText.DIAGNOSTIC_SIREN_TEXT),
                new DropDownItem(3, DropDownText.DIAGNOSTIC_POWER_SUPPLY_TEXT),
                new DropDownItem(4, DropDownText.DIAGNOSTIC_LRT_TEXT)
            };
        }

        /// <summary>
        /// The protocol names are literal strings here rather than DropDownText entries, so they do
        /// not go through the shared text table; V21 is 0 and Bell103 is 1.
        /// </summary>
        public static List<DropDownItem> GetPstnModemProtocolType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0,"V21"),
                new DropDownItem(1, "Bell103")
            };
        }
        /// <summary>
        /// Three dial methods: DTMF is 0, and the 20 and 10 pulse-rate variants are 1 and 2.
        /// </summary>
        public static List<DropDownItem> GetPstnDialMethod()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.PSTN_DIAL_METHOD_DTMF_TEXT),
                new DropDownItem(1, DropDownText.PSTN_DIAL_METHOD_PULSE_20_BPS_TEXT),
                new DropDownItem(2, DropDownText.PSTN_DIAL_METHOD_PULSE_10_BPS_TEXT)
            };
        }

        /// <summary>
        /// Fourteen resistance presets with values 0 to 13 in list order, and the custom choice at
        /// 0. The resistance figures appear only in the DropDownText names; the item values are
        /// plain indexes and carry no resistance themselves.
        /// </summary>
        internal static List<DropDownItem> GetMainBoardZonesResistance()
        {
            return new List<DropDownItem>
            {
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
                new DropDownItem(13, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_4700)
            };
        }

        /// <summary>
        /// Has the same fourteen values and texts as GetMainBoardZonesResistance except value 2,
        /// whose text adds a TEOL figure to the 4700/6800 pair. The two lists are built separately,
        /// so changing a preset in one does not change it in the other.
        /// </summary>
        internal static List<DropDownItem> GetMainBoardZonesResistance2()
        {
            return new List<DropDownItem>
            {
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
                new DropDownItem(13, DropDownText.MAIN_BOARD_ZONES_RESISTANCE_EOL_2200_DEOL_4700)
            };
        }

        /// <summary>
        /// Voice languages are keyed by hexadecimal codes that start at 0x01 and skip numbers:
        /// 0x03, 0x0b, 0x13 and 0x15 to 0x18 have no entry. A code is therefore not a list index;
        /// for example, English UK is 0x14 (20) but sits at position 16.
        /// </summary>
        public static List<DropDownItem> GetVoiceLanguage()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0x01, DropDownText.VOICE_LANG_ENGLISH_US_TEXT),
                new DropDownItem(0x02, DropDownText.VOICE_LANG_RUSSIAN_TEXT),
                new DropDownItem(0x04, DropDownText.VOICE_LANG_GERMAN_TEXT),
                new DropDownItem(0x05, DropDownText.VOICE_LANG_SPANISH_SPAIN_TEXT),
                new DropDownItem(0x06, DropDownText.VOICE_LANG_ITALIAN_TEXT),
                new DropDownItem(0x07, DropDownText.VOICE_LANG_GREEK_TEXT),
                new DropDownItem(0x08, DropDownText.VOICE_LANG_CHINESE_TEXT),
                new DropDownItem(0x09, DropDownText.VOICE_LANG_POLISH_TEXT),
                new DropDownItem(0x0a, DropDownText.VOICE_LANG_CZECH_TEXT),
                new DropDownItem(0x0c, DropDownText.VOICE_LANG_DUTCH_NETHERLAND_TEXT),
                new DropDownItem(0x0d, DropDownText.VOICE_LANG_DANISH_TEXT),
                new DropDownItem(0x0e, DropDownText.VOICE_LANG_PORTUGUESE_PORTUGAL_TEXT),
                new DropDownItem(0x0f, DropDownText.VOICE_LANG_FINISH_TEXT),
                new DropDownItem(0x10, DropDownText.VOICE_LANG_PORTUGUESE_BRAZIL_TEXT),
                new DropDownItem(0x11, DropDownText.VOICE_LANG_FRENCH_FRANCE_TEXT),
                new DropDownItem(0x12, DropDownText.VOICE_LANG_HEBREW_TEXT),
                new DropDownItem(0x14, DropDownText.VOICE_LANG_ENGLISH_UK_TEXT),
                new DropDownItem(0x19, DropDownText.VOICE_LANG_SPANISHSOUTH_AMERICA_TEXT),
                new DropDownItem(0x1A, DropDownText.VOICE_LANG_SWEDISH_TEXT),
                new DropDownItem(0x1B, DropDownText.VOICE_LANG_NORWEGIAN_TEXT),
                new DropDownItem(0x22, DropDownText.VOICE_LANG_THAI_TEXT),
                new DropDownItem(0x24, DropDownText.VOICE_LANG_KOREAN_TEXT),
            };
        }

        /// <summary>
        /// None is 0, with an empty string as its third argument. The module entry uses a large
        /// long literal as its value and a string list whose first element is "WM", followed by the
        /// wireless module box tamper text from Device.CommandsText.
        /// </summary>
        public static List<DropDownItem> GetWirelessModule()
        {
            return
                new List<DropDownItem>
                {
                    new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                    new DropDownItem(15000000001, DropDownText.WirelessModuleText, new List<string>
                    {
                        "WM",
                        Device.CommandsText.WirelessModuleBoxTamper
                    })
                };
        }

        /// <summary>
        /// Extends GetWirelessModule with a video module entry. Both module entries carry the same
        /// value 15000000001 and the same tamper text. They differ only in display text and in the
        /// first list element, "WM" versus "WVE".
        /// </summary>
        public static List<DropDownItem> GetWirelessModule2()
        {
            return
                new List<DropDownItem>
                {
                    new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                    new DropDownItem(15000000001, DropDownText.WirelessModuleText, new List<string>
                    {
                        "WM",
                        Device.CommandsText.WirelessModuleBoxTamper
                    }),
                    new DropDownItem(15000000001, DropDownText.WirelessVideoModuleText, new List<string>
                    {
                        "WVE",
                        Device.CommandsText.WirelessModuleBoxTamper
                    })
                 };
        }

        /// <summary>
        /// None at 0 plus one key reader entry, whose third argument is the single string "PKR"
        /// rather than a list.
        /// </summary>
        public static List<DropDownItem> GetKeyReader()
        {
            return
                new List<DropDownItem>
                {
                    new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                    new DropDownItem(15100000001, DropDownText.ProximityKeyReaderText, "PKR"),
                };
        }

        /// <summary>
        /// Follows the same none-plus-one pattern as GetKeyReader, with its own long value and
        /// "VOICE" as the third argument.
        /// </summary>
        public static List<DropDownItem> GetVoiceModule()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(15200000001, DropDownText.VoiceModuleText, "VOICE"),

            };
        }

        /// <summary>
        /// Unlike the wireless, key reader and voice lists, the module values here are small codes,
        /// 1 and 2, beside none at 0. The third arguments "GSM" and "G2G3G" tell the two types
        /// apart.
        /// </summary>
        public static List<DropDownItem> GetGsmModule()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(0x01L, DropDownText.GsmModuleTypeText, "GSM"),
                new DropDownItem(0x02L, DropDownText.Gsm2ModuleTypeText, "G2G3G"),
            };
        }

        /// <summary>
        /// None at 0 and a single module at 1, tagged "COB".
        /// </summary>
        public static List<DropDownItem> GetCobModule()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(0x01L, DropDownText.CobModuleText, "COB"),
            };
        }

        /// <summary>
        /// Mirrors GetGsmModule: none at 0, then two card types at 1 and 2, tagged "IPC" and
        /// "IPC2".
        /// </summary>
        public static List<DropDownItem> GetIpCard()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(0x01L, DropDownText.IpcCardTypeText, "IPC"),
                new DropDownItem(0x02L, DropDownText.Ipc2CardTypeText, "IPC2"),
            };
        }

        /// <summary>
        /// Follows the same none-plus-one pattern, with its own long value and the tag "Modm".
        /// </summary>
        public static List<DropDownItem> GetDataModem()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(15300000001, DropDownText.DataModemText, "Modm"),

            };
        }

        /// <summary>
        /// The values are strings, not numbers, and jump from "1" to "4". The third option's value
        /// is therefore "4", not its position 2.
        /// </summary>
        public static List<DropDownItem> GetLrtProtocol()
        {
            return new List<DropDownItem>
            {
                new DropDownItem("0", DropDownText.DIAGNOSTIC_LRT_LARS_PROTOCOL_TEXT),
                new DropDownItem("1", DropDownText.DIAGNOSTIC_LRT_LARS1_PROTOCOL_TEXT),
                new DropDownItem("4", DropDownText.DIAGNOSTIC_LRT_LARS2_PROTOCOL_TEXT)
            };
        }

        /// <summary>
        /// Unit choice for the bell delay, with minutes as 0 and seconds as 1.
        /// </summary>
        public static List<DropDownItem> GetBellDelayMinSec()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.BELL_DELAY_TIME_MIN),
                new DropDownItem(1, DropDownText.BELL_DELAY_TIME_SEC)
            };
        }


        /// <summary>
        /// The list order is NC, NO, DEOL, but the values are 0, 3, 2, so the second entry carries
        /// 3 and the third carries 2. Value 1 has no entry.
        /// </summary>
        public static List<DropDownItem> GetX73Input1Termination()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.X73M_INPUT_1_TERMINATION_NC_TEXT),
                new DropDownItem(3, DropDownText.X73M_INPUT_1_TERMINATION_NO_TEXT),
                new DropDownItem(2, DropDownText.X73M_INPUT_1_TERMINATION_DEOL_TEXT),
            };
        }

        /// <summary>
        /// Has the same three options and values as input 1, each with its own input 2 text, plus a
        /// shutter option at 4 that input 1 lacks.
        /// </summary>
        public static List<DropDownItem> GetX73Input2Termination()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.X73M_INPUT_2_TERMINATION_NC_TEXT),
                new DropDownItem(3, DropDownText.X73M_INPUT_2_TERMINATION_NO_TEXT),
                new DropDownItem(2, DropDownText.X73M_INPUT_2_TERMINATION_DEOL_TEXT),
                new DropDownItem(4, DropDownText.X73M_INPUT_2_TERMINATION_SHUTTER_TEXT),
            };
        }

        /// <summary>
        /// The faster 10 ms choice comes first with value 1, and the 500 ms choice follows with
        /// value 0, which reverses numeric order.
        /// </summary>
        public static List<DropDownItem> GetX73InputResponseTime()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.X73M_INPUT_RESPONSE_TIME_10MS_TEXT),
                new DropDownItem(0, DropDownText.X73M_INPUT_RESPONSE_TIME_500MS_TEXT)
            };
        }

        /// <summary>
        /// Three modes at 0, 1 and 2, the last combining smoke and heat.
        /// </summary>
        public static List<DropDownItem> GetSmokeDetectorOperationMode()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.SMOKE_DETECTOR_OPERATION_MODE_SMOKE_TEXT),
                new DropDownItem(1, DropDownText.SMOKE_DETECTOR_OPERATION_MODE_HEAT_TEXT),
                new DropDownItem(2, DropDownText.SMOKE_DETECTOR_OPERATION_MODE_SMOKE_AND_HEAT_TEXT)
            };
        }

        /// <summary>
        /// The values start at 1, not 0, and rise with the time in 225 ms steps: 1 is 225 ms and 4
        /// is 900 ms.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivity2WayIRBeam()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.ZONE_SENSITIVITY_225_MS),
                new DropDownItem(2, DropDownText.ZONE_SENSITIVITY_450_MS),
                new DropDownItem(3,  DropDownText.ZONE_SENSITIVITY_675_MS),
                new DropDownItem(4, DropDownText.ZONE_SENSITIVITY_900_MS)
            };
        }

        /// <summary>
        /// Six levels run from 1 for minimum to 6 for maximum. The intermediate percentages 25, 50,
        /// 65 and 85 are uneven steps that exist only in the text, not in the values.
        /// </summary>
        public static List<DropDownItem> GetZoneMwSensitivityIWaveDT()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.ZONE_MW_SENSITIVITY_MINIMUM),
                new DropDownItem(2, DropDownText.ZONE_MW_SENSITIVITY_25_PERCENT),
                new DropDownItem(3, DropDownText.ZONE_MW_SENSITIVITY_50_PERCENT),
                new DropDownItem(4, DropDownText.ZONE_MW_SENSITIVITY_65_PERCENT),
                new DropDownItem(5, DropDownText.ZONE_MW_SENSITIVITY_85_PERCENT),
                new DropDownItem(6, DropDownText.ZONE_MW_SENSITIVITY_MAXIMUM)
            };
        }

        /// <summary>
        /// The values again run from 1 to 4, but here 1 is the low setting at 900 ms and 4 is the
        /// maximum at 225 ms. This is the reverse of GetZoneSensitivity2WayIRBeam, where 1 means
        /// 225 ms, so a value read against the other list gives the opposite timing.
        /// </summary>
        public static List<DropDownItem> GetZoneMwSensitivityIrBeam()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.ZONE_MW_SENSITIVITY_LOW_900_MS),
                new DropDownItem(2, DropDownText.ZONE_MW_SENSITIVITY_MEDIUM_675_MS),
                new DropDownItem(3, DropDownText.ZONE_MW_SENSITIVITY_HIGH_450_MS),
                new DropDownItem(4, DropDownText.ZONE_MW_SENSITIVITY_MAXIMUM_225_MS)
            };
        }

        /// <summary>
        /// QVGA 320x240 is 0 and VGA 640x480 is 1.
        /// </summary>
        public static List<DropDownItem> GetImageResolution()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.PIR_CAMERA_IMAGE_RESOLUTION_QVGA_320X240),
                new DropDownItem(1, DropDownText.PIR_CAMERA_IMAGE_RESOLUTION_VGA_640X480)
            };
        }

        /// <summary>
        /// The intervals start at value 1 for half a second, then 2 for one second and 3 for two
        /// seconds; there is no entry for 0.
        /// </summary>
        public static List<DropDownItem> GetImageInterval()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.PIR_CAMERA_IMAGE_INTERVAL_HALF_SECOND),
                new DropDownItem(2, DropDownText.PIR_CAMERA_IMAGE_INTERVAL_1_SECOND),
                new DropDownItem(3, DropDownText.PIR_CAMERA_IMAGE_INTERVAL_2_SECOND)
            };
        }

        /// <summary>
        /// Low quality is 0 and high quality is 1, the same 0/1 pattern as GetImageResolution.
        /// </summary>
        public static List<DropDownItem> GetImageQuality()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.PIR_CAMERA_IMAGE_QUALITY_LOW),
                new DropDownItem(1, DropDownText.PIR_CAMERA_IMAGE_QUALITY_HIGH)
            };
        }
    }
}
