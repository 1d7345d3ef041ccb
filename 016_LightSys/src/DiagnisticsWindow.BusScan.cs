/*
 * Fills the bus scan and bus test diagnostic lists from values held in the screen's bank storage,
 * and builds the read request for the bus test values. Each populate method clears its list, walks
 * the device types in a fixed order with counts taken from the panel's quantities, and hands each
 * alloc/detect value to a row helper along with a row counter passed by reference. A row helper
 * pulls one field out of the 'alloc|detect' string through GetDetectedOrAllocBusDevice, skips
 * empty or absent devices, and adds a row whose cells are linked to the variant items. The bus
 * scan shows the detected part, while the bus test shows the allocated part plus a result cell.
 * SendBusTestBundle requests the same alloc/detect and result pairs that PopulateBusTest reads.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;

namespace LightSys
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region METHODS

        /// <summary>
        /// Picks one side of a value shaped 'alloc|detect'. For a bus scan it takes the trimmed
        /// part after the first '|' and drops everything up to and including its first ':', so 'X |
        /// 2:Y' gives 'Y' and 'X|Y' also gives 'Y'. For a bus test it takes the trimmed part before
        /// the '|', so 'X | 2:Y' gives 'X'. A value with no '|', any other operation type, or an
        /// exception such as one from a null input leaves the result empty, and callers treat empty
        /// as no device.
        /// </summary>
        private string GetDetectedOrAllocBusDevice(string busDeviceAllocAndDetect, tagOperationType operation)
        {
            // Stays empty unless a branch below assigns it, so every failing path returns an empty
            // string, not null.
            string busDeviceAllocOrDetect = string.Empty;

            try
            {
                // Without the separator there are no two fields to choose from. With more than one
                // '|', only the first two segments are ever read.
                if (busDeviceAllocAndDetect.Contains("|"))
                {
                    string[] splittedBusDeviceAllocAndDetect = busDeviceAllocAndDetect.Split('|');
                    // An operation type that matches neither branch leaves the result empty.
                    if (operation == tagOperationType.BusScanDiagnostic)
                    {
                        //  remove expander id 
                        int pos = splittedBusDeviceAllocAndDetect[1].Trim().IndexOf(':');
                        // Only the first ':' counts, so '2:Y:Z' yields 'Y:Z'. With no ':' the
                        // whole trimmed segment is kept.
                        if (pos != -1)
                        {
                            busDeviceAllocOrDetect = splittedBusDeviceAllocAndDetect[1].Trim().Remove(0, pos + 1);
                        }
                        else
                        {
                            busDeviceAllocOrDetect = splittedBusDeviceAllocAndDetect[1].Trim();
                        }
                    }
                    else if (operation == tagOperationType.BusTestDiagnostic)
                    {
                        //  Alloc Device
                        busDeviceAllocOrDetect = splittedBusDeviceAllocAndDetect[0].Trim();
                    }
                }
            }
            catch (Exception exc)
            {
                // Logs under this method's name and then returns whatever was assigned, normally
                // the empty string.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod()
                                                                                .Name));
            }
            return busDeviceAllocOrDetect;
        }

        /// <summary>
        /// Rebuilds the bus scan list from scratch. A call to BusScanSetItemsToList may or may not
        /// add a row, and rowCount advances only when one is added. The numbers in the first column
        /// therefore stay consecutive from 1 even when devices are skipped. Only zone detectors
        /// pass true for the detector flag. Every other type passes its loop index, or 0 for single
        /// items, and that index becomes the number after '0:' in the position column.
        /// </summary>
        private void PopulateBusScan()
        {
            try
            {
                // Rows are only ever appended, so without this clear a second call would duplicate
                // every row, and the new rows would start numbering again at 1.
                glListViewBusScan.Items.Clear();
                int rowCount = 0;

                //  OP
                for (int i = 0; i < _screenDevice.Panel.Quantities.Zones; i++)
                {
                    // Variant names are 1-based, hence i + 1. The 0-based i itself is passed as
                    // the index, which the helper turns back into a 1-based position.
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorAllocDetect(i + 1)),
                                          ref rowCount, true, i);
                }
                // Single devices pass index 0, so each of them shows at position '0:01'.
                BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestIpAllocDetect), ref rowCount,
                                      false, 0);
                BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect), ref rowCount,
                                      false, 0);
                // The Cob row is only attempted when the device version reaches SupportCobVersion.
                // The same check guards the Cob items in SendBusTestBundle and PopulateBusTest, so
                // all three agree on whether Cob values are present.
                if (_screenDeviceVer >= SupportCobVersion)
                {
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect),
                                          ref rowCount, false, 0);
                }
                BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.VoiceModule.AllocVoiceModule), ref rowCount,
                                      false, 0);
                BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect),
                                      ref rowCount, false, 0);
                BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect),
                                      ref rowCount, false, 0);

                // bus devices
                for (int i = 0; i < _screenDevice.Panel.Quantities.Expanders; i++)
                {
                    // From here on, each type is repeated by its panel quantity. A quantity of 0
                    // adds nothing for that type.
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestZoneExpanderAllocDetect(i + 1)),
                                          ref rowCount, false, i);
                }

                for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; i++)
                {
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.KeyPads; i++)
                {
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.OutputExpanders; i++)
                {
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.PowerSupply; i++)
                {
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessModule; i++)
                {
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.BusZoneExpanders; i++)
                {
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.ProximityReader; i++)
                {
                    BusScanSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(i + 1)),
                                          ref rowCount, false, i);
                }
            }
            catch (Exception exc)
            {
                // An exception caught here, for example from a storage lookup in a call's
                // arguments, ends population and leaves only the rows added so far.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod()
                                                                             .Name));
            }

        }

        /// <summary>
        /// Adds one bus scan row for a device whose detected value is present. The cells are, in
        /// order: the 1-based row number, the description looked up by the detected code, the
        /// alloc/detect cell linked to screen 5 at column 2, and the position. For a zone detector
        /// the position is the expander id from GetExpanderId, a colon, and index + 1 padded to two
        /// digits. For other devices it is '0:' and the padded index, so index 0 gives '0:01'.
        /// </summary>
        private void BusScanSetItemsToList(VariantItem busDeviceAllocDetectVariantItem, ref int busScanRowCount, bool isBusDetctor, int index)
        {
            try
            {
                SerializeTypeConvert convert = new SerializeTypeConvert();
                GLVItem item = new GLVItem();
                GLVSubItem busDeviceDescription;

                // The item is looked up again in bank storage by its variant name, so the cell
                // shows whatever storage currently holds under that name.
                string busDeviceAllocDetct = _screenBankStorage.GetItem(busDeviceAllocDetectVariantItem.VariantName)
                                                               .Value.ToString()
                                                               .Trim();
                // Bus scan mode selects the detected part, the text after '|' with any 'id:'
                // prefix removed.
                string busDeviceAllocOrDetect = GetDetectedOrAllocBusDevice(busDeviceAllocDetct, tagOperationType.BusScanDiagnostic);

                // Devices with no detected part, or marked BUS_DEVICE_NOT_EXIST, get no row and
                // leave the counter unchanged.
                if (busDeviceAllocOrDetect.Trim() != string.Empty && busDeviceAllocOrDetect.Trim() != BUS_DEVICE_NOT_EXIST)
                {
                    // The displayed number is 1-based. The counter itself, handed to Linkage
                    // below, is the 0-based row this item will occupy.
                    GLVSubItem subItemScanRowIndex = new GLVSubItem(convert.ToString(busScanRowCount + 1));
                    GLVSubItem subItemBusDeviceDescription = new GLVSubItem();
                    // Column 2 here matches the position at which this cell is added to the row
                    // further down, so keep the two in step if either changes.
                    GLVSubItem subItemBusDeviceAllocDetect = Linkage(5, //  current screen number
                                                                     busScanRowCount,   //  current row in list
                                                                     2, // Linkage to subitem  
                                                                     _screenBankStorage.GetItem(busDeviceAllocDetectVariantItem.VariantName));

                    // An unknown code is logged, but the row is still added, with an empty
                    // description cell.
                    if (_busScanAndTestDescription.ContainsKey(busDeviceAllocOrDetect))
                    {
                        subItemBusDeviceDescription = new GLVSubItem(_busScanAndTestDescription[busDeviceAllocOrDetect]);
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error(busDeviceAllocOrDetect + " not exist in description type dictionary",
                                                         FunctionName(MethodBase.GetCurrentMethod()
                                                                                .Name));

                    }

                    if (isBusDetctor)
                    {
                        // GetExpanderId receives the full raw value, including the part that
                        // GetDetectedOrAllocBusDevice strips up to the ':'.
                        int expanderId = GetExpanderId(busDeviceAllocDetct);
                        // Example: expander id 3 and index 4 give '3:05'. PadLeft only widens, so
                        // index 99 gives '3:100'.
                        busDeviceDescription = new GLVSubItem(String.Format("{0}:{1}",
                                                                       expanderId,
                                                                       (index + 1).ToString().PadLeft(2, '0')));
                    }
                    else
                    {
                        busDeviceDescription = new GLVSubItem("0:" + (index + 1).ToString().PadLeft(2, '0'));
                    }

                    //Set subitems
                    item.SubItems.Add(subItemScanRowIndex);
                    item.SubItems.Add(subItemBusDeviceDescription);
                    item.SubItems.Add(subItemBusDeviceAllocDetect);
                    item.SubItems.Add(busDeviceDescription);

                    //Add Row
                    glListViewBusScan.Items.Add(item);
                    // Incremented only after the row is in the list. If anything above throws, the
                    // catch logs it and the caller's counter keeps its old value.
                    busScanRowCount++;
                }

            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod()
                                                                             .Name));
            }
        }

        /// <summary>
        /// Builds the same four-cell row as BusScanSetItemsToList, with two differences. It reads
        /// the value straight from the item it is given rather than looking it up in bank storage
        /// again. The caller supplies the expander id and the 0-based position on that expander, so
        /// every device type gets '{expanderId}:{position + 1}'; for example, 1 and 0 give '1:01'.
        /// </summary>
        private void BusScanSetItemsToListFromBundle(VariantItem busDeviceAllocDetectVariantItem, ref int busScanRowCount, int expanderId, int positionOnExpander)
        {
            try
            {
                SerializeTypeConvert convert = new SerializeTypeConvert();
                GLVItem item = new GLVItem();

                string busDeviceAllocDetct = busDeviceAllocDetectVariantItem
                                                               .Value.ToString()
                                                               .Trim();
                // Uses the bus scan field, the part after '|', the same as BusScanSetItemsToList.
                string busDeviceAllocOrDetect = GetDetectedOrAllocBusDevice(busDeviceAllocDetct, tagOperationType.BusScanDiagnostic);

                // The same skip rule applies: no row, and no counter change, for an empty or
                // BUS_DEVICE_NOT_EXIST value.
                if (busDeviceAllocOrDetect.Trim() != string.Empty && busDeviceAllocOrDetect.Trim() != BUS_DEVICE_NOT_EXIST)
                {
                    GLVSubItem subItemScanRowIndex = new GLVSubItem(convert.ToString(busScanRowCount + 1));
                    GLVSubItem subItemBusDeviceDescription = new GLVSubItem();
                    GLVSubItem subItemBusDeviceAllocDetect = Linkage(5, //  current screen number
                                                                     busScanRowCount,   //  current row in list
                                                                     2, // Linkage to subitem  
                                                                         busDeviceAllocDetectVariantItem);

                    // A missing description is logged and leaves the description cell empty, but
                    // the row is still added.
                    if (_busScanAndTestDescription.ContainsKey(busDeviceAllocOrDetect))
                    {
                        subItemBusDeviceDescription = new GLVSubItem(_busScanAndTestDescription[busDeviceAllocOrDetect]);
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error(busDeviceAllocOrDetect + " not exist in description type dictionary",
                                                         FunctionName(MethodBase.GetCurrentMethod()
                                                                                .Name));

                    }

                    GLVSubItem busDeviceDescription = new GLVSubItem(String.Format("{0}:{1}",
                                                                   expanderId,
                                                                   (positionOnExpander + 1).ToString().PadLeft(2, '0')));


                    //Set subitems
                    item.SubItems.Add(subItemScanRowIndex);
                    item.SubItems.Add(subItemBusDeviceDescription);
                    item.SubItems.Add(subItemBusDeviceAllocDetect);
                    item.SubItems.Add(busDeviceDescription);

                    //Add Row
                    glListViewBusScan.Items.Add(item);
                    // The counter rule matches the other row helpers: it is incremented only when
                    // a row is added.
                    busScanRowCount++;
                }

            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod()
                                                                             .Name));
            }
        }

        /// <summary>
        /// Builds a read bundle for screen 5 with every value the bus test shows, requests it, then
        /// leaves installation for the bus test operation.
        /// </summary>
        private void SendBusTestBundle()
        {
            try
            {
                //  Prepare the bundle with all values to read
                Bundle dgBundle = Bundle.Generate(this, 5, tagProtocol.LightSys, tagOperationDirection.Receive);

                // For each zone detector, the device id and expander id are read along with its
                // alloc/detect value and result. PopulateBusTest later reads these same zone
                // values to show the detector position.
                for (int i = 0; i < _screenDevice.Panel.Quantities.Zones; i++)
                {
                    //  bus devices
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorAllocDetect(i + 1)));
                    // Each zone adds four items, so a panel with 10 zones contributes 40 items
                    // before the single devices.
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetDeviceIdOnExpander(i + 1)));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetExpanderID(i + 1)));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusDetectorResult(i + 1)));
                }
                // The single devices below are requested as alloc/detect and result pairs, the
                // same pairs PopulateBusTest reads back from bank storage.
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestIpAllocDetect));
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestIpResult));
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect));
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestGsmResult));
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.VoiceModule.AllocVoiceModule));
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestVoiceModuleResult));
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect));
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestMatModuleResult));
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect));
                dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestDataModemResult));
                // Cob values are read only for version 5.75 and later, matching the version check
                // in both populate methods.
                if (_screenDeviceVer >= SupportCobVersion)
                {
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestCobResult));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect));
                }

                // bus devices
                for (int i = 0; i < _screenDevice.Panel.Quantities.Expanders; i++)
                {
                    // Each counted device type adds one alloc/detect item and one result item per
                    // unit, using 1-based variant numbers; for example, 4 sirens add 8 items.
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestZoneExpanderAllocDetect(i + 1)));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestZoneExpanderResult(i + 1)));
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; i++)
                {
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(i + 1)));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestSirenResult(i + 1)));
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.KeyPads; i++)
                {
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(i + 1)));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeypadResult(i + 1)));
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.OutputExpanders; i++)
                {
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(i + 1)));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestOutputExpanderResult(i + 1)));
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.PowerSupply; i++)
                {
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(i + 1)));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestPowerSupplyResult(i + 1)));
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessModule; i++)
                {
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(i + 1)));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestWirelessModuleResult(i + 1)));
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.BusZoneExpanders; i++)
                {
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(i + 1)));
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(i + 1)));
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.ProximityReader; i++)
                {
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(i + 1)));
                    // Proximity readers are paired with the key reader result item, the same
                    // pairing PopulateBusTest uses for their rows.
                    dgBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusTestKeyReaderResult(i + 1)));
                }

                //  Bundle is reday send it
                FireRequestBundleEvent(dgBundle);
                // Runs only after the request has been fired. Both calls sit in the same try, so
                // if building or firing the bundle throws, this exit is not reached.
                ExitFromInstallation(tagOperationType.BusTestDiagnostic);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Rebuilds the bus test list from bank storage, passing each device's alloc/detect item
        /// together with its result item, in the same pairs SendBusTestBundle requests. Counting
        /// follows the same rule as PopulateBusScan: the shared rowCount advances only when a row
        /// is actually added, so row numbers stay consecutive.
        /// </summary>
        private void PopulateBusTest()
        {
            try
            {
                // Rows are only appended, so the list must be emptied first to avoid duplicates.
                glListViewBusTest.Items.Clear();
                int rowCount = 0;

                //  OP
                for (int i = 0; i < _screenDevice.Panel.Quantities.Zones; i++)
                {
                    // Zones pass true, so the helper builds the position from the zone's stored
                    // expander id and device id rather than from i.
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorAllocDetect(i + 1)),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestBusDetectorResult(i + 1)),
                                          ref rowCount, true, i);
                }
                //  OP
                BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestIpAllocDetect),
                                      _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestIpResult),
                                      ref rowCount, false, 0);
                //  OP
                BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect),
                                      _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestGsmResult),
                                      ref rowCount, false, 0);

                // This is the same version gate as in PopulateBusScan and SendBusTestBundle.
                if (_screenDeviceVer >= SupportCobVersion)
                {
                    //  OP
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestCobResult),
                                          ref rowCount, false, 0);
                }

                //  OP
                BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.VoiceModule.AllocVoiceModule),
                                      _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestVoiceModuleResult),
                                      ref rowCount, false, 0);

                //  OP
                BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect),
                                      _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestMatModuleResult),
                                      ref rowCount, false, 0);

                //  OP
                BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect),
                                      _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestDataModemResult),
                                      ref rowCount, false, 0);
                
                // bus devices
                for (int i = 0; i < _screenDevice.Panel.Quantities.Expanders; i++)
                {
                    // Non-detector types pass their 0-based loop index, which becomes the '0:NN'
                    // position.
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestZoneExpanderAllocDetect(i + 1)),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestZoneExpanderResult(i + 1)),
                                          ref rowCount, false, i);
                }

                for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; i++)
                {
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(i + 1)),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestSirenResult(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.KeyPads; i++)
                {
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(i + 1)),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestKeypadResult(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.OutputExpanders; i++)
                {
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(i + 1)),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestOutputExpanderResult(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.PowerSupply; i++)
                {
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(i + 1)),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestPowerSupplyResult(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.WirelessModule; i++)
                {
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(i + 1)),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestWirelessModuleResult(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.BusZoneExpanders; i++)
                {
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(i + 1)),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(i + 1)),
                                          ref rowCount, false, i);
                }
                for (int i = 0; i < _screenDevice.Panel.Quantities.ProximityReader; i++)
                {
                    BusTestSetItemsToList(_screenBankStorage.GetItem(VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(i + 1)),
                                          _screenBankStorage.GetItem(VariantNames.Diagnostics.BusTestKeyReaderResult(i + 1)),
                                          ref rowCount, false, i);
                }
            }
            catch (Exception exc)
            {
                // An exception here stops population, and the remaining rows are not added.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Adds one bus test row for a device with an allocated value. Its cells are: the 1-based
        /// row number, the description, the alloc/detect cell linked to screen 6 at column 2, the
        /// position, and the result cell linked to screen 6 at column 4. Those column numbers match
        /// the order of the Add calls below.
        /// </summary>
        private void BusTestSetItemsToList(VariantItem busDeviceAllocDetectVariantItem, VariantItem variantItemResult, ref int busTestRowCount, bool isBusDetctor, int index)
        {
            try
            {
                SerializeTypeConvert convert = new SerializeTypeConvert();
                GLVItem item = new GLVItem();
                GLVSubItem busDeviceDescription;

                string busDeviceAllocDetct = _screenBankStorage.GetItem(busDeviceAllocDetectVariantItem.VariantName)
                                                               .Value.ToString()
                                                               .Trim();
                // Selects the allocated part: with 'X | 2:Y' the lookup key is 'X', whereas the
                // bus scan would use 'Y'.
                string busDeviceAllocOrDetect = GetDetectedOrAllocBusDevice(busDeviceAllocDetct, tagOperationType.BusTestDiagnostic);

                // An empty allocation or BUS_DEVICE_NOT_EXIST skips the row. A device that is
                // detected but not allocated therefore appears in the scan list but not here.
                if (busDeviceAllocOrDetect.Trim() != string.Empty && busDeviceAllocOrDetect.Trim() != BUS_DEVICE_NOT_EXIST)
                {
                    // Shown 1-based, while the counter passed to both Linkage calls is the row's
                    // 0-based position in the list.
                    GLVSubItem subItemTestRowIndex = new GLVSubItem(convert.ToString(busTestRowCount + 1));
                    GLVSubItem subItemBusDeviceDescription = new GLVSubItem();
                    GLVSubItem subItemBusDeviceAllocDetect = Linkage(6, //  current screen number
                                                                     busTestRowCount,   //  current row in list
                                                                     2, // Linkage to subitem  
                                                                     _screenBankStorage.GetItem(busDeviceAllocDetectVariantItem.VariantName));
                    GLVSubItem subItemBusDeviceResult = Linkage(6, //  current screen number
                                                                busTestRowCount,   //  current row in list
                                                                4, // Linkage to subitem  
                                                                _screenBankStorage.GetItem(variantItemResult.VariantName));

                    if (_busScanAndTestDescription.ContainsKey(busDeviceAllocOrDetect))
                    {
                        subItemBusDeviceDescription = new GLVSubItem(_busScanAndTestDescription[busDeviceAllocOrDetect]);
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error(busDeviceAllocOrDetect + " not exist in description type dictionary",
                                                         FunctionName(MethodBase.GetCurrentMethod().Name));

                    }

                    if (isBusDetctor)
                    {
                        // For zone detectors the position comes from the zone's own expander id
                        // and device id in bank storage, not from the loop index or GetExpanderId
                        // as in the bus scan. For example, expander id '2' with device id 0 gives
                        // '2:01'.
                        string exapanderId = _screenBankStorage.GetItem(VariantNames.Zone.GetExpanderID(index + 1))
                                                               .Value.ToString();
                        // Convert.ToInt32 throws on a value it cannot convert. The catch then logs
                        // the error, and this row is skipped without advancing the counter.
                        int positionOnExpander = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.Zone.GetDeviceIdOnExpander(index + 1)).Value);
                        busDeviceDescription = new GLVSubItem(String.Format("{0}:{1}",
                                                                       exapanderId,
                                                                       (positionOnExpander + 1).ToString().PadLeft(2, '0')));
                    }
                    else
                    {
                        // Other devices are numbered by loop index, so index 2 gives '0:03'.
                        busDeviceDescription = new GLVSubItem("0:" + (index + 1).ToString().PadLeft(2, '0'));
                    }

                    //  Set subitems
                    item.SubItems.Add(subItemTestRowIndex);
                    item.SubItems.Add(subItemBusDeviceDescription);
                    item.SubItems.Add(subItemBusDeviceAllocDetect);
                    item.SubItems.Add(busDeviceDescription);
                    // Added last so that it sits at column 4, the column given to its Linkage
                    // call.
                    item.SubItems.Add(subItemBusDeviceResult);

                    //  Add Row
                    glListViewBusTest.Items.Add(item);
                    // Advanced only once the row is added, which keeps the numbering consecutive
                    // across skipped devices.
                    busTestRowCount++;
                }

            }
            catch (Exception exc)
            {
                // A failure anywhere in this row is logged here, and the caller carries on with
                // the next device.
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

    }
}
