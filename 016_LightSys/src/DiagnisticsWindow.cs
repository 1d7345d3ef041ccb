/*
 * Holds the declarations and start-up code for a diagnostics form that hosts several tabs of
 * device tests and reports results in grids, text boxes and signal-strength controls. The
 * constructor sets the screen's identity and default state and builds two lookup dictionaries. It
 * then takes a shared logger from the application domain, creates the designer controls, styles
 * every grid, and attaches signal-strength templates to two grids. The order matters: grid
 * styling, template setup and saving control positions all need the controls that
 * InitializeComponent creates. The events, limits and column indexes declared here are the
 * contract that the form's other members rely on.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using LightSys;
using LightSys.Globals;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using ProsysPlus;

#endregion

namespace LightSys
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Events
        /// <summary>
        /// Each event field stays null until a handler subscribes, so any code that raises one must
        /// check for null or use a null-conditional call.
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
        /// Plain EventHandler events that carry no data of their own, unlike the screen-specific
        /// delegates above.
        /// </summary>
        public event EventHandler Finished;
        public event EventHandler Canceled;

        #endregion Events


        #region Global Constants
        /// <summary>
        /// Filled once in the constructor from GetDescriptionForBusScanAndBusTest and kept for the
        /// life of the form; lookups with a key it does not contain will throw KeyNotFoundException
        /// when the indexer is used.
        /// </summary>
        private Dictionary<string, string> _busScanAndTestDescription;
        /// <summary>
        /// Keyed by Object rather than a typed key, so lookups depend on the key type's Equals and
        /// GetHashCode; built once in the constructor by GetBusDetectorsName.
        /// </summary>
        private Dictionary<Object, String> _busDetectorName;

        /// <summary>
        /// Bundle identifiers use the distinct integers 1 through 7, and the numbering carries on
        /// across both groups; a new bundle needs a value that does not collide with these.
        /// </summary>
        private const int BundleAttributeMainTest = 1;
        private const int BundleAttributeWirelessReceiverTest = 2;
        private const int BundleAttributeCommunicationTest = 3;
        private const int BundleAttributeBusDeviceTest = 4;
        private const int BundleAttributeBusTest = 5;

        private const int BundleWirelessSirenTest = 6;
        private const int BundleAttributeCobCwTest = 7;

        /// <summary>
        /// Lead identifiers are a separate numbering, 1 through 7, so a lead value and a bundle
        /// value can be equal without meaning the same thing.
        /// </summary>
        private const int LeadWirelessReceiver = 1;
        private const int LeadZonesOnBoard = 2;
        private const int LeadZonesOnZoneExpander = 3;
        private const int LeadBusDetector = 4;
        private const int LeadBusScan = 5;
        private const int LeadBusTest = 6;
        private const int LeadWirelessSiren = 7;

        private const string WIRELESS_ONE_WAY_KEYPAD = "WLKP";

        private const string BUS_DEVICE_NOT_EXIST = "NONE";
        /// <summary>
        /// Upper bound used for zones on one expander; the grid for expander zones must be able to
        /// hold this many rows.
        /// </summary>
        private const int MAX_ZONE_ON_BZE08 = 8;

        private const string ZONE_EXPANDER_NZE08_TYPE = "NZE08";

        private const string SIREN_SIRN_TYPE = "SIRN";
        private const string SIREN_LUM8_TYPE = "LUM8";
        private const string SIREN_SIRN2_TYPE = "SIRN2";
        private const string POWER_SUPPLY_PS02_TYPE = "PS02";
        private const string WIRELESS_RECEIVER_TYPE = "RCVR";

        /// <summary>
        /// Completion markers are strings, not numbers, so any comparison against them is textual
        /// and exact: "100" does not match "0100" or " 100".
        /// </summary>
        private const string DIAGNOSTIC_BUS_DEVICE_FINISHED = "1";
        private const string DIAGNOSTIC_BUS_SCAN_TEST_FINISHED = "100";

        /// <summary>
        /// Text shown in place of a resistance number; it cannot be parsed as a number, so code
        /// that reads the resistance column back must handle it first.
        /// </summary>
        private const string INFINITY_RESISTANCE = "---";

        /// <summary>
        /// Command names and their values come in pairs: PROG_START goes with "1" and PROG_STOP
        /// goes with "2", so changing one side of a pair without the other breaks the match.
        /// </summary>
        private const string PROG_START_COMMAND = "PROG_START";
        private const string PROG_STOP_COMMAND = "PROG_STOP";

        private const string PROG_START_VALUE = "1";
        private const string PROG_STOP_VALUE = "2";

        /// <summary>
        /// Allocation type codes are matched as exact, case-sensitive strings; each one names a
        /// different communication module type, so they must stay distinct.
        /// </summary>
        private const string GSM_TYPE_ALLOC = "GSM";
        private const string IP_TYPE_ALLOC = "IPC";
        private const string GSM2_TYPE_ALLOC = "G2G3G";
        private const string IP2_TYPE_ALLOC = "IPC2";
        private const string LRT_TYPE_ALLOC = "MAT";
        private const string COB_TYPE_ALLOC = "COB";

        private const string WIRELESS_INTERNAL_SIREN_TYPE = "INTSR";
        private const string WIRELESS_EXTERNAL_SIREN_TYPE = "EXSRN";

        /// <summary>
        /// Zero means no zone expander is installed; any nonzero value is treated as a present
        /// expander.
        /// </summary>
        private const int ZONE_EXPANDER_NOT_INSTALLED = 0;

        /// <summary>
        /// Every device table puts its label in column 1 and its signal or resistance reading in
        /// column 2. Column 0 is kept for the row header that InitializeGui turns on.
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

        private const int ZoneOnBoardColumnIndexLabel = 1;
        private const int ZoneOnBoardColumnIndexResitance = 2;
        private const int ZoneOnBoardColumnIndexVoltage = 3;

        private const int ZoneOnZoneExpanderColumnIndexLabel = 1;
        private const int ZoneOnZoneExpanderColumnIndexResitance = 2;
        private const int ZoneOnZoneExpanderColumnIndexVoltage = 3;

        private const int BusDetectorColumnIndexTestValue = 1;
        /// <summary>
        /// Indexes into imageListBattery; index 1 has no name here, so adding or reordering images
        /// in that list changes what these values show.
        /// </summary>
        private const int BatteryImageIndexOk = 0;
        private const int BatteryImageIndexTrouble = 2;

        private const int BusScanColumnIndexType = 2;

        private const int BusTestColumnIndexType = 2;
        private const int BusTestColumnIndexResult = 4;

        private const int SIREN_COLUMN_INDEX_LABEL = 1;
        private const int SIREN_COLUMN_INDEX_RSSI = 2;
        private const int SIREN_COLUMN_INDEX_RF_BATTERY = 3;
        private const int SIREN_COLUMN_INDEX_SPEAKER_BATTERY = 4;

        /// <summary>
        /// Column 2 of both glListViewWireless and glListViewWirelessSiren gets the RSSI template
        /// in PopulateGlacialListViewEmbeddedControlTemplate. This constant has the same value as
        /// SIREN_COLUMN_INDEX_RSSI.
        /// </summary>
        private const int WirelessReceiverColumnIndexRssi = 2;

        /// <summary>
        /// Each reading has a minimum and maximum bound. SIRN and SIRN2 share one set, and LUM8 has
        /// its own narrower set; a value counts as in range when it falls between its pair, for
        /// example a battery voltage reading of 120 passes for SIRN (110 to 147) but not for LUM8
        /// (75 to 107).
        /// </summary>
        private const int BATTERY_VOLTAGE_SIRN_SIRN2_MIN = 110;
        private const int BATTERY_VOLTAGE_SIRN_SIRN2_MAX = 147;
        private const int BATTERY_LOAD_LEVEL_SIRN_SIRN2_MIN = 110;
        private const int BATTERY_LOAD_LEVEL_SIRN_SIRN2_MAX = 147;
        private const int AUXILIARY_VOLTAGE_SIRN_SIRN2_MIN = 120;
        private const int AUXILIARY_VOLTAGE_SIRN_SIRN2_MAX = 147;
        private const int BELL_CURRENT_SIRN_SIRN2_MIN = 50;
        private const int BELL_CURRENT_SIRN_SIRN2_MAX = 150;
        private const int CHARGE_CURRENT_SIRN_SIRN2_MIN = 20;
        private const int CHARGE_CURRENT_SIRN_SIRN2_MAX = 200;

        /// <summary>
        /// LUM8 bounds are kept separate from the SIRN/SIRN2 ones; every LUM8 pair sits lower or is
        /// narrower, so code must choose the set from the siren type before comparing.
        /// </summary>
        private const int BATTERY_VOLTAGE_LUM8_MIN = 75;
        private const int BATTERY_VOLTAGE_LUM8_MAX = 107;
        private const int BATTERY_LOAD_LEVEL_LUM8_MIN = 75;
        private const int BATTERY_LOAD_LEVEL_LUM8_MAX = 107;
        private const int AUXILIARY_VOLTAGE_LUM8_MIN = 110;
        private const int AUXILIARY_VOLTAGE_LUM8_MAX = 140;
        private const int BELL_CURRENT_LUM8_MIN = 28;
        private const int BELL_CURRENT_LUM8_MAX = 45;
        private const int CHARGE_CURRENT_LUM8_MIN = 10;
        private const int CHARGE_CURRENT_LUM8_MAX = 16;

        #endregion

        #region Instance variables

        /// <summary>
        /// A new Guid is made per instance in the constructor and is readonly, so two open windows
        /// never share an identifier.
        /// </summary>
        private readonly Guid _screenScreenId;
        /// <summary>
        /// Null after construction; code that reads the device before one is assigned must allow
        /// for null.
        /// </summary>
        private Device _screenDevice;
        private readonly Assistant _screenAssistant;
        private Manager _screenCdiManager;
        /// <summary>
        /// Construction leaves the screen offline but editable; these flags change only when other
        /// members update them.
        /// </summary>
        private bool _screenOnline;
        private bool _screenEditable;
        /// <summary>
        /// Starts at 0 until a device version is known, so version checks made before then see the
        /// lowest possible value.
        /// </summary>
        private decimal _screenDeviceVer;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        private BankStorage _screenBankStorage;
        private string _moduleName;
        private readonly string _className;
        /// <summary>
        /// Readonly, so it can be assigned only in the constructor; every logging call in the class
        /// goes through this one shared instance.
        /// </summary>
        private readonly RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// A bool field defaults to false, so bus accessory diagnostics count as not finished until
        /// something sets it.
        /// </summary>
        private bool BusAccessoriesDiagnosticFinished; 
        /// <summary>
        /// Starts null and is created on demand, which lets the form tell whether the siren
        /// diagnostic screen is open.
        /// </summary>
        private AdvancedSirenDiagnostic _sirenDiagnosticScreen;
        private ClientItem _clientItem;

        /// <summary>
        /// Designer positions of the version label and text box for the siren and power supply
        /// panels. They are captured after InitializeComponent, and being readonly they keep the
        /// original layout however the controls are moved later.
        /// </summary>
        private readonly Point textBoxBusDeviceSirenVersionLocation;
        private readonly Point labelBusDeviceSirenVersionLocation;
        private readonly Point textBoxBusDevicePowerSupplyVersionLocation;
        private readonly Point labelBusDevicePowerSupplyVersionLocation;

        #endregion Instance variables

        #region Controls

        /// <summary>
        /// Designer container for components such as the image list and context menu; disposing the
        /// form disposes what it holds.
        /// </summary>
        private IContainer components;
        private Panel panel21;
        private TabPage tabPageMain;
        private Panel panel13;
        private Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControlDiagnostics;
        private Panel panel27;
        private Panel panel28;
        private Panel panel29;
        private RangedTextBox textBoxMainVersion;
        private Label label3;
        private ButtonOrange buttonMainTest;
        private Label labelInstaller;
        private Panel panel30;
        private Label labelTimers;
        private ImageList imageListBattery;
        private RangedTextBox TextBoxSerialNumber;
        private Label labelSerialNumber;
        private RangedTextBox TextBoxFileSystemVersion;
        private ContextMenuStrip contextMenuStripGridSiren;
        private ToolStripMenuItem additionalToolStripMenuItem;
        private Label labelFileSystemVersion;
        private RangedTextBox TextBoxBatteryVoltage;
        private TabPage tabPageWireless;
        private Panel panel10;
        private Panel panel16;
        private Panel panelGlListView;
        private Panel panel32;
        private Panel panel44;
        private Panel panel45;
        private GLListView glListViewWireless;
        private Panel panel46;
        private Panel panel47;
        private ButtonOrange buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver;
        private Panel panel48;
        private Label label14;
        private Panel panelCategory;
        private ComboBox comboBoxAccessoriesCategory;
        private Label labelAccessoriesCategory;
        private Panel panelReceiver;
        private ButtonOrange buttonOrangeWirelessReceiverRssi;
        private ButtonOrange buttonCalibrationWirelessReceiver;
        private RSSI rssiWirelessReceiver;
        private Label label66;
        private Label labelReceiverId;
        private ComboBox comboBoxReceiver;
        private Panel panel25;
        private Label label16;
        private TabPage tabPageCommunication;
        private Panel panel82;
        private Panel panel83;
        private Panel panel95;
        private ComboBox comboBoxCommunicationType;
        private Label label21;
        private Panel panelIp;
        private Panel panel94;
        private Panel panel96;
        private Panel panel97;
        private RangedTextBox rangedTextBoxIpAddress;
        private Label label26;
        private RangedTextBox rangedTextBoxIpVersion;
        private Label label27;
        private ButtonOrange buttonOrangeIpTest;
        private RangedTextBox rangedTextBoxIpMacAddress;
        private Label label28;
        private Panel panel98;
        private Label label29;
        private Panel panelGsm;
        private Panel panel88;
        private Panel panel89;
        private Panel panel90;
        private RSSI rssiGsmNetworkSignalLevel;
        private RangedTextBox rangedTextBoxGsmImei;
        private RangedTextBox rangedTextBoxGsmVersion;
        private ButtonOrange buttonOrangeGsmTest;
        private Label label20;
        private Label label23;
        private Label label24;
        private Panel panel91;
        private Label label25;
        private TabPage tabPageBusDevice;
        private Panel panel23;
        private Panel panel24;
        private Panel panelSelectBusDevice;
        private ComboBox comboBoxBusDeviceType;
        private Label label35;
        private Panel panelSiren;
        private Panel panel33;
        private Panel panel34;
        private Panel panel35;
        private Label labelBusDeviceSirenVersion;
        private RangedTextBox rangedTextBoxBusDeviceSirenVersion;
        private RangedTextBox rangedTextBoxBusDeviceSirenChargeCurrent;
        private Label label19;
        private RangedTextBox rangedTextBoxBusDeviceSirenLampCurrent;
        private Label labelLampCurrent;
        private RangedTextBox rangedTextBoxBusDeviceSirenBatteryLoad;
        private Label label30;
        private RangedTextBox rangedTextBoxBusDeviceSirenBellCurrent;
        private Label labelSirenBellCurrent;
        private RangedTextBox rangedTextBoxBusDeviceSirenAuxiliaryVoltage;
        private Label label32;
        private RangedTextBox rangedTextBoxBusDeviceSirenType;
        private Label label33;
        private RangedTextBox rangedTextBoxBusDeviceSirenBatteryVoltage;
        private Label label34;
        private ButtonOrange buttonOrangeTestBusDeviceSiren;
        private RangedTextBox rangedTextBoxBusDeviceSirenLabel;
        private Label label36;
        private Panel panel36;
        private Label label37;
        private ComboBox comboBoxBusDeviceSirenId;
        private Label label38;
        private Panel panelPowerSupply;
        private Panel panel38;
        private Panel panel39;
        private Panel panel40;
        private RangedTextBox rangedTextBoxBusDevicePowerSupplyAuxiliaryLoad;
        private Label label39;
        private RangedTextBox rangedTextBoxBusDevicePowerSupplyVersion;
        private Label labelBusDevicePowerSupplyVersion;
        private RangedTextBox rangedTextBoxBusDevicePowerSupplyBellLoad;
        private Label labelBusDevicePowerSupplyBellLoad;
        private RangedTextBox rangedTextBoxBusDevicePowerSupplyLabel;
        private Label label42;
        private RangedTextBox rangedTextBoxBusDevicePowerSupplyOutputVoltage;
        private Label label43;
        private ButtonOrange buttonOrangeTestBusDevicePowerSupply;
        private RangedTextBox rangedTextBoxBusDevicePowerSupplyBatterryVoltage;
        private Label label44;
        private Panel panel41;
        private Label label45;
        private ComboBox comboBoxBusDevicePowerSupplyId;
        private Label label46;
        private Panel panel2;
        private Panel panel4;
        private Panel panel5;
        private GLListView glListViewZonesOnBoard;
        private Panel panel8;
        private Label label1;
        private Panel panel6;
        private Panel panel7;
        private Panel panelZoneExpander;
        private Panel panel12;
        private Panel panel14;
        private Panel panel15;
        private ComboBox comboBoxBusDeviceZoneExpanderId;
        private Label label4;
        private RangedTextBox rangedTextBoxBusDeviceZoneExpanderAuxVoltage;
        private Label label12;
        private ButtonOrange buttonOrangeBusDeviceZoneExpander;
        private RangedTextBox rangedTextBoxBusDeviceZoneExpanderVersion;
        private Label label15;
        private Panel panel17;
        private Label label17;
        private Panel panel18;
        private Panel panel11;
        private Panel panel19;
        private Panel panel20;
        private GLListView glListViewZonesOnZoneExpander;
        private Panel panel22;
        private Panel panel26;
        private Panel panel43;
        private Label label5;
        private Panel panel50;
        private Panel panelBusDetector;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private Panel panel56;
        private Panel panel57;
        private Panel panel59;
        private GLListView glListViewBusDetector;
        private Panel panel65;
        private Panel panel66;
        private ButtonOrange buttonOrangeTestBusDeviceBusDetector;
        private Panel panel67;
        private Label label7;
        private ComboBox comboBoxBusDeviceBusDetectorId;
        private Label label8;
        private Panel panel69;
        private Label label47;
        private Panel panelBusScan;
        private Panel panel51;
        private Panel panel52;
        private Panel panel58;
        private Panel panel60;
        private Panel panel61;
        private Panel panel62;
        private GLListView glListViewBusScan;
        private Panel panel63;
        private Panel panel64;
        private ButtonOrange buttonOrangeTestBusScan;
        private Panel panel73;
        private Label label9;
        private Panel panel74;
        private Panel panelLRT;
        private Panel panel86;
        private Panel panel87;
        private Panel panel93;
        private RangedTextBox rangedTextBoxBusDeviceLrtVersion;
        private Label label11;
        private Label label18;
        private ButtonOrange buttonOrangeTestBusDeviceLrt;
        private Panel panel100;
        private Label label40;
        private ComboBox comboBoxBusDeviceLrtProtocol;
        private TabPage tabPageBusTest;
        private Panel panelBusTest__;
        private Panel panel102;
        private Panel panel103;
        private Panel panel104;
        private Panel panel105;
        private Panel panel106;
        private Panel panel107;
        private GLListView glListViewBusTest;
        private Panel panel108;
        private Panel panel109;
        private ButtonOrange buttonOrangeTestBusTest;
        private Panel panel110;
        private Label label6;
        private Panel panelWirelessSiren;
        private Panel panel71;
        private Panel panel72;
        private Panel panel75;
        private Panel panel76;
        private GLListView glListViewWirelessSiren;
        private Panel panel77;
        private Panel panel78;
        private ButtonOrange buttonWirelessSirenTest;
        private Panel panel79;
        private Label label2;
        private RangedTextBox rangedTextBoxPanelId;
        private Label labelPanelId;
        private Label labelGsmNetwork;
        private RangedTextBox rangedTextBoxGsmNetwork;
        private RangedTextBox textBoxCobBatteryVoltage;
        private Label labelCobBatteryVoltage;
        private RangedTextBox textBoxCobVersion;
        private Label labelCobVersion;
        private RangedTextBox textBoxCobMainPowerVoltage;
        private Label labelMainPowerVoltage;
        private GroupBox groupBoxCob;
        private ButtonOrange buttonOrangeCobCwTest;
        private RangedTextBox textBoxCobCwTest;
        private Label labelCobCwTest;
        private Panel panelCobCwTest;
        private Panel panel9;
        private Panel panel31;
        private Panel panel37;
        private Panel panel42;
        private Label label31;
        private RangedTextBox rangedTextBoxGsmAutoApn;
        private Label labelGsmAutoApn;

        #endregion Controls

        #region Constructor

        /// <summary>
        /// Initialization order is fixed: state and dictionaries first, then the logger, then
        /// controls, then grid setup, and last the saved control positions.
        /// </summary>
        public DiagnisticsWindow()
        {

            _screenScreenId = Guid.NewGuid();
            _screenDevice = null;
            _screenAssistant = new Assistant();
            _screenEditable = true;
            _screenOnline = false;
            _authorizeScreen = null;
            _screenBankStorage = null;
            _screenDeviceVer = 0;
            // Both dictionaries are built before InitializeComponent, so the methods that build
            // them must not touch any control.
            _busScanAndTestDescription = GetDescriptionForBusScanAndBusTest();
            _busDetectorName = GetBusDetectorsName();
            // Module.Name gives the file name of the module that contains this method, and
            // DeclaringType.Name gives "DiagnisticsWindow", which FunctionName uses as its prefix.
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // At this point the readonly field still holds its default null, so this block runs on
            // every construction.
            if (_ralnotixLoggingClass == null)
            {
                // The application domain slot named "LOG4NET" must already hold a
                // RalnotixLoggingClass. Any other type makes the cast throw InvalidCastException,
                // and an empty slot gives null, so the next line throws NullReferenceException.
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                // Tags the shared logger with this class name; since the instance is shared, the
                // last form to be constructed sets the name.
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            _sirenDiagnosticScreen = null;
            // InitializeComponent creates every control field; before this call they are all null,
            // so InitializeGui and the template setup must come after it.
            InitializeComponent();
            InitializeGui();
            // Needs the grid columns that the designer created; indexing a column that does not
            // exist throws.
            PopulateGlacialListViewEmbeddedControlTemplate();

            // Reads Location only after InitializeComponent has placed the controls, so the saved
            // points are the designer positions.
            textBoxBusDeviceSirenVersionLocation = rangedTextBoxBusDeviceSirenVersion.Location;
            labelBusDeviceSirenVersionLocation = labelBusDeviceSirenVersion.Location;

            textBoxBusDevicePowerSupplyVersionLocation = rangedTextBoxBusDevicePowerSupplyVersion.Location;
            labelBusDevicePowerSupplyVersionLocation = labelBusDevicePowerSupplyVersion.Location;
            
        }
        #endregion

        #region WindowEvents
        /// <summary>
        /// A plain auto-property with no logic; it defaults to false until the host sets it.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        #endregion

        #region utilities

        /// <summary>
        /// Builds a qualified name for log entries; for example, passing "GetGridBased" returns
        /// "DiagnisticsWindow.GetGridBased".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// Applies the same five settings to each of the seven grids: no word wrap, no alternating
        /// row colors, a visible row header, transparent selection, and the shared GlacialExtension
        /// resource manager. A new grid needs the same block.
        /// </summary>
        private void InitializeGui()
        {
            // WirelessReceiver
            glListViewWireless.WordWrap = false;
            glListViewWireless.AlternatingColors = false;
            glListViewWireless.ActivateRowHeader = true;
            glListViewWireless.ActivateTransparentSelection();
            glListViewWireless.SetResourceExtension(LightSys.Globals.GlacialExtension.ResourceManager);

            // ZoneOnBoard
            glListViewZonesOnBoard.WordWrap = false;
            glListViewZonesOnBoard.AlternatingColors = false;
            glListViewZonesOnBoard.ActivateRowHeader = true;
            glListViewZonesOnBoard.ActivateTransparentSelection();
            glListViewZonesOnBoard.SetResourceExtension(LightSys.Globals.GlacialExtension.ResourceManager);

            // ZoneOnZoneExpander
            glListViewZonesOnZoneExpander.WordWrap = false;
            glListViewZonesOnZoneExpander.AlternatingColors = false;
            glListViewZonesOnZoneExpander.ActivateRowHeader = true;
            glListViewZonesOnZoneExpander.ActivateTransparentSelection();
            glListViewZonesOnZoneExpander.SetResourceExtension(LightSys.Globals.GlacialExtension.ResourceManager);

            // BusDetector
            glListViewBusDetector.WordWrap = false;
            glListViewBusDetector.AlternatingColors = false;
            glListViewBusDetector.ActivateRowHeader = true;
            glListViewBusDetector.ActivateTransparentSelection();
            glListViewBusDetector.SetResourceExtension(LightSys.Globals.GlacialExtension.ResourceManager);

            // BusScan
            glListViewBusScan.WordWrap = false;
            glListViewBusScan.AlternatingColors = false;
            glListViewBusScan.ActivateRowHeader = true;
            glListViewBusScan.ActivateTransparentSelection();
            glListViewBusScan.SetResourceExtension(LightSys.Globals.GlacialExtension.ResourceManager);

            // BusTest
            glListViewBusTest.WordWrap = false;
            glListViewBusTest.AlternatingColors = false;
            glListViewBusTest.ActivateRowHeader = true;
            glListViewBusTest.ActivateTransparentSelection();
            glListViewBusTest.SetResourceExtension(LightSys.Globals.GlacialExtension.ResourceManager);

            // WirelessSiren
            glListViewWirelessSiren.WordWrap = false;
            glListViewWirelessSiren.AlternatingColors = false;
            glListViewWirelessSiren.ActivateRowHeader = true;
            glListViewWirelessSiren.ActivateTransparentSelection();
            glListViewWirelessSiren.SetResourceExtension(LightSys.Globals.GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// Returns the control that opened the siren context menu, so one menu handler can serve
        /// more than one grid. The result is null if the menu has no source or reading it throws,
        /// and a thrown exception is logged instead of passed on.
        /// </summary>
        private Control GetGridBased()
        {
            Control control = null;
            try
            {
                control = contextMenuStripGridSiren.SourceControl;
            }
            catch (Exception ex)
            {
                // The error is logged with the qualified method name, and control keeps its null
                // value, so callers must check for null.
                _ralnotixLoggingClass.ApplLog.Error(ex , FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return control;
        }

       /// <summary>
       /// Assigns GlacialTemplateRSSI as the embedded control type for column 2 of the wireless and
       /// wireless siren grids, so cells in that column host a signal-strength control instead of
       /// plain text.
       /// </summary>
       private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            // Turns off AutoHeight on each grid before the template is set, so embedded template
            // controls do not resize the grid's rows.
            glListViewWireless.AutoHeight= false;
            glListViewWireless.Columns[WirelessReceiverColumnIndexRssi].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);

            // Set on the siren list the template that will be used
            glListViewWirelessSiren.AutoHeight = false;
            glListViewWirelessSiren.Columns[WirelessReceiverColumnIndexRssi].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);

        }
        #endregion
    }
}
