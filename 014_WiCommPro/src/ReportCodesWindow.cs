/*
 * A popup form that shows event and restore report codes in one grid per report category, with
 * tabs for areas such as main troubles, arm/disarm, detectors, keypad, siren, keyfob, I/O
 * expander, door locks and repeaters. The constructor stores the parent screen and communication
 * format, builds the controls, applies the same grid settings to every list view, adds the format
 * name to the title and wires one shared context menu. After that the form is driven by two events
 * on the parent screen. When the parent finishes populating, the bank is handed to Populate. When
 * the parent posts an item, the Assistant locates that item's cell by lead, row and column, the
 * cell is rebuilt and written into the matching grid, and the Assistant is told a save is needed.
 * VersionEnable decides whether a feature is shown by checking the device command's version rule
 * against DeviceVer. It falls back to enabled when there is no command or the lookup throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

using GlacialComponents.Controls.GlacialTreeList;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace WiCommPro
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region constants
        /// <summary>
        /// Prefix that FunctionName puts in front of method names when errors are logged, giving
        /// text such as "ReportCodesWindow.VersionEnable".
        /// </summary>
        private const string ClassName = "ReportCodesWindow";

        /// <summary>
        /// Positions in the list returned by DropDownResourceManager.GetMSFormat. InitializeGUI
        /// maps the format enum to one of these and reads that entry's text for the window title,
        /// so they must follow that list's order.
        /// </summary>
        private const int MS_FORMAT_CID = 0;
        private const int MS_FORMAT_SIA = 1;

        #region Lead 1 - Miscellanaeous
        /// <summary>
        /// Columns of the miscellaneous grid: a row header, then the event code, then the restore
        /// code.
        /// </summary>
        private const int MISC_COLUMN_INDEX_HEADER = 0;
        private const int MISC_COLUMN_INDEX_EVENT_CODE = 1;
        private const int MISC_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions in the miscellaneous grid. They run from 0 to 15 with no gaps, so each
        /// must match the position of its row in that grid.
        /// </summary>
        private const int MISC_ROW_INDEX_ENTER_PROG = 0;
        private const int MISC_ROW_INDEX_EXIT_PROG = 1;
        private const int MISC_ROW_INDEX_MS_PERIODIC_TEST = 2;
        private const int MISC_ROW_INDEX_MS_KEEP_ALIVE = 3;
        private const int MISC_ROW_INDEX_CALLBACK = 4;
        private const int MISC_ROW_INDEX_SYSTEM_RESET = 5;
        private const int MISC_ROW_INDEX_CANCEL_REPORT = 6;
        private const int MISC_ROW_INDEX_WALK_TEST = 7;
        private const int MISC_ROW_INDEX_EXIT_ERROR = 8;
        private const int MISC_ROW_INDEX_ENTER_QUICK_LEARN = 9;
        private const int MISC_ROW_INDEX_EXIT_QUICK_LEARN = 10;
        private const int MISC_ROW_INDEX_ENTER_SERVICE_MODE = 11;
        private const int MISC_ROW_INDEX_EXIT_SERVICE_MODE = 12;
        private const int MISC_ROW_INDEX_FINISH_UPLOAD_PICTURE = 13;
        private const int MISC_ROW_INDEX_TRIGGER = 14;
        private const int MISC_ROW_INDEX_CLOUD_TROUBLE = 15;
       #endregion

        #region Lead 2 - Siren
        #endregion

        #region Lead 3 - Emergency
        #endregion

        #region Lead 4 - Main Troubles
        /// <summary>
        /// Columns of the main troubles grid, with the same header, event and restore layout as the
        /// miscellaneous grid.
        /// </summary>
        private const int MAIN_COLUMN_INDEX_HEADER = 0;
        private const int MAIN_COLUMN_INDEX_EVENT_CODE = 1;
        private const int MAIN_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions for the main trouble conditions, 0 through 7 in grid order.
        /// </summary>
        private const int MAIN_ROW_INDEX_LOW_BATTERY = 0;
        private const int MAIN_ROW_INDEX_AC_LOSS = 1;
        private const int MAIN_ROW_INDEX_CLOCK_NO_SET = 2;
        private const int MAIN_ROW_INDEX_FALSE_CODE = 3;
        private const int MAIN_ROW_INDEX_RF_JAMMING = 4;
        private const int MAIN_ROW_INDEX_GSM_TROUBLE = 5;
        private const int MAIN_ROW_INDEX_IP_NETWORK = 6;
        private const int MAIN_ROW_INDEX_IP_COMMUNICATION = 7;
        #endregion

        #region Lead 5 - Users
        /// <summary>
        /// Columns of the grid for the users lead: a row header, then the event code, then the
        /// restore code.
        /// </summary>
        private const int ALARMS_COLUMN_INDEX_HEADER = 0;
        private const int ALARMS_COLUMN_INDEX_EVENT_CODE = 1;
        private const int ALARMS_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions for the alarm kinds, 0 through 7. The last one lacks the INDEX part that
        /// its neighbours have in their names.
        /// </summary>
        private const int ALARMS_ROW_INDEX_PANIC = 0;
        private const int ALARMS_ROW_INDEX_FIRE = 1;
        private const int ALARMS_ROW_INDEX_MEDICAL = 2;
        private const int ALARMS_ROW_INDEX_DURESS = 3;
        private const int ALARMS_ROW_INDEX_BOX_TAMPER = 4;
        private const int ALARMS_ROW_INDEX_CONFIRMED_ALARM = 5;
        private const int ALARMS_ROW_INDEX_RECENT_CLOSE = 6;
        private const int ALARMS_ROW_CONFIRMED_HOLD_UP_ALARM = 7;
        #endregion

        #region Lead 6 = ARM Users
        /// <summary>
        /// Columns of the per-user arm/disarm grid. Column 1 holds the label and is made read-only
        /// in InitializeGUI, so only the two code columns can be edited.
        /// </summary>
        private const int USERS_COLUMN_INDEX_NUMBER = 0;
        private const int USERS_COLUMN_INDEX_LABEL = 1;
        private const int USERS_COLUMN_INDEX_EVENT_CODE = 2;
        private const int USERS_COLUMN_INDEX_RESTORE_CODE = 3;

        /// <summary>
        /// Columns of the second arm/disarm grid, which has one row per arming method.
        /// </summary>
        private const int EVENTS_COLUMN_INDEX_HEADRE = 0;
        private const int EVENTS_COLUMN_INDEX_EVENT_CODE = 1;
        private const int EVENTS_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions of the arming methods in that second grid, 0 through 6.
        /// </summary>
        private const int ARM_DISARM_ROW_INDEX_KEY_SWITCH = 0;
        private const int ARM_DISARM_ROW_INDEX_AUTO = 1;
        private const int ARM_DISARM_ROW_INDEX_REMOTE = 2;
        private const int ARM_DISARM_ROW_INDEX_FORCE = 3;
        private const int ARM_DISARM_ROW_INDEX_QUICK = 4;
        private const int ARM_DISARM_ROW_INDEX_AUTO_FAIL = 5;
        private const int ARM_DISARM_ROW_INDEX_NO_ARM = 6;

        #endregion

        #region Lead 7 - Detectors
        /// <summary>
        /// Columns of the detectors grid: number, label, and then an event/restore pair for each
        /// condition, plus a single bypass column. Column 1, the label, is made read-only in
        /// InitializeGUI.
        /// </summary>
        private const int Detectors_COLUMN_INDEX_Number = 0;
        private const int Detectors_COLUMN_INDEX_Label = 1;
        private const int Detectors_COLUMN_INDEX_Alarm_Event = 2;
        private const int Detectors_COLUMN_INDEX_Alarm_Restore = 3;
        private const int Detectors_COLUMN_INDEX_Trouble_Event = 4;
        private const int Detectors_COLUMN_INDEX_Trouble_Restore = 5;
        private const int Detectors_COLUMN_INDEX_Bypass_Alarm = 6;
        private const int Detectors_COLUMN_INDEX_Tamper_Alarm = 7;
        private const int Detectors_COLUMN_INDEX_Tamper_Restore = 8;
        private const int Detectors_COLUMN_INDEX_Low_Battery_Alarm = 9;
        private const int Detectors_COLUMN_INDEX_Low_Battery_Restore = 10;
        private const int Detectors_COLUMN_INDEX_Confirmed_Alarm = 11;
        private const int Detectors_COLUMN_INDEX_Conf_Alarm_Restore = 12;
        #endregion

        #region lead 11 - Detectors Other
        /// <summary>
        /// Row positions in the grid of other detector events.
        /// </summary>
        private const int DETECTORS_OTHER_ROW_INDEX_NO_ACTIVITY = 0;
        private const int DETECTORS_OTHER_ROW_INDEX_ZONE_LOST = 1;
        private const int DETECTORS_OTHER_ROW_INDEX_ZONE_SOAK_TEST_FAIL = 2;
        #endregion

        #region Lead 8  - Keypad
        /// <summary>
        /// Keypad grid columns: the unit number, then tamper, low battery and loss, each as an
        /// alarm column followed by its restore column.
        /// </summary>
        private const int KEYPAD_COLUMN_INDEX_NUMBER = 0;
        private const int KEYPAD_COLUMN_INDEX_TAMPER = 1;
        private const int KEYPAD_COLUMN_INDEX_TAMPER_RESTORE = 2;
        private const int KEYPAD_COLUMN_INDEX_LOW_BATTERY = 3;
        private const int KEYPAD_COLUMN_INDEX_LOW_BATTERY_RESORE = 4;
        private const int KEYPAD_COLUMN_INDEX_LOSS = 5;
        private const int KEYPAD_COLUMN_INDEX_LOSS_RESORE = 6;
        #endregion

        #region Lead 9  - Siren
        /// <summary>
        /// Siren grid columns, laid out the same way as the keypad grid with number, tamper, low
        /// battery and loss pairs.
        /// </summary>
        private const int SIREN_COLUMN_INDEX_NUMBER = 0;
        private const int SIREN_COLUMN_INDEX_TAMPER = 1;
        private const int SIREN_COLUMN_INDEX_TAMPER_RESTORE = 2;
        private const int SIREN_COLUMN_INDEX_LOW_BATTERY = 3;
        private const int SIREN_COLUMN_INDEX_LOW_BATTERY_RESORE = 4;
        private const int SIREN_COLUMN_INDEX_LOSS = 5;
        private const int SIREN_COLUMN_INDEX_LOSS_RESTORE = 6;
        #endregion

        #region Lead 10  - KeyFob
        /// <summary>
        /// Keyfob grid columns: number, label, arm, disarm, and a low battery event/restore pair.
        /// </summary>
        private const int KEYFOB_COLUMN_INDEX_NUMBER = 0;
        private const int KEYFOB_COLUMN_INDEX_LABEL = 1;
        private const int KEYFOB_COLUMN_INDEX_ARM = 2;
        private const int KEYFOB_COLUMN_INDEX_DISARM = 3;
        private const int KEYFOB_COLUMN_INDEX_LOW_BATTERY = 4;
        private const int KEYFOB_COLUMN_INDEX_LOW_BATTERY_RESTORE = 5;
        #endregion

        #region Lead 11 - I/O Expander
        /// <summary>
        /// I/O expander grid columns, using the header, event and restore layout.
        /// </summary>
        private const int IOEXPANDER_COLUMN_INDEX_HEADER = 0;
        private const int IOEXPANDER_COLUMN_INDEX_EVENT_CODE = 1;
        private const int IOEXPANDER_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions of the I/O expander conditions, 0 through 4.
        /// </summary>
        private const int IOEXPANDER_ROW_INDEX_TAMPER = 0;
        private const int IOEXPANDER_ROW_INDEX_LOW_BATTERY = 1;
        private const int IOEXPANDER_ROW_INDEX_LOSS = 2;
        private const int IOEXPANDER_ROW_INDEX_TROUBLE = 3;
        private const int IOEXPANDER_ROW_INDEX_JAMMING = 4;
        #endregion

        #region Lead 12 - Door Locks
        /// <summary>
        /// Door lock grid columns: number, then low battery and loss, each as an event/restore
        /// pair.
        /// </summary>
        private const int DOOR_LOCK_COLUMN_INDEX_NUMBER = 0;
        private const int DOOR_LOCK_COLUMN_INDEX_LOW_BATTERY = 1;
        private const int DOOR_LOCK_COLUMN_INDEX_LOW_BATTERY_RESORE = 2;
        private const int DOOR_LOCK_COLUMN_INDEX_LOSS = 3;
        private const int DOOR_LOCK_COLUMN_INDEX_LOSS_RESTORE = 4;
        #endregion

        #region Lead 13 - Repeater
        /// <summary>
        /// Repeater grid columns, using the header, event and restore layout.
        /// </summary>
        private const int REPEATER_COLUMN_INDEX_HEADER = 0;
        private const int REPEATER_COLUMN_INDEX_EVENT_CODE = 1;
        private const int REPEATER_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions of the repeater conditions, 0 through 5.
        /// </summary>
        private const int REPEATER_ROW_INDEX_TAMPER = 0;
        private const int REPEATER_ROW_INDEX_LOW_BATTERY = 1;
        private const int REPEATER_ROW_INDEX_LOSS = 2;
        private const int REPEATER_ROW_INDEX_AC = 3;
        private const int REPEATER_ROW_INDEX_JAMMING = 4;
        private const int REPEATER_ROW_INDEX_BATTERY_CHARGE_TROUBLE = 5;
        #endregion

        /// <summary>
        /// Lead numbers 1 through 13, one per report category. The siren and emergency regions
        /// above declare no row or column constants of their own.
        /// </summary>
        private const int LEAD_MISC = 1;
        private const int LEAD_SIREN = 2;
        private const int LEAD_EMERGENCY = 3;
        private const int LEAD_MAIN_TROUBLE = 4;
        private const int LEAD_USERS = 5;
        private const int LEAD_ARM_DISARM = 6;
        private const int LEAD_DETECTORS = 7;
        private const int LEAD_KEYPAD = 8;
        private const int LEAD_KEYFOB = 9;
        private const int LEAD_IOEXPANDER = 10;
        private const int LEAD_DETECTORS_OTHER = 11;
        private const int LEAD_DOOR_LOCK = 12;
        private const int LEAD_REPEATER = 13;
        #endregion

        #region fields
        /// <summary>
        /// Device object that the form edits.
        /// </summary>
        TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// Static logger shared by every instance of this window. The constructor fills it from the
        /// AppDomain data slot "LOG4NET" only while it is still null, so only the first window does
        /// that lookup. Both VersionEnable overloads write errors through it.
        /// </summary>
        private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// Helper created in the constructor and used for command lookup, cell search, cell updates
        /// and save tracking. Both parent event handlers return at once when it is null.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Communication format given to the constructor. InitializeGUI uses it to choose the title
        /// suffix.
        /// </summary>
        private TagReportCodesCommunicationFormat _format;
        /// <summary>
        /// Parent screen whose PopulateFinished and PostFinished events drive updates to this form.
        /// </summary>
        private IScreen _parent_ui;
        private bool _online;
        /// <summary>
        /// Set to true in the constructor.
        /// </summary>
        private bool _editable;
         
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;

        /// <summary>
        /// Device version that command version rules are checked against. The constructor sets it
        /// to 0.0M, so until another value is assigned every VersionEnable check runs against
        /// version 0.
        /// </summary>
        private decimal DeviceVer;
        #endregion

        #region designer fields
        /// <summary>
        /// Designer container for components of this form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Layout panels and controls created by InitializeComponent. The GLListView fields below
        /// are the per-category grids configured in InitializeGUI.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown rangedNumericUpDownVoiceMessageReccurrenc;
        private System.Windows.Forms.Label label4;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownFollowMeRetries;
        private System.Windows.Forms.Label labelKeepAlive;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBoxDisarmStopFM;
        private System.Windows.Forms.CheckBox checkBoxFollowMeEnable;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.TabPage tabPageArmDisarm;
        private System.Windows.Forms.TabPage tabPageKeypad;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.TabPage tabPageKeyfob;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel panel47;
        private System.Windows.Forms.Panel panel40;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewKeyfob;
        private System.Windows.Forms.Panel panel48;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Panel panel53;
        private System.Windows.Forms.Panel panel54;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel66;
        private System.Windows.Forms.Panel panel57;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewArmDisarmUsers;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel33;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewWirlessKeypad;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel51;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.TabPage tabPageIOExpander;
        private System.Windows.Forms.TabPage tabPageSiren;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Panel panel60;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewArmDisarmOther;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel74;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Panel panel46;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewIO;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel71;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewMainTroubles;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel69;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panel36;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewWirlessSiren;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.TabPage tabPageDetectors;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewDetectors;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.TabPage tabPageAlarms;
        private System.Windows.Forms.TabPage tabPageMisc;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel27;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewEmergency;
        private System.Windows.Forms.Panel panel68;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel72;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel63;
        private System.Windows.Forms.Panel panel64;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewMiscellanaeous;
        private System.Windows.Forms.Panel panel65;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel70;
        /// <summary>
        /// One context menu shared by all grids. GetGridBased uses its SourceControl to tell which
        /// grid the menu was opened on.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.Panel panel75;
        private System.Windows.Forms.Panel panel76;
        private System.Windows.Forms.Panel panel77;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewDetectorsOther;
        private System.Windows.Forms.Panel panel78;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel79;
        private System.Windows.Forms.TabPage tabPageDoorLock;
        private System.Windows.Forms.Panel panel80;
        private System.Windows.Forms.Panel panel81;
        private System.Windows.Forms.Panel panel82;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewDoorLock;
        private System.Windows.Forms.Panel panel83;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel84;
        private System.Windows.Forms.TabPage tabPageRepeater;
        private System.Windows.Forms.Panel panelRepeaters;
        private System.Windows.Forms.Panel panel85;
        private System.Windows.Forms.Panel panel86;
        private System.Windows.Forms.Panel panel87;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewRepeater;
        private System.Windows.Forms.Panel panel88;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel89;
        #endregion

        #region constructors/initializers
        /// <summary>
        /// The order of steps matters here. The fields, _format above all, must be set before
        /// InitializeGUI reads them. InitializeComponent must create the controls before
        /// InitializeGUI and InitializeContextMenus touch them. The parent events are hooked last,
        /// so no handler can run against a form that is only half built.
        /// </summary>
        public ReportCodesWindow(IScreen parent_ui, TagReportCodesCommunicationFormat format) : base()
        {
            _parent_ui = parent_ui;
            _assistant = new Assistant();
            _format = format;
            _editable = true;

            // The logger is static, so later windows reuse the instance the first window fetched
            // from the AppDomain data.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            DeviceVer = 0.0M;

            // InitializeComponent has to run before the other two initializers, because both of
            // them dereference designer-created controls.
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();

            // From here on this form reacts to the parent screen. A populate refreshes the whole
            // form from the bank, and each posted item updates one cell.
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
        }

        /// <summary>
        /// Applies the same display settings to every report grid: no word wrap, no auto height, no
        /// alternating colours, a row header, transparent selection and the shared glacial resource
        /// extension. After that it appends the monitoring format name to the window title.
        /// </summary>
        private void InitializeGUI()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            glacialListViewMainTroubles.WordWrap = false;
            glacialListViewMainTroubles.AutoHeight = false;
            glacialListViewMainTroubles.AlternatingColors = false;

            glacialListViewMainTroubles.ActivateRowHeader = true;
            glacialListViewMainTroubles.ActivateTransparentSelection();
            glacialListViewMainTroubles.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewEmergency.WordWrap = false;
            glacialListViewEmergency.AutoHeight = false;
            glacialListViewEmergency.AlternatingColors = false;

            glacialListViewEmergency.ActivateRowHeader = true;
            glacialListViewEmergency.ActivateTransparentSelection();
            glacialListViewEmergency.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewMiscellanaeous.WordWrap = false;
            glacialListViewMiscellanaeous.AutoHeight = false;
            glacialListViewMiscellanaeous.AlternatingColors = false;

            glacialListViewMiscellanaeous.ActivateRowHeader = true;
            glacialListViewMiscellanaeous.ActivateTransparentSelection();
            glacialListViewMiscellanaeous.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewArmDisarmUsers.WordWrap = false;
            glacialListViewArmDisarmUsers.AutoHeight = false;
            glacialListViewArmDisarmUsers.AlternatingColors = false;

            glacialListViewArmDisarmUsers.ActivateRowHeader = true;

            // Column 1 is USERS_COLUMN_INDEX_LABEL. The user label is shown but cannot be edited
            // here.
            glacialListViewArmDisarmUsers.AddReadOnlyColumn(1);
            glacialListViewArmDisarmUsers.ActivateTransparentSelection();
            glacialListViewArmDisarmUsers.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewArmDisarmOther.WordWrap = false;
            glacialListViewArmDisarmOther.AutoHeight = false;
            glacialListViewArmDisarmOther.AlternatingColors = false;

            glacialListViewArmDisarmOther.ActivateRowHeader = true;
            glacialListViewArmDisarmOther.ActivateTransparentSelection();
            glacialListViewArmDisarmOther.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewWirlessKeypad.WordWrap = false;
            glacialListViewWirlessKeypad.AutoHeight = false;
            glacialListViewWirlessKeypad.AlternatingColors = false;

            glacialListViewWirlessKeypad.ActivateRowHeader = true;
            glacialListViewWirlessKeypad.ActivateTransparentSelection();
            glacialListViewWirlessKeypad.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewWirlessSiren.WordWrap = false;
            glacialListViewWirlessSiren.AutoHeight = false;
            glacialListViewWirlessSiren.AlternatingColors = false;

            glacialListViewWirlessSiren.ActivateRowHeader = true;
            glacialListViewWirlessSiren.ActivateTransparentSelection();
            glacialListViewWirlessSiren.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewKeyfob.WordWrap = false;
            glacialListViewKeyfob.AutoHeight = false;
            glacialListViewKeyfob.AlternatingColors = false;

            glacialListViewKeyfob.ActivateRowHeader = true;
            glacialListViewKeyfob.ActivateTransparentSelection();
            glacialListViewKeyfob.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewIO.WordWrap = false;
            glacialListViewIO.AutoHeight = false;
            glacialListViewIO.AlternatingColors = false;

            glacialListViewIO.ActivateRowHeader = true;
            glacialListViewIO.ActivateTransparentSelection();
            glacialListViewIO.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewDetectors.WordWrap = false;
            glacialListViewDetectors.AutoHeight = false;
            glacialListViewDetectors.AlternatingColors = false;

            glacialListViewDetectors.ActivateRowHeader = true;

            // Column 1 is Detectors_COLUMN_INDEX_Label, so detector labels are read-only in the
            // same way.
            glacialListViewDetectors.AddReadOnlyColumn(1);
            glacialListViewDetectors.ActivateTransparentSelection();
            glacialListViewDetectors.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewDetectorsOther.WordWrap = false;
            glacialListViewDetectorsOther.AutoHeight = false;
            glacialListViewDetectorsOther.AlternatingColors = false;

            glacialListViewDetectorsOther.ActivateRowHeader = true;
            glacialListViewDetectorsOther.ActivateTransparentSelection();
            glacialListViewDetectorsOther.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewDoorLock.WordWrap = false;
            glacialListViewDoorLock.AutoHeight = false;
            glacialListViewDoorLock.AlternatingColors = false;

            glacialListViewDoorLock.ActivateRowHeader = true;
            glacialListViewDoorLock.ActivateTransparentSelection();
            glacialListViewDoorLock.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            glacialListViewRepeater.WordWrap = false;
            glacialListViewRepeater.AutoHeight = false;
            glacialListViewRepeater.AlternatingColors = false;

            glacialListViewRepeater.ActivateRowHeader = true;
            glacialListViewRepeater.ActivateTransparentSelection();
            glacialListViewRepeater.SetResourceExtension(WiCommPro.Globals.GlacialExtension.ResourceManager);

            // -1 means no title suffix. Any format other than CID or SIA leaves index at -1, and
            // the title stays as it is.
            int index = -1;
            switch (_format)
            {
                case TagReportCodesCommunicationFormat.CID:
                    index = MS_FORMAT_CID;
                    break;

                case TagReportCodesCommunicationFormat.SIA:
                    index = MS_FORMAT_SIA;
                    break;

            }

            // For example, with SIA the index is 1, so a title "T" becomes "T [x]", where x is the
            // Text of entry 1 in the format list. If that list had fewer entries than the index,
            // the indexer would throw here, inside the constructor.
            if (index > -1)
            {
                List<TeldaNix.Configuration.Forms.DropDownItem> msFormatList =DropDownResourceManager.GetMSFormat();
                string tmp= string.Format(" [{0}]", msFormatList[index].Text);
                this.Text = string.Format("{0}{1}", this.Text, tmp);
            }
        }

        /// <summary>
        /// Wires the Opening event of the shared grid menu and its four items: send, receive,
        /// restore defaults and copy text. Each item handler can find the grid it acts on through
        /// GetGridBased.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
            sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
            receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
        }

        /// <summary>
        /// Runs when the parent screen has posted an item, and reflects that one item in its grid
        /// cell. If the Assistant cannot map the item to a lead, row and column, nothing changes
        /// and no save is flagged.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            if (_assistant == null)
            {
                return; // no err messages
            }

            // Starting values only. SearchElement fills these through ref when it finds the item,
            // and they are read only when it returns true.
            int tagLead = 0;
            int rowIndex = 0;
            int colIndex = 0;

            if (_assistant.SearchElement(e.Item, ref tagLead, ref rowIndex, ref colIndex) == true)
            {
                // The steps depend on each other. Linkage builds the new cell content from the
                // item, the lead picks which grid gets it, and the row and column place it in that
                // grid.
                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = Linkage(tagLead, rowIndex, colIndex, e.Item);
                TeldaNix.Configuration.Forms.Controls.GLListView glView = GetGlacialListViewByLead(tagLead);
                _assistant.UpdateGLVSubItem(glView, rowIndex, colIndex, subItem);
                // Flags unsaved changes after the grid has been updated, so the posted value is
                // treated as pending.
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Builds the "Class.Method" text passed to the logger. For example, "Populate" becomes
        /// "ReportCodesWindow.Populate".
        /// </summary>
        private string FunctionName(string name)
        {
            return string.Format("{0}.{1}", ClassName, name);
        }

        /// <summary>
        /// Looks up a feature by variant item name and reports whether the device version allows
        /// it. Any exception, such as one from building the VariantItem, is logged and the method
        /// returns true, so a failed lookup leaves the feature enabled rather than hidden.
        /// </summary>
        private bool VersionEnable(string variantItemName)
        {
            bool enable = true;

            try
            {
                TeldaNix.Configuration.Data.Device.VariantItem VIObj = new VariantItem(variantItemName);

                if (VIObj != null)
                {
                    enable = VersionEnable(VIObj);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return enable;
        }

        /// <summary>
        /// Returns false only when the Assistant finds a command for the variant item and that
        /// command's VersionValidation rejects DeviceVer. A null command or an exception both give
        /// true. For example, while DeviceVer is still 0.0M, a command whose rule needs a later
        /// version is reported as disabled.
        /// </summary>
        private bool VersionEnable(TeldaNix.Configuration.Data.Device.VariantItem vi)
        {
            bool enable = true;
            try
            {
                TeldaNix.Configuration.Data.Device.Command cmd = _assistant.GetCommand(vi);
                if (cmd != null)
                {
                    if (!(cmd.VersionValidation.IsValid(DeviceVer)))
                    {
                        enable = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The logging call reports the name of this method, so the error can be told apart
                // from the string overload's errors.
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return enable;
        }

        /// <summary>
        /// Runs when the parent screen finishes populating, and reloads the whole form from the
        /// bank that arrived with the event. Like the post handler, it does nothing while
        /// _assistant is null.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
            {
                return; // no err messages
            }

            Populate(e.Bank);
        }

        /// <summary>
        /// Returns the control that opened the shared grid context menu, so the menu handlers know
        /// which grid to work on. SourceControl can be null when the menu was not shown from a
        /// control, so callers must handle a null result.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }
        #endregion
    }
}
