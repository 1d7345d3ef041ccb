/*
 * Handles manual allocation and bus scanning in the RF learning window. The user picks an
 * accessory, a device type and an index in combo boxes, and the allocate buttons turn those
 * choices into a VariantItem bundle passed to FireRequestTransferEvent, or into diagnostic
 * arguments passed to FireRequestExecuteEvent. Choosing an accessory fills the type list and calls
 * SetIndexs, which rebuilds the index list from _allocationIndexList, the panel quantities and
 * values read from _bank. AllocteDevice then routes to the by-type or by-serial builder according
 * to the allocate-by and allocate-or-delete combos. Scanning shows a modal progress dialog, then
 * sends a result bundle chosen by _deviceVer and the scan option.
 */
using ExecutingOperationsWindow = TeldaNix.Configuration.Forms.Dialogs.ExecutingOperationsWindow;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using ProsysPlus;

namespace LightSysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Runs when the accessory choice changes. It clears the type list, shows only the panel
        /// that belongs to the chosen accessory and refills the type list from
        /// DropDownResourceManager for each key that has a branch. It then rebuilds the index list
        /// through SetIndexs. A key with no branch here, such as DoorOpenerAllocation, leaves the
        /// type list empty but still reaches SetIndexs.
        /// </summary>
        private void comboBoxManualAccessory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty accessory list means there is no selected item, so the handler leaves
                // before the cast below could fail.
                if (comboBoxManualAccessory.Items.Count == 0)
                    return;

                // The accessory item's Value holds the command key that every later comparison and
                // the _allocationIndexList lookup use.
                string commandKeyText = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);

                // The old types are cleared first so the type list never mixes entries from two
                // accessories.
                comboBoxManualType.Items.Clear();

                // Each of these three panels is visible only for its own accessory, so switching
                // to any other accessory hides it again.
                panelManualAllocationChannelId.Visible = (commandKeyText.Equals(CommandsText.BusDetectorsAllocation));
                panelZoneExpanderParameters.Visible = (commandKeyText.Equals(CommandsText.ZoneExpanderAllocation));
                panelWirelessModuleParameter.Visible = (commandKeyText.Equals(CommandsText.WirelessModuleAllocation));

                if (commandKeyText.Equals(CommandsText.BusDetectorsAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetDetectorType(), true);
                    // SetChannelBusDetector is called only for bus detectors, after their types
                    // are loaded.
                    SetChannelBusDetector();
                }
                else if (commandKeyText.Equals(CommandsText.KeypadAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeypadType3(), true);
                }
                else if (commandKeyText.Equals(CommandsText.ZoneExpanderAllocation))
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
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetOutputExpander(), true);
                }
                else if (commandKeyText.Equals(CommandsText.PowerSupplyAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetPowerSupplay2(), true);
                }
                else if (commandKeyText.Equals(CommandsText.WirelessModuleAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetWirelessModule(), true);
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
                else if (commandKeyText.Equals(CommandsText.DataModemAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetPstn(), true);
                }
                else if (commandKeyText.Equals(CommandsText.MatCardAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetMatType(), true);
                }

                // SetIndexs runs for every accessory, including one without a type branch, and
                // reads whatever type is now selected.
                SetIndexs(commandKeyText);
            }
            catch (Exception ex)
            {
                // Any failure is only logged; controls changed before it keep their new values.
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sets the indexes in manual allocation mode.
        /// </summary>
        /// <param name="commandKeyText">The command key text.</param>
        private void SetIndexs(string commandKeyText)
        {
            // Without the index table nothing can be listed, so the method does nothing; an empty
            // key below is treated the same way.
            if(_allocationIndexList == null)
            {
                return;
            }

            if(string.IsNullOrEmpty(commandKeyText))
            {
                return;
            }

            // Allocate-by value 1 is serial-number mode. It only matters here for the power supply
            // and output expander keys, while the door opener key takes the serial path in either
            // mode.
            bool serialAllocion = Convert.ToInt32((((DropDownItem)comboBoxBusAllocateBy.SelectedItem).Value)) == 1;
            if (commandKeyText == CommandsText.DoorOpenerAllocation ||
                ((commandKeyText == CommandsText.PowerSupplyAllocation) && serialAllocion) ||
                ((commandKeyText == CommandsText.OutputExpanderAllocation) && serialAllocion))
            {
                // Only an allocate action parses the typed serial. For any other action the key
                // from the accessory combo goes straight to SetIndexsForBusSerialCode.
                if (BusSerialAllocationOrDeletion() == TagScanAction.Allocate) // Add
                {
                    string busSerialNumber = string.Empty;

                    long serialCodeAsNumber;
                    // The text must parse as a decimal long. Empty text or text containing letters
                    // makes the method return and leaves the index list as it was.
                    if (long.TryParse(rangedTextBoxBusSerialNumber.Text, out serialCodeAsNumber))
                    { // Not a hex string, convert to its hex representation
                        // The decimal number is written as uppercase hex and left-padded with
                        // zeros to 12 digits; for example 123456 becomes 1E240 and then
                        // 00000001E240.
                        busSerialNumber = ((long.Parse(rangedTextBoxBusSerialNumber.Text).ToString("X")).PadLeft(12, '0'));
                    }
                    else
                    {
                        return;
                    }

                    // The parser reports whether the code is valid and exposes the group and
                    // subgroup used to pick the accessory key.
                    var serialCodeBusDevices = new TeldaNix.Configuration.Services.Parsers.SerialCodeBusDevices(busSerialNumber);

                    if (serialCodeBusDevices.ValidSerialCode)
                    {
                        // A recognised group and subgroup pair replaces the key with the accessory
                        // the serial belongs to. Any other pair, or an invalid code, keeps the key
                        // from the accessory combo.
                        switch (serialCodeBusDevices.Group)
                        {
                            case 4: // Power supply
                                {
                                    if (serialCodeBusDevices.SubGroup == 2)
                                    {
                                        commandKeyText = CommandsText.PowerSupplyAllocation;
                                    }

                                    break;
                                }

                            case 2: // Power / Output supply
                                {
                                    if (serialCodeBusDevices.SubGroup == 3)
                                    {
                                        commandKeyText = CommandsText.OutputExpanderAllocation;
                                    }

                                    break;
                                }

                            case 9: // Door opener
                                {
                                    if (serialCodeBusDevices.SubGroup == 1)
                                    {
                                        commandKeyText = CommandsText.DoorOpenerAllocation;
                                    }

                                    break;
                                }
                        }
                    }
                }

                // The serial path fills the index list its own way and skips all the type-based
                // logic below.
                SetIndexsForBusSerialCode(commandKeyText);

                return;
            }

            try
            {
                // The zone-link panel is shown only for detector types that
                // CheckBusDetectorAccessoryType accepts. Until an index is chosen, the checkbox
                // carries a prompt text.
                if (commandKeyText.Equals(CommandsText.BusDetectorsAllocation))
                {
                    panelBusDetectorLinkParameter.Visible = CheckBusDetectorAccessoryType();
                    if (comboBoxManualIndexed.SelectedItem == null)
                    {
                        checkBoxBusDetectorLinkParameter.Text = Properties.Resources.RfChooseIndexToZoneLinkOption;
                    }
                }
                else
                {
                    panelBusDetectorLinkParameter.Visible = false;
                }

                comboBoxManualIndexed.Items.Clear();
                DropDownItem type = (DropDownItem)comboBoxManualType.SelectedItem;
                // A type whose Value is 0 switches the list to NotFree indexes; any other value
                // lists Free ones.
                AllocationListOption option = Convert.ToInt64(type.Value) == 0 ? AllocationListOption.NotFree : AllocationListOption.Free;
                List<DropDownItem> list = _allocationIndexList[commandKeyText].GetList(option);

                // With NotFree indexes the bus ID, physical address and channel panels are
                // disabled. The later branches enable them only for free allocation.
                if (option == AllocationListOption.NotFree)
                {
                    panelBusID.Enabled = false;
                    panelPhysicalAddress.Enabled = false;
                    panelManualAllocationChannelId.Enabled = false;
                }
                else if (commandKeyText == CommandsText.GsmModuleAllocation || commandKeyText == CommandsText.DataModemAllocation)
                {
                    panelBusID.Enabled = false;
                    panelPhysicalAddress.Enabled = false;
                }
                else if (commandKeyText == CommandsText.MatCardAllocation || commandKeyText == CommandsText.VoiceModuleAllocation || commandKeyText == CommandsText.CobModuleAllocation)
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

                // For NotFree, sirens and keypads build their list from two bank values instead of
                // the table list.
                if (option == AllocationListOption.NotFree)
                {
                    if (commandKeyText == CommandsText.SirenAllocation)
                    {
                        // Both bank strings are parsed by AllocationAccessory. A position is
                        // offered only when IsExists is true for the first string and false for
                        // the second. If either trimmed string is empty, nothing is added and the
                        // allocate button ends up disabled.
                        string addedSirens = ((_bank.GetItem(CommandsText.CommandExistsSirens)).Value).ToString().Trim();
                        string allocSirens = ((_bank.GetItem(CommandsText.WirelessSirenAllocation)).Value).ToString().Trim();
                        if (!string.IsNullOrEmpty(addedSirens) && !string.IsNullOrEmpty(allocSirens))
                        {
                            AllocationAccessory existsSirens = new AllocationAccessory();
                            AllocationAccessory allocatedSirens = new AllocationAccessory();
                            existsSirens.Value = addedSirens;
                            allocatedSirens.Value = allocSirens;
                            // Positions are tested 0-based but listed 1-based, so position 2
                            // becomes an item whose Value and Text are 3. The loop is bounded by
                            // the panel's siren quantity.
                            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
                            {
                                if (existsSirens.IsExists(i) && !allocatedSirens.IsExists(i))
                                {
                                    comboBoxManualIndexed.Items.Add(new DropDownItem(i + 1, (i + 1).ToString()));
                                }
                            }
                        }
                    }
                    else if (commandKeyText == CommandsText.KeypadAllocation)
                    {
                        string addedKeypads = ((_bank.GetItem(CommandsText.CommandExistsKeypads)).Value).ToString().Trim();
                        string allocKeypads = ((_bank.GetItem(CommandsText.WirelessKeypadsAllocation)).Value).ToString().Trim();
                        if (!string.IsNullOrEmpty(addedKeypads) && !string.IsNullOrEmpty(allocKeypads))
                        {
                            AllocationAccessory existsKeypad = new AllocationAccessory();
                            AllocationAccessory allocatedKeypad = new AllocationAccessory();
                            existsKeypad.Value = addedKeypads;
                            allocatedKeypad.Value = allocKeypads;
                            // Same rule as for sirens, bounded by the keypad quantity: positions
                            // that exist and are not yet allocated are listed 1-based.
                            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                            {
                                if (existsKeypad.IsExists(i) && !allocatedKeypad.IsExists(i))
                                {
                                    comboBoxManualIndexed.Items.Add(new DropDownItem(i + 1, (i + 1).ToString()));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Other accessories list the NotFree entries from the index table
                        // unchanged.
                        foreach (DropDownItem item in list)
                        {
                            comboBoxManualIndexed.Items.Add(item);
                        }
                    }
                }
                else
                {
                    // For free allocation, an item with Value 0 and the automatic text goes first
                    // when the table entry includes an index. Value 0 later selects the automatic
                    // allocation command.
                    if (_allocationIndexList[commandKeyText].IncludeIndex)
                    {
                        comboBoxManualIndexed.Items.Add(new DropDownItem(0, LightSysPlus.Properties.Resources.AUTO_BUS_ALLOCATION_TEXT));
                    }

                    foreach (DropDownItem item in list)
                    {
                        comboBoxManualIndexed.Items.Add(item);
                    }
                }

                // If we are manual allocating stufix (Output expander x10 and x40)
                if (commandKeyText == CommandsText.OutputExpanderAllocation && option == AllocationListOption.Free)
                {
                    // For the two STU output expander types, the list just built is discarded and
                    // only the first free table entry is kept, without the automatic item.
                    // PopulateManualPhysicalAddressComboBox then receives true, while every other
                    // output expander type passes false.
                    if (type.Text == OUTPUT_EXPANDER_STU || type.Text == OUTPUT_EXPANDER_STU2)
                    {
                        comboBoxManualIndexed.Items.Clear();

                        // Add automatic allocation
                        if (list.Count > 0)
                            comboBoxManualIndexed.Items.Add(list[0]);

                        PopulateManualPhysicalAddressComboBox(true);
                    }
                    else // All other output expander modules
                    {
                        PopulateManualPhysicalAddressComboBox(false);
                    }
                }

                // The receiver list is refreshed only for the wireless module accessory.
                if (commandKeyText == CommandsText.WirelessModuleAllocation)
                    PopulateReceiverComboBox();

                // The allocate button is usable only when at least one index is listed. The first
                // one is preselected, and setting SelectedIndex raises the list's
                // SelectedIndexChanged event.
                buttonManualAllocate.Enabled = comboBoxManualIndexed.Items.Count != 0;
                if (comboBoxManualIndexed.Items.Count > 0)
                {
                    comboBoxManualIndexed.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets the indexes for BUS serial code.
        /// </summary>
        /// <param name="commandKeyText">The command key text.</param>
        private void SetIndexsForBusSerialCode(string commandKeyText)
        {
            try
            {
                // A delete action lists the NotFree indexes of the key and any other action lists
                // Free ones. This mirrors the type-based path but is driven by
                // BusSerialAllocationOrDeletion instead of the type value.
                TagScanAction event_ = BusSerialAllocationOrDeletion();
                AllocationListOption option = (event_ == TagScanAction.Delete ? AllocationListOption.NotFree : AllocationListOption.Free);
                List<DropDownItem> list = _allocationIndexList[commandKeyText].GetList(option);

                comboBoxManualIndexed.Items.Clear();
                if (event_ == TagScanAction.Delete)
                {
                    foreach (var item in list)
                    {
                        comboBoxManualIndexed.Items.Add(item);
                    }
                }
                else
                {
                    // Only the non-delete case gets the automatic item with Value 0 in front, and
                    // only when the table entry includes an index.
                    if (_allocationIndexList[commandKeyText].IncludeIndex)
                    {
                        comboBoxManualIndexed.Items.Add(new DropDownItem(0, LightSysPlus.Properties.Resources.AUTO_BUS_ALLOCATION_TEXT));
                    }

                    foreach (var item in list)
                    {
                        comboBoxManualIndexed.Items.Add(item);
                    }
                }

                // Unlike SetIndexs, the first item is selected before the allocate button is
                // updated; the button is enabled only when something is listed.
                if (comboBoxManualIndexed.Items.Count > 0)
                {
                    comboBoxManualIndexed.SelectedIndex = 0;
                }

                buttonManualAllocate.Enabled = comboBoxManualIndexed.Items.Count != 0;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonAllocate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonAllocate_Click(object sender, EventArgs e)
        {
            AllocteDevice();
        }

        /// <summary>
        /// Allocates the device according to the selected mode.
        /// </summary>
        private void AllocteDevice()
        {
            try
            {
                // All three combos need a selection, because their items are cast and converted
                // directly. A missing one raises an exception that the catch below logs.
                string accessory = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);
                int busAllocateBy = Convert.ToInt32((((DropDownItem)comboBoxBusAllocateBy.SelectedItem).Value));
                int serialAllocOrDel = Convert.ToInt32((((DropDownItem)comboBoxBusOperationBySerialAllocOrDel.SelectedItem).Value));

                // Serial allocation runs only in serial mode (allocate-by value 1), and then only
                // with allocate-or-delete value 1, or with value 0 for the door opener. Every
                // other combination, including serial mode with another accessory and value 0,
                // falls through to allocation by type.
                if(busAllocateBy == 1)
                {
                    if (serialAllocOrDel == 1 || (serialAllocOrDel == 0 && accessory == CommandsText.DoorOpenerAllocation))
                    { // Serial
                        AllocteBusDeviceBySerial();
                        return;
                    }
                }

                AllocteBusDeviceByType();
            }
            catch(Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Allocates BUS device by type mode.
        /// </summary>
        private void AllocteBusDeviceByType()
        {
            try
            {
                // Every selection is read up front. The type supplies the first command field, and
                // the index decides the variant name and, for some accessories, a value field.
                DropDownItem accessory = (DropDownItem)comboBoxManualAccessory.SelectedItem;
                DropDownItem type = (DropDownItem)comboBoxManualType.SelectedItem;
                DropDownItem indexed = (DropDownItem)comboBoxManualIndexed.SelectedItem;
                DropDownItem busId = (DropDownItem)comboBoxManualBusID.SelectedItem;
                DropDownItem physicalAddress = (DropDownItem)comboBoxManualPhysicalAddress.SelectedItem;
                DropDownItem channelId = (DropDownItem)comboBoxManualChannelId.SelectedItem;

                // This item is filled and sent only when a bus detector is linked to an internal
                // zone below.
                VariantItem busDetectorExtraAllocation = new VariantItem("", 0, true);
                bool extraAllocation = false;

                string commandKeyText = Convert.ToString(accessory.Value);
                // deviceTypeSelected is true when the type has no first parameter. In that case
                // NoneString is sent as the first field and the internal-link item is never built.
                bool deviceTypeSelected = string.IsNullOrEmpty(type.GetFirstParameter());
                string firstParameter = deviceTypeSelected ? NoneString : type.GetFirstParameter();
                // The index value becomes part of the variant name only when the table entry
                // includes an index; otherwise tempVal stays empty.
                string tempVal = _allocationIndexList[commandKeyText].IncludeIndex ? Convert.ToString(indexed.Value) : string.Empty;
                object commandValue = null;

                var bundle = Bundle.Generate(this,
                                             1,
                                             tagProtocol.LightSys,
                                             tagOperationDirection.Send);

                string tempCommandKeyText = string.Empty;
                if(indexed == null)
                {
                    return;
                }

                // Index Value 0 means automatic allocation and uses the entry's second command
                // name with no index appended. Otherwise the name is the first command name plus
                // the index, or the accessory key itself when the entry has no index. For example,
                // a first command name P with index value 3 yields P3.
                if (indexed.Value.ToString() == "0") // Auto allocation
                {
                    tempCommandKeyText = _allocationIndexList[commandKeyText].AllocationCommandList[1];
                }
                else
                {
                    if (tempVal.Equals(string.Empty)) // IncludeIndex false
                    {
                        tempCommandKeyText = commandKeyText;
                    }
                    else
                    {
                        tempCommandKeyText = _allocationIndexList[commandKeyText].AllocationCommandList[0];
                    }

                    tempCommandKeyText = string.Format("{0}{1}", tempCommandKeyText, tempVal);
                }

                // The command value is a comma-separated list whose layout depends on the
                // accessory. For the wireless receiver it ends with 0, the bypass-box-tamper
                // checkbox as 0 or 1, and 1.
                if (commandKeyText == CommandsText.WirelessModuleAllocation) // Wireless receiver
                {
                    // XF37B,S5,P1,X0,Y1,Z1
                    commandValue = string.Format("{0},{1},{2},{3},{4},{5}",
                                                 firstParameter,
                                                 busId.Value,
                                                 physicalAddress.Value,
                                                 0,
                                                 Convert.ToInt16(checkBoxBypassBoxTamper.Checked),
                                                 1);
                }
                else if (commandKeyText == CommandsText.ZoneExpanderAllocation)
                {
                    // CT520,S5,P8,X0,Y3,Z0.00,Z0.00,Z0.00
                    long reisitance = Convert.ToInt64(((DropDownItem)comboBoxResistance.SelectedItem).Value);

                    // Besides bus ID and address, the zone expander value carries 0, the
                    // resistance option, the three custom EOL, DEOL and TEOL values and a final 1.
                    // The custom values are sent even when their panel is disabled.
                    commandValue = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
                                                 firstParameter,
                                                 busId.Value,
                                                 physicalAddress.Value,
                                                 0,
                                                 reisitance,
                                                 Convert.ToString(rangedCustomResistanceEOL.Value),
                                                 Convert.ToString(rangedCustomResistanceDEOL.Value),
                                                 Convert.ToString(rangedCustomResistanceTEOL.Value),
                                                 1);
                }
                else if (commandKeyText == CommandsText.BusDetectorsAllocation) // Bus detectors
                {
                    commandValue = string.Format("{0},{1},{2},{3},{4}",
                                                firstParameter,
                                                busId.Value,
                                                physicalAddress.Value,
                                                channelId.Value,
                                                "B");

                    // The extra internal-link item is added only for a type accepted by
                    // CheckBusDetectorAccessoryType that has a first parameter, and only while the
                    // link checkbox is ticked.
                    if (!deviceTypeSelected && CheckBusDetectorAccessoryType())
                    {
                        if (checkBoxBusDetectorLinkParameter.Checked)
                        {
                            extraAllocation = true;

                            string interalAccess = string.Format("{0},{1},{2},{3},{4}",
                                                                 firstParameter,
                                                                 busId.Value,
                                                                 physicalAddress.Value,
                                                                 channelId.Value,
                                                                 "I");
                            
                            string variantName = string.Empty;
                            // With automatic allocation, the link variant name is the first
                            // command name plus A2. Otherwise it is that name plus the index value
                            // plus one, so index 3 gives the suffix 4.
                            if (tempVal == "0") // Auto allocation
                            {
                                variantName = _allocationIndexList[commandKeyText].AllocationCommandList[0] + "A2"; // DG
                                busDetectorExtraAllocation.VariantName = variantName;
                            }
                            else
                            {
                                variantName = _allocationIndexList[commandKeyText].AllocationCommandList[0];
                                busDetectorExtraAllocation.VariantName = string.Format("{0}{1}", variantName, Convert.ToInt16(tempVal) + 1);
                            }

                            busDetectorExtraAllocation.Value = interalAccess;
                        }
                    }
                }
                else if (commandKeyText == CommandsText.GsmModuleAllocation || commandKeyText == CommandsText.DataModemAllocation)
                {
                    // GSM and data modem values put the literal 255 in the bus ID field and the
                    // index value in the address field.
                    commandValue = string.Format("{0},{1},{2},{3}",
                                                 firstParameter,
                                                 "255",
                                                 indexed.Value,
                                                 0);
                }
                else if (commandKeyText == CommandsText.MatCardAllocation || commandKeyText == CommandsText.VoiceModuleAllocation || commandKeyText == CommandsText.CobModuleAllocation)
                {
                    // Mat, voice and Cob values keep the bus ID but carry the index value in place
                    // of the physical address.
                    commandValue = string.Format("{0},{1},{2},{3}",
                                                  firstParameter,
                                                  busId.Value,
                                                  indexed.Value,
                                                  0);
                }
                else
                {
                    // All remaining accessories send type parameter, bus ID, physical address and
                    // 0.
                    commandValue = string.Format("{0},{1},{2},{3}",
                                             firstParameter,
                                             busId.Value,
                                             physicalAddress.Value,
                                             0);
                }

                _ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc: {0}", commandValue), MethodBase.GetCurrentMethod().Name);

                VariantItem variantItem = new VariantItem(tempCommandKeyText, commandValue, true);
                // The main item goes into the bundle first, and the internal-link item, when
                // present, follows it.
                bundle.Add(variantItem);

                if (extraAllocation)
                {
                    _ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc: {0}", busDetectorExtraAllocation.Value), MethodBase.GetCurrentMethod().Name);
                    bundle.Add(busDetectorExtraAllocation);
                }

                bundle.Sorting = false;

                FireRequestTransferEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Allocates BUS device by serial mode.
        /// </summary>
        private void AllocteBusDeviceBySerial()
        {
            try
            {
                string variantName = string.Empty;
                DropDownItem busId = (DropDownItem)comboBoxManualBusID.SelectedItem;
                DropDownItem indexed = (DropDownItem)comboBoxManualIndexed.SelectedItem;
                // No selected index means nothing to allocate, so the method returns without
                // building a bundle.
                if(indexed == null)
                {
                    return;
                }

                int serialAllocOrDel = Convert.ToInt32(((DropDownItem)comboBoxBusOperationBySerialAllocOrDel.SelectedItem).Value);
                string manualAccessoryCombo = string.Empty;
                string busSerialNumber = string.Empty;
                TeldaNix.Configuration.Services.Parsers.SerialCodeBusDevices serialCodeBusDevices = null;
                // Value 1 parses the typed serial with long.Parse, so non-numeric text throws and
                // ends in the catch. The accessory key then comes from the group and subgroup,
                // using the same pairs as SetIndexs. Any other value takes the key from the
                // accessory combo and leaves the serial empty.
                if (serialAllocOrDel == 1)
                {
                    busSerialNumber = ((long.Parse(rangedTextBoxBusSerialNumber.Text)).ToString("X")).PadLeft(12, '0');
                    serialCodeBusDevices = new TeldaNix.Configuration.Services.Parsers.SerialCodeBusDevices(busSerialNumber);
                    if (serialCodeBusDevices.ValidSerialCode)
                    {
                        // An invalid code or an unmatched pair leaves manualAccessoryCombo empty
                        // for the table lookup below.
                        switch (serialCodeBusDevices.Group)
                        {
                            case 4: // Power supply
                                {
                                    if (serialCodeBusDevices.SubGroup == 2)
                                    {
                                        manualAccessoryCombo = CommandsText.PowerSupplyAllocation;
                                    }

                                    break;
                                }

                            case 2: // Power / Output supply
                                {
                                    if (serialCodeBusDevices.SubGroup == 3)
                                    {
                                        manualAccessoryCombo = CommandsText.OutputExpanderAllocation;
                                    }

                                    break;
                                }

                            case 9: // Door opener
                                {
                                    if (serialCodeBusDevices.SubGroup == 1)
                                    {
                                        manualAccessoryCombo = CommandsText.DoorOpenerAllocation;
                                    }

                                    break;
                                }
                        }
                    }
                }
                else
                {
                    manualAccessoryCombo = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);
                }

                // As in the by-type path, the index joins the variant name only when the table
                // entry includes an index.
                string tempVal = _allocationIndexList[manualAccessoryCombo].IncludeIndex ? Convert.ToString(indexed.Value) : string.Empty;

                // Automatic
                if (indexed.Value.ToString() == "0")
                {
                    // Index Value 0 selects BusAutomticAllocationBySerialNumber with suffix 1; any
                    // other index gives CommandAllocationBySerialNumber followed by tempVal.
                    variantName = string.Format("{0}{1}",
                                                CommandsText.BusAutomticAllocationBySerialNumber,
                                                1);
                }
                else
                {
                    variantName = string.Format("{0}{1}",
                                                CommandsText.CommandAllocationBySerialNumber,
                                                tempVal);
                }

                var bundle = Bundle.Generate(this,
                                             12,
                                             tagProtocol.LightSys,
                                             tagOperationDirection.Send);

                string commandValue = string.Empty;
                // The same combo value is read as a TagScanAction. Deleting a door opener sends
                // BUS_DOOR_OPENER_DELETE_SERIAL_NUMBER, deleting anything else sends an empty
                // first field, and allocating sends the padded hex serial.
                switch ((TagScanAction)serialAllocOrDel)
                {
                    case TagScanAction.Delete:
                        if (manualAccessoryCombo == CommandsText.DoorOpenerAllocation) // Door Opener
                        {
                            commandValue = BUS_DOOR_OPENER_DELETE_SERIAL_NUMBER;
                        }
                        else
                        {
                            commandValue = string.Empty;
                        }

                        break;

                    case TagScanAction.Allocate:
                        commandValue = busSerialNumber;
                        break;
                }

                // Fields are joined with vertical bars and the last two are always 0. For example,
                // serial 00000001E240 on bus ID 5 gives 00000001E240|5|0|0.
                commandValue = string.Format("{0}|{1}|{2}|{3}",
                                             commandValue,
                                             busId.Value,
                                             0,
                                             0);

                var variantItem = new VariantItem(variantName, commandValue, true);
                bundle.Add(variantItem);

                bundle.Sorting = false;
                FireRequestTransferEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxManualType control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxManualType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // In serial mode the type choice does not affect the index list, so the handler
                // returns before touching the icon or the indexes.
                if (Convert.ToInt32((((DropDownItem)comboBoxBusAllocateBy.SelectedItem).Value)) == 1)
                {
                    return;
                }

                // The icon is refreshed before the index list is rebuilt.
                SetManualAllocationIconCdiControl();

                // An empty accessory list leaves no key to build indexes for.
                if (comboBoxManualAccessory.Items.Count == 0)
                {
                    return;
                }

                string commandKeyText = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);
                SetIndexs(commandKeyText);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets the manual allocation icon CDI control.
        /// </summary>
        private void SetManualAllocationIconCdiControl()
        {
            try
            {
                // The type item's Value, as a string, selects what PopulateCdiControl shows in the
                // icon panel. A missing selection throws and is only logged.
                var commandValue = ((DropDownItem)comboBoxManualType.SelectedItem).Value;
                PopulateCdiControl(panelManualAllocationIcon, commandValue.ToString(), false);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxResistance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxResistance_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The custom resistance fields can be edited only when the resistance option has Value
            // 0.
            int resistance = Convert.ToInt32(((DropDownItem)comboBoxResistance.SelectedItem).Value);
            panelCustomResistance.Enabled = resistance == 0;
        }

        /// <summary>
        /// Updates the zone-link checkbox whenever another index is chosen, but only for bus
        /// detector types. The checkbox is enabled only for index values below the panel's zone
        /// count. For example, with 64 zones, value 5 enables it and formats
        /// BusDetectorLinkTypeQuestion with 6. Value 0 shows the automatic-link question, and value
        /// 64 disables it with the unable-to-allocate message.
        /// </summary>
        private void comboBoxManualIndexed_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!CheckBusDetectorAccessoryType())
            {
                return;
            }

            int selectedIndex = Convert.ToInt32(((DropDownItem)comboBoxManualIndexed.SelectedItem).Value);
            checkBoxBusDetectorLinkParameter.Enabled = (selectedIndex < _device.Panel.Quantities.Zones);

            string questionMessage = string.Empty;
            if (selectedIndex == _device.Panel.Quantities.Zones)
            {
                questionMessage = string.Format(Globals.Device.UnableToAllocteZoneLinkIndex, selectedIndex);
            }
            else
            {
                if (selectedIndex == 0) // Auto allocation
                {
                    questionMessage = Globals.Device.BusDetectorAutoLinkTypeQuestion;
                }
                else
                {
                    selectedIndex += 1;
                    questionMessage = string.Format(Globals.Device.BusDetectorLinkTypeQuestion, selectedIndex);
                }
            }

            checkBoxBusDetectorLinkParameter.Text = questionMessage;
        }

        /// <summary>
        /// Returns true only when the selected type's Value, read as tagDetectorTypeSerialNumber,
        /// lies in one of two inclusive ranges: OPR12 to BQUG2 or ODT50 to DT107. No selection
        /// returns false. The result depends on the declared order of that enum.
        /// </summary>
        private bool CheckBusDetectorAccessoryType()
        {
            bool result = false;

            if (comboBoxManualType.SelectedItem == null)
            {
                return false;
            }

            var selectedTypeOption = (tagDetectorTypeSerialNumber)((DropDownItem)comboBoxManualType.SelectedItem).Value;
            if (((selectedTypeOption >= tagDetectorTypeSerialNumber.OPR12) &&
                    (selectedTypeOption <= tagDetectorTypeSerialNumber.BQUG2)) ||
                ((selectedTypeOption >= tagDetectorTypeSerialNumber.ODT50) &&
                    (selectedTypeOption <= tagDetectorTypeSerialNumber.DT107)))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxScanDevices control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxScanDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The description label shows the option's first parameter.
            var scanDevicesOption = (DropDownItem)comboBoxScanDevices.SelectedItem;
            var option = (TagScanOption)scanDevicesOption.Value;

            labelScanDescription.Text = scanDevicesOption.GetFirstParameter();
            switch (option)
            {
                // Bus scan disables sending, hides columns 6 and 7, and undocks the list.
                case TagScanOption.BusScan:
                    buttonSendAllocate.Enabled = false;
                    glacialListViewScan.Columns[5].Width = _deviceIdOrBusSerialNumberColumnWidth;
                    glacialListViewScan.Columns[6].Visible = false;
                    glacialListViewScan.Columns[7].Visible = false;
                    glacialListViewScan.Dock = DockStyle.None;
                    break;
                // Full auto install shows columns 6 and 7 and docks the list to fill. Sending is
                // enabled only if some row has text in column 6 but none in column 7, and the last
                // scan run was also a full auto install.
                case TagScanOption.FullAutoInstall:
                    glacialListViewScan.Columns[5].Width = _deviceIdOrBusSerialNumberColumnWidth;
                    glacialListViewScan.Columns[6].Visible = true;
                    glacialListViewScan.Columns[7].Visible = true;
                    glacialListViewScan.Dock = DockStyle.Fill;

                    bool isExecutedAllocation = false;
                    if (glacialListViewScan.Items.Count > 0)
                    {
                        foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in glacialListViewScan.Items)
                        {
                            if (item.SubItems[7].Text == string.Empty &&
                                item.SubItems[6].Text != string.Empty)
                            {
                                isExecutedAllocation = true;
                                buttonSendAllocate.Enabled = (_lastOperationBusScanOrAutoAddDelDevices == TagScanOption.FullAutoInstall);
                                break;
                            }
                        }

                        // With rows but no such pending row, or with no rows at all, sending stays
                        // disabled.
                        if (!isExecutedAllocation)
                        {
                            buttonSendAllocate.Enabled = false;
                            return;
                        }
                    }
                    else
                    {
                        buttonSendAllocate.Enabled = false;
                    }

                    break;
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonScanDevices control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonScanDevices_Click(object sender, EventArgs e)
        {
            // Old results are cleared before a new scan is requested.
            glacialListViewScan.Items.Clear();

            // The first argument always carries ProgStartCommand with 1; a second argument names
            // the diagnostic to start.
            List<object> argsList = new List<object>();
            var argsOption = new BusAccessoriesDiagnosticArgs(0,
                                                              ProgStartCommand,
                                                              "1");
            argsList.Add(argsOption);

            var cmbItem = (DropDownItem)comboBoxScanDevices.SelectedItem;
            var option = (TagScanOption)cmbItem.Value;
            // The chosen option is remembered so comboBoxScanDevices_SelectedIndexChanged can
            // enable sending only after a full auto install run.
            _lastOperationBusScanOrAutoAddDelDevices = option;

            // Devices at or above version 2.00000004 get separate commands for bus scan and full
            // auto install. Older devices always run the original bus scan diagnostic, whichever
            // option is chosen.
            if (_deviceVer >= 2.00000004m)
            {
                if (option == TagScanOption.BusScan)
                {
                    argsOption = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.BusScanStartDiagnostic2);
                    argsList.Add(argsOption);

                    FireRequestExecuteEvent((TeldaNix.Configuration.Common.tagOperationType)40, argsList);
                }
                else if (option == TagScanOption.FullAutoInstall)
                {
                    argsOption = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.StartBusAllocation);
                    argsList.Add(argsOption);

                    FireRequestExecuteEvent(TeldaNix.Configuration.Common.tagOperationType.BusAllocaion, argsList);
                }
            }
            else
            {
                argsOption = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.BusScanStartDiagnostic);
                argsList.Add(argsOption);

                FireRequestExecuteEvent((TeldaNix.Configuration.Common.tagOperationType)40, argsList);
            }

            // The progress dialog is modal, so the code below runs only after it closes, and it is
            // disposed straight after.
            var executingOperations = new ExecutingOperationsWindow(this, "");
            var result = executingOperations.ShowDialog();
            executingOperations.Dispose();

            // Cancelling requests an execute with BundleAttributeBusScan and no arguments, warns
            // the user, and leaves installation through ExitFromInstallation.
            if (result == DialogResult.Cancel)
            {
                FireRequestExecuteEvent((TeldaNix.Configuration.Common.tagOperationType)BundleAttributeBusScan, null);

                ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT,
                                  Properties.Resources.APP_TITLE,
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                ExitFromInstallation((TeldaNix.Configuration.Common.tagOperationType)40);
            }

            // _busScanFinished is checked even after a cancel. When it is set, it is cleared first
            // so a later click does not resend the old result. Then the bundle matching the
            // version and option is sent, and newer devices also call InstalltionMode(0).
            if (_busScanFinished)
            {
                _busScanFinished = false;
                if (_deviceVer >= 2.00000004m)
                {
                    if (option == TagScanOption.BusScan)
                    {
                        SendBusScanBundle();
                    }
                    else if (option == TagScanOption.FullAutoInstall)
                    {
                        SendBusAllocationBundle();
                    }

                    InstalltionMode(0); // Exit installation mode
                }
                else
                {
                    SendBusScanMappingPerBusBundle();
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the buttonSendAllocate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonSendAllocate_Click(object sender, EventArgs e)
        {
            // The same version threshold as the scan chooses between
            // AllocateBusDevicesNewMechanism and AllocateBusDevices.
            if (_deviceVer >= 2.00000004m)
            {
                AllocateBusDevicesNewMechanism();
            }
            else
            {
                AllocateBusDevices();
            }
        }
    }
}
