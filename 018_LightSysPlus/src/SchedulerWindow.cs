/*
 * Edits the scheduler settings of a device configuration bank in a Windows Forms screen. Populate
 * copies each scheduler's items from the passed bank into the assistant's working bank and fills
 * the scheduler grid with one row per scheduler. Selecting a row rebuilds the weekly time grid
 * and, depending on that row's schedule type, shows and links one group of parameter panels. Edits
 * pass through grid and control handlers into the assistant, which tracks validation and unsaved
 * state; context-menu send, receive and restore actions are packed into bundles and raised through
 * RequestTransfer. SetDevice, SetDeviceVersion and SetAutorization must run before Populate and
 * before any context menu opens, because those paths dereference the device and the authorization
 * screen without checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using LightSysPlus.Globals;
using LightSysPlus.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.UITypeEditors;
using TeldaNix.Configuration.Services;
using Article = TeldaNix.Configuration.Forms.Article;
using Data = TeldaNix.Configuration.Data;
using GLVCommon = GlacialComponents.Controls.GLVCommon;
using Services = TeldaNix.Configuration.Services;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSysPlus.Properties.Resources;
using VacationsWindow = ProsysPlus.VacationsWindow;

namespace LightSysPlus
{
    /// <summary>
    /// Acts as the host-facing screen: the IScreen members in the region below answer population,
    /// posting, validation, saving and article requests; Identifier serves IWindowIdentifier;
    /// FireRequestTransferEvent serves ITransferEventFireProvider.
    /// </summary>
    public class SchedulerWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Column 0 of every grid holds a read-only label (scheduler number or day name) and is
        /// skipped during validation. The time grid and the holiday grid share indexes 1 to 4, so
        /// code that checks the time-definition range also covers the holiday times; only the
        /// holiday grid has column 5.
        /// </summary>
        private const int ColumnIndexNumber = 0;
        private const int SchedulerColumnIndexName = 1;
        private const int SchedulerColumnIndexType = 2;
        private const int SchedulerColumnIndexDisabled = 3;
        private const int SchedulerColumnIndexInactivityTimer = 4;
        private const int TimeDefColumnIndexStartTime1 = 1;
        private const int TimeDefColumnIndexStopTime1 = 2;
        private const int TimeDefColumnIndexStartTime2 = 3;
        private const int TimeDefColumnIndexStopTime2 = 4;
        private const int HolidayColumnIndexStartTime1 = 1;
        private const int HolidayColumnIndexStopTime1 = 2;
        private const int HolidayColumnIndexStartTime2 = 3;
        private const int HolidayColumnIndexStopTime2 = 4;
        private const int HolidayColumnIndexEnabled = 5;
        /// <summary>
        /// Lead values name the grid a cell belongs to; the assistant keys its cell linkage by
        /// (lead, row, column). GetLeadByGlacialListView and GetGlacialListViewByLead map between
        /// grids and these values, and 0 means the grid was not recognised.
        /// </summary>
        private const int LeadScheduler = 1;
        private const int LeadTimeDef = 2;
        private const int LeadHoliday = 3;
        /// <summary>
        /// Marks that no scheduler row has been selected yet; Populate turns it into row 0 on the
        /// first call.
        /// </summary>
        private const int NoneRowIndex = -1;
        /// <summary>
        /// Schedule type codes matched against the integer held in a scheduler row's Type column;
        /// PopulateScheduleRelation switches on them to decide which panels to show.
        /// </summary>
        private const int ScheduleTypePartition = 0;
        private const int ScheduleTypeUtilityOutput = 1;
        private const int ScheduleTypeUserLimit = 2;
        private const int ScheduleTypeDoorOpener = 3;
        /// <summary>
        /// Number of utility-output relation items kept per scheduler, matching the four UO combo
        /// boxes; Populate, GetScreenArticle and the send pruning all use four.
        /// </summary>
        private const int MaximunUoActivities =4;

        /// <summary>
        /// Created once per instance, so every window instance reports its own ScreenId and
        /// registration.
        /// </summary>
        private readonly Guid _screenId = Guid.NewGuid();

        /// <summary>
        /// Stays null until SetDevice; Populate only skips its row-building part on null, and many
        /// other paths read _device.Panel directly.
        /// </summary>
        private Device _device = null;
        /// <summary>
        /// Holds the working copy of the screen's variant items, the links from items to controls
        /// and grid cells, validation and colouring, and the saved/unsaved flag that IsSaved
        /// reports.
        /// </summary>
        private readonly Assistant _assistant = new Assistant();
        /// <summary>
        /// Set by SetOnline; when false the send and receive menu entries are disabled whatever the
        /// access rights say.
        /// </summary>
        private bool _online = false;
        private bool _editable = true;
        /// <summary>
        /// Panel firmware version from SetDeviceVersion; PopulateDropDownResources compares it with
        /// PanelVersionSupportDoorOpener, so leaving it at 0 picks the shorter schedule-type list.
        /// </summary>
        private decimal DeviceVer = 0;

        /// <summary>
        /// Filled by SetAutorization only when the access rights contain this device; both
        /// context-menu Opening handlers read it without a null check.
        /// </summary>
        private Data.Authorization.Screen _authorizeScreen = null;
        /// <summary>
        /// Type name read once by reflection and used by FunctionName to prefix log messages.
        /// </summary>
        private readonly string _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
        /// <summary>
        /// Shared by all instances and fetched from application-domain data by the first
        /// constructor that finds it still null.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass = null;

        private DateTimeFormatInfo myDTFI;
        /// <summary>
        /// The external bank passed to the last Populate; the select-all check box handlers write
        /// into it directly, in addition to the assistant's bank.
        /// </summary>
        private BankStorage _bank = null;
        /// <summary>
        /// Zero-based index of the selected scheduler row. It survives repeated Populate calls so
        /// the same scheduler stays selected, and adding 1 gives the scheduler number used in
        /// variant names.
        /// </summary>
        private int _currentRowIndex = NoneRowIndex;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelParameters;
        private System.Windows.Forms.Panel panelArmDisarmParams;
        private System.Windows.Forms.ComboBox comboBoxArmingMode;
        private System.Windows.Forms.Label label5;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonVacations;
        private System.Windows.Forms.Panel panelOutputParams;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel2;
        private TeldaNix.Configuration.Forms.Controls.Header headerScheduler;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionPartitions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel_BtnUO;
        private System.Windows.Forms.ComboBox comboBoxUOButton4;
        private System.Windows.Forms.ComboBox comboBoxUOButton3;
        private System.Windows.Forms.ComboBox comboBoxUOButton2;
        private System.Windows.Forms.ComboBox comboBoxUOButton1;
        private System.Windows.Forms.Label labelUOBtn4;
        private System.Windows.Forms.Label labelUOBtn3;
        private System.Windows.Forms.Label labelUOBtn2;
        private System.Windows.Forms.Label labelUOBtn1;
        private System.Windows.Forms.Panel panelSchedulerUserLimit;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel16;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewTimeDefine;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewScheduler;
        private TeldaNix.Configuration.Forms.Controls.GLListView glListViewHoliday;
        private TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection checkedListBoxUserLimit;
        private System.Windows.Forms.CheckBox checkBoxUserLimit;
        private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionGroups;
        private System.Windows.Forms.Label GroupsForSchedulLlabel;
        private System.Windows.Forms.Panel panelDoorOpener;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.CheckBox checkBoxDoorOpener;
        private TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection checkedListBoxDoorOpener;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel17;

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// InitializeComponent must run first: InitializeGui, the context-menu wiring and the
        /// template setup all touch controls and grid columns that the designer code creates.
        /// </summary>
        public SchedulerWindow()
        {
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
            PopulateGlacialListViewEmbeddedControlTemplate();
        }

        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Builds the "Class.Method" label used in error logs, for example
        /// "SchedulerWindow.Populate".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// Overrides several designer settings at run time (the designer sets word wrap and
        /// alternating colours on and the row header off). The output, arm/disarm and user-limit
        /// panels start hidden until a row's type picks one; the hex number styles make the mask
        /// controls read and write their values as hexadecimal strings.
        /// </summary>
        private void InitializeGui()
        {
            glListViewScheduler.WordWrap = false;
            glListViewScheduler.AlternatingColors = false;
            glListViewScheduler.ActivateRowHeader = true;
            glListViewScheduler.ActivateTransparentSelection();
            glListViewScheduler.SetResourceExtension(GlacialExtension.ResourceManager);

            glacialListViewTimeDefine.WordWrap = false;
            glacialListViewTimeDefine.AlternatingColors = false;
            glacialListViewTimeDefine.ActivateRowHeader = true;
            glacialListViewTimeDefine.ActivateTransparentSelection();
            glacialListViewTimeDefine.SetResourceExtension(GlacialExtension.ResourceManager);

            glListViewHoliday.WordWrap = false;
            glListViewHoliday.AlternatingColors = false;
            glListViewHoliday.ActivateRowHeader = true;
            glListViewHoliday.ActivateTransparentSelection();
            glListViewHoliday.SetResourceExtension(GlacialExtension.ResourceManager);

            panelOutputParams.Visible = false;
            panelArmDisarmParams.Visible = false;
            panelSchedulerUserLimit.Visible = false;

            checkedListBoxUserLimit.NumberStyle = System.Globalization.NumberStyles.HexNumber;
            checkedListBoxDoorOpener.NumberStyle = System.Globalization.NumberStyles.HexNumber;

            boxSelectionPartitions.NumberStyle = TagNumberStyle.HexNumber;
            boxSelectionGroups.NumberStyle = TagNumberStyle.HexNumber;
        }

        /// <summary>
        /// The control-based menu is attached in the designer to the mask boxes, combo boxes and
        /// checked lists; the grid-based menu is attached to the three grids. Both menus share the
        /// wiring pattern of Opening for enablement plus one Click per action.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;

            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Makes the four time columns of both time grids open a date-time picker template on edit.
        /// It indexes Columns by position, so it depends on InitializeComponent having already
        /// added the columns in constant order.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewTimeDefine.AutoHeight = false;
            glacialListViewTimeDefine.Columns[TimeDefColumnIndexStartTime1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            glacialListViewTimeDefine.Columns[TimeDefColumnIndexStopTime1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            glacialListViewTimeDefine.Columns[TimeDefColumnIndexStartTime2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            glacialListViewTimeDefine.Columns[TimeDefColumnIndexStopTime2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);

            glListViewHoliday.AutoHeight = false;
            glListViewHoliday.Columns[HolidayColumnIndexStartTime1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            glListViewHoliday.Columns[HolidayColumnIndexStopTime1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            glListViewHoliday.Columns[HolidayColumnIndexStartTime2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            glListViewHoliday.Columns[HolidayColumnIndexStopTime2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
        }

        /// <summary>
        /// Registers the drop-down choices for the scheduler grid's Type column with the assistant;
        /// BeforeCellEdit later fetches them by the same lead and column. Populate calls this each
        /// time, so SetDeviceVersion must come first for the newer list to be chosen.
        /// </summary>
        private void PopulateDropDownResources()
        {
            if(DeviceVer >= PanelVersionSupportDoorOpener)
            {
                _assistant.AddDropDownResources(LeadScheduler, SchedulerColumnIndexType, DropDownResourceManager.GetScheduleType2());
            }
            else
            {
                _assistant.AddDropDownResources(LeadScheduler, SchedulerColumnIndexType, DropDownResourceManager.GetScheduleType());
            }
        }

        /// <summary>
        /// Drops null bundles and does nothing when nobody subscribes, so menu actions that produce
        /// no bundle have no effect.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null)
            {
                if (null != RequestTransfer)
                {
                    RequestTransfer(this, new RequestTransferArgs(bundle));
                }
            }
        }

        /// <summary>
        /// Finds the control that opened the control-based menu. Inner NumericUpDown and TextBox
        /// parts are swapped for their ranged wrapper found by the assistant, so the bundle is
        /// built for the bound control; the other listed types are used as they are. Returns null
        /// when the menu has no source control.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = (Control)contextMenuStripControlBased.SourceControl;
            if (control == null)
            {
                return control;
            }
            if (control.GetType() == typeof(NumericUpDown))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }
            else if (control.GetType() == typeof(TextBox))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }
            else if (control.GetType() == typeof(RangedNumericUpDown))
            {
            }
            else if (control.GetType() == typeof(RangedTextBox))
            {
            }
            else if (control.GetType() == typeof(CheckBox))
            {
            }
            else if (control.GetType() == typeof(ComboBox))
            {
            }
            else if (control.GetType() == typeof(CheckedListBoxSelection))
            {
                control = _assistant.GetRecursiveControl(control, typeof(CheckedListBoxSelection));
            }

            return control;
        }

        /// <summary>
        /// The grid under the grid-based menu; callers cast it to GLListView, which holds because
        /// only the three grids use this menu.
        /// </summary>
        private Control GetGridBased()
        {
            return (Control)contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Builds a restore-defaults bundle for the grid's lead and clears the cell selection after
        /// raising it. Unlike Send, no validation is done first.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);
                Bundle bundle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same flow as restore defaults but with the Receive direction; no validation is needed
        /// because values come from the panel.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);
                Bundle bundle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Empty text is skipped because Clipboard.SetText throws on an empty string; any other
        /// failure, including clipboard access errors, is logged and swallowed.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control control = GetGridBased();
                if (control != null)
                {
                    string str = _assistant.ClipText(control);
                    if (str.Length > 0)
                    {
                        Clipboard.SetText(str);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Validates the grid's cells for its lead before sending. On failure a message box is
        /// shown, no bundle is raised and the selection is kept so the user can see the bad cells.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);
                if (_assistant.ValidateChildren(lead, (GLListView)control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                    ((GLListView)control).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Raises a restore-defaults bundle for the single control under the menu, with no
        /// validation.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle outbundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(outbundle);
            }
        }

        /// <summary>
        /// Raises a receive bundle for the single control under the menu.
        /// </summary>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle outbundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(outbundle);
            }
        }

        /// <summary>
        /// Same clipboard rule as the grid version: empty text is skipped and exceptions are
        /// logged.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control control = GetControlBased();

                if (control != null)
                {
                    string str = _assistant.ClipText(control);
                    if (str.Length > 0)
                    {
                        Clipboard.SetText(str);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Only a control that passes the assistant's validation is sent; otherwise the
        /// invalid-data message is shown.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Send and receive need both an online connection and the matching right; restore defaults
        /// needs only the right. Copy text is left enabled. Throws if SetAutorization never found a
        /// screen.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = (_online == false) ? false : _authorizeScreen.AllowSend;
            receiveControlBasedToolStripMenuItem.Enabled = (_online == false) ? false : _authorizeScreen.AllowReceive;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Cancels the menu when the right-click is not on a cell. Transfer entries are disabled on
        /// the row header column and when any selected cell is in a read-only column; copy is
        /// enabled only for zero or one selected cell.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView listView = (GLListView)((ContextMenuStrip)sender).SourceControl;

            if (listView.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            bool isRowHeader = listView.IsRowHeaderColumn(listView.GetCurrentMouseCellColumn());
            bool reaonlyColumnSelected = _assistant.CheckSelectedCellsReadonlyColumn(listView);

            sendGridBasedtoolStripMenuItem.Enabled = (_online == false) ? false : (_authorizeScreen.AllowSend && !reaonlyColumnSelected && !isRowHeader);
            receiveGridBasedtoolStripMenuItem.Enabled = (_online == false) ? false : (_authorizeScreen.AllowReceive && !reaonlyColumnSelected && !isRowHeader);
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && !reaonlyColumnSelected && !isRowHeader;

            copyTextGridBasedtoolStripMenuItem.Enabled = (listView.SelectedCells.Count <= 1);
        }

        /// <summary>
        /// Binds a plain control to an item through the assistant, passing the device version
        /// along.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, DeviceVer);
        }

        /// <summary>
        /// Builds a display cell for one grid item and registers the item at (lead, row, column).
        /// Name cells show the text, Type cells show the text mapped from the integer value, and
        /// check columns show a check state. Time cells are reformatted; the raw item value is then
        /// stored on the cell for later validation. A null item gives a blank cell coloured as
        /// invalid.
        /// </summary>
        private GlacialComponents.Controls.GlacialListView.GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            if (item != null)
            {
                if (lead == LeadScheduler)
                {
                    if (column == SchedulerColumnIndexName)
                    {
                        subItem.Text = (string)item.Value;
                    }

                    if (column == SchedulerColumnIndexType)
                    {
                        _assistant.AssignSubItemText(subItem, lead, column, (int)item.Value);
                    }

                    if (column == SchedulerColumnIndexDisabled || column == SchedulerColumnIndexInactivityTimer)
                    {
                        subItem.Checked = Convert.ToBoolean(item.Value);
                    }
                }

                // Applies to both the time grid and the holiday grid, since they share columns 1
                // to 4.
                if (lead >= LeadTimeDef)
                {
                    if (column >= TimeDefColumnIndexStartTime1 && column <= TimeDefColumnIndexStopTime2)
                    {
                        DateTimeTypeEditor.CustomCultureTimeFormat();
                        string strTime = (string) item.Value;
                        int HH = DateTimeTypeEditor.GetHour(strTime);
                        int mm = DateTimeTypeEditor.GetMin(strTime);
                        // Today's date only carries the hour and minute into a DateTime for
                        // formatting; for example hour 7 and minute 5 display as "07:05". An hour
                        // outside 0 to 23 or a minute outside 0 to 59 makes the DateTime
                        // constructor throw.
                        DateTime date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, HH, mm, 0);
                        subItem.Text = date.ToString("HH:mm");
                    }

                    if (lead == LeadHoliday && column == HolidayColumnIndexEnabled)
                    {
                        subItem.Checked = Convert.ToBoolean(item.Value);
                    }
                }

                // Registration, colouring and raw-value storage run only for non-null items, so
                // Post and the edit handlers can later find this cell by variant name or position.
                _assistant.Linkage(lead, row, column, item);
                _assistant.SetColor(lead, column, subItem, item, true);
                _assistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                Validator.SetColor(subItem, false);
            }

            return subItem;
        }

        /// <summary>
        /// Validating handler for the time and holiday grids. Every cell except column 0 is checked
        /// against the stored raw value and coloured. Failures in the time grid cancel the focus
        /// change; failures in the holiday grid are coloured but never cancel, because countsValid
        /// is forced to true there.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView listview = (GLListView)sender;

            int lead = GetLeadByGlacialListView(listview);

            bool isValidate = true;

            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in listview.Items)
            {
                foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem subItem in item.SubItems)
                {
                    int column = item.SubItems.IndexOf(subItem);

                    if (column != ColumnIndexNumber)
                    {
                        int index = listview.Items.IndexOf(item);


                        object objectValue = _assistant.GetSubItemValue(subItem);
                        bool validate = _assistant.Validate(lead, index, column, objectValue);
                        bool countsValid = validate;
                        // A holiday grid failure still turns its cell red through validate below,
                        // but it is not added to the result.
                        if (lead == LeadHoliday)
                        {
                            countsValid = true;
                        }

                        isValidate &= countsValid;

                        bool highLight = !listview.IsReadOnlyColumn(column);
                        Validator.SetColor(subItem, validate, highLight);
                    }
                }
            }

            if(!isValidate)
            {
                e.Cancel = true;
            }
        }

        #region IScreen Members

        public Guid ScreenId
        {
            get
            {
                return _screenId;
            }
        }

        public bool OnlineBinding
        {
            get
            {
                return false;
            }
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
        /// Returns null for screen-local requests. Otherwise it returns the assistant's normal
        /// items, and for Send it also removes relation items that do not apply to each scheduler's
        /// type. The result argument is never changed.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.ScreenLocalItems)
            {
                return null;
            }

            List<VariantItem> itemList = _assistant.GetItems(TagItemFilter.NormalOnly, false);

            if(direction == tagOperationDirection.Send)
            {
                RemoveUoRelationAndDoorOpenerEnabledCommandsAccordingToschedulerType(itemList);
            }
            
            return itemList;
        }

        /// <summary>
        /// For every item whose name starts with the type prefix, the device maps it to a command,
        /// and that command's Offset is used as the scheduler number. A value of "1" removes that
        /// scheduler's door-opener item, and "3" removes its four UO relation items. For example, a
        /// type item with offset 2 and value 3 removes relations (2,1) to (2,4). Exceptions are
        /// logged and the list is left as far as it got.
        /// </summary>
        void RemoveUoRelationAndDoorOpenerEnabledCommandsAccordingToschedulerType(List<VariantItem> items)
        {
            try
            {
                var lstTemp = items.FindAll(item => item.VariantName.StartsWith("SCTYPE"));

                if (lstTemp != null && lstTemp.Count > 0)
                {
                    foreach (VariantItem item in lstTemp)
                    {
                        Command command = _device.GetCommand(item);
                        switch (item.Value.ToString())
                        {
                            case "1":
                                items.RemoveAll(i => i.VariantName == "SCDORS" + command.Offset.ToString());
                                break;
                            case "3":
                                items.RemoveAll(i => i.VariantName == LightSysPlus.VariantNames.Scheduler.GetUoRelation(command.Offset,1));
                                items.RemoveAll(i => i.VariantName == LightSysPlus.VariantNames.Scheduler.GetUoRelation(command.Offset, 2));
                                items.RemoveAll(i => i.VariantName == LightSysPlus.VariantNames.Scheduler.GetUoRelation(command.Offset, 3));
                                items.RemoveAll(i => i.VariantName == LightSysPlus.VariantNames.Scheduler.GetUoRelation(command.Offset, 4));
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        List<DropDownItem> GetUoItemList(BankStorage bank)
        {
            return GetUoItemList(bank, null);
        }

        /// <summary>
        /// Starts from the fixed output-based choices, then adds one entry per device output with
        /// value index+1 and the output label as text. With three outputs and no exclusions, the
        /// list ends with (1, label 1), (2, label 2), (3, label 3). Labels matching any excluded
        /// item are skipped. _device must be set because this runs before Populate's null check.
        /// </summary>
        List<DropDownItem> GetUoItemList(BankStorage bank, IEnumerable<VariantItem> excludeViList)
        {
            List<DropDownItem> dropDownList = new List<DropDownItem>(DropDownResourceManager.GetSchedulerOutputBased());
            for (int uoIndex = 0; uoIndex < _device.Panel.Quantities.Outputs; uoIndex++)
            {
                VariantItem item = bank.GetItem(LightSysPlus.VariantNames.Output.GetOutputLabel(uoIndex + 1));
                bool isSkip = false;
                if (excludeViList != null)
                {
                    foreach (VariantItem excludeVi in excludeViList)
                    {
                        if (excludeVi.Compare(item) == 0)
                        {
                            isSkip = true;
                            break;
                        }
                    }
                }

                if(isSkip)
                {
                    continue;
                }

                DropDownItem itemObj = new DropDownItem(uoIndex + 1, (string)item.Value);
                dropDownList.Add(itemObj);
            }
            return dropDownList;
        }

        /// <summary>
        /// Plain population without marking unsaved and with an unknown dispatch.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }
        /// <summary>
        /// Suspends layout, refreshes the drop-down sources and the UO combo lists, then (with a
        /// device set) resets the scheduler grid and the assistant and rebuilds every row. While
        /// doing so it copies into the assistant's bank every item the parameter panels read later.
        /// It then resumes layout, optionally marks the screen unsaved, raises PopulateFinished and
        /// returns a registration.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);

            PopulateDropDownResources();

            Services.Collector.Populate(comboBoxArmingMode, DropDownResourceManager.GetScheduleArmingMode(), true);

            // The same list instance fills all four UO combo boxes, so each one offers identical
            // choices.
            List<DropDownItem> dropDownList = GetUoItemList(bank);
            Services.Collector.Populate(comboBoxUOButton1, dropDownList, true);
            Services.Collector.Populate(comboBoxUOButton2, dropDownList, true);
            Services.Collector.Populate(comboBoxUOButton3, dropDownList, true);
            Services.Collector.Populate(comboBoxUOButton4, dropDownList, true);

            // The order of this list sets the row order of the time grid and of the article
            // fields.
            List<DayOfWeek> _daysOfWeek = Globalization.GetDaysOfWeek();

            if (_device != null)
            {
                _bank = bank;
                glListViewScheduler.Items.Clear();
                _assistant.Clear();

                for (int i = 0; i < _device.Panel.Quantities.Schedulers; i++) // Populate scheduler list, first
                {
                    // Sub-items must be added in column-constant order; Linkage registers each
                    // cell at the column index it is given, and later lookups by position rely on
                    // the two agreeing.
                    GlacialComponents.Controls.GlacialListView.GLVItem lvItem = new GlacialComponents.Controls.GlacialListView.GLVItem();
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItem1 = new GlacialComponents.Controls.GlacialListView.GLVSubItem((i + 1).ToString());

                    // Adding ColumnIndexNumber (0) leaves the column constant unchanged.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItem2 = Linkage(LeadScheduler, i, ColumnIndexNumber + SchedulerColumnIndexName, bank.GetItem(VariantNames.Scheduler.GetName(i + 1)));

                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItem3 = Linkage(LeadScheduler, i, ColumnIndexNumber + SchedulerColumnIndexType, bank.GetItem(VariantNames.Scheduler.GetType(i + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItem4 = Linkage(LeadScheduler, i, ColumnIndexNumber + SchedulerColumnIndexDisabled, bank.GetItem(VariantNames.Scheduler.GetActivate(i + 1)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem subItem5 = Linkage(LeadScheduler, i, ColumnIndexNumber + SchedulerColumnIndexInactivityTimer, bank.GetItem(VariantNames.Scheduler.GetInactivityTimer(i + 1)));

                    lvItem.SubItems.Add(subItem1);
                    lvItem.SubItems.Add(subItem2);
                    lvItem.SubItems.Add(subItem3);
                    lvItem.SubItems.Add(subItem4);
                    lvItem.SubItems.Add(subItem5);
                    glListViewScheduler.Items.Add(lvItem);

                    // Four time items per day (first and second start, first and second end);
                    // PopulateSchedulerParameters reads them back from the assistant's bank.
                    foreach (DayOfWeek dayOfWeek in _daysOfWeek)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(i + 1, dayOfWeek, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(i + 1, dayOfWeek, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(i + 1, dayOfWeek, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(i + 1, dayOfWeek, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                    }

                    // These items have no grid cell here; they are bound to the panels only when a
                    // row is selected, so they must be in the assistant's bank before then.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetDoorOpenerEnabled(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetSchedulerPartitionMask(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetArmmingMode(i + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionFlag(i + 1)));


                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(i + 1, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(i + 1, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(i + 1, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(i + 1, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetSchedulerGroupMask(i + 1)));

                    // Registers relations 1 to MaximunUoActivities for this scheduler; send
                    // pruning and the UO combo boxes use the same one-based numbers.
                    for (int uoIndex = 0; uoIndex < MaximunUoActivities; uoIndex++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetUoRelation(i+1, uoIndex+1)));
                    }
                }

                _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.VecationPartition));                
                for (int i = 0; i < _device.Panel.Quantities.Vacations; i++)
                {
                    // On Receive or Send dispatch, the vacation name already in the assistant's
                    // bank is re-added instead of the one from the passed bank.
                    if(dispatcher == tagPopulationDispatch.Receive || dispatcher == tagPopulationDispatch.Send)
                    {
                        _assistant.Bank.Add(_assistant.Bank.GetItem(VariantNames.Scheduler.GetVecationName(i + 1)));
                    }
                    else
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVecationName(i + 1)));
                    }
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionData(i + 1, ProsysPlus.VariantNames.TagSchedulerStatus.Start)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionData(i + 1, ProsysPlus.VariantNames.TagSchedulerStatus.End)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionEnable(i + 1)));
                }

                // Partition and output labels are added as Stored; they only supply the texts used
                // by the mask boxes and the UO lists.
                for (int i = 0; i < _device.Panel.Quantities.Partitions; i++) //adding label partition for populating PartitionView
                {
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Partition.GetLabel(i + 1)), TagItemBehavior.Stored);
                }

                for (int i = 0; i < _device.Panel.Quantities.Outputs; i++) //adding label UO for populating UO mask boxes
                {
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);
                }

                // The first population selects row 0; later calls reselect the row that was
                // selected before.
                if(_currentRowIndex == NoneRowIndex)
                {
                    _currentRowIndex = 0;
                }
                glListViewScheduler.SetSelectedRow(_currentRowIndex);
            }

            _assistant.ResumeLayout(this);

            // Lets a caller mark freshly loaded data as unsaved.
            if (needSave)
            {
                _assistant.NeedSave();
            }

            if (null != PopulateFinished)
            {
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
            }

            // Hidden is always false, so the registration always describes a visible screen.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Bundle-based population does nothing on this screen; needSave is ignored.
        /// </summary>
        public void Populate(Bundle bundle, bool needSave)
        {
            Populate(bundle);
        }

        public void Populate(Bundle bundle)
        {
        }

        /// <summary>
        /// Applies an item pushed in from elsewhere. A control bound to the item is relinked and
        /// the assistant's bank updated; otherwise a bound grid cell is rebuilt and replaced. Both
        /// paths mark the screen unsaved. PostFinished is raised even when no binding is found.
        /// </summary>
        public void Post(VariantItem item)
        {
            Control control = null;
            int lead = 0;
            int row = 0;
            int column = 0;

            if (_assistant.SearchElement(item, ref control))
            {
                Linkage(control, item);

                _assistant.NeedSave();
                _assistant.Bank.SetValue(item.VariantName, item.Value);
            }
            else if (_assistant.SearchElement(item, ref lead, ref row, ref column))
            {
                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = Linkage(lead, row, column, item);
                GLListView glListView = GetGlacialListViewByLead(lead);
                _assistant.UpdateGLVSubItem(glListView, row, column, subItem);
                _assistant.NeedSave();
            }

            if (null != PostFinished)
            {
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        /// <summary>
        /// Looks up this device's rights by signature and takes the screen entry named by this
        /// type's full name, the same string as Signature. When the device has no entry, the
        /// previous authorization screen is kept.
        /// </summary>
        public void SetAutorization(Data.Authorization.AccessRights accessRights)
        {
            Data.Authorization.Device authDevice = accessRights.GetDevice(_device.Signature);

            if (authDevice != null)
            {
                string screenName = GetType().FullName;
                _authorizeScreen = authDevice.GetScreen(screenName);
            }
        }

        public Data.Authorization.Screen ScreenAutorization
        {
            get
            {
                return _authorizeScreen;
            }
        }

        public void SetDevice(Device device)
        {
            _device = device;
            _assistant.SetDevice(device);
        }

        /// <summary>
        /// Validates without forcing the save flag to be ignored.
        /// </summary>
        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// ValidateChildren raises Validating on the grids and controls, and the grid handlers may
        /// cancel it. The ignore-save flag is set only for the duration of that call and is always
        /// reset to false afterwards.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);

            bool bValidation = ValidateChildren();

            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return bValidation;
        }

        /// <summary>
        /// Reports the assistant's saved flag; Post, NeedSave, edits in the vacations dialog and
        /// partition mouse-downs clear it.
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
            get
            {
                return tagWindowStatus.Operational;
            }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
        }

        /// <summary>
        /// Setting this locks or unlocks all controls through the assistant, except the three
        /// grids, the arm/disarm panel and the two checked lists, which are always left out of
        /// locking.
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

                Control[] exceptControls = new Control[]{ glListViewScheduler, glListViewHoliday, glacialListViewTimeDefine, panelArmDisarmParams, checkedListBoxUserLimit, checkedListBoxDoorOpener };

                _assistant.LockControls(!_editable, exceptControls);
            }
        }

        public string Signature
        {
            get
            {
                return GetType().FullName;
            }
        }

        public tagAutoReceive AutoReceive
        {
            get
            {
                return tagAutoReceive.Disabled;
            }
        }

        public void SetConnectivity(Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get
            {
                return true;
            }
        }

        public bool Verified
        {
            get
            {
                return true;
            }
        }

        public bool Hidden    
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Highlights the grid cells or rows bound to the given variant names with the requested
        /// colours. Names bound to plain controls are not highlighted, and PopupOnly requests
        /// return at once.
        /// </summary>
        public void Popup(ScreenPopupParameters Parameters)
        {
            if (Parameters.PopupOnly == true)
                return;

            int lead = 0;
            int row = 0;
            int column = 0;

            foreach (string variantName in Parameters.VariantNames)
            {

                if (_assistant.SearchElement(variantName, ref lead, ref row, ref column))
                {
                    GLListView glListView = GetGlacialListViewByLead(lead);

                    // The row index comes from the assistant's registration, so it refers to the
                    // rows built by the last Populate or row selection.
                    GlacialComponents.Controls.GlacialListView.GLVItem item = glListView.Items[row];
                    if (item != null)
                    {
                        if(Parameters.SelectFullRow)
                        {
                            glListView.AddRowSelection(item, Parameters.BackColor, Parameters.ForeColor);
                        }
                        else
                        {
                            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = item.SubItems[column];

                            if (subItem != null)
                            {
                                glListView.AddCellSelection(subItem, Parameters.BackColor, Parameters.ForeColor, column);
                            }
                        }
                    }
                }
            }
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }
        /// <summary>
        /// Returns a new object on every read, declaring that neither multiple receive nor multiple
        /// send is used.
        /// </summary>
        public Data.Device.ScreenTraffic Traffic
        {
            get
            {
                return new Data.Device.ScreenTraffic()
                {
                    MultipleReceive = false,
                    MultipleSend = false
                };
            }
        }

        public Data.Device.Specific  Specific
        {
            get
            {
                return new Data.Device.Specific();
            }
        }

        public bool CanCapture
        {
            get
            {
                return true;
            }
        }

        public void SetResourceProvider(ResourceManager resourceProvider)
        {
        }

        /// <summary>
        /// Builds the printable description of the screen. Group 1 holds the scheduler grid, then
        /// there is one group per scheduler row, then the vacation groups; gIndex increases across
        /// all three. For example, with three schedulers the rows get groups 2 to 4 and the
        /// vacation groups start at 5. It also lists drop-down texts and ignored items.
        /// </summary>
        public Article.Screen GetScreenArticle()
        {
            // This local assistant is used only to trim the window title.
            Assistant assistant = new Assistant();
            Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(this.Text));

            int gIndex = 1;
            Group group1 = new Group(gIndex++, string.Empty);
            group1.Add(1, new Grid(1, glListViewScheduler, _assistant.GetVariantNames(LeadScheduler, glListViewScheduler)));
            screen.Add(group1.Index, group1);

            foreach(GlacialComponents.Controls.GlacialListView.GLVItem item in glListViewScheduler.Items)
            {
                int scheduler_index = glListViewScheduler.Items.IndexOf(item);
                // Sub-item 1 is the name column, so each scheduler group is titled with the
                // section label and the scheduler's name.
                string groupText = string.Format("{0} [{1}]", label9.Text, item.SubItems[1].Text);
                Group schedularGroup = BuildSchedulerArticleGroup(scheduler_index + 1, gIndex++, groupText);
                screen.Add(schedularGroup.Index, schedularGroup);
            }

            // A separate vacations window is built only to produce its article groups. It is
            // filled from the same assistant bank and disposed once its groups are read.
            VacationsWindow vacationWindow = new VacationsWindow(this);
            vacationWindow.SetDevice(_device);
            vacationWindow.SetOnline(_online);
            vacationWindow.SetAutorization(_authorizeScreen);
            vacationWindow.Populate(_assistant.Bank);
            List<Group> groupsVac = vacationWindow.GetGroupsArticle(ref gIndex);
            vacationWindow.Dispose();
            screen.AddRange(groupsVac);

            // Drop-down lists are attached per scheduler by variant name. The type list here is
            // always the newer one, whatever DeviceVer is, and the group mask uses the same list
            // as the partition mask.
            for (int s=0;s< _device.Panel.Quantities.Schedulers; s++)
            {
                screen.AddDropDownItems(VariantNames.Scheduler.GetType(s+1), DropDownResourceManager.GetScheduleType2());
                screen.AddDropDownItems(VariantNames.Scheduler.GetArmmingMode(s+1), DropDownResourceManager.GetScheduleArmingMode());
                screen.AddDropDownItems(VariantNames.Scheduler.GetSchedulerPartitionMask(s + 1), DropDownResourceManager.GetPartitionsMask());
                screen.AddDropDownItems(VariantNames.Scheduler.GetSchedulerGroupMask(s + 1), DropDownResourceManager.GetPartitionsMask());
            }

            screen.AddDropDownItems(VariantNames.Scheduler.VecationPartition, DropDownResourceManager.GetPartitionsMask());

            // Partition labels and UO relations are excluded from the article.
            for (int p = 0; p < _device.Panel.Quantities.Partitions; p++)
            {
                screen.AddIgnoredVariantItems(VariantNames.Partition.GetLabel(p + 1));
            }

            for (int s = 0; s < _device.Panel.Quantities.Schedulers; s++)
            {
                for (int uoIndex = 0; uoIndex < MaximunUoActivities; uoIndex++)
                {
                    screen.AddIgnoredVariantItems(VariantNames.Scheduler.GetUoRelation(s+1, uoIndex + 1));
                }
            }
            return screen;
        }

        public void SetAudio(List<Data.Audio.Glossary> audio_glossaries)
        {
        }

        public void SetCdi(Data.CDI.Manager cdi_manager)
        {
        }
        /// <summary>
        /// Read by PopulateDropDownResources and passed to every control linkage, so it must be set
        /// before Populate.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }
        /// <summary>
        /// Controls whether send and receive are offered and is passed on to the vacations window.
        /// </summary>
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

        #endregion

        /// <summary>
        /// Compares with each grid field in turn and returns 0 for any other list view.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            int nLead = 0;

            if (glListview.Equals(glListViewScheduler))
            {
                nLead = LeadScheduler;
            }
            else if (glListview.Equals(glacialListViewTimeDefine))
            {
                nLead = LeadTimeDef;
            }
            else if (glListview.Equals(glListViewHoliday))
            {
                nLead = LeadHoliday;
            }

            return nLead;
        }

        /// <summary>
        /// Returns null for an unknown lead; Post and Popup use the result without a check, so
        /// leads must come from the assistant's registrations.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView glListView = null;

            if (lead == LeadScheduler)
            {
                glListView = glListViewScheduler;
            }
            else if (lead == LeadTimeDef)
            {
                glListView = glacialListViewTimeDefine;
            }
            else if (lead == LeadHoliday)
            {
                glListView = glListViewHoliday;
            }

            return glListView;
        }

        private void OnGlacialListViewEmbeddedControlShow(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {

        }

        /// <summary>
        /// Before-edit handler for the time and holiday grids. It copies the window font to the
        /// editor and sets time pickers to a 24-hour "HH:mm" spinner; the holiday branch reuses the
        /// time-grid column range because the indexes match.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            GLListView listView = (GLListView)source;

            int lead = GetLeadByGlacialListView(listView);

            args.Control.Font = this.Font;

            if (lead == LeadScheduler)
            {
                switch (args.Column)
                {
                    case SchedulerColumnIndexName:
                        TextBox textBox = (TextBox)args.Control;
                        textBox.BackColor = ColorStylePicker.BackColor;
                        textBox.ForeColor = ColorStylePicker.ForeColor;

                        Command command = _assistant.GetColumnCommand(lead, args.Column);
                        Services.Collector.SetControlRange(textBox, command);
                        break;
                    case SchedulerColumnIndexType:
                        // Stores the edit arguments in the combo's Tag so the selection handler
                        // can find which row is being edited.
                        Services.Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
                        args.Control.Tag = args;
                        ((ComboBox)args.Control).SelectedIndexChanged += OnComboBoxScheduleTypeSelectedIndexChanged;
                        break;
                }
            }
            else if (lead == LeadTimeDef)
            {
                if (args.Column >= TimeDefColumnIndexStartTime1 && args.Column <= TimeDefColumnIndexStopTime2)
                {
                    DateTimePicker dateTimePicker = (DateTimePicker)args.Control;
                    dateTimePicker.Format = DateTimePickerFormat.Custom;
                    dateTimePicker.CustomFormat = "HH:mm";
                    dateTimePicker.ShowUpDown = true;
                }
            }
            else if (lead == LeadHoliday)
            {
                if (args.Column >= TimeDefColumnIndexStartTime1 && args.Column <= TimeDefColumnIndexStopTime2)
                {
                    DateTimePicker dateTimePicker = (DateTimePicker)args.Control;
                    dateTimePicker.Format = DateTimePickerFormat.Custom;
                    dateTimePicker.CustomFormat = "HH:mm";
                    dateTimePicker.ShowUpDown = true;
                }
            }
        }

        /// <summary>
        /// Runs while the Type combo is still open. It reads the new type from the selected
        /// DropDownItem and redraws the parameter panels at once for that row's scheduler; for
        /// example, choosing value 1 on row 2 calls PopulateScheduleRelation(1, 3) and shows the
        /// output panels.
        /// </summary>
        private void OnComboBoxScheduleTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            DropDownItem selected = (DropDownItem)cmb.SelectedItem;
            int scheduleType = (int)selected.Value;

            GLListView listView = GetGlacialListViewByLead(LeadScheduler);
            GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args = (GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs)cmb.Tag;

            int row = listView.Items.IndexOf(args.Item);

            PopulateScheduleRelation(scheduleType, row + 1);
        }

        /// <summary>
        /// After-edit handler for the time and holiday grids. Edits are ignored unless the grid
        /// holds its full content: seven day rows, or the single holiday row. The editor's value is
        /// turned into a drop-down value, text or an "HH:mm" string; only valid values are written
        /// to the assistant, but the cell colour and stored raw value are updated either way, so
        /// the later Validating sees the bad value.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            GLListView listView = (GLListView)source;
            int lead = GetLeadByGlacialListView(listView);

            if(lead == LeadTimeDef)
            {
                if(listView.Items.Count != 7)
                {
                    return;
                }
            }
            else if (lead == LeadHoliday)
            {
                if (listView.Items.Count != 1)
                {
                    return;
                }
            }

            int row = listView.Items.IndexOf(args.Item);
            int column = args.Column;
            object outValue = null;

            Control control = args.Control;
            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[column];

            if (control.GetType() == typeof(GLVCommon.GComboBox))
            {
                DropDownItem item = (DropDownItem)(((ComboBox)(GLVCommon.GComboBox)control).SelectedItem);
                outValue = item.Value;
            }
            else if (control.GetType() == typeof(GLVCommon.GTextBox))
            {
                outValue = control.Text;
            }
            else if (control.GetType() == typeof(GlacialTemplateDateTimePicker))
            {
                DateTime time = ((DateTimePicker)(GlacialTemplateDateTimePicker)control).Value;
                DateTimeTypeEditor.CustomCultureTimeFormat();
                outValue = time.ToString("HH:mm");
            }

            bool validate = _assistant.ValidateValue(lead, row, column, outValue);
            if (validate)
            {
                _assistant.SetValue(lead, row, column, outValue);
            }

            Validator.SetColor(subItem, validate);
            _assistant.StoreSubItemValue(subItem, outValue);
        }

        /// <summary>
        /// Writes the new check state as a bool straight to the assistant and onto the cell,
        /// without validation.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
        {
            GLListView listView = (GLListView)source;

            int lead = GetLeadByGlacialListView(listView);
            int row = listView.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            bool _outValue = (args.NewCheckValue == CheckState.Checked);
            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[column];

            _assistant.SetValue(lead, row, column, _outValue);
            _assistant.StoreSubItemValue(subItem, _outValue);
        }

        /// <summary>
        /// Acts only when the sender maps to the scheduler lead; for any other grid it does
        /// nothing.
        /// </summary>
        private void OnGlacialListViewRowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            GLListView listView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(listView);
            int row = listView.Items.IndexOf(e.Item);

            if (lead == LeadScheduler)
            {
                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = e.Item.SubItems[SchedulerColumnIndexName];
                headerScheduler.Text = subItem.Text;
                _currentRowIndex = row;

                PopulateSchedulerParameters(row + 1, row);
            }
        }

        /// <summary>
        /// Field caption such as "(&lt;day name&gt;) &lt;column header&gt;", combining the
        /// localised day name with the time grid's column header.
        /// </summary>
        private string GetFiledColumnText(int column, DayOfWeek day)
        {
            return string.Format("({0}) {1}", Globalization.GetDayName(day), glacialListViewTimeDefine.Columns[column].Text);
        }

        /// <summary>
        /// Lays out one scheduler's article fields. In each Add the key argument is evaluated
        /// before col++ in the field constructor, so key and field index match: with seven days the
        /// times take 1 to 28 and arming mode, partition mask and group mask take 29, 30 and 31.
        /// </summary>
        private Group BuildSchedulerArticleGroup(int scheduler_index, int g_index, string text)
        {
            Group grp = new Group(g_index, text);


            //Scheduler Weekly Schedule
            List<DayOfWeek> days = Globalization.GetDaysOfWeek();
            int col = 1;
            foreach (DayOfWeek day in days)
            {
                grp.Add(col, new Filed(col++, GetFiledColumnText(TimeDefColumnIndexStartTime1, day), VariantNames.Scheduler.GetWeeklySchedule(scheduler_index, day, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                grp.Add(col, new Filed(col++, GetFiledColumnText(TimeDefColumnIndexStopTime1, day), VariantNames.Scheduler.GetWeeklySchedule(scheduler_index, day, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                grp.Add(col, new Filed(col++, GetFiledColumnText(TimeDefColumnIndexStartTime2, day), VariantNames.Scheduler.GetWeeklySchedule(scheduler_index, day, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                grp.Add(col, new Filed(col++, GetFiledColumnText(TimeDefColumnIndexStopTime2, day), VariantNames.Scheduler.GetWeeklySchedule(scheduler_index, day, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
            }

            grp.Add(col, new Filed(col++, label5, VariantNames.Scheduler.GetArmmingMode(scheduler_index)));
            grp.Add(col, new Filed(col++, label2, VariantNames.Scheduler.GetSchedulerPartitionMask(scheduler_index)));
            grp.Add(col, new Filed(col++, GroupsForSchedulLlabel, VariantNames.Scheduler.GetSchedulerGroupMask(scheduler_index)));
            return grp;
        }

        /// <summary>
        /// Rebuilds the seven-day time grid for scheduler number index (one-based) from the
        /// assistant's bank, then reads the Type value at grid row row (zero-based) to choose the
        /// panels. Populate must have filled the assistant's bank and registered the Type cell
        /// first.
        /// </summary>
        private void PopulateSchedulerParameters(int index, int row)
        {
            glacialListViewTimeDefine.Items.Clear();

            List<DayOfWeek> days = Globalization.GetDaysOfWeek();

            int i = 0;
            foreach (DayOfWeek day in days)
            {
                GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();
                GlacialComponents.Controls.GlacialListView.GLVSubItem dayItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem(Globalization.GetDayName(day));

                GlacialComponents.Controls.GlacialListView.GLVSubItem startTime1 = Linkage(LeadTimeDef, i, TimeDefColumnIndexStartTime1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(index, day, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem stopTime1 = Linkage(LeadTimeDef, i, TimeDefColumnIndexStopTime1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(index, day, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem startTime2 = Linkage(LeadTimeDef, i, TimeDefColumnIndexStartTime2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(index, day, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                GlacialComponents.Controls.GlacialListView.GLVSubItem stopTime2 = Linkage(LeadTimeDef, i, TimeDefColumnIndexStopTime2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(index, day, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));

                item.SubItems.Add(dayItem);
                item.SubItems.Add(startTime1);
                item.SubItems.Add(stopTime1);
                item.SubItems.Add(startTime2);
                item.SubItems.Add(stopTime2);

                glacialListViewTimeDefine.Items.Add(item);
                i++;
            }

            // The cast assumes the stored Type value is a boxed int.
            int typeValue = (int)_assistant.GetItem(LeadScheduler, row, SchedulerColumnIndexType).Value;
            PopulateScheduleRelation(typeValue, index);
        }

        /// <summary>
        /// Every recognised type relinks partition, group, arming, UO, user and door-opener
        /// controls to this scheduler's items, even when their panels stay hidden, so no control
        /// keeps another scheduler's binding. Only the partition case resizes the mask boxes, and
        /// only the output case rebuilds the holiday grid. An unknown type changes nothing and
        /// leaves the previous panels as they were.
        /// </summary>
        private void PopulateScheduleRelation(int scheduleType, int index)
        {
            switch (scheduleType)
            {
                case ScheduleTypePartition:
                    // Sizes the mask boxes from the device's counts instead of the designer
                    // defaults.
                    boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions; ;
                    Linkage(boxSelectionPartitions, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerPartitionMask(index)));

                    boxSelectionGroups.BoxCount = _device.Panel.Quantities.Groups; ;
                    Linkage(boxSelectionGroups, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerGroupMask(index)));

                    Linkage(comboBoxArmingMode, _assistant.Bank.GetItem(VariantNames.Scheduler.GetArmmingMode(index)));

                    // The partition type shows the arm/disarm panel alone.
                    panelArmDisarmParams.Visible = true;
                    panelOutputParams.Visible = false;
                    panel_BtnUO.Visible = false;
                    panelSchedulerUserLimit.Visible = false;
                    panelDoorOpener.Visible = false;

                    //UoPartialArming
                    Linkage(comboBoxUOButton1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(comboBoxUOButton2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(comboBoxUOButton3, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(comboBoxUOButton4, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 4)));

                    //Event Limiting
                    checkedListBoxUserLimit.Items.Clear();
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        VariantItem user = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1));
                        // Each line reads "<number>\t<name>", with the number one-based so it
                        // matches the bit order the checked list reads from the hex mask.
                        string item = string.Format("{0}\t{1}", i + 1, user.Value);
                        checkedListBoxUserLimit.Items.Add(item);
                    }
                    Linkage(checkedListBoxUserLimit, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(index)));

                    checkedListBoxDoorOpener.Items.Clear();
                    for (int i = 0; i < _device.Panel.Quantities.DoorOpener; i++)
                    {
                        VariantItem user = _assistant.Bank.GetItem(VariantNames.DoorOpener.GetLabel(i + 1));
                        string item = string.Format("{0}\t{1}", i + 1, user.Value);
                        checkedListBoxDoorOpener.Items.Add(item);
                    }
                    Linkage(checkedListBoxDoorOpener, _assistant.Bank.GetItem(VariantNames.Scheduler.GetDoorOpenerEnabled(index)));
                    break;

                case ScheduleTypeUtilityOutput:
                    Linkage(comboBoxUOButton1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(comboBoxUOButton2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(comboBoxUOButton3, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(comboBoxUOButton4, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 4)));

                    // The holiday grid always holds one row, built at row 0 of the holiday lead;
                    // its time cells are linked to this scheduler's vacation times and its check
                    // column to the vacation flag.
                    glListViewHoliday.Items.Clear();
                    GlacialComponents.Controls.GlacialListView.GLVItem holiday = new GlacialComponents.Controls.GlacialListView.GLVItem();
                    GlacialComponents.Controls.GlacialListView.GLVSubItem holidayItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem(Resources.SCHEDULE_HOLIDAY_TEXT);

                    GlacialComponents.Controls.GlacialListView.GLVSubItem holidayStartTime1 = Linkage(LeadHoliday, 0, HolidayColumnIndexStartTime1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(index, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem holidayStopTime1 = Linkage(LeadHoliday, 0, HolidayColumnIndexStopTime1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(index, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem holidayStartTime2 = Linkage(LeadHoliday, 0, HolidayColumnIndexStartTime2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(index, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem holidayStopTime2 = Linkage(LeadHoliday, 0, HolidayColumnIndexStopTime2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(index, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                    GlacialComponents.Controls.GlacialListView.GLVSubItem holidayEnable = Linkage(LeadHoliday, 0, HolidayColumnIndexEnabled, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionFlag(index)));

                    holiday.SubItems.Add(holidayItem);
                    holiday.SubItems.Add(holidayStartTime1);
                    holiday.SubItems.Add(holidayStopTime1);
                    holiday.SubItems.Add(holidayStartTime2);
                    holiday.SubItems.Add(holidayStopTime2);
                    holiday.SubItems.Add(holidayEnable);

                    glListViewHoliday.Items.Add(holiday);

                    // The utility-output type shows the holiday grid panel and the UO button
                    // panel.
                    panelArmDisarmParams.Visible = false;
                    panelOutputParams.Visible = true;
                    panel_BtnUO.Visible = true;
                    panelSchedulerUserLimit.Visible = false;
                    panelDoorOpener.Visible = false;
                    Linkage(boxSelectionPartitions, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerPartitionMask(index)));
                    Linkage(boxSelectionGroups, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerGroupMask(index)));
                    Linkage(comboBoxArmingMode, _assistant.Bank.GetItem(VariantNames.Scheduler.GetArmmingMode(index)));

                    //Event Limiting
                    checkedListBoxUserLimit.Items.Clear();
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        VariantItem user = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1));
                        string item = string.Format("{0}\t{1}", i + 1, user.Value);
                        checkedListBoxUserLimit.Items.Add(item);
                    }
                    Linkage(checkedListBoxUserLimit, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(index)));

                    checkedListBoxDoorOpener.Items.Clear();
                    for (int i = 0; i < _device.Panel.Quantities.DoorOpener; i++)
                    {
                        VariantItem user = _assistant.Bank.GetItem(VariantNames.DoorOpener.GetLabel(i + 1));
                        string item = string.Format("{0}\t{1}", i + 1, user.Value);
                        checkedListBoxDoorOpener.Items.Add(item);
                    }
                    Linkage(checkedListBoxDoorOpener, _assistant.Bank.GetItem(VariantNames.Scheduler.GetDoorOpenerEnabled(index)));
                    break;

                case ScheduleTypeUserLimit:
                    checkedListBoxUserLimit.Items.Clear();
                    // The enabled-users item is fetched before the list is refilled and linked
                    // once the user lines exist.
                    VariantItem controlChecked = _assistant.Bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(index));
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        VariantItem user = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1));
                        string item = string.Format("{0}\t{1}", i + 1, user.Value);
                        checkedListBoxUserLimit.Items.Add(item);
                    }
                    Linkage(checkedListBoxUserLimit, controlChecked);

                    checkedListBoxDoorOpener.Items.Clear();
                    for (int i = 0; i < _device.Panel.Quantities.DoorOpener; i++)
                    {
                        VariantItem user = _assistant.Bank.GetItem(VariantNames.DoorOpener.GetLabel(i + 1));
                        string item = string.Format("{0}\t{1}", i + 1, user.Value);
                        checkedListBoxDoorOpener.Items.Add(item);
                    }
                    Linkage(checkedListBoxDoorOpener, _assistant.Bank.GetItem(VariantNames.Scheduler.GetDoorOpenerEnabled(index)));

                    // The user-limit type shows the user list panel alone.
                    panelSchedulerUserLimit.Visible = true;
                    panelArmDisarmParams.Visible = false;
                    panelOutputParams.Visible = false;
                    panel_BtnUO.Visible = false;
                    panelDoorOpener.Visible = false;
                    Linkage(boxSelectionPartitions, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerPartitionMask(index)));
                    Linkage(boxSelectionGroups, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerGroupMask(index)));
                    Linkage(comboBoxArmingMode, _assistant.Bank.GetItem(VariantNames.Scheduler.GetArmmingMode(index)));
                    Linkage(comboBoxUOButton1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(comboBoxUOButton2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(comboBoxUOButton3, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(comboBoxUOButton4, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 4)));
                    break;

                case ScheduleTypeDoorOpener:
                    checkedListBoxDoorOpener.Items.Clear();
                    VariantItem controlCheckedDoorOpener = _assistant.Bank.GetItem(VariantNames.Scheduler.GetDoorOpenerEnabled(index));
                    for (int i = 0; i < _device.Panel.Quantities.DoorOpener; i++)
                    {
                        VariantItem user = _assistant.Bank.GetItem(VariantNames.DoorOpener.GetLabel(i + 1));
                        string item = string.Format("{0}\t{1}", i + 1, user.Value);
                        checkedListBoxDoorOpener.Items.Add(item);
                    }
                    Linkage(checkedListBoxDoorOpener, controlCheckedDoorOpener);

                    checkedListBoxUserLimit.Items.Clear();
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        VariantItem user = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1));
                        string item = string.Format("{0}\t{1}", i + 1, user.Value);
                        checkedListBoxUserLimit.Items.Add(item);
                    }
                    Linkage(checkedListBoxUserLimit, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(index)));

                    Linkage(boxSelectionPartitions, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerPartitionMask(index)));
                    Linkage(boxSelectionGroups, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerGroupMask(index)));
                    Linkage(comboBoxArmingMode, _assistant.Bank.GetItem(VariantNames.Scheduler.GetArmmingMode(index)));
                    Linkage(comboBoxUOButton1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(comboBoxUOButton2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(comboBoxUOButton3, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(comboBoxUOButton4, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 4)));

                    // The door-opener type shows both the user list panel and the door-opener
                    // panel.
                    panelSchedulerUserLimit.Visible = true;
                    panelArmDisarmParams.Visible = false;
                    panelOutputParams.Visible = false;
                    panel_BtnUO.Visible = false;
                    panelDoorOpener.Visible = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Opens the vacations dialog on a left-button press, filled from the assistant's bank and
        /// with this screen's editability. When the dialog closes with OK and reports unsaved
        /// changes, its items are merged back into the assistant's bank and this screen is marked
        /// unsaved. The dialog is disposed in every case.
        /// </summary>
        private void buttonVacations_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                VacationsWindow window = new VacationsWindow(this);
                window.SetDevice(_device);
                window.SetOnline(_online);
                window.SetAutorization(_authorizeScreen);
                window.Populate(_assistant.Bank);
                window.Editable = Editable;

                if (window.ShowDialog() == DialogResult.OK)
                {
                    IPopup ipopup = (IPopup)window;
                    if(ipopup.IsSaved() == false)
                    {
                        List<VariantItem> newitems = (List<VariantItem>)ipopup.GetItems();
                        _assistant.Bank.AddRange(newitems);
                        _assistant.NeedSave();
                    }
                }

                window.Dispose();
            }
        }

        /// <summary>
        /// Marks the screen unsaved on any mouse press, whether or not the selection changes.
        /// </summary>
        private void boxSelectionPartitions_MouseDown(object sender, EventArgs e)
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// Always asks the host to receive, whatever the bank or connection state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        /// <summary>
        /// After-edit handler for the scheduler grid. Edits are ignored until the grid holds one
        /// row per device scheduler. The value is converted as in the time grids, but time pickers
        /// use the culture format with invariant info; only valid values reach the assistant, while
        /// colour and stored raw value always update.
        /// </summary>
        private void glListViewScheduler_AfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            GLListView listView = (GLListView)source;
            if(_device.Panel.Quantities.Schedulers != listView.Items.Count)
            {
                return;
            }

            int lead = GetLeadByGlacialListView(listView);

            int row = listView.Items.IndexOf(args.Item);
            int column = args.Column;
            object outValue = null;

            Control control = args.Control;
            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[column];

            if (control.GetType() == typeof(GLVCommon.GComboBox))
            {
                DropDownItem item = (DropDownItem)(((ComboBox)(GLVCommon.GComboBox)control).SelectedItem);
                outValue = item.Value;
            }
            else if (control.GetType() == typeof(GLVCommon.GTextBox))
            {
                outValue = control.Text;
            }
            else if (control.GetType() == typeof(GlacialTemplateDateTimePicker))
            {
                DateTime time = ((DateTimePicker)(GlacialTemplateDateTimePicker)control).Value;
                string hhFormat = DateTimeTypeEditor.CustomCultureTimeFormat();
                outValue = time.ToString(hhFormat, DateTimeFormatInfo.InvariantInfo);
            }

            bool validate = _assistant.ValidateValue(lead, row, column, outValue);
            if(validate)
            {
                _assistant.SetValue(lead, row, column, outValue);
            }

            Validator.SetColor(subItem, validate);
            _assistant.StoreSubItemValue(subItem, outValue);
        }

        /// <summary>
        /// Before-edit handler for the scheduler grid. The name editor gets the picker colours and
        /// the length or range of its column's command; the Type editor gets the registered choices
        /// and the selection handler that redraws the panels.
        /// </summary>
        private void glListViewScheduler_BeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            GLListView listView = (GLListView)source;

            int lead = GetLeadByGlacialListView(listView);

            args.Control.Font = this.Font;

            if (lead == LeadScheduler)
            {
                switch (args.Column)
                {
                    case SchedulerColumnIndexName:
                        TextBox textBox = (TextBox)args.Control;
                        textBox.BackColor = ColorStylePicker.BackColor;
                        textBox.ForeColor = ColorStylePicker.ForeColor;

                        Command command = _assistant.GetColumnCommand(lead, args.Column);
                        Services.Collector.SetControlRange(textBox, command);
                        break;
                    case SchedulerColumnIndexType:
                        Services.Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
                        args.Control.Tag = args;
                        ((ComboBox)args.Control).SelectedIndexChanged += OnComboBoxScheduleTypeSelectedIndexChanged;
                        break;
                }
            }
            else if (lead == LeadTimeDef)
            {
                if (args.Column >= TimeDefColumnIndexStartTime1 && args.Column <= TimeDefColumnIndexStopTime2)
                {
                    DateTimePicker dateTimePicker = (DateTimePicker)args.Control;
                    dateTimePicker.Format = DateTimePickerFormat.Custom;
                    dateTimePicker.CustomFormat = DateTimeTypeEditor.CustomCultureTimeFormat();
                    dateTimePicker.ShowUpDown = true;
                }
            }
            else if (lead == LeadHoliday)
            {
                if (args.Column >= TimeDefColumnIndexStartTime1 && args.Column <= TimeDefColumnIndexStopTime2)
                {
                    DateTimePicker dateTimePicker = (DateTimePicker)args.Control;
                    dateTimePicker.Format = DateTimePickerFormat.Custom;
                    dateTimePicker.CustomFormat = DateTimeTypeEditor.CustomCultureTimeFormat();
                    dateTimePicker.ShowUpDown = true;
                }
            }
        }

        /// <summary>
        /// Handles the enabled and inactivity-timer check columns; the bool is written without
        /// validation.
        /// </summary>
        private void glListViewScheduler_ItemCheck(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
        {
            GLListView listView = (GLListView)source;

            int lead = GetLeadByGlacialListView(listView);
            int row = listView.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            bool _outValue = (args.NewCheckValue == CheckState.Checked);
            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[column];

            _assistant.SetValue(lead, row, column, _outValue);
            _assistant.StoreSubItemValue(subItem, _outValue);
        }

        /// <summary>
        /// Shows the selected scheduler's name in the header, remembers the row, then rebuilds the
        /// time grid and panels for scheduler row+1.
        /// </summary>
        private void glListViewScheduler_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            GLListView listView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(listView);
            int row = listView.Items.IndexOf(e.Item);

            if (lead == LeadScheduler)
            {
                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = e.Item.SubItems[SchedulerColumnIndexName];
                headerScheduler.Text = subItem.Text;
                _currentRowIndex = row;

                PopulateSchedulerParameters(row + 1, row);
            }
        }

        /// <summary>
        /// Unlike the holiday grid, every failing cell here cancels the focus change.
        /// </summary>
        private void glListViewScheduler_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView listView = (GLListView)sender;

            int lead = GetLeadByGlacialListView(listView);

            bool isValidate = true;

            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in listView.Items)
            {
                foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem subItem in item.SubItems)
                {
                    int column = item.SubItems.IndexOf(subItem);

                    if (column != ColumnIndexNumber)
                    {
                        int index = listView.Items.IndexOf(item);

                        object objectValue = _assistant.GetSubItemValue(subItem);
                        bool validate = _assistant.Validate(lead, index, column, objectValue);
                        isValidate &= validate;

                        bool highLight = !listView.IsReadOnlyColumn(column);
                        Validator.SetColor(subItem, validate, highLight);
                    }
                }
            }

            if (!isValidate)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Always returns null; this screen resolves nothing from a control.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Checks or unchecks every user line, then writes one of two fixed hex strings to the
        /// current scheduler's user-limit item in the assistant's bank, copies it to the external
        /// bank and relinks the list. Errors, including a null _bank before Populate, are logged
        /// and swallowed.
        /// </summary>
        private void checkBoxUserLimit_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxUserLimit.Items.Count; i++)
            {
                checkedListBoxUserLimit.SetItemChecked(i, checkBoxUserLimit.Checked);
            }

            try
            {
                for (int i = 0; i < checkedListBoxUserLimit.Items.Count; i++)
                {
                    checkedListBoxUserLimit.SetItemChecked(i, checkBoxUserLimit.Checked);
                }

                // The item is chosen by the remembered row, so it belongs to the scheduler shown
                // in the panels.
                VariantItem i_ = _assistant.Bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(_currentRowIndex + 1));
                if (checkBoxUserLimit.Checked)
                {
                    i_.Value = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";
                }
                else
                {
                    i_.Value = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                }

                // The same item object is pushed into the external bank, so both banks hold the
                // new mask.
                _bank.SetValue(i_);
                Linkage(checkedListBoxUserLimit, i_);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Door-opener counterpart of the user-limit handler: sets every line, writes one of two
        /// shorter fixed hex strings to the current scheduler's door-opener item in both banks and
        /// relinks; errors are logged.
        /// </summary>
        private void checkBoxDoorOpener_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxDoorOpener.Items.Count; i++)
            {
                checkedListBoxDoorOpener.SetItemChecked(i, checkBoxDoorOpener.Checked);
            }

            try
            {
                for (int i = 0; i < checkedListBoxDoorOpener.Items.Count; i++)
                {
                    checkedListBoxDoorOpener.SetItemChecked(i, checkBoxDoorOpener.Checked);
                }

                VariantItem i_ = _assistant.Bank.GetItem(VariantNames.Scheduler.GetDoorOpenerEnabled(_currentRowIndex + 1));
                if (checkBoxDoorOpener.Checked)
                {
                    i_.Value = "FFFFFFFF";
                }
                else
                {
                    i_.Value = "00000000";
                }

                _bank.SetValue(i_);
                Linkage(checkedListBoxDoorOpener, i_);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Disposes the designer container holding the two context menus before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The time and holiday grids share the OnGlacialListView handlers,
        /// while the scheduler grid has its own glListViewScheduler handlers. It also wires the two
        /// select-all check boxes and the vacations button. Column order added here must match the
        /// column constants.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn columnHolidayDay = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnHolidayStartTime1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnHolidayStopTime1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnHolidayStartTime2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnHolidayStopTime2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnHolidayEnabled = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVItem holidayListItem = new GlacialComponents.Controls.GlacialListView.GLVItem();
            GlacialComponents.Controls.GlacialListView.GLVSubItem holidayListSubItem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnTimeDay = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnTimeStartTime1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnTimeStopTime1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnTimeStartTime2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnTimeStopTime2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnSchedulerNo = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnSchedulerName = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnSchedulerType = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnSchedulerEnabled = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnSchedulerInactiveTimer = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panelParameters = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.headerScheduler = new TeldaNix.Configuration.Forms.Controls.Header();
            this.panelOutputParams = new System.Windows.Forms.Panel();
            this.glListViewHoliday = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panelArmDisarmParams = new System.Windows.Forms.Panel();
            this.boxSelectionGroups = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.GroupsForSchedulLlabel = new System.Windows.Forms.Label();
            this.boxSelectionPartitions = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
            this.comboBoxArmingMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panelDoorOpener = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.checkBoxDoorOpener = new System.Windows.Forms.CheckBox();
            this.checkedListBoxDoorOpener = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.glacialListViewTimeDefine = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panelSchedulerUserLimit = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxUserLimit = new System.Windows.Forms.CheckBox();
            this.checkedListBoxUserLimit = new TeldaNix.Configuration.Forms.Controls.CheckedListBoxSelection();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel_BtnUO = new System.Windows.Forms.Panel();
            this.labelUOBtn4 = new System.Windows.Forms.Label();
            this.labelUOBtn3 = new System.Windows.Forms.Label();
            this.comboBoxUOButton4 = new System.Windows.Forms.ComboBox();
            this.comboBoxUOButton3 = new System.Windows.Forms.ComboBox();
            this.comboBoxUOButton2 = new System.Windows.Forms.ComboBox();
            this.comboBoxUOButton1 = new System.Windows.Forms.ComboBox();
            this.labelUOBtn2 = new System.Windows.Forms.Label();
            this.labelUOBtn1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.glListViewScheduler = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labelParameters = new System.Windows.Forms.Label();
            this.buttonVacations = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.contextMenuStripGridBased.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panelParameters.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelOutputParams.SuspendLayout();
            this.panelArmDisarmParams.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panelDoorOpener.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panelSchedulerUserLimit.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel_BtnUO.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendGridBasedtoolStripMenuItem,
            this.receiveGridBasedtoolStripMenuItem,
            this.toolStripSeparator1,
            this.restoreDefaultsGridBasedtoolStripMenuItem,
            this.toolStripSeparator3,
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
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
            // panel1
            // 
            this.panel1.Controls.Add(this.panel8);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panelParameters);
            this.panel8.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panelParameters
            // 
            this.panelParameters.Controls.Add(this.panel7);
            resources.ApplyResources(this.panelParameters, "panelParameters");
            this.panelParameters.Name = "panelParameters";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.headerScheduler);
            this.panel9.Controls.Add(this.panelOutputParams);
            this.panel9.Controls.Add(this.panelArmDisarmParams);
            this.panel9.Controls.Add(this.panel19);
            this.panel9.Controls.Add(this.panel2);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // headerScheduler
            // 
            this.headerScheduler.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.headerScheduler, "headerScheduler");
            this.headerScheduler.Name = "headerScheduler";
            // 
            // panelOutputParams
            // 
            this.panelOutputParams.Controls.Add(this.glListViewHoliday);
            resources.ApplyResources(this.panelOutputParams, "panelOutputParams");
            this.panelOutputParams.Name = "panelOutputParams";
            // 
            // glListViewHoliday
            // 
            this.glListViewHoliday.ActivateRowHeader = false;
            this.glListViewHoliday.ActiveCellSelection = true;
            this.glListViewHoliday.AllowReadonlyColumnSelection = true;
            this.glListViewHoliday.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glListViewHoliday.AlternatingColors = true;
            this.glListViewHoliday.AutoHeight = true;
            this.glListViewHoliday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewHoliday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnHolidayDay.ImageIndex = -1;
            columnHolidayDay.ItemComparerType = GLVCommon.ItemComparerTypes.String;
            columnHolidayDay.Name = "ColumnDay";
            columnHolidayDay.Width = 80;
            columnHolidayStartTime1.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.Template;
            columnHolidayStartTime1.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnHolidayStartTime1.ImageIndex = -1;
            columnHolidayStartTime1.Name = "ColumnStartTime1";
            columnHolidayStopTime1.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.Template;
            columnHolidayStopTime1.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnHolidayStopTime1.ImageIndex = -1;
            columnHolidayStopTime1.Name = "ColumnStopTime1";
            columnHolidayStartTime2.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.Template;
            columnHolidayStartTime2.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnHolidayStartTime2.ImageIndex = -1;
            columnHolidayStartTime2.Name = "ColumnStartTime2";
            columnHolidayStopTime2.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.Template;
            columnHolidayStopTime2.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnHolidayStopTime2.ImageIndex = -1;
            columnHolidayStopTime2.ItemComparerType = GLVCommon.ItemComparerTypes.String;
            columnHolidayStopTime2.Name = "ColumnStopTime2";
            columnHolidayStopTime2.Width = 119;
            columnHolidayEnabled.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnHolidayEnabled.CheckBoxes = true;
            columnHolidayEnabled.ImageIndex = -1;
            columnHolidayEnabled.Name = "ColumnEnabled";
            columnHolidayEnabled.Width = 74;
            this.glListViewHoliday.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            columnHolidayDay,
            columnHolidayStartTime1,
            columnHolidayStopTime1,
            columnHolidayStartTime2,
            columnHolidayStopTime2,
            columnHolidayEnabled});
            this.glListViewHoliday.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewHoliday.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewHoliday, "glListViewHoliday");
            this.glListViewHoliday.DrawSortArrows = false;
            this.glListViewHoliday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewHoliday.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glListViewHoliday.HeaderHeight = 21;
            this.glListViewHoliday.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            holidayListItem.ItemHeight = 20;
            holidayListItem.SubItems.AddRange(new GlacialComponents.Controls.GlacialListView.GLVSubItem[] {
            holidayListSubItem});
            this.glListViewHoliday.Items.AddRange(new GlacialComponents.Controls.GlacialListView.GLVItem[] {
            holidayListItem});
            this.glListViewHoliday.Name = "glListViewHoliday";
            this.glListViewHoliday.ReadOnly = false;
            this.glListViewHoliday.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glListViewHoliday.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewHoliday.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewHoliday.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glListViewHoliday.ShowFocusRect = false;
            this.glListViewHoliday.SnapLastColumn = true;
            this.glListViewHoliday.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewHoliday.WordWrap = true;
            this.glListViewHoliday.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.OnGlacialListViewRowSelectedChanged);
            this.glListViewHoliday.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glListViewHoliday.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glListViewHoliday.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glListViewHoliday.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            this.glListViewHoliday.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panelArmDisarmParams
            // 
            this.panelArmDisarmParams.Controls.Add(this.boxSelectionGroups);
            this.panelArmDisarmParams.Controls.Add(this.GroupsForSchedulLlabel);
            this.panelArmDisarmParams.Controls.Add(this.boxSelectionPartitions);
            this.panelArmDisarmParams.Controls.Add(this.comboBoxArmingMode);
            this.panelArmDisarmParams.Controls.Add(this.label2);
            this.panelArmDisarmParams.Controls.Add(this.label5);
            resources.ApplyResources(this.panelArmDisarmParams, "panelArmDisarmParams");
            this.panelArmDisarmParams.Name = "panelArmDisarmParams";
            // 
            // boxSelectionGroups
            // 
            resources.ApplyResources(this.boxSelectionGroups, "boxSelectionGroups");
            this.boxSelectionGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionGroups.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Blue;
            this.boxSelectionGroups.BoxCount = 4;
            this.boxSelectionGroups.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionGroups.convertSelection = ((long)(1));
            this.boxSelectionGroups.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionGroups.GridMode = false;
            this.boxSelectionGroups.Minimum = 1;
            this.boxSelectionGroups.Name = "boxSelectionGroups";
            this.boxSelectionGroups.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.Bitwise;
            this.boxSelectionGroups.ReadOnly = false;
            this.boxSelectionGroups.Selection = ((long)(1));
            this.boxSelectionGroups.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Multiple;
            this.boxSelectionGroups.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Character;
            this.boxSelectionGroups.ViewBoxSelectionRowCount = 1;
            // 
            // GroupsForSchedulLlabel
            // 
            resources.ApplyResources(this.GroupsForSchedulLlabel, "GroupsForSchedulLlabel");
            this.GroupsForSchedulLlabel.Name = "GroupsForSchedulLlabel";
            // 
            // boxSelectionPartitions
            // 
            resources.ApplyResources(this.boxSelectionPartitions, "boxSelectionPartitions");
            this.boxSelectionPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.boxSelectionPartitions.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Blue;
            this.boxSelectionPartitions.BoxCount = 32;
            this.boxSelectionPartitions.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionPartitions.convertSelection = ((long)(1));
            this.boxSelectionPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.boxSelectionPartitions.GridMode = false;
            this.boxSelectionPartitions.Minimum = 1;
            this.boxSelectionPartitions.Name = "boxSelectionPartitions";
            this.boxSelectionPartitions.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.Bitwise;
            this.boxSelectionPartitions.ReadOnly = false;
            this.boxSelectionPartitions.Selection = ((long)(1));
            this.boxSelectionPartitions.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Multiple;
            this.boxSelectionPartitions.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
            this.boxSelectionPartitions.ViewBoxSelectionRowCount = 1;
            // 
            // comboBoxArmingMode
            // 
            this.comboBoxArmingMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxArmingMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxArmingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArmingMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxArmingMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxArmingMode, "comboBoxArmingMode");
            this.comboBoxArmingMode.Name = "comboBoxArmingMode";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panel20);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.panelDoorOpener);
            this.panel20.Controls.Add(this.glacialListViewTimeDefine);
            this.panel20.Controls.Add(this.panelSchedulerUserLimit);
            this.panel20.Controls.Add(this.panel_BtnUO);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // panelDoorOpener
            // 
            this.panelDoorOpener.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelDoorOpener.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDoorOpener.Controls.Add(this.panel14);
            this.panelDoorOpener.Controls.Add(this.panel15);
            resources.ApplyResources(this.panelDoorOpener, "panelDoorOpener");
            this.panelDoorOpener.Name = "panelDoorOpener";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.checkBoxDoorOpener);
            this.panel14.Controls.Add(this.checkedListBoxDoorOpener);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // checkBoxDoorOpener
            // 
            resources.ApplyResources(this.checkBoxDoorOpener, "checkBoxDoorOpener");
            this.checkBoxDoorOpener.Name = "checkBoxDoorOpener";
            this.checkBoxDoorOpener.UseVisualStyleBackColor = true;
            this.checkBoxDoorOpener.CheckedChanged += new System.EventHandler(this.checkBoxDoorOpener_CheckedChanged);
            // 
            // checkedListBoxDoorOpener
            // 
            this.checkedListBoxDoorOpener.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.checkedListBoxDoorOpener, "checkedListBoxDoorOpener");
            this.checkedListBoxDoorOpener.FormattingEnabled = true;
            this.checkedListBoxDoorOpener.Name = "checkedListBoxDoorOpener";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel15.Controls.Add(this.label4);
            this.panel15.Controls.Add(this.panel17);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel17
            // 
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // glacialListViewTimeDefine
            // 
            this.glacialListViewTimeDefine.ActivateRowHeader = false;
            this.glacialListViewTimeDefine.ActiveCellSelection = true;
            this.glacialListViewTimeDefine.AllowReadonlyColumnSelection = true;
            this.glacialListViewTimeDefine.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewTimeDefine.AlternatingColors = true;
            this.glacialListViewTimeDefine.AutoHeight = true;
            this.glacialListViewTimeDefine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewTimeDefine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnTimeDay.ImageIndex = -1;
            columnTimeDay.ItemComparerType = GLVCommon.ItemComparerTypes.String;
            columnTimeDay.Name = "ColumnDay";
            columnTimeDay.Width = 110;
            columnTimeStartTime1.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.Template;
            columnTimeStartTime1.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnTimeStartTime1.ImageIndex = -1;
            columnTimeStartTime1.Name = "ColumnStartTime1";
            columnTimeStopTime1.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.Template;
            columnTimeStopTime1.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnTimeStopTime1.ImageIndex = -1;
            columnTimeStopTime1.Name = "ColumnStopTime1";
            columnTimeStartTime2.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.Template;
            columnTimeStartTime2.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnTimeStartTime2.ImageIndex = -1;
            columnTimeStartTime2.Name = "ColumnStartTime2";
            columnTimeStopTime2.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.Template;
            columnTimeStopTime2.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnTimeStopTime2.ImageIndex = -1;
            columnTimeStopTime2.ItemComparerType = GLVCommon.ItemComparerTypes.String;
            columnTimeStopTime2.Name = "ColumnStopTime2";
            columnTimeStopTime2.Width = 90;
            this.glacialListViewTimeDefine.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            columnTimeDay,
            columnTimeStartTime1,
            columnTimeStopTime1,
            columnTimeStartTime2,
            columnTimeStopTime2});
            this.glacialListViewTimeDefine.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewTimeDefine.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewTimeDefine, "glacialListViewTimeDefine");
            this.glacialListViewTimeDefine.DrawSortArrows = false;
            this.glacialListViewTimeDefine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewTimeDefine.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewTimeDefine.HeaderHeight = 21;
            this.glacialListViewTimeDefine.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewTimeDefine.Name = "glacialListViewTimeDefine";
            this.glacialListViewTimeDefine.ReadOnly = false;
            this.glacialListViewTimeDefine.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewTimeDefine.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewTimeDefine.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewTimeDefine.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewTimeDefine.ShowFocusRect = false;
            this.glacialListViewTimeDefine.SnapLastColumn = true;
            this.glacialListViewTimeDefine.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewTimeDefine.WordWrap = true;
            this.glacialListViewTimeDefine.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.OnGlacialListViewRowSelectedChanged);
            this.glacialListViewTimeDefine.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewTimeDefine.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewTimeDefine.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewTimeDefine.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            this.glacialListViewTimeDefine.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panelSchedulerUserLimit
            // 
            this.panelSchedulerUserLimit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelSchedulerUserLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSchedulerUserLimit.Controls.Add(this.panel4);
            this.panelSchedulerUserLimit.Controls.Add(this.panel5);
            resources.ApplyResources(this.panelSchedulerUserLimit, "panelSchedulerUserLimit");
            this.panelSchedulerUserLimit.Name = "panelSchedulerUserLimit";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.checkBoxUserLimit);
            this.panel4.Controls.Add(this.checkedListBoxUserLimit);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // checkBoxUserLimit
            // 
            resources.ApplyResources(this.checkBoxUserLimit, "checkBoxUserLimit");
            this.checkBoxUserLimit.Name = "checkBoxUserLimit";
            this.checkBoxUserLimit.UseVisualStyleBackColor = true;
            this.checkBoxUserLimit.CheckedChanged += new System.EventHandler(this.checkBoxUserLimit_CheckedChanged);
            // 
            // checkedListBoxUserLimit
            // 
            this.checkedListBoxUserLimit.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.checkedListBoxUserLimit, "checkedListBoxUserLimit");
            this.checkedListBoxUserLimit.FormattingEnabled = true;
            this.checkedListBoxUserLimit.Name = "checkedListBoxUserLimit";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.panel16);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel_BtnUO
            // 
            this.panel_BtnUO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_BtnUO.Controls.Add(this.labelUOBtn4);
            this.panel_BtnUO.Controls.Add(this.labelUOBtn3);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton4);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton3);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton2);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton1);
            this.panel_BtnUO.Controls.Add(this.labelUOBtn2);
            this.panel_BtnUO.Controls.Add(this.labelUOBtn1);
            resources.ApplyResources(this.panel_BtnUO, "panel_BtnUO");
            this.panel_BtnUO.Name = "panel_BtnUO";
            // 
            // labelUOBtn4
            // 
            resources.ApplyResources(this.labelUOBtn4, "labelUOBtn4");
            this.labelUOBtn4.Name = "labelUOBtn4";
            // 
            // labelUOBtn3
            // 
            resources.ApplyResources(this.labelUOBtn3, "labelUOBtn3");
            this.labelUOBtn3.Name = "labelUOBtn3";
            // 
            // comboBoxUOButton4
            // 
            this.comboBoxUOButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUOButton4.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUOButton4.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUOButton4, "comboBoxUOButton4");
            this.comboBoxUOButton4.Name = "comboBoxUOButton4";
            // 
            // comboBoxUOButton3
            // 
            this.comboBoxUOButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUOButton3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUOButton3.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUOButton3, "comboBoxUOButton3");
            this.comboBoxUOButton3.Name = "comboBoxUOButton3";
            // 
            // comboBoxUOButton2
            // 
            this.comboBoxUOButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUOButton2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUOButton2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUOButton2, "comboBoxUOButton2");
            this.comboBoxUOButton2.Name = "comboBoxUOButton2";
            // 
            // comboBoxUOButton1
            // 
            this.comboBoxUOButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxUOButton1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxUOButton1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUOButton1, "comboBoxUOButton1");
            this.comboBoxUOButton1.Name = "comboBoxUOButton1";
            // 
            // labelUOBtn2
            // 
            resources.ApplyResources(this.labelUOBtn2, "labelUOBtn2");
            this.labelUOBtn2.Name = "labelUOBtn2";
            // 
            // labelUOBtn1
            // 
            resources.ApplyResources(this.labelUOBtn1, "labelUOBtn1");
            this.labelUOBtn1.Name = "labelUOBtn1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel12.Controls.Add(this.label9);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label9.Name = "label9";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel10);
            this.panel6.Controls.Add(this.buttonVacations);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.glListViewScheduler);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // glListViewScheduler
            // 
            this.glListViewScheduler.ActivateRowHeader = false;
            this.glListViewScheduler.ActiveCellSelection = true;
            this.glListViewScheduler.AllowReadonlyColumnSelection = true;
            this.glListViewScheduler.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glListViewScheduler.AlternatingColors = true;
            this.glListViewScheduler.AutoHeight = true;
            this.glListViewScheduler.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewScheduler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            columnSchedulerNo.ImageIndex = -1;
            columnSchedulerNo.ItemComparerType = GLVCommon.ItemComparerTypes.String;
            columnSchedulerNo.Name = "ColumnNo";
            columnSchedulerNo.Width = 70;
            columnSchedulerName.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.TextBox;
            columnSchedulerName.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnSchedulerName.ImageIndex = -1;
            columnSchedulerName.Name = "ColumnName";
            columnSchedulerName.Width = 140;
            columnSchedulerType.EmbeddedControlType = GLVCommon.GEmbeddedControlTypes.ComboBox;
            columnSchedulerType.EmbeddedDisplayConditions = GLVCommon.GEmbeddedDisplayConditions.DoubleClick;
            columnSchedulerType.ImageIndex = -1;
            columnSchedulerType.Name = "ColumnType";
            columnSchedulerEnabled.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnSchedulerEnabled.CheckBoxes = true;
            columnSchedulerEnabled.ImageIndex = -1;
            columnSchedulerEnabled.Name = "ColumnEnabled";
            columnSchedulerEnabled.Width = 96;
            columnSchedulerInactiveTimer.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            columnSchedulerInactiveTimer.CheckBoxes = true;
            columnSchedulerInactiveTimer.ImageIndex = -1;
            columnSchedulerInactiveTimer.Name = "ColumnInactiveTimer";
            columnSchedulerInactiveTimer.Width = 155;
            this.glListViewScheduler.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            columnSchedulerNo,
            columnSchedulerName,
            columnSchedulerType,
            columnSchedulerEnabled,
            columnSchedulerInactiveTimer});
            this.glListViewScheduler.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewScheduler.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glListViewScheduler, "glListViewScheduler");
            this.glListViewScheduler.DrawSortArrows = false;
            this.glListViewScheduler.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewScheduler.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glListViewScheduler.HeaderHeight = 21;
            this.glListViewScheduler.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewScheduler.Name = "glListViewScheduler";
            this.glListViewScheduler.ReadOnly = false;
            this.glListViewScheduler.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glListViewScheduler.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glListViewScheduler.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glListViewScheduler.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glListViewScheduler.ShowFocusRect = false;
            this.glListViewScheduler.SnapLastColumn = true;
            this.glListViewScheduler.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glListViewScheduler.WordWrap = true;
            this.glListViewScheduler.RowSelectedChanged += new TeldaNix.Configuration.Forms.Controls.GLVRowSelectedChangedEventHandler(this.glListViewScheduler_RowSelectedChanged);
            this.glListViewScheduler.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.glListViewScheduler_AfterCellEdit);
            this.glListViewScheduler.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.glListViewScheduler_ItemCheck);
            this.glListViewScheduler.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.glListViewScheduler_BeforeCellEdit);
            this.glListViewScheduler.Validating += new System.ComponentModel.CancelEventHandler(this.glListViewScheduler_Validating);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel13.Controls.Add(this.labelParameters);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // labelParameters
            // 
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelParameters.Name = "labelParameters";
            // 
            // buttonVacations
            // 
            resources.ApplyResources(this.buttonVacations, "buttonVacations");
            this.buttonVacations.ForeColor = System.Drawing.Color.Black;
            this.buttonVacations.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonVacations.ImageLeft")));
            this.buttonVacations.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonVacations.ImageMiddle")));
            this.buttonVacations.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonVacations.ImageRight")));
            this.buttonVacations.Name = "buttonVacations";
            this.buttonVacations.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonVacations_MouseDown);
            // 
            // SchedulerWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "SchedulerWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panelParameters.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panelOutputParams.ResumeLayout(false);
            this.panelArmDisarmParams.ResumeLayout(false);
            this.panelArmDisarmParams.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panelDoorOpener.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panelSchedulerUserLimit.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel_BtnUO.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Threshold compared with DeviceVer to choose between the two schedule-type drop-down
        /// lists.
        /// </summary>
        private const decimal PanelVersionSupportDoorOpener = 2.00000004m;
    }
}
