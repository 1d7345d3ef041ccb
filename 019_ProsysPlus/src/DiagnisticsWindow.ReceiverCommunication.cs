/*
 * Runs the receiver, communication, siren and zone expander sections of the diagnostics window.
 * SetWirelessReceiverComboBox fills the receiver list from the allocation value, and selecting an
 * entry links the RSSI indicator for that module. The communication-type combo switches between
 * the IP and GSM panels. The test buttons build a receive bundle of diagnostic items and raise a
 * request with it, and PopulateTestCommunication later routes the bundle that comes back according
 * to the type selected at that moment. The siren and zone expander populate methods bind controls
 * to stored or received items and adjust the layout and captions by device type. Exceptions are
 * caught and written to the application log, not passed to the caller.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using ProsysPlus.AccessoriesRegularExpression;
using ProsysPlus.Properties;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;

namespace ProsysPlus
{
    public partial class DiagnisticsWindow : FormEx
    {
        #region Custom methods
        /// <summary>
        /// comboBoxReceiver_SelectedIndexChanged()
        /// populates when comboBox is changed selectedIndex
        /// </summary>
        private void comboBoxReceiver_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // This runs on every selection change, including the SelectedIndex = 0 set by
            // SetWirelessReceiverComboBox, so the first listed receiver is linked as soon as the
            // list is built.
            PopulateTestWirelessReceiver();
        }

        /// <summary>
        /// PopulateTestWirelessReceiver()
        /// init the receiver RSSI indicator
        /// </summary>
        private void PopulateTestWirelessReceiver()
        {
            try
            {
                // The combo text holds the 1-based module number that SetWirelessReceiverComboBox
                // added (module id + 1). With no selection the text is empty, Convert.ToInt32
                // throws, and control jumps to the catch without linking anything.
                int wirelessModuleNumber = Convert.ToInt32(comboBoxReceiver.Text);
                // The noise-level item is looked up by that 1-based number. For example, text "3"
                // links the item built from GetWirelessReceiverNoiseLevel(3).
                Linkage(rssiWirelessReceiver,_screenBankStorage.GetItem(VariantNames.Diagnostics.GetWirelessReceiverNoiseLevel(wirelessModuleNumber))); // Linkage RSSI WirelessReceiver
            }
            catch (Exception exc)
            {
                // The error is only logged, so a failed link leaves the indicator bound to
                // whatever it showed before.
                _ralnotixLoggingClass.ApplLog.Error(exc,this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sets the wireless receiver combo box.
        /// </summary>
        private void SetWirelessReceiverComboBox()
        {
            try
            {
                // The list is cleared first so repeated calls do not add duplicates. If the
                // allocation value turns out to be null, the list stays empty and the buttons
                // below end up disabled.
                comboBoxReceiver.Items.Clear();

                // A null allocation value skips the whole fill and goes to the error log in the
                // else branch.
                if (_screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value != null)
                {
                    string wirelessReceiverAloc = (_screenBankStorage.GetItem(VariantNames.Receiver.Allocated).Value).ToString().Trim();
                    // The debug entry records the trimmed allocation text and its length, which
                    // helps when IsExists finds no modules.
                    if (wirelessReceiverAloc != null)
                        _ralnotixLoggingClass.ApplLog.Debug("1 - wirelessReceiverAloc = " + wirelessReceiverAloc + ",  wirelessReceiverAloc.Length = " + wirelessReceiverAloc.Length, this.FunctionName(MethodBase.GetCurrentMethod().Name));

                    // The allocation text is handed to AllocationAccessory, and IsExists is then
                    // asked about each zero-based module id.
                    AllocationAccessory allocAccessory = new AllocationAccessory();
                    allocAccessory.Value = wirelessReceiverAloc;

                    // The loop runs once per wireless module the panel supports. For example, with
                    // a quantity of 4 and modules 0 and 2 allocated, the combo gets the items 1
                    // and 3.
                    for (int wirelessModuleId = 0; wirelessModuleId < _screenDevice.Panel.Quantities.WirelessModule; ++wirelessModuleId)
                    {
                        if (allocAccessory.IsExists(wirelessModuleId))
                        {
                            comboBoxReceiver.Items.Add(wirelessModuleId + 1);
                        }
                    }

                    // Setting index 0 raises SelectedIndexChanged, which in turn links the RSSI
                    // indicator for the first entry.
                    if (comboBoxReceiver.Items.Count > 0)
                        comboBoxReceiver.SelectedIndex = 0;
                }
                else
                    _ralnotixLoggingClass.ApplLog.Error("_screenBankStorage.GetItem(Receiver.Allocated).Value == null ", this.FunctionName(MethodBase.GetCurrentMethod().Name));

                // Calibration and RSSI buttons are enabled only when at least one receiver is
                // listed. If an exception is thrown earlier in the try block, these lines are
                // skipped and the buttons keep their previous state.
                buttonCalibrationWirelessReceiver.Enabled = (comboBoxReceiver.Items.Count > 0);
                buttonOrangeWirelessReceiverRssi.Enabled = (comboBoxReceiver.Items.Count > 0);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc,FunctionName((MethodBase.GetCurrentMethod().Name)));
            }
        }

        /// <summary>
        /// comboBoxCommunicationType_SelectedIndexChanged()
        /// </summary>
        private void comboBoxCommunicationType_SelectedIndexChanged(Object sender, EventArgs e)
        {
            try
            {
                // The selected DropDownItem carries a boxed int that is cast to the
                // communication-type enum. A null selection throws and is logged. A value other
                // than Ip or Gsm matches no case and leaves the panels as they are.
                switch ((AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType) (int) ((DropDownItem) comboBoxCommunicationType.SelectedItem).Value)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Ip:
                        // The IP choice shows only the IP panel.
                        panelIp.Visible = true;
                        panelGsm.Visible = false;
                        panelCobCwTest.Visible = false;
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Gsm:                        
                        panelIp.Visible = false;
                        // The GSM choice shows the GSM panel together with the COB test panel.
                        panelGsm.Visible = true;
                        panelCobCwTest.Visible = true;
                        break;

                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc,FunctionName((MethodBase.GetCurrentMethod().Name)));
            }
        }

        /// <summary>
        /// buttonOrangeGsmTest_Click()
        /// send to panel command to get all GSM diagnostics
        /// </summary>
        private void buttonOrangeGsmTest_Click(Object sender, EventArgs e)
        {
            try
            {
                // The bundle is generated for the receive direction, and the items added to it
                // decide which values are requested from the panel.
                var downloadBundle = Bundle.Generate((IScreen)this, BundleAttributeCommunicationTest, tagProtocol.ProsysPlus,tagOperationDirection.Receive);

                // The four GSM items are added only when the bus device type read from the GSM
                // type item equals one of the two GSM allocation constants.
                string downloadSelectedGsmType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.GSM.GetType));

                if(downloadSelectedGsmType == GSM_TYPE_ALLOC || downloadSelectedGsmType == GSM2_TYPE_ALLOC)
                {
                    downloadBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmRSSI));
                    downloadBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmVersion));
                    downloadBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmIMEI));
                    downloadBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                }
                string downloadSelectedCobType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.COB.GetType));
                // COB items need both a device version of at least 1.02010002 and a COB
                // allocation. For example, version 1.02010001m is left out and 1.02010002m is
                // included, because the comparison is a decimal comparison.
                if (_screenDeviceVer >= 1.02010002m && downloadSelectedCobType == COB_TYPE_ALLOC)
                {
                    downloadBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobVersion));
                    downloadBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobBatteryVoltage));
                    downloadBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.CobMainPowerVoltage));
                }


                // The request is raised even when neither condition held and this method added no
                // items.
                FireRequestBundleEvent(downloadBundle);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// buttonOrangeIpTest_Click()
        /// send to panel command to get all IP diagnostics
        /// </summary>
        private void buttonOrangeIpTest_Click(Object sender, EventArgs e)
        {
            try
            {
                // Every IP request includes the MAC address, the real IP address and the IP
                // version.
                var bundle = Bundle.Generate((IScreen)this,BundleAttributeCommunicationTest,tagProtocol.ProsysPlus,tagOperationDirection.Receive);
                
                bundle.Add(_screenAssistant.GetItem(VariantNames.IP.MACAddress));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.RealIPAddress));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.IPVersion));
                
                // The six Wi-Fi items are requested only when the _isIpCardSupportWifi flag is
                // set.
                if (_isIpCardSupportWifi)
                {
                    bundle.Add(_screenAssistant.GetItem(VariantNames.IP.WifiSsid));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.IP.WifiSecurityType));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.WifiRssi));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.WifiMACAddress));
                }

                FireRequestBundleEvent(bundle);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc,FunctionName((MethodBase.GetCurrentMethod().Name)));
            }
        }

        /// <summary>
        /// PopulateTestCommunication()
        /// </summary>
        private void PopulateTestCommunication(Bundle bundle)
        {
            try
            {
                // The returned bundle is routed by the type currently selected in the combo, not
                // by its contents. A response that arrives after the user switched type goes to
                // the other populate method.
                switch ((AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType)(int)((DropDownItem)comboBoxCommunicationType.SelectedItem).Value)
                {
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Ip:
                        PopulateTestIp(bundle);
                        break;
                    case AccessoriesRegularExpression.AccessoriesRegularExpression.DiagnosticCommunicationType.Gsm:
                        PopulateTestGsm(bundle);
                        break;

                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc,FunctionName((MethodBase.GetCurrentMethod().Name)));
            }
        }

        /// <summary>
        /// PopulateTestSiren()
        /// sends to panel command to get all siren's diagnostics
        /// </summary>
        private void PopulateTestSiren()
        {
            try
            {
                // The siren id is the int value of the selected DropDownItem. A null selection
                // throws and is logged before any control is linked.
                int sirenId = (int) ((DropDownItem) comboBoxBusDeviceSirenId.SelectedItem).Value;
                
                // This overload binds every control to items in the screen bank storage, whereas
                // the Bundle overload binds the diagnostic values from a received bundle.
                Linkage(rangedTextBoxBusDeviceSirenType,                _screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenLabel,               _screenBankStorage.GetItem(VariantNames.Sounders.GetLabel(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenBatteryVoltage,      _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenBatteryLoad,         _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenAuxiliaryVoltage,    _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenBellCurrent,         _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenChargeCurrent,       _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenLampCurrent, _screenBankStorage.GetItem(VariantNames.Diagnostics.SirenLampCurrent(sirenId)));

                // The device type string decides the layout and the captions below.
                string siren_Device_Type = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenId)));
                // Only SIRN2 and LUM8 sirens show lamp current, and the version box and its label
                // go back to their saved locations.
                if (siren_Device_Type == SIREN_SIRN2_TYPE || siren_Device_Type == SIREN_LUM8_TYPE)
                {
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = true;
                    labelLampCurrent.Visible = true;
                    rangedTextBoxBusDeviceSirenVersion.Location = textBoxBusDeviceSirenVersionLocation;
                    labelBusDeviceSirenVersion.Location = labelBusDeviceSirenVersionLocation;
                }
                else
                {
                    // For the other types the lamp current row is hidden and the version control
                    // moves into its place. In right-to-left layout the version label keeps its
                    // saved X and takes only the lamp label's Y.
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = false;
                    labelLampCurrent.Visible = false;
                    if (RightToLeft == RightToLeft.Yes)
                    {
                        rangedTextBoxBusDeviceSirenVersion.Location = rangedTextBoxBusDeviceSirenLampCurrent.Location;
                        labelBusDeviceSirenVersion.Location = new Point(labelBusDeviceSirenVersionLocation.X, labelLampCurrent.Location.Y);
                    }
                    else
                    {
                        rangedTextBoxBusDeviceSirenVersion.Location = rangedTextBoxBusDeviceSirenLampCurrent.Location;
                        labelBusDeviceSirenVersion.Location = labelLampCurrent.Location;
                    }
                }
                // The version is linked after the move so it appears at the position just chosen.
                Linkage(rangedTextBoxBusDeviceSirenVersion, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetSirenVersion(sirenId)));

                // SIRN and SIRN2 share one set of captions, LUM8 has its own, and every other type
                // gets the defaults. The lamp current caption is the same for SIRN, SIRN2 and
                // LUM8.
                if (siren_Device_Type == SIREN_SIRN2_TYPE || siren_Device_Type == SIREN_SIRN_TYPE)
                {
                    labelSirenBellCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BELL_CURRENT;
                    label19.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_CHARGE_CURRENT;
                    label32.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_AUX_VOLTAGE;
                    label30.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_LOAD_LEVEL;
                    label34.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;
                }
                else if (siren_Device_Type == SIREN_LUM8_TYPE)
                {
                    labelSirenBellCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_BELL_CURRENT;
                    label19.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_CHARGE_CURRENT;
                    label32.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_AUX_VOLTAGE;
                    label30.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_BATTERY_LOAD_LEVEL;
                    label34.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;
                }
                else
                {
                    labelSirenBellCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_BELL_CURRENT_DEFAULT_TEXT;
                    label19.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_CHARGE_CURRENT_DEFAULT_TEXT;
                    label32.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_AUX_VOLTAGE_DEFAULT_TEXT;
                    label30.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_BATTERY_LOAD_LEVEL_DEFAULT_TEXT;
                    label34.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_BATTERY_VOLTAGE_DEFAULT_TEXT;
                    labelLampCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LAMP_CURRENT_DEFAULT_TEXT;
                }

                // Conversion runs last, after all siren controls have been linked for this id.
                ConvertItemsValueToDecimalSiren(sirenId);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc,FunctionName((MethodBase.GetCurrentMethod().Name)));
            }
        }

        /// <summary>
        /// PopulateTestSiren
        /// </summary>
        /// <param name="Bundle"></param>
        private void PopulateTestSiren(Bundle Bundle)
        {
            try
            {
                // The siren id again comes from the combo selection, so the bundle is read for
                // whichever siren is selected when it arrives.
                int sirenId = (int)((DropDownItem)comboBoxBusDeviceSirenId.SelectedItem).Value;

                // These five commands are fetched so that the Minimum and Maximum of their
                // RegularExpression can be set per siren type further down.
                Command Battery_Voltage = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenBatteryVoltage(sirenId));
                Command Battery_Load = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenId));
                Command Auxiliary_Voltage = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenId));
                Command Bell_Current = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenBellCurrent(sirenId));
                Command Charge_Current = _screenAssistant.GetCommand(VariantNames.Diagnostics.SirenChargeCurrent(sirenId));

                // If the bundle holds no type value for this siren, the method logs and returns,
                // so no control, caption or range changes.
                if (Bundle.GetItem(VariantNames.Sounders.GetTypes(sirenId)).Value == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("Bundle.GetItem(Sounders.GetTypes({0})).Value == null", sirenId), FunctionName((MethodBase.GetCurrentMethod().Name)));
                    return;
                }

                // The guard above checks the bundle, but the type string itself is read from the
                // screen bank storage item.
                string Siren_type = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenId)));
                // The type control stays bound to storage, while the diagnostic controls below are
                // bound to the received bundle.
                Linkage(rangedTextBoxBusDeviceSirenType, _screenBankStorage.GetItem(VariantNames.Sounders.GetTypes(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenBatteryVoltage, Bundle.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenBatteryLoad, Bundle.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenAuxiliaryVoltage, Bundle.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenBellCurrent, Bundle.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenChargeCurrent, Bundle.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(sirenId)));
                Linkage(rangedTextBoxBusDeviceSirenLampCurrent, Bundle.GetItem(VariantNames.Diagnostics.SirenLampCurrent(sirenId)));
                // The layout rule is the same as in the parameterless overload: SIRN2 and LUM8
                // show lamp current, and the other types move the version row up.
                if (Siren_type == SIREN_SIRN2_TYPE || Siren_type == SIREN_LUM8_TYPE)
                {
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = true;
                    labelLampCurrent.Visible = true;
                    rangedTextBoxBusDeviceSirenVersion.Location = textBoxBusDeviceSirenVersionLocation;
                    labelBusDeviceSirenVersion.Location = labelBusDeviceSirenVersionLocation;
                }
                else
                {
                    rangedTextBoxBusDeviceSirenLampCurrent.Visible = false;
                    labelLampCurrent.Visible = false;
                    if (RightToLeft == RightToLeft.Yes)
                    {
                        rangedTextBoxBusDeviceSirenVersion.Location = rangedTextBoxBusDeviceSirenLampCurrent.Location;
                        labelBusDeviceSirenVersion.Location = new Point(labelBusDeviceSirenVersionLocation.X, labelLampCurrent.Location.Y);
                    }
                    else
                    {
                        rangedTextBoxBusDeviceSirenVersion.Location = rangedTextBoxBusDeviceSirenLampCurrent.Location;
                        labelBusDeviceSirenVersion.Location = labelLampCurrent.Location;
                    }
                }
                // The version is linked after the layout change so it shows at the chosen
                // position.
                Linkage(rangedTextBoxBusDeviceSirenVersion, Bundle.GetItem(VariantNames.Diagnostics.GetSirenVersion(sirenId)));

                if (Siren_type == SIREN_SIRN2_TYPE || Siren_type == SIREN_SIRN_TYPE)
                {
                    labelSirenBellCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BELL_CURRENT;
                    label19.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_CHARGE_CURRENT;
                    label32.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_AUX_VOLTAGE;
                    label30.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_LOAD_LEVEL;
                    label34.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_SIREN_AND_SIREN2_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;
                    // For SIRN and SIRN2, battery voltage and battery load share the range 110 to
                    // 147, and the auxiliary voltage maximum is also 147.
                    Battery_Voltage.RegularExpression.Minimum = 110;
                    Battery_Voltage.RegularExpression.Maximum = 147;
                    Battery_Load.RegularExpression.Minimum = 110;
                    Battery_Load.RegularExpression.Maximum = 147;
                    Auxiliary_Voltage.RegularExpression.Minimum = AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN;
                    Auxiliary_Voltage.RegularExpression.Maximum = 147;
                    Bell_Current.RegularExpression.Minimum = BELL_CURRENT_SIRN_SIRN2_MIN;
                    Bell_Current.RegularExpression.Maximum = BELL_CURRENT_SIRN_SIRN2_MAX;
                    Charge_Current.RegularExpression.Minimum = CHARGE_CURRENT_SIRN_SIRN2_MIN;
                    Charge_Current.RegularExpression.Maximum = CHARGE_CURRENT_SIRN_SIRN2_MAX;
                }
                else if (Siren_type == SIREN_LUM8_TYPE)
                {
                    labelSirenBellCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_BELL_CURRENT;
                    label19.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_CHARGE_CURRENT;
                    label32.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_AUX_VOLTAGE;
                    label30.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_BATTERY_LOAD_LEVEL;
                    label34.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_BATTERY_VOLTAGE;
                    labelLampCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LUM8_AND_SIRN2_LAMP_CURRENT;
                    // For LUM8, battery voltage and battery load use 75 to 107, and the auxiliary
                    // voltage minimum is 110.
                    Battery_Voltage.RegularExpression.Minimum = 75;
                    Battery_Voltage.RegularExpression.Maximum = 107;
                    Battery_Load.RegularExpression.Minimum = 75;
                    Battery_Load.RegularExpression.Maximum = 107;
                    Auxiliary_Voltage.RegularExpression.Minimum = 110;
                    Auxiliary_Voltage.RegularExpression.Maximum = AUXILIARY_VOLTAGE_LUM8_MAX;
                    Bell_Current.RegularExpression.Minimum = BELL_CURRENT_LUM8_MIN;
                    Bell_Current.RegularExpression.Maximum = BELL_CURRENT_LUM8_MAX;
                    Charge_Current.RegularExpression.Minimum = CHARGE_CURRENT_LUM8_MIN;
                    Charge_Current.RegularExpression.Maximum = CHARGE_CURRENT_LUM8_MAX;
                }
                else
                {
                    // The default branch changes only the captions and leaves the command ranges
                    // as they are.
                    labelSirenBellCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_BELL_CURRENT_DEFAULT_TEXT;
                    label19.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_CHARGE_CURRENT_DEFAULT_TEXT;
                    label32.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_AUX_VOLTAGE_DEFAULT_TEXT;
                    label30.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_BATTERY_LOAD_LEVEL_DEFAULT_TEXT;
                    label34.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_BATTERY_VOLTAGE_DEFAULT_TEXT;
                    labelLampCurrent.Text = ProsysPlus.Properties.Resources.DIAGNOSTIC_LAMP_CURRENT_DEFAULT_TEXT;
                }
                // Conversion runs after the captions and ranges are set.
                ConvertItemsValueToDecimalSiren(sirenId);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName((MethodBase.GetCurrentMethod().Name)));
            }
        }

        /// <summary>
        /// PopulateTestZoneExpander()
        /// </summary>
        private void PopulateTestZoneExpander(Bundle Bundle)
        {
            try
            {
                // The expander id is parsed from the combo text. Empty or non-numeric text throws,
                // and the list is then not rebuilt.
                int expId = Convert.ToInt32(comboBoxBusDeviceZoneExpanderId.Text);
                // The first zone number is zero-based here, since the rows below display and look
                // up index + 1. A null value in storage throws at ToString.
                int firstZoneNumberOnZoneExp = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(expId)).Value.ToString());

                Linkage(rangedTextBoxBusDeviceZoneExpanderAuxVoltage, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(expId)));
                Linkage(rangedTextBoxBusDeviceZoneExpanderVersion, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(expId)));
                SerializeTypeConvert convert = new SerializeTypeConvert();
                // The list is cleared before the rows are rebuilt so rows from an earlier expander
                // do not remain.
                glListViewZonesOnZoneExpander.Items.Clear();
                // Rows cover firstZoneNumberOnZoneExp up to that value plus the zone count. For
                // example, a first zone of 8 and a count of 8 give indexes 8 to 15, which display
                // as zones 9 to 16.
                int n_Size_zoneOnExpander = GetNumberZonesOnExpander(expId);
                for (int index = firstZoneNumberOnZoneExp; index < firstZoneNumberOnZoneExp + n_Size_zoneOnExpander; ++index)
                {
                    GLVItem item = new GLVItem();

                    GLVSubItem numberCell = new GLVSubItem(convert.ToString(index + 1));
                    // The label cell is bound to the zone label from storage, with the row index
                    // and column 1 passed to Linkage.
                    GLVSubItem labelCell = Linkage(3, index, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(index + 1))); // zone label
                    GLVSubItem resistanceCell = new GLVSubItem();
                    GLVSubItem voltageCell = new GLVSubItem();
                    // The channel comes from the received bundle, and its detector source decides
                    // whether the row gets live readings.
                    VariantItem channel = Bundle.GetItem(VariantNames.Zone.GetChannel(index + 1));
                    string detectorSource = _screenAssistant.GetDetectorSource(channel);

                    // Zones whose detector source is E, W or B get a light-gray row and unbound
                    // resistance and voltage cells, so those cells stay empty.
                    if (detectorSource == tagDetectorSourceType.E.ToString() || detectorSource == tagDetectorSourceType.W.ToString() || detectorSource == tagDetectorSourceType.B.ToString())
                    {
                        numberCell.BackColor = Color.LightGray;
                        labelCell.BackColor = Color.LightGray;
                        resistanceCell.BackColor = Color.LightGray;
                        voltageCell.BackColor = Color.LightGray;
                    }
                    else
                    {
                        // Other zones bind resistance to column 2 and voltage to column 3 from the
                        // bundle, using the 1-based zone number.
                        resistanceCell = Linkage(3, index, 2, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(index + 1))); // resistance
                        voltageCell = Linkage(3, index, 3, Bundle.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(index + 1))); //voltage 
                    }

                    // Sub-items are added in column order: number, label, resistance, voltage.
                    item.SubItems.Add(numberCell);
                    item.SubItems.Add(labelCell); // zone label
                    item.SubItems.Add(resistanceCell); // resistance
                    item.SubItems.Add(voltageCell); //voltage 

                    glListViewZonesOnZoneExpander.Items.Add(item);

                }
                // Conversion runs after all rows for this expander are in the list.
                ConvertItemsValueToDecimalZoneExpander(expId);

            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc,FunctionName((MethodBase.GetCurrentMethod().Name)));
            }
        }

        /// <summary>
        /// Parses the expander id from the text between the first '|' and the first ':'. For
        /// example, "D|12:4" gives start 1 and end 4, so Substring(2, 2) yields "12" and the result
        /// is 12.
        /// </summary>
        private int GetExpanderId(string allocDetectBusDetector)
        {
            // Zero is returned when parsing fails, for example when ':' is missing or comes before
            // '|' and Substring gets a negative length. That result cannot be told apart from a
            // real id of 0.
            int exp_id = 0;

            try
            {
                // If '|' is absent, IndexOf returns -1, so the substring starts at 0 and takes
                // everything before ':'.
                int startIndxBetween = allocDetectBusDetector.IndexOf('|');
                int endIndxBetween = allocDetectBusDetector.IndexOf(':');

                exp_id = Convert.ToInt32(allocDetectBusDetector.Substring(startIndxBetween + 1, endIndxBetween - startIndxBetween - 1).Trim());
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc,FunctionName((MethodBase.GetCurrentMethod().Name)));
            }

            return exp_id;
        }

        #endregion
    }
}
