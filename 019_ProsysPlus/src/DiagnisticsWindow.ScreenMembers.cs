/*
 * Implements the diagnostics window's side of the screen contract. Populate takes reply bundles
 * and sends each one to a fill routine by its header attribute. The Send*Bundle methods build read
 * requests for one bus device and pass them to FireRequestBundleEvent; the replies come back
 * through Populate. ExecuteComplied receives panel operation results and turns them into finished
 * or canceled events. The methods share _screenDevice, _screenBankStorage, _screenAssistant and
 * _screenDeviceVer, so SetDevice and SetDeviceVersion must run before authorization, IP panel
 * layout and population can work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using GlacialComponents.Controls.GlacialTreeList;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Manager = TeldaNix.Configuration.Data.CDI.Manager;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

namespace ProsysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Chooses which IP panels are visible from the device version and the IP card capability
        /// flags. Below _supportWifiInstalledVersion, or on a card without Wi-Fi, only the MAC/LAN
        /// panel shows. A card with both interfaces shows all three panels, and a Wi-Fi-only card
        /// shows just the Wi-Fi panel. If Wi-Fi is supported but neither sub-flag is set, no
        /// visibility is changed and the panels keep their earlier state.
        /// </summary>
        private void EnabledDisableIpControls()
        {
            try
            {
                // _screenDeviceVer is the decimal stored by SetDeviceVersion, so that call must
                // come first or this branch compares against its default value.
                if (_screenDeviceVer >= _supportWifiInstalledVersion)
                {
                    if (_isIpCardSupportWifi)
                    {
                        if (_isIpCardSupportEthernetAndWifi)
                        {
                            panelIpMacLan.Visible = true;
                            panelIpWifi.Visible = true;
                            panelIpIpActive.Visible = true;
                        }
                        else if (_isIpCardSupportOnlyWifi)
                        {
                            panelIpWifi.Visible = true;
                            panelIpMacLan.Visible = false;
                            panelIpIpActive.Visible = false;
                        }
                    }
                    else
                    {
                        panelIpMacLan.Visible = true;
                        panelIpWifi.Visible = false;
                        panelIpIpActive.Visible = false;
                    }
                }
                else
                {
                    panelIpMacLan.Visible = true;
                    panelIpWifi.Visible = false;
                    panelIpIpActive.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A failure here is only logged, so panels already changed before the exception
                // keep their new visibility.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        
        /// <summary>
        /// need_save is ignored, so this overload acts exactly like the single-argument one.
        /// </summary>
        public void Populate(Bundle Bundle, Boolean need_save)
        {
            Populate(Bundle);
        }

        /// <summary>
        /// Routes a reply bundle to its fill routine by the numeric header attribute. Nothing is
        /// done until both _screenDevice and _screenBankStorage are set, because the fill routines
        /// read zone quantities and stored configuration from them. A bundle whose attribute
        /// matches no case is dropped without any log entry.
        /// </summary>
        public void Populate(Bundle Bundle)
        {
            if (_screenDevice == null)
                return;
            if (_screenBankStorage == null)
                return;

            // The attribute is cast to int so it can match the integer constants used as case
            // labels.
            switch ((int)Bundle.Header.Attribute)
            {
                case BundleAttributeMainTest:
                    PopulateTestMain(Bundle);
                    break;

                case BundleAttributeWirelessReceiverTest:
                    PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver(Bundle);
                    break;

                case BundleAttributeCommunicationTest:
                    PopulateTestCommunication(Bundle);
                    break;

                // The siren, power supply, zone expander and bus detector requests below all use
                // this attribute, so every one of their replies arrives here.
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
            }
            
        }
        /// <summary>
        /// Posting a single item has no effect on this screen. Display updates come only through
        /// Populate.
        /// </summary>
        public void Post(VariantItem Item) { }

        /// <summary>
        /// Finds this screen's rights by first looking up the device by its signature, then the
        /// screen by this class's full type name, the same string Signature returns. SetDevice must
        /// have run, because _screenDevice.Signature is read here. If the device has no entry,
        /// _authorizeScreen keeps whatever value it held before.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            var _authorizeDevice = AccessRights.GetDevice(_screenDevice.Signature);
            if (_authorizeDevice != null)
            {
                var fullName = GetType().FullName;
                _authorizeScreen = _authorizeDevice.GetScreen(fullName);
            }
        }

        public Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }

        /// <summary>
        /// Stores the device here and in the assistant so both work with the same device. Call this
        /// before SetAutorization and Populate.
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
        /// ValidateChildren runs the Validating handlers of the child controls and returns false if
        /// any handler cancels. The assistant ignores saving only during that run and is reset to
        /// false afterwards, so later edits are validated and saved normally.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _screenAssistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);

            var _isValidate = ValidateChildren();

            _screenAssistant.ForceIgnoreSaveOnControlsValidating(false);
            return _isValidate;
        }

        /// <summary>
        /// Saved state lives entirely in _screenAssistant; IsSaved, NeedSave and ResetSave only
        /// forward to it.
        /// </summary>
        public bool IsSaved()
        {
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

        /// <summary>
        /// Always reports Operational; no state in this class changes it.
        /// </summary>
        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        /// <summary>
        /// Receives the result of a panel operation and routes it by operation type. Wireless
        /// receiver calibration and the six bus accessory diagnostics are handled here, while siren
        /// test and siren calibrate are passed unchanged to the siren sub-screen. Any other type is
        /// logged as a warning, and an exception from a handler is logged instead of reaching the
        /// caller.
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

                    case tagOperationType.ZoneExpanderDiagnostic:
                    case tagOperationType.BusDetectorDiagnostic:
                    case tagOperationType.BusScanDiagnostic:
                    case tagOperationType.BusTestDiagnostic:
                    case tagOperationType.SirenDiagnostic:
                    case tagOperationType.PowerSupplyDiagnostic:
                        BusAccessoriesHandler(status, arguments);
                        break;

                    case tagOperationType.SirenTest:
                          // With no siren sub-screen, the result is dropped and nothing is logged.
                          if (_sirenDiagnosticScreen != null)
                            {
                            _sirenDiagnosticScreen.ExecuteComplied(operation, status, arguments);
                            }
                        break;

                    case tagOperationType.SirenCalibrate:
                        if (_sirenDiagnosticScreen != null)
                        {
                            _sirenDiagnosticScreen.ExecuteComplied(operation, status, arguments);
                        }
                        break;

                    default:
                        _ralnotixLoggingClass.ApplLog.Warning(string.Format("unhandled case {0}", operation), FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;
        }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Only Done counts as finished; Error and every other status fire the canceled event. On
        /// Done, the first argument must be a TestingMainCalibrationArgs, and its Calibration value
        /// is shown in the RSSI control.
        /// </summary>
        private void CalibrationWirelessReceiverHandler(tagPanelStatus Status, List<object> Arguments)
        {
            bool isFinish = false;
            switch (Status)
            {
                case tagPanelStatus.Done:
                    isFinish = true;
                    break;
                case tagPanelStatus.Error:
                    break;
            }
            if (isFinish)
            {
                // The finished event is raised before Arguments[0] is read. If the list is empty
                // or holds another type, the exception comes after that event, and ExecuteComplied
                // catches and logs it.
                FireFinishedEvent();
                TestingMainCalibrationArgs _calibrationMainArgs = (TestingMainCalibrationArgs)Arguments[0];
                rssiWirelessReceiver.Value = _calibrationMainArgs.Calibration;
            }
            else
            {
                FireCanceledEvent();

            }
        }

        /// <summary>
        /// Uses the same status mapping as the calibration handler. On Done, the IsFinished text of
        /// the first argument decides the shared flag: "1" or DIAGNOSTIC_BUS_SCAN_TEST_FINISHED
        /// sets BusAccessoriesDiagnosticFinished to true. Any other value leaves the flag as it
        /// was, and nothing in this method sets it back to false.
        /// </summary>
        private void BusAccessoriesHandler(tagPanelStatus Status, List<object> Arguments)
        {
            bool isFinish = false;
                   
            switch (Status)
            {
                case tagPanelStatus.Done:
                    isFinish = true;
                    break;
                case tagPanelStatus.Error:
                    break;
            }

            if (isFinish)
            {
                FireFinishedEvent();

                BusAccessoriesDiagnosticArgs _busAccessoriesModulesArgs = (BusAccessoriesDiagnosticArgs)Arguments[0];

                if (_busAccessoriesModulesArgs.IsFinished == "1" || _busAccessoriesModulesArgs.IsFinished == DIAGNOSTIC_BUS_SCAN_TEST_FINISHED)
                {
                    BusAccessoriesDiagnosticFinished = true;

                }

            }
            else
            {
                FireCanceledEvent();
            }

        }

        /// <summary>
        /// Every bus device request reads the readings from the panel in a bundle tagged
        /// BusDeviceTest. Populate routes that testing type to PopulateTestBusDevice.
        /// </summary>
        private void SendSirenBundle(int sirenNumber)
        {
            // Builds a read request for one siren. It asks for the siren's sounder type, then
            // battery voltage and load level, auxiliary voltage, bell, charge and lamp currents,
            // and version, each taken as the assistant's item for that siren number. The bundle
            // goes to FireRequestBundleEvent. A failure while building it is logged and no request
            // is sent.
            try
            {
                Bundle _bundle = TeldaNix.Configuration.Data.Device.Bundle.Generate(this,BundleAttributeBusDeviceTest,
                    tagProtocol.ProsysPlus, tagOperationDirection.Receive);

                _bundle.Add(_screenAssistant.GetItem(VariantNames.Sounders.GetTypes(sirenNumber)));

                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(sirenNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenLampCurrent(sirenNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetSirenVersion(sirenNumber)));

                FireRequestBundleEvent(_bundle);
                
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Asks for battery voltage, output voltage, auxiliary load and version for one power
        /// supply. Bell load is added only when that unit's stored BellLS setting reads as true.
        /// </summary>
        private void SendPowerSupplyBundle(int powerSupplyNumber)
        {
            try
            {
                Bundle _bundle = TeldaNix.Configuration.Data.Device.Bundle.Generate(this,BundleAttributeBusDeviceTest,
                    tagProtocol.ProsysPlus, tagOperationDirection.Receive);

                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(powerSupplyNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(powerSupplyNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(powerSupplyNumber)));

                // Convert.ToBoolean accepts only "True" or "False" in any letter case (the value
                // is trimmed first). Any other stored text throws FormatException, which the catch
                // logs, and no request is sent for this power supply.
                if (Convert.ToBoolean(_screenBankStorage.GetItem(VariantNames.PowerSupply.GetBellLS(powerSupplyNumber)).Value.ToString().Trim()))
                {
                    _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(powerSupplyNumber)));
                }

                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyVersion(powerSupplyNumber)));

                FireRequestBundleEvent(_bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Asks for auxiliary voltage and version of one zone expander. For each zone the expander
        /// carries, it also asks for that zone's resistance, voltage and channel.
        /// </summary>
        private void SendZoneExpanderBundle(int zoneExpanderNumber)
        {
            try
            {
                Bundle _bundle = TeldaNix.Configuration.Data.Device.Bundle.Generate(this,BundleAttributeBusDeviceTest,
                   tagProtocol.ProsysPlus, tagOperationDirection.Receive);

                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(zoneExpanderNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(zoneExpanderNumber)));

                int _firstFreeZoneNumberOnZoneExp = Convert.ToInt32((_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(zoneExpanderNumber))).Value.ToString());
                int numberZonesOnExp = GetNumberZonesOnExpander(zoneExpanderNumber);

                // The loop starts at the stored first free zone number and adds one to it for each
                // zone variant name. Example: a stored first free number of 8 with 4 zones on the
                // expander gives i = 8 to 11, so zones 9 to 12 are requested. A non-numeric stored
                // value makes Convert.ToInt32 throw; the catch logs it and no request is sent.
                for (int i = _firstFreeZoneNumberOnZoneExp; i < _firstFreeZoneNumberOnZoneExp + numberZonesOnExp; i++)
                {
                    _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(i + 1)));
                    _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(i + 1)));
                    _bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetChannel(i + 1)));
                }

                FireRequestBundleEvent(_bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Asks for supply voltage and version of one bus detector, then picks the sensor readings
        /// by model. The model name comes from the assistant reading the stored detector type and
        /// is parsed into tagDetectorTypeSerialNumber. A name with no matching enum member makes
        /// Enum.Parse throw ArgumentException, which the catch logs, and no request is sent.
        /// </summary>
        private void SendBusDetectorBundle(int busDetectorNumber)
        {
            try
            {
                Bundle _bundle = TeldaNix.Configuration.Data.Device.Bundle.Generate(this,BundleAttributeBusDeviceTest,
                    tagProtocol.ProsysPlus, tagOperationDirection.Receive);

                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSupplyVoltage(busDetectorNumber)));
                _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorVersion(busDetectorNumber)));

                string _busDetectorTypeStr = _screenAssistant.GetBusDeviceType(_screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber)));

                tagDetectorTypeSerialNumber _busDetectorNumberTypeSerial = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), _busDetectorTypeStr);

                // The enum's numeric value is reduced by a fixed base so the switch can work on
                // small offsets. Example: a value equal to the base plus 3 gives offset 3, which
                // selects three PIR channels, one MM channel and three AM signals.
                long _busDetectorTypeOffset = (long) _busDetectorNumberTypeSerial - 12800000001L;

                // Each case adds only the readings for its models, and offsets that need the same
                // set share a case. Offsets not listed, 8 among them, go to default.
                switch (_busDetectorTypeOffset)
                {
                    case 0:
                    case 7:
                    case 13:
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        break;

                    case 1:
                    case 2:
                    case 14:
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)));
                        break;

                    case 3:
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(busDetectorNumber)));
                        break;

                    case 4:
                    case 10:
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                        break;

                    case 5:
                    case 11:
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                            break;

                    case 6:
                    case 12:
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                            break;

                    case 15:
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)));
                            break;

                    // The seismic case asks for temperature, signal voltage and noise level
                    // instead of PIR or MM readings.
                    case 9:
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDetectorNumber)));
                        break;

                    // An unknown offset is logged as a warning, and then every reading used by the
                    // cases above is requested. The zone's detector type, label and channel are
                    // added as well, so the request is still sent instead of being abandoned.
                    default:
                        _ralnotixLoggingClass.ApplLog.Warning(string.Format("Bus detector type {0} is unrecognise", _busDetectorTypeStr), FunctionName(MethodBase.GetCurrentMethod().Name));

                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetLabel(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetChannel(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDetectorNumber)));
                            _bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDetectorNumber)));
                        break;
                }
                
                FireRequestBundleEvent(_bundle);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Setting the property locks or unlocks the controls under panel13 through the assistant:
        /// true unlocks and false locks. The getter returns only the stored flag.
        /// </summary>
        public Boolean Editable
        {
            get { return _screenEditable; }
            set
            {
                _screenEditable = value;
                _screenAssistant.LockControls(!_screenEditable, panel13);
            }
        }

        /// <summary>
        /// Returns the full type name, the same key SetAutorization uses to find this screen's
        /// rights.
        /// </summary>
        public string Signature
        {
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        /// <summary>
        /// Only the client item is kept; the communication manager argument is not stored.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
            _clientItem = clientItem;
        }

        public bool Printable
        {
            get { return false; }
        }

        public bool Verified
        {
            get { return false; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters Parameters)
        {

        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {

        }

        /// <summary>
        /// A new ScreenTraffic is built on every read, with no traffic and save-as-copy off, so
        /// changes a caller makes to the returned object are not kept.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                ScreenTraffic _traffic = new ScreenTraffic();
                _traffic.None();
                _traffic.SaveAsCopyClient = false;
                return _traffic;
            }
        }
        /// <summary>
        /// Each read returns a new default Specific.
        /// </summary>
        public Specific Specific
        {
            get { return new Specific(); }
        }
        public bool CanCapture
        {
            get { return true; }
        }

        public void SetResourceProvider(ResourceManager resource_provider)
        {

        }
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {

        }

        /// <summary>
        /// The CDI manager and the online flag are only stored by these setters; nothing shown here
        /// reads them.
        /// </summary>
        public void SetCdi(Manager cdi_manager)
        {
            _screenCdiManager = cdi_manager;
        }

        /// <summary>
        /// EnabledDisableIpControls compares this value with the Wi-Fi threshold, so it must be set
        /// before that method runs.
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
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        /// <summary>
        /// Fills the main test page. Panel version, battery voltage, serial number, file system and
        /// SEM versions and panel id are bound from the reply bundle to their text boxes. Then the
        /// on-board zone grid is rebuilt.
        /// </summary>
        private void PopulateTestMain(Bundle Bundle)
        {
            try
            {
                Linkage(textBoxMainVersion, Bundle.GetItem(VariantNames.Diagnostics.PanelVersion));
                Linkage(TextBoxBatteryVoltage, Bundle.GetItem(VariantNames.Diagnostics.MainBattery));
                Linkage(TextBoxSerialNumber, Bundle.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
                Linkage(TextBoxFileSystemVersion, Bundle.GetItem(VariantNames.Diagnostics.FileSystemVersion));
                Linkage(TextBoxSemVersion, Bundle.GetItem(VariantNames.Diagnostics.SemVersion));
                Linkage(rangedTextBoxPanelId, Bundle.GetItem(VariantNames.Diagnostics.PanelId));
            

                //---zone on board Grid ---

                glListViewZonesOnBoard.Items.Clear();

                SerializeTypeConvert _serialize = new SerializeTypeConvert();

                // The grid is cleared and refilled with one row for each on-board zone in the
                // device quantities. Zone numbers are one-based, so row i = 0 is zone 1. Column 0
                // holds the number, column 1 the label from stored configuration, and columns 2
                // and 3 the resistance and voltage from the reply.
                for (int i = 0; i < _screenDevice.Panel.Quantities.ZonesOnBoard; i++)
                {
                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();

                    GlacialComponents.Controls.GlacialListView.GLVSubItem gLVSubItem0 = new GlacialComponents.Controls.GlacialListView.GLVSubItem((_serialize.ToString(i + 1)));

                    GlacialComponents.Controls.GlacialListView.GLVSubItem gLVSubItem1 = Linkage(2, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));

                    GlacialComponents.Controls.GlacialListView.GLVSubItem gLVSubItem2 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();

                    GlacialComponents.Controls.GlacialListView.GLVSubItem gLVSubItem3 = new GlacialComponents.Controls.GlacialListView.GLVSubItem();

                    VariantItem channelItem = Bundle.GetItem(VariantNames.Zone.GetChannel(i + 1));
                    string detSource = _screenAssistant.GetDetectorSource(channelItem);

                    // Zones whose channel gives source E, W or B have no on-board resistance or
                    // voltage: the row is greyed and columns 2 and 3 stay empty. For any other
                    // source, the empty sub-items are replaced with ones linked to the bundle
                    // readings.
                    if (detSource == tagDetectorSourceType.E.ToString() ||
                         detSource == tagDetectorSourceType.W.ToString() ||
                             detSource == tagDetectorSourceType.B.ToString())
                    {
                        gLVSubItem0.BackColor = Color.LightGray;
                        gLVSubItem1.BackColor = Color.LightGray;
                        gLVSubItem2.BackColor = Color.LightGray;
                        gLVSubItem3.BackColor = Color.LightGray;
                    }
                    else
                    {
                        gLVSubItem2 = Linkage(2, i, 2, Bundle.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(i + 1)));
                        gLVSubItem3 = Linkage(2, i, 3, Bundle.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(i + 1)));
                    }

                    item.SubItems.Add(gLVSubItem0);
                    item.SubItems.Add(gLVSubItem1);
                    item.SubItems.Add(gLVSubItem2);
                    item.SubItems.Add(gLVSubItem3);                  

                    glListViewZonesOnBoard.Items.Add(item);
                }

                // Runs only after the text boxes and every grid row have been filled.
                ConvertItemsValueToDecimalMain();

            }
            catch (Exception ex)
            {

                // A failure partway through the loop is logged, and the rows added before it stay
                // in the grid.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
