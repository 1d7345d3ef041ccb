/*
 * Sets up the allocation and learning window's selectors and fills it from panel data.
 * InitializeGui loads fixed choices into the combo boxes. The Populate(BankStorage) overloads keep
 * the bank, size the allocation index entries from the device's panel quantities, pick
 * accessory-type options by device version, and register in _assistant every bank item this screen
 * reads, then return a registration built by _assistant. The Populate(Bundle) overloads handle
 * bundles coming back from the panel: they branch on the header attribute to update lists and
 * combo boxes, and request a new allocation map when that branch needs one. Most of the work in
 * both paths is skipped while _device is null.
 */
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LightSysPlus.Globals;
using LightSysPlus.Properties;
using ProsysPlus;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Fills each selector with DropDownItem entries, each a value plus a display text, and
        /// picks a default index. It must run before anything casts SelectedItem from these combo
        /// boxes, because a combo box with no selection returns null for SelectedItem.
        /// </summary>
        private void InitializeGui()
        {

            // The delete-all status label starts with no text.
            labelDeleteAllStatus.Text = string.Empty;
            // Starts disabled; the identification-by selector below also defaults to index 0, the
            // allocation-by-RF entry.
            textBoxIdentificationSerialCode.Enabled = false;

            glacialListViewScan.WordWrap = false;
            glacialListViewScan.AutoHeight = false;
            glacialListViewScan.AlternatingColors = false;
            glacialListViewScan.ActivateRowHeader = true;
            // Lets the scan list view take its own texts from GlacialExtension.ResourceManager
            // instead of its built-in defaults.
            glacialListViewScan.SetResourceExtension(GlacialExtension.ResourceManager);

            // Starts with the bus-scan description text, which is also the description carried by
            // the first entry of comboBoxScanDevices.
            labelScanDescription.Text = Resources.BusScanDescription;

            //Wireless Allocation
            comboBoxWirelessAllocateBy.Items.Add(new DropDownItem(tagOperationType.WirelessAllocationByRf, DropDownText.AllocationWirelessByRF));
            // Both wireless selectors hold the same two entries in the same order, so index 0
            // means allocation by RF and index 1 means learning by serial number.
            comboBoxWirelessAllocateBy.Items.Add(new DropDownItem(tagOperationType.RFSerialNumberLearn, DropDownText.AllocationWirelessBySerial));
            comboBoxWirelessAllocateBy.SelectedIndex = 0;

            //For Identification By SerialNumber
            comboBoxIdentificationBy.Items.Add(new DropDownItem(tagOperationType.WirelessAllocationByRf, DropDownText.AllocationWirelessByRF));
            comboBoxIdentificationBy.Items.Add(new DropDownItem(tagOperationType.RFSerialNumberLearn, DropDownText.AllocationWirelessBySerial));
            comboBoxIdentificationBy.SelectedIndex = 0;

            //Bus Allocation
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.BusScan, DropDownText.ScanDeviceBusScan, Resources.BusScanDescription));
            comboBoxScanDevices.Items.Add(new DropDownItem(TagScanOption.FullAutoInstall, DropDownText.AutomaticAddDeleteDevices, Resources.AutomaticAddDeleteDevicesDescription));
            
            // Index 1 makes FullAutoInstall, not BusScan, the default scan option.
            comboBoxScanDevices.SelectedIndex = 1;

            // Allocation entries carry a third string, a description, besides the value and
            // display text; the bus-by-serial entries below have none.
            comboBoxAllocationOperation.Items.Add(new DropDownItem(TagScanAction.Allocate, DropDownText.RfGlacialListViewScanActionAllocate, Resources.InstallAndAlloctatedDescription));
            comboBoxAllocationOperation.Items.Add(new DropDownItem(TagScanAction.Delete, DropDownText.RfGlacialListViewScanActionDelete, Resources.InstallOrAlloctatedDescription));
            comboBoxAllocationOperation.SelectedIndex = 0;

            // Allocate is index 0 and Delete is index 1. Populate's attribute 12 branch reads the
            // selected entry's Value and treats 0 as delete, as its own comment states.
            comboBoxBusOperationBySerialAllocOrDel.Items.Add(new DropDownItem(TagScanAction.Allocate, DropDownText.RfGlacialListViewScanActionAllocate));
            comboBoxBusOperationBySerialAllocOrDel.Items.Add(new DropDownItem(TagScanAction.Delete, DropDownText.RfGlacialListViewScanActionDelete));
            comboBoxBusOperationBySerialAllocOrDel.SelectedIndex = 0;

            // Manual bus allocation can go by index or by serial; index allocation is the default.
            comboBoxBusAllocateBy.Items.Add(new DropDownItem(tagManualBusAllocation.ScanByIndex, DropDownText.BusByTypeAllocate));
            comboBoxBusAllocateBy.Items.Add(new DropDownItem(tagManualBusAllocation.ScanBySerial, DropDownText.BusBySerialAllocate));
            comboBoxBusAllocateBy.SelectedIndex = 0;
        }

        #region IScreen Members

        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// The same id is passed to _assistant.GenerateRegistration when Populate builds this
        /// screen's registration.
        /// </summary>
        public Guid ScreenId => _screenId;

        #region IBindable Members

        /// <summary>
        /// Always true; this screen binds online.
        /// </summary>
        public bool OnlineBinding => true;

        /// <summary>
        /// Forwards to the overload below with a local result set to Success. Whatever the callee
        /// does with the result is discarded here.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            var c = tagOperationResult.Success;
            return this.GetItems(direction, ref c);
        }

        /// <summary>
        /// Returns null for SendTest. For any other direction it returns the normal-only items
        /// registered in _assistant.Bank, passing false as the second argument. The result
        /// parameter is never written.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.SendTest)
            {
                return null;
            }
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        /// <summary>
        /// Forwards with needSave false and an Unknown dispatcher; the longer overload reads
        /// neither argument.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Main setup path. The body is guarded by _device, so with no device only the serial-code
        /// check runs. Any exception is logged, and a registration is still returned from whatever
        /// items were added before the failure.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // Log source text for the catch block, in the form class name, dot, Populate.
            var c = $"{_className}.{"Populate"}";
            try
            {
                if (_device != null)
                {
                    // Must be stored before the three Update helpers run, because they read the
                    // item values through _bank rather than through the bank argument.
                    _bank = bank;

                    // The custom TEOL resistance control and its label are switched on every time
                    // a device is present.
                    rangedCustomResistanceTEOL.Enabled = true;
                    labelCustomResistanceTEOL.Enabled = true;

                    UpdateZonesIndexesAccordingToZoneLicense();
                    UpdateZoneExpanderQuantities();
                    UpdateOutputExpanderQuantities();

                    // Picks the accessory-type list by exact decimal comparison. Version
                    // 3.02000002 or higher gets list 4. From 2.00000004 up to that gets list 3.
                    // Anything lower gets list 2. For example, version 3.0 fails the first test,
                    // passes the second, and gets list 3.
                    if (_deviceVer >= 3.02000002M)
                    {
                        Collector.Populate(comboBoxWirelessAccessoryType, DropDownResourceManager.GetWirelessAccessoryType4(), true);
                    }
                    else if (_deviceVer >= 2.000000040M)
                    {
                        Collector.Populate(comboBoxWirelessAccessoryType, DropDownResourceManager.GetWirelessAccessoryType3(), true);
                    }
                    else
                    {
                        Collector.Populate(comboBoxWirelessAccessoryType, DropDownResourceManager.GetWirelessAccessoryType2(), true);
                    }

                    Collector.Populate(comboBoxResistance, DropDownResourceManager.GetResistance2(), true);

                    // Each Bank.Add registers a bank item with _assistant. These items are what
                    // GetItems later returns and what GenerateRegistration reports for this
                    // screen.
                    _assistant.Bank.Add(bank.GetItem(CommandsText.CommandAllocationError));
                    _assistant.Bank.Add(bank.GetItem(CommandsText.CommandAllocationDone));
                    _assistant.Bank.Add(bank.GetItem(ProgStopCommand));

                    // Selects the first entry of the accessory-type list that was just refilled.
                    comboBoxWirelessAccessoryType.SelectedIndex = 0;

                    // The wireless index list is rebuilt only while its first entry is selected.
                    // An empty list has SelectedIndex -1, so it is skipped. The rebuild adds
                    // entries 1 to the zone count, each with its value equal to its text; with 8
                    // zones it holds 1 to 8, and with 0 zones it ends up empty.
                    if (comboBoxWirelessAlocateIndex.SelectedIndex == 0)
                    {
                        comboBoxWirelessAlocateIndex.Items.Clear();
                        for (var i = 1; i <= _device.Panel.Quantities.Zones; i++)
                        {
                            comboBoxWirelessAlocateIndex.Items.Add(new DropDownItem(i, i.ToString()));
                        }
                    }

                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetGsmMapping));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetDataModemMapping));
                    // Buses are numbered 1 to 3, hence busId + 1. Each bus gets one mapping item
                    // for each of twelve device families.
                    for (var busId = 0; busId < 3; busId++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetZoneExpandersMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetOutputExpandersMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetBusExpandersMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetSirensMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetKeypadsMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetPowerSupplyMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetWirelessModulesMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetKeyReadersMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetBusDetectorsMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetVoiceModuleMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetLrtMapping(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetCobMapping(busId + 1)));
                    }

                    // For each of 3 buses it adds 12 items per address for addresses 1 to 32, then
                    // 4 items for the bus itself. That is 3 × (32 × 12 + 4) = 1164 items.
                    for (var busId = 0; busId < 3; busId++)
                    {
                        for (var addrId = 0; addrId < 32; addrId++)
                        {
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestZoneExpanderAllocDetect(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32(busId + 1, addrId + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusAllocDetect(busId + 1, addrId + 1)));
                        }

                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestVoiceModuleAllocDetect(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect(busId + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestGsmOnBusAllocDetect(busId + 1)));
                    }

                    // Zone items use 1-based indexes, five per zone; 16 zones add 80 items.
                    for (var i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetChannel(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetPartition(i + 1)));
                    }

                    // Each key fob's serial code is paired with the code full name of the same
                    // 1-based index.
                    for (var i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                    }

                    for (var i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Keypad.GetType(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)));
                    }

                    for (var i = 0; i < _device.Panel.Quantities.WirelessSirens; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetTypes(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)));
                    }

                    // One output serial code item, not indexed.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Output.SerialCode));

                    for (var i = 0; i < _device.Panel.Quantities.Expanders; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ZoneExpander.GetZoneExpanderType(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(i + 1)));
                    }

                    for (var i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.BusExpander.GetBusExpanderType(i + 1)));
                    }

                    // One scan-device item and one allocation item for each bus device slot, from
                    // 1 to MAX_BUS_DEVICES_NUMBER.
                    for (var i = 0; i < MAX_BUS_DEVICES_NUMBER; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetBusScanDevice(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetBusDeviceAllocation(i + 1)));
                    }

                    // Runs after every item has been registered.
                    EnabledButtonSendAllocate();

                    /*Manual Allocation*/
                    PopulateManualAccessoryTypeComboBox();
                    // Refreshes the manual allocation selectors after the device quantities have
                    // been applied.
                    PopulateWirelessIndex();
                    PopulateManualBusIdComboBox();
                    PopulateManualPhysicalAddressComboBox(false);

                    /*BusScanAndAllocation*/
                    UpdateBusDevicesSerialNumberHexOrDecimalForAutoAllocAndBusScan();
                }

                // Runs whether or not _device is set. The && stops an empty text from being
                // parsed; otherwise the text must pass SerialCode validation under accessory logic
                // before the CDI panel is filled.
                if ((textBoxAllocateSerialCode.Text.Length > 0) && new SerialCode(textBoxAllocateSerialCode.Text, tagSerialLogic.Accessories).Validate())
                {
                    PopulateCdiControl(panelCDIAllocation, textBoxAllocateSerialCode.Text, false);
                }
            }
            catch (Exception ex)
            {
                // new StackFrame(true) captures the frame at this line inside the catch block, so
                // the logged number is where this frame is built, not where the exception was
                // thrown. Without debug symbols it is 0.
                var frame = new StackTrace(new StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error($"In Line{frame.GetFileLineNumber()}, {ex.Message}", c);
            }
            // Reached on every path, including no device and a caught exception, so a registration
            // is always returned.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Sets the count and current value of three allocation index entries. A missing key or a
        /// null bank value throws; the exception is logged, and any entries after that point are
        /// left unchanged.
        /// </summary>
        private void UpdateZonesIndexesAccordingToZoneLicense()
        {
            var methodName = $"{_className}.{MethodBase.GetCurrentMethod().Name}";
            try
            {
                _allocationIndexList[CommandsText.CommandExistsZones].Quantities = _device.Panel.Quantities.Zones;
                // Stores the bank item's value as a string; the Quantities set just above gives
                // its range.
                _allocationIndexList[CommandsText.CommandExistsZones].Value = _bank.GetItem(CommandsText.CommandExistsZones).Value.ToString();

                _allocationIndexList[CommandsText.BusDetectorsAllocation].Quantities = _device.Panel.Quantities.Zones;
                _allocationIndexList[CommandsText.BusDetectorsAllocation].Value = _bank.GetItem(CommandsText.BusDetectorsAllocation).Value.ToString();

                // Wireless detector allocation is sized by the wireless zone count, not by the
                // total zone count.
                _allocationIndexList[CommandsText.WirelessDetectorsAllocation].Quantities = _device.Panel.Quantities.WirelessZones;
                _allocationIndexList[CommandsText.WirelessDetectorsAllocation].Value = _bank.GetItem(CommandsText.WirelessDetectorsAllocation).Value.ToString();
            }
            catch (Exception ex)
            {
                var frame = new StackTrace(new StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error($"In Line{frame.GetFileLineNumber()}, {ex.Message}", methodName);
            }
        }

        /// <summary>
        /// Sizes the zone expander entry by the expander count. Its value comes from the
        /// CommandExistsZoneExpander bank item, not from an item under its own key.
        /// </summary>
        private void UpdateZoneExpanderQuantities()
        {
            try
            {
                _allocationIndexList[CommandsText.ZoneExpanderAllocation].Quantities = _device.Panel.Quantities.Expanders;
                _allocationIndexList[CommandsText.ZoneExpanderAllocation].Value = _bank.GetItem(CommandsText.CommandExistsZoneExpander).Value.ToString();
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same pattern for output expanders, with the value taken from
        /// CommandExistsOutputExpander.
        /// </summary>
        private void UpdateOutputExpanderQuantities()
        {
            try
            {
                _allocationIndexList[CommandsText.OutputExpanderAllocation].Quantities = _device.Panel.Quantities.OutputExpanders;
                _allocationIndexList[CommandsText.OutputExpanderAllocation].Value = _bank.GetItem(CommandsText.CommandExistsOutputExpander).Value.ToString();
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Sets the Quantities of one allocation index entry from the panel count that matches the
        /// key. Keys not listed leave the entry unchanged. KeypadAllocation and
        /// WirelessKeypadsAllocation both take KeyPads, and BusDetectorsAllocation and
        /// CommandExistsZones both take Zones. A key missing from _allocationIndexList throws, and
        /// the error is logged.
        /// </summary>
        private void UpdateDeviceQuantitiesAccordingToLighsysType(string key)
        {
            try
            {
                if (key == CommandsText.KeypadAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.KeyPads;
                }
                else if (key == CommandsText.BusDetectorsAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.Zones;
                }
                else if (key == CommandsText.KeyReaderAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.ProximityReader;
                }
                else if (key == CommandsText.PowerSupplyAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.PowerSupply;
                }
                else if (key == CommandsText.SirenAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.Sirens;
                }
                else if (key == CommandsText.WirelessModuleAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.WirelessModule;
                }
                else if (key == CommandsText.ZoneExpanderAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.Expanders;
                }
                else if (key == CommandsText.BusExpanderAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.BusZoneExpanders;
                }
                else if (key == CommandsText.OutputExpanderAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.OutputExpanders;
                }
                else if (key == CommandsText.CommandExistsZones)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.Zones;
                }
                else if (key == CommandsText.WirelessDetectorsAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.WirelessZones;
                }
                else if (key == CommandsText.WirelessKeypadsAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.KeyPads;
                }
                else if (key == CommandsText.CommandExistsRemoteControl)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.KeyFOBs;
                }
                else if (key == CommandsText.WirelessSirenAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.WirelessSirens;
                }
                else if (key == CommandsText.DoorOpenerAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.DoorOpener;
                }
                else if (key == CommandsText.CommandExistsRepeater)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.Repeaters;
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// needSave is not used; the call is the same as the single-argument overload.
        /// </summary>
        public void Populate(Bundle bundle, bool needSave)
        {
            Populate(bundle);
        }

        /// <summary>
        /// Handles a bundle for this screen, choosing the branch by the header attribute. Nothing
        /// happens until a device is set.
        /// </summary>
        public void Populate(Bundle bundle)
        {
            if (_device == null)
            {
                return;
            }
            
            
            // Convert the Attribute to an integer for comparisons
            int attribute = Convert.ToInt32(bundle.Header.Attribute);

            // Check the direction of the bundle
            if (bundle.Direction == tagOperationDirection.Receive)
            {
                // If any item has an error, every item in the bundle is logged, not only the
                // failed ones. Handling then stops, except for the scan-device allocation
                // attribute, which goes on so the list view can show the status.
                if (bundle.Items.Any(s => s.Status == tagVariantStatus.Error))
                {
                    foreach (VariantItem item in bundle.Items)
                    {
                        _ralnotixBaseClass.ApplLog.Error($"Return error from panel for Variant Name = {item.VariantName}. Value = {item.Value}.", FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                    if(attribute != ReciveBundleBusAllocationFromScanDevice) return;
                }

                // A receive bundle that still has any item in StandBy is ignored as a whole.
                // Bundles sent in other directions skip both checks.
                if(bundle.Items.Any(s => s.Status == tagVariantStatus.StandBy)) return;
            }

            //Default Values For Allocation
            bool needRegenerateBundle = false;
            // Read before the branches, but only the attribute 1 branch uses it.
            var busAllocationItem = (DropDownItem)comboBoxManualType.SelectedItem;

            
            // Attribute 7 changes the header attribute to 8 and fires a bus-scan diagnostic
            // request. That request carries a single stop entry built from ProgStopCommand with
            // the value "2".
            if (attribute == 7)
            {
                bundle.Header.Attribute = 8;
                var list = new List<object>();
                var stopDiagnostic = new BusAccessoriesDiagnosticArgs(0, ProgStopCommand, "2");
                list.Add(stopDiagnostic);
                FireRequestExecuteEvent(tagOperationType.BusScanDiagnostic, list);
                var wireLessReciever = Convert.ToInt32(((DropDownItem)comboBoxWirelessReceiver.SelectedItem).Value);
            }
            //Manual Allocation
            else if (attribute == 1)
            {
                // After a manual allocation, a manual type value of 0 removes the index just used
                // and reselects the first one left. The allocate button stays enabled only while
                // indexes remain.
                needRegenerateBundle = true;
                if (Convert.ToInt64(busAllocationItem.Value) == 0)
                {
                    comboBoxManualIndexed.Items.Remove(comboBoxManualIndexed.SelectedItem);
                    if (comboBoxManualIndexed.Items.Count > 0)
                    {
                        comboBoxManualIndexed.SelectedIndex = 0;
                    }
                }
                buttonManualAllocate.Enabled = (comboBoxManualIndexed.Items.Count != 0);
                SetChannelBusDetector();
            }
            //Bus device scan
            else if (attribute == 5)
            {
                // offset is the length of the zone channel name for index 0, minus one.
                // Substring(offset) therefore takes the trailing number of each item name that
                // shares that name's prefix. If the index-0 name ends in "0" and has length n, the
                // name for index 12 gives "12". A name that does not fit this pattern makes
                // Convert.ToInt32 throw, and nothing here catches it.
                var offset = VariantNames.Zone.GetChannel(0).Length - 1;
                // Rebuilds the map from scratch, from index to item values. Items with the same
                // index add to one list instead of replacing it.
                this._busExpander.Clear();
                foreach (var variantItem in bundle.Items)
                {
                    var value = Convert.ToInt32(variantItem.Value);
                    var index = Convert.ToInt32(variantItem.VariantName.Substring(offset));
                    if (!this._busExpander.ContainsKey(index)) this._busExpander.Add(index, new List<int>());
                    this._busExpander[index].Add(value);
                }
                // Selects the first channel entry once the map is rebuilt.
                comboBoxManualChannelId.SelectedIndex = 0;
            }
            else if (attribute == 6)
            {
                // Attribute 6 hands the items to the allocated-or-connected bundle sender.
                SendBusScantAllocatedOrConnectedBundle(bundle.Items);
            }
            else if (attribute == 9)
            {
                // Attribute 9 fills the scan device list from the items.
                PopulateScanDeviceList(bundle.Items);
            }
            else if (attribute == ReciveBundleBusAllocationFromScanDevice)
            {
                // Updates the status in the scan list view, then asks for a fresh allocation map.
                // This is the only attribute that still gets here when items report errors.
                InvokeSetStatusAtGlacialListViewScan(bundle);
                needRegenerateBundle = true;
            }
            else if (attribute == BundleAttributeBusScan)
            {
                // The newer bus-scan attribute fills the scan list through the new mechanism.
                PopulateScanDeviceListNewMechanism(bundle.Items);
            }
            else if (attribute == BundleAttributeAllocation)
            {
                PopulateBusAllocationDeviceList(bundle.Items);
            }
            else if (attribute == DeleteAllWirelesDevices)//100
            {
                // The delete-all attribute (100) replaces the bundle's contents with a single RF
                // delete-all command that has a null value, and marks the bundle for regeneration.
                bundle.Clear();
                bundle.Add(new VariantItem(CommandsText.CommandRFDelAll, null, false));
                needRegenerateBundle = true;
            }
            else if (attribute == 12)
            {
                // Attribute 12 is bus allocation by serial. A selected action value of 0 (Delete)
                // removes the used index, and the button is then enabled only while indexes
                // remain.
                var scanAction = Convert.ToInt32(((DropDownItem)comboBoxBusOperationBySerialAllocOrDel.SelectedItem).Value);
                if (scanAction == 0) //ACTION_DELETE = 0
                {
                    comboBoxManualIndexed.Items.Remove(comboBoxManualIndexed.SelectedItem);
                    if (comboBoxManualIndexed.Items.Count > 0)
                    {
                        comboBoxManualIndexed.SelectedIndex = 0;
                    }
                }
                buttonManualAllocate.Enabled = (comboBoxManualIndexed.Items.Count != 0);
                needRegenerateBundle = true;
            }

            //BusAllocationSwitchMode
            if (attribute == 3)
            {
                PopulateWirelessIndex();
            }

            if (needRegenerateBundle)
            {
                // Only branches 1, 12, 100 and the scan-device allocation status set this flag.
                // The bundle passed on may have been changed above, as the delete-all branch does.
                RequestAllocationMap(bundle);
            }
        }

        #endregion

        #endregion
    }
}
