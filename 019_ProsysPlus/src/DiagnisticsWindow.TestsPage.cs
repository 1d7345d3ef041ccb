/*
 * Implements the test tabs of the diagnostics window: the bus test table, LRT, wireless siren
 * test, CW voltage test and the Wi-Fi status fields. The click handlers build a request with
 * Bundle.Generate in the Receive direction. They add the variant items taken from _screenAssistant
 * and hand the bundle to FireRequestBundleEvent. The Populate methods take values from a bundle or
 * from _screenBankStorage and pass them to controls through Linkage. The siren methods share one
 * rule: a slot counts only if AllocationAccessory, loaded from the WirelessSirensAllocation value,
 * reports it as existing. Most methods catch any exception and log it through
 * _ralnotixLoggingClass.ApplLog, so failures are not passed on to callers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using GlacialComponents.Controls.GlacialListView;
using static System.Reflection.MethodBase;
using ProsysPlus.Globals;
using GLVSubItem = GlacialComponents.Controls.GlacialListView.GLVSubItem;
using SystemConvert = System.Convert;
using SystemException = System.Exception;

namespace ProsysPlus
{
    /// <summary> A Diagnistics form, handling UI part for Diagnistics Window.</summary>
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region MainDiagnistics Form

        /// <summary> For busTest bus devices, handling adding new row to the table data with all the relevent information.</summary>
        /// <param name="busDeviceAllocDetectVariantItem"> for the creat the data in the table we need VariantItems.</param>
        /// <param name="busTestRowCount"> the lable index for each row in the table.</param>
        private void BusTestAddItemsToTable(VariantItem busDeviceAllocDetectVariantItem, int busTestRowCount)
        {
            // Rows are added to the list only at the very end, so any exception inside this block
            // leaves the table unchanged and is logged. Examples are too few comma fields, a value
            // without a comma, or a non-numeric field.
            try
            {
                // This converter is used only to turn the row counter into the label text of the
                // first column.
                SerializeTypeConvert convert = new SerializeTypeConvert();

                // craete new GLVItem class object from data and add it to the GlacialListView.
                GLVItem item = new GLVItem();

                // The value is expected to be a comma-separated record, and all later fields are
                // read from it by position. If Value is null, ToString throws, and the catch below
                // logs it.
                string busDeviceAllocDetectValue = busDeviceAllocDetectVariantItem.Value.ToString().Trim();

                // Slots whose value contains BUS_DEVICE_NOT_EXIST produce no row, so the table
                // lists only devices that report as present.
                if (busDeviceAllocDetectValue.Contains(BUS_DEVICE_NOT_EXIST))
                {
                    return;
                }

                // Index label in the table.
                GLVSubItem indexLable = new GLVSubItem(convert.ToString(busTestRowCount));

                // The empty default keeps the description column in place when the type code has
                // no entry in the dictionary.
                GLVSubItem busDetectorTypeValue = new GLVSubItem();
                // get the bus device versions type.
                int pos = busDeviceAllocDetectValue.IndexOf(',');
                // The type/version code is the text before the first comma, so "A1,2,5,7,X" gives
                // "A1". With no comma, IndexOf returns -1 and Substring throws, which drops the
                // row.
                string busTypeVersion = busDeviceAllocDetectValue.Substring(0, pos);

                // connect the devic type code to descriptions from dictionary
                if (_busScanAndTestDescription.ContainsKey(busTypeVersion))
                {
                    busDetectorTypeValue = new GLVSubItem(_busScanAndTestDescription[busTypeVersion]);
                }
                else
                {
                    // An unknown code is only logged, and the row is still added with an empty
                    // description cell.
                    _ralnotixLoggingClass.ApplLog.Error(busTypeVersion + " not exist in description type dictionary", FunctionName(GetCurrentMethod().Name));
                }

                // bus device index               
                string bd = busDeviceAllocDetectVariantItem.Value.ToString().Trim();
                // The same record is split into all of its fields here. Field 1 chooses the index
                // format, fields 2 and 3 form the two padded parts, and a later field holds the
                // Lyr value.
                string[] busDeviceAllocIndx = bd.Split(',');
                string busDeviceIndex = string.Empty;

                // The command found for this variant supplies the Offset used in the index text
                // and the Format that decides which field holds the Lyr value.
                Command command = _screenDevice.GetCommand(busDeviceAllocDetectVariantItem.VariantName);

                // If field 1 equals NOT_BUS_DEVICE, or the command has a zero offset, the prefix
                // is fixed. For example, field 2 "5" and field 3 "7" give "001 - 0:07:05". Field 3
                // is printed before field 2.
                if (busDeviceAllocIndx[1].Trim() == NOT_BUS_DEVICE || command.Offset == 0)
                {
                    busDeviceIndex = string.Format("001 - {0}:{1}:{2}", 0, busDeviceAllocIndx[3].PadLeft(2, '0'), busDeviceAllocIndx[2].PadLeft(2, '0'));
                }
                else
                {
                    // Here field 1 is parsed as a number and increased by one, and the offset is
                    // zero-padded to three digits. For example, field 1 "2", field 2 "5", field 3
                    // "7" and offset 12 give "012 - 3:07:05". A non-numeric field 1 throws
                    // FormatException and the row is dropped.
                    busDeviceIndex = string.Format("{3} - {0}:{1}:{2}", SystemConvert.ToInt16(busDeviceAllocIndx[1]) + 1, busDeviceAllocIndx[3].PadLeft(2, '0'), busDeviceAllocIndx[2].PadLeft(2, '0'), command.Offset.ToString().PadLeft(3, '0'));
                }

                // bus device Lyr value
                string busDeviceLyrValue = string.Empty;
                // These three commands for slot 1 are fetched only to compare their Format with
                // this variant's command. The slot number does not matter for this comparison.
                Command commandBusTestBusDetectorResult = _screenDevice.GetCommand(VariantNames.Diagnostics.BusTestBusDetectorResult(1));
                Command commandBusTestWirelessModuleResult = _screenDevice.GetCommand(VariantNames.Diagnostics.BusTestWirelessModuleResult(1));
                Command commandBusTestZoneExpanderResult = _screenDevice.GetCommand(VariantNames.Diagnostics.BusTestZoneExpanderResult(1));

                // The matching Format decides where the Lyr value sits. A detector result uses
                // field 5, a wireless module field 6, a zone expander field 9, and any other
                // format field 4. A shorter record throws IndexOutOfRangeException and the row is
                // not added.
                if (command.Format == commandBusTestBusDetectorResult.Format)
                {
                    busDeviceLyrValue = busDeviceAllocIndx[5].Trim();
                }
                else if (command.Format == commandBusTestWirelessModuleResult.Format)
                {
                    busDeviceLyrValue = busDeviceAllocIndx[6].Trim();
                }
                else if (command.Format == commandBusTestZoneExpanderResult.Format)
                {
                    busDeviceLyrValue = busDeviceAllocIndx[9].Trim();
                }
                else
                {
                    busDeviceLyrValue = busDeviceAllocIndx[4].Trim();
                }

                // Sub items are added in column order: row number, description, type code, index
                // text, then the Lyr value.
                item.SubItems.Add(indexLable);
                item.SubItems.Add(busDetectorTypeValue);
                item.SubItems.Add(new GLVSubItem(busTypeVersion));
                item.SubItems.Add(new GLVSubItem(busDeviceIndex));
                item.SubItems.Add(busDeviceLyrValue);

                // add new row of data to the table.
                glListViewBusTest.Items.Add(item);
            }
            catch (SystemException ex)
            {
                // Any failure from parsing, lookup or indexing ends here, and the caller sees no
                // row and no exception.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }

        /// <summary> A Dictionary of bus devices.</summary>
        /// <returns> Dictionary of bus devices.</returns>
        private Dictionary<object, string> GetBusDetectorsName()
        {
            // The keys are boxed tagDetectorTypeSerialNumber values. A lookup must use the same
            // enum type, because a boxed long with the same number does not equal a boxed enum
            // under object.Equals.
            Dictionary<object, string> busDetectorsName = new Dictionary<object, string>();
            try
            {
                // Dictionary.Add throws on a duplicate key. Since all adds share one try, a
                // duplicate would stop the remaining entries, and the partly filled dictionary
                // would be returned.
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000001L, DropDownText.BUS_DETECTOR_TYPE_OPR12_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000002L, DropDownText.BUS_DETECTOR_TYPE_ODT15_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000003L, DropDownText.BUS_DETECTOR_TYPE_WatIN_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000004L, DropDownText.BUS_DETECTOR_TYPE_ILun3_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000005L, DropDownText.BUS_DETECTOR_TYPE_iDTG3_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000011L, DropDownText.BUS_DETECTOR_TYPE_BDTG3_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000006L, DropDownText.BUS_DETECTOR_TYPE_iQUG3_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000012L, DropDownText.BUS_DETECTOR_TYPE_BQUG3_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000007L, DropDownText.BUS_DETECTOR_TYPE_iDTG2_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000013L, DropDownText.BUS_DETECTOR_TYPE_BDTG2_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000008L, DropDownText.BUS_DETECTOR_TYPE_iQUG2_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000014L, DropDownText.BUS_DETECTOR_TYPE_BQUG2_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000010L, DropDownText.BUS_DETECTOR_TYPE_SEISMIC_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000015L, DropDownText.BUS_DETECTOR_TYPE_ODT50_TEXT);
                busDetectorsName.Add((tagDetectorTypeSerialNumber)12800000016L, DropDownText.BUS_DETECTOR_TYPE_DT107_TEXT);
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }

            // The dictionary is returned even after an exception, so callers always get an
            // instance, possibly with fewer entries.
            return busDetectorsName;
        }
        #endregion

        #region Tests Page
        #region LRT TAB

        /// <summary> Populates the fields of the Tests Page Tab LRT</summary>
        /// <param name="bundle"> The bundle.</param>
        private void PopulateTestLRT(Bundle bundle)
        {
            try
            {
                // The same two variants that the LRT click handler requests are read here from the
                // bundle and passed with their controls to Linkage.
                Linkage(comboBoxBusDeviceLrtProtocol, bundle.GetItem(VariantNames.Diagnostics.LrtProtocol));
                Linkage(rangedTextBoxBusDeviceLrtVersion, bundle.GetItem(VariantNames.Diagnostics.LrtVersion));
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }

        /// <summary>Fires CallForBundleEvent With Variants Test LTR </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        private void buttonOrangeTestBusDeviceLrt_Click(object sender, EventArgs e)
        {
            try
            {
                // The request carries BundleAttributeBusDeviceTest and asks to receive the LRT
                // protocol and version variants. The items come from _screenAssistant, which names
                // what to read.
                Bundle bundle = Bundle.Generate(this, BundleAttributeBusDeviceTest, tagProtocol.ProsysPlus, tagOperationDirection.Receive);
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.LrtProtocol));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.LrtVersion));
                FireRequestBundleEvent(bundle);
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }
        #endregion
        #region BUS TEST TAB
        private void DiagnisticsWindow_Load(object sender, EventArgs e)
        {
        }

        private void DiagnisticsWindow_Load_1(object sender, EventArgs e)
        {
        }
        #endregion
        #region Siren Test TAB

        /// <summary>Fires CallForBundleEvent With Variants Siren Test</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        private void buttonWirelessSirenTest_Click(object sender, EventArgs e)
        {
            try
            {
                // The handler acts only when the category combo's value is 4, marked as sirens.
                // Any other category does nothing and logs nothing, and a null SelectedItem throws
                // and is logged.
                if ((int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value == 4)  //  Sirens
                {
                    // Without an allocation value no request is sent, and only an error is logged.
                    if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                    {
                        Bundle bundle = Bundle.Generate(this, BundleWirelessSirenTest, tagProtocol.ProsysPlus, tagOperationDirection.Receive);
                        string accssoriesAllocation = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        AllocationAccessory sirensAllocation = new AllocationAccessory();
                        sirensAllocation.Value = accssoriesAllocation;

                        // Allocation indices are zero-based while variant names are one-based, so
                        // indx 0 requests siren 1. Unallocated slots are skipped, and only the
                        // RSSI and status variants of existing sirens are requested.
                        for (int indx = 0; indx < _screenDevice.Panel.Quantities.Sirens; indx++)
                        {
                            if (sirensAllocation.IsExists(indx))
                            {
                                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetSirenRSSI(indx + 1)));
                                bundle.Add(_screenAssistant.GetItem(VariantNames.Status.GetSiren(indx + 1)));
                            }
                        }
                        // The bundle is fired even if no siren is allocated, in which case it
                        // holds no items.
                        FireRequestBundleEvent(bundle);
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSiresAllocation).Value == null ", FunctionName(GetCurrentMethod().Name));
                    }
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }

        /// <summary>Populates the fields of the Siren Test</summary>
        /// <param name="Bundle">The Bundle.</param>
        private void PopulateTestWirelessSirenTest(Bundle Bundle)
        {
            try
            {
                // The list is cleared first, so each call rebuilds it from scratch. If the
                // category is not sirens, or the allocation is null, the list stays empty.
                glListViewWirelessSiren.Items.Clear();

                if ((int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value == 4)  //  Sirens
                {
                    if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                    {
                        string accssoriesAllocation = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        AllocationAccessory sirensAllocation = new AllocationAccessory();
                        sirensAllocation.Value = accssoriesAllocation;

                        // One row is built for every siren slot the panel supports, allocated or
                        // not, so row numbers match slot numbers.
                        for (int indx = 0; indx < _screenDevice.Panel.Quantities.Sirens; indx++)
                        {
                            GLVItem item = new GLVItem();

                            GLVSubItem lable = new GLVSubItem(System.Convert.ToString(indx + 1));
                            // Linkage is given the same first argument for every cell of this
                            // table, the zero-based row and a column argument. The label uses
                            // column 1 and the later cells use columns 2 to 4.
                            GLVSubItem uiLabel = Linkage(7, indx, 1, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(indx + 1)));

                            GLVSubItem subItemRSSI = new GLVSubItem();
                            GLVSubItem subItemStatus = new GLVSubItem();
                            GLVSubItem sItemBatteryStatus = new GLVSubItem();

                            item.SubItems.Add(lable);
                            item.SubItems.Add(uiLabel);

                            // Only allocated sirens get live cells. Status and battery both come
                            // from the same GetSiren variant and differ only in the column
                            // argument given to Linkage.
                            if (sirensAllocation.IsExists(indx))
                            {
                                subItemRSSI.DisableEmbeddedControl = false;
                                subItemRSSI = Linkage(7, indx, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenRSSI(indx + 1))); //trouble
                                subItemStatus = Linkage(7, indx, 3, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(indx + 1))); //status
                                sItemBatteryStatus = Linkage(7, indx, 4, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(indx + 1))); //battery
                            }
                            else
                            {
                                // Unallocated slots keep empty cells, shaded light gray, with the
                                // RSSI embedded control disabled.
                                uiLabel.BackColor = System.Drawing.Color.LightGray;
                                subItemRSSI.DisableEmbeddedControl = true;
                                subItemRSSI.BackColor = System.Drawing.Color.LightGray;
                                subItemStatus.BackColor = System.Drawing.Color.LightGray;
                                sItemBatteryStatus.BackColor = System.Drawing.Color.LightGray;
                            }

                            // Every row gets the same five sub items in the same order, so columns
                            // stay aligned between allocated and unallocated rows.
                            item.SubItems.Add(subItemRSSI);
                            item.SubItems.Add(subItemStatus);
                            item.SubItems.Add(sItemBatteryStatus);

                            glListViewWirelessSiren.Items.Add(item);
                        }

                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSirensAllocation).Value == null ", FunctionName(GetCurrentMethod().Name));
                    }
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }


        /// <summary>The populateTestWirelessSirenTest list view Opening</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        private void contextMenuStripGridSiren_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // The item starts disabled on every opening and is turned on only when all the
                // checks below pass.
                additionalToolStripMenuItem.Enabled = false;

                // The sender is cast to ContextMenuStrip and its SourceControl to GlacialListView.
                // Opening from another kind of control throws, is logged, and leaves the item
                // disabled.
                if (((GlacialListView)((System.Windows.Forms.ContextMenuStrip)sender).SourceControl).Items.Count > 0)
                {
                    if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                    {
                        String accssoriesAllocation = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        // The allocation is read as hexadecimal, so "0" keeps the item disabled
                        // and "1A" (26) enables it. A non-hex string throws FormatException and
                        // the item stays disabled.
                        if (accssoriesAllocation != null && SystemConvert.ToInt64(accssoriesAllocation, 16) != 0)
                        {
                            additionalToolStripMenuItem.Enabled = true;
                        }
                    }
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }

        /// <summary> check version enable of command in this window.</summary>
        /// <param name="vi"> The vi.</param>
        /// <returns> True or ser minimal required version </returns>
        private bool VersionEnable(VariantItem vi)
        {
            // The default is true, so a missing command or an exception leaves the command
            // enabled. Only a found command whose VersionValidation rejects _screenDeviceVer
            // returns false.
            bool r = true;

            try
            {
                Command firmwareVersion = _screenAssistant.GetCommand(vi);
                if (firmwareVersion != null && !firmwareVersion.VersionValidation.IsValid(_screenDeviceVer))
                {
                    r = false;
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }

            return r;
        }

        #endregion

        #region Cobra CW Test
        private void buttonOrangeCobCwTest_Click(object sender, EventArgs e)
        {
            try
            {
                // For GPRS, TCPIP and CloudTCPIP connections a warning box is shown and no request
                // is sent. A null _clientItem skips this check and the test proceeds.
                if (_clientItem != null)
                {
                    if (_clientItem.Connectivity == tagConnectionType.GPRS || _clientItem.Connectivity == tagConnectionType.TCPIP || _clientItem.Connectivity == tagConnectionType.CloudTCPIP)
                    {
                        ExMessageBox.Show(Properties.Resources.CELLULAR_ON_BUS_TX_VOLTAGE_TEST_TEXT, Properties.Resources.APP_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        return;
                    }
                }

                // This requests the CobVwTestVoltage variant, which PopulateTestCwTest later
                // passes to textBoxCobCwTest through Linkage.
                Bundle bundle = Bundle.Generate(this, BundleAttributeCobCwTest, tagProtocol.ProsysPlus, tagOperationDirection.Receive);
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobVwTestVoltage));
                FireRequestBundleEvent(bundle);
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }


        #endregion

        #region CW TEST TAB
        /// <summary> Populates the fields of the CW Test</summary>
        /// <param name="bundle"> The bundle.</param>
        private void PopulateTestCwTest(Bundle bundle)
        {
            try
            {
                // This reads the same voltage variant that buttonOrangeCobCwTest_Click requests.
                Linkage(textBoxCobCwTest, bundle.GetItem(VariantNames.Diagnostics.CobVwTestVoltage));
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }

        #endregion

        #region Wifi
        /// <summary> Check if the panel type currentlly is support Wi-Fi card Module. </summary>
        /// <param name="wifiInstalledItem">WIFI installed Item.</param>
        /// <returns>true already supoort, false otherwise.</returns> 
        private bool IsInstalleIpCardSupportWifi(VariantItem wifiInstalledItem)
        {
            // The result is true only when the value starts with IpcWifiOnly or IpcWifiAndEthernet
            // and _screenDeviceVer is at least _supportWifiInstalledVersion. Because && binds
            // tighter than ||, each prefix check is paired with the version check.
            bool r = false;
            try
            {
                if (wifiInstalledItem != null && wifiInstalledItem.Value != null)
                {
                    if (wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiOnly) && _screenDeviceVer >= _supportWifiInstalledVersion ||
                        wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiAndEthernet) && _screenDeviceVer >= _supportWifiInstalledVersion)
                    {
                        r = true;

                        // The two support flags are updated only on the true path. When the check
                        // fails they keep whatever values they had before.
                        _isIpCardSupportEthernetAndWifi = wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiAndEthernet);
                        _isIpCardSupportOnlyWifi = wifiInstalledItem.Value.ToString().Trim().StartsWith(IpcWifiOnly);
                    }
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }

            return r;
        }

        /// <summary> Populates the fields .</summary>
        /// <param name="wifiAndCableLanOnIpCard">The IPC card support wifi and CABLE Lan.</param>
        private bool WifiAndCableLanOnIpCard(VariantItem wifiAndCableLanOnIpCard)
        {
            // Unlike IsInstalleIpCardSupportWifi, this checks only the IpcWifiAndEthernet prefix,
            // with no firmware version check and no flags set.
            bool r = false;
            try
            {
                if (wifiAndCableLanOnIpCard != null && wifiAndCableLanOnIpCard.Value != null)
                {
                    if (wifiAndCableLanOnIpCard.Value.ToString().Trim().StartsWith(IpcWifiAndEthernet))
                    {
                        r = true;
                    }
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }

            return r;
        }

        /// <summary> Sets the fields .</summary>
        /// <param name="wifiSecurityTypeItem">Ip Security Type Item.</param>
        private void SetIpSecurityTypeText(VariantItem wifiSecurityTypeItem)
        {
            try
            {
                if (wifiSecurityTypeItem != null && wifiSecurityTypeItem.Value != null)
                {
                    // A value of 0 shows open and 1 shows WPA/WPA2. Other numbers are logged, and
                    // text that does not parse leaves the box unchanged without logging.
                    int securityType = 0;
                    if (int.TryParse(wifiSecurityTypeItem.Value.ToString().Trim(), out securityType))
                    {
                        if (securityType == 0)
                        {
                            textBoxSecurityType.Text = Properties.Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_OPEN_TEXT;
                        }
                        else if (securityType == 1)
                        {
                            textBoxSecurityType.Text = Properties.Resources.DIAGNISTICS_WIFI_SECURITY_TYPE_WPA_OR_WPA2_TEXT;
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("Invalid value for command WIFISEC (wifi Security Type)", FunctionName(GetCurrentMethod().Name));
                        }
                    }
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }

        /// <summary> Sets the fields .</summary>
        /// <param name="wifiIpActiveTypeItem">WIFI IpActive Type Item.</param>
        private void SetIpActiveTypeText(VariantItem wifiIpActiveTypeItem)
        {
            try
            {
                if (wifiIpActiveTypeItem != null && wifiIpActiveTypeItem.Value != null)
                {
                    bool wifiIpActiveType = false;
                    // bool.TryParse accepts "True" or "false" in any letter case. True shows Wi-Fi
                    // and false shows Ethernet, while unparsable text leaves the box unchanged.
                    if (bool.TryParse(wifiIpActiveTypeItem.Value.ToString().Trim(), out wifiIpActiveType))
                    {
                        textBoxIpactive.Text = wifiIpActiveType ? Properties.Resources.DIAGNISTICS_WIFI_TEXT : Properties.Resources.DIAGNISTICS_ETHERNET_TEXT;
                    }
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }

        /// <summary> Sets the status of the text color with text.</summary>
        /// <param name="isWifiNetworkConnectedItem">Item indicate if the wifi Network Connected.</param>
        private void SetWifiNetworkConnectionStatusText(VariantItem isWifiNetworkConnectedItem)
        {
            try
            {
                if (isWifiNetworkConnectedItem != null && isWifiNetworkConnectedItem.Value != null)
                {
                    // Value is unboxed directly to bool. A value stored as a string throws
                    // InvalidCastException, which is logged, and the LED and label keep their
                    // previous state.
                    if ((bool)isWifiNetworkConnectedItem.Value == true)
                    {
                        ledWifiConnectionStatus.StatusColor = System.Drawing.Color.GreenYellow;
                        labelWifiConnStatus.Text = Properties.Resources.DIAGNISTICS_WIFI_CONNECTED_TEXT;
                    }
                    else
                    {
                        ledWifiConnectionStatus.StatusColor = System.Drawing.Color.Red;
                        labelWifiConnStatus.Text = Properties.Resources.DIAGNISTICS_WIFI_DISCONNECTED_TEXT;
                    }
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }

        /// <summary> Sets the fields .</summary>
        /// <param name="wifiRssiItem">The Rssi value.</param>
        private void SetIpWifiRssiText(VariantItem wifiRssiItem)
        {
            try
            {
                if (wifiRssiItem != null && wifiRssiItem.Value != null)
                {
                    int rssi = 0;
                    if (int.TryParse(wifiRssiItem.Value.ToString().Trim(), out rssi))
                    {
                        // Levels 0 to 3 map to poor, fair, good and perfect, so "2" shows good.
                        // Other numbers are logged, and unparsable text changes nothing.
                        if (rssi == 0)
                        {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_POOR_TEXT;
                        }
                        else if (rssi == 1)
                        {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_FAIR_TEXT;
                        }
                        else if (rssi == 2)
                        {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_GOOD_TEXT;
                        }
                        else if (rssi == 3)
                        {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_PERFECT_TEXT;
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("Invalid value for command WIFIRSSI (wifi RSSI value)", FunctionName(GetCurrentMethod().Name));
                        }
                    }
                }
            }
            catch (SystemException ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(GetCurrentMethod().Name));
            }
        }

        #endregion
        /// <summary>Clean up any resources being used.</summary>     
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose. The base class is
            // always called so the form's own resources are freed too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
