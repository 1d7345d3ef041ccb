/*
 * Implements the screen-contract members of the diagnostics window. It stores what callers pass in
 * (device, CDI manager, device version, online flag and client item), fills the window's controls
 * from incoming bundles and builds request bundles for bus devices. Populate does nothing until
 * both _screenDevice and _screenBankStorage are set, then dispatches on the bundle's header
 * attribute to a per-test fill method. Completed operations come back through ExecuteComplied,
 * which sends them to handlers that raise the finished or canceled event, or forwards them to
 * _sirenDiagnosticScreen. Each Send method builds one Receive-direction bundle for a single siren,
 * power supply, zone expander or bus detector and passes it to FireRequestBundleEvent, logging any
 * exception instead of throwing it.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;

namespace LightSys
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Populate Diagnostics Main
        /// <summary>
        /// Overload for the screen contract: need_save is ignored and the call goes straight to the
        /// single-argument Populate.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save) { Populate(Bundle); }
        public void Populate(Bundle Bundle)
        {
            // The fill methods read both the device (for example the on-board zone count) and the
            // bank storage (zone labels), so a bundle that arrives before either is set is dropped
            // silently.
            if (_screenDevice == null || _screenBankStorage == null)
                return;

            // An attribute with no case here is ignored without any logging.
            switch (Bundle.Header.Attribute)
            {
                case BundleAttributeMainTest:
                    PopulateTestMain(Bundle); break;
                case BundleAttributeWirelessReceiverTest:
                    PopulateTestZonePopulateTestZonesKeyfobsKeypadOnWirelessReceiver(Bundle); break;
                case BundleAttributeCommunicationTest:
                    PopulateTestCommunication(Bundle); break;
                case BundleAttributeBusDeviceTest:
                    PopulateTestBusDevice(Bundle); break;
                case BundleAttributeBusTest:
                    PopulateTestBusTest(Bundle); break;
                case BundleWirelessSirenTest:
                    PopulateTestWirelessSirenTest(Bundle); break;
                case BundleAttributeCobCwTest:
                    PopulateTestCwTest(Bundle); break;
            }
        }

        #endregion

        #region Post
        /// <summary>
        /// Single items posted to the window are ignored; its controls are filled only through
        /// Populate.
        /// </summary>
        public void Post(VariantItem Item) { }
        #endregion

        #region Authorization
        /// <summary>
        /// Looks up the rights for the current device by its signature, so SetDevice must have been
        /// called first or reading _screenDevice.Signature fails.
        /// </summary>
        public void SetAutorization(TeldaNix.Configuration.Data.Authorization.AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device authorizeDevice = AccessRights.GetDevice(_screenDevice.Signature);

            // When the access rights hold no entry for this device, _authorizeScreen is not
            // cleared and keeps its earlier value.
            if (authorizeDevice != null)
            {
                // Screen rights are keyed by this class's full type name, the same string that
                // Signature returns.
                string screenName = GetType().FullName;
                _authorizeScreen = authorizeDevice.GetScreen(screenName);
            }
        }
        #endregion

        #region Screen Controls
        /// <summary>
        /// Returns whatever the last successful SetAutorization lookup stored.
        /// </summary>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }
        #endregion

        #region Presentation
        /// <summary>
        /// The device is kept for Populate and SetAutorization and is also handed to the screen
        /// assistant, which the Send methods read items from.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _screenDevice = Device;
            _screenAssistant.SetDevice(Device);
        }
        #endregion

        #region Validate
        public bool IsValidate()
        { return IsValidate(false); }

        /// <summary>
        /// The assistant's ignore-save mode is set only for the duration of ValidateChildren and
        /// then set back to false, whatever ForceIgnoreSave was, so later control validation saves
        /// normally.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _screenAssistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool value = ValidateChildren();
            _screenAssistant.ForceIgnoreSaveOnControlsValidating(false);
            return value;
        }
        #endregion

        #region Saved
        /// <summary>
        /// The saved state lives in the screen assistant; IsSaved, NeedSave and ResetSave only
        /// delegate to it.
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
        #endregion

        #region Status
        /// <summary>
        /// Fixed value: the window always reports itself operational.
        /// </summary>
        public tagWindowStatus Status
        { get { return tagWindowStatus.Operational; } }
        #endregion

        #region Operation
        /// <summary>
        /// Callback for completed panel operations. Wireless-receiver calibration goes to its own
        /// handler, the six bus-related diagnostics share BusAccessoriesHandler, and siren test and
        /// calibrate results are forwarded unchanged to the siren sub-screen. Any other operation
        /// is only logged as a warning. An exception from a handler, such as a failed cast of the
        /// first argument, is logged and does not reach the caller.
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
                    case tagOperationType.SirenDiagnostic:
                    case tagOperationType.BusScanDiagnostic:
                    case tagOperationType.BusTestDiagnostic:
                    case tagOperationType.ZoneExpanderDiagnostic:
                    case tagOperationType.BusDetectorDiagnostic:
                    case tagOperationType.PowerSupplyDiagnostic:
                        BusAccessoriesHandler(status, arguments);
                        break;
                    // Dropped without notice when no siren diagnostic screen exists.
                    case tagOperationType.SirenTest:
                        if (_sirenDiagnosticScreen != null)
                            _sirenDiagnosticScreen.ExecuteComplied(operation, status, arguments);

                        break;
                    // Same forwarding rule as SirenTest: with no siren sub-screen, nothing
                    // happens.
                    case tagOperationType.SirenCalibrate:
                        if (_sirenDiagnosticScreen != null)
                            _sirenDiagnosticScreen.ExecuteComplied(operation, status, arguments);

                        break;
                    default:
                        _ralnotixLoggingClass.ApplLog.Warning(String.Format("unhandled case {0}",
                                                                         operation), FunctionName(MethodBase.GetCurrentMethod().Name));
                        break;
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Only Done counts as success. Cancel and every other status go to the canceled branch. On
        /// success the finished event fires before the first argument is cast, so the event is
        /// raised even if the cast then fails and the exception is logged by ExecuteComplied.
        /// </summary>
        private void CalibrationWirelessReceiverHandler(tagPanelStatus Status, List<object> Arguments)
        {
            bool success = false;

            switch (Status)
            {
                case tagPanelStatus.Done: success = true; break;
                case tagPanelStatus.Cancel: break;
            }

            if (success)
            {
                FireFinishedEvent();
                TestingMainCalibrationArgs args = (TestingMainCalibrationArgs)Arguments[0];
                // The control's value is overwritten with the calibration from the first argument
                // only on success. A cancel leaves the previous reading showing.
                rssiWirelessReceiver.Value = args.Calibration;
            }
            else
            {
                FireCanceledEvent();
            }
        }

        /// <summary>
        /// Uses the same success rule as the calibration handler, and the finished event again
        /// fires before the argument cast.
        /// </summary>
        private void BusAccessoriesHandler(tagPanelStatus Status, List<object> Arguments)
        {
            bool success = false;

            switch (Status)
            {
                case tagPanelStatus.Done: success = true; break;
                case tagPanelStatus.Cancel: break;
            }

            if (success)
            {
                FireFinishedEvent();
                BusAccessoriesDiagnosticArgs args = (BusAccessoriesDiagnosticArgs)Arguments[0];
                // IsFinished is compared as text, so "1" matches but "01" or " 1" do not. Nothing
                // in this handler sets BusAccessoriesDiagnosticFinished back to false.
                if (args.IsFinished == "1" || args.IsFinished == DIAGNOSTIC_BUS_SCAN_TEST_FINISHED)
                    BusAccessoriesDiagnosticFinished = true;
            }
            else
            {
                FireCanceledEvent();
            }
        }

        #endregion

        #region Person
        /// <summary>
        /// Setting Editable calls LockControls with the inverse flag, so false locks and true
        /// unlocks. panel13 is the only control put in the freedom list passed with that call.
        /// </summary>
        public bool Editable
        {
            get { return _screenEditable; }
            set
            {
                _screenEditable = value;

                Control[] freedom_list = new Control[] { panel13 };
                _screenAssistant.LockControls(!_screenEditable, freedom_list);
            }
        }
        #endregion

        #region Signature
        /// <summary>
        /// Same full type name that SetAutorization uses to find this screen's rights.
        /// </summary>
        public string Signature
        { get { return GetType().FullName; } }
        #endregion

        #region AutoReceive
        /// <summary>
        /// Fixed value: auto-receive is always reported as disabled.
        /// </summary>
        public tagAutoReceive AutoReceive
        { get { return tagAutoReceive.Disabled; } }
        #endregion

        #region Connection
        /// <summary>
        /// Only the client item is kept; the communication manager argument is not stored.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
            _clientItem = clientItem;
        }

        #endregion

        #region IScreen Members

        /// <summary>
        /// Fixed answers to the screen contract: not printable, not verified and not hidden, while
        /// CanCapture below always returns true.
        /// </summary>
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

        /// <summary>
        /// Popups, security override, resource provider and audio glossaries have empty bodies and
        /// no effect on this window, and GetScreenArticle returns null.
        /// </summary>
        public void Popup(ScreenPopupParameters Parameters)
        {}

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {}

        /// <summary>
        /// A new ScreenTraffic is built on every read, cleared by None and with SaveAsCopyClient
        /// turned off, so changes a caller makes to the returned object do not persist.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                ScreenTraffic screenTraffic = new ScreenTraffic();
                screenTraffic.None();
                screenTraffic.SaveAsCopyClient = false;

                return screenTraffic;
            }
        }

        /// <summary>
        /// A new, default Specific is returned on every read.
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
        {}

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        { return null; }

        public void SetAudio(List<Glossary> audio_glossaries)
        { }

        #endregion

        #region Interface of IScreen

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager) 
        {
            _screenCdiManager = cdi_manager;
        }

        /// <summary>
        /// The stored version gates version-dependent items. At 2.40 or above, PopulateTestMain
        /// links the panel ID box and the default branch of SendBusDetectorBundle adds the seismic
        /// readings.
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

        #endregion

        #region Populate Diagnostics Main
        /// <summary>
        /// Fills the main-test view. Text boxes get the panel version, battery voltage, serial
        /// number, file-system version and, from device version 2.40, the panel ID. The zone list
        /// gets one row per on-board zone. All rows use linkage group 2 with the row index and a
        /// column index from 1 to 3. Any exception is logged and leaves the rows already added in
        /// place.
        /// </summary>
        private void PopulateTestMain(Bundle Bundle)
        {
            try
            {
                const int linkageGroup = 2;

                Linkage(textBoxMainVersion, Bundle.GetItem(VariantNames.Diagnostics.PanelVersion));
                Linkage(TextBoxBatteryVoltage, Bundle.GetItem(VariantNames.Diagnostics.MainBattery));
                Linkage(TextBoxSerialNumber, Bundle.GetItem(VariantNames.Diagnostics.PanelDecimalSerialNumber));
                Linkage(TextBoxFileSystemVersion, Bundle.GetItem(VariantNames.Diagnostics.FileSystemVersion));
                // The decimal comparison is numeric, so 2.4 and 2.40 pass and 2.39 does not. Below
                // the threshold, the panel ID box is not linked at all.
                if (_screenDeviceVer >= (decimal)2.40)
                {
                    Linkage(rangedTextBoxPanelId, Bundle.GetItem(VariantNames.Diagnostics.PanelId));
                }

                ((GlacialListView)glListViewZonesOnBoard).Items.Clear();
                SerializeTypeConvert stc = new SerializeTypeConvert();

                // i is zero-based and the variant names are one-based, so with ZonesOnBoard = 8
                // the rows are numbered 1 to 8 and read zones 1 to 8. A count of zero leaves the
                // list empty after the Clear.
                for (int i = 0; i < _screenDevice.Panel.Quantities.ZonesOnBoard; ++i)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemNumber = new GLVSubItem(stc.ToString(i + 1));
                    GLVSubItem subItemLabel = Linkage(linkageGroup, i, 1, _screenBankStorage.GetItem(VariantNames.Zone.GetLabel(i + 1)));
                    GLVSubItem subItemResistence = new GLVSubItem();
                    GLVSubItem subItemVoltage = new GLVSubItem();

                    // The zone's detector source sets the row's shape. Sources E, W and B get four
                    // gray cells with no resistance or voltage linkage. Any other source gets
                    // cells linked to the zone's on-board resistance and voltage items.
                    string value = Bundle.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)).Value.ToString();

                    if (value == tagDetectorSourceType.E.ToString()
                     || value == tagDetectorSourceType.W.ToString()
                     || value == tagDetectorSourceType.B.ToString())
                    {

                        subItemNumber.BackColor = System.Drawing.Color.LightGray;
                        subItemLabel.BackColor = System.Drawing.Color.LightGray;
                        subItemResistence.BackColor = System.Drawing.Color.LightGray;
                        subItemVoltage.BackColor = System.Drawing.Color.LightGray;

                    }
                    else
                    {

                        // These replace the empty placeholder cells made above, so only measured
                        // zones carry linked values in columns 2 and 3.
                        subItemResistence = Linkage(linkageGroup, i, 2, Bundle.GetItem(VariantNames.Diagnostics.ZoneResistanceOnBoard(i + 1)));
                        subItemVoltage = Linkage(linkageGroup, i, 3, Bundle.GetItem(VariantNames.Diagnostics.ZoneVoltageOnBoard(i + 1)));

                    }

                    // Cells are added as number, label, resistance and voltage, which matches the
                    // column indexes 1, 2 and 3 passed to Linkage for the last three.
                    item.SubItems.Add(subItemNumber);
                    item.SubItems.Add(subItemLabel);
                    item.SubItems.Add(subItemResistence);
                    item.SubItems.Add(subItemVoltage);

                    ((GlacialListView)glListViewZonesOnBoard).Items.Add(item);
                }

                // Runs once, after every row exists, so it works on the complete list.
                ConvertItemsValueToDecimalMain();
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Send Diagnostics
        /// <summary>
        /// Siren request: the siren's type from the sounder settings, then battery voltage, battery
        /// load level, auxiliary voltage, bell, charge and lamp currents, and the version. Like
        /// every Send method here, it uses the bus-device-test attribute, which Populate dispatches
        /// to PopulateTestBusDevice.
        /// </summary>
        private void SendSirenBundle(int sirenNumber)
        {
            try
            {
                Bundle bundle = Bundle.Generate(this, BundleAttributeBusDeviceTest, tagProtocol.LightSys, tagOperationDirection.Receive);

                bundle.Add(_screenAssistant.GetItem(VariantNames.Sounders.GetTypes(sirenNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenBatteryVoltage(sirenNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenBatteryLoadLevel(sirenNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenAuxiliaryVoltage(sirenNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenBellCurrent(sirenNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenChargeCurrent(sirenNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.SirenLampCurrent(sirenNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.GetSirenVersion(sirenNumber)));

                FireRequestBundleEvent(bundle);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Power-supply request: battery voltage, output voltage and auxiliary load are always
        /// requested, bell load only when bank storage's bell setting for this supply is true, and
        /// the version is added last.
        /// </summary>
        private void SendPowerSupplyBundle(int powerSupplyNumber)
        {
            try
            {
                Bundle bundle = Bundle.Generate(this, BundleAttributeBusDeviceTest, tagProtocol.LightSys, tagOperationDirection.Receive);

                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyBatteryVoltage(powerSupplyNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyOutputVoltage(powerSupplyNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyAuxiliaryLoad(powerSupplyNumber)));

                // The stored text is trimmed and passed to Convert.ToBoolean, which accepts only
                // "True" or "False" in any letter case. Text such as "1" throws FormatException,
                // which is logged below, and no bundle is sent.
                if (Convert.ToBoolean(_screenBankStorage.GetItem
                    (VariantNames.PowerSupply.GetBellLS(powerSupplyNumber)).Value.ToString().Trim()))
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyBellLoad(powerSupplyNumber)));

                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.PowerSupplyVersion(powerSupplyNumber)));

                FireRequestBundleEvent(bundle);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Zone-expander request: auxiliary voltage and version, then resistance, voltage and
        /// detector source for each of eight consecutive zones.
        /// </summary>
        private void SendZoneExpanderBundle(int zoneExpanderNumber)
        {
            try
            {
                Bundle bundle = Bundle.Generate(this, BundleAttributeBusDeviceTest, tagProtocol.LightSys, tagOperationDirection.Receive);

                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderAuxVoltage(zoneExpanderNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderVersion(zoneExpanderNumber)));

                // The first zone comes from bank storage as text. A non-numeric value makes
                // Convert.ToInt32 throw, the error is logged, and nothing is sent.
                int firstZone = Convert.ToInt32(_screenBankStorage.GetItem(VariantNames.ZoneExpander.GetFirstFreeZoneNumberOnZoneExp(zoneExpanderNumber)).Value.ToString());

                // Example: a stored first zone of 16 gives i = 16 to 23 and requests zones 17 to
                // 24. That is 24 zone items, 26 items in the bundle with the two expander items.
                for (int i = firstZone; i < (firstZone + 8); i++)
                {
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneResistant(i + 1)));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.ZoneExpanderZoneVoltage(i + 1)));
                    bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetDetectorSource(i + 1)));
                }

                FireRequestBundleEvent(bundle);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Bus-detector request: supply voltage and version always, then a set of Pir, Mm, Am or
        /// seismic readings chosen by the zone's detector type in bank storage.
        /// </summary>
        private void SendBusDetectorBundle(int busDetectorNumber)
        {
            try
            {
                Bundle bundle = Bundle.Generate(this, BundleAttributeBusDeviceTest, tagProtocol.LightSys, tagOperationDirection.Receive);

                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSupplyVoltage(busDetectorNumber)));
                bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorVersion(busDetectorNumber)));

                string value = _screenBankStorage.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber)).Value.ToString();
                // Enum.Parse accepts a member name or a numeric string. A non-numeric string that
                // names no member throws ArgumentException, which is logged, and no bundle is
                // sent.
                tagDetectorTypeSerialNumber detType = (tagDetectorTypeSerialNumber)Enum.Parse(typeof(tagDetectorTypeSerialNumber), value);

                // Each case value is the detector type's offset from OPR12 in the enum, so
                // reordering or inserting enum members shifts which readings are requested. Offset
                // 8 has no case and falls to the default branch.
                switch ((long)detType - (long)tagDetectorTypeSerialNumber.OPR12)
                {
                    // These offsets request Pir1 and Pir2 level and noise only.
                    case 0:
                    case 7:
                    case 13:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));

                        break;

                    // Pir1 and Pir2 plus Mm1 and Mm2, level and noise for each.
                    case 1:
                    case 2:
                    case 14:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)));

                        break;

                    // The largest fixed set: Pir1 to Pir3 level and noise, Mm1 level and noise,
                    // and the Am1 to Am3 signals.
                    case 3:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(busDetectorNumber)));

                        break;

                    // Pir1 and Mm1 level and noise, plus the Am1 signal.
                    case 4:
                    case 10:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));

                        break;

                    // Pir1 and Pir2 level and noise, plus the Am1 signal.
                    case 5:
                    case 11:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));

                        break;

                    // Pir1 and Mm1 level and noise, with no Am signal.
                    case 6:
                    case 12:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));

                        break;

                    // Pir1 level and noise, plus Mm1 and Mm2 level and noise.
                    case 15:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)));
                        break;

                    // Only the three seismic readings, with no Pir, Mm or Am items.
                    case 9:
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDetectorNumber)));

                        break;

                    // Also reached by types that come before OPR12, which give a negative offset,
                    // and by any offset above 15. The unknown type is logged, then the full
                    // superset of Pir, Mm and Am readings is requested, along with five zone
                    // settings (type, label, expander ID, device ID on the expander and detector
                    // source) so the reply can describe the zone.
                    default:
                        _ralnotixLoggingClass.ApplLog.Warning(string.Format("Bus detector type {0} is unrecognise", value),
                            FunctionName(MethodBase.GetCurrentMethod().Name));

                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorPir3Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm1Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Level(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorMm2Noise(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm1Signal(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm2Signal(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorAm3Signal(busDetectorNumber)));

                        bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetDetectorType(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetLabel(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetExpanderID(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetDeviceIdOnExpander(busDetectorNumber)));
                        bundle.Add(_screenAssistant.GetItem(VariantNames.Zone.GetDetectorSource(busDetectorNumber)));

                        // The seismic trio is added in this fallback only from device version
                        // 2.40.
                        if (_screenDeviceVer >= (decimal)2.40)
                        {
                            bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicTemperature(busDetectorNumber)));
                            bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicSignalVoltage(busDetectorNumber)));
                            bundle.Add(_screenAssistant.GetItem(VariantNames.Diagnostics.BusDetectorSeismicNoiseLevel(busDetectorNumber)));
                        }

                        break;
                }

                // Reached after every branch, including the fallback, so a request goes out for
                // any type unless an exception was thrown earlier.
                FireRequestBundleEvent(bundle);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion
    }
}
