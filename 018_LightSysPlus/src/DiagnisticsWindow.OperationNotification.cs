/*
 * Connects the diagnostics window to the panel-communication framework through screen, validation,
 * save-state, window-identity and operation-notification members. Incoming bundles are routed by
 * their header attribute to the matching populate method. Completed panel operations arrive
 * through ExecuteComplied and go to handlers that fire the finished or cancelled event and then
 * update the repeater list, the wireless receiver RSSI value or the bus-accessory completion flag.
 * The Send*Bundle methods each build a receive bundle of diagnostic items for one bus device and
 * hand it on through FireRequestBundleEvent. SetDevice has to run before SetAutorization and
 * Populate, since both read the device.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;

using LightSysPlus;
using LightSysPlus.Properties;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region IScreen Members

        /// <summary>
        /// The need_save flag is not used; the call goes straight to the one-argument overload.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
            // Both the device and the bank storage must already be set. A bundle that arrives
            // before then is dropped without any log entry.
            if (_screenDevice == null)
            {
                return;
            }
            if (_screenBankStorage == null)
            {
                return;
            }
            // Any attribute value without a case here is ignored without a log entry.
            switch (Bundle.Header.Attribute)
            {
                case BundleAttributeMainTest:
                    PopulateTestMain(Bundle);
                    break;
                case BundleAttributeWirelessReceiverTest:
                    {
                        PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver(Bundle);
                        break;
                    }

                case BundleAttributeCommunicationTest:
                    PopulateTestCommunication(Bundle);
                    break;
                case BundleAttributeBusDeviceTest:
                    PopulateTestBusDevice(Bundle);
                    break;
                case BundleAttributeBusTest:
                    PopulateTestBusTest(Bundle);
                    break;
                case BundleWirelessSirenTest:
                    PopulateTestWirelessSirenTest(Bundle);
                    break;
                case BundleAttributeCobCwTest:
                    PopulateTestCwTest(Bundle);
                    break;
                case BundleAttributeBusTestNewMechanism:
                    {
                        // This is the only case that hands over the bundle's item list rather than
                        // the bundle itself.
                        PopulateBusTestNewMechanism(Bundle.Items);
                        break;
                    }
                case BundleWirelessRepeaterTest:
                    {
                        PopulateTestRepeater(Bundle);
                        break;
                    }

            }
        }

        /// <summary>
        /// Items posted to this screen are ignored.
        /// </summary>
        public void Post(VariantItem Item)
        {
        }

        public void SetAutorization(AccessRights AccessRights)
        {
            // The access rights are looked up by the current device's signature, so SetDevice must
            // have been called first. If no device matches, the screen authorization keeps its
            // previous value.
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_screenDevice.Signature);
            if (device != null)
            {
                // The window's full type name is the key used to find this screen's rights.
                string screenWithPanel = GetType().FullName;
                _authorizeScreen = device.GetScreen(screenWithPanel);
            }
        }

        /// <summary>
        /// Returns the screen found by the last SetAutorization call that matched a device.
        /// </summary>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get
            {
                return _authorizeScreen;
            }
        }

        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            // The screen assistant is given the same device, so items it returns belong to the
            // device this window shows.
            _screenDevice = Device;
            _screenAssistant.SetDevice(Device);
        }

        #endregion

        #region IValidate Members

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Validation of child controls runs with the save-ignore flag set as requested. The flag
        /// is then set back to false, not to any earlier value.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _screenAssistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool isvalid = ValidateChildren();
            _screenAssistant.ForceIgnoreSaveOnControlsValidating(false);
            return isvalid;
        }

        #endregion

        #region IStore Members

        public bool IsSaved()
        {
            // The save state is held entirely by the screen assistant. IsSaved, NeedSave and
            // ResetSave only pass calls through to it.
            return _screenAssistant.Saved;
        }

        public void NeedSave()
        {
            _screenAssistant.NeedSave();
        }

        public void ResetSave()
        {
            _screenAssistant.ResetSave();
        }

        #endregion

        #region IWindowIdentifier Members

        public tagWindowStatus Status
        {
            get
            {
                // The window always reports itself as operational.
                return tagWindowStatus.Operational;
            }
        }

        #endregion

        #region IOperationEventNotification

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<Object> arguments)
        {
            try
            {
                switch (operation)
                {
                    // Bus scan, bus test and every listed bus-accessory diagnostic share one
                    // handler. That handler tells them apart only by the command text in the
                    // arguments.
                    case tagOperationType.BusScanDiagnostic:
                        {
                            BusAccessoriesHandler(status, arguments);
                            break;
                        }
                    case tagOperationType.BusTestDiagnostic:
                        {
                            BusAccessoriesHandler(status, arguments);
                            break;
                        }
                    case tagOperationType.SirenDiagnostic:
                    case tagOperationType.ZoneExpanderDiagnostic:
                    case tagOperationType.BusDetectorDiagnostic:
                    case tagOperationType.PowerSupplyDiagnostic:
                    case tagOperationType.DoorOpenerDiagnostic:
                        {
                            BusAccessoriesHandler(status, arguments);
                            break;
                        }
                    // Siren test and calibrate results go to the siren diagnostic screen only while it exists.
                    // Without it they are dropped without a log entry.
                    case tagOperationType.SirenTest:
                        if (_sirenDiagnosticScreen != null)
                        {
                            // The siren screen receives the same operation, status and arguments
                            // unchanged.
                            _sirenDiagnosticScreen.ExecuteComplied(operation, status, arguments);
                        }
                        break;
                    case tagOperationType.SirenCalibrate:
                        if (_sirenDiagnosticScreen != null)
                        {
                            _sirenDiagnosticScreen.ExecuteComplied(operation, status, arguments);
                        }
                        break;
                    case tagOperationType.CalibrateRepeater:
                        {
                            CalibrationRepeaterHandler(status, arguments);
                            break;
                        }
                    case tagOperationType.CalibrateWirelessReceiver:
                        {
                            CalibrationWirelessReceiverHandler(status, arguments);
                            break;
                        }
                    // Operations without a case are logged as warnings and otherwise ignored.
                    default:
                        _ralnotixLoggingClass.ApplLog.Warning(string.Format("unhandled case {0}", operation), FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;
                }
            }
            catch (Exception exception)
            {
                // An exception thrown by any handler, including a failed cast of the arguments, is
                // logged here and is not passed on to the caller.
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// On Done, this fires the finished event and rebuilds the repeater list using the
        /// calibration value from the first argument. On any other status it fires the cancelled
        /// event.
        /// </summary>
        private void CalibrationRepeaterHandler(tagPanelStatus Status, List<Object> Arguments)
        {
            bool isEventFinished = false;

            // Only Done counts as finished. A failed communication, and any other status,
            // fires the cancelled event.
            switch (Status)
            {
                case tagPanelStatus.Done:
                    {
                        isEventFinished = true;
                        break;
                    }

                case tagPanelStatus.Error:
                    {
                        isEventFinished = false;
                        break;
                    }
            }

            if (isEventFinished)
            {
                // The finished event fires before the argument is cast. If the cast fails, the
                // event has already fired and the list is left unchanged.
                FireFinishedEvent();

                TestingMainCalibrationArgs eventArgs = (TestingMainCalibrationArgs)Arguments[0];
                UpdateRepeaterCalibration(eventArgs.Calibration);
            }
            else
            {
                FireCanceledEvent();
            }
        }

        /// <summary>
        /// Clears the repeater list and rebuilds it with one row per repeater, using the panel's
        /// repeater quantity. Row index i is zero-based, but every variant name uses the one-based
        /// number i + 1. For example, row 0 reads the items of repeater 1.
        /// </summary>
        private void UpdateRepeaterCalibration(int calibrationValue)
        {
            try
            {
                // The allocation string from bank storage decides, through IsExists(i), whether
                // each zero-based repeater index is allocated.
                string allocatedBytes = _screenBankStorage.GetItem(VariantNames.Repeater.Allocated).Value.ToString().Trim();
                AllocationAccessory allocationAccessory = new AllocationAccessory();
                allocationAccessory.Value = allocatedBytes;

                SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

                // The list is cleared before the rows are built. An exception partway through
                // therefore leaves only the rows added so far.
                glListViewRepeater.Items.Clear();

                for (int i = 0; i < _screenDevice.Panel.Quantities.Repeaters; i++)
                {
                    GlacialComponents.Controls.GlacialListView.GLVItem listItem = new GlacialComponents.Controls.GlacialListView.GLVItem();
                    GlacialComponents.Controls.GlacialListView.GLVSubItem numberOfRepeater = new GlacialComponents.Controls.GlacialListView.GLVSubItem(serializeTypeConvert.ToString(i + 1));
                    // The column index passed to Linkage must match the position at which the
                    // sub-item is added below. The columns are: 0 number, 1 label, 2 signal, 3
                    // RSSI, 4 battery, 5 noise or calibration, 6 button, 7 firmware.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem repeaterLabel = Linkage(LeadWirelessRepeater, i, 1, _screenBankStorage.GetItem(VariantNames.Repeater.GetLabel(i + 1)));

                    GlacialComponents.Controls.GlacialListView.GLVSubItem rssi;
                    GlacialComponents.Controls.GlacialListView.GLVSubItem batteryVoltage;
                    GlacialComponents.Controls.GlacialListView.GLVSubItem noiseLevelOrCalibration;
                    GlacialComponents.Controls.GlacialListView.GLVSubItem signalLevel;
                    GlacialComponents.Controls.GlacialListView.GLVSubItem diagnosticButton;
                    GlacialComponents.Controls.GlacialListView.GLVSubItem firmwareVersion;

                    if (allocationAccessory.IsExists(i))
                    {
                        //Repeater is allocated
                        rssi = Linkage(LeadWirelessRepeater, i, 3, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1)));
                        batteryVoltage = Linkage(LeadWirelessRepeater, i, 4, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1)));
                        firmwareVersion = Linkage(LeadWirelessRepeater, i, 7, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1)));

                        // _repeaterNumber is compared with the zero-based row index. Its
                        // calibration value is written into the assistant's item for that
                        // repeater, not into bank storage.
                        if (i == _repeaterNumber)
                        {
                            //Calibrating of this repeater
                            _isRepeaterCalib[i] = true;
                            // Once marked, the flag stays true, so later rebuilds show the stored
                            // calibration value for that repeater instead of its noise level.
                            VariantItem calib = _screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(i + 1));
                            calib.Value = serializeTypeConvert.ToString(calibrationValue);

                            noiseLevelOrCalibration = Linkage(LeadWirelessRepeater, i, 5, calib);
                        }
                        else
                        {
                            if (_isRepeaterCalib[i])
                            {
                                // Noise level and calibration values come from the screen
                                // assistant, while RSSI, battery, label and firmware come from
                                // bank storage.
                                noiseLevelOrCalibration = Linkage(LeadWirelessRepeater, i, 5, _screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterCalibration(i + 1)));
                            }
                            else
                            {
                                noiseLevelOrCalibration = Linkage(LeadWirelessRepeater, i, 5, _screenAssistant.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1)));
                            }
                        }

                        // The signal level column is linked only when the device version is at
                        // least 3.01010001 (301010001 with scale 8). Otherwise the cell is left
                        // empty.
                        if (_screenDeviceVer >= new Decimal(301010001, 0, 0, false, 8))
                        {
                            signalLevel = Linkage(LeadWirelessRepeater, i, 2, _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterSignalLevel(i + 1)));
                        }
                        else
                        {
                            signalLevel = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                            signalLevel.Text = string.Empty;
                        }
                    }
                    else
                    {
                        //Repeater is not allocated

                        VariantItem rssiDefault = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1));
                        // For a repeater that is not allocated, the stored RSSI, battery, firmware
                        // and noise-level items are overwritten with their defaults, not just
                        // hidden. The noise default is shown even if this repeater was calibrated
                        // before.
                        VariantItem rssiItem = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(i + 1));
                        rssiItem.Value = rssiDefault.Value;
                        rssi = Linkage(LeadWirelessRepeater, i, 3, rssiItem);

                        VariantItem batteryVoltageDefault = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1));
                        VariantItem batteryVoltageItem = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterBatteryVoltage(i + 1));
                        batteryVoltageItem.Value = batteryVoltageDefault.Value;
                        batteryVoltage = Linkage(LeadWirelessRepeater, i, 4, batteryVoltageItem);

                        VariantItem firmwareVersionDefault = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterVersion(i + 1));
                        VariantItem firmwareVersionItem = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterVersion(i + 1));
                        firmwareVersionItem.Value = firmwareVersionDefault.Value;
                        firmwareVersion = Linkage(LeadWirelessRepeater, i, 7, firmwareVersionItem);

                        VariantItem calibrationDefault = _screenBankStorage.GetDefault(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1));
                        VariantItem calibrationItem = _screenBankStorage.GetItem(VariantNames.Diagnostics.GetRepeaterNoiseLevel(i + 1));
                        calibrationItem.Value = calibrationDefault.Value;
                        noiseLevelOrCalibration = Linkage(LeadWirelessRepeater, i, 5, calibrationItem);

                        signalLevel = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                        signalLevel.Text = string.Empty;
                    }
                    // The button column holds only the resource text and is not linked to any
                    // item.
                    diagnosticButton = new GlacialComponents.Controls.GlacialListView.GLVSubItem(Properties.Resources.DIAGNOSTIC_REPEATER_CALIBRATION_BUTTON_TEXT);

                    // The order of these additions fixes the column positions that the Linkage
                    // indexes above depend on.
                    listItem.SubItems.Add(numberOfRepeater);
                    listItem.SubItems.Add(repeaterLabel);
                    listItem.SubItems.Add(signalLevel);
                    listItem.SubItems.Add(rssi);
                    listItem.SubItems.Add(batteryVoltage);
                    listItem.SubItems.Add(noiseLevelOrCalibration);
                    listItem.SubItems.Add(diagnosticButton);
                    listItem.SubItems.Add(firmwareVersion);
                    glListViewRepeater.Items.Add(listItem);
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// On Done, this fires the finished event and copies the calibration value from the first
        /// argument into the receiver's RSSI control. On any other status it fires the cancelled
        /// event.
        /// </summary>
        private void CalibrationWirelessReceiverHandler(tagPanelStatus Status, List<Object> Arguments)
        {
            bool isEventFinished = false;

            // As with the other handlers, only Done gives a result; every other status
            // cancels.
            switch (Status)
            {
                case tagPanelStatus.Done:
                    {
                        isEventFinished = true;
                        break;
                    }
                case tagPanelStatus.Error:
                    break;
            }

            if (isEventFinished)
            {
                FireFinishedEvent();

                TestingMainCalibrationArgs eventArgs = (TestingMainCalibrationArgs)Arguments[0];
                rssiWirelessReceiver.Value = eventArgs.Calibration;
            }
            else
            {
                FireCanceledEvent();
            }
        }

        /// <summary>
        /// On Done, this fires the finished event and then checks the first argument.
        /// BusAccessoriesDiagnosticFinished is set only for a non-zero device count or for a
        /// recognised finished value; any other status fires the cancelled event.
        /// </summary>
        private void BusAccessoriesHandler(tagPanelStatus Status, List<Object> Arguments)
        {
            bool isEventFinished = false;

            // Any status other than Done, including a failed communication, ends in the
            // cancelled event.
            switch (Status)
            {
                case tagPanelStatus.Done:
                    {
                        isEventFinished = true;
                        break;
                    }
                case tagPanelStatus.Error:
                    break;
            }

            if (isEventFinished)
            {
                FireFinishedEvent();

                // From here on, no result value leads to the cancelled event, because the finished
                // event has already fired.
                BusAccessoriesDiagnosticArgs eventArgs = (BusAccessoriesDiagnosticArgs)Arguments[0];

                // For the device-count reply, IsFinished holds a number. For example, "3" gives
                // _busDeviceQuantity 3 and sets the flag.
                if (eventArgs.CommandText == VariantNames.Diagnostics.BusTestIsFinished)
                {
                    // TryParse leaves _busDeviceQuantity at 0 when it fails. A value such as "abc"
                    // therefore logs an error and returns without setting the flag.
                    if (!Int32.TryParse(eventArgs.IsFinished, out _busDeviceQuantity))
                    {
                        _ralnotixLoggingClass.ApplLog.Error(
                            String.Format("Bus scan command (BUSTESTD) is not in correct format - {0} ", eventArgs.IsFinished),
                            FunctionName(MethodBase.GetCurrentMethod().Name));
                        return;
                    }

                    // A count of zero shows the no-new-device message. Any other parsed count,
                    // including a negative one, sets the flag.
                    if (_busDeviceQuantity == 0)
                    {
                        //New device count is failed
                        ExMessageBox.Show(Resources.RfLernModuleNoNewDeviceMessage, Resources.APP_TITLE, MessageBoxButtons.OK);
                        return;
                    }
                    else
                    {
                        //New device works
                        BusAccessoriesDiagnosticFinished = true;
                    }
                }
                else
                {
                    //Old device test result
                    if ((eventArgs.IsFinished == "1") || (eventArgs.IsFinished == DIAGNOSTIC_BUS_SCAN_TEST_FINISHED))
                    {
                        //Successfully finished test
                        BusAccessoriesDiagnosticFinished = true;
                        return;
                    }
                }
            }
            else
            {
                FireCanceledEvent();
            }
        }

        #endregion

        #region Bundle handlers

        /// <summary>
        /// Builds a receive bundle for siren number sirenNumber containing its type, voltages,
        /// currents and version, taken from the screen assistant. Every Send method marks its
        /// bundle with the attribute that Populate routes to PopulateTestBusDevice.
        /// </summary>
        private void SendSirenBundle(int sirenNumber)
        {
            try
            {
                Bundle PanelBundle;
                PanelBundle = Bundle.Generate(this, BundleAttributeBusDeviceTest,
                        tagProtocol.LightSys,
                        tagOperationDirection.Receive);

                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Sounders.GetTypes(sirenNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(sirenNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenLampCurrent(sirenNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetSirenVersion(sirenNumber)));

                // Exceptions from building or sending the bundle are logged and the request is
                // dropped.
                FireRequestBundleEvent(PanelBundle);
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Builds a receive bundle of power-supply diagnostics. The items are added in this order:
        /// battery, output and auxiliary values, then the bell load only for an LS power supply,
        /// then the version, then input voltage and charge current only when the serial code or
        /// type allows them.
        /// </summary>
        private void SendPowerSupplyBundle(int powerSupplyNumber)
        {
            try
            {
                Bundle PanelBundle;
                PanelBundle = Bundle.Generate(this, BundleAttributeBusDeviceTest,
                        tagProtocol.LightSys,
                        tagOperationDirection.Receive);

                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(powerSupplyNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(powerSupplyNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(powerSupplyNumber)));
                // Convert.ToBoolean accepts only "True" or "False" here, ignoring case. Any other
                // stored text throws, so nothing is sent and an error is logged.
                bool isLsPowerSupply = System.Convert.ToBoolean(_screenBankStorage.GetItem(VariantNames.PowerSupply.GetBellLS(powerSupplyNumber)).Value.ToString().Trim());
                if (isLsPowerSupply)
                {
                    PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(powerSupplyNumber)));
                }
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyVersion(powerSupplyNumber)));

                string powerSupplyType = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.PowerSupply.GetType(powerSupplyNumber)));
                // Enum.Parse throws for a type name that is not a TagPowerSupplay member, which
                // also ends in a log entry with no bundle sent.
                TagPowerSupplay powerSupplayType = (TagPowerSupplay)System.Enum.Parse(typeof(TagPowerSupplay), powerSupplyType);
                bool isValidSerialCodeOfBusDevices = new SerialCodeBusDevices(_screenBankStorage.GetItem(VariantNames.PowerSupply.GetSerialCode(powerSupplyNumber)).Value.ToString().Trim()).ValidSerialCode;
                // Input voltage and charge current are requested when the serial code is valid or
                // the type is PS03. Otherwise they are requested only for PS02.
                if (isValidSerialCodeOfBusDevices || powerSupplayType == TagPowerSupplay.PS03)
                {
                    PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyInputVoltage(powerSupplyNumber)));
                    PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryChargeCurrent(powerSupplyNumber)));
                }
                else
                {
                    if (powerSupplayType == TagPowerSupplay.PS02)
                    {
                        PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyInputVoltage(powerSupplyNumber)));
                        PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryChargeCurrent(powerSupplyNumber)));
                    }
                }

                FireRequestBundleEvent(PanelBundle);
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests the current, voltage and version of one door opener, in that order.
        /// </summary>
        private void SendDoorOpenerBundle(int dooropenerNumber)
        {
            try
            {
                Bundle PanelBundle;
                PanelBundle = Bundle.Generate(this, BundleAttributeBusDeviceTest,
                        tagProtocol.LightSys,
                        tagOperationDirection.Receive);

                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.DoorOpenerCurrent(dooropenerNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.DoorOpenerVoltage(dooropenerNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.DoorOpenerVersion(dooropenerNumber)));

                FireRequestBundleEvent(PanelBundle);
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests the current, voltage, version and serial number of one output expander.
        /// </summary>
        private void SendOutputExpanderBundle(int outputExpanderNumber)
        {
            try
            {
                Bundle PanelBundle;
                PanelBundle = Bundle.Generate(this, BundleAttributeBusDeviceTest,
                        tagProtocol.LightSys,
                        tagOperationDirection.Receive);

                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.OutputExpanderCurrent(outputExpanderNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.OutputExpanderVoltage(outputExpanderNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.OutputExpanderVersion(outputExpanderNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.OutputExpanderSerialNumber(outputExpanderNumber)));

                FireRequestBundleEvent(PanelBundle);
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Requests the expander's auxiliary voltage and version, then three items for each zone it
        /// serves: resistance, voltage and channel.
        /// </summary>
        private void SendZoneExpanderBundle(int zoneExpanderNumber)
        {
            try
            {
                Bundle PanelBundle;
                PanelBundle = Bundle.Generate(this, BundleAttributeBusDeviceTest,
                        tagProtocol.LightSys,
                        tagOperationDirection.Receive);

                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(zoneExpanderNumber)));
                PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(zoneExpanderNumber)));

                // The first free zone number is used as a zero-based start, and variant names use
                // zoneIndex + 1. For example, a start of 8 with 8 zones covers zones 9 to 16 and
                // adds 24 zone items. If the stored value is not a number, nothing is sent and an
                // error is logged.
                int firstFreeZone = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(zoneExpanderNumber)).Value.ToString());
                int numberZonesOnExpander = GetNumberZonesOnExpander(zoneExpanderNumber);
                // If the expander serves no zones, the bundle holds only the voltage and version
                // items.
                for (int zoneIndex = firstFreeZone; zoneIndex < firstFreeZone + numberZonesOnExpander; zoneIndex++)
                {
                    PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(zoneIndex + 1)));
                    PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(zoneIndex + 1)));
                    PanelBundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetChannel(zoneIndex + 1)));
                }

                FireRequestBundleEvent(PanelBundle);
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion
    }
}
