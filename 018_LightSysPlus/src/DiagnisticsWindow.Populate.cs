/*
 * Fills the diagnostics window from a BankStorage and returns the screen's Registration. When a
 * device is set and online, Populate stores the bank in _screenBankStorage and links the panel,
 * IP, GSM, COB, LRT and PSTN fields to bank items. It also rebuilds the onboard zone grid, fills
 * each bus-device combo from that accessory type's allocation string, and adds every diagnostic
 * item it needs to _screenAssistant.Bank. The panel version in _screenDeviceVer decides several
 * test buttons, which bus-test routine runs and which drop-down lists are loaded. Layout is
 * suspended for the whole run and resumed once, either on the normal path or in the catch. The
 * registration is then generated whether or not the device was online.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;


// Explicit class imports
using ButtonEx = TeldaNix.Configuration.Forms.Controls.ButtonEx;
using DialogResult = System.Windows.Forms.DialogResult;
using GLVItem = GlacialComponents.Controls.GlacialListView.GLVItem;
using GLVSubItem = GlacialComponents.Controls.GlacialListView.GLVSubItem;
using Names = LightSysPlus.VariantNames;
#endregion

namespace LightSysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region IScreen Members
        /// <summary>
        /// Returns what _screenAssistant.GenerateRegistration produces, or null when a step throws.
        /// Exceptions from the body are caught and logged rather than passed to the caller.
        /// needSave only triggers _screenAssistant.NeedSave after layout has been resumed.
        /// dispatcher is not read anywhere in this method.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {

            // Stays null until GenerateRegistration returns. A failure at any step, including
            // inside GenerateRegistration itself, therefore makes the catch block return null.
            Registration r = null;
            // Tells the catch whether layout still needs resuming. It is true only between a
            // successful SuspendLayout and the normal ResumeLayout. So a failure in NeedSave or
            // GenerateRegistration does not resume layout a second time, and a failure inside
            // SuspendLayout does not resume it at all.
            bool layoutSuspended = false;

            try
            {
                _screenAssistant.SuspendLayout(this);
                layoutSuspended = true;

                // Used only to turn the one-based zone number into the text of the first cell of
                // each onboard zone row.
                SerializeTypeConvert convert = new SerializeTypeConvert();

                // With no device, or while offline, every section below is skipped. The method
                // goes straight to resuming layout and generating the registration, and
                // _screenBankStorage keeps whatever value it held before this call.
                if (_screenDevice != null && _screenOnline)
                {
                    // Stored first because the rest of this block reads labels and allocation
                    // strings through _screenBankStorage. From here on, it and bank refer to the
                    // same storage.
                    _screenBankStorage = bank;

                    // The numbered Debug messages mark progress through the sections, so the last
                    // number in the log shows how far a failed populate got. FunctionName receives
                    // the current method's name through reflection.
                    _ralnotixLoggingClass.ApplLog.Debug("1 - before  Collector.Populate(comboBoxBusDeviceLrtProtocol...", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // The protocol list is loaded and the combo disabled here, ahead of the LRT
                    // section. That section links this same combo to the LrtProtocol item only
                    // when an LRT is allocated; otherwise the combo stays filled, unlinked and
                    // disabled.
                    Collector.Populate(comboBoxBusDeviceLrtProtocol, DropDownResourceManager.GetLrtProtocol(), true);
                    comboBoxBusDeviceLrtProtocol.Enabled = false;

                    _ralnotixLoggingClass.ApplLog.Debug("2 - before Panel diagnostic ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // Panel diagnostic
                    Linkage(textBoxMainVersion, bank.GetItem(Names.Diagnostics.PanelVersion));
                    Linkage(TextBoxBatteryVoltage, bank.GetItem(Names.Diagnostics.MainBattery));
                    Linkage(TextBoxSerialNumber, bank.GetItem(Names.Diagnostics.PanelDecimalSerialNumber));
                    Linkage(TextBoxFileSystemVersion, bank.GetItem(Names.Diagnostics.FileSystemVersion));
                    Linkage(rangedTextBoxPanelId, bank.GetItem(Names.Diagnostics.PanelId));


                    // Runs once the five panel items above are linked and before the onboard zone
                    // grid is rebuilt.
                    ConvertItemsValueToDecimalMain();

                    // Zones onboard
                    glListViewZonesOnBoard.Items.Clear();

                    // Rebuilds the onboard zone grid from scratch, one row per onboard zone. Loop
                    // indexes are zero-based, while every variant name takes the one-based zone
                    // number. With ZonesOnBoard of 4, indexZone runs 0..3 and the rows show zones
                    // 1..4.
                    for (int indexZone = 0; indexZone < _screenDevice.Panel.Quantities.ZonesOnBoard; indexZone++)
                    {
                        // The channel, resistance and voltage items are registered for every
                        // onboard zone. This includes zones that are later grayed out and get no
                        // linked resistance or voltage cell.
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Zone.GetChannel(indexZone + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.ZoneResistanceOnBoard(indexZone + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.ZoneVoltageOnBoard(indexZone + 1)));

                        GLVItem item = new GLVItem();
                        // Column 0 holds the zone number as plain text and is not linked to any
                        // item.
                        GLVSubItem itemZoneOnBoard = new GLVSubItem(convert.ToString(indexZone + 1));
                        // The label cell is linked at column 1 of row indexZone in
                        // LeadZonesOnBoard. Resistance and voltage use columns 2 and 3 below, so
                        // these numbers must match the order in which the sub-items are added to
                        // the row.
                        GLVSubItem itemZoneOnBoardLabel = Linkage(LeadZonesOnBoard, indexZone, 1, _screenBankStorage.GetItem(Names.Zone.GetLabel(indexZone + 1)));
                        // Created empty so that a grayed row still has four cells. In the measured
                        // branch, these placeholders are replaced by the sub-items that Linkage
                        // returns.
                        GLVSubItem itemResistanceOnBoard = new GLVSubItem();
                        GLVSubItem itemVoltageOnBoard = new GLVSubItem();

                        // The channel item is read back through _screenAssistant after being added
                        // above. Its detector source decides whether the zone's resistance and
                        // voltage are shown for this row.
                        VariantItem var = _screenAssistant.GetItem(Names.Zone.GetChannel(indexZone + 1));
                        string detectorSource = _screenAssistant.GetDetectorSource(var);
                        // Zones whose channel is a wireless, bus or expander source are shown
                        // grayed. Their resistance and voltage cells stay unlinked, empty
                        // sub-items.
                        if (detectorSource == tagDetectorSourceType.W.ToString()
                            || detectorSource == tagDetectorSourceType.B.ToString()
                            || detectorSource == tagDetectorSourceType.E.ToString())
                        {
                            // All four cells are grayed, including the zone number and label, so
                            // the whole row stands apart from the measured zones.
                            itemZoneOnBoard.BackColor = Color.LightGray;
                            itemZoneOnBoardLabel.BackColor = Color.LightGray;
                            itemResistanceOnBoard.BackColor = Color.LightGray;
                            itemVoltageOnBoard.BackColor = Color.LightGray;
                        }
                        else
                        {
                            // Only zones whose source is not wireless, bus or expander get live
                            // resistance and voltage cells. They are linked to the same items
                            // registered at the top of the loop.
                            itemResistanceOnBoard = Linkage(LeadZonesOnBoard, indexZone, 2, bank.GetItem(Names.Diagnostics.ZoneResistanceOnBoard(indexZone + 1)));
                            itemVoltageOnBoard = Linkage(LeadZonesOnBoard, indexZone, 3, bank.GetItem(Names.Diagnostics.ZoneVoltageOnBoard(indexZone + 1)));
                        }


                        // The order of these adds fixes the column layout: number, label,
                        // resistance, voltage.
                        item.SubItems.Add(itemZoneOnBoard);
                        item.SubItems.Add(itemZoneOnBoardLabel);
                        item.SubItems.Add(itemResistanceOnBoard);
                        item.SubItems.Add(itemVoltageOnBoard);

                        glListViewZonesOnBoard.Items.Add(item);
                    }

                    _ralnotixLoggingClass.ApplLog.Debug("3 - before SetWirelessReceiverComboBox() ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // Accessories

                    // populate wireless receiver combobox
                    SetWirelessReceiverComboBox();

                    _ralnotixLoggingClass.ApplLog.Debug("4 - before siren ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // Internal and external sirens
                    comboBoxBusDeviceSirenId.Items.Clear();

                    // Each accessory section below follows the same pattern. It clears its combo,
                    // reads the type's allocation string, registers the diagnostic items for every
                    // slot up to the panel quantity, and lists only the allocated slots. When the
                    // allocation item has no value, only an error is logged and the combo stays
                    // empty, which later leaves its test button disabled.
                    if (_screenBankStorage.GetItem(Names.Sounders.Allocated).Value != null)
                    {
                        // allocated wireless sirens
                        string sirenWirelessAloc = _screenBankStorage.GetItem(Names.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        // This branch expects WirelessSirensAllocation to hold a value whenever
                        // Sounders.Allocated does, because it is read without its own null test. A
                        // null there throws and ends the populate in the outer catch.
                        AllocationAccessory wirelessSirensAloc = new AllocationAccessory();
                        wirelessSirensAloc.Value = sirenWirelessAloc;

                        // allocated sirens
                        AllocationAccessory sirensAloc = new AllocationAccessory();
                        // Trimmed text of the general siren allocation. Together with the wireless
                        // allocation, it decides which sirens appear in the combo.
                        string sirenExpanderAloc = _screenBankStorage.GetItem(Names.Sounders.Allocated).Value.ToString().Trim();

                        if (sirenExpanderAloc != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("5 - siren  sirenExpanderAloc = " + sirenExpanderAloc + ",  sirenExpanderAloc.Length = " + sirenExpanderAloc.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        sirensAloc.Value = sirenExpanderAloc;

                        // Registers all nine siren items for every siren slot up to
                        // Quantities.Sirens, whether or not that slot is allocated.
                        for (int indexSiren = 0; indexSiren < _screenDevice.Panel.Quantities.Sirens; indexSiren++)
                        {
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Sounders.GetTypes(indexSiren + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Sounders.GetLabel(indexSiren + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.SirenBatteryVoltage(indexSiren + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.SirenBatteryLoadLevel(indexSiren + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.SirenAuxiliaryVoltage(indexSiren + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.SirenBellCurrent(indexSiren + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.SirenChargeCurrent(indexSiren + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.SirenLampCurrent(indexSiren + 1)));

                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.GetSirenVersion(indexSiren + 1)));


                            // A siren is listed only when it is allocated and not wirelessly
                            // allocated. IsExists takes the zero-based index. If index 2 is set in
                            // both strings, siren 3 is left out; if it is set only in the general
                            // string, siren 3 is listed.
                            if (sirensAloc.IsExists(indexSiren) && !wirelessSirensAloc.IsExists(indexSiren))
                            {
                                // The item key is the one-based siren number, and the text pairs
                                // that number with the siren's label. For example, siren index 0
                                // labelled Hall gives key 1 and the text '1 : Hall'.
                                DropDownItem item = new DropDownItem(indexSiren + 1, string.Format("{0} : {1}", indexSiren + 1, _screenBankStorage.GetItem(Names.Sounders.GetLabel(indexSiren + 1)).Value));
                                comboBoxBusDeviceSirenId.Items.Add(item);
                            }
                        }
                    }
                    else
                    {
                        // Without a siren allocation value, this section registers nothing for
                        // sirens and the combo stays empty.
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Sounders.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    if (comboBoxBusDeviceSirenId.Items.Count > 0)
                    {
                        // Preselects the first listed siren; an empty combo keeps no selection.
                        comboBoxBusDeviceSirenId.SelectedIndex = 0;
                    }

                    // The siren test button follows the combo. It is enabled exactly when at least
                    // one allocated, non-wireless siren was listed.
                    buttonOrangeTestBusDeviceSiren.Enabled = comboBoxBusDeviceSirenId.Items.Count > 0;

                    // Door opener
                    comboBoxBusDeviceDoorOpenerId.Items.Clear();

                    if (_screenBankStorage.GetItem(Names.DoorOpener.Allocated).Value != null)
                    {
                        AllocationAccessory doorOpenerAloc = new AllocationAccessory();
                        // The trimmed door opener allocation string feeds IsExists below, which is
                        // queried with zero-based slot indexes.
                        string doorOpenerAloc_ = _screenBankStorage.GetItem(Names.DoorOpener.Allocated).Value.ToString().Trim();
                        if (doorOpenerAloc_ != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("doorOpenerAloc = " + doorOpenerAloc_ + ",  doorOpenerAloc.Length = " + doorOpenerAloc_.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        doorOpenerAloc.Value = doorOpenerAloc_;

                        // Registers label, current, voltage and version for every door opener slot
                        // up to Quantities.DoorOpener. Only allocated slots go into the combo.
                        for (int indexDoorOpener = 0; indexDoorOpener < _screenDevice.Panel.Quantities.DoorOpener; indexDoorOpener++)
                        {
                            _screenAssistant.Bank.Add(bank.GetItem(Names.DoorOpener.GetLabel(indexDoorOpener + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.DoorOpenerCurrent(indexDoorOpener + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.DoorOpenerVoltage(indexDoorOpener + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.DoorOpenerVersion(indexDoorOpener + 1)));

                            // Unlike the siren section, there is no wireless exclusion here: any
                            // allocated door opener is listed.
                            if (doorOpenerAloc.IsExists(indexDoorOpener))
                            {
                                DropDownItem item = new DropDownItem(indexDoorOpener + 1, string.Format("{0} : {1}", indexDoorOpener + 1, _screenBankStorage.GetItem(Names.DoorOpener.GetLabel(indexDoorOpener + 1)).Value));
                                comboBoxBusDeviceDoorOpenerId.Items.Add(item);
                            }
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(DoorOpener.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    if (comboBoxBusDeviceDoorOpenerId.Items.Count > 0)
                    {
                        comboBoxBusDeviceDoorOpenerId.SelectedIndex = 0;
                    }

                    // Besides a listed door opener, this test button also needs _screenDeviceVer
                    // at or above 2.00000004M. On a lower version, the door openers are still
                    // listed but the button stays disabled.
                    buttonOrangeTestBusDeviceDoorOpener.Enabled = (comboBoxBusDeviceDoorOpenerId.Items.Count > 0) && (_screenDeviceVer >= 2.00000004M);

                    // Output expander
                    comboBoxBusDevicesOutputExpanderId.Items.Clear();

                    if (_screenBankStorage.GetItem(Names.OutputExpender.Allocated).Value != null)
                    {
                        AllocationAccessory outputExpanderAloc = new AllocationAccessory();
                        string outputExpanderAloc_ = _screenBankStorage.GetItem(Names.OutputExpender.Allocated).Value.ToString().Trim();
                        if (outputExpanderAloc_ != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("outputExpanderAloc = " + outputExpanderAloc_ + ",  outputExpanderAloc.Length = " + outputExpanderAloc_.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        outputExpanderAloc.Value = outputExpanderAloc_;

                        // Current, voltage, version and serial number are registered for every
                        // output expander slot. No label item is registered here, although the
                        // combo text reads each label directly from _screenBankStorage.
                        for (int indexOutputExpaner = 0; indexOutputExpaner < _screenDevice.Panel.Quantities.OutputExpanders; indexOutputExpaner++)
                        {
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.OutputExpanderCurrent(indexOutputExpaner + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.OutputExpanderVoltage(indexOutputExpaner + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.OutputExpanderVersion(indexOutputExpaner + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.OutputExpanderSerialNumber(indexOutputExpaner + 1)));

                            if (outputExpanderAloc.IsExists(indexOutputExpaner))
                            {
                                DropDownItem item = new DropDownItem(indexOutputExpaner + 1, string.Format("{0} : {1}", indexOutputExpaner + 1, _screenBankStorage.GetItem(Names.OutputExpender.GetLabel(indexOutputExpaner + 1)).Value));
                                comboBoxBusDevicesOutputExpanderId.Items.Add(item);
                            }
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(OutputExpender.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    if (comboBoxBusDevicesOutputExpanderId.Items.Count > 0)
                    {
                        comboBoxBusDevicesOutputExpanderId.SelectedIndex = 0;
                    }

                    // A higher threshold applies here than for the door opener. A listed expander
                    // with _screenDeviceVer below 3.00000021M leaves the button disabled.
                    buttonOrangeTestBusDeviceOutputExpander.Enabled = (comboBoxBusDevicesOutputExpanderId.Items.Count > 0) && (_screenDeviceVer >= 3.00000021M);

                    _ralnotixLoggingClass.ApplLog.Debug("6 - before Power supply ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // Power supply
                    comboBoxBusDevicePowerSupplyId.Items.Clear();

                    if (_screenBankStorage.GetItem(Names.PowerSupply.Allocated).Value != null)
                    {
                        AllocationAccessory powerSupplyAloc = new AllocationAccessory();
                        string powerSupplyAloc_ = _screenBankStorage.GetItem(Names.PowerSupply.Allocated).Value.ToString().Trim();

                        if (powerSupplyAloc_ != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("7 - powerSupplyAloc = " + powerSupplyAloc_ + ",  powerSupplyAloc.Length = " + powerSupplyAloc_.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        powerSupplyAloc.Value = powerSupplyAloc_;

                        // Eight items are registered for every power supply slot up to
                        // Quantities.PowerSupply, covering label, voltages, loads, version and
                        // charge current. Only allocated slots are listed.
                        for (int indexPowerSupply = 0; indexPowerSupply < _screenDevice.Panel.Quantities.PowerSupply; indexPowerSupply++)
                        {
                            _screenAssistant.Bank.Add(bank.GetItem(Names.PowerSupply.GetLabel(indexPowerSupply + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.PowerSupplyBatteryVoltage(indexPowerSupply + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.PowerSupplyOutputVoltage(indexPowerSupply + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.PowerSupplyAuxiliaryLoad(indexPowerSupply + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.PowerSupplyBellLoad(indexPowerSupply + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.PowerSupplyVersion(indexPowerSupply + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.PowerSupplyInputVoltage(indexPowerSupply + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.PowerSupplyBatteryChargeCurrent(indexPowerSupply + 1)));

                            if (powerSupplyAloc.IsExists(indexPowerSupply))
                            {
                                DropDownItem item = new DropDownItem(indexPowerSupply + 1, string.Format("{0} : {1}", indexPowerSupply + 1, _screenBankStorage.GetItem(Names.PowerSupply.GetLabel(indexPowerSupply + 1)).Value));
                                comboBoxBusDevicePowerSupplyId.Items.Add(item);
                            }
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(PowerSupply.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    if (comboBoxBusDevicePowerSupplyId.Items.Count > 0)
                    {
                        comboBoxBusDevicePowerSupplyId.SelectedIndex = 0;
                    }

                    // No version check applies here, unlike the door opener and output expander
                    // buttons.
                    buttonOrangeTestBusDevicePowerSupply.Enabled = comboBoxBusDevicePowerSupplyId.Items.Count > 0;


                    _ralnotixLoggingClass.ApplLog.Debug("8 - before Zone expander ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // Zone expander
                    comboBoxBusDeviceZoneExpanderId.Items.Clear();

                    // Declared outside the null test, unlike the allocation objects of the other
                    // sections, but it is read only inside the branch below.
                    AllocationAccessory _busZoneExpanderAloc = new AllocationAccessory();

                    if (_screenBankStorage.GetItem(Names.ZoneExpander.Allocated).Value != null)
                    {
                        // buildup expander labels
                        for (int indexZone = _screenDevice.Panel.Quantities.ZonesOnBoard; indexZone < _screenDevice.Panel.Quantities.Zones; indexZone++)
                        {
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Zone.GetLabel(indexZone + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Zone.GetChannel(indexZone + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.ZoneExpanderZoneResistant(indexZone + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.ZoneExpanderZoneVoltage(indexZone + 1)));
                        }

                        // allocated expanders
                        string busZoneExpanderAloc = _screenBankStorage.GetItem(Names.ZoneExpander.Allocated).Value.ToString().Trim();

                        if (busZoneExpanderAloc != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("9 - zoneExpanderAloc = " + busZoneExpanderAloc + ",  zoneExpanderAloc.Length = " + busZoneExpanderAloc.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        _busZoneExpanderAloc.Value = busZoneExpanderAloc;

                        // Reset to false at the end of every iteration, so one expander's result
                        // never carries over to the next.
                        bool enoughtSpace = false;

                        for (int indexExpander = 0; indexExpander < _screenDevice.Panel.Quantities.Expanders; indexExpander++)
                        {
                            // Aux voltage, version and expander type are registered for every
                            // expander slot up to Quantities.Expanders, whether or not that slot
                            // is listed.
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.ZoneExpanderAuxVoltage(indexExpander + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.ZoneExpanderVersion(indexExpander + 1)));
                            _screenAssistant.Bank.Add(bank.GetItem(Names.ZoneExpander.GetZoneExpanderType(indexExpander + 1)));
                            bank.GetItem(Names.Diagnostics.ZoneExpanderVersion(indexExpander + 1));
                            // The first free zone number is parsed as a whole number. A null value
                            // or non-numeric text throws and sends the whole populate to the outer
                            // catch.
                            int firstFreeZoneNumberOnZoneExp = Convert.ToInt32(_screenBankStorage.GetItem(Names.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(indexExpander + 1)).Value.ToString());
                            // An expander has enough space when its first free zone number is 8 or
                            // more. Values 0 and 1 to 7 do not qualify; for example, 8 or 12
                            // qualifies and 5 does not.
                            if (firstFreeZoneNumberOnZoneExp != 0 && firstFreeZoneNumberOnZoneExp >= 8)
                            {
                                enoughtSpace = true;
                            }


                            // Both conditions are required, so an allocated expander whose first
                            // free zone number is 5 is left out.
                            if (_busZoneExpanderAloc.IsExists(indexExpander) & enoughtSpace)
                            {
                                // Unlike the other combos, these entries are plain one-based
                                // numbers rather than DropDownItem objects.
                                comboBoxBusDeviceZoneExpanderId.Items.Add(indexExpander + 1);
                            }

                            enoughtSpace = false;
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(ZoneExpander.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    if (comboBoxBusDeviceZoneExpanderId.Items.Count > 0)
                    {
                        comboBoxBusDeviceZoneExpanderId.SelectedIndex = 0;
                    }

                    buttonOrangeBusDeviceZoneExpander.Enabled = comboBoxBusDeviceZoneExpanderId.Items.Count > 0;
                    // Here the combo itself is also disabled when empty, not only the button.
                    comboBoxBusDeviceZoneExpanderId.Enabled = comboBoxBusDeviceZoneExpanderId.Items.Count > 0;


                    // Bus Zone expander
                    comboBoxBusDeviceBusZoneExpanderId.Items.Clear();
                    if (_screenBankStorage.GetItem(Names.BusExpander.Allocated).Value != null)
                    {
                        AllocationAccessory busZoneExpanderAloc = new AllocationAccessory();
                        // Trimmed bus zone expander allocation string; each zero-based slot set in
                        // it yields one combo entry.
                        string busZoneExpanderAloc_ = _screenBankStorage.GetItem(Names.BusExpander.Allocated).Value.ToString().Trim();

                        if (busZoneExpanderAloc_ != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("busZoneExpanderAloc = " + busZoneExpanderAloc_ + ",  busZoneExpanderAloc.Length = " + busZoneExpanderAloc_.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        busZoneExpanderAloc.Value = busZoneExpanderAloc_;

                        // Only the version item is registered per bus zone expander slot. The
                        // label used in the combo text is read directly from _screenBankStorage.
                        for (int indexBusZoneExpander = 0; indexBusZoneExpander < _screenDevice.Panel.Quantities.BusZoneExpanders; indexBusZoneExpander++)
                        {

                            _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusZoneExpanderVersion(indexBusZoneExpander + 1)));

                            if (busZoneExpanderAloc.IsExists(indexBusZoneExpander))
                            {
                                DropDownItem item = new DropDownItem(indexBusZoneExpander + 1, string.Format("{0} : {1}", indexBusZoneExpander + 1, _screenBankStorage.GetItem(Names.BusExpander.GetLabel(indexBusZoneExpander + 1)).Value));
                                comboBoxBusDeviceBusZoneExpanderId.Items.Add(item);
                            }
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(BusExpander.Allocated).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    if (comboBoxBusDeviceBusZoneExpanderId.Items.Count > 0)
                    {
                        comboBoxBusDeviceBusZoneExpanderId.SelectedIndex = 0;
                    }

                    buttonOrangeBusDeviceBusZoneExpander.Enabled = comboBoxBusDeviceBusZoneExpanderId.Items.Count > 0;

                    // Bus Detector
                    _ralnotixLoggingClass.ApplLog.Debug("10 - before Bus Detector ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // Both the bus detector grid and its combo are cleared, but this method adds
                    // entries only to the combo.
                    glListViewBusDetector.Items.Clear();
                    comboBoxBusDeviceBusDetectorId.Items.Clear();
                    if (_screenBankStorage.GetItem(Names.Zone.BusDetectorsAllocation).Value != null)
                    {
                        // allocated bus detectors
                        AllocationAccessory busDetectorAloc = new AllocationAccessory();
                        string busDetectorAloc_ = _screenBankStorage.GetItem(Names.Zone.BusDetectorsAllocation).Value.ToString().Trim();
                        if (busDetectorAloc_ != null)
                        {
                            _ralnotixLoggingClass.ApplLog.Debug("11 - busDetectorAloc = " + busDetectorAloc_ + ",  busDetectorAloc.Length = " + busDetectorAloc_.Length.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }

                        busDetectorAloc.Value = busDetectorAloc_;

                        // Walks every zone number, not only the onboard ones, and treats each zone
                        // set in the bus detector allocation as a bus detector. Unallocated zones
                        // get neither registrations nor combo entries.
                        for (int indexZone = 0; indexZone < _screenDevice.Panel.Quantities.Zones; indexZone++)
                        {
                            if (busDetectorAloc.IsExists(indexZone)) // if allocated
                            {

                                // Twenty-one items are registered per allocated detector, covering
                                // label, channel, type, supply voltage, PIR, MM and AM signals,
                                // version and seismic values. These registrations come before the
                                // BZ1 check, so a skipped BZ1 detector still has all its items
                                // registered.
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Zone.GetLabel(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Zone.GetChannel(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Zone.GetDetectorType(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorSupplyVoltage(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorPir1Level(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorPir1Noise(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorPir2Level(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorPir2Noise(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorPir3Level(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorPir3Noise(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorMm1Level(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorMm1Noise(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorMm2Level(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorMm2Noise(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorAm1Signal(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorAm2Signal(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorAm3Signal(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorVersion(indexZone + 1)));

                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorSeismicSignalVoltage(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorSeismicNoiseLevel(indexZone + 1)));
                                _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusDetectorSeismicTemperature(indexZone + 1)));


                                // Bus device type
                                VariantItem deviceTypeItemDiag = bank.GetItem(Names.Zone.GetDetectorType(indexZone + 1));
                                // The type string decides the combo text. BUS_DEVICE_NOT_EXIST
                                // gives the number and label only. Any other value is parsed into
                                // tagDetectorTypeSerialNumber to look up a display name.
                                string busDetectorType = _screenAssistant.GetBusDeviceType(deviceTypeItemDiag);

                                if (busDetectorType != BUS_DEVICE_NOT_EXIST)
                                {

                                    // Starts at the enum's default value. That default is what the
                                    // name lookup uses when parsing fails.
                                    tagDetectorTypeSerialNumber busDetectorTypeEnum = default(tagDetectorTypeSerialNumber);
                                    try // may be the busDetectorType is non condition for parsing
                                    {
                                        // Enum.Parse throws for a null, empty or unrecognized
                                        // name. The catch logs the failure and falls through with
                                        // the default value, so the detector is still listed.
                                        busDetectorTypeEnum = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDetectorType);

                                        // A BZ1 detector is left out of the combo: continue moves
                                        // on to the next zone before any DropDownItem is built.
                                        if (busDetectorTypeEnum.ToString() == tagDetectorTypeSerialNumber.BZ1.ToString())
                                        {
                                            continue;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The raw type is logged only when it is non-empty. The
                                        // parse failure and the exception are logged in either
                                        // case.
                                        if (!string.IsNullOrEmpty(busDetectorType))
                                            _ralnotixLoggingClass.ApplLog.Error("busDetectorType = " + busDetectorType, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                                        _ralnotixLoggingClass.ApplLog.Error("Exception on busDetectorTypeEnum = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), busDetectorType);", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                                        _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                                    }

                                    // The zone number is padded to two digits. Zone 5 labelled
                                    // Hall gives the text '05 : Hall : ' followed by that type's
                                    // entry in _busDetectorName, while the key stays the plain
                                    // number 5.
                                    DropDownItem item = new DropDownItem(indexZone + 1, string.Format("{0} : {1} : {2}", (indexZone + 1).ToString().PadLeft(2, '0'), _screenBankStorage.GetItem(Names.Zone.GetLabel(indexZone + 1)).Value, _busDetectorName[busDetectorTypeEnum]));
                                    comboBoxBusDeviceBusDetectorId.Items.Add(item);
                                }
                                else
                                {
                                    // Same padded number and label, without a type name.
                                    DropDownItem item = new DropDownItem(indexZone + 1, string.Format("{0} : {1}", (indexZone + 1).ToString().PadLeft(2, '0'), _screenBankStorage.GetItem(Names.Zone.GetLabel(indexZone + 1)).Value));
                                    comboBoxBusDeviceBusDetectorId.Items.Add(item);
                                }
                            }
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Zone.BusDetectorsAllocation).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }


                    if (comboBoxBusDeviceBusDetectorId.Items.Count > 0)
                    {
                        comboBoxBusDeviceBusDetectorId.SelectedIndex = 0;
                    }

                    // Enabled only when at least one bus detector other than BZ1 was listed.
                    buttonOrangeTestBusDeviceBusDetector.Enabled = comboBoxBusDeviceBusDetectorId.Items.Count > 0;

                    // Bus test
                    _ralnotixLoggingClass.ApplLog.Debug("12 - before bus test ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // Registers the bus test result items for every device family, sized by the
                    // panel quantities and independent of which units are allocated.
                    for (int indexZone = 0; indexZone < _screenDevice.Panel.Quantities.Zones; indexZone++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Zone.GetChannel(indexZone + 1)));
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestBusDetectorResult(indexZone + 1)));
                    }

                    // Panel-wide results: the voice module allocation and the GSM, voice module,
                    // MAT, data modem and COB test results are single items, not per-unit ones.
                    _screenAssistant.Bank.Add(bank.GetItem(Names.VoiceModule.AllocVoiceModule));
                    _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestGsmResult));
                    _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestVoiceModuleResult));
                    _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestMatModuleResult));
                    _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestDataModemResult));

                    _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestCobResult));

                    for (int indexExpander = 0; indexExpander < _screenDevice.Panel.Quantities.Expanders; indexExpander++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestZoneExpanderResult(indexExpander + 1)));
                        // Each expander's first free zone number goes into
                        // _firstOnceReceiveAssistant.Bank, a collection separate from
                        // _screenAssistant.Bank. The zone expander section above already read the
                        // same value from _screenBankStorage.
                        _firstOnceReceiveAssistant.Bank.Add(bank.GetItem(Names.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(indexExpander + 1)));
                    }

                    for (int index = 0; index < _screenDevice.Panel.Quantities.Sirens; index++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestSirenResult(index + 1)));
                    }

                    for (int index = 0; index < _screenDevice.Panel.Quantities.KeyPads; index++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestKeypadResult(index + 1)));
                    }

                    for (int index = 0; index < _screenDevice.Panel.Quantities.OutputExpanders; index++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestOutputExpanderResult(index + 1)));
                    }

                    for (int index = 0; index < _screenDevice.Panel.Quantities.PowerSupply; index++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestPowerSupplyResult(index + 1)));
                    }

                    for (int index = 0; index < _screenDevice.Panel.Quantities.WirelessModule; index++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestWirelessModuleResult(index + 1)));
                    }

                    for (int index = 0; index < _screenDevice.Panel.Quantities.BusZoneExpanders; index++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestBusZoneExpanderResult(index + 1)));
                    }

                    for (int index = 0; index < _screenDevice.Panel.Quantities.ProximityReader; index++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.BusTestKeyReaderResult(index + 1)));
                    }

                    // bus devices name
                    List<VariantItem> busDeviceItems = new List<VariantItem>();
                    // All MAX_BUS_DEVICES_NUMBER bus test device items are registered, but only
                    // those with an index below _busDeviceQuantity are collected for the new
                    // mechanism. For example, with _busDeviceQuantity of 10, devices 1..10 go into
                    // busDeviceItems and the rest are only registered.
                    for (int index = 0; index < MAX_BUS_DEVICES_NUMBER; index++)
                    {
                        _screenAssistant.Bank.Add(bank.GetItem(Names.Diagnostics.GetBusTestDevice(index + 1)));

                        if (index < _busDeviceQuantity)
                        {
                            busDeviceItems.Add(bank.GetItem(Names.Diagnostics.GetBusTestDevice(index + 1)));
                        }
                    }

                    // Versions at or above 2.00000004M use PopulateBusTestNewMechanism with the
                    // collected device items; older ones use PopulateBusTest, which takes no list.
                    // The same threshold gates the door opener test button and the middle bus
                    // device list below.
                    if (_screenDeviceVer >= 2.00000004M)
                    {
                        PopulateBusTestNewMechanism(busDeviceItems);
                    }
                    else
                    {
                        PopulateBusTest();
                    }

                    // The IP and Wi-Fi fields are linked for every online device without checks.
                    // The GSM, COB, LRT and PSTN fields after them depend on each module's
                    // allocated type.
                    _ralnotixLoggingClass.ApplLog.Debug("15 - before IP ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // IP
                    Linkage(rangedTextBoxIpAddress, bank.GetItem(Names.Diagnostics.RealIPAddress));
                    Linkage(rangedTextBoxIpMacAddress, bank.GetItem(Names.IP.MACAddress));
                    Linkage(textBoxSsid, bank.GetItem(Names.IP.WifiSsid));
                    Linkage(textBoxSecurityType, bank.GetItem(Names.IP.WifiSecurityType));
                    Linkage(textBoxWifiRssi, bank.GetItem(Names.Diagnostics.WifiRssi));
                    Linkage(textBoxIpactive, bank.GetItem(Names.Diagnostics.WifiOrLanActiveOnPanel));
                    Linkage(textBoxWifiMacAddress, bank.GetItem(Names.Diagnostics.WifiMACAddress));
                    Linkage(ledWifiConnectionStatus, bank.GetItem(Names.Diagnostics.IsWifiNetworkConnected));

                    // These four setters run after the linkage and each receives the same item
                    // that was just linked to its field.
                    SetIpSecurityTypeText(bank.GetItem(Names.IP.WifiSecurityType));
                    SetIpActiveTypeText(bank.GetItem(Names.Diagnostics.WifiOrLanActiveOnPanel));
                    SetWifiNetworkConnectionStatusText(bank.GetItem(Names.Diagnostics.IsWifiNetworkConnected));
                    SetIpWifiRssiText(bank.GetItem(Names.Diagnostics.WifiRssi));

                    // Declared outside the GSM block because the COB CW test panel check after the
                    // COB section reads it. It stays empty when the GSM type value is null, which
                    // keeps that panel disabled.
                    string busDeviceType = string.Empty;
                    _ralnotixLoggingClass.ApplLog.Debug("16 - before GSM ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // GSM
                    bool gsmVisible = false;
                    if (_screenBankStorage.GetItem(Names.GSM.GetType).Value != null)
                    {
                        busDeviceType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(Names.GSM.GetType));

                        // GSM fields are linked only for the two GSM allocation types, and either
                        // type enables the GSM controls and labels.
                        if (busDeviceType == GSM_TYPE_ALLOC || busDeviceType == GSM2_TYPE_ALLOC)
                        {
                            Linkage(rssiGsmNetworkSignalLevel, bank.GetItem(Names.Diagnostics.GsmRSSI));
                            Linkage(rangedTextBoxGsmVersion, bank.GetItem(Names.Diagnostics.GsmVersion));
                            Linkage(rangedTextBoxGsmImei, bank.GetItem(Names.Diagnostics.GsmIMEI));
                            Linkage(rangedTextBoxGsmNetwork, bank.GetItem(Names.Diagnostics.GsmNetworkConectivity));

                            // The connectivity value is read as an integer code. 0, 1 and 2 select
                            // the 2G, 3G and 4G resource texts. Any other number is only logged as
                            // invalid, and non-numeric text is skipped without a log entry.
                            VariantItem gsmNetworkConnectivityItem = bank.GetItem(Names.Diagnostics.GsmNetworkConectivity);
                            if (gsmNetworkConnectivityItem != null && gsmNetworkConnectivityItem.Value != null)
                            {
                                int networkG = 0;
                                if (int.TryParse(gsmNetworkConnectivityItem.Value.ToString().Trim(), out networkG))
                                {
                                    if (networkG == 0) 
                                    { 
                                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_2G_NETWORK_TEXT;
                                    }
                                    else if (networkG == 1) 
                                    { 
                                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_3G_NETWORK_TEXT;
                                    }
                                    else if (networkG == 2)
                                    {
                                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_4G_NETWORK_TEXT;
                                    }
                                    else 
                                    { 
                                        _ralnotixLoggingClass.ApplLog.Error("Invalid value for command GSMG3 (GSM Network Conectivity)", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                                    }
                                }
                            }

                            gsmVisible = true;
                            rssiGsmNetworkSignalLevel.Enabled = true;
                            rangedTextBoxGsmVersion.Enabled = true;
                            rangedTextBoxGsmImei.Enabled = true;
                            label20.Enabled = true;
                            label23.Enabled = true;
                            label24.Enabled = true;
                            labelGsmNetwork.Enabled = true;
                        }
                        else
                        {
                            // A GSM type matching neither allocation constant disables the
                            // controls. When the type value is null, they are left in whatever
                            // state they already had.
                            rssiGsmNetworkSignalLevel.Enabled = false;
                            rangedTextBoxGsmVersion.Enabled = false;
                            rangedTextBoxGsmImei.Enabled = false;
                            label20.Enabled = false;
                            label23.Enabled = false;
                            label24.Enabled = false;
                            labelGsmNetwork.Enabled = false;
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(GSM.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    // Cob
                    bool cobVisible = false;
                    if (_screenBankStorage.GetItem(Names.COB.GetType).Value != null)
                    {
                        string cobType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(Names.COB.GetType));

                        // The COB fields are linked only when the type equals COB_TYPE_ALLOC.
                        if (cobType == COB_TYPE_ALLOC)
                        {
                            Linkage(textBoxCobVersion, bank.GetItem(Names.Diagnostics.CobVersion));
                            Linkage(textBoxCobBatteryVoltage, bank.GetItem(Names.Diagnostics.CobBatteryVoltage));
                            Linkage(textBoxCobMainPowerVoltage, bank.GetItem(Names.Diagnostics.CobMainPowerVoltage));


                            Linkage(textBoxCobCwTest, bank.GetItem(Names.Diagnostics.CobVwTestVoltage));
                            // The CW test box is linked like the other COB fields and then
                            // blanked, so it starts empty on each populate.
                            textBoxCobCwTest.Text = string.Empty;

                            cobVisible = true;
                        }

                        // The group box follows the type even when nothing was linked. It is not
                        // touched when the COB type value is null.
                        groupBoxCob.Enabled = cobType == COB_TYPE_ALLOC;
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(COB.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    // One test button serves both GSM and COB, enabled when either module was
                    // found.
                    buttonOrangeGsmTest.Enabled = gsmVisible || cobVisible;
                    // The CW test panel needs both GSM and COB present and the GSM type to be
                    // GSM2_TYPE_ALLOC. For example, a COB with a GSM_TYPE_ALLOC module keeps the
                    // panel disabled.
                    panelCobCwTest.Enabled = gsmVisible && cobVisible && busDeviceType == GSM2_TYPE_ALLOC;


                    _ralnotixLoggingClass.ApplLog.Debug("17 - before LRT ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // LRT
                    bool lrtVisible = false;
                    if (_screenBankStorage.GetItem(Names.MAT.LrtType).Value != null)
                    {
                        string lrtType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(Names.MAT.LrtType));
                        // Protocol and version are linked only for LRT_TYPE_ALLOC. The test button
                        // follows that and stays disabled when the type value is null or
                        // different.
                        if (lrtType == LRT_TYPE_ALLOC)
                        {
                            Linkage(comboBoxBusDeviceLrtProtocol, bank.GetItem(Names.Diagnostics.LrtProtocol));
                            Linkage(rangedTextBoxBusDeviceLrtVersion, bank.GetItem(Names.Diagnostics.LrtVersion));
                            lrtVisible = true;
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(MAT.GetType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    buttonOrangeTestBusDeviceLrt.Enabled = lrtVisible;


                    // Pstn
                    bool pstnVisible = false;
                    if (_screenBankStorage.GetItem(Names.PSTN.GetTModemType).Value != null)
                    {
                        string pstnType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(Names.PSTN.GetTModemType));
                        // The PSTN version is linked only for PSTN_TYPE_ALLOC. The test button
                        // stays disabled for any other type and when the type value is null.
                        if (pstnType == PSTN_TYPE_ALLOC)
                        {
                            Linkage(textBoxPstnVersion, bank.GetItem(Names.Diagnostics.PstnVersion));
                            pstnVisible = true;
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(PSTN.GetTModemType).Value == null ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }

                    buttonOrangePstnTest.Enabled = pstnVisible;


                    _ralnotixLoggingClass.ApplLog.Debug("18 - before  Collector.Populate(comboBoxAccessoriesCategory,... ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                    // Cleared first, then filled with one of two accessory lists, depending on
                    // whether _screenDeviceVer is at or above 3.00000003M.
                    comboBoxAccessoriesCategory.Items.Clear();
                    if (_screenDeviceVer >= 3.00000003M)
                    {
                        Collector.Populate(comboBoxAccessoriesCategory, DropDownResourceManager.GetDiagnosticAccessoriesOnReceiver2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxAccessoriesCategory, DropDownResourceManager.GetDiagnosticAccessoriesOnReceiver1(), true);
                    }


                    _ralnotixLoggingClass.ApplLog.Debug("19 - before  Collector.Populate(comboBoxCommunicationType,... ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));


                    // Chooses between the two communication type lists at the 2.00000009M
                    // threshold.
                    if (_screenDeviceVer >= 2.00000009M)
                    {
                        Collector.Populate(comboBoxCommunicationType, DropDownResourceManager.GetDiagnosticCommunicationType2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxCommunicationType, DropDownResourceManager.GetDiagnosticCommunicationType(), true);
                    }

                    _ralnotixLoggingClass.ApplLog.Debug("20 - before  Collector.Populate(comboBoxBusDeviceType,... ", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));


                    comboBoxBusDeviceType.Items.Clear();

                    // Three tiers, checked from the highest threshold down, so each version gets
                    // exactly one list. 3.00000021M or above, including exactly that value, gives
                    // the third list. From 2.00000004M up to below that gives the second, and
                    // anything lower gives the first.
                    if (_screenDeviceVer >= 3.00000021M)
                    {
                        Collector.Populate(comboBoxBusDeviceType, DropDownResourceManager.GetDiagnosticBusDeviceAccessories3(), true);
                    }
                    else if (_screenDeviceVer >= 2.00000004M)
                    {
                        Collector.Populate(comboBoxBusDeviceType, DropDownResourceManager.GetDiagnosticBusDeviceAccessories2(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxBusDeviceType, DropDownResourceManager.GetDiagnosticBusDeviceAccessories(), true);
                    }
                }

                // Layout is resumed before NeedSave and GenerateRegistration run, for online and
                // offline devices alike.
                _screenAssistant.ResumeLayout(this);
                layoutSuspended = false;

                // needSave takes effect only on the normal path; a failure earlier in the populate
                // skips it.
                if (needSave)
                {
                    _screenAssistant.NeedSave();
                }

                // Generated for online and offline devices alike; an offline device registered
                // nothing in this call.
                r = _screenAssistant.GenerateRegistration(ScreenId, Hidden);

                return r;
            }
            catch (Exception ex)
            {
                // Any failure is logged with the method name. Layout is resumed only if it is
                // still suspended, and r, which is always null at this point, is returned.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                if (layoutSuspended)
                {
                    _screenAssistant.ResumeLayout(this);
                }
                return r;
            }
        }
        #endregion
    }
}
