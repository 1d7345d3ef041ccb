/*
 * Runs the wireless accessory screen: identifying an accessory's serial, learning an accessory
 * into a slot, deleting one accessory or all of them, and then sending the matching parameter
 * items. Each button raises RequestExecute with an operation and shows a modal RFOperationsWindow.
 * ExecuteComplied, called from outside, passes each panel result to a handler that stores the
 * returned LernRFArgs in _current_lern_rf and fills the screen. When the dialog returns OK,
 * InformationAfterLearn or RestoreDefaultsAfterDeleteAllAccessories builds a Bundle from items
 * that Populate copied into the assistant and raises RequestTransfer. SetDevice must run before
 * Populate, and SetDeviceVersion sets the panel version that gates many items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using CDICommonLib;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Article;
using static TeldaNix.Configuration.Forms.GUI;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Panel = System.Windows.Forms.Panel;

namespace Agility
{
    /// <summary>
    /// Class:AutomaticLearn
    /// Note: Screen of AutomaticLearn
    /// </summary>
    public class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Fields
        /// <summary>
        /// Shared sentinel with three uses. It is the value of the first allocation combo entry,
        /// which lets the panel choose the slot. It is the index passed to RFOperation when that
        /// entry is picked. It is also the not-found result of GetIndexbyCommand, which
        /// buttonDelete and CheckSerialCodeValidation compare against.
        /// </summary>
        private const int AUTO_GENERATE_INDEX = -1;
        private const int BUNDLE_ATTRIBUTE_RETRIEVE_AFTER_LEARN = 1;
        private const int BUNDLE_ATTRIBUTE_SET_AFTER_LEARN = 2;
        /// <summary>
        /// Serial category compared with SerialCode.Category in InformationAfterLearn. A detector
        /// gets the six image items only when its category equals this one and every image item
        /// passes VersionEnable, except on a delete, where they are forced in.
        /// </summary>
        private const int PIR_CAMERA_CATEGORY_ID = 13;
        /// <summary>
        /// Together with the two constants below, this decides whether a detector gets the seven
        /// X73 items. A match on any one of the three categories is enough, as long as all seven
        /// commands accept the panel version.
        /// </summary>
        private const int X73M_CATEGORY_ID = 2;
        private const int X73F_UNIVERSAL_CATEGORY_ID = 14;
        private const int X73F_SHUTTER_CATEGORY_ID = 15;
        /// <summary>
        /// Panel version threshold compared with DeviceVer. At or above it, a detector learn fills
        /// AllocMultiDeviceCount consecutive slots, a single delete uses the slot list carried in
        /// LernRFArgs, and RFDeleteAllHandler keeps the returned LernRFArgs. Below it, only the one
        /// given slot is written. Example: 5.30 passes and 5.29 does not.
        /// </summary>
        private const decimal OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion = 5.30m;
        /// <summary>
        /// Minimum panel version for showing the delete-and-move button. With DeviceVer 5.40 the
        /// button stays hidden whatever serial is typed, because the TextChanged check returns
        /// before looking at the serial.
        /// </summary>
        private const decimal PanelVersionSupportRepeater = 5.50m;

        /// <summary>
        /// Created once per instance. It is sent with every RequestExecute and goes into the
        /// registration that Populate builds.
        /// </summary>
        private Guid _screen_id;
        /// <summary>
        /// Null until SetDevice. Populate skips the bank copy while it is null, but
        /// GetDeviceItemsCount, the default builders and the repeater move read
        /// _device.Panel.Quantities without checking it.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Owns the local item bank filled by Populate, the default items and the command lookup
        /// used by VersionEnable. Every bundle this screen sends is built from its items.
        /// </summary>
        private Assistant _assistant;
        private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager;
        private bool _editable;
        /// <summary>
        /// Says which section the next learn or identification result fills. The handlers update
        /// labels only when this matches their section, but the stored LernRFArgs is kept either
        /// way.
        /// </summary>
        private tagAutoLernPostBack _post_back;
        /// <summary>
        /// Holds the latest learn result, or the slot being deleted. buttonAllocate resets it to
        /// null before each request, so a non-null value after the dialog means
        /// RFAutomaticLearnHandler stored a new result. InformationAfterLearn returns at once while
        /// it is null.
        /// </summary>
        private LernRFArgs _current_lern_rf;
        private string _moduleName;
        /// <summary>
        /// Class name used as the prefix of every logged function name, through FunctionName and in
        /// Populate.
        /// </summary>
        private string _className;
        private RalnotixLoggingClass _ralnotixBaseClass;
        /// <summary>
        /// Panel version, 0 until SetDeviceVersion. It is compared with both thresholds above and
        /// passed to each command's VersionValidation in VersionEnable. With the starting value 0,
        /// both threshold tests fail.
        /// </summary>
        private decimal DeviceVer;
        /// <summary>
        /// The bank passed to the last Populate that ran with a device set. GetIndexbyCommand scans
        /// its items for a typed serial. It stays null until such a Populate runs.
        /// </summary>
        private BankStorage _bank;
        #endregion

        #region Events
        /// <summary>
        /// Of the declared events, only RequestExecute, RequestTransfer, Finished and Canceled are
        /// raised in this class. RequestExecute starts a panel operation, RequestTransfer carries
        /// the built bundles, and Finished and Canceled report the outcome from the result
        /// handlers.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        public event EventHandler Finished;
        public event EventHandler Canceled;
        #endregion

        #region Constructor
        /// <summary>
        /// Default Constuctor
        /// </summary>
        public RFLernWindow()
            : this(null)
        {
        }

        /// <summary>
        /// Constructor with parameter
        /// </summary>
        /// <param name="rlc">
        /// RalnotixLoggingClass
        /// </param>
        public RFLernWindow(RalnotixLoggingClass rlc)
        {
            // A fresh id for each screen instance, read back through ScreenId.
            _screen_id = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _cdi_manager = null;
            _editable = true;
            // The screen starts in identification mode. buttonAllocate switches it to allocation
            // before its own request, and buttonReadCode switches it back.
            _post_back = tagAutoLernPostBack.Identification;
            _current_lern_rf = null;
            // Both names come from reflection on this constructor. Only _className is read later,
            // to prefix logged function names.
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // With version 0, neither threshold is met until SetDeviceVersion runs. Detector
            // learns then cover a single slot and the delete-and-move button stays hidden.
            this.DeviceVer = (decimal)0;

            // Loggger Options
            _ralnotixBaseClass = rlc;
            // When no logger is passed, the object stored under the "LOG4NET" AppDomain data key
            // is used. If that key holds nothing, the logger stays null.
            if (_ralnotixBaseClass == null)
            {
                _ralnotixBaseClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // The controls must exist before InitializeGUI and the TextChanged hookup below touch
            // them, so this call comes first.
            InitializeComponent();

            InitializeGUI();
            // Every change of the delete serial text reruns the check that shows or hides the
            // delete-and-move button. The button therefore tracks the typed text, not only
            // validated text.
            this.textBoxDeleteSerialCode.TextChanged += new EventHandler(this.textBoxButtonDeleteAndMoveDevicesToMainEnable_TextChanged);
        }
        #endregion

        #region Property
        /// <summary>
        /// Gets or sets screen in foucs or not.
        /// </summary>
        public bool IsScreenInFocus
        {
            get;
            set;
        }

        /// <summary>
        /// Initialize UI
        /// </summary>
        private void InitializeGUI()
        {
            this.labelDeleteAllStatus.Text = string.Empty;
            // The identification box is not editable. RFIdentificationHandler fills it from the
            // panel's answer, and buttonReadCode clears it.
            this.textBoxIdentificationSerialCode.Enabled = false;
            // The force checkbox is hidden here. Afterwards only its Enabled and Checked states
            // change, and its Checked state picks the bundle direction in buttonAllocate.
            checkBoxForceParamToDevice.Hide();

        }

        /// <summary>
        /// ScreenId property
        /// </summary>
        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        /// <summary>
        /// OnlineBinding property
        /// </summary>
        public bool OnlineBinding
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// GetItems of input parameter
        /// </summary>
        /// <param name="Direction">tagOperationDirection</param>
        /// <returns>VariantItem list</returns>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            // The result passed by reference is thrown away, since the overload below never
            // assigns it.
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(Direction, ref result);
        }

        /// <summary>
        /// GetItems of input parameter
        /// </summary>
        /// <param name="Direction">tagOperationDirection</param>
        /// <param name="Result">tagOperationResult</param>
        /// <returns>VariantItem list</returns>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // Screen-local requests get null. Every other direction returns all items held by the
            // assistant, unfiltered.
            if (tagOperationDirection.ScreenLocalItems == Direction)
            {
                return null;
            }
            else
            {
                return _assistant.GetItems(TagItemFilter.All, false);
            }
        }

        /// <summary>
        /// Populate command 
        /// </summary>
        /// <param name="Bank">BankStorage</param>
        /// <returns>The return value is Registration.</returns>
        public Registration Populate(BankStorage Bank)
        {
            // Forwards with need_save false and dispatcher 0, cast to tagPopulationDispatch.
            return Populate(Bank, false, 0);
        }

        /// <summary>
        /// Populate method with parameter of need_save,dispatcher
        /// </summary>
        /// <param name="Bank">BankStorage</param>
        /// <param name="need_save">set false</param>
        /// <param name="dispatcher">0</param>
        /// <returns>The return value is Registration.</returns>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // Built before the try so the catch can name the method in its log entry.
            string FunctionNameStr = string.Format("{0}.{1}", _className, "Populate");
            try
            {
                // With no device, the item copy is skipped, but the allocation controls below are
                // still refreshed and a registration is still returned.
                if (_device != null)
                {
                    // Kept so GetIndexbyCommand can later search it for a typed serial.
                    _bank = Bank;
                    #region Zones/Expanders
                    // Zones and expanders share one numbering. With 32 zones and 2 expanders this
                    // runs Index 1 to 34. Slots 33 and 34 are the expander zones that
                    // RestoreDefaultsAfterDeleteAllAccessories and InformationAfterLearn address
                    // as Zones+1 to Zones+Expanders.
                    for (int z = 0; z < _device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders; z++)
                    {
                        int Index = z + 1; // Index starting from 1 
                        // Each item looked up in the passed bank is added to the assistant's own
                        // bank. The screen-local bundles, VersionEnable checks and the repeater
                        // move later read these copies through _assistant.GetItem.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetZoneType(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSound(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetConfirmation(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSupervision(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChime(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetForceArm(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMwSensitivity(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImagesAtAlarm(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImageResolution(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImageInterval(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImageQuality(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetColoredImage(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetImagePreArm(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73MagnetEnable(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73AntiSabotage(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73Input1Termination(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73Input2Termination(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73InputResponseTime(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetX73ShutterPulses(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPositionSensor(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetShockSensitivity(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechEnable(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetInputProtectionTamper(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPresence(Index)));
                        // Per-slot detector report codes are copied along with the settings,
                        // because InformationAfterLearn sends them for every slot it writes.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(Index)));
                    }
                    #endregion
                    #region IOExpander
                    // Per-expander detector settings, numbered 1 to Expanders. They are separate
                    // from the expander zones in the loop above.
                    for (int index = 1; index <= _device.Panel.Quantities.Expanders; index++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.IOExpander.GetDetectorsReport(index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.IOExpander.GetDetectorsLoopResponse(index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.IOExpander.GetDetectorsTermination(index)));
                    }
                    #endregion
                    // KeyFOB
                    for (int z = 0; z < _device.Panel.Quantities.KeyFOBs; z++)
                    {
                        int Index = z + 1; // Index starting from 1
                        // The key fob serial items copied here are the ones a screen-local learn
                        // overwrites in place in InformationAfterLearn.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetLabel(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetPartitionRelation(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetParentControl(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetButton1(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetButton2(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetButton3(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetButton4(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetOutput3(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetOutput4(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetPanic(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetPinCode(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetAssignKey1(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetAssignKey2(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetAssignKey3(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Arm(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm(Index)));
                    }
                    // Keypad
                    for (int z = 0; z < _device.Panel.Quantities.KeyPads; z++)
                    {
                        int Index = z + 1; // Index starting from 1
                        // Keypad items, including door sound and operation mode. Bundles include
                        // those two only when both pass VersionEnable, or when deleting.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetEmergencyKeys(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GeFunctionKey(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSupervision(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetAssignKey1(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetAssignKey2(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetAssignKey3(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.AutoStatusRefresh(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetDoorSound(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetOperationMode(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(Index)));
                    }
                    // Sirens
                    for (int z = 0; z < _device.Panel.Quantities.WirelessSirens; z++)
                    {
                        int Index = z + 1; // Index starting from 1
                        // Siren slots run 1 to WirelessSirens. GetDeviceItemsCount uses the same
                        // count for the slot combo and the default reset.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSerialCode(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetTypes(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSupervision(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetAlarmVolume(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetSquawkVolume(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetExitEntry(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetStobeControl(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetStrobeArmBlink(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetStroebBlink(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(Index)));
                    }
                    // Repeater
                    for (int z = 0; z < _device.Panel.Quantities.Repeaters; z++)
                    {
                        int Index = z + 1; // Index starting from 1
                        // The repeater signal-strength item is copied too, so its command can be
                        // checked by VersionEnable when repeater defaults are built.
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetSerialCode(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(Index)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetSupervision(Index)));
                    }
                    // Assignment items for real zones only, not expander zones.
                    // MoveDevicesToMainPanelAfterDeleteRepeater walks the same Zones, Sirens and
                    // KeyPads counts and reads these items, so they must be loaded here first.
                    for (int z = 0; z < _device.Panel.Quantities.Zones; z++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(z + 1)));
                    }
                    for (int z = 0; z < _device.Panel.Quantities.Sirens; z++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(z + 1)));
                    }
                    for (int z = 0; z < _device.Panel.Quantities.KeyPads; z++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(z + 1)));
                    }
                    // The IO expander has one assignment item, with no index.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.IOExpander.AssignToPanelOrRepeater));
                    // Repeater report codes are single items shared by all repeaters, not per
                    // slot.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));
                    // Single IO expander serial. GetIndexbyCommand maps an IO card serial to slot
                    // 0 instead of parsing a number.
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.IOExpander.SerialCode));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.IOExpander.Supervision));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.IOExpander.QuickOutputOperation));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper()));
                }

                // The allocation section is rebuilt on each Populate. An empty serial leaves only
                // the auto-generate slot. A typed serial is read again to refresh the type text,
                // the slot range and the picture.
                if (textBoxAllocateSerialCode.Text.Length == 0)
                {
                    PopulateAllocationIndex();
                }
                else
                {
                    SerialCode serial = new SerialCode(textBoxAllocateSerialCode.Text, tagSerialLogic.Accessories);
                    // An invalid typed serial leaves the allocation controls as they were.
                    if (serial.Validate())
                    {
                        labelAllocateAccessoryType.Text = GetDeviceText(serial.GroupByte);
                        checkBoxForceParamToDevice.Enabled = true;
                        // The slot range follows the accessory type. With no explicit index,
                        // PopulateAllocationIndex restores the earlier selection by its text.
                        PopulateAllocationIndex(GetDeviceItemsCount(serial.GroupByte));
                        PopulateCDIControl(panelCDIAllocation, textBoxAllocateSerialCode.Text);
                    }
                }
            }
            catch (Exception e)
            {
                // The line number logged belongs to the frame built here inside the catch, not to
                // the statement that threw, and reads 0 when no symbol file is present. The
                // exception message follows it.
                System.Diagnostics.StackFrame frame = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error(string.Format(@"In Line{0}, {1}",
                    frame.GetFileLineNumber().ToString(), e.Message), FunctionNameStr);
            }
            // Also reached after a logged exception, so the caller gets a registration either way.
            // Hidden is false.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Populate method with parameter of Bundle and need_save
        /// </summary>
        /// <param name="Bundle">Bundle</param>
        /// <param name="need_save">bool value</param>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        /// <summary>
        /// Populate method with parameter of Bundle
        /// </summary>
        /// <param name="Bundle">Bundle</param>
        public void Populate(Bundle Bundle)
        {
            if (_device == null)
            {
                return;
            }
            tagOperationDirection Mode = (tagOperationDirection)Bundle.Header.Attribute;
        }

        /// <summary>
        /// Post method
        /// </summary>
        /// <param name="Item">VariantItem</param>
        public void Post(VariantItem Item)
        {
        }
        /// <summary>
        /// SetAutorization method
        /// </summary>
        /// <param name="AccessRights">AccessRights</param>
        public void SetAutorization(AccessRights AccessRights)
        {
        }

        /// <summary>
        /// ScreenAutorization property
        /// </summary>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return null; }
        }

        /// <summary>
        /// Set Device
        /// </summary>
        /// <param name="Device">Device</param>
        public void SetDevice(Device Device)
        {
            // The assistant gets the same device, so its item lookups match this screen's counts.
            // Call this before Populate.
            _device = Device;
            _assistant.SetDevice(Device);
        }

        /// <summary>
        /// Property IsValidate
        /// </summary>
        /// <returns>
        /// Validation result
        /// </returns>
        public bool IsValidate()
        {
            return this.IsValidate(false);
        }

        /// <summary>
        /// Gets a value indicating whether this instance is validate.
        /// </summary>
        /// <returns>set return value</returns>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            // The ignore-save flag is set only while ValidateChildren runs. It is reset to false
            // afterwards whatever argument was passed.
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool result = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

        /// <summary>
        /// IsSaved property
        /// </summary>
        /// <returns>
        /// bool variable of Save status
        /// </returns>
        public bool IsSaved()
        {
            // Save state is kept by the assistant; this screen holds none of its own.
            return _assistant.Saved;
        }

        /// <summary>
        /// Need Save
        /// </summary>
        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// Property ResetSave
        /// </summary>
        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        /// <summary>
        /// Status property
        /// </summary>
        /// <returns>tag of Window Status: tagWindowStatus.NotReady</returns>
        public tagWindowStatus Status { get { return tagWindowStatus.NotReady; } }

        /// <summary>
        /// ExecuteComplied method
        /// </summary>
        /// <param name="Operation">tagOperationType</param>
        /// <param name="Status">tagPanelStatus</param>
        /// <param name="Arguments">Arguments</param>
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
            // Routes a finished panel operation. Both learn kinds share one handler and both
            // delete kinds share another; any other operation type is ignored.
            switch (Operation)
            {
                default:
                    break;
                case tagOperationType.RFAutomaticLearn:
                case tagOperationType.RFSerialNumberLearn:
                    RFAutomaticLearnHandler(Status, Arguments);
                    break;
                case tagOperationType.RFIdentification:
                    RFIdentificationHandler(Status, Arguments);
                    break;
                case tagOperationType.RFDeleteAll:
                case tagOperationType.RFDeleteAccessory:
                    RFDeleteAllHandler(Status, Arguments);
                    break;
            }
        }

        /// <summary>
        /// Gets or sets an value indicating whether this instance is editable.
        /// </summary>
        public bool Editable
        {
            get
            {
                return _editable;
            }

            set
            {
                _editable = value;
                // Controls are locked when the screen is set not editable, and unlocked again when
                // it is set editable.
                _assistant.LockControls(!_editable, this);
            }
        }

        /// <summary>
        /// Signature property
        /// </summary>
        /// <returns>Type full name</returns>
        public string Signature
        {
            get { return this.GetType().FullName; }
        }

        /// <summary>
        /// AutoReceive property
        /// </summary>
        /// <returns>tagAutoReceive.Disabled</returns>
        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        /// <summary>
        /// SetConnectivity method
        /// </summary>
        /// <param name="communication_manager">TeldaNix.Configuration.Data.Connectivity.Manager</param>
        /// <param name="clientItem">TeldaNix.Configuration.Common.ClientItem</param>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        /// <summary>
        /// Printable property
        /// </summary>
        /// <returns>false</returns>
        public bool Printable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Verified property
        /// </summary>
        /// <returns>false</returns>
        public bool Verified
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Hidden property
        /// </summary>
        /// <returns>false</returns>
        public bool Hidden
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Popup method
        /// </summary>
        /// <param name="Parameters">ScreenPopupParameters</param>
        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        /// <summary>
        /// SetSecurityOverride method
        /// </summary>
        /// <param name="SecurityMode">tagSecurityOverride</param>
        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        /// <summary>
        /// Gets a value indicating current screen traffic.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                // A new object is built on every read, with traffic switched off and copying to a
                // client disabled.
                ScreenTraffic traffic = new ScreenTraffic();
                traffic.None();
                traffic.SaveAsCopyClient = false;

                return traffic;
            }
        }

        /// <summary>
        /// Specific property
        /// </summary>
        /// <returns>using Specific()</returns>
        public Specific Specific
        {
            get { return new Specific(); }
        }

        /// <summary>
        /// CanCapture property
        /// </summary>
        /// <returns>false</returns>
        public bool CanCapture
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// SetResourceProvider method
        /// </summary>
        /// <param name="resource_provider">
        /// System.Resources.ResourceManager
        /// resource_provider
        /// </param>
        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {
        }

        /// <summary>
        /// Property GetScreenArticle
        /// </summary>
        /// <returns>
        /// null
        /// </returns>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        /// <summary>
        /// SetAudio method
        /// </summary>
        /// <param name="audio_glossaries">List<TeldaNix.Configuration.Data.Audio.Glossary></param>
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries)
        {
        }

        /// <summary>
        /// SetCDI method
        /// </summary>
        /// <param name="cdi_manager">
        /// TeldaNix.Configuration.Data.CDI.Manager
        /// </param>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
            // A null manager is accepted. GenerateCDIControlBySerialNumber then returns null and
            // no accessory picture is shown.
            _cdi_manager = cdi_manager;
        }

        /// <summary>
        /// SetDeviceVersion method
        /// </summary>
        /// <param name="deviceVersion">Panel FIRMware</param>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Sets the value that both thresholds and VersionEnable compare against. Until this is
            // called, that value is 0.
            this.DeviceVer = deviceVersion;
        }

        /// <summary>
        /// SetOnline method
        /// </summary>
        /// <param name="Online">Online Status</param>
        public void SetOnline(bool Online)
        {
        }

        /// <summary>
        /// Identifier property
        /// </summary>
        /// <returns>
        /// Zero
        /// </returns>
        public TeldaNix.Configuration.Common.tagWindowIdentifier Identifier
        {
            // 0 is converted to the identifier enum.
            get { return 0; }
        }
        #endregion

        #region ScreenPopulateFinishedEventHandler
        /// <summary>
        /// No slot numbers are offered: the combo ends up holding and selecting only the
        /// auto-generate entry.
        /// </summary>
        private void PopulateAllocationIndex()
        {
            PopulateAllocationIndex(0, AUTO_GENERATE_INDEX);
        }

        /// <summary>
        /// Offers slots 1 to maximum, with no slot asked for. The earlier selection comes back if
        /// its text is still present; otherwise the auto entry is selected.
        /// </summary>
        private void PopulateAllocationIndex(int maximum)
        {
            PopulateAllocationIndex(maximum, AUTO_GENERATE_INDEX);
        }

        /// <summary>
        /// Rebuilds the slot combo as [auto, 1..maximum], so slot n sits at position n. Example:
        /// maximum 4 and accessory_index 3 select "3". accessory_index -1 with earlier text "2"
        /// selects position 2. Earlier text "7" is not found, FindString returns -1, and the auto
        /// entry is selected. accessory_index 9 matches no slot and also leaves the auto entry.
        /// </summary>
        private void PopulateAllocationIndex(int maximum, int accessory_index)
        {
            int cursor = 0;
            string store_index = string.Empty;
            // The current text is read before Clear wipes it, and only when there were items to
            // read from.
            if (comboBoxAlocateIndex.Items.Count > 0)
            {
                store_index = comboBoxAlocateIndex.Text;
            }

            comboBoxAlocateIndex.Items.Clear();

            // Add Auto generate item
            comboBoxAlocateIndex.Items.Add(new DropDownItem(AUTO_GENERATE_INDEX, Properties.Resources.AUTO_GENERATE_RF_ALOC_INDEX_TEXT));

            // Add 1 .. maximum
            for (int index = 0; index < maximum; index++)
            {
                int index_value = index + 1;
                string index_text = string.Format("{0}", index + 1);
                DropDownItem item = new DropDownItem(index_value, index_text);
                comboBoxAlocateIndex.Items.Add(item);

                // Position equals slot value here, so the value can be used directly as
                // SelectedIndex.
                if (accessory_index == index_value)
                {
                    cursor = index_value;
                }
            }

            // Select expected item
            if ((-1 == accessory_index) && (store_index.Length > 0))
            {
                cursor = comboBoxAlocateIndex.FindString(store_index);
            }
            if (cursor == -1)
            {
                cursor = 0;
            }
            // The auto entry is added before the loop whatever maximum is, so position 0 exists
            // even when maximum is 0.
            comboBoxAlocateIndex.SelectedIndex = cursor;
        }

        /// <summary>
        /// Slot capacity per accessory type, taken from the panel quantities. Detector types count
        /// real zones only, not expander zones. IO card and unmatched types give 0, so the combo
        /// offers just the auto entry. A device must be set.
        /// </summary>
        private int GetDeviceItemsCount(tagAgilityDeviceID device_type)
        {
            int count = 0;
            switch (device_type)
            {
                case tagAgilityDeviceID.Keyfob:
                    count = _device.Panel.Quantities.KeyFOBs;
                    break;

                case tagAgilityDeviceID.Keypad:
                    count = _device.Panel.Quantities.KeyPads;
                    break;

                case tagAgilityDeviceID.Siren:
                    count = _device.Panel.Quantities.WirelessSirens;
                    break;

                case tagAgilityDeviceID.OneWayZone:
                case tagAgilityDeviceID.TwoWayZone:
                case tagAgilityDeviceID.OneWayZone01:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupA:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupB:
                    count = _device.Panel.Quantities.Zones;
                    break;

                case tagAgilityDeviceID.IOcard:
                    count = 0;
                    break;

                case tagAgilityDeviceID.Repeater:
                    count = _device.Panel.Quantities.Repeaters;
                    break;

                default:
                    break;
            }

            return count;
        }

        /// <summary>
        /// Display text per accessory type. The three two-way detector variants share one text, and
        /// any unmatched type keeps the unknown text.
        /// </summary>
        private string GetDeviceText(tagAgilityDeviceID device_type)
        {
            string text = Properties.Resources.ACCESSORY_TYPE_UNKNOWN_TEXT;
            switch (device_type)
            {
                case tagAgilityDeviceID.IOcard:
                    text = Properties.Resources.ACCESSORY_TYPE_IO_CARD_TEXT;
                    break;

                case tagAgilityDeviceID.Keyfob:
                    text = Properties.Resources.ACCESSORY_TYPE_KEYFOB_TEXT;
                    break;

                case tagAgilityDeviceID.Keypad:
                    text = Properties.Resources.ACCESSORY_TYPE_KEYPAD_TEXT;
                    break;

                case tagAgilityDeviceID.Siren:
                    text = Properties.Resources.ACCESSORY_TYPE_SIREN_TEXT;
                    break;

                case tagAgilityDeviceID.OneWayZone:
                    text = Properties.Resources.ACCESSORY_TYPE_ONE_WAY_ZONE_TEXT;
                    break;

                case tagAgilityDeviceID.OneWayZone01:
                    text = Properties.Resources.ACCESSORY_TYPE_ONE_WAY_ZONE_01_TEXT;
                    break;

                case tagAgilityDeviceID.TwoWayZone:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupA:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupB:
                    text = Properties.Resources.ACCESSORY_TYPE_TWO_WAY_ZONE_TEXT;
                    break;

                case tagAgilityDeviceID.Repeater:
                    text = Properties.Resources.ACCESSORY_TYPE_REPEATER_TEXT;
                    break;

                default:
                    break;
            }

            return text;
        }

        /// <summary>
        /// Serial variant name for a given slot and type. IO card, repeater and unmatched types
        /// give an empty string.
        /// </summary>
        private string GetVariantName(tagAgilityDeviceID device_type, int index)
        {
            string variant_name = string.Empty;
            switch (device_type)
            {
                case tagAgilityDeviceID.Keyfob:
                    variant_name = VariantNames.KeyFOB.GetSerialCode(index);
                    break;

                case tagAgilityDeviceID.Keypad:
                    variant_name = VariantNames.Keypad.GetSerialCode(index);
                    break;

                case tagAgilityDeviceID.Siren:
                    variant_name = VariantNames.Sounders.GetSerialCode(index);
                    break;

                case tagAgilityDeviceID.OneWayZone:
                case tagAgilityDeviceID.TwoWayZone:
                case tagAgilityDeviceID.OneWayZone01:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupA:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupB:
                    variant_name = VariantNames.Zone.GetSerialCode(index);
                    break;

                case tagAgilityDeviceID.IOcard:
                    break;

                case tagAgilityDeviceID.Repeater:
                    break;
            }

            return variant_name;
        }

        /// <summary>
        /// Runs after a confirmed delete-all. Sends default values for every slot of every
        /// accessory type, with direction SendTransactionWithSN. Items whose command rejects the
        /// panel version are left out, one by one or as whole groups, and the bundle goes out
        /// through RequestTransfer.
        /// </summary>
        private void RestoreDefaultsAfterDeleteAllAccessories()
        {
            Bundle bundle = Bundle.Generate(this, 1, tagProtocol.Agility, tagOperationDirection.SendTransactionWithSN);

            // IO Expander

            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.SerialCode));
            // Signal strength and status defaults are included, so diagnostic and status values
            // are reset along with the settings.
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.IORSSI));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Status.IO));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.Supervision));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.QuickOutputOperation));
            // Version gate used throughout this method. The current item is passed to
            // VersionEnable, and when its command rejects DeviceVer the default is not added. The
            // IO expander items around it are added with no gate, so this bundle is never empty.
            if (this.VersionEnable(this._assistant.GetItem(VariantNames.IOExpander.AssignToPanelOrRepeater)))
            {
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.AssignToPanelOrRepeater));
            }
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble()));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble()));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery()));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery()));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming()));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming()));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss()));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss()));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper()));
            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper()));

            // Zones/Expanders

            for (int z = _device.Panel.Quantities.Zones + 1; z <= (_device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders); z++)
            {
                // Expander zones run Zones+1 to Zones+Expanders, for example 33 and 34 with 32
                // zones and 2 expanders. They get settings and report codes but no serial code,
                // unlike the real zones handled further down.
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetLabel(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPartition(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetZoneType(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSound(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetChime(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetForceArm(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetAbortalarm(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetNoActivity(z)));
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPresence(z))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPresence(z)));
                }
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(z)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(z)));
            }
            for (int index = 1; index <= _device.Panel.Quantities.Expanders; index++)
            {
                // Expander detector settings, by expander number 1 to Expanders.
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.GetDetectorsReport(index)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.GetDetectorsLoopResponse(index)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.GetDetectorsTermination(index)));
            }

            // KeyFOB

            for (int z = 0; z < GetDeviceItemsCount(tagAgilityDeviceID.Keyfob); z++)
            {
                // Slots run 1 to the key fob count. Each slot gets its serial, settings, signal,
                // status and report codes reset to defaults.
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetLabel(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetSerialCode(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetPartitionRelation(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetParentControl(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetButton1(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetButton2(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetButton3(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetButton4(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetOutput3(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetOutput4(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetPanic(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetPinCode(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetAssignKey1(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetAssignKey2(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetAssignKey3(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyFOBRSSI(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Status.GetKeyfob(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_KeyFOB_Arm(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm(z + 1)));
            }

            // KeyPad

            for (int z = 0; z < GetDeviceItemsCount(tagAgilityDeviceID.Keypad); z++)
            {
                // Keypad slots get the same full reset, with door sound, operation mode and
                // assignment gated by version.
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetLabel(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetSerialCode(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetEmergencyKeys(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GeFunctionKey(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetSupervision(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey1(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey2(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey3(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyPadRSSI(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Status.GetKeypad(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.AutoStatusRefresh(z + 1)));
                // Door sound and operation mode go in as a pair, only when both pass
                // VersionEnable.
                if (VersionEnable(_assistant.GetItem(VariantNames.Keypad.GetDoorSound(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Keypad.GetOperationMode(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetDoorSound(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetOperationMode(z + 1)));
                }
                // The keypad's assignment item is reset only if its command accepts the panel
                // version.
                if (VersionEnable(_assistant.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.AssignToPanelOrRepeater(z + 1)));
                }
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(z + 1)));
            }

            // Detector

            for (int z = 0; z < GetDeviceItemsCount(tagAgilityDeviceID.OneWayZone); z++)
            {
                // Detector slots run over real zones only, because GetDeviceItemsCount gives Zones
                // for OneWayZone. Expander zones are therefore reset only by the loop above.
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetLabel(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSerialCode(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPartition(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetZoneType(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSound(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPartition(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetConfirmation(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSupervision(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetChime(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetForceArm(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetZoneRSSI(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Status.GetZone(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetMwSensitivity(z + 1)));
                // The six image items go in all together or not at all. No serial category test is
                // made here, unlike InformationAfterLearn, since no particular accessory is being
                // handled.
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagesAtAlarm(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageResolution(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageInterval(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageQuality(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetColoredImage(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagePreArm(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImagesAtAlarm(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImageResolution(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImageInterval(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImageQuality(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetColoredImage(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImagePreArm(z + 1)));
                }
                // The same all-or-none rule applies to the seven X73 items.
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73MagnetEnable(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AntiSabotage(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input1Termination(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input2Termination(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73InputResponseTime(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73ShutterPulses(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73MagnetEnable(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73AlarmHoldOn(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73AntiSabotage(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73Input1Termination(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73Input2Termination(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73InputResponseTime(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73ShutterPulses(z + 1)));
                }
                // Each remaining detector-specific item is gated on its own, so one rejected
                // command drops only that item.
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSmokeDetectorOperationMode(z + 1)));
                }
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPositionSensor(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPositionSensor(z + 1)));
                }
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetShockSensitivity(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetShockSensitivity(z + 1)));
                }
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetMultiTechEnable(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetMultiTechEnable(z + 1)));
                }
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetInputProtectionTamper(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetInputProtectionTamper(z + 1)));
                }
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPresence(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPresence(z + 1)));
                }
                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.AssignToPanelOrRepeater(z + 1)));
                }
                // Detector report codes are reset for every slot with no version gate.
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(z + 1)));
            }

            // Sirens

            for (int z = 0; z < GetDeviceItemsCount(tagAgilityDeviceID.Siren); z++)
            {
                // Siren partition is reset too; the single-siren learn in InformationAfterLearn
                // does the same.
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetPartition(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetLabel(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSerialCode(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetTypes(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSupervision(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetAlarmVolume(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSquawkVolume(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetExitEntry(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStobeControl(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStrobeArmBlink(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStroebBlink(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetSirenRSSI(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Status.GetSiren(z + 1)));
                // The siren's assignment item follows the same version gate as the other
                // assignment items.
                if (VersionEnable(_assistant.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.AssignToPanelOrRepeater(z + 1)));
                }
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(z + 1)));
                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(z + 1)));
            }

            // Repeater

            for (int z = 0; z < GetDeviceItemsCount(tagAgilityDeviceID.Repeater); z++)
            {
                // A repeater slot is reset only when all five of its items pass VersionEnable. One
                // rejected item drops the whole slot.
                if (VersionEnable(_assistant.GetItem(VariantNames.Repeater.GetLabel(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Repeater.GetSerialCode(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Repeater.GetSupervision(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Diagnostics.GetRepeaterRSSI(z + 1))) &&
                    VersionEnable(_assistant.GetItem(VariantNames.Status.GetRepeater(z + 1))))
                {
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Repeater.GetLabel(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Repeater.GetSerialCode(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Repeater.GetSupervision(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetRepeaterRSSI(z + 1)));
                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Status.GetRepeater(z + 1)));
                }
            }
            // Sent with no emptiness check. FireRequestTransferEvent still drops it when no
            // handler is attached.
            FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Informations after learn.
        /// </summary>
        /// <param name="index">RF ALOC Index</param>
        /// <param name="accessorySerialNumber">SN</param>
        /// <param name="multiDeviceCount">Multitech count</param>
        /// <param name="deleteList">delete list</param>
        private void InformationAfterLearn(int index, tagOperationDirection direction, string accessorySerialNumber, int multiDeviceCount = 1, List<int> deleteList = null)
        {
            // Builds one bundle for slot index (1-based) of the accessory type stored in
            // _current_lern_rf. ScreenLocalItems sends the screen's current items for that slot
            // and writes the serial into the local bank. Every other direction sends a new serial
            // item plus defaults, and SendTransactionWithSN also forces type-specific items in.
            // Nothing happens when no result is stored.
            if (_current_lern_rf == null)
            {
                return;
            }

            // The bundle takes the caller's direction. buttonAllocate passes SendTransaction, Send
            // or ScreenLocalItems; buttonDelete passes SendTransactionWithSN.
            Bundle bundle = Bundle.Generate(this, 1, tagProtocol.Agility, direction);
            List<int> list;
            // The branch follows the type stored in the result, not the serial string passed in,
            // which is empty when deleting.
            switch (_current_lern_rf.Type)
            {
                case tagAgilityDeviceID.IOcard:
                    {
                        // There is a single IO expander, so index is not read in this branch.
                        if (direction == tagOperationDirection.ScreenLocalItems)
                        {
                            // IO Expander

                            bundle.Add(this._assistant.GetItem(VariantNames.IOExpander.Supervision));
                            // Screen-local expander send: current supervision, output and report
                            // code values, with no serial item.
                            bundle.Add(this._assistant.GetItem(VariantNames.IOExpander.QuickOutputOperation));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper()));

                            // Zones/Expanders

                            for (int z = _device.Panel.Quantities.Zones + 1; z <= (_device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders); z++)
                            {
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetLabel(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetPartition(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetZoneType(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetSound(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetChime(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetForceArm(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetAbortalarm(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetNoActivity(z)));
                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPresence(z))))
                                {
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetPresence(z)));
                                }
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(z)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(z)));
                            }
                            // The current per-expander detector settings follow the expander
                            // zones.
                            for (int index2 = 1; index2 <= _device.Panel.Quantities.Expanders; index2++)
                            {
                                bundle.Add(this._assistant.GetItem(VariantNames.IOExpander.GetDetectorsReport(index2)));
                                bundle.Add(this._assistant.GetItem(VariantNames.IOExpander.GetDetectorsLoopResponse(index2)));
                                bundle.Add(this._assistant.GetItem(VariantNames.IOExpander.GetDetectorsTermination(index2)));
                            }
                        }
                        else
                        {
                            // For a delete the passed serial is empty, so the expander's serial is
                            // cleared. Signal and version items go back to defaults.
                            bundle.Add(new VariantItem(VariantNames.IOExpander.SerialCode, accessorySerialNumber, false));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.IORSSI));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.IOVersion));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.Supervision));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.QuickOutputOperation));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble()));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble()));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery()));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery()));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming()));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming()));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss()));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss()));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper()));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper()));

                            // Zones/Expanders

                            for (int z = _device.Panel.Quantities.Zones + 1; z <= (_device.Panel.Quantities.Zones + _device.Panel.Quantities.Expanders); z++)
                            {
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetLabel(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPartition(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetZoneType(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSound(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetChime(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetForceArm(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetAbortalarm(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetNoActivity(z)));
                                // Presence is forced in when deleting, even if its command rejects
                                // the panel version. Other directions need VersionEnable to pass.
                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPresence(z))) ||
                                    (direction == tagOperationDirection.SendTransactionWithSN))
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPresence(z)));
                                }
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(z)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(z)));
                            }
                            // Expander detector settings go back to defaults in every non-local
                            // direction.
                            for (int index2 = 1; index2 <= _device.Panel.Quantities.Expanders; index2++)
                            {
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.GetDetectorsReport(index2)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.GetDetectorsLoopResponse(index2)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.GetDetectorsTermination(index2)));
                            }
                        }
                        break;
                    }

                case tagAgilityDeviceID.Keyfob:
                    {
                        if (direction == tagOperationDirection.ScreenLocalItems)
                        {
                            // A null serial, or one shorter than two characters, leaves the stored
                            // serial unchanged.
                            if ((accessorySerialNumber != null) && (accessorySerialNumber.Length > 1))
                            {
                                // KeyFOB workaround - must store serial number
                                this._assistant.Bank.GetItem(VariantNames.KeyFOB.GetSerialCode(index)).Value = accessorySerialNumber;
                            }
                            // The serial item itself is not added to the screen-local bundle; it
                            // is only written into the bank above.
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetLabel(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetPartitionRelation(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetParentControl(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetButton1(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetButton2(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetButton3(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetButton4(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetOutput3(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetOutput4(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetPanic(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetPinCode(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetAssignKey1(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetAssignKey2(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.KeyFOB.GetAssignKey3(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Arm(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm(index)));
                        }
                        else
                        {
                            // The serial item is built from the passed serial rather than from the
                            // bank. Learning writes the new serial; deleting writes an empty one.
                            bundle.Add(new VariantItem(VariantNames.KeyFOB.GetSerialCode(index), accessorySerialNumber, false));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyFOBRSSI(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyFobVersion(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetLabel(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetPartitionRelation(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetParentControl(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetButton1(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetButton2(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetButton3(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetButton4(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetOutput3(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetOutput4(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetPanic(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetPinCode(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetAssignKey1(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetAssignKey2(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.KeyFOB.GetAssignKey3(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_KeyFOB_Arm(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm(index)));
                        }
                        break;
                    }

                case tagAgilityDeviceID.Keypad:
                    {
                        if (direction == tagOperationDirection.ScreenLocalItems)
                        {
                            if ((accessorySerialNumber != null) && (accessorySerialNumber.Length > 1))
                            {
                                // Keypad workaround
                                this._assistant.Bank.GetItem(VariantNames.Keypad.GetSerialCode(index)).Value = accessorySerialNumber;
                            }
                            // Keypad screen-local send mirrors the key fob case: the serial goes
                            // only into the bank, and the current settings and report codes are
                            // sent.
                            bundle.Add(this._assistant.GetItem(VariantNames.Keypad.GetLabel(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Keypad.GetEmergencyKeys(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Keypad.GeFunctionKey(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Keypad.GetSupervision(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Keypad.GetAssignKey1(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Keypad.GetAssignKey2(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Keypad.GetAssignKey3(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Keypad.AutoStatusRefresh(index)));
                            if (VersionEnable(_assistant.GetItem(VariantNames.Keypad.GetDoorSound(index))) &&
                               VersionEnable(_assistant.GetItem(VariantNames.Keypad.GetOperationMode(index))))
                            {
                                bundle.Add(this._assistant.GetItem(VariantNames.Keypad.GetDoorSound(index)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Keypad.GetOperationMode(index)));
                            }
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(index)));
                        }
                        else
                        {
                            bundle.Add(new VariantItem(VariantNames.Keypad.GetSerialCode(index), accessorySerialNumber, false));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyPadRSSI(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetKeyPadVersion(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetLabel(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetEmergencyKeys(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GeFunctionKey(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetSupervision(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey1(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey2(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetAssignKey3(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.AutoStatusRefresh(index)));
                            // Door sound and operation mode are forced in for a delete. Otherwise
                            // both must pass VersionEnable.
                            if ((VersionEnable(_assistant.GetItem(VariantNames.Keypad.GetDoorSound(index))) &&
                                                VersionEnable(_assistant.GetItem(VariantNames.Keypad.GetOperationMode(index))))
                                || (direction == tagOperationDirection.SendTransactionWithSN)) // force write
                            {
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetDoorSound(index)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.GetOperationMode(index)));
                            }
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(index)));
                        }
                        break;
                    }

                case tagAgilityDeviceID.OneWayZone:
                case tagAgilityDeviceID.TwoWayZone:
                case tagAgilityDeviceID.OneWayZone01:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupA:
                case tagAgilityDeviceID.DetectorTwoWayZoneGroupB:
                    {
                        // Slots to write, filled according to panel version and direction.
                        list = new List<int>();
                        // At or above the threshold, a delete takes the slots listed in the panel
                        // result. A null list leaves this empty, so no detector items are sent.
                        // Other directions take multiDeviceCount consecutive slots starting at
                        // index. Below the threshold, only index is used.
                        if (DeviceVer >= OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion)
                        {
                            if (direction == tagOperationDirection.SendTransactionWithSN)
                            {
                                if (deleteList != null)
                                {
                                    list.AddRange(deleteList);
                                }
                            }
                            else
                            {
                                // The loop advances the index parameter itself. index 5 and count
                                // 3 give i = 8 and slots 5, 6 and 7. Count 1 gives just 5, and
                                // count 0 adds none.
                                for (int i = index + multiDeviceCount; index < i; index++)
                                {
                                    list.Add(index);
                                }
                            }
                        }
                        else
                        {
                            list.Add(index);
                        }
                        // Every slot in the list gets the same serial and the same set of items.
                        foreach (int subIndex in list)
                        {
                            if (direction == tagOperationDirection.ScreenLocalItems)
                            {
                                if ((accessorySerialNumber != null) && (accessorySerialNumber.Length > 1))
                                {
                                    // Detector workaround
                                    this._assistant.Bank.GetItem(VariantNames.Zone.GetSerialCode(subIndex)).Value = accessorySerialNumber;
                                }
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetLabel(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetPartition(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetZoneType(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetSound(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetPartition(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetConfirmation(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetSupervision(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetChime(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetForceArm(subIndex)));
                                // Abort-alarm, no-activity, detection mode, sensitivity and LED
                                // items are sent for real zones but not in the expander branch
                                // above.
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetAbortalarm(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetNoActivity(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetDetectionMode(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetSensitivity(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetLedEnabled(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetMwSensitivity(subIndex)));
                                // Category and Group read from the serial decide which
                                // type-specific items this detector gets.
                                SerialCode serial = new SerialCode(accessorySerialNumber, tagSerialLogic.Accessories);
                                // Image items need every image command to accept the panel
                                // version, and the serial's category to equal the camera category.
                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagesAtAlarm(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageResolution(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageInterval(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageQuality(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetColoredImage(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagePreArm(subIndex)))
                                    && serial.Category == PIR_CAMERA_CATEGORY_ID)

                                {
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetImagesAtAlarm(subIndex)));
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetImageResolution(subIndex)));
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetImageInterval(subIndex)));
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetImageQuality(subIndex)));
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetColoredImage(subIndex)));
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetImagePreArm(subIndex)));
                                }

                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73MagnetEnable(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AntiSabotage(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input1Termination(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input2Termination(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73InputResponseTime(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73ShutterPulses(subIndex))))
                                {
                                    // Only the three X73 categories get these items, even when all
                                    // seven commands accept the version.
                                    if (serial.Category == X73M_CATEGORY_ID || serial.Category == X73F_UNIVERSAL_CATEGORY_ID || serial.Category == X73F_SHUTTER_CATEGORY_ID)
                                    {
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetX73MagnetEnable(subIndex)));
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(subIndex)));
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetX73AntiSabotage(subIndex)));
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetX73Input1Termination(subIndex)));
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetX73Input2Termination(subIndex)));
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetX73InputResponseTime(subIndex)));
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetX73ShutterPulses(subIndex)));
                                    }
                                }

                                // Each remaining type-specific item is tied to literal Category
                                // and Group pairs from the serial. The pair is tested after that
                                // item's VersionEnable check.
                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(subIndex))) && serial.Category == 1 && serial.Group == 2)
                                {
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(subIndex)));
                                }
                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPositionSensor(subIndex))))
                                {
                                    if ((serial.Category == 7 && serial.Group == 2) || (serial.Category == 0 && serial.Group == 10))
                                    {
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetPositionSensor(subIndex)));
                                    }
                                }

                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetShockSensitivity(subIndex))) && serial.Category == 3 && serial.Group == 2)
                                {
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetShockSensitivity(subIndex)));
                                }
                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetMultiTechEnable(subIndex))))
                                {
                                    if ((serial.Category == 1 && serial.Group == 11) || (serial.Category == 2 && serial.Group == 11) || (serial.Category == 0 && serial.Group == 11))
                                    {
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetMultiTechEnable(subIndex)));
                                    }
                                }
                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetInputProtectionTamper(subIndex))))
                                {
                                    if ((serial.Category == 1 && serial.Group == 11) || (serial.Category == 2 && serial.Group == 11))
                                    {
                                        bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetInputProtectionTamper(subIndex)));
                                    }
                                }
                                // Presence and assignment depend only on VersionEnable, not on the
                                // serial.
                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPresence(subIndex))))
                                {
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.GetPresence(subIndex)));
                                }
                                if (VersionEnable(_assistant.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(subIndex))))
                                {
                                    bundle.Add(this._assistant.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(subIndex)));
                                }
                                // Report codes of the slot are sent with no gate.
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(subIndex)));
                                bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(subIndex)));
                            }
                            else
                            {
                                // For a delete, this writes the empty serial into each listed
                                // slot.
                                bundle.Add(new VariantItem(VariantNames.Zone.GetSerialCode(subIndex), accessorySerialNumber, false));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetZoneRSSI(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetZoneVersion(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetLabel(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPartition(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetZoneType(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSound(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPartition(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetConfirmation(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSupervision(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetChime(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetForceArm(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetAbortalarm(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetNoActivity(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetDetectionMode(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSensitivity(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetLedEnabled(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetMwSensitivity(subIndex)));
                                // With SendTransactionWithSN, each group below is added regardless
                                // of version and category, so a delete resets every type-specific
                                // item of the slot. With SendTransaction or Send, the tests decide
                                // as in the screen-local branch.
                                SerialCode serial = new SerialCode(accessorySerialNumber, tagSerialLogic.Accessories);
                                if ((VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagesAtAlarm(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageResolution(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageInterval(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImageQuality(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetColoredImage(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetImagePreArm(subIndex)))
                                    && serial.Category == PIR_CAMERA_CATEGORY_ID) || (direction == tagOperationDirection.SendTransactionWithSN)) // force PIR Camera parameters
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImagesAtAlarm(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImageResolution(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImageInterval(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImageQuality(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetColoredImage(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetImagePreArm(subIndex)));
                                }

                                if ((VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73MagnetEnable(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AlarmHoldOn(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73AntiSabotage(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input1Termination(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73Input2Termination(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73InputResponseTime(subIndex))) &&
                                    VersionEnable(_assistant.GetItem(VariantNames.Zone.GetX73ShutterPulses(subIndex)))
                                    && (serial.Category == X73M_CATEGORY_ID || serial.Category == X73F_UNIVERSAL_CATEGORY_ID || serial.Category == X73F_SHUTTER_CATEGORY_ID)) ||
                                    (direction == tagOperationDirection.SendTransactionWithSN)) // force X73M/X73F parameters
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73MagnetEnable(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73AlarmHoldOn(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73AntiSabotage(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73Input1Termination(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73Input2Termination(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73InputResponseTime(subIndex)));
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetX73ShutterPulses(subIndex)));
                                }

                                if ((VersionEnable(_assistant.GetItem(VariantNames.Zone.GetSmokeDetectorOperationMode(subIndex))) && serial.Category == 1 && serial.Group == 2) ||
                                    (direction == tagOperationDirection.SendTransactionWithSN))
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetSmokeDetectorOperationMode(subIndex)));
                                }
                                if ((VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPositionSensor(subIndex))) &&
                                    ((serial.Category == 7 && serial.Group == 2) || (serial.Category == 0 && serial.Group == 10))) || (direction == tagOperationDirection.SendTransactionWithSN))
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPositionSensor(subIndex)));
                                }

                                if ((VersionEnable(_assistant.GetItem(VariantNames.Zone.GetShockSensitivity(subIndex))) && serial.Category == 3 && serial.Group == 2) ||
                                    (direction == tagOperationDirection.SendTransactionWithSN))
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetShockSensitivity(subIndex)));
                                }

                                if ((VersionEnable(_assistant.GetItem(VariantNames.Zone.GetMultiTechEnable(subIndex))) &&
                                    ((serial.Category == 1 && serial.Group == 11) || (serial.Category == 2 && serial.Group == 11) || (serial.Category == 0 && serial.Group == 11)))
                                    || (direction == tagOperationDirection.SendTransactionWithSN))
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetMultiTechEnable(subIndex)));
                                }
                                if ((VersionEnable(_assistant.GetItem(VariantNames.Zone.GetInputProtectionTamper(subIndex))) &&
                                    ((serial.Category == 1 && serial.Group == 11) || (serial.Category == 2 && serial.Group == 11)))
                                    || (direction == tagOperationDirection.SendTransactionWithSN))
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetInputProtectionTamper(subIndex)));
                                }
                                if ((VersionEnable(_assistant.GetItem(VariantNames.Zone.GetPresence(subIndex))) || (direction == tagOperationDirection.SendTransactionWithSN)))
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.GetPresence(subIndex)));
                                }
                                if ((VersionEnable(_assistant.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(subIndex))) || (direction == tagOperationDirection.SendTransactionWithSN)))
                                {
                                    bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.AssignToPanelOrRepeater(subIndex)));
                                }
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(subIndex)));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(subIndex)));
                            }
                        }
                        break;
                    }

                case tagAgilityDeviceID.Siren:
                    {
                        if (direction == tagOperationDirection.ScreenLocalItems)
                        {
                            if ((accessorySerialNumber != null) && (accessorySerialNumber.Length > 1))
                            {
                                // Sirens workaround
                                this._assistant.Bank.GetItem(VariantNames.Sounders.GetSerialCode(index)).Value = accessorySerialNumber;
                            }
                            // Siren screen-local send: partition, settings and report codes, taken
                            // from the screen's current values.
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetPartition(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetLabel(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetTypes(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetSupervision(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetAlarmVolume(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetSquawkVolume(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetExitEntry(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetStobeControl(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetStrobeArmBlink(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Sounders.GetStroebBlink(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(index)));
                        }
                        else
                        {
                            // The partition default leads this bundle, followed by the new serial
                            // and the signal and version defaults.
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetPartition(index)));
                            bundle.Add(new VariantItem(VariantNames.Sounders.GetSerialCode(index), accessorySerialNumber, false));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetSirenRSSI(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetSirenVersion(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetLabel(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetTypes(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSupervision(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetAlarmVolume(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetSquawkVolume(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetExitEntry(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStobeControl(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStrobeArmBlink(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.GetStroebBlink(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(index)));
                        }

                        break;
                    }

                case tagAgilityDeviceID.Repeater:
                    {
                        if (direction == tagOperationDirection.ScreenLocalItems)
                        {
                            if ((accessorySerialNumber != null) && (accessorySerialNumber.Length > 1))
                            {
                                // Repeater workaround
                                this._assistant.Bank.GetItem(VariantNames.Repeater.GetSerialCode(index)).Value = accessorySerialNumber;
                            }
                            // Repeater screen-local send includes the shared repeater report
                            // codes, since they are not per slot.
                            bundle.Add(this._assistant.GetItem(VariantNames.Repeater.GetLabel(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.Repeater.GetSupervision(index)));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));
                            bundle.Add(this._assistant.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));
                        }
                        else
                        {
                            // The serial item carries the passed serial; signal, label and
                            // supervision go back to defaults.
                            bundle.Add(new VariantItem(VariantNames.Repeater.GetSerialCode(index), accessorySerialNumber, false));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Diagnostics.GetRepeaterRSSI(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Repeater.GetLabel(index)));
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Repeater.GetSupervision(index)));
                            // Shared repeater report codes are reset only for SendTransaction.
                            // Send adds neither those codes nor the reassignment.
                            // SendTransactionWithSN adds the reassignment only when the
                            // delete-and-move button started the delete.
                            if (direction == tagOperationDirection.SendTransaction)
                            {
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));
                                bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));
                            }
                            else if ((direction == tagOperationDirection.SendTransactionWithSN) && _current_lern_rf.RepeaterDeleteAndMoveDevicesToMainLernRf)
                            {
                                // Appends default assignment items for every zone, siren and
                                // keypad assigned to this repeater slot, and for the IO expander
                                // if it is.
                                this.MoveDevicesToMainPanelAfterDeleteRepeater(index, bundle);
                            }
                        }

                        break;
                    }

                // Unknown or unmatched types add nothing, so the check below skips the transfer.
                case tagAgilityDeviceID.Unknown:
                default:
                    break;
            }

            // Empty bundles are not sent, for example a detector delete that came with no slot
            // list.
            if (bundle.ItemsCount() > 0)
            {
                this.FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// When RF Learning has been finished.
        /// </summary>
        /// <param name="Arguments">List of argument</param>
        /// <param name="Status">Execute status</param>
        private void RFAutomaticLearnHandler(tagPanelStatus Status, List<object> Arguments)
        {
            try
            {
                // Done raises Finished first and then reads the result. Ready does nothing, and
                // any other status raises Canceled.
                if (Status == tagPanelStatus.Done)
                {
                    FireFinishedEvent();
                    // The result is taken only when exactly one argument of exact type LernRFArgs
                    // arrives. Otherwise _current_lern_rf stays as it was, which is null after
                    // buttonAllocate, so no parameters are sent.
                    if (Arguments.Count == 1)
                    {
                        SerializeTypeConvert sercv = new SerializeTypeConvert();
                        if (Arguments[0].GetType() == typeof(LernRFArgs))
                        {
                            _current_lern_rf = (LernRFArgs)Arguments[0];
                            string text = GetDeviceText(_current_lern_rf.Type);

                            // Labels and controls change only in allocation mode, but the stored
                            // result is kept in either mode.
                            if (_post_back == tagAutoLernPostBack.Allocation)
                            {
                                textBoxAllocateSerialCode.Text = _current_lern_rf.SN;
                                labelAllocateAccessoryType.Text = text;
                                checkBoxForceParamToDevice.Enabled = true;
                                // LernRFArgs.Index is 0-based, so Index 4 selects slot 5.
                                // buttonAllocate applies the same +1 before calling
                                // InformationAfterLearn.
                                PopulateAllocationIndex(GetDeviceItemsCount(_current_lern_rf.Type), _current_lern_rf.Index + 1);
                                PopulateCDIControl(panelCDIAllocation, _current_lern_rf.SN);
                            }
                        }
                    }
                }
                else if (Status == tagPanelStatus.Ready)
                {

                }
                else
                {
                    FireCanceledEvent();
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged under the handler's name and not rethrown.
                System.Diagnostics.StackFrame frame = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error(string.Format(@"In Line{0}, {1}",
                    frame.GetFileLineNumber().ToString(), e.Message), FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Gets the identification.
        /// </summary>
        /// <param name="Status">tagPanelStatus</param>
        /// <param name="Arguments">argument as List<object></param>
        private void RFIdentificationHandler(tagPanelStatus Status, List<object> Arguments)
        {
            // Same status rule as the learn handler: Finished on Done, nothing on Ready, Canceled
            // otherwise.
            if (Status == tagPanelStatus.Done)
            {
                FireFinishedEvent();
                if (Arguments.Count == 1)
                {
                    SerializeTypeConvert sercv = new SerializeTypeConvert();
                    // The single argument is taken as LernRFArgs by a direct cast, and only its SN
                    // is read.
                    LernRFArgs argu = (LernRFArgs)Arguments[0];
                    // The displayed type comes from the serial's GroupByte, not from the
                    // argument's Type field.
                    tagAgilityDeviceID device = new SerialCode(argu.SN, tagSerialLogic.Accessories).GroupByte;

                    string text = GetDeviceText(device);
                    // Text and picture change only in identification mode.
                    if (_post_back == tagAutoLernPostBack.Identification)
                    {
                        this.textBoxIdentificationSerialCode.Text = argu.SN;
                        this.labelAccessoryType.Text = text;
                        PopulateCDIControl(panelCDIIdentification, argu.SN);
                    }
                }
            }
            else if (Status == tagPanelStatus.Ready)
            {

            }
            else
            {
                FireCanceledEvent();
            }
        }

        /// <summary>
        /// Deletes the automatic learn.
        /// </summary>
        /// <param name="Status">tagPanelStatus</param>
        /// <param name="Arguments">argument as List<object></param>
        private void RFDeleteAllHandler(tagPanelStatus Status, List<object> Arguments)
        {
            // Finished is raised for every status, between two WaitProcess calls, before the
            // status text is chosen.
            WaitProcess();
            FireFinishedEvent();
            WaitProcess();
            string text = string.Empty;
            switch (Status)
            {
                // Done shows the OK text. From the multi-slot panel version on, it also keeps a
                // single LernRFArgs result, whose slot count and detector list buttonDelete reads
                // after its dialog.
                case tagPanelStatus.Done:
                    text = Properties.Resources.ITEM_STATUS_OK_TEXT;
                    if (DeviceVer >= OneFirmwareMuliTechShockMagnetDetectorsSupportPanelVersion
                        && Arguments != null && Arguments.Count == 1 && Arguments[0].GetType() == typeof(LernRFArgs))
                    {
                        this._current_lern_rf = (LernRFArgs)Arguments[0];
                    }
                    break;

                // Error shows the error text and raises Canceled. Any other status leaves the text
                // empty, so the status label is cleared.
                case tagPanelStatus.Error:
                    text = Properties.Resources.ITEM_STATUS_ERROR_TEXT;
                    FireCanceledEvent();
                    break;
            }

            labelDeleteAllStatus.Text = text;
        }

        /// <summary>
        /// Fires the request transfer event.
        /// </summary>
        /// <param name="bundle">
        /// Device.Bundle
        /// bundle
        /// </param>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            // Nothing is sent when the bundle is null or no handler is attached.
            if ((bundle != null) && (RequestTransfer != null))
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }

        /// <summary>
        /// Fires the request execute event.
        /// </summary>
        /// <param name="opp">
        /// tagOperationType
        ///  opp
        /// </param>
        /// <param name="args">
        /// List<object>
        /// args
        /// </param>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                // The request carries ScreenId together with the operation and its arguments.
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }

        /// <summary>
        ///  Fires the finished event.
        /// </summary>
        private void FireFinishedEvent()
        {
            if (Finished != null)
            {
                Finished(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fires the cancel event.
        /// </summary>
        private void FireCanceledEvent()
        {
            if (Canceled != null)
            {
                Canceled(this, EventArgs.Empty);
            }
        }
        #endregion

        #region GUI/Event

        private void buttonReadCode_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left-button press acts. The handler runs on MouseDown, not on click.
            if (e.Button == MouseButtons.Left)
            {

                // The old identification text, type and picture are cleared before the request, so
                // a cancel leaves the section empty.
                this.textBoxIdentificationSerialCode.Text = string.Empty;
                labelAccessoryType.Text = string.Empty;
                ClearCDIControl(panelCDIIdentification);

                // Set before the request so that RFIdentificationHandler fills this section.
                _post_back = tagAutoLernPostBack.Identification;
                tagOperationType opp = tagOperationType.RFIdentification;
                List<object> args = null;
                // Identification takes no arguments. The modal RFOperationsWindow is shown after
                // the request is raised.
                FireRequestExecuteEvent(opp, args);
                RFOperationsWindow rop = new RFOperationsWindow(this, opp);
                DialogResult rlt = rop.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                rop.Dispose();
                if (rlt == DialogResult.Cancel)
                {
                    // Any result other than Cancel is ignored here. Cancel sends a Cancel
                    // operation and shows a message.
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT,
                       Properties.Resources.APP_TITLE,
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void buttonDeleteAll_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The single-delete fields are cleared before the question, whatever the answer
                // turns out to be.
                textBoxDeleteSerialCode.Text = string.Empty;
                labelDeleteIndex.Text = string.Empty;
                labelDeleteAccessoryType.Text = string.Empty;
                DialogResult rlt = ExMessageBox.Show(Properties.Resources.DELETER_ALL_RF_DEVICE_QUESTION_TEXT,
                   Properties.Resources.APP_TITLE,
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (rlt == DialogResult.Yes)
                {
                    // Shows the acquire text until RFDeleteAllHandler replaces it.
                    labelDeleteAllStatus.Text = Properties.Resources.ITEM_STATUS_ACQUIRE_TEXT;
                    tagOperationType opp = tagOperationType.RFDeleteAll;
                    List<object> args = null;
                    FireRequestExecuteEvent(opp, args);
                    RFOperationsWindow rop = new RFOperationsWindow(this, opp);
                    rlt = rop.ShowDialog();
                    rop.Dispose();
                    // OK resets every slot to defaults. Any other result clears the status, sends
                    // Cancel and shows a message.
                    if (rlt == DialogResult.OK)
                    {
                        WaitProcess();
                        this.RestoreDefaultsAfterDeleteAllAccessories();
                    }
                    else
                    {
                        labelDeleteAllStatus.Text = string.Empty;
                        FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT,
                           Properties.Resources.APP_TITLE,
                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        private CDICommonLib.ICDI GenerateCDIControlBySerialNumber(string sn)
        {
            CDICommonLib.ICDI cdi = null;
            // Three checks come before a picture is made: the serial's legality, a CDI manager,
            // and a valid accessory serial. Failing any of them returns null, and
            // PopulateCDIControl leaves the panel empty.
            if (!SerialCode.Legality(sn))
            {
                // bypass invalid SN code
            }
            else if (_cdi_manager == null)
            {
                // bypass no cdi manager
            }
            else if (new SerialCode(sn, tagSerialLogic.Accessories).Validate())
            {
                // The control returned must implement ICDI, since it is cast to it below.
                Control control = _cdi_manager.GetControl(sn, false);
                if (control != null)
                {
                    // The picture fills its panel on a transparent background. Its status colour
                    // and blink come from Appearance.Detector.None of the device, so a device must
                    // be set.
                    control.BackColor = Color.Transparent;
                    control.Dock = System.Windows.Forms.DockStyle.Fill;
                    ((CDICommonLib.ICDI)control).StatusColor = _device.Appearance.Detector.None.Color;
                    ((CDICommonLib.ICDI)control).BlinkColor = Color.Transparent;
                    ((CDICommonLib.ICDI)control).Blink = _device.Appearance.Detector.None.Blink;
                    control.Visible = true;
                    cdi = (CDICommonLib.ICDI)control;
                }
            }
            return cdi;
        }

        /// <summary>
        /// Formats "Class.Method" for log entries. A null class or method name gives an empty
        /// string.
        /// </summary>
        public string FunctionName(string funcNameIn)
        {
            String funcNameOut = string.Empty;
            if (_className != null && funcNameIn != null)
            {
                funcNameOut = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return funcNameOut;
        }

        /// <summary>
        /// Finds the slot of a serial in the bank from the last Populate. The first item whose
        /// value text equals the serial gives a variant name, and the type's serial name pattern is
        /// stripped from it to leave the slot number. Returns -1 for an invalid serial, no match,
        /// an unmatched type or a non-numeric remainder, and 0 for an IO card.
        /// </summary>
        private int GetIndexbyCommand(string sn)
        {
            int retIndex = -1;
            SerialCode serial = new SerialCode(sn, tagSerialLogic.Accessories);
            if (serial.Validate())
            {
                SerializeTypeConvert Sercv = new SerializeTypeConvert();
                string varname = string.Empty;
                // _bank comes from a Populate with a device set. The loop covers every item, not
                // just serial items.
                foreach (TeldaNix.Configuration.Data.Device.VariantItem item in this._bank.Items)
                {
                    // Values are compared as text, exactly and case-sensitively.
                    if (Sercv.ToString(item.Value).Equals(sn))
                    {
                        varname = item.VariantName;
                        break;
                    }
                }
                if (varname.Length > 0)
                {
                    string varNoneName = string.Empty;
                    switch (serial.GroupByte)
                    {
                        case tagAgilityDeviceID.IOcard:
                            varNoneName = VariantNames.IOExpander.SerialCode;
                            break;
                        case tagAgilityDeviceID.Keyfob:
                            // The NoneIndex name gives the serial name pattern for this type.
                            varNoneName = VariantNames.KeyFOB.GetSerialCode(VariantNames.Common.NoneIndex);
                            break;
                        case tagAgilityDeviceID.Keypad:
                            varNoneName = VariantNames.Keypad.GetSerialCode(VariantNames.Common.NoneIndex);
                            break;
                        case tagAgilityDeviceID.Siren:
                            varNoneName = VariantNames.Sounders.GetSerialCode(VariantNames.Common.NoneIndex);
                            break;
                        case tagAgilityDeviceID.OneWayZone:
                        case tagAgilityDeviceID.TwoWayZone:
                        case tagAgilityDeviceID.OneWayZone01:
                        case tagAgilityDeviceID.DetectorTwoWayZoneGroupA:
                        case tagAgilityDeviceID.DetectorTwoWayZoneGroupB:
                            varNoneName = VariantNames.Zone.GetSerialCode(VariantNames.Common.NoneIndex);
                            break;
                        case tagAgilityDeviceID.Repeater:
                            varNoneName = VariantNames.Repeater.GetSerialCode(VariantNames.Common.NoneIndex);
                            break;
                    }
                    if (varNoneName.Length > 0)
                    {
                        // The IO card has one serial item, so slot 0 is returned without parsing.
                        if (serial.GroupByte == tagAgilityDeviceID.IOcard)
                        {
                            retIndex = 0;
                        }
                        else
                        {
                            // With a pattern P(@INX@), removing the placeholder gives P. Removing
                            // P from a found name P12 leaves "12", which gives slot 12.
                            varNoneName = varNoneName.Replace("(@INX@)", string.Empty);
                            string indexNo = varname.Replace(varNoneName, string.Empty);

                            try
                            {
                                // A non-numeric remainder throws, is logged, and leaves -1.
                                retIndex = Convert.ToInt32(indexNo);
                            }
                            catch (Exception e)
                            {
                                System.Diagnostics.StackFrame frame = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0);
                                _ralnotixBaseClass.ApplLog.Error(string.Format(@"In Line{0}, {1}",
                                    frame.GetFileLineNumber().ToString(), e.Message), FunctionName(MethodBase.GetCurrentMethod().Name));
                            }
                        }
                    }
                }
            }
            return retIndex;
        }

        private void buttonAllocate_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                string text = textBoxAllocateSerialCode.Text;
                // An empty serial starts an automatic learn, in which the panel supplies the
                // accessory. A typed serial starts a serial-number learn.
                if (text.Length == 0)
                {
                    labelAllocateAccessoryType.Text = string.Empty;
                    ClearCDIControl(panelCDIAllocation);

                    // Reset so that a non-null value after the dialog can only come from
                    // RFAutomaticLearnHandler.
                    _current_lern_rf = null;
                    _post_back = tagAutoLernPostBack.Allocation;
                    tagOperationType opp = tagOperationType.RFAutomaticLearn;
                    List<object> args = null;
                    FireRequestExecuteEvent(opp, args);
                    RFOperationsWindow rop = new RFOperationsWindow(this, opp);
                    DialogResult rlt = rop.ShowDialog();
                    rop.Dispose();
                    if (rlt == DialogResult.OK)
                    {
                        if (_current_lern_rf != null)
                        {
                            WaitProcess();
                            // Automatic learn sends with SendTransaction, or with Send when the
                            // force checkbox is checked. Both send the new serial with default
                            // parameters.
                            tagOperationDirection saveMode = tagOperationDirection.SendTransaction;
                            if (checkBoxForceParamToDevice.Checked)
                            {
                                saveMode = tagOperationDirection.Send;
                            }
                            // The slot is the result's 0-based Index plus 1. Serial and slot count
                            // also come from the result.
                            InformationAfterLearn(_current_lern_rf.Index + 1, saveMode, _current_lern_rf.SN, _current_lern_rf.AllocMultiDeviceCount);
                        }
                    }
                    else
                    {
                        FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT,
                           Properties.Resources.APP_TITLE,
                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                } //End Auto Allocation
                else if (CheckSerialCodeValidation(textBoxAllocateSerialCode))
                {
                    // Manual learn of the typed serial. The chosen combo value, -1 for auto or a
                    // 1-based slot, goes into the RFOperation argument.
                    int Alloc_index = AUTO_GENERATE_INDEX;
                    _current_lern_rf = null;
                    _post_back = tagAutoLernPostBack.Allocation;
                    tagOperationType opp = tagOperationType.RFSerialNumberLearn;
                    // PopulateAllocationIndex sets a selection, so SelectedItem is a DropDownItem
                    // here.
                    Alloc_index = (int)((DropDownItem)comboBoxAlocateIndex.SelectedItem).Value;
                    RFOperation rfo = new RFOperation(text, Alloc_index);
                    List<object> args = new List<object>();
                    args.Add(rfo);
                    FireRequestExecuteEvent(opp, args);
                    RFOperationsWindow rop = new RFOperationsWindow(this, opp);
                    DialogResult rlt = rop.ShowDialog();
                    rop.Dispose();
                    if (rlt == DialogResult.OK)
                    {
                        if (Alloc_index == AUTO_GENERATE_INDEX)
                        {
                            // An extra WaitProcess call runs only when the panel chose the slot.
                            WaitProcess(1000);
                        }
                        if (_current_lern_rf != null)
                        {
                            // Manual learn sends with SendTransaction, or with ScreenLocalItems
                            // when the force checkbox is checked. ScreenLocalItems sends the
                            // screen's current slot items and writes the typed serial into the
                            // local bank.
                            tagOperationDirection saveMode = tagOperationDirection.SendTransaction;
                            if (checkBoxForceParamToDevice.Checked)
                            {
                                saveMode = tagOperationDirection.ScreenLocalItems;
                            }
                            // The typed text is used as the serial, while the slot still comes
                            // from the result.
                            InformationAfterLearn(_current_lern_rf.Index + 1, saveMode, text, _current_lern_rf.AllocMultiDeviceCount);
                        }
                    }
                    else
                    {
                        FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT,
                           Properties.Resources.APP_TITLE,
                           MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                } //End Manualy Allocation
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT,
                       Properties.Resources.APP_TITLE,
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void buttonClearAlloc_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Clears the allocation section: serial, type, picture, the slot list back to the
                // auto entry, and the stored result. The force checkbox is unchecked and disabled.
                textBoxAllocateSerialCode.Text = string.Empty;
                labelAllocateAccessoryType.Text = string.Empty;
                checkBoxForceParamToDevice.Enabled = false;
                checkBoxForceParamToDevice.Checked = false;
                ClearCDIControl(panelCDIAllocation);
                PopulateAllocationIndex();
                _current_lern_rf = null;
            }
        }

        /// <summary>
        /// Serves both the delete button and the delete-and-move button; the sender decides which
        /// one acted.
        /// </summary>
        private void buttonDelete_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // An empty or invalid serial shows the invalid-data message.
                if (CheckSerialCodeValidation(textBoxDeleteSerialCode))
                {
                    DialogResult rlt = DialogResult.None;
                    // Only the delete-and-move button sets this. The question text and the
                    // RFOperation flag follow it.
                    bool isDeleteAndMoveDevicesAction = this.IsDeleteAndMoveDevicesFromRepeaterToMainAction(sender);

                    if (isDeleteAndMoveDevicesAction)
                    {
                        rlt = ExMessageBox.Show(Properties.Resources.DELETER_RF_DEVICE_AND_MOVE_TO_MAIN_PANEL_QUESTION_TEXT,
                       Properties.Resources.APP_TITLE,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    else
                    {
                        rlt = ExMessageBox.Show(Properties.Resources.DELETER_RF_DEVICE_QUESTION_TEXT,
                       Properties.Resources.APP_TITLE,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }

                    if (rlt == DialogResult.Yes)
                    {
                        labelDeleteAllStatus.Text = Properties.Resources.ITEM_STATUS_ACQUIRE_TEXT;
                        // The slot is looked up in the local bank, not on the panel. -1 means not
                        // found, and an IO card gives 0.
                        string text = textBoxDeleteSerialCode.Text.Trim();
                        int index = GetIndexbyCommand(text);
                        if (index != AUTO_GENERATE_INDEX)
                        {
                            tagOperationType opp = tagOperationType.RFDeleteAccessory;
                            RFOperation rfo = new RFOperation(text, index);
                            // The move flag is sent to the panel with the operation.
                            rfo.RepeaterDeleteAndMoveDevicesToMainOperation = isDeleteAndMoveDevicesAction;
                            List<object> args = new List<object>();
                            args.Add(rfo);
                            FireRequestExecuteEvent(opp, args);
                            RFOperationsWindow rop = new RFOperationsWindow(this, opp);
                            rlt = rop.ShowDialog();
                            rop.Dispose();
                            // _current_lern_rf is overwritten after the dialog with the slot,
                            // serial and type typed by the user. Its Index is stored 0-based
                            // (index - 1) to match the learn path, where InformationAfterLearn is
                            // given Index + 1. AllocMultiDeviceCount and DeleteDetectorList come
                            // from the LernRFArgs that RFDeleteAllHandler stored, or keep the
                            // LernRFArgs defaults when none was stored.
                            SerialCode serial = new SerialCode(text, tagSerialLogic.Accessories);
                            if (_current_lern_rf == null)
                            {
                                _current_lern_rf = new LernRFArgs();
                            }
                            _current_lern_rf.Index = index - 1;
                            _current_lern_rf.SN = text;
                            _current_lern_rf.Type = serial.GroupByte;
                            _current_lern_rf.RepeaterDeleteAndMoveDevicesToMainLernRf = isDeleteAndMoveDevicesAction;

                            // OK sends SendTransactionWithSN with an empty serial, which clears
                            // the slot. Cancel sends a Cancel operation.
                            if (rlt == DialogResult.OK)
                            {
                                WaitProcess();
                                // For detectors at or above the multi-slot version, the slots come
                                // from DeleteDetectorList; below it, from the index alone.
                                this.InformationAfterLearn(_current_lern_rf.Index + 1, tagOperationDirection.SendTransactionWithSN, string.Empty, _current_lern_rf.AllocMultiDeviceCount, _current_lern_rf.DeleteDetectorList);
                            }
                            else
                            {
                                FireRequestExecuteEvent(tagOperationType.Cancel, null);
                                ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT,
                                   Properties.Resources.APP_TITLE,
                                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                        {
                            ExMessageBox.Show(Properties.Resources.RF_SEARCH_NOT_FOUND_ACCESSORY_TEXT,
                               Properties.Resources.APP_TITLE,
                               MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT,
                       Properties.Resources.APP_TITLE,
                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void ClearCDIControl(Panel panel)
        {
            panel.Controls.Clear();
        }

        private void PopulateCDIControl(Panel panel, string sn)
        {
            // Cleared first, so at most one picture is shown.
            panel.Controls.Clear();
            CDICommonLib.ICDI cdi = GenerateCDIControlBySerialNumber(sn);
            if (cdi != null)
            {
                panel.Controls.Add((Control)cdi);
            }
        }

        /// <summary>
        /// Checks a serial box and refreshes its section. Empty text is accepted in the allocation
        /// and identification boxes, which are cleared, but rejected in the delete box. Non-empty
        /// text must pass Validate, and a valid serial updates the type, slot and picture for its
        /// box.
        /// </summary>
        private bool CheckSerialCodeValidation(RangedTextBox textbox)
        {
            string text = textbox.Text;
            bool retOK = true;
            if (text.Length == 0)
            {
                // An empty allocation serial means automatic learn, so only the auto slot is left.
                if (textbox.Equals(this.textBoxAllocateSerialCode))
                {
                    this.labelAllocateAccessoryType.Text = string.Empty;
                    PopulateAllocationIndex();
                    ClearCDIControl(panelCDIAllocation);
                }
                else if (textbox.Equals(this.textBoxDeleteSerialCode))
                {
                    this.labelDeleteAccessoryType.Text = string.Empty;
                    ClearCDIControl(panelCDIDelete);
                    retOK = false;
                }
                else if (textbox.Equals(this.textBoxIdentificationSerialCode))
                {
                    labelAccessoryType.Text = string.Empty;
                    ClearCDIControl(panelCDIIdentification);
                }
            }
            else
            {
                string cmd = text;
                SerialCode serial = new SerialCode(cmd, tagSerialLogic.Accessories);
                if (serial.Validate())
                {
                    if (textbox.Equals(this.textBoxAllocateSerialCode))
                    {
                        this.labelAllocateAccessoryType.Text = GetDeviceText(serial.GroupByte);
                        checkBoxForceParamToDevice.Enabled = true;
                        PopulateAllocationIndex(GetDeviceItemsCount(serial.GroupByte));
                        PopulateCDIControl(panelCDIAllocation, cmd);
                    }
                    else if (textbox.Equals(this.textBoxDeleteSerialCode))
                    {
                        this.labelDeleteAccessoryType.Text = GetDeviceText(serial.GroupByte);
                        int index = GetIndexbyCommand(cmd);
                        // Shows the slot found in the local bank, or nothing when the serial is
                        // not found.
                        this.labelDeleteIndex.Text = (index != AUTO_GENERATE_INDEX) ? index.ToString() : string.Empty;
                        PopulateCDIControl(panelCDIDelete, cmd);
                    }
                }
                else
                {
                    retOK = false;
                }
            }
            return retOK;
        }

        private void textBoxSerialCode_Validated(object sender, EventArgs e)
        {
            // Wired to Validated of all three serial boxes and to EnterKeyClick of the delete and
            // allocation boxes. The sender is cast to RangedTextBox.
            RangedTextBox textbox = (RangedTextBox)sender;
            if (!CheckSerialCodeValidation(textbox))
            {
                ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT,
                   Properties.Resources.APP_TITLE,
                   MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        ///  Check Vi with Ver
        /// </summary>
        /// <param name="vi"></param>
        /// <returns></returns>
        private bool VersionEnable(VariantItem vi)
        {
            // Defaults to allowed. An item with no command, or a lookup that throws, counts as
            // allowed; only a command whose VersionValidation rejects DeviceVer gives false.
            bool flag = true;

            try
            {
                Command cmd = _assistant.GetCommand(vi);
                if ((cmd != null) && (cmd.VersionValidation.IsValid(DeviceVer) == false))
                {
                    flag = false;
                }
            }
            catch (Exception e)
            {
                // Errors are logged, and the item is treated as allowed.
                _ralnotixBaseClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return flag;
        }

        private void textBoxButtonDeleteAndMoveDevicesToMainEnable_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Hidden first, so every early return below leaves it hidden.
                this.buttonDeleteAndMoveDevicesToMain.Visible = false;
                // A serial not found in the local bank gives no slot to move devices from.
                if (this.GetIndexbyCommand(this.textBoxDeleteSerialCode.Text) == -1)
                {
                    return;
                }

                // Panels below the repeater version never show the button, for example 5.40
                // against 5.50.
                if (this.DeviceVer < PanelVersionSupportRepeater)
                {
                    return;
                }

                SerialCode validateSerial = new SerialCode(this.textBoxDeleteSerialCode.Text, tagSerialLogic.Accessories);
                // Only a valid repeater-type serial with Group 0x06 and Category 0 qualifies.
                if (validateSerial.Validate() && validateSerial.GroupByte == tagAgilityDeviceID.Repeater
                    && validateSerial.Group == 0x06 && validateSerial.Category == 0)
                {
                    // Validate is true in this branch, so Visible becomes true.
                    this.buttonDeleteAndMoveDevicesToMain.Visible = validateSerial.Validate();
                }
            }
            catch (Exception ex)
            {
                // On an exception the button stays hidden and the error is logged.
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool IsDeleteAndMoveDevicesFromRepeaterToMainAction(object control)
        {
            // Reference comparison with the sender passed to buttonDelete_MouseDown.
            return control == this.buttonDeleteAndMoveDevicesToMain;
        }

        /// <summary>
        /// Adds default assignment items for devices assigned to repeater slot index. Example:
        /// index 2 with zone 7 holding "2" adds zone 7's default assignment, while zone 8 holding
        /// "0" is left out.
        /// </summary>
        private void MoveDevicesToMainPanelAfterDeleteRepeater(int index, Bundle bundle)
        {
            try
            {
                // Zones
                for (int z = 0; z < this._device.Panel.Quantities.Zones; z++)
                {
                    VariantItem item = this._assistant.GetItem(VariantNames.Zone.AssignToPanelOrRepeater(z + 1));
                    if ((item != null) && (item.Value != null))
                    {
                        // The stored value is trimmed text parsed as Int16. A non-numeric value
                        // throws; the catch below logs it and the remaining loops are skipped,
                        // while items already added stay in the bundle.
                        Int16 assignToPanelOrRepeater = Convert.ToInt16(item.Value.ToString().Trim());
                        if (index == assignToPanelOrRepeater)
                        {
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Zone.AssignToPanelOrRepeater(z + 1)));
                        }
                    }
                }

                // Sirens
                for (int z = 0; z < this._device.Panel.Quantities.Sirens; z++)
                {
                    // Sirens are checked the same way, over Quantities.Sirens as loaded by
                    // Populate.
                    VariantItem item = this._assistant.GetItem(VariantNames.Sounders.AssignToPanelOrRepeater(z + 1));
                    if ((item != null) && (item.Value != null))
                    {
                        Int16 assignToPanelOrRepeater = Convert.ToInt16(item.Value.ToString().Trim());
                        if (index == assignToPanelOrRepeater)
                        {
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Sounders.AssignToPanelOrRepeater(z + 1)));
                        }
                    }
                }

                // KPadeters
                for (int z = 0; z < this._device.Panel.Quantities.KeyPads; z++)
                {
                    // Keypads are checked the same way.
                    VariantItem item = this._assistant.GetItem(VariantNames.Keypad.AssignToPanelOrRepeater(z + 1));
                    if ((item != null) && (item.Value != null))
                    {
                        Int16 assignToPanelOrRepeater = Convert.ToInt16(item.Value.ToString().Trim());
                        if (index == assignToPanelOrRepeater)
                        {
                            bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.Keypad.AssignToPanelOrRepeater(z + 1)));
                        }
                    }
                }

                // IO Expander
                VariantItem framworkExpander = this._assistant.GetItem(VariantNames.IOExpander.AssignToPanelOrRepeater);
                // The single IO expander assignment is checked the same way.
                if ((framworkExpander != null) && (framworkExpander.Value != null))
                {
                    Int16 assignToPanelOrRepeater = Convert.ToInt16(framworkExpander.Value.ToString().Trim());
                    if (index == assignToPanelOrRepeater)
                    {
                        bundle.Add(this._assistant.GetDefaultVariantItem(VariantNames.IOExpander.AssignToPanelOrRepeater));
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposed in Dispose when set. InitializeComponent here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel66;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Panel panel74;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel75;
        private ButtonOrange buttonReadCode;
        private System.Windows.Forms.Label labelSpeakerVolume;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label3;
        private ButtonOrange buttonDeleteAll;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label labelDeleteAllStatus;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private ButtonOrange buttonAllocate;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel14;
        private RangedTextBox textBoxAllocateSerialCode;
        private ButtonOrange buttonDelete;
        private System.Windows.Forms.Label labelAccessoryType;
        private System.Windows.Forms.Label labelAllocateAccessoryType;
        private System.Windows.Forms.Label labelDeleteIndex;
        private System.Windows.Forms.Label labelDeleteAccessoryType;
        private RangedTextBox textBoxDeleteSerialCode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Holds the DropDownItem entries built by PopulateAllocationIndex. The DropDownList style
        /// allows only those entries to be picked.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxAlocateIndex;
        private ButtonOrange buttonClearAlloc;
        private RangedTextBox textBoxIdentificationSerialCode;
        private System.Windows.Forms.Panel panelCDIIdentification;
        private System.Windows.Forms.Panel panelCDIDelete;
        private System.Windows.Forms.Panel panelCDIAllocation;
        /// <summary>
        /// Hidden by InitializeGUI. Enabled once a valid allocation serial is known, and its
        /// Checked state picks the bundle direction in buttonAllocate.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxForceParamToDevice;
        /// <summary>
        /// Shares buttonDelete_MouseDown with the delete button. Its visibility is set by the
        /// delete text's TextChanged handler.
        /// </summary>
        private ButtonOrange buttonDeleteAndMoveDevicesToMain;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on explicit disposal; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three sections from resources: identification under panel1, single and full
        /// delete under panel3, and allocation under panel9. Layout is suspended while they are
        /// filled. Buttons act on MouseDown, and serial boxes take up to 11 characters and run
        /// textBoxSerialCode_Validated. The form stays on top and out of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RFLernWindow));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel66 = new System.Windows.Forms.Panel();
            this.panel67 = new System.Windows.Forms.Panel();
            this.panelCDIIdentification = new System.Windows.Forms.Panel();
            this.textBoxIdentificationSerialCode = new RangedTextBox();
            this.labelAccessoryType = new System.Windows.Forms.Label();
            this.labelSpeakerVolume = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.buttonReadCode = new ButtonOrange();
            this.panel74 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.panel75 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonDeleteAndMoveDevicesToMain = new ButtonOrange();
            this.panelCDIDelete = new System.Windows.Forms.Panel();
            this.labelDeleteIndex = new System.Windows.Forms.Label();
            this.labelDeleteAccessoryType = new System.Windows.Forms.Label();
            this.textBoxDeleteSerialCode = new RangedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonDelete = new ButtonOrange();
            this.labelDeleteAllStatus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonDeleteAll = new ButtonOrange();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.checkBoxForceParamToDevice = new System.Windows.Forms.CheckBox();
            this.panelCDIAllocation = new System.Windows.Forms.Panel();
            this.buttonClearAlloc = new ButtonOrange();
            this.comboBoxAlocateIndex = new System.Windows.Forms.ComboBox();
            this.labelAllocateAccessoryType = new System.Windows.Forms.Label();
            this.textBoxAllocateSerialCode = new RangedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonAllocate = new ButtonOrange();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel66.SuspendLayout();
            this.panel67.SuspendLayout();
            this.panel74.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.panel66);
            this.panel2.Name = "panel2";
            // 
            // panel66
            // 
            resources.ApplyResources(this.panel66, "panel66");
            this.panel66.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel66.Controls.Add(this.panel67);
            this.panel66.Controls.Add(this.panel74);
            this.panel66.Name = "panel66";
            // 
            // panel67
            // 
            resources.ApplyResources(this.panel67, "panel67");
            this.panel67.Controls.Add(this.panelCDIIdentification);
            this.panel67.Controls.Add(this.textBoxIdentificationSerialCode);
            this.panel67.Controls.Add(this.labelAccessoryType);
            this.panel67.Controls.Add(this.labelSpeakerVolume);
            this.panel67.Controls.Add(this.label43);
            this.panel67.Controls.Add(this.buttonReadCode);
            this.panel67.Name = "panel67";
            // 
            // panelCDIIdentification
            // 
            resources.ApplyResources(this.panelCDIIdentification, "panelCDIIdentification");
            this.panelCDIIdentification.Name = "panelCDIIdentification";
            // 
            // textBoxIdentificationSerialCode
            // 
            resources.ApplyResources(this.textBoxIdentificationSerialCode, "textBoxIdentificationSerialCode");
            this.textBoxIdentificationSerialCode.AutoSizeHeight = true;
            this.textBoxIdentificationSerialCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBoxIdentificationSerialCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxIdentificationSerialCode.MaxLength = 11;
            this.textBoxIdentificationSerialCode.Name = "textBoxIdentificationSerialCode";
            this.textBoxIdentificationSerialCode.PasswordChar = '\0';
            this.textBoxIdentificationSerialCode.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.textBoxIdentificationSerialCode.ReadOnly = false;
            this.textBoxIdentificationSerialCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxIdentificationSerialCode.UseSystemPasswordChar = false;
            this.textBoxIdentificationSerialCode.Validated += new System.EventHandler(this.textBoxSerialCode_Validated);
            // 
            // labelAccessoryType
            // 
            resources.ApplyResources(this.labelAccessoryType, "labelAccessoryType");
            this.labelAccessoryType.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.labelAccessoryType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAccessoryType.Name = "labelAccessoryType";
            // 
            // labelSpeakerVolume
            // 
            resources.ApplyResources(this.labelSpeakerVolume, "labelSpeakerVolume");
            this.labelSpeakerVolume.Name = "labelSpeakerVolume";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // buttonReadCode
            // 
            resources.ApplyResources(this.buttonReadCode, "buttonReadCode");
            this.buttonReadCode.ForeColor = System.Drawing.Color.Black;
            this.buttonReadCode.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonReadCode.ImageLeft")));
            this.buttonReadCode.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonReadCode.ImageMiddle")));
            this.buttonReadCode.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonReadCode.ImageRight")));
            this.buttonReadCode.Name = "buttonReadCode";
            this.buttonReadCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonReadCode_MouseDown);
            // 
            // panel74
            // 
            resources.ApplyResources(this.panel74, "panel74");
            this.panel74.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel74.Controls.Add(this.label44);
            this.panel74.Controls.Add(this.panel75);
            this.panel74.Name = "panel74";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label44.Name = "label44";
            // 
            // panel75
            // 
            resources.ApplyResources(this.panel75, "panel75");
            this.panel75.Name = "panel75";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonDeleteAndMoveDevicesToMain);
            this.panel6.Controls.Add(this.panelCDIDelete);
            this.panel6.Controls.Add(this.labelDeleteIndex);
            this.panel6.Controls.Add(this.labelDeleteAccessoryType);
            this.panel6.Controls.Add(this.textBoxDeleteSerialCode);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.buttonDelete);
            this.panel6.Controls.Add(this.labelDeleteAllStatus);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.buttonDeleteAll);
            this.panel6.Name = "panel6";
            // 
            // buttonDeleteAndMoveDevicesToMain
            // 
            resources.ApplyResources(this.buttonDeleteAndMoveDevicesToMain, "buttonDeleteAndMoveDevicesToMain");
            this.buttonDeleteAndMoveDevicesToMain.ForeColor = System.Drawing.Color.Black;
            this.buttonDeleteAndMoveDevicesToMain.ImageLeft = null;
            this.buttonDeleteAndMoveDevicesToMain.ImageMiddle = null;
            this.buttonDeleteAndMoveDevicesToMain.ImageRight = null;
            this.buttonDeleteAndMoveDevicesToMain.Name = "buttonDeleteAndMoveDevicesToMain";
            this.buttonDeleteAndMoveDevicesToMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDelete_MouseDown);
            // 
            // panelCDIDelete
            // 
            resources.ApplyResources(this.panelCDIDelete, "panelCDIDelete");
            this.panelCDIDelete.Name = "panelCDIDelete";
            // 
            // labelDeleteIndex
            // 
            resources.ApplyResources(this.labelDeleteIndex, "labelDeleteIndex");
            this.labelDeleteIndex.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.labelDeleteIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDeleteIndex.Name = "labelDeleteIndex";
            // 
            // labelDeleteAccessoryType
            // 
            resources.ApplyResources(this.labelDeleteAccessoryType, "labelDeleteAccessoryType");
            this.labelDeleteAccessoryType.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.labelDeleteAccessoryType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDeleteAccessoryType.Name = "labelDeleteAccessoryType";
            // 
            // textBoxDeleteSerialCode
            // 
            resources.ApplyResources(this.textBoxDeleteSerialCode, "textBoxDeleteSerialCode");
            this.textBoxDeleteSerialCode.AutoSizeHeight = true;
            this.textBoxDeleteSerialCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBoxDeleteSerialCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxDeleteSerialCode.MaxLength = 11;
            this.textBoxDeleteSerialCode.Name = "textBoxDeleteSerialCode";
            this.textBoxDeleteSerialCode.PasswordChar = '\0';
            this.textBoxDeleteSerialCode.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.textBoxDeleteSerialCode.ReadOnly = false;
            this.textBoxDeleteSerialCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxDeleteSerialCode.UseSystemPasswordChar = false;
            this.textBoxDeleteSerialCode.EnterKeyClick += new System.EventHandler(this.textBoxSerialCode_Validated);
            this.textBoxDeleteSerialCode.Validated += new System.EventHandler(this.textBoxSerialCode_Validated);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.ForeColor = System.Drawing.Color.Black;
            this.buttonDelete.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonDelete.ImageLeft")));
            this.buttonDelete.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonDelete.ImageMiddle")));
            this.buttonDelete.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonDelete.ImageRight")));
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDelete_MouseDown);
            // 
            // labelDeleteAllStatus
            // 
            resources.ApplyResources(this.labelDeleteAllStatus, "labelDeleteAllStatus");
            this.labelDeleteAllStatus.Name = "labelDeleteAllStatus";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // buttonDeleteAll
            // 
            resources.ApplyResources(this.buttonDeleteAll, "buttonDeleteAll");
            this.buttonDeleteAll.ForeColor = System.Drawing.Color.Black;
            this.buttonDeleteAll.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonDeleteAll.ImageLeft")));
            this.buttonDeleteAll.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonDeleteAll.ImageMiddle")));
            this.buttonDeleteAll.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonDeleteAll.ImageRight")));
            this.buttonDeleteAll.Name = "buttonDeleteAll";
            this.buttonDeleteAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonDeleteAll_MouseDown);
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Name = "panel7";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label4.Name = "label4";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Name = "panel9";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Controls.Add(this.panel13);
            this.panel11.Name = "panel11";
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Controls.Add(this.checkBoxForceParamToDevice);
            this.panel12.Controls.Add(this.panelCDIAllocation);
            this.panel12.Controls.Add(this.buttonClearAlloc);
            this.panel12.Controls.Add(this.comboBoxAlocateIndex);
            this.panel12.Controls.Add(this.labelAllocateAccessoryType);
            this.panel12.Controls.Add(this.textBoxAllocateSerialCode);
            this.panel12.Controls.Add(this.label5);
            this.panel12.Controls.Add(this.label6);
            this.panel12.Controls.Add(this.label7);
            this.panel12.Controls.Add(this.buttonAllocate);
            this.panel12.Name = "panel12";
            // 
            // checkBoxForceParamToDevice
            // 
            resources.ApplyResources(this.checkBoxForceParamToDevice, "checkBoxForceParamToDevice");
            this.checkBoxForceParamToDevice.Name = "checkBoxForceParamToDevice";
            this.checkBoxForceParamToDevice.UseVisualStyleBackColor = true;
            // 
            // panelCDIAllocation
            // 
            resources.ApplyResources(this.panelCDIAllocation, "panelCDIAllocation");
            this.panelCDIAllocation.Name = "panelCDIAllocation";
            // 
            // buttonClearAlloc
            // 
            resources.ApplyResources(this.buttonClearAlloc, "buttonClearAlloc");
            this.buttonClearAlloc.ForeColor = System.Drawing.Color.Black;
            this.buttonClearAlloc.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonClearAlloc.ImageLeft")));
            this.buttonClearAlloc.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonClearAlloc.ImageMiddle")));
            this.buttonClearAlloc.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonClearAlloc.ImageRight")));
            this.buttonClearAlloc.Name = "buttonClearAlloc";
            this.buttonClearAlloc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonClearAlloc_MouseDown);
            // 
            // comboBoxAlocateIndex
            // 
            resources.ApplyResources(this.comboBoxAlocateIndex, "comboBoxAlocateIndex");
            this.comboBoxAlocateIndex.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxAlocateIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlocateIndex.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxAlocateIndex.FormattingEnabled = true;
            this.comboBoxAlocateIndex.Name = "comboBoxAlocateIndex";
            // 
            // labelAllocateAccessoryType
            // 
            resources.ApplyResources(this.labelAllocateAccessoryType, "labelAllocateAccessoryType");
            this.labelAllocateAccessoryType.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.labelAllocateAccessoryType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAllocateAccessoryType.Name = "labelAllocateAccessoryType";
            // 
            // textBoxAllocateSerialCode
            // 
            resources.ApplyResources(this.textBoxAllocateSerialCode, "textBoxAllocateSerialCode");
            this.textBoxAllocateSerialCode.AutoSizeHeight = true;
            this.textBoxAllocateSerialCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.textBoxAllocateSerialCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.textBoxAllocateSerialCode.MaxLength = 11;
            this.textBoxAllocateSerialCode.Name = "textBoxAllocateSerialCode";
            this.textBoxAllocateSerialCode.PasswordChar = '\0';
            this.textBoxAllocateSerialCode.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.textBoxAllocateSerialCode.ReadOnly = false;
            this.textBoxAllocateSerialCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxAllocateSerialCode.UseSystemPasswordChar = false;
            this.textBoxAllocateSerialCode.EnterKeyClick += new System.EventHandler(this.textBoxSerialCode_Validated);
            this.textBoxAllocateSerialCode.Validated += new System.EventHandler(this.textBoxSerialCode_Validated);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // buttonAllocate
            // 
            resources.ApplyResources(this.buttonAllocate, "buttonAllocate");
            this.buttonAllocate.ForeColor = System.Drawing.Color.Black;
            this.buttonAllocate.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonAllocate.ImageLeft")));
            this.buttonAllocate.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonAllocate.ImageMiddle")));
            this.buttonAllocate.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonAllocate.ImageRight")));
            this.buttonAllocate.Name = "buttonAllocate";
            this.buttonAllocate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonAllocate_MouseDown);
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel13.Controls.Add(this.label8);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Name = "panel13";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label8.Name = "label8";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // RFLernWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel9);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "RFLernWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel66.ResumeLayout(false);
            this.panel67.ResumeLayout(false);
            this.panel67.PerformLayout();
            this.panel74.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
