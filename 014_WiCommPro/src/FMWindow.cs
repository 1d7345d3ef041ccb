/*
 * Shows and edits a panel device's Follow Me settings as a WinForms screen. One grid has a row per
 * follow-me entry, some single-value controls sit beside it, and two check grids map each event or
 * restore event of the chosen category to the entries. SetDevice must come before Populate, which
 * sizes everything from the device's FollowMe quantity, binds cells and controls through the two
 * Linkage overloads, and copies event items into the Assistant's bank for the category combo. User
 * edits reach Assistant.SetValue through the edit, mouse, check and validation handlers. Post
 * refreshes one binding, and the context menus raise Bundles through RequestTransfer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;   
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;

using TeldaNix.Configuration.Common;

using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;

using WiCommPro.Properties;

using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
    /// <summary>
    /// Implements the IScreen contract for the host. All state is held per instance except the
    /// logger field, which is static and shared by every instance.
    /// </summary>
    public class FMWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region variables
                
        #region Constant

        /// <summary>
        /// Width in pixels of the aggregate column and of each per-entry column that Populate adds
        /// to both event grids. The same value feeds the grid width formula there.
        /// </summary>
        private const int EVENT_FN_INDEX_COLUMN_WIDTH = 30;

        /// <summary>
        /// Base offset for the follow-me column indexes. PopulateDropDownResources adds 3 and 4 to
        /// it to reach the type and channel columns.
        /// </summary>
        private const int COLUMN_INDEX_NUMBER = 0;
        /// <summary>
        /// Follow-me grid column indexes 0 to 8, in the order InitializeComponent adds the nine
        /// columns: number, label, partition, type, channel, phone, e-mail, listen, program.
        /// Linkage, the cell-edit handlers and the type combo handler address cells by these
        /// values, and Populate adds subitems in the same order, so the three must change together.
        /// </summary>
        private const int FOLLOW_ME_COLUMN_INDEX_NUMBER = (COLUMN_INDEX_NUMBER + 0);
        private const int FOLLOW_ME_COLUMN_INDEX_LABEL = (FOLLOW_ME_COLUMN_INDEX_NUMBER + 1);
        private const int FOLLOW_ME_COLUMN_INDEX_PARTITION = (FOLLOW_ME_COLUMN_INDEX_LABEL + 1);
        private const int FOLLOW_ME_COLUMN_INDEX_TYPE = (FOLLOW_ME_COLUMN_INDEX_PARTITION + 1);
        private const int FOLLOW_ME_COLUMN_INDEX_CHANNEL = (FOLLOW_ME_COLUMN_INDEX_TYPE + 1);
        private const int FOLLOW_ME_COLUMN_INDEX_PHONE = (FOLLOW_ME_COLUMN_INDEX_CHANNEL + 1);
        private const int FOLLOW_ME_COLUMN_INDEX_EMAIL = (FOLLOW_ME_COLUMN_INDEX_PHONE + 1);
        private const int FOLLOW_ME_COLUMN_INDEX_LISTEN = (FOLLOW_ME_COLUMN_INDEX_EMAIL + 1);
        private const int FOLLOW_ME_COLUMN_INDEX_PROGRAM = (FOLLOW_ME_COLUMN_INDEX_LISTEN + 1);    


        /// <summary>
        /// Row numbers of the alarm category in _header_tables, 0 to 6. Each is a position within
        /// that category's event list, and it becomes both the row argument of Linkage and the
        /// switch key in GetFollowMeVariantName.
        /// </summary>
        private const int ALARMS_ROW_INTRUDER = 0;
        private const int ALARMS_ROW_FIRE = (ALARMS_ROW_INTRUDER + 1);
        private const int ALARMS_ROW_EMERGENCY = (ALARMS_ROW_FIRE + 1);
        private const int ALARMS_ROW_PANIC = (ALARMS_ROW_EMERGENCY + 1);
        private const int ALARMS_ROW_TAMPER = (ALARMS_ROW_PANIC + 1);
        private const int ALARMS_ROW_DURESS = (ALARMS_ROW_TAMPER + 1);
       
        private const int ALARMS_ROW_NO_MOVEMENT = (ALARMS_ROW_DURESS + 1);

        /// <summary>
        /// Restore rows start again at 0, so an alarm event row and an alarm restore row share
        /// numbers. Only the EVENT flag in _header_tables and the is_event argument of
        /// GetFollowMeVariantName tell them apart.
        /// </summary>
        private const int ALARMS_ROW_INTRUDER_RESTORE = 0;
        private const int ALARMS_ROW_TAMPER_RESTORE = (ALARMS_ROW_INTRUDER_RESTORE   + 1);       

        /// <summary>
        /// Arm/disarm rows 0 to 2. The category has event rows only, so GetFollowMeVariantName
        /// ignores is_event for it and the restore panel is hidden when it is chosen.
        /// </summary>
        private const int ARM_DISARM_ROW_ARM = 0;
        private const int ARM_DISARM_ROW_DISARM = (ARM_DISARM_ROW_ARM + 1);
        private const int ARM_DISARM_ROW_PARENT_CONTROL = (ARM_DISARM_ROW_DISARM + 1);

        /// <summary>
        /// Trouble event rows 0 to 7. There is no GSM trouble event here; that event lives in the
        /// GSM category.
        /// </summary>
        private const int TROUBLES_ROW_FALSE_CODE = 0;
        private const int TROUBLES_ROW_MAIN_LOW_BAT = (TROUBLES_ROW_FALSE_CODE + 1);
        private const int TROUBLES_ROW_WL_LOW_BAT = (TROUBLES_ROW_MAIN_LOW_BAT + 1);
        private const int TROUBLES_ROW_JAMMING = (TROUBLES_ROW_WL_LOW_BAT + 1);
        private const int TROUBLES_ROW_WL_LOST = (TROUBLES_ROW_JAMMING + 1);
        private const int TROUBLES_ROW_AC_OFF = (TROUBLES_ROW_WL_LOST + 1);
        private const int TROUBLES_ROW_IP_NETWORK = (TROUBLES_ROW_AC_OFF + 1);
        private const int TROUBLES_ROW_BATTERY_CHARGE_TROUBLE = (TROUBLES_ROW_IP_NETWORK + 1);       

        /// <summary>
        /// Trouble restore rows 0 to 7. This list holds a GSM trouble restore at position 6 with no
        /// matching trouble event, and it reuses the GSM trouble label text.
        /// </summary>
        private const int TROUBLES_ROW_MAIN_LOW_BAT_RESTORE = 0;
        private const int TROUBLES_ROW_WL_LOW_BAT_RESTORE = (TROUBLES_ROW_MAIN_LOW_BAT_RESTORE + 1);
        private const int TROUBLES_ROW_JAMMING_RESTORE = (TROUBLES_ROW_WL_LOW_BAT_RESTORE + 1);
        private const int TROUBLES_ROW_WL_LOST_RESTORE = (TROUBLES_ROW_JAMMING_RESTORE + 1);
        private const int TROUBLES_ROW_AC_OFF_RESTORE = (TROUBLES_ROW_WL_LOST_RESTORE + 1);
        private const int TROUBLES_ROW_IP_NETWORK_RESTORE = (TROUBLES_ROW_AC_OFF_RESTORE + 1);
        private const int TROUBLES_ROW_GSM_TROUBLE_RESTORE = (TROUBLES_ROW_IP_NETWORK_RESTORE + 1);
        private const int TROUBLES_ROW_BATTERY_CHARGE_TROUBLE_RESTORE = (TROUBLES_ROW_GSM_TROUBLE_RESTORE + 1);      

        /// <summary>
        /// Environmental event rows 0 to 5.
        /// </summary>
        private const int ENVIRONMENTAL_ROW_GAS_ALARM = 0;
        private const int ENVIRONMENTAL_ROW_FLOOD_ALARM = (ENVIRONMENTAL_ROW_GAS_ALARM + 1);
        private const int ENVIRONMENTAL_ROW_CO_ALARM = (ENVIRONMENTAL_ROW_FLOOD_ALARM + 1);
        private const int ENVIRONMENTAL_ROW_HIGH_TEMPRETURE_ALARM = (ENVIRONMENTAL_ROW_CO_ALARM + 1);
        private const int ENVIRONMENTAL_ROW_LOW_TEMPRETURE_ALARM = (ENVIRONMENTAL_ROW_HIGH_TEMPRETURE_ALARM + 1);
        private const int ENVIRONMENTAL_ROW_TECHNICAL = (ENVIRONMENTAL_ROW_LOW_TEMPRETURE_ALARM + 1);

        /// <summary>
        /// Environmental restore rows 0 to 5, one for each environmental event and in the same
        /// order.
        /// </summary>
        private const int ENVIRONMENTAL_ROW_GAS_ALARM_RESTORE = 0;
        private const int ENVIRONMENTAL_ROW_FLOOD_ALARM_RESTORE = (ENVIRONMENTAL_ROW_GAS_ALARM_RESTORE + 1);
        private const int ENVIRONMENTAL_ROW_CO_ALARM_RESTORE = (ENVIRONMENTAL_ROW_FLOOD_ALARM_RESTORE + 1);
        private const int ENVIRONMENTAL_ROW_HIGH_TEMPRETURE_ALARM_RESTORE = (ENVIRONMENTAL_ROW_CO_ALARM_RESTORE + 1);
        private const int ENVIRONMENTAL_ROW_LOW_TEMPRETURE_ALARM_RESTORE = (ENVIRONMENTAL_ROW_HIGH_TEMPRETURE_ALARM_RESTORE + 1);
        private const int ENVIRONMENTAL_ROW_TECHNICAL_RESTORE = (ENVIRONMENTAL_ROW_LOW_TEMPRETURE_ALARM_RESTORE + 1);     

        /// <summary>
        /// Miscellaneous rows 0 to 3, events only.
        /// </summary>
        private const int MISCELLANEOUSE_ROW_BYPASS = 0;
        private const int MISCELLANEOUSE_ROW_PERIODIC_TEST = (MISCELLANEOUSE_ROW_BYPASS + 1);
        private const int MISCELLANEOUSE_ROW_REMOTE_PROGRAMMING = (MISCELLANEOUSE_ROW_PERIODIC_TEST + 1);
        private const int MISCELLANEOUSE_ROW_COMMUNICATION_INFORMATION = (MISCELLANEOUSE_ROW_REMOTE_PROGRAMMING + 1);
        
        /// <summary>
        /// GSM rows 0 to 3, events only. GetFollowMeVariantName lists SIM credit before SIM expire
        /// in its switch, but matching is by value, so that order has no effect.
        /// </summary>
        private const int GSM_ROW_GSM_TROUBLE = 0;
        private const int GSM_ROW_SIM_TROUBLE = (GSM_ROW_GSM_TROUBLE + 1);
        private const int GSM_ROW_SIM_EXPIRE = (GSM_ROW_SIM_TROUBLE + 1);
        private const int GSM_ROW_SIM_CREDIT = (GSM_ROW_SIM_EXPIRE + 1);       

        /// <summary>
        /// Values of the follow-me type drop-down: voice 0, e-mail 1, SMS 2. The type decides which
        /// cells of a row are usable. Voice uses channel and phone, e-mail uses channel and e-mail,
        /// and SMS uses phone only, as enforced by Linkage, OnGlacialListViewBeforeCellEdit and
        /// OnComboBoxTypeSelectedIndexChanged.
        /// </summary>
        private const int COMBO_VOICE = 0;
        private const int COMBO_EMAIL = (COMBO_VOICE + 1);
        private const int COMBO_SMS = (COMBO_EMAIL + 1);

        /// <summary>
        /// Identify the three grids. GetLeadByGlacialListView returns 0 for any other list view,
        /// and OnGlacialListViewValidating treats 0 as invalid.
        /// </summary>
        private const int LEAD_FOLLOW_ME = 1;
        private const int LEAD_EVENTS = 2;
        private const int LEAD_RESTORE_EVENTS = 3;

        /// <summary>
        /// Category ids 1 to 6. They are used both as the DropDownItem values of comboBoxCategory
        /// and as the CATEGORY column of _header_tables, so both places must agree.
        /// </summary>
        private const int CATEGORY_ALARM = 1;
        private const int CATEGORY_ARM_DISARM = 2;
        private const int CATEGORY_TROUBLES = 3;
        private const int CATEGORY_GSM = 4;
        private const int CATEGORY_ENVIRONMENTAL = 5;
        private const int CATEGORY_MISCELLANEOUSE = 6;

        #endregion Constant

        /// <summary>
        /// New for every instance. It is exposed as ScreenId and passed to GenerateRegistration and
        /// to the screen article.
        /// </summary>
        private Guid _screen_id;
        /// <summary>
        /// Set by SetDevice. Populate, populateListView and BuildEventArticleGroup skip their work
        /// while it is null, and its Panel.Quantities.FollowMe sets the number of follow-me rows
        /// and event columns.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Holds the working bank, the control and cell bindings, value validation, drop-down
        /// resources and the saved/unsaved state that nearly every handler reads or writes.
        /// </summary>
        private Assistant _assistant;
        /// <summary>
        /// Set by SetOnline. While it is false, the send and receive items of both context menus
        /// are disabled.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Backing value of the Editable property. Assigning that property also locks or unlocks
        /// the controls.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Device version from SetDeviceVersion. VersionEnable compares it with each command's
        /// version rule, and it stays at the decimal default of 0 until it is set.
        /// </summary>
        private decimal DeviceVer;
        /// <summary>
        /// Access rights for this screen, filled by SetAutorization. Both context-menu Opening
        /// handlers read it, so it has to be set before either menu is shown.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Given by SetResourceProvider. SetHelperTextTootTip adds tooltips only when it and
        /// _device are both set.
        /// </summary>
        private ResourceManager _resource_provider;
        /// <summary>
        /// Catalogue of event and restore rows per category, built once by PopulateHeaderTable.
        /// GetListViewRows filters it both to build the event grids and to build the article
        /// groups.
        /// </summary>
        private DataTable _header_tables;
        /// <summary>
        /// Text for the aggregate column header and for the trailing aggregate row that
        /// populateListView appends to each event grid.
        /// </summary>
        String strAll=Resources.FOLLOW_ME_ALL;
        /// <summary>
        /// One keystroke tracker, shared by the follow-me grid and by every partition box control
        /// shown in it.
        /// </summary>
        private KeyStroke _key_stroke;        
        /// <summary>
        /// Static, so it is fetched once from the app-domain data slot and then shared by every
        /// instance and every catch block.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        private string ModuleName;
        /// <summary>
        /// Set in the constructor. FunctionName prefixes log entries with it.
        /// </summary>
        private string ClassName;
        /// <summary>
        /// The bank passed to the last Populate call. OnComboBoxTypeSelectedIndexChanged reads
        /// stored channel, phone and e-mail values from it, so that handler depends on Populate
        /// having run.
        /// </summary>
        private BankStorage _bank;

        #region Events

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        /// <summary>
        /// Raised through FireRequestTransferEvent with the bundles built by the context-menu
        /// handlers.
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;
        /// <summary>
        /// Raised at the end of every Populate(BankStorage, bool, tagPopulationDispatch) call,
        /// including the case where no device is set.
        /// </summary>
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        /// <summary>
        /// Raised at the end of every Post, whether or not the item matched a control or a cell.
        /// </summary>
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        #endregion Events

        #region Properties

        public bool IsScreenInFocus { get; set; }

        #endregion Properties
        #endregion variables
        #region Construcion

        /// <summary>
        /// Order matters. InitializeComponent creates the controls and applies their resource texts
        /// before the later steps configure them. PopulateHeaderTable copies label texts at that
        /// moment, so later text changes do not reach the event grids.
        /// </summary>
        public FMWindow()
        {
            _screen_id = Guid.NewGuid();

            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _authorize_screen = null;
            _header_tables = new DataTable();
            _key_stroke = new KeyStroke();
            DeviceVer = default(decimal);

            // Both names come from the constructor's own metadata, so ClassName is FMWindow, the
            // value FunctionName uses.
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first instance reads the logger from the app-domain slot; later instances
            // reuse the static field. If nothing is stored under the key, the cast yields null and
            // the field stays null.
            if (null == _RalnotixLoggingClass)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }         

            InitializeComponent();
            
            InitializeGUI();
            InitializeContextMenus();           
            PopulateDropDownResources();
            PopulateGlacialListViewEmbeddedControlTemplate();
            PopulateHeaderTable();
        }

        /// <summary>
        /// Overrides several InitializeComponent settings of the three grids: word wrap and
        /// alternating colors go off and the row header goes on. Only the follow-me grid also loses
        /// last-column snapping and receives the shared keystroke tracker.
        /// </summary>
        private void InitializeGUI()
        {           
            glacialListViewFollowMe.WordWrap = false;
            glacialListViewFollowMe.AlternatingColors = false;
            glacialListViewFollowMe.SnapLastColumn = false;
            glacialListViewFollowMe.ActivateRowHeader = true;      
            glacialListViewFollowMe.ActivateTransparentSelection();
            glacialListViewFollowMe.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            glacialListViewFollowMe.SetKeyStroke(_key_stroke);

            glacialListViewRestoreEvents.WordWrap = false;
            glacialListViewRestoreEvents.AlternatingColors = false;
            glacialListViewRestoreEvents.ActivateRowHeader = true;
            glacialListViewRestoreEvents.ActivateTransparentSelection();
            glacialListViewRestoreEvents.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            glacialListViewEvents.WordWrap = false;
            glacialListViewEvents.AlternatingColors = false;
            glacialListViewEvents.ActivateRowHeader = true;
            glacialListViewEvents.ActivateTransparentSelection();
            glacialListViewEvents.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            toolTipHelpText.ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT;            
        }

        /// <summary>
        /// Subscribes the menu handlers. InitializeComponent assigns the two menus to controls but
        /// subscribes none of their items or Opening events.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += new CancelEventHandler(this.contextMenuStripControlBased_Opening);
            sendControlBasedToolStripMenuItem.Click += new EventHandler(this.sendControlBasedToolStripMenuItem_Click);
            receiveControlBasedToolStripMenuItem.Click += new EventHandler(this.receiveControlBasedToolStripMenuItem_Click);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(this.restoreDefaultsControlBasedToolStripMenuItem_Click);
            copyTextControlBasedToolStripMenuItem.Click += new EventHandler(this.copyTextControlBasedToolStripMenuItem_Click);
            
            contextMenuStripGridBased.Opening += new CancelEventHandler(this.contextMenuStripGridBased_Opening);
            sendGridBasedtoolStripMenuItem.Click += new EventHandler(this.sendGridBasedtoolStripMenuItem_Click);
            receiveGridBasedtoolStripMenuItem.Click += new EventHandler(this.receiveGridBasedtoolStripMenuItem_Click);
            restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(this.restoreDefaultsGridBasedtoolStripMenuItem_Click);
            copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(this.copyTextGridBasedtoolStripMenuItem_Click);
        }
    
        /// <summary>
        /// Registers the drop-down lists the follow-me editors draw from: the type list for column
        /// 3, and for column 4 one channel list per type, keyed by COMBO_VOICE and COMBO_EMAIL. No
        /// channel list is registered for COMBO_SMS, which matches the channel cell being disabled
        /// for that type.
        /// </summary>
        private void PopulateDropDownResources()
        {            
            _assistant.AddDropDownResources(LEAD_FOLLOW_ME, COLUMN_INDEX_NUMBER + 3, DropDownResourceManager.GetFollowMeType());
            _assistant.AddDropDownResources(LEAD_FOLLOW_ME, COLUMN_INDEX_NUMBER + 4, COMBO_VOICE,DropDownResourceManager.GetFollowMeVoice());
            _assistant.AddDropDownResources(LEAD_FOLLOW_ME, COLUMN_INDEX_NUMBER + 4, COMBO_EMAIL,DropDownResourceManager.GetFollowMeEmail());
        }

        /// <summary>
        /// Turns off automatic row height on the follow-me grid, overriding InitializeComponent. It
        /// also makes the partition column, whose embedded control type is Custom, host a
        /// GlacialTemplateBoxSelection; glacialListViewFollowMe_EmbeddedControlShow configures that
        /// control.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {            
            glacialListViewFollowMe.AutoHeight = false;
            
            glacialListViewFollowMe.Columns[FOLLOW_ME_COLUMN_INDEX_PARTITION].EmbeddedControlTemplateType = typeof(GlacialTemplateBoxSelection);         
        }
       
        /// <summary>
        /// Raises RequestTransfer for a non-null bundle. A null bundle or no subscriber makes the
        /// call do nothing.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (null != bundle && null != RequestTransfer)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }

        /// <summary>
        /// Builds the label used in log entries. For example, FunctionName("Post") gives
        /// "FMWindow.Post". If ClassName or the argument is null, the result is an empty string.
        /// </summary>
        public string FunctionName(string funcNameIn)
        {
            string _functionName = String.Empty;
            if (ClassName != null && funcNameIn != null)
            {
                _functionName = String.Format("{0}.{1}", ClassName, funcNameIn);
            }

            return _functionName;
        }

        /// <summary>
        /// Builds the row catalogue for the event grids. Each row stores the category id, its row
        /// number within that category's event or restore list, the display text, and whether it
        /// belongs to the event grid (true) or the restore grid (false).
        /// </summary>
        private void PopulateHeaderTable()
        {
            // CATEGORY and ROW are ints and EVENT is a bool, so GetListViewRows can filter them
            // with a plain expression, and populateListView and BuildEventArticleGroup can cast
            // them back directly.
            _header_tables.Columns.Add(new DataColumn("CATEGORY", typeof(int)));
            _header_tables.Columns.Add(new DataColumn("ROW", typeof(int)));
            _header_tables.Columns.Add(new DataColumn("TEXT", typeof(string)));
            _header_tables.Columns.Add(new DataColumn("EVENT", typeof(bool)));
        
            DataRow dr;
            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ALARM;
            dr["ROW"] = ALARMS_ROW_INTRUDER;
            dr["TEXT"] = labelIntruderAlarm.Text;
            // EVENT true sends a row to glacialListViewEvents; false sends it to
            // glacialListViewRestoreEvents.
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ALARM;
            dr["ROW"] = ALARMS_ROW_FIRE;
            dr["TEXT"] = labelFireAlarm.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ALARM;
            dr["ROW"] = ALARMS_ROW_EMERGENCY;
            dr["TEXT"] = labelEmergencyAlarm.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ALARM;
            dr["ROW"] = ALARMS_ROW_PANIC;
            dr["TEXT"] = labelPanicAlarm.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ALARM;
            dr["ROW"] = ALARMS_ROW_TAMPER;
            dr["TEXT"] = labelTamper.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ALARM;
            dr["ROW"] = ALARMS_ROW_DURESS;
            dr["TEXT"] = labelDuressAlarm.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);           

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ALARM;
            dr["ROW"] = ALARMS_ROW_NO_MOVEMENT;
            dr["TEXT"] = labelNoMovement.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            // Restore rows reuse the event label text, so only the EVENT flag separates this row
            // from the intruder event row that also has ROW 0.
            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ALARM;
            dr["ROW"] = ALARMS_ROW_INTRUDER_RESTORE;
            dr["TEXT"] = labelIntruderAlarm.Text;
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ALARM;
            dr["ROW"] = ALARMS_ROW_TAMPER_RESTORE;
            dr["TEXT"] = labelTamper.Text;
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ARM_DISARM;
            dr["ROW"] = ARM_DISARM_ROW_ARM;
            dr["TEXT"] = labelArm.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ARM_DISARM;
            dr["ROW"] = ARM_DISARM_ROW_DISARM;
            dr["TEXT"] = labelDisarm.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ARM_DISARM;
            dr["ROW"] = ARM_DISARM_ROW_PARENT_CONTROL;
            dr["TEXT"] = labelParentControl.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_FALSE_CODE;
            dr["TEXT"] = labelFalseCode.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_MAIN_LOW_BAT;
            dr["TEXT"] = labelMainLowBattery.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_WL_LOW_BAT;
            dr["TEXT"] = labelWirelessLowBattery.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_JAMMING;
            dr["TEXT"] = labelJamming.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_WL_LOST;
            dr["TEXT"] = labelWirelessLost.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_AC_OFF;
            dr["TEXT"] = labelACOff.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_IP_NETWORK;
            dr["TEXT"] = labelIPNetwork.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_BATTERY_CHARGE_TROUBLE;
            dr["TEXT"] = labelBatteryChargeTrouble.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_MAIN_LOW_BAT_RESTORE;
            dr["TEXT"] = labelMainLowBattery.Text;
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_WL_LOW_BAT_RESTORE;
            dr["TEXT"] = labelWirelessLowBattery.Text;
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_JAMMING_RESTORE;
            dr["TEXT"] = labelJamming.Text;
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_WL_LOST_RESTORE;
            dr["TEXT"] = labelWirelessLost.Text;
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES; 
            dr["ROW"] = TROUBLES_ROW_AC_OFF_RESTORE;
            dr["TEXT"] = labelACOff.Text;
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_IP_NETWORK_RESTORE;
            dr["TEXT"] = labelIPNetwork.Text;
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            // A Troubles restore row whose text comes from the GSM trouble label.
            // GetFollowMeVariantName maps it to the GSM trouble restore variant.
            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_GSM_TROUBLE_RESTORE;
            dr["TEXT"] = labelGSMTrouble.Text; 
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_TROUBLES;
            dr["ROW"] = TROUBLES_ROW_BATTERY_CHARGE_TROUBLE_RESTORE;
            dr["TEXT"] = labelBatteryChargeTrouble.Text;            
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_GAS_ALARM; 
            dr["TEXT"] = labelGasAlert.Text;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_FLOOD_ALARM; 
            dr["TEXT"] = labelFloodAlert.Text;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_CO_ALARM; 
            dr["TEXT"] = labelCOAlert.Text;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_HIGH_TEMPRETURE_ALARM; 
            dr["TEXT"] = labelHighTemperature.Text;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_LOW_TEMPRETURE_ALARM; 
            dr["TEXT"] = labelLowTemperature.Text;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_TECHNICAL; 
            dr["TEXT"] = labelTechnical.Text;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_GAS_ALARM_RESTORE; 
            dr["TEXT"] = labelGasAlert.Text;  
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_FLOOD_ALARM_RESTORE; 
            dr["TEXT"] = labelFloodAlert.Text;  
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_CO_ALARM_RESTORE; 
            dr["TEXT"] = labelCOAlert.Text;  
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_HIGH_TEMPRETURE_ALARM_RESTORE; 
            dr["TEXT"] = labelHighTemperature.Text;  
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_LOW_TEMPRETURE_ALARM_RESTORE; 
            dr["TEXT"] = labelLowTemperature.Text;  
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_ENVIRONMENTAL;
            dr["ROW"] = ENVIRONMENTAL_ROW_TECHNICAL_RESTORE; 
            dr["TEXT"] = labelTechnical.Text;  
            dr["EVENT"] = false;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_MISCELLANEOUSE;
            dr["ROW"] = MISCELLANEOUSE_ROW_BYPASS; 
            dr["TEXT"] = labelZoneBypass.Text;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_MISCELLANEOUSE;
            dr["ROW"] = MISCELLANEOUSE_ROW_PERIODIC_TEST; 
            dr["TEXT"] = labelPeriodicTest.Text;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_MISCELLANEOUSE;
            dr["ROW"] = MISCELLANEOUSE_ROW_REMOTE_PROGRAMMING; 
            dr["TEXT"] = labelRemoteProgramming.Text;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            // No label control exists for this row, so its text comes from the resource file
            // rather than from the form.
            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_MISCELLANEOUSE;
            dr["ROW"] = MISCELLANEOUSE_ROW_COMMUNICATION_INFORMATION;
            dr["TEXT"] = Resources.FOLLOW_ME_MISCELLANEOUSE_COMMUNICATION_INFORMATION;  
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            // GSM rows are all events, so this category never fills the restore grid.
            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_GSM;
            dr["ROW"] = GSM_ROW_GSM_TROUBLE;
            dr["TEXT"] = labelGSMTrouble.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_GSM;
            dr["ROW"] = GSM_ROW_SIM_TROUBLE;
            dr["TEXT"] = labelSIMTrouble.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_GSM;
            dr["ROW"] = GSM_ROW_SIM_EXPIRE;
            dr["TEXT"] = labelSIMExpired.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);

            dr = _header_tables.NewRow();
            dr["CATEGORY"] = CATEGORY_GSM;
            dr["ROW"] = GSM_ROW_SIM_CREDIT;
            dr["TEXT"] = labelSIMCredit.Text;
            dr["EVENT"] = true;
            _header_tables.Rows.Add(dr);
        }
        
        #region event handlers

        /// <summary>
        /// Resolves the control under contextMenuStripControlBased. The method returns null when
        /// the menu has no source control.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = contextMenuStripControlBased.SourceControl;

            if(null == control)
            {
                return control;
            }

            // The comparison is on exact type. Only a source whose type is NumericUpDown or
            // TextBox itself is mapped through GetRecursiveControl to the Ranged control type, and
            // the bundle is then built from that result. Any other source is returned as it is.
            if(typeof(NumericUpDown) == control.GetType())
            {
                    control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }
            else if(typeof(TextBox) == control.GetType())
            {
                    control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }

            return control;
        }

        /// <summary>
        /// Returns whichever grid opened the menu, since all three grids share
        /// contextMenuStripGridBased.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Builds a RestoreDefaults bundle for the grid's lead and raises it, then clears the cell
        /// selection. The cast assumes the menu's source is one of the three grids.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control gllistview = GetGridBased();
            if (null != gllistview)
            {
                int lead = GetLeadByGlacialListView((GLListView)gllistview);
                Bundle bandle = _assistant.GenerateBandle(this, lead, gllistview, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bandle);
                ((GLListView)gllistview).ClearCellSelection();
            }           
        }

        /// <summary>
        /// Builds a Receive bundle for the grid's lead and raises it, then clears the cell
        /// selection. No validation is done, since values are to be read from the device rather
        /// than sent to it.
        /// </summary>
        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();

            if (null != control)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);
                Bundle bandle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bandle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the assistant's text for the selected cells to the clipboard. Empty text leaves
        /// the clipboard as it was. Any exception, including one from the clipboard, is logged
        /// instead of propagating.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
           try
           {           
                Control control = GetGridBased();

                if (null != control)
                {
                    String content = _assistant.ClipText(control);

                    if (content.Length > 0)
                    {
                        Clipboard.SetText(content);
                    }
                }
           }
           catch (Exception ex) 
           {                               
                 _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));  
           }
        }

        /// <summary>
        /// Sends the grid selection to the device only after the assistant has accepted the grid's
        /// values for this lead.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetGridBased();

            if (null != control)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);

                // On success the Send bundle is raised and the selection cleared. On failure a
                // warning box is shown and the selection is kept, so the user can correct the
                // cells.
                if (_assistant.ValidateChildren(lead,(GLListView)control))
                {
                    Bundle bandle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bandle);                  
                    ((GLListView)control).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Control-based counterpart of the grid Restore Defaults. It builds the bundle from the
        /// single resolved control without validating.
        /// </summary>
        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (null != control)
            {
                Bundle bandle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bandle);
            }
        }

        /// <summary>
        /// Builds a Receive bundle for the single resolved control and raises it.
        /// </summary>
        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (null != control)
            {
                Bundle bandle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bandle);
            }
        }

        /// <summary>
        /// Same clipboard copy as the grid version, but without a try/catch, so a failure here
        /// propagates to the caller.
        /// </summary>
        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (null != control)
            {
                String content = _assistant.ClipText(control);

                if (content.Length > 0)
                {
                    Clipboard.SetText(content);
                }
            }
        }

        /// <summary>
        /// Validates the resolved control through the assistant before sending. A rejected value
        /// shows the warning box and raises nothing.
        /// </summary>
        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (null != control)
            {
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bandle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bandle);
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Send and receive are enabled only while online and only if the screen's rights allow
        /// them. Restore Defaults depends on the rights alone, so it stays available offline.
        /// </summary>
        private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Decides which grid menu items apply to the cell under the mouse, and cancels the menu
        /// for cells that must not get one.
        /// </summary>
        private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
        {
            GLListView listView = (GLListView)((ContextMenuStrip)sender).SourceControl;

            // With no cell under the mouse the menu is cancelled and the item states are left
            // untouched.
            if (null == listView.GetCurrentMouseCell())
            {
                e.Cancel = true;     
                return;
            }

            // Row-header cells take no send, receive or restore. Read-only cells cannot be sent or
            // restored but can be received. Edit-only cells can neither be sent nor received.
            bool selected_row_header_cells = listView.IsRowHeaderColumn(listView.GetCurrentMouseCellColumn());          
            bool read_only_cells = _assistant.CheckSelectedCellsReadonlyColumn(listView);
            bool edit_only_cells = _assistant.CheckSelectedCellsEditOnlyColumn(listView);
            
            // Send requires being online, the AllowSend right, and a selection with no read-only,
            // edit-only or row-header cell. Receive tolerates read-only cells. Restore Defaults
            // ignores the online state.
            sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && (false == read_only_cells && false == edit_only_cells && false == selected_row_header_cells) : false;
            receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive && (false == edit_only_cells && false == selected_row_header_cells) : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && (false == read_only_cells && false == selected_row_header_cells);
            // Copy is enabled for zero or one selected cell and disabled once more than one is
            // selected.
            copyTextGridBasedtoolStripMenuItem.Enabled = (1 < listView.SelectedCells.Count) ? false : true;

            if (null != listView)
            {
                int lead     = GetLeadByGlacialListView(listView);
                GLVItem item = new GLVItem();
                int column   = listView.GetCurrentMouseCellColumn();

                // In the two event grids, the menu is refused on the text column, on the per-row
                // aggregate column and on the trailing aggregate row.
                if (lead == LEAD_EVENTS || lead == LEAD_RESTORE_EVENTS)
                {
                    GLVSubItem sub_item = listView.GetCurrentMouseCell();
         
                    // Finds the row that owns the mouse cell by searching each row's subitems for
                    // that exact object.
                    foreach (GLVItem i  in listView.Items)
                    {
                        if (i.SubItems.IndexOf(sub_item) > -1)
                        {
                            item = i;
                            break;
                        }
                    }                      

                    // If no row owns the cell, item is still the empty GLVItem created above.
                    // IndexOf then gives -1 and the next test does not cancel.
                    int index = listView.Items.IndexOf(item);
        
                    // The trailing aggregate row gets no menu. For example, with 7 data rows plus
                    // that row, Count is 8 and index 7 cancels. The index > 0 test keeps a grid
                    // whose only row is the aggregate row from matching.
                    if(index > 0 && index == listView.Items.Count - 1)
                    {
                        e.Cancel = true;
                    }

                    // Column 0 holds the event text and column 1 the per-row aggregate checkbox;
                    // neither is bound to a bank item.
                    if (column == 1 || column == 0)
                    {
                        e.Cancel = true;
                        return;
                    }              
                    
                }
                else if(lead == LEAD_FOLLOW_ME && column == 0)
                {
                    // Column 0 of the follow-me grid is the entry number, which is plain text and
                    // not bound.
                    e.Cancel = true;
                }               
            }
        }

        /// <summary>
        /// Binds a single-value control to a bank item: range, value, color, validation handler,
        /// assistant binding and help tooltip. With a null item the control is only painted invalid
        /// and nothing is attached.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            if (null == item)
            {
                Validator.SetColor(control, false);
                return;
            }

            // The range from the item's command is applied before the value. If SetControlValue
            // reports failure, the control is painted invalid rather than getting the assistant's
            // color.
            Command command = _assistant.GetCommand(item);
            Collector.SetControlRange(control, command);

            if (Collector.SetControlValue(control, item))
            {
                _assistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }

            // Any earlier Validating subscription is removed first, so a control that is linked
            // again, for example by Post, keeps the handler attached only once.
            control.CausesValidation = true;
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);
            // Records the control and item pairing in the assistant after the Validating handler
            // is in place.
            _assistant.Linkage(control, item);
            
            // Adds help text only when a device and a resource provider are both set.
            SetHelperTextTootTip(control, item);
        }

        /// <summary>
        /// Builds the grid cell for one bank item in the given grid, row and column, and registers
        /// it with the assistant. For the event grids, row is the ROW value from _header_tables,
        /// not the row's position in the grid.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {           
            // A new subitem is returned in every case: for a null item, and also after an
            // exception, which is logged. Callers therefore always get a cell to add to the row.
            GLVSubItem sub_item = new GLVSubItem();
            
            try
            {
                SerializeTypeConvert stc = new SerializeTypeConvert();                
                // Initial color from the item. It is set again at the end, after the value is
                // known.
                Validator.SetColor(sub_item, item);     
                bool enable = true;

                if (null != item)
                {                  
                    if (lead == LEAD_FOLLOW_ME)
                    {
                        switch (column)
                        {
                            // The type cell shows the drop-down text for the stored numeric type
                            // rather than the number.
                            case (FOLLOW_ME_COLUMN_INDEX_TYPE):
                                _assistant.AssignSubItemText(sub_item, lead, column, (int)item.Value);
                                break;
                            // The row's type is read from the assistant, so the type cell of the
                            // same row must already be linked; Populate links column 3 before
                            // column 4. The row is 0-based while bank item numbers are 1-based,
                            // hence row + 1.
                            case (FOLLOW_ME_COLUMN_INDEX_CHANNEL):
                                int type = (int)_assistant.GetItem(VariantNames.FollowMe.GetFM_Type(row + 1)).Value;
                                
                                // SMS has no channel list, so the channel editor is disabled and
                                // the text stays empty. Voice and e-mail show the channel text
                                // from that type's list. Any other type value leaves the cell as
                                // it is.
                                if (COMBO_SMS == type)
                                {
                                    sub_item.DisableEmbeddedControl = true;
                                }
                                else if (COMBO_VOICE == type || COMBO_EMAIL == type)
                                {
                                    _assistant.AssignSubItemText(sub_item, lead, column, type, (int)item.Value);
                                    sub_item.DisableEmbeddedControl = false;
                                }
                                
                                break;
                             // Label, phone and e-mail cells show the stored string directly.
                             case (FOLLOW_ME_COLUMN_INDEX_LABEL):                                    
                             case (FOLLOW_ME_COLUMN_INDEX_PHONE):                                 
                             case (FOLLOW_ME_COLUMN_INDEX_EMAIL):                                                       
                                 sub_item.Text = (string)item.Value;
                                 break;    
                             // If the device version fails the partition command's version rule,
                             // the cell is blanked, its editor disabled, and enable set to false
                             // so the final color shows it as unavailable.
                             case (FOLLOW_ME_COLUMN_INDEX_PARTITION):
                                 if (!VersionEnable(item))
                                 {
                                     sub_item.DisableEmbeddedControl = true;
                                     enable = false;
                                     sub_item.Text = string.Empty;
                                 }
                                 else
                                 {
                                     sub_item.Text = stc.ToString(item.Value);
                                 }                              
                                 break;
                             // The listen and program columns are checkbox columns holding a bool.
                             case (FOLLOW_ME_COLUMN_INDEX_LISTEN):
                             case (FOLLOW_ME_COLUMN_INDEX_PROGRAM):                    

                                 sub_item.Checked = (bool)item.Value;
                                 break;                           
                         }
                    }
                    else if (lead == LEAD_EVENTS)
                    {
                        // In the event grids, column 0 holds the text. populateListView binds only
                        // columns 2 and up, so every bound cell carries a bool.
                        if (0 != column)
                        {
                            sub_item.Checked = (bool)item.Value;
                        }
                    }
                    else if (lead == LEAD_RESTORE_EVENTS)
                    {
                        if (0 != column)
                        {
                            sub_item.Checked = (bool)item.Value;
                        }
                    }

                    // The final color takes enable into account. The cell is then registered under
                    // lead, row and column, and its value is kept on the subitem, where
                    // OnGlacialListViewValidating later reads it.
                    Validator.SetColor(sub_item, item, enable);
                    _assistant.Linkage(lead, row, column, item);
                    _assistant.StoreSubItemValue(sub_item, item);
                }
                else
                {
                    Validator.SetColor(sub_item, false);
                }
            }
            catch (Exception ex)
            {                  
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));   
            }

            return sub_item;
        }
       
        /// <summary>
        /// Maps a grid to its lead constant by reference equality. Any other list view gives 0.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView gl_listview)
        {
            int lead = 0;

            if (gl_listview.Equals(glacialListViewFollowMe))
            {
                lead = LEAD_FOLLOW_ME;
            }
            else if (gl_listview.Equals(glacialListViewEvents))
            {
                lead = LEAD_EVENTS;
            }
            else if (gl_listview.Equals(glacialListViewRestoreEvents))
            {
                lead = LEAD_RESTORE_EVENTS;
            }  

            return lead;
        }

        /// <summary>
        /// Inverse of GetLeadByGlacialListView. Any value other than the three leads gives null.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView gl_listview = null;

            if (lead == LEAD_FOLLOW_ME)
            {
                gl_listview = glacialListViewFollowMe;
            }
            else if (lead == LEAD_EVENTS)
            {
                gl_listview = glacialListViewEvents;
            }
            else if (lead == LEAD_RESTORE_EVENTS)
            {
                gl_listview = glacialListViewRestoreEvents;
            }

            return gl_listview;
        }

        /// <summary>
        /// Maps a category, a ROW number from _header_tables and a 1-based follow-me number to a
        /// bank variant name. For example, CATEGORY_ALARM, row 1, index 2 gives
        /// GetEventAlarmsFire(2) when is_event is true, and GetRestoreAlarmsTamper(2) when it is
        /// false. Arm/disarm, GSM and miscellaneous ignore is_event. Any combination without a case
        /// returns an empty string.
        /// </summary>
        private string GetFollowMeVariantName(int category,int row,int index,bool is_event)
        {
            string variant_name = string.Empty;

            if(category == CATEGORY_ALARM)
            {
                if(is_event)
                {
                    switch(row)
                    {
                        case ALARMS_ROW_INTRUDER:
                            variant_name = VariantNames.FollowMe.GetEventAlarmsIntruder(index);
                            break;
                        case ALARMS_ROW_FIRE:
                            variant_name = VariantNames.FollowMe.GetEventAlarmsFire(index);
                            break;
                        case ALARMS_ROW_EMERGENCY:
                            variant_name = VariantNames.FollowMe.GetEventAlarmsEmergency(index);
                            break;
                        case ALARMS_ROW_PANIC:
                            variant_name = VariantNames.FollowMe.GetEventAlarmsPanic(index);
                            break;
                        case ALARMS_ROW_TAMPER:
                            variant_name = VariantNames.FollowMe.GetEventAlarmsTamper(index);
                            break;
                        case ALARMS_ROW_DURESS:
                            variant_name = VariantNames.FollowMe.GetEventAlarmsDuress(index);
                            break;                     
                        case ALARMS_ROW_NO_MOVEMENT:
                            variant_name = VariantNames.FollowMe.GetEventAlarmsNoMovement(index);
                            break;
                    }
                }
                else
                {
                    switch(row)
                    {
                        case ALARMS_ROW_INTRUDER_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreAlarmsIntruder(index);
                            break;
                        case  ALARMS_ROW_TAMPER_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreAlarmsTamper(index);
                            break;                        
                    }
                }
            }
            else if(category == CATEGORY_ARM_DISARM)
            {
                switch(row)
                {
                    case ARM_DISARM_ROW_ARM:
                        variant_name = VariantNames.FollowMe.GetEventArmDisarmArm(index);
                        break;
                    case ARM_DISARM_ROW_DISARM:
                        variant_name = VariantNames.FollowMe.GetEventArmDisarmDisarm(index);
                        break;
                    case ARM_DISARM_ROW_PARENT_CONTROL:
                        variant_name = VariantNames.FollowMe.GetEventArmDisarmParentControl(index);
                        break;
                }
            }
            else if(category == CATEGORY_TROUBLES)
            {
                if(is_event)
                {
                    switch(row)
                    {
                        case TROUBLES_ROW_FALSE_CODE:
                            variant_name = VariantNames.FollowMe.GetEventTroublesFalseCode(index);
                            break;
                        case TROUBLES_ROW_MAIN_LOW_BAT:
                            variant_name = VariantNames.FollowMe.GetEventTroublesMainLowBattery(index);
                            break;
                        case TROUBLES_ROW_WL_LOW_BAT:
                            variant_name = VariantNames.FollowMe.GetEventTroublesWirelessLowBattery(index);
                            break;
                        case TROUBLES_ROW_JAMMING:
                            variant_name = VariantNames.FollowMe.GetEventTroublesJamming(index);
                            break;
                        case TROUBLES_ROW_WL_LOST:
                            variant_name = VariantNames.FollowMe.GetEventTroublesWirelessLost(index);
                            break;
                        case TROUBLES_ROW_AC_OFF:
                            variant_name = VariantNames.FollowMe.GetEventTroublesAcOff(index);
                            break;

                        case TROUBLES_ROW_IP_NETWORK:
                            variant_name = VariantNames.FollowMe.GetEventTroublesIPNetwork(index);
                            break;                           

                        case TROUBLES_ROW_BATTERY_CHARGE_TROUBLE:
                            variant_name = VariantNames.FollowMe.GetEventTroublesBatteryChargeTrouble(index);
                            break;
                    }
                }
                else
                {
                    switch(row)
                    {
                        case TROUBLES_ROW_MAIN_LOW_BAT_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreTroublesMainLowBattery(index);
                            break;
                        case TROUBLES_ROW_WL_LOW_BAT_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreTroublesWirelessLowBattery(index);
                            break;
                        case TROUBLES_ROW_JAMMING_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreTroublesJamming(index);
                            break;
                        case TROUBLES_ROW_WL_LOST_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreTroublesWirelessLost(index);
                            break;
                        case TROUBLES_ROW_AC_OFF_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreTroublesAcOff(index);
                            break;

                        case TROUBLES_ROW_IP_NETWORK_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreTroublesIPNetwork(index);
                            break;
                            
                        case TROUBLES_ROW_GSM_TROUBLE_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreTroublesGSMTrouble(index);
                            break;

                        case TROUBLES_ROW_BATTERY_CHARGE_TROUBLE_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreTroublesBatteryChargeTrouble(index);
                            break;
                    }
                }
            }
            else if(category == CATEGORY_GSM)
            {
                switch(row)
                {
                    case GSM_ROW_GSM_TROUBLE:
                        variant_name = VariantNames.FollowMe.GetEventGSMGSMTrouble(index);
                        break;
                    case GSM_ROW_SIM_TROUBLE:
                        variant_name = VariantNames.FollowMe.GetEventGSMSimTrouble(index);
                        break;
                    case GSM_ROW_SIM_CREDIT:
                        variant_name = VariantNames.FollowMe.GetEventGSMSimCredit(index);
                        break;
                    case GSM_ROW_SIM_EXPIRE:
                        variant_name = VariantNames.FollowMe.GetEventGSMSimExpire(index);
                        break;
                }
            }
            else if(category == CATEGORY_ENVIRONMENTAL)
            {
                if(is_event)
                {
                    switch(row)
                    {
                        case ENVIRONMENTAL_ROW_GAS_ALARM:
                            variant_name = VariantNames.FollowMe.GetEventEnvironmentGasAlert(index);
                            break;
                        case ENVIRONMENTAL_ROW_FLOOD_ALARM:
                            variant_name = VariantNames.FollowMe.GetEventEnvironmentFloodAlert(index);
                            break;
                        case ENVIRONMENTAL_ROW_CO_ALARM:
                            variant_name = VariantNames.FollowMe.GetEventEnvironmentCoAlert(index);
                            break;
                        case ENVIRONMENTAL_ROW_HIGH_TEMPRETURE_ALARM:
                            variant_name = VariantNames.FollowMe.GetEventEnvironmentHighTempreture(index);
                            break;
                        case ENVIRONMENTAL_ROW_LOW_TEMPRETURE_ALARM:
                            variant_name = VariantNames.FollowMe.GetEventEnvironmentLowTempreture(index);
                            break;
                        case ENVIRONMENTAL_ROW_TECHNICAL:
                            variant_name = VariantNames.FollowMe.GetEventEnvironmentTechnical(index);
                            break;
                    }
                }
                else
                {
                    switch(row)
                    {
                        case ENVIRONMENTAL_ROW_GAS_ALARM_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreEnvironmentGasAlert(index);
                            break;
                        case ENVIRONMENTAL_ROW_FLOOD_ALARM_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreEnvironmentFloodAlert(index);
                            break;
                        case ENVIRONMENTAL_ROW_CO_ALARM_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreEnvironmentCoAlert(index);
                            break;
                        case ENVIRONMENTAL_ROW_HIGH_TEMPRETURE_ALARM_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreEnvironmentHighTempreture(index);
                            break;
                        case ENVIRONMENTAL_ROW_LOW_TEMPRETURE_ALARM_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreEnvironmentLowTempreture(index);
                            break;
                        case ENVIRONMENTAL_ROW_TECHNICAL_RESTORE:
                            variant_name = VariantNames.FollowMe.GetRestoreEnvironmentTechnical(index);
                            break;
                    }
                }
            }
            else if(category == CATEGORY_MISCELLANEOUSE)
            {
                switch(row)
                {
                    case MISCELLANEOUSE_ROW_BYPASS:
                        variant_name = VariantNames.FollowMe.GetEventMiscellaneousBypass(index);
                        break;
                    case MISCELLANEOUSE_ROW_PERIODIC_TEST:
                        variant_name = VariantNames.FollowMe.GetEventMiscellaneousPeriodicTest(index);
                        break;
                    case MISCELLANEOUSE_ROW_REMOTE_PROGRAMMING:
                        variant_name = VariantNames.FollowMe.GetEventMiscellaneousRemoteProgramming(index);
                        break;
                    case MISCELLANEOUSE_ROW_COMMUNICATION_INFORMATION:
                        variant_name = VariantNames.FollowMe.GetEventMiscellaneousCommunicationInformation(index);
                        break;
                }
            }

            return variant_name;
        }

        #region Control

        /// <summary>
        /// Validating handler attached by the control Linkage overload. An accepted value is stored
        /// in the assistant at once. A rejected value cancels validation, which makes
        /// ValidateChildren in IsValidate return false, although the form's AutoValidate setting
        /// still lets focus move on. The color is updated either way.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            Object value = Collector.GetControlValue(control);
            bool validated = _assistant.ValidateValue(control, value);

            if (validated)
            {
                _assistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }

            Validator.SetColor(control, validated);
        }
        #endregion Control

        #region GlacialListView
        
        /// <summary>
        /// Validating handler of all three grids. For the follow-me grid it re-checks every bound
        /// cell's stored value, colors each cell, and cancels if any cell fails.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView listview = (GLListView)sender;
            int lead = GetLeadByGlacialListView(listview);
            bool validated = true;

            if (lead == LEAD_FOLLOW_ME)
            {
                foreach (GLVItem item in listview.Items)
                {
                    // Row and column are positions found by IndexOf. Column 0, the entry number,
                    // is skipped because it is not bound.
                    int row = listview.Items.IndexOf(item);
                    foreach (GLVSubItem sub_item in item.SubItems)
                    {
                         int column = item.SubItems.IndexOf(sub_item);
                         if (column != 0)
                         {
                             object value = _assistant.GetSubItemValue(sub_item);
                             bool validate = _assistant.Validate(lead, row, column, value);
                             // Every cell is checked even after one fails, so all invalid cells
                             // are colored in a single pass.
                             validated &= validate;
                             Validator.SetColor(sub_item, validate);
                         }
                    }
                }
            }
            else if ((lead != LEAD_EVENTS) && (lead != LEAD_RESTORE_EVENTS))
            {
                validated = false;
            }
            if(!validated)
            {
                e.Cancel = true;
            }
        }

        #endregion GlacialListView

        #endregion event handlers
        #endregion Construcion
        #region Interface IScreen      

        #region Properties

        public Guid ScreenId
        {
            get { return this._screen_id; }
        }

        /// <summary>
        /// Always false. The host is not asked to bind this screen online.
        /// </summary>
        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Passes the flag straight through to the FormEx base.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Convenience overload. The result is created locally and thrown away.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = new tagOperationResult();
            return GetItems(Direction, ref result);
        }
  
        /// <summary>
        /// ScreenLocalItems yields null. Any other direction returns the assistant's normal items,
        /// and Result is left untouched.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            if (tagOperationDirection.ScreenLocalItems == Direction)
            {
                return null;
            }
            TagItemFilter filter;
            filter = TagItemFilter.NormalOnly;
            
            return _assistant.GetItems(filter, false);
        }

        /// <summary>
        /// Populates with no save request and an Unknown dispatch. Under an Unknown dispatch, each
        /// entry label in the assistant's bank is re-added from that same bank, not from the
        /// incoming Bank.
        /// </summary>
        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Rebuilds the whole screen from Bank. Without a device, only the layout suspend and
        /// resume, the optional save flag, PopulateFinished and the registration happen.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // Layout stays suspended for the entire rebuild and is resumed after the device check,
            // whether or not a device is set.
            _assistant.SuspendLayout(this);
            if (null != _device)
            {
                // Kept for OnComboBoxTypeSelectedIndexChanged, which reads stored channel, phone
                // and e-mail values from it.
                _bank = Bank;
                SerializeTypeConvert stc = new SerializeTypeConvert();
                //Populate Follow MY TAB
                glacialListViewFollowMe.Items.Clear();
                int lead = LEAD_FOLLOW_ME;
                // One row per follow-me entry. The row index is 0-based and bank item numbers are
                // index + 1; for example, row 0 binds the label item of entry 1.
                for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                {
                    GLVItem item = new GLVItem();

                    // The number column is plain text and not bound, which is why validation and
                    // the menus skip column 0.
                    GLVSubItem column_indx = new GLVSubItem(stc.ToString(index + 1));
                    GLVSubItem column_lable = Linkage(lead, index, FOLLOW_ME_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.FollowMe.GetLabel(index + 1)));
                    GLVSubItem column_partition = Linkage(lead, index, FOLLOW_ME_COLUMN_INDEX_PARTITION, Bank.GetItem(VariantNames.FollowMe.GetPartition(index + 1)));
                    // Type is linked before channel because the channel Linkage reads the row's
                    // type back from the assistant.
                    GLVSubItem column_type = Linkage(lead, index, FOLLOW_ME_COLUMN_INDEX_TYPE, Bank.GetItem(VariantNames.FollowMe.GetFM_Type(index + 1)));
                    GLVSubItem column_channel = Linkage(lead, index, FOLLOW_ME_COLUMN_INDEX_CHANNEL, Bank.GetItem(VariantNames.FollowMe.GetFM_Voice_Channel_Backup(index + 1)));
                    GLVSubItem column_phone = Linkage(lead, index, FOLLOW_ME_COLUMN_INDEX_PHONE, Bank.GetItem(VariantNames.FollowMe.GetFM_Phone_Number(index + 1)));
                    GLVSubItem column_mail = Linkage(lead, index, FOLLOW_ME_COLUMN_INDEX_EMAIL, Bank.GetItem(VariantNames.FollowMe.GetFM_Mail(index + 1)));
                    GLVSubItem column_listen = Linkage(lead, index, FOLLOW_ME_COLUMN_INDEX_LISTEN, Bank.GetItem(VariantNames.FollowMe.GetFM_Listen(index + 1)));
                    GLVSubItem column_open = Linkage(lead, index, FOLLOW_ME_COLUMN_INDEX_PROGRAM, Bank.GetItem(VariantNames.FollowMe.GetFM_On_Open(index + 1)));
                
                    // The order subitems are added must match the FOLLOW_ME_COLUMN_INDEX
                    // constants; otherwise cells end up under the wrong headers and handlers
                    // address the wrong cells.
                    item.SubItems.Add(column_indx);
                    item.SubItems.Add(column_lable);
                    item.SubItems.Add(column_partition);
                    item.SubItems.Add(column_type);
                    item.SubItems.Add(column_channel);
                    item.SubItems.Add(column_phone);
                    item.SubItems.Add(column_mail);
                    item.SubItems.Add(column_listen);
                    item.SubItems.Add(column_open);
                    
                    glacialListViewFollowMe.Items.Add(item);
                }

                //Populate Controls TAB

                Collector.Populate(comboBoxPeriodicDays, DropDownResourceManager.GetPeriodicTestDays(), true);
                Linkage(numericUpDownVoiceMessageReccurrenc, Bank.GetItem(VariantNames.FollowMe.Voice_Message_Reccurrenc));
                Linkage(checkBoxDisarmStopFollowMe, Bank.GetItem(VariantNames.FollowMe.Disarm_Stop_FM));
                Linkage(numericUpDownFMRetries, Bank.GetItem(VariantNames.FollowMe.Follow_Me_Retries));
                // Linked after Collector.Populate has filled the combo's items above, so the
                // stored day can be selected among them.
                Linkage(comboBoxPeriodicDays, Bank.GetItem(VariantNames.FollowMe.PeriodicTestDay));
                Linkage(numericUpDownHour, Bank.GetItem(VariantNames.FollowMe.PeriodicTestHoure));
                Linkage(numericUpDownMinute, Bank.GetItem(VariantNames.FollowMe.PeriodicTestMinute));

                //Populate Event TAB

                int item_index;
                // Copies every event and restore item of each entry into the assistant's bank.
                // populateListView reads the grid values from there, so this has to happen before
                // the category combo is set up below.
                for (int fm_index = 0; fm_index < _device.Panel.Quantities.FollowMe; fm_index++)
                {
                    item_index = fm_index + 1; //Item in bank, start at 1

                    // For an Unknown or Receive dispatch, the entry label is re-added from the
                    // assistant's own bank. Any other dispatch takes it from the incoming Bank.
                    if (tagPopulationDispatch.Unknown == dispatcher || tagPopulationDispatch.Receive == dispatcher)
                    {
                        _assistant.Bank.Add(_assistant.Bank.GetItem(VariantNames.FollowMe.GetLabel(fm_index + 1)));
                    }
                    else
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetLabel(fm_index + 1)));
                    }

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventAlarmsIntruder(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventAlarmsFire(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventAlarmsEmergency(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventAlarmsPanic(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventAlarmsTamper(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventAlarmsDuress(item_index)));                   
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventAlarmsNoMovement(item_index)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreAlarmsIntruder(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreAlarmsTamper(item_index)));


                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventArmDisarmArm(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventArmDisarmDisarm(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventArmDisarmParentControl(item_index)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventTroublesFalseCode(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventTroublesMainLowBattery(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventTroublesWirelessLowBattery(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventTroublesJamming(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventTroublesWirelessLost(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventTroublesAcOff(item_index)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventTroublesIPNetwork(item_index)));
                    
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventTroublesBatteryChargeTrouble(item_index)));


                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesMainLowBattery(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesWirelessLowBattery(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesJamming(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesWirelessLost(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesAcOff(item_index)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesIPNetwork(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesGSMTrouble(item_index)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreTroublesBatteryChargeTrouble(item_index)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventGSMGSMTrouble(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventGSMSimTrouble(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventGSMSimExpire(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventGSMSimCredit(item_index)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentGasAlert(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentFloodAlert(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentCoAlert(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentHighTempreture(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentLowTempreture(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventEnvironmentTechnical(item_index)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentGasAlert(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentFloodAlert(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentCoAlert(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentHighTempreture(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentLowTempreture(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetRestoreEnvironmentTechnical(item_index)));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousBypass(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousPeriodicTest(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousRemoteProgramming(item_index)));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.FollowMe.GetEventMiscellaneousCommunicationInformation(item_index)));                 
                }
               
                //Header Columns
                if (glacialListViewEvents.Columns.Count == 1)
                {
                    // Runs only while the events grid still has just the single column from
                    // InitializeComponent, so the aggregate and per-entry columns are added once;
                    // later Populate calls keep the first call's column count. The same GLVColumn
                    // objects are added to both event grids.
                    GLVColumn column_no = new GLVColumn(strAll);

                    column_no.CheckBoxes = true;
                    column_no.CheckBoxStyle = GLVCheckBoxTypes.SimpleCheckBox;
                    column_no.CheckBoxAlign = HorizontalAlignment.Center;
                    column_no.Width = EVENT_FN_INDEX_COLUMN_WIDTH;
                    glacialListViewEvents.Columns.Add(column_no);
                    glacialListViewRestoreEvents.Columns.Add(column_no);

                    // One checkbox column per follow-me entry, headed by the 1-based entry number.
                    // These become columns 2 and up, matching the i + 2 used by populateListView.
                    for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                    {                     
                        GLVColumn column_fn_index = new GLVColumn(stc.ToString(index + 1));

                        column_fn_index.CheckBoxes = true;
                        column_fn_index.CheckBoxStyle = GLVCheckBoxTypes.SimpleCheckBox;
                        column_fn_index.CheckBoxAlign = HorizontalAlignment.Center;
                        column_fn_index.Width = EVENT_FN_INDEX_COLUMN_WIDTH;

                        glacialListViewEvents.Columns.Add(column_fn_index);
                        glacialListViewRestoreEvents.Columns.Add(column_fn_index);
                    }
                    
                    // Sizes both grids to fit their columns. For example, with the 260-pixel first
                    // column from InitializeComponent and 4 entries: 260 + (4 + 2) × 30 − 8 = 432
                    // pixels.
                    glacialListViewEvents.Width = glacialListViewEvents.Columns[0].Width + (_device.Panel.Quantities.FollowMe + 2) * EVENT_FN_INDEX_COLUMN_WIDTH - 8;
                    glacialListViewRestoreEvents.Width = glacialListViewRestoreEvents.Columns[0].Width + (_device.Panel.Quantities.FollowMe + 2) * EVENT_FN_INDEX_COLUMN_WIDTH - 8;
                }

                // Keeps the user's current category across repeated Populate calls. The first
                // time, the combo is empty and the first category, alarms, is chosen.
                int index_of_category = 0;
                if (0 != comboBoxCategory.Items.Count)
                {
                    index_of_category = comboBoxCategory.SelectedIndex;
                }

                // Category names come from the group box captions, and the ids match the CATEGORY
                // column of _header_tables.
                List<DropDownItem> items_category = new List<DropDownItem>();
                items_category.Add(new DropDownItem(CATEGORY_ALARM, groupBoxCategoryAlarm.Text));
                items_category.Add(new DropDownItem(CATEGORY_ARM_DISARM, groupBoxCategoryArmDisarm.Text));
                items_category.Add(new DropDownItem(CATEGORY_TROUBLES, groupBoxCategoryTroubles.Text));                
                items_category.Add(new DropDownItem(CATEGORY_GSM, groupBoxCategoryGSM.Text));
                items_category.Add(new DropDownItem(CATEGORY_ENVIRONMENTAL, groupBoxCategoryEnvironment.Text));
                items_category.Add(new DropDownItem(CATEGORY_MISCELLANEOUSE, groupBoxCategoryMiscellaneous.Text));
                Collector.Populate(comboBoxCategory, items_category, true);
                // Refilling the combo and setting SelectedIndex can raise
                // comboBoxCategory_SelectedIndexChanged, which rebuilds the event grids from the
                // bank items added above.
                comboBoxCategory.SelectedIndex = index_of_category;
            }
            _assistant.ResumeLayout(this);

            // Marks the screen unsaved when the caller asks. This happens after the rebuild, so
            // the Linkage calls above do not depend on it.
            if (need_save)
            {
                _assistant.NeedSave();
            }

            if (null != PopulateFinished)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
            }

            // Registration uses this instance's id and the Hidden flag, which is always false.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// need_save is ignored, and the single-argument overload below does nothing.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
        }

        /// <summary>
        /// Refreshes whichever control or grid cell is bound to Item, marks the screen unsaved, and
        /// raises PostFinished.
        /// </summary>
        public void Post(VariantItem Item)
        {
            Control control = null;
            int lead = 0, row = 0, column = 0;

            // A single-value control is tried first. Only when none matches is the item looked up
            // as a grid cell, whose lead, row and column come back by ref.
            if (_assistant.SearchElement(Item, ref control))
            {
                Linkage(control, Item);
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(Item, ref lead, ref row, ref column))
            {
                // The cell is rebuilt by Linkage and then swapped into the grid at that row and
                // column, so its color and stored value follow the new item.
                GLVSubItem sub_item = Linkage(lead, row, column, Item);
                GLListView listview = GetGlacialListViewByLead(lead);

                _assistant.UpdateGLVSubItem(listview, row, column, sub_item);
                _assistant.NeedSave();
            }

            // Raised whether or not the item matched anything on this screen.
            if (null != PostFinished)
            {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }

        /// <summary>
        /// Reads _device.Signature, so SetDevice must be called first. If the rights hold no entry
        /// for the device, _authorize_screen keeps whatever value it had.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device authorize_device = AccessRights.GetDevice(_device.Signature);

            if (null != authorize_device)
            {
                var type = GetType();
                // The screen's rights are looked up by the full type name, the same string the
                // Signature property returns.
                string type_fullname = type.FullName;
                _authorize_screen = authorize_device.GetScreen(type_fullname);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return this._authorize_screen; }
        }

        /// <summary>
        /// Also hands the device to the assistant. This must precede Populate and SetAutorization,
        /// which both read _device.
        /// </summary>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Runs the Validating handlers of the child controls and grids and reports whether all of
        /// them passed.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            // The ignore-save flag is switched on only for the duration of ValidateChildren, then
            // reset to false whatever was passed in.
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool validate = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return validate;
        }

        /// <summary>
        /// The saved/unsaved state lives entirely in the assistant. IsSaved, NeedSave and ResetSave
        /// only forward to it.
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

        #endregion Methods

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
            
        }

        /// <summary>
        /// Assigning a value also locks the controls when it is false, or unlocks them when it is
        /// true.
        /// </summary>
        public bool Editable     
        {
            get { return _editable; }
            set
            {
                _editable = value;
                // These panels and the three grids are passed to LockControls as exceptions.
                Control[] exception_controls = new Control[] { panel8, panel10 ,glacialListViewEvents,glacialListViewFollowMe,glacialListViewRestoreEvents };
                _assistant.LockControls(!_editable, exception_controls);
            }
        }

        public string Signature
        {
            get { return GetType().FullName; }

        }

        /// <summary>
        /// Tells the host to receive this screen's data on every populate. NeedReceive below
        /// likewise always returns true.
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.EveryPopulate; }
        }
       
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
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

        public void Popup(ScreenPopupParameters Parameters)
        {
            
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
            
        }

        /// <summary>
        /// A new empty ScreenTraffic object is returned on every read.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get { return new ScreenTraffic(); }
        }

        /// <summary>
        /// A new empty Specific object is returned on every read.
        /// </summary>
        public Specific Specific
        {
            get { return new Specific(); }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        /// <summary>
        /// Tooltip texts are looked up through this provider by SetHelperTextTootTip. It is read
        /// when controls are linked, so it must be set before Populate for tooltips to appear.
        /// </summary>
        public void SetResourceProvider(ResourceManager resource_provider)
        {
            _resource_provider = resource_provider;
        }
        
        /// <summary>
        /// Describes the screen as numbered groups of fields. Group numbers run from 1 across the
        /// whole screen, while field numbers restart at 1 in each group.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            int g_index = 1;
            int f_index = 1;

            // A separate Assistant is used only for trimming label texts. Variant names for the
            // follow-me grid still come from the bound _assistant.
            Assistant assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(Text));

            Group group_follow_me = new Group(g_index++, assistant.TrimLabelText(tabPageFollowMe.Text));
            // The whole follow-me grid is one field, with the variant names the assistant has
            // bound for it.
            group_follow_me.Add(f_index, new Grid(f_index++, glacialListViewFollowMe, _assistant.GetVariantNames(LEAD_FOLLOW_ME, glacialListViewFollowMe)));
            
            f_index = 1;
            Group group_controls = new Group(g_index++, assistant.TrimLabelText(labelControls.Text));
            group_controls.Add(f_index, new Filed(f_index++, checkBoxDisarmStopFollowMe, VariantNames.FollowMe.Disarm_Stop_FM));

            f_index = 1;
            Group group_retries = new Group(g_index++, assistant.TrimLabelText(label3.Text));
            group_retries.Add(f_index, new Filed(f_index++, labelfollowMeRetries, VariantNames.FollowMe.Follow_Me_Retries));
            group_retries.Add(f_index, new Filed(f_index++, label4, VariantNames.FollowMe.Voice_Message_Reccurrenc));
           
            
            f_index = 1;
            // The periodic test group lists hour, minute and day, in that order, as fields 1 to 3.
            Group group_periodic_test = new Group(g_index++, assistant.TrimLabelText(label12.Text));
            group_periodic_test.Add(f_index, new Filed(f_index++, label11, VariantNames.FollowMe.PeriodicTestHoure));
            group_periodic_test.Add(f_index, new Filed(f_index++, label10, VariantNames.FollowMe.PeriodicTestMinute));
            group_periodic_test.Add(f_index, new Filed(f_index++, label9, VariantNames.FollowMe.PeriodicTestDay));

            screen.Add(group_follow_me.Index, group_follow_me);
            screen.Add(group_controls.Index, group_controls);
            screen.Add(group_retries.Index, group_retries);
            screen.Add(group_periodic_test.Index, group_periodic_test);

            // Adds an event group and a restore group per category in combo order, so the numbers
            // continue from 5. Alarm gets 5 and 6, arm/disarm 7 and 8, and so on to miscellaneous
            // at 15 and 16. These groups exist only after Populate has filled the combo.
            foreach (DropDownItem item in comboBoxCategory.Items)
            {
                int id = (int)item.Value;
                string name_event = String.Format("{0} {1}", label2.Text, item.Text);
                string name_restore_event = String.Format("{0} {1}", label1.Text, item.Text);         

                // Categories with no restore rows (arm/disarm, GSM, miscellaneous) still get a
                // restore group, but it holds no fields.
                Group group_event = BuildEventArticleGroup(id, true, g_index++, name_event);
                Group group_restore_event = BuildEventArticleGroup(id, false, g_index++, name_restore_event);

                screen.Add(group_event.Index, group_event);
                screen.Add(group_restore_event.Index, group_restore_event);
            }

            if (null != _device)
            {
                // Drop-down value lists are attached for the periodic day and for each entry's
                // type, channel and partition items, so they can be shown as text.
                screen.AddDropDownItems(VariantNames.FollowMe.PeriodicTestDay, DropDownResourceManager.GetPeriodicTestDays());

                for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
                {
                    screen.AddDropDownItems(VariantNames.FollowMe.GetFM_Type(index + 1), DropDownResourceManager.GetFollowMeType());
                    screen.AddDropDownItems(VariantNames.FollowMe.GetFM_Voice_Channel_Backup(index + 1), DropDownResourceManager.GetFollowMeVoice());
                    screen.AddDropDownItems(VariantNames.FollowMe.GetPartition(index + 1), DropDownResourceManager.GetPartitionsMask());
                }
            }

            // Entry labels are marked as ignored variant items in the article.
            for (int index = 0; index < _device.Panel.Quantities.FollowMe; index++)
            {
                screen.AddIgnoredVariantItems(VariantNames.FollowMe.GetLabel(index + 1));               
            }

            return screen;
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {

        }

        /// <summary>
        /// Used by VersionEnable when the partition cells are linked, so it should be set before
        /// Populate.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Only enables or disables the send and receive menu items. Nothing is sent or received
        /// here.
        /// </summary>
        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        #endregion Interface IScreen

        #region event handlers

        /// <summary>
        /// Prepares the embedded editor of a follow-me cell before it opens. The other two grids
        /// only get the font.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView listview = (GLListView)source;
            int lead = GetLeadByGlacialListView(listview);
            args.Control.Font = this.Font;
            // The row is the item's position in the grid. It matches the 0-based row the assistant
            // holds for follow-me cells, which Populate links with the same index.
            int row = listview.Items.IndexOf(args.Item);

            if (lead == LEAD_FOLLOW_ME)
            {
                switch (args.Column)
                {
                    // The partition cell uses the box control configured in
                    // glacialListViewFollowMe_EmbeddedControlShow, so nothing is done here.
                    case FOLLOW_ME_COLUMN_INDEX_PARTITION:
                        break;
                    case FOLLOW_ME_COLUMN_INDEX_TYPE:
                        // The lead is stored in the row's Tag and the edit args in the combo's
                        // Tag, because OnComboBoxTypeSelectedIndexChanged reads both back from
                        // there.
                        args.Item.Tag = lead;

                        Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);

                        ((ComboBox)args.Control).Tag = args;
                        ((ComboBox)args.Control).SelectedIndexChanged += new System.EventHandler(this.OnComboBoxTypeSelectedIndexChanged);
                        break;

                    case FOLLOW_ME_COLUMN_INDEX_CHANNEL:
                        // The channel list is chosen by the type currently shown in the row's type
                        // cell. The list differs between voice and e-mail.
                        int selected_type = GetDropDownItemValue(lead, row, FOLLOW_ME_COLUMN_INDEX_TYPE);

                        Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column, selected_type), true);

                        break;
                    case FOLLOW_ME_COLUMN_INDEX_LABEL:
                        TextBox textbox_lable = (TextBox)args.Control;
                        textbox_lable.BackColor = ColorStylePicker.BackColor;
                        textbox_lable.ForeColor = ColorStylePicker.ForeColor;

                        // Applies the column's command range to the label editor, as is done for
                        // the other text columns.
                        Command com_lable = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(textbox_lable, com_lable);

                        break;
                   
                    case FOLLOW_ME_COLUMN_INDEX_LISTEN:
                    case FOLLOW_ME_COLUMN_INDEX_PROGRAM:
                        TextBox textbox = (TextBox)args.Control;
                        textbox.BackColor = ColorStylePicker.BackColor;
                        textbox.ForeColor = ColorStylePicker.ForeColor;

                        Command command = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(textbox, command);
                        break;
                    
                    case FOLLOW_ME_COLUMN_INDEX_PHONE:
                        // Phone and e-mail editors read the type from the assistant's stored value
                        // rather than from the type cell.
                        int type_phone = (int)_assistant.GetValue(lead, row, FOLLOW_ME_COLUMN_INDEX_TYPE);

                        TextBox textbox_phone = (TextBox)args.Control;
                        textbox_phone.BackColor = ColorStylePicker.BackColor;
                        textbox_phone.ForeColor = ColorStylePicker.ForeColor;

                        Command command_phone = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(textbox_phone, command_phone);

                        // The phone editor is usable for voice and SMS only.
                        if ((COMBO_VOICE == type_phone)
                            || (COMBO_SMS == type_phone))
                        {
                            textbox_phone.Enabled = true;
                        }
                        else
                        {
                            textbox_phone.Enabled = false;
                        }
                        break;                    

                    case FOLLOW_ME_COLUMN_INDEX_EMAIL:
                        int type_email = (int)_assistant.GetValue(lead, row, FOLLOW_ME_COLUMN_INDEX_TYPE);

                        TextBox textbox_email = (TextBox)args.Control;
                        textbox_email.BackColor = ColorStylePicker.BackColor;
                        textbox_email.ForeColor = ColorStylePicker.ForeColor;

                        Command command_email = _assistant.GetColumnCommand(lead, args.Column);
                        Collector.SetControlRange(textbox_email, command_email);

                        // The e-mail editor is usable for the e-mail type only.
                        if (COMBO_EMAIL == type_email)
                        {
                            textbox_email.Enabled = true;
                        }
                        else
                        {
                            textbox_email.Enabled = false;
                        }
                        break;
                }
            }
        }
        
        /// <summary>
        /// Updates the channel, phone and e-mail cells of the edited row as soon as a new type is
        /// picked, before the type edit is committed by OnGlacialListViewAfterCellEdit.
        /// </summary>
        private void OnComboBoxTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combox = (ComboBox)sender;
            GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs)combox.Tag;
            int selected_value = (int)((DropDownItem)combox.SelectedItem).Value;
            int lead = (int)args.Item.Tag;

            int ColumnIndexOfChannel = -1;
            int ColumnIndexOfPhone = -1;
            int ColumnIndexOfEmail = -1;

            // The row is looked up in the follow-me grid, and bank items for it are numbered row +
            // 1.
            int current_row = glacialListViewFollowMe.Items.IndexOf(args.Item);

            // Only the follow-me lead sets the column indexes. For any other lead they stay -1 and
            // nothing below changes.
            if (lead == LEAD_FOLLOW_ME)
            {
                ColumnIndexOfChannel = FOLLOW_ME_COLUMN_INDEX_CHANNEL;
                ColumnIndexOfPhone = FOLLOW_ME_COLUMN_INDEX_PHONE;
                ColumnIndexOfEmail = FOLLOW_ME_COLUMN_INDEX_EMAIL;

            }
        
            if (ColumnIndexOfChannel != -1)
            {
                GLVSubItem sub_item_channel = args.Item.SubItems[ColumnIndexOfChannel];

                // SMS blanks and disables the channel. Voice and e-mail show the channel text for
                // the new type's list, using the channel value stored in _bank.
                switch (selected_value)
                {
                    case COMBO_SMS:
                        sub_item_channel.Text = string.Empty;
                        sub_item_channel.DisableEmbeddedControl = true;
                        break;

                    case COMBO_VOICE:
                    case COMBO_EMAIL:
                        // Values come from the bank given to the last Populate, not from the
                        // assistant, so edits made since then are not reflected in these cells.
                        VariantItem channel_item = _bank.GetItem(VariantNames.FollowMe.GetFM_Voice_Channel_Backup(current_row + 1));
                        _assistant.AssignSubItemText(sub_item_channel, lead, FOLLOW_ME_COLUMN_INDEX_CHANNEL, selected_value, channel_item.Value);

                        sub_item_channel.DisableEmbeddedControl = false;
                        
                        break;
                }                
            }

            if ((ColumnIndexOfPhone != -1) && (ColumnIndexOfEmail != -1))
            {
                GLVSubItem sub_item_phone = args.Item.SubItems[ColumnIndexOfPhone];
                GLVSubItem sub_item_email = args.Item.SubItems[ColumnIndexOfEmail];

                // Only the e-mail type shows and enables the e-mail cell; every other type blanks
                // and disables it.
                switch (selected_value)
                {
                    case COMBO_EMAIL:
                        VariantItem email_item = _bank.GetItem(VariantNames.FollowMe.GetFM_Mail(current_row + 1));
                        sub_item_email.Text = email_item.Value.ToString().Trim();                       

                        sub_item_email.DisableEmbeddedControl = false;
                        break;

                    default:

                        sub_item_email.Text = string.Empty;
                        sub_item_email.DisableEmbeddedControl = true;
                        break;
                }

                // Voice and SMS show and enable the phone cell; e-mail blanks and disables it.
                switch (selected_value)
                {
                    case COMBO_VOICE:
                    case COMBO_SMS:
                        VariantItem phone_item = _bank.GetItem(VariantNames.FollowMe.GetFM_Phone_Number(current_row + 1));

                        sub_item_phone.Text = phone_item.Value.ToString().Trim();                       

                        sub_item_phone.DisableEmbeddedControl = false;
                        break;

                    default:
                        sub_item_phone.Text = string.Empty;
                        sub_item_phone.DisableEmbeddedControl = true;
                        break; 
                }
            }          
        }     

        /// <summary>
        /// Commits an embedded editor's value to the assistant after a cell edit.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView listview = (GLListView)source;
            // Continues only when the grid's row count equals the follow-me quantity. The
            // follow-me grid meets this after Populate. An event grid, which has one row per
            // catalogue row plus the aggregate row, passes only when those counts happen to be
            // equal.
            if (_device.Panel.Quantities.FollowMe != listview.Items.Count)
            {
                return;
            }
            int lead = GetLeadByGlacialListView(listview);
            int row = listview.Items.IndexOf(args.Item);
            int column = args.Column;
            object value = null;

            Control control = args.Control;
            GLVSubItem sub_item = args.Item.SubItems[column];

            if (lead == LEAD_FOLLOW_ME)
            {
                // Only the follow-me grid extracts a value, and it matches the editor's exact
                // type. For anything else the value stays null.
                if (control.GetType() == typeof(GComboBox))
                {
                    DropDownItem item = (DropDownItem)((GComboBox)control).SelectedItem;

                    // With no selected item the value stays null, which is then passed to
                    // validation.
                    if (null != item)
                    {
                        value = item.Value;
                    }

                }
                else if (control.GetType() == typeof(GTextBox))
                {
                    value = ((GTextBox)control).Text;
                }            
            }

           
            // A validated value is written to the assistant. A rejected one is not.
            bool validated = _assistant.ValidateValue(lead, row, column, value);

            if (validated)
            {
                _assistant.SetValue(lead, row, column, value);
            }

            // The color and the subitem's stored value are updated even for a rejected value, so
            // OnGlacialListViewValidating checks that same value again and keeps the screen from
            // validating.
            Validator.SetColor(sub_item, validated);
            _assistant.StoreSubItemValue(sub_item, value);
        }

        /// <summary>
        /// Reads the selected category id. With no selection, SelectedItem is null and the cast
        /// throws.
        /// </summary>
        private int GetCategory()
        {
            return (int)((DropDownItem)comboBoxCategory.SelectedItem).Value;
        }

        /// <summary>
        /// Copies a cell's current check state into the assistant and onto the subitem. The event
        /// grid aggregate handlers call it for every cell they touch.
        /// </summary>
        private void UpdateCell(GLListView listView, int lead, int row, int column)
        {
            GLVSubItem sub_item = listView.Items[row].SubItems[column];
            if (null != sub_item)
            {
                _assistant.SetValue(lead, row, column, sub_item.Checked);
                _assistant.StoreSubItemValue(sub_item, sub_item.Checked);
            }
        
        }

        /// <summary>
        /// Looks up the item's dictionary entry on the device and, if one exists, shows the
        /// resource string it names as the control's help tooltip.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            if (null != _device && null != _resource_provider)
            {
                DictionaryItem dictionary = _device.Additionally.GetDictionaryItem(item.VariantName);

                if (null != dictionary)
                {
                    string string_id = _resource_provider.GetString(dictionary.ResourceId);

                    Assistant.SetTextTootTip(toolTipHelpText, control, string_id);
                }
            }
        }

        /// <summary>
        /// Mouse handler of all three grids. A left click copies check states into the assistant. A
        /// right click on a bound bool cell restores its shown state from the assistant.
        /// </summary>
        private void glacialListViewEvents_MouseDown(object sender, MouseEventArgs e)
        {
            // Exact type check, so only a GLListView sender is handled.
            if (sender.GetType() == typeof(GLListView))
            {
                GLListView listview = (GLListView)sender;
                int lead = GetLeadByGlacialListView(listview);
                GLVItem item = new GLVItem();


                if (lead == LEAD_EVENTS || lead == LEAD_RESTORE_EVENTS || lead == LEAD_FOLLOW_ME)
                {
                    switch (lead)
                    {
                        case LEAD_EVENTS:
                            item = glacialListViewEvents.GetItemAt(e.X, e.Y);
                            break;
                        case LEAD_RESTORE_EVENTS:
                            item = glacialListViewRestoreEvents.GetItemAt(e.X, e.Y);
                            break;
                        case LEAD_FOLLOW_ME:
                            item = glacialListViewFollowMe.GetItemAt(e.X, e.Y);
                            break;
                    }

                    // GetItemAt gives null when the click is not on a row, and then nothing
                    // happens.
                    if (null != item)
                    {
                        int row = listview.Items.IndexOf(item);
                        // The column comes from the x position only. For example, a click inside
                        // the third follow-me column of an event grid gives column 4.
                        int column = listview.GetColumnByX(e.X);

                        GLVSubItem sub_item = item.SubItems[column];

                        if (null != sub_item)
                        {
                            if (e.Button == System.Windows.Forms.MouseButtons.Left)
                            {

                                if (lead == LEAD_EVENTS || lead == LEAD_RESTORE_EVENTS)
                                {
                                    // Clicking the aggregate column on the aggregate row stores
                                    // every per-entry cell of every data row. With 3 entries and 7
                                    // data rows, that is columns 2 to 4 of rows 0 to 6.
                                    if (column == 1 && row == listview.Items.Count - 1)
                                    {
                                        for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                                        {
                                            for (int j = 0; j < listview.Items.Count - 1; j++)
                                            {
                                                UpdateCell(listview, lead, j, i + 2);
                                            }
                                        }
                                        return;
                                    }
                                    else if (column == 1)
                                    {
                                        // Clicking the aggregate column on a data row stores all
                                        // per-entry cells of that row and returns.
                                        for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                                        {
                                            UpdateCell(listview, lead, row, i + 2);
                                        }
                                        if(row != listview.Items.Count - 1)
                                        {
                                            return;
                                        }
                                    }

                                    // Clicking a per-entry column on the aggregate row stores that
                                    // column for every data row, not for the aggregate row itself.
                                    if (row == listview.Items.Count - 1)
                                    {
                                        for (int i = 0; i < listview.Items.Count - 1; i++)
                                        {
                                            UpdateCell(listview, lead, i, column);
                                        }
                                        return;
                                    }
                                }

                                // For an ordinary cell, the assistant value is overwritten only
                                // when it already holds a bool. In the follow-me grid this covers
                                // the listen and program checkboxes.
                                object value = _assistant.GetValue(lead, row, column);
                                if (null != value && value.GetType() == typeof(bool))
                                {                                   
                                    _assistant.SetValue(lead, row, column, sub_item.Checked);
                                    _assistant.StoreSubItemValue(sub_item, sub_item.Checked);
                                }
                            }
                            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
                            {
                                // When the assistant holds a bool for the cell, a right click puts
                                // the shown check back to that stored value and stores nothing.
                                object value = _assistant.GetValue(lead, row, column);
                                if (null != value && value.GetType() == typeof(bool))
                                {                                    
                                    sub_item.Checked = (bool)value;
                                    return;
                                }

                                // Right clicks on aggregate cells, which populateListView does not
                                // bind, store the same cell ranges as a left click does.
                                if (lead == LEAD_EVENTS || lead == LEAD_RESTORE_EVENTS)
                                {
                                    if (column == 1 && row == listview.Items.Count - 1)
                                    {
                                        for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                                        {
                                            for (int j = 0; j < listview.Items.Count - 1; j++)
                                            {
                                                UpdateCell(listview, lead, j, i + 2);
                                            }
                                        }
                                        return;
                                    }
                                    else if (column == 1)
                                    {
                                        for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                                        {
                                            UpdateCell(listview, lead, row, i + 2);
                                        }
                                        if(row != listview.Items.Count -1)
                                        {
                                            return;
                                        }
                                    }

                                    if (row == listview.Items.Count - 1)
                                    {
                                        for (int i = 0; i < listview.Items.Count - 1; i++)
                                        {
                                            UpdateCell(listview, lead, i, column);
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

        #endregion event handlers
      
        /// <summary>
        /// Propagates check marks through the aggregate cells of the two event grids so the display
        /// follows the click.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            GLListView listview = (GLListView)source;
            int lead = GetLeadByGlacialListView(listview);
            int row = listview.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            bool checkState = (args.NewCheckValue == System.Windows.Forms.CheckState.Checked);
            GLVSubItem subItem = args.Item.SubItems[column];

            int count = listview.Items.Count;

            if (lead == LEAD_EVENTS || lead == LEAD_RESTORE_EVENTS )
            {
                    // A check in the aggregate column sets every per-entry cell of that row. For
                    // example, with 3 entries, columns 2 to 4.
                    if (column == 1)
                    {
                        for (int fn = 0; fn < _device.Panel.Quantities.FollowMe; fn++)
                        {
                            listview.Items[row].SubItems[fn + 2].Checked = checkState;
                        }

                        if (row != count - 1)
                        {
                            return;
                        }
                    }

                    // A check in the aggregate row sets that column in every data row.
                    if (row == count - 1)
                    {
                        for (int index = 0; index < listview.Items.Count - 1; index++)
                        {
                            listview.Items[index].SubItems[column].Checked = checkState;
                        }
                        return;
                    }
             }
            
            // For the three grids, checks are only displayed here. glacialListViewEvents_MouseDown
            // and UpdateCell copy them into the assistant.
            if (lead == LEAD_EVENTS || lead == LEAD_RESTORE_EVENTS || lead == LEAD_FOLLOW_ME)
            {
                return;
            }
            _assistant.SetValue(lead, row, column, checkState);
            _assistant.StoreSubItemValue(subItem, checkState);            
        }

        /// <summary>
        /// Returns the numeric value of the drop-down item a grid cell currently shows, resolved
        /// through the assistant's lists for that lead and column.
        /// </summary>
        private int GetDropDownItemValue(int lead,int row, int column)
        {
            GLListView listview = GetGlacialListViewByLead(lead);          
            GLVSubItem sub_item = listview.Items[row].SubItems[column];
            DropDownItem item = _assistant.GetDropDownItem(sub_item, lead, column);
            return (int)item.Value;
        }
     
        /// <summary>
        /// Clears every check mark in the events grid, aggregate cells included. Only the display
        /// changes; no value is written to the assistant here.
        /// </summary>
        private void buttonClearEvents_Click(object sender, EventArgs e)
        {
            foreach (GLVItem item in glacialListViewEvents.Items)
            {
                foreach (GLVSubItem sub_item in item.SubItems)
                {
                    sub_item.Checked = false;
                }
            }
        }

        /// <summary>
        /// Clears every check mark in the restore events grid, again without writing any value to
        /// the assistant.
        /// </summary>
        private void buttonClearRestoreEvents_Click(object sender, EventArgs e)
        {
            foreach (GLVItem item in glacialListViewRestoreEvents.Items)
            {
                foreach (GLVSubItem sub_item in item.SubItems)
                {
                    sub_item.Checked = false;
                }
            }
        }

        /// <summary>
        /// Filters the catalogue with an expression such as "CATEGORY=1 AND EVENT=True" and returns
        /// the matching rows as a list.
        /// </summary>
        private List<DataRow> GetListViewRows(int category,bool is_event)
        {
            string strDirection = string.Format("CATEGORY={0} AND EVENT={1}",category, is_event);           

            return new List<DataRow>(_header_tables.Select(strDirection));
        }

        /// <summary>
        /// Rebuilds one event grid for a category. Each data row has the text column, an unbound
        /// aggregate checkbox, and one bound checkbox per entry; a trailing aggregate row follows.
        /// Errors are logged.
        /// </summary>
        private void populateListView(int category, bool is_event, GLListView gl_listview)
        {
            try
            {
                if (null == _device)
                {
                    return;
                }

                gl_listview.Items.Clear();


                List<DataRow> rows = GetListViewRows(category, is_event);
                int lead = GetLeadByGlacialListView(gl_listview);

                foreach (DataRow row in rows)
                {
                    GLVItem glv_item = new GLVItem();
                    string text = (string)row["TEXT"];
                    // The ROW value from the catalogue, not the grid position, is what
                    // GetFollowMeVariantName and Linkage receive.
                    int index = (int)row["ROW"];
                    glv_item.SubItems.Add(text);

                    // Column 1 is the per-row aggregate checkbox. It is not bound, so only the
                    // aggregate handlers act on it.
                    GLVSubItem sub_item_event = new GLVSubItem();
                    sub_item_event.Checked = false;
                  
                    glv_item.SubItems.Add(sub_item_event);

                    for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                    {
                         string variant_name = GetFollowMeVariantName(category, index, i + 1, is_event);
                         // Values come from the assistant's bank, which Populate filled with these
                         // items.
                         VariantItem vi = _assistant.Bank.GetItem(variant_name);

                         // Per-entry cells are columns i + 2, matching the header columns added in
                         // Populate. Entry numbers are i + 1.
                         GLVSubItem sub_item = Linkage(lead, index, i + 2, vi);                     

                         glv_item.SubItems.Add(sub_item);                     
                            
                    }

                    gl_listview.Items.Add(glv_item);
                }

                // The aggregate row: a text cell, an aggregate checkbox and one unchecked, unbound
                // checkbox per entry, all used to set whole columns.
                GLVItem temp_item = new GLVItem();

                temp_item.SubItems.Add(strAll);

                GLVSubItem temp_sub_item_event = new GLVSubItem();
                    
                temp_item.SubItems.Add(temp_sub_item_event);

                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                 {
                        GLVSubItem sub_item_fn = new GLVSubItem();
                        sub_item_fn.Checked = false;

                        temp_item.SubItems.Add(sub_item_fn);                     
                }

                
                gl_listview.Items.Add(temp_item);
                
            }
            catch (Exception ex) 
            {                  
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); 
            }
        }
      
        /// <summary>
        /// Builds one article group per category and direction, with one field per catalogue row
        /// and entry. Without a device it returns null.
        /// </summary>
        private Group BuildEventArticleGroup(int category, bool is_event, int g_index, string text)
        {
            if (null == _device)
            {
                return null;
            }

            Group g = new Group(g_index, text);

            int f_index = 1;

            List<DataRow> rows = GetListViewRows(category, is_event);

            foreach (DataRow row in rows)
            {
                string row_label = (string)row["TEXT"];
                int index = (int)row["ROW"];

                for (int i = 0; i < _device.Panel.Quantities.FollowMe; i++)
                {
                    string variant_name = GetFollowMeVariantName(category, index, i + 1, is_event);
                    // Field names pair the row text with the entry number; for example, row text X
                    // and entry 2 gives "(X) 2". Field numbers run on across rows, so 2 rows with
                    // 4 entries give fields 1 to 8.
                    Filed f = new Filed(f_index, String.Format("({0}) {1}", row_label ,(i + 1)), variant_name);
                    g.Add(f_index++, f);                        
                }
            }

            return g;
        }

        /// <summary>
        /// Rebuilds the event grids for the chosen category and shows the restore panel only for
        /// categories that have restore rows. Errors are logged.
        /// </summary>
        private void comboBoxCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int category = (int)((DropDownItem)comboBoxCategory.SelectedItem).Value;

                GUI.WaitProcess();
                glacialListViewEvents.SuspendLayout();
                glacialListViewRestoreEvents.SuspendLayout();

                // Alarm, troubles and environmental have restore rows. For the other categories
                // the restore panel is hidden, and its grid keeps whatever it last showed.
                switch (category)
                {
                    case CATEGORY_ALARM:
                        populateListView(category, true, glacialListViewEvents);
                        populateListView(category, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = true;

                        break;
                    case CATEGORY_ARM_DISARM:
                        populateListView(category, true, glacialListViewEvents);                       
                        panelRestoreEvents.Visible = false;
                        break;
                    case CATEGORY_TROUBLES:
                        populateListView(category, true, glacialListViewEvents);
                        populateListView(category, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = true;
                        break;
                    case CATEGORY_GSM:
                        populateListView(category, true, glacialListViewEvents);
                        panelRestoreEvents.Visible = false;
                        break;
                    case CATEGORY_ENVIRONMENTAL:
                        populateListView(category, true, glacialListViewEvents);
                        populateListView(category, false, glacialListViewRestoreEvents);
                        panelRestoreEvents.Visible = true;
                        break;
                    case CATEGORY_MISCELLANEOUSE:
                        populateListView(category, true, glacialListViewEvents);                        
                        panelRestoreEvents.Visible = false;                       
                        break;                  
                }
                glacialListViewEvents.ResumeLayout();
                glacialListViewRestoreEvents.ResumeLayout();
            }
            catch (Exception ex) 
            { 
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); 
            }
        }

        /// <summary>
        /// Always true, whatever the bank or connection state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        /// <summary>
        /// Keeps the partition box control's background in line with the selection state of its
        /// cell in the follow-me grid.
        /// </summary>
        private void OnGlacialListViewCellSelectionChanged(object sender, GLVCellSelectionChangedEventArgs e)
        {
            try
            {
                GLListView listview = (GLListView)sender;
                GlacialTemplateBoxSelection control = (GlacialTemplateBoxSelection)_assistant.GetTemplateControl(e.SubItem);

                // Cells without a registered template control give null and are ignored.
                if (null != control)
                {
                    control.BackColor = e.Selected ? e.SubItem.BackColor : listview.BackColor;
                }
            }
            catch (Exception ex) 
            { 
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); 
            }
        }

        /// <summary>
        /// Configures the partition box control each time the follow-me grid shows it, and
        /// registers it with the assistant under its cell.
        /// </summary>
        private void glacialListViewFollowMe_EmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {
            try
            {
                GLListView listview = (GLListView)source;
                if (args.Column == FOLLOW_ME_COLUMN_INDEX_PARTITION)
                {
                    GlacialTemplateBoxSelection control = (GlacialTemplateBoxSelection)args.Control;
                   
                    // The row item is stored in the control's Tag. The box selection,
                    // grid-selection, click and mouse-down handlers all read it back to find the
                    // row.
                    control.Tag = args.Item;
                    control.BoxColor = TagSelectedBoxColor.Green;
                    // One box per partition of the device.
                    control.BoxCount = _device.Panel.Quantities.Partitions;
                    control.AutoSize = false;
                    control.GridMode = true;
                    // Follows the grid's read-only state at the moment the control is shown.
                    control.ReadOnly = listview.ReadOnly;
                    control.BackColor = args.Item.SubItems[args.Column].BackColor;

                    control.SelectionChange += new EventHandler(this.OnBoxSelectionSelectionChange);
                    control.GridSelectetChange += new GridSelectetChangeEventHandler(this.OnBoxSelectionGridSelectetChange);
                    control.Click += new EventHandler(this.OnBoxSelectionClick);
                    control.MouseDown += new MouseEventHandler(this.OnBoxSelectionMouseDown);

                    control.SetKeyStroke(_key_stroke);

                    GLVSubItem sub_item = args.Item.SubItems[args.Column];
                    _assistant.AddTemplateControl(sub_item, args.Column, control);
                }
            }
            catch (Exception ex) 
            { 
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); 
            }            
        }

        /// <summary>
        /// Stores a changed partition selection for the control's row in the assistant and on the
        /// subitem. It returns at once when no device is set.
        /// </summary>
        private void OnBoxSelectionSelectionChange(object sender, EventArgs e)
        {
             if (null == _device)
            {
                return;
            }

            try
            { 
                GlacialTemplateBoxSelection control = (GlacialTemplateBoxSelection)sender;        
                GLVItem item = (GLVItem)control.Tag;
                GLListView listview = glacialListViewFollowMe;
                int row = listview.Items.IndexOf(item);

                // The selection object is stored as it is; validation of it is left to
                // OnGlacialListViewValidating.
                object value = control.Selection;
                int column = FOLLOW_ME_COLUMN_INDEX_PARTITION;
                GLVSubItem sub_item = item.SubItems[column];
                int lead = GetLeadByGlacialListView(listview);

                _assistant.SetValue(lead, row, column, value);
                _assistant.StoreSubItemValue(sub_item, value);

            }
            catch (Exception ex) 
            { 
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); 
            }             
        }

        /// <summary>
        /// Forwards the box control's selection gestures to the grid's cell marking. A toggle marks
        /// the single cell, grouping start or end marks a group, and other statuses are ignored.
        /// </summary>
        private void OnBoxSelectionGridSelectetChange(object sender, GridSelectetChangeEventArgs e)
        {
            try 
            { 
                GlacialTemplateBoxSelection control = (GlacialTemplateBoxSelection)sender;
                GLVItem item = ((GLVItem)control.Tag);
                GLListView listview = glacialListViewFollowMe;
                GLVSubItem sub_item = item.SubItems[FOLLOW_ME_COLUMN_INDEX_PARTITION];

                switch (e.Status)
                {
                    case TagSelectedStatus.ItemToggle:                   
                        listview.SingleCellMark(sub_item);                   
                        break;

                    case TagSelectedStatus.StartGrouping:
                    case TagSelectedStatus.EndGrouping:                   
                        listview.GroupCellMarked(sub_item);                   
                        break;
                }
            }
            catch (Exception ex) 
            { 
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); 
            }
        }

        /// <summary>
        /// Clicking inside a partition box selects its row in the follow-me grid.
        /// </summary>
        private void OnBoxSelectionClick(object sender, EventArgs e)
        {
            try
            {               
                
                GLListView listview = glacialListViewFollowMe;
                GLVItem item = (GLVItem)((GlacialTemplateBoxSelection)sender).Tag;
                listview.SetItemSelected(item);
            }
            catch (Exception ex) 
            { 
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); 
            }
        }

        /// <summary>
        /// Converts a mouse position inside the box control into grid coordinates and makes that
        /// the grid's current cell location.
        /// </summary>
        private void OnBoxSelectionMouseDown(object sender, MouseEventArgs e)
        {
            try
            {              
                GLVItem item = (GLVItem)((GlacialTemplateBoxSelection)sender).Tag;
                GLListView listview = glacialListViewFollowMe;
                Rectangle rt = listview.GetSubItemRect( FOLLOW_ME_COLUMN_INDEX_PARTITION, item);
                // Adds the cell's origin to the local point. For example, a cell at (200, 40) and
                // a click at (5, 3) give (205, 43).
                Point point = new Point(rt.X + e.X, rt.Y + e.Y);
                listview.SetCurrentCellLocation(point, item);
            }
            catch (Exception ex) 
            { 
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); 
            }
        }

        /// <summary>
        /// True unless the item has a command whose version rule rejects DeviceVer. An item without
        /// a command passes. On an exception the error is logged and true is returned.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {            
            bool ret = true;
            try
            {
                CommandVersionValidation ver = new CommandVersionValidation();
                var command = _assistant.GetCommand(vi);

                if (command != null)
                {
                    var _cver = command.VersionValidation;
                    if (!_cver.IsValid(DeviceVer))
                    {
                        ret = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return ret;
        }

        /// <summary>
        /// Always returns null, whatever is passed in.
        /// </summary>
        public VariantItem GetItemByControl(Object obj)
        {
            return null;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owner of the two context menus and the tooltip, which are created with it in
        /// InitializeComponent, so Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageFollowMe;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownVoiceMessageReccurrenc;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelfollowMeRetries;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TabPage tabPageEvents;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Follow-me grid; its rows are rebuilt by Populate and its cells are bound by the grid
        /// Linkage overload.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewFollowMe;
        /// <summary>
        /// Events grid. Its columns are added once by Populate, and its rows are rebuilt by
        /// populateListView on every category change.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewEvents;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewRestoreEvents;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.CheckBox checkBoxDisarmStopFollowMe;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownFMRetries;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxPeriodicDays;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownMinute;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownHour;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel29;
        /// <summary>
        /// Holds the restore events grid. comboBoxCategory_SelectedIndexChanged hides it for
        /// categories without restore rows.
        /// </summary>
        private System.Windows.Forms.Panel panelRestoreEvents;
        private System.Windows.Forms.Panel panelEvents;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel38;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel14;
        /// <summary>
        /// Category selector. Its SelectedIndexChanged handler drives populateListView, and
        /// GetScreenArticle reads its items.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCategory;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBoxCategoryEnvironment;
        private System.Windows.Forms.GroupBox groupBoxCategoryGSM;
        private System.Windows.Forms.GroupBox groupBoxCategoryTroubles;
        private System.Windows.Forms.GroupBox groupBoxCategoryArmDisarm;
        private System.Windows.Forms.GroupBox groupBoxCategoryAlarm;
        private System.Windows.Forms.GroupBox groupBoxCategoryMiscellaneous;
        private System.Windows.Forms.Label labelDuressAlarm;
        private System.Windows.Forms.Label labelTamper;
        private System.Windows.Forms.Label labelPanicAlarm;
        private System.Windows.Forms.Label labelEmergencyAlarm;
        private System.Windows.Forms.Label labelFireAlarm;
        private System.Windows.Forms.Label labelIntruderAlarm;
        private System.Windows.Forms.Label labelWirelessLowBattery;
        private System.Windows.Forms.Label labelMainLowBattery;
        private System.Windows.Forms.Label labelFalseCode;
        private System.Windows.Forms.Label labelParentControl;
        private System.Windows.Forms.Label labelDisarm;
        private System.Windows.Forms.Label labelArm;
        private System.Windows.Forms.Label labelNoMovement;
        private System.Windows.Forms.Label labelGasAlert;
        private System.Windows.Forms.Label labelIPNetwork;
        private System.Windows.Forms.Label labelPSTNTroubles;
        private System.Windows.Forms.Label labelACOff;
        private System.Windows.Forms.Label labelRemoteProgramming;
        private System.Windows.Forms.Label labelPeriodicTest;
        private System.Windows.Forms.Label labelZoneBypass;
        private System.Windows.Forms.Label labelTechnical;
        private System.Windows.Forms.Label labelLowTemperature;
        private System.Windows.Forms.Label labelHighTemperature;
        private System.Windows.Forms.Label labelCOAlert;
        private System.Windows.Forms.Label labelFloodAlert;
        private System.Windows.Forms.Label labelGSMTrouble;
        private System.Windows.Forms.Label labelSIMCredit;
        private System.Windows.Forms.Label labelSIMExpired;
        private System.Windows.Forms.Label labelSIMTrouble;
        private System.Windows.Forms.Label labelWirelessLost;
        private System.Windows.Forms.Label labelJamming;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolTip toolTipHelpText;
        private System.Windows.Forms.Label labelBatteryChargeTrouble;

        /// <summary>
        /// Releases the component container when disposing, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. It starts the follow-me grid with 16 single-cell
        /// items, which Populate clears, and gives each event grid exactly one column, the state
        /// Populate's column test relies on. It attaches the grid and category handlers but not the
        /// menu item handlers. It sets AutoValidate to EnableAllowFocusChange, so a cancelled
        /// Validating does not keep focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMWindow));
            GLVColumn columnNo = new GLVColumn();
            GLVColumn columnLabel = new GLVColumn();
            GLVColumn columnPartition = new GLVColumn();
            GLVColumn columnType = new GLVColumn();
            GLVColumn columnChannel = new GLVColumn();
            GLVColumn columnPhone = new GLVColumn();
            GLVColumn columnEmail = new GLVColumn();
            GLVColumn columnRemoteListen = new GLVColumn();
            GLVColumn columnRemoteProgram = new GLVColumn();
            GLVItem glvItem1 = new GLVItem();
            GLVSubItem glvSubItem1 = new GLVSubItem();
            GLVItem glvItem2 = new GLVItem();
            GLVSubItem glvSubItem2 = new GLVSubItem();
            GLVItem glvItem3 = new GLVItem();
            GLVSubItem glvSubItem3 = new GLVSubItem();
            GLVItem glvItem4 = new GLVItem();
            GLVSubItem glvSubItem4 = new GLVSubItem();
            GLVItem glvItem5 = new GLVItem();
            GLVSubItem glvSubItem5 = new GLVSubItem();
            GLVItem glvItem6 = new GLVItem();
            GLVSubItem glvSubItem6 = new GLVSubItem();
            GLVItem glvItem7 = new GLVItem();
            GLVSubItem glvSubItem7 = new GLVSubItem();
            GLVItem glvItem8 = new GLVItem();
            GLVSubItem glvSubItem8 = new GLVSubItem();
            GLVItem glvItem9 = new GLVItem();
            GLVSubItem glvSubItem9 = new GLVSubItem();
            GLVItem glvItem10 = new GLVItem();
            GLVSubItem glvSubItem10 = new GLVSubItem();
            GLVItem glvItem11 = new GLVItem();
            GLVSubItem glvSubItem11 = new GLVSubItem();
            GLVItem glvItem12 = new GLVItem();
            GLVSubItem glvSubItem12 = new GLVSubItem();
            GLVItem glvItem13 = new GLVItem();
            GLVSubItem glvSubItem13 = new GLVSubItem();
            GLVItem glvItem14 = new GLVItem();
            GLVSubItem glvSubItem14 = new GLVSubItem();
            GLVItem glvItem15 = new GLVItem();
            GLVSubItem glvSubItem15 = new GLVSubItem();
            GLVItem glvItem16 = new GLVItem();
            GLVSubItem glvSubItem16 = new GLVSubItem();
            GLVColumn columnRestoreEvent = new GLVColumn();
            GLVColumn columnEvent = new GLVColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageFollowMe = new System.Windows.Forms.TabPage();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.comboBoxPeriodicDays = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownMinute = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownHour = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.numericUpDownFMRetries = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownVoiceMessageReccurrenc = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.labelfollowMeRetries = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxDisarmStopFollowMe = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.glacialListViewFollowMe = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.tabPageEvents = new System.Windows.Forms.TabPage();
            this.groupBoxCategoryMiscellaneous = new System.Windows.Forms.GroupBox();
            this.labelRemoteProgramming = new System.Windows.Forms.Label();
            this.labelPeriodicTest = new System.Windows.Forms.Label();
            this.labelZoneBypass = new System.Windows.Forms.Label();
            this.groupBoxCategoryEnvironment = new System.Windows.Forms.GroupBox();
            this.labelTechnical = new System.Windows.Forms.Label();
            this.labelLowTemperature = new System.Windows.Forms.Label();
            this.labelHighTemperature = new System.Windows.Forms.Label();
            this.labelCOAlert = new System.Windows.Forms.Label();
            this.labelFloodAlert = new System.Windows.Forms.Label();
            this.labelGasAlert = new System.Windows.Forms.Label();
            this.groupBoxCategoryGSM = new System.Windows.Forms.GroupBox();
            this.labelSIMCredit = new System.Windows.Forms.Label();
            this.labelSIMExpired = new System.Windows.Forms.Label();
            this.labelSIMTrouble = new System.Windows.Forms.Label();
            this.labelGSMTrouble = new System.Windows.Forms.Label();
            this.groupBoxCategoryTroubles = new System.Windows.Forms.GroupBox();
            this.labelWirelessLost = new System.Windows.Forms.Label();
            this.labelJamming = new System.Windows.Forms.Label();
            this.labelIPNetwork = new System.Windows.Forms.Label();
            this.labelPSTNTroubles = new System.Windows.Forms.Label();
            this.labelACOff = new System.Windows.Forms.Label();
            this.labelWirelessLowBattery = new System.Windows.Forms.Label();
            this.labelMainLowBattery = new System.Windows.Forms.Label();
            this.labelFalseCode = new System.Windows.Forms.Label();
            this.groupBoxCategoryArmDisarm = new System.Windows.Forms.GroupBox();
            this.labelParentControl = new System.Windows.Forms.Label();
            this.labelDisarm = new System.Windows.Forms.Label();
            this.labelArm = new System.Windows.Forms.Label();
            this.groupBoxCategoryAlarm = new System.Windows.Forms.GroupBox();
            this.labelNoMovement = new System.Windows.Forms.Label();
            this.labelDuressAlarm = new System.Windows.Forms.Label();
            this.labelTamper = new System.Windows.Forms.Label();
            this.labelPanicAlarm = new System.Windows.Forms.Label();
            this.labelEmergencyAlarm = new System.Windows.Forms.Label();
            this.labelFireAlarm = new System.Windows.Forms.Label();
            this.labelIntruderAlarm = new System.Windows.Forms.Label();
            this.panelRestoreEvents = new System.Windows.Forms.Panel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.glacialListViewRestoreEvents = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panelEvents = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.glacialListViewEvents = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.comboBoxCategory = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.labelBatteryChargeTrouble = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageFollowMe.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel35.SuspendLayout();
            this.tabPageEvents.SuspendLayout();
            this.groupBoxCategoryMiscellaneous.SuspendLayout();
            this.groupBoxCategoryEnvironment.SuspendLayout();
            this.groupBoxCategoryGSM.SuspendLayout();
            this.groupBoxCategoryTroubles.SuspendLayout();
            this.groupBoxCategoryArmDisarm.SuspendLayout();
            this.groupBoxCategoryAlarm.SuspendLayout();
            this.panelRestoreEvents.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panelEvents.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel30.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tabControl1
            // 
            this.tabControl1.BorderColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.tabControl1.Controls.Add(this.tabPageFollowMe);
            this.tabControl1.Controls.Add(this.tabPageEvents);
            this.tabControl1.DisabledTabColor = System.Drawing.Color.FromArgb(121, 121, 121);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.NormalTabColor1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControl1.NormalTabColor2 = System.Drawing.Color.FromArgb(210, 210, 210);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedTabColor1 = System.Drawing.Color.FromArgb(113, 170, 210);
            this.tabControl1.SelectedTabColor2 = System.Drawing.Color.FromArgb(15, 124, 181);
            this.tabControl1.SelectedTabLineColor = System.Drawing.Color.DarkOrange;
            // 
            // tabPageFollowMe
            // 
            this.tabPageFollowMe.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.tabPageFollowMe.Controls.Add(this.panel21);
            resources.ApplyResources(this.tabPageFollowMe, "tabPageFollowMe");
            this.tabPageFollowMe.Name = "tabPageFollowMe";
            this.tabPageFollowMe.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel21.Controls.Add(this.panel8);
            this.panel21.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label10);
            this.panel8.Controls.Add(this.panel25);
            this.panel8.Controls.Add(this.label11);
            this.panel8.Controls.Add(this.panel15);
            this.panel8.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.panel26);
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Controls.Add(this.panel28);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.comboBoxPeriodicDays);
            this.panel27.Controls.Add(this.label9);
            this.panel27.Controls.Add(this.label14);
            this.panel27.Controls.Add(this.numericUpDownMinute);
            this.panel27.Controls.Add(this.numericUpDownHour);
            this.panel27.Controls.Add(this.label13);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // comboBoxPeriodicDays
            // 
            this.comboBoxPeriodicDays.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxPeriodicDays.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxPeriodicDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeriodicDays.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxPeriodicDays.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPeriodicDays, "comboBoxPeriodicDays");
            this.comboBoxPeriodicDays.Name = "comboBoxPeriodicDays";
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
            this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            // 
            // sendControlBasedToolStripMenuItem
            // 
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // numericUpDownMinute
            // 
            this.numericUpDownMinute.AutoSizeHeight = true;
            this.numericUpDownMinute.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownMinute.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownMinute, "numericUpDownMinute");
            this.numericUpDownMinute.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownMinute.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownMinute.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMinute.Name = "numericUpDownMinute";
            this.numericUpDownMinute.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownMinute.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownHour
            // 
            this.numericUpDownHour.AutoSizeHeight = true;
            this.numericUpDownHour.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownHour.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownHour, "numericUpDownHour");
            this.numericUpDownHour.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownHour.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownHour.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownHour.Name = "numericUpDownHour";
            this.numericUpDownHour.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownHour.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel28.Controls.Add(this.label12);
            this.panel28.Controls.Add(this.panel29);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel29
            // 
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.panel16);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Controls.Add(this.panel18);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel17.Controls.Add(this.numericUpDownFMRetries);
            this.panel17.Controls.Add(this.numericUpDownVoiceMessageReccurrenc);
            this.panel17.Controls.Add(this.label4);
            this.panel17.Controls.Add(this.labelfollowMeRetries);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // numericUpDownFMRetries
            // 
            this.numericUpDownFMRetries.AutoSizeHeight = true;
            this.numericUpDownFMRetries.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownFMRetries.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownFMRetries, "numericUpDownFMRetries");
            this.numericUpDownFMRetries.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownFMRetries.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownFMRetries.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownFMRetries.Name = "numericUpDownFMRetries";
            this.numericUpDownFMRetries.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownFMRetries.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numericUpDownVoiceMessageReccurrenc
            // 
            this.numericUpDownVoiceMessageReccurrenc.AutoSizeHeight = true;
            this.numericUpDownVoiceMessageReccurrenc.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownVoiceMessageReccurrenc.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownVoiceMessageReccurrenc, "numericUpDownVoiceMessageReccurrenc");
            this.numericUpDownVoiceMessageReccurrenc.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownVoiceMessageReccurrenc.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownVoiceMessageReccurrenc.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownVoiceMessageReccurrenc.Name = "numericUpDownVoiceMessageReccurrenc";
            this.numericUpDownVoiceMessageReccurrenc.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownVoiceMessageReccurrenc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelfollowMeRetries
            // 
            resources.ApplyResources(this.labelfollowMeRetries, "labelfollowMeRetries");
            this.labelfollowMeRetries.Name = "labelfollowMeRetries";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel18.Controls.Add(this.label3);
            this.panel18.Controls.Add(this.panel19);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel4.Controls.Add(this.checkBoxDisarmStopFollowMe);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // checkBoxDisarmStopFollowMe
            // 
            resources.ApplyResources(this.checkBoxDisarmStopFollowMe, "checkBoxDisarmStopFollowMe");
            this.checkBoxDisarmStopFollowMe.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxDisarmStopFollowMe.Name = "checkBoxDisarmStopFollowMe";
            this.checkBoxDisarmStopFollowMe.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel5.Controls.Add(this.labelControls);
            this.panel5.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // labelControls
            // 
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.Name = "labelControls";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel23);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23.Controls.Add(this.panel24);
            this.panel23.Controls.Add(this.panel35);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.glacialListViewFollowMe);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // glacialListViewFollowMe
            // 
            this.glacialListViewFollowMe.ActivateRowHeader = false;
            this.glacialListViewFollowMe.ActiveCellSelection = true;
            this.glacialListViewFollowMe.AllowReadonlyColumnSelection = false;
            this.glacialListViewFollowMe.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewFollowMe.AlternatingColors = true;
            this.glacialListViewFollowMe.AutoHeight = true;
            this.glacialListViewFollowMe.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewFollowMe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnNo.ImageIndex = -1;
            columnNo.Name = "ColumnNo";
            columnNo.Width = 45;
            columnLabel.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
            columnLabel.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            columnLabel.ImageIndex = -1;
            columnLabel.Name = "ColumnLabel";
            columnLabel.Width = 120;
            columnPartition.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            columnPartition.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.AlwaysVisible;
            columnPartition.ImageIndex = -1;
            columnPartition.Name = "Column Partition";
            columnPartition.SortType = SortTypes.None;
            columnType.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
            columnType.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            columnType.ImageIndex = -1;
            columnType.Name = "ColumnType";
            columnType.Width = 90;
            columnChannel.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnChannel.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
            columnChannel.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            columnChannel.ImageIndex = -1;
            columnChannel.Name = "ColumnChannel";
            columnPhone.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
            columnPhone.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            columnPhone.ImageIndex = -1;
            columnPhone.Name = "ColumnPhone";
            columnEmail.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
            columnEmail.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            columnEmail.ImageIndex = -1;
            columnEmail.Name = "ColumnEmail";
            columnEmail.Width = 120;
            columnRemoteListen.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnRemoteListen.CheckBoxes = true;
            columnRemoteListen.ImageIndex = -1;
            columnRemoteListen.Name = "ColumnRemoteListen";
            columnRemoteListen.Width = 110;
            columnRemoteProgram.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnRemoteProgram.CheckBoxes = true;
            columnRemoteProgram.ImageIndex = -1;
            columnRemoteProgram.Name = "ColumnRemoteProgram";
            columnRemoteProgram.Width = 107;
            this.glacialListViewFollowMe.Columns.AddRange(new GLVColumn[] {
            columnNo,
            columnLabel,
            columnPartition,
            columnType,
            columnChannel,
            columnPhone,
            columnEmail,
            columnRemoteListen,
            columnRemoteProgram});
            this.glacialListViewFollowMe.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewFollowMe.ControlStyle = GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewFollowMe, "glacialListViewFollowMe");
            this.glacialListViewFollowMe.DrawSortArrows = false;
            this.glacialListViewFollowMe.DrawToEnd = true;
            this.glacialListViewFollowMe.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewFollowMe.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewFollowMe.HeaderHeight = 21;
            this.glacialListViewFollowMe.HotItemTracking = true;
            this.glacialListViewFollowMe.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            glvItem1.ItemHeight = 20;
            glvItem1.SubItems.AddRange(new GLVSubItem[] { glvSubItem1 });
            glvItem2.ItemHeight = 20;
            glvItem2.SubItems.AddRange(new GLVSubItem[] { glvSubItem2 });
            glvItem3.ItemHeight = 20;
            glvItem3.SubItems.AddRange(new GLVSubItem[] { glvSubItem3 });
            glvItem4.ItemHeight = 20;
            glvItem4.SubItems.AddRange(new GLVSubItem[] { glvSubItem4 });
            glvItem5.ItemHeight = 20;
            glvItem5.SubItems.AddRange(new GLVSubItem[] { glvSubItem5 });
            glvItem6.ItemHeight = 20;
            glvItem6.SubItems.AddRange(new GLVSubItem[] { glvSubItem6 });
            glvItem7.ItemHeight = 20;
            glvItem7.SubItems.AddRange(new GLVSubItem[] { glvSubItem7 });
            glvItem8.ItemHeight = 20;
            glvItem8.SubItems.AddRange(new GLVSubItem[] { glvSubItem8 });
            glvItem9.ItemHeight = 20;
            glvItem9.SubItems.AddRange(new GLVSubItem[] { glvSubItem9 });
            glvItem10.ItemHeight = 20;
            glvItem10.SubItems.AddRange(new GLVSubItem[] { glvSubItem10 });
            glvItem11.ItemHeight = 20;
            glvItem11.SubItems.AddRange(new GLVSubItem[] { glvSubItem11 });
            glvItem12.ItemHeight = 20;
            glvItem12.SubItems.AddRange(new GLVSubItem[] { glvSubItem12 });
            glvItem13.ItemHeight = 20;
            glvItem13.SubItems.AddRange(new GLVSubItem[] { glvSubItem13 });
            glvItem14.ItemHeight = 20;
            glvItem14.SubItems.AddRange(new GLVSubItem[] { glvSubItem14 });
            glvItem15.ItemHeight = 20;
            glvItem15.SubItems.AddRange(new GLVSubItem[] { glvSubItem15 });
            glvItem16.ItemHeight = 20;
            glvItem16.SubItems.AddRange(new GLVSubItem[] { glvSubItem16 });
            this.glacialListViewFollowMe.Items.AddRange(new GLVItem[] {
            glvItem1,
            glvItem2,
            glvItem3,
            glvItem4,
            glvItem5,
            glvItem6,
            glvItem7,
            glvItem8,
            glvItem9,
            glvItem10,
            glvItem11,
            glvItem12,
            glvItem13,
            glvItem14,
            glvItem15,
            glvItem16});
            this.glacialListViewFollowMe.Name = "glacialListViewFollowMe";
            this.glacialListViewFollowMe.ReadOnly = false;
            this.glacialListViewFollowMe.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewFollowMe.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewFollowMe.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewFollowMe.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewFollowMe.ShowFocusRect = false;
            this.glacialListViewFollowMe.SnapLastColumn = true;
            this.glacialListViewFollowMe.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewFollowMe.WordWrap = true;
            this.glacialListViewFollowMe.CellSelectionChanged += new GLVCellSelectionChangedEventHandler(this.OnGlacialListViewCellSelectionChanged);
            this.glacialListViewFollowMe.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewFollowMe.ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewFollowMe.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewFollowMe.EmbeddedControlShow += new GLVBeforeEditEventHandlerDelegate(this.glacialListViewFollowMe_EmbeddedControlShow);
            this.glacialListViewFollowMe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewEvents_MouseDown);
            this.glacialListViewFollowMe.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendGridBasedtoolStripMenuItem,
            this.receiveGridBasedtoolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreDefaultsGridBasedtoolStripMenuItem,
            this.toolStripSeparator4,
            this.copyTextGridBasedtoolStripMenuItem});
            this.contextMenuStripGridBased.Name = "contextMenuStripControlBased";
            // 
            // sendGridBasedtoolStripMenuItem
            // 
            this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            // 
            // receiveGridBasedtoolStripMenuItem
            // 
            this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // restoreDefaultsGridBasedtoolStripMenuItem
            // 
            this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel35.Controls.Add(this.label5);
            this.panel35.Controls.Add(this.panel36);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panel36
            // 
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Name = "panel36";
            // 
            // tabPageEvents
            // 
            this.tabPageEvents.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryMiscellaneous);
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryEnvironment);
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryGSM);
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryTroubles);
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryArmDisarm);
            this.tabPageEvents.Controls.Add(this.groupBoxCategoryAlarm);
            this.tabPageEvents.Controls.Add(this.panelRestoreEvents);
            this.tabPageEvents.Controls.Add(this.panelEvents);
            this.tabPageEvents.Controls.Add(this.panel30);
            resources.ApplyResources(this.tabPageEvents, "tabPageEvents");
            this.tabPageEvents.Name = "tabPageEvents";
            // 
            // groupBoxCategoryMiscellaneous
            // 
            this.groupBoxCategoryMiscellaneous.Controls.Add(this.labelRemoteProgramming);
            this.groupBoxCategoryMiscellaneous.Controls.Add(this.labelPeriodicTest);
            this.groupBoxCategoryMiscellaneous.Controls.Add(this.labelZoneBypass);
            resources.ApplyResources(this.groupBoxCategoryMiscellaneous, "groupBoxCategoryMiscellaneous");
            this.groupBoxCategoryMiscellaneous.Name = "groupBoxCategoryMiscellaneous";
            this.groupBoxCategoryMiscellaneous.TabStop = false;
            // 
            // labelRemoteProgramming
            // 
            resources.ApplyResources(this.labelRemoteProgramming, "labelRemoteProgramming");
            this.labelRemoteProgramming.Name = "labelRemoteProgramming";
            // 
            // labelPeriodicTest
            // 
            resources.ApplyResources(this.labelPeriodicTest, "labelPeriodicTest");
            this.labelPeriodicTest.Name = "labelPeriodicTest";
            // 
            // labelZoneBypass
            // 
            resources.ApplyResources(this.labelZoneBypass, "labelZoneBypass");
            this.labelZoneBypass.Name = "labelZoneBypass";
            // 
            // groupBoxCategoryEnvironment
            // 
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelTechnical);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelLowTemperature);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelHighTemperature);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelCOAlert);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelFloodAlert);
            this.groupBoxCategoryEnvironment.Controls.Add(this.labelGasAlert);
            resources.ApplyResources(this.groupBoxCategoryEnvironment, "groupBoxCategoryEnvironment");
            this.groupBoxCategoryEnvironment.Name = "groupBoxCategoryEnvironment";
            this.groupBoxCategoryEnvironment.TabStop = false;
            // 
            // labelTechnical
            // 
            resources.ApplyResources(this.labelTechnical, "labelTechnical");
            this.labelTechnical.Name = "labelTechnical";
            // 
            // labelLowTemperature
            // 
            resources.ApplyResources(this.labelLowTemperature, "labelLowTemperature");
            this.labelLowTemperature.Name = "labelLowTemperature";
            // 
            // labelHighTemperature
            // 
            resources.ApplyResources(this.labelHighTemperature, "labelHighTemperature");
            this.labelHighTemperature.Name = "labelHighTemperature";
            // 
            // labelCOAlert
            // 
            resources.ApplyResources(this.labelCOAlert, "labelCOAlert");
            this.labelCOAlert.Name = "labelCOAlert";
            // 
            // labelFloodAlert
            // 
            resources.ApplyResources(this.labelFloodAlert, "labelFloodAlert");
            this.labelFloodAlert.Name = "labelFloodAlert";
            // 
            // labelGasAlert
            // 
            resources.ApplyResources(this.labelGasAlert, "labelGasAlert");
            this.labelGasAlert.Name = "labelGasAlert";
            // 
            // groupBoxCategoryGSM
            // 
            this.groupBoxCategoryGSM.Controls.Add(this.labelSIMCredit);
            this.groupBoxCategoryGSM.Controls.Add(this.labelSIMExpired);
            this.groupBoxCategoryGSM.Controls.Add(this.labelSIMTrouble);
            this.groupBoxCategoryGSM.Controls.Add(this.labelGSMTrouble);
            resources.ApplyResources(this.groupBoxCategoryGSM, "groupBoxCategoryGSM");
            this.groupBoxCategoryGSM.Name = "groupBoxCategoryGSM";
            this.groupBoxCategoryGSM.TabStop = false;
            // 
            // labelSIMCredit
            // 
            resources.ApplyResources(this.labelSIMCredit, "labelSIMCredit");
            this.labelSIMCredit.Name = "labelSIMCredit";
            // 
            // labelSIMExpired
            // 
            resources.ApplyResources(this.labelSIMExpired, "labelSIMExpired");
            this.labelSIMExpired.Name = "labelSIMExpired";
            // 
            // labelSIMTrouble
            // 
            resources.ApplyResources(this.labelSIMTrouble, "labelSIMTrouble");
            this.labelSIMTrouble.Name = "labelSIMTrouble";
            // 
            // labelGSMTrouble
            // 
            resources.ApplyResources(this.labelGSMTrouble, "labelGSMTrouble");
            this.labelGSMTrouble.Name = "labelGSMTrouble";
            // 
            // groupBoxCategoryTroubles
            // 
            this.groupBoxCategoryTroubles.Controls.Add(this.labelBatteryChargeTrouble);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelWirelessLost);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelJamming);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelIPNetwork);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelPSTNTroubles);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelACOff);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelWirelessLowBattery);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelMainLowBattery);
            this.groupBoxCategoryTroubles.Controls.Add(this.labelFalseCode);
            resources.ApplyResources(this.groupBoxCategoryTroubles, "groupBoxCategoryTroubles");
            this.groupBoxCategoryTroubles.Name = "groupBoxCategoryTroubles";
            this.groupBoxCategoryTroubles.TabStop = false;
            // 
            // labelWirelessLost
            // 
            resources.ApplyResources(this.labelWirelessLost, "labelWirelessLost");
            this.labelWirelessLost.Name = "labelWirelessLost";
            // 
            // labelJamming
            // 
            resources.ApplyResources(this.labelJamming, "labelJamming");
            this.labelJamming.Name = "labelJamming";
            // 
            // labelIPNetwork
            // 
            resources.ApplyResources(this.labelIPNetwork, "labelIPNetwork");
            this.labelIPNetwork.Name = "labelIPNetwork";
            // 
            // labelPSTNTroubles
            // 
            resources.ApplyResources(this.labelPSTNTroubles, "labelPSTNTroubles");
            this.labelPSTNTroubles.Name = "labelPSTNTroubles";
            // 
            // labelACOff
            // 
            resources.ApplyResources(this.labelACOff, "labelACOff");
            this.labelACOff.Name = "labelACOff";
            // 
            // labelWirelessLowBattery
            // 
            resources.ApplyResources(this.labelWirelessLowBattery, "labelWirelessLowBattery");
            this.labelWirelessLowBattery.Name = "labelWirelessLowBattery";
            // 
            // labelMainLowBattery
            // 
            resources.ApplyResources(this.labelMainLowBattery, "labelMainLowBattery");
            this.labelMainLowBattery.Name = "labelMainLowBattery";
            // 
            // labelFalseCode
            // 
            resources.ApplyResources(this.labelFalseCode, "labelFalseCode");
            this.labelFalseCode.Name = "labelFalseCode";
            // 
            // groupBoxCategoryArmDisarm
            // 
            this.groupBoxCategoryArmDisarm.Controls.Add(this.labelParentControl);
            this.groupBoxCategoryArmDisarm.Controls.Add(this.labelDisarm);
            this.groupBoxCategoryArmDisarm.Controls.Add(this.labelArm);
            resources.ApplyResources(this.groupBoxCategoryArmDisarm, "groupBoxCategoryArmDisarm");
            this.groupBoxCategoryArmDisarm.Name = "groupBoxCategoryArmDisarm";
            this.groupBoxCategoryArmDisarm.TabStop = false;
            // 
            // labelParentControl
            // 
            resources.ApplyResources(this.labelParentControl, "labelParentControl");
            this.labelParentControl.Name = "labelParentControl";
            // 
            // labelDisarm
            // 
            resources.ApplyResources(this.labelDisarm, "labelDisarm");
            this.labelDisarm.Name = "labelDisarm";
            // 
            // labelArm
            // 
            resources.ApplyResources(this.labelArm, "labelArm");
            this.labelArm.Name = "labelArm";
            // 
            // groupBoxCategoryAlarm
            // 
            this.groupBoxCategoryAlarm.Controls.Add(this.labelNoMovement);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelDuressAlarm);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelTamper);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelPanicAlarm);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelEmergencyAlarm);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelFireAlarm);
            this.groupBoxCategoryAlarm.Controls.Add(this.labelIntruderAlarm);
            resources.ApplyResources(this.groupBoxCategoryAlarm, "groupBoxCategoryAlarm");
            this.groupBoxCategoryAlarm.Name = "groupBoxCategoryAlarm";
            this.groupBoxCategoryAlarm.TabStop = false;
            // 
            // labelNoMovement
            // 
            resources.ApplyResources(this.labelNoMovement, "labelNoMovement");
            this.labelNoMovement.Name = "labelNoMovement";
            // 
            // labelDuressAlarm
            // 
            resources.ApplyResources(this.labelDuressAlarm, "labelDuressAlarm");
            this.labelDuressAlarm.Name = "labelDuressAlarm";
            // 
            // labelTamper
            // 
            resources.ApplyResources(this.labelTamper, "labelTamper");
            this.labelTamper.Name = "labelTamper";
            // 
            // labelPanicAlarm
            // 
            resources.ApplyResources(this.labelPanicAlarm, "labelPanicAlarm");
            this.labelPanicAlarm.Name = "labelPanicAlarm";
            // 
            // labelEmergencyAlarm
            // 
            resources.ApplyResources(this.labelEmergencyAlarm, "labelEmergencyAlarm");
            this.labelEmergencyAlarm.Name = "labelEmergencyAlarm";
            // 
            // labelFireAlarm
            // 
            resources.ApplyResources(this.labelFireAlarm, "labelFireAlarm");
            this.labelFireAlarm.Name = "labelFireAlarm";
            // 
            // labelIntruderAlarm
            // 
            resources.ApplyResources(this.labelIntruderAlarm, "labelIntruderAlarm");
            this.labelIntruderAlarm.Name = "labelIntruderAlarm";
            // 
            // panelRestoreEvents
            // 
            this.panelRestoreEvents.Controls.Add(this.panel33);
            resources.ApplyResources(this.panelRestoreEvents, "panelRestoreEvents");
            this.panelRestoreEvents.Name = "panelRestoreEvents";
            // 
            // panel33
            // 
            this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel33.Controls.Add(this.panel34);
            this.panel33.Controls.Add(this.panel37);
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel34.Controls.Add(this.glacialListViewRestoreEvents);
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            // 
            // glacialListViewRestoreEvents
            // 
            this.glacialListViewRestoreEvents.ActivateRowHeader = false;
            this.glacialListViewRestoreEvents.ActiveCellSelection = true;
            this.glacialListViewRestoreEvents.AllowReadonlyColumnSelection = false;
            this.glacialListViewRestoreEvents.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewRestoreEvents.AlternatingColors = true;
            this.glacialListViewRestoreEvents.AutoHeight = true;
            this.glacialListViewRestoreEvents.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewRestoreEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnRestoreEvent.ImageIndex = -1;
            columnRestoreEvent.Name = "ColumnRestoreEvent";
            columnRestoreEvent.Width = 260;
            this.glacialListViewRestoreEvents.Columns.AddRange(new GLVColumn[] { columnRestoreEvent });
            this.glacialListViewRestoreEvents.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewRestoreEvents.ControlStyle = GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewRestoreEvents, "glacialListViewRestoreEvents");
            this.glacialListViewRestoreEvents.DrawSortArrows = false;
            this.glacialListViewRestoreEvents.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewRestoreEvents.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewRestoreEvents.HeaderHeight = 21;
            this.glacialListViewRestoreEvents.HotItemTracking = true;
            this.glacialListViewRestoreEvents.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewRestoreEvents.Name = "glacialListViewRestoreEvents";
            this.glacialListViewRestoreEvents.ReadOnly = false;
            this.glacialListViewRestoreEvents.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewRestoreEvents.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewRestoreEvents.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewRestoreEvents.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewRestoreEvents.ShowFocusRect = false;
            this.glacialListViewRestoreEvents.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewRestoreEvents.WordWrap = true;
            this.glacialListViewRestoreEvents.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewRestoreEvents.ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewRestoreEvents.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewRestoreEvents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewEvents_MouseDown);
            this.glacialListViewRestoreEvents.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel37.Controls.Add(this.label1);
            this.panel37.Controls.Add(this.panel38);
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel38
            // 
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            // 
            // panelEvents
            // 
            this.panelEvents.Controls.Add(this.panel9);
            resources.ApplyResources(this.panelEvents, "panelEvents");
            this.panelEvents.Name = "panelEvents";
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel10.Controls.Add(this.glacialListViewEvents);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // glacialListViewEvents
            // 
            this.glacialListViewEvents.ActivateRowHeader = false;
            this.glacialListViewEvents.ActiveCellSelection = true;
            this.glacialListViewEvents.AllowReadonlyColumnSelection = false;
            this.glacialListViewEvents.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewEvents.AlternatingColors = true;
            this.glacialListViewEvents.AutoHeight = true;
            this.glacialListViewEvents.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewEvents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnEvent.ImageIndex = -1;
            columnEvent.Name = "ColumnEvent";
            columnEvent.Width = 260;
            this.glacialListViewEvents.Columns.AddRange(new GLVColumn[] { columnEvent });
            this.glacialListViewEvents.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewEvents.ControlStyle = GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewEvents, "glacialListViewEvents");
            this.glacialListViewEvents.DrawSortArrows = false;
            this.glacialListViewEvents.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewEvents.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewEvents.HeaderHeight = 21;
            this.glacialListViewEvents.HotItemTracking = true;
            this.glacialListViewEvents.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewEvents.Name = "glacialListViewEvents";
            this.glacialListViewEvents.ReadOnly = false;
            this.glacialListViewEvents.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewEvents.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewEvents.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewEvents.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewEvents.ShowFocusRect = false;
            this.glacialListViewEvents.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewEvents.WordWrap = true;
            this.glacialListViewEvents.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewEvents.ItemCheck += new GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewEvents.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewEvents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewEvents_MouseDown);
            this.glacialListViewEvents.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel13.Controls.Add(this.label2);
            this.panel13.Controls.Add(this.panel14);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.comboBoxCategory);
            this.panel30.Controls.Add(this.label6);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // comboBoxCategory
            // 
            this.comboBoxCategory.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCategory.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxCategory.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCategory, "comboBoxCategory");
            this.comboBoxCategory.Name = "comboBoxCategory";
            this.comboBoxCategory.SelectedIndexChanged += new System.EventHandler(this.comboBoxCategory_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // toolTipHelpText
            // 
            this.toolTipHelpText.IsBalloon = true;
            this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipHelpText.ToolTipTitle = "Information";
            // 
            // labelBatteryChargeTrouble
            // 
            resources.ApplyResources(this.labelBatteryChargeTrouble, "labelBatteryChargeTrouble");
            this.labelBatteryChargeTrouble.Name = "labelBatteryChargeTrouble";
            // 
            // FMWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "FMWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageFollowMe.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.tabPageEvents.ResumeLayout(false);
            this.groupBoxCategoryMiscellaneous.ResumeLayout(false);
            this.groupBoxCategoryMiscellaneous.PerformLayout();
            this.groupBoxCategoryEnvironment.ResumeLayout(false);
            this.groupBoxCategoryEnvironment.PerformLayout();
            this.groupBoxCategoryGSM.ResumeLayout(false);
            this.groupBoxCategoryGSM.PerformLayout();
            this.groupBoxCategoryTroubles.ResumeLayout(false);
            this.groupBoxCategoryTroubles.PerformLayout();
            this.groupBoxCategoryArmDisarm.ResumeLayout(false);
            this.groupBoxCategoryArmDisarm.PerformLayout();
            this.groupBoxCategoryAlarm.ResumeLayout(false);
            this.groupBoxCategoryAlarm.PerformLayout();
            this.panelRestoreEvents.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panelEvents.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
      
     }
    
}
