/*
 * Backs a follow-me configuration screen with three parts: a grid of follow-me entries, a set of
 * general and periodic-test settings, and two check-box grids that map alarm, trouble and other
 * event kinds to each entry. Populate builds all of these from a BankStorage and copies every
 * event and restore flag into the Assistant's bank; the category combo then fills the event and
 * restore grids from a fixed header table of rows. Edits flow back through the cell-edit, mouse
 * and combo handlers into the Assistant, which holds the values, links, validation and saved
 * state. The context menus turn the control or grid under the mouse into a Bundle and raise
 * RequestTransfer to send, receive or restore defaults. The call order matters: SetDevice before
 * SetAutorization and Populate, SetAutorization before any menu opens, and Populate before the
 * partition and type handlers, because those read the bank Populate stored.
 */
#region Using Directives

using System.Text;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;

using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Dialogs;
using System.Linq;

#endregion

namespace ProsysPlus
{
    public partial class FMWindow
        : FormEx, IScreen, IWindowIdentifier
    {
        #region public (interface)

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        /// <summary>
        /// Raised by FireRequestTransferEvent with the bundle that a context-menu action built, and
        /// handed to whoever subscribes.
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;  
        /// <summary>
        /// Raised at the end of every Populate(bank, ...) call, even when no device is set and
        /// nothing was built.
        /// </summary>
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        /// <summary>
        /// Raised at the end of every Post, whether or not the item matched a control or a grid
        /// cell.
        /// </summary>
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        #endregion

        #region consts
        /// <summary>
        /// Pixel width of the 'All' column and of each per-entry check-box column that Populate
        /// adds to the event and restore grids; the grid width formula there also uses it.
        /// </summary>
        private const int EventFnIndexColumnWidth = 30;

        /// <summary>
        /// First column of every grid. In the follow-me grid it holds the entry number and in the
        /// event grids the event text. Validation, Linkage and the context menu skip this column.
        /// </summary>
        private const int ColumnIndexNumber = 0;

        /// <summary>
        /// Follow-me column indices. They must match the order of the designer's nine columns and
        /// the order in which Populate adds sub-items, because handlers index SubItems by these
        /// numbers. OnComboBoxTypeSelectedIndexChanged and buttonSelectPartitions_Click use the
        /// literals 3, 4, 5 and 8 for the same columns.
        /// </summary>
        private const int FollowMeColumnIndexNumber = 0;
        private const int FollowMeColumnIndexLabel = 1;
        private const int FollowMeColumnIndexType = 2;
        private const int FollowMeColumnIndexChannel = 3;
        private const int FollowMeColumnIndexPhone = 4;
        private const int FollowMeColumnIndexEmail = 5;
        private const int FollowMeColumnIndexListen = 6;
        private const int FollowMeColumnIndexProgram = 7;
        private const int FollowMeColumnIndexPartition = 8;
        #region alarm

        /// <summary>
        /// Event row numbers for the alarm category. They are both the ROW values stored in the
        /// header table and the switch keys in GetFollowMeVariantName, so a change must be made in
        /// both places.
        /// </summary>
        private const int AlarmsRowIntruder = 0;
        private const int AlarmsRowFire = 1;
        private const int AlarmsRowEmergency = 2;
        private const int AlarmsRowPanic = 3;
        private const int AlarmsRowTamper = 4;
        private const int AlarmsRowDuress = 5;
        private const int AlarmsRowConfirmed = 6;

        /// <summary>
        /// Restore rows are numbered from 0 on their own and overlap the event numbers. Only the
        /// EVENT flag in the header table and the isEvent argument tell them apart.
        /// </summary>
        private const int AlarmsRowIntruderRestore = 0;
        private const int AlarmsRowTamperRestore = 1;
        #endregion
        #region arm and disarm

        /// <summary>
        /// Arm and disarm have no restore rows: the header table holds only event rows for this
        /// category, and the restore panel is hidden when it is chosen.
        /// </summary>
        private const int ArmDisarmRowArm = 0;
        private const int ArmDisarmRowDisarm = 1;
        #endregion
        #region troubles

        /// <summary>
        /// Eleven trouble event rows, numbered 0 to 10. The header table adds them in this order,
        /// which becomes their row order in the events grid.
        /// </summary>
        private const int TroublesRowFalseCode = 0;
        private const int TroublesRowMainLowBat = 1;
        private const int TroublesRowWlLowBat = 2;
        private const int TroublesRowJamming = 3;
        private const int TroublesRowWlLost = 4;
        private const int TroublesRowAcOff = 5;
        private const int TroublesRowBell = 6;
        private const int TroublesRowBusFault = 7;
        private const int TroublesRowSirenLowBattery = 8;
        private const int TroublesRowPstnTrouble = 9;
        private const int TroublesRowIpNetwork = 10;

        /// <summary>
        /// Trouble restore rows start at main low battery, so they run from 0 to 9 and sit one
        /// below the event number of the same trouble. For example, jamming is event row 3 but
        /// restore row 2.
        /// </summary>
        private const int TroublesRowMainLowBatRestore = 0;
        private const int TroublesRowWlLowBatRestore = 1;
        private const int TroublesRowJammingRestore = 2;
        private const int TroublesRowWlLostRestore = 3;
        private const int TroublesRowAcOffRestore = 4;
        private const int TroublesRowBellRestore = 5;
        private const int TroublesRowBusFaultRestore = 6;
        private const int TroublesRowSirenLowBatteryRestore = 7;
        private const int TroublesRowPstnTroubleRestore = 8;
        private const int TroublesRowIpNetworkRestore = 9;
        #endregion
        #region environmental

        /// <summary>
        /// Environmental event rows and restore rows use the same numbering, 0 to 5.
        /// </summary>
        private const int EnvironmentalRowGasAlarm = 0;
        private const int EnvironmentalRowFloodAlarm = 1;
        private const int EnvironmentalRowCoAlarm = 2;
        private const int EnvironmentalRowHighTempretureAlarm = 3;
        private const int EnvironmentalRowLowTempretureAlarm = 4;
        private const int EnvironmentalRowTechnical = 5;

        private const int EnvironmentalRowGasAlarmRestore = 0;
        private const int EnvironmentalRowFloodAlarmRestore = 1;
        private const int EnvironmentalRowCoAlarmRestore = 2;
        private const int EnvironmentalRowHighTempretureAlarmRestore = 3;
        private const int EnvironmentalRowLowTempretureAlarmRestore = 4;
        private const int EnvironmentalRowTechnicalRestore = 5;
        #endregion
        #region miscellaneous

        /// <summary>
        /// Miscellaneous rows are event-only, like arm and disarm.
        /// </summary>
        private const int MiscellaneouseRowBypass = 0;
        private const int MiscellaneouseRowPeriodicTest = 1;
        private const int MiscellaneouseRowRemoteProgramming = 2;
        #endregion
        #region gsm

        /// <summary>
        /// GSM event rows, 0 to 3. The switch in GetFollowMeVariantName lists them in a different
        /// order, but it maps each value separately.
        /// </summary>
        private const int GsmRowGsmTrouble = 0;
        private const int GsmRowSimExpire = 1;
        private const int GsmRowSimCredit = 2;
        private const int GsmRowSimTrouble = 3;

        /// <summary>
        /// The GSM restore grid holds a single row, GsmRowTroubleRestore, because the header table
        /// adds no other GSM restore row.
        /// </summary>
        private const int GsmRowTroubleRestore = 0;
        private const int GsmRowLowBatteryRestore = 1;
        #endregion
        #region combo      

        /// <summary>
        /// Values of the follow-me type drop-down, as compared in Linkage,
        /// OnGlacialListViewBeforeCellEdit and OnComboBoxTypeSelectedIndexChanged. Voice and e-mail
        /// rows have a channel list; SMS rows do not.
        /// </summary>
        private const int ComboVoice = 0;
        private const int ComboEmail = 1;
        private const int ComboSms = 2;
        #endregion

        #region lead listivew

        /// <summary>
        /// Lead numbers identify the three grids. GetLeadByGlacialListView,
        /// GetGlacialListViewByLead, the grid menu and the type handler use the literal values 1, 2
        /// and 3, so these constants must stay equal to them. A lead of 0 means a list that is none
        /// of the three.
        /// </summary>
        private const int LeadFollowMe = 1;
        private const int LeadEvents = 2;
        private const int LeadRestoreEvents = 3;
        #endregion

        #region category

        /// <summary>
        /// Category values. They are stored as DropDownItem values in comboBoxCategory and in the
        /// header table's CATEGORY column; they are not indices into the combo.
        /// </summary>
        private const int CategoryAlarm = 1;
        private const int CategoryArmDisarm = 2;
        private const int CategoryTroubles = 3;
        private const int CategoryGsm = 4;
        private const int CategoryEnvironmental = 5;
        private const int CategoryMiscellaneouse = 6;
        #endregion
        #endregion

        #region private
        /// <summary>
        /// Created fresh for each instance. ScreenId returns it, and it feeds the registration and
        /// the screen article.
        /// </summary>
        private readonly Guid _screenId;
        /// <summary>
        /// Set by SetDevice. Populate, PopulateListView and BuildEventArticleGroup do nothing or
        /// return early while it is null. SetAutorization and the mouse and edit handlers read it
        /// without a null check.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// Holds the screen's working bank, the cell-to-item links, the drop-down lists, the
        /// validation rules and the saved flag. Nearly every read or write of a value goes through
        /// it.
        /// </summary>
        private readonly Assistant _assistant;
        /// <summary>
        /// Set by SetOnline. While it is false, the send and receive menu entries are disabled.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Backing field of Editable. The setter also locks or unlocks the settings panel and the
        /// three grids.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Set by SetDeviceVersion. It is passed to PopulateLinkage for plain controls and checked
        /// by VersionEnable.
        /// </summary>
        private decimal _deviceVer;
        /// <summary>
        /// Set by SetAutorization. Its AllowSend, AllowReceive and AllowRestoreDefaults flags
        /// decide which menu entries are enabled.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        /// <summary>
        /// Set by SetResourceProvider and used only to look up tool-tip help text, which is skipped
        /// while this field is null.
        /// </summary>
        private ResourceManager _resourceProvider;

        /// <summary>
        /// In-memory table with CATEGORY, ROW, TEXT and EVENT columns, one row per event-grid row.
        /// PopulateHeaderTable fills it once, and GetListViewRows queries it for both the grids and
        /// the article.
        /// </summary>
        private readonly DataTable _headerTables;
        /// <summary>
        /// Localized caption used as the 'All' column header and as the text of the last row of
        /// each event grid.
        /// </summary>
        private readonly string _strAll;
        /// <summary>
        /// Key-stroke helper that is passed only to the follow-me grid.
        /// </summary>
        private readonly KeyStroke _keyStroke;

        /// <summary>
        /// Static, so the first instance fetches it from the AppDomain and all later instances
        /// share it. Every catch block in this class logs through it.
        /// </summary>
        private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Name of the declaring type, found by reflection. FunctionName uses it to prefix log
        /// entries.
        /// </summary>
        private readonly string _className;
        /// <summary>
        /// The bank passed to the last Populate that ran with a device set.
        /// OnComboBoxTypeSelectedIndexChanged and buttonSelectPartitions_Click read stored values
        /// from it, so both need Populate to have run first.
        /// </summary>
        private BankStorage _bank;
        #endregion

        #region constructors and initialization

        /// <summary>
        /// Sets every field to its starting state, then builds and prepares the form: no device,
        /// not online, editable, no rights, and an empty header table whose columns are added
        /// later.
        /// </summary>
        public FMWindow()
        {
            _screenId = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _authorizeScreen = null;

            _headerTables = new DataTable();
            _strAll = Properties.Resources.FOLLOW_ME_ALL;
            _keyStroke = new KeyStroke();
            _deviceVer = 0;

            // Reflection returns the class that declares this constructor, so the name stays
            // FMWindow even when the instance is of a subclass.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance looks the logger up. The AppDomain must already hold data
            // under the key 'LOG4NET'; otherwise the field stays null.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // InitializeComponent must run first, because every call below works on its controls.
            // PopulateHeaderTable in particular copies label texts that InitializeComponent loads
            // from the localized resources, so the grid row texts follow the UI language.
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
            PopulateDropDownResources();
            PopulateGlacialListViewEmbeddedControlTemplate();
            PopulateHeaderTable();
        }

        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Overrides several designer settings at run time. The designer turns word wrap and
        /// alternating colors on and the row header off; here all three grids get the opposite,
        /// plus transparent selection.
        /// </summary>
        private void InitializeGui()
        {
            #region follow me


            this.glacialListViewFollowMe.WordWrap = false;
            this.glacialListViewFollowMe.AlternatingColors = false;
            this.glacialListViewFollowMe.SnapLastColumn = false;
            this.glacialListViewFollowMe.ActivateRowHeader = true;
            this.glacialListViewFollowMe.ActivateTransparentSelection();

            // All three grids get the same resource extension; only the follow-me grid also
            // receives the shared key-stroke helper.
            this.glacialListViewFollowMe.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            this.glacialListViewFollowMe.SetKeyStroke(_keyStroke);
            #endregion
            #region restore event
            this.glacialListViewRestoreEvents.WordWrap = false;
            this.glacialListViewRestoreEvents.AlternatingColors = false;
            this.glacialListViewRestoreEvents.ActivateRowHeader = true;
            this.glacialListViewRestoreEvents.ActivateTransparentSelection();
            this.glacialListViewRestoreEvents.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            #endregion
            #region envent
            this.glacialListViewEvents.WordWrap = false;
            this.glacialListViewEvents.AlternatingColors = false;
            this.glacialListViewEvents.ActivateRowHeader = true;
            this.glacialListViewEvents.ActivateTransparentSelection();
            this.glacialListViewEvents.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            #endregion

            // Replaces the fixed 'Information' title set by the designer with the localized
            // resource text.
            toolTipHelpText.ToolTipTitle = Properties.Resources.TOOL_TIP_INFORATION_TEXT;
        }

        /// <summary>
        /// Wires both menus by hand, because the designer creates their items but hooks none of
        /// their events. The control menu is attached to the periodic-test, retry, recurrence and
        /// check-box controls; the grid menu is attached to all three grids.
        /// </summary>
        private void InitializeContextMenus()
        {
            this.contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
            this.sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            this.receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            this.copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;

            this.contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
            this.sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            this.receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            this.copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Registers the follow-me drop-down lists with the assistant, keyed by lead and column,
        /// and for the channel column also by type value. No channel list is registered for
        /// ComboSms, which matches the channel cell being disabled for SMS rows.
        /// </summary>
        private void PopulateDropDownResources()
        {
            #region follow me
            _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexType, DropDownResourceManager.GetFollowMeType());
            _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexChannel, ComboVoice, DropDownResourceManager.GetFollowMeVoice());
            _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexChannel, ComboEmail, DropDownResourceManager.GetFollowMeEmail());
            #endregion
        }

        /// <summary>
        /// Turns off the automatic row height that the designer enabled for the follow-me grid.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            this.glacialListViewFollowMe.AutoHeight = false;
        }
        /// <summary>
        /// Raises RequestTransfer only when a bundle was built and someone has subscribed. With a
        /// null bundle or no subscriber it does nothing.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null)
            {
                if (this.RequestTransfer != null)
                {
                    this.RequestTransfer(this, new RequestTransferArgs(bundle));
                }
            }
        }

        /// <summary>
        /// Builds the log context as class name, a dot and the method name, for example
        /// 'FMWindow.Populate'.
        /// </summary>
        public string FunctionName(string name)
        {
            return string.Format("{0}.{1}", _className, name);
        }
        /// <summary>
        /// Fills the header table that decides which rows the event and restore grids show. Each
        /// row holds a category value, a row number from the constants above, the localized text of
        /// the matching label, and EVENT set to true for the events grid or false for the restore
        /// grid. Every category, row and EVENT combination added here must be one that
        /// GetFollowMeVariantName can map; otherwise it returns an empty name for that row's cells.
        /// </summary>
        private void PopulateHeaderTable()
        {
            _headerTables.Columns.Add(new DataColumn("CATEGORY", typeof(int)));
            _headerTables.Columns.Add(new DataColumn("ROW", typeof(int)));
            _headerTables.Columns.Add(new DataColumn("TEXT", typeof(string)));
            _headerTables.Columns.Add(new DataColumn("EVENT", typeof(bool)));

            #region alarm
            // Alarm events: seven event rows, numbered 0 to 6, in on-screen order.
            DataRow row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowIntruder;
            row["TEXT"] = labelIntruderAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowFire;
            row["TEXT"] = labelFireAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowEmergency;
            row["TEXT"] = labelEmergencyAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowPanic;
            row["TEXT"] = labelPanicAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowTamper;
            row["TEXT"] = labelTamper.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowDuress;
            row["TEXT"] = labelDuressAlarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowConfirmed;
            row["TEXT"] = labelConfirmed.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            // Restore rows reuse the event labels' text. For alarms, only intruder and tamper have
            // restore rows.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowIntruderRestore;
            row["TEXT"] = labelIntruderAlarm.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryAlarm;
            row["ROW"] = AlarmsRowTamperRestore;
            row["TEXT"] = labelTamper.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);
            #endregion
            #region arm and disarm

            // Arm and disarm have event rows only.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryArmDisarm;
            row["ROW"] = ArmDisarmRowArm;
            row["TEXT"] = labelArm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryArmDisarm;
            row["ROW"] = ArmDisarmRowDisarm;
            row["TEXT"] = labelDisarm.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);
            #endregion
            #region troubles

            // Trouble events: eleven rows, in the order of the TroublesRow constants.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowFalseCode;
            row["TEXT"] = labelFalseCode.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowMainLowBat;
            row["TEXT"] = labelMainLowBattery.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowWlLowBat;
            row["TEXT"] = labelWirelessLowBattery.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowJamming;
            row["TEXT"] = labelJamming.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowWlLost;
            row["TEXT"] = labelWirelessLost.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowAcOff;
            row["TEXT"] = labelACOff.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBell;
            row["TEXT"] = labelBell.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBusFault;
            row["TEXT"] = labelBusFault.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowSirenLowBattery;
            row["TEXT"] = labelSirenLowBattery.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowPstnTrouble;
            row["TEXT"] = labelPSTNTroubles.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowIpNetwork;
            row["TEXT"] = labelIPNetwork.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            // Trouble restore rows: ten rows, because false code has no restore row. This is why
            // these rows use the offset restore constants.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowMainLowBatRestore;
            row["TEXT"] = labelMainLowBattery.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowWlLowBatRestore;
            row["TEXT"] = labelWirelessLowBattery.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowJammingRestore;
            row["TEXT"] = labelJamming.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowWlLostRestore;
            row["TEXT"] = labelWirelessLost.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowAcOffRestore;
            row["TEXT"] = labelACOff.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBellRestore;
            row["TEXT"] = labelBell.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowBusFaultRestore;
            row["TEXT"] = labelBusFault.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowSirenLowBatteryRestore;
            row["TEXT"] = labelSirenLowBattery.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowPstnTroubleRestore;
            row["TEXT"] = labelPSTNTroubles.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryTroubles;
            row["ROW"] = TroublesRowIpNetworkRestore;
            row["TEXT"] = labelIPNetwork.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);
            #endregion
            #region environmetal
            // Environmental category: six event rows, then six restore rows with the same numbers.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowGasAlarm;
            row["TEXT"] = labelGasAlert.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowFloodAlarm;
            row["TEXT"] = labelFloodAlert.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowCoAlarm;
            row["TEXT"] = labelCOAlert.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowHighTempretureAlarm;
            row["TEXT"] = labelHighTemperature.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowLowTempretureAlarm;
            row["TEXT"] = labelLowTemperature.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowTechnical;
            row["TEXT"] = labelTechnical.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowGasAlarmRestore;
            row["TEXT"] = labelGasAlert.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);
            
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowFloodAlarmRestore;
            row["TEXT"] = labelFloodAlert.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowCoAlarmRestore;
            row["TEXT"] = labelCOAlert.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowHighTempretureAlarmRestore;
            row["TEXT"] = labelHighTemperature.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowLowTempretureAlarmRestore;
            row["TEXT"] = labelLowTemperature.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryEnvironmental;
            row["ROW"] = EnvironmentalRowTechnicalRestore;
            row["TEXT"] = labelTechnical.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);
            #endregion
            #region miscellaneouse

            // Miscellaneous has event rows only, like arm and disarm.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryMiscellaneouse;
            row["ROW"] = MiscellaneouseRowBypass;
            row["TEXT"] = labelZoneBypass.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryMiscellaneouse;
            row["ROW"] = MiscellaneouseRowPeriodicTest;
            row["TEXT"] = labelPeriodicTest.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryMiscellaneouse;
            row["ROW"] = MiscellaneouseRowRemoteProgramming;
            row["TEXT"] = labelRemoteProgramming.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);
            #endregion
            #region gsm

            // GSM category: four event rows, then a single restore row for GSM trouble.
            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowGsmTrouble;
            row["TEXT"] = labelGSMTrouble.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowSimExpire;
            row["TEXT"] = labelSIMExpired.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowSimCredit;
            row["TEXT"] = labelSIMCredit.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowSimTrouble;
            row["TEXT"] = labelSIMTrouble.Text;
            row["EVENT"] = true;
            _headerTables.Rows.Add(row);

            row = _headerTables.NewRow();
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowTroubleRestore;
            row["TEXT"] = labelGSMTrouble.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);
            #endregion
        }

        #endregion
        #region context menu
        /// <summary>
        /// Returns the control the control-based menu was opened on. When that source is exactly a
        /// plain NumericUpDown or TextBox, it is replaced by the RangedNumericUpDown or
        /// RangedTextBox that the assistant's GetRecursiveControl finds from it, so the bundle is
        /// built for the ranged control. The check compares exact types, so a source that already
        /// is a ranged control is returned unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = this.contextMenuStripControlBased.SourceControl;
            if (control != null)
            {
                if (control.GetType() == typeof(NumericUpDown))
                {
                    control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
                }
                else if (control.GetType() == typeof(TextBox))
                {
                    control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
                }
            }
            return control;
        }

        /// <summary>
        /// The grid menu is attached only to the three GLListView grids, so its source is one of
        /// them or null.
        /// </summary>
        private Control GetGridBased()
        {
            return this.contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Builds a restore-defaults bundle for the grid under the menu, tagged with that grid's
        /// lead, and raises it. The cell selection is cleared afterwards.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetGridBased();
            if (control != null)
            {
                int lead = this.GetLeadByGlacialListView((GLListView)control);
                Bundle bundle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.RestoreDefaults);
                this.FireRequestTransferEvent(bundle);
                ((GLListView) control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same flow as restore defaults, but with the Receive direction. No validation runs first,
        /// since no grid values are sent.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetGridBased();
            if (control != null)
            {
                int lead = this.GetLeadByGlacialListView((GLListView)control);
                Bundle bundle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.Receive);
                this.FireRequestTransferEvent(bundle);
                ((GLListView) control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the assistant's clip text for the grid to the clipboard. The length check is
        /// needed because Clipboard.SetText rejects an empty string. Any exception here is logged
        /// rather than shown to the user.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control control = this.GetGridBased();
                if (control != null)
                {
                    string textToClip = _assistant.ClipText(control);
                    if (textToClip.Length > 0)
                    {
                        Clipboard.SetText(textToClip);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sends only after the assistant validates the grid's values for this lead. If validation
        /// fails, a warning box is shown and nothing is raised or cleared.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetGridBased();
            if (control != null)
            {
                int lead = this.GetLeadByGlacialListView((GLListView)control);
                if (_assistant.ValidateChildren(lead, (GLListView)control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.Send);
                    this.FireRequestTransferEvent(bundle);
                    ((GLListView)control).ClearCellSelection();

                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The control-based actions use the GenerateBandle overload that takes only the control,
        /// with no lead.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                this.FireRequestTransferEvent(bundle);
            }
        }

        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                this.FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// The non-empty check avoids Clipboard.SetText's rejection of an empty string.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetControlBased();
            if (control != null)
            {
                string textToClip = _assistant.ClipText(control);
                if (textToClip.Length > 0)
                {
                    Clipboard.SetText(textToClip);
                }
            }
        }

        /// <summary>
        /// Validates the single control through the assistant before sending. Invalid data shows
        /// the warning and raises nothing.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = this.GetControlBased();
            if (control != null)
            {
                if (_assistant.ValidateChildren( control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    this.FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Sets the entries' enabled state each time the menu opens. Send and receive need the
        /// screen to be online plus the matching permission; restore defaults needs only its
        /// permission and so also works offline. _authorizeScreen is read directly, so
        /// SetAutorization must have found a screen before any menu opens. Copy text is left
        /// enabled.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            this.sendControlBasedToolStripMenuItem.Enabled = this._online ? this._authorizeScreen.AllowSend : false;
            this.receiveControlBasedToolStripMenuItem.Enabled = this._online ? this._authorizeScreen.AllowReceive : false;
            this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = this._authorizeScreen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Decides whether and how the grid menu opens, and cancels it when the mouse is not over a
        /// cell. Send needs online, AllowSend, and a selection with no read-only or edit-only
        /// column and not on the row header. Receive drops the read-only condition. Restore
        /// defaults works offline but needs a writable selection. Copy is enabled for at most one
        /// selected cell.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            GLListView listview = (GLListView)((ContextMenuStrip)sender).SourceControl;
            if (listview.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            // The row-header check uses the cell under the mouse, while readOnly and editOnly look
            // at all selected cells.
            bool isRowHeader = listview.IsRowHeaderColumn(listview.GetCurrentMouseCellColumn());
            bool readOnly = _assistant.CheckSelectedCellsReadonlyColumn(listview);
            bool editOnly = _assistant.CheckSelectedCellsEditOnlyColumn(listview);
            this.sendGridBasedtoolStripMenuItem.Enabled = this._online ? this._authorizeScreen.AllowSend && !readOnly && !editOnly && !isRowHeader : false;
            this.receiveGridBasedtoolStripMenuItem.Enabled = this._online ? this._authorizeScreen.AllowReceive && !editOnly && !isRowHeader : false;
            this.restoreDefaultsGridBasedtoolStripMenuItem.Enabled = this._authorizeScreen.AllowRestoreDefaults && !readOnly && !isRowHeader;
            this.copyTextGridBasedtoolStripMenuItem.Enabled = listview.SelectedCells.Count <= 1;

            int lead = this.GetLeadByGlacialListView(listview);
            // Placeholder item, replaced by the row that owns the cell under the mouse once the
            // loop below finds it.
            GLVItem item = new GLVItem();
            int column = listview.GetCurrentMouseCellColumn();

            // Event and restore grids (leads 2 and 3): finds the row that owns the cell under the
            // mouse by searching each row's sub-items.
            if (lead == 2 || lead == 3)
            {
                GLVSubItem subItem = listview.GetCurrentMouseCell();
                foreach (GLVItem glvItem in listview.Items)
                {
                    int index = glvItem.SubItems.IndexOf(subItem);
                    if (index > -1)
                    {
                        item = glvItem;
                        break;
                    }
                }

                int itemIndex = listview.Items.IndexOf(item);
                // Cancels the menu on the last row, which is the 'All' row added by
                // PopulateListView. The itemIndex > 0 test keeps the menu open when the found row
                // is at index 0. Example: seven alarm rows plus 'All' make eight items, so a
                // right-click on index 7 cancels.
                if (itemIndex > 0)
                {
                    if (itemIndex == listview.Items.Count - 1)
                    {
                        e.Cancel = true;
                    }
                }

                // Column 0 holds the event text and column 1 the 'All' check box. Neither is bound
                // to a stored item, so no menu opens there.
                if (column == 1 || column == ColumnIndexNumber)
                {
                    e.Cancel = true;
                }
            }
            else if (lead == 1)
            {
                // In the follow-me grid, only the entry number column is excluded.
                if (column == ColumnIndexNumber)
                {
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region handle gui objects
        /// <summary>
        /// Fills a plain control from its item through the assistant, passing the device version,
        /// then attaches the item's help text as a tool tip.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, _deviceVer);
            SetHelperTextTootTip(control, item);
        }

        /// <summary>
        /// Builds one grid cell for the item at the given lead, row and column. The grid and column
        /// decide whether the item sets the cell's text, check state or embedded-editor state. The
        /// cell is then colored, its position is registered with the assistant, and the item's
        /// value is stored on the cell for later validation. A null item gives an empty cell
        /// colored as not valid. Any exception is logged and the partly filled cell is still
        /// returned, so callers always get a sub-item.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();
            try
            {
                SerializeTypeConvert stc = new SerializeTypeConvert();

                // Colors the cell from the item before any branch runs, and again with the gui
                // flag after the value has been applied.
                Validator.SetColor(subItem, item);
                bool gui = true;
                if (item != null)
                {
                    if (lead == LeadFollowMe)
                    {
                        switch (column)
                        {
                            case FollowMeColumnIndexType:
                                {
                                    _assistant.AssignSubItemText(subItem, lead, column, item.Value);
                                }
                                break;
                            case FollowMeColumnIndexChannel:
                                {
                                    // Which channel list applies depends on the row's type, read
                                    // from the assistant's FmType item for entry row + 1 (grid
                                    // rows are 0-based, entries 1-based). Voice and e-mail rows
                                    // show the matching channel text and allow editing. An SMS row
                                    // gets no text and its embedded editor is disabled.
                                    var comboValue = (int)(_assistant.GetItem(VariantNames.FollowMe.GetFmType(row + 1)).Value);
                                    if (comboValue == ComboVoice)
                                    {
                                        _assistant.AssignSubItemText(subItem, lead, column, comboValue, item.Value);
                                        subItem.DisableEmbeddedControl = false;
                                    }
                                    else if (comboValue == ComboEmail)
                                    {
                                        _assistant.AssignSubItemText(subItem, lead, column, comboValue, item.Value);
                                        subItem.DisableEmbeddedControl = false;
                                    }
                                    else if (comboValue == ComboSms)
                                    {
                                        subItem.DisableEmbeddedControl = true;
                                    }
                                }
                                break;
                            case FollowMeColumnIndexLabel:
                            case FollowMeColumnIndexPhone:
                            case FollowMeColumnIndexEmail:
                                {
                                    // Label, phone and e-mail values are shown as strings; the
                                    // cast requires the item to hold a string.
                                    subItem.Text = (string)item.Value;
                                }
                                break;
                            case FollowMeColumnIndexPartition:
                                {
                                    // Partitions are stored as a hex string. The assistant
                                    // converts it to the digit form shown in the grid, using the
                                    // panel's partition count. OnGlacialListViewAfterCellEdit
                                    // converts in the other direction.
                                    subItem.Text = _assistant.GetPartitionHexToDigits(_device.Panel.Quantities.Partitions, item.Value.ToString().Trim());
                                }
                                break;
                            case FollowMeColumnIndexListen:
                            case FollowMeColumnIndexProgram:
                                {
                                    // Listen and program are check-box columns whose items hold
                                    // bools.
                                    subItem.Checked = (bool)item.Value;
                                }
                                break;
                        }
                    }
                    else if (lead == LeadEvents)
                    {
                        #region columns
                        // In the event and restore grids, every column other than 0 is shown as a
                        // check box bound to a bool item.
                        if (column != ColumnIndexNumber)
                        {
                            subItem.Checked = (bool)item.Value;
                        }
                        #endregion
                    }
                    else if (lead == LeadRestoreEvents)
                    {
                        #region columns
                        if (column != ColumnIndexNumber)
                        {
                            subItem.Checked = (bool)item.Value;
                        }
                        #endregion
                     }

                    Validator.SetColor(subItem, item, gui);
                    // Registers the cell position together with the item in the assistant. Post
                    // later asks the assistant's SearchElement for the lead, row and column of an
                    // item.
                    _assistant.Linkage(lead, row, column, item);
                    // Keeps the value on the cell; OnGlacialListViewValidating reads it back with
                    // GetSubItemValue.
                    _assistant.StoreSubItemValue(subItem, item);
                }
                else
                {
                    Validator.SetColor(subItem, false);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return subItem;
        }

        /// <summary>
        /// Maps a grid to its lead by reference: 1 for follow-me, 2 for events, 3 for restore
        /// events and 0 for anything else. OnGlacialListViewValidating treats 0 as invalid.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            int lead = 0;
            if (glListview.Equals(glacialListViewFollowMe))
            {
                lead = 1;
            }
            else if (glListview.Equals(glacialListViewEvents))
            {
                lead = 2;
            }
            else if (glListview.Equals(glacialListViewRestoreEvents))
            {
                lead = 3;
            }
            return lead;
        }

        /// <summary>
        /// Reverse of GetLeadByGlacialListView; returns null for any lead other than 1, 2 or 3.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView glListview = null;
            if (lead == 1)
            {
                glListview = glacialListViewFollowMe;
            }
            else if (lead == 2)
            {
                glListview = glacialListViewEvents;
            }
            else if (lead == 3)
            {
                glListview = glacialListViewRestoreEvents;
            }
            return glListview;
        }

        /// <summary>
        /// Turns a header-table row into the variant name of one follow-me entry's flag. The
        /// category picks the group, isEvent picks event or restore numbering (arm/disarm and
        /// miscellaneous ignore it), and index is the 1-based entry number. An unmatched row or
        /// category returns an empty string. Example for troubles: row 2 with isEvent true gives
        /// the wireless-low-battery event name, but with isEvent false it gives the jamming restore
        /// name, because restore numbering is offset.
        /// </summary>
        private static string GetFollowMeVariantName(int category, int row, int index, bool isEvent)
        {
            string variantName = string.Empty;
            if (category == CategoryAlarm)
            {
                if (isEvent)
                {
                    switch (row)
                    {
                        case AlarmsRowIntruder:
                            variantName = VariantNames.FollowMe.GetEventAlarmsIntruder(index);
                            break;
                        case AlarmsRowFire:
                            variantName = VariantNames.FollowMe.GetEventAlarmsFire(index);
                            break;
                        case AlarmsRowEmergency:
                            variantName = VariantNames.FollowMe.GetEventAlarmsEmergency(index);
                            break;
                        case AlarmsRowPanic:
                            variantName = VariantNames.FollowMe.GetEventAlarmsPanic(index);
                            break;
                        case AlarmsRowTamper:
                            variantName = VariantNames.FollowMe.GetEventAlarmsTamper(index);
                            break;
                        case AlarmsRowDuress:
                            variantName = VariantNames.FollowMe.GetEventAlarmsDuress(index);
                            break;
                        case AlarmsRowConfirmed:
                            variantName = VariantNames.FollowMe.GetEventAlarmsConfirmed(index);
                            break;
                    }
                }
                else
                {
                    switch (row)
                    {
                        case AlarmsRowIntruderRestore:
                            variantName = VariantNames.FollowMe.GetRestoreAlarmsIntruder(index);
                            break;
                        case AlarmsRowTamperRestore:
                            variantName = VariantNames.FollowMe.GetRestoreAlarmsTamper(index);
                            break;
                    }
                }
            }
            else if (category == CategoryArmDisarm)
            {
                switch (row)
                {
                    case ArmDisarmRowArm:
                        variantName = VariantNames.FollowMe.GetEventArmDisarmArm(index);
                        break;
                    case ArmDisarmRowDisarm:
                        variantName = VariantNames.FollowMe.GetEventArmDisarmDisarm(index);
                        break;
                }
            }
            else if (category == CategoryTroubles)
            {
                if (isEvent)
                {
                    switch (row)
                    {
                        case TroublesRowFalseCode:
                            variantName = VariantNames.FollowMe.GetEventTroublesFalseCode(index);
                            break;
                        case TroublesRowMainLowBat:
                            variantName = VariantNames.FollowMe.GetEventTroublesMainLowBattery(index);
                            break;
                        case TroublesRowWlLowBat:
                            variantName = VariantNames.FollowMe.GetEventTroublesWirelessLowBattery(index);
                            break;
                        case TroublesRowJamming:
                            variantName = VariantNames.FollowMe.GetEventTroublesJamming(index);
                            break;
                        case TroublesRowWlLost:
                            variantName = VariantNames.FollowMe.GetEventTroublesWirelessLost(index);
                            break;
                        case TroublesRowAcOff:
                            variantName = VariantNames.FollowMe.GetEventTroublesAcOff(index);
                            break;
                        case TroublesRowBell:
                            variantName = VariantNames.FollowMe.GetEventTroublesBell(index);
                            break;
                        case TroublesRowBusFault:
                            variantName = VariantNames.FollowMe.GetEventTroublesBusFault(index);
                            break;
                        case TroublesRowSirenLowBattery:
                            variantName = VariantNames.FollowMe.GetEventTroublesSirenLowBattery(index);
                            break;
                        case TroublesRowPstnTrouble:
                            variantName = VariantNames.FollowMe.GetEventTroublesPSTNTrouble(index);
                            break;
                        case TroublesRowIpNetwork:
                            variantName = VariantNames.FollowMe.GetEventTroublesIPNetwork(index);
                            break;
                    }
                }
                else
                {
                    switch (row)
                    {
                        case TroublesRowMainLowBatRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesMainLowBattery(index);
                            break;
                        case TroublesRowWlLowBatRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesWirelessLowBattery(index);
                            break;
                        case TroublesRowJammingRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesJamming(index);
                            break;
                        case TroublesRowWlLostRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesWirelessLost(index);
                            break;
                        case TroublesRowAcOffRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesAcOff(index);
                            break;
                        case TroublesRowBellRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesBell(index);
                            break;
                        case TroublesRowBusFaultRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesBusFault(index);
                            break;
                        case TroublesRowSirenLowBatteryRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesSirenLowBattery(index);
                            break;
                        case TroublesRowPstnTroubleRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesPSTNTrouble(index);
                            break;
                        case TroublesRowIpNetworkRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesIPNetwork(index);
                            break;
                    }
                }
            }
            else if (category == CategoryGsm)
            {
                if (isEvent)
                {
                    switch (row)
                    {
                        case GsmRowGsmTrouble:
                            variantName = VariantNames.FollowMe.GetEventGsmgsmTrouble(index);
                            break;
                        case GsmRowSimCredit:
                            variantName = VariantNames.FollowMe.GetEventGsmSimCredit(index);
                            break;
                        case GsmRowSimExpire:
                            variantName = VariantNames.FollowMe.GetEventGsmSimExpire(index);
                            break;
                        case GsmRowSimTrouble:
                            variantName = VariantNames.FollowMe.GetEventGsmSimTrouble(index);
                            break;
                    }
                }
                else
                {
                    switch (row)
                    {
                        case GsmRowTroubleRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesGsmTrouble(index);
                            break;
                    }
                }
            }
            else if (category == CategoryEnvironmental)
            {
                if (isEvent)
                {
                    switch (row)
                    {
                        case EnvironmentalRowGasAlarm:
                            variantName = VariantNames.FollowMe.GetEventEnvironmentGasAlert(index);
                            break;
                        case EnvironmentalRowFloodAlarm:
                            variantName = VariantNames.FollowMe.GetEventEnvironmentFloodAlert(index);
                            break;
                        case EnvironmentalRowCoAlarm:
                            variantName = VariantNames.FollowMe.GetEventEnvironmentCoAlert(index);
                            break;
                        case EnvironmentalRowHighTempretureAlarm:
                            variantName = VariantNames.FollowMe.GetEventEnvironmentHighTempreture(index);
                            break;
                        case EnvironmentalRowLowTempretureAlarm:
                            variantName = VariantNames.FollowMe.GetEventEnvironmentLowTempreture(index);
                            break;
                        case EnvironmentalRowTechnical:
                            variantName = VariantNames.FollowMe.GetEventEnvironmentTechnical(index);
                            break;
                    }
                }
                else
                {
                    switch (row)
                    {
                        case EnvironmentalRowGasAlarmRestore:
                            variantName = VariantNames.FollowMe.GetRestoreEnvironmentGasAlert(index);
                            break;
                        case EnvironmentalRowFloodAlarmRestore:
                            variantName = VariantNames.FollowMe.GetRestoreEnvironmentFloodAlert(index);
                            break;
                        case EnvironmentalRowCoAlarmRestore:
                            variantName = VariantNames.FollowMe.GetRestoreEnvironmentCoAlert(index);
                            break;
                        case EnvironmentalRowHighTempretureAlarmRestore:
                            variantName = VariantNames.FollowMe.GetRestoreEnvironmentHighTempreture(index);
                            break;
                        case EnvironmentalRowLowTempretureAlarmRestore:
                            variantName = VariantNames.FollowMe.GetRestoreEnvironmentLowTempreture(index);
                            break;
                        case EnvironmentalRowTechnicalRestore:
                            variantName = VariantNames.FollowMe.GetRestoreEnvironmentTechnical(index);
                            break;
                    }
                }
            }
            else if (category == CategoryMiscellaneouse)
            {
                switch (row)
                {
                    case MiscellaneouseRowBypass:
                        variantName = VariantNames.FollowMe.GetEventMiscellaneousBypass(index);
                        break;
                    case MiscellaneouseRowPeriodicTest:
                        variantName = VariantNames.FollowMe.GetEventMiscellaneousPeriodicTest(index);
                        break;
                    case MiscellaneouseRowRemoteProgramming:
                        variantName = VariantNames.FollowMe.GetEventMiscellaneousRemoteProgramming(index);
                        break;
                }
            }

            return variantName;
        }

        /// <summary>
        /// Runs when a grid is validated, including through ValidateChildren in IsValidate. For the
        /// follow-me grid it validates again every stored cell value outside the number column,
        /// recolors each cell, and cancels if any value fails. Because valid is combined with
        /// &amp;=, every cell is still recolored after the first failure. The event grids always
        /// pass; a list with lead 0 always fails.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView listview = (GLListView)sender;
            int lead = this.GetLeadByGlacialListView(listview);
            bool valid = true;
            if (lead == LeadFollowMe)
            {
                foreach (GLVItem item in listview.Items)
                {
                    int row = listview.Items.IndexOf(item);
                    foreach (GLVSubItem subitem in item.SubItems)
                    {
                        int column = item.SubItems.IndexOf(subitem);
                        if (column != ColumnIndexNumber)
                        {
                            object value = _assistant.GetSubItemValue(subitem);
                            bool ok = _assistant.Validate(lead, row, column, value);
                            valid &= ok;
                            Validator.SetColor(subitem, ok);
                        }
                    }
                }
            }
            else if (lead == LeadEvents || lead == LeadRestoreEvents)
            {
            }
            else
            {
                valid = false;
            }
            if (!valid)
            {
                e.Cancel = true;
            }
        }   
        #endregion

        #region interface realization 

        /// <summary>
        /// Stays the same for the life of the instance.
        /// </summary>
        public Guid ScreenId
        {
            get { return _screenId; }
        }

        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Convenience overload that discards the result code.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }

        /// <summary>
        /// Verify returns null. Every other direction returns all items from the assistant with
        /// TagItemFilter.All, so the direction matters only for Verify. The result argument is left
        /// unchanged.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.Verify)
            {
                return null;
            }
            
            return _assistant.GetItems(TagItemFilter.All, false);
        }

        /// <summary>
        /// Convenience overload: no save request and an unknown dispatch.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Rebuilds the whole screen from a bank, with layout suspended throughout. With a device
        /// set it fills the follow-me grid with one row per entry, links the general and
        /// periodic-test controls, copies every entry's event and restore flags into the
        /// assistant's bank, adds the event-grid columns on the first call only, and rebuilds the
        /// category combo. Without a device none of this runs, but the finished event is still
        /// raised and a registration is still returned.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);
            if (_device != null)
            {
                _bank = bank;
                SerializeTypeConvert stc = new SerializeTypeConvert();
                #region populate follow me
                // populate follow me
                this.glacialListViewFollowMe.Items.Clear();
                // Resets the assistant before the Linkage calls below fill it again. The partition
                // button stays disabled until a selected follow-me row is clicked.
                _assistant.Clear();
                this.buttonSelectPartitions.Enabled = false;

                // Entries are numbered from 1 in variant names and in the number column, while
                // grid rows are 0-based. For example, row 0 shows '1' and binds label 1, type 1
                // and so on. The channel column binds the voice-channel-backup item and the
                // program column binds the on-open item.
                for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem subItemNumber = new GLVSubItem(stc.ToString(index + 1));
                    GLVSubItem subItemLable = Linkage(LeadFollowMe, index, FollowMeColumnIndexLabel, bank.GetItem(VariantNames.FollowMe.GetLabel(index + 1)));
                    GLVSubItem subItemType = Linkage(LeadFollowMe, index, FollowMeColumnIndexType, bank.GetItem(VariantNames.FollowMe.GetFmType(index + 1)));
                    GLVSubItem subItemChannel = Linkage(LeadFollowMe, index, FollowMeColumnIndexChannel, bank.GetItem(VariantNames.FollowMe.GetFmVoiceChannelBackup(index + 1)));
                    GLVSubItem subItemPhone = Linkage(LeadFollowMe, index, FollowMeColumnIndexPhone, bank.GetItem(VariantNames.FollowMe.GetFmPhoneNumber(index + 1)));
                    GLVSubItem subItemEmail = Linkage(LeadFollowMe, index, FollowMeColumnIndexEmail, bank.GetItem(VariantNames.FollowMe.GetFmMail(index + 1)));
                    GLVSubItem subItemListen = Linkage(LeadFollowMe, index, FollowMeColumnIndexListen, bank.GetItem(VariantNames.FollowMe.GetFmListen(index + 1)));
                    GLVSubItem subItemProgram = Linkage(LeadFollowMe, index, FollowMeColumnIndexProgram, bank.GetItem(VariantNames.FollowMe.GetFmOnOpen(index + 1)));
                    GLVSubItem subItemPartition = Linkage(LeadFollowMe, index, FollowMeColumnIndexPartition, bank.GetItem(VariantNames.FollowMe.GetPartition(index + 1)));

                    // Sub-items must be added in column order, because the FollowMeColumnIndex
                    // constants index into this list.
                    item.SubItems.Add(subItemNumber);
                    item.SubItems.Add(subItemLable);
                    item.SubItems.Add(subItemType);
                    item.SubItems.Add(subItemChannel);
                    item.SubItems.Add(subItemPhone);
                    item.SubItems.Add(subItemEmail);
                    item.SubItems.Add(subItemListen);
                    item.SubItems.Add(subItemProgram);
                    item.SubItems.Add(subItemPartition);

                    this.glacialListViewFollowMe.Items.Add(item);

                }
                #endregion
             
                #region populate general parameters

                // The day list is loaded before Linkage sets the combo's value from its item.
                Collector.Populate(comboBoxPeriodicDays, DropDownResourceManager.GetPeriodicTestDays(), true);

                Linkage(numericUpDownVoiceMessageReccurrenc, bank.GetItem(VariantNames.FollowMe.VoiceMessageReccurrenc));
                Linkage(checkBoxDisarmStopFollowMe, bank.GetItem(VariantNames.FollowMe.DisarmStopFm));
                Linkage(checkBoxReportAtStay, bank.GetItem(VariantNames.FollowMe.ReportAtStay));
                Linkage(numericUpDownFMRetries, bank.GetItem(VariantNames.FollowMe.FollowMeRetries));

                Linkage(comboBoxPeriodicDays, bank.GetItem(VariantNames.FollowMe.PeriodicTestDay));
                Linkage(numericUpDownHour, bank.GetItem(VariantNames.FollowMe.PeriodicTestHoure));
                Linkage(numericUpDownMinute, bank.GetItem(VariantNames.FollowMe.PeriodicTestMinute));
                #endregion

                #region populate events
                // Copies each entry's label and all its event and restore flags into the
                // assistant's bank. PopulateListView builds the category grids from this copy, not
                // from the bank argument, so this loop must finish before the category combo is
                // set below.
                for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                {
                    int fm = index + 1;

                    // For send and restore-defaults dispatch, the label is added again from the
                    // assistant's own bank instead of the incoming one. Every other dispatch takes
                    // it from the bank argument.
                    if (dispatcher == tagPopulationDispatch.Send || dispatcher == tagPopulationDispatch.RestoreDefaults)
                    {
                        _assistant.Bank.Add(_assistant.Bank.GetItem(VariantNames.FollowMe.GetLabel(index + 1)));
                    }
                    else
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetLabel(index + 1)));
                    }

                    // event
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsIntruder(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsFire(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsEmergency(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsPanic(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsTamper(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsDuress(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsConfirmed(fm)));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreAlarmsIntruder(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreAlarmsTamper(fm)));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventArmDisarmArm(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventArmDisarmDisarm(fm)));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesFalseCode(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesMainLowBattery(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesWirelessLowBattery(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesJamming(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesWirelessLost(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesAcOff(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesBell(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesBusFault(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesSirenLowBattery(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesPSTNTrouble(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesIPNetwork(fm)));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesMainLowBattery(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesWirelessLowBattery(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesJamming(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesWirelessLost(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesAcOff(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesBell(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesBusFault(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesSirenLowBattery(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesPSTNTrouble(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesIPNetwork(fm)));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmgsmTrouble(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmSimExpire(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmSimCredit(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmSimTrouble(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesGsmTrouble(fm)));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentGasAlert(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentFloodAlert(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentCoAlert(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentHighTempreture(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentLowTempreture(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentTechnical(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentGasAlert(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentFloodAlert(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentCoAlert(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentHighTempreture(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentLowTempreture(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentTechnical(fm)));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousBypass(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousPeriodicTest(fm)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousRemoteProgramming(fm)));
                   

                }

                // The designer gives each event grid a single text column, so a count of 1 means
                // the check-box columns have not been added yet. Later Populate calls keep the
                // existing columns, so the number of entry columns follows the follow-me count
                // seen on the first populate.
                if (this.glacialListViewEvents.Columns.Count == 1)
                {
                    // Column 1 is the 'All' column and entry columns start at index 2, which is
                    // why the handlers add 2 to a 0-based entry index.
                    GLVColumn col = new GLVColumn(_strAll);
                    col.CheckBoxes = true;
                    col.CheckBoxStyle = GLVCheckBoxTypes.SimpleCheckBox;
                    col.CheckBoxAlign = HorizontalAlignment.Center;
                    col.Width = EventFnIndexColumnWidth;
                    this.glacialListViewEvents.Columns.Add(col);
                    // The same column objects are added to both the events grid and the restore
                    // grid.
                    this.glacialListViewRestoreEvents.Columns.Add(col);

                    for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                    {
                        GLVColumn column = new GLVColumn(stc.ToString(index + 1));
                        column.CheckBoxes = true;
                        column.CheckBoxStyle = GLVCheckBoxTypes.SimpleCheckBox;
                        column.CheckBoxAlign = HorizontalAlignment.Center;
                        column.Width = EventFnIndexColumnWidth;
                        this.glacialListViewEvents.Columns.Add(column);
                        this.glacialListViewRestoreEvents.Columns.Add(column);
                    }

                    // Width is the text column plus (entries + 2) times the check-box width, minus
                    // 8. Example with a 260-pixel text column and 8 entries: 260 + 10 × 30 − 8 =
                    // 552 pixels.
                    this.glacialListViewEvents.Width = this.glacialListViewEvents.Columns[ColumnIndexNumber].Width + (_device.Panel.Quantities.FollowMe + 2) * EventFnIndexColumnWidth - 8;
                    this.glacialListViewRestoreEvents.Width = this.glacialListViewRestoreEvents.Columns[ColumnIndexNumber].Width + (_device.Panel.Quantities.FollowMe + 2) * EventFnIndexColumnWidth - 8;
                }

                // Remembers the current category so that a repopulate keeps the user's choice. On
                // the first call the combo is empty, so index 0, the first category, is used.
                int selectedCategory = 0;
                if (comboBoxCategory.Items.Count != 0)
                {
                    selectedCategory = comboBoxCategory.SelectedIndex;
                }

                // Captions come from the group boxes' localized texts; the values are the Category
                // constants, in on-screen order.
                List<DropDownItem> categories = new List<DropDownItem>()
                                                {
                                                    new DropDownItem(CategoryAlarm, groupBoxCategoryAlarm.Text),
                                                    new DropDownItem(CategoryArmDisarm, groupBoxCategoryArmDisarm.Text),
                                                    new DropDownItem(CategoryTroubles, groupBoxCategoryTroubles.Text),
                                                    new DropDownItem(CategoryGsm, groupBoxCategoryGSM.Text),
                                                    new DropDownItem(CategoryEnvironmental, groupBoxCategoryEnvironment.Text),
                                                    new DropDownItem(CategoryMiscellaneouse, groupBoxCategoryMiscellaneous.Text),
                                                };
                Collector.Populate(comboBoxCategory, categories, true);
                // The event grids are filled by comboBoxCategory_SelectedIndexChanged, which
                // WinForms raises when this assignment changes the selection; it builds both grids
                // from the assistant's bank copied above.
                comboBoxCategory.SelectedIndex = selectedCategory;

                #endregion


            }
            _assistant.ResumeLayout(this);
            // Marks the screen as needing a save only when the caller asks for it.
            if (needSave)
            {
                _assistant.NeedSave();
            }
            if (this.PopulateFinished != null)
            {
                this.PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
            }

            // The registration is built from this screen's id and its Hidden flag, which is always
            // false here.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// needSave is ignored, and the bundle overload it calls does nothing.
        /// </summary>
        public void Populate(Bundle bundle, bool needSave)
        {
            this.Populate(bundle);
        }

        public void Populate(Bundle bundle)
        {
        }

        /// <summary>
        /// Applies one item that changed elsewhere. If the assistant finds a plain control linked
        /// to the item, that control is refreshed. Otherwise, if it finds a grid cell, the cell is
        /// rebuilt with Linkage, replaced in its grid, and the value written into the assistant's
        /// bank. Either match marks the screen as needing a save; with no match nothing changes.
        /// PostFinished is raised in every case.
        /// </summary>
        public void Post(VariantItem item)
        {
            Control control = null;
            int lead = 0;
            int row = 0;
            int column = 0;

            if (_assistant.SearchElement(item, ref control))
            {
                this.Linkage(control, item);
                _assistant.NeedSave();
            }
            else if ((_assistant.SearchElement(item, ref lead, ref row, ref column)))
            {
                GLVSubItem subItem = Linkage(lead, row, column, item);
                GLListView listView = GetGlacialListViewByLead(lead);
                _assistant.UpdateGLVSubItem(listView, row, column, subItem);
                _assistant.Bank.SetValue(item.VariantName, item.Value);
                _assistant.NeedSave();
            }

            if (this.PostFinished != null)
            {
                this.PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        /// <summary>
        /// Looks the device up by _device.Signature, so SetDevice must have been called first.
        /// Screen rights are keyed by this class's full type name, the same string Signature
        /// returns. If the device has no entry, the previous rights are kept.
        /// </summary>
        public void SetAutorization(AccessRights accessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                string signature = GetType().FullName;
                _authorizeScreen = device.GetScreen(signature);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }

        /// <summary>
        /// Stores the device both here and in the assistant. It must be called before
        /// SetAutorization and Populate.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            _device = device;
            _assistant.SetDevice(device);
        }

        public bool IsValidate()
        {
            return this.IsValidate(false);
        }

        /// <summary>
        /// Runs ValidateChildren, which fires each child's Validating handler, including
        /// OnGlacialListViewValidating for the grids. The force-ignore-save flag is set only for
        /// this call and is then reset to false, not to whatever it was before.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool result = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

        /// <summary>
        /// Reports the assistant's saved flag, which NeedSave, ResetSave, Post and the edit
        /// handlers change.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
        }

        /// <summary>
        /// Setting false locks panel8, which holds the periodic-test, parameter and control
        /// settings, along with panel10 around the events grid and all three grids. The getter only
        /// returns the field.
        /// </summary>
        public bool Editable
        {
            get
            {
                return this._editable;
            }
            set
            {
                this._editable = value;
                _assistant.LockControls(!this._editable, this.panel8, this.panel10, this.glacialListViewEvents, this.glacialListViewFollowMe, glacialListViewRestoreEvents);
            }
        }

        /// <summary>
        /// Full type name; SetAutorization uses the same key to look up the screen rights.
        /// </summary>
        public string Signature
        {
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }
        public bool Printable
        {
            get { return true; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        /// <summary>
        /// Each read returns a new ScreenTraffic instance; Specific below does the same.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get { return new ScreenTraffic(); }
        }

        public Specific Specific
        {
            get { return new Specific(); }
        }
        public bool CanCapture
        {
            get { return true; }
        }

        /// <summary>
        /// Without a provider, no tool-tip help text is set.
        /// </summary>
        public void SetResourceProvider(ResourceManager resourceProvider)
        {
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Builds an article that describes the screen as numbered groups of fields linked to
        /// variant names. Groups are numbered through gIndex: 1 is the follow-me grid, 2 the
        /// controls, 3 the parameters and 4 the periodic test. Then each category in the combo adds
        /// an event group and a restore group, so six categories give groups 5 to 16. Field numbers
        /// restart at 1 inside each group.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A separate Assistant is created only to trim label texts; the screen's own assistant
            // supplies the grid's variant names.
            Assistant assimobj = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assimobj.TrimLabelText(this.Text));

            int gIndex = 1;
            const int Gindex = 1;
            Group groupFollowMe = new Group(gIndex++, assimobj.TrimLabelText(tabPageFollowMe.Text));
            groupFollowMe.Add(Gindex, new Grid(Gindex, glacialListViewFollowMe, _assistant.GetVariantNames(LeadFollowMe, glacialListViewFollowMe)));

            const int fIndex = 1;
            Group groupControl = new Group(gIndex++, assimobj.TrimLabelText(labelControls.Text));
            groupControl.Add(fIndex, new Filed(fIndex, checkBoxDisarmStopFollowMe, VariantNames.FollowMe.DisarmStopFm));
            groupControl.Add(fIndex + 1, new Filed(fIndex + 1, checkBoxReportAtStay, VariantNames.FollowMe.ReportAtStay));

            const int pmIndex = 1;
            Group groupParameters = new Group(gIndex++, assimobj.TrimLabelText(labelParameters.Text));

            // The parameter and periodic-test fields refer to their caption labels, not to the
            // input controls.
            groupParameters.Add(pmIndex, new Filed(pmIndex, labelfollowMeRetries, VariantNames.FollowMe.FollowMeRetries));
            groupParameters.Add(pmIndex + 1, new Filed(pmIndex + 1, labelVoiceMessageRecurrence, VariantNames.FollowMe.VoiceMessageReccurrenc));

            const int ptIndex = 1;
            Group groupPeriodicTest = new Group(gIndex++, assimobj.TrimLabelText(labelPeriodicTestCaption.Text));

            groupPeriodicTest.Add(ptIndex, new Filed(ptIndex, labelPeriodicTestTimeHour, VariantNames.FollowMe.PeriodicTestHoure));
            groupPeriodicTest.Add(ptIndex + 1, new Filed(ptIndex + 1, PeriodicTestTimeMinute, VariantNames.FollowMe.PeriodicTestMinute));
            groupPeriodicTest.Add(ptIndex + 2, new Filed(ptIndex + 2, labelPeriodicTestRecurrence, VariantNames.FollowMe.PeriodicTestDay));

            screen.Add(groupFollowMe.Index, groupFollowMe);
            screen.Add(groupControl.Index, groupControl);
            screen.Add(groupParameters.Index, groupParameters);
            screen.Add(groupPeriodicTest.Index, groupPeriodicTest);

            // Walks the category combo, so the article lists the categories Populate added. Before
            // the first Populate the combo is empty and no event groups are added. Arm/disarm and
            // miscellaneous get a restore group with no fields, because the header table has no
            // restore rows for them.
            foreach (DropDownItem item in comboBoxCategory.Items)
            {
                int category = (int)item.Value;
                string eText = string.Format("{0} {1}", labelEvents.Text, item.Text);
                string reText = string.Format("{0} {1}", labelRestoreEvents.Text, item.Text);
                Group gEventGroup = BuildEventArticleGroup(category, true, gIndex++, eText);
                Group gRestoreEventGroup = BuildEventArticleGroup(category, false, gIndex++, reText);
                screen.Add(gEventGroup.Index, gEventGroup);
                screen.Add(gRestoreEventGroup.Index, gRestoreEventGroup);

            }

            if (_device != null)
            {
                #region follow me drop down

                // Registers the drop-down lists for coded items: the periodic-test day once, then
                // type, voice channel and partition mask for each entry.
                screen.AddDropDownItems(VariantNames.FollowMe.PeriodicTestDay, DropDownResourceManager.GetPeriodicTestDays());

                for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                {
                    screen.AddDropDownItems(VariantNames.FollowMe.GetFmType(index + 1), DropDownResourceManager.GetFollowMeType());
                    screen.AddDropDownItems(VariantNames.FollowMe.GetFmVoiceChannelBackup(index + 1), DropDownResourceManager.GetFollowMeVoice());
                    screen.AddDropDownItems(VariantNames.FollowMe.GetPartition(index + 1), DropDownResourceManager.GetPartitionsMask());
                }
                #endregion

            }

            #region ignored object
            // Each entry's label is marked as an ignored item in the article.
            if (_device != null)
            {
                for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                {
                    screen.AddIgnoredVariantItems(VariantNames.FollowMe.GetLabel(index + 1));
                }
            }
            #endregion

            return screen;
        }

        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            this._deviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        public tagWindowIdentifier Identifier
        {
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the base form's property of the same
        /// name.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }
        #endregion

        /// <summary>
        /// Prepares the embedded editor before a follow-me cell is edited; in the other grids only
        /// the font is set. For the Type column it fills the combo from the registered type list,
        /// stores the lead on the row's Tag and the event args on the combo's Tag, and subscribes
        /// OnComboBoxTypeSelectedIndexChanged, which reads both tags. The Channel column lists
        /// channels for the row's current type. Text columns get colors and a range from the
        /// column's command.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView listview = (GLListView)source;
            int lead = this.GetLeadByGlacialListView(listview);
            args.Control.Font = Font;
            int row = listview.Items.IndexOf(args.Item);
            if (lead == LeadFollowMe)
            {
                #region follow me
                switch (args.Column)
                {
                    case FollowMeColumnIndexType:
                        {
                            args.Item.Tag = lead;
                            Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
                            args.Control.Tag = args;
                            ((ComboBox)args.Control).SelectedIndexChanged += OnComboBoxTypeSelectedIndexChanged;
                        }
                        break;
                    case FollowMeColumnIndexChannel:
                        {
                            // This case reads the type from the drop-down item shown in the Type
                            // cell; the phone and e-mail cases read the assistant's stored value
                            // instead.
                            int type = GetDropDownItemValue(lead, row, FollowMeColumnIndexType);
                            Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column, type), true);
                        }
                        break;
                    case FollowMeColumnIndexLabel:
                        {
                            TextBox location = (TextBox)args.Control;
                            location.BackColor = ColorStylePicker.BackColor;
                            location.ForeColor = ColorStylePicker.ForeColor;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(location, command);
                        }
                        break;
                    case FollowMeColumnIndexListen:
                    case FollowMeColumnIndexProgram:
                        {
                            TextBox location = (TextBox)args.Control;
                            location.BackColor = ColorStylePicker.BackColor;
                            location.ForeColor = ColorStylePicker.ForeColor;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(location, command);
                        }
                        break;
                    case FollowMeColumnIndexPhone:
                        {
                            int type = (int)_assistant.GetValue(lead, row, FollowMeColumnIndexType);
                            TextBox location = (TextBox)args.Control;
                            location.BackColor = ColorStylePicker.BackColor;
                            location.ForeColor = ColorStylePicker.ForeColor;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(location, command);
                            // Example: type ComboEmail (1) disables the phone box, while
                            // ComboVoice (0) or ComboSms (2) enables it. The e-mail box below is
                            // enabled only for ComboEmail.
                            if (type == ComboVoice || type == ComboSms)
                            {
                                location.Enabled = true;
                            }
                            else
                            {
                                location.Enabled = false;
                            }
                        }
                        break;
                    case FollowMeColumnIndexEmail:
                        {
                            int type = (int)_assistant.GetValue(lead, row, FollowMeColumnIndexType);
                            TextBox location = (TextBox)args.Control;
                            location.BackColor = ColorStylePicker.BackColor;
                            location.ForeColor = ColorStylePicker.ForeColor;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(location, command);
                            location.Enabled = (type == ComboEmail);
                        }
                        break;
                    default:
                        {
                            //do nothing
                        }
                        break;
                }
                #endregion
            }
        }

        /// <summary>
        /// Runs when the Type combo's selection changes during an edit and updates the row's
        /// dependent cells at once. The args stored on the combo's Tag identify the row. The lead
        /// stored on the row's Tag picks the columns: 3, 4 and 5 for the follow-me grid, which are
        /// channel, phone and e-mail. Displayed values come from the bank passed to Populate, not
        /// from unsaved edits.
        /// </summary>
        private void OnComboBoxTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs)cb.Tag;

            int type = (int)((DropDownItem)cb.SelectedItem).Value;
            int lead = (int)args.Item.Tag;
            int firstSubItemIndex = -1;
            int secondSubItemIndex = -1;
            int thirdSubItemIndex = -1;
            int index = this.glacialListViewFollowMe.Items.IndexOf(args.Item);

            if (lead == 1)
            {
                firstSubItemIndex = 3;
                secondSubItemIndex = 4;
                thirdSubItemIndex = 5;
            }
            if (firstSubItemIndex != -1)
            {
                // For voice and e-mail, shows the stored voice-channel-backup value as text for
                // the new type and unlocks the cell. SMS has no channel, so the cell is blanked
                // and locked.
                GLVSubItem subItem = args.Item.SubItems[firstSubItemIndex];

                switch (type)
                {
                    case ComboVoice:
                    case ComboEmail:
                        {
                            VariantItem vi = _bank.GetItem(VariantNames.FollowMe.GetFmVoiceChannelBackup(index + 1));
                            _assistant.AssignSubItemText(subItem, lead, firstSubItemIndex, type, vi.Value);
                            subItem.DisableEmbeddedControl = false;
                        }
                        break;
                    case ComboSms:
                        {
                            subItem.Text = string.Empty;
                            subItem.DisableEmbeddedControl = true;
                        }
                        break;
                }
            }

            // Any lead other than 1 leaves the indices at -1 and stops here.
            if (secondSubItemIndex == -1)
            {
                return;
            }

            // subItemUseData is the phone column (4) and subItemPhone is the e-mail column (5).
            // Example: choosing SMS clears and locks the channel and e-mail cells and refills the
            // phone cell from the bank. Choosing e-mail refills the channel and e-mail cells and
            // clears the phone cell.
            GLVSubItem subItemUseData = args.Item.SubItems[secondSubItemIndex];
            GLVSubItem subItemPhone = args.Item.SubItems[thirdSubItemIndex];

            if (type == ComboEmail)
            {
                VariantItem vi = _bank.GetItem(VariantNames.FollowMe.GetFmMail(index + 1));
                subItemPhone.Text = vi.Value.ToString().Trim();
                subItemPhone.DisableEmbeddedControl = false;
            }
            else
            {
                subItemPhone.Text = string.Empty;
                subItemPhone.DisableEmbeddedControl = true;
            }
            if (type == ComboVoice || type == ComboSms)
            {
                VariantItem vi = _bank.GetItem(VariantNames.FollowMe.GetFmPhoneNumber(index + 1));
                subItemUseData.Text = vi.Value.ToString().Trim();
                subItemUseData.DisableEmbeddedControl = false;
            }
            else
            {
                subItemUseData.Text = string.Empty;
                subItemUseData.DisableEmbeddedControl = true;
            }

        }

        /// <summary>
        /// Commits an edited cell, but only when the grid has one row per follow-me entry. In the
        /// follow-me grid, a combo editor yields the selected item's value and a text box yields
        /// its text; a partition entry is converted from digits back to the stored hex form. In the
        /// other grids the value stays null. The value goes to the assistant only when valid, but
        /// the cell is colored and the value stored on it either way, so an invalid entry stays
        /// visible and OnGlacialListViewValidating fails later.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView listview = (GLListView)source;
            if (_device.Panel.Quantities.FollowMe != listview.Items.Count)
            {
                return;
            }
            int lead = this.GetLeadByGlacialListView(listview);
            int row = listview.Items.IndexOf(args.Item);
            int column = args.Column;

            object value = null;
            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[column];

            if (lead == LeadFollowMe)
            {
                #region follow me
                if (control.GetType() == typeof(GComboBox))
                {
                    DropDownItem item = (DropDownItem)((GComboBox)control).SelectedItem;
                    if (item != null)
                    {
                        value = item.Value;
                    }
                }
                else if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                    if (column == FollowMeColumnIndexPartition)
                    {
                        value = _assistant.GetPartitionDigitsToHex(value.ToString(), true, TagNumberStyle.HexNumber);
                    }
                }
                #endregion
            }

            bool ok = _assistant.ValidateValue(lead, row, column, value);
            if (ok)
            {
                _assistant.SetValue(lead, row, column, value);
            }
            Validator.SetColor(subItem, ok);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Copies a cell's displayed check state into the assistant and onto the cell's stored
        /// value. The mouse handlers use it to keep check states that OnGlacialListViewItemCheck
        /// has spread across a row or column.
        /// </summary>
        private void UpdateCell(GlacialListView listView, int lead, int row, int column)
        {
            GLVSubItem subitem = listView.Items[row].SubItems[column];
            if (subitem == null)
            {
                return;
            }
            _assistant.SetValue(lead, row, column, subitem.Checked);
            _assistant.StoreSubItemValue(subitem, subitem.Checked);
        }

        /// <summary>
        /// Looks up the item's dictionary entry on the device and shows its resource text as a tool
        /// tip. Nothing happens without a device, a resource provider or a dictionary entry. The
        /// item itself must not be null.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            if (_device != null && _resourceProvider != null)
            {
                DictionaryItem di = _device.Additionally.GetDictionaryItem(item.VariantName);
                if (di != null)
                {
                    string text = _resourceProvider.GetString(di.ResourceId);
                    Assistant.SetTextTootTip(toolTipHelpText, control, text);
                }
            }
        }

        /// <summary>
        /// Mouse handler for the event and restore grids; glacialListViewFollowMe_MouseDown repeats
        /// this logic for the follow-me grid. It finds the clicked row and column and writes check
        /// states to the assistant. In the event grids, column 1 is the 'All' column and the last
        /// row is the 'All' row. Clicking where they cross stores every entry cell of every data
        /// row, clicking column 1 stores that row's entry cells, and clicking the 'All' row stores
        /// that column for every data row.
        /// </summary>
        private void glacialListViewEvents_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender.GetType() != typeof(GLListView))
            {
                return;
            }
            GLListView glListView = (GLListView)sender;
            int lead = this.GetLeadByGlacialListView(glListView);
            GLVItem item = new GLVItem();
            // The switch asks the grid matching the lead for the row under the mouse; since sender
            // is that grid, the result equals glListView.GetItemAt.
            if (lead == LeadEvents || lead == LeadRestoreEvents || lead == LeadFollowMe)
            {
                switch (lead)
                {
                    case LeadEvents:
                        {
                            item = this.glacialListViewEvents.GetItemAt(e.X, e.Y);
                        }
                        break;
                    case LeadRestoreEvents:
                        {
                            item = this.glacialListViewRestoreEvents.GetItemAt(e.X, e.Y);
                        }
                        break;
                    case LeadFollowMe:
                        {
                            item = this.glacialListViewFollowMe.GetItemAt(e.X, e.Y);
                        }
                        break;
                }

                if (item != null)
                {
                    int row = glListView.Items.IndexOf(item);
                    int column = glListView.GetColumnByX(e.X);
                    GLVSubItem subItem = item.SubItems[column];
                    if (subItem != null)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            if (lead == LeadEvents || lead == LeadRestoreEvents)
                            {
                                // Example with 8 entries and 7 alarm rows: the 'All' row is index
                                // 7, and a click at row 7, column 1 updates rows 0 to 6 in columns
                                // 2 to 9.
                                if (column == 1 &&
                                    row == glListView.Items.Count - 1)
                                {
                                    for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                                    {
                                        for (int kndex = 0; kndex < glListView.Items.Count - 1; kndex++)
                                        {
                                            UpdateCell(glListView, lead, kndex, index + 2);
                                        }
                                    }
                                    return;
                                }
                                if (column == 1)
                                {
                                    for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                                    {
                                        UpdateCell(glListView, lead, row, index + 2);
                                    }
                                    if (row != glListView.Items.Count - 1)
                                    {
                                        return;
                                    }
                                }
                                if (row == glListView.Items.Count - 1)
                                {
                                    for (int index = 0; index < glListView.Items.Count - 1; index++)
                                    {
                                        UpdateCell(glListView, lead, index, column);
                                    }
                                    return;
                                }
                            }
                            // For any other cell, the cell's current check state is stored if its
                            // stored value is a bool. Column 0 and cells with non-bool values are
                            // left alone.
                            object value = _assistant.GetValue(lead, row, column);
                            if (value != null)
                            {
                                if (value.GetType() == typeof(bool))
                                {
                                    _assistant.SetValue(lead, row, column, subItem.Checked);
                                    _assistant.StoreSubItemValue(subItem, subItem.Checked);
                                }
                            }
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            // Right click: a bool cell's check state is reset to the stored value,
                            // undoing any visual change. Cells without a bool value, such as the
                            // 'All' row and column, go through the same spreading logic as a left
                            // click.
                            object value = _assistant.GetValue(lead, row, column);
                            if (value != null && value.GetType() == typeof(bool))
                            {
                                subItem.Checked = (bool)value;
                            }
                            else
                            {
                                if (lead == LeadEvents || lead == LeadRestoreEvents)
                                {
                                    if (column == 1 &&
                                        row == glListView.Items.Count - 1)
                                    {
                                        for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                                        {
                                            for (int kndex = 0; kndex < glListView.Items.Count - 1; kndex++)
                                            {
                                                UpdateCell(glListView, lead, kndex, index + 2);
                                            }
                                        }
                                        return;
                                    }
                                    if (column == 1)
                                    {
                                        for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                                        {
                                            UpdateCell(glListView, lead, row, index + 2);
                                        }
                                        if (row != glListView.Items.Count - 1)
                                        {
                                            return;
                                        }
                                    }
                                    if (row == glListView.Items.Count - 1)
                                    {
                                        for (int index = 0; index < glListView.Items.Count - 1; index++)
                                        {
                                            UpdateCell(glListView, lead, index, column);
                                        }
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Spreads a check change in the event grids. Checking column 1 sets every entry column of
        /// that row; checking a cell in the last, 'All', row sets that column in every data row.
        /// Only the displayed states change here, and the mouse handlers store them with
        /// UpdateCell. For all three grids the handler returns before it touches the assistant.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            GLListView listview = (GLListView)source;
            int lead = this.GetLeadByGlacialListView(listview);
            int row = listview.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            bool check = (args.NewCheckValue == CheckState.Checked);
            GLVSubItem subItem = args.Item.SubItems[column];
            int itemCount = listview.Items.Count;


           if (lead == LeadEvents || lead == LeadRestoreEvents)
            {
                if (column == 1)
                {
                    for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                    {
                        // Entry columns start at 2, so entry index 0 is column 2.
                        listview.Items[row].SubItems[index + 2].Checked = check;
                    }
                    if (row != itemCount - 1)
                    {
                        return;
                    }
                }
                // Example: checking the 'All' row in column 4 checks column 4 in rows 0 to
                // itemCount − 2. For a click on column 1 of the 'All' row, the loop above has
                // already set the 'All' row's entry cells, and this loop sets column 1 in every
                // data row.
                if (row == itemCount - 1)
                {
                    for (int index = 0; index < listview.Items.Count - 1; index++)
                    {
                        listview.Items[index].SubItems[column].Checked = check;
                    }
                    return;
                }
            }
            if (lead == LeadEvents || lead == LeadRestoreEvents || lead == LeadFollowMe)
            {
                return;
            }

            _assistant.SetValue(lead, row, column, check);
            _assistant.StoreSubItemValue(subItem, check);
        }

        /// <summary>
        /// Reads the value behind the drop-down item shown in a cell; the cast requires the
        /// assistant to find an item there.
        /// </summary>
        private int GetDropDownItemValue(int lead, int row, int column)
        {
            GLVSubItem subItem = GetGlacialListViewByLead(lead).Items[row].SubItems[column];
            return (int)_assistant.GetDropDownItem(subItem, lead, column).Value;
        }

        /// <summary>
        /// Selects header-table rows by category and flag with a DataTable filter, for example
        /// 'CATEGORY=3 AND EVENT=False' for trouble restore rows. A bool formats as True or False,
        /// which the filter syntax accepts.
        /// </summary>
        private List<DataRow> GetListViewRows(int category, bool isEvent)
        {
            string searchExp = string.Format("CATEGORY={0} AND EVENT={1}", category, isEvent);
            return new List<DataRow>(_headerTables.Select(searchExp));
        }

        /// <summary>
        /// Rebuilds one event or restore grid for a category. Each header row gets its text, an
        /// unchecked 'All' cell, and one cell per entry bound through Linkage to that entry's flag
        /// in the assistant's bank. A final 'All' row of unchecked cells is appended. Example:
        /// trouble restore with 8 entries gives 10 data rows plus the 'All' row, each with 2 + 8 =
        /// 10 cells.
        /// </summary>
        private void PopulateListView(int category, bool isEvent, GLListView glListview)
        {
            if (_device == null) 
            {
                return;
            }
            glListview.Items.Clear();
            List<DataRow> rows = GetListViewRows(category, isEvent);
            int lead = GetLeadByGlacialListView(glListview);

            // populate list view
            foreach (DataRow dataRow in rows)
            {
                GLVItem glvItem = new GLVItem();
                string text = (string)dataRow["TEXT"];
                int row = (int)dataRow["ROW"];
                glvItem.SubItems.Add(text);
                GLVSubItem empty = new GLVSubItem();
                empty.Checked = false;
                glvItem.SubItems.Add(empty);
                for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                {
                    string variantName = GetFollowMeVariantName(category, row, index + 1, isEvent);
                    VariantItem vi = _assistant.Bank.GetItem(variantName);

                    // Cells are linked at column index + 2, matching the layout of 'All' at column
                    // 1 and entries from column 2.
                    GLVSubItem subitem = Linkage(lead, row, index + 2, vi);
                    glvItem.SubItems.Add(subitem);
                }
                glListview.Items.Add(glvItem);
            }

            GLVItem glvItem1 = new GLVItem();
            glvItem1.SubItems.Add(_strAll);
            GLVSubItem empty1 = new GLVSubItem();
            glvItem1.SubItems.Add(empty1);
            for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
            {
                GLVSubItem subitem = new GLVSubItem();
                subitem.Checked = false;
                glvItem1.SubItems.Add(subitem);
            }


            glListview.Items.Add(glvItem1);
        }

        /// <summary>
        /// Lists the same flags as PopulateListView, for the article: one field per header row and
        /// entry, numbered from 1 across the group and labelled with the row text in brackets
        /// followed by the entry number, such as '(row text) 3'. Returns null when no device is
        /// set.
        /// </summary>
        private Group BuildEventArticleGroup(int category, bool isEvent, int gIndex,  string text)
        {
            if (_device == null)
            {
                return null;
            }
            int clIndex = 1;
            Group groupNumber = new Group(gIndex, text);
 
            foreach (DataRow dataRow in GetListViewRows(category, isEvent))
            {
                string rowText = (string)dataRow["TEXT"];
                int row = (int)dataRow["ROW"];
                for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                {
                    string variantName = GetFollowMeVariantName(category, row, index + 1, isEvent);
                    Filed filed = new Filed(clIndex, string.Format("({0}) {1}", rowText, index + 1), variantName);
                    groupNumber.Add(clIndex++, filed);
                }
            }

            return groupNumber;
        }

        /// <summary>
        /// Fills the events grid for the chosen category, and the restore grid where the category
        /// has restore rows. Arm/disarm and miscellaneous have no restore rows, so their restore
        /// panel is hidden instead. Layout of both grids is suspended during the rebuild. Errors,
        /// including a missing selection, are logged.
        /// </summary>
        private void comboBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int category = (int)((DropDownItem)comboBoxCategory.SelectedItem).Value;

                GUI.WaitProcess();
                glacialListViewEvents.SuspendLayout();
                glacialListViewRestoreEvents.SuspendLayout();
                switch (category)
                {
                    case CategoryAlarm:
                        PopulateListView(category, true, glacialListViewEvents);
                        PopulateListView(category, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = true;
                        break;
                    case CategoryArmDisarm:
                        PopulateListView(category, true, glacialListViewEvents);
                        panelRestoreEvents.Visible = false;
                        break;
                    case CategoryTroubles:
                        PopulateListView(category, true, glacialListViewEvents);
                        PopulateListView(category, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = true;
                        break;
                    case CategoryGsm:
                        PopulateListView(category, true, glacialListViewEvents);
                        PopulateListView(category, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = true;
                        break;
                    case CategoryEnvironmental:
                        PopulateListView(category, true, glacialListViewEvents);
                        PopulateListView(category, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = true;
                        break;
                    case CategoryMiscellaneouse:
                        PopulateListView(category, true, glacialListViewEvents);
                        panelRestoreEvents.Visible = false;
                        break;
                }
                
                glacialListViewEvents.ResumeLayout();
                glacialListViewRestoreEvents.ResumeLayout();
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Always true, whatever the bank or connection state.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        /// <summary>
        /// True unless the item's command has a version rule that rejects the current device
        /// version. A missing command counts as enabled; a failure also counts as enabled and is
        /// logged.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool result = true;

            try
            {
                TeldaNix.Configuration.Data.Device.Command command = _assistant.GetCommand(vi);
                if (command != null)
                {
                    if (!command.VersionValidation.IsValid(this._deviceVer))
                    {
                        result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return result;
        }

        /// <summary>
        /// Not in use, Kept due to interface requirements.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        private void PeriodicTestTimeMinute_Click(object sender, EventArgs e)
        {

        }

        private void FMWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mouse handler for the follow-me grid. It first enables the partition button once the
        /// grid has a selected row in its list, then runs the same click logic as
        /// glacialListViewEvents_MouseDown. For this grid only the bool-value path applies, which
        /// stores the listen and program check boxes.
        /// </summary>
        private void glacialListViewFollowMe_MouseDown(object sender, MouseEventArgs e)
        {
            GLVItem currentItem = this.glacialListViewFollowMe.SelectedItem;
            if (currentItem != null)
            {
                if (glacialListViewFollowMe.Items.IndexOf(currentItem) != -1)
                {
                    this.buttonSelectPartitions.Enabled = true;
                }
            }

            if (sender.GetType() != typeof(GLListView))
            {
                return;
            }
            GLListView glListView = (GLListView)sender;
            int lead = this.GetLeadByGlacialListView(glListView);
            GLVItem item = new GLVItem();
            if (lead == LeadEvents || lead == LeadRestoreEvents || lead == LeadFollowMe)
            {
                switch (lead)
                {
                    case LeadEvents:
                        {
                            item = this.glacialListViewEvents.GetItemAt(e.X, e.Y);
                        }
                        break;
                    case LeadRestoreEvents:
                        {
                            item = this.glacialListViewRestoreEvents.GetItemAt(e.X, e.Y);
                        }
                        break;
                    case LeadFollowMe:
                        {
                            item = this.glacialListViewFollowMe.GetItemAt(e.X, e.Y);
                        }
                        break;
                }

                if (item != null)
                {
                    int row = glListView.Items.IndexOf(item);
                    int column = glListView.GetColumnByX(e.X);
                    GLVSubItem subItem = item.SubItems[column];
                    if (subItem != null)
                    {
                        if (e.Button == MouseButtons.Left)
                        {
                            if (lead == LeadEvents || lead == LeadRestoreEvents)
                            {
                                if (column == 1 &&
                                    row == glListView.Items.Count - 1)
                                {
                                    for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                                    {
                                        for (int kndex = 0; kndex < glListView.Items.Count - 1; kndex++)
                                        {
                                            UpdateCell(glListView, lead, kndex, index + 2);
                                        }
                                    }
                                    return;
                                }
                                if (column == 1)
                                {
                                    for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                                    {
                                        UpdateCell(glListView, lead, row, index + 2);
                                    }
                                    if (row != glListView.Items.Count - 1)
                                    {
                                        return;
                                    }
                                }
                                if (row == glListView.Items.Count - 1)
                                {
                                    for (int index = 0; index < glListView.Items.Count - 1; index++)
                                    {
                                        UpdateCell(glListView, lead, index, column);
                                    }
                                    return;
                                }
                            }
                            object value = _assistant.GetValue(lead, row, column);
                            if (value != null)
                            {
                                if (value.GetType() == typeof(bool))
                                {
                                    _assistant.SetValue(lead, row, column, subItem.Checked);
                                    _assistant.StoreSubItemValue(subItem, subItem.Checked);
                                }
                            }
                        }
                        else if (e.Button == MouseButtons.Right)
                        {
                            object value = _assistant.GetValue(lead, row, column);
                            if (value != null && value.GetType() == typeof(bool))
                            {
                                subItem.Checked = (bool)value;
                            }
                            else
                            {
                                if (lead == LeadEvents || lead == LeadRestoreEvents)
                                {
                                    if (column == 1 &&
                                        row == glListView.Items.Count - 1)
                                    {
                                        for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                                        {
                                            for (int kndex = 0; kndex < glListView.Items.Count - 1; kndex++)
                                            {
                                                UpdateCell(glListView, lead, kndex, index + 2);
                                            }
                                        }
                                        return;
                                    }
                                    if (column == 1)
                                    {
                                        for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                                        {
                                            UpdateCell(glListView, lead, row, index + 2);
                                        }
                                        if (row != glListView.Items.Count - 1)
                                        {
                                            return;
                                        }
                                    }
                                    if (row == glListView.Items.Count - 1)
                                    {
                                        for (int index = 0; index < glListView.Items.Count - 1; index++)
                                        {
                                            UpdateCell(glListView, lead, index, column);
                                        }
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the partition dialog for the selected follow-me row; lead 1 and column 8 are the
        /// follow-me grid and its partition column. On OK the new hex value is validated. If valid,
        /// it is stored, the cell is rebuilt and replaced, and the screen is marked for saving; an
        /// invalid value is dropped without a message. Exceptions are logged.
        /// </summary>
        private void buttonSelectPartitions_Click(object sender, EventArgs e)
        {

            try
            {
                GLVItem currentItem = this.glacialListViewFollowMe.SelectedItem;
                int lead = 1;
                int column = 8;
                int row = glacialListViewFollowMe.Items.IndexOf(currentItem);
                VariantItem item = _assistant.GetItem(lead, row, column);

                // The dialog receives the device, the current item, the assistant, the row's
                // trimmed label from the populated bank, the entry count and the 1-based entry
                // number. It is disposed when the using block ends.
                using (SetPartitionWindow frm = new
                    SetPartitionWindow(_device, item, _assistant, _bank.GetItem(VariantNames.FollowMe.GetLabel(row + 1)).Value.ToString().Trim(), _device.Panel.Quantities.FollowMe, row + 1))
                
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    GUI.WaitProcess();
                    string newValue = frm.PartitionValue;

                    if (_assistant.ValidateValue(lead, row, column, newValue))
                    {
                        _assistant.SetValue(lead, row, column, newValue);
                        VariantItem v = _assistant.GetItem(lead, row, column);

                        GLVSubItem subItem = Linkage(lead, row, column, v);
                        GLVSubItem result = currentItem.SubItems[column];

                        _assistant.UpdateGLVSubItem(glacialListViewFollowMe, row, column, subItem);
                        _assistant.StoreSubItemValue(result, newValue);

                        _assistant.NeedSave();

                        // The dialog also returns further entries that should get the same value.
                        // Their numbers are 1-based, so entry 3 updates row 2.
                        int[] arry = frm.SetPartitionToFollowingDevices.ToArray();

                        foreach (int deviceNumber in arry)
                        { 
                             _assistant.SetValue(lead, deviceNumber - 1 , column, newValue);
                             VariantItem newItem  = _assistant.GetItem(lead, deviceNumber - 1, column);

                             GLVSubItem newSubItem = Linkage(lead, deviceNumber - 1, column, newItem);
                             GLVSubItem newResult = currentItem.SubItems[column];

                             _assistant.UpdateGLVSubItem(glacialListViewFollowMe, deviceNumber - 1, column, newSubItem);
                             _assistant.StoreSubItemValue(newResult, newValue);
                             _assistant.NeedSave();
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }
    }
}
