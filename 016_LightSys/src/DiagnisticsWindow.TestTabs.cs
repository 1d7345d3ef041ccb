/*
 * Drives the diagnostic test tabs of the diagnostics window: the bus test grid, the LRT fields,
 * the wireless siren grid and the COB voltage test box. Button handlers build a Bundle of variant
 * items and send it with FireRequestBundleEvent, and the Populate methods take a Bundle and bind
 * its items to grid cells or controls through Linkage. The bus test grid is filled by one pass
 * over zones, single modules and per-quantity devices. Each candidate goes to a helper that adds a
 * row only for an allocated or detected device, and a row counter shared by reference numbers the
 * rows. The siren grid and the context menu both read the wireless siren allocation from
 * _screenBankStorage. Most methods catch every exception and log it through _ralnotixLoggingClass,
 * so a failure leaves a tab partly filled instead of propagating.
 */
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace LightSys
{
    /// <summary>
    /// DiagnisticsWindow
    /// </summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region TEST BUS TAB
        /// <summary>
        /// Rebuilds the bus test grid in a fixed order: a bus detector for each zone, then IP, GSM,
        /// COB, voice module, MAT and data modem, then the per-quantity device groups. Row numbers
        /// stay consecutive across all groups because busTestRowCount is passed by reference and
        /// only goes up when a row is really added. For example, with three zones where only zone 2
        /// has a detector, plus an IP module, the grid gets rows 1 and 2.
        /// </summary>
        private void PopulateTestBusTest(Bundle bundle)
        {
            try
            {
                #region BUS TEST TAB
                // Clearing first, with the counter starting at zero, keeps repeated calls from
                // stacking duplicate rows.
                glListViewBusTest.Items.Clear();
                int busTestRowCount = 0;

                // Variant names are 1-based, hence ind + 1 throughout. The zone's expander id and
                // position are parsed with Convert.ToInt32, so a non-numeric value throws and
                // stops the rest of the population.
                for (int ind = 0; ind < _screenDevice.Panel.Quantities.Zones; ind++)
                {
                    int expanderId = Convert.ToInt32(bundle.GetItem(VariantNames.Zone.GetExpanderID(ind + 1)).Value.ToString());
                    int positionOnExpander = Convert.ToInt32(bundle.GetItem(VariantNames.Zone.GetDeviceIdOnExpander(ind + 1)).Value.ToString());
                    BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestBusDetectorAllocDetect(ind + 1)),
                                   bundle.GetItem(VariantNames.Diagnostics.BusTestBusDetectorResult(ind + 1)), ref busTestRowCount,
                                   expanderId, positionOnExpander);
                }

                // Single modules pass 0 for both expander id and position, so their Expander
                // column shows "0:01".
                BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestIpAllocDetect),
                                bundle.GetItem(VariantNames.Diagnostics.BusTestIpResult), ref busTestRowCount, 0, 0);

                BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestGsmAllocDetect),
                    bundle.GetItem(VariantNames.Diagnostics.BusTestGsmResult), ref busTestRowCount, 0, 0);

                // The COB row is only considered when the device version reaches
                // SupportCobVersion. Otherwise it is skipped and later rows are numbered without a
                // gap.
                if (_screenDeviceVer >= SupportCobVersion)
                {
                    BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestCobAllocDetect),
                        bundle.GetItem(VariantNames.Diagnostics.BusTestCobResult), ref busTestRowCount, 0, 0);
                }

                // Unlike the other rows, the voice module's type is read from the VoiceModule
                // allocation item, not from a Diagnostics scan item.
                BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.VoiceModule.AllocVoiceModule),
                    bundle.GetItem(VariantNames.Diagnostics.BusTestVoiceModuleResult), ref busTestRowCount, 0, 0);

                
                BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestMatAllocDetect),
                    bundle.GetItem(VariantNames.Diagnostics.BusTestMatModuleResult), ref busTestRowCount, 0, 0);

                BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestDataModemAllocDetect),
                    bundle.GetItem(VariantNames.Diagnostics.BusTestDataModemResult), ref busTestRowCount, 0, 0);

                // For the per-quantity groups, the 0-based loop index becomes the position and the
                // expander id is 0. The third device of a group therefore shows "0:03".
                for (int ind = 0; ind < _screenDevice.Panel.Quantities.Expanders; ind++)
                {
                    BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestZoneExpanderAllocDetect(ind + 1)),
                        bundle.GetItem(VariantNames.Diagnostics.BusTestZoneExpanderResult(ind + 1)), ref busTestRowCount, 0, ind);
                }

                for (int ind = 0; ind < _screenDevice.Panel.Quantities.Sirens; ind++)
                {
                    BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestSirenAllocDetect(ind + 1)),
                                   bundle.GetItem(VariantNames.Diagnostics.BusTestSirenResult(ind + 1)), ref busTestRowCount, 0, ind);
                }

                for (int ind = 0; ind < _screenDevice.Panel.Quantities.KeyPads; ind++)
                {
                    BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestKeypadAllocDetect(ind + 1)),
                                   bundle.GetItem(VariantNames.Diagnostics.BusTestKeypadResult(ind + 1)), ref busTestRowCount, 0,
                                   ind);
                }

                for (int ind = 0; ind < _screenDevice.Panel.Quantities.OutputExpanders; ind++)
                {
                    BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestOutputExpanderAllocDetect(ind + 1)),
                                   bundle.GetItem(VariantNames.Diagnostics.BusTestOutputExpanderResult(ind + 1)),
                                   ref busTestRowCount, 0, ind);
                }

                for (int ind = 0; ind < _screenDevice.Panel.Quantities.PowerSupply; ind++)
                {
                    BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestPowerSupplyAllocDetect(ind + 1)),
                                   bundle.GetItem(VariantNames.Diagnostics.BusTestPowerSupplyResult(ind + 1)), ref busTestRowCount,
                                   0, ind);
                }

                for (int ind = 0; ind < _screenDevice.Panel.Quantities.WirelessModule; ind++)
                {
                    BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestWirelessModuleAllocDetect(ind + 1)),
                                   bundle.GetItem(VariantNames.Diagnostics.BusTestWirelessModuleResult(ind + 1)), ref busTestRowCount,
                                   0, ind);
                }

                for (int ind = 0; ind < _screenDevice.Panel.Quantities.BusZoneExpanders; ind++)
                {
                    BusTestSetItemsToListFromBundle(bundle.GetItem(VariantNames.Diagnostics.BusScanTestBusZoneExpanderAllocDetect(ind + 1)),
                                   bundle.GetItem(VariantNames.Diagnostics.BusTestBusZoneExpanderResult(ind + 1)),
                                   ref busTestRowCount, 0, ind);
                }

                for (int ind = 0; ind < _screenDevice.Panel.Quantities.ProximityReader; ind++)
                {
                    BusTestSetItemsToListFromBundle(
                        bundle.GetItem(VariantNames.Diagnostics.BusScanTestProximityReaderAllocDetect(ind + 1)),
                        bundle.GetItem(VariantNames.Diagnostics.BusTestKeyReaderResult(ind + 1)), ref busTestRowCount,
                        0, ind);
                }

                #endregion
            }
            catch (Exception e)
            {
                // An exception here leaves the rows added before the failure in the grid.
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Adds at most one row to the bus test grid. The device type is the trimmed value of the
        /// alloc/detect item, resolved through GetDetectedOrAllocBusDevice for the bus test
        /// operation. An empty result or BUS_DEVICE_NOT_EXIST adds nothing and leaves the counter
        /// unchanged. Its own catch means one bad device does not stop the caller's loop.
        /// </summary>
        private void BusTestSetItemsToListFromBundle(VariantItem busDeviceAllocDetectVariantItem, VariantItem busDeviceResult, ref int busTestRowCount, int expanderId, int positionOnExpander)
        {
            try
            {
                SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
                GLVItem glvItem = new GLVItem();

                string busDeviceType = busDeviceAllocDetectVariantItem.Value.ToString().Trim();
                string allocBusDevice = GetDetectedOrAllocBusDevice(busDeviceType, tagOperationType.BusTestDiagnostic);

                if (allocBusDevice.Trim() != String.Empty && allocBusDevice.Trim() != BUS_DEVICE_NOT_EXIST)
                {

                    // The displayed number is the 1-based form of the current row count.
                    GLVSubItem glvSubItemGridBusTestNumber = new GLVSubItem(serializeTypeConvert.ToString(busTestRowCount + 1));
                    GLVSubItem glvSubItemGridBusTestType = new GLVSubItem();
                    // The column arguments 2 and 4 match the positions these sub-items take in the
                    // Add calls below (number, type, alloc/detect, expander, result). Reordering
                    // those calls requires changing these indexes too.
                    GLVSubItem glvSubItemGridBusTestAllocDetect = Linkage(6, busTestRowCount, 2, busDeviceAllocDetectVariantItem);
                    GLVSubItem glvSubItemGridBusTestResult = Linkage(6, busTestRowCount, 4, busDeviceResult);

                    // An unknown device key still produces a row, with an empty type cell and a
                    // logged error.
                    if (_busScanAndTestDescription.ContainsKey(allocBusDevice))
                    {
                        glvSubItemGridBusTestType = new GLVSubItem(_busScanAndTestDescription[allocBusDevice]);
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error(allocBusDevice + " not exist in description type dictionary", FunctionName(MethodBase.GetCurrentMethod().Name));
                    }

                    // The position is shown 1-based and padded to two digits. For example,
                    // expander 2 and position 4 give "2:05".
                    GLVSubItem glvSubItemGridBusTestExpander = new GLVSubItem(String.Format("{0}:{1}", expanderId, (positionOnExpander + 1).ToString().PadLeft(2, '0')));

                    glvItem.SubItems.Add(glvSubItemGridBusTestNumber);
                    glvItem.SubItems.Add(glvSubItemGridBusTestType);
                    glvItem.SubItems.Add(glvSubItemGridBusTestAllocDetect);
                    glvItem.SubItems.Add(glvSubItemGridBusTestExpander);
                    glvItem.SubItems.Add(glvSubItemGridBusTestResult);

                    glListViewBusTest.Items.Add(glvItem);
                    // The counter goes up only after the row is in the grid, so the next row gets
                    // the next number.
                    busTestRowCount++;
                }

            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Builds a new map from detector serial-number tags to their display text on every call,
        /// with fifteen entries. Dictionary.Add throws on a duplicate key. In that case the catch
        /// logs the error and the dictionary is returned holding only the entries added before it.
        /// </summary>
        private Dictionary<object, string> GetBusDetectorsName()
        {
            Dictionary<object, string> busDetectorsName = new Dictionary<object, string>();
            try
            {
                busDetectorsName.Add(tagDetectorTypeSerialNumber.OPR12,
                LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_OPR12_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.ODT15,
                    LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ODT15_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.WatIN,
                    LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_WatIN_TEXT);

                busDetectorsName.Add(tagDetectorTypeSerialNumber.ILun3,
                    LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ILun3_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.iDTG3,
                    LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG3_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.BDTG3,
                 LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BDTG3_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.iQUG3,
                    LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG3_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.BQUG3,
                 LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BQUG3_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.iDTG2,
                    LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iDTG2_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.BDTG2,
                 LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BDTG2_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.iQUG2,
                 LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_iQUG2_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.BQUG2,
                 LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_BQUG2_TEXT);
                busDetectorsName.Add(tagDetectorTypeSerialNumber.SEISM,
                 LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_SEISMIC_TEXT);

                busDetectorsName.Add(tagDetectorTypeSerialNumber.ODT50,
                    LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_ODT50_TEXT);

                busDetectorsName.Add(tagDetectorTypeSerialNumber.DT107,
                    LightSys.Globals.DropDownText.BUS_DETECTOR_TYPE_DT107_TEXT);
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return busDetectorsName;
        }

        /// <summary>
        /// Binds the LRT protocol combo box and version box to the two items that the LRT test
        /// button requests.
        /// </summary>
        private void PopulateTestLRT(Bundle bundle)
        {
            try
            {
                #region LRT TAB
                Linkage(comboBoxBusDeviceLrtProtocol, bundle.GetItem(VariantNames.Diagnostics.LrtProtocol));
                Linkage(rangedTextBoxBusDeviceLrtVersion, bundle.GetItem(VariantNames.Diagnostics.LrtVersion));
                #endregion
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests the LRT protocol and version items in a receive-direction bundle. The items
        /// come from _screenAssistant, not from a received bundle.
        /// </summary>
        private void buttonOrangeTestBusDeviceLrt_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle bd = Bundle.Generate(this, 4,
                    tagProtocol.LightSys, tagOperationDirection.Receive);

                bd.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.LrtProtocol));
                bd.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.LrtVersion));

                FireRequestBundleEvent(bd);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion
        private void DiagnisticsWindow_Load(object sender, EventArgs e)
        {
        }

        private void DiagnisticsWindow_Load_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Acts only for the category value checked below. It requests the RSSI and status items of
        /// each siren marked in the allocation, and every other siren is left out of the bundle. A
        /// null allocation value is logged and nothing is sent. A missing or non-DropDownItem
        /// selection makes the cast throw, which is caught and logged.
        /// </summary>
        private void buttonWirelessSirenTest_Click(object sender, EventArgs e)
        {
            
            try
            {
                if ((int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value == 4) //  WIPO Siren
                {

                    if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                    {
                        #region BUNDLE
                        Bundle bd = Bundle.Generate(this, 6,
                            tagProtocol.LightSys, tagOperationDirection.Receive);

                        // AllocationAccessory is queried with the 0-based loop index, while the
                        // variant names it guards are 1-based.
                        string wipoAlloc = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        AllocationAccessory ap = new AllocationAccessory();
                        ap.Value = wipoAlloc;

                        for (int ind = 0; ind < _screenDevice.Panel.Quantities.Sirens; ind++)
                        {
                            if (ap.IsExists(ind))
                            {
                                bd.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetSirenRSSI(ind + 1)));
                                bd.Add(_screenAssistant.GetItem(VariantNames.Status.GetSiren(ind + 1)));
                            }
                        }

                        FireRequestBundleEvent(bd);
                        #endregion
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSiresAllocation).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Fills the wireless siren grid with one row per siren the panel supports, whether
        /// allocated or not. The grid is cleared before the category check, so any other category
        /// leaves it empty. Allocated sirens get linked RSSI, battery and status cells. The rest
        /// are shown grey with plain empty cells.
        /// </summary>
        private void PopulateTestWirelessSirenTest(Bundle Bundle)
        {
            try
            {
                glListViewWirelessSiren.Items.Clear();
                if ((int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value == 4) //  WIPO Siren
                {

                    if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                    {
                        #region WIPO SIREN TEST ==========================================================================================================                 
                        string wipoAlloc = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        AllocationAccessory ap = new AllocationAccessory();
                        ap.Value = wipoAlloc;

                        for (int ind = 0; ind < _screenDevice.Panel.Quantities.Sirens; ind++)
                        {
                            GLVItem glvItem = new GLVItem();

                            GLVSubItem glvSubItemGridWipoSirenZone = new GLVSubItem(Convert.ToString(ind + 1));
                            // The label cell is linked for every siren, so unallocated rows still
                            // show their label, in grey.
                            GLVSubItem glvSubItemGridWipoSirenzoneLable = Linkage(7, ind, 1, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(ind + 1)));

                            GLVSubItem glvSubItemGridWipoSirenZoneRssi = new GLVSubItem();
                            GLVSubItem glvSubItemGridWipoSirenZoneBattery = new GLVSubItem();
                            GLVSubItem glvSubItemGridWipoSirenZoneStatus = new GLVSubItem();

                            glvItem.SubItems.Add(glvSubItemGridWipoSirenZone);
                            glvItem.SubItems.Add(glvSubItemGridWipoSirenzoneLable);

                            if (ap.IsExists(ind))
                            {
                                glvSubItemGridWipoSirenZoneRssi.DisableEmbeddedControl = false;
                                glvSubItemGridWipoSirenZoneRssi = Linkage(7, ind, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenRSSI(ind + 1)));
                                // The battery and status cells are both bound to the same siren
                                // status item, at columns 3 and 4. The column indexes 2 to 4
                                // follow the order of the Add calls below.
                                glvSubItemGridWipoSirenZoneBattery = Linkage(7, ind, 3, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(ind + 1)));
                                glvSubItemGridWipoSirenZoneStatus = Linkage(7, ind, 4, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(ind + 1)));
                            }
                            else
                            {
                                // The grey cells of unallocated sirens are not bound to any
                                // variant item.
                                glvSubItemGridWipoSirenzoneLable.BackColor = Color.LightGray;
                                glvSubItemGridWipoSirenZoneRssi.DisableEmbeddedControl = true;
                                glvSubItemGridWipoSirenZoneRssi.BackColor = Color.LightGray;
                                glvSubItemGridWipoSirenZoneBattery.BackColor = Color.LightGray;
                                glvSubItemGridWipoSirenZoneStatus.BackColor = Color.LightGray;
                            }

                            glvItem.SubItems.Add(glvSubItemGridWipoSirenZoneRssi);
                            glvItem.SubItems.Add(glvSubItemGridWipoSirenZoneBattery);
                            glvItem.SubItems.Add(glvSubItemGridWipoSirenZoneStatus);

                            glListViewWirelessSiren.Items.Add(glvItem);
                        }

                        #endregion
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSirensAllocation).Value == null ", FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Enables the additional menu item only when the grid has a selected row and the siren
        /// allocation, read as hexadecimal, is non-zero. For example, "0000" keeps it disabled and
        /// "0004" enables it.
        /// </summary>
        private void contextMenuStripGridSiren_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Disabling first means any failure below leaves the item disabled. A
                // non-hexadecimal allocation string throws FormatException, which is caught.
                additionalToolStripMenuItem.Enabled = false;
                ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;

                GLListView parent = (GLListView)contextMenuStrip.SourceControl;

                if (parent.SelectedItem != null && _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                {
                    string wipoAlloc = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                    if (wipoAlloc != null && Convert.ToInt32(wipoAlloc, 16) != 0)
                    {
                        additionalToolStripMenuItem.Enabled = true;
                    }
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Returns false only when a command exists for the item and its version check rejects
        /// _screenDeviceVer. A missing command or an exception both give true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool ret = true;
            try
            {
                Command cm = _screenAssistant.GetCommand(vi);
                if (cm != null && !cm.VersionValidation.IsValid(_screenDeviceVer))
                {
                    ret = false;
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return ret;
        }

        /// <summary>
        /// Requests the COB voltage test item in a receive-direction bundle. When a client item
        /// exists and its connectivity is GPRS, a warning is shown and nothing is sent. A null
        /// _clientItem lets the request go out.
        /// </summary>
        private void buttonOrangeCobCwTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (_clientItem != null)
                {
                    if (_clientItem.Connectivity == tagConnectionType.GPRS ||
                        _clientItem.Connectivity == tagConnectionType.GPRS ||
                        _clientItem.Connectivity == tagConnectionType.GPRS)
                    {
                        ExMessageBox.Show(Properties.Resources.CELLULAR_ON_BUS_TX_VOLTAGE_TEST_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                Bundle bd = Bundle.Generate(this, 7,
                    tagProtocol.LightSys, tagOperationDirection.Receive);

                bd.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobVwTestVoltage));

                FireRequestBundleEvent(bd);
                return;
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Binds the COB test text box to the voltage item that the COB test button requests.
        /// </summary>
        private void PopulateTestCwTest(Bundle bundle)
        {
            try
            {
                Linkage(textBoxCobCwTest, bundle.GetItem(VariantNames.Diagnostics.CobVwTestVoltage));
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
