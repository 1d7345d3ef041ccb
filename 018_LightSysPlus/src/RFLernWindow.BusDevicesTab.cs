/*
 * Supports the bus-device part of the learn window. It builds a lookup from bus device type codes
 * to their allocation command and display texts, and sets which manual-allocation panels are
 * visible or enabled as the allocate-by mode, the allocate/delete action and the typed serial
 * number change. It also fills the action editor of the scan list and stores the chosen action on
 * the edited row. The handlers share state only through the form's controls: each one re-reads the
 * combo selections instead of caching them. The allocate-by and allocate/delete handlers call the
 * serial-number handler directly, so a mode change re-checks whatever serial is already typed.
 * Every handler catches its own exceptions and logs them instead of letting them reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services.Parsers;
using LightSysPlus.Globals;
using Properties = LightSysPlus.Properties;
using System.Reflection;

namespace LightSysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Private Functions

        /// <summary>
        /// Builds a new dictionary on each call. The key is a device type code. The value is a
        /// three-item list: [0] the allocation command text, [1] the diagnostic bus scan/test
        /// category text, and [2] the type-specific text. Keys use the default case-sensitive
        /// comparer, so "WatIN" and "watin" would be different keys. Devices in the same family
        /// share items [0] and [1], and only item [2] differs.
        /// </summary>
        private Dictionary<string, List<string>> GetDescriptionForBusScanAndBusTest()
        {
            Dictionary<string, List<string>> _busDictionaryTypeDescription = new Dictionary<string, List<string>>();
            // Dictionary.Add throws ArgumentException on a duplicate key. The catch below logs it
            // and returns whatever entries were added before the failure, so any entries after a
            // duplicate are silently missing.
            try
            {
                _busDictionaryTypeDescription.Add("NZE08", new List<string> { CommandsText.ZoneExpanderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_ZONE_EXPANDER_TEXT, Properties.Resources.ZONE_EXPANDER_NZE08_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("NZE16", new List<string> { CommandsText.ZoneExpanderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_ZONE_EXPANDER_TEXT, Properties.Resources.ZONE_EXPANDER_NZE16_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("SIRN", new List<string> { CommandsText.SirenAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT , Properties.Resources.SIREN_SIRN_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("SIRN2", new List<string> { CommandsText.SirenAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT , Properties.Resources.SIREN_SIRN2_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("LUM8", new List<string> { CommandsText.SirenAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_SIREN_TEXT , Properties.Resources.SIREN_LUM8_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("LCD", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_LCD_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("LCDP", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_LCDP_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("LCDI", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_LCDI_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("LCDPI", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_LCDPI_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("LCDE", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_LCDE_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("LCDPE", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_LCDPE_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("LCDPA", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_LCDPA_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("LCDPP", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_LCDPP_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("RCTKP", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_RCTKP_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("RCPKP", new List<string> { CommandsText.KeypadAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEYPAD_TEXT , Properties.Resources.KEYPAD_RCPKP_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("UO02", new List<string> { CommandsText.OutputExpanderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT , Properties.Resources.OUTPUT_EXPANDER_UO02_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("UO04", new List<string> { CommandsText.OutputExpanderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT , Properties.Resources.OUTPUT_EXPANDER_UO04_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("UO08", new List<string> { CommandsText.OutputExpanderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT , Properties.Resources.OUTPUT_EXPANDER_UO08_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("XO08", new List<string> { CommandsText.OutputExpanderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT , Properties.Resources.OUTPUT_EXPANDER_XO08_TYPE_TEXT});
                // These two keys come from constants rather than literals, so their values must
                // not match any literal key in this table, or Add throws at this point.
                _busDictionaryTypeDescription.Add(OUTPUT_EXPANDER_STU, new List<string> { CommandsText.OutputExpanderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT , Properties.Resources.OUTPUT_EXPANDER_STU_TYPE_TEXT});
                _busDictionaryTypeDescription.Add(OUTPUT_EXPANDER_STU2, new List<string> { CommandsText.OutputExpanderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_OUTPUT_EXPANDER_TEXT , Properties.Resources.OUTPUT_EXPANDER_STU2_TYPE_TEXT });
                _busDictionaryTypeDescription.Add("PS03", new List<string> { CommandsText.PowerSupplyAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT , Properties.Resources.POWER_SUPPLY_PS03_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("PS02", new List<string> { CommandsText.PowerSupplyAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT , Properties.Resources.POWER_SUPPLY_PS02_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("PS01", new List<string> { CommandsText.PowerSupplyAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_POWER_SUPPLY_TEXT , Properties.Resources.POWER_SUPPLY_PS01_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("WM", new List<string> { CommandsText.WirelessModuleAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_RECEIVER_TEXT , Properties.Resources.WIRELESS_RECEIVER_WM_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("WVE", new List<string> { CommandsText.WirelessModuleAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_WIRELESS_RECEIVER_TEXT , Properties.Resources.WIRELESS_RECEIVER_WVE_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("PKR", new List<string> { CommandsText.KeyReaderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_KEY_READER_TEXT , Properties.Resources.PROXIMITY_KEY_READER_PKR_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("BZE32", new List<string> { CommandsText.BusExpanderAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_ZONE_EXPANDER_TEXT , Properties.Resources.BUS_ZONE_EXPANDER_BZE32_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("VOICE", new List<string> { CommandsText.VoiceModuleAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_VOICE_TEXT , Properties.Resources.VOICE_VOICE_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("G2G3G", new List<string> { CommandsText.GsmModuleAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_GSM_TEXT , Properties.Resources.GSM_G2G3G_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("COB", new List<string> { CommandsText.CobModuleAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_COB_TEXT , Properties.Resources.COB_COB_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("PSTN", new List<string> { CommandsText.DataModemAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_PSTN_TEXT , Properties.Resources.MODEM_PSTN_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("MAT", new List<string> { CommandsText.MatCardAllocation, Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_MAT_TEXT , Properties.Resources.LRT_MAT_TYPE_TEXT});
                // All bus-detector types from here down map to the same allocation command and
                // category text. Code that groups devices by item [0] treats them as one family.
                _busDictionaryTypeDescription.Add("OPR12", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_OPR12_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("ODT15", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_ODT15_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("WatIN", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_WatIN_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("ILun3", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_ILun3_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("iDTG3", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_iDTG3_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("iQUG3", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_iQUG3_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("iDTG2", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_iDTG2_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("iQUG2", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_iQUG2_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("BZ1", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_BZ1_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("SEISM", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_SEISM_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("BDTG3", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_BDTG3_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("BQUG3", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_BQUG3_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("BDTG2", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_BDTG2_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("BQUG2", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_BQUG2_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("ODT50", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_ODT50_TYPE_TEXT});
                _busDictionaryTypeDescription.Add("DT107", new List<string> { CommandsText.BusDetectorAllocationProsysPlus , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DETECTOR_TEXT , Properties.Resources.BUS_DETECTOR_DT107_TYPE_TEXT});
                // This type is the only one whose allocation command is the by-serial-number
                // allocation rather than a family-specific command.
                _busDictionaryTypeDescription.Add("DOR", new List<string> { CommandsText.BusAllocationBySerialNumber , Properties.Resources.DIAGNOSTIC_BUS_SCAN_TEST_BUS_DOOR_OPENER_TEXT , Properties.Resources.DOOR_OPENER_DOR_TYPE_TEXT});
            }

            catch (Exception ex)
            {
                // The error is logged and not rethrown, so callers always receive a dictionary,
                // possibly a partial one.
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

            return _busDictionaryTypeDescription;
        }

        /// <summary>
        /// Refreshes the wireless index data only when the tab at position 1 becomes selected. It
        /// runs again on every switch back to that tab, so the data reflects the current state each
        /// time.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                PopulateWirelessIndex();
            }
        }

        public IEnumerable<object> busDevices { get; set; }

        /// <summary>
        /// Although it is wired as the bus ID combo's handler, it tests the manual accessory
        /// combo's selection. If nothing is selected there, the cast yields null, the .Value access
        /// throws, and the exception is logged.
        /// </summary>
        private void comboBoxManualBusID_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToString compares the item's value as text, so the value may be a string
                // or any type whose string form equals the command text.
                if (Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value).Equals(CommandsText.BusDetectorsAllocation))
                {
                    SetChannelBusDetector();
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Switches the manual-allocation layout between index-based and serial-based allocation,
        /// repopulates the accessory list, and then enables or disables the bus ID and serial
        /// panels according to the current allocate/delete action.
        /// </summary>
        private void comboBoxBusAllocateBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The allocate/delete value is read once as a raw integer before the mode switch.
                // It is later both compared with 1 and cast to TagScanAction.
                int _busSerialAllocationOrDeletion = Convert.ToInt32(((DropDownItem)comboBoxBusOperationBySerialAllocOrDel.SelectedItem).Value);
                switch ((tagManualBusAllocation)Convert.ToInt32(((DropDownItem)comboBoxBusAllocateBy.SelectedItem).Value))
                {
                    // Index mode shows the accessory, type, channel and physical-address panels
                    // and hides the serial panel. The bus detector link panel is left as it was.
                    case tagManualBusAllocation.ScanByIndex:
                        panelBusOperationBySerial.Visible = false;
                        panelManualAccessory.Visible = true;
                        panelManualAllocationType.Visible = true;
                        panelManualAllocationChannelId.Visible = true;
                        panelPhysicalAddress.Visible = true;
                        panelSerialNumber.Visible = false;
                        panelIndexedLogicPosition.Enabled = true;
                        break;
                    case tagManualBusAllocation.ScanBySerial:
                        panelBusOperationBySerial.Visible = true;
                        // In serial mode the accessory picker is shown only when the action is
                        // Delete. This reads the same combo that was read just above.
                        panelManualAccessory.Visible = (BusSerialAllocationOrDeletion() == TagScanAction.Delete);
                        panelManualAllocationType.Visible = false;
                        panelManualAllocationChannelId.Visible = false;
                        panelPhysicalAddress.Visible = false;
                        panelSerialNumber.Visible = true;
                        panelBusDetectorLinkParameter.Visible = false;
                        // When the raw action value is 1, the typed serial is validated again so
                        // that the allocate button and icon match the new mode.
                        if (_busSerialAllocationOrDeletion == 1)
                        {
                            // Passing null sender and args works because that handler reads
                            // neither of them.
                            rangedTextBoxBusSerialNumber_TextChanged(null, null);
                        }
                        break;
                }
                // Runs after the visibility changes in both modes, and also when the mode value
                // matches neither case.
                PopulateManualAccessoryTypeComboBox();
                // Action values other than Delete and Allocate leave the enabled state of the bus
                // ID and serial panels unchanged.
                switch ((TagScanAction)_busSerialAllocationOrDeletion)
                {
                    case TagScanAction.Delete:
                        panelBusID.Enabled = false;
                        panelSerialNumber.Enabled = false;
                        break;
                    case TagScanAction.Allocate:
                        panelBusID.Enabled = true;
                        panelSerialNumber.Enabled = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Applies the allocate/delete choice to the panels. In serial mode with raw value 1 it
        /// hands off to serial validation and returns. Otherwise it sets the index list from the
        /// selected accessory.
        /// </summary>
        private void comboBoxBusOperationBySerialAllocOrDel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int txt = Convert.ToInt32(((DropDownItem)comboBoxBusOperationBySerialAllocOrDel.SelectedItem).Value);
                switch ((TagScanAction)txt)
                {
                    case TagScanAction.Delete:
                        panelBusID.Enabled = false;
                        panelSerialNumber.Enabled = false;
                        panelIndexedLogicPosition.Enabled = true;
                        panelManualAccessory.Visible = true;
                        // Items.Count > 0 does not guarantee a selection. If SelectedItem is null,
                        // the .Value access throws and the catch logs it.
                        if (comboBoxManualAccessory.Items.Count > 0)
                        {
                            string indexValue = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);
                            // In the Delete case, SetIndexs runs here and can run again further
                            // down with the same value, unless the serial-mode early return is
                            // taken in between.
                            SetIndexs(indexValue);
                        }
                        break;
                    case TagScanAction.Allocate:
                        panelBusID.Enabled = true;
                        panelSerialNumber.Enabled = true;
                        panelManualAccessory.Visible = false;
                        break;
                }
                // The && short-circuits, so SelectedItem is not read when the allocate-by combo is
                // empty.
                if (comboBoxBusAllocateBy.Items.Count > 0 && Convert.ToInt32(((DropDownItem)comboBoxBusAllocateBy.SelectedItem).Value) == (int)tagManualBusAllocation.ScanBySerial)
                {
                    if (txt == 1)
                    {
                        rangedTextBoxBusSerialNumber_TextChanged(null, null);
                        // The early return skips the accessory-based SetIndexs below. When the
                        // serial is recognised, the serial handler calls SetIndexs itself with a
                        // command chosen from the serial's group.
                        return;
                    }
                }
                if (comboBoxManualAccessory.Items.Count > 0)
                {
                    string indexValue = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);
                    SetIndexs(indexValue);
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Reads the current action from the allocate/delete combo. With no selection this throws
        /// NullReferenceException, which reaches the caller's catch.
        /// </summary>
        private TagScanAction BusSerialAllocationOrDeletion()
        {
            return (TagScanAction)Convert.ToInt32(((DropDownItem)comboBoxBusOperationBySerialAllocOrDel.SelectedItem).Value);
        }

        /// <summary>
        /// Validates the typed serial only in serial-allocation mode. It uses the result to enable
        /// the allocate button, show the device icon and pick the index list.
        /// </summary>
        private void rangedTextBoxBusSerialNumber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Index mode returns at once, and so does any mode other than ScanBySerial, so the
                // rest of the method runs only for serial allocation.
                if ((tagManualBusAllocation)Convert.ToInt32(((DropDownItem)comboBoxBusAllocateBy.SelectedItem).Value) == tagManualBusAllocation.ScanByIndex)
                {
                    return;
                }
                if ((tagManualBusAllocation)Convert.ToInt32(((DropDownItem)comboBoxBusAllocateBy.SelectedItem).Value) != tagManualBusAllocation.ScanBySerial)
                {
                    return;
                }
                string _serialNumber = string.Empty;
                // With default integer parsing, TryParse accepts a leading sign and surrounding
                // whitespace. Empty or non-numeric text disables the allocate button and leaves
                // the icon and panels unchanged.
                if (long.TryParse(rangedTextBoxBusSerialNumber.Text, out var number))
                {
                    // Converts the decimal entry to uppercase hexadecimal left-padded to 12
                    // digits. For example, "255" becomes "FF" and then "0000000000FF". PadLeft
                    // never shortens a longer result.
                    _serialNumber = long.Parse(rangedTextBoxBusSerialNumber.Text).ToString("X").PadLeft(12, '0');
                }
                else
                {
                    buttonManualAllocate.Enabled = false;
                    return;
                }
                SerialCodeBusDevices _validSerialCode = new SerialCodeBusDevices(_serialNumber);
                // Both conditions must hold. The length check measures the raw text, so leading
                // zeros, a sign or spaces count toward BusDeviceValidSerialNumberDecimalLength.
                if (_validSerialCode.ValidSerialCode && rangedTextBoxBusSerialNumber.Text.Length == BusDeviceValidSerialNumberDecimalLength)
                {
                    // Only three group/subgroup pairs are acted on: group 4 with subgroup 2, group
                    // 2 with subgroup 3, and group 9 with subgroup 1. A valid serial in any other
                    // pair leaves the allocate button in its previous state and the icon
                    // unchanged.
                    switch (_validSerialCode.Group)
                    {
                        case 4:
                            if (_validSerialCode.SubGroup != 2)
                            {
                                break;
                            }
                            buttonManualAllocate.Enabled = true;
                            PopulateCdiControl(panelManualAllocationIcon, _serialNumber, enabled: true);
                            // Each matched pair shows the icon for the serial and loads the index
                            // list for its own allocation command. Here it is the power supply
                            // command.
                            SetIndexs(CommandsText.PowerSupplyAllocation);
                            break;
                        case 2:
                            if (_validSerialCode.SubGroup != 3)
                            {
                                break;
                            }
                            buttonManualAllocate.Enabled = true;
                            PopulateCdiControl(panelManualAllocationIcon, _serialNumber, enabled: true);
                            SetIndexs(CommandsText.OutputExpanderAllocation);
                            break;
                        case 9:
                            if (_validSerialCode.SubGroup != 1)
                            {
                                break;
                            }
                            buttonManualAllocate.Enabled = true;
                            PopulateCdiControl(panelManualAllocationIcon, _serialNumber, enabled: true);
                            SetIndexs(CommandsText.DoorOpenerAllocation);
                            break;
                    }
                    // Runs even when no group matched, so in Allocate mode any valid serial of the
                    // correct length re-enables the indexed position panel.
                    if (BusSerialAllocationOrDeletion() == TagScanAction.Allocate)
                    {
                        panelIndexedLogicPosition.Enabled = true;
                    }
                }
                else if (BusSerialAllocationOrDeletion() == TagScanAction.Allocate)
                {
                    panelIndexedLogicPosition.Enabled = false;
                    PopulateCdiControl(panelManualAllocationIcon, "0", enabled: true);
                    buttonManualAllocate.Enabled = false;
                }
                else
                {
                    // With any other action and an invalid serial, the allocate button is enabled
                    // whatever serial was typed.
                    buttonManualAllocate.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure during validation leaves the allocate button disabled before the
                // error is logged.
                buttonManualAllocate.Enabled = false;
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Events

        #region GlacialListViewScan

        /// <summary>
        /// Only column 6, the action column, gets an editor. The embedded combo is set to
        /// DropDownList so the user can choose only one of the three actions added here.
        /// </summary>
        private void glacialListViewScan_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            try
            {
                if (args.Column != 6)
                {
                    return;
                }
                ComboBox _comboBoxActionEdit = (ComboBox)args.Control;
                _comboBoxActionEdit.DropDownStyle = ComboBoxStyle.DropDownList;
                // Each item's value is a TagScanAction, which AfterCellEdit later casts back from
                // the selected item.
                _comboBoxActionEdit.Items.Add(new DropDownItem(TagScanAction.NoAction, DropDownText.RfGlacialListViewScanActionNoAction));
                _comboBoxActionEdit.Items.Add(new DropDownItem(TagScanAction.Delete, DropDownText.RfGlacialListViewScanActionDelete));
                _comboBoxActionEdit.Items.Add(new DropDownItem(TagScanAction.Allocate, DropDownText.BUS_ALLOCATION_ADD_TEXT));
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Copies the chosen action's text into column 6 and its value into the row's tag, then
        /// updates the send button.
        /// </summary>
        private void glacialListViewScan_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            try
            {
                // If nothing was selected, _sel is null and the next line throws. The exception is
                // logged and the row is left unchanged.
                DropDownItem _sel = (DropDownItem)((ComboBox)args.Control).SelectedItem;
                args.Item.SubItems[6].Text = _sel.Text;
                BusDeviceConnectedAllocated _itemTag = (BusDeviceConnectedAllocated)args.Item.Tag;
                // Rows without a tag still show the new text, but no action is stored and the send
                // button is not re-evaluated.
                if (_itemTag == null)
                {
                    return;
                }
                // The unboxing cast succeeds because BeforeCellEdit stored TagScanAction values in
                // the combo items.
                _itemTag.Action = (TagScanAction)_sel.Value;
                args.Item.Tag = _itemTag;
                // Re-evaluates the send button after each edit, so it reflects the actions now set
                // on the rows.
                EnabledButtonSendAllocate();
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

        }
        #endregion
    }
    #endregion
}
