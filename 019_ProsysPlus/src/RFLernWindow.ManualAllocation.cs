/*
 * Handles manual accessory allocation and serial-code checks for the RFLernWindow form. Picking an
 * accessory fills the type list, with the choice of list depending on `_deviceVer`. Picking a type
 * then runs `SetIndexs`, which fills the index list from `_allocationIndexList` and `_bank` and
 * decides which bus, address and channel panels can be edited. `AllocteDevice` turns the current
 * selections into one or two comma-separated `VariantItem` values, puts them in a `Bundle` and
 * passes it on through `FireRequestTransferEvent`. The type list must be filled before `SetIndexs`
 * runs, because `SetIndexs` reads the selected type. Serial-code text boxes are parsed separately,
 * and a valid code fills the matching CDI panel and labels.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using ProsysPlus.Globals;
using Device = ProsysPlus.Globals.Device;

namespace ProsysPlus
{
    /// <summary>
    /// Rf Lern Window form.
    /// </summary>
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Returns false when a non-empty code fails `SerialCode.Validate`, or when the delete box
        /// is empty. Returns true in every other case, including an empty allocate or
        /// identification box. Text boxes other than the three named ones only get the validity
        /// check.
        /// </summary>
        private bool CheckSerialCodeValidation(RangedTextBox textbox)
        {
            string sn = textbox.Text;

            bool res = true;
            // An empty box clears the panel and labels linked to that box, so no details from an
            // earlier code stay on screen.
            if (sn.Length == 0)
            {
                // Serial number is empty, no need to check
                if (textbox.Equals(textBoxAllocateSerialCode))
                {
                    ClearCdiControl(panelCDIAllocation);
                }
                else
                    if (textbox.Equals(textBoxDeleteSerialCode))
                    {
                        labelDeleteAccessoryType.Text = string.Empty;
                        labelDeleteIndex.Text = string.Empty;
                        ClearCdiControl(panelCDIDelete);
                        // Only the delete box reports an empty entry as invalid, so leaving it
                        // blank also brings up the invalid-data message in the Validated handler.
                        res = false;
                    }
                    else
                        if (textbox.Equals(textBoxIdentificationSerialCode))
                        {
                            labelAccessoryType.Text = string.Empty;
                            ClearCdiControl(panelCDIIdentification);
                        }
            }
            else
            {
                string newSN = sn;
                // The code is parsed against the accessories serial logic. Its `GroupByte` gives
                // the accessory type text shown on the delete tab.
                SerialCode parsed = new SerialCode(newSN, tagSerialLogic.Accessories);

                // A valid code in the identification box changes nothing here. Only the allocate
                // and delete boxes fill controls on success.
                if (parsed.Validate())
                {
                    if (textbox.Equals(textBoxAllocateSerialCode))
                    {
                        PopulateCdiControl(panelCDIAllocation, newSN);
                    }
                    else
                        if (textbox.Equals(textBoxDeleteSerialCode))
                        {
                            labelDeleteAccessoryType.Text = GetDeviceText(parsed.GroupByte);
                            // `GetIndexbyCommand` returns -1 when no index is found, and the label
                            // is then left blank instead of showing -1.
                            int index = GetIndexbyCommand(newSN);
                            labelDeleteIndex.Text = (index != -1) ? index.ToString() : string.Empty;

                            PopulateCdiControl(panelCDIDelete, newSN);
                        }
                }
                else
                {
                    // Any non-empty code that fails validation makes the Validated handler show
                    // the invalid-data message box.
                    res = false;
                }
            }
            return res;
        }

        private void textBoxSerialCode_Validated(object sender, EventArgs e)
        {
            // One handler is shared by the serial-code boxes. The cast requires that the sender is
            // a `RangedTextBox`.
            RangedTextBox textbox = (RangedTextBox) sender;

            // Checks the correctness of the serial number
            if (!CheckSerialCodeValidation(textbox))
            {
                ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #region IScreen Members

        /// <summary>
        /// Returns true for every bank and for both online and offline states, so this screen
        /// always asks to receive data.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        /// <summary>
        /// Get the neccessary item for the given control.
        /// </summary>
        /// <param name="obj">Control object.</param>
        /// <returns>Returns task item.</returns>
        public VariantItem GetItemByControl(object obj)
        {
           // No control on this screen maps to a task item, so null is returned for any object
           // passed in.
           return null;
        }

        #endregion

        private void PopulateManualAccessoryTypeComboBox()
        {
            try
            {
                // Resets the back-navigation flag of a pending screen request, so a later
                // repopulation does not treat it as still active.
                if (_reqSelectedScreen != null && _reqSelectedScreen.BackToPreviousScreen)
                {
                    _reqSelectedScreen.BackToPreviousScreen = false;
                }

                // All three lists are emptied first. The accessory selection below then rebuilds
                // the type and index lists through the change handlers.
                comboBoxManualAccessory.Items.Clear();
                comboBoxManualType.Items.Clear();
                comboBoxManualIndexed.Items.Clear();

                // Firmware 1.0201 is below 1.02010002 and gets the older accessory list. Firmware
                // 1.0202 gets the second list.
                if (_deviceVer >= 1.02010002m)
                {
                    Collector.Populate(comboBoxManualAccessory, DropDownResourceManager.GetAccessoryType2(), true);
                }
                else
                {
                    Collector.Populate(comboBoxManualAccessory, DropDownResourceManager.GetAccessoryType(), true);
                }
                // After the clear the index was -1, so selecting entry 0 raises
                // `SelectedIndexChanged`. That handler fills the type and index lists.
                comboBoxManualAccessory.SelectedIndex = 0;

                // Selects the first index only if the handlers above produced any entries.
                if (comboBoxManualIndexed.Items.Count > 0)
                    comboBoxManualIndexed.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        private void DeviceRequestScreen(Object sender, RequestSelectedScreen reqSelectedScreen)
        {
            try
            {
                // The request is kept in `_reqSelectedScreen`, which
                // `PopulateManualAccessoryTypeComboBox` reads later to reset its back-navigation
                // flag.
                _reqSelectedScreen = reqSelectedScreen;
                // `AccType` is used directly as a list position, so the accessory list order must
                // match that enumeration. Changing the selection repopulates the type list before
                // the search below runs.
                comboBoxManualAccessory.SelectedIndex = (int)_reqSelectedScreen.AccType;
                comboBoxManualAccessory.Enabled = false;

                DropDownItem item = null;
                bool bIsSelected = false;
                // After the loop `item` holds the last entry even when nothing matched. The
                // `bIsSelected` flag is what separates a match from that leftover value.
                foreach (var cmbItem in comboBoxManualType.Items)
                {
                    item = (DropDownItem)cmbItem;
                    if (item.Value.ToString() == (string)_reqSelectedScreen.DefAccType)
                    {
                        bIsSelected = true;
                        break;
                    }
                }
                if (bIsSelected)
                {
                    comboBoxManualType.SelectedItem = item;
                }
                else
                {
                    // If the requested type is not in the list, the first type is used and the
                    // mismatch is logged.
                    comboBoxManualType.SelectedIndex = 0;
                    _ralnotixBaseClass.ApplLog.Error(string.Format("Incorrect default accessory serial number - [SN = {0}]", _reqSelectedScreen.DefAccType), MethodBase.GetCurrentMethod().Name);
                }

                comboBoxManualType.Focus();

                // Setting the type above made `SetIndexs` compute an index list. This replaces it
                // with the free indexes supplied by the request.
                comboBoxManualIndexed.Items.Clear();
                foreach (var index in _reqSelectedScreen.FreeIndexs)
                {
                    string ind = string.Format("{0}", index);
                    DropDownItem dropdown = new DropDownItem(index, ind);
                    comboBoxManualIndexed.Items.Add(dropdown);
                }

                // `SelectedIndexPosition` must lie inside the `FreeIndexs` count. Otherwise the
                // combo box throws, and the exception is caught and logged below.
                comboBoxManualIndexed.SelectedIndex = _reqSelectedScreen.SelectedIndexPosition;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        private void comboBoxManualAccessory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With an empty accessory list there is no selected item to cast, so the handler
                // stops.
                if (comboBoxManualAccessory.Items.Count == 0)
                    return;

                string commandKeyText = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);

                comboBoxManualType.Items.Clear();

                // Each extra parameter panel is shown only for its own accessory: the channel
                // panel for bus detectors, the resistance panel for zone expanders and the
                // receiver panel for wireless modules.
                panelManualAllocationChannelId.Visible = (commandKeyText.Equals(CommandsText.BusDetectorsAllocation));
                panelZoneExpanderParameters.Visible = (commandKeyText.Equals(CommandsText.ZoneExpanderAllocation));
                panelWirelessModuleParameter.Visible = (commandKeyText.Equals(CommandsText.WirelessModuleAllocation));

                // Detector types depend on firmware. Version 1.0202 gets the second list, and
                // 1.02020003 or later gets the third.
                if (commandKeyText.Equals(CommandsText.BusDetectorsAllocation))
                {
                    if (_deviceVer >= 1.02020003m)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetDetectorType3(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetDetectorType2(), true);
                    }
            
                    // Bus detectors also need their channel list rebuilt, based on the bus
                    // selected at this moment.
                    SetChannelBusDetector();
                }

                else if (commandKeyText.Equals(CommandsText.KeypadAllocation))
                {
                    // There are three keypad tiers. For example, version 1.025 gets the second
                    // list, 1.03000002 or later gets the third, and anything below 1.02 gets the
                    // first.
                    if (_deviceVer >= 1.03000002m)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeypadType3(), true);
                    }
                    else if (_deviceVer >= 1.02m)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeypadType2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeypadType(), true);
                    }
                }
                else
                {
                    // An accessory value that matches none of the branches below leaves the type
                    // list empty.
                    if (commandKeyText.Equals(CommandsText.ZoneExpanderAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetZoneExpanderType(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.BusExpanderAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetBusExpanderType(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.SirenAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetSirenType(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.OutputExpanderAllocation))
                    {
                        if (_deviceVer >= 1.02m)
                        {
                            Collector.Populate(comboBoxManualType, DropDownResourceManager.GetOutputExpander2(), true);
                        }
                        else
                        {
                            Collector.Populate(comboBoxManualType, DropDownResourceManager.GetOutputExpander1(), true);
                        }
                    }

                    else if (commandKeyText.Equals(CommandsText.PowerSupplyAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetPowerSupplay2(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.WirelessModuleAllocation))
                    {
                        if (_deviceVer >= 1.02020003m)
                        {
                            Collector.Populate(comboBoxManualType, DropDownResourceManager.GetWirelessModule2(), true);
                        }
                        else
                        {
                            Collector.Populate(comboBoxManualType, DropDownResourceManager.GetWirelessModule(), true);
                        }
                    }

                    else if (commandKeyText.Equals(CommandsText.KeyReaderAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeyReader(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.VoiceModuleAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetVoiceModule(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.GsmModuleAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetGsmModule(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.CobModuleAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetCobModule(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.IpCardAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetIpCard(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.DataModemAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetDataModem(), true);
                    }

                    else if (commandKeyText.Equals(CommandsText.MatCardAllocation))
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetMatType(), true);
                    }
                }

                // Must run after the type list is filled, because `SetIndexs` reads the selected
                // type to choose between free and occupied indexes.
                SetIndexs(commandKeyText);
                
                // The physical address list is rebuilt in non-STU mode each time the accessory
                // changes.
                PopulateManualPhysicalAddressComboBox(false);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Fills the channel list for bus detectors. Entry 0 is always the main channel. Channels 1
        /// to 8 follow, limited by the DIP-switch map of the selected bus when that map is
        /// available.
        /// </summary>
        private void SetChannelBusDetector()
        {
            try
            {
                comboBoxManualChannelId.Items.Clear();
                DropDownItem item = new DropDownItem(0, ProsysPlus.Globals.DropDownText.RfLernWindowBusChannelMain);
                comboBoxManualChannelId.Items.Add(item);

                List<DropDownItem> Ch = new List<DropDownItem>()
                {
                    new DropDownItem(1, "1"),
                    new DropDownItem(2, "2"),
                    new DropDownItem(3, "3"),
                    new DropDownItem(4, "4"),
                    new DropDownItem(5, "5"),
                    new DropDownItem(6, "6"),
                    new DropDownItem(7, "7"),
                    new DropDownItem(8, "8"),
                };

                // The bank key uses the bus value plus one. For example, bus value 2 reads the map
                // for 3.
                int busid = Convert.ToInt32(((DropDownItem)comboBoxManualBusID.SelectedItem).Value);
                var variantitem = _bank.GetItem(VariantNames.BusExpander.BusZoneExpDipSwitchMap(busid+1));
                if (variantitem != null)
                {
                    if (VersionEnable(variantitem))
                    {
                        if (variantitem.Value != null)
                        {
                            AllocationAccessory aloc = new AllocationAccessory();
                            aloc.Value = variantitem.Value.ToString().Trim();
                            // For each position i from 0 to 7 where `IsExists` holds, channel i+1
                            // is added.
                            for(int i =0; i < 8; i++)
                            {
                                if (aloc.IsExists(i))
                                {
                                    item = new DropDownItem(i + 1, (i + 1).ToString());
                                    comboBoxManualChannelId.Items.Add(item);
                                }
                            }
                        }
                        else
                        {
                            // A missing map value, a version where the item is not enabled, or a
                            // missing bank item each fall back to offering all eight channels.
                            foreach(var ch in Ch)
                            {
                                comboBoxManualChannelId.Items.Add(ch);
                            }
                        }
                    }
                    else
                    {
                        foreach(var ch in Ch)
                        {
                            comboBoxManualChannelId.Items.Add(ch);
                        }

                    }
                }
                else
                {
                    foreach(var ch in Ch)
                    {
                        comboBoxManualChannelId.Items.Add(ch);
                    }
                }

                // Selects the main channel, which is always present.
                if (comboBoxManualChannelId.Items.Count > 0)
                    comboBoxManualChannelId.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Rebuilds the index list for an accessory and the selected type. It also sets which
        /// location panels can be edited and enables the allocate button only when at least one
        /// index is offered.
        /// </summary>
        private void SetIndexs(string commandKeyText)
        {
            if (String.IsNullOrEmpty(commandKeyText))
                return;

            try
            {
                // The link option is shown only for bus detector types that
                // `CheckBusDetectorAccessoryType` accepts. With no index chosen yet, the checkbox
                // shows a prompt to choose an index.
                if (commandKeyText.Equals(CommandsText.BusDetectorsAllocation))
                {
                    panelBusDetectorLinkParameter.Visible = CheckBusDetectorAccessoryType();
                    if (comboBoxManualIndexed.SelectedItem == null)
                        checkBoxBusDetectorLinkParameter.Text = ProsysPlus.Properties.Resources.RfChooseIndexToZoneLinkOption;
                }
                else
                    panelBusDetectorLinkParameter.Visible = false;

                comboBoxManualIndexed.Items.Clear();

                // The selected type is required here. A null selection throws, and the exception
                // is caught and logged.
                DropDownItem temp = (DropDownItem)comboBoxManualType.SelectedItem;

                // A type value of 0 selects the list of occupied (NotFree) indexes. Any other
                // value selects the free ones.
                AllocationListOption addType = Convert.ToInt64(temp.Value) == 0
                     ? AllocationListOption.NotFree
                     : AllocationListOption.Free;

                var itemsResult = _allocationIndexList[commandKeyText].GetList(addType);

                // In NotFree mode no bus, address or channel can be edited. In Free mode, GSM, IP
                // card and data modem keep bus and address locked. Mat, voice and COB allow only
                // the bus. All other accessories unlock all three panels.
                if (addType == AllocationListOption.NotFree)
                {
                    panelBusID.Enabled = false;
                    panelPhysicalAddress.Enabled = false;
                    panelManualAllocationChannelId.Enabled = false;
                }
                else
                    if (commandKeyText == CommandsText.GsmModuleAllocation ||
                        commandKeyText == CommandsText.IpCardAllocation ||
                        commandKeyText == CommandsText.DataModemAllocation)
                    {
                        panelBusID.Enabled = false;
                        panelPhysicalAddress.Enabled = false;
                    }
                    else
                        if(commandKeyText == CommandsText.MatCardAllocation ||
                           commandKeyText == CommandsText.VoiceModuleAllocation ||
                           commandKeyText == CommandsText.CobModuleAllocation)
                        {                        
                            panelBusID.Enabled = true;
                            panelPhysicalAddress.Enabled = false;
                        }
                        else
                        {
                            panelBusID.Enabled = true;
                            panelPhysicalAddress.Enabled = true;
                            panelManualAllocationChannelId.Enabled = true;
                        }

                if (addType == AllocationListOption.NotFree)
                {
                    if (commandKeyText == CommandsText.SirenAllocation)
                    {
                        // Sirens and keypads do not use the stored occupied list. They are checked
                        // against the bank's existing and wireless masks, and an index is listed
                        // only when it exists and is not wireless.
                        string exists = ((_bank.GetItem(CommandsText.CommandExistsSirens)).Value).ToString().Trim();
                        string wire = ((_bank.GetItem(CommandsText.WirelessSirenAllocation)).Value).ToString().Trim();

                        if (!String.IsNullOrEmpty(exists) && !String.IsNullOrEmpty(wire))
                        {
                            AllocationAccessory aloc = new AllocationAccessory();
                            AllocationAccessory walc = new AllocationAccessory();
                            aloc.Value = exists;
                            walc.Value = wire;

                            // For example, with 4 sirens where positions 0 and 2 exist and 2 is
                            // wireless, only index 1 is offered. If either mask string is empty,
                            // no index is offered at all.
                            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
                            {
                                if (aloc.IsExists(i) && walc.IsExists(i) == false)
                                {
                                    comboBoxManualIndexed.Items.Add(new DropDownItem(i + 1, (i + 1).ToString()));
                                }
                            }
                        }
                    }
                    else if (commandKeyText == CommandsText.KeypadAllocation)
                    {
                        string exists = ((_bank.GetItem(CommandsText.CommandExistsKeypads)).Value).ToString().Trim();
                        string wire = ((_bank.GetItem(CommandsText.WirelessKeypadsAllocation)).Value).ToString().Trim();

                        if (!String.IsNullOrEmpty(exists) && !String.IsNullOrEmpty(wire))
                        {
                            AllocationAccessory aloc = new AllocationAccessory();
                            AllocationAccessory walc = new AllocationAccessory();

                            aloc.Value = exists;
                            walc.Value = wire;

                            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                            {
                                if (aloc.IsExists(i) && walc.IsExists(i) == false)
                                {
                                    comboBoxManualIndexed.Items.Add(new DropDownItem(i + 1, (i + 1).ToString()));
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (var res in itemsResult)
                            comboBoxManualIndexed.Items.Add(res);
                    }
                }
                else
                {
                    // For commands that carry an index, entry 0 stands for automatic bus
                    // allocation. `AllocteDevice` sends this entry under the second allocation
                    // command name.
                    if (_allocationIndexList[commandKeyText].IncludeIndex)
                        comboBoxManualIndexed.Items.Add(new DropDownItem(0, Properties.Resources.AUTO_BUS_ALLOCATION_TEXT));

                    foreach (var res in itemsResult)
                        comboBoxManualIndexed.Items.Add(res);
                }

                if (commandKeyText == CommandsText.OutputExpanderAllocation && addType == AllocationListOption.Free)
                {
                    // For the two STU output expander types, only the first free index is kept and
                    // the physical address list is filled in STU mode.
                    if (temp.Text == OUTPUT_EXPANDER_STU || temp.Text == OUTPUT_EXPANDER_STU2)
                    {
                        comboBoxManualIndexed.Items.Clear();
                        if (itemsResult.Count > 0)
                            comboBoxManualIndexed.Items.Add(itemsResult[0]);

                        PopulateManualPhysicalAddressComboBox(true);
                    }
                }

                if (commandKeyText == CommandsText.OutputExpanderAllocation && addType == AllocationListOption.Free &&
                    temp.Text != OUTPUT_EXPANDER_STU && temp.Text != OUTPUT_EXPANDER_STU2)
                {
                    PopulateManualPhysicalAddressComboBox(false);
                }

                if (commandKeyText == CommandsText.WirelessModuleAllocation)
                {
                    PopulateReceiverComboBox();
                }

                // The allocate button is enabled only when at least one index can be chosen. A
                // NotFree siren list with an empty mask therefore disables it.
                buttonManualAllocate.Enabled = (comboBoxManualIndexed.Items.Count != 0);

                if (comboBoxManualIndexed.Items.Count > 0)
                    comboBoxManualIndexed.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// To allocate accessory.
        /// </summary>
        private void buttonAllocate_Click(object sender, EventArgs e)
        {
            AllocteDevice();
        }

        /// <summary>
        /// Builds the allocation command from the current selections and sends it in a bundle. A
        /// linkable bus detector with the link box checked adds a second, composite item. All
        /// exceptions are logged and nothing is sent.
        /// </summary>
        private void AllocteDevice()
        {
            // Creates and adds tasks to save RF lern window device.
            try
            {

            DropDownItem ddiAllocationAccessory = (DropDownItem)comboBoxManualAccessory.SelectedItem;
            DropDownItem ddiDeviceType = (DropDownItem)comboBoxManualType.SelectedItem;
            DropDownItem ddiIndex = (DropDownItem)comboBoxManualIndexed.SelectedItem;
            DropDownItem ddiBusID = (DropDownItem)comboBoxManualBusID.SelectedItem;
            DropDownItem ddiPhysicalAddress = (DropDownItem)comboBoxManualPhysicalAddress.SelectedItem;
            DropDownItem ddiChannelID = (DropDownItem)comboBoxManualChannelId.SelectedItem;
            VariantItem variantItemBD = new VariantItem("", 0, true);
            bool bComposite = false;

            string commandKeyText = Convert.ToString(ddiAllocationAccessory.Value);
            // When the type has no first parameter, `NoneString` is sent in the first field.
            bool checker = String.IsNullOrEmpty(ddiDeviceType.GetFirstParameter());
            string paramFirst = checker ? NoneString : ddiDeviceType.GetFirstParameter();

            // With no index selected there is nothing to allocate.
            if (ddiIndex == null) return;

            // The index is appended to the command name only for commands whose index list
            // includes indexes.
            string paramLast = (_allocationIndexList[commandKeyText].IncludeIndex)
                               ? Convert.ToString(ddiIndex.Value)
                               : string.Empty;

            object params_ = null;

            // `SendAllocation` is given to the bundle as the handler for this send operation.
            Bundle bundle = Bundle.Generate(this, SendAllocation, tagProtocol.ProsysPlus, tagOperationDirection.Send);

            string varName = String.Empty;

            // Index 0, the automatic entry, uses the second command name with no suffix. Otherwise
            // the name is the first command name plus the index, for example index 5 gives name[0]
            // followed by "5". Commands without an index use `commandKeyText` unchanged.
            if (((object)ddiIndex.Value).ToString() == "0")
            {
               varName = _allocationIndexList[commandKeyText].AllocationCommandList[1];
            }
            else
            {

               if (paramLast.Equals(String.Empty))
               {
                  varName = commandKeyText;
               }
               else
               {
                  varName = _allocationIndexList[commandKeyText].AllocationCommandList[0];
               }

               varName = String.Format("{0}{1}", varName, paramLast);
            }

            if (commandKeyText == CommandsText.WirelessModuleAllocation)
            {
                // Wireless module fields: type, bus, physical address, 0, bypass tamper as 0 or 1,
                // then 1.
                params_ = String.Format("{0},{1},{2},{3},{4},{5}", paramFirst, ddiBusID.Value, ddiPhysicalAddress.Value, 
                     0, Convert.ToInt16(checkBoxBypassBoxTamper.Checked), 1);
            }
            else if (commandKeyText == CommandsText.ZoneExpanderAllocation)
            {
                // The resistance option value is sent together with the three custom EOL, DEOL and
                // TEOL values.
                var copt = Convert.ToInt64(((DropDownItem)comboBoxResistance.SelectedItem).Value);
                params_ = String.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", 
                     paramFirst, ddiBusID.Value, ddiPhysicalAddress.Value, 0, copt,
                     Convert.ToString(rangedCustomResistanceEOL.Value),
                     Convert.ToString(rangedCustomResistanceDEOL.Value),
                     Convert.ToString(rangedCustomResistanceTEOL.Value),
                     1);
            }
            else if (commandKeyText == CommandsText.BusDetectorsAllocation)
            {
                 // Bus detectors send type, bus, address and channel, followed by "B". The
                 // optional linked item reuses the same fields followed by "I".
                 params_ = String.Format("{0},{1},{2},{3},{4}", 
                     paramFirst, ddiBusID.Value, ddiPhysicalAddress.Value, ddiChannelID.Value, "B");

                 #region Composite parameters
                 // The link item is added only when the type has a first parameter, belongs to a
                 // linkable detector range and the link box is checked.
                 if (!checker && CheckBusDetectorAccessoryType() && checkBoxBusDetectorLinkParameter.Checked)
                 {
                     bComposite = true;
                     string parambd = String.Format("{0},{1},{2},{3},{4}", paramFirst, ddiBusID.Value, 
                                ddiPhysicalAddress.Value, ddiChannelID.Value, "I");

                     string iname = string.Empty;
                     // The automatic index 0 gives the link item name[0] plus "A2". Otherwise the
                     // name uses the next index, for example index 4 gives name[0] followed by
                     // "5".
                     if (paramLast == "0")
                     {
                         iname = _allocationIndexList[commandKeyText].AllocationCommandList[0] + "A2";
                         variantItemBD.VariantName = iname;
                     }
                     else
                     {
                         iname = _allocationIndexList[commandKeyText].AllocationCommandList[0];
                         variantItemBD.VariantName =  String.Format("{0}{1}", iname, ((Convert.ToInt16(paramLast)) +1));
                     }
                     variantItemBD.Value = parambd;
             
                 }
                 #endregion Composite parameters
            }
            else if (commandKeyText == CommandsText.GsmModuleAllocation ||
                     commandKeyText == CommandsText.IpCardAllocation ||
                     commandKeyText == CommandsText.DataModemAllocation)
            {
                // GSM, IP card and data modem send `DEVICE_NOT_ON_BUS` in place of a bus, and the
                // chosen index in the address field.
                params_ = String.Format("{0},{1},{2},{3}", paramFirst, DEVICE_NOT_ON_BUS, ddiIndex.Value, 0);
            }
            else if (commandKeyText == CommandsText.MatCardAllocation ||
                     commandKeyText == CommandsText.VoiceModuleAllocation ||
                     commandKeyText == CommandsText.CobModuleAllocation)
            {
                // Mat, voice and COB modules send the selected bus, with the chosen index in the
                // address field.
                params_ = String.Format("{0},{1},{2},{3}", paramFirst, ddiBusID.Value, ddiIndex.Value, 0);
            }
            else
            {
                params_ = String.Format("{0},{1},{2},{3}", paramFirst, ddiBusID.Value, ddiPhysicalAddress.Value, 0);
            }

            _ralnotixBaseClass.ApplLog.Debug(String.Format("Aloc: {0}", params_), MethodBase.GetCurrentMethod().Name);

            // The main allocation item is always added first. The link item, when present, follows
            // it.
            VariantItem variantItem = new VariantItem(varName, params_, true);

            bundle.Add(variantItem);

                if (bComposite)
                {
                    _ralnotixBaseClass.ApplLog.Debug(String.Format("Aloc: {0}", variantItemBD.Value), MethodBase.GetCurrentMethod().Name);
                    bundle.Add(variantItemBD);
                }

                // Sorting is turned off for this bundle, which keeps the order of the main item
                // and the link item as they were added.
                bundle.Sorting = false;

                // Hands the bundle to the transfer request event, which carries out the send.
                FireRequestTransferEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Updates the type icon first, which runs even when the accessory list is empty. The index
        /// list is recomputed only when an accessory exists.
        /// </summary>
        private void comboBoxManualType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SetManualAllocationIconCdiControl();

                if (comboBoxManualAccessory.Items.Count == 0)
                    return;

                string commandKeyText = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);
                SetIndexs(commandKeyText);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        private void SetManualAllocationIconCdiControl()
        {
            try
            {
                // Uses the selected type's value as the code for the icon panel. A missing
                // selection throws, and the exception is caught and logged.
                object val = ((DropDownItem)comboBoxManualType.SelectedItem).Value;
                PopulateCdiControl(panelManualAllocationIcon, val.ToString());
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        private void comboBoxResistance_SelectedIndexChanged(object sender, EventArgs e)
        {
            int custOption = Convert.ToInt32(((DropDownItem)comboBoxResistance.SelectedItem).Value);
            // The custom resistance fields can be edited only when the resistance option value is
            // 0.
            panelCustomResistance.Enabled = (custOption == 0);
        }

        /// <summary>
        /// Only applies to linkable bus detector types. It updates whether the link checkbox can be
        /// used and the question it shows for the chosen index.
        /// </summary>
        private void comboBoxManualIndexed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!CheckBusDetectorAccessoryType())
                return;

            int index = Convert.ToInt32(((DropDownItem)comboBoxManualIndexed.SelectedItem).Value);
            // The link needs the next zone to exist. For example, with 64 zones, index 10 is
            // allowed and the question names zone 11, while index 64 disables the box and shows
            // the unable text.
            checkBoxBusDetectorLinkParameter.Enabled = (index < _device.Panel.Quantities.Zones);
            string text = string.Empty;

            if (index == _device.Panel.Quantities.Zones)
            {
                text = string.Format(Device.UnableToAllocteZoneLinkIndex, index);
            }
            else if (index == 0)
            {
                    // Index 0 is the automatic entry, so the auto-link question is shown with no
                    // number.
                    text = Device.BusDetectorAutoLinkTypeQuestion;
            }
            else
            {
                ++index;
                text = string.Format(Device.BusDetectorLinkTypeQuestion, index);
            }

            checkBoxBusDetectorLinkParameter.Text = text;
        }

        /// <summary>
        /// Returns true when the selected type value lies in 12800000005 to 12800000008 or in
        /// 12800000011 to 12800000014.
        /// </summary>
        bool CheckBusDetectorAccessoryType()
        {
            bool res = false;
            var detectorType = (tagDetectorTypeSerialNumber)((DropDownItem)comboBoxManualType.SelectedItem).Value;
            // Subtracting the lower bound and casting to unsigned turns values below the bound
            // into huge numbers. A single `<= 3` test therefore checks both ends. For example,
            // 12800000007 gives 2, which passes, and 12800000004 wraps around and fails.
            if ((ulong)((long)detectorType - 12800000005L) <= 3 || (ulong)((long)detectorType - 12800000011L) <= 3)
            {
                res = true;
            }
            return res;
        }
    }
}
