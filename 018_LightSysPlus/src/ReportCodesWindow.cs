/*
 * Defines a report-codes dialog whose many integer constants give fixed column and row positions,
 * and lead-text and category numbers, for the grids, tabs and combo box the designer fields
 * declare. The constructor fills the window in a fixed order. It stores the parent screen and
 * format, creates a helper, marks the window editable and fetches a shared logger once per
 * process. It then resets the device version and builds the designer controls, then the GUI, then
 * the context menus. Last it fills the header table and subscribes to the parent's populate and
 * post-finished events. Device, bank, online and authorization fields stay unset during
 * construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using ProsysPlus;

namespace LightSysPlus
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region Private Constants
        /// <summary>
        /// Column positions 0 to 2 of the alarm grid: header text, event code and restore code.
        /// </summary>
        private const int AlarmsColumnIndexHeader = 0;
        private const int AlarmsColumnIndexEventCode = 1;
        private const int AlarmsColumnIndexRestoreCode = 2;

        /// <summary>
        /// Alarm rows run 0 to 8 but are not declared in row order: confirmed alarm is row 5,
        /// recent close row 6, bell tamper row 7 and the unprefixed ConfirmedHoldupAlarm row 8, so
        /// nine rows in all.
        /// </summary>
        private const int AlarmsRowIndexPanic = 0;
        private const int AlarmsRowIndexFire = 1;
        private const int AlarmsRowIndexMedical = 2;
        private const int AlarmsRowIndexDuress = 3;
        private const int AlarmsRowIndexBoxTamper = 4;
        private const int AlarmsRowIndexRecentClose = 6;
        private const int AlarmsRowIndexConfirmedAlarm = 5;
        private const int AlarmsRowIndexBellTamper = 7;
        private const int ConfirmedHoldupAlarm = 8;

        /// <summary>
        /// Main-trouble grid uses the same three-column layout as the alarm grid: header, event
        /// code, restore code.
        /// </summary>
        private const int MainColumnIndexHeader = 0;
        private const int MainColumnIndexEventCode = 1;
        private const int MainColumnIndexRestoreCode = 2;

        /// <summary>
        /// Main-trouble rows are contiguous from 0 (low battery) to 12 (third MS trouble), thirteen
        /// rows.
        /// </summary>
        private const int MainRowIndexLowBattery = 0;
        private const int MainRowIndexACLoss = 1;
        private const int MainRowIndexClockNoSet = 2;
        private const int MainRowIndexBellTrouble = 3;
        private const int MainRowIndexPhoneTrouble = 4;
        private const int MainRowIndexAuxiliaryFail = 5;
        private const int MainRowIndexGsmTrouble = 6;
        private const int MainRowIndexIpNetwork = 7;
        private const int MainRowIndexBusFail = 8;
        private const int MainRowIndexFalseCodeFail = 9;
        private const int MainRowIndexMS1Trouble = 10;
        private const int MainRowIndexMS2Trouble = 11;
        private const int MainRowIndexMS3Trouble = 12;

        /// <summary>
        /// The user grid carries a number and a label before the event and restore codes, so its
        /// code columns sit one place further right than in the header-based grids.
        /// </summary>
        private const int UsersColumnIndexNumber = 0;
        private const int UsersColumnIndexLabel = 1;
        private const int UsersColumnIndexEventCode = 2;
        private const int UsersColumnIndexRestoreCode = 3;

        /// <summary>
        /// Arm/disarm rows are declared out of order; by value they run key switch 0, auto 1,
        /// remote 2, force 3, quick 4, auto fail 5.
        /// </summary>
        private const int ArmDisarmRowIndexAuto = 1;
        private const int ArmDisarmRowIndexAutoFail = 5;
        private const int ArmDisarmRowIndexForce = 3;
        private const int ArmDisarmRowIndexKeySwitch = 0;
        private const int ArmDisarmRowIndexQuick = 4;
        private const int ArmDisarmRowIndexRemote = 2;

        private const string ClassName = "ReportCodesWindow";

        /// <summary>
        /// Detector grid has eleven columns, 0 to 10: number and label, then event/restore pairs
        /// for alarm, trouble, tamper and low battery, with the single bypass-alarm column at 6
        /// between the trouble and tamper pairs.
        /// </summary>
        private const int DetectorsColumnIndexNumber = 0;
        private const int DetectorsColumnIndexLabel = 1;
        private const int DetectorsColumnIndexAlarmEvent = 2;
        private const int DetectorsColumnIndexAlarmRestore = 3;
        private const int DetectorsColumnIndexTroubleEvent = 4;
        private const int DetectorsColumnIndexTroubleRestore = 5;
        private const int DetectorsColumnIndexBypassAlarm = 6;
        private const int DetectorsColumnIndexTamperAlarm = 7;
        private const int DetectorsColumnIndexTamperRestore = 8;
        private const int DetectorsColumnIndexLowBatteryAlarm = 9;
        private const int DetectorsColumnIndexLowBatteryRestore = 10;

        /// <summary>
        /// Rows 0 to 2 of the second detector grid, which holds detector events not tied to one
        /// zone.
        /// </summary>
        private const int DetectorsOtherRowIndexZoneSoakTest = 0;
        private const int DetectorsOtherRowIndexZoneLost = 1;
        private const int DetectorsOtherRowIndexZoneSelfTest = 2;

        /// <summary>
        /// A generic header/event/restore column triple with the same positions as the
        /// grid-specific triples.
        /// </summary>
        private const int ColumnIndexHeadre = 0;
        private const int ColumnIndexEventCode = 1;
        private const int ColumnIndexRestoreCode = 2;

        /// <summary>
        /// Miscellaneous grid follows the same header/event/restore column layout.
        /// </summary>
        private const int MiscColumnIndexHeader = 0;
        private const int MiscColumnIndexEventCode = 1;
        private const int MiscColumnIndexRestoreCode = 2;

        /// <summary>
        /// Miscellaneous rows are contiguous from 0 (enter programming) to 11 (cloud failure),
        /// twelve rows.
        /// </summary>
        private const int MiscRowIndexEnterProg = 0;
        private const int MiscRowIndexExitProg = 1;
        private const int MiscRowIndexMsPeriodicTest = 2;
        private const int MiscRowIndexMsKeepAlive = 3;
        private const int MiscRowIndexSystemReset = 4;
        private const int MiscRowIndexListenIn = 5;
        private const int MiscRowIndexCancelReport = 6;
        private const int MiscRowIndexWalkTest = 7;
        private const int MiscRowIndexExitError = 8;
        private const int MiscRowIndexEnterServiceMode = 9;
        private const int MiscRowIndexExitServiceMode = 10;
        private const int MiscRowIndexFailCloud = 11;

        /// <summary>
        /// Io expander columns match the header/event/restore triple; its jamming row is 4, while
        /// its other rows 0 to 3 are declared further down.
        /// </summary>
        private const int IoexpanderColumnIndexHeader = 0;
        private const int IoexpanderColumnIndexEventCode = 1;
        private const int IoexpanderColumnIndexRestoreCode = 2;
        private const int IoexpanderRowIndexJamming = 4;

        /// <summary>
        /// Keypad accessory columns share the header/event/restore positions 0 to 2.
        /// </summary>
        private const int KeypadColumnAccessoryHeader = 0;
        private const int KeypadColumnAccessoryEventCode = 1;
        private const int KeypadColumnAccessoryRestoreCode = 2;

        /// <summary>
        /// Zone expander accessory columns share the same 0 to 2 positions.
        /// </summary>
        private const int ZoneExpenderColumnAccessoryHeader = 0;
        private const int ZoneExpenderColumnAccessoryEventCode = 1;
        private const int ZoneExpenderColumnAccessoryRestoreCode = 2;

        /// <summary>
        /// Output expander columns hold only a number and a tamper event/restore pair.
        /// </summary>
        private const int OutputExpenderColumnAccessoryNumber = 0;
        private const int OutputExpenderColumnAccessoryTamper = 1;
        private const int OutputExpenderColumnAccessoryTamperRestore = 2;

        /// <summary>
        /// Sounder columns run 0 to 8: the number, then event/restore pairs for tamper, low
        /// battery, bell trouble and auxiliary trouble, each event at an odd index and its restore
        /// right after.
        /// </summary>
        private const int SounderColumnAccessoryNumber = 0;
        private const int SounderColumnAccessoryTamper = 1;
        private const int SounderColumnAccessoryTamperRestore = 2;
        private const int SounderColumnAccessoryLowBattery = 3;
        private const int SounderColumnAccessoryLowBatteryRestore = 4;
        private const int SounderColumnAccessoryBellTrouble = 5;
        private const int SounderColumnAccessoryBellTroubleRestore = 6;
        private const int SounderColumnAccessoryAuxiliaryTrouble = 7;
        private const int SounderColumnAccessoryAuxiliaryTroubleRestore = 8;

        /// <summary>
        /// Receiver columns run 0 to 6: number, then tamper, jamming and lost pairs, each event
        /// followed by its restore.
        /// </summary>
        private const int ReceiverColumnAccessoryNumber = 0;
        private const int ReceiverColumnAccessoryTamper = 1;
        private const int ReceiverColumnAccessoryTamperRestore = 2;
        private const int ReceiverColumnAccessoryJamming = 3;
        private const int ReceiverColumnAccessoryJammingRestore = 4;
        private const int ReceiverColumnAccessoryLost = 5;
        private const int ReceiverColumnAccessoryLostRestore = 6;

        /// <summary>
        /// Remote control columns run 0 to 5: number, label, arm, disarm and a low-battery pair.
        /// </summary>
        private const int RemoteControlColumnAccessoryNumber = 0;
        private const int RemoteControlColumnAccessoryLabel = 1;
        private const int RemoteControlColumnAccessoryArm = 2;
        private const int RemoteControlColumnAccessoryDisArm = 3;
        private const int RemoteControlColumnAccessoryLowBattery = 4;
        private const int RemoteControlColumnAccessoryLowBatteryRestore = 5;

        /// <summary>
        /// Power supply columns run 0 to 12: the number, then six event/restore pairs; the aux pair
        /// is named fail and ok rather than event and restore.
        /// </summary>
        private const int PowerSupplyColumnAccessoryNumber = 0;
        private const int PowerSupplyColumnAccessoryTamper = 1;
        private const int PowerSupplyColumnAccessoryTamperRestore = 2;
        private const int PowerSupplyColumnAccessoryLowBattery = 3;
        private const int PowerSupplyColumnAccessoryLowBatteryRestore = 4;
        private const int PowerSupplyColumnAccessoryBellTrouble = 5;
        private const int PowerSupplyColumnAccessoryBellTroubleRestore = 6;
        private const int PowerSupplyColumnAccessoryAcLoss = 7;
        private const int PowerSupplyColumnAccessoryAcLossRestore = 8;
        private const int PowerSupplyColumnAccessoryAuxFail = 9;
        private const int PowerSupplyColumnAccessoryAuxOk = 10;
        private const int PowerSupplyColumnAccessoryOverload = 11;
        private const int PowerSupplyColumnAccessoryOverloadRestore = 12;

        /// <summary>
        /// Voice module columns reuse the number plus tamper-pair layout of the output expander.
        /// </summary>
        private const int VoiceModuleColumnAccessoryNumber = 0;
        private const int VoiceModuleColumnAccessoryTamper = 1;
        private const int VoiceModuleColumnAccessoryTamperRestore = 2;

        /// <summary>
        /// Bus expander columns use the same number plus tamper-pair layout.
        /// </summary>
        private const int BusExpanderColumnAccessoryNumber = 0;
        private const int BusExpanderColumnAccessoryTamper = 1;
        private const int BusExpanderColumnAccessoryTamperRestore = 2;

        /// <summary>
        /// Proximity key reader columns use the same number plus tamper-pair layout.
        /// </summary>
        private const int ProximityKeyReaderColumnAccessoryNumber = 0;
        private const int ProximityKeyReaderColumnAccessoryTamper = 1;
        private const int ProximityKeyReaderColumnAccessoryTamperRestore = 2;

        /// <summary>
        /// Cob columns run 0 to 6: number, then tamper, AC loss and low-battery pairs.
        /// </summary>
        private const int CobColumnAccessoryNumber = 0;
        private const int CobColumnAccessoryTamper = 1;
        private const int CobColumnAccessoryTamperRestore = 2;
        private const int CobColumnAccessoryAcLoss = 3;
        private const int CobColumnAccessoryAcLossRestore = 4;
        private const int CobColumnAccessoryLowBattery = 5;
        private const int CobColumnAccessoryLowBatteryRestore = 6;

        /// <summary>
        /// Remaining io expander rows; with jamming at 4 the rows are tamper 0, low battery 1, loss
        /// 2, trouble 3, jamming 4.
        /// </summary>
        private const int IoexpanderRowIndexLoss = 2;
        private const int IoexpanderRowIndexLowBattery = 1;
        private const int IoexpanderRowIndexTamper = 0;
        private const int IoexpanderRowIndexTrouble = 3;

        /// <summary>
        /// Keyfob columns hold the same values as the remote control columns (number 0, label 1,
        /// arm 2, disarm 3, low battery 4, restore 5) under other names.
        /// </summary>
        private const int KeyfobColumnIndexArm = 2;
        private const int KeyfobColumnIndexDisarm = 3;
        private const int KeyfobColumnIndexLabel = 1;
        private const int KeyfobColumnIndexLowBattery = 4;
        private const int KeyfobColumnIndexLowBatteryRestore = 5;
        private const int KeyfobColumnIndexNumber = 0;

        // Lead texts.
        private const int LeadEmergency = 1;
        /// <summary>
        /// Lead numbers start at 1 with the emergency lead and skip 8 and 9. Each
        /// accessory-category lead is its category number plus 10: keypad category 1 maps to lead
        /// 11, cob category 11 to lead 21. Repeaters take 22.
        /// </summary>
        private const int LeadMainTrouble = 2;
        private const int LeadArmDisarmUsers = 3;
        private const int LeadArmDisarmOther = 4;
        private const int LeadDetectors = 5;
        private const int LeadDetectorsAll = 6;
        private const int LeadMisc = 7;
        private const int LeadAccessories = 10;
        private const int LeadKeypadCategory = 11;
        private const int LeadZoneExpenderCategory = 12;
        private const int LeadOutputExpenderCategory = 13;
        private const int LeadSounderCategory = 14;
        private const int LeadReceiverCategory = 15;
        private const int LeadRemoteControlCategory = 16;
        private const int LeadPowerSupplyCategory = 17;
        private const int LeadVoiceModuleCategory = 18;
        private const int LeadBusExpanderCategory = 19;
        private const int LeadProximityKeyReaderCategory = 20;
        private const int LeadCobCategory = 21;
        private const int leadRepeaters = 22;

        /// <summary>
        /// Accessory category numbers 1 to 11, one per accessory kind listed in the column groups
        /// above.
        /// </summary>
        private const int KeypadCategory = 1;
        private const int ZoneExpenderCategory = 2;
        private const int OutputExpenderCategory = 3;
        private const int SounderCategory = 4;
        private const int ReceiverCategory = 5;
        private const int RemoteControlCategory = 6;
        private const int PowerSupplyCategory = 7;
        private const int VoiceModuleCategory = 8;
        private const int BusExpanderCategory = 9;
        private const int ProximityKeyReaderCategory = 10;
        private const int CobCategory = 11;

        /// <summary>
        /// Two format selector values, 0 and 1.
        /// </summary>
        private const int MsFormatCid = 0;
        private const int MsFormatSia = 1;

        /// <summary>
        /// Siren columns hold the same positions as the sounder columns: number 0, tamper 1 and 2,
        /// low battery 3 and 4, bell trouble 5 and 6, auxiliary trouble 7 and 8.
        /// </summary>
        private const int SirenColumnIndexBellTrouble = 5;
        private const int SirenColumnIndexBellTroubleRestore = 6;
        private const int SirenColumnIndexAuxiliryTrouble = 7;
        private const int SirenColumnIndexAuxiliryTroubleRestore = 8;
        private const int SirenColumnIndexLowBattery = 3;
        private const int SirenColumnIndexLowBatteryResore = 4;
        private const int SirenColumnIndexNumber = 0;
        private const int SirenColumnIndexTamper = 1;
        private const int SirenColumnIndexTamperRestore = 2;

        /// <summary>
        /// Repeater grid uses the header/event/restore columns with six rows, 0 to 5, from tamper
        /// to battery charge trouble.
        /// </summary>
        private const int RepeaterColumnIndexHeader = 0;
        private const int RepeaterColumnIndexEventCode = 1;
        private const int RepeaterColumnIndexRestoreCode = 2;
        private const int RepeaterRowIndexTamper = 0;
        private const int RepeaterRowIndexLowBattery = 1;
        private const int RepeaterRowIndexLoss = 2;
        private const int RepeaterRowIndexAc = 3;
        private const int RepeaterRowIndexJammimg = 4;
        private const int RepeaterRowIndexBatteryChargeTrouble = 5;
        #endregion


        #region Private Variables
        /// <summary>
        /// Static, so one logger reference is shared by every instance of the window; the first
        /// constructor that finds it null fills it from the application domain.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// Set once in the constructor from the caller's argument and not reassigned.
        /// </summary>
        private readonly TagReportCodesCommunicationFormat _format;
        /// <summary>
        /// The constructor subscribes to this screen's events, so a null parent fails construction
        /// with a NullReferenceException.
        /// </summary>
        private readonly IScreen _parentUi;

        /// <summary>
        /// Created fresh in each constructor call.
        /// </summary>
        private Assistant _assistant;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        private TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// Editable is set true at construction; the online flag is not set here and starts at the
        /// bool default, false.
        /// </summary>
        private bool _editable;
        private bool _online;
        /// <summary>
        /// Reset to 0 in the constructor.
        /// </summary>
        private decimal _deviceVer;
        private TeldaNix.Configuration.Data.BankStorage _bank;

        /// <summary>
        /// Readonly, so only the constructor assigns it; it is created and filled after the GUI and
        /// context menus are built.
        /// </summary>
        private readonly List<AccessoryItem> _headerTable;
        #endregion

        #region Designer Variables
        /// <summary>
        /// Designer fields, created by InitializeComponent in the usual Windows Forms pattern.
        /// </summary>
        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel panel6;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private Panel panelButtonRAlign;
        private Panel panel4;
        private GPanel gpanel1;
        private Panel panel21;
        private Panel panel8;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private RangedNumericUpDown rangedNumericUpDownVoiceMessageReccurrenc;
        private Label label4;
        private RangedNumericUpDown numericUpDownFollowMeRetries;
        private Label labelKeepAlive;
        private Panel panel18;
        private Label label3;
        private Panel panel19;
        private Panel panel12;
        private Panel panel3;
        private Panel panel5;
        private CheckBox checkBoxDisarmStopFM;
        private CheckBox checkBoxFollowMeEnable;
        private Panel panel7;
        private Label labelControls;
        private Panel panel9;
        private Panel panel10;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private TabPage tabPageMain;
        private TabPage tabPageArmDisarm;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private Panel panel56;
        private Label label11;
        private Panel panel66;
        private Panel panel57;
        private GLListView glacialListViewArmDisarmUsers;
        private Panel panel58;
        private Panel panel59;
        private Panel panel60;
        private GLListView glacialListViewArmDisarmOther;
        private Panel panel67;
        private Label label12;
        private Panel panel74;
        private Panel panel23;
        private Panel panel11;
        private Panel panel13;
        private Panel panel14;
        private GLListView glacialListViewMainTroubles;
        private Panel panel20;
        private Label label1;
        private Panel panel69;
        private TabPage tabPageDetectors;
        private GLListView glacialListViewDetectors;
        private Panel panel30;
        private Panel panel43;
        private Panel panel52;
        private Panel panel61;
        private Label label13;
        private Panel panel62;
        private TabPage tabPageAlarms;
        private TabPage tabPageMisc;
        private Panel panel24;
        private Panel panel26;
        private Panel panel28;
        private Panel panel27;
        private GLListView glacialListViewEmergency;
        private Panel panel68;
        private Label label5;
        private Panel panel72;
        private Panel panel25;
        private Panel panel63;
        private Panel panel64;
        private GLListView glacialListViewMiscellanaeous;
        private Panel panel65;
        private Label label2;
        private Panel panel70;
        private ContextMenuStrip contextMenuStripGridBased;
        private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private Panel panel73;
        private Panel panel75;
        private Panel panel76;
        private Panel panel77;
        private GLListView glacialListViewDetectorsOther;
        private Panel panel78;
        private Label label9;
        private Panel panel79;
        private TabPage tabPageAccessories;
        private Panel panel90;
        private ComboBox comboBoxAccessoriesCategory;
        private Label labelAccessoriesCategory;
        private Panel panel92;
        private Panel panel93;
        private Panel panel94;
        private Label labelAccessories;
        private Panel panel95;
        private GLListView glacialListViewAccessories;
        private Panel panel22;
        private TabPage tabPageRepeater;
        private Panel panelRepeaters;
        private Panel panel81;
        private Panel panel82;
        private Panel panel83;
        private GLListView glacialListViewRepeater;
        private Panel panel84;
        private Label label14;
        private Panel panel85;
        #endregion

        /// <summary>
        /// The constructor of the report codes window.
        /// </summary>
        /// <param name="parentUi">The parent window.</param>
        public ReportCodesWindow(IScreen parentUi, TagReportCodesCommunicationFormat format)
        {
            // Parent and format are stored before any initialization call, so the later steps can
            // read them.
            _parentUi = parentUi;
            _assistant = new Assistant();
            _format = format;
            _editable = true;
            // Only the first construction reads the slot. If no data is stored under that name,
            // GetData gives null, the cast keeps it null and the next window tries again. Data of
            // another type makes the cast throw InvalidCastException.
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass) AppDomain.CurrentDomain.GetData("LOG4NET");

            // Starts at 0 until a device version is known.
            _deviceVer = 0;

            // Creates the designer controls; the GUI and context menu setup run after it so those
            // controls exist.
            InitializeComponent();

            InitializeGui();

            InitializeContextMenus();

            // The header table is still null while InitializeGui and InitializeContextMenus run;
            // it is created and filled only after both return.
            _headerTable = new List<AccessoryItem>();
            PopulateHeaderTable();

            // Subscribed last, once the window is fully built, so parent notifications never reach
            // a half-built window; while subscribed, the parent's event delegates keep this window
            // reachable.
            _parentUi.PopulateFinished += OnParentPopulateFinished;
            _parentUi.PostFinished += OnParentPostFinished;
        }
    }
}
