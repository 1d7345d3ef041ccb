/*
 * Registers with the screen assistant every panel variant this RF/bus allocation window needs,
 * with counts taken from the device's quantity tables and some items gated by device version, and
 * returns the resulting registration. The Bundle overload of Populate and Post then receive data
 * back from the panel. Post maps each device-count or allocation command onto an entry of
 * _allocationIndexList, first resetting that entry's quantity from the table chosen by the
 * file-system version, and then refreshes the dependent combo boxes. Populate(Bundle) branches on
 * the bundle header attribute to start a diagnostic, update combo boxes or the scan list, or
 * request a new allocation map. Populate does its device work only once SetDevice has supplied
 * _device, reads the version set by SetDeviceVersion, and stores the bank that the later quantity
 * update reads.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Engine;
using ProsysPlus;

namespace LightSys
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region IScreen members

        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // Used only as the source tag when an exception is logged at the end of the method.
            string methodName = string.Format("{0}.{1}", _className, "Populate");
            try
            {
                // Everything that fills the registration needs the device's quantity tables, so
                // without a device nothing is added here and only the serial-code check below
                // runs.
                if (_device != null)
                {
                // Kept in _bank because UpdateDeviceQuantitiesAccordingToLighsysType later reads
                // the file-system version from it when Post is called.
                _bank = bank;
                // Both TEOL resistance controls follow VersionEnable on expander 1's TEOL variant.
                // The same test below picks the resistance list, so the enabled state and the list
                // contents always agree.
                rangedCustomResistanceTEOL.Enabled = VersionEnable(bank.GetItem(VariantNames.ZoneExpander.
                    GetTeolResistorZoneExpander(1)));
                labelCustomResistanceTEOL.Enabled = VersionEnable(bank.GetItem(VariantNames.ZoneExpander.
                    GetTeolResistorZoneExpander(1)));

                // wireless accessory type based on device version
                if (_deviceVer >= new decimal(240, 0, 0, false, 2))
                    // from 2.40
                {
                    // decimal(240, 0, 0, false, 2) is 240 with two decimal places, i.e. 2.40. A
                    // device at 2.45 gets this list and one at 2.39 gets the older one.
                    Collector.Populate(comboBoxWirelessAccessoryType,
                        DropDownResourceManager.GetWirelessAccessoryType2(), true);
                }
                else
                    // below 2.40
                {
                    Collector.Populate(comboBoxWirelessAccessoryType,
                        DropDownResourceManager.GetWirelessAccessoryType(), true);
                }
                if (VersionEnable(bank.GetItem(VariantNames.ZoneExpander.GetTeolResistorZoneExpander(1))))
                {
                    Collector.Populate(comboBoxResistance, DropDownResourceManager.GetResistance2(), true);
                }
                else
                {
                    Collector.Populate(comboBoxResistance, DropDownResourceManager.GetResistance(), true);
                }

                // register
                _assistant.Bank.Add(
                    bank.GetItem(CommandsText.CommandAllocationError));
                _assistant.Bank.Add(
                    bank.GetItem(CommandsText.CommandAllocationDone));
                _assistant.Bank.Add(
                    bank.GetItem(ProgStopCommand));

                // Needs the list filled just above to be non-empty. An empty list makes WinForms
                // throw ArgumentOutOfRangeException, which the catch below logs.
                comboBoxWirelessAccessoryType.SelectedIndex = 0;

                // The index list is rebuilt only while its first entry is selected. It then holds
                // entries 1..Zones, e.g. Zones = 32 gives "1" to "32" with values 1 to 32, and
                // clearing it leaves nothing selected.
                if (comboBoxWirelessAlocateIndex.SelectedIndex == 0)
                {
                    comboBoxWirelessAlocateIndex.Items.Clear();
                    for (var wirelessIndex = 1;
                        wirelessIndex <= _device.Panel.Quantities.Zones;
                        wirelessIndex++)
                    {
                        comboBoxWirelessAlocateIndex.Items.Add(
                            new DropDownItem(wirelessIndex,
                                wirelessIndex.ToString()));
                    }
                }

                // The loops count from 0 while variant names are numbered from 1, hence i + 1
                // throughout. A quantity of 0 adds nothing for that device kind.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorAllocDetect(i + 1)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Zone.GetDeviceIdOnExpander(i + 1)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Zone.GetExpanderID(i + 1)));
                }

                _assistant.Bank.Add(
                    bank.GetItem(VariantNames.Diagnostics.BusScanTestIpAllocDetect));
                _assistant.Bank.Add(
                    bank.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect));
                _assistant.Bank.Add(
                    bank.GetItem(VariantNames.VoiceModule.AllocVoiceModule));
                _assistant.Bank.Add(
                    bank.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect));
                _assistant.Bank.Add(
                    bank.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect));
                // Same two-decimal scaling as above: 575 means 5.75, so the COB detect item is
                // registered only from that version on.
                if (_deviceVer >= new decimal(575, 0, 0, false, 2))
                {
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect));
                }
                for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestZoneExpanderAllocDetect(i + 1)));

                for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(i + 1)));

                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(i + 1)));

                for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(i + 1)));

                for (int i = 0; i < _device.Panel.Quantities.PowerSupply; i++)
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(i + 1)));

                for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(i + 1)));

                for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(i + 1)));

                for (int i = 0; i < _device.Panel.Quantities.ProximityReader; i++)
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(i + 1)));

                // For each zone, serial code, detector type, label, expander ID, device ID on the
                // expander, detector source and partition are all registered under the same zone
                // number.
                for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                {
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetExpanderID(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDeviceIdOnExpander(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetDetectorSource2(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetPartition(i + 1)));
                }

                // Keyfob n is registered together with code n's full name, so both use the same
                // index.
                for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                {
                    _assistant.Bank.Add(bank.GetItem(VariantNames.KeyFOB.GetSerialCode(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.KeyFOB.GetChannel(i + 1)));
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

                // The output serial code is a single item rather than one per index.
                _assistant.Bank.Add(bank.GetItem(VariantNames.Output.SerialCode));

                for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
                {
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.ZoneExpander.GetZoneExpanderType(i + 1)));

                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(i + 1)));
                }

                for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.BusExpander.GetBusExpanderType(i + 1)));

                // These helpers run only when a device is present, after every quantity-driven
                // list above has been registered.
                PopulateManualAccessoryTypeComboBox();
                PopulateWirelessIndex();
            }
            // Runs even without a device. A non-empty serial code typed in the allocation box is
            // checked with the accessory serial rules, and only a code that passes fills the CDI
            // allocation panel.
            if (textBoxAllocateSerialCode.Text.Length != 0)
            {
                SerialCode validate = new SerialCode(textBoxAllocateSerialCode.Text, tagSerialLogic.Accessories);
                if (validate.Validate())
                {
                    PopulateCdiControl(this.panelCDIAllocation,
                            textBoxAllocateSerialCode.Text);
                }
            }
            }
            catch (Exception ex)
            {
               // Exceptions are logged with the method name and are not rethrown, so a
               // registration is still returned, holding whatever was added before the failure.
               StackTrace st = new StackTrace(new StackFrame(true));
               StackFrame sf = st.GetFrame(0);
               _ralnotixBaseClass.ApplLog.Error(String.Format("In Line{0}, {1}", sf.GetFileLineNumber(), ex.Message), methodName);
            }    
            // Built from everything now in the assistant's bank. Hidden is always false on this
            // screen.
            return _assistant.GenerateRegistration(ScreenId, this.Hidden);
        }

        /// <summary>
        /// Chooses a quantity table from the file-system version: 3 or higher uses RP432_50,
        /// otherwise RP432_32. When the panel is already keyed to that table, devTmp stays null and
        /// the entry keeps its quantity. Otherwise only the entry matching key gets its capacity
        /// from the chosen table. For example, version 3.1 on a panel keyed RP432_32 gives
        /// KeypadAllocation the RP432_50 KeyPads count.
        /// </summary>
        private void UpdateDeviceQuantitiesAccordingToLighsysType(string key)
        {
            try
            {
                Quantities devTmp = null;
                var devicecCmdValue = new CommandVersionValidation();
                // Reads the bank stored by Populate. A missing version item, table key or
                // allocation entry throws, and the catch at the end logs it.
                var version = _bank.GetItem(CommandsText.FileSystemVersion).Value.ToString().Trim();
                var convertVersion = devicecCmdValue.ConvertLighsysVersionText2decimal(version);
                if (convertVersion >= 3)
                {
                    if (_device.Panel.key != TagLigthsysType.RP432_50.ToString())
                    {
                        devTmp = _device.Panel.QuantitiesList[TagLigthsysType.RP432_50.ToString()];
                    }
                }
                else
                {
                    if (_device.Panel.key != TagLigthsysType.RP432_32.ToString())
                    {
                        devTmp = _device.Panel.QuantitiesList[TagLigthsysType.RP432_32.ToString()];
                    }
                }

                if (devTmp == null) return;
                //Keypads
                if (key == CommandsText.KeypadAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.KeyPads;
                }
                //Bus Detectors
                if (key == CommandsText.BusDetectorsAllocation)
                {
                    // Bus detectors get a fixed capacity of 32 whichever table was chosen.
                    _allocationIndexList[key].Quantities = 32;
                }
                //Key readers
                if (key == CommandsText.KeyReaderAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.ProximityReader;
                }
                //Power supplies
                if (key == CommandsText.PowerSupplyAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.PowerSupply;
                }
                //Sirens
                if (key == CommandsText.SirenAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.Sirens;
                }
                //Wireless modules
                if (key == CommandsText.WirelessModuleAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.WirelessModule;
                }
                //Zone expanders
                if (key == CommandsText.ZoneExpanderAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.Expanders;
                }
                //Bus expanders
                if (key == CommandsText.BusExpanderAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.BusZoneExpanders;
                }
                //Output expanders
                if (key == CommandsText.OutputExpanderAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.OutputExpanders;
                }
                //Zones
                if (key == CommandsText.CommandExistsZones)
                {
                    // Zones and wireless detectors both take the zone count. Likewise keypads and
                    // wireless keypads share KeyPads, and sirens and wireless sirens share Sirens.
                    _allocationIndexList[key].Quantities = devTmp.Zones;
                }
                //Wireless detectors
                if (key == CommandsText.WirelessDetectorsAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.Zones;
                }
                //Wireless keypads
                if (key == CommandsText.WirelessKeypadsAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.KeyPads;
                }
                //Keyfobs
                if (key == CommandsText.CommandExistsRemoteControl)
                {
                    _allocationIndexList[key].Quantities = devTmp.KeyFOBs;
                }
                //Wireless sirens
                if (key == CommandsText.WirelessSirenAllocation)
                {
                    _allocationIndexList[key].Quantities = devTmp.Sirens;
                }
            }
            catch (Exception ex)
            {
                // The error is only logged, so Post goes on and stores the value with the entry's
                // previous quantity.
                _ralnotixBaseClass.ApplLog.Error(ex.Message, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// needSave is ignored; this simply forwards to the single-argument overload.
        /// </summary>
        public void Populate(Bundle bundle, bool needSave)
        {
            Populate(bundle);
        }

        public void Populate(Bundle bundle)
        {
            if (_device == null) return;
            // Copied to a local so the error check and the attribute dispatch below compare
            // against the same value.
            const int reciveBundleRfAllocationFromScanDevice = ReciveBundleRfAllocationFromScanDevice;
            var bundleHeaderAttribute = (int) bundle.Header.Attribute;

          // For a sent bundle containing any errored item, every item is logged, not only the
          // errored ones. The bundle is then dropped, except for scan-device allocation replies,
          // which still update the scan list further down.
          if (bundle.Direction == tagOperationDirection.Send)
          {
            if (bundle.Items.Any(s => s.Status == tagVariantStatus.Error))
            {
              foreach (VariantItem singleItem in bundle.Items)
              {
                _ralnotixBaseClass.ApplLog.Error(
                  string.Format("Return error from panel for Variant Name = {0}. Value = {1}.", singleItem.VariantName,
                    singleItem.Value), FunctionName(MethodBase.GetCurrentMethod().Name));
              }

              if (bundleHeaderAttribute != reciveBundleRfAllocationFromScanDevice)
                return;
            }
          }

            // A single cancelled item discards the whole bundle, whichever direction it travels.
            if (bundle.Items.Any(s => s.Status == tagVariantStatus.Cancel)) return;

            var needToSaveRegistration = false;
            // Read before the dispatch, but only the SendAllocation branch uses it.
            DropDownItem selectObject = (DropDownItem) comboBoxManualType.SelectedItem;
            if (bundleHeaderAttribute == AttrCheckForRfModuleExist)
            {
                // The attribute is overwritten on the bundle object itself, so after this point
                // the bundle no longer carries the check attribute.
                bundle.Header.Attribute = AttrNotHandle;
                var ebx = new List<object>();
                // Fires a BusScanDiagnostic request carrying the program-stop command with
                // argument "2". ExecuteComplied passes completion of that operation type to
                // BusScanHandler.
                var busAccessoriesDiagnosticArgs = new BusAccessoriesDiagnosticArgs(0, ProgStopCommand, "2");
                ebx.Add(busAccessoriesDiagnosticArgs);
                FireRequestExecuteEvent(tagOperationType.BusScanDiagnostic, ebx);
                // The selected receiver number chooses which wireless module's detect variant is
                // read from the bundle.
                var deviceNumber = Convert.ToInt32((comboBoxWirelessReceiver.SelectedItem as DropDownItem).Value);
                var key = bundle.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(deviceNumber));
                if (key != null)
                {
                    // The value is expected as two '|' fields. For "A|B" with neither part equal
                    // to NoneString, allocation may go ahead. If either part is NoneString, a
                    // warning is shown. Any other number of fields does nothing.
                    var test = key.Value.ToString().Trim().Split(new[] { '|' });

                    // for check before allocate
                    if (test.Length == 2)
                    {
                        if (test[0] != NoneString && test[1] != NoneString)
                        {
                            // Allocation runs only when the chosen operation is Allocate, even
                            // when the module is defined.
                            if ((TagScanAction)(comboBoxAllocationOperation.SelectedItem as DropDownItem).Value == TagScanAction.Allocate)
                                AllocatedWirelessDevice();
                        }
                        else
                        {
                            ExMessageBox.Show(Properties.Resources.WM_NOT_DEFINED, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            else if (bundleHeaderAttribute == SendAllocation)
            {
                needToSaveRegistration = true;
                //take control object
                if (Convert.ToInt64((selectObject as DropDownItem).Value) == 0)
                {
                    comboBoxManualIndexed.Items.Remove(comboBoxManualIndexed.SelectedItem);
                    if (comboBoxManualIndexed.Items.Count > 0)
                        comboBoxManualIndexed.SelectedIndex = 0;
                }

                // Runs for every SendAllocation reply, whatever the manual type.
                SetChannelBusDetector();
            }
            else if (bundleHeaderAttribute == ReciveExpanderId)
            {
                // This is the position of the last character of the zone-0 expander-ID name, where
                // the numeric suffix starts. With a name like "X0", Substring(1) of "X12" gives
                // 12.
                int expanderIndex = VariantNames.Zone.GetExpanderID(0).Length - 1;
                // The map is rebuilt from scratch for each reply, so expander IDs from earlier
                // replies do not linger.
                _busExpander.Clear();
                foreach (var singleItem in bundle.Items)
                {
                    int bodId = Convert.ToInt32(singleItem.Value);
                    int index = Convert.ToInt32(singleItem.VariantName.Substring(expanderIndex));
                    // Values are grouped by zone number. Repeated values for one zone are all kept
                    // in its list.
                    if (!_busExpander.ContainsKey(index))
                    {
                        _busExpander.Add(index, new List<int>());
                    }
                    _busExpander[index].Add(bodId);
                }
                // Selects the first channel once the map is rebuilt, which needs the channel list
                // to have entries.
                comboBoxChannelId.SelectedIndex = 0;
            }
            else if (bundleHeaderAttribute == BundleAttributeBusDeviceTest)
            {
                PopulateScanDeviceList(bundle.Items);
            }
            else if (bundleHeaderAttribute == reciveBundleRfAllocationFromScanDevice)
            {
                // Scan-device allocation replies get here even when the panel reported errors,
                // because the error check above lets them through.
                InvokeSetStatusAtGlacialListViewScan(bundle);
                needToSaveRegistration = true;
            }
            else if (bundleHeaderAttribute == DeleteAllWirelesDevices)
            {
                // The bundle's contents are replaced by a single delete-all command before it is
                // handed to RequestAllocationMap below.
                bundle.Clear();
                bundle.Add(new VariantItem(CommandsText.CommandRFDelAll, null, false));
                needToSaveRegistration = true;
                InvokeClearAllDeleteAllOption();
            }

            // This is a separate test rather than part of the chain, so it is checked regardless
            // of which branch ran above.
            if (bundleHeaderAttribute == RequestMap)
            {
                PopulateWirelessIndex();
            }

            // SendAllocation, scan-device allocation and delete-all replies all end by requesting
            // a fresh allocation map with the bundle.
            if (needToSaveRegistration)
            {
                RequestAllocationMap(bundle);
            }
        }

        /// <summary>
        /// Translates a panel variant into an allocation type: device-count commands map to their
        /// allocation keys, and allocation commands map to themselves. The value is then stored on
        /// that entry after its quantity is refreshed, and the combo boxes that depend on it are
        /// repopulated.
        /// </summary>
        public void Post(VariantItem item)
        {
            // A null item or a null value is ignored without logging.
            if (item == null) return;

            string variantName = item.VariantName;
            if (item.Value == null) return;
            string allocationType = string.Empty;
            if (variantName.Equals(CommandsText.CommandExistsKeypads))
            {
                allocationType = CommandsText.KeypadAllocation;
            }
            else if (variantName.Equals(CommandsText.BusDetectorsAllocation))
            {
                allocationType = CommandsText.BusDetectorsAllocation;
            }
            else if (variantName.Equals(CommandsText.CommandExistsKeyReader))
            {
                allocationType = CommandsText.KeyReaderAllocation;
            }
            else if (variantName.Equals(CommandsText.CommandExistsPowerSupply))
            {
                allocationType = CommandsText.PowerSupplyAllocation;
            }
            else if (variantName.Equals(CommandsText.CommandExistsSirens))
            {
                allocationType = CommandsText.SirenAllocation;
            }
            else if (variantName.Equals(CommandsText.CommandExistsWirelessModules))
            {
                allocationType = CommandsText.WirelessModuleAllocation;
            }
            else if (variantName.Equals(CommandsText.CommandExistsZoneExpander))
            {
                allocationType = CommandsText.ZoneExpanderAllocation;
            }
            else if (variantName.Equals(CommandsText.CommandExistsBusZoneExpanders))
            {
                allocationType = CommandsText.BusExpanderAllocation;
            }
            else if (variantName.Equals(CommandsText.CommandExistsOutputExpander))
            {
                allocationType = CommandsText.OutputExpanderAllocation;
            }
            else if (variantName.Equals(CommandsText.CommandExistsZones))
            {
                allocationType = CommandsText.CommandExistsZones;
            }
            else if (variantName.Equals(CommandsText.VoiceModuleAllocation))
            {
                allocationType = CommandsText.VoiceModuleAllocation;
            }
            else if (variantName.Equals(CommandsText.GsmModuleAllocation))
            {
                allocationType = CommandsText.GsmModuleAllocation;
            }
            else if (variantName.Equals(CommandsText.CobModuleAllocation))
            {
                allocationType = CommandsText.CobModuleAllocation;
            }
            else if (variantName.Equals(CommandsText.IpCardAllocation))
            {
                allocationType = CommandsText.IpCardAllocation;
            }
            else if (variantName.Equals(CommandsText.DataModemAllocation))
            {
                allocationType = CommandsText.DataModemAllocation;
            }
            else if (variantName.Equals(CommandsText.MatCardAllocation))
            {
                allocationType = CommandsText.MatCardAllocation;
            }
            else if (variantName.Equals(CommandsText.WirelessDetectorsAllocation))
            {
                allocationType = CommandsText.WirelessDetectorsAllocation;
            }
            else if (variantName.Equals(CommandsText.WirelessKeypadsAllocation))
            {
                allocationType = CommandsText.WirelessKeypadsAllocation;
            }
            else if (variantName.Equals(CommandsText.CommandExistsRemoteControl))
            {
                allocationType = CommandsText.CommandExistsRemoteControl;
            }
            else if (variantName.Equals(CommandsText.WirelessSirenAllocation))
            {
                allocationType = CommandsText.WirelessSirenAllocation;
            }
            else
            {
                // Unrecognised names are only logged at debug level, and allocationType stays at
                // its initial value.
                _ralnotixBaseClass.ApplLog.Debug(string.Format("Unknow command handle - {0}.", variantName),
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            // Only types that have an entry in _allocationIndexList go further. The quantity is
            // refreshed before the value is stored, so the entry's capacity matches the panel type
            // by the time its value changes.
            if (!_allocationIndexList.ContainsKey(allocationType)) return;
            UpdateDeviceQuantitiesAccordingToLighsysType(allocationType);
            _allocationIndexList[allocationType].Value = Convert.ToString(item.Value);

            // A change in wireless modules changes the receivers that can be offered.
            if (allocationType == CommandsText.WirelessModuleAllocation)
            {
                InvokePopulateReceiverComboBox();
            }

            // Keyfobs, wireless keypads, detectors and sirens share the wireless index list, so a
            // change to any of them repopulates it.
            if (allocationType == CommandsText.CommandExistsRemoteControl
              || allocationType == CommandsText.WirelessKeypadsAllocation
              || allocationType == CommandsText.WirelessDetectorsAllocation
              || allocationType == CommandsText.WirelessSirenAllocation)
            {
                InvokePopulateWirelessIndex();
            }
        }

        /// <summary>
        /// Access rights have no effect on this screen.
        /// </summary>
        public void SetAutorization(AccessRights accessRights)
        {
        }

        /// <summary>
        /// This screen provides no authorization description.
        /// </summary>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization => null;
    
        /// <summary>
        /// Passes the device to the assistant, subscribes DeviceRequestScreen to the device's
        /// TransferData event, and then builds the allocation entries that Post later looks up.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            _device = device;
            _assistant.SetDevice(device);
            _device.TransferData += DeviceRequestScreen;
            if (_device != null)
            {
                InitializeAllocationListObject();
            }
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// forceIgnoreSave applies only while ValidateChildren runs. It is reset to false straight
        /// afterwards so that later validation of the controls saves normally.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            // ValidateChildren raises Validating on the child controls and returns false if any of
            // them cancels.
            bool result = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        public tagWindowStatus Status => tagWindowStatus.Operational;

        /// <summary>
        /// Automatic learn, allocation by RF and serial-number learn share one handler.
        /// Identification and bus scan also receive the panel status. A cancel finishes the window
        /// only when its first argument reads "RF_Cancel", and other operation types are ignored.
        /// </summary>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            switch (operation)
            {
                case tagOperationType.RFAutomaticLearn:
                    RfAutomaticLearnHandler(arguments);
                    break;
                case tagOperationType.RFIdentification:
                    RfIdentificationHandler(status, arguments);
                    break;
                case tagOperationType.WirelessAllocationByRf:
                    RfAutomaticLearnHandler(arguments);
                    break;
                case tagOperationType.RFSerialNumberLearn:
                    RfAutomaticLearnHandler(arguments);
                    break;
                case tagOperationType.BusScanDiagnostic:
                    BusScanHandler(status, arguments);
                    break;
                case tagOperationType.Cancel:
                    if (arguments[0].ToString() == "RF_Cancel")
                    {
                        FireFinishedEvent();
                    }

                    break;
            }
        }

        /// <summary>
        /// Setting the property locks or unlocks the whole form by passing the form itself as the
        /// only control; false locks it.
        /// </summary>
        public bool Editable
        {
            get => _editable;
            set
            {
                _editable = value;
                var controls = new Control[] { this};
                _assistant.LockControls(!_editable, controls);
            }
        }

        public string Signature => GetType().FullName;

        public tagAutoReceive AutoReceive => tagAutoReceive.Disabled;

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        public bool Printable => false;

        public bool Verified => false;

        public bool Hidden => false;

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        /// <summary>
        /// A new object is built on every read: all traffic is turned off with None, and
        /// save-as-copy for the client is disabled.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                var screenTraffic = new ScreenTraffic();
                screenTraffic.None();
                screenTraffic.SaveAsCopyClient = false;
                return screenTraffic;
            }
        }

        /// <summary>
        /// Returns a new default instance on every read.
        /// </summary>
        public Specific Specific => new Specific();

        public bool CanCapture => false;

        public void SetResourceProvider(ResourceManager resourceProvider)
        {
        }

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        /// <summary>
        /// Stored for PopulateCdiControl, which fills the CDI allocation panel in Populate.
        /// </summary>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
            _cdiManager = cdiManager;
        }

        /// <summary>
        /// Populate compares this value against 2.40 and 5.75, so it must be set before Populate
        /// for the version-dependent lists and items to be chosen correctly.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }
        public void SetOnline(bool online)
        {
        }

        public tagWindowIdentifier Identifier => tagWindowIdentifier.DeviceDataWindow;

        #endregion IScreen members

        /// <summary>
        /// Returns the localized accessory name for a device ID. Any ID not listed here, including
        /// values outside the enum, keeps the unknown-accessory text.
        /// </summary>
        private static string GetDeviceText(tagAgilityDeviceID deviceType)
        {
            string resultText = Properties.Resources.ACCESSORY_TYPE_UNKNOWN_TEXT;
            switch (deviceType)
            {
                case tagAgilityDeviceID.IOcard:
                    resultText = Properties.Resources.ACCESSORY_TYPE_IO_CARD_TEXT;
                        break;
                case tagAgilityDeviceID.Keyfob:
                    resultText = Properties.Resources.ACCESSORY_TYPE_KEYFOB_TEXT;
                    break;
                case tagAgilityDeviceID.Keypad:
                    resultText = Properties.Resources.ACCESSORY_TYPE_KEYPAD_TEXT;
                    break;
                case tagAgilityDeviceID.Siren:
                    resultText = Properties.Resources.ACCESSORY_TYPE_SIREN_TEXT;
                    break;
                case tagAgilityDeviceID.OneWayZone:
                    resultText = Properties.Resources.ACCESSORY_TYPE_ONE_WAY_ZONE_TEXT;
                    break;
                case tagAgilityDeviceID.OneWayZone01:
                    resultText = Properties.Resources.ACCESSORY_TYPE_ONE_WAY_ZONE_01_TEXT;
                    break;
                case tagAgilityDeviceID.TwoWayZone:
                    resultText = Properties.Resources.ACCESSORY_TYPE_TWO_WAY_ZONE_TEXT;
                    break;
                case tagAgilityDeviceID.Repeater:
                    resultText = Properties.Resources.ACCESSORY_TYPE_REPEATER_TEXT;
                    break;
            }
            return resultText;
        }
    }
}
