/*
 * Drives the manual allocation and bus scan controls of the RF Lern window. Choosing an accessory
 * refills the type combo from a list picked by the device version and shows that accessory's
 * panels. Choosing a type rebuilds the index combo through SetIndexs from _allocationIndexList or
 * from bank values. AllocteDevice turns the three selections plus the extra panels into
 * VariantItems in one Bundle and fires it as a transfer request. DeviceRequestScreen presets the
 * same combos from a RequestSelectedScreen, and the scan handlers start a bus scan diagnostic and
 * wait on a modal dialog until it ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using LightSys.Globals;
using LightSys.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using ProsysPlus;
using Resources = LightSys.Properties.Resources;
using ExecutingOperationsWindow = TeldaNix.Configuration.Forms.Dialogs.ExecutingOperationsWindow;

namespace LightSys
{
    /// <summary>
    /// Class implementing the &quot;RF Lern&quot; window
    /// </summary>
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Populates the manual accessory type combo box.
        /// </summary>
        private void PopulateManualAccessoryTypeComboBox()
        {
            // Any exception, including one raised by the selection-change chain below, is caught
            // and logged, leaving the combos as far as they got.
            try
            {
                // A pending request only has its BackToPreviousScreen flag reset here; a null
                // request is skipped.
                if (_reqSelectedScreen != null && _reqSelectedScreen.BackToPreviousScreen)
                {
                    _reqSelectedScreen.BackToPreviousScreen = false;
                }
                // All three combos are emptied so no type or index from the previous accessory
                // survives; the type and index lists are rebuilt by the accessory handler once a
                // new accessory is selected.
                comboBoxManualAccessory.Items.Clear();
                comboBoxManualType.Items.Clear();
                comboBoxManualIndexed.Items.Clear();

                // Devices at or above SupportCobVersion get the second accessory list, and older
                // devices get the base list.
                if (_deviceVer >= SupportCobVersion)
                {
                    Collector.Populate(comboBoxManualAccessory, DropDownResourceManager.GetAccessoryType2(), true);
                }
                else
                {
                    Collector.Populate(comboBoxManualAccessory, DropDownResourceManager.GetAccessoryType(), true);
                }
                // Moving from no selection after Clear to 0 raises
                // comboBoxManualAccessory_SelectedIndexChanged, which refills comboBoxManualType
                // and calls SetIndexs, so the index combo is refilled before the next check. An
                // empty accessory list makes this assignment throw, which lands in the catch
                // below.
                comboBoxManualAccessory.SelectedIndex = 0;
                // The index list can still be empty after the event chain, and setting index 0 on
                // an empty combo would throw, so the first entry is picked only when one exists.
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
        /// Devices the request screen.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="reqSelectedScreen">The request selected screen.</param>
        private void DeviceRequestScreen(object sender, RequestSelectedScreen reqSelectedScreen)
        {
            // Presets the manual allocation from an incoming request: accessory by position, type
            // by matching value, and index from the request's own free-index list.
            try
            {
                _reqSelectedScreen = reqSelectedScreen;
                // AccType is used as a position in the accessory combo, so its numeric order must
                // match the list order loaded by PopulateManualAccessoryTypeComboBox. When the
                // position changes, the accessory handler refills comboBoxManualType before the
                // search below.
                comboBoxManualAccessory.SelectedIndex = (int)_reqSelectedScreen.AccType;
                // The accessory is locked, so the user can only change the type and index within
                // the requested family.
                comboBoxManualAccessory.Enabled = false;
                DropDownItem ddItem = null;
                bool searhedIndex = false;

                // Linear search comparing the string form of each type Value with DefAccType. On a
                // match the loop breaks with ddItem holding that item; without a match ddItem is
                // left on the last item but the flag stays false, so it is not used.
                foreach (var obj in comboBoxManualType.Items)
                {
                    ddItem = (DropDownItem)obj;
                    if (ddItem.Value.ToString() == _reqSelectedScreen.DefAccType)
                    {
                        searhedIndex = true;
                        break;
                    }
                }

                if (searhedIndex)
                {
                    comboBoxManualType.SelectedItem = ddItem;
                }
                else
                {
                    // An unknown DefAccType falls back to the first type and is logged. With an
                    // empty type list this assignment throws and the catch logs it instead.
                    comboBoxManualType.SelectedIndex = 0;
                    _ralnotixBaseClass.ApplLog.Error(
                        $"Incorrect default accessory serial number - [SN = {_reqSelectedScreen.DefAccType}]",
                        MethodBase.GetCurrentMethod().Name);
                }
                comboBoxManualType.Focus();
                // The index list that SetIndexs built from the type selection is thrown away and
                // replaced by the request's free indexes.
                comboBoxManualIndexed.Items.Clear();

                foreach (var freeIndex in _reqSelectedScreen.FreeIndexs)
                {
                    // Each free index becomes an item whose Value and text are the same number;
                    // free index 5 gives Value 5 and text "5".
                    var text = $"{freeIndex}";
                    var ddi = new DropDownItem(freeIndex, text);
                    comboBoxManualIndexed.Items.Add(ddi);
                }
                // SelectedIndexPosition is a position in FreeIndexs order, not an index value. A
                // position outside the list throws and is logged.
                comboBoxManualIndexed.SelectedIndex = _reqSelectedScreen.SelectedIndexPosition;
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxManualAccessory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void comboBoxManualAccessory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The event can fire while the accessory combo is empty, for example around Clear,
                // so nothing is rebuilt then.
                if (comboBoxManualAccessory.Items.Count == 0)
                {
                    return;
                }
                // The selected Value as a string is the key compared with the CommandsText
                // constants below and passed to SetIndexs as the _allocationIndexList key.
                var key = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);
                comboBoxManualType.Items.Clear();
                // Each of the three parameter panels is visible only for its own accessory key, so
                // any other key hides all three.
                panelManualAllocationChannelId.Visible = key.Equals(CommandsText.BusDetectorsAllocation);
                panelZoneExpanderParameters.Visible = key.Equals(CommandsText.ZoneExpanderAllocation);
                panelWirelessModuleParameter.Visible = key.Equals(CommandsText.WirelessModuleAllocation);
                // Each accessory family loads its own type list. Within a family, the version
                // checks run from the highest threshold down, so the first threshold the device
                // meets picks the list.
                if (key.Equals(CommandsText.BusDetectorsAllocation))
                {
                    if (_deviceVer >= SupportBusOutdoorCurtainVersion)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetDetectorType4(), true);
                    }
                    else if (_deviceVer >= Lighsys513Version)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetDetectorType3(), true);
                    }
                    else if (_deviceVer >= Lighsys2Version)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetDetectorType2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetDetectorType(), true);
                    }

                    // Bus detectors also need a channel, so the channel combo is rebuilt from the
                    // current bus expander list.
                    this.SetChannelBusDetector();
                }
                else if (key.Equals(CommandsText.KeypadAllocation))
                {
                    if (_deviceVer >= SupportRisControlKeypadFsVersion)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeypadType4(), true);
                    }
                    else if (_deviceVer >= Lighsys553Version)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeypadType3(), true);
                    }
                    else if (_deviceVer >= Lighsys265Version)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeypadType2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeypadType(), true);
                    }
                }
                else if (key.Equals(CommandsText.ZoneExpanderAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetZoneExpanderType(), true);
                }
                else if (key.Equals(CommandsText.BusExpanderAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetBusExpanderType(), true);
                }
                else if (key.Equals(CommandsText.SirenAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetSirenType(), true);
                }
                else if (key.Equals(CommandsText.OutputExpanderAllocation))
                {
                    // Literal version limits: a device at 5.37 or above gets list 3, one from 2.30
                    // up to 5.37 gets list 2, and older devices get the base list. For example,
                    // 4.00 gets GetOutputExpander2.
                    if (_deviceVer >= 5.37M)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetOutputExpander3(), true);
                    }
                    else if (_deviceVer >= 2.30M)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetOutputExpander2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetOutputExpander(), true);
                    }
                }
                else if (key.Equals(CommandsText.PowerSupplyAllocation))
                {
                    // The power supply list depends on the PNLVER bank item, not on _deviceVer.
                    // The item text goes through ConvertAgilityVersionText2decimal and is compared
                    // with 2.11. A missing item or a null value keeps the flag false, which gives
                    // the base list.
                    var isAg210Version = false;
                    var versionVariant = _bank.GetItem("PNLVER");
                    if (versionVariant != null && versionVariant.Value != null)
                    {
                        isAg210Version = new CommandVersionValidation().ConvertAgilityVersionText2decimal(versionVariant.Value.ToString()) >= 2.11M;
                    }
                    if (isAg210Version)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetPowerSupplay2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetPowerSupplay(), true);
                    }
                }
                else if (key.Equals(CommandsText.WirelessModuleAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetWirelessModule(), true);
                }
                else if (key.Equals(CommandsText.KeyReaderAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetKeyReader(), true);
                }
                else if (key.Equals(CommandsText.VoiceModuleAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetVoiceModule(), true);
                }
                else if (key.Equals(CommandsText.GsmModuleAllocation))
                {
                    if (_deviceVer >= Lighsys4Version)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetGsmModule2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetGsmModule(), true);
                    }
                }
                else if (key.Equals(CommandsText.CobModuleAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetCobModule(), true);
                }
                else if (key.Equals(CommandsText.IpCardAllocation))
                {
                    if (_deviceVer >= Lighsys5Version)
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetIpCard2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxManualType, DropDownResourceManager.GetIpCard(), true);
                    }
                }
                else if (key.Equals(CommandsText.DataModemAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetDataModem(), true);
                }
                else if (key.Equals(CommandsText.MatCardAllocation))
                {
                    Collector.Populate(comboBoxManualType, DropDownResourceManager.GetMatType(), true);
                }
                // Called after every accessory change, so the index list always follows the
                // freshly loaded type list and its current selection.
                SetIndexs(key);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Builds the bus detector channel list: first an entry with Value 0 and the main-channel
        /// text, then every bus expander entry (the All option) from _allocationIndexList. A
        /// missing bus expander key throws, and the calling handler catches it.
        /// </summary>
        private void SetChannelBusDetector()
        {
            List<DropDownItem> listBusExpander = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.RfLernWindowBusChannelMain)
            };
            listBusExpander.AddRange(
                _allocationIndexList[CommandsText.BusExpanderAllocation].GetList(
                    AllocationListOption.All));
            comboBoxChannelId.Items.Clear();
            foreach (var row in listBusExpander)
            {
                comboBoxChannelId.Items.Add(row);
            }

            // The main channel (position 0) becomes the default whenever the list is not empty.
            if (comboBoxChannelId.Items.Count > 0)
            {
                comboBoxChannelId.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds comboBoxManualIndexed for the given accessory key and the current type, and
        /// sets the bus detector link panel and the wireless receiver combo that depend on them.
        /// </summary>
        private void SetIndexs(string commandKeyText)
        {
            // Without a key there is nothing to look up, and the current index list is left
            // untouched.
            if (string.IsNullOrEmpty(commandKeyText))
            {
                return;
            }

            try
            {
                if (commandKeyText.Equals(CommandsText.BusDetectorsAllocation))
                {
                    // The link panel shows only for bus detector types inside the detector ranges.
                    // While no index is chosen, the checkbox gets a prompt text, which
                    // comboBoxManualIndexed_SelectedIndexChanged later replaces.
                    panelBusDetectorLinkParameter.Visible = CheckBusDetectorAccessoryType();
                    if (comboBoxManualIndexed.SelectedItem == null)
                    {
                        checkBoxBusDetectorLinkParameter.Text = Resources.RfChooseIndexToZoneLinkOption;
                    }
                }
                else
                {
                    panelBusDetectorLinkParameter.Visible = false;
                }

                // The list is cleared on every call, so indexes from the previous type or
                // accessory never carry over.
                comboBoxManualIndexed.Items.Clear();
                DropDownItem ddIndex = (DropDownItem)comboBoxManualType.SelectedItem;

                // A type whose Value is 0 lists all indexes, and any other Value lists only free
                // ones. For example, Value 0 gives AllocationListOption.All and Value 12 gives
                // AllocationListOption.Free.
                AllocationListOption allocationListOption = Convert.ToInt64(ddIndex.Value) == 0
                    ? AllocationListOption.All
                    : AllocationListOption.Free;

                List<DropDownItem> availableComboBoxIndexsItems =
                    _allocationIndexList[commandKeyText].GetList(allocationListOption);

                // In All mode, sirens and keypads ignore the fetched list and build their indexes
                // from two bank strings.
                if (allocationListOption == AllocationListOption.All)
                {
                    if (commandKeyText == CommandsText.SirenAllocation)
                    {
                        // Both bank values are read as trimmed strings and parsed by
                        // AllocationAccessory. A null bank item or value throws here and is logged
                        // by the catch.
                        var cdbsVal = _bank.GetItem(CommandsText.CommandExistsSirens).Value.ToString().Trim();
                        var allocatedSirensVal = _bank.GetItem(CommandsText.WirelessSirenAllocation).Value.ToString().Trim();

                        // If either string is empty, no siren index is added and the combo stays
                        // empty.
                        if (!string.IsNullOrEmpty(cdbsVal) && !string.IsNullOrEmpty(allocatedSirensVal))
                        {
                            var cdbsAllocation = new AllocationAccessory();
                            var allocatedSirensAllocation = new AllocationAccessory();
                            cdbsAllocation.Value = cdbsVal;
                            allocatedSirensAllocation.Value = allocatedSirensVal;
                            // Position i is offered only when IsExists holds for it in the exists
                            // value and not in the wireless allocation value. Items are one-based:
                            // i = 0 becomes Value 1 and text "1". The loop stops at the panel's
                            // siren quantity.
                            for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
                            {
                                if (cdbsAllocation.IsExists(i) && !allocatedSirensAllocation.IsExists(i))
                                {
                                    comboBoxManualIndexed.Items.Add(new DropDownItem(i + 1, (i + 1).ToString()));
                                }
                            }
                        }
                    }
                    else if (commandKeyText == CommandsText.KeypadAllocation)
                    {
                        // Same rule as the siren branch, using the keypad bank items and the
                        // panel's keypad quantity.
                        var cdbsVal = _bank.GetItem(CommandsText.CommandExistsKeypads).Value.ToString().Trim();
                        var allocatedSirensVal =
                            _bank.GetItem(CommandsText.WirelessKeypadsAllocation).Value.ToString().Trim();

                        if (!string.IsNullOrEmpty(cdbsVal) && !string.IsNullOrEmpty(allocatedSirensVal))
                        {
                            var cdbsAllocation = new AllocationAccessory();
                            var allocatedSirensAllocation = new AllocationAccessory();
                            cdbsAllocation.Value = cdbsVal;
                            allocatedSirensAllocation.Value = allocatedSirensVal;
                            for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                            {
                                if (cdbsAllocation.IsExists(i) && !allocatedSirensAllocation.IsExists(i))
                                {
                                    comboBoxManualIndexed.Items.Add(new DropDownItem(i + 1, (i + 1).ToString()));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Every other accessory in All mode lists exactly what
                        // _allocationIndexList returned.
                        foreach (var element in availableComboBoxIndexsItems)
                        {
                            comboBoxManualIndexed.Items.Add(element);
                        }
                    }
                }
                else
                {
                    // Free mode always lists the fetched free indexes unchanged.
                    foreach (var element in availableComboBoxIndexsItems)
                    {
                        comboBoxManualIndexed.Items.Add(element);
                    }
                }

                // For the two STU output expander types in Free mode, the list is cut to the first
                // free index only, or left empty when none is free. Free indexes 3, 5 and 7 leave
                // only 3.
                if (commandKeyText == CommandsText.OutputExpanderAllocation && allocationListOption == AllocationListOption.Free)
                {
                    if (ddIndex.Text == OUTPUT_EXPANDER_STU || ddIndex.Text == OUTPUT_EXPANDER_STU2)
                    {
                        comboBoxManualIndexed.Items.Clear();
                        if (availableComboBoxIndexsItems.Count > 0)
                        {
                            comboBoxManualIndexed.Items.Add(availableComboBoxIndexsItems[0]);
                        }
                    }
                }

                // The wireless module's receiver combo depends on the chosen type, so it is
                // refilled after each index rebuild.
                if (commandKeyText == CommandsText.WirelessModuleAllocation)
                {
                    PopulateReceiverComboBox();
                }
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
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonAllocate_Click(object sender, EventArgs e)
        {
            // All allocation work is in AllocteDevice, which also catches and logs its own
            // failures.
            AllocteDevice();
        }

        /// <summary>
        /// Allocate the Select device.
        /// </summary>
        private void AllocteDevice()
        {
            // Builds one bundle from the accessory, type and index selections and fires it as a
            // transfer request. A missing selection makes a dereference below throw, so the error
            // is logged and no request is fired.
            try
            {
                string postValue;
                var accessoryType = (DropDownItem)comboBoxManualAccessory.SelectedItem;
                var allocatedAccessoryType = (DropDownItem)comboBoxManualType.SelectedItem;
                var index = (DropDownItem)comboBoxManualIndexed.SelectedItem;
                // A new send bundle with this window as its source; every command below is added
                // to it.
                var bundle = Bundle.Generate(this, 1, tagProtocol.LightSys, tagOperationDirection.Send);
                var accType = Convert.ToString(accessoryType.Value);
                // The serial number is the type item's first parameter. When it is empty,
                // NoneString is sent in its place, and the flag also skips the extra wireless,
                // zone expander and link commands further down.
                var isSerialNumberNone = string.IsNullOrEmpty(allocatedAccessoryType.GetFirstParameter());
                var serialNumberCommandValue = isSerialNumberNone
                    ? NoneString
                    : allocatedAccessoryType.GetFirstParameter();

                // For bus detectors the index text is kept for the channel command below, and no
                // plain command is added here.
                if (accType == CommandsText.BusDetectorsAllocation)
                {
                    postValue = index.Text;
                }
                else
                {
                    // The command name is the accessory key plus the index Value when the list's
                    // IncludeIndex is set, and the key alone otherwise. Key K with index 4 gives
                    // "K4" or "K", sent with the serial number as its value.
                    postValue = _allocationIndexList[accType].IncludeIndex ? Convert.ToString(index.Value) : string.Empty;
                    var commandText = $"{accType}{postValue}";
                    var postVariant = new VariantItem(commandText, serialNumberCommandValue, true);
                    _ralnotixBaseClass.ApplLog.Debug($"Send command to panel: {commandText}={serialNumberCommandValue}",
                        MethodBase.GetCurrentMethod().Name);
                    bundle.Add(postVariant);
                }

                _ralnotixBaseClass.ApplLog.Debug(
                    $"Try to allocated accessory = {accessoryType}, type = {allocatedAccessoryType} , index = {postValue}.",
                    MethodBase.GetCurrentMethod().Name);

                // The bus detector command name is the list's AllocationCommand plus the index
                // text. Its value is "B,channel,index,serial"; channel 0, index "7" and serial S
                // give "B,0,7,S".
                if (accType.Equals(CommandsText.BusDetectorsAllocation))
                {
                    var channelItem = (DropDownItem)comboBoxChannelId.SelectedItem;
                    var channelCommand = $"{"B"},{channelItem.Value},{postValue},{serialNumberCommandValue}";
                    var channelVariant = new VariantItem(
                        $"{_allocationIndexList[accType].AllocationCommand}{postValue}", channelCommand, true);
                    bundle.Add(channelVariant);

                    // A second "I" command is added only with a real serial, a type in the
                    // detector ranges, and the link checkbox ticked.
                    if (!isSerialNumberNone && CheckBusDetectorAccessoryType() && checkBoxBusDetectorLinkParameter.Checked)
                    {
                        // The "I" command's name uses the next index, so index 7 is named with
                        // suffix 8, and its value is "I,channel,7,serial". This matches the
                        // index+1 shown in the link checkbox text.
                        var postValueInstaller = Convert.ToInt32(index.Value);
                        channelCommand = $"{"I"},{channelItem.Value},{postValueInstaller},{serialNumberCommandValue}";
                        channelVariant = new VariantItem($"{_allocationIndexList[accType].AllocationCommand}{postValueInstaller + 1}", channelCommand, true);
                        bundle.Add(channelVariant);
                    }
                    // Sorting is turned off for this bundle, as it is in every branch that adds
                    // more than one command.
                    bundle.Sorting = false;
                }
                else if (accType.Equals(CommandsText.WirelessModuleAllocation) && !isSerialNumberNone)
                {
                    // A wireless module with a serial adds one item. Its name is the type's second
                    // parameter plus the index Value, and its value is the bypass tamper checkbox
                    // state as a bool.
                    bundle.Add(new VariantItem($"{allocatedAccessoryType.ParametersList[1]}{index.Value}", checkBoxBypassBoxTamper.Checked, true));
                    bundle.Sorting = false;
                }
                else if (accType.Equals(CommandsText.ZoneExpanderAllocation) && !isSerialNumberNone)
                {
                    // A resistance Value of 0 selects the custom path: the zero itself plus the
                    // EOL, DEOL and TEOL control values as strings, named by parameters 1 to 4
                    // plus the index. Any other value sends only the parameter 1 item. On the
                    // custom path the type item needs at least five parameters, or the list access
                    // throws and is logged.
                    var resistance = Convert.ToInt32(((DropDownItem)comboBoxResistance.SelectedItem).Value);
                    if (resistance == 0)
                    {
                        bundle.Add(new VariantItem($"{allocatedAccessoryType.ParametersList[1]}{index.Value}", resistance, true));
                        bundle.Add(new VariantItem($"{allocatedAccessoryType.ParametersList[2]}{index.Value}", Convert.ToString(rangedCustomResistanceEOL.Value), true));
                        bundle.Add(new VariantItem($"{allocatedAccessoryType.ParametersList[3]}{index.Value}", Convert.ToString(rangedCustomResistanceDEOL.Value), true));
                        bundle.Add(new VariantItem($"{allocatedAccessoryType.ParametersList[4]}{index.Value}", Convert.ToString(rangedCustomResistanceTEOL.Value), true));
                    }
                    else
                    {
                        bundle.Add(new VariantItem($"{allocatedAccessoryType.ParametersList[1]}{index.Value}", resistance, true));
                    }
                    bundle.Sorting = false;
                }
                // Fired once, carrying every item added above in this call.
                FireRequestTransferEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Handles the selection change event on the manual type changed
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event properties</param>
        private void comboBoxManualType_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            try
            {
                // The icon is refreshed first and has its own catch, so a failure there does not
                // stop the index rebuild.
                this.SetManualAllocationIconCdiControl();
                // The accessory key drives SetIndexs, so nothing is rebuilt while the accessory
                // list is empty.
                if (comboBoxManualAccessory.Items.Count == 0)
                {
                    return;
                }
                var key = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);
                SetIndexs(key);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets the manual allocation icon CDI control
        /// </summary>
        private void SetManualAllocationIconCdiControl()
        {
            try
            {
                // The string form of the type Value picks what PopulateCdiControl draws in the
                // icon panel. A null selection throws and is only logged.
                var selectedItemValue = ((DropDownItem)comboBoxManualType.SelectedItem).Value;
                PopulateCdiControl(panelManualAllocationIcon, selectedItemValue.ToString());
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the PrintBankComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event properties</param>
        private void PrintBankComboBox_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            // The method name is built once so the catch can log it together with the class name.
            string myMethodName = $"{_className}.{"PrintBankComboBox_SelectedIndexChanged"}";

            try
            {
                // Without a loaded device there are no quantities to loop over, so nothing
                // happens.
                if (_device != null)
                {
                    // Positions 0 to 5 each have a case, and any other position matches none of
                    // them.
                    switch (PrintBankComboBox.SelectedIndex)
                    {
                        case 0:
                            // All banks - the zones, the peripheral zone expanders and the expanders
                            for (int deviceIndex = 0; deviceIndex < _device.Panel.Quantities.Zones; deviceIndex++)
                            {
                            }

                            for (int device = 0; device < _device.Panel.Quantities.BusZoneExpanders; device++)
                            {
                            }

                            for (int device = 0; device < _device.Panel.Quantities.Expanders; device++)
                            {
                            }
                            break;

                        case 1:
                            // Bank of zones
                            for (int deviceIndex = 0; deviceIndex < _device.Panel.Quantities.Zones; deviceIndex++)
                            {
                            }
                            break;

                        case 2:
                            // Bank of peripheral zone expanders
                            for (int device = 0; device < _device.Panel.Quantities.BusZoneExpanders; device++)
                            {
                            }
                            break;

                        case 3:
                            // Bank of expanders
                            for (int device = 0; device < _device.Panel.Quantities.Expanders; device++)
                            {
                            }
                            break;

                        case 4:
                            // Bank of keypads
                            for (int device = 0; device < _device.Panel.Quantities.KeyPads; device++)
                            {
                            }
                            break;

                        case 5:
                            // Bank of keyFobs
                            for (int device = 0; device < _device.Panel.Quantities.KeyFOBs; device++)
                            {
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // StackFrame(true) is created inside the catch, so the logged line number is that
                // of this catch block, not the line that threw. Without debug symbols the number
                // is 0.
                StackFrame sf = new StackTrace(new StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error($"In Line{sf.GetFileLineNumber()}, {ex.Message}", myMethodName);
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxResistance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event properties</param>
        private void comboBoxResistance_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            // Value 0 is the custom setting, and it enables the custom resistance panel that
            // AllocteDevice reads on its zero-resistance path.
            int resistace = Convert.ToInt32(((DropDownItem)comboBoxResistance.SelectedItem).Value);
            panelCustomResistance.Enabled = resistace == 0;
        }

        /// <summary>
        /// Handles the selection change event on the manual indexed changed
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The event properties</param>
        private void comboBoxManualIndexed_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The link checkbox matters only for types in the detector ranges, so other types
            // leave it unchanged.
            if (!CheckBusDetectorAccessoryType())
            {
                return;
            }

            // A cleared combo also raises this event; with no selection, the prompt text set in
            // SetIndexs stays.
            if (comboBoxManualIndexed.SelectedItem == null)
            {
                return;
            }

            var index = Convert.ToInt32(((DropDownItem)comboBoxManualIndexed.SelectedItem).Value);
            // Indexes below 32 enable the link option. Index 32 shows the text saying no link
            // index can be allocated, and any other index shows the question with the next index:
            // 7 becomes 8, the same number AllocteDevice uses in the name of its "I" command.
            checkBoxBusDetectorLinkParameter.Enabled = index < 32;
            var checkboxText = index == 32
                ? Globals.Device.UnableToAllocteZoneLinkIndex
                : string.Format(Globals.Device.BusDetectorLinkTypeQuestion, ++index);
            checkBoxBusDetectorLinkParameter.Text = checkboxText;
        }

        /// <summary>
        /// Locates the Bus-Detector device.
        /// </summary>
        /// <returns>True if the selected type is a bus detector</returns>
        private bool CheckBusDetectorAccessoryType()
        {
            // Casts the type Value to tagDetectorTypeSerialNumber and tests two inclusive ranges,
            // OPR12 to BQUG2 and ODT50 to DT107. Because && binds tighter than ||, the test is
            // either range. It relies on the enum's numeric order, so inserting members changes
            // which types count.
            bool isBusDetector = false;
            var accType =
                (tagDetectorTypeSerialNumber)
                    Convert.ToInt64(((DropDownItem)comboBoxManualType.SelectedItem).Value);
            if (accType >= tagDetectorTypeSerialNumber.OPR12 &&
                accType <= tagDetectorTypeSerialNumber.BQUG2 ||
                accType >= tagDetectorTypeSerialNumber.ODT50 &&
                accType <= tagDetectorTypeSerialNumber.DT107)
            {
                isBusDetector = true;
            }
            return isBusDetector;
        }

        /// <summary>
        /// Handles the change of the selected scan device.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void comboBoxScanDevices_SelectedIndexChanged(
            object sender, EventArgs e)
        {
            // The Value must hold a boxed TagScanOption for this cast to succeed. The description
            // label shows the option's first parameter.
            var scanOption = (DropDownItem)comboBoxScanDevices.SelectedItem;
            var scanType = (TagScanOption)scanOption.Value;
            labelScanDescription.Text = scanOption.GetFirstParameter();

            // Both checkboxes are hidden and unchecked first, so each case starts from the same
            // state. ConnectedOrAllocated and any option without a case leave them that way.
            checkBoxScanAllocate.Visible = false;
            checkBoxScanConnect.Visible = false;
            checkBoxScanAllocate.Checked = false;
            checkBoxScanConnect.Checked = false;

            switch (scanType)
            {
                // A bus scan offers only the connect checkbox, ticked.
                case TagScanOption.BusScan:
                    checkBoxScanConnect.Visible = true;
                    checkBoxScanConnect.Checked = true;
                    break;

                // Looking for new devices and full auto install set the same state: both boxes
                // shown, connect ticked and allocate unticked.
                case TagScanOption.LookForNewDevice:
                    checkBoxScanAllocate.Visible = true;
                    checkBoxScanConnect.Visible = true;
                    checkBoxScanAllocate.Checked = false;
                    checkBoxScanConnect.Checked = true;
                    break;

                case TagScanOption.FullAutoInstall:
                    checkBoxScanAllocate.Visible = true;
                    checkBoxScanConnect.Visible = true;
                    checkBoxScanAllocate.Checked = false;
                    checkBoxScanConnect.Checked = true;
                    break;

                // Connected-and-allocated shows both boxes and ticks both.
                case TagScanOption.ConnectedAndAllocated:
                    checkBoxScanAllocate.Visible = true;
                    checkBoxScanConnect.Visible = true;
                    checkBoxScanAllocate.Checked = true;
                    checkBoxScanConnect.Checked = true;
                    break;
                case TagScanOption.ConnectedOrAllocated:
                    break;
            }
        }

        /// <summary>
        /// Scas the devices event handler.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void buttonScanDevices_Click(
            object sender, EventArgs e)
        {
            // Old scan rows are cleared before a new scan starts.
            glacialListViewScan.Items.Clear();
            var arguments = new List<object>();

            // Two arguments are queued in this order: ProgStartCommand with "1", then the bus scan
            // start diagnostic. Both are sent in one BusScanDiagnostic execute request.
            var argOpt = new BusAccessoriesDiagnosticArgs(0, ProgStartCommand, "1");
            arguments.Add(argOpt);

            argOpt = new BusAccessoriesDiagnosticArgs(0, VariantNames.Diagnostics.BusScanStartDiagnostic);
            arguments.Add(argOpt);
            FireRequestExecuteEvent(tagOperationType.BusScanDiagnostic, arguments);

            // The modal dialog blocks until the operation ends or the user cancels; its result
            // decides the branches below, and it is disposed right after it closes.
            var executingOperationsWindow = new ExecutingOperationsWindow(this, string.Empty);
            DialogResult dialogResult = executingOperationsWindow.ShowDialog();
            executingOperationsWindow.Dispose();

            // On cancel, a Cancel request goes out, a warning is shown, and the installation
            // exits.
            if (dialogResult == DialogResult.Cancel)
            {
                FireRequestExecuteEvent(tagOperationType.Cancel, null);
                ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExitFromInstallation(tagOperationType.BusScanDiagnostic);
            }

            // _busScanFinished is checked even after a cancel, so a scan that finished still has
            // its bundle sent. The flag is cleared first so the next scan starts unset.
            if (_busScanFinished)
            {
                _busScanFinished = false;
                SendBusScanBundle();
            }
            else if (dialogResult != DialogResult.Cancel)
            {
                ExitFromInstallation(tagOperationType.BusScanDiagnostic);
            }
        }
    }
}
