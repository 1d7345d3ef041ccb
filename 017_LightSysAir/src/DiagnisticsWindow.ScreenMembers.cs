/*
 * Implements the screen contract for a diagnostics window: it binds panel, wireless receiver, IP,
 * GSM, PSTN and accessory diagnostic values from a bank or from incoming bundles to form controls,
 * and handles the results of calibration and bus detector operations. Populate(BankStorage, ...)
 * must run first with a device set and the screen online, because it stores the bank that the
 * Bundle overload and the repeater table later read. Bundles are dispatched by header attribute to
 * per-test fill methods. Completed operations arrive through ExecuteComplied, which fires finished
 * or canceled events and updates the related controls or repeater rows. Most interface members are
 * fixed answers or forward to the shared screen assistant.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms.Article;
using Device = TeldaNix.Configuration.Data.Device.Device;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data;

namespace LightSysAir
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region IScreen Members

        /// <summary>
        /// Fills the whole screen from the bank and returns the registration built by the screen
        /// assistant. Layout stays suspended while controls are bound, so the form redraws once at
        /// the end. Controls are bound only when a device is set and the screen is online;
        /// otherwise only layout, save state and registration are handled. Any exception is logged
        /// and the method returns null, because reg is assigned only as its last step.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave,
            tagPopulationDispatch dispatcher)
        {
            Registration reg = null;
            // Records whether layout is still suspended, so the catch block resumes it only when
            // needed and never twice.
            bool layoutSuspended = false;
            try
            {
                _screenAssistant.SuspendLayout(this);
                layoutSuspended = true;

                SerializeTypeConvert STC = new SerializeTypeConvert();

                if ((_screenDevice != null) && _screenOnline)
                {
                    // This is the bank that Populate(Bundle), the GSM and PSTN type checks and the
                    // repeater table read later. It is set only on this online path.
                    _screenBankStorage = bank;

                    _ralnotixLoggingClass.ApplLog.Debug("2 - before Panel diagnostic ", FunctionName(MethodBase.GetCurrentMethod().Name));

                    //Panel diagnostic
                    Linkage(textBoxMainVersion, bank.GetItem(VariantNames.Diagnostics.PanelVersion));
                    Linkage(TextBoxBatteryVoltage, bank.GetItem(VariantNames.Diagnostics.MainBattery));
                    Linkage(TextBoxSerialNumber, bank.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
                    Linkage(TextBoxFileSystemVersion, bank.GetItem(VariantNames.Diagnostics.FileSystemVersion));
                    Linkage(rangedTextBoxPanelId, bank.GetItem(VariantNames.Diagnostics.PanelId));
                    
                    // Runs after the panel values are bound so that it works on the values just
                    // loaded.
                    ConvertItemsValueToDecimalMain();

                    // Wireless Receiver diagnostic values
                    SetWirelessReceiverGui();

                    _ralnotixLoggingClass.ApplLog.Debug("15 - before IP ", FunctionName(MethodBase.GetCurrentMethod().Name));

                    Linkage(rangedTextBoxIpAddress, bank.GetItem(VariantNames.Diagnostics.RealIPAddress));
                    Linkage(rangedTextBoxIpMacAddress, bank.GetItem(VariantNames.IP.MACAddress));
                    Linkage(textBoxSsid, bank.GetItem(VariantNames.IP.WifiSsid));
                    Linkage(textBoxSecurityType, bank.GetItem(VariantNames.IP.WifiSecurityType));
                    Linkage(textBoxWifiRssi, bank.GetItem(VariantNames.Diagnostics.WifiRssi));
                    Linkage(textBoxIpactive, bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                    Linkage(textBoxWifiMacAddress, bank.GetItem(VariantNames.Diagnostics.WifiMACAddress));
                    Linkage(ledWifiConnectionStatus, bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                    
                    // These helpers receive the same bank items as the text boxes bound above, so
                    // they run after the linkages and adjust the shown text.
                    SetIpSecurityTypeText(bank.GetItem(VariantNames.IP.WifiSecurityType));
                    SetIpActiveTypeText(bank.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
                    SetWifiNetworkConnectionStatusText(bank.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
                    SetIpWifiRssiText(bank.GetItem(VariantNames.Diagnostics.WifiRssi));

                    string ipType = string.Empty;
                    _ralnotixLoggingClass.ApplLog.Debug("16 - before GSM ", FunctionName(MethodBase.GetCurrentMethod().Name));

                    Boolean valEnabledButtonGsmTest = false;

                    // If the GSM type item has no value, the error is logged and the GSM test
                    // button stays disabled, because valEnabledButtonGsmTest keeps its false start
                    // value.
                    if (_screenBankStorage.GetItem(VariantNames.GSM.GetType).Value != null)
                    {
                        // The GSM fields are bound and enabled only when the bus device type
                        // equals GSM2_TYPE_ALLOC. Any other type disables them and leaves them
                        // unbound.
                        if (_screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.GSM.GetType))
                            == GSM2_TYPE_ALLOC)
                        {
                            Linkage(rssiGsmNetworkSignalLevel, bank.GetItem(VariantNames.Diagnostics.GsmRSSI));
                            Linkage(rangedTextBoxGsmVersion, bank.GetItem(VariantNames.Diagnostics.GsmVersion));
                            Linkage(rangedTextBoxGsmImei, bank.GetItem(VariantNames.Diagnostics.GsmIMEI));
                            Linkage(rangedTextBoxGsmNetwork, bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));
                            int valRangeConvert = 0;

                            TeldaNix.Configuration.Data.Device.VariantItem variantItemGsm = bank.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity);
                            // The connectivity code is trimmed and parsed as an integer. For
                            // example, " 1 " parses to 1 and shows the 3G text. A null or
                            // non-numeric value leaves the text from the linkage above unchanged.
                            if (variantItemGsm?.Value != null && int.TryParse(variantItemGsm.Value.ToString().Trim(), out valRangeConvert))
                            {
                                if (valRangeConvert == 0)
                                {
                                    rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_2G_NETWORK_TEXT; 
                                }
                                else if (valRangeConvert == 1)
                                {
                                    rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_3G_NETWORK_TEXT;
                                }
                                else if (valRangeConvert == 2)
                                {
                                    rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_4G_NETWORK_TEXT;
                                }
                                else
                                {
                                    // Codes other than 0, 1 and 2 are only logged, and the text
                                    // box keeps whatever the linkage put in it.
                                    _ralnotixLoggingClass.ApplLog.Error(
                                        "Invalid value for command GSMG3 (GSM Network Conectivity)", 
                                        FunctionName(MethodBase.GetCurrentMethod().Name));
                                }
                            }

                            // Only this branch sets the flag, so the GSM test button is enabled
                            // just for a GSM2_TYPE_ALLOC modem.
                            valEnabledButtonGsmTest = true;
                            // Enable Gsm labels and values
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
                            // DisEnable GSM labels and values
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
                        _ralnotixLoggingClass.ApplLog.Error(
                            "_screenBankStorage.GetItem(GSM.GetType).Value == null ",
                            FunctionName(MethodBase.GetCurrentMethod().Name));
                    }

                    if (valEnabledButtonGsmTest)
                    {
                        buttonOrangeGsmTest.Enabled = true;
                    }
                    else
                    {
                        buttonOrangeGsmTest.Enabled = false;
                    }

                    // pstn version
                    Boolean valEnabledButtonPstnTest = false;

                    // The PSTN test button follows the same rule as GSM: it is enabled only when
                    // the modem type equals PSTN_TYPE_ALLOC. A null type value is logged and
                    // leaves the button disabled.
                    if (_screenBankStorage.GetItem(VariantNames.PSTN.GetTModemType).Value != null)
                    {
                        if (_screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.PSTN.GetTModemType))
                            == PSTN_TYPE_ALLOC)
                        {
                            // The PSTN version is bound only for the allocated PSTN type;
                            // otherwise the text box keeps its previous content.
                            Linkage(textBoxPstnVersion, bank.GetItem(VariantNames.Diagnostics.PstnVersion));
                            valEnabledButtonPstnTest = true;
                        }
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error(
                            "_screenBankStorage.GetItem(PSTN.GetTModemType).Value == null ",
                            FunctionName(MethodBase.GetCurrentMethod().Name));
                    }

                    if (valEnabledButtonPstnTest)
                    {
                        buttonOrangePstnTest.Enabled = true;
                    }
                    else
                    {
                        buttonOrangePstnTest.Enabled = false;
                    }

                    _ralnotixLoggingClass.ApplLog.Debug("18 - before  Collector.Populate(comboBoxAccessoriesCategory,... ", 
                        FunctionName(MethodBase.GetCurrentMethod().Name));

                    // Accessories
                    comboBoxAccessoriesCategory.Items.Clear();
                    // The category list is cleared first, so repeated Populate calls rebuild it
                    // from the resource manager's diagnostic accessory list.
                    Collector.Populate(comboBoxAccessoriesCategory,
                        DropDownResourceManager.GetDiagnosticAccessoriesOnReceiver(), true);

                    _ralnotixLoggingClass.ApplLog.Debug("19 - before  Collector.Populate(comboBoxCommunicationType,... ", 
                        FunctionName(MethodBase.GetCurrentMethod().Name));
                    Collector.Populate(comboBoxCommunicationType, DropDownResourceManager.GetDiagnosticCommunicationType(), true);

                    // Binds the noise level of wireless receiver number 1 to the receiver RSSI
                    // control.
                    Linkage(rssiWirelessReceiver, bank.GetItem(VariantNames.Diagnostics.GetWirelessReceiverNoiseLevel(1)));
                    
                }

                // Layout is resumed before the flag is cleared, so an exception after this point
                // does not make the catch block resume it a second time.
                _screenAssistant.ResumeLayout(this);
                layoutSuspended = false;

                // Marks unsaved changes only when the caller asks for it; the values bound above
                // do not set that mark here.
                if (needSave)
                {
                    _screenAssistant.NeedSave();
                }

                reg = _screenAssistant.GenerateRegistration(ScreenId, Hidden);
            }
            catch (Exception ex)
            {
                if (layoutSuspended)
                {
                    _screenAssistant.ResumeLayout(this);
                }
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return (reg);
        }

        /// <summary>
        /// Ignores need_save and forwards to the single-argument overload.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        /// <summary>
        /// Routes a received bundle to the fill method for its test type. Bundles are ignored until
        /// both a device and the bank from Populate(BankStorage, ...) exist. Attributes that match
        /// no case are dropped without logging.
        /// </summary>
        public void Populate(Bundle Bundle)
        {
            if (_screenDevice == null) return;
            if (_screenBankStorage == null) return;
            switch (Bundle.Header.Attribute)
            {
                case BundleAttributeMainTest: //Test
                    PopulateTestMain(Bundle);
                    break;
                case BundleAttributeWirelessReceiverTest: //Zone
                    // Zone, keyfob and keypad results on the wireless receiver all go to this one
                    // method.
                    PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver(Bundle);
                    break;
                case BundleAttributeCommunicationTest: //Communication
                    PopulateTestCommunication(Bundle);
                    break;
                case BundleWirelessSirenTest:
                    PopulateTestWirelessSirenTest(Bundle);
                    break;
                case BundleWirelessRepeaterTest: //RepeaterTest
                    PopulateTestRepeater(Bundle);
                    break;
            }
        }

        /// <summary>
        /// Posted items are not used by this screen.
        /// </summary>
        public void Post(VariantItem Item)
        {
        }

        /// <summary>
        /// Looks up this device's authorization entry by its signature and keeps the screen entry
        /// keyed by this class's full type name, which is the same string that Signature returns.
        /// If the device has no entry, the previous _authorizeScreen value stays.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device dev = AccessRights.GetDevice(_screenDevice.Signature);
            if(dev != null)
            {
                string CrName= GetType().FullName;
                _authorizeScreen = dev.GetScreen(CrName);
            }


        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }

        /// <summary>
        /// The device is stored locally and also passed to the screen assistant, so both read the
        /// same device.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _screenDevice = Device;
            _screenAssistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Sets the assistant to ignore save while child controls validate, then sets it back to
        /// false so later ordinary validations mark saves as usual. Returns the result of
        /// ValidateChildren.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _screenAssistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);

            bool result = ValidateChildren();

            _screenAssistant.ForceIgnoreSaveOnControlsValidating(false);

            return (result);
        }

        public bool IsSaved()
        {
            return (_screenAssistant.Saved);
        }

        public void NeedSave()
        {
            _screenAssistant.NeedSave();
        }

        public void ResetSave()
        {
            _screenAssistant.ResetSave();
        }

        /// <summary>
        /// Always reports the window as operational.
        /// </summary>
        public tagWindowStatus Status
        {
            get { return (tagWindowStatus.Operational); }
        }

        /// <summary>
        /// Entry point for completed panel operations. Receiver calibration, repeater calibration
        /// and bus detector results are handled here. Both siren operations go to the siren
        /// diagnostic screen only when it exists, and are silently dropped otherwise. Other
        /// operations are logged as warnings. Exceptions, such as a failed cast of arguments[0],
        /// are logged instead of being thrown.
        /// </summary>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            try
            {
                switch (operation)
                {
                    case tagOperationType.CalibrateWirelessReceiver:
                        CalibrationWirelessReceiverHandler(status, arguments);
                        break;
                    case tagOperationType.SirenTest:
                        if (_sirenDiagnosticScreen != null)
                            _sirenDiagnosticScreen.ExecuteComplied(operation, status, arguments);
                        break;
                    case tagOperationType.SirenCalibrate:
                        if (_sirenDiagnosticScreen != null)
                            _sirenDiagnosticScreen.ExecuteComplied(operation, status, arguments);
                        break;
                    case tagOperationType.CalibrateRepeater:
                        CalibrationRepeaterHandler(status, arguments);
                        break;
                    case tagOperationType.BusDetectorDiagnostic:
                        BusAccessoriesHandler(status, arguments);
                        break;

                    default:
                        _ralnotixLoggingClass.ApplLog.Warning(string.Format("unhandled case {0}", 
                            operation), FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }



        /// <summary>
        /// Handles calibration request for Repeater.
        /// </summary>
        /// <param name="status"></param>
        /// <param name="arguments"></param>
        private void CalibrationRepeaterHandler(tagPanelStatus status, List<object> arguments)
        {
            // Starts as false, so any status other than Done, not only Cancel, ends in the
            // canceled branch.
            bool _finished = false;

            switch (status)
            {
                case tagPanelStatus.Done:
                    _finished = true;
                    break;
                case tagPanelStatus.Cancel:
                    _finished = false;
                    break;
            }

            if (_finished)
            {
                // The finished event is raised before the table is rebuilt. arguments[0] must be a
                // TestingMainCalibrationArgs, or the cast throws and the caller logs it.
                FireFinishedEvent();

                TestingMainCalibrationArgs args = (TestingMainCalibrationArgs)arguments[0];
                UpdateRepeaterCalibration(args.Calibration);
            }
            else
                FireCanceledEvent();
        }

        /// <summary>
        /// Updatges the screen bank with the new Repater calibration value.
        /// </summary>
        /// <param name="calibrationValue">The calibration Value to be updated/</param>
        private void UpdateRepeaterCalibration(int calibrationValue)
        {
            // Rebuilds every row of the repeater list, one row for each repeater slot the panel
            // supports. Slots are zero-based in the loop and one-based in variant names, so i = 0
            // shows counter "1" and reads GetLabel(1). An exception is logged, and rows added
            // before it stay in the list.
            try
            {
                string _repeaters = _screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value.ToString().Trim(); // get repeater bitset
                AllocationAccessory _allocationAccessory = new AllocationAccessory();
                // The allocation bitset string decides, through IsExists(i), which slots get live
                // diagnostics and which get default values.
                _allocationAccessory.Value = _repeaters; // set repeaster bitset
                SerializeTypeConvert SerializeConvert = new SerializeTypeConvert();

                glListViewRepeater.Items.Clear();

                for (int i = 0; i < _screenDevice.Panel.Quantities.Repeaters; i++)
                {
                    GLVItem _repeaterItems = new GLVItem();
                    GLVSubItem _repeaterCounter = new GLVSubItem(SerializeConvert.ToString(i + 1));

                    GLVSubItem _repeaterLabel = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_LABEL, _screenBankStorage.GetItem(VariantNames.Repeater.GetLabel(i + 1)));
                    GLVSubItem _repeaterRssiValue = null;
                    GLVSubItem _repeaterBatteryVoltageValue = null;
                    GLVSubItem _repeaterVersion = null;
                    GLVSubItem _repeaterCalibrationValue = null;
                    GLVSubItem _repeaterSignalLevel = null;
                    GLVSubItem _repeaterCalibrationButton;

                    if (_allocationAccessory.IsExists(i))
                    {
                        _repeaterRssiValue = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_RSSI, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1)));
                        _repeaterBatteryVoltageValue = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_BATTERY, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1)));
                        _repeaterVersion = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_VERSION, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));

                        if (i == _repeaterNumber) // The repeater being currently calibrated
                        {
                            // The slot is flagged so that later rebuilds keep showing its
                            // calibration result instead of falling back to the noise level.
                            _isRepeaterCalib[i] = true;

                            VariantItem _currentVariant = _screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(i + 1));
                            // The new calibration is written as a string into the assistant's item
                            // before binding, so the calibration column shows the value just
                            // received.
                            _currentVariant.Value = SerializeConvert.ToString(calibrationValue);

                            _repeaterCalibrationValue = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON, _currentVariant);
                        }
                        else if (_isRepeaterCalib[i])
                        {
                            _repeaterCalibrationValue = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON, _screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(i + 1))); // update after run calibration function
                        }
                        else
                            _repeaterCalibrationValue = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON, _screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1)));

                        // The signal level column is filled only when the device version reaches
                        // the threshold. Otherwise an empty sub-item keeps the later columns in
                        // their positions.
                        if (_screenDeviceVer >= PanelVersionSupportWirelessDevicessSignalLevel)
                        {
                            _repeaterSignalLevel = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_SIGNAL_LEVEL, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterSignalLevel(i + 1)));
                        }
                        else
                        {
                            _repeaterSignalLevel = new GLVSubItem();
                            _repeaterSignalLevel.Text = string.Empty;
                        }
                    }
                    else
                    {
                        // For an unallocated slot, each diagnostic item in the bank is overwritten
                        // with its default value before binding, so an empty slot does not show
                        // old readings.
                        VariantItem xRssi = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1));
                        VariantItem _variant = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1));
                        _variant.Value = xRssi.Value;
                        _repeaterRssiValue = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_RSSI, _variant);

                        xRssi = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1));
                        _variant = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1));
                        _variant.Value = xRssi.Value;
                        _repeaterBatteryVoltageValue = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_BATTERY, _variant);

                        xRssi = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterVersion(i + 1));
                        _variant = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1));
                        _variant.Value = xRssi.Value;
                        _repeaterVersion = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_VERSION, _variant);



                        // In unallocated slots the calibration column shows the default noise
                        // level, because such slots take no calibration result.
                        xRssi = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1));
                        _variant = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1));
                        _variant.Value = xRssi.Value;
                        _repeaterCalibrationValue = Linkage(LeadWirelessRepeater, i, REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON, _variant);

                        _repeaterSignalLevel = new GLVSubItem();
                        _repeaterSignalLevel.Text = string.Empty;
                    }

                    // Sub-items are added in column order: counter, label, signal level, RSSI,
                    // battery, calibration value, calibration button text, version. The
                    // REPEATER_COLUMN_INDEX_* values given to Linkage above must match this order.
                    _repeaterCalibrationButton = new GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);
                    _repeaterItems.SubItems.Add(_repeaterCounter);
                    _repeaterItems.SubItems.Add(_repeaterLabel);
                    _repeaterItems.SubItems.Add(_repeaterSignalLevel);
                    _repeaterItems.SubItems.Add(_repeaterRssiValue);
                    _repeaterItems.SubItems.Add(_repeaterBatteryVoltageValue);
                    _repeaterItems.SubItems.Add(_repeaterCalibrationValue);
                    _repeaterItems.SubItems.Add(_repeaterCalibrationButton);
                    _repeaterItems.SubItems.Add(_repeaterVersion);

                    glListViewRepeater.Items.Add(_repeaterItems);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Handles requests for Wirelesss Receiver calibration
        /// </summary>
        /// <param name="status">Coomand status</param>
        /// <param name="arguments">Parameters</param>
        private void CalibrationWirelessReceiverHandler(tagPanelStatus status, List<object> arguments)
        {
            // As in the repeater handler, every status except Done leads to the canceled event.
            bool _finished = false;

            switch (status)
            {
                case tagPanelStatus.Done:
                    _finished = true;
                    break;
                case tagPanelStatus.Cancel:
                    _finished = false;
                    break;
            }

            if (_finished)
            {
                FireFinishedEvent();

                TestingMainCalibrationArgs args = (TestingMainCalibrationArgs)arguments[0];
                // On Done, the calibration from arguments[0] goes straight into the receiver RSSI
                // control. arguments[0] must be a TestingMainCalibrationArgs.
                rssiWirelessReceiver.Value = args.Calibration;
            }
            else
                FireCanceledEvent();
        }

        private void BusAccessoriesHandler(tagPanelStatus status, List<object> arguments)
        {
            // Handles a bus detector diagnostic result. Every status except Done fires the
            // canceled event.
            bool _finished = false;

            switch (status)
            {
                case tagPanelStatus.Done:
                    _finished = true;
                    break;
                case tagPanelStatus.Cancel:
                    _finished = false;
                    break;
            }

            if (_finished)
            {
                FireFinishedEvent();

                // The flag is set only when IsFinished is the string "1". Any other value leaves
                // it unchanged, and this handler never sets it back to false.
                if (((BusAccessoriesDiagnosticArgs)arguments[0]).IsFinished == "1")
                    WirelessDevicesNoiseLevelDiagnosticFinished = true;
            }
            else
                FireCanceledEvent();
        }

        /// <summary>
        /// Setting this property locks the controls under panel13 when the screen is not editable
        /// and unlocks them when it is.
        /// </summary>
        public bool Editable
        {
            set
            {
                _screenEditable = value;

                _screenAssistant.LockControls(!_screenEditable, panel13);
            }
            get { return _screenEditable; }
        }

        public string Signature
        {
            get { return GetType().FullName; }
        }

        /// <summary>
        /// Always asks for a single automatic receive shown with a progress bar.
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return (tagAutoReceive.OnlyOnceWithProgressBar); }
        }

        /// <summary>
        /// Only the client item is kept; the communication manager is not stored.
        /// </summary>
        public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
        {
            _clientItem = clientItem;
        }

        public bool Printable
        {
            get { return (false); }
        }

        public bool Verified
        {
            get { return (false); }
        }

        public bool Hidden
        {
            get { return (false); }
        }

        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        /// <summary>
        /// Builds a new traffic object on every read, with all traffic turned off and saving as a
        /// client copy disabled.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                ScreenTraffic result = new ScreenTraffic();

                result.None();
                result.SaveAsCopyClient = false;

                return (result);
            }
        }

        /// <summary>
        /// Returns a new, default Specific on every read.
        /// </summary>
        public Specific Specific
        {
            get { return (new Specific()); }
        }

        public bool CanCapture
        {
            get { return (true); }
        }

        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {
        }

        /// <summary>
        /// The screen has no article and always returns null.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return (null);
        }

        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
            _screenCdiManager = cdi_manager;
        }

        /// <summary>
        /// The version stored here is compared with PanelVersionSupportWirelessDevicessSignalLevel
        /// when the repeater table is built.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            _screenDeviceVer = deviceVersion;
        }

        public void SetOnline(bool Online)
        {
            _screenOnline = Online;
        }

        public tagWindowIdentifier Identifier
        {
            get { return (tagWindowIdentifier.DeviceDataWindow); }
        }
        #endregion

        /// <summary>
        /// Rebinds the panel fields from a main test bundle, the same way the bank populate does,
        /// and then repeats the decimal conversion. Exceptions are logged.
        /// </summary>
        private void PopulateTestMain(Bundle Bundle)
        {
            try
            {
                Linkage(textBoxMainVersion, Bundle.GetItem(VariantNames.Diagnostics.PanelVersion));
                Linkage(TextBoxBatteryVoltage, Bundle.GetItem(VariantNames.Diagnostics.MainBattery));
                Linkage(TextBoxSerialNumber, Bundle.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
                Linkage(TextBoxFileSystemVersion, Bundle.GetItem(VariantNames.Diagnostics.FileSystemVersion));
                Linkage(rangedTextBoxPanelId, Bundle.GetItem(VariantNames.Diagnostics.PanelId));
                ConvertItemsValueToDecimalMain();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Rebinds GSM values from a bundle when the bank's GSM type is GSM2_TYPE_ALLOC. It maps
        /// connectivity codes 0, 1 and 2 to the 2G, 3G and 4G texts, as the bank populate does. It
        /// does not change which controls are enabled.
        /// </summary>
        private void PopulateTestGsm(Bundle bundle)
        {
            // Reads the GSM type from the stored bank, not from the bundle, so the bank must
            // already be set.
            if (_screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.GSM.GetType))
                == GSM2_TYPE_ALLOC)
            {
                Linkage(rssiGsmNetworkSignalLevel, bundle.GetItem(VariantNames.Diagnostics.GsmRSSI));
                Linkage(rangedTextBoxGsmVersion, bundle.GetItem(VariantNames.Diagnostics.GsmVersion));
                Linkage(rangedTextBoxGsmImei, bundle.GetItem(VariantNames.Diagnostics.GsmIMEI));
                Linkage(rangedTextBoxGsmNetwork, bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity));

                int valRangeConvert = 0;

                TeldaNix.Configuration.Data.Device.VariantItem variantItemGsm = bundle.GetItem(VariantNames.Diagnostics.GsmNetworkConectivity);
                if (variantItemGsm?.Value != null && int.TryParse(variantItemGsm.Value.ToString().Trim(), out valRangeConvert))
                {
                    if (valRangeConvert == 0)
                    {
                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_2G_NETWORK_TEXT;
                    }
                    else if (valRangeConvert == 1)
                    {
                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_3G_NETWORK_TEXT;
                    }
                    else if (valRangeConvert == 2)
                    {
                        rangedTextBoxGsmNetwork.Text = Properties.Resources.GSM_4G_NETWORK_TEXT;
                    }
                    else
                    {
                        _ralnotixLoggingClass.ApplLog.Error(
                            "Invalid value for command GSMG3 (GSM Network Conectivity)",
                            FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
        }

        /// <summary>
        /// Rebinds the IP and Wi-Fi fields from a bundle. The text helpers then run on the same
        /// items, after the linkages, as in the bank populate.
        /// </summary>
        private void PopulateTestIp(Bundle bundle)
        {
            // ip address 
            Linkage(rangedTextBoxIpAddress, bundle.GetItem(VariantNames.Diagnostics.RealIPAddress));
            Linkage(rangedTextBoxIpMacAddress, bundle.GetItem(VariantNames.IP.MACAddress));
            Linkage(textBoxSsid, bundle.GetItem(VariantNames.IP.WifiSsid));
            Linkage(textBoxSecurityType, bundle.GetItem(VariantNames.IP.WifiSecurityType));

            Linkage(textBoxWifiRssi, bundle.GetItem(VariantNames.Diagnostics.WifiRssi));
            Linkage(ledWifiConnectionStatus, bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
            Linkage(textBoxIpactive, bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
            Linkage(textBoxWifiMacAddress, bundle.GetItem(VariantNames.Diagnostics.WifiMACAddress));
            
            SetIpSecurityTypeText(bundle.GetItem(VariantNames.IP.WifiSecurityType));
            SetIpActiveTypeText(bundle.GetItem(VariantNames.Diagnostics.WifiOrLanActiveOnPanel));
            SetWifiNetworkConnectionStatusText(bundle.GetItem(VariantNames.Diagnostics.IsWifiNetworkConnected));
            SetIpWifiRssiText(bundle.GetItem(VariantNames.Diagnostics.WifiRssi));
        }

        /// <summary>
        /// Maps a list view to its lead number: 1 for the wireless list, 2 for the wireless siren
        /// list, 3 for the repeater list, and 0 for any other list.
        /// </summary>
        private int GetLeadByGlacialListView(TeldaNix.Configuration.Forms.Controls.GLListView glListview)
        {
            int lead = 0;
            if (glListview.Equals(glListViewWireless))
                lead = 1;
            else if (glListview.Equals(glListViewWirelessSiren))
                lead = 2;
            else if (glListview.Equals(glListViewRepeater))
                lead = 3;

            return lead;
        }
    }
}
