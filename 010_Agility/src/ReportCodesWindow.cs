/*
 * Hosts a popup that edits alarm report codes for a device, one grid list view per code group
 * (main troubles, alarms, miscellaneous, users, arm/disarm, detectors, keypads, sirens, keyfobs,
 * IO expanders, repeaters). The constructor builds and styles the grids, appends the reporting
 * format to the title, wires a shared grid context menu and subscribes to the parent screen's
 * populate and post events. When the parent finishes populating a bank, the window calls Populate
 * for it. When the parent finishes posting an item, the assistant locates the item's cell and the
 * window refreshes that cell. Menu actions turn the grid under the menu into a lead number and
 * send a transfer bundle back through the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.BaseClass;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace Agility
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        #region VARIABLES
        /// <summary>
        /// Prefix that FunctionName puts in front of method names in error log entries.
        /// </summary>
        private const string ClassName = "ReportCodesWindow";

        /// <summary>
        /// Positions in the list returned by DropDownResourceManager.GetMSFormat; InitializeGUI
        /// reads the entry at one of these positions to label the window title.
        /// </summary>
        private const int MS_FORMAT_CID = 0;
        private const int MS_FORMAT_SIA = 1;

        #region MISC tab

        /// <summary>
        /// Column positions in the miscellaneous grid: a row caption, then the event code and the
        /// restore code.
        /// </summary>
        private const int MISC_COLUMN_INDEX_HEADER = 0;
        private const int MISC_COLUMN_INDEX_EVENT_CODE = 1;
        private const int MISC_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions in the miscellaneous grid, one row per system event, numbered 0 to 17
        /// without gaps.
        /// </summary>
        private const int MISC_ROW_INDEX_ENTER_PROG = 0;
        private const int MISC_ROW_INDEX_EXIT_PROG = 1;
        private const int MISC_ROW_INDEX_MS_PERIODIC_TEST = 2;
        private const int MISC_ROW_INDEX_MS_KEEP_ALIVE = 3;
        private const int MISC_ROW_INDEX_CALLBACK = 4;
        private const int MISC_ROW_INDEX_SYSTEM_RESET = 5;
        private const int MISC_ROW_INDEX_LISTEN_IN = 6;
        private const int MISC_ROW_INDEX_CANCEL_REPORT = 7;
        private const int MISC_ROW_INDEX_WALK_TEST = 8;
        private const int MISC_ROW_INDEX_EXIT_ERROR = 9;
        private const int MISC_ROW_INDEX_ENTER_QUICK_LEARN = 10;
        private const int MISC_ROW_INDEX_EXIT_QUICK_LEARN = 11;
        private const int MISC_ROW_INDEX_ENTER_SERVICE_MODE = 12;
        private const int MISC_ROW_INDEX_EXIT_SERVICE_MODE = 13;
        private const int MISC_ROW_INDEX_FINISH_UPLOAD_PICTURE = 14;
        private const int MISC_ROW_INDEX_TRIGGER = 15;
        private const int MISC_ROW_INDEX_TROUBLE = 16;
        private const int MISC_ROW_INDEX_CLOUD_TROUBLE = 17;

        #endregion MISC tab

        #region Main tab

        /// <summary>
        /// Column positions in the main troubles grid, in the same caption, event and restore
        /// layout used by the other fixed-row grids.
        /// </summary>
        private const int MAIN_COLUMN_INDEX_HEADER = 0;
        private const int MAIN_COLUMN_INDEX_EVENT_CODE = 1;
        private const int MAIN_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions in the main troubles grid, numbered 0 to 8.
        /// </summary>
        private const int MAIN_ROW_INDEX_LOW_BATTERY = 0;
        private const int MAIN_ROW_INDEX_AC_LOSS = 1;
        private const int MAIN_ROW_INDEX_CLOCK_NO_SET = 2;
        private const int MAIN_ROW_INDEX_FALSE_CODE = 3;
        private const int MAIN_ROW_INDEX_PHONE_TROUBLE = 4;
        private const int MAIN_ROW_INDEX_RF_JAMMING = 5;
        private const int MAIN_ROW_INDEX_GSM_TROUBLE = 6;
        private const int MAIN_ROW_INDEX_IP_NETWORK = 7;
        private const int MAIN_ROW_INDEX_IP_COMMUNICATION = 8;

        #endregion Main tab

        #region Alarms tab

        /// <summary>
        /// Column positions in the emergency (alarms) grid.
        /// </summary>
        private const int ALARMS_COLUMN_INDEX_HEADER = 0;
        private const int ALARMS_COLUMN_INDEX_EVENT_CODE = 1;
        private const int ALARMS_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions in the alarms grid, numbered 0 to 7; the last constant keeps the same
        /// sequence despite its shorter name.
        /// </summary>
        private const int ALARMS_ROW_INDEX_PANIC = 0;
        private const int ALARMS_ROW_INDEX_FIRE = 1;
        private const int ALARMS_ROW_INDEX_MEDICAL = 2;
        private const int ALARMS_ROW_INDEX_DURESS = 3;
        private const int ALARMS_ROW_INDEX_BOX_TAMPER = 4;
        private const int ALARMS_ROW_INDEX_CONFIRMED_ALARM = 5;
        private const int ALARMS_ROW_INDEX_RECENT_CLOSE = 6;
        private const int ALARMS_ROW_CONFIRMED_HOLD_UP_ALARM = 7;
        #endregion Alarms tab

        #region Users tab

        /// <summary>
        /// Column positions in the arm/disarm users grid; column 1 holds the label and
        /// InitializeGUI makes it read-only.
        /// </summary>
        private const int USERS_COLUMN_INDEX_NUMBER = 0;
        private const int USERS_COLUMN_INDEX_LABEL = 1;
        private const int USERS_COLUMN_INDEX_EVENT_CODE = 2;
        private const int USERS_COLUMN_INDEX_RESTORE_CODE = 3;

        #endregion Users tab

        #region Arm / Disarm tab

        /// <summary>
        /// Column positions shared by the arm/disarm other events grid.
        /// </summary>
        private const int EVENTS_COLUMN_INDEX_HEADRE = 0;
        private const int EVENTS_COLUMN_INDEX_EVENT_CODE = 1;
        private const int EVENTS_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions for the non-user arm/disarm events, numbered 0 to 6.
        /// </summary>
        private const int ARM_DISARM_ROW_INDEX_KEY_SWITCH = 0;
        private const int ARM_DISARM_ROW_INDEX_AUTO = 1;
        private const int ARM_DISARM_ROW_INDEX_REMOTE = 2;
        private const int ARM_DISARM_ROW_INDEX_FORCE = 3;
        private const int ARM_DISARM_ROW_INDEX_QUICK = 4;
        private const int ARM_DISARM_ROW_INDEX_AUTO_FAIL = 5;
        private const int ARM_DISARM_ROW_INDEX_NO_ARM = 6;

        #endregion Arm / Disarm tab

        #region Detectors tab

        /// <summary>
        /// Column positions in the detectors grid: number and label, then event and restore pairs
        /// for alarm, trouble, tamper, low battery and confirmed alarm, with a single bypass column
        /// at 6; 13 columns in all.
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

        /// <summary>
        /// Row positions in the detectors other grid, for zone-wide events that do not belong to
        /// one detector.
        /// </summary>
        private const int DETECTORS_OTHER_ROW_INDEX_NO_ACTIVITY = 0;
        private const int DETECTORS_OTHER_ROW_INDEX_ZONE_LOST = 1;
        private const int DETECTORS_OTHER_ROW_INDEX_ZONE_SOAK_TEST_FAIL = 2;


        #endregion Detectors tab

        #region Keypad tab

        /// <summary>
        /// Column positions in the wireless keypad grid: a number, then event and restore pairs for
        /// tamper, low battery and loss.
        /// </summary>
        private const int KEYPAD_COLUMN_INDEX_NUMBER = 0;
        private const int KEYPAD_COLUMN_INDEX_TAMPER = 1;
        private const int KEYPAD_COLUMN_INDEX_TAMPER_RESTORE = 2;
        private const int KEYPAD_COLUMN_INDEX_LOW_BATTERY = 3;
        private const int KEYPAD_COLUMN_INDEX_LOW_BATTERY_RESORE = 4;
        private const int KEYPAD_COLUMN_INDEX_LOSS = 5;
        private const int KEYPAD_COLUMN_INDEX_LOSS_RESORE = 6;

        #endregion Keypad tab

        #region SIREN tab

        /// <summary>
        /// Column positions in the wireless siren grid, in the same layout as the keypad grid.
        /// </summary>
        private const int SIREN_COLUMN_INDEX_NUMBER = 0;
        private const int SIREN_COLUMN_INDEX_TAMPER = 1;
        private const int SIREN_COLUMN_INDEX_TAMPER_RESTORE = 2;
        private const int SIREN_COLUMN_INDEX_LOW_BATTERY = 3;
        private const int SIREN_COLUMN_INDEX_LOW_BATTERY_RESORE = 4;
        private const int SIREN_COLUMN_INDEX_LOSS = 5;
        private const int SIREN_COLUMN_INDEX_LOSS_RESTORE = 6;

        #endregion SIREN tab

        #region Keyfob tab

        /// <summary>
        /// Column positions in the keyfob grid: number, label, arm, disarm, then a low battery
        /// event and restore pair.
        /// </summary>
        private const int KEYFOB_COLUMN_INDEX_NUMBER = 0;
        private const int KEYFOB_COLUMN_INDEX_LABEL = 1;
        private const int KEYFOB_COLUMN_INDEX_ARM = 2;
        private const int KEYFOB_COLUMN_INDEX_DISARM = 3;
        private const int KEYFOB_COLUMN_INDEX_LOW_BATTERY = 4;
        private const int KEYFOB_COLUMN_INDEX_LOW_BATTERY_RESTORE = 5;

        #endregion Keyfob tab

        #region IOExpander tab

        /// <summary>
        /// Column positions in the IO expander grid.
        /// </summary>
        private const int IOEXPANDER_COLUMN_INDEX_HEADER = 0;
        private const int IOEXPANDER_COLUMN_INDEX_EVENT_CODE = 1;
        private const int IOEXPANDER_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions in the IO expander grid, numbered 0 to 4.
        /// </summary>
        private const int IOEXPANDER_ROW_INDEX_TAMPER = 0;
        private const int IOEXPANDER_ROW_INDEX_LOW_BATTERY = 1;
        private const int IOEXPANDER_ROW_INDEX_LOSS = 2;
        private const int IOEXPANDER_ROW_INDEX_TROUBLE = 3;
        private const int IOEXPANDER_ROW_INDEX_JAMMING = 4;

        #endregion IOExpander tab

        #region Repeater tab

        /// <summary>
        /// Column positions in the repeater grid.
        /// </summary>
        private const int REPEATER_COLUMN_INDEX_HEADER = 0;
        private const int REPEATER_COLUMN_INDEX_EVENT_CODE = 1;
        private const int REPEATER_COLUMN_INDEX_RESTORE_CODE = 2;

        /// <summary>
        /// Row positions in the repeater grid, numbered 0 to 5.
        /// </summary>
        private const int REPEATER_ROW_INDEX_TAMPER = 0;
        private const int REPEATER_ROW_INDEX_LOW_BATTERY = 1;
        private const int REPEATER_ROW_INDEX_LOSS = 2;
        private const int REPEATER_ROW_INDEX_AC = 3;
        private const int REPEATER_ROW_INDEX_JAMMING = 4;
        private const int REPEATER_ROW_INDEX_BATTERY_CHARGE_TROUBLE = 5;

        #endregion Repeater tab

        #region LEADs

        /// <summary>
        /// Lead numbers, one per code group, starting at 1; a lead is what GenerateBandle and
        /// UpdateGLVSubItem receive to name the group being sent, received or refreshed.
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
        private const int LEAD_REPEATER = 12;

        #endregion LEADs

        Device _device = null;

        /// <summary>
        /// Static, so every instance of the window shares one logger; it is fetched from the
        /// application domain the first time an instance is built.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// Created in the constructor and used for every lookup, cell update and bundle build in
        /// this window.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Reporting format chosen by the caller; InitializeGUI uses it to pick the title suffix.
        /// </summary>
        private WiCommPro.TagReportCodesCommunicationFormat _format;
        /// <summary>
        /// Parent screen that raises the populate and post events and carries transfer requests
        /// from the context menu.
        /// </summary>
        private IScreen _parent_ui;
        private bool _online;
        private bool _editable;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Device version that command version rules are checked against; the constructor sets it
        /// to zero.
        /// </summary>
        private decimal DeviceVer;
        #endregion VARIABLES

        #region CONTROLS
        /// <summary>
        /// Designer-created controls; InitializeComponent assigns them, so no code may touch them
        /// before that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        /// A single context menu shared by the grids; its SourceControl tells the click handlers
        /// which grid opened it.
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
        private System.Windows.Forms.TabPage tabPageRepeater;
        private System.Windows.Forms.Panel panelRepeaters;
        private System.Windows.Forms.Panel panel81;
        private System.Windows.Forms.Panel panel82;
        private System.Windows.Forms.Panel panel83;
        private System.Windows.Forms.Panel panel84;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel85;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewRepeater;
        #endregion CONTROLS

        #region FUNCTIONS
        /// <summary>
        /// Builds the window for one parent screen and one reporting format; parent_ui must not be
        /// null because its events are subscribed at the end.
        /// </summary>
        public ReportCodesWindow(IScreen parent_ui, WiCommPro.TagReportCodesCommunicationFormat format)
        {
            _parent_ui = parent_ui;
            _assistant = new Assistant();
            _format = format;
            _editable = true;

            if (_RalnotixLoggingClass == null)
            {
                // GetData returns null when nothing is stored under that key; the cast then leaves
                // the field null and the next instance tries again.
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // Starts at zero, so version checks run against version 0 until another value is
            // assigned.
            DeviceVer = default(Decimal);

            // Order matters: InitializeGUI and InitializeContextMenus configure controls that
            // exist only after InitializeComponent has run.
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();

            // Subscribing last means parent events can only reach a window whose grids and menus
            // are already set up.
            _parent_ui.PopulateFinished += new ScreenPopulateFinishedEventHandler(OnParentPopulateFinished);
            _parent_ui.PostFinished += new ScreenPostFinishedEventHandler(OnParentPostFinished);
        }

        /// <summary>
        /// Applies the same display settings to each grid, marks label columns read-only and adds
        /// the reporting format name to the title.
        /// </summary>
        private void InitializeGUI()
        {
            // Matches the right-aligned button strip to the width shared by other windows.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            #region Main Troubles

            // Fixed-height rows without wrapping or alternating colours; the row header is turned
            // on and selection is drawn transparently.
            glacialListViewMainTroubles.WordWrap = false;
            glacialListViewMainTroubles.AutoHeight = false;
            glacialListViewMainTroubles.AlternatingColors = false;
            glacialListViewMainTroubles.ActivateRowHeader = true;
            glacialListViewMainTroubles.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewMainTroubles.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);

            #endregion

            #region Emergency

            // Same settings as the main troubles grid.
            glacialListViewEmergency.WordWrap = false;
            glacialListViewEmergency.AutoHeight = false;
            glacialListViewEmergency.AlternatingColors = false;
            glacialListViewEmergency.ActivateRowHeader = true;
            glacialListViewEmergency.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewEmergency.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region Miscellanaeous

            glacialListViewMiscellanaeous.WordWrap = false;
            glacialListViewMiscellanaeous.AutoHeight = false;
            glacialListViewMiscellanaeous.AlternatingColors = false;
            glacialListViewMiscellanaeous.ActivateRowHeader = true;
            glacialListViewMiscellanaeous.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewMiscellanaeous.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region Arm / Disarm Users

            // Same base settings; the user label column is also made read-only, while the
            // remaining columns keep the grid's default behaviour.
            glacialListViewArmDisarmUsers.WordWrap = false;
            glacialListViewArmDisarmUsers.AutoHeight = false;
            glacialListViewArmDisarmUsers.AlternatingColors = false;
            glacialListViewArmDisarmUsers.ActivateRowHeader = true;
            // Column 1 (USERS_COLUMN_INDEX_LABEL) shows the user label.
            glacialListViewArmDisarmUsers.AddReadOnlyColumn(USERS_COLUMN_INDEX_LABEL);
            glacialListViewArmDisarmUsers.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewArmDisarmUsers.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region Arm Disarm Other

            // Same settings as the main troubles grid, without read-only columns.
            glacialListViewArmDisarmOther.WordWrap = false;
            glacialListViewArmDisarmOther.AutoHeight = false;
            glacialListViewArmDisarmOther.AlternatingColors = false;
            glacialListViewArmDisarmOther.ActivateRowHeader = true;
            glacialListViewArmDisarmOther.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewArmDisarmOther.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region Wireless Keypad

            // The keypad, siren, keyfob, IO expander and detectors other grids below all take the
            // same settings.
            glacialListViewWirlessKeypad.WordWrap = false;
            glacialListViewWirlessKeypad.AutoHeight = false;
            glacialListViewWirlessKeypad.AlternatingColors = false;
            glacialListViewWirlessKeypad.ActivateRowHeader = true;
            glacialListViewWirlessKeypad.ActivateTransparentSelection();

            // Service provider for columns header translation
            this.glacialListViewWirlessKeypad.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region Wireless Siren

            glacialListViewWirlessSiren.WordWrap = false;
            glacialListViewWirlessSiren.AutoHeight = false;
            glacialListViewWirlessSiren.AlternatingColors = false;
            glacialListViewWirlessSiren.ActivateRowHeader = true;
            glacialListViewWirlessSiren.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewWirlessSiren.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region Keyfob

            glacialListViewKeyfob.WordWrap = false;
            glacialListViewKeyfob.AutoHeight = false;
            glacialListViewKeyfob.AlternatingColors = false;
            glacialListViewKeyfob.ActivateRowHeader = true;
            glacialListViewKeyfob.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewKeyfob.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region IO Expander

            glacialListViewIO.WordWrap = false;
            glacialListViewIO.AutoHeight = false;
            glacialListViewIO.AlternatingColors = false;
            glacialListViewIO.ActivateRowHeader = true;
            glacialListViewIO.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewIO.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region Detectors

            // The detectors grid also marks its label column (index 1) read-only.
            glacialListViewDetectors.WordWrap = false;
            glacialListViewDetectors.AutoHeight = false;
            glacialListViewDetectors.AlternatingColors = false;
            glacialListViewDetectors.ActivateRowHeader = true;
            glacialListViewDetectors.AddReadOnlyColumn(Detectors_COLUMN_INDEX_Label);
            glacialListViewDetectors.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewDetectors.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region Detectors Other

            glacialListViewDetectorsOther.WordWrap = false;
            glacialListViewDetectorsOther.AutoHeight = false;
            glacialListViewDetectorsOther.AlternatingColors = false;
            glacialListViewDetectorsOther.ActivateRowHeader = true;
            glacialListViewDetectorsOther.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewDetectorsOther.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion

            #region Repeater
            // Same settings as the other fixed-row grids.
            glacialListViewRepeater.WordWrap = false;
            glacialListViewRepeater.AutoHeight = false;
            glacialListViewRepeater.AlternatingColors = false;
            glacialListViewRepeater.ActivateRowHeader = true;
            glacialListViewRepeater.ActivateTransparentSelection();
            // Service provider for columns header translation
            this.glacialListViewRepeater.SetResourceExtension(Agility.Globals.GlacialExtension.ResourceManager);
            #endregion


            // Stays -1 for any format other than CID or SIA, which leaves the title unchanged.
            int index = -1;

            // Maps the format to its position in the GetMSFormat list: CID gives 0, SIA gives 1.
            switch (_format)
            {
                case WiCommPro.TagReportCodesCommunicationFormat.CID:
                    {
                        index = MS_FORMAT_CID;
                    }
                    break;

                case WiCommPro.TagReportCodesCommunicationFormat.SIA:
                    {
                        index = MS_FORMAT_SIA;
                    }
                    break;

                default:
                    break;
            }

            // For SIA the title becomes the designer text, one space, then " [x]", where x is the
            // Text of list entry 1, so two spaces come before the bracket; the list must hold at
            // least index + 1 entries.
            if (index > -1)
            {
                List<DropDownItem> list = DropDownResourceManager.GetMSFormat();
                string strType = string.Format(" [{0}]", list[index].Text);
                Text = string.Format("{0} {1}", Text, strType);
            }
        }

       
        /// <summary>
        /// Wires the shared menu's opening and item click handlers; it is called once from the
        /// constructor, and a second call would make every handler run twice.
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
        /// Runs after the parent posts an item and refreshes the one grid cell that shows it.
        /// </summary>
        private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
        {
            // Without an assistant the item cannot be located, so the event is ignored.
            if (_assistant == null)
                return;

            // Ref arguments must be assigned before the call; SearchElement fills in the item's
            // bank, lead and row.
            int bank = 0;
            int lead = 0;
            int row = 0;
            // When SearchElement returns false nothing changes and no save is flagged.
            if (_assistant.SearchElement(e.Item, ref bank, ref lead, ref row))
            {
                // Linkage builds the cell content for the located position,
                // GetGlacialListViewByLead picks the grid from the bank value, UpdateGLVSubItem
                // writes the cell, and NeedSave marks the data as changed.
                GlacialComponents.Controls.GlacialListView.GLVSubItem subitem = Linkage(bank, lead, row, e.Item);
                GLListView glv = GetGlacialListViewByLead(bank);
                _assistant.UpdateGLVSubItem(glv, lead, row, subitem);
                _assistant.NeedSave();
            }
        }

        /// <summary>
        /// Builds a log location such as "ReportCodesWindow.VersionEnable" from ClassName and the
        /// given method name.
        /// </summary>
        private string FunctionName(string name)
        {
            return string.Format("{0}.{1}", ClassName, name);
        }

        /// <summary>
        /// Wraps the variant item name in a VariantItem and applies the version check below. If
        /// anything throws, the error is logged and the method still returns true, so a failed
        /// lookup leaves the item enabled.
        /// </summary>
        private bool VersionEnable(string variantItemName)
        {
            bool ret = true;

            try
            {
                VariantItem vi = new VariantItem(variantItemName);
                if (vi != null)
                {
                    ret = VersionEnable(vi);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return ret;
        }

        /// <summary>
        /// Returns false only when the assistant finds a command for the item and that command's
        /// VersionValidation rejects DeviceVer. With no command, or if an exception is logged, the
        /// result is true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool ret = true;

            try
            {
                Command command = _assistant.GetCommand(vi);
                if ((command != null) && !command.VersionValidation.IsValid(DeviceVer))
                {
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return ret;
        }

        /// <summary>
        /// After the parent has populated a bank, this window fills its grids for the same bank
        /// through Populate; it is skipped when there is no assistant.
        /// </summary>
        private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
        {
            if (_assistant == null)
                return;

            Populate(e.Bank);
        }

        /// <summary>
        /// Returns the control that opened the shared context menu, or null when the menu was not
        /// opened from a control.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Asks the parent to restore defaults for the grid under the menu. The grid gives its
        /// lead, the assistant builds a RestoreDefaults bundle for that lead, and the parent fires
        /// the transfer request. The menu's source must be a GLListView and the parent must
        /// implement ITransferEventFireProvider, or the casts throw InvalidCastException. The cell
        /// selection is cleared after the request is fired.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);
                Bundle bundle = _assistant.GenerateBandle((IScreen)_parent_ui, lead, control, tagOperationDirection.RestoreDefaults);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same path as restore defaults, but the bundle is built with the Receive direction, so
        /// the parent fires a request to read that grid's lead back.
        /// </summary>
        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);
                Bundle bundle = _assistant.GenerateBandle((IScreen)_parent_ui, lead, control, tagOperationDirection.Receive);
                ((ITransferEventFireProvider)_parent_ui).FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }


        #endregion FUNCTIONS
    }
}
