/*
 * Runs a configuration screen for follow-me contacts and the events that notify them. It has a
 * follow-me grid with one row per contact, scalar controls for retries, voice message recurrence
 * and the periodic test, and two checkbox grids that map each event or restore event of the chosen
 * category to each contact. Populate binds every cell and control to variant items from a bank
 * storage through the Assistant, which records the lead/row/column or control of each variant and
 * keeps its own bank of event values. User edits flow back into the Assistant through the
 * cell-edit, check, mouse-down and box-selection handlers, while Post pushes single values in from
 * outside. The context menus package send, receive and restore-defaults bundles and raise
 * RequestTransfer with them. SetDevice has to run before Populate does anything beyond layout and
 * events, and SetAutorization has to run before any context menu opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using LightSys.Globals;
using LightSys.Properties;
using VariantItem = TeldaNix.Configuration.Data.Device.VariantItem;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Article = TeldaNix.Configuration.Forms.Article;
using GlacialTemplate = TeldaNix.Configuration.Forms.GlacialTemplate;
using Resources = LightSys.Properties.Resources;

namespace LightSys
{
    /// <summary>
    /// Follow me window
    /// </summary>
    public partial class FMWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region Private Members

        /// <summary>
        /// A fresh Guid per form instance. ScreenId exposes it, and Populate and GetScreenArticle
        /// pass it on to identify this screen.
        /// </summary>
        private readonly Guid _screenId;
        /// <summary>
        /// Stays null until SetDevice. Populate, PopulateListView and BuildEventArticleGroup skip
        /// their work while it is null, and most handlers read panel quantities from it.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Central store for this screen: bindings from lead/row/column or control to variant
        /// items, its own Bank of event values, registered drop-down lists, column commands and the
        /// saved/needs-save state.
        /// </summary>
        private readonly Assistant _assistant;
        /// <summary>
        /// Set only through SetOnline and read only when a context menu opens, where it gates the
        /// send and receive items.
        /// </summary>
        private bool _online = false;
        /// <summary>
        /// Backing field for Editable; the setter also locks or unlocks controls through the
        /// assistant.
        /// </summary>
        private bool _editable = true;

        /// <summary>
        /// Device firmware version, 0 until SetDeviceVersion is called. PopulateLinkage receives it
        /// and VersionEnable checks partition commands against it.
        /// </summary>
        private decimal _deviceVer;

        /// <summary>
        /// Screen authorization instance
        /// </summary>
        private Screen _authorizeScreen;

        /// <summary>
        /// Resource provier to help text controls
        /// </summary>
        private ResourceManager _resourceProvider;

        #endregion

        #region Controls ID's

        /// <summary>
        /// Column index number
        /// </summary>
        private const int EventFnIndexColumnWidth = 30;

        /// <summary>
        /// Column index number
        /// </summary>
        private const int ColumnIndexNumber = 0;

        /// <summary>
        /// Events grid "all" column index
        /// </summary>
        private const int ColumnIndexAll = 1;

        /// <summary>
        /// Events grid first follow me column index
        /// </summary>
        private const int ColumnIndexFirstFollowMe = 2;

        /// <summary>
        /// Follow Me grid column indices
        /// </summary>
        private const int FollowMeColumnIndexNumber = 0;
        /// <summary>
        /// The values 1 to 8 follow the column order in InitializeComponent: label, partition,
        /// type, channel, phone, email, then the listen and program checkboxes. Populate adds sub
        /// items in this same order, so the constants, the columns and that sequence of
        /// SubItems.Add calls have to change together.
        /// </summary>
        private const int FollowMeColumnIndexLabel = 1;
        private const int FollowMeColumnIndexPartition = 2;
        private const int FollowMeColumnIndexType = 3;
        private const int FollowMeColumnIndexChannel = 4;
        private const int FollowMeColumnIndexPhone = 5;
        private const int FollowMeColumnIndexEmail = 6;
        /// <summary>
        /// Listen and program are checkbox columns in InitializeComponent, so Linkage stores a bool
        /// for them rather than text.
        /// </summary>
        private const int FollowMeColumnIndexListen = 7;
        private const int FollowMeColumnIndexProgram = 8;

        /// <summary>
        /// Alarms Row  for "Events"
        /// </summary>
        private const int AlarmsRowIntruder = 0;
        /// <summary>
        /// Each row constant is the row's position inside its own category and event kind. Together
        /// with CATEGORY and EVENT it keys _headerTables, and GetFollowMeVariantName uses it to
        /// pick the variant. Event and restore numbering are independent: tamper is row 4 as an
        /// event but row 1 as a restore.
        /// </summary>
        private const int AlarmsRowFire = 1;
        private const int AlarmsRowEmergency = 2;
        private const int AlarmsRowPanic = 3;
        private const int AlarmsRowTamper = 4;
        private const int AlarmsRowDuress = 5;
        private const int AlarmsRowConfirmed = 6;

        /// <summary>
        /// Alarms Row for "Restore Events"
        /// </summary>
        private const int AlarmsRowIntruderRestore = 0;
        /// <summary>
        /// Only intruder and tamper have restore rows, so restore numbering is dense from 0 rather
        /// than reusing the event row numbers.
        /// </summary>
        private const int AlarmsRowTamperRestore = 1;

        /// <summary>
        /// Arm Disarm Rsow for "Events"
        /// </summary>
        private const int ArmDisarmRowArm = 0;
        /// <summary>
        /// Arm and disarm exist only as events. The header table has no restore rows for this
        /// category, which is why the restore panel is hidden for it.
        /// </summary>
        private const int ArmDisarmRowDisarm = 1;

        /// <summary>
        /// Troubles Row for "Events"
        /// </summary>
        private const int TroublesRowFalseCode = 0;
        /// <summary>
        /// Eleven trouble event rows, 0 to 10, in the order PopulateHeaderTable inserts them.
        /// </summary>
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
        /// Troubles Row fro "Restore Events"
        /// </summary>
        private const int TroublesRowMainLowBatRestore = 0;
        /// <summary>
        /// Trouble restore rows lack a false-code entry, so each one is one less than its event
        /// counterpart. For example, PSTN trouble is 9 as an event and 8 as a restore.
        /// </summary>
        private const int TroublesRowWlLowBatRestore = 1;
        private const int TroublesRowJammingRestore = 2;
        private const int TroublesRowWlLostRestore = 3;
        private const int TroublesRowAcOffRestore = 4;
        private const int TroublesRowBellRestore = 5;
        private const int TroublesRowBusFaultRestore = 6;
        private const int TroublesRowSirenLowBatteryRestore = 7;
        private const int TroublesRowPstnTroubleRestore = 8;
        private const int TroublesRowIpNetworkRestore = 9;

        /// <summary>
        /// Environment Row for "Events"
        /// </summary>
        private const int EnvironmentalRowGasAlarm = 0;
        /// <summary>
        /// Environmental event and restore rows share the same numbering 0 to 5, because every
        /// environmental event has a matching restore.
        /// </summary>
        private const int EnvironmentalRowFloodAlarm = 1;
        private const int EnvironmentalRowCoAlarm = 2;
        private const int EnvironmentalRowHighTempretureAlarm = 3;
        private const int EnvironmentalRowLowTempretureAlarm = 4;
        private const int EnvironmentalRowTechnical = 5;

        /// <summary>
        /// Environment Row for "Restore Events"
        /// </summary>
        private const int EnvironmentalRowGasAlarmRestore = 0;
        private const int EnvironmentalRowFloodAlarmRestore = 1;
        private const int EnvironmentalRowCoAlarmRestore = 2;
        private const int EnvironmentalRowHighTempretureAlarmRestore = 3;
        private const int EnvironmentalRowLowTempretureAlarmRestore = 4;
        private const int EnvironmentalRowTechnicalRestore = 5;

        /// <summary>
        /// Miscellaneouse Row for "Events"
        /// </summary>
        private const int MiscellaneouseRowBypass = 0;
        /// <summary>
        /// Miscellaneous rows exist only as events; GetFollowMeVariantName ignores isEvent for this
        /// category.
        /// </summary>
        private const int MiscellaneouseRowPeriodicTest = 1;
        private const int MiscellaneouseRowRemoteProgramming = 2;

        /// <summary>
        /// GSM Row for "Events"
        /// </summary>
        private const int GsmRowGsmTrouble = 0;
        /// <summary>
        /// The GSM event rows are inserted into the header table in this numeric order, which also
        /// sets their display order.
        /// </summary>
        private const int GsmRowSimExpire = 1;
        private const int GsmRowSimCredit = 2;
        private const int GsmRowSimTrouble = 3;

        /// <summary>
        /// Gsm Restore Row for "Restore Events"
        /// </summary>
        private const int GsmRowTroubleRestore = 0;
        /// <summary>
        /// GsmRowTroubleRestore is the only GSM restore row that PopulateHeaderTable creates and
        /// that GetFollowMeVariantName resolves.
        /// </summary>
        private const int GsmRowLowBatteryRestore = 1;

        /// <summary>
        /// Following Combo list list item
        /// </summary>
        private const int ComboVoice = 0;
        /// <summary>
        /// These values equal the follow-me type codes that Linkage,
        /// OnGlacialListViewBeforeCellEdit and OnComboBoxTypeSelectedIndexChanged test as literals
        /// 0, 1 and 2. PopulateDropDownResources keys the channel lists by the first two.
        /// </summary>
        private const int ComboEmail = 1;
        private const int ComboSms = 2;

        /// <summary>
        /// Glacial list views lead
        /// </summary>
        private const int LeadFollowMe = 1;
        /// <summary>
        /// Lead codes identify the three grids in all assistant calls. Several methods compare
        /// against the literals 1, 2 and 3 instead of these names, so the values cannot change
        /// without editing those comparisons too.
        /// </summary>
        private const int LeadEvents = 2;
        private const int LeadRestoreEvents = 3;

        /// <summary>
        /// Categories codes
        /// </summary>
        private const int CategoryAlarm = 1;
        /// <summary>
        /// Category codes fill both the CATEGORY column of _headerTables and the DropDownItem
        /// values of comboBoxCategory; comboBoxCategory_SelectedIndexChanged switches on the
        /// selected value.
        /// </summary>
        private const int CategoryArmDisarm = 2;
        private const int CategoryTroubles = 3;
        private const int CategoryGsm = 4;
        private const int CategoryEnvironmental = 5;
        private const int CategoryMiscellaneouse = 6;

        #endregion

        /// <summary>
        /// Row headers for the two event grids, one DataRow per (category, row, event or restore).
        /// It is filled once in the constructor and only read afterwards through GetListViewRows.
        /// </summary>
        private readonly DataTable _headerTables;
        /// <summary>
        /// Resource text used both as the header of the extra "all" checkbox column and as the text
        /// of the trailing all row in the event grids.
        /// </summary>
        private readonly string _strAll;
        /// <summary>
        /// One KeyStroke instance shared by the follow-me grid and every partition box-selection
        /// control shown inside it.
        /// </summary>
        private readonly KeyStroke _keyStroke;
        /// <summary>
        /// Static, so every instance shares the logger that the first constructor fetched; all
        /// catch blocks in this class log through it.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// The declaring type's name, captured once; FunctionName prefixes logged method names with
        /// it.
        /// </summary>
        private readonly string _className;

        /// <summary>
        /// Bank Storage
        /// </summary>
        private BankStorage _bank;

        #region Events

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        /// <summary>
        /// Raised only through FireRequestTransferEvent, carrying the bundles that the context-menu
        /// handlers build.
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;
        /// <summary>
        /// Raised at the end of Populate(BankStorage, bool, tagPopulationDispatch), after layout
        /// resumes and any NeedSave call.
        /// </summary>
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        /// <summary>
        /// Raised at the end of Post, whether or not the posted item matched a control or cell.
        /// </summary>
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public FMWindow()
        {
            // A new identifier per instance, so two open copies of this screen do not share a
            // ScreenId.
            _screenId = Guid.NewGuid();
            _device = null;
            // The form's own assistant lives as long as the form; GetScreenArticle creates a
            // second, temporary one only to trim label texts.
            _assistant = new Assistant();

            _headerTables = new DataTable();
            // Read once here. Later resource changes do not relabel the "all" column or the all
            // row.
            _strAll = Resources.FOLLOW_ME_ALL;
            _keyStroke = new KeyStroke();
            // Starts at 0 so version checks have a defined value before SetDeviceVersion is
            // called.
            _deviceVer = 0;

            // GetCurrentMethod inside the constructor resolves to this form's type, so the logged
            // context reads like "FMWindow.Method".
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance reads the logger from the AppDomain data slot; later
            // instances reuse the static field.
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            // Start
            InitializeComponent();
            // InitializeComponent must run first: InitializeGui, the embedded template setup and
            // PopulateHeaderTable all use designer-created controls. The header table also copies
            // label texts that ApplyResources has just filled in.
            InitializeGui();
            // Menu item handlers are attached here rather than in InitializeComponent. Both
            // Opening handlers set the enabled states before any click can happen.
            InitializeContextMenus();

            // Drop-down lists are registered once per form, keyed by lead and column (and by type
            // for the channel column), and fetched again in OnGlacialListViewBeforeCellEdit.
            PopulateDropDownResources();
            // Has to follow InitializeComponent because it addresses the partition column by
            // index.
            PopulateGlacialListViewEmbeddedControlTemplate();
            // Built last so every category label already carries its localized text.
            PopulateHeaderTable();
        }

        public bool IsScreenInFocus { get; set; }


        #region Methods

        /// <summary>
        /// Initialize GUI object
        /// </summary>
        private void InitializeGui()
        {
            // These assignments override the values set in InitializeComponent (word wrap,
            // alternating colors, snap last column), so changing those properties in the designer
            // has no effect at run time.
            glacialListViewFollowMe.WordWrap = false;
            glacialListViewFollowMe.AlternatingColors = false;
            glacialListViewFollowMe.SnapLastColumn = false;

            // With the row header active, the grid treats its first column as a row header.
            // ContextMenuStripGridBasedOpening asks IsRowHeaderColumn so that send, receive and
            // restore stay disabled there.
            glacialListViewFollowMe.ActivateRowHeader = true;
            glacialListViewFollowMe.ActivateTransparentSelection();

            // Each grid gets the same resource extension for its embedded-control texts.
            glacialListViewFollowMe.SetResourceExtension(GlacialExtension.ResourceManager);

            // Only the follow-me grid gets the key-stroke object;
            // glacialListViewFollowMe_EmbeddedControlShow hands the same instance to each
            // partition template control.
            glacialListViewFollowMe.SetKeyStroke(_keyStroke);

            // The restore-events grid gets the same display changes as the follow-me grid except
            // snapping and the key stroke.
            glacialListViewRestoreEvents.WordWrap = false;
            glacialListViewRestoreEvents.AlternatingColors = false;

            glacialListViewRestoreEvents.ActivateRowHeader = true;
            glacialListViewRestoreEvents.ActivateTransparentSelection();

            glacialListViewRestoreEvents.SetResourceExtension(GlacialExtension.ResourceManager);

            // The events grid is configured identically to the restore-events grid, so the two
            // look the same side by side.
            glacialListViewEvents.WordWrap = false;
            glacialListViewEvents.AlternatingColors = false;

            glacialListViewEvents.ActivateRowHeader = true;
            glacialListViewEvents.ActivateTransparentSelection();

            glacialListViewEvents.SetResourceExtension(GlacialExtension.ResourceManager);

            // Replaces the literal tooltip title set in InitializeComponent with the resource
            // text.
            toolTipHelpText.ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT;
        }

        /// <summary>
        /// Initialize context menus
        /// </summary>
        private void InitializeContextMenus()
        {
            //
            // Context menu - control based
            //
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;

            // The control-based menu is shared by the combo box, the numeric controls and the
            // check boxes; each click handler finds its target through GetControlBased.
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;

            //
            // Context menu - grid based
            //
            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;

            // The grid-based menu is shared by all three grids; each handler resolves the grid
            // through SourceControl and maps it to a lead.
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Populate drop-down resources
        /// </summary>
        private void PopulateDropDownResources()
        {
            //
            // Follow Me - Type
            //
            _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexType, DropDownResourceManager.GetFollowMeType());

            //
            // Follow Me - Voice 
            //
            _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexChannel, ComboVoice, DropDownResourceManager.GetFollowMeVoice());
            // The channel column has one list per follow-me type. ComboVoice (0) keys the list for
            // type 0 and ComboEmail (1) the list for type 1, and OnGlacialListViewBeforeCellEdit
            // passes the row's current type as this third key.
            _assistant.AddDropDownResources(LeadFollowMe, FollowMeColumnIndexChannel, ComboEmail, DropDownResourceManager.GetFollowMeEmail());
        }

        /// <summary>
        /// Populates the glacial list view embedded control template.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            //
            // Populate glacial list view 
            //
            glacialListViewFollowMe.AutoHeight = false;
            // InitializeComponent marks the partition column as a Custom, always-visible embedded
            // control. This line supplies the concrete template type, so each partition cell hosts
            // a box-selection control that glacialListViewFollowMe_EmbeddedControlShow then
            // configures.
            glacialListViewFollowMe.Columns[FollowMeColumnIndexPartition].EmbeddedControlTemplateType = typeof(GlacialTemplate.GlacialTemplateBoxSelection);
        }

        /// <summary>
        /// Fire RequestTransferEvent 
        /// </summary>
        /// <param name="bundle"></param>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            // A null bundle is dropped silently, so a GenerateBandle call that yields nothing
            // produces no transfer request.
            if (bundle == null) return;

            // Without a subscriber the bundle is discarded and nothing is transferred.
            if (RequestTransfer != null)
            {
                // Raised synchronously on the calling thread with this form as sender; the click
                // handlers clear the grid selection only after this returns.
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }

        /// <summary>
        /// Returns the complete function name (class name, method name)
        /// </summary>
        /// <param name="name">Method name</param>
        /// <returns>Complete function name</returns>
        public string FunctionName(string name)
        {
            // For example, with _className "FMWindow" and name "VersionEnable" the result is
            // "FMWindow.VersionEnable", the context string every catch block in this class logs.
            return string.Format("{0}.{1}", _className, name);
        }

        #endregion

        #region Graphic User Interface Managment

        /// <summary>
        /// Populate header for glacial listview - events/ restore events
        /// </summary>
        private void PopulateHeaderTable()
        {
            //
            // Initialize Header Table
            //
            _headerTables.Columns.Add(new DataColumn("CATEGORY", typeof(int)));
            // CATEGORY holds a category code and ROW the row constant within it. TEXT is the
            // header shown in column 0, and EVENT is true for rows of the events grid and false
            // for restore rows. GetListViewRows filters on CATEGORY and EVENT, and ROW then
            // selects the variant in GetFollowMeVariantName.
            _headerTables.Columns.Add(new DataColumn("ROW", typeof(int)));
            _headerTables.Columns.Add(new DataColumn("TEXT", typeof(string)));
            _headerTables.Columns.Add(new DataColumn("EVENT", typeof(bool)));

            //
            // Alarm
            //
            DataRow row;

            // Event
            row = _headerTables.NewRow();
            // Alarm events take ROW 0 to 6 in the order of the AlarmsRow constants. The label text
            // is copied at this moment, so later changes to a label's Text do not reach the grids.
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

            // Restore Events
            row = _headerTables.NewRow();
            // Alarm restore rows reuse the intruder and tamper labels but carry EVENT false and
            // their own ROW numbers 0 and 1.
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

            //
            // Arm Disarm
            //

            // Event
            row = _headerTables.NewRow();
            // Arm and disarm get only event rows. GetListViewRows therefore returns nothing for
            // the restore side, and the category handler hides the restore panel for this
            // category.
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

            //
            // Troubles
            //

            // Event
            row = _headerTables.NewRow();
            // Eleven trouble event rows; the ROW values 0 to 10 must match the cases in
            // GetFollowMeVariantName's trouble branch.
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

            // Restore Events
            row = _headerTables.NewRow();
            // Ten trouble restore rows with no false-code entry. Each ROW is one less than its
            // event counterpart, so they must use the Restore constants, not the event ones.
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

            //
            // Environmental
            //

            // Event
            row = _headerTables.NewRow();
            // Six environmental event rows, ROW 0 to 5.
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

            // Restore Event
            row = _headerTables.NewRow();
            // The environmental restore rows mirror the event rows one to one with the same ROW
            // values but EVENT false.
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

            //
            // Miscellaneous - just events
            //
            row = _headerTables.NewRow();
            // Miscellaneous has events only, and the restore panel is hidden when this category is
            // chosen.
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

            //
            // Gsm Troubles
            // 

            // Event
            row = _headerTables.NewRow();
            // Four GSM event rows, inserted in ROW order 0 to 3.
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

            // Restore Event
            row = _headerTables.NewRow();
            // The single GSM restore row reuses the GSM trouble label with ROW 0.
            row["CATEGORY"] = CategoryGsm;
            row["ROW"] = GsmRowTroubleRestore;
            row["TEXT"] = labelGSMTrouble.Text;
            row["EVENT"] = false;
            _headerTables.Rows.Add(row);
        }

        #endregion

        #region ContextMenues Management

        private Control GetControlBased()
        {
            // SourceControl is the control the menu was opened on; it is null when the menu was
            // shown without one.
            Control sender = contextMenuStripControlBased.SourceControl;

            if (sender == null)
                return sender;

            // These are exact type checks, so subclasses do not match. A plain NumericUpDown or
            // TextBox reported as the source is resolved through GetRecursiveControl to a
            // RangedNumericUpDown or RangedTextBox, so bundles are built for the bound control.
            // Ranged controls, check boxes, combo boxes and any other type pass through unchanged.
            if (sender.GetType() == typeof(NumericUpDown))
                sender = _assistant.GetRecursiveControl(sender, typeof(RangedNumericUpDown));
            else if (sender.GetType() == typeof(TextBox))
                sender = _assistant.GetRecursiveControl(sender, typeof(RangedTextBox));
            else if (sender.GetType() == typeof(RangedNumericUpDown) || sender.GetType() == typeof(RangedTextBox) ||
                    sender.GetType() == typeof(CheckBox) || sender.GetType() == typeof(ComboBox))
            { }
            // Every caller checks this result for null before building a bundle or copying text.
            return sender;
        }

        /// <summary>
        /// Gets grid based
        /// </summary>
        /// <returns>Returns informative grid</returns>
        private Control GetGridBased()
        {
            // No type translation is needed here: this menu is attached only to the three grids in
            // InitializeComponent, and every handler casts the result to GLListView.
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// On Click Event - grid based - restore defaults
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // The grid the menu was opened on decides which bindings the bundle uses.
            var source = GetGridBased();
            if (source != null)
            {
                // The lead tells GenerateBandle which grid's lead/row/column bindings to read; an
                // unknown grid would map to 0.
                int lead = GetLeadByGlacialListView((GLListView)source);
                // The RestoreDefaults direction asks for default values; after the request the
                // cell selection is cleared so a later menu action does not reuse it.
                Bundle bundle = _assistant.GenerateBandle(this, lead, source, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
                ((GLListView)source).ClearCellSelection();
            }
        }

        /// <summary>
        /// On Click Event - grid based - receive
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // Same flow as restore defaults but with the Receive direction. No validation is
            // needed, because nothing from the grid is sent.
            var source = GetGridBased();
            if (source != null)
            {
                // Lead lookup matches the grid by reference against the three grid fields.
                int lead = GetLeadByGlacialListView((GLListView)source);
                Bundle bundle = _assistant.GenerateBandle(this, lead, source, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
                ((GLListView)source).ClearCellSelection();
            }
        }

        /// <summary>
        /// On Click Event - grid based - copy text
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // Wrapped because Clipboard.SetText can throw when the clipboard cannot be opened; any
            // failure is only logged.
            try
            {
                var source = GetGridBased();
                if (source != null)
                {
                    string text = _assistant.ClipText(source);
                    // Empty text is skipped because Clipboard.SetText rejects an empty string.
                    if (text.Length > 0)
                        Clipboard.SetText(text);
                }
            }
            catch (Exception innerException)
            {
                // FunctionName adds the class name so the log shows which handler failed.
                _ralnotixLoggingClass.ApplLog.Error(innerException, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// On Click Event - grid based - send
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            var source = GetGridBased();
            if (source != null)
            {
                // The grid is validated before any bundle is built. Only when
                // ValidateChildren(lead, grid) passes is a send requested; otherwise a warning is
                // shown, nothing is sent and the cell selection is kept.
                int lead = GetLeadByGlacialListView((GLListView)source);
                // Validate
                if (_assistant.ValidateChildren(lead, (GLListView)source))
                {
                    // On success the selection is cleared after the request, as in the other grid
                    // actions.
                    Bundle bundle = _assistant.GenerateBandle(this, lead, source, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                    ((GLListView)source).ClearCellSelection();
                }
                else
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// On Click Event - control based - restore defaults
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Control-based actions build the bundle from the single resolved control rather than
            // a grid selection.
            var source = GetControlBased();
            if (source != null)
            {
                // Update bundle
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
                // No validation is needed before a restore, since the device supplies the values.
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// On Click Event - control based - receive
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Receive also needs no validation; the bundle only names what to fetch.
            var source = GetControlBased();
            if (source != null)
            {
                // The Receive direction is the only difference from the restore handler.
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// On Click Event - control based - copy text
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Same rules as the grid copy: the assistant renders the control's content as text,
            // and empty text is skipped.
            var source = GetControlBased();
            if (source != null)
            {
                // Text comes from the assistant, so it matches what ClipText produces for the grid
                // version.
                string text = _assistant.ClipText(source);
                if (text.Length > 0)
                    Clipboard.SetText(text);
            }
        }

        /// <summary>
        /// On Click Event - grid based - send
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Sending from a control validates that control first, mirroring the grid send.
            var source = GetControlBased();
            if (source != null)
            {
                // Validate 
                if (_assistant.ValidateChildren(source))
                {
                    // The bundle is built only after validation succeeded; on failure the same
                    // warning as the grid send is shown.
                    Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                }
                else
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK,
                                      MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Grid based opening, used to check if send/ receive/ copy should be ativated
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            // Send and receive need both a connection (_online) and the screen's permission.
            // Restore defaults needs only permission, so it stays available offline, and copy is
            // never disabled here. _authorizeScreen must already be set by SetAutorization,
            // because it is read without a null check.
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Grid based opening, used to check if send/ receive/ copy should be ativated
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            // The shared grid menu is the sender, and its SourceControl is whichever grid was
            // right-clicked.
            var glacialListView = (GLListView)((ContextMenuStrip)sender).SourceControl;

            // A right-click where no cell is under the mouse cancels the menu outright.
            if (glacialListView.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }
            // These three flags describe the clicked column and the current selection and feed all
            // three enable rules below.
            bool isRowHeaderColumn = glacialListView.IsRowHeaderColumn(glacialListView.GetCurrentMouseCellColumn());
            bool isReadonlyColumns = _assistant.CheckSelectedCellsReadonlyColumn(glacialListView);
            bool isEditonlyOnColumns = _assistant.CheckSelectedCellsEditOnlyColumn(glacialListView);

            // Example: online with AllowSend true on an editable, non-read-only data column
            // enables send. The same cell in a read-only column disables send and restore but
            // keeps receive, since receive is blocked only by edit-only and row-header columns.
            sendGridBasedtoolStripMenuItem.Enabled = _online
                ? _authorizeScreen.AllowSend && !isReadonlyColumns && !isEditonlyOnColumns && !isRowHeaderColumn
                : false;
            receiveGridBasedtoolStripMenuItem.Enabled = _online
                ? _authorizeScreen.AllowReceive && !isEditonlyOnColumns && !isRowHeaderColumn
                : false;
            // Restore defaults ignores _online but respects read-only columns and the row header.
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled =
                _authorizeScreen.AllowRestoreDefaults && !isReadonlyColumns && !isRowHeaderColumn;
            // Copy is offered only for zero or one selected cell, because ClipText produces text
            // for a single cell.
            copyTextGridBasedtoolStripMenuItem.Enabled = glacialListView.SelectedCells.Count <= 1;

            // The lead is needed to apply the per-grid exclusions below.
            int lead = GetLeadByGlacialListView(glacialListView);
            // Starts as a placeholder item that belongs to no grid. If no row contains the cell,
            // IndexOf returns -1 and neither row check fires.
            var item = new GLVItem();

            int column = glacialListView.GetCurrentMouseCellColumn();
            // The literals 2 and 3 are LeadEvents and LeadRestoreEvents.
            if (lead == 2 || lead == 3)
            {
                var cell = glacialListView.GetCurrentMouseCell();
                // The grid exposes only the cell under the mouse, so its row is found by scanning
                // each item's sub items for it.
                foreach (GLVItem glvItem in glacialListView.Items)
                {
                    if (glvItem.SubItems.IndexOf(cell) > -1)
                    {
                        item = glvItem;
                        break;
                    }
                }

                int index = glacialListView.Items.IndexOf(item);
                // The menu is cancelled on the trailing all row when that row is not also the
                // first row; a grid holding only the all row at index 0 is not caught by this
                // check.
                if (index > 0)
                {
                    if (index == glacialListView.Items.Count - 1)
                        e.Cancel = true;
                }

                // In the event grids the menu never opens on column 0 (row text) or column 1 (the
                // all column); the return also skips the follow-me check below.
                if (column == 1 || column == 0)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // In the follow-me grid only the number column is excluded.
            if (lead == 1 && column == 0)
                e.Cancel = true;
        }

        #endregion

        #region  Data Management

        /// <summary>
        /// Linkage graphic user interface with item data
        /// </summary>
        /// <param name="control">Control instance</param>
        /// <param name="item">Variant item</param>
        private void Linkage(Control control, VariantItem item)
        {
            // Populate
            _assistant.PopulateLinkage(control, item, _deviceVer);

            // PopulateLinkage binds the control and fills it from the item, with _deviceVer passed
            // along. The help tooltip is attached afterwards. Populate and Post both reach plain
            // controls through this overload.
            SetHelperTextTootTip(control, item);
        }

        /// <summary>
        /// Linkage graphic user interface with item data
        /// </summary>
        /// <param name="lead">Lead index</param>
        /// <param name="row">Row index</param>
        /// <param name="column">Column index</param>
        /// <param name="item">Variant item</param>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            // Always returns a sub item, even for a null item or after a logged exception, so
            // Populate and PopulateListView add it without checks. After an exception the cell
            // keeps whatever was set before the failure.
            var glvSubItem = new GLVSubItem();
            try
            {
                // Used only by the partition branch to turn the raw mask value into cell text.
                var serializeTip = new SerializeTypeConvert();

                // The cell is colored once from the item up front and again after its value is
                // applied, with the flag that the partition branch may clear.
                Validator.SetColor(glvSubItem, item);

                bool setColor = true;
                if (item != null)
                {
                    // The literal 1 is LeadFollowMe; each follow-me column shows its value
                    // differently.
                    if (lead == 1)
                    {
                        switch (column)
                        {
                            case FollowMeColumnIndexType:
                                // The type cell shows the text registered for this lead and column
                                // that matches the item's integer value.
                                _assistant.AssignSubItemText(glvSubItem, lead, column, (int)item.Value);
                                break;
                            case FollowMeColumnIndexChannel:
                                // The channel cell depends on the row's type, read from the
                                // assistant binding of the type variant. GetFmType takes the
                                // 1-based number, hence row + 1. Populate links the type column
                                // just before this column for each row.
                                var type =
                                (int)
                                _assistant.GetItem(VariantNames.FollowMe.GetFmType(row + 1)).Value;
                                // Types 0 and 1 show the channel text looked up by both type and
                                // value and keep the editor enabled. Type 2 disables the editor
                                // and leaves the text empty, and any other value leaves the sub
                                // item's defaults.
                                switch (type)
                                {
                                    case 0:
                                    case 1:
                                        _assistant.AssignSubItemText(glvSubItem, lead, column, type, (int)item.Value);
                                        glvSubItem.DisableEmbeddedControl = false;
                                        break;

                                    case 2:
                                        glvSubItem.DisableEmbeddedControl = true;
                                        break;
                                }
                                break;
                            case FollowMeColumnIndexLabel:
                            case FollowMeColumnIndexEmail:
                            case FollowMeColumnIndexPhone:
                                // Label, email and phone values are shown as they are, cast to
                                // string.
                                glvSubItem.Text = (string)item.Value;
                                break;
                            case FollowMeColumnIndexPartition:
                                // When the device version fails the partition command's version
                                // check, the cell is blanked and its editor disabled. setColor is
                                // cleared, so the final SetColor call gets false as its third
                                // argument for this cell.
                                if (!VersionEnable(item))
                                {
                                    glvSubItem.DisableEmbeddedControl = true;
                                    setColor = false;
                                    glvSubItem.Text = string.Empty;
                                }
                                else
                                {
                                    // Otherwise the partition value is serialized to text for
                                    // display; the box-selection template shows it graphically.
                                    glvSubItem.Text = serializeTip.ToString(item.Value);
                                }
                                break;
                            case FollowMeColumnIndexListen:
                            case FollowMeColumnIndexProgram:
                                // Listen and program are checkbox columns, so the value is cast to
                                // bool; a non-bool value throws and ends in the catch below.
                                glvSubItem.Checked = (bool)item.Value;
                                break;
                        }
                    }
                    else if (lead == 2)
                    {
                        // In the event grids every column passed in is a follow-me column
                        // (PopulateListView passes i + 2), so the value is a checkbox state. The
                        // column 0 guard keeps a text cell from being treated as a checkbox.
                        if (column != ColumnIndexNumber)
                            glvSubItem.Checked = (bool)item.Value;
                    }
                    else if (lead == 3)
                    {
                        if (column != ColumnIndexNumber)
                            glvSubItem.Checked = (bool)item.Value;
                    }

                    // The final coloring uses the item and the flag, so a version-disabled
                    // partition cell is colored differently from a normal one.
                    Validator.SetColor(glvSubItem, item, setColor);

                    // Records the item under its lead, row and column in the assistant, the key
                    // that GetValue, SetValue and SearchElement use elsewhere. The value is also
                    // stored on the sub item, where validation reads it back.
                    _assistant.Linkage(lead, row, column, item);
                    _assistant.StoreSubItemValue(glvSubItem, item);
                }
                else
                {
                    // A missing variant is colored as invalid and left unbound, so later edits to
                    // that cell have no binding to update.
                    Validator.SetColor(glvSubItem, false);
                }
            }
            catch(Exception ex)
            {
                // Logging only; the partly built sub item is still returned below.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return glvSubItem;
        }

        /// <summary>
        /// Gets lead GlacialListView
        /// </summary>
        /// <param name="glListview">GlacialListView instance</param>
        /// <returns>Lead number</returns>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            // Matches by reference against the three grid fields and returns 0 for any other grid.
            // OnGlacialListViewValidating treats 0 as invalid.
            int lead = 0;
            if (glListview.Equals(glacialListViewFollowMe))
                lead = LeadFollowMe;
            else if (glListview.Equals(glacialListViewEvents))
                lead = LeadEvents;
            else if (glListview.Equals(glacialListViewRestoreEvents))
                lead = LeadRestoreEvents;
            return lead;
        }

        /// <summary>
        /// Gets GlacialListView by lead
        /// </summary>
        /// <param name="lead">Lead number</param>
        /// <returns>GlacialListView instance</returns>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            // The inverse of GetLeadByGlacialListView, using the literal lead values; any other
            // lead gives null.
            GLListView glListview = null;
            if (lead == 1)
                glListview = glacialListViewFollowMe;
            else if (lead == 2)
                glListview = glacialListViewEvents;
            else if (lead == 3)
                glListview = glacialListViewRestoreEvents;
            return glListview;
        }

        /// <summary>
        /// Gets FollowMe variant name by variant data
        /// </summary>
        /// <param name="category">Category index</param>
        /// <param name="row">Row index</param>
        /// <param name="index">Follow me index</param>
        /// <param name="isEvent">Is row detect event or restore event</param>
        /// <returns>Variant name</returns>
        private static string GetFollowMeVariantName(int category, int row, int index, bool isEvent)
        {
            // Maps category, row, the 1-based follow-me index and event versus restore to a
            // variant name; any unmatched combination returns the empty string. For example, GSM
            // restore row 1 has no case and yields "", while the ArmDisarm branch ignores isEvent
            // and returns event names even for restore requests.
            string variantName = string.Empty;

            // Alarms
            if (category == CategoryAlarm)
            {
                // Alarm event rows 0 to 6 map to the seven alarm event variants.
                if (isEvent)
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
                else
                    switch (row)
                    {
                        // Only intruder and tamper have restore variants; any other restore row
                        // yields the empty string.
                        case AlarmsRowIntruderRestore:
                            variantName = VariantNames.FollowMe.GetRestoreAlarmsIntruder(index);
                            break;
                        case AlarmsRowTamperRestore:
                            variantName = VariantNames.FollowMe.GetRestoreAlarmsTamper(index);
                            break;
                    }
            }
                // Arm Disarm
            else if (category == CategoryArmDisarm)
                switch (row)
                {
                    // ArmDisarm and Miscellaneous never look at isEvent. Callers only ask them for
                    // event rows, because the header table holds no restore rows for these
                    // categories.
                    case ArmDisarmRowArm:
                        variantName = VariantNames.FollowMe.GetEventArmDisarmArm(index);
                        break;
                    case ArmDisarmRowDisarm:
                        variantName = VariantNames.FollowMe.GetEventArmDisarmDisarm(index);
                        break;
                }
                // Troubles
            else if (category == CategoryTroubles)
            {
                // Trouble event rows 0 to 10 each select one variant family.
                if (isEvent)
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
                else
                    switch (row)
                    {
                        // Restore rows are numbered without false code, so row 0 here is main low
                        // battery, not false code.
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
                // Gsm
            else if (category == CategoryGsm)
            {
                // The cases appear in a different order from the constants, which makes no
                // difference to a switch on values.
                if (isEvent)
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
                else
                    switch (row)
                    {
                        // GSM trouble is the only GSM restore mapping.
                        case GsmRowTroubleRestore:
                            variantName = VariantNames.FollowMe.GetRestoreTroublesGsmTrouble(index);
                            break;
                    }
            }
                // Environmental
            else if (category == CategoryEnvironmental)
            {
                // Environmental event rows 0 to 5.
                if (isEvent)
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
                else
                    switch (row)
                    {
                        // Environmental restore rows use the same 0 to 5 numbering as the events.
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
                // Miscellaneouse
            else if (category == CategoryMiscellaneouse)
                switch (row)
                {
                    // Miscellaneous rows 0 to 2: bypass, periodic test and remote programming.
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
            // The empty string here means no variant; PopulateListView passes it on to
            // _assistant.Bank.GetItem unchanged.
            return variantName;
        }

        /// <summary>
        /// On validation event - GlacialListView
        /// </summary>
        /// <param name="sender">Sender instance</param>
        /// <param name="e">Event data argument</param>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            // Runs when focus leaves a grid and during ValidateChildren in IsValidate. With
            // AutoValidate set to EnableAllowFocusChange in InitializeComponent, a cancel here
            // does not trap focus; it makes ValidateChildren report failure.
            var glacialListView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(glacialListView);
            // Starts true, so grids without rules pass unless set otherwise below.
            bool isOk = true;

            //
            // Validate follow me greed
            //
            if (lead == LeadFollowMe)
            {
                // Every follow-me cell except the number column is checked against the value
                // stored on its sub item and recolored. isOk accumulates with &=, so one bad cell
                // fails the grid while every cell still gets its color.
                foreach (GLVItem glvItem in glacialListView.Items)
                {
                    // The row index comes from the item's position, matching the row used when
                    // Populate linked the cells.
                    int row = glacialListView.Items.IndexOf(glvItem);

                    foreach (GLVSubItem subItem in glvItem.SubItems)
                    {
                        int column = glvItem.SubItems.IndexOf(subItem);

                        if(column != ColumnIndexNumber)
                        {
                            // The value is the one StoreSubItemValue saved, including invalid
                            // entries kept by OnGlacialListViewAfterCellEdit, so rejected edits
                            // are caught again here.
                            var value = _assistant.GetSubItemValue(subItem);
                            bool isValid = _assistant.Validate(lead, row, column, value);
                            isOk &= isValid;

                            // Set color
                            Validator.SetColor(subItem, isValid);
                        }
                    }
                }
            }
            else if (lead == LeadEvents || lead == LeadRestoreEvents)
            {
               
            }
            else
                isOk = false;

            // Event grids hold only checkboxes and pass; an unrecognised grid with lead 0 fails.
            if(!isOk)
                e.Cancel = true;
        }

        #endregion

        #region IScreen Members

        /// <summary>
        /// Gets screen id (Id that attached to each screen
        /// This id sent with any request to the main procedure by the screen)
        /// </summary>
        public Guid ScreenId
        {
            get { return _screenId; }
        }

        /// <summary>
        /// Gets a value indicating whether the online status should bind connect button or not
        /// </summary>
        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Gets items (variants) with data when user wants to send data to device ( mean - it is a destination banl )
        /// </summary>
        /// <param name="direction">Operation direction - have a use when used ofline</param>
        /// <returns>List of VariantItems</returns>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // Delegates to the ref overload with a throwaway result value.
            var defaultOperationResult = default(tagOperationResult);
            return GetItems(direction, ref defaultOperationResult);
        }

        /// <summary>
        /// Gets items (variants) with data when user wants to send data to device ( mean - it is a destination banl )
        /// </summary>
        /// <param name="direction">Operation direction - have a use when used ofline</param>
        /// <param name="result">Returns a result of procedure</param>
        /// <returns>List of VariantItems</returns>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // The screen-local direction gets no items. Other directions return the original-filter items from
            // the assistant.
            if (direction == tagOperationDirection.ScreenLocalItems)
                return null;
            // Items come from the assistant's bindings, not from the bank last passed to Populate.
            return _assistant.GetItems(TagItemFilter.All, false);
        }

        /// <summary>
        /// Populates the specified bank.
        /// </summary>
        /// <param name="bank">Bank instanece.</param>
        /// <returns>registration instance.</returns>
        public Registration Populate(BankStorage bank)
        {
            // The Unknown dispatch makes Populate take follow-me labels from the assistant's own
            // bank instead of this bank.
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Populates the specified bank.
        /// </summary>
        /// <param name="bank">Bank instanece.</param>
        /// <param name="needSave">if set to <c>true</c> data changed.</param>
        ///  <param name="dispatcher">Use tagPopulationDispatch.Restore when another strring needed and try to save data</param>
        /// <returns>registration instance.</returns>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // Layout is suspended for the whole rebuild. It is resumed after the device block
            // whether or not a device is set.
            _assistant.SuspendLayout(this);

            //
            // Populate windows controler with Bank storages
            //

            // Start after the connection to the panel is OK and ready data stored in bank
            if (_device != null)
            {
                // The bank is kept for OnComboBoxTypeSelectedIndexChanged, which rereads the
                // channel, mail and phone variants from it when a row's type changes.
                _bank = bank;

                // Formats the 1-based row numbers and the event column headers.
                var serializeTip = new SerializeTypeConvert();

                // Follow me - clear
                glacialListViewFollowMe.Items.Clear();
                // The grid and the assistant are cleared before any Linkage call records new
                // bindings, so rebuilt cells are the only ones bound.
                _assistant.Clear();

                // Declared once and reassigned for each row; each row gets its own sub item
                // instances.
                GLVSubItem label = null;
                GLVSubItem partition = null;
                GLVSubItem type = null;
                GLVSubItem channel = null;
                GLVSubItem email = null;
                GLVSubItem phone = null;
                GLVSubItem listen = null;
                GLVSubItem program = null;

                // Populate with items
                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    // Values
                    var item = new GLVItem();

                    // Number is a static information no need to save into bank
                    var number = new GLVSubItem(serializeTip.ToString(i + 1));

                    // Variants use the 1-based follow-me number while grid rows and Linkage use
                    // the 0-based i. For the third contact i is 2 and GetLabel(3) is looked up.
                    // The type column is linked before the channel column, because the channel
                    // branch of Linkage reads the type binding.
                    label = Linkage(LeadFollowMe, i, FollowMeColumnIndexLabel, bank.GetItem(VariantNames.FollowMe.GetLabel(i + 1)));
                    partition = Linkage(LeadFollowMe, i, FollowMeColumnIndexPartition, bank.GetItem(VariantNames.FollowMe.GetPartition(i + 1)));
                    type = Linkage(LeadFollowMe, i, FollowMeColumnIndexType, bank.GetItem(VariantNames.FollowMe.GetFmType(i + 1)));
                    // The channel column is bound to the backup voice-channel variant;
                    // OnComboBoxTypeSelectedIndexChanged reads that same variant from _bank.
                    channel = Linkage(LeadFollowMe, i, FollowMeColumnIndexChannel, bank.GetItem(VariantNames.FollowMe.GetFmVoiceChannelBackup(i + 1)));
                    phone = Linkage(LeadFollowMe, i, FollowMeColumnIndexPhone, bank.GetItem(VariantNames.FollowMe.GetFmPhoneNumber(i + 1)));
                    email = Linkage(LeadFollowMe, i, FollowMeColumnIndexEmail, bank.GetItem(VariantNames.FollowMe.GetFmMail(i + 1)));
                    listen = Linkage(LeadFollowMe, i, FollowMeColumnIndexListen, bank.GetItem(VariantNames.FollowMe.GetFmListen(i + 1)));
                    // The program column is bound to the on-open variant, so the column name and
                    // the variant name differ.
                    program = Linkage(LeadFollowMe, i, FollowMeColumnIndexProgram, bank.GetItem(VariantNames.FollowMe.GetFmOnOpen(i + 1)));

                    // Sub items go in column order 0 to 8, matching the FollowMeColumnIndex
                    // constants. The number cell is not linked and so has no stored value.
                    item.SubItems.Add(number);
                    item.SubItems.Add(label);
                    item.SubItems.Add(partition);
                    item.SubItems.Add(type);
                    item.SubItems.Add(channel);
                    item.SubItems.Add(phone);
                    item.SubItems.Add(email);
                    item.SubItems.Add(listen);
                    item.SubItems.Add(program);

                    // Rows are added in contact order, so a row's index equals its 0-based
                    // follow-me index throughout the handlers.
                    glacialListViewFollowMe.Items.Add(item);
                }

                // General
                Collector.Populate(comboBoxPeriodicDays, DropDownResourceManager.GetPeriodicTestDays(), true);

                // The day combo was filled just before these calls, so it already holds items when
                // its bank value is selected. Each control gets its binding and help tooltip
                // through the control overload of Linkage.
                Linkage(numericUpDownVoiceMessageReccurrenc, bank.GetItem(VariantNames.FollowMe.VoiceMessageReccurrenc));
                Linkage(checkBoxDisarmStopFollowMe, bank.GetItem(VariantNames.FollowMe.DisarmStopFm));
                Linkage(checkBoxReportAtStay, bank.GetItem(VariantNames.FollowMe.ReportAtStay));
                Linkage(numericUpDownFMRetries, bank.GetItem(VariantNames.FollowMe.FollowMeRetries));
                Linkage(comboBoxPeriodicDays, bank.GetItem(VariantNames.FollowMe.PeriodicTestDay));
                Linkage(numericUpDownHour, bank.GetItem(VariantNames.FollowMe.PeriodicTestHoure));
                Linkage(numericUpDownMinute, bank.GetItem(VariantNames.FollowMe.PeriodicTestMinute));

                // Following Assistant
                // Store temporary values
                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    // The 1-based follow-me number used by every variant name in this loop. Which
                    // bank supplies the label depends on the dispatch: for RestoreDefaults or
                    // Unknown the label is taken from _assistant.Bank itself, for any other
                    // dispatch from the incoming bank.
                    int index = i + 1;

                    //
                    // Follow Me glacial list views
                    //
                    if (dispatcher == tagPopulationDispatch.RestoreDefaults || dispatcher == tagPopulationDispatch.Unknown)
                        _assistant.Bank.Add(_assistant.Bank.GetItem(VariantNames.FollowMe.GetLabel(i + 1)));
                    else
                        _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetLabel(i + 1)));

                    // The assistant keeps its own copy of every event and restore variant for each
                    // contact. PopulateListView reads the event grids from _assistant.Bank, not
                    // from the bank argument, and Post writes updates back into it.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsIntruder(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsFire(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsEmergency(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsPanic(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsTamper(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsDuress(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventAlarmsConfirmed(index)));
                    // Alarm restore variants are stored alongside the events;
                    // GetFollowMeVariantName resolves the same names when a grid is built.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreAlarmsIntruder(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreAlarmsTamper(index)));
                    // Arm and disarm have event variants only, matching the header table.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventArmDisarmArm(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventArmDisarmDisarm(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesFalseCode(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesMainLowBattery(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetEventTroublesWirelessLowBattery(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesJamming(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesWirelessLost(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesAcOff(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesBell(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesBusFault(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetEventTroublesSirenLowBattery(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesPSTNTrouble(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventTroublesIPNetwork(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesMainLowBattery(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesWirelessLowBattery(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesJamming(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesWirelessLost(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesAcOff(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesBell(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesBusFault(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesSirenLowBattery(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesPSTNTrouble(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesIPNetwork(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesGsmTrouble(index)));
                    // The GSM event variants that the GSM rows of the events grid resolve.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmgsmTrouble(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmSimExpire(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmSimCredit(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventGsmSimTrouble(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesGsmTrouble(index)));
                    // The environmental event and restore variants, six of each per contact.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentGasAlert(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentFloodAlert(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentCoAlert(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentHighTempreture(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentLowTempreture(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentTechnical(index)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentGasAlert(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentFloodAlert(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentCoAlert(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentHighTempreture(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentLowTempreture(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentTechnical(index)));
                    // The miscellaneous event variants, the last of each contact's entries.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousBypass(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousPeriodicTest(index)));
                    _assistant.Bank.Add(
                        bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousRemoteProgramming(index)));
                }

                //
                // Populate Events glacial list view
                //
                if (glacialListViewEvents.Columns.Count == 1)
                {
                    // InitializeComponent gives each event grid a single text column, so a count
                    // of 1 means the checkbox columns have not been built yet. The block runs only
                    // the first time Populate sees a device, and the same GLVColumn instances are
                    // added to both grids.
                    var columnEvent = new GLVColumn(_strAll)
                                          {
                                              CheckBoxes = true,
                                              CheckBoxStyle = GLVCheckBoxTypes.SimpleCheckBox,
                                              CheckBoxAlign = HorizontalAlignment.Center,
                                              Width = EventFnIndexColumnWidth
                                          };

                    // Column 1 is the all column that ColumnIndexAll refers to in the check and
                    // mouse handlers.
                    glacialListViewEvents.Columns.Add(columnEvent);
                    glacialListViewRestoreEvents.Columns.Add(columnEvent);


                    // Populate
                    for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                    {
                        // Each column is headed with the 1-based follow-me number. Grid column i +
                        // 2 corresponds to follow-me i + 1, which ColumnIndexFirstFollowMe
                        // encodes.
                        var column = new GLVColumn(serializeTip.ToString(i + 1))
                                         {
                                             CheckBoxes = true,
                                             CheckBoxStyle =
                                                 GLVCheckBoxTypes.
                                                 SimpleCheckBox,
                                             CheckBoxAlign =
                                                 HorizontalAlignment.
                                                 Center,
                                             Width = EventFnIndexColumnWidth
                                         };

                        glacialListViewEvents.Columns.Add(column);
                        glacialListViewRestoreEvents.Columns.Add(column);
                    }

                    // Width is the text column plus all checkbox columns, minus 8. With the
                    // 260-pixel text column from InitializeComponent and 8 follow-me entries: 260
                    // + (8 + 2) × 30 − 8 = 552. The +2 counts the all column plus one extra column
                    // width.
                    glacialListViewEvents.Width =
                        glacialListViewEvents.Columns[0].Width +
                        (_device.Panel.Quantities.FollowMe + 2) * EventFnIndexColumnWidth - 8;
                    glacialListViewRestoreEvents.Width =
                        glacialListViewRestoreEvents.Columns[0].Width +
                        (_device.Panel.Quantities.FollowMe + 2) * EventFnIndexColumnWidth - 8;
                }

                //
                // Combo boxes initialize
                //

                // Category
                int lastSelectedCimpoboxIndex = 0;
                // Remembers the current category so a repopulate stays on the same page; on the
                // first run the combo is empty and index 0, Alarm, is used.
                if (comboBoxCategory.Items.Count != 0)
                    lastSelectedCimpoboxIndex = comboBoxCategory.SelectedIndex;

                //
                // Combo boxes initialize
                //

                // Category
                var comboSource = new List<DropDownItem>
                                {
                                    new DropDownItem(CategoryAlarm, groupBoxCategoryAlarm.Text),
                                    new DropDownItem(CategoryArmDisarm, groupBoxCategoryArmDisarm.Text),
                                    new DropDownItem(CategoryTroubles, groupBoxCategoryTroubles.Text),
                                    new DropDownItem(CategoryGsm, groupBoxCategoryGSM.Text),
                                    new DropDownItem(CategoryEnvironmental, groupBoxCategoryEnvironment.Text),
                                    new DropDownItem(CategoryMiscellaneouse, groupBoxCategoryMiscellaneous.Text)
                                };

                // Repopulating the list clears its selection.
                Collector.Populate(comboBoxCategory, comboSource, true);
                // Setting SelectedIndex after the repopulation normally raises
                // comboBoxCategory_SelectedIndexChanged, which rebuilds both event grids from
                // _assistant.Bank for that category.
                comboBoxCategory.SelectedIndex = lastSelectedCimpoboxIndex;
            }
            // Resumes what SuspendLayout paused above, also when no device was set.
            _assistant.ResumeLayout(this);

            // needSave lets a caller mark the freshly populated data as changed.
            if (needSave)
            {
                _assistant.NeedSave();
            }

            // Fire PopulateFinished event
            if (PopulateFinished != null)
            {
                // Subscribers get the bank that was passed in, even when no device was set and
                // nothing was bound.
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
            }

            // Return register instance
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Populates the specified bundle.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        /// <param name="needSave">if set to <c>true</c> data should changed.</param>
        public void Populate(Bundle bundle, bool needSave)
        {
        }

        /// <summary>
        /// Populates the specified bundle.
        /// </summary>
        /// <param name="bundle">The bundle.</param>
        public void Populate(Bundle bundle)
        {
        }

        /// <summary>
        /// Posts the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Post(VariantItem item)
        {
            // Search in known user interface controls
            Control control = null;
            // The control is tried first, then a grid cell. An item found in neither still raises
            // PostFinished but changes nothing.
            int lead = 0;
            int row = 0;
            int column = 0;

            // SearchElement finds the control bound to this item, if Linkage bound one.
            if (_assistant.SearchElement(item, ref control))
            {
                // Linkage
                Linkage(control, item);
                // Either kind of update marks the screen as needing a save.
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(item, ref lead, ref row, ref column))
            {
                // Get new subitem
                var subItem = Linkage(lead, row, column, item);
                // The grid is resolved from the lead code the binding stored.
                var glListview = GetGlacialListViewByLead(lead);

                // The freshly built sub item replaces the cell at the recorded row and column.
                _assistant.UpdateGLVSubItem(glListview, row, column, subItem);
                // The assistant bank is updated too, because PopulateListView rebuilds event grids
                // from _assistant.Bank on each category change; otherwise the next switch would
                // show the old value.
                _assistant.Bank.SetValue(item.VariantName, item.Value);
                _assistant.NeedSave();
            }

            // PostFinished
            if (PostFinished != null)
            {
                // Raised for every posted item, matched or not.
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        /// <summary>
        /// Sets the autorization.
        /// </summary>
        /// <param name="accessRights">The access rights.</param>
        public void SetAutorization(AccessRights accessRights)
        {
            // _device must already be set, since its signature is read without a null check. If
            // the device has no entry, _authorizeScreen keeps its previous value.
            var device = accessRights.GetDevice(_device.Signature);

            if (device != null)
            {
                // Update screen
                string screenSignature = GetType().FullName;
                // Screens are looked up by this form's full type name, the same string Signature
                // returns.
                _authorizeScreen = device.GetScreen(screenSignature);
            }
        }

        /// <summary>
        /// Gets authorization screen instance
        /// </summary>
        public Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }

        /// <summary>
        /// Sets the device.
        /// </summary>
        /// <param name="device">A device instance.</param>
        public void SetDevice(Device device)
        {
            //
            // Update refreneses
            //
            _device = device;
            // The assistant gets the same device. Populate, PopulateListView and the handlers read
            // panel quantities from _device once this is set.
            _assistant.SetDevice(device);
        }

        /// <summary>
        /// Gets a value indicating whether this instance validate.
        /// </summary>
        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Validates screen by IsValidate mehtod
        /// </summary>
        /// <param name="forceIgnoreSave">Force ignore save data screen </param>
        /// <returns>Whether screen validation success</returns>
        public bool IsValidate(bool forceIgnoreSave)
        {
            // The ignore-save flag is set only around this ValidateChildren call and cleared right
            // after, so it does not stay set for later validation on focus changes.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            // ValidateChildren raises Validating on each child, which includes
            // OnGlacialListViewValidating for the three grids.
            bool isValidate = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return isValidate;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is saved.
        /// </summary>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Needs the save.
        /// </summary>
        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// Resets the save.
        /// </summary>
        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        /// <summary>
        /// Gets a status of window
        /// </summary>
        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        /// <summary>
        /// Executes the comply.
        /// </summary>
        /// <param name="operation">The operation.</param>
        /// <param name="status">The status.</param>
        /// <param name="arguments">The arguments.</param>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {

        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IScreen"/> is editable.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                // The backing field changes before locking, so readers of Editable see the new
                // state immediately.
                _editable = value;
                // These controls are passed as exceptions to LockControls: panel8 holds the scalar
                // settings, panel10 the events grid, plus all three grids. Locking therefore
                // leaves them as they are.
                Control[] ignoreControls = { panel8, panel10, glacialListViewEvents, glacialListViewFollowMe, glacialListViewRestoreEvents };
                _assistant.LockControls(!_editable, ignoreControls);
            }
        }

        /// <summary>
        /// Gets screen signature
        /// </summary>
        public string Signature
        {
            // SetAutorization looks up the screen entry by this same string.
            get { return GetType().FullName; }
        }

        /// <summary>
        /// Gets auto receive policy
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        /// <summary>
        /// Sets the communication connectivity manager instnce.
        /// </summary>
        /// <param name="communicationManager">The communication manager.</param>
        /// <param name="clientItem">The client item.</param>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
            
        }

        /// <summary>
        /// Gets a value indicating whether this instance is printable.
        /// </summary>
        public bool Printable
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is verified.
        /// </summary>
        public bool Verified
        {
            get { return true; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is hidden.
        /// </summary>
        public bool Hidden
        {
            get { return false; }
        }

        /// <summary>
        /// Launch a popup.
        /// </summary>
        /// <param name="parameters">Launch popup parameters</param>
        public void Popup(ScreenPopupParameters parameters)
        {
            // Not in used
        }

        /// <summary>
        /// Sets the security mode.
        /// </summary>
        /// <param name="securityMode">The security mode.</param>
        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
            // Not in used
        }

        /// <summary>
        /// Gets the traffic instance.
        /// </summary>
        public ScreenTraffic Traffic
        {
            // A new empty instance on every read.
            get { return new ScreenTraffic(); }
        }

        /// <summary>
        /// Gets the specific instance.
        /// </summary>
        public Specific Specific
        {
            // Also a new instance per read, so callers cannot keep state on it.
            get { return new Specific(); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is capture.
        /// </summary>
        public bool CanCapture
        {
            get { return true; }
        }

        /// <summary>
        /// Sets the resource provider instance.
        /// </summary>
        /// <param name="resourceProvider">The resource provider instance.</param>
        public void SetResourceProvider(ResourceManager resourceProvider)
        {
            // Until a provider is set, SetHelperTextTootTip adds no tooltips, and controls linked
            // before this call keep none until the next Populate.
            _resourceProvider = resourceProvider;
        }

        /// <summary>
        /// Gets screen articles (Print device view)
        /// </summary>
        /// <returns>Returns screen article /returns>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A separate Assistant is used only to trim label texts; variant names still come from
            // the form's _assistant.
            var assistant = new Assistant();
            var screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(Text));
            // Groups are numbered from 1: the four fixed groups take 1 to 4, and the event groups
            // continue from 5.
            int gIndex = 1;

            //
            // Follow Me
            // // 
            int dIndex = 1;
            // Group 1 is the follow-me grid, titled with the tab's text.
            var g01 = new Group(gIndex++, assistant.TrimLabelText(tabPageFollowMe.Text));

            // The whole follow-me grid becomes one Grid entry, paired with the variant names its
            // cells are bound to under LeadFollowMe.
            g01.Add(dIndex,
                    new Grid(dIndex, glacialListViewFollowMe,
                             _assistant.GetVariantNames(LeadFollowMe, glacialListViewFollowMe)));

            //
            // Controls
            // // 
            dIndex = 1;
            // Field numbering restarts at 1 in every group.
            var g02 = new Group(gIndex++, assistant.TrimLabelText(labelControls.Text));

            // Arguments evaluate left to right, so the first Add uses key 1 with Filed 1, and
            // dIndex becomes 2 for the second field.
            g02.Add(dIndex, new Filed(dIndex++, checkBoxDisarmStopFollowMe, VariantNames.FollowMe.DisarmStopFm));
            g02.Add(dIndex, new Filed(dIndex, checkBoxReportAtStay, VariantNames.FollowMe.ReportAtStay));

            // 
            // Parameters
            // // 
            dIndex = 1;
            var g03 = new Group(gIndex++, assistant.TrimLabelText(labelParameters.Text));

            // The label controls are passed here, not the numeric inputs, together with the
            // variant each label describes.
            g03.Add(dIndex,
                    new Filed(dIndex++, labelfollowMeRetries, VariantNames.FollowMe.FollowMeRetries));
            g03.Add(dIndex,
                    new Filed(dIndex, labelVoiceMessageRecurrence, VariantNames.FollowMe.VoiceMessageReccurrenc));

            //
            // Periodic test
            // // 
            dIndex = 1;
            // The periodic-test group gets three fields, numbered 1 to 3: hour, minute and day.
            var g04 = new Group(gIndex++, assistant.TrimLabelText(labelPeriodicTestCaption.Text));

            g04.Add(dIndex, new Filed(dIndex++, labelPeriodicTestTimeHour, VariantNames.FollowMe.PeriodicTestHoure));
            g04.Add(dIndex, new Filed(dIndex++, PeriodicTestTimeMinute, VariantNames.FollowMe.PeriodicTestMinute));
            g04.Add(dIndex, new Filed(dIndex, labelPeriodicTestRecurrence, VariantNames.FollowMe.PeriodicTestDay));

            // Groups are added under their own indices, so the fixed groups precede the event
            // groups.
            screen.Add(g01.Index, g01);
            screen.Add(g02.Index, g02);
            screen.Add(g03.Index, g03);
            screen.Add(g04.Index, g04);

            //
            // Events and Restore Events
            //
            foreach (DropDownItem item in comboBoxCategory.Items)
            {
                // Event groups are built from the combo's items, so they exist only after Populate
                // has filled it. Each category adds two consecutive groups: with the six
                // categories, Alarm takes 5 and 6 and Miscellaneous takes 15 and 16. A category
                // without restore rows still yields an empty restore group.
                var category = (int) item.Value;
                // Titles combine the grid caption with the category name, for example the events
                // caption followed by the alarm group's text.
                string labelEvent = string.Format("{0} {1}", labelEvents.Text, item.Text);
                string labelRestore = string.Format("{0} {1}", labelRestoreEvents.Text, item.Text);

                // event
                Group gEvent = BuildEventArticleGroup(category, true, gIndex++, labelEvent);

                // Restore
                Group gRestore = BuildEventArticleGroup(category, false, gIndex++, labelRestore);

                // Event and restore groups are added in pairs, keeping their consecutive indices.
                screen.Add(gEvent.Index, gEvent);
                screen.Add(gRestore.Index, gRestore);
            }

            //
            // DropDown screen and VariantNames
            //
            if (_device != null)
            {
                // Drop-down sources let the article show stored codes as text: the day list once,
                // and the type, voice channel and partition mask lists for every contact.
                screen.AddDropDownItems(VariantNames.FollowMe.PeriodicTestDay, DropDownResourceManager.GetPeriodicTestDays());
                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    screen.AddDropDownItems(VariantNames.FollowMe.GetFmType(i + 1),
                                            DropDownResourceManager.GetFollowMeType());
                    screen.AddDropDownItems(VariantNames.FollowMe.GetFmVoiceChannelBackup(i + 1),
                                            DropDownResourceManager.GetFollowMeVoice());
                    screen.AddDropDownItems(VariantNames.FollowMe.GetPartition(i + 1),
                                            DropDownResourceManager.GetPartitionsMask());
                }
            }

            //
            // Ignore variants
            //
            if (_device != null)
            {
                // Every follow-me label variant is marked as ignored in the article.
                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    screen.AddIgnoredVariantItems(VariantNames.FollowMe.GetLabel(i + 1));
                }
            }

            // The screen holds four fixed groups plus two per category in the combo.
            return screen;
        }

        /// <summary>
        /// Sets the audio instance.
        /// </summary>
        /// <param name="audioGlossaries">The audio glossaries instance.</param>
        public void SetAudio(List<Glossary> audioGlossaries)
        {
            
        }

        /// <summary>
        /// Sets the cdi instance.
        /// </summary>
        /// <param name="cdiManager">The cdi manager instance.</param>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
            
        }

        /// <summary>
        /// Sets the device version information.
        /// </summary>
        /// <param name="deviceVersion">The device version instance.</param>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Takes effect the next time Linkage runs (Populate or Post); cells already shown keep
            // their version gating.
            _deviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            // Read only when a context menu opens, so a change applies from the next menu.
            _online = online;
        }

        /// <summary>
        /// Gets a tagWindowIdentifier.DeviceInformationView instance.
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        /// <summary>
        /// Gets or sets the exit programming flag.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            // The explicit interface member simply forwards to the base form's property in both
            // directions.
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        #endregion

        #region Events Handling

        /// <summary>
        /// On before cell edit - GlacialListView
        /// </summary>
        /// <param name="source">Sender instance></param>
        /// <param name="args">Event data argument</param>
        void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            // Runs before an embedded editor opens. It prepares the editor for follow-me cells
            // and, for the event grids, only sets the font.
            var glListview = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListview);
            // Editors take the form's font so they match the grid text.
            args.Control.Font = Font;

            // The row index ties the editor to the assistant's bindings for that row.
            int row = glListview.Items.IndexOf(args.Item);

            if (lead == LeadFollowMe)
            {
                switch (args.Column)
                {
                    case FollowMeColumnIndexType:
                        // The row item is tagged with its lead and the editor with these
                        // arguments; OnComboBoxTypeSelectedIndexChanged reads both back.
                        args.Item.Tag = lead;
                        // The type list comes from the registration in PopulateDropDownResources.
                        Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
                        args.Control.Tag = args;
                        ((ComboBox)args.Control).SelectedIndexChanged += OnComboBoxTypeSelectedIndexChanged;
                        break;
                    case FollowMeColumnIndexChannel:
                        // The channel list depends on the type currently shown in the row's type
                        // cell: type 0 loads the list registered under ComboVoice, type 1 the one
                        // under ComboEmail.
                        var type = GetDropDownItemValue(lead, row, FollowMeColumnIndexType);

                        Collector.Populate((ComboBox)args.Control,
                                           _assistant.GetDropDownResources(lead, args.Column, type), true);
                        break;
                    case FollowMeColumnIndexLabel:
                        // Label editors take the shared colors and the range limits of the
                        // column's command.
                        var text = (TextBox)args.Control;
                        text.BackColor = ColorStylePicker.BackColor;
                        text.ForeColor = ColorStylePicker.ForeColor;
                        var labelCommand = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(text, labelCommand);
                        break;
                    case FollowMeColumnIndexListen:
                    case FollowMeColumnIndexProgram:
                        // Listen and program editors are set up like the label editor.
                        var textLisProg = (TextBox)args.Control;
                        textLisProg.BackColor = ColorStylePicker.BackColor;
                        textLisProg.ForeColor = ColorStylePicker.ForeColor;
                        var command = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(textLisProg, command);
                        break;
                    case FollowMeColumnIndexEmail:
                        // Email is editable only for type 1. A row of type 0 or 2 opens a disabled
                        // email editor.
                        var typeE = (int)_assistant.GetValue(lead, row, FollowMeColumnIndexType);
                        var textE = (TextBox)args.Control;
                        textE.BackColor = ColorStylePicker.BackColor;
                        textE.ForeColor = ColorStylePicker.ForeColor;
                        var commandE = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(textE, commandE);
                        if (typeE == 1)
                        {
                            textE.Enabled = true;
                        }
                        else
                        {
                            textE.Enabled = false;
                        }
                        break;
                    case FollowMeColumnIndexPhone:
                        // Phone is editable for types 0 and 2 and disabled for type 1, the mirror
                        // of the email rule.
                        var typeP = (int)_assistant.GetValue(lead, row, FollowMeColumnIndexType);
                        var textP = (TextBox)args.Control;
                        textP.BackColor = ColorStylePicker.BackColor;
                        textP.ForeColor = ColorStylePicker.ForeColor;
                        var commandP = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(textP, commandP);
                        if (typeP == 0 || typeP == 2)
                        {
                            textP.Enabled = true;
                        }
                        else
                        {
                            textP.Enabled = false;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// On combo box type selected index changed event 
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void OnComboBoxTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the edited row's channel, email and phone cells consistent with the chosen
            // type while the combo is still open.
            ComboBox comboBox = (ComboBox)sender;

            // The Tag was set in OnGlacialListViewBeforeCellEdit; it carries the row item this
            // combo edits.
            var args = (GLVBeforeEditEventArgs)comboBox.Tag;
            // The selected DropDownItem's value is the type code 0, 1 or 2.
            var value = (int)((DropDownItem)comboBox.SelectedItem).Value;

            // Also set in OnGlacialListViewBeforeCellEdit, on the row item itself.
            var lead = (int)args.Item.Tag;

            //
            // Gat all owner item
            //
            int voice = -1;
            int email = -1;
            int phone = -1;

            // The row comes from the follow-me grid whatever the lead; for any other lead the
            // column indices stay -1 and the blocks below do nothing.
            int row = glacialListViewFollowMe.Items.IndexOf(args.Item);

            if (lead == LeadFollowMe)
            {
                voice = FollowMeColumnIndexChannel;
                email = FollowMeColumnIndexEmail;
                phone = FollowMeColumnIndexPhone;
            }

            if (voice != -1)
            {
                GLVSubItem voiceSubItem = args.Item.SubItems[voice];
                // Types 0 and 1 reload the channel text from _bank for follow-me row + 1 and
                // enable the editor; type 2 blanks and disables the channel cell.
                switch (value)
                {
                    case 0:
                    case 1:
                        var voiceVairiant = _bank.GetItem(VariantNames.FollowMe.GetFmVoiceChannelBackup(row + 1));
                        _assistant.AssignSubItemText(voiceSubItem, lead, voice, value, voiceVairiant.Value);
                        voiceSubItem.DisableEmbeddedControl = false;
                        break;
                    case 2:
                        voiceSubItem.Text = string.Empty;
                        voiceSubItem.DisableEmbeddedControl = true;
                        break;
                }
            }

            // Reached only for the follow-me grid, where email is set along with phone.
            if (email == -1)
                return;

            var subItemPhone = args.Item.SubItems[phone];
            var subItemEmail = args.Item.SubItems[email];

            //
            // Fill Email
            //
            if (value == 1)
            {
                // Type 1 refills email from _bank, trimmed, and enables it; any other type blanks
                // and disables it.
                var variantEmail = _bank.GetItem(VariantNames.FollowMe.GetFmMail(row + 1));
                subItemEmail.Text = variantEmail.Value.ToString().Trim();
                subItemEmail.DisableEmbeddedControl = false;
            }
            else
            {
                subItemEmail.Text = string.Empty;
                subItemEmail.DisableEmbeddedControl = true;
            }

            //
            // Fill phone number
            //
            if (value == 0 || value == 2)
            {
                // Types 0 and 2 refill the phone number from _bank. Switching a row from 1 to 0
                // therefore blanks email, restores the phone and reassigns the channel text for
                // type 0.
                var variantPhone = _bank.GetItem(VariantNames.FollowMe.GetFmPhoneNumber(row + 1));
                subItemPhone.Text = variantPhone.Value.ToString().Trim();
                subItemPhone.DisableEmbeddedControl = false;
            }
            else
            {
                subItemPhone.Text = string.Empty;
                subItemPhone.DisableEmbeddedControl = true;
            }
        }

        /// <summary>
        /// After cell edit - GlacialListView
        /// </summary>
        /// <param name="source">Sender instance></param>
        /// <param name="args">Event data argument</param>
        void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            // Runs after an embedded editor closes and commits its value.
            var glListview = (GLListView)source;

            // Proceeds only when the grid holds exactly one row per follow-me entry, as the
            // follow-me grid does after Populate has filled it.
            if (_device.Panel.Quantities.FollowMe != glListview.Items.Count)
                return;

            int lead = GetLeadByGlacialListView(glListview);
            int row = glListview.Items.IndexOf(args.Item);
            // The column comes from the event arguments rather than the mouse position.
            int column = args.Column;
            // Stays null unless the follow-me branch recognises the editor type.
            object value = null;

            Control control = args.Control;

            GLVSubItem subItem = args.Item.SubItems[column];

            if (lead == LeadFollowMe)
            {
                // Exact editor-type checks: a combo contributes its selected item's value and a
                // text box its text. Any other editor, or any other lead, leaves value null for
                // validation.
                if (control.GetType() == typeof(GComboBox))
                {
                    var item = (DropDownItem)((GComboBox)control).SelectedItem;
                    if (item != null)
                        value = item.Value;
                } 
                else if (control.GetType() == typeof(GTextBox))
                {
                    value = control.Text;
                }
            }
            // The value is validated before it is written.
            bool isSucceed = _assistant.ValidateValue(lead, row, column, value);
            
            // Only a valid value reaches the assistant's binding.
            if (isSucceed)
                _assistant.SetValue(lead, row, column, value);
            
            // The cell's color reflects the validation result.
            Validator.SetColor(subItem, isSucceed);
            // The value is stored even when invalid, so OnGlacialListViewValidating rechecks it
            // and the cell stays marked until corrected.
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Update cell
        /// </summary>
        /// <param name="listView">GlacialListView instance</param>
        /// <param name="lead">Lead index</param>
        /// <param name="row">Row index</param>
        /// <param name="column">Column index</param>
        private void UpdateCell(GlacialListView listView, int lead, int row, int column)
        {
            // Copies a checkbox's visible state into the assistant. The mouse-down handler uses it
            // for propagation through the all row and the all column.
            GLVSubItem subItem = listView.Items[row].SubItems[column];

            if (subItem == null)
                return;

            // The checked state is both the bound value and the sub item's stored value.
            _assistant.SetValue(lead, row, column, subItem.Checked);
            _assistant.StoreSubItemValue(subItem, subItem.Checked);
        }

        /// <summary>
        /// Set info tooltip
        /// </summary>
        /// <param name="control">Control instance</param>
        /// <param name="item">UI variant item</param>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            // Tooltips need both a device dictionary and a resource provider; without either the
            // control gets none.
            if (_device != null && _resourceProvider != null)
            {
                // The dictionary maps the variant name to a resource id; unknown variants get no
                // tooltip.
                DictionaryItem dItem = _device.Additionally.GetDictionaryItem(item.VariantName);
                if (dItem != null)
                {
                    // The resource text is looked up by that id from the provider given in
                    // SetResourceProvider.
                    string resourceText = _resourceProvider.GetString(dItem.ResourceId);
                    Assistant.SetTextTootTip(toolTipHelpText, control, resourceText);
                }
            }
        }

        /// <summary>
        /// On mouse down event - GlacialListView
        /// </summary>
        /// <param name="sender">Sender instance</param>
        /// <param name="e">Event data argument</param>
        private void glacialListViewEvents_MouseDown(object sender, MouseEventArgs e)
        {
            // Exact type check: the handler is attached to all three grids, which are all
            // GLListView.
            if (sender.GetType() != typeof(GLListView))
                return;

            // The same handler serves all three grids; the lead tells them apart.
            var listView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(listView);

            // The placeholder is replaced by GetItemAt, which can return null for a click below
            // the rows.
            var item = new GLVItem();
            // All three known leads are handled here.
            if (lead == LeadEvents || lead == LeadRestoreEvents || lead == LeadFollowMe)
            {
                switch (lead)
                {
                    case LeadEvents:
                        // Each lead reads the hit item from its own grid field; this is the same
                        // grid as listView.
                        item = glacialListViewEvents.GetItemAt(e.X, e.Y);
                        break;
                    case LeadRestoreEvents:
                        item = glacialListViewRestoreEvents.GetItemAt(e.X, e.Y);
                        break;
                    case LeadFollowMe:
                        item = glacialListViewFollowMe.GetItemAt(e.X, e.Y);
                        break;
                }

                // Clicks outside any row do nothing.
                if (item != null)
                {
                    // The row and column of the click locate the sub item.
                    int row = listView.Items.IndexOf(item);
                    int column = listView.GetColumnByX(e.X);
                    GLVSubItem subItem = item.SubItems[column];
                    if (subItem != null)
                    {
                        // Left click pushes the checkbox states the grid now shows into the
                        // assistant.
                        if (e.Button == MouseButtons.Left) // With left button update cell check
                        {
                            if (lead == LeadEvents || lead == LeadRestoreEvents)
                            {
                                // On the all row's all cell, every follow-me cell of every
                                // ordinary row is saved. With 8 follow-me entries and 7 alarm rows
                                // plus the all row, that is 8 × 7 = 56 UpdateCell calls over
                                // columns 2 to 9.
                                if (column == ColumnIndexAll)
                                {
                                    if (row == listView.Items.Count - 1) // All cells
                                    {
                                        for (int col = 0; col < _device.Panel.Quantities.FollowMe; col++)
                                            for (int r = 0; r < listView.Items.Count - 1; r++)
                                                UpdateCell(listView, lead, r, col + ColumnIndexFirstFollowMe);
                                        return;
                                    }

                                    // On an ordinary row's all cell, that row's follow-me columns,
                                    // from ColumnIndexFirstFollowMe on, are saved.
                                    for (int col = 0; col < _device.Panel.Quantities.FollowMe; col++)
                                        UpdateCell(listView, lead, row, col + ColumnIndexFirstFollowMe);
                                    if (row != listView.Items.Count - 1)
                                        return;
                                }

                                // A follow-me cell on the all row saves that column for every
                                // ordinary row.
                                if (row == listView.Items.Count - 1) // Complate row
                                {
                                    for (int r = 0; r < listView.Items.Count - 1; r++)
                                        UpdateCell(listView, lead, r, column);
                                    return;
                                }
                            }

                            // Ordinary cells are written only when their bound value is a bool;
                            // cells with no bool binding are skipped.
                            object value = _assistant.GetValue(lead, row, column);
                            if (value != null && value.GetType() == typeof(bool))
                            {
                                _assistant.SetValue(lead, row, column, subItem.Checked);
                                _assistant.StoreSubItemValue(subItem, subItem.Checked);
                            }
                        }
                        else if (e.Button == MouseButtons.Right) // With righr button set check according to variant value
                        {
                            // Right click restores the checkbox from the bound value and stops,
                            // undoing any visual change on a bound cell.
                            object value = _assistant.GetValue(lead, row, column);
                            if (value != null && value.GetType() == typeof(bool))
                            {
                                subItem.Checked = (bool)value;
                                return;
                            }

                            // For unbound cells of the event grids (the all row or column) the
                            // same propagation as for the left button runs, saving the states
                            // shown.
                            if (lead == LeadEvents || lead == LeadRestoreEvents)
                            {
                                if (column == ColumnIndexAll)
                                {
                                    if (row == listView.Items.Count - 1) // All cells
                                    {
                                        for (int col = 0; col < _device.Panel.Quantities.FollowMe; col++)
                                            for (int r = 0; r < listView.Items.Count - 1; r++)
                                                UpdateCell(listView, lead, r, col + ColumnIndexFirstFollowMe);
                                        return;
                                    }

                                    for (int col = 0; col < _device.Panel.Quantities.FollowMe; col++)
                                        UpdateCell(listView, lead, row, col + ColumnIndexFirstFollowMe);
                                    if (row != listView.Items.Count - 1)
                                        return;
                                }

                                if (row == listView.Items.Count - 1) // Complate row
                                {
                                    for (int r = 0; r < listView.Items.Count - 1; r++)
                                        UpdateCell(listView, lead, r, column);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Item check event handling - GlacialListView
        /// </summary>
        /// <param name="source">Sender instance</param>
        /// <param name="args">Event data argument</param>
        void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            // Runs when a grid checkbox changes; it only mirrors the change into related
            // checkboxes of the event grids.
            var glListview = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListview);
            int row = glListview.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            // The new state is taken from the event, before or independent of the sub item's own
            // Checked value.
            bool value = args.NewCheckValue == CheckState.Checked;
            GLVSubItem subItem = args.Item.SubItems[column];
            // The all row is always the last row, at count − 1.
            int count = glListview.Items.Count;

            // Update alllinked cell
            if (lead == LeadEvents || lead == LeadRestoreEvents)
            {
                // Checking a row's all cell copies the state to that row's follow-me cells. With 4
                // follow-me entries, columns 2 to 5 of that row change.
                if (column == ColumnIndexAll)
                {
                    int i;
                    for (i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                        glListview.Items[row].SubItems[i + ColumnIndexFirstFollowMe].Checked = value;

                    // For an ordinary row that is all; on the all row control falls through to the
                    // block below.
                    if (row != count - 1)
                        return;
                } 

                // A change on the all row copies the state down its column to every ordinary row.
                // When the column is the all column itself, that means the other rows' all
                // checkboxes, not their follow-me cells.
                if (row == count-1)
                {
                    for (int i = 0; i < glListview.Items.Count-1; i++)
                        glListview.Items[i].SubItems[column].Checked = value;
                    return;
                }
            }

            // The three grids this form knows return here. For them the assistant is updated in
            // glacialListViewEvents_MouseDown, and only a grid mapped to lead 0 reaches the two
            // calls below.
            if (lead == LeadEvents || lead == LeadRestoreEvents || lead == LeadFollowMe)
                return;
            _assistant.SetValue(lead, row, column, value);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Gets drop down item value
        /// </summary>
        /// <param name="lead">Lead index</param>
        /// <param name="row">Row index</param>
        /// <param name="column">Column index</param>
        /// <returns>Value of dropDownItem</returns>
        private int GetDropDownItemValue(int lead, int row, int column)
        {
            // Reads the type currently shown in a cell, not the bank's value, by resolving the sub
            // item to its DropDownItem. The channel editor uses it to pick its list.
            var glListView = GetGlacialListViewByLead(lead);
            GLVSubItem subItem = glListView.Items[row].SubItems[column];

            DropDownItem item = _assistant.GetDropDownItem(subItem, lead, column);

            // The cast assumes the DropDownItem value is an int, as the type codes are.
            return (int)item.Value;
        }

        /// <summary>
        /// Gets list of header row data
        /// </summary>
        /// <param name="category">Category index</param>
        /// <param name="isEvent">Is event or just restore event</param>
        /// <returns>List of row-data</returns>
        private List<DataRow> GetListViewRows(int category, bool isEvent)
        {
            // A bool formats as True or False, so for troubles events the filter is "CATEGORY=3
            // AND EVENT=True", which DataTable.Select reads as a boolean comparison.
            string filter = string.Format("CATEGORY={0} AND EVENT={1}", category, isEvent);

            // Returns a list copy of the matching rows; it is empty for pairs with no rows, such
            // as ArmDisarm restore.
            return new List<DataRow>(_headerTables.Select(filter));
        }

        /// <summary>
        /// Populate multi column glacial list view (events ot restore events by category)
        /// </summary>
        /// <param name="category">Category index</param>
        /// <param name="isEvent">Is event</param>
        /// <param name="glListview">Glacial list view to populate</param>
        private void PopulateListView(int category, bool isEvent, GLListView glListview)
        {
            // Without a device there are no follow-me columns to fill, and the grid keeps its
            // content.
            if (_device == null)
                return;

            // Clear
            glListview.Items.Clear();

            // Rows come from the header table for this category and kind.
            var rows = GetListViewRows(category, isEvent);

            // The grid's lead goes into every binding that Linkage creates below.
            int lead = GetLeadByGlacialListView(glListview);
            foreach (DataRow row in rows)
            {
                // New item
                var item = new GLVItem();

                // Header of row
                string text = (string)row["TEXT"];
                // ROW, not the item's position in the grid, keys the variant lookup and the
                // Linkage binding.
                int index = (int)row["ROW"];
                // Column 0 holds the row header text.
                item.SubItems.Add(text);

                //all linkage checkbox
                var glvSubItem = new GLVSubItem{Checked = false};
                // The all checkbox in column 1 starts unchecked and is never linked, so it only
                // drives propagation.
                item.SubItems.Add(glvSubItem);

                // Add follow mi's
                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    // Get VariantItem
                    string variantName = GetFollowMeVariantName(category, index, i + 1, isEvent);
                    // Values come from the assistant's bank copy filled in Populate and updated by
                    // Post. An empty variant name from GetFollowMeVariantName is passed on as it
                    // is.
                    VariantItem variantItem = _assistant.Bank.GetItem(variantName);

                    // Get subitem
                    GLVSubItem subItem = Linkage(lead, index, i + ColumnIndexFirstFollowMe, variantItem);
                    // Sub items are appended in follow-me order, matching column i + 2.
                    item.SubItems.Add(subItem);
                }

                // Ordinary rows come before the all row, which the handlers expect at count − 1.
                glListview.Items.Add(item);
            }

            // Add 'All'
            // New item
            var itemAll = new GLVItem();

            // Header of row
            itemAll.SubItems.Add(_strAll);

            //all linkage checkbox
            var itemGlvSubItem = new GLVSubItem();
            // The trailing all row holds the header text, an all cell and one box per follow-me.
            // None are linked, so they only drive the check and mouse handlers.
            itemAll.SubItems.Add(itemGlvSubItem);


            // Add follow mi's
            for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
            {
                // Every follow-me box of the all row starts unchecked, whatever the rows above
                // hold.
                var subItem = new GLVSubItem{Checked = false};
                itemAll.SubItems.Add(subItem);
            }

            // Added last, so the handlers can find it at Items.Count − 1.
            glListview.Items.Add(itemAll);
        }

        /// <summary>
        /// Buld event article group for glacial list views
        /// </summary>
        /// <param name="category">Category index</param>
        /// <param name="isEvent">Is event</param>
        /// <param name="gIndex">G index</param>
        /// <param name="text">Title</param>
        /// <returns>Group instance</returns>
        private Group BuildEventArticleGroup(int category, bool isEvent, int gIndex, string text)
        {
            // Without a device there are no follow-me entries to list.
            if (_device == null)
                return null;

            var listEventArticle = new Group(gIndex, text);
            // Field numbering runs across all rows of the group.
            int dIndex = 1;

            var rows = GetListViewRows(category, isEvent);

            foreach (DataRow row in rows)
            {
                // New item
                // Header of row
                string text1 = (string)row["TEXT"];
                // The ROW key selects the variant just as PopulateListView does.
                int index = (int)row["ROW"];

                // Add follow mi's
                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    // Get VariantItem
                    string variantName = GetFollowMeVariantName(category, index, i + 1, isEvent);

                    // Each field is labelled "(row text) n". For row text T and follow-me 2 it
                    // reads "(T) 2" and refers to that contact's variant.
                    var field = new Filed(dIndex, string.Format("({0}) {1}", text1, i + 1), variantName);
                    // With 7 alarm event rows and 8 follow-me entries, fields 1 to 56 result.
                    listEventArticle.Add(dIndex++, field);
                }
            }

            return listEventArticle;
        }

        /// <summary>
        /// Selection changed event - Category drop down
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data argument</param>
        private void comboBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cast failure, for example with nothing selected, is caught and logged below.
                int category = (int)((DropDownItem)comboBoxCategory.SelectedItem).Value;

                // Shows the wait state while both grids are rebuilt.
                GUI.WaitProcess();

                // Layout of both grids is suspended while their items are replaced.
                glacialListViewEvents.SuspendLayout();
                glacialListViewRestoreEvents.SuspendLayout();

                // Alarm, Troubles, GSM and Environmental fill both grids and show the restore
                // panel. ArmDisarm and Miscellaneous have no restore rows, so only the events grid
                // is filled and the restore panel is hidden, leaving the restore grid with its
                // previous content.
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

                // Layout resumes for both grids, including the one this category did not refill.
                glacialListViewEvents.ResumeLayout();
                glacialListViewRestoreEvents.ResumeLayout();
            }
            catch (Exception innerException)
            {
                _ralnotixLoggingClass.ApplLog.Error(innerException, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Method provide a decision if the screen content have to receive from
        /// panel, by defualt this method return a true
        /// </summary>
        /// <param name="bank">Screen bank information</param>
        /// <param name="online">Mean -  online or off line refreching</param>
        /// <returns>Boolean value as a decision return</returns>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            // Always true, for any bank and either online state.
            return true;
        }

        /// <summary>
        /// On cell selection - GlacialListView
        /// </summary>
        /// <param name="sender">Object instance</param>
        /// <param name="e">Event data source</param>
        private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e)
        {
            try
            {
                // Template controls paint over their cell, so they follow the selection by copying
                // the sub item's back color when selected and the grid's back color otherwise.
                var glListview = (GLListView)sender;
                var control =
                    (GlacialTemplate.GlacialTemplateBoxSelection)_assistant.GetTemplateControl(e.SubItem);
                // Cells without a registered template are skipped by the null check.
                if (control != null)
                    control.BackColor = e.Selected ? e.SubItem.BackColor : glListview.BackColor;
            }
            catch (Exception innerException)
            {
                _ralnotixLoggingClass.ApplLog.Error(innerException, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Sets GUI bloxSelection Template for GlacialListView Partition
        /// </summary>
        /// <param name="source">Object instance</param>
        /// <param name="args">Event data source</param>
        private void glacialListViewFollowMe_EmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {
            try
            {
                // Only the partition column hosts the box-selection template.
                if (args.Column == FollowMeColumnIndexPartition)
                {
                    var myControl =
                        (GlacialTemplate.GlacialTemplateBoxSelection)args.Control;
                    // The row item is kept on the control; every box-selection handler below reads
                    // it back to find its row.
                    myControl.Tag = args.Item;

                    // Setting GUI view
                    myControl.BoxColor = TagSelectedBoxColor.Blue;
                    // One box is shown per panel partition, numbered from 1.
                    myControl.BoxCount = _device.Panel.Quantities.Partitions;
                    // One box per panel partition, drawn in grid mode from a minimum of 0.
                    myControl.AutoSize = false;
                    myControl.GridMode = true;
                    myControl.Minimum = 0;
                    // The template follows the grid's read-only state at the moment it is shown.
                    myControl.ReadOnly = ((GLListView)source).ReadOnly;
                    // Starts with the cell's color so the template blends into its row.
                    myControl.BackColor = args.Item.SubItems[args.Column].BackColor;

                    myControl.NumberStyle = TagNumberStyle.HexNumber;
                    // Selection changes are written to the assistant; grid selection changes mark
                    // cells in the follow-me grid.
                    myControl.SelectionChange += OnBoxSelectionSelectionChange;
                    myControl.GridSelectetChange +=
                        OnBoxSelectionGridSelectetChange;

                    // Click and mouse down keep the grid's row selection and current cell in step
                    // with clicks on the template.
                    myControl.Click += OnBoxSelectionClick;
                    myControl.MouseDown += OnBoxSelectionMouseDown;

                    // Shares the form's KeyStroke, the same instance given to the follow-me grid.
                    myControl.SetKeyStroke(_keyStroke);

                    // Assign empty gui template
                    GLVSubItem item = args.Item.SubItems[args.Column];
                    // Registers the template for this cell so GetTemplateControl can find it when
                    // the selection changes.
                    _assistant.AddTemplateControl(item, args.Column, myControl);
                }
            }
            catch(Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnBoxSelectionSelectionChange(object sender, EventArgs e)
        {
            // Without a device there are no bindings to update.
            if (_device == null)
                return;

            try
            {
                var blockSelection = (GlacialTemplate.GlacialTemplateBoxSelection)sender;
                // The Tag set in glacialListViewFollowMe_EmbeddedControlShow identifies the row.
                var item = (GLVItem)blockSelection.Tag;

                var glListview = glacialListViewFollowMe;
                // The row index is the row item's position in the follow-me grid.
                int row = glListview.Items.IndexOf(item);

                // The template's selection is stored as the partition value as it is, without the
                // ValidateValue step that cell edits go through.
                object value = blockSelection.Selection;
                GLVSubItem subItem = item.SubItems[FollowMeColumnIndexPartition];

                // Assign
                int lead = GetLeadByGlacialListView(glListview);
                // Writes through the binding Linkage recorded for this row's partition cell.
                _assistant.SetValue(lead, row, FollowMeColumnIndexPartition, value);
                _assistant.StoreSubItemValue(subItem, value);

            }
            catch (Exception innerException)
            {
                _ralnotixLoggingClass.ApplLog.Error(innerException, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnBoxSelectionGridSelectetChange(object sender,
                                                      GridSelectetChangeEventArgs e)
        {
            try
            {
                // Box-selection templates exist only in the follow-me grid, so that grid is used
                // directly.
                GLListView glListview = glacialListViewFollowMe;

                var item = (GLVItem)((GlacialTemplate.GlacialTemplateBoxSelection)sender)
                                       .Tag;
                GLVSubItem subItem = item.SubItems[FollowMeColumnIndexPartition];

                TagSelectedStatus status = e.Status;

                // A toggle marks just this cell, the start or end of a grouping extends the grid's
                // group marking, and any other status is ignored.
                switch (status)
                {
                    case TagSelectedStatus.ItemToggle:

                        glListview.SingleCellMark(subItem);
                        break;
                    case TagSelectedStatus.StartGrouping:
                    case TagSelectedStatus.EndGrouping:

                        glListview.GroupCellMarked(subItem);
                        break;
                    default:

                        break;
                }
            }
            catch (Exception innerException)
            {
                _ralnotixLoggingClass.ApplLog.Error(innerException, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        void OnBoxSelectionClick(object sender, EventArgs e)
        {
            try
            {
                // Clicking the template selects its row in the follow-me grid, as a click on the
                // cell would.
                GLListView item = glacialListViewFollowMe;
                var owner = (GLVItem)((GlacialTemplate.GlacialTemplateBoxSelection)sender).Tag;
                item.SetItemSelected(owner);
            }
            catch (Exception innerException)
            {
                _ralnotixLoggingClass.ApplLog.Error(innerException, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void OnBoxSelectionMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Mouse coordinates arrive relative to the template and are shifted by the cell's
                // rectangle into grid coordinates. For a cell at (300, 42), a click at (5, 3)
                // inside the template becomes (305, 45).
                var owner = (GLVItem)((GlacialTemplate.GlacialTemplateBoxSelection)sender).Tag;

                var listView = glacialListViewFollowMe;
                Rectangle r = listView.GetSubItemRect(FollowMeColumnIndexPartition, owner);
                var p = new Point(r.X + e.X, r.Y + e.Y);
                // The grid's current cell follows clicks inside the template.
                listView.SetCurrentCellLocation(p, owner);
            }
            catch (Exception innerException)
            {
                _ralnotixLoggingClass.ApplLog.Error(innerException, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private bool VersionEnable(VariantItem vi)
        {
            // Starts as enabled, so a missing command or a failed lookup leaves the cell enabled.
            bool isEnabled = true;
            try
            {
                // The command for the variant carries the version rule.
                var command = _assistant.GetCommand(vi);
                if (command != null)
                {
                    // The version rule is checked against _deviceVer, which stays 0 until
                    // SetDeviceVersion is called.
                    if (!command.VersionValidation.IsValid(_deviceVer))
                        isEnabled = false;
                }
            }
            catch (Exception innerException)
            {
                // A failure is logged and the cell stays enabled.
                _ralnotixLoggingClass.ApplLog.Error(innerException, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return isEnabled;
        }

        #endregion

        /// <summary>
        /// Protype
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            // Returns null for any object passed in.
            return null;
        }

        /// <summary>
        /// Attached to the minute label's Click in InitializeComponent; the body is empty, so
        /// clicks do nothing.
        /// </summary>
        private void PeriodicTestTimeMinute_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Attached to Load in InitializeComponent with an empty body; all setup happens in the
        /// constructor.
        /// </summary>
        private void FMWindow_Load(object sender, EventArgs e)
        {

        }
    }
}
