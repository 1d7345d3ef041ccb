/*
 * Builds and displays the bus test diagnostics of the window in two forms: an older
 * comma-separated result format and a newer pipe-separated one. SendBusTestBundle and
 * PopulateBusTest both walk the same device families in the same order. They use allocation values
 * from _screenBankStorage and result items from _screenAssistant, so request and table list the
 * same devices. SendBusTestBundleNewMechanism instead asks for a fixed count of device entries,
 * and PopulateBusTestNewMechanism renders those replies. Every populate method clears
 * glListViewBusTest and adds nine-column rows, looking up type and description text in
 * _busScanAndTestDescription by the type key at the start of each value.
 */
namespace LightSysPlus
{
    using GlacialComponents.Controls.GlacialListView;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Services;
    using TeldaNix.Configuration.Services.Parsers;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Diagnisticss the window.
    /// </summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Sends the bus test bundle.
        /// </summary>
        private void SendBusTestBundle()
        {
            try
            {
                // Collects one result variant for each wired device the allocation data marks as
                // present, plus each single module whose type is not flagged absent, into a
                // LightSys receive bundle with the bus test attribute.
                Bundle busTest = Bundle.Generate(this, BundleAttributeBusTest, tagProtocol.LightSys, tagOperationDirection.Receive);
                // Sorting is cleared before any item is added; PopulateBusTest adds the families
                // in the same order as the Add calls below.
                busTest.Sorting = false;

                // The first accessory is reloaded with each family's allocation value in turn. The
                // second holds only the wireless allocation, which is consulted for sirens and
                // keypads alone.
                AllocationAccessory busDeviceAllocationAccessory = new AllocationAccessory();
                AllocationAccessory _busDeviceWirelessAllocationAccessory = new AllocationAccessory();

                // IsExists takes the zero-based slot while the result variant names are one-based,
                // so slot 0 asks for result 1, slot 4 for result 5.
                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Zone.BusDetectorsAllocation).Value.ToString().Trim();

                // The panel quantity bounds each family; a quantity of zero skips that family
                // entirely.
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Zones; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusDetectorResult(i + 1)));
                    }
                }

                // Assigning Value replaces the previous family's allocation, so each family is
                // tested only against its own value.
                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.ZoneExpander.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Expanders; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestZoneExpanderResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Sounders.Allocated).Value.ToString().Trim();
                // A siren slot is requested only when it is allocated and not also set in the
                // wireless allocation; a slot set in both values is left out.
                _busDeviceWirelessAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();

                for (int i = 0; i < this._screenDevice.Panel.Quantities.Sirens; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i) && (_busDeviceWirelessAllocationAccessory.IsExists(i) == false))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestSirenResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Keypad.Allocated).Value.ToString().Trim();
                // Keypads follow the same rule as sirens: allocated and not marked in the wireless
                // keypad allocation.
                _busDeviceWirelessAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();

                for (int i = 0; i < this._screenDevice.Panel.Quantities.KeyPads; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i) && (_busDeviceWirelessAllocationAccessory.IsExists(i) == false))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeypadResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.OutputExpender.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.OutputExpanders; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestOutputExpanderResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.PowerSupply.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.PowerSupply; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestPowerSupplyResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.WirelessModule; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestWirelessModuleResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.BusExpander.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.BusZoneExpanders; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.ProximityReader.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.ProximityReader; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeyReaderResult(i + 1)));
                    }
                }

                // The single modules have no allocation bitmap; each is included when its trimmed
                // type value does not contain BUS_DEVICE_NOT_EXIST anywhere, since Contains is
                // used rather than equality.
                if (_screenBankStorage.GetItem(VariantNames.GSM.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestGsmResult));
                }

                if (_screenBankStorage.GetItem(VariantNames.COB.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestCobResult));
                }

                if (_screenBankStorage.GetItem(VariantNames.VoiceModule.GetTypes).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestVoiceModuleResult));
                }

                if (_screenBankStorage.GetItem(VariantNames.MAT.LrtType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestMatModuleResult));
                }

                if (_screenBankStorage.GetItem(VariantNames.PSTN.GetTModemType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busTest.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestDataModemResult));
                }

                // With no allocated device and every module flagged absent, the bundle stays empty
                // and no request is fired.
                if (busTest.Items.Count != 0)
                {
                    FireRequestBundleEvent(busTest);
                }

                // The exit call runs whether or not a bundle was sent, but an exception above
                // jumps to the catch and skips it.
                ExitFromInstallation(tagOperationType.BusTestDiagnostic);
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing storage item or a null Value, is logged under
                // this method's name; nothing is sent in that case.
                this._ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends the bus test bundle.
        /// </summary>
        private void SendBusTestBundleNewMechanism()
        {
            try
            {
                // Uses a different bundle attribute and asks for entries 1 through
                // _busDeviceQuantity from _screenBankStorage with no allocation filtering.
                Bundle busTest = Bundle.Generate(this, BundleAttributeBusTestNewMechanism, tagProtocol.LightSys, tagOperationDirection.Receive);
                busTest.Sorting = false;
              
                // A _busDeviceQuantity of zero or less adds nothing, so no request is fired,
                // though the exit call below still runs.
                for (int i = 0; i < _busDeviceQuantity; i++)
                {
                    busTest.Add(_screenBankStorage.GetItem(VariantNames.Diagnostics.GetBusTestDevice(i + 1)));
                }

                if (busTest.Items.Count != 0)
                {
                    FireRequestBundleEvent(busTest);
                }

                ExitFromInstallation(tagOperationType.BusTestDiagnostic);
            }
            catch (Exception ex)
            {
                this._ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Populates the bus test.
        /// </summary>
        private void PopulateBusTest()
        {
            try
            {
                // Clearing first makes repeated calls replace the table rather than append to it.
                glListViewBusTest.Items.Clear();

                int rowCount = 0;

                AllocationAccessory busDeviceAllocationAccessory = new AllocationAccessory();
                AllocationAccessory _busDeviceWirelessAllocationAccessory = new AllocationAccessory();

                // The selection below repeats SendBusTestBundle family for family. A family added
                // to or removed from one method must change in the other, or the table and the
                // request differ.
                List<VariantItem> busDeviceAllocDetectDict = new List<VariantItem>();

                // Allocation values come from _screenBankStorage, while the row values come from
                // the _screenAssistant result items.
                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Zone.BusDetectorsAllocation).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Zones; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusDetectorResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.ZoneExpander.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.Expanders; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestZoneExpanderResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Sounders.Allocated).Value.ToString().Trim();
                _busDeviceWirelessAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();

                for (int i = 0; i < this._screenDevice.Panel.Quantities.Sirens; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i) && (_busDeviceWirelessAllocationAccessory.IsExists(i) == false))
                    {
                        busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestSirenResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Keypad.Allocated).Value.ToString().Trim();
                _busDeviceWirelessAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Keypad.WirelessKeypadsAllocation).Value.ToString().Trim();

                for (int i = 0; i < this._screenDevice.Panel.Quantities.KeyPads; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i) && (_busDeviceWirelessAllocationAccessory.IsExists(i) == false))
                    {
                        busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeypadResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.OutputExpender.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.OutputExpanders; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestOutputExpanderResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.PowerSupply.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.PowerSupply; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestPowerSupplyResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.WirelessModule; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestWirelessModuleResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.BusExpander.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.BusZoneExpanders; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(i + 1)));
                    }
                }

                busDeviceAllocationAccessory.Value = _screenBankStorage.GetItem(VariantNames.ProximityReader.Allocated).Value.ToString().Trim();
                for (int i = 0; i < this._screenDevice.Panel.Quantities.ProximityReader; i++)
                {
                    if (busDeviceAllocationAccessory.IsExists(i))
                    {
                        busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeyReaderResult(i + 1)));
                    }
                }

                if (_screenBankStorage.GetItem(VariantNames.GSM.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestGsmResult));
                }

                if (_screenBankStorage.GetItem(VariantNames.COB.GetType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestCobResult));
                }

                if (_screenBankStorage.GetItem(VariantNames.VoiceModule.GetTypes).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestVoiceModuleResult));
                }

                if (_screenBankStorage.GetItem(VariantNames.MAT.LrtType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestMatModuleResult));
                }

                if (_screenBankStorage.GetItem(VariantNames.PSTN.GetTModemType).Value.ToString().Trim().Contains(BUS_DEVICE_NOT_EXIST) == false)
                {
                    busDeviceAllocDetectDict.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestDataModemResult));
                }

                // rowCount is incremented before each call, so the first row is 1.
                // BusTestAddItemsToTable can return without adding a row, for an absent-device
                // value or a caught exception, so shown numbers may skip, e.g. 1, 2, 4.
                foreach (VariantItem nextVariantItem in busDeviceAllocDetectDict)
                {
                    this.BusTestAddItemsToTable(nextVariantItem, ++rowCount);
                }
            }
            catch (Exception ex)
            {
                // A failure while collecting items is logged, and no rows are added because the
                // table was already cleared.
                this._ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Populates the bus test.
        /// </summary>
        private void PopulateTestBusTest(Bundle bundle)
        {
            try
            {
                // Rows come straight from the bundle in its item order, with the same numbering
                // and skipping behaviour as PopulateBusTest and no allocation filtering.
                glListViewBusTest.Items.Clear();

                int rowCount = 0;

                foreach (VariantItem nextVariantItem in bundle.Items)
                {
                    this.BusTestAddItemsToTable(nextVariantItem, ++rowCount);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged; rows added before it stay in the table.
                this._ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Adds a bus test row to the table.
        /// </summary>
        private void BusTestAddItemsToTable(VariantItem busDeviceAllocDetectVariantItem, int busTestRowCount)
        {
            try
            {
                // Renders one comma-separated result value as a nine-column row. Field 0 is the
                // type key, field 1 is the assigned device or NOT_BUS_DEVICE, field 2 is noise,
                // field 3 is tamper, and the RS485 field's index depends on the command format.
                SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

                GLVItem busTestItems = new GLVItem();

                string busDeviceAllocDetectValue = busDeviceAllocDetectVariantItem.Value.ToString().Trim();

                // An absent-device value produces no row, but the caller has already used up its
                // row number.
                if (busDeviceAllocDetectValue.Contains(BUS_DEVICE_NOT_EXIST))
                {
                    return;
                }

                GLVSubItem busTestRowCountSubItem = new GLVSubItem(serializeTypeConvert.ToString(busTestRowCount));

                GLVSubItem busTestTypeSubItem = new GLVSubItem();

                // A value with no comma gives IndexOf -1, so Substring throws
                // ArgumentOutOfRangeException; the catch logs it and no row is added.
                int endIndex = busDeviceAllocDetectValue.IndexOf(',');
                string busType = busDeviceAllocDetectValue.Substring(0, endIndex);

                GLVSubItem busTestDescriptionSubItem = new GLVSubItem();

                // An unknown type key is logged but does not stop the row; the type and
                // description columns are then left as empty subitems.
                if (_busScanAndTestDescription.ContainsKey(busType))
                {
                    busTestTypeSubItem = new GLVSubItem(_busScanAndTestDescription[busType][0]);
                    busTestDescriptionSubItem = new GLVSubItem(_busScanAndTestDescription[busType][1]);
                }
                else
                {
                    this._ralnotixLoggingClass.ApplLog.Error(busType + " not exist in description type dictionary", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                }

                string device = string.Empty;
                // The command found by variant name supplies Offset, the device index used for the
                // label lookup and for the dichotomy column.
                Command nextCommand = this._screenDevice.GetCommand(busDeviceAllocDetectVariantItem.VariantName);

                if (nextCommand != null)
                {
                    // Each family pattern is that family's result name for this offset with every
                    // digit removed. The row's family is the first pattern the item name contains,
                    // so the order of this else-if chain decides which family matches when
                    // patterns overlap.
                    if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestBusDetectorResult(nextCommand.Offset), "\\d", string.Empty)))
                    {
                        device = _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(nextCommand.Offset)).Value.ToString().Trim();
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestZoneExpanderResult(nextCommand.Offset), "\\d", string.Empty)))
                    {
                        device = _screenBankStorage.GetItem(VariantNames.ZoneExpander.GetLabel(nextCommand.Offset)).Value.ToString().Trim();
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestSirenResult(nextCommand.Offset), "\\d", string.Empty)))
                    {
                        device = _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(nextCommand.Offset)).Value.ToString().Trim();
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestKeypadResult(nextCommand.Offset), "\\d", string.Empty)))
                    {
                        device = _screenBankStorage.GetItem(VariantNames.Keypad.GetLabel(nextCommand.Offset)).Value.ToString().Trim();
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestOutputExpanderResult(nextCommand.Offset), "\\d", string.Empty)))
                    {
                        device = _screenBankStorage.GetItem(VariantNames.OutputExpender.GetLabel(nextCommand.Offset)).Value.ToString().Trim();
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestPowerSupplyResult(nextCommand.Offset), "\\d", string.Empty)))
                    {
                        device = _screenBankStorage.GetItem(VariantNames.PowerSupply.GetLabel(nextCommand.Offset)).Value.ToString().Trim();
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestWirelessModuleResult(nextCommand.Offset), "\\d", string.Empty)))
                    {
                        device = _screenBankStorage.GetItem(VariantNames.Receiver.GetLabel(nextCommand.Offset)).Value.ToString().Trim();
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(nextCommand.Offset), "\\d", string.Empty)))
                    {
                        device = _screenBankStorage.GetItem(VariantNames.BusExpander.GetLabel(nextCommand.Offset)).Value.ToString().Trim();
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestKeyReaderResult(nextCommand.Offset), "\\d", string.Empty)))
                    {
                        device = _screenBankStorage.GetItem(VariantNames.ProximityReader.GetLabel(nextCommand.Offset)).Value.ToString().Trim();
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestGsmResult, "\\d", string.Empty)))
                    {
                        device = _busScanAndTestDescription.ContainsKey(busType) ? _busScanAndTestDescription[busType][1] : string.Empty;
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestCobResult, "\\d", string.Empty)))
                    {
                        device = _busScanAndTestDescription.ContainsKey(busType) ? _busScanAndTestDescription[busType][1] : string.Empty;
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestVoiceModuleResult, "\\d", string.Empty)))
                    {
                        device = _busScanAndTestDescription.ContainsKey(busType) ? _busScanAndTestDescription[busType][1] : string.Empty;
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestMatModuleResult, "\\d", string.Empty)))
                    {
                        device = _busScanAndTestDescription.ContainsKey(busType) ? _busScanAndTestDescription[busType][1] : string.Empty;
                    }
                    else if (busDeviceAllocDetectVariantItem.VariantName.Contains(System.Text.RegularExpressions.Regex.Replace(VariantNames.Diagnostics.BusTestDataModemResult, "\\d", string.Empty)))
                    {
                        device = _busScanAndTestDescription.ContainsKey(busType) ? _busScanAndTestDescription[busType][1] : string.Empty;
                    }
                }

                // This is the same trimmed value as busDeviceAllocDetectValue, now split into its
                // comma fields.
                string busDeviceAllocDetect = busDeviceAllocDetectVariantItem.Value.ToString().Trim();
                string[] busDeviceAllocDetectSplitted = busDeviceAllocDetect.Split(',');

                int assignDev = 0;
                string tamper = string.Empty;
                string dichotomy = string.Empty;

                // Either NOT_BUS_DEVICE in field 1 or a zero offset gives placeholder values:
                // assigned device 0, tamper "--" and dichotomy "001". Because || short-circuits,
                // Offset is read only when field 1 is not NOT_BUS_DEVICE.
                if (busDeviceAllocDetectSplitted[1].Trim() == NOT_BUS_DEVICE || nextCommand.Offset == 0)
                {
                    assignDev = 0;
                    tamper = "--";
                    dichotomy = "001";
                }
                else
                {
                    // Field 1 is zero-based, so "3" shows as 4. Non-numeric text throws
                    // FormatException, which is logged, and no row is added.
                    assignDev = Convert.ToInt16(busDeviceAllocDetectSplitted[1]) + 1;
                    // Tamper is padded to two digits, so "5" becomes "05". Both "0" and "00" come
                    // out as "00", which the next check shows as "--".
                    tamper = busDeviceAllocDetectSplitted[3].PadLeft(2, '0');

                    if (tamper == "00")
                    {
                        tamper = "--";
                    }

                    // The offset is padded to three digits, so 7 gives "007"; PadLeft never
                    // truncates, so 1234 stays "1234".
                    dichotomy = nextCommand.Offset.ToString().PadLeft(3, '0');
                }

                // Noise is padded the same way, so "4" becomes "04". A value with too few fields
                // throws IndexOutOfRangeException here or below, and no row is added.
                string noise = busDeviceAllocDetectSplitted[2].PadLeft(2, '0');
                string rs485Com = string.Empty;
                
                // The RS485 field index is chosen by comparing this command's Format with the
                // formats of the first detector, wireless module and zone expander result
                // commands. Those formats select fields 5, 6 and 9, and any other format reads
                // field 4.
                Command zoneTestCommand = _screenDevice.GetCommand(VariantNames.Diagnostics.BusTestBusDetectorResult(1));
                Command wlTestCommand = _screenDevice.GetCommand(VariantNames.Diagnostics.BusTestWirelessModuleResult(1));
                Command expanderTestCommand = _screenDevice.GetCommand(VariantNames.Diagnostics.BusTestZoneExpanderResult(1));

                if (nextCommand.Format == zoneTestCommand.Format)
                {
                    rs485Com = busDeviceAllocDetectSplitted[5].Trim();
                }
                else if (nextCommand.Format == wlTestCommand.Format)
                {
                    rs485Com = busDeviceAllocDetectSplitted[6].Trim();
                }
                else if(nextCommand.Format == expanderTestCommand.Format)
                {
                    rs485Com = busDeviceAllocDetectSplitted[9].Trim();
                }
                else
                {
                    rs485Com = busDeviceAllocDetectSplitted[4].Trim();
                }

                // Column order is row, type, description, device label, dichotomy, assigned
                // device, tamper, noise, RS485. PopulateBusTestNewMechanism fills nine columns
                // too, with address in the fourth place and serial in the eighth.
                busTestItems.SubItems.Add(busTestRowCountSubItem);
                busTestItems.SubItems.Add(busTestTypeSubItem);
                busTestItems.SubItems.Add(busTestDescriptionSubItem);
                busTestItems.SubItems.Add(new GLVSubItem(device));
                busTestItems.SubItems.Add(new GLVSubItem(dichotomy));
                busTestItems.SubItems.Add(new GLVSubItem(assignDev.ToString()));
                busTestItems.SubItems.Add(new GLVSubItem(tamper));
                busTestItems.SubItems.Add(new GLVSubItem(noise));
                busTestItems.SubItems.Add(rs485Com);

                glListViewBusTest.Items.Add(busTestItems);
            }
            catch (Exception ex)
            {
                // Any failure in parsing or lookup is logged and the row is simply not added; the
                // caller goes on with the next item.
                this._ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Populates the bus test new mechanism.
        /// </summary>
        private void PopulateBusTestNewMechanism(IEnumerable<VariantItem> variantItemList)
        {
            try
            {
                // Values here are pipe-separated. rowCount starts at 1 and advances only when a
                // row is actually built, so numbering has no gaps.
                glListViewBusTest.Items.Clear();

                int rowCount = 1;

                foreach (VariantItem nextVariantItem in variantItemList)
                {
                    // Field layout: 0 type key, 1 assigned device or NOT_BUS_DEVICE, 2 dichotomy,
                    // 3 serial, 4 tamper, 6 RS485, 7 address.
                    string[] busTestNewSplitter = nextVariantItem.Value.ToString().Trim().Split('|');

                    // Values that do not split into exactly eight fields are skipped without
                    // logging and without using a row number.
                    if (busTestNewSplitter.Length == 8)
                    {
                        GLVItem busTestItems = new GLVItem();

                        GLVSubItem busTestRowCountSubItem = new GLVSubItem(new SerializeTypeConvert().ToString(rowCount++));
                        // The direct indexer throws KeyNotFoundException for an unknown type key.
                        // The catch sits outside the loop, so the remaining items are dropped
                        // while rows already added stay.
                        GLVSubItem busTestTypeSubItem = new GLVSubItem(_busScanAndTestDescription[busTestNewSplitter[0]][0]);
                        GLVSubItem busTestDescriptionSubItem = new GLVSubItem(_busScanAndTestDescription[busTestNewSplitter[0]][1]);
                        GLVSubItem busDeviceAddressSubItem = new GLVSubItem(busTestNewSplitter[7].Trim());

                        // Dichotomy is padded to three digits, so "15" becomes "015".
                        GLVSubItem busTestDichotomySubItem = new GLVSubItem(busTestNewSplitter[2].Trim().PadLeft(3, '0'));
                        string busTestAssitnedDeviceSubItemTxt = string.Empty;

                        // An unassigned device shows a single "-" here rather than the 0 used by
                        // the older format; otherwise the zero-based "2" shows as 3.
                        if (busTestNewSplitter[1].Trim().Equals(NOT_BUS_DEVICE))
                        {
                            busTestAssitnedDeviceSubItemTxt = "-";
                        }
                        else
                        {
                            busTestAssitnedDeviceSubItemTxt = (Convert.ToInt16(busTestNewSplitter[1].Trim()) + 1).ToString();
                        }

                        GLVSubItem busTestAssitnedDeviceSubItem = new GLVSubItem(busTestAssitnedDeviceSubItemTxt);

                        string busTestTamperInDeltaSubItemTxt = string.Empty;

                        // Only an exact "0" becomes "--"; "00" is kept and shown as "00", and "3"
                        // is padded to "03".
                        if (busTestNewSplitter[4].Trim().Equals("0"))
                        {
                            busTestTamperInDeltaSubItemTxt = "--";
                        }
                        else
                        {
                            busTestTamperInDeltaSubItemTxt = busTestNewSplitter[4].Trim().PadLeft(2, '0');
                        }

                        GLVSubItem busTestTamperInDeltaSubItem = new GLVSubItem(busTestTamperInDeltaSubItemTxt);
                        // The serial field is shown as its raw text when the device's hex
                        // presentation flag is set, or converted to SerialCodeDecimal otherwise,
                        // but only if it parses as valid.
                        SerialCodeBusDevices serialCodeBusDevices = new SerialCodeBusDevices(busTestNewSplitter[3].Trim());

                        string serialToPresentatition = string.Empty;
                        if (serialCodeBusDevices.ValidSerialCode)
                        {
                            if (_screenDevice.IsBusDevicesSnHexPresentation)
                            {
                                serialToPresentatition = serialCodeBusDevices.ValidSerialCode ? busTestNewSplitter[3].Trim() : string.Empty;
                            }
                            else
                            {
                                serialToPresentatition = serialCodeBusDevices.ValidSerialCode ? serialCodeBusDevices.SerialCodeDecimal : string.Empty;
                            }
                        }

                        // When the serial is not valid, serialToPresentatition stays empty, so
                        // this falls back to the raw trimmed field text.
                        GLVSubItem busTestSerialSubItem = new GLVSubItem(serialCodeBusDevices.ValidSerialCode ? serialToPresentatition : busTestNewSplitter[3].Trim());
                        GLVSubItem busTestRs485SubItem = new GLVSubItem(busTestNewSplitter[6].Trim());

                        busTestItems.SubItems.Add(busTestRowCountSubItem);
                        busTestItems.SubItems.Add(busTestTypeSubItem);
                        busTestItems.SubItems.Add(busTestDescriptionSubItem);
                        busTestItems.SubItems.Add(busDeviceAddressSubItem);
                        busTestItems.SubItems.Add(busTestDichotomySubItem);
                        busTestItems.SubItems.Add(busTestAssitnedDeviceSubItem);
                        busTestItems.SubItems.Add(busTestTamperInDeltaSubItem);
                        busTestItems.SubItems.Add(busTestSerialSubItem);
                        busTestItems.SubItems.Add(busTestRs485SubItem);

                        glListViewBusTest.Items.Add(busTestItems);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged; rows added before the failing item remain and the rest are
                // not shown.
                this._ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
