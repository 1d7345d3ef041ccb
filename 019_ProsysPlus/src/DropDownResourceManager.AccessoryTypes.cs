/*
 * Builds the fixed option lists that the dropdown manager offers when configuring a panel's
 * accessories: wired and wireless accessory kinds, bus detectors, keypads, zone and bus expanders,
 * sirens, output expanders, power supplies and cloud connection methods. Every method is static,
 * takes no input and builds a new list on each call, so a caller may change the returned list
 * without affecting later calls, and no state is shared between methods. In the accessory,
 * detector, keypad and output expander sets, a higher-numbered method repeats the previous list
 * and appends entries at the end, so every earlier entry keeps its position and value.
 */
using System.Collections.Generic;
using ProsysPlus.Globals;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;

namespace ProsysPlus
{
    partial class DropDownResourceManager
    {
        /// <summary>
        /// Lists the four wireless device families that can be allocated: zones, keypads, remote
        /// controls and sirens. Unlike the wired lists, each item uses an object initializer to set
        /// two properties beyond the constructor arguments, and there is no leading "none" entry.
        /// </summary>
        public static List<DropDownItem> GetWirelessAccessoryType2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(CommandsText.WirelessDetectorsAllocation, DropDownText.AUDIO_SELECT_ZONE_TEXT, new List<string> { CommandsText.WirelessRfZoneAllocation, CommandsText.WirelessSnZoneAllocation })
                {
                    // This item also carries a parameter to send and a device-ID list of four RF
                    // zone kinds, one-way and two-way, as the other families' zone item lists
                    // them. The two strings after the display text are the RF and
                    // serial-number allocation commands, in that order in every item of this list.
                    ParameterToSend = CommandsText.WirelessDetectorsAllocation,
                    ObjectList = new List<object> { tagAgilityDeviceID.OneWayZone, tagAgilityDeviceID.OneWayZone01, tagAgilityDeviceID.TwoWayZone, tagAgilityDeviceID.DetectorTwoWayZoneGroupA }
                },

                new DropDownItem(CommandsText.WirelessKeypadsAllocation , DropDownText.KEYPAD_TEXT, new List<string> { CommandsText.WirelessRfKeypadAllocation, CommandsText.WirelessSnKeypadAllocation })
                {
                    // As in the other three items, ParameterToSend is the same command already
                    // passed as the constructor's first argument, and the device-ID list holds a
                    // single kind.
                    ParameterToSend = CommandsText.WirelessKeypadsAllocation,
                    ObjectList = new List<object>{ tagAgilityDeviceID.Keypad }
                },

                new DropDownItem(CommandsText.CommandExistsRemoteControl, DropDownText.KEYFOB_TEXT, new List<string> { CommandsText.WirelessRfRemoteControlAllocation, CommandsText.WirelessSnRemoteControlAllocation })
                {
                    // Here too ParameterToSend matches the first argument,
                    // CommandExistsRemoteControl, while the two commands in the inner list follow
                    // the same RF-then-serial-number pattern as the other items.
                    ParameterToSend = CommandsText.CommandExistsRemoteControl,
                    ObjectList = new List<object>{ tagAgilityDeviceID.Keyfob }
                },

                new DropDownItem(CommandsText.WirelessSirenAllocation, DropDownText.SIREN_TEXT, new List<string>{ CommandsText.WirelessRfSirenAllocation, CommandsText.WirelessSnSirenAllocation })
                {
                    // The siren item pairs its allocation command with a single device ID, Siren,
                    // and is last, after zones, keypads and remote controls.
                    ParameterToSend = CommandsText.WirelessSirenAllocation,
                    ObjectList = new List<object>{ tagAgilityDeviceID.Siren }
                }
            };
        }

        /// <summary>
        /// Lists the wired accessory kinds, fourteen items, each pairing an allocation command with
        /// its display text through the two-argument constructor; there is no "none" entry.
        /// </summary>
        public static List<DropDownItem> GetAccessoryType()
        {
            // The MAT card allocation command is shown with the long-range transmitter text, so
            // command names and display texts do not match word for word.
            return new List<DropDownItem>{
                new DropDownItem(CommandsText.KeypadAllocation, DropDownText.KEYPAD_TEXT),
                new DropDownItem(CommandsText.ZoneExpanderAllocation, DropDownText.ZONE_EXPANDER_TEXT),
                new DropDownItem(CommandsText.BusExpanderAllocation, DropDownText.BUS_EXPANDER_TEXT),
                new DropDownItem(CommandsText.SirenAllocation, DropDownText.SIREN_TEXT),
                new DropDownItem(CommandsText.PowerSupplyAllocation,DropDownText.PowerSupplayText),
                new DropDownItem(CommandsText.OutputExpanderAllocation, DropDownText.OutputExpanderText),
                new DropDownItem(CommandsText.WirelessModuleAllocation, DropDownText.WirelessModuleText),
                new DropDownItem(CommandsText.BusDetectorsAllocation,DropDownText.BUS_DETECTOR_TEXT),
                new DropDownItem(CommandsText.KeyReaderAllocation, DropDownText.ProximityKeyReaderText),
                new DropDownItem(CommandsText.VoiceModuleAllocation, DropDownText.VoiceModuleText),
                new DropDownItem(CommandsText.GsmModuleAllocation, DropDownText.GsmModuleText),
                new DropDownItem(CommandsText.IpCardAllocation, DropDownText.IpCardText),
                new DropDownItem(CommandsText.DataModemAllocation, DropDownText.DataModemText),
                new DropDownItem(CommandsText.MatCardAllocation, DropDownText.LongRangeTransmiterText)
            };
        }

        /// <summary>
        /// Same fourteen entries in the same order as GetAccessoryType, with the COB module
        /// appended as a fifteenth, so an index valid in the shorter list selects the same kind
        /// here.
        /// </summary>
        public static List<DropDownItem> GetAccessoryType2()
        {
            return new List<DropDownItem>{
                new DropDownItem(CommandsText.KeypadAllocation, DropDownText.KEYPAD_TEXT),
                new DropDownItem(CommandsText.ZoneExpanderAllocation, DropDownText.ZONE_EXPANDER_TEXT),
                new DropDownItem(CommandsText.BusExpanderAllocation, DropDownText.BUS_EXPANDER_TEXT),
                new DropDownItem(CommandsText.SirenAllocation, DropDownText.SIREN_TEXT),
                new DropDownItem(CommandsText.PowerSupplyAllocation,DropDownText.PowerSupplayText),
                new DropDownItem(CommandsText.OutputExpanderAllocation, DropDownText.OutputExpanderText),
                new DropDownItem(CommandsText.WirelessModuleAllocation, DropDownText.WirelessModuleText),
                new DropDownItem(CommandsText.BusDetectorsAllocation,DropDownText.BUS_DETECTOR_TEXT),
                new DropDownItem(CommandsText.KeyReaderAllocation, DropDownText.ProximityKeyReaderText),
                new DropDownItem(CommandsText.VoiceModuleAllocation, DropDownText.VoiceModuleText),
                new DropDownItem(CommandsText.GsmModuleAllocation, DropDownText.GsmModuleText),
                new DropDownItem(CommandsText.IpCardAllocation, DropDownText.IpCardText),
                new DropDownItem(CommandsText.DataModemAllocation, DropDownText.DataModemText),
                new DropDownItem(CommandsText.MatCardAllocation, DropDownText.LongRangeTransmiterText),
                new DropDownItem(CommandsText.CobModuleAllocation, DropDownText.CobModuleText)
            };
        }

        /// <summary>
        /// Bus detector models. Each entry pairs a numeric value with display text and a short
        /// model code; the first entry, value 0 with an empty code, stands for no detector.
        /// </summary>
        public static List<DropDownItem>  GetDetectorType2()
        {
            // Entries are not in numeric order: 12800000011 follows 12800000005 and 12800000012
            // follows 12800000006, so list position and value are separate keys, and a lookup by
            // value cannot rely on the list being sorted.
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(12800000001L, DropDownText.BUS_DETECTOR_TYPE_OPR12_TEXT, "OPR12"),
                new DropDownItem(12800000002L, DropDownText.BUS_DETECTOR_TYPE_ODT15_TEXT, "ODT15"),
                new DropDownItem(12800000003L, DropDownText.BUS_DETECTOR_TYPE_WatIN_TEXT, "WatIN"),
                new DropDownItem(12800000004L, DropDownText.BUS_DETECTOR_TYPE_ILun3_TEXT, "ILun3"),
                new DropDownItem(12800000005L, DropDownText.BUS_DETECTOR_TYPE_iDTG3_TEXT, "iDTG3"),
                new DropDownItem(12800000011L, DropDownText.BUS_DETECTOR_TYPE_BDTG3_TEXT, "BDTG3"),
                new DropDownItem(12800000006L, DropDownText.BUS_DETECTOR_TYPE_iQUG3_TEXT, "iQUG3"),
                new DropDownItem(12800000012L, DropDownText.BUS_DETECTOR_TYPE_BQUG3_TEXT, "BQUG3"),
                new DropDownItem(12800000007L, DropDownText.BUS_DETECTOR_TYPE_iDTG2_TEXT, "iDTG2"),
                new DropDownItem(12800000013L, DropDownText.BUS_DETECTOR_TYPE_BDTG2_TEXT, "BDTG2"),
                new DropDownItem(12800000008L, DropDownText.BUS_DETECTOR_TYPE_iQUG2_TEXT, "iQUG2"),
                new DropDownItem(12800000014L, DropDownText.BUS_DETECTOR_TYPE_BQUG2_TEXT, "BQUG2"),
                new DropDownItem(12800000009L, DropDownText.BUS_DETECTOR_TYPE_BZ1_TEXT, "BZ1"),
                new DropDownItem(12800000010L, DropDownText.BUS_DETECTOR_TYPE_SEISMIC_TEXT, "SEISM"),
                new DropDownItem(12800000015L, DropDownText.BUS_DETECTOR_TYPE_ODT50_TEXT, "ODT50")
            };
        }

        /// <summary>
        /// Identical to GetDetectorType2 entry for entry, with DT107 (12800000016) appended last,
        /// so both lists map any shared value to the same text and code.
        /// </summary>
        public static List<DropDownItem> GetDetectorType3()
        {
            // Every model code here has at most five characters, for example SEISM for the seismic
            // detector.
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(12800000001L, DropDownText.BUS_DETECTOR_TYPE_OPR12_TEXT, "OPR12"),
                new DropDownItem(12800000002L, DropDownText.BUS_DETECTOR_TYPE_ODT15_TEXT, "ODT15"),
                new DropDownItem(12800000003L, DropDownText.BUS_DETECTOR_TYPE_WatIN_TEXT, "WatIN"),
                new DropDownItem(12800000004L, DropDownText.BUS_DETECTOR_TYPE_ILun3_TEXT, "ILun3"),
                new DropDownItem(12800000005L, DropDownText.BUS_DETECTOR_TYPE_iDTG3_TEXT, "iDTG3"),
                new DropDownItem(12800000011L, DropDownText.BUS_DETECTOR_TYPE_BDTG3_TEXT, "BDTG3"),
                new DropDownItem(12800000006L, DropDownText.BUS_DETECTOR_TYPE_iQUG3_TEXT, "iQUG3"),
                new DropDownItem(12800000012L, DropDownText.BUS_DETECTOR_TYPE_BQUG3_TEXT, "BQUG3"),
                new DropDownItem(12800000007L, DropDownText.BUS_DETECTOR_TYPE_iDTG2_TEXT, "iDTG2"),
                new DropDownItem(12800000013L, DropDownText.BUS_DETECTOR_TYPE_BDTG2_TEXT, "BDTG2"),
                new DropDownItem(12800000008L, DropDownText.BUS_DETECTOR_TYPE_iQUG2_TEXT, "iQUG2"),
                new DropDownItem(12800000014L, DropDownText.BUS_DETECTOR_TYPE_BQUG2_TEXT, "BQUG2"),
                new DropDownItem(12800000009L, DropDownText.BUS_DETECTOR_TYPE_BZ1_TEXT, "BZ1"),
                new DropDownItem(12800000010L, DropDownText.BUS_DETECTOR_TYPE_SEISMIC_TEXT, "SEISM"),
                new DropDownItem(12800000015L, DropDownText.BUS_DETECTOR_TYPE_ODT50_TEXT, "ODT50"),
                new DropDownItem(12800000016L, DropDownText.BUS_DETECTOR_TYPE_DT107_TEXT, "DT107")
            };
        }

        /// <summary>
        /// Zone expander models. Instead of one code string, each model item gets a list of five
        /// strings: the model code, the resistance variant name, then the EOL, DEOL and TEOL custom
        /// allocation commands, in that order.
        /// </summary>
        public static List<DropDownItem> GetZoneExpanderType()
        {
            // The two models differ only in value, display text and model code; the last four
            // strings are the same, so a change to the shared commands has to be made in both item
            // lists.
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(28800000001L, DropDownText.NZE08_TEXT, new List<string> {"NZE08", VariantNames.ZoneExpander.ZoneExpanderResistance,
                     CommandsText.ZoneExpanderCustomAllocationEol, CommandsText.ZoneExpanderCustomAllocationDEol, CommandsText.ZoneExpanderCustomAllocationTEol }),
                new DropDownItem(28800000002L, DropDownText.NZE16_TEXT, new List<string> {"NZE16", VariantNames.ZoneExpander.ZoneExpanderResistance ,
                    CommandsText.ZoneExpanderCustomAllocationEol, CommandsText.ZoneExpanderCustomAllocationDEol, CommandsText.ZoneExpanderCustomAllocationTEol })
            };
        }

        /// <summary>
        /// Bus expander choices: none, or the single BZE32 model; the display text constant is
        /// BE32_TEXT while the code string is BZE32.
        /// </summary>
        public static List<DropDownItem> GetBusExpanderType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(30400000001L, DropDownText.BE32_TEXT, "BZE32")
            };
        }

        /// <summary>
        /// Keypad models, none plus six; the values skip 25600000003, which has no entry in this or
        /// either of the later keypad lists.
        /// </summary>
        public static List<DropDownItem> GetKeypadType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(25600000001L, DropDownText.LCD_TEXT, "LCD"),
                new DropDownItem(25600000002L, DropDownText.LCDP_TEXT, "LCDP"),
                new DropDownItem(25600000004L, DropDownText.LCDI_TEXT, "LCDI"),
                new DropDownItem(25600000005L, DropDownText.LCDPI_TEXT, "LCDPI"),
                new DropDownItem(25600000006L, DropDownText.LCDE_TEXT, "LCDE"),
                new DropDownItem(25600000007L, DropDownText.LCDPE_TEXT, "LCDPE")
            };
        }

        /// <summary>
        /// Same entries as GetKeypadType with LCDPA (25600000008) and LCDPP (25600000009) appended.
        /// </summary>
        public static List<DropDownItem> GetKeypadType2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(25600000001L, DropDownText.LCD_TEXT, "LCD"),
                new DropDownItem(25600000002L, DropDownText.LCDP_TEXT, "LCDP"),
                new DropDownItem(25600000004L, DropDownText.LCDI_TEXT, "LCDI"),
                new DropDownItem(25600000005L, DropDownText.LCDPI_TEXT, "LCDPI"),
                new DropDownItem(25600000006L, DropDownText.LCDE_TEXT, "LCDE"),
                new DropDownItem(25600000007L, DropDownText.LCDPE_TEXT, "LCDPE"),
                new DropDownItem(25600000008L, DropDownText.LCDPA_TEXT, "LCDPA"),
                new DropDownItem(25600000009L, DropDownText.LCDPP_TEXT, "LCDPP")
            };
        }

        /// <summary>
        /// Same as GetKeypadType2 with RCTKP (25600000010) appended, giving ten entries including
        /// none.
        /// </summary>
        public static List<DropDownItem> GetKeypadType3()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(25600000001L, DropDownText.LCD_TEXT, "LCD"),
                new DropDownItem(25600000002L, DropDownText.LCDP_TEXT, "LCDP"),
                new DropDownItem(25600000004L, DropDownText.LCDI_TEXT, "LCDI"),
                new DropDownItem(25600000005L, DropDownText.LCDPI_TEXT, "LCDPI"),
                new DropDownItem(25600000006L, DropDownText.LCDE_TEXT, "LCDE"),
                new DropDownItem(25600000007L, DropDownText.LCDPE_TEXT, "LCDPE"),
                new DropDownItem(25600000008L, DropDownText.LCDPA_TEXT, "LCDPA"),
                new DropDownItem(25600000009L, DropDownText.LCDPP_TEXT, "LCDPP"),
                new DropDownItem(25600000010L, DropDownText.RCTKP_TEXT, "RCTKP")
            };
        }

        /// <summary>
        /// MAT choices: none, or one MAT entry with value 25600000001 and code "MAT".
        /// </summary>
        public static List<DropDownItem> GetMatType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(25600000001L, DropDownText.MatText, "MAT")
            };
        }

        /// <summary>
        /// Siren models. As in the detector list, value order and list order differ: 32000000005
        /// (SIRN2) sits between 32000000001 and 32000000002.
        /// </summary>
        public static List<DropDownItem> GetSirenType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(32000000001L, DropDownText.PROSOUND_TEXT, "SIRN"),
                new DropDownItem(32000000005L, DropDownText.PROSOUND2_TEXT, "SIRN2"),
                new DropDownItem(32000000002L, DropDownText.LUMIN8_TEXT, "LUM8")
            };
        }

        /// <summary>
        /// Offers only the two single-path cloud connection methods, values 2 and 3; these use
        /// small int values and the two-argument constructor, with no code string and no none
        /// entry.
        /// </summary>
        public static List<DropDownItem> GetCloudConnMethod()
        {
            return new List<DropDownItem> {
                new DropDownItem(2, DropDownText.CLOUD_IP_ETHERNET_ONLY),
                new DropDownItem(3, DropDownText.CLOUD_IP_GPRS_ONLY)
            };
        }

        /// <summary>
        /// Adds values 0 and 1 ahead of 2 and 3, so here the list index equals the value, which
        /// does not hold in GetCloudConnMethod, where value 2 is at index 0. Values 2 and 3 keep
        /// the same texts in both lists.
        /// </summary>
        public static List<DropDownItem> GetCloudConnMethod2()
        {
            return new List<DropDownItem> {
                new DropDownItem(0, DropDownText.CLOUD_IP_GPRS),
                new DropDownItem(1, DropDownText.CLOUD_GPRS_IP),
                new DropDownItem(2, DropDownText.CLOUD_IP_ETHERNET_ONLY),
                new DropDownItem(3, DropDownText.CLOUD_IP_GPRS_ONLY)
            };
        }

        /// <summary>
        /// Output expander models. The value is the enum member cast to long, and the display text
        /// is the member's name from ToString rather than a DropDownText constant, so renaming an
        /// enum member changes what the user sees.
        /// </summary>
        public static List<DropDownItem> GetOutputExpander1()
        {
            // The code string is spelt separately from the member name: member U02 carries code
            // "UO02" and X08 carries "XO08", while STU matches its code.
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem((long)TagOutputExpanderType.U02, TagOutputExpanderType.U02.ToString(), "UO02"),
                new DropDownItem((long)TagOutputExpanderType.U04, TagOutputExpanderType.U04.ToString(), "UO04"),
                new DropDownItem((long)TagOutputExpanderType.U08, TagOutputExpanderType.U08.ToString(), "UO08"),
                new DropDownItem((long)TagOutputExpanderType.X08, TagOutputExpanderType.X08.ToString(), "XO08"),
                new DropDownItem((long)TagOutputExpanderType.STU, TagOutputExpanderType.STU.ToString(), "STU")
            };
        }

        /// <summary>
        /// Same as GetOutputExpander1 with STU2 appended after STU.
        /// </summary>
        public static List<DropDownItem> GetOutputExpander2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem((long)TagOutputExpanderType.U02, TagOutputExpanderType.U02.ToString(), "UO02"),
                new DropDownItem((long)TagOutputExpanderType.U04, TagOutputExpanderType.U04.ToString(), "UO04"),
                new DropDownItem((long)TagOutputExpanderType.U08, TagOutputExpanderType.U08.ToString(), "UO08"),
                new DropDownItem((long)TagOutputExpanderType.X08, TagOutputExpanderType.X08.ToString(), "XO08"),
                new DropDownItem((long)TagOutputExpanderType.STU, TagOutputExpanderType.STU.ToString(), "STU"),
                new DropDownItem((long)TagOutputExpanderType.STU2, TagOutputExpanderType.STU2.ToString(), "STU2")
            };
        }

        /// <summary>
        /// Power supply choices: none, or PS02, built the same way as the output expander entries,
        /// so both its display text and its code string are "PS02".
        /// </summary>
        public static List<DropDownItem> GetPowerSupplay()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem((long)TagPowerSupplay.PS02, TagPowerSupplay.PS02.ToString(), "PS02")
            };
        }
    }
}
