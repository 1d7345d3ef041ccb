/*
 * Implements the screen-interface members of a wireless and bus accessory allocation window. It
 * registers the bank variants the screen uses, reacts to bundles and single variant items from the
 * panel, and answers the framework's questions about saving, validation and capabilities.
 * SetDevice must run first: it stores the device, hooks its TransferData event and builds the
 * allocation list that the Populate methods and Post then update. Populate(BankStorage) records
 * the bank, refreshes allocation-list quantities and values, fills combo boxes and adds well over
 * a thousand variant items to the assistant's bank before generating the registration.
 * Populate(Bundle) branches on the bundle header attribute, and Post maps each reported exists or
 * allocation variant onto its allocation-list entry. The bank, device, allocation list and saved
 * flag are shared through fields and the assistant object.
 */
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using Timer = System.Timers.Timer;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Reflection;
using Device = TeldaNix.Configuration.Data.Device;

namespace ProsysPlus
{
    /// <summary>
    /// This is a sample of a screen that is shown in the form of an embedded
    /// Windows.Forms.Form'. It inherits from 'FormEx', a Ralnotix Group common screen base class
    /// that supplies common capabilities to all forms used within the SPConfigurationTool
    /// and SPDeviceTool applications. All screens that can be shown in the "normal" flow of
    /// any application that uses the Red Engine must implement the IScreen interface and
    /// inherit from System.Windows.Forms.Form or one of it's derivatives. This includes
    /// modal windows, modeless windows and also M.D.I. forms. All of these types of windows
    /// usually contain user interface elements - with the intention of providing the capability
    /// of reflecting device data and possibly producing it as well. In our business logic, we
    /// will do most of our work through the properties of our IScreen implementation.
    /// If needed, we may always call our base class 'FormEx' which provides assisting services.
    /// </summary>
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Populate form according to a given bank storage
        /// </summary>
        /// <param name="bank">The bank with the variant data</param>
        /// <param name="needSave">If 'true' the bank was just created and should be stored.</param>
        /// <param name="dispatcher">Optional: Because this operation falls under implicit
        /// operation type conditions (this can happen when not running external
        /// operation - such as from the Unit.ConnectivityScreen), therefore the only
        /// way to identify the operation direction is through the use of a dispatcher.</param>
        /// <returns>The new or updated Registration</returns>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // The label built here is passed to the error log so that entries name this class and
            // method.
            string methodBase = $"{_className}.{nameof(Populate)}";

            #region ver 5.9.7.12
            // Any exception during setup is logged and swallowed. The method still falls through
            // and generates a registration from whatever items were added before the failure.
            try
            {
                // Without a device, only the serial-code check below runs: the bank is not
                // recorded and nothing is added to the assistant's bank.
                if (_device != null)
                {
                    // The bank must be stored before the two Update calls that follow, because
                    // both read item values from _bank rather than from the parameter.
                    _bank = bank;
                    // The custom TEOL resistance control and its label are enabled on every
                    // populate that has a device.
                    rangedCustomResistanceTEOL.Enabled = true;
                    labelCustomResistanceTEOL.Enabled = true;

                    // Refreshes quantity and current value on the zone, bus-detector and
                    // wireless-detector allocation entries, using the device counts and this bank.
                    UpdateZonesIndexesAccordingToZoneLicense();
                    // Sets the zone-expander entry's quantity from the expander count and its
                    // value from this bank.
                    UpdateZoneExpanderQuantities();

                    // Fills both drop-downs from the resource manager lists. The accessory type is
                    // then reset to its first entry just below.
                    Collector.Populate(comboBoxWirelessAccessoryType, DropDownResourceManager.GetWirelessAccessoryType2(), true);
                    Collector.Populate(comboBoxResistance, DropDownResourceManager.GetResistance2(), true);

                    #region Init Bank

                    // Each GetItem result is handed to the assistant's bank; the items added in
                    // this region are what the registration at the end of the method is generated
                    // from.
                    _assistant.Bank.Add(bank.GetItem(Device.CommandsText.CommandAllocationError));
                    _assistant.Bank.Add(bank.GetItem(Device.CommandsText.CommandAllocationDone));
                    _assistant.Bank.Add(bank.GetItem(ProgStopCommand));

                    comboBoxWirelessAccessoryType.SelectedIndex = 0;
                    // The allocate-index list is rebuilt only while its first entry is selected.
                    // Clearing the items leaves no selection, so a later call skips the rebuild
                    // unless something selects index 0 again. With 64 zones it holds items 1 to
                    // 64, each using the number as both value and text.
                    if (comboBoxWirelessAlocateIndex.SelectedIndex == 0)
                    {
                        comboBoxWirelessAlocateIndex.Items.Clear();
                        for (int i = 1; i <= _device.Panel.Quantities.Zones; i++)
                        {
                            comboBoxWirelessAlocateIndex.Items.Add(new DropDownItem(i, i.ToString()));
                        }
                    }

                    #region Init Scan Networks Menu

                    // The IP, Gsm and data-modem detection and mapping items are registered once
                    // each.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestIpAllocDetect));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetGsmMapping));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetIpMapping));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetDataModemMapping));
                    // Four passes with one-based numbers 1 to 4, adding twelve mapping items per
                    // pass, 48 in all.
                    for (int j = 0; j < 4; j++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetZoneExpandersMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetOutputExpandersMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetBusExpandersMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetSirensMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetKeypadsMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetPowerSupplyMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetWirelessModulesMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetKeyReadersMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetBusDetectorsMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetVoiceModuleMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetLrtMapping(j + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.GetCobMapping(j + 1)));
                    }

                    // For each of four buses and each of 32 one-based addresses, twelve detection
                    // items are added: 4 × 32 × 12 = 1536.
                    for (int busIndex = 0; busIndex < 4; busIndex++)
                    {
                        for (int address = 0; address < 32; address++)
                        {
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestZoneExpanderAllocDetect(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32(busIndex + 1, address + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorDirectlyOnBusAllocDetect(busIndex + 1, address + 1)));
                        }

                        // Voice-module and Mat detection items are added per bus only, not per
                        // address, giving 8 more.
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestVoiceModuleAllocDetect(busIndex + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect(busIndex + 1)));
                        // The Cob and Gsm-on-bus detection items are registered only when the
                        // device version is at least this decimal threshold, adding two per bus, 8
                        // in total.
                        if (_deviceVer >= 1.02010002m)
                        {
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect(busIndex + 1)));
                            _assistant.Bank.Add(bank.GetItem(VariantNames.Diagnostics.BusScanTestGsmOnBusAllocDetect(busIndex + 1)));
                        }
                    }
                    #endregion

                    // Per-zone items use one-based numbers, so with a zone count of 0 the loop
                    // adds nothing. The loops that follow for key fobs, keypads, wireless sirens,
                    // expanders and bus zone expanders are each bounded by their own panel
                    // quantity in the same way.
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetChannel(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetPartition(i + 1)));
                    }

                    for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1)));
                        // Each key fob is paired with the code full-name item of the same
                        // one-based index.
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                    }

                    for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Keypad.GetType(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)));
                    }

                    for (int i = 0; i < _device.Panel.Quantities.WirelessSirens; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetSerialCode(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetTypes(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)));
                    }

                    // A single output serial-code item, not indexed.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Output.SerialCode));

                    for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ZoneExpander.GetZoneExpanderType(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(i + 1)));
                    }

                    // Only the bus-expander type item is registered for each bus zone expander.
                    for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.BusExpander.GetBusExpanderType(i + 1)));
                    }


                    #endregion

                    // After registration, the allocate-button state, the manual-panel combo boxes
                    // and the wireless index are refreshed; the physical-address combo box is
                    // populated with false.
                    EnabledButtonSendAllocate();

                    PopulateManualAccessoryTypeComboBox();
                    PopulateWirelessIndex();
                    PopulateManualBusIdComboBox();
                    PopulateManualPhysicalAddressComboBox(false);
                }

                // This check runs even without a device. The CDI panel is filled only when the
                // text box is non-empty and its text validates as an accessory serial code; the
                // length test keeps empty text from reaching the SerialCode constructor.
                if (textBoxAllocateSerialCode.Text.Length != 0 && new SerialCode(textBoxAllocateSerialCode.Text, tagSerialLogic.Accessories).Validate())
                {
                    PopulateCdiControl(panelCDIAllocation, textBoxAllocateSerialCode.Text);
                }

            }
            catch (Exception innerError)
            {
                // The stack frame is created here, so the logged line number is that of this
                // statement in the catch block, not of the line that threw.
                StackFrame stackFrame = new StackTrace(new StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error($"In Line{stackFrame.GetFileLineNumber()}, {innerError.Message}",
                    methodBase);
            }
            #endregion

            // Generated from the assistant's bank with the screen id. Hidden is constant false, so
            // the registration is always for a visible screen.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Sets quantity and value on three allocation-list entries. It requires _bank and _device
        /// to be set and the entries to exist. Any failure, such as an absent entry or bank item,
        /// is logged, and the assignments after the failing one are skipped.
        /// </summary>
        private void UpdateZonesIndexesAccordingToZoneLicense()
        {
            string methodBase = $"{_className}.{nameof(UpdateZonesIndexesAccordingToZoneLicense)}";
            try
            {
                // Zones and bus detectors are both bounded by the zone count, while wireless
                // detectors use the wireless-zone count. Each value is the text of the bank item
                // of the same key.
                _allocationIndexList[Device.CommandsText.CommandExistsZones].Quantities = _device.Panel.Quantities.Zones;
                _allocationIndexList[Device.CommandsText.CommandExistsZones].Value = _bank.GetItem(Device.CommandsText.CommandExistsZones).Value.ToString();

                _allocationIndexList[Device.CommandsText.BusDetectorsAllocation].Quantities = _device.Panel.Quantities.Zones;
                _allocationIndexList[Device.CommandsText.BusDetectorsAllocation].Value = _bank.GetItem(Device.CommandsText.BusDetectorsAllocation).Value.ToString();

                _allocationIndexList[Device.CommandsText.WirelessDetectorsAllocation].Quantities = _device.Panel.Quantities.WirelessZones;
                _allocationIndexList[Device.CommandsText.WirelessDetectorsAllocation].Value = _bank.GetItem(Device.CommandsText.WirelessDetectorsAllocation).Value.ToString();

            }
            catch (Exception innerError)
            {
                StackFrame stackFrame = new StackTrace(new StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error($"In Line{stackFrame.GetFileLineNumber()}, {innerError.Message}",
                    methodBase);
            }
        }
        /// <summary>
        /// The zone-expander entry's value is read from the CommandExistsZoneExpander bank item,
        /// which is the same key Post maps onto ZoneExpanderAllocation.
        /// </summary>
        private void UpdateZoneExpanderQuantities()
        {
            string methodBase = $"{_className}.{nameof(UpdateZoneExpanderQuantities)}";
            try
            {
                _allocationIndexList[Device.CommandsText.ZoneExpanderAllocation].Quantities = _device.Panel.Quantities.Expanders;
                _allocationIndexList[Device.CommandsText.ZoneExpanderAllocation].Value = _bank.GetItem(Device.CommandsText.CommandExistsZoneExpander).Value.ToString();

            }
            catch (Exception innerError)
            {
                StackFrame stackFrame = new StackTrace(new StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error($"In Line{stackFrame.GetFileLineNumber()}, {innerError.Message}",
                    methodBase);
            }
        }
        /// <summary>
        /// Updates only the Quantities of the entry for key, from the matching panel count. Keys
        /// with no branch, such as the voice, Gsm, Cob, IP-card, data-modem and Mat allocations
        /// that Post can produce, keep their existing quantity. Errors are logged under the current
        /// method's name.
        /// </summary>
        private void UpdateDeviceQuantitiesAccordingToLighsysType(string key)
        {
            try
            {
                if (key == Device.CommandsText.KeypadAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.KeyPads;
                }
                else if (key == Device.CommandsText.BusDetectorsAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.Zones;
                }
                else if (key == Device.CommandsText.KeyReaderAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.ProximityReader;
                }
                else if (key == Device.CommandsText.PowerSupplyAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.PowerSupply;
                }
                else if (key == Device.CommandsText.SirenAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.Sirens;
                }
                else if (key == Device.CommandsText.WirelessModuleAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.WirelessModule;
                }
                else if (key == Device.CommandsText.ZoneExpanderAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.Expanders;
                }
                else if (key == Device.CommandsText.BusExpanderAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.BusZoneExpanders;
                }
                else if (key == Device.CommandsText.OutputExpanderAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.OutputExpanders;
                }
                else if (key == Device.CommandsText.CommandExistsZones)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.Zones;
                }
                else if (key == Device.CommandsText.WirelessDetectorsAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.WirelessZones;
                }
                else if (key == Device.CommandsText.WirelessKeypadsAllocation)
                {
                    // Wireless keypads share the keypad count with wired keypads.
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.KeyPads;
                }
                else if (key == Device.CommandsText.CommandExistsRemoteControl)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.KeyFOBs;
                }
                else if (key == Device.CommandsText.WirelessSirenAllocation)
                {
                    _allocationIndexList[key].Quantities = _device.Panel.Quantities.WirelessSirens;
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// Populates this instance by a given data storage
        /// </summary>
        /// <param name="bundle">The subset of data</param>
        /// <param name="needSave">If 'true' the bank was just created and should be stored.</param>
        public void Populate(Bundle bundle, bool needSave)
        {
            // needSave is ignored; this call behaves exactly like Populate(bundle).
            Populate(bundle);
        }

        /// <summary>
        /// Update screen according to data storage
        /// </summary>
        /// <param name="bundle">The subset of data</param>
        public void Populate(Bundle bundle)
        {
            // Bundles are dropped until SetDevice has supplied a device.
            if (_device is null)
            {
                return;
            }

            // The attribute is read once here, so the attribute-7 branch below can rewrite the
            // header without changing which branch runs.
            int operationAttribute = (int)bundle.Header.Attribute;
            if (bundle.Direction == tagOperationDirection.Receive)
            {
                // When a received bundle has any item in error, every item is logged, not only the
                // failing ones. Processing then stops, except for the RF-allocation-from-scan
                // attribute, which continues to its branch below.
                if (true == bundle.Items.Any(s => s.Status == tagVariantStatus.Error))
                {
                    foreach (var item in bundle.Items)
                    {
                        _ralnotixBaseClass.ApplLog.Error($"Return error from panel for Variant Name = {item.VariantName}. Value = {item.Value}.", FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                    if (operationAttribute != ReciveBundleRfAllocationFromScanDevice)
                        return;
                }
                // A received bundle with any item still in standby is ignored entirely, whatever
                // its attribute.
                if (true == bundle.Items.Any(s => s.Status == tagVariantStatus.StandBy))
                {
                    return;

                }
            }

            // Set by the branches whose bundle must be passed on to RequestAllocationMap at the
            // end.
            bool isManualAllocation = false;
            // Read before branching; only the SendAllocation branch uses it. The cast requires the
            // selected item to be a DropDownItem.
            DropDownItem selectedTypeDeviceInManualPanel = (DropDownItem)comboBoxManualType.SelectedItem;

            // For attribute 7, the header attribute is changed to 8 and a bus-scan diagnostic
            // request is raised. Its single argument carries ProgStopCommand with ProgStopValue
            // and id 0.
            if (operationAttribute == 7)
            {
                // Header is assigned through a property chain, so it is a reference object, and
                // anyone holding this bundle sees the new attribute 8.
                bundle.Header.Attribute = 8;

                List<object> arguments = new List<object>();
                var autodetectArguments = new BusAccessoriesDiagnosticArgs(id: 0, commandName: ProgStopCommand, value: ProgStopValue);
                arguments.Add(autodetectArguments);

                FireRequestExecuteEvent(tagOperationType.BusScanDiagnostic, arguments);
                var resultValue = Convert.ToInt32(((DropDownItem)comboBoxWirelessReceiver.SelectedItem).Value);
            }
            else if (operationAttribute == SendAllocation)
            {
                // Manual sends always end in RequestAllocationMap with the same bundle.
                isManualAllocation = true;
                // A manual allocation of the type whose value is 0 uses up the selected index.
                // That index is removed from the indexed combo box, and the first remaining entry
                // is selected if there is one.
                if (Convert.ToInt64(selectedTypeDeviceInManualPanel.Value) == 0)
                {
                    comboBoxManualIndexed.Items.Remove(comboBoxManualIndexed.SelectedItem);
                    if (comboBoxManualIndexed.Items.Count > 0)
                    {
                        comboBoxManualIndexed.SelectedIndex = 0;
                    }
                }
                SetChannelBusDetector();
            }
            else if (operationAttribute == ReciveExpanderId)
            {
                // The offset is one less than the length of the name built for channel 0. For
                // names sharing that prefix, the substring is the trailing number: if the
                // channel-0 name has 10 characters, Substring(9) of an 11-character name returns
                // its last two characters.
                int cache = VariantNames.Zone.GetChannel(0).Length - 1;
                // The map is rebuilt from scratch for each such bundle. Values are grouped by
                // channel, and repeated channels append to the same list in bundle order.
                _busExpander.Clear();

                foreach (var item in bundle.Items)
                {
                    // Both the value and the number taken from the name go through
                    // Convert.ToInt32, so a non-numeric value or name suffix throws here.
                    int value = Convert.ToInt32(item.Value);
                    int channel = Convert.ToInt32(item.VariantName.Substring(cache));

                    if (!_busExpander.ContainsKey(channel))
                    {
                        _busExpander.Add(channel, new List<int>());
                    }

                    _busExpander[channel].Add(value);
                }

                // For example, items for channels 3, 3 and 5 give {3: [a, b], 5: [c]}, and the
                // first channel entry is then selected.
                comboBoxManualChannelId.SelectedIndex = 0;
            }
            else if (operationAttribute == BundleAttributeBusScanGetMapping)
            {
                // Mapping results go to SendBusScantAllocatedOrConnectedBundle, and
                // allocated-or-connected results go to PopulateScanDeviceList.
                SendBusScantAllocatedOrConnectedBundle(bundle.Items);
            }
            else if (operationAttribute == BundleAttributeBusScanGetAlocOrConnected)
            {
                PopulateScanDeviceList(bundle.Items);
            }
            else if (operationAttribute == ReciveBundleRfAllocationFromScanDevice)
            {
                // Scan-device allocation results update the scan list status and also lead to an
                // allocation-map request.
                InvokeSetStatusAtGlacialListViewScan(bundle);
                isManualAllocation = true;
            }
            else if (operationAttribute == DeleteAllWirelesDevices)
            {
                // The incoming items are replaced by a single CommandRFDelAll item with a null
                // value. That one-item bundle is what RequestAllocationMap receives.
                bundle.Clear();
                bundle.Add(new VariantItem(Device.CommandsText.CommandRFDelAll, null, false));
                isManualAllocation = true;
            }

            // This check is separate from the chain above, so a RequestMap attribute refreshes the
            // wireless index even if it also matches one of the earlier attribute constants.
            if (operationAttribute == RequestMap)
            {
                PopulateWirelessIndex();
            }

            if (isManualAllocation == true)
            {
                // Reached only for SendAllocation, ReciveBundleRfAllocationFromScanDevice and
                // DeleteAllWirelesDevices.
                RequestAllocationMap(bundle);
            }
        }

        /// <summary>
        /// Populate the one variant item
        /// </summary>
        /// <param name="item"></param>
        public void Post(VariantItem item)
        {
            // Null items and items with a null value are ignored without logging.
            if (item is null)
            {
                return;
            }

            string key = item.VariantName;
            if (item.Value is null)
            {
                return;
            }

            // The chain maps a reported exists key onto the allocation-list key it updates, for
            // example CommandExistsKeypads onto KeypadAllocation. Keys that already are allocation
            // keys map onto themselves.
            string command = string.Empty;

            if (key.Equals(Device.CommandsText.CommandExistsKeypads))
            {
                command = Device.CommandsText.KeypadAllocation;
            }
            else if (key.Equals(Device.CommandsText.BusDetectorsAllocation))
            {
                command = Device.CommandsText.BusDetectorsAllocation;
            }
            else if (key.Equals(Device.CommandsText.CommandExistsKeyReader))
            {
                command = Device.CommandsText.KeyReaderAllocation;
            }
            else if (key.Equals(Device.CommandsText.CommandExistsPowerSupply))
            {
                command = Device.CommandsText.PowerSupplyAllocation;
            }
            else if (key.Equals(Device.CommandsText.CommandExistsSirens))
            {
                command = Device.CommandsText.SirenAllocation;
            }
            else if (key.Equals(Device.CommandsText.CommandExistsWirelessModules))
            {
                command = Device.CommandsText.WirelessModuleAllocation;
            }
            else if (key.Equals(Device.CommandsText.CommandExistsZoneExpander))
            {
                command = Device.CommandsText.ZoneExpanderAllocation;
            }
            else if (key.Equals(Device.CommandsText.CommandExistsBusZoneExpanders))
            {
                command = Device.CommandsText.BusExpanderAllocation;
            }
            else if (key.Equals(Device.CommandsText.CommandExistsOutputExpander))
            {
                command = Device.CommandsText.OutputExpanderAllocation;
            }
            else if (key.Equals(Device.CommandsText.CommandExistsZones))
            {
                command = Device.CommandsText.CommandExistsZones;
            }
            else if (key.Equals(Device.CommandsText.VoiceModuleAllocation))
            {
                command = Device.CommandsText.VoiceModuleAllocation;
            }
            else if (key.Equals(Device.CommandsText.GsmModuleAllocation))
            {
                command = Device.CommandsText.GsmModuleAllocation;
            }
            else if (key.Equals(Device.CommandsText.CobModuleAllocation))
            {
                command = Device.CommandsText.CobModuleAllocation;
            }
            else if (key.Equals(Device.CommandsText.IpCardAllocation))
            {
                command = Device.CommandsText.IpCardAllocation;
            }
            else if (key.Equals(Device.CommandsText.DataModemAllocation))
            {
                command = Device.CommandsText.DataModemAllocation;
            }
            else if (key.Equals(Device.CommandsText.MatCardAllocation))
            {
                command = Device.CommandsText.MatCardAllocation;
            }
            else if (key.Equals(Device.CommandsText.WirelessDetectorsAllocation))
            {
                command = Device.CommandsText.WirelessDetectorsAllocation;
            }
            else if (key.Equals(Device.CommandsText.WirelessKeypadsAllocation))
            {
                command = Device.CommandsText.WirelessKeypadsAllocation;
            }
            else if (key.Equals(Device.CommandsText.CommandExistsRemoteControl))
            {
                command = Device.CommandsText.CommandExistsRemoteControl;
            }
            else if (key.Equals(Device.CommandsText.WirelessSirenAllocation))
            {
                command = Device.CommandsText.WirelessSirenAllocation;
            }
            else
            {
                // An unmatched key leaves command at its initial value. It is logged at debug
                // level, and the method continues only if the allocation list holds an entry under
                // that value.
                _ralnotixBaseClass.ApplLog.Debug($"Unknow command handle - {key}.", FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            // Only commands with an allocation-list entry are processed; SetDevice builds that
            // list.
            if (!_allocationIndexList.ContainsKey(command))
            {
                return;
            }

            // The entry's quantity is refreshed from the panel before its new value is stored.
            UpdateDeviceQuantitiesAccordingToLighsysType(command);
            AllocationAccessory allocationIndexList = _allocationIndexList[command];
            string value = string.Empty;
            // After trimming, only the text before the first comma is kept, so " 12,4 " becomes
            // "12". Without a comma the value is cast directly, so it must already be a string
            // there, and it is stored untrimmed.
            if (item.Value.ToString().Trim().Contains(","))
            {
                int indexOf = item.Value.ToString().Trim().IndexOf(",");
                value = item.Value.ToString().Trim().Substring(0, indexOf);
            }
            else
            {
                value = (string)item.Value;
            }
            allocationIndexList.Value = Convert.ToString(value);
            // A new wireless-module value refreshes the receiver combo box. New values for remote
            // controls, wireless keypads, detectors or sirens refresh the wireless index list.
            if (command == Device.CommandsText.WirelessModuleAllocation)
                InvokePopulateReceiverComboBox();
            if (command == Device.CommandsText.CommandExistsRemoteControl ||
                command == Device.CommandsText.WirelessKeypadsAllocation ||
                command == Device.CommandsText.WirelessDetectorsAllocation ||
                command == Device.CommandsText.WirelessSirenAllocation)
                InvokePopulateWirelessIndex();

        }

        /// <summary>
        /// Sets the screen authorization.
        /// </summary>
        /// <param name="accessRights">The access rights.</param>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights accessRights)
        {
        }

        /// <summary>
        /// Gets the instance of screen autorization.
        /// </summary>
        /// <value>Screen Autorization.</value>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            // No screen authorization object is provided; callers always receive null.
            get { return null; }
        }

        /// <summary>
        /// Sets the device.
        /// </summary>
        /// <param name="device">The device.</param>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            // Stored and forwarded to the assistant even when null.
            _device = device;
            _assistant.SetDevice(device);
            // The screen subscribes to the device's TransferData event, and the allocation list
            // is built, only once a device is set; the Populate methods read from it.
            if (_device != null)
            {
                // Each call with a non-null device adds another handler, so setting the same
                // device twice delivers each TransferData event to DeviceRequestScreen twice.
                _device.TransferData += DeviceRequestScreen;
                InitializeAllocationListObject();
            }
        }

        /// <summary>
        /// Validates this instance
        /// </summary>
        /// <returns>True of valid</returns>
        public bool IsValidate()
        {
            // Validates with saving not suppressed.
            return IsValidate(false);
        }

        /// <summary>
        ///  Validate an instance
        /// </summary>
        /// <param name="forceIgnoreSave"></param>
        /// <returns>true if valid</returns>
        public bool IsValidate(bool forceIgnoreSave)
        {
            // The force-ignore flag is applied only around ValidateChildren. It is reset to false
            // afterwards, whatever was passed, so later control validation saves normally.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            // ValidateChildren returns false if any child control's Validating handler cancels.
            bool valid = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return valid;
        }

        /// <summary>
        /// Determines whether this instance is saved.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is saved; otherwise, <c>false</c>.
        /// </returns>
        public bool IsSaved()
        {
            // The saved state is owned by the assistant; NeedSave and ResetSave below only forward
            // to it.
            return _assistant.Saved;
        }

        /// <summary>
        /// Sets the flags to allow the executor to save. normally this is handled automatically.
        /// </summary>
        public void NeedSave()
        {
            // Forwards to the assistant so the screen is marked as needing a save.
            _assistant.NeedSave();
        }

        /// <summary>
        /// Resets the save status.
        /// </summary>
        public void ResetSave()
        {
            // Forwards the reset of the saved flag to the assistant.
            _assistant.ResetSave();
        }

        /// <summary>
        /// Gets the screen window status.
        /// </summary>
        /// <value>The status.</value>
        public tagWindowStatus Status
        {
            // Always reported as operational.
            get { return tagWindowStatus.Operational; }
        }

        /// <summary>
        /// Executes post by the execution process
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <param name="status">What is the current panel status (what level is it?) 
        /// This is relevant for client sessions</param>
        /// <param name="arguments">Arguments that the caller sends.</param>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            // Results are dispatched by operation type. Return and break have the same effect
            // here, because nothing follows the switch.
            switch (operation)
            {
                case tagOperationType.RFAutomaticLearn:
                    {
                        RfAutomaticLearnHandler(arguments);
                        return;
                    }
                case tagOperationType.RFIdentification:
                    {
                        RfIdentificationHandler(status, arguments);
                        return;
                    }

                // WirelessAllocationByRf and RFSerialNumberLearn use the same handler as
                // RFAutomaticLearn.
                case tagOperationType.WirelessAllocationByRf:
                case tagOperationType.RFSerialNumberLearn:
                    {
                        RfAutomaticLearnHandler(arguments);
                        break;
                    }
                case tagOperationType.BusScanDiagnostic:
                    {
                        BusScanHandler(status, arguments);
                        break;
                    }
                case tagOperationType.Cancel:
                    {

                        // The cancel case reads the first argument, so the list must hold at least
                        // one element. Only the text "RF_Cancel" fires the finished event; other
                        // cancels do nothing.
                        if (arguments[0].ToString() == "RF_Cancel")
                        {
                            FireFinishedEvent();
                        }
                        break;
                    }
                // Operations not listed above are ignored.
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Determines if this screen is in editing mode. Editing mode in this case means
        /// that the user can edit the values of controls on the screen.
        /// </summary>
        /// <value>
        ///   <c>true</c> if editable; otherwise, <c>false</c>.
        /// </value>
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                // Locks the controls when not editable and unlocks them when editable, with the
                // form itself as the only excluded control.
                _editable = value;
                Control[] exceptions = { this };
                _assistant.LockControls(!_editable, exceptions);
            }
        }

        /// <summary>
        /// Gets a string concatenation of this class's full name and revision number.
        /// Normally a visual element, the Signature is not visible anywhere on the screen
        /// but exists as part of the framework. it has no addtional meaning except for being
        /// standard for any sub-class of this framework. This is an optional member.
        /// </summary>
        /// <value>
        ///  The signature.
        /// </value>
        public string Signature
        {
            get
            {
                // Uses the runtime type, so a derived form reports its own full name.
                return GetType().FullName;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has the capablity to receive
        /// data from the panel automatically without user prompting
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can auto receive; otherwise, <c>false</c>.
        /// </value>
        public tagAutoReceive AutoReceive
        {
            // Always disabled, so the screen never receives data automatically.
            get { return tagAutoReceive.Disabled; }
        }

        /// <summary>
        /// Sets the connectivity.
        /// </summary>
        /// <param name="communicationManager">The communication manager.</param>
        /// <param name="clientItem">The client item.</param>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
            // we do not care about the conectivity.
        }

        /// <summary>
        ///  Is print supported?
        /// </summary>
        /// <value>True if printable</value>
        public bool Printable
        {
            // Constant false: printing is not offered.
            get { return false; }
        }

        /// <summary>
        /// Has this screen been verified?
        /// </summary>
        /// <value>True if verified</value>
        public bool Verified
        {
            // Constant false.
            get { return false; }
        }

        /// <summary>
        /// This screen is not hidden
        /// </summary>
        /// <value>True is hidden</value>
        public bool Hidden
        {
            // Constant false; this is also the value passed when Populate generates the
            // registration.
            get { return false; }
        }

        /// <summary>
        ///  Bring the Screen to the top, show it
        /// </summary>
        /// <param name="parameters">Params to SP</param>
        public void Popup(ScreenPopupParameters parameters)
        {
        }

        /// <summary>
        /// Set the security overide mode
        /// </summary>
        /// <param name="securityMode"></param>
        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {

        }

        /// <summary>
        /// Gets the screen traffic control parameters,
        /// </summary>
        /// <value>The traffic.</value>
        public ScreenTraffic Traffic
        {
            get
            {
                // A new ScreenTraffic is built on every read, with all traffic cleared by None and
                // copy-client saving turned off.
                ScreenTraffic traffic = new ScreenTraffic();
                traffic.None();
                traffic.SaveAsCopyClient = false;
                return traffic;
            }
        }

        /// <summary>
        /// This screen doesn't have any specific configuration attributes.
        /// </summary>
        /// <value>The specific instance of this screen.</value>
        public Specific Specific
        {
            // A new, empty Specific is returned on every read.
            get { return new Specific(); }
        }

    }
}
