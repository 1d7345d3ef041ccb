/*
 * Builds a lookup table that maps device type codes from a bus scan or bus test to the allocation
 * command and display label used in the manual accessory drop-down. It also handles two UI events
 * and the form's disposal. Selecting the second tab rebuilds the wireless index. Changing the
 * manual bus ID re-checks whether the chosen accessory is a bus detector, so the detector channel
 * can be set. Exceptions in the table build and in the bus ID handler are written to the shared
 * application log and not rethrown.
 */
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Collections;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using ProsysPlus.Properties;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Resources = ProsysPlus.Properties.Resources;

namespace ProsysPlus
{
    /// <summary>
    /// Form to insert Rf devices to system
    /// </summary>
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Private Functions

        /// <summary>
        /// Get list of items (bus type + description) for ManualEx
        /// </summary>
        /// <returns>Dictionary of string and DropDownItem: items to list of BUS type</returns>
        private Dictionary<string, DropDownItem> GetDescriptionForBusScanAndBusTest()
        {
            // Keys use the default string comparer, so lookups must match each code exactly,
            // including case.
            Dictionary<string, DropDownItem> description = new Dictionary<string, DropDownItem>();
            // A single try wraps every Add. If any Add throws, such as the ArgumentException for a
            // key that is already present, filling stops there. Entries added before it stay,
            // later ones are missing, and the partial dictionary is still returned.
            try
            {
                // Several codes share the same command and label. For example, NZE08 and NZE16
                // both give the zone expander allocation with the same text, but each gets its own
                // DropDownItem instance.
                description.Add("NZE08", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.ZoneExpanderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_ZONE_EXPANDER_TEXT));
                description.Add("NZE16", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.ZoneExpanderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_ZONE_EXPANDER_TEXT));
                // SIRN, SIRN2 and LUM8 all map to the siren allocation command with the siren
                // label.
                description.Add("SIRN", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.SirenAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT));
                description.Add("SIRN2", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.SirenAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT));
                description.Add("LUM8", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.SirenAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT));
                // EXSRN and INTSR send the same siren allocation command as the wired sirens. Only
                // the label differs, using the wireless siren text.
                description.Add("EXSRN", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.SirenAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_SIREN_TEXT));
                description.Add("INTSR", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.SirenAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_SIREN_TEXT));
                description.Add("LCD", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                description.Add("LCDP", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                // WLKP and W2KL show the wireless keypad label. W2KLP and the other keypad codes
                // show the plain keypad label, and all of them share the keypad allocation
                // command.
                description.Add("WLKP", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_KEYPAD_TEXT));
                description.Add("W2KL", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_KEYPAD_TEXT));
                description.Add("W2KLP", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                description.Add("LCDI", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                description.Add("LCDPI", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                description.Add("LCDE", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                description.Add("LCDPE", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                description.Add("LCDPA", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                description.Add("LCDPP", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                description.Add("RCTKP", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeypadAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT));
                description.Add("UO02", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT));
                description.Add("UO04", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT));
                description.Add("UO08", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT));
                description.Add("XO08", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT));
                // The two class constants used as keys here must differ from every other key in
                // this table. Otherwise Add throws and the entries from PS02 onward are never
                // added.
                description.Add(OUTPUT_EXPANDER_STU, new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT));
                description.Add(OUTPUT_EXPANDER_STU2, new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.OutputExpanderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT));
                description.Add("PS02", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.PowerSupplyAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT));
                description.Add("PS01", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.PowerSupplyAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT));
                // WM and WVE both map to the wireless module allocation with the wireless receiver
                // label.
                description.Add("WM", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.WirelessModuleAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_RECEIVER_TEXT));
                description.Add("WVE", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.WirelessModuleAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_RECEIVER_TEXT));
                description.Add("PKR", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.KeyReaderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEY_READER_TEXT));
                description.Add("BZE32", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusExpanderAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_ZONE_EXPANDER_TEXT));
                description.Add("VOICE", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.VoiceModuleAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_VOICE_TEXT));
                // GSM and G2G3G share the GSM module entry, and IPC and IPC2 share the IP card
                // entry. Their order in this list has no effect on lookups.
                description.Add("GSM", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.GsmModuleAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_GSM_TEXT));
                description.Add("IPC", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.IpCardAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_IP_TEXT));
                description.Add("G2G3G", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.GsmModuleAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_GSM_TEXT));
                description.Add("IPC2", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.IpCardAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_IP_TEXT));
                // Mixed-case codes such as Modm, WatIN, ILun3 and iDTG3 only match when the
                // scanned code has exactly the same casing.
                description.Add("Modm", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.DataModemAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_DATA_MODEM_TEXT));
                // Every code from OPR12 through DT107 uses BusDetectorAllocationProsysPlus. BZ1 is
                // the only one in this block with its own label; all the others show the bus
                // detector text.
                description.Add("OPR12", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("ODT15", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("WatIN", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("ILun3", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("iDTG3", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("iQUG3", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("iDTG2", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("iQUG2", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("BZ1", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BZ1_TEXT));
                description.Add("SEISM", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("BDTG3", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("BQUG3", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("BDTG2", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("BQUG2", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("ODT50", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                description.Add("DT107", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.BusDetectorAllocationProsysPlus, Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT));
                // MAT and COB each have their own command and label, with no other code sharing
                // them.
                description.Add("MAT", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.MatCardAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_MAT_TEXT));
                description.Add("COB", new DropDownItem(TeldaNix.Configuration.Data.Device.CommandsText.CobModuleAllocation, Resources.DIAGNOSTIC_BUS_SCAN_TEST_COB_TEXT));
            }
            catch (Exception ex)
            {
                // The exception is logged with the current method's name and then swallowed, so
                // callers get no signal that the table may be incomplete.
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            // The result is never null. It is empty only if the first Add fails.
            return description;
        }

        #endregion

        /// <summary>
        /// Runs on every tab change. SelectedIndex is zero-based, so 1 is the second tab. The
        /// wireless index is rebuilt each time that tab is selected, and nothing happens for the
        /// other tabs.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (((System.Windows.Forms.TabControl)tabControl1).SelectedIndex == 1)
                {
                    // Wireless Tab
                    PopulateWirelessIndex();
                }
        }

        /// <summary>
        /// This handler fires on a bus ID change, but the decision is based on the accessory
        /// drop-down's current item, not on the bus ID drop-down.
        /// </summary>
        private void comboBoxManualBusID_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If no accessory is selected, the cast yields null and reading Value throws. If the
            // item is not a DropDownItem, the cast throws. Either way the catch logs the error and
            // the channel is left as it was.
            try
            {
                // Value is converted to a string and compared with a case-sensitive ordinal
                // Equals. Only the exact BusDetectorsAllocation command text leads on to setting
                // the channel.
                if (Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value).Equals(
                        CommandsText.BusDetectorsAllocation))
                {
                    // Only reached when the selected accessory's command equals
                    // BusDetectorsAllocation; any other accessory leaves the channel controls
                    // unchanged.
                    SetChannelBusDetector();
                }
            }
            catch (Exception ex)
            {
                // Logged under this handler's method name, the same pattern the table builder
                // uses.
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Plain auto-property with no backing logic; it stays null until a caller assigns it.
        /// </summary>
        public IEnumerable<object> busDevices { get; set; }

        /// <summary>
        /// Disposes the designer component container when called from Dispose rather than a
        /// finalizer. components may be null, hence the check. base.Dispose runs in every case, so
        /// the form's own resources are released even without a container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
