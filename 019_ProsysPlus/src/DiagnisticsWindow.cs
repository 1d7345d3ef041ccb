/*
 * Holds the state of a diagnostics form that implements IScreen, IWindowIdentifier and
 * IOperationEventNotification. That state covers integer ids for test groups, string device-type
 * codes, grid column indexes, min/max limits for siren readings, and references to the device,
 * assistants, manager and logger. The constructor fills it in a fixed order: a new Guid, two
 * separate Assistant objects, the editable and offline flags, two lookup dictionaries, the module
 * and class names from reflection, and a logger taken from app-domain data. It then builds the
 * controls through InitializeComponent, InitializeGui and
 * PopulateGlacialListViewEmbeddedControlTemplate. Only after that does it record where four
 * version controls sit. FunctionName uses the class name captured there to tag text as
 * Class.Method.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace ProsysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Banks Constants

        /// <summary>
        /// Integer ids numbered 1 to 7, with no gaps or repeats in this block.
        /// BundleWirelessSirenTest holds 6 even though its name drops the Attribute word, so search
        /// for it by that exact name.
        /// </summary>
        private const int BundleAttributeMainTest = 1;
        private const int BundleAttributeWirelessReceiverTest = 2;
        private const int BundleAttributeCommunicationTest = 3;
        private const int BundleAttributeBusDeviceTest = 4;
        private const int BundleAttributeBusTest = 5;
        private const int BundleWirelessSirenTest = 6;
        private const int BundleAttributeCobCwTest = 7;
        /// <summary>
        /// This is an instance flag, not a constant, even though it sits in this region. It starts
        /// false, and the constructor does not change it.
        /// </summary>
        private bool BusAccessoriesDiagnosticFinished;

        #endregion Banks Constants

        #region Leads Constant

        /// <summary>
        /// A second set of ids, also 1 to 7. LeadWirelessReceiver and BundleAttributeMainTest are
        /// both 1, so a number only has meaning together with the set it was taken from.
        /// </summary>
        private const int LeadWirelessReceiver = 1;
        private const int LeadZonesOnBoard = 2;
        private const int LeadZonesOnZoneExpander = 3;
        private const int LeadBusDetector = 4;
        private const int LeadBusScan = 5;
        private const int LeadBusTest = 6;
        private const int LeadWirelessSiren = 7;

        #endregion Leads Constant

        #region Consts

        /// <summary>
        /// Device-type codes kept as exact strings, so they only match values held as the same
        /// text.
        /// </summary>
        private const string WIRELESS_ONE_WAY_KEYPAD = "WLKP";
        /// <summary>
        /// Marker text for an empty bus slot. It is a different string from NOT_BUS_DEVICE ("255")
        /// further down, so a check for one will not catch the other.
        /// </summary>
        private const string BUS_DEVICE_NOT_EXIST = "NONE";
        /// <summary>
        /// A plain int count of 8 that sits next to the NZE08 type string. A loop bounded by it
        /// that starts at index 0 covers indexes 0 to 7.
        /// </summary>
        private const int MAX_ZONE_ON_BZE08 = 8;
        private const string ZONE_EXPANDER_NZE08_TYPE = "NZE08";

        /// <summary>
        /// SIRN2 begins with SIRN, so a prefix test such as StartsWith(SIREN_SIRN_TYPE) would match
        /// both codes, while an equality test matches only one.
        /// </summary>
        private const string SIREN_SIRN_TYPE = "SIRN";
        private const string SIREN_LUM8_TYPE = "LUM8";
        private const string SIREN_SIRN2_TYPE = "SIRN2";
        private const string POWER_SUPPLY_PS02_TYPE = "PS02";

        private const string WIRELESS_RECEIVER_TYPE = "RCVR";

        // If the Finish diagnostic bit of BusDevice/SIREN/State is 1, the Diagnostic has finished
        private const string DIAGNOSTIC_BUS_DEVICE_FINISHED = "1";

        // If the Finish diagnostic bit of BusDevice/ScanTest/Start is 100, the Diagnostic has finished
        private const string DIAGNOSTIC_BUS_SCAN_TEST_FINISHED = "100";

        /// <summary>
        /// Display text, not a number. Passing "---" to decimal.Parse throws FormatException, so
        /// any resistance value may need a check for this marker before it is parsed.
        /// </summary>
        private const string INFINITY_RESISTANCE = "---";

        /// <summary>
        /// Commands and values form matching pairs: PROG_START goes with "1" and PROG_STOP with
        /// "2". The values are strings, so object.Equals("1", 1) is false.
        /// </summary>
        private const string PROG_START_COMMAND = "PROG_START";
        private const string PROG_STOP_COMMAND = "PROG_STOP";

        private const string PROG_START_VALUE = "1";
        private const string PROG_STOP_VALUE = "2";


        /// <summary>
        /// IPC2 begins with IPC, so a prefix test on IP_TYPE_ALLOC also matches IP2_TYPE_ALLOC. GSM
        /// and G2G3G share no such prefix.
        /// </summary>
        private const string GSM_TYPE_ALLOC = "GSM";
        private const string IP_TYPE_ALLOC = "IPC";
        private const string GSM2_TYPE_ALLOC = "G2G3G";
        private const string IP2_TYPE_ALLOC = "IPC2";
        private const string LRT_TYPE_ALLOC = "MAT";
        private const string COB_TYPE_ALLOC = "COB";

        /// <summary>
        /// This is the text "255", not the number 255. It only equals values kept in string form.
        /// </summary>
        private const string NOT_BUS_DEVICE = "255";
        private const string WIRELESS_INTERNAL_SIREN_TYPE = "INTSR";
        private const string WIRELESS_EXTERNAL_SIREN_TYPE = "EXSRN";

        /// <summary>
        /// Zero means no expander installed. Unlike the string markers above, it is an int.
        /// </summary>
        private const int ZONE_EXPANDER_NOT_INSTALLED = 0;

        /// <summary>
        /// Column indexes begin at 1 for the label, and no constant names column 0. The zone,
        /// keyfob and keypad sets hold the same numbers (label 1, RSSI 2, battery 3). They are
        /// still separate constants, so one set can change without the others.
        /// </summary>
        private const int ZoneColumnIndexLabel = 1;
        private const int ZoneColumnIndexRssi = 2;
        private const int ZoneColumnIndexBattery = 3;

        private const int KeyfobColumnIndexLabel = 1;
        private const int KeyfobColumnIndexRssi = 2;
        private const int KeyfobColumnIndexBattery = 3;

        private const int KeypadColumnIndexLabel = 1;
        private const int KeypadColumnIndexRssi = 2;
        private const int KeypadColumnIndexBattery = 3;

        /// <summary>
        /// The on-board and expander zone sets share one layout: label 1, resistance 2, voltage 3.
        /// </summary>
        private const int ZoneOnBoardColumnIndexLabel = 1;
        private const int ZoneOnBoardColumnIndexResitance = 2;
        private const int ZoneOnBoardColumnIndexVoltage = 3;

        private const int ZoneOnZoneExpanderColumnIndexLabel = 1;
        private const int ZoneOnZoneExpanderColumnIndexResitance = 2;
        private const int ZoneOnZoneExpanderColumnIndexVoltage = 3;

        /// <summary>
        /// The bus detector set names only one column, at index 1.
        /// </summary>
        private const int BusDetectorColumnIndexTestValue = 1;

        /// <summary>
        /// Only image indexes 0 and 2 have names; nothing here names index 1.
        /// </summary>
        private const int BatteryImageIndexOk = 0;
        private const int BatteryImageIndexTrouble = 2;

        /// <summary>
        /// Bus scan and bus test both place the type at column 2.
        /// </summary>
        private const int BusScanColumnIndexType = 2;

        private const int BusTestColumnIndexType = 2;
        /// <summary>
        /// The bus test also names a result column at 4, which leaves column 3 without a constant.
        /// </summary>
        private const int BusTestColumnIndexResult = 4;

        /// <summary>
        /// The only column set that reaches index 4, because it carries two battery columns: RF
        /// battery at 3 and speaker battery at 4.
        /// </summary>
        private const int SIREN_COLUMN_INDEX_LABEL = 1;
        private const int SIREN_COLUMN_INDEX_RSSI = 2;
        private const int SIREN_COLUMN_INDEX_RF_BATTERY = 3;
        private const int SIREN_COLUMN_INDEX_SPEAKER_BATTERY = 4;

        /// <summary>
        /// The receiver set names RSSI at 2 and has no label constant.
        /// </summary>
        private const int WirelessReceiverColumnIndexRssi = 2;

        /// <summary>
        /// Built once in the constructor by GetDescriptionForBusScanAndBusTest, before
        /// InitializeComponent runs. Although it sits in the Consts region, it is a mutable
        /// instance field.
        /// </summary>
        private Dictionary<string, string> _busScanAndTestDescription;
        /// <summary>
        /// Keyed by object rather than string, so lookups match through the key's Equals. A boxed
        /// int 4 and the string "4" are different keys.
        /// </summary>
        private Dictionary<object, string> _busDetectorName;
        #endregion Consts

        #region Fields

#pragma warning disable IDE1006 // Naming Styles

        /// <summary>
        /// Readonly and set from Guid.NewGuid in the constructor, so each window gets its own
        /// random id that never changes afterward.
        /// </summary>
        private readonly Guid _screenScreenId;

        /// <summary>
        /// Starts null and is not readonly, so it can be replaced later. Code that reads it must
        /// allow for null until something assigns it.
        /// </summary>
        private Device _screenDevice;
        /// <summary>
        /// Two distinct Assistant instances, each readonly. The references stay fixed for the life
        /// of the window, even though the objects they point to can change.
        /// </summary>
        private readonly Assistant _screenAssistant;
        private readonly Assistant _firstOnceReceiveAssistant;
        /// <summary>
        /// The constructor does not assign this field, so it keeps its default of null.
        /// </summary>
        private Manager _screenCdiManager;
        /// <summary>
        /// The window starts offline (false) and editable (true).
        /// </summary>
        private bool _screenOnline;
        private bool _screenEditable;
        /// <summary>
        /// A decimal version that starts at 0m. Decimal compares by value, so 1.03m equals
        /// _supportWifiInstalledVersion (1.03000000m) despite the trailing zeros.
        /// </summary>
        private decimal _screenDeviceVer;

        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        /// <summary>
        /// The constructor sets both the authorization screen and the bank storage to null.
        /// </summary>
        private TeldaNix.Configuration.Data.BankStorage _screenBankStorage;

        /// <summary>
        /// Filled from reflection in the constructor. Unlike _className, it is not readonly and can
        /// be reassigned.
        /// </summary>
        private string _moduleName;
        private readonly string _className;
        /// <summary>
        /// Readonly, so it can only be set in the constructor, which takes it from app-domain data.
        /// </summary>
        private readonly TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// Set to null in the constructor and holds no siren screen until something assigns it.
        /// </summary>
        private AdvancedSirenDiagnostic _sirenDiagnosticScreen;

        /// <summary>
        /// Left at its default of null.
        /// </summary>
        private ClientItem _clientItem;

        /// <summary>
        /// Three independent IP card flags, all false at the start. Nothing here stops more than
        /// one of them from being true at once.
        /// </summary>
        private bool _isIpCardSupportWifi;

        private bool _isIpCardSupportEthernetAndWifi;

        private bool _isIpCardSupportOnlyWifi;

        /// <summary>
        /// A non-const decimal, so unlike the string constants around it, it can be reassigned at
        /// run time.
        /// </summary>
        private decimal _supportWifiInstalledVersion = 1.03000000m;

        /// <summary>
        /// Model codes compared as whole strings. RP51200W and RP512IPW share the first five
        /// characters, but neither is a prefix of the other.
        /// </summary>
        private const string IpcWifiOnly = "RP51200W";

        private const string IpcWifiAndEthernet = "RP512IPW";

        /// <summary>
        /// Interface events are null until a handler subscribes. Raising one without a null check
        /// or ?.Invoke throws NullReferenceException when no handler is attached.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;

        public event RequestBankSaveEventHandler RequestBankSave;

        public event RequestTransferEventHandler RequestTransfer;

        public event ScreenPopulateFinishedEventHandler PopulateFinished;

        public event ScreenPostFinishedEventHandler PostFinished;

        public event RequestScreenPopupEventHandler RequestScreenPopup;

        public event RequestAuditEventHandler RequestAudit;

        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Finished and Canceled use the plain EventHandler type, so their handlers receive a
        /// sender and EventArgs rather than the custom delegate arguments above.
        /// </summary>
        public event EventHandler Finished;

        public event EventHandler Canceled;

        /// <summary>
        /// An auto-property that defaults to false; the constructor does not set it.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        #region Consts

        /// <summary>
        /// Min/max pairs where each MIN is below its MAX. SIRN and SIRN2 share one set and LUM8 has
        /// its own. Whether a boundary value passes depends on the comparison: 147 passes 147 &lt;=
        /// MAX but fails 147 &lt; MAX.
        /// </summary>
        private const int BATTERY_VOLTAGE_SIRN_SIRN2_MIN = 110;
        private const int BATTERY_VOLTAGE_SIRN_SIRN2_MAX = 147;

        /// <summary>
        /// Load-level limits equal the battery-voltage limits for both SIRN/SIRN2 (110 to 147) and
        /// LUM8 (75 to 107). They are separate constants, so either can change on its own.
        /// </summary>
        private const int BATTERY_LOAD_LEVEL_SIRN_SIRN2_MIN = 110;
        private const int BATTERY_LOAD_LEVEL_SIRN_SIRN2_MAX = 147;

        /// <summary>
        /// The SIRN/SIRN2 auxiliary range starts higher (120) than that type's battery range (110)
        /// but shares its top value of 147.
        /// </summary>
        private const int AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN = 120;
        private const int AUXILIARY_VOLTAGE_SIRN_SIRN2_MAX = 147;

        /// <summary>
        /// At 50 to 150, this is the only SIRN/SIRN2 pair whose maximum goes past 147.
        /// </summary>
        private const int BELL_CURRENT_SIRN_SIRN2_MIN = 50;
        private const int BELL_CURRENT_SIRN_SIRN2_MAX = 150;

        /// <summary>
        /// The widest pair: the maximum of 200 is ten times the minimum of 20.
        /// </summary>
        private const int CHARGE_CURRENT_SIRN_SIRN2_MIN = 20;
        private const int CHARGE_CURRENT_SIRN_SIRN2_MAX = 200;

        /// <summary>
        /// LUM8 battery limits (75 to 107) do not overlap the SIRN/SIRN2 range (110 to 147). A
        /// reading of 108 or 109 falls outside both.
        /// </summary>
        private const int BATTERY_VOLTAGE_LUM8_MIN = 75;
        private const int BATTERY_VOLTAGE_LUM8_MAX = 107;

        private const int BATTERY_LOAD_LEVEL_LUM8_MIN = 75;
        private const int BATTERY_LOAD_LEVEL_LUM8_MAX = 107;

        /// <summary>
        /// LUM8 auxiliary limits (110 to 140) overlap the SIRN/SIRN2 auxiliary range (120 to 147)
        /// only from 120 to 140.
        /// </summary>
        private const int AUXILIARY_VOLTAGE_LUM8_MIN = 110;
        private const int AUXILIARY_VOLTAGE_LUM8_MAX = 140;

        /// <summary>
        /// LUM8 bell limits (28 to 45) sit wholly below the SIRN/SIRN2 minimum of 50.
        /// </summary>
        private const int BELL_CURRENT_LUM8_MIN = 28;
        private const int BELL_CURRENT_LUM8_MAX = 45;

        /// <summary>
        /// LUM8 charge limits (10 to 16) end below the SIRN/SIRN2 minimum of 20, so no value passes
        /// both.
        /// </summary>
        private const int CHARGE_CURRENT_LUM8_MIN = 10;
        private const int CHARGE_CURRENT_LUM8_MAX = 16;

        #endregion Consts

        #endregion Fields

        /// <summary>
        /// Order matters here. The class name is read before the logger call because SetClassName
        /// takes _className. The four control locations are read only after InitializeComponent,
        /// since those control fields are declared without initializers and are null until they are
        /// assigned.
        /// </summary>
        public DiagnisticsWindow()
        {
            _screenScreenId = Guid.NewGuid();
            _screenDevice = null;
            _screenAssistant = new Assistant();
            _firstOnceReceiveAssistant = new Assistant();
            _screenEditable = true;
            _screenOnline = false;
            _authorizeScreen = null;
            _screenBankStorage = null;
            _screenDeviceVer = 0m;
            // Both lookup tables are built once per window, and the constructor does not rebuild
            // them later.
            _busScanAndTestDescription = GetDescriptionForBusScanAndBusTest();
            _busDetectorName = GetBusDetectorsName();

            // Inside the constructor, GetCurrentMethod returns the constructor itself. Module.Name
            // is therefore the file name of the module holding this class, and DeclaringType.Name
            // is "DiagnisticsWindow".
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The readonly field is still at its default of null at this point, so this block runs
            // on every construction.
            if (_ralnotixLoggingClass == null)
            {
                // GetData returns null when nothing is stored under the key, and the next line
                // would then throw NullReferenceException. An object of another type throws
                // InvalidCastException here. The app domain must therefore hold this logger type
                // under "LOG4NET" before any window is built.
                _ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                // The logger is whatever object the app domain stores, and this call passes it
                // this window's class name.
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            _sirenDiagnosticScreen = null;

            // Designer controls come first, then InitializeGui, then the grid template. The later
            // steps run after InitializeComponent in this order.
            InitializeComponent();
            InitializeGui();
            PopulateGlacialListViewEmbeddedControlTemplate();

            // Point is a struct, so each field keeps a copy of the position at this moment. Moving
            // the control later does not change the stored value.
            textBoxBusDeviceSirenVersionLocation = rangedTextBoxBusDeviceSirenVersion.Location;
            labelBusDeviceSirenVersionLocation = labelBusDeviceSirenVersion.Location;
            textBoxBusDevicePowerSupplyVersionLocation = rangedTextBoxBusDevicePowerSupplyVersion.Location;
            labelBusDevicePowerSupplyVersionLocation = labelBusDevicePowerSupplyVersion.Location;
        }

        /// <summary>
        /// Joins the class name captured in the constructor with the given text. For example,
        /// FunctionName("Populate") returns "DiagnisticsWindow.Populate", and a null funcName gives
        /// "DiagnisticsWindow.".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        #region School Bus Module

        /// <summary>
        /// Readonly, so these can only be set in the constructor. They hold the positions the
        /// version controls had right after the GUI was built.
        /// </summary>
        private readonly Point textBoxBusDeviceSirenVersionLocation;
        private readonly Point labelBusDeviceSirenVersionLocation;

        private readonly Point textBoxBusDevicePowerSupplyVersionLocation;
        private readonly Point labelBusDevicePowerSupplyVersionLocation;

        #endregion School Bus Module

        #region Designer Fields

        /// <summary>
        /// The standard WinForms container for components that need disposing together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControlDiagnostics;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel29;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxMainVersion;
        private System.Windows.Forms.Label label3;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonMainTest;
        private System.Windows.Forms.Label labelInstaller;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Label labelTimers;
        private System.Windows.Forms.Panel panel31;
        /// <summary>
        /// Holds the images for battery state.
        /// </summary>
        private System.Windows.Forms.ImageList imageListBattery;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxSerialNumber;
        private System.Windows.Forms.Label labelSerialNumber;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxFileSystemVersion;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridSiren;
        private System.Windows.Forms.ToolStripMenuItem additionalToolStripMenuItem;
        private System.Windows.Forms.Label labelFileSystemVersion;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxBatteryVoltage;
        private System.Windows.Forms.TabPage tabPageWireless;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panelGlListView;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel45;
        /// <summary>
        /// The grids are GLListView controls, not the standard ListView, so their column and item
        /// handling follows that control's API.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewWireless;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.Panel panel47;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Panel panelCategory;
        private System.Windows.Forms.ComboBox comboBoxAccessoriesCategory;
        private System.Windows.Forms.Label labelAccessoriesCategory;
        private System.Windows.Forms.Panel panelReceiver;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeWirelessReceiverRssi;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonCalibrationWirelessReceiver;
        private TeldaNix.Configuration.Forms.Controls.RSSI rssiWirelessReceiver;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label labelReceiverId;
        private System.Windows.Forms.ComboBox comboBoxReceiver;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel81;
        private System.Windows.Forms.TabPage tabPageCommunication;
        private System.Windows.Forms.Panel panel82;
        private System.Windows.Forms.Panel panel83;
        private System.Windows.Forms.Panel panel95;
        private System.Windows.Forms.ComboBox comboBoxCommunicationType;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panelIp;
        private System.Windows.Forms.Panel panel94;
        private System.Windows.Forms.Panel panel96;
        private System.Windows.Forms.Panel panel97;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxIpVersion;
        private System.Windows.Forms.Label label27;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeIpTest;
        private System.Windows.Forms.Panel panel98;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel99;
        private System.Windows.Forms.Panel panelGsm;
        private System.Windows.Forms.Panel panel88;
        private System.Windows.Forms.Panel panel89;
        private System.Windows.Forms.Panel panel90;
        private TeldaNix.Configuration.Forms.Controls.RSSI rssiGsmNetworkSignalLevel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxGsmImei;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxGsmVersion;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeGsmTest;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel91;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel92;
        private System.Windows.Forms.TabPage tabPageBusDevice;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panelSelectBusDevice;
        private System.Windows.Forms.ComboBox comboBoxBusDeviceType;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panelSiren;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label labelBusDeviceSirenVersion;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceSirenVersion;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceSirenChargeCurrent;
        private System.Windows.Forms.Label label19;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceSirenLampCurrent;
        private System.Windows.Forms.Label labelLampCurrent;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceSirenBatteryLoad;
        private System.Windows.Forms.Label label30;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceSirenBellCurrent;
        private System.Windows.Forms.Label labelSirenBellCurrent;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceSirenAuxiliaryVoltage;
        private System.Windows.Forms.Label label32;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceSirenType;
        private System.Windows.Forms.Label label33;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceSirenBatteryVoltage;
        private System.Windows.Forms.Label label34;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeTestBusDeviceSiren;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceSirenLabel;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.ComboBox comboBoxBusDeviceSirenId;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panelPowerSupply;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel panel40;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad;
        private System.Windows.Forms.Label label39;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDevicePowerSupplyVersion;
        private System.Windows.Forms.Label labelBusDevicePowerSupplyVersion;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDevicePowerSupplyBellLoad;
        private System.Windows.Forms.Label labelBusDevicePowerSupplyBellLoad;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDevicePowerSupplyLabel;
        private System.Windows.Forms.Label label42;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDevicePowerSupplyOutputVoltage;
        private System.Windows.Forms.Label label43;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeTestBusDevicePowerSupply;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDevicePowerSupplyBatterryVoltage;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.ComboBox comboBoxBusDevicePowerSupplyId;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewZonesOnBoard;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelZoneExpander;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.ComboBox comboBoxBusDeviceZoneExpanderId;
        private System.Windows.Forms.Label label4;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceZoneExpanderAuxVoltage;
        private System.Windows.Forms.Label label12;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeBusDeviceZoneExpander;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceZoneExpanderVersion;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewZonesOnZoneExpander;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Panel panelBusDetector;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.Panel panel57;
        private System.Windows.Forms.Panel panel59;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewBusDetector;
        private System.Windows.Forms.Panel panel65;
        private System.Windows.Forms.Panel panel66;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeTestBusDeviceBusDetector;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel68;
        private System.Windows.Forms.ComboBox comboBoxBusDeviceBusDetectorId;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel69;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel70;
        private System.Windows.Forms.Panel panelBusScan;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Panel panel62;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewBusScan;
        private System.Windows.Forms.Panel panel63;
        private System.Windows.Forms.Panel panel64;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeTestBusScan;
        private System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel74;
        private System.Windows.Forms.Panel panelLRT;
        private System.Windows.Forms.Panel panel86;
        private System.Windows.Forms.Panel panel87;
        private System.Windows.Forms.Panel panel93;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxBusDeviceLrtVersion;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label18;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeTestBusDeviceLrt;
        private System.Windows.Forms.Panel panel100;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Panel panel101;
        private System.Windows.Forms.ComboBox comboBoxBusDeviceLrtProtocol;
        private System.Windows.Forms.TabPage tabPageBusTest;
        private System.Windows.Forms.Panel panelBusTest__;
        private System.Windows.Forms.Panel panel102;
        private System.Windows.Forms.Panel panel103;
        private System.Windows.Forms.Panel panel104;
        private System.Windows.Forms.Panel panel105;
        private System.Windows.Forms.Panel panel106;
        private System.Windows.Forms.Panel panel107;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewBusTest;
        private System.Windows.Forms.Panel panel108;
        private System.Windows.Forms.Panel panel109;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeTestBusTest;
        private System.Windows.Forms.Panel panel110;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel111;
        private System.Windows.Forms.Panel panelWirelessSiren;
        private System.Windows.Forms.Panel panel71;
        private System.Windows.Forms.Panel panel72;
        private System.Windows.Forms.Panel panel75;
        private System.Windows.Forms.Panel panel76;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewWirelessSiren;
        private System.Windows.Forms.Panel panel77;
        private System.Windows.Forms.Panel panel78;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonWirelessSirenTest;
        private System.Windows.Forms.Panel panel79;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel80;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxPanelId;
        private System.Windows.Forms.Label labelPanelId;
        private System.Windows.Forms.Panel panel84;
        private System.Windows.Forms.Panel panel3;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxGsmNetwork;
        private System.Windows.Forms.Label labelGsmNetwork;
        private System.Windows.Forms.GroupBox groupBoxCob;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxCobBatteryVoltage;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxCobMainPowerVoltage;
        private System.Windows.Forms.Label labelCobVersion;
        private System.Windows.Forms.Label labelMainPowerVoltage;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxCobVersion;
        private System.Windows.Forms.Label labelCobBatteryVoltage;
        private System.Windows.Forms.Panel panelCobCwTest;
        private System.Windows.Forms.Panel panel85;
        private System.Windows.Forms.Panel panel112;
        /// <summary>
        /// The CoB CW test has its own button and text box, separate from the CoB readings group
        /// above.
        /// </summary>
        private System.Windows.Forms.Panel panel113;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeCobCwTest;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxCobCwTest;
        private System.Windows.Forms.Label labelCobCwTest;
        private System.Windows.Forms.Panel panel114;
        private System.Windows.Forms.Label label31;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox TextBoxSemVersion;
        private System.Windows.Forms.Label labelSemVersion;
        /// <summary>
        /// The IP details are split into separate panels (version, active, Wi-Fi, LAN MAC,
        /// address), and each Panel has its own Visible property, so each group can be shown or
        /// hidden on its own.
        /// </summary>
        private System.Windows.Forms.Panel panelIpVersion;
        private System.Windows.Forms.Panel panelIpIpActive;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxIpactive;
        private System.Windows.Forms.Label labelIpactive;
        private System.Windows.Forms.Panel panelIpWifi;
        private System.Windows.Forms.Label labelWifiConnStatus;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxWifiMacAddress;
        private System.Windows.Forms.Label labelWifiMacAddress;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxWifiRssi;
        /// <summary>
        /// The Wi-Fi connection status is shown by an Led control rather than a text box, unlike
        /// the other Wi-Fi readings.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.Security.Led ledWifiConnectionStatus;
        private System.Windows.Forms.Label labelWifiConnectionStatus;
        private System.Windows.Forms.Label labelWifiRssi;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxSsid;
        private System.Windows.Forms.Label labelSsid;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox textBoxSecurityType;
        private System.Windows.Forms.Label labelSecurityType;
        private System.Windows.Forms.Panel panelIpMacLan;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxIpAddress;
        private System.Windows.Forms.Label label26;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox rangedTextBoxIpMacAddress;
        private System.Windows.Forms.Label labelLanMacAddress;
        private System.Windows.Forms.Panel panelIpAddress;

        #endregion Designer Fields
    }
}
