/*
 * Runs the diagnostic tests on this window and shows their results: LRT, PSTN, COB CW voltage,
 * wireless sirens and wireless repeaters. Each test button builds a Bundle of receive-direction
 * items, mostly taken from _screenAssistant, and passes it to FireRequestBundleEvent, and a
 * matching Populate method binds the returned values to controls through Linkage. The siren and
 * repeater tests share one gate: they act only for one accessory category value, need an
 * allocation string in _screenBankStorage, and on newer device versions first run
 * TestWirelessDevice and consume the BusAccessoriesDiagnosticFinished flag. Small helpers turn
 * WiFi status values into display text, and most methods catch and log exceptions instead of
 * throwing them.
 */
namespace LightSysPlus
{
    using GlacialComponents.Controls.GlacialListView;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Forms.Dialogs;
    using TeldaNix.Configuration.Services;
    using TeldaNix.Configuration.Services.Parsers;
    using System.Collections.Generic;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using LightSysPlus.Globals;
    using LightSysPlus.Properties;
    using System.Reflection;
    using TeldaNix.Configuration.Data;
    using LightSysPlus.AccessoriesRegularExpression;
    using System.Drawing;
    using Resources = LightSysPlus.Properties.Resources;

    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Maps each of the fifteen detector type values to its drop-down text, in insertion order.
        /// Dictionary.Add throws on a duplicate key; the catch logs the error and the method still
        /// returns a dictionary holding only the entries added before the failure, so callers
        /// always get a dictionary, never null.
        /// </summary>
        Dictionary<object, string> GetBusDetectorsName()
        {
            Dictionary<object, string> data = new Dictionary<object, string>();
            try
            {
                data.Add(tagDetectorTypeSerialNumber.OPR12, DropDownText.BUS_DETECTOR_TYPE_OPR12_TEXT);
                data.Add(tagDetectorTypeSerialNumber.ODT15, DropDownText.BUS_DETECTOR_TYPE_ODT15_TEXT);
                data.Add(tagDetectorTypeSerialNumber.WatIN, DropDownText.BUS_DETECTOR_TYPE_WatIN_TEXT);
                data.Add(tagDetectorTypeSerialNumber.ILun3, DropDownText.BUS_DETECTOR_TYPE_ILun3_TEXT);
                data.Add(tagDetectorTypeSerialNumber.iDTG3, DropDownText.BUS_DETECTOR_TYPE_iDTG3_TEXT);
                data.Add(tagDetectorTypeSerialNumber.BDTG3, DropDownText.BUS_DETECTOR_TYPE_BDTG3_TEXT);
                data.Add(tagDetectorTypeSerialNumber.iQUG3, DropDownText.BUS_DETECTOR_TYPE_iQUG3_TEXT);
                data.Add(tagDetectorTypeSerialNumber.BQUG3, DropDownText.BUS_DETECTOR_TYPE_BQUG3_TEXT);
                data.Add(tagDetectorTypeSerialNumber.iDTG2, DropDownText.BUS_DETECTOR_TYPE_iDTG2_TEXT);
                data.Add(tagDetectorTypeSerialNumber.BDTG2, DropDownText.BUS_DETECTOR_TYPE_BDTG2_TEXT);
                data.Add(tagDetectorTypeSerialNumber.iQUG2, DropDownText.BUS_DETECTOR_TYPE_iQUG2_TEXT);
                data.Add(tagDetectorTypeSerialNumber.BQUG2, DropDownText.BUS_DETECTOR_TYPE_BQUG2_TEXT);
                data.Add(tagDetectorTypeSerialNumber.SEISM, DropDownText.BUS_DETECTOR_TYPE_SEISMIC_TEXT);
                data.Add(tagDetectorTypeSerialNumber.ODT50, DropDownText.BUS_DETECTOR_TYPE_ODT50_TEXT);
                data.Add(tagDetectorTypeSerialNumber.DT107, DropDownText.BUS_DETECTOR_TYPE_DT107_TEXT);
            }
            catch (Exception e)
            {
                // Logging keeps the exception from reaching the caller, so a failure shows up only
                // as a shorter map.
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return data;
        }

        /// <summary>
        /// Fills the protocol combo box and version box from the reply to the request built in
        /// buttonOrangeTestBusDeviceLrt_Click, which asks for exactly these two items.
        /// </summary>
        private void PopulateTestLRT(Bundle bundle)
        {
            try
            {
                Linkage(comboBoxBusDeviceLrtProtocol, bundle.GetItem(VariantNames.Diagnostics.LrtProtocol));
                Linkage(rangedTextBoxBusDeviceLrtVersion, bundle.GetItem(VariantNames.Diagnostics.LrtVersion));
            }
            catch (Exception e)
            {
                // An exception from either Linkage call is logged here, and any control not yet
                // filled keeps its previous content.
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows the PSTN version from the reply to the request built in
        /// buttonOrangePstnTest_Click.
        /// </summary>
        private void PopulateTestPstn(Bundle bundle)
        {
            try
            {
                Linkage(textBoxPstnVersion, bundle.GetItem(VariantNames.Diagnostics.PstnVersion));
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends the LRT request: a bus-device-test bundle in the receive direction holding the
        /// protocol and version items, which PopulateTestLRT later reads back. The items must be
        /// added before FireRequestBundleEvent, because the bundle is sent as it stands at that
        /// call.
        /// </summary>
        private void buttonOrangeTestBusDeviceLrt_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle bundle = Bundle.Generate(this, BundleAttributeBusDeviceTest, tagProtocol.LightSys, tagOperationDirection.Receive);
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.LrtProtocol));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.LrtVersion));
                FireRequestBundleEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        private void DiagnisticsWindow_Load(object sender, EventArgs e)
        {

        }

        private void DiagnisticsWindow_Load_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the wireless siren request. Nothing happens unless the selected accessory category
        /// value is 4 and a siren allocation exists. On device versions at or above 3.01010001 the
        /// TestWirelessDevice step must finish first, and signal-level items are added too. Only
        /// allocated siren slots contribute items.
        /// </summary>
        private void buttonWirelessSirenTest_Click(object sender, EventArgs e)
        {
            try
            {
                // If no category is selected, SelectedItem is null and reading Value throws; the
                // outer catch logs it and no request is sent.
                if ((int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value == 4)
                {
                    if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                    {
                        // The same version threshold also decides below whether signal-level items
                        // are requested, so both checks must stay equal.
                        if (_screenDeviceVer >= 3.01010001M)
                        {
                            TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessSiren);
                            // The flag is cleared once read, so the next run needs
                            // TestWirelessDevice to set it again; if it is false the method logs
                            // and returns without sending any request.
                            if (BusAccessoriesDiagnosticFinished == true)
                            {
                                BusAccessoriesDiagnosticFinished = false;
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error("Wireless sirens diagnostic failed, panel did not complete the noise test", FunctionName(MethodInfo.GetCurrentMethod().Name));
                                return;
                            }
                        }

                        Bundle bundle = Bundle.Generate(this, BundleWirelessSirenTest, tagProtocol.LightSys, tagOperationDirection.Receive);
                        // The trimmed allocation text is handed to AllocationAccessory, whose
                        // IsExists(i) then tells for each zero-based slot whether a siren is
                        // allocated there.
                        string allocation = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        AllocationAccessory allocationAccessories = new AllocationAccessory();
                        allocationAccessories.Value = allocation;

                        // Slots are zero-based here, but variant names are one-based, so slot i
                        // asks for siren i + 1; with i = 0 the items for siren 1 are requested.
                        for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; i++)
                        {
                            if (allocationAccessories.IsExists(i))
                            {
                                if (_screenDeviceVer >= 3.01010001M)
                                {
                                    // Signal level is only asked for on newer versions; RSSI and
                                    // status are requested for every allocated siren.
                                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetSirenSignalLevel(i + 1)));
                                }
                                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1)));
                                bundle.Add(_screenAssistant.GetItem(VariantNames.Status.GetSiren(i + 1)));
                            }
                        }
                        FireRequestBundleEvent(bundle);
                    }
                    else
                    {
                        // With no allocation string no bundle is built, so no reply and no
                        // repopulation follow.
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSiresAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Rebuilds the siren grid with one row per siren slot the panel supports, allocated or
        /// not. Values come from _screenBankStorage through Linkage. The grid is cleared first, so
        /// when the category value is not 4 or the allocation is null, it stays empty.
        /// </summary>
        private void PopulateTestWirelessSirenTest(Bundle Bundle)
        {
            try
            {

                glListViewWirelessSiren.Items.Clear();
                if ((int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value == 4)
                {
                    if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                    {
                        string allocation = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        AllocationAccessory allocationAccessories = new AllocationAccessory();
                        allocationAccessories.Value = allocation;

                        // Each row holds six cells in a fixed order: index, label, signal level,
                        // RSSI, status bitset and status stretch. The Linkage column numbers 1 to
                        // 5 match these positions after the index cell in column 0.
                        for (int i = 0; i < _screenDevice.Panel.Quantities.Sirens; i++)
                        {
                            GLVItem item = new GLVItem();
                            GLVSubItem subItemIndex = new GLVSubItem(Convert.ToString(i + 1));
                            // The label is bound for every slot; for unallocated slots it is only
                            // greyed further down.
                            GLVSubItem subItemLabel = Linkage(LeadWirelessSiren, i, 1, _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(i + 1)));
                            GLVSubItem subItemSireneSignalLevel = new GLVSubItem();
                            GLVSubItem subItemSireneSignalLevelStretch = new GLVSubItem();
                            GLVSubItem subItemSireneRSSI = new GLVSubItem();
                            GLVSubItem subItemSireneStatusBitSet = new GLVSubItem();
                            GLVSubItem subItemSireneStatusStretch = new GLVSubItem();

                            item.SubItems.Add(subItemIndex);
                            item.SubItems.Add(subItemLabel);
                            // Cells for an allocated slot are replaced by bound cells from
                            // Linkage; an unallocated slot keeps the blank cells created above,
                            // which are greyed out.
                            if (allocationAccessories.IsExists(i))
                            {
                                if (_screenDeviceVer >= 3.01010001M)
                                {
                                    subItemSireneSignalLevel = Linkage(LeadWirelessSiren, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenSignalLevel(i + 1)));
                                }
                                else
                                {
                                    // On older device versions the signal-level cell stays blank
                                    // and grey, in line with the request, which never asked for
                                    // that item.
                                    subItemSireneSignalLevel.BackColor = Color.LightGray;
                                    subItemSireneSignalLevel.Text = string.Empty;
                                }
                                subItemSireneRSSI.DisableEmbeddedControl = false;
                                subItemSireneRSSI = Linkage(LeadWirelessSiren, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenRSSI(i + 1)));
                                // The same status item backs both column 4 and column 5, so both
                                // cells show one value.
                                subItemSireneStatusBitSet = Linkage(LeadWirelessSiren, i, 4, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(i + 1)));
                                subItemSireneStatusStretch = Linkage(LeadWirelessSiren, i, 5, _screenBankStorage.GetItem(VariantNames.Status.GetSiren(i + 1)));
                            }
                            else
                            {
                                // The unallocated branch greys all cells except the index and
                                // turns off the RSSI cell's embedded control, so the row is
                                // visibly inactive.
                                subItemLabel.BackColor = Color.LightGray;
                                subItemSireneRSSI.DisableEmbeddedControl = true;
                                subItemSireneRSSI.BackColor = Color.LightGray;
                                subItemSireneStatusBitSet.BackColor = Color.LightGray;
                                subItemSireneStatusStretch.BackColor = Color.LightGray;
                                subItemSireneSignalLevel.BackColor = Color.LightGray;
                                subItemSireneSignalLevel.Text = string.Empty;
                            }
                            item.SubItems.Add(subItemSireneSignalLevel);
                            item.SubItems.Add(subItemSireneRSSI);
                            item.SubItems.Add(subItemSireneStatusBitSet);
                            item.SubItems.Add(subItemSireneStatusStretch);
                            // A row is added for every slot, so row n - 1 in the grid always
                            // stands for siren n.
                            glListViewWirelessSiren.Items.Add(item);
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Zone.WirelessSirensAllocation).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Enables the additional menu item only when the grid that opened the menu has rows and
        /// the siren allocation, read as hexadecimal, is non-zero. For example "0000" parses to 0
        /// and leaves the item off, while "0004" parses to 4 and turns it on.
        /// </summary>
        private void contextMenuStripGridSiren_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Disabling first means every path that returns early or throws leaves the item
                // off.
                additionalToolStripMenuItem.Enabled = false;
                // If the source control is not a GLListView, the as-cast gives null and the Count
                // access throws; the catch logs it and the item stays disabled.
                if ((((ContextMenuStrip)sender).SourceControl as GLListView).Items.Count > 0)
                {
                    if (_screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value != null)
                    {
                        string allocation = _screenBankStorage.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                        // Convert.ToInt64 with base 16 throws on text that is not hexadecimal,
                        // which also ends in the catch with the item disabled.
                        if (allocation != null && Convert.ToInt64(allocation, 16) != 0)
                        {
                            additionalToolStripMenuItem.Enabled = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns false only when a command exists for the item and its version check rejects the
        /// current device version. A missing command, or an exception (which is logged), both give
        /// true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool bRes = true;
            try
            {
                Command command = _screenAssistant.GetCommand(vi);
                if (command != null && !command.VersionValidation.IsValid(_screenDeviceVer))
                {
                    bRes = false;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return bRes;
        }

        /// <summary>
        /// Sends the COB CW voltage test. When the client connects by modem, SMS or GPRS, a warning
        /// is shown and nothing is sent. With no client item the connectivity check is skipped and
        /// the request goes out.
        /// </summary>
        private void buttonOrangeCobCwTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (_clientItem != null)
                    if (_clientItem.Connectivity == TeldaNix.Configuration.Data.Connectivity.tagConnectionType.Modem ||
                        _clientItem.Connectivity == TeldaNix.Configuration.Data.Connectivity.tagConnectionType.SMS ||
                        _clientItem.Connectivity == TeldaNix.Configuration.Data.Connectivity.tagConnectionType.GPRS)
                    {
                        ExMessageBox.Show(Properties.Resources.CELLULAR_ON_BUS_TX_VOLTAGE_TEST_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                // The bundle holds only the test-voltage item, which PopulateTestCwTest binds to
                // its text box when the reply arrives.
                Bundle bundle = Bundle.Generate(this, BundleAttributeCobCwTest, tagProtocol.LightSys, tagOperationDirection.Receive);
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobVwTestVoltage));
                FireRequestBundleEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        private void PopulateTestCwTest(Bundle bundle)
        {
            try
            {
                Linkage(textBoxCobCwTest, bundle.GetItem(VariantNames.Diagnostics.CobVwTestVoltage));
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Parses the trimmed value as an integer: 0 shows the open-network text and 1 the WPA/WPA2
        /// text. Any other integer is logged. Text that is not an integer, or a null item or value,
        /// leaves the text box unchanged.
        /// </summary>
        private void SetIpSecurityTypeText(VariantItem wifiSecurityTypeItem)
        {
            try
            {
                if(wifiSecurityTypeItem != null && wifiSecurityTypeItem.Value != null)
                {
                    int securityType = 0;
                    if(int.TryParse(wifiSecurityTypeItem.Value.ToString().Trim(), out securityType))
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
                            _ralnotixLoggingClass.ApplLog.Error("Invalid value for command WIFISEC (wifi Security Type)", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// bool.TryParse accepts "True" or "false" in any letter case: true shows the WiFi text and
        /// false the Ethernet text. Any other text leaves the box unchanged and logs nothing.
        /// </summary>
        private void SetIpActiveTypeText(VariantItem wifiIpActiveTypeItem)
        {
            try
            {
                if (wifiIpActiveTypeItem != null && wifiIpActiveTypeItem.Value != null)
                {
                    bool isWifiActive = false;
                    if (bool.TryParse(wifiIpActiveTypeItem.Value.ToString().Trim(), out isWifiActive))
                    {
                        textBoxIpactive.Text = (isWifiActive ? Properties.Resources.DIAGNISTICS_WIFI_TEXT : Properties.Resources.DIAGNISTICS_ETHERNET_TEXT);
                    }
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Unlike the other helpers, this one unboxes Value straight to bool instead of parsing
        /// text, so a value stored as a string throws an invalid cast. The catch logs it and the
        /// LED and label keep their previous state.
        /// </summary>
        private void SetWifiNetworkConnectionStatusText(VariantItem isWifiNetworkConnectedItem)
        {
            try
            {
                if (isWifiNetworkConnectedItem != null && isWifiNetworkConnectedItem.Value != null)
                {
                    // A true value turns the LED green-yellow and shows the connected text; false
                    // turns it red and shows the disconnected text.
                    if ((bool)isWifiNetworkConnectedItem.Value)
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
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Maps an integer RSSI grade from 0 to 3 to the texts poor, fair, good and perfect; for
        /// example "2" shows the good text. Integers outside 0 to 3 are logged and the box is left
        /// unchanged, and so is text that does not parse.
        /// </summary>
        private void SetIpWifiRssiText(VariantItem wifiRssiItem)
        {
            try
            {
                if (wifiRssiItem != null && wifiRssiItem.Value != null)
                {
                    int wifiRssi = 0;
                    if(int.TryParse(wifiRssiItem.Value.ToString().Trim(), out wifiRssi))
                    {
                        if (wifiRssi == 0)
                        {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_POOR_TEXT;
                        }
                        else if (wifiRssi == 1)
                        {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_FAIR_TEXT;
                        }
                        else if (wifiRssi == 2)
                        {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_GOOD_TEXT;
                        }
                        else if (wifiRssi == 3)
                        {
                            textBoxWifiRssi.Text = Properties.Resources.DIAGNISTICS_WIFI_RSSI_PERFECT_TEXT;
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error("Invalid value for command WIFIRSSI (wifi RSSI value)", FunctionName(MethodInfo.GetCurrentMethod().Name));
                        }
                    }                    
                }                
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends the communication-test request with the PSTN version item only; the reply is shown
        /// by PopulateTestPstn.
        /// </summary>
        private void buttonOrangePstnTest_Click(object sender, EventArgs e)
        {
            try
            {
                Bundle bundle = Bundle.Generate(this, BundleAttributeCommunicationTest, tagProtocol.LightSys, tagOperationDirection.Receive);
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PstnVersion));
                FireRequestBundleEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends the wireless repeater request. It acts only for category value 5 with a repeater
        /// allocation present, and uses the same noise-test gate and version threshold as the siren
        /// test.
        /// </summary>
        private void buttonOrangeRepeaterTest_Click(object sender, EventArgs e)
        {
            try
            {
                if ((int)((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value == 5)
                {
                    if (_screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value != null)
                    {
                        if (_screenDeviceVer >= 3.01010001M)
                        {
                            // The returned flag must be true after this call; it is then cleared
                            // so a later run cannot reuse the old result.
                            TestWirelessDevice(AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticAccessoriesOnReceiver.WirelessRepeater);
                            if (BusAccessoriesDiagnosticFinished == true)
                            {
                                BusAccessoriesDiagnosticFinished = false;
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error("Wireless repeaters diagnostic failed, panel did not complete the noise test", FunctionName(MethodInfo.GetCurrentMethod().Name));
                                return;
                            }
                        }

                        Bundle bundle = Bundle.Generate(this, BundleWirelessRepeaterTest, tagProtocol.LightSys, tagOperationDirection.Receive);
                        string allocation = _screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value.ToString().Trim();
                        AllocationAccessory allocationAccessories = new AllocationAccessory();
                        allocationAccessories.Value = allocation;

                        // For each allocated repeater n = i + 1 it requests signal level (newer
                        // versions only), RSSI, battery voltage, noise level and version. The
                        // noise-level item comes from _screenBankStorage, while the others come
                        // from _screenAssistant.
                        for (int i = 0; i < _screenDevice.Panel.Quantities.Repeaters; i++)
                        {
                            if (allocationAccessories.IsExists(i))
                            {
                                if (_screenDeviceVer >= 3.01010001M)
                                {
                                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterSignalLevel(i + 1)));
                                }
                                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1)));
                                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1)));
                                bundle.Add(_screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1)));
                                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));

                            }
                        }
                        FireRequestBundleEvent(bundle);
                    }
                    else
                    {
                        // Without an allocation no request is sent, so PopulateTestRepeater is not
                        // reached through this path.
                        _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value == null ", FunctionName(MethodInfo.GetCurrentMethod().Name));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Rebuilds the repeater grid with one row for every repeater slot. Readings for allocated
        /// slots come from the reply bundle, and unallocated slots are reset to stored defaults.
        /// There is no try/catch here, so an exception, for example a null allocation value,
        /// reaches the caller instead of being logged.
        /// </summary>
        private void PopulateTestRepeater(Bundle Bundle)
        {
            // Every calibration flag is reset to its element type's default before the grid is
            // rebuilt, so no flag from the previous grid stays set.
            Array.Clear(_isRepeaterCalib, 0, _isRepeaterCalib.Length);

            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
            glListViewRepeater.Items.Clear();
            bool needToCall = false;
            // No null check is made here, unlike the request handler, so a null allocation value
            // throws on ToString.
            string allocation = _screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value.ToString().Trim();
            AllocationAccessory allocationAccessories = new AllocationAccessory();
            allocationAccessories.Value = allocation;

            GLVItem item = null;
            GLVSubItem subItemIndex = null;
            GLVSubItem subItemLabel = null;
            GLVSubItem subItemRepeaterSignalLevel = null;
            GLVSubItem subItemRepeaterRSSI = null;
            GLVSubItem subItemRepeaterBatteryVoltage = null;
            GLVSubItem subItemRepeaterNoiseLevel = null;
            GLVSubItem subItemBtn = null;
            GLVSubItem subItemRepeaterVersion = null;
            // Each row has eight cells: index, label, signal level, RSSI, battery voltage, noise
            // level, calibration button text and version. The Linkage column numbers 1, 2, 3, 4, 5
            // and 7 follow this order, and column 6 holds plain button text.
            for (int i = 0; i < _screenDevice.Panel.Quantities.Repeaters; i++)
            {
                int rptmNum = i + 1;

                item = new GLVItem();
                // The one-based repeater number is formatted by SerializeTypeConvert; slot i = 2
                // shows repeater 3.
                subItemIndex = new GLVSubItem(serializeTypeConvert.ToString(rptmNum));
                if (allocationAccessories.IsExists(i))
                {
                    // For allocated slots, RSSI, battery, noise and version are bound to the items
                    // in the reply bundle. The label and the signal level are bound to
                    // _screenBankStorage.
                    subItemLabel = Linkage(LeadWirelessRepeater, i, 1, _screenBankStorage.GetItem(VariantNames.Repeater.GetLabel(rptmNum)));
                    subItemRepeaterRSSI = Linkage(LeadWirelessRepeater, i, 3, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(rptmNum)));
                    subItemRepeaterBatteryVoltage = Linkage(LeadWirelessRepeater, i, 4, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(rptmNum)));
                    subItemRepeaterNoiseLevel = Linkage(LeadWirelessRepeater, i, 5, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(rptmNum)));
                    subItemBtn = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);
                    subItemRepeaterVersion = Linkage(LeadWirelessRepeater, i, 7, Bundle.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(rptmNum)));
                    // Same version threshold as the request: signal level is bound only on newer
                    // versions, and older versions get a blank cell.
                    if (_screenDeviceVer >= 3.01010001M)
                    {
                        subItemRepeaterSignalLevel = Linkage(LeadWirelessRepeater, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterSignalLevel(i + 1)));
                    }
                    else
                    {
                        subItemRepeaterSignalLevel = new GLVSubItem();
                        subItemRepeaterSignalLevel.Text = string.Empty;
                    }
                }
                else
                {
                    // For unallocated slots, each reading's default value is copied into the
                    // current storage item before binding. The row shows defaults instead of stale
                    // readings, and _screenBankStorage itself now holds those defaults.
                    subItemLabel = Linkage(LeadWirelessRepeater, i, 1, _screenBankStorage.GetItem(VariantNames.Repeater.GetLabel(rptmNum)));
                    VariantItem initialStatusRSSI = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterRSSI(rptmNum));
                    VariantItem currentStatusRSSI = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1));
                    currentStatusRSSI.Value = initialStatusRSSI.Value;
                    subItemRepeaterRSSI = Linkage(LeadWirelessRepeater, i, 3, currentStatusRSSI);
                    VariantItem initialStatusBatVoltage = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(rptmNum));
                    VariantItem currentStatusBatVoltage = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1));
                    currentStatusBatVoltage.Value = initialStatusBatVoltage.Value;
                    subItemRepeaterBatteryVoltage = Linkage(LeadWirelessRepeater, i, 4, currentStatusBatVoltage);
                    VariantItem initialStatusNoiseLevel = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterNoiseLevel(rptmNum));
                    VariantItem currentStatusNoiseLevel = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1));
                    currentStatusNoiseLevel.Value = initialStatusNoiseLevel.Value;
                    subItemRepeaterNoiseLevel = Linkage(LeadWirelessRepeater, i, 5, currentStatusNoiseLevel);
                    subItemBtn = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);
                    VariantItem initialStatusVersion = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterVersion(rptmNum));
                    VariantItem currentStatusVersion = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1));
                    currentStatusVersion.Value = initialStatusVersion.Value;
                    subItemRepeaterVersion = Linkage(LeadWirelessRepeater, i, 7, currentStatusVersion);
                    subItemRepeaterSignalLevel = new GLVSubItem();
                    subItemRepeaterSignalLevel.Text = string.Empty;
                }
                // Cells are added in column order, so the positions must match the column numbers
                // passed to Linkage above.
                item.SubItems.Add(subItemIndex);
                item.SubItems.Add(subItemLabel);
                item.SubItems.Add(subItemRepeaterSignalLevel);
                item.SubItems.Add(subItemRepeaterRSSI);
                item.SubItems.Add(subItemRepeaterBatteryVoltage);
                item.SubItems.Add(subItemRepeaterNoiseLevel);
                item.SubItems.Add(subItemBtn);
                item.SubItems.Add(subItemRepeaterVersion);
                glListViewRepeater.Items.Add(item);
                // needToCall turns true at the first repeater slot whose serial code passes
                // SerialCode.Legality; after that, the check is skipped for the remaining slots.
                if (!needToCall)
                {
                    VariantItem serialNumberVariant = _screenBankStorage.GetItem(VariantNames.Repeater.GetSerialCode(rptmNum));
                    if (serialNumberVariant != null && SerialCode.Legality((string)serialNumberVariant.Value))
                    {
                        needToCall = true;
                    }
                }
            }

        }
    }
}
