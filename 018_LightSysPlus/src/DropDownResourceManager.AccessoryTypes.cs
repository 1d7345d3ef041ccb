/*
 * Builds the option lists for accessory and device-type drop-downs. Each static method returns a
 * newly allocated list of DropDownItem entries that pair a key (a command string or a numeric
 * value) with display text from Globals.DropDownText or the Resources strings. Several methods
 * come in numbered variants (2, 3, 4) that repeat an earlier list and add entries, so a change to
 * one shared entry usually has to be copied into every variant. No method reads or writes shared
 * state, so they can be called in any order.
 */
using LightSysPlus.Properties;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using System.Collections.Generic;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Returns five wireless accessory categories: detectors, keypads, remote controls, sirens
        /// and repeaters. Each item carries two extra command strings for allocation, the Rf and Sn
        /// pair, and sets ParameterToSend to its own key. ObjectList holds the tagAgilityDeviceID
        /// values in that category, cast from integer literals.
        /// </summary>
        public static List<DropDownItem> GetWirelessAccessoryType3()
        {
            // The detectors entry lists four device ID values. Each of the other four entries
            // lists exactly one.
            return new List<DropDownItem>
            {
                new DropDownItem(CommandsText.WirelessDetectorsAllocation, Globals.DropDownText.AUDIO_SELECT_ZONE_TEXT, new List<string> { CommandsText.WirelessRfZoneAllocation, CommandsText.WirelessSnZoneAllocation }) { ParameterToSend = CommandsText.WirelessDetectorsAllocation, ObjectList = new List<object> { (tagAgilityDeviceID)16, (tagAgilityDeviceID)112, (tagAgilityDeviceID)32, (tagAgilityDeviceID)160 } },
                new DropDownItem(CommandsText.WirelessKeypadsAllocation, Globals.DropDownText.KEYPAD_TEXT, new List<string> { CommandsText.WirelessRfKeypadAllocation, CommandsText.WirelessSnKeypadAllocation }) { ParameterToSend = CommandsText.WirelessKeypadsAllocation, ObjectList = new List<object> { (tagAgilityDeviceID)64 } },
                new DropDownItem(CommandsText.CommandExistsRemoteControl, Globals.DropDownText.KEYFOB_TEXT, new List<string> { CommandsText.WirelessRfRemoteControlAllocation, CommandsText.WirelessSnRemoteControlAllocation }) { ParameterToSend = CommandsText.CommandExistsRemoteControl, ObjectList = new List<object> { (tagAgilityDeviceID)48 } },
                new DropDownItem(CommandsText.WirelessSirenAllocation, Globals.DropDownText.SIREN_TEXT, new List<string> { CommandsText.WirelessRfSirenAllocation, CommandsText.WirelessSnSirenAllocation }) { ParameterToSend = CommandsText.WirelessSirenAllocation, ObjectList = new List<object> { (tagAgilityDeviceID)0 } },
                new DropDownItem(CommandsText.CommandExistsRepeater, Globals.DropDownText.REPEATER_TEXT, new List<string> { CommandsText.WirelessRfRepeaterAllocation, CommandsText.WirelessSnRepeaterAllocation }) { ParameterToSend = CommandsText.CommandExistsRepeater, ObjectList = new List<object> { (tagAgilityDeviceID)96 } }
            };
        }

        /// <summary>
        /// Same five categories, keys and command pairs as GetWirelessAccessoryType3. The only
        /// difference is a fifth detector value, (tagAgilityDeviceID)176, so the detectors
        /// ObjectList has 5 entries instead of 4. Any edit to the other four rows must be made in
        /// both methods to keep them matching.
        /// </summary>
        public static List<DropDownItem> GetWirelessAccessoryType4()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(CommandsText.WirelessDetectorsAllocation, Globals.DropDownText.AUDIO_SELECT_ZONE_TEXT, new List<string> { CommandsText.WirelessRfZoneAllocation, CommandsText.WirelessSnZoneAllocation}) { ParameterToSend = CommandsText.WirelessDetectorsAllocation, ObjectList = new List<object> { (tagAgilityDeviceID)16, (tagAgilityDeviceID)112, (tagAgilityDeviceID)32, (tagAgilityDeviceID)160, (tagAgilityDeviceID)176 } },
                new DropDownItem(CommandsText.WirelessKeypadsAllocation, Globals.DropDownText.KEYPAD_TEXT, new List<string> { CommandsText.WirelessRfKeypadAllocation, CommandsText.WirelessSnKeypadAllocation }) { ParameterToSend = CommandsText.WirelessKeypadsAllocation, ObjectList = new List<object> { (tagAgilityDeviceID)64 } },
                new DropDownItem(CommandsText.CommandExistsRemoteControl, Globals.DropDownText.KEYFOB_TEXT, new List<string> { CommandsText.WirelessRfRemoteControlAllocation, CommandsText.WirelessSnRemoteControlAllocation }) { ParameterToSend = CommandsText.CommandExistsRemoteControl, ObjectList = new List<object> { (tagAgilityDeviceID)48 } },
                new DropDownItem(CommandsText.WirelessSirenAllocation, Globals.DropDownText.SIREN_TEXT, new List<string> { CommandsText.WirelessRfSirenAllocation, CommandsText.WirelessSnSirenAllocation }) { ParameterToSend = CommandsText.WirelessSirenAllocation, ObjectList = new List<object> { (tagAgilityDeviceID)0 } },
                new DropDownItem(CommandsText.CommandExistsRepeater, Globals.DropDownText.REPEATER_TEXT, new List<string> { CommandsText.WirelessRfRepeaterAllocation, CommandsText.WirelessSnRepeaterAllocation}) { ParameterToSend = CommandsText.CommandExistsRepeater, ObjectList = new List<object> { (tagAgilityDeviceID)96 } }
            };
        }

        /// <summary>
        /// Returns 14 wired accessory categories keyed by CommandsText allocation strings, using
        /// the two-argument constructor. Unlike the type lists below, it has no leading "none"
        /// entry. Two pairs use different names for key and label: DataModemAllocation is shown
        /// with PstnModuleText, and MatCardAllocation with LongRangeTransmiterText.
        /// </summary>
        public static List<DropDownItem> GetAccessoryType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(CommandsText.KeypadAllocation, Globals.DropDownText.KEYPAD_TEXT),
                new DropDownItem(CommandsText.ZoneExpanderAllocation, Globals.DropDownText.ZONE_EXPANDER_TEXT),
                new DropDownItem(CommandsText.BusExpanderAllocation, Globals.DropDownText.BUS_EXPANDER_TEXT),
                new DropDownItem(CommandsText.SirenAllocation, Globals.DropDownText.SIREN_TEXT),
                new DropDownItem(CommandsText.PowerSupplyAllocation, Globals.DropDownText.PowerSupplayText),
                new DropDownItem(CommandsText.OutputExpanderAllocation, Globals.DropDownText.OutputExpanderText),
                new DropDownItem(CommandsText.WirelessModuleAllocation, Globals.DropDownText.WirelessModuleText),
                new DropDownItem(CommandsText.BusDetectorsAllocation, Globals.DropDownText.BUS_DETECTOR_TEXT),
                new DropDownItem(CommandsText.KeyReaderAllocation, Globals.DropDownText.ProximityKeyReaderText),
                new DropDownItem(CommandsText.VoiceModuleAllocation, Globals.DropDownText.VoiceModuleText),
                new DropDownItem(CommandsText.GsmModuleAllocation, Globals.DropDownText.GsmModuleText),
                new DropDownItem(CommandsText.DataModemAllocation, Globals.DropDownText.PstnModuleText),
                new DropDownItem(CommandsText.MatCardAllocation, Globals.DropDownText.LongRangeTransmiterText),
                new DropDownItem(CommandsText.CobModuleAllocation, Globals.DropDownText.CobModuleText),
            };
        }

        /// <summary>
        /// The three GetAccessoryBusBySerial variants build on each other. This one has 1 entry
        /// (door opener), the second adds power supply for 2, and the third adds output expander
        /// for 3. The shared entries keep the same order in all three.
        /// </summary>
        public static List<DropDownItem> GetAccessoryBusBySerial()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(CommandsText.DoorOpenerAllocation, Globals.DropDownText.DoorOpenerText)
            };
        }

        /// <summary>
        /// Door opener followed by power supply, with the same key/label pairs used in
        /// GetAccessoryType and GetAccessoryBusBySerial.
        /// </summary>
        public static List<DropDownItem> GetAccessoryBusBySerial2()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(CommandsText.DoorOpenerAllocation, Globals.DropDownText.DoorOpenerText),
                new DropDownItem(CommandsText.PowerSupplyAllocation, Globals.DropDownText.PowerSupplayText)
            };
        }

        /// <summary>
        /// Extends GetAccessoryBusBySerial2 with the output expander entry as the third item.
        /// </summary>
        public static List<DropDownItem> GetAccessoryBusBySerial3()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(CommandsText.DoorOpenerAllocation, Globals.DropDownText.DoorOpenerText),
                new DropDownItem(CommandsText.PowerSupplyAllocation, Globals.DropDownText.PowerSupplayText),
                new DropDownItem(CommandsText.OutputExpanderAllocation, Globals.DropDownText.OutputExpanderText),
            };
        }

        /// <summary>
        /// Bus detector models. Each item pairs a numeric ID with a localized name and a short
        /// model code string. The first item is the "none" choice: ID 0L and an empty code.
        /// </summary>
        public static List<DropDownItem> GetDetectorType()
        {
            // Items appear in the order written, not by ID. For example, 12800000011 (BDTG3)
            // follows 12800000005 (iDTG3), and 12800000006 comes after it. This keeps the paired
            // models grouped under the existing family comments. A new model needs an ID not
            // already used in this list.
            return new List<DropDownItem>
            {
                new DropDownItem(0L, Globals.DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(12800000001, Resources.BUS_DETECTOR_OPR12_TYPE_TEXT, "OPR12"),
                new DropDownItem(12800000002, Resources.BUS_DETECTOR_ODT15_TYPE_TEXT, "ODT15"),
                new DropDownItem(12800000003, Resources.BUS_DETECTOR_WatIN_TYPE_TEXT, "WatIN"),
                // iLun3
                new DropDownItem(12800000004, Resources.BUS_DETECTOR_ILun3_TYPE_TEXT, "ILun3"),
                // IDT-Gx
                new DropDownItem(12800000005, Resources.BUS_DETECTOR_iDTG3_TYPE_TEXT, "iDTG3"),
                new DropDownItem(12800000011, Resources.BUS_DETECTOR_BDTG3_TYPE_TEXT, "BDTG3"),
                // iQUAD-Gx
                new DropDownItem(12800000006, Resources.BUS_DETECTOR_iQUG3_TYPE_TEXT, "iQUG3"),
                new DropDownItem(12800000012, Resources.BUS_DETECTOR_BQUG3_TYPE_TEXT, "BQUG3"),
                // IDT-Gen2
                new DropDownItem(12800000007, Resources.BUS_DETECTOR_iDTG2_TYPE_TEXT, "iDTG2"),
                new DropDownItem(12800000013, Resources.BUS_DETECTOR_BDTG2_TYPE_TEXT, "BDTG2"),
                // iQUAD-Gen2
                new DropDownItem(12800000008, Resources.BUS_DETECTOR_iQUG2_TYPE_TEXT, "iQUG2"),
                new DropDownItem(12800000014, Resources.BUS_DETECTOR_BQUG2_TYPE_TEXT, "BQUG2"),
                // BZ1, SEISM
                new DropDownItem(12800000009, Resources.BUS_DETECTOR_BZ1_TYPE_TEXT, "BZ1"),
                new DropDownItem(12800000010, Resources.BUS_DETECTOR_SEISM_TYPE_TEXT, "SEISM"),
                // ODT50
                new DropDownItem(12800000015, Resources.BUS_DETECTOR_ODT50_TYPE_TEXT, "ODT50"),
                // DT107
                new DropDownItem(12800000016, Resources.BUS_DETECTOR_DT107_TYPE_TEXT, "DT107"),
            };
        }

        /// <summary>
        /// Zone expander models. Instead of a single code string, each entry passes a list. The
        /// model code comes first, followed by VariantNames.ZoneExpander.ZoneExpanderResistance and
        /// the three custom allocation commands (Eol, DEol, TEol). Both models share the same four
        /// trailing strings and differ only in ID, code and display text. The "none" entry still
        /// uses the single empty-string form.
        /// </summary>
        public static List<DropDownItem> GetZoneExpanderType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, Globals.DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(28800000001, Resources.ZONE_EXPANDER_NZE08_TYPE_TEXT, new List<string>() { "NZE08", VariantNames.ZoneExpander.ZoneExpanderResistance, CommandsText.ZoneExpanderCustomAllocationEol, CommandsText.ZoneExpanderCustomAllocationDEol, CommandsText.ZoneExpanderCustomAllocationTEol }),
                new DropDownItem(28800000002, Resources.ZONE_EXPANDER_NZE16_TYPE_TEXT, new List<string>() { "NZE16", VariantNames.ZoneExpander.ZoneExpanderResistance, CommandsText.ZoneExpanderCustomAllocationEol, CommandsText.ZoneExpanderCustomAllocationDEol, CommandsText.ZoneExpanderCustomAllocationTEol})
            };
            
        }

        /// <summary>
        /// Bus expander models: the "none" entry plus one model, BZE32, so the list always has
        /// exactly 2 items.
        /// </summary>
        public static List<DropDownItem> GetBusExpanderType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, Globals.DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(30400000001, Resources.BUS_ZONE_EXPANDER_BZE32_TYPE_TEXT, "BZE32")
            };
        }


        /// <summary>
        /// Keypad models without LCD (25600000001) and LCDP (25600000002). It starts at 25600000004
        /// and has 8 items including "none". None of the keypad lists uses 25600000003.
        /// </summary>
        public static List<DropDownItem> GetKeypadType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, Globals.DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(25600000004, Resources.KEYPAD_LCDI_TYPE_TEXT, "LCDI"),
                new DropDownItem(25600000005, Resources.KEYPAD_LCDPI_TYPE_TEXT, "LCDPI"),
                new DropDownItem(25600000006, Resources.KEYPAD_LCDE_TYPE_TEXT, "LCDE"),
                new DropDownItem(25600000007, Resources.KEYPAD_LCDPE_TYPE_TEXT, "LCDPE"),
                new DropDownItem(25600000008, Resources.KEYPAD_LCDPA_TYPE_TEXT, "LCDPA"),
                new DropDownItem(25600000009, Resources.KEYPAD_LCDPP_TYPE_TEXT, "LCDPP"),
                new DropDownItem(25600000010, Resources.KEYPAD_RCTKP_TYPE_TEXT, "RCTKP"),
            };
        }

        /// <summary>
        /// Same as GetKeypadType with LCD and LCDP inserted after "none", giving 10 items in
        /// ascending ID order.
        /// </summary>
        public static List<DropDownItem> GetKeypadType2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, Globals.DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(25600000001, Resources.KEYPAD_LCD_TYPE_TEXT, "LCD"),
                new DropDownItem(25600000002, Resources.KEYPAD_LCDP_TYPE_TEXT, "LCDP"),
                new DropDownItem(25600000004, Resources.KEYPAD_LCDI_TYPE_TEXT, "LCDI"),
                new DropDownItem(25600000005, Resources.KEYPAD_LCDPI_TYPE_TEXT, "LCDPI"),
                new DropDownItem(25600000006, Resources.KEYPAD_LCDE_TYPE_TEXT, "LCDE"),
                new DropDownItem(25600000007, Resources.KEYPAD_LCDPE_TYPE_TEXT, "LCDPE"),
                new DropDownItem(25600000008, Resources.KEYPAD_LCDPA_TYPE_TEXT, "LCDPA"),
                new DropDownItem(25600000009, Resources.KEYPAD_LCDPP_TYPE_TEXT, "LCDPP"),
                new DropDownItem(25600000010, Resources.KEYPAD_RCTKP_TYPE_TEXT, "RCTKP"),
            };
        }

        /// <summary>
        /// Same as GetKeypadType2 plus RCPKP (25600000011) at the end, giving 11 items.
        /// GetKeypadType, GetKeypadType2 and GetKeypadType3 repeat the shared rows separately, so a
        /// change to one of those rows has to be made in each.
        /// </summary>
        public static List<DropDownItem> GetKeypadType3()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, Globals.DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(25600000001, Resources.KEYPAD_LCD_TYPE_TEXT, "LCD"),
                new DropDownItem(25600000002, Resources.KEYPAD_LCDP_TYPE_TEXT, "LCDP"),
                new DropDownItem(25600000004, Resources.KEYPAD_LCDI_TYPE_TEXT, "LCDI"),
                new DropDownItem(25600000005, Resources.KEYPAD_LCDPI_TYPE_TEXT, "LCDPI"),
                new DropDownItem(25600000006, Resources.KEYPAD_LCDE_TYPE_TEXT, "LCDE"),
                new DropDownItem(25600000007, Resources.KEYPAD_LCDPE_TYPE_TEXT, "LCDPE"),
                new DropDownItem(25600000008, Resources.KEYPAD_LCDPA_TYPE_TEXT, "LCDPA"),
                new DropDownItem(25600000009, Resources.KEYPAD_LCDPP_TYPE_TEXT, "LCDPP"),
                new DropDownItem(25600000010, Resources.KEYPAD_RCTKP_TYPE_TEXT, "RCTKP"),
                new DropDownItem(25600000011, Resources.KEYPAD_RCPKP_TYPE_TEXT, "RCPKP"),
            };
        }

        /// <summary>
        /// Long range transmitter choices: "none" and MAT. MAT's ID, 25600000001, is the same
        /// number as the LCD entry in GetKeypadType2 and GetKeypadType3, but the two lists are
        /// built separately.
        /// </summary>
        public static List<DropDownItem> GetMatType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, Globals.DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(25600000001, Resources.LRT_MAT_TYPE_TEXT, "MAT"),
            };
        }

        /// <summary>
        /// Siren models. SIRN2 (32000000005) is placed between SIRN (…001) and LUM8 (…002), so the
        /// order is not ascending by ID. Any code that picks an entry by position rather than by ID
        /// would see that order.
        /// </summary>
        public static List<DropDownItem> GetSirenType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0L, Globals.DropDownText.NONE_TEXT, string.Empty),
                new DropDownItem(32000000001, Resources.SIREN_SIRN_TYPE_TEXT, "SIRN"),
                new DropDownItem(32000000005, Resources.SIREN_SIRN2_TYPE_TEXT, "SIRN2"),
                new DropDownItem(32000000002, Resources.SIREN_LUM8_TYPE_TEXT, "LUM8")
            };
        }

        /// <summary>
        /// Cloud connection methods limited to the two single-path options, keyed 2 and 3 as plain
        /// numbers. There is no "none" entry, so one of these two values is always the selection.
        /// </summary>
        public static List<DropDownItem> GetCloudConnMethod()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(2, Globals.DropDownText.CLOUD_IP_ETHERNET_ONLY),
                new DropDownItem(3, Globals.DropDownText.CLOUD_IP_GPRS_ONLY)
            };
        }

        /// <summary>
        /// The full set of four cloud connection methods, keyed 0 through 3. Entries 2 and 3 are
        /// the same as in GetCloudConnMethod, so a value taken from either list keeps the same
        /// meaning in the other.
        /// </summary>
        public static List<DropDownItem> GetCloudConnMethod2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, Globals.DropDownText.CLOUD_IP_GPRS),
                new DropDownItem(1, Globals.DropDownText.CLOUD_GPRS_IP),
                new DropDownItem(2, Globals.DropDownText.CLOUD_IP_ETHERNET_ONLY),
                new DropDownItem(3, Globals.DropDownText.CLOUD_IP_GPRS_ONLY)
            };
        }
    }
}
