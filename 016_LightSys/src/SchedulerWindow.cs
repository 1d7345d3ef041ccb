/*
 * Edits the scheduler settings of a device as a Windows Forms screen. Populate copies the
 * scheduler, vacation, partition and output variant items from a bank into the screen's Assistant
 * and builds one scheduler grid row per scheduler. Selecting a row fills the weekly time grid and,
 * depending on the row's schedule type, one of three parameter panels. Cell edits, checkbox
 * changes and bound controls write back through the Assistant after validation. The two context
 * menus wrap the chosen cells or control into a Bundle that RequestTransfer hands to the host.
 * Device, device version, authorization and online state are kept in fields and must be set before
 * Populate runs or a menu opens, because those paths read them directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using LightSys.Properties;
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
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.UITypeEditors;
using TeldaNix.Configuration.Services;
using Header = TeldaNix.Configuration.Forms.Controls.Header;
using Resources = LightSys.Properties.Resources;
using ProsysPlus;

namespace LightSys
{
    /// <summary>
    /// Represents a Programming screen, and it is the top level object for Programing
    /// </summary>
    public class SchedulerWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Column indices of the scheduler grid. Column 0 holds the 1-based scheduler number and is
        /// skipped by both validation handlers.
        /// </summary>
        private const int ColumnIndexNumber = 0;
        private const int SchedulerColumnIndexName = 1;
        private const int SchedulerColumnIndexType = 2;
        private const int SchedulerColumnIndexDisabled = 3;
		private const int SchedulerColumnIndexInactivityTimer = 4;
        /// <summary>
        /// Column indices of the weekly time grid. Column 0 is the day name, and each day row
        /// carries two start/stop pairs.
        /// </summary>
        private const int TimeDefColumnIndexStartTime1 = 1;
        private const int TimeDefColumnIndexStopTime1 = 2;
        private const int TimeDefColumnIndexStartTime2 = 3;
        private const int TimeDefColumnIndexStopTime2 = 4;
        /// <summary>
        /// Column indices of the holiday grid. The four time columns share the values 1 to 4 with
        /// the weekly grid, and column 5 is the enabled checkbox.
        /// </summary>
        private const int HolidayColumnIndexStartTime1 = 1;
        private const int HolidayColumnIndexStopTime1 = 2;
        private const int HolidayColumnIndexStartTime2 = 3;
        private const int HolidayColumnIndexStopTime2 = 4;
        private const int HolidayColumnIndexEnabled = 5;

        /// <summary>
        /// Lead numbers tell the Assistant which grid a row/column pair belongs to.
        /// GetLeadByGlacialListView returns the same values 1 to 3, and 0 for a list that is none
        /// of the three.
        /// </summary>
        private const int LeadScheduler = 1;
        private const int LeadTimeDef = 2;
        private const int LeadHoliday = 3;

        /// <summary>
        /// Marks that no scheduler row has been chosen yet; Populate replaces it with row 0 the
        /// first time it builds the grid.
        /// </summary>
        private const int NoneRowIndex = -1;
        /// <summary>
        /// Schedule type values stored in the scheduler type cell. PopulateScheduleRelation
        /// switches on them to decide which parameter panel is visible.
        /// </summary>
        private const int ScheduleTypePartition = 0;
        private const int ScheduleTypeUtilityOutput = 1;
        private const int ScheduleTypeUserLimit = 2;
        /// <summary>
        /// Number of utility output relations per scheduler. It matches the four comboBoxUOButton
        /// controls and bounds the relation loops in Populate and GetScreenArticle.
        /// </summary>
        private const int MaximunUoActivities = 4;

        #region private members
        /// <summary>
        /// Created once per instance, so every screen object registers and exports under its own
        /// id.
        /// </summary>
        private readonly Guid _screenId = Guid.NewGuid();
        /// <summary>
        /// Set by SetDevice. Its panel quantities size every loop over schedulers, users,
        /// partitions, outputs and vacations, so most methods need it set first.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device = null;
        /// <summary>
        /// Holds the screen's working bank, the cell-to-variant and control-to-variant links,
        /// validation rules and save state. Nearly every read and write on this screen goes through
        /// it.
        /// </summary>
        private readonly Assistant _assistant = new Assistant();
        /// <summary>
        /// Set by SetOnline. While it is false, the send and receive menu entries stay disabled,
        /// and it is handed to the vacations dialog.
        /// </summary>
        private bool _online = false;
        private bool _editable = true;
        /// <summary>
        /// Set by SetDeviceVersion. It is compared with the two version thresholds below to choose
        /// the arming mode list, the group mask field and the width of the user limit mask.
        /// </summary>
        private decimal DeviceVer = new decimal();
        /// <summary>
        /// Rights for this screen, found by SetAutorization. Both context menu openers read it
        /// without a null check, so authorization has to be set before a menu can open.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen = null;
        /// <summary>
        /// Evaluated in a field initializer, where the current method is the constructor, so the
        /// name is this class. FunctionName prefixes log entries with it.
        /// </summary>
        private readonly string _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
        /// <summary>
        /// Shared by all instances and filled once, from the AppDomain data slot, on first
        /// construction.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private System.Globalization.DateTimeFormatInfo myDTFI;
        /// <summary>
        /// The bank passed to the last Populate call. The user limit checkbox writes its mask into
        /// this bank as well as relinking the list.
        /// </summary>
        private BankStorage _bank;
        /// <summary>
        /// From this device version on, the user limit mask is written as eight hex digits instead
        /// of four.
        /// </summary>
        private static readonly decimal Lighsys_50_zones_panel_version = 3m;
        /// <summary>
        /// From this device version on, the second arming mode list is used, the group selection
        /// panel is enabled, and the group mask is added to article groups.
        /// </summary>
        private static readonly decimal LighsysArmingModeGroupPanelVersion = 5.53m;

        /// <summary>
        /// Zero-based row of the selected scheduler. The scheduler number used in variant names is
        /// this value plus one, so row 0 is scheduler 1.
        /// </summary>
        private int _currentRowIndex = NoneRowIndex;
        #endregion

        #region events
        /// <summary>
        /// Raised to request an execution
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;

        /// <summary>
        /// Raised to request a bank save
        /// </summary>
        public event RequestBankSaveEventHandler RequestBankSave;

        /// <summary>
        /// Raised to request a data transfer
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;

        /// <summary>
        /// Raised when the screen population is finished
        /// </summary>
        public event ScreenPopulateFinishedEventHandler PopulateFinished;

        /// <summary>
        /// Raised when a post is finished
        /// </summary>
        public event ScreenPostFinishedEventHandler PostFinished;

        /// <summary>
        /// Raised to request a screen popup
        /// </summary>
        public event RequestScreenPopupEventHandler RequestScreenPopup;

        /// <summary>
        /// Raised to request an audit
        /// </summary>
        public event RequestAuditEventHandler RequestAudit;

        /// <summary>
        /// Raised to request a screen navigation change
        /// </summary>
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        #endregion

        /// <summary>
        /// Constructor method for SchedulerWindow
        /// </summary>
        public SchedulerWindow()
        {
            // The logger field is static, so only the first instance reads it from the AppDomain;
            // later instances reuse it.
            if (_ralnotixLoggingClass == null) 
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // Designer controls must exist before the following steps, which change their
            // properties and hook their events. Values set by these later steps override those
            // assigned in the designer.
            InitializeComponent();
            InitializeGui();
            // Menu handlers are attached once here; the designer only assigns the menus to
            // controls.
            InitializeContextMenus();
            // Must follow InitializeComponent because it indexes grid columns created there.
            PopulateGlacialListViewEmbeddedControlTemplate();
            // Registers drop-down data before any Populate, since Linkage uses it to turn type
            // numbers into text.
            PopulateDropDownResources();
        }

        /// <summary>
        /// Gets or sets a flag indicating if the screen is in focus or not.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Gets Function Name
        /// </summary>
        /// <param name="funcName">Function name to append</param>
        /// <returns>String of class + '.' + function name</returns>
        public string FunctionName(string funcName)
        {
            // Joins the class name and the given name with a dot. For example,
            // FunctionName("Post") gives "SchedulerWindow.Post", used as the source of log
            // entries.
            return string.Format("{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// Runs after InitializeComponent and replaces several designer values of the three grids:
        /// word wrap and alternating colors off, row header on.
        /// </summary>
        private void InitializeGui()
        {
            GLListView schedulerGlacialListView = glListViewScheduler;
            GLListView timeDefineGlacialListView = glacialListViewTimeDefine;
            GLListView holidayDefineGlacialListView = glListViewHoliday;

            // The same five settings are applied to each grid so the scheduler, weekly and holiday
            // grids look and select alike.
            schedulerGlacialListView.WordWrap = false;
            schedulerGlacialListView.AlternatingColors = false;
            schedulerGlacialListView.ActivateRowHeader = true;
            schedulerGlacialListView.ActivateTransparentSelection();
            schedulerGlacialListView.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            timeDefineGlacialListView.WordWrap = false;
            timeDefineGlacialListView.AlternatingColors = false;
            timeDefineGlacialListView.ActivateRowHeader = true;
            timeDefineGlacialListView.ActivateTransparentSelection();
            timeDefineGlacialListView.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            holidayDefineGlacialListView.WordWrap = false;
            holidayDefineGlacialListView.AlternatingColors = false;
            holidayDefineGlacialListView.ActivateRowHeader = true;
            holidayDefineGlacialListView.ActivateTransparentSelection();
            holidayDefineGlacialListView.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // All three parameter panels start hidden; PopulateScheduleRelation shows the one
            // matching the selected scheduler's type.
            panelOutputParams.Visible = false;
            panelArmDisarmParams.Visible = false;
            panelSchedulerUserLimit.Visible = false;

            // The designer sets integer style on the box selections; switching the user list and
            // both box selections to hexadecimal makes mask values read and write as hex.
            checkedListBoxUserLimit.NumberStyle = NumberStyles.HexNumber;
            boxSelectionPartitions.NumberStyle = TagNumberStyle.HexNumber;
            boxSelectionGroups.NumberStyle = TagNumberStyle.HexNumber;
        }

        /// <summary>
        /// The control menu serves single bound controls such as combo boxes and box selections;
        /// the grid menu serves the three grids. Each menu recomputes its enabled entries in its
        /// Opening handler.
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
        /// The designer turns AutoHeight on for these grids; this turns it off again and makes each
        /// of the four time columns edit through the date-time picker template.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewTimeDefine.AutoHeight = false;
            glacialListViewTimeDefine.Columns[TimeDefColumnIndexStartTime1].EmbeddedControlTemplateType =
                typeof(GlacialTemplateDateTimePicker);
            glacialListViewTimeDefine.Columns[TimeDefColumnIndexStopTime1].EmbeddedControlTemplateType =
                               typeof(GlacialTemplateDateTimePicker);
            glacialListViewTimeDefine.Columns[TimeDefColumnIndexStartTime2].EmbeddedControlTemplateType =
                               typeof(GlacialTemplateDateTimePicker);
            glacialListViewTimeDefine.Columns[TimeDefColumnIndexStopTime2].EmbeddedControlTemplateType =
                               typeof(GlacialTemplateDateTimePicker);

            glListViewHoliday.AutoHeight = false;
            glListViewHoliday.Columns[HolidayColumnIndexStartTime1].EmbeddedControlTemplateType =
                typeof(GlacialTemplateDateTimePicker);
            glListViewHoliday.Columns[HolidayColumnIndexStopTime1].EmbeddedControlTemplateType =
                               typeof(GlacialTemplateDateTimePicker);
            glListViewHoliday.Columns[HolidayColumnIndexStartTime2].EmbeddedControlTemplateType =
                               typeof(GlacialTemplateDateTimePicker);
            glListViewHoliday.Columns[HolidayColumnIndexStopTime2].EmbeddedControlTemplateType =
                               typeof(GlacialTemplateDateTimePicker);
        }

        /// <summary>
        /// Registers the schedule type list for the scheduler type column. Linkage uses it through
        /// AssignSubItemText to show a stored type number as text, and the before-edit handlers
        /// fill the type combo box from it.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(LeadScheduler
                , SchedulerColumnIndexType
                , DropDownResourceManager.GetScheduleType());
        }

        /// <summary>
        /// Fires event to transfer an array of data
        /// </summary>
        /// <param name="bundle"></param>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            // Does nothing when the bundle is null or no handler is attached, so callers can pass
            // the result of GenerateBandle straight in.
            if (bundle != null && RequestTransfer != null)
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Returns control based on context menu control source corrected by first RangedType 
        /// </summary>
        /// <returns>System.Windows.Forms.Control object</returns>
        private Control GetControlBased()
        {
            // SourceControl is the control the menu was opened over. That can be an inner part of
            // a composite control, or null when nothing is known, in which case null is returned.
            Control control = this.contextMenuStripControlBased.SourceControl;
            if (control == null)
            {
                return control;
            }
            // The comparisons use exact types, so subclasses fall through and are returned
            // unchanged. An inner NumericUpDown or TextBox is replaced by its enclosing ranged
            // wrapper, found through the Assistant, because the bundle is built from the wrapper.
            if (control.GetType() == typeof(NumericUpDown))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }
            else if (control.GetType() == typeof(TextBox))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }
            else if (control.GetType() == typeof(RangedNumericUpDown)
                || control.GetType() == typeof(RangedTextBox)
                || control.GetType() == typeof(CheckBox)
                || control.GetType() == typeof(ComboBox))
            {
                // used as is
            }
            else if (control.GetType() == typeof(CheckedListBoxSelection))
            {
                // Types named in no branch, such as the box selections, are returned as they are.
                control = _assistant.GetRecursiveControl(control, typeof(CheckedListBoxSelection));
            }

            return control;
        }

        /// <summary>
        /// Returns control in glacial list view
        /// </summary>
        /// <returns>The source control of the grid context menu</returns>
        private Control GetGridBased()
        {
            Control control = this.contextMenuStripGridBased.SourceControl;
            return control;
        }

        /// <summary>
        /// Returns GlacialListview object based on lead number
        /// </summary>
        /// <param name="lead"></param>
        /// <returns>GLListView object</returns>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            // Returns null for any lead other than 1, 2 or 3.
            GLListView glaListView = null;
            if (lead == LeadScheduler)
            {
                glaListView = glListViewScheduler;
            }
            else if (lead == LeadTimeDef)
            {
                glaListView = glacialListViewTimeDefine;
            }
            else if (lead == LeadHoliday)
            {
                glaListView = glListViewHoliday;
            }
            return glaListView;
        }

        /// <summary>
        /// Method for RestoreDefaultsGridBasedtoolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">object pass the value</param>
        /// <param name="e">EventArgs object</param>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // The grid menu handlers share one order: find the lead, build a bundle for the
            // selected cells with the wanted direction, raise RequestTransfer, then clear the cell
            // selection.
            Control control = GetGridBased();
            if (control != null)
            {
                // Find lead
                int Lead = GetLeadByGlacialListView((GLListView)control);
                // Get bundle for the selected
                Bundle bundle = _assistant.GenerateBandle((IScreen)this, Lead, control, tagOperationDirection.RestoreDefaults);
                // Fire transfer event
                FireRequestTransferEvent(bundle);
                // Clear selection
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Method for receiveGridBasedtoolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">object pass the value</param>
        /// <param name="e">EventArgs object</param>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // Same flow as restore defaults but with the receive direction. No validation is done
            // first, because the values come from the device.
            Control control = GetGridBased();
            if (control != null)
            {
                // Find lead
                int Lead = GetLeadByGlacialListView((GLListView)control);
                // Get bundle for the selected
                Bundle bundle = _assistant.GenerateBandle((IScreen)this, Lead, control, tagOperationDirection.Receive);
                // Fire transfer event
                FireRequestTransferEvent(bundle);
                // Clear selection
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Method for CopyTextGridBasedtoolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">object pass the value</param>
        /// <param name="e">EventArgs object</param>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // Any failure is logged rather than shown. Only non-empty text reaches the clipboard;
            // an empty result leaves the clipboard as it was.
            try
            {
                Control control = GetGridBased();
                if (control != null)
                {
                    string result = _assistant.ClipText(control);
                    if (result.Length > 0)
                    {
                        Clipboard.SetText(result);
                    }
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(
                    exception,
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Method for SendGridBasedtoolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">object pass the value</param>
        /// <param name="e">EventArgs object</param>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // Sending first validates the grid's cells through the Assistant. When any value is
            // rejected, no bundle is built, the selection is kept and a warning box is shown
            // instead.
            Control control = GetGridBased();
            if (control != null)
            {
                int Lead = GetLeadByGlacialListView((GLListView)control);
                if (_assistant.ValidateChildren(Lead, (GLListView)control))
                {
                    // Get bundle for the selected
                    Bundle bundle = _assistant.GenerateBandle((IScreen)this, Lead, control, tagOperationDirection.Send);
                    // Fire transfer event
                    FireRequestTransferEvent(bundle);
                    // Clear selection
                    ((GLListView)control).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(
                        Resources.INVALID_DATA_TEXT,
                        Resources.APP_TITLE,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Method for RestoreDefaultsControlBasedToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">object pass the value</param>
        /// <param name="e">EventArgs object</param>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Get control
            Control control = GetControlBased();
            // This is the control variant of restore defaults: the bundle covers the one control
            // returned by GetControlBased, and there is no cell selection to clear.
            if (control != null)
            {
                // Get bundle for the selected
                Bundle bundle = _assistant.GenerateBandle((IScreen)this, control, tagOperationDirection.RestoreDefaults);
                // Fire transfer event
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Method for ReceiveControlBasedToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">object pass the value</param>
        /// <param name="e">EventArgs object</param>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Get control
            Control control = GetControlBased();
            // Same as restore defaults but with the receive direction, and without validation.
            if (control != null)
            {
                // Get bundle for the selected
                Bundle bundle = _assistant.GenerateBandle((IScreen)this, control, tagOperationDirection.Receive);
                // Fire transfer event
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Method for CopyTextControlBasedToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">object pass the value</param>
        /// <param name="e">EventArgs object</param>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Unlike the grid variant, exceptions from ClipText or the clipboard are not caught
            // here.
            Control control = GetControlBased();
            if (control != null)
            {
                string result = _assistant.ClipText(control);
                if (result.Length > 0)
                {
                    Clipboard.SetText(result);
                }
            }
        }

        /// <summary>
        /// Method for SendControlBasedToolStripMenuItem_Click
        /// </summary>
        /// <param name="sender">object pass the value</param>
        /// <param name="e">EventArgs object</param>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Sends only when the control's value passes validation. Otherwise a warning is shown
            // and nothing is transferred.
            Control control = GetControlBased();
            if (control != null)
            {
                if (_assistant.ValidateChildren(control))
                {
                    // Get bundle for the selected
                    Bundle bundle = _assistant.GenerateBandle((IScreen)this, control, tagOperationDirection.Send);
                    // Fire transfer event
                    FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(
                        Resources.INVALID_DATA_TEXT,
                        Resources.APP_TITLE,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Method for contextMenuStripControlBased_Opening
        /// </summary>
        /// <param name="sender">object pass to us</param>
        /// <param name="e">CancelEventArgs object</param>
        private void ContextMenuStripControlBasedOpening(
            object sender,
            CancelEventArgs e)
        {
            // Send and receive need the screen to be online and the right granted; restore
            // defaults only needs the right, so it also works offline. The states are recomputed
            // every time the menu opens.
            sendControlBasedToolStripMenuItem.Enabled =
                _online ? _authorizeScreen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled =
                _online ? _authorizeScreen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled =
                _authorizeScreen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Method for contextMenuStripGridBased_Opening
        /// </summary>
        /// <param name="sender">object pass to us</param>
        /// <param name="e">CancelEventArgs object</param>
        private void ContextMenuStripGridBasedOpening(
            object sender,
            CancelEventArgs e)
        {
            // The sender is the grid menu, so its source control is one of the three grids.
            // Opening over a spot with no cell cancels the menu entirely.
            GLListView glListView = (GLListView)((ContextMenuStrip)sender).SourceControl;
            bool emptyCell = glListView.GetCurrentMouseCell() == null;
            if (emptyCell)
            {
                e.Cancel = true;
                return;
            }

            // Cursor on a header cell
            bool isRowHeader =
                glListView.IsRowHeaderColumn(
                glListView.GetCurrentMouseCellColumn());
            // One or more selected columns in read only
            bool readOnly = _assistant.CheckSelectedCellsReadonlyColumn(glListView);

            // Besides rights and online state, the transfer entries are disabled when any selected
            // cell lies in a read-only column or the mouse is on the row header column.
            sendGridBasedtoolStripMenuItem.Enabled =
                _online ?
                _authorizeScreen.AllowSend && !readOnly && !isRowHeader
                : false;
            receiveGridBasedtoolStripMenuItem.Enabled =
                _online ?
                _authorizeScreen.AllowReceive && !readOnly && !isRowHeader
                : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled =
                _authorizeScreen.AllowRestoreDefaults && !readOnly && !isRowHeader;
            // Copy is offered only when zero or one cell is selected, because copying works on a
            // single value.
            copyTextGridBasedtoolStripMenuItem.Enabled =
                glListView.SelectedCells.Count <= 1;
        }

        /// <summary>
        /// Linkage a control to a variant item
        /// </summary>
        /// <param name="control">The control object to bind</param>
        /// <param name="item">The VariantItem object to bind</param>
        private void Linkage(Control control, VariantItem item)
        {
            // Binds a single control to its variant through the Assistant, passing the device
            // version along.
            _assistant.PopulateLinkage(control, item, DeviceVer);
        }

        /// <summary>
        /// Create a GlacialListView EmbeddedControlTemplate and Linkage it for a variant item
        /// </summary>
        /// <param name="lead">The lead of populate pupose screen parameters</param>
        /// <param name="row">The row index which should fill the subitem</param>
        /// <param name="column">The column index which should fill the subitem</param>
        /// <param name="item">The VariantItem obejct to be used</param>
        /// <returns>The GlacialComponents.Controls.GlacialListView.GLVSubItem object which has been filled</returns>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            // Builds the grid cell for one variant and registers its lead, row and column with the
            // Assistant, so Post, Popup and validation can find it later. A null item gives an
            // empty cell colored as invalid, with no registration and no stored value.
            GLVSubItem subitem = new GLVSubItem();
            if (item != null)
            {
                switch (lead)
                {
                    case LeadScheduler:
                        switch (column)
                        {
                            case SchedulerColumnIndexName:
                                // The name item's value is expected to be a string; any other type
                                // makes this cast throw.
                                subitem.Text = (string)item.Value;
                                break;
                            case SchedulerColumnIndexType:
                                // The type cell shows the text of the schedule type drop-down
                                // entry whose key equals the stored number.
                                _assistant.AssignSubItemText(subitem, lead, column, (int)item.Value);
                                break;
                            case SchedulerColumnIndexDisabled:
                            case SchedulerColumnIndexInactivityTimer:
                                // Both checkbox columns store their state as a value convertible
                                // to bool.
                                subitem.Checked = Convert.ToBoolean(item.Value);
                                break;
                            default:
                                break;
                        }
                        break;
                    case LeadTimeDef:
                        switch (column)
                        {
                            case TimeDefColumnIndexStartTime1:
                            case TimeDefColumnIndexStopTime1:
                            case TimeDefColumnIndexStartTime2:
                            case TimeDefColumnIndexStopTime2:
                                
                                // The time is stored as a string; only its hour and minute are
                                // parsed, and today's date is attached just so DateTime can format
                                // it. For hour 7 and minute 5 the cell shows "07:05". An hour
                                // above 23 or a minute above 59 makes the DateTime constructor
                                // throw.
                                DateTimeTypeEditor.CustomCultureTimeFormat();
                                String valueAsString = (string)item.Value;
                                int hour = DateTimeTypeEditor.GetHour(valueAsString);
                                int min = DateTimeTypeEditor.GetMin(valueAsString);
                                DateTime dateTime = new DateTime(
                                    DateTime.Now.Year,
                                    DateTime.Now.Month,
                                    DateTime.Now.Day,
                                    hour,
                                    min,
                                    0);
                                subitem.Text = dateTime.ToString("HH:mm");
                                break;
                            default:
                                break;
                        }
                        break;
                    case LeadHoliday:
                        switch (column)
                        {
                            case HolidayColumnIndexStartTime1:
                            case HolidayColumnIndexStopTime1:
                            case HolidayColumnIndexStartTime2:
                            case HolidayColumnIndexStopTime2:
                                // Same parsing and "HH:mm" formatting as the weekly grid cells.
                                DateTimeTypeEditor.CustomCultureTimeFormat();
                                String valueAsString = (string)item.Value;
                                int hour = DateTimeTypeEditor.GetHour(valueAsString);
                                int min = DateTimeTypeEditor.GetMin(valueAsString);
                                DateTime dateTime = new DateTime(
                                    DateTime.Now.Year,
                                    DateTime.Now.Month,
                                    DateTime.Now.Day,
                                    hour,
                                    min,
                                    0);
                                subitem.Text = dateTime.ToString("HH:mm");
                                break;
                            case HolidayColumnIndexEnabled:
                                // The holiday enabled column holds a checkbox, so only its checked
                                // state is set.
                                subitem.Checked = Convert.ToBoolean(item.Value);
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }

                // Runs for every non-null item whatever the column: record the link, color the
                // cell as valid, and keep the raw value on the subitem for later validation and
                // copying.
                _assistant.Linkage(lead, row, column, item);
                _assistant.SetColor(lead, column, subitem, item, true);
                _assistant.StoreSubItemValue(subitem, item);
            }
            else
            {
                // Without an item the cell is marked as invalid, so the missing variant stands out
                // and fails validation.
                Validator.SetColor(subitem, false);
            }

            return subitem;
        }

        /// <summary>
        /// Method for glacialListView_Validating
        /// Trigger when the glacialListView validating
        /// </summary>
        /// <param name="sender">object pass the value</param>
        /// <param name="e">CancelEventArgs object</param>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            // Validates every cell except the number column, using the value stored on each
            // subitem. Rejected cells are colored, and focus marking is turned on only for
            // editable columns.
            GLListView glaListView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(glaListView);
            bool Acceptable = true;

            foreach (GLVItem glaOutboundItem in glaListView.Items)
            {
                foreach (GLVSubItem glaSubItem in glaOutboundItem.SubItems)
                {
                    // The column index comes from the subitem's position in its row, so subitems
                    // must be added in column order.
                    int columnIndex = glaOutboundItem.SubItems.IndexOf(glaSubItem);
                    if (columnIndex != ColumnIndexNumber) // except the column of number
                    {
                        int rowIndex = glaListView.Items.IndexOf(glaOutboundItem);
                        object value = _assistant.GetSubItemValue(glaSubItem);
                        bool accepted = _assistant.Validate(lead, rowIndex, columnIndex, value);
                        if (lead == LeadHoliday)
                        {
                            // Holiday cells always count as accepted here, so only the weekly grid
                            // can cancel validation through this handler.
                            accepted = true;
                        }
                        Acceptable = Acceptable && accepted;
                        bool enableFocus = !glaListView.IsReadOnlyColumn(columnIndex);
                        Validator.SetColor(glaSubItem, accepted, enableFocus);
                    }
                }
            }

            if (!Acceptable)
            {
                // Cancelling marks validation as failed. Because the form's AutoValidate is
                // EnableAllowFocusChange, focus may still leave the grid.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Gets the Lead by comparing the input GLListView object
        /// </summary>
        /// <param name="glListView">The GLListView object to compare with</param>
        /// <returns>Returned lead number</returns>
        private int GetLeadByGlacialListView(GLListView glListView)
        {
            // These local values match LeadScheduler, LeadTimeDef and LeadHoliday; 0 means the
            // list is none of the three.
            const int None          = 0;
            const int Schedulers    = 1;
            const int TimeDefine    = 2;
            const int Holiday       = 3;
            int result = None;
            if( glListView.Equals(glListViewScheduler) )
            {
                result = Schedulers;
            }
            else if( glListView.Equals(glacialListViewTimeDefine) )
            {
                result = TimeDefine;
            }
            else if( glListView.Equals(glListViewHoliday) )
            {
                result = Holiday;
            }
            return result;
        }

        /// <summary>
        /// Dummy event handler for onGlacialListViewEmbeddedControlShow
        /// </summary>
        /// <param name="source">not used</param>
        /// <param name="args">not user</param>
        private void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {
        }

        /// <summary>
        /// Prepares the embedded edit control of a cell before editing
        /// </summary>
        /// <param name="source">The GLListView being edited</param>
        /// <param name="args">The edit arguments</param>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            // This before-edit handler is shared by the weekly and holiday grids. Its scheduler
            // branch mirrors glListViewScheduler_BeforeCellEdit.
            GLListView glListView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListView);
            // Editors take the form's font so they match the grid text.
            args.Control.Font = Font;
            if (lead == LeadScheduler)
            {
                switch(args.Column)
                {
                    case SchedulerColumnIndexName:
                        {
                            var textBox = (TextBox)(args.Control);
                            textBox.BackColor = ColorStylePicker.BackColor;
                            textBox.ForeColor = ColorStylePicker.ForeColor;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            // Applies the range of the command tied to the name column to the name
                            // editor.
                            Collector.SetControlRange(textBox, command);
                        }
                        break;
                    case SchedulerColumnIndexType:
                        // The combo's Tag keeps the edit arguments, so
                        // OnComboBoxScheduleTypeSelectedIndexChanged can find the edited row.
                        Collector.Populate((ComboBox)(args.Control), _assistant.GetDropDownResources(lead, args.Column), true);
                        args.Control.Tag = args;
                        ((ComboBox)(args.Control)).SelectedIndexChanged += OnComboBoxScheduleTypeSelectedIndexChanged;
                        break;
                }
            }
            else if (lead == LeadTimeDef)
            {
                switch(args.Column)
                {
                    case TimeDefColumnIndexStartTime1:
                    case TimeDefColumnIndexStopTime1:
                    case TimeDefColumnIndexStartTime2:
                    case TimeDefColumnIndexStopTime2:
                        var dateTimePicker = ((GlacialTemplateDateTimePicker)(args.Control));
                        // Time editors show only hours and minutes with an up-down spinner,
                        // matching the "HH:mm" text that Linkage writes.
                        dateTimePicker.Format = DateTimePickerFormat.Custom;
                        dateTimePicker.CustomFormat = "HH:mm";
                        dateTimePicker.ShowUpDown = true;
                        break;
                }
            }
            else if (lead == LeadHoliday)
            {
                switch(args.Column)
                {
                    // Holiday time columns use the same indices 1 to 4 as the weekly grid, so the
                    // weekly constants select them too.
                    case TimeDefColumnIndexStartTime1:
                    case TimeDefColumnIndexStopTime1:
                    case TimeDefColumnIndexStartTime2:
                    case TimeDefColumnIndexStopTime2:
                        var dateTimePicker = ((GlacialTemplateDateTimePicker)(args.Control));
                        dateTimePicker.Format = DateTimePickerFormat.Custom;
                        dateTimePicker.CustomFormat = "HH:mm";
                        dateTimePicker.ShowUpDown = true;
                        break;
                }
            }
        }

        private void OnComboBoxScheduleTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected drop-down key is the schedule type. Row index plus one is the scheduler
            // number, so changing row 2 to type 1 calls PopulateScheduleRelation(1, 3). Panels
            // switch at once, before the cell edit itself is stored.
            int key = (int)((DropDownItem)((ComboBox)sender).SelectedItem).Value;

            GLListView glListView = GetGlacialListViewByLead(LeadScheduler);
            var glvBeforeEditEventArgs = (GLVBeforeEditEventArgs)((ComboBox)sender).Tag;
            int index = glListView.Items.IndexOf(glvBeforeEditEventArgs.Item);

            PopulateScheduleRelation(key, index + 1);
        }

        /// <summary>
        /// Stores the value of an edited cell
        /// </summary>
        /// <param name="source">The GLListView being edited</param>
        /// <param name="args">The edit arguments</param>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            // This after-edit handler is shared by the weekly and holiday grids. It stores values
            // only when the grid is fully built: seven day rows for the weekly grid, one row for
            // the holiday grid. Any other row count returns early.
            GLListView glListView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListView);

            int itemsCount = glListView.Items.Count;
            if (lead == LeadTimeDef && itemsCount != 7)
            {
                return;
            }
            else if (lead == LeadHoliday && itemsCount != 1)
            {
                return;
            }

            // The row index is the weekly day position or 0 for the holiday row, the same row
            // numbers Linkage registered.
            int rowIndex = glListView.Items.IndexOf(args.Item);
            int columnIndex = args.Column;
            object value = null;
            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[columnIndex];

            // The value is taken from the embedded editor's type: the key of a combo entry, the
            // text of a text box, or the picker's time as "HH:mm". Any other editor leaves it
            // null.
            if (control.GetType() == typeof(GComboBox))
            {
                value = ((DropDownItem)((ComboBox)(GComboBox)control).SelectedItem).Value;
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                value = control.Text;
            }
            else if (control.GetType() == typeof(GlacialTemplateDateTimePicker))
            {
                // The picker carries a full DateTime; only hour and minute survive the "HH:mm"
                // format, matching what Linkage parses back.
                DateTime datetimePickerValue = ((GlacialTemplateDateTimePicker)control).Value;
                const String format = "HH:mm";
                DateTimeTypeEditor.CustomCultureTimeFormat();
                value = datetimePickerValue.ToString(format);
            }

            // The value reaches the Assistant only when it is valid, but the cell color and stored
            // value change either way. An invalid entry therefore stays visible and fails the next
            // validation pass.
            bool validateValue = _assistant.ValidateValue(lead, rowIndex, columnIndex, value);
            if (validateValue)
            {
                _assistant.SetValue(lead, rowIndex, columnIndex, value);
            }
            Validator.SetColor(subItem, validateValue);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Stores the value of a checked cell
        /// </summary>
        /// <param name="source">The GLListView being checked</param>
        /// <param name="args">The check arguments</param>
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            // Checkbox changes are stored without validation.
            GLListView glListView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListView);
            int rowIndex = glListView.Items.IndexOf(args.Item);
            int checkboxColumnIndex = args.ColumnIndex;
            // The new state comes from NewCheckValue, because the event reports the change before
            // the item itself shows it.
            bool checkValue = (args.NewCheckValue == CheckState.Checked);
            GLVSubItem subitem = args.Item.SubItems[checkboxColumnIndex];

            _assistant.SetValue(lead, rowIndex, checkboxColumnIndex, checkValue);
            _assistant.StoreSubItemValue(subitem, checkValue);
        }

        /// <summary>
        /// Hooked to the weekly and holiday grids, where the lead is never the scheduler lead, so
        /// selecting a row there changes nothing.
        /// </summary>
        private void OnGlacialListViewRowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            var glListView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(glListView);
            int rowIndex = glListView.Items.IndexOf(e.Item);
            if (lead == LeadScheduler)
            {
                // The header shows the scheduler's name cell. Row r is scheduler r + 1, so
                // selecting row 0 fills the parameters of scheduler 1.
                GLVSubItem subItem = e.Item.SubItems[1];
                headerScheduler.Text = subItem.Text;
                _currentRowIndex = rowIndex;
                PopulateSchedulerParameters(rowIndex + 1, rowIndex);
            }
        }

        /// <summary>
        /// Stores the value of an edited scheduler cell
        /// </summary>
        /// <param name="source">The scheduler GLListView</param>
        /// <param name="args">The edit arguments</param>
        private void glListViewScheduler_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            // Stores nothing until the grid has exactly one row per device scheduler, so edits
            // made during a partial rebuild are ignored.
            GLListView glListView = (GLListView)source;
            if (_device.Panel.Quantities.Schedulers != glListView.Items.Count)
            {
                return;
            }

            int lead = GetLeadByGlacialListView(glListView);
            int rowIndex = glListView.Items.IndexOf(args.Item);
            int columnIndex = args.Column;
            object value = null;
            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[columnIndex];

            if (control.GetType() == typeof(GComboBox))
            {
                value = ((DropDownItem)((ComboBox)(GComboBox)control).SelectedItem).Value;
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                value = control.Text;
            }
            else if (control.GetType() == typeof(GlacialTemplateDateTimePicker))
            {
                DateTime datetimePickerValue = ((GlacialTemplateDateTimePicker)control).Value;
                // Here the picker time uses the pattern returned by CustomCultureTimeFormat with
                // invariant culture, while the shared handler always uses "HH:mm".
                string format = DateTimeTypeEditor.CustomCultureTimeFormat();
                value = datetimePickerValue.ToString(format, DateTimeFormatInfo.InvariantInfo);
            }

            // Same rule as the shared handler: commit only valid values, but color the cell and
            // store the entered value in every case.
            bool validateValue = _assistant.ValidateValue(lead, rowIndex, columnIndex, value);
            if (validateValue)
            {
                _assistant.SetValue(lead, rowIndex, columnIndex, value);
            }
            Validator.SetColor(subItem, validateValue);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Prepares the embedded edit control of a scheduler cell before editing
        /// </summary>
        /// <param name="source">The scheduler GLListView</param>
        /// <param name="args">The edit arguments</param>
        private void glListViewScheduler_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            // This is the scheduler grid's own before-edit handler. Its time branch takes the
            // picker format from CustomCultureTimeFormat instead of a fixed "HH:mm".
            GLListView glListView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListView);
            args.Control.Font = Font;
            if (lead == LeadScheduler)
            {
                switch (args.Column)
                {
                    case SchedulerColumnIndexName:
                        {
                            var textBox = (TextBox)(args.Control);
                            textBox.BackColor = ColorStylePicker.BackColor;
                            textBox.ForeColor = ColorStylePicker.ForeColor;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(textBox, command);
                        }
                        break;
                    case SchedulerColumnIndexType:
                        Collector.Populate((ComboBox)(args.Control), _assistant.GetDropDownResources(lead, args.Column), true);
                        args.Control.Tag = args;
                        ((ComboBox)(args.Control)).SelectedIndexChanged += OnComboBoxScheduleTypeSelectedIndexChanged;
                        break;
                }
            }
            else if (lead == LeadTimeDef || lead == LeadHoliday)
            {
                switch (args.Column)
                {
                    case TimeDefColumnIndexStartTime1:
                    case TimeDefColumnIndexStopTime1:
                    case TimeDefColumnIndexStartTime2:
                    case TimeDefColumnIndexStopTime2:
                        var dateTimePicker = ((GlacialTemplateDateTimePicker)(args.Control));
                        dateTimePicker.Format = DateTimePickerFormat.Custom;
                        dateTimePicker.CustomFormat = DateTimeTypeEditor.CustomCultureTimeFormat();
                        dateTimePicker.ShowUpDown = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Stores the value of a checked scheduler cell
        /// </summary>
        /// <param name="source">The scheduler GLListView</param>
        /// <param name="args">The check arguments</param>
        private void glListViewScheduler_ItemCheck(object source, GLVItemCheckEventArgs args)
        {
            // Stores the enabled and inactivity timer checkboxes the same way
            // OnGlacialListViewItemCheck does: no validation, Assistant value and subitem value
            // updated together.
            GLListView glListView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glListView);
            int rowIndex = glListView.Items.IndexOf(args.Item);
            int checkboxColumnIndex = args.ColumnIndex;
            bool checkValue = (args.NewCheckValue == CheckState.Checked);
            GLVSubItem subitem = args.Item.SubItems[checkboxColumnIndex];

            _assistant.SetValue(lead, rowIndex, checkboxColumnIndex, checkValue);
            _assistant.StoreSubItemValue(subitem, checkValue);
        }

        private void glListViewScheduler_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            // Records the selected row, shows its name in the header, and redraws the weekly grid
            // and parameter panel for that scheduler.
            var glListView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(glListView);
            int rowIndex = glListView.Items.IndexOf(e.Item);
            if (lead == LeadScheduler)
            {
                // Subitem 1 is the name column.
                GLVSubItem subItem = e.Item.SubItems[1];
                headerScheduler.Text = subItem.Text;
                _currentRowIndex = rowIndex;
                PopulateSchedulerParameters(rowIndex + 1, rowIndex);
            }
        }

        /// <summary>
        /// Validates the scheduler list values
        /// </summary>
        /// <param name="sender">The scheduler GLListView</param>
        /// <param name="e">CancelEventArgs object</param>
        private void glListViewScheduler_Validating(object sender, CancelEventArgs e)
        {
            // Works like OnGlacialListViewValidating but makes no exception for any lead: every
            // rejected scheduler cell cancels validation.
            GLListView glaListView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(glaListView);
            bool Acceptable = true;

            foreach (GLVItem glaOutboundItem in glaListView.Items)
            {
                foreach (GLVSubItem glaSubItem in glaOutboundItem.SubItems)
                {
                    int columnIndex = glaOutboundItem.SubItems.IndexOf(glaSubItem);
                    if (columnIndex != ColumnIndexNumber) // except the column of number
                    {
                        int rowIndex = glaListView.Items.IndexOf(glaOutboundItem);
                        object value = _assistant.GetSubItemValue(glaSubItem);
                        bool accepted = _assistant.Validate(lead, rowIndex, columnIndex, value);
                        Acceptable = Acceptable && accepted;
                        bool enableFocus = !glaListView.IsReadOnlyColumn(columnIndex);
                        Validator.SetColor(glaSubItem, accepted, enableFocus);
                    }
                }
            }

            if (!Acceptable)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Get day and name for the header of time defining
        /// </summary>
        /// <param name="column"></param>
        /// <param name="day"></param>
        /// <returns>(name) [time] </returns>
        private string GetFiledColumnText(int column, DayOfWeek day)
        {
            // For a start-time column on some day this gives "(day name) header text of that
            // column", used as the printed field label.
            return String.Format("({0}) {1}", Globalization.GetDayName(day), glacialListViewTimeDefine.Columns[column].Text);
        }

        /// <summary>
        /// Builds a group representing the scheduler to be printed.
        /// </summary>
        /// <param name="schedulerIndex">The scheduler index.</param>
        /// <param name="gIndex">The group index.</param>
        /// <param name="text">The scheduler text.</param>
        /// <returns>The group built.</returns>
        private Group BuildSchedulerArticleGroup(int schedulerIndex, int gIndex, String text)
        {
            // Field numbers start at 1 and rise by one per field. With seven days, the weekly
            // times take fields 1 to 28, then arming mode is 29, partition mask 30 and, from the
            // group version on, group mask 31.
            var group = new Group(gIndex, text);
            var dayOfWeekList = Globalization.GetDaysOfWeek();

            int filedIndex = 1;
            foreach (DayOfWeek day in dayOfWeekList)
            {
                group.Add(filedIndex, new Filed(filedIndex++, GetFiledColumnText(TimeDefColumnIndexStartTime1, day),
                    LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                    schedulerIndex,
                    day,
                    ProsysPlus.VariantNames.TagSchedulerStatus.Start,
                    ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                group.Add(filedIndex, new Filed(filedIndex++, GetFiledColumnText(TimeDefColumnIndexStopTime1, day),
                    LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                    schedulerIndex,
                    day,
                    ProsysPlus.VariantNames.TagSchedulerStatus.End,
                    ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                group.Add(filedIndex, new Filed(filedIndex++, GetFiledColumnText(TimeDefColumnIndexStartTime2, day),
                    LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                    schedulerIndex,
                    day,
                    ProsysPlus.VariantNames.TagSchedulerStatus.Start,
                    ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                group.Add(filedIndex, new Filed(filedIndex++, GetFiledColumnText(TimeDefColumnIndexStopTime2, day),
                    LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                    schedulerIndex,
                    day,
                    ProsysPlus.VariantNames.TagSchedulerStatus.End,
                    ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
            }

            // The panel labels of arming mode, partitions and groups serve as the titles of these
            // fields.
            group.Add(filedIndex, new Filed(filedIndex++, label5, LightSys.VariantNames.Scheduler.GetArmmingMode(schedulerIndex)));
            group.Add(filedIndex, new Filed(filedIndex++, label2, LightSys.VariantNames.Scheduler.GetSchedulerPartitionMask(schedulerIndex)));
            // The group mask field appears only for devices at or above the group version,
            // matching the enabled group panel.
            if (DeviceVer >= LighsysArmingModeGroupPanelVersion)
            {
                group.Add(filedIndex, new Filed(filedIndex++, label4, LightSys.VariantNames.Scheduler.GetSchedulerGroupMask(schedulerIndex)));
            }

            return group;
        }

        /// <summary>
        /// Populate scheduler panel parameters
        /// </summary>
        /// <param name="index">The scheduler index to populate</param>
        /// <param name="row">The scheduler row index to populate</param>
        private void PopulateSchedulerParameters(int index, int row)
        {
            // Time define
            glacialListViewTimeDefine.Items.Clear();
            // Rebuilds the weekly grid for one scheduler: one row per day with four time cells.
            // The row number passed to Linkage equals the day's position in the list, so the
            // Assistant's links match the rows.
            var dayOfWeekList = Globalization.GetDaysOfWeek();
            int weekCounter = 0;
            foreach (DayOfWeek day in dayOfWeekList)
            {
                var item = new GLVItem();
                var subitemDay = new GLVSubItem(Globalization.GetDayName(day));
                // Items come from the Assistant's bank, which Populate filled; a missing item
                // gives a cell marked invalid.
                var subitemStartTime1 = Linkage(LeadTimeDef, 
                    weekCounter,
                    TimeDefColumnIndexStartTime1, 
                    _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                        index, 
                        day, 
                        ProsysPlus.VariantNames.TagSchedulerStatus.Start,
                        ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                var subitemStopTime1 = Linkage(LeadTimeDef, 
                    weekCounter, 
                    TimeDefColumnIndexStopTime1, 
                    _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                        index, 
                        day, 
                        ProsysPlus.VariantNames.TagSchedulerStatus.End,
                        ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                var subitemStartTime2 = Linkage(LeadTimeDef, 
                    weekCounter,
                     TimeDefColumnIndexStartTime2, 
                    _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                        index, 
                        day, 
                        ProsysPlus.VariantNames.TagSchedulerStatus.Start,
                        ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                var subitemStopTime2 = Linkage(LeadTimeDef, 
                    weekCounter, 
                    TimeDefColumnIndexStopTime2, 
                    _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                        index, 
                        day, 
                        ProsysPlus.VariantNames.TagSchedulerStatus.End,
                        ProsysPlus.VariantNames.TagSchedulerPosition.Second)));

                item.SubItems.Add(subitemDay);
                item.SubItems.Add(subitemStartTime1);
                item.SubItems.Add(subitemStopTime1);
                item.SubItems.Add(subitemStartTime2);
                item.SubItems.Add(subitemStopTime2);
                glacialListViewTimeDefine.Items.Add(item);
                weekCounter++;
            }

            // Schedule relation

            int scheduleType = (int)this._assistant.GetItem(LeadScheduler, row, SchedulerColumnIndexType).Value;

            // The schedule type is read back from the scheduler grid's type item for this row, so
            // the panel follows the value currently linked there.
            PopulateScheduleRelation(scheduleType, index);
        }

        /// <summary>
        /// Populate scheduler panel parameters
        /// </summary>
        /// <param name="scheduleType">The scheduler type</param>
        /// <param name="index">The scheduler index to populate</param>
        private void PopulateScheduleRelation(int scheduleType, int index)
        {
            // Each case shows its own panels and hides the others, but still links the remaining
            // controls to this scheduler's items, so every control refers to the selected
            // scheduler. Any other type changes nothing and leaves the panels as they were.
            switch (scheduleType)
            {
                case ScheduleTypePartition:
                    // Box counts are set from the device's partition and group quantities before
                    // the masks are linked, so each mask is drawn with the right number of boxes.
                    boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions;
                    Linkage(boxSelectionPartitions, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetSchedulerPartitionMask(index)));

                    boxSelectionGroups.BoxCount = this._device.Panel.Quantities.Groups;
                    Linkage(boxSelectionGroups, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetSchedulerGroupMask(index)));


                    Linkage(comboBoxArmingMode, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetArmmingMode(index)));

                    panelArmDisarmParams.Visible = true;
                    panelOutputParams.Visible = false;
                    Panel_SchedulerPartiotn.Visible = true;
                    panel_BtnUO.Visible = false;
                    panelSchedulerUserLimit.Visible = false;
                    PanelSchedulerGroup.Visible = true;


                    Linkage(comboBoxUOButton1, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(comboBoxUOButton2, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(comboBoxUOButton3, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(comboBoxUOButton4, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 4)));

                    // The user list is rebuilt on each call with one line per user, numbered from
                    // 1, before the enabled mask is linked to it.
                    checkedListBoxUserLimit.Items.Clear();
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        VariantItem nameItem = _assistant.Bank.GetItem(LightSys.VariantNames.Codes.GetFullName(i + 1));
                        // Each line is the 1-based user number, a tab, then the user's full name;
                        // user 3 named Ann becomes "3\tAnn".
                        string userTextRow = string.Format("{0}\t{1}", i + 1, nameItem.Value);
                        checkedListBoxUserLimit.Items.Add(userTextRow);
                    }
                    Linkage(checkedListBoxUserLimit, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUserLimitEnabled(index)));

                    break;

                case ScheduleTypeUtilityOutput:

                    Linkage(comboBoxUOButton1, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(comboBoxUOButton2, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(comboBoxUOButton3, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(comboBoxUOButton4, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 4)));

                    // The holiday grid is rebuilt as a single row whose cells link this
                    // scheduler's vacation times and vacation flag. Row 0 is its only row, which
                    // OnGlacialListViewAfterCellEdit relies on.
                    glListViewHoliday.Items.Clear();
                    var item = new GLVItem();
                    var subitemLabel = new GLVSubItem(Resources.SCHEDULE_HOLIDAY_TEXT);
                    var subitemStartTime1 = Linkage(LeadHoliday, 0, HolidayColumnIndexStartTime1, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionSchedule(index, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                    var subitemStopTime1 = Linkage(LeadHoliday, 0, HolidayColumnIndexStopTime1, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionSchedule(index, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                    var subitemStartTime2 = Linkage(LeadHoliday, 0, HolidayColumnIndexStartTime2, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionSchedule(index, ProsysPlus.VariantNames.TagSchedulerStatus.Start, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                    var subitemStopTime2 = Linkage(LeadHoliday, 0, HolidayColumnIndexStopTime2, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionSchedule(index, ProsysPlus.VariantNames.TagSchedulerStatus.End, ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                    var subitemEnabled = Linkage(LeadHoliday, 0, HolidayColumnIndexEnabled, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionFlag(index)));
                    item.SubItems.Add(subitemLabel);
                    item.SubItems.Add(subitemStartTime1);
                    item.SubItems.Add(subitemStopTime1);
                    item.SubItems.Add(subitemStartTime2);
                    item.SubItems.Add(subitemStopTime2);
                    item.SubItems.Add(subitemEnabled);
                    glListViewHoliday.Items.Add(item);

                    panelArmDisarmParams.Visible = false;
                    panelOutputParams.Visible = true;
                    Panel_SchedulerPartiotn.Visible = false;
                    panel_BtnUO.Visible = true;
                    panelSchedulerUserLimit.Visible = false;
                    PanelSchedulerGroup.Visible = false;

                    // Utility output type hides the arming controls but still binds them to this
                    // scheduler.
                    Linkage(boxSelectionPartitions, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetSchedulerPartitionMask(index)));
                    Linkage(boxSelectionGroups, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetSchedulerGroupMask(index)));
                    Linkage(comboBoxArmingMode, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetArmmingMode(index)));

                    checkedListBoxUserLimit.Items.Clear();
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        VariantItem nameItem = _assistant.Bank.GetItem(LightSys.VariantNames.Codes.GetFullName(i + 1));
                        string userTextRow = string.Format("{0}\t{1}", i + 1, nameItem.Value);
                        checkedListBoxUserLimit.Items.Add(userTextRow);
                    }
                    Linkage(checkedListBoxUserLimit, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUserLimitEnabled(index)));
                    break;

                case ScheduleTypeUserLimit:
                    checkedListBoxUserLimit.Items.Clear();
                    // The mask item is fetched before the list is refilled and linked once the
                    // lines exist.
                    VariantItem userLimitItem = _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUserLimitEnabled(index));
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        VariantItem nameItem = _assistant.Bank.GetItem(LightSys.VariantNames.Codes.GetFullName(i + 1));
                        string userTextRow = string.Format("{0}\t{1}", i + 1, nameItem.Value);
                        checkedListBoxUserLimit.Items.Add(userTextRow);
                    }
                    Linkage(checkedListBoxUserLimit, userLimitItem);

                    // Only the user limit panel is shown for this type.
                    panelSchedulerUserLimit.Visible = true;
                    panelArmDisarmParams.Visible = false;
                    panelOutputParams.Visible = false;
                    Panel_SchedulerPartiotn.Visible = false;
                    panel_BtnUO.Visible = false;
                    PanelSchedulerGroup.Visible = false;

                    Linkage(boxSelectionPartitions, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetSchedulerPartitionMask(index)));
                    Linkage(boxSelectionGroups, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetSchedulerGroupMask(index)));
                    Linkage(comboBoxArmingMode, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetArmmingMode(index)));

                    Linkage(comboBoxUOButton1, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(comboBoxUOButton2, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(comboBoxUOButton3, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(comboBoxUOButton4, _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(index, 4)));
                    break;

                default:
                    break;
            }
        }

        private void buttonVacations_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press opens the dialog. It gets the same device, online state, rights,
            // bank and editable state as this screen.
            if (e.Button == MouseButtons.Left)
            {
                VacationsWindow vacationsWindow = new VacationsWindow(this);
                vacationsWindow.SetDevice(_device);
                vacationsWindow.SetOnline(_online);
                vacationsWindow.SetAutorization(_authorizeScreen);
                vacationsWindow.Populate(_assistant.Bank);
                vacationsWindow.Editable = this.Editable;
                if (vacationsWindow.ShowDialog() == DialogResult.OK)
                {
                    // On OK with unsaved changes, the dialog's items are merged into this screen's
                    // bank and the screen is flagged as needing save.
                    if (!((IPopup)vacationsWindow).IsSaved())
                    {
                        List<VariantItem> items = ((IPopup)vacationsWindow).GetItems();
                        _assistant.Bank.AddRange(items);
                        _assistant.NeedSave();
                    }
                }
                // The dialog is disposed whatever result it closed with.
                vacationsWindow.Dispose();
            }
        }

        private void BoxSelectionPartitions_MouseDown(object sender, EventArgs e)
        {
            // Marks the screen as changed so the host knows to save.
            _assistant.NeedSave();
        }

        #region IScreen Members

        /// <summary>
        /// Gets the current screens Id
        /// </summary>
        public Guid ScreenId
        {
            // Fixed for the object's lifetime.
            get { return _screenId; }
        }

        /// <summary>
        /// Gets any identified variants
        /// </summary>
        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Gets the Screen validation saved state
        /// </summary>
        /// <param name="direction">Direction of traffic (send/receive/events etc...)</param>
        /// <returns>List of modified variant items</returns>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // The result filled in by the two-argument overload is discarded.
            tagOperationResult ignoredResult = 0;
            return (GetItems(direction, ref ignoredResult));
        }

        /// <summary>
        /// Gets the Screen validation saved state
        /// </summary>
        /// <param name="direction">Direction of traffic (send/receive/events etc...)</param>
        /// <param name="result">Output of the operation</param>
        /// <returns>List of modified variant items</returns>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // A screen-local request gets null; every other direction gets the Assistant's normal
            // items, and result is left unchanged.
            if (direction == tagOperationDirection.ScreenLocalItems)
            {
                return (null);
            }
            return(_assistant.GetItems(TagItemFilter.NormalOnly, false));
        }

        private List<DropDownItem> GetUoItemList(BankStorage bank)
        {
            // No exclusions, so every output appears.
            return GetUoItemList(bank, null);
        }

        private List<DropDownItem> GetUoItemList(BankStorage bank, IEnumerable<VariantItem> excludeViList)
        {
            // Starts from the fixed output-based entries and appends one entry per device output,
            // keyed 1 to n and labelled with the output's label. With three outputs and no
            // exclusions, keys 1, 2 and 3 follow the fixed entries.
            List<DropDownItem> dropDownItems = new List<DropDownItem>(DropDownResourceManager.GetSchedulerOutputBased());
            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                VariantItem vi = bank.GetItem(LightSys.VariantNames.Output.GetOutputLabel(i + 1));

                var exclude = false;
                if (excludeViList != null)
                {
                    foreach (var excludedVi in excludeViList)
                    {
                        // An output whose label item compares equal to any excluded item is left
                        // out of the list.
                        if (excludedVi.Compare(vi) == 0)
                        {
                            exclude = true;
                            break;
                        }
                    }
                }
                if (!exclude)
                {
                    // The label item's value is expected to be a string; the key is the 1-based
                    // output number.
                    var dropDownItem = new DropDownItem(i + 1, (string)vi.Value);
                    dropDownItems.Add(dropDownItem);
                }
            }
            return dropDownItems;
        }

        /// <summary>
        /// Populates a screen using the <paramref name="bank"/> values
        /// </summary>
        /// <param name="bank">Storage bank containing variant items</param>
        /// <returns>Gets the Screen registration validation items</returns>
        public Registration Populate(BankStorage bank)
        {
            // Forwards with no save flag and an unknown dispatcher.
            return (Populate(bank, false, tagPopulationDispatch.Unknown));
        }

        /// <summary>
        /// Populates a screen using the <paramref name="bank"/> values
        /// </summary>
        /// <param name="bank">Storage bank containing variant items</param>
        /// <returns>Gets the Screen registration validation items</returns>
        /// <param name="needSave">need to save to true or false</param>
        /// <param name="dispatcher">
        /// indicates that only utilities may populate and the
        /// requesting bank items should be used as a safety measure.
        /// </param>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // Layout is suspended for the whole rebuild and resumed before the events are raised.
            // The arming mode list and group panel depend on DeviceVer, so SetDeviceVersion must
            // run before this call.
            _assistant.SuspendLayout(this);

            // Schedulers
            // Scheduler section
            if (DeviceVer >= LighsysArmingModeGroupPanelVersion)
            {
                //Partitions and groups arming modes
                Collector.Populate(comboBoxArmingMode, DropDownResourceManager.GetScheduleArmingMode2(), true);
                //Enable group selectbox
                PanelSchedulerGroup.Enabled = true;
            }
            else
            {
                // Older devices get the first arming mode list, and the group panel stays
                // disabled.
                Collector.Populate(comboBoxArmingMode, DropDownResourceManager.GetScheduleArmingMode(), true);
                //Disable group selectbox
                PanelSchedulerGroup.Enabled = false;
            }

            // All four utility output combos share one list built from the incoming bank. Building
            // it reads _device, so SetDevice must run first.
            List<DropDownItem> dropDownItems = GetUoItemList(bank);
            Collector.Populate(comboBoxUOButton1, dropDownItems, true);
            Collector.Populate(comboBoxUOButton2, dropDownItems, true);
            Collector.Populate(comboBoxUOButton3, dropDownItems, true);
            Collector.Populate(comboBoxUOButton4, dropDownItems, true);

            List<DayOfWeek> dayOfWeekList = Globalization.GetDaysOfWeek();
            if (_device != null)
            {
                // Kept for the user limit checkbox, which writes straight into this bank.
                _bank = bank;
                // Clears the schedulers
                glListViewScheduler.Items.Clear();
                // The Assistant's links and bank are cleared before rebuilding, so links from a
                // previous populate cannot point at removed rows.
                _assistant.Clear();

                // Builds the Schedulers
                for (int schedulerIndex = 0;
                    schedulerIndex < this._device.Panel.Quantities.Schedulers;
                    schedulerIndex++)
                {
                    // Row r describes scheduler r + 1: a number cell followed by name, type,
                    // activation and inactivity timer cells linked to that scheduler's items.
                    var item = new GLVItem();
                    var subItemIndex = new GLVSubItem((schedulerIndex + 1).ToString());

                    var subItemName = Linkage(LeadScheduler
                        , schedulerIndex
                        , SchedulerColumnIndexName
                        , bank.GetItem(LightSys.VariantNames.Scheduler.GetName(schedulerIndex + 1)));
                    var subItemType = Linkage(LeadScheduler
                        , schedulerIndex
                        , SchedulerColumnIndexType
                        , bank.GetItem(LightSys.VariantNames.Scheduler.GetType(schedulerIndex + 1)));
                    var subItemDisabled = Linkage(LeadScheduler
                        , schedulerIndex
                        , SchedulerColumnIndexDisabled
                        , bank.GetItem(LightSys.VariantNames.Scheduler.GetActivate(schedulerIndex + 1)));
                    var subItemInactivityTimer = Linkage(LeadScheduler
                        , schedulerIndex
                        , SchedulerColumnIndexInactivityTimer
                        , bank.GetItem(LightSys.VariantNames.Scheduler.GetInactivityTimer(schedulerIndex + 1)));

                    // Subitems are added in column order, which validation relies on when it turns
                    // subitem positions into column indices.
                    item.SubItems.Add(subItemIndex);
                    item.SubItems.Add(subItemName);
                    item.SubItems.Add(subItemType);
                    item.SubItems.Add(subItemDisabled);
                    item.SubItems.Add(subItemInactivityTimer);
                    glListViewScheduler.Items.Add(item);

                    // Adds scheduler time definition values
                    foreach (DayOfWeek dayOfWeek in dayOfWeekList)
                    {
                        // Copies each day's four times into the Assistant's bank so
                        // PopulateSchedulerParameters can read them later; with seven days that is
                        // 28 items per scheduler.
                        _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                            schedulerIndex + 1
                            , dayOfWeek
                            , ProsysPlus.VariantNames.TagSchedulerStatus.Start
                            , ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                        _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                            schedulerIndex + 1
                            , dayOfWeek
                            , ProsysPlus.VariantNames.TagSchedulerStatus.Start
                            , ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                        _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                            schedulerIndex + 1
                            , dayOfWeek
                            , ProsysPlus.VariantNames.TagSchedulerStatus.End
                            , ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                        _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetWeeklySchedule(
                            schedulerIndex + 1
                            , dayOfWeek
                            , ProsysPlus.VariantNames.TagSchedulerStatus.End
                            , ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                    }

                    // Adds UI values
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetUserLimitEnabled(schedulerIndex + 1)));
                    // Partition mask, arming mode, vacation flag, the four vacation times, group
                    // mask and the four output relations are copied for every scheduler, even
                    // though only one panel shows them at a time.
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetSchedulerPartitionMask(schedulerIndex + 1)));
                    //New Arming mode for partitions
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetArmmingMode(schedulerIndex + 1)));

                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionFlag(schedulerIndex + 1)));

                    // Vacations
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionSchedule(
                        schedulerIndex + 1
                        , ProsysPlus.VariantNames.TagSchedulerStatus.Start
                        , ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionSchedule(
                        schedulerIndex + 1
                        , ProsysPlus.VariantNames.TagSchedulerStatus.Start
                        , ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionSchedule(
                        schedulerIndex + 1
                        , ProsysPlus.VariantNames.TagSchedulerStatus.End
                        , ProsysPlus.VariantNames.TagSchedulerPosition.First)));
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionSchedule(
                        schedulerIndex + 1
                        , ProsysPlus.VariantNames.TagSchedulerStatus.End
                        , ProsysPlus.VariantNames.TagSchedulerPosition.Second)));
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetSchedulerGroupMask(schedulerIndex + 1)));

                    // Utilities
                    for (int uoIndex = 0; uoIndex < MaximunUoActivities; uoIndex++)
                    {
                        // Four relations per scheduler, numbered 1 to 4.
                        _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetUoRelation(
                            schedulerIndex + 1,
                            uoIndex + 1)));
                    }
                }

                // Vacation time definition
                _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.VecationPartition));

                // Vacations
                for (int vacationIndex = 0;
                    vacationIndex < this._device.Panel.Quantities.Vacations;
                    vacationIndex++)
                {

                    // Suspect Vacation name values
                    if ((dispatcher == tagPopulationDispatch.Load) ||
                        (dispatcher == tagPopulationDispatch.Load))
                        {
                            // When the dispatcher is Load, the vacation name is taken from the
                            // screen's own bank rather than the incoming one. The other vacation
                            // values always come from the incoming bank.
                            _assistant.Bank.Add(_assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetVecationName(vacationIndex + 1)));
                        }
                    else
                    {
                        _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetVecationName(vacationIndex + 1)));
                    }

                    // Each vacation contributes a start date, an end date and an enable item,
                    // numbered from 1.
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionData(
                        vacationIndex + 1,
                        ProsysPlus.VariantNames.TagSchedulerStatus.Start)));
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionData(
                        vacationIndex + 1,
                        ProsysPlus.VariantNames.TagSchedulerStatus.End)));
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Scheduler.GetVactionEnable(
                        vacationIndex + 1)));
                }

                // Partitions
                for (int partitionIndex = 0;
                    partitionIndex < this._device.Panel.Quantities.Partitions;
                    partitionIndex++)
                {
                    // Partition and output labels are copied with normal behavior for use in lists
                    // on this screen; GetScreenArticle later marks the partition labels as
                    // ignored.
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Partition.GetLabel(
                        partitionIndex + 1)), TagItemBehavior.Normal);
                }
                // UoOutputs
                for (int outputIndex = 0; outputIndex < this._device.Panel.Quantities.Outputs; outputIndex++)
                {
                    _assistant.Bank.Add(bank.GetItem(LightSys.VariantNames.Output.GetOutputLabel(
                        outputIndex + 1)), TagItemBehavior.Normal);
                }

                // Set focus to scheduler 1
                if (_currentRowIndex == NoneRowIndex)
                {
                    // The first populate selects scheduler 1; later ones keep the row the user had
                    // selected.
                    _currentRowIndex = 0;
                }
                // Selects the row in the scheduler grid.
                glListViewScheduler.SetSelectedRow(_currentRowIndex);

            }
            _assistant.ResumeLayout(this);

            if (needSave)
            {
                // Unsaved changes are flagged only when the caller asks for it.
                _assistant.NeedSave();
            }
            if (PopulateFinished != null)
            {
                // The finished event carries the incoming bank.
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));
            }

            // The registration covers the links made above.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Populates the screen using the bundle as reference && possible save state
        /// </summary>
        /// <param name="bundle">Screen array of data</param>
        /// <param name="needSave">need save to true or false</param>
        public void Populate(Bundle bundle, bool needSave)
        {
            // Delegates to the one-argument overload, whose body is empty.
            Populate(bundle);
        }

        /// <summary>
        /// Populates the screen using the bundle as reference
        /// </summary>
        /// <param name="bundle">Screen array of data</param>
        public void Populate(Bundle bundle)
        {
        }

        /// <summary>
        /// Populates the screen using the variant as reference
        /// </summary>
        /// <param name="item">Serial communication packet item</param>
        public void Post(VariantItem item)
        {
            //// Find the server on the variant item name
            Control control = null;
            // Post first looks for a single control bound to the variant, then for a grid cell;
            // these three are filled by the second search.
            int lead = default(int);
            int row = default(int);
            int column = default(int);
            //// Search and synchronize the variant item as lead == 0
            if (_assistant.SearchElement(item, ref control))
            {
                // For a control match, the control is rebound, the screen flagged as unsaved, and
                // the value also written into the Assistant's bank.
                Linkage(control, item);
                _assistant.NeedSave();
                _assistant.Bank.SetValue(item.VariantName, item.Value);
            }
            //// Search and synchronize the variant item as lead != 0
            else if (_assistant.SearchElement(item, ref lead, ref row, ref column))
            {
                // For a grid match, a new cell is built from the item and put in place of the old
                // one, in the grid chosen by the lead.
                GLVSubItem subitem = Linkage(lead, row, column, item);
                GLListView glListView = GetGlacialListViewByLead(lead);
                _assistant.UpdateGLVSubItem(glListView, row, column, subitem);
                _assistant.NeedSave();
            }
            if (PostFinished != null)
            {
                // PostFinished is raised whether or not anything matched.
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        /// <summary>
        /// Defines the effective rights inside the screen &lt;UserRights
        /// which are defined in the access rights class&gt;
        /// </summary>
        /// <param name="accessRights">programming level reights</param>
        public void SetAutorization(AccessRights accessRights)
        {
            // Rights are looked up by the device signature, so SetDevice must come first. With no
            // matching device, the previous authorization stays.
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                string screenFullSignature = this.GetType().FullName;
                // The screen key is this class's full name, the same string the Signature property
                // returns.
                _authorizeScreen = device.GetScreen(screenFullSignature);
            }
        }

        /// <summary>
        /// return current screen's autorization
        /// </summary>
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorizeScreen; }
        }

        /// <summary>
        /// Refers the Device_ in question
        /// </summary>
        /// <param name="device">Screen device class setator</param>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            _device = device;
            // The Assistant gets the same device for its own lookups.
            _assistant.SetDevice(device);
        }

        /// <summary>
        /// Gets the Screen validation state
        /// </summary>
        /// <returns>True if no validation errors are present; otherwise false</returns>
        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Gets the Screen validation state
        /// </summary>
        /// <param name="forceIgnoreSave">specify using forceIgnoreSave method for settion Force Ignore Save </param>
        /// <returns>True if no validation errors are present; otherwise false</returns>
        public bool IsValidate(bool forceIgnoreSave)
        {
            // Ignore-save is switched on only while the children validate and switched off again
            // afterwards, so later ordinary validation saves as usual.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool valid = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return (valid);
        }

        /// <summary>
        /// Gets the Screen saved state
        /// </summary>
        /// <returns>True if the screen is in a saved state (pull-down *); otherwise false</returns>
        public bool IsSaved()
        {
            return (_assistant.Saved);
        }

        /// <summary>
        /// Sets the Screen need save state
        /// </summary>
        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// Resets the Screen save state
        /// </summary>
        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        /// <summary>
        /// Sets initial screen state
        /// </summary>
        public tagWindowStatus Status
        {
            get
            {
                // Always reports operational.
                return (tagWindowStatus.Operational);
            }
        }

        /// <summary>
        /// Executes a setup operation with arguments
        /// </summary>
        /// <param name="operation">Defined operation</param>
        /// <param name="status">Defines pre-compiled state</param>
        /// <param name="arguments">List object pass the value</param>
        public void ExecuteComplied(
            tagOperationType operation,
            tagPanelStatus status,
            List<Object> arguments)
        {
        }

        /// <summary>
        /// Sets initial screen state
        /// </summary>
        /// <value>Sets the screen editable state</value>
        public bool Editable
        {
            get
            {
                return (_editable);
            }
            set
            {
                // Set screen state
                _editable = value;

                // Populate controls
                Control[] dontLockControls = new Control[]
                {
                    glListViewScheduler, // Schedulers
					glListViewHoliday, // Holiday times
					glacialListViewTimeDefine, // Weekly times
					panelArmDisarmParams, // Arming mode
					checkedListBoxUserLimit // Arming limitation
                };
                // When not editable, every control is locked except the three grids, the arming
                // mode panel and the user limit list.
                _assistant.LockControls(!_editable, dontLockControls);
            }
        }

        /// <summary>
        /// Gets the screens signature
        /// </summary>
        public string Signature
        {
            // Same string SetAutorization uses to find this screen's rights.
            get { return (this.GetType().FullName); }
        }

        /// <summary>
        /// Sets explicit setting of Screen Mode
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return (tagAutoReceive.Disabled); }
        }

        /// <summary>
        /// Sets the screen Connectivity
        /// </summary>
        /// <param name="communicationManager">Communication manager object</param>
        /// <param name="clientItem">Client information</param>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        /// <summary>
        /// Gets the screen printable
        /// </summary>
        public bool Printable
        {
            get { return (true); }
        }

        /// <summary>
        /// Gets the screen verifiability state
        /// </summary>
        public bool Verified
        {
            get { return (true); }
        }

        /// <summary>
        /// Gets the screen hidden state
        /// </summary>
        public bool Hidden
        {
            get { return (false); }
        }

        /// <summary>
        /// Popup a screen considering current page for receiving variant values
        /// </summary>
        /// <param name="Parameters">Common.ScreenPopupParameters object</param>
        public void Popup(ScreenPopupParameters Parameters)
        {
            // Popup() for alarm events form
            if (Parameters.PopupOnly)
            {
                // Popup-only requests highlight nothing.
                return;
            }

            // Filled by each SearchElement call with the lead, row and column of the matched cell.
            int lead = 0;
            int row = 0;
            int column = 0;

            // Iterates the variants names provided in the arguments
            foreach (string range in Parameters.VariantNames)
            {
                // Iterates the active screens applying focus
                if (_assistant.SearchElement(range, ref lead, ref row, ref column))
                {
                    // Chooses the glacialListView
                    GLListView glListView = GetGlacialListViewByLead(lead);

                    // Locates the Item in the glacialListView
                    GLVItem item = glListView.Items[row];
                    // For each variant name found in a grid, either the whole row or the single
                    // cell is highlighted with the requested colors.
                    if (item != null)
                    {
                        if (Parameters.SelectFullRow)
                        {
                            // Adds a row selection
                            glListView.AddRowSelection(item, Parameters.BackColor, Parameters.ForeColor);
                        }
                        else
                        {
                            // Locates the cell in the Item
                            GLVSubItem subItem = item.SubItems[column];
                            if (subItem != null)
                            {
                                // Adds a cell selection
                                glListView.AddCellSelection(
                                    subItem,
                                    Parameters.BackColor,
                                    Parameters.ForeColor,
                                    column);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets a requested access level
        /// </summary>
        /// <param name="securityMode">Common.tagSecurityOverride object pass the value</param>
        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        /// <summary>
        /// Sets the screen traffic requirements 
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                // A new object is returned on each call; this screen asks for neither multiple
                // receive nor multiple send.
                return (new ScreenTraffic()
                {
                    MultipleReceive = false,
                    MultipleSend = false,
                });
            }
        }

        /// <summary>
        /// Gets the Gets the screens specific details
        /// </summary>
        public Specific Specific
        {
            get { return (new Specific()); }
        }

        /// <summary>
        /// Gets the ability for the screen to contribute to a file capture
        /// </summary>
        public bool CanCapture
        {
            get { return (true); }
        }

        /// <summary>
        /// Sets the environmental Resource Provider
        /// </summary>
        /// <param name="resourceProvider">Resource for used culture</param>
        public void SetResourceProvider(System.Resources.ResourceManager resourceProvider)
        {
        }

        /// <summary>
        /// Maps the screen object to an article
        /// </summary>
        /// <returns>TeldaNix.Configuration.Forms.Article.Screen that defines the article model</returns>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A separate Assistant is used only to trim the window text for the article title.
            var assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));
            var gIndex = 1;
            // Group 1 holds the scheduler grid, and gIndex is already 2 after this line, so
            // scheduler groups start at 2. With three schedulers they take 2 to 4, and the
            // vacation groups continue from 5 because gIndex is passed by reference.
            var group = new Group(gIndex++, string.Empty);

            // The grid field lists the variant names the Assistant linked for the scheduler lead.
            group.Add(1, new Grid(1, glListViewScheduler, _assistant.GetVariantNames(LeadScheduler, glListViewScheduler)));
            screen.Add(group.Index, group);

            foreach (GLVItem glvItem in glListViewScheduler.Items)
            {
                int rowIndex = ((GLListView)glListViewScheduler).Items.IndexOf(glvItem);
                // The title is the scheduler label text plus the scheduler's name in brackets; row
                // r becomes scheduler r + 1.
                String schedulerText = string.Format("{0} [{1}]", label9.Text, glvItem.SubItems[SchedulerColumnIndexName].Text);
                var groupScheduler = BuildSchedulerArticleGroup(rowIndex + 1, gIndex++, schedulerText);
                screen.Add(groupScheduler.Index, groupScheduler);
            }

            // A vacations window is built only to export its groups. It gets the same device,
            // online state, rights and bank as this screen.
            VacationsWindow vacationWindow = new VacationsWindow(this);
            vacationWindow.SetDevice(_device);
            vacationWindow.SetOnline(_online);
            vacationWindow.SetAutorization(_authorizeScreen);
            vacationWindow.Populate(_assistant.Bank);

            List<Group> vacationsGroups = vacationWindow.GetGroupsArticle(ref gIndex);
            screen.AddRange(vacationsGroups);

            for (int i = 0; i < _device.Panel.Quantities.Schedulers; i++)
            {
                // Drop-down lists let the article print text for each scheduler's type, arming
                // mode and masks.
                screen.AddDropDownItems(LightSys.VariantNames.Scheduler.GetType(i + 1), DropDownResourceManager.GetScheduleType());
                screen.AddDropDownItems(LightSys.VariantNames.Scheduler.GetArmmingMode(i + 1), DropDownResourceManager.GetScheduleArmingMode2());
                screen.AddDropDownItems(LightSys.VariantNames.Scheduler.GetSchedulerPartitionMask(i + 1), DropDownResourceManager.GetPartitionsMask());
                screen.AddDropDownItems(LightSys.VariantNames.Scheduler.GetSchedulerGroupMask(i + 1), DropDownResourceManager.GetPartitionsMask());
            }
            screen.AddDropDownItems(LightSys.VariantNames.Scheduler.VecationPartition, DropDownResourceManager.GetPartitionsMask());

            for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
            {
                // Partition labels and, below, the output relations of every scheduler are marked
                // as ignored in the article.
                screen.AddIgnoredVariantItems(LightSys.VariantNames.Partition.GetLabel(i + 1));
            }
            for (int i = 0; i < _device.Panel.Quantities.Schedulers; i++)
            {
                for (int j = 0; j < MaximunUoActivities; j++)
                {
                    screen.AddIgnoredVariantItems(LightSys.VariantNames.Scheduler.GetUoRelation(i + 1, j + 1));
                }
            }

            return (screen);
        }

        /// <summary>
        /// Sets the screen audio glossaries
        /// </summary>
        /// <param name="audio_glossaries">Audio.Glossary list object</param>
        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }

        /// <summary>
        /// Defines the Manager to be used
        /// </summary>
        /// <param name="cdi_manager">CDI.Manager object pass the value</param>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        /// <summary>
        /// Sets the device version
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Read by Populate, Linkage and the article builder, so it should be set before they
            // run.
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Defines the Screen Online state
        /// </summary>
        /// <param name="online">Value to set the screen online state</param>
        public void SetOnline(bool online)
        {
            // Read by the context menu openers and passed to the vacations dialog.
            _online = online;
        }

        #endregion

        /// <summary>
        /// Gets the screen identifier to data flow
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            // Fixed value for this screen.
            get { return (tagWindowIdentifier.DeviceDataWindow); }
        }

        /// <summary>
        /// Gets whether the screen needs a receive
        /// </summary>
        /// <param name="Bank">Storage bank</param>
        /// <param name="Online">Online state</param>
        /// <returns>Always true</returns>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            // Returns true whatever bank or online state is given.
            return true;
        }

        /// <summary>
        /// Searches the Active screens for a variant, returning the variant found
        /// </summary>
        /// <param name="obj">Visual data source object</param>
        /// <returns>Always null</returns>
        public VariantItem GetItemByControl(Object obj)
        {
            // Returns null for any object.
            return (null);
        }

        private void checkBoxUserLimit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checks or unchecks every user line to match the checkbox, then writes the whole
                // mask for the selected scheduler at once.
                for (int i = 0; i < checkedListBoxUserLimit.Items.Count; i++)
                {
                    checkedListBoxUserLimit.SetItemChecked(i, this.checkBoxUserLimit.Checked);
                }

                // The item is the user limit mask of the selected scheduler, numbered
                // _currentRowIndex + 1.
                var currentScheduler_VariantItem = _assistant.Bank.GetItem(LightSys.VariantNames.Scheduler.GetUserLimitEnabled(_currentRowIndex + 1));
                if (DeviceVer >= Lighsys_50_zones_panel_version)
                {
                    // Newer devices get eight hex digits and older ones four; checked writes all F
                    // digits, unchecked all zero digits.
                    currentScheduler_VariantItem.Value = checkBoxUserLimit.Checked ? "FFFFFFFF" : "00000000";
                }
                else
                {
                    currentScheduler_VariantItem.Value = checkBoxUserLimit.Checked ? "FFFF" : "0000";
                }

                // The value is stored in the bank kept from Populate, and the list is relinked to
                // the changed item so its checks follow the new mask. Any failure is logged.
                _bank.SetValue(currentScheduler_VariantItem);
                Linkage(checkedListBoxUserLimit, currentScheduler_VariantItem);
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(
                    exception,
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for components such as the context menus; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panelParameters;
        private System.Windows.Forms.Panel panelArmDisarmParams;
        private System.Windows.Forms.ComboBox comboBoxArmingMode;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Opens the vacations dialog on a left mouse press.
        /// </summary>
        private ButtonOrange buttonVacations;
        private System.Windows.Forms.Panel panelOutputParams;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Shows the name of the selected scheduler.
        /// </summary>
        private Header headerScheduler;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Menu opened over the three grids.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
        private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        /// <summary>
        /// Menu opened over the bound single controls.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.Panel Panel_SchedulerPartiotn;
        /// <summary>
        /// Partition mask editor, sized from the device's partition count when a partition-type
        /// scheduler is shown.
        /// </summary>
        private BoxSelection boxSelectionPartitions;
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
        /// <summary>
        /// Weekly time grid, rebuilt by PopulateSchedulerParameters for the selected scheduler.
        /// </summary>
        private GLListView glacialListViewTimeDefine;
        /// <summary>
        /// Scheduler list grid, one row per device scheduler.
        /// </summary>
        private GLListView glListViewScheduler;
        /// <summary>
        /// Holiday grid with one row, shown only for the utility output type.
        /// </summary>
        private GLListView glListViewHoliday;
        /// <summary>
        /// One line per user; its checks mirror the selected scheduler's user limit mask.
        /// </summary>
        private CheckedListBoxSelection checkedListBoxUserLimit;
        /// <summary>
        /// Checks or clears all user lines at once.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxUserLimit;
        /// <summary>
        /// Group panel, enabled only from the group version on.
        /// </summary>
        private System.Windows.Forms.Panel PanelSchedulerGroup;
        /// <summary>
        /// Group mask editor, sized from the device's group count.
        /// </summary>
        private BoxSelection boxSelectionGroups;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Managed components are released only when disposing.
                components.Dispose();
            }
            // The base class always gets its turn.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The scheduler grid gets its own handlers, while the weekly and holiday
        /// grids share the OnGlacialListView handlers; all three grids open the grid menu and the
        /// bound controls open the control menu. The holiday grid starts with one resource item
        /// that PopulateScheduleRelation replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerWindow));
            GLVColumn glvColumn1 = new GLVColumn();
            GLVColumn glvColumn2 = new GLVColumn();
            GLVColumn glvColumn3 = new GLVColumn();
            GLVColumn glvColumn4 = new GLVColumn();
            GLVColumn glvColumn5 = new GLVColumn();
            GLVColumn glvColumn6 = new GLVColumn();
            GLVItem glvItem1 = new GLVItem();
            GLVSubItem glvSubItem1 = new GLVSubItem();
            GLVColumn glvColumn7 = new GLVColumn();
            GLVColumn glvColumn8 = new GLVColumn();
            GLVColumn glvColumn9 = new GLVColumn();
            GLVColumn glvColumn10 = new GLVColumn();
            GLVColumn glvColumn11 = new GLVColumn();
            GLVColumn glvColumn12 = new GLVColumn();
            GLVColumn glvColumn13 = new GLVColumn();
            GLVColumn glvColumn14 = new GLVColumn();
            GLVColumn glvColumn15 = new GLVColumn();
            GLVColumn glvColumn16 = new GLVColumn();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panelParameters = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.headerScheduler = new Header();
            this.panelOutputParams = new System.Windows.Forms.Panel();
            this.glListViewHoliday = new GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelArmDisarmParams = new System.Windows.Forms.Panel();
            this.comboBoxArmingMode = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.PanelSchedulerGroup = new System.Windows.Forms.Panel();
            this.boxSelectionGroups = new BoxSelection();
            this.label4 = new System.Windows.Forms.Label();
            this.Panel_SchedulerPartiotn = new System.Windows.Forms.Panel();
            this.boxSelectionPartitions = new BoxSelection();
            this.label2 = new System.Windows.Forms.Label();
            this.glacialListViewTimeDefine = new GLListView();
            this.panelSchedulerUserLimit = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.checkBoxUserLimit = new System.Windows.Forms.CheckBox();
            this.checkedListBoxUserLimit = new CheckedListBoxSelection();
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
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.glListViewScheduler = new GLListView();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labelParameters = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.buttonVacations = new ButtonOrange();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8.SuspendLayout();
            this.panelParameters.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelOutputParams.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panelArmDisarmParams.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.PanelSchedulerGroup.SuspendLayout();
            this.Panel_SchedulerPartiotn.SuspendLayout();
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
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.panelParameters);
            this.panel8.Controls.Add(this.panel6);
            this.panel8.Name = "panel8";
            // 
            // panelParameters
            // 
            resources.ApplyResources(this.panelParameters, "panelParameters");
            this.panelParameters.Controls.Add(this.panel7);
            this.panelParameters.Name = "panelParameters";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel12);
            this.panel7.Name = "panel7";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.headerScheduler);
            this.panel9.Controls.Add(this.panelOutputParams);
            this.panel9.Controls.Add(this.panelArmDisarmParams);
            this.panel9.Controls.Add(this.panel19);
            this.panel9.Controls.Add(this.panel2);
            this.panel9.Name = "panel9";
            // 
            // headerScheduler
            // 
            resources.ApplyResources(this.headerScheduler, "headerScheduler");
            this.headerScheduler.BackColor = System.Drawing.Color.Transparent;
            this.headerScheduler.Name = "headerScheduler";
            // 
            // panelOutputParams
            // 
            resources.ApplyResources(this.panelOutputParams, "panelOutputParams");
            this.panelOutputParams.Controls.Add(this.glListViewHoliday);
            this.panelOutputParams.Name = "panelOutputParams";
            // 
            // glListViewHoliday
            // 
            resources.ApplyResources(this.glListViewHoliday, "glListViewHoliday");
            this.glListViewHoliday.ActivateRowHeader = false;
            this.glListViewHoliday.ActiveCellSelection = true;
            this.glListViewHoliday.AllowReadonlyColumnSelection = true;
            this.glListViewHoliday.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewHoliday.AlternatingColors = true;
            this.glListViewHoliday.AutoHeight = true;
            this.glListViewHoliday.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewHoliday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.ItemComparerType = (ItemComparerTypes)1;
            glvColumn1.Name = "ColumnDay";
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 80;
            glvColumn2.EmbeddedControlType = (GEmbeddedControlTypes)1;
            glvColumn2.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnStartTime1";
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn3.EmbeddedControlType = (GEmbeddedControlTypes)1;
            glvColumn3.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnStopTime1";
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn4.EmbeddedControlType = (GEmbeddedControlTypes)1;
            glvColumn4.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnStartTime2";
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn5.EmbeddedControlType = (GEmbeddedControlTypes)1;
            glvColumn5.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn5.ImageIndex = -1;
            glvColumn5.ItemComparerType = (ItemComparerTypes)1;
            glvColumn5.Name = "ColumnStopTime2";
            resources.ApplyResources(glvColumn5, "glvColumn5");
            glvColumn5.Width = 119;
            glvColumn6.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn6.CheckBoxes = true;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnEnabled";
            resources.ApplyResources(glvColumn6, "glvColumn6");
            glvColumn6.Width = 74;
            this.glListViewHoliday.Columns.AddRange(new GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5,
            glvColumn6});
            this.glListViewHoliday.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewHoliday.ControlStyle = (GLVControlStyles)1;
            this.glListViewHoliday.DrawSortArrows = false;
            this.glListViewHoliday.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewHoliday.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewHoliday.HeaderHeight = 21;
            this.glListViewHoliday.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            glvItem1.ItemHeight = 20;
            resources.ApplyResources(glvSubItem1, "glvSubItem1");
            glvItem1.SubItems.AddRange(new GLVSubItem[] {
            glvSubItem1});
            resources.ApplyResources(glvItem1, "glvItem1");
            this.glListViewHoliday.Items.AddRange(new GLVItem[] {
            glvItem1});
            this.glListViewHoliday.Name = "glListViewHoliday";
            this.glListViewHoliday.ReadOnly = false;
            this.glListViewHoliday.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewHoliday.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewHoliday.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewHoliday.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewHoliday.ShowFocusRect = false;
            this.glListViewHoliday.SnapLastColumn = true;
            this.glListViewHoliday.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewHoliday.WordWrap = true;
            this.glListViewHoliday.RowSelectedChanged += this.OnGlacialListViewRowSelectedChanged;
            this.glListViewHoliday.AfterCellEdit += this.OnGlacialListViewAfterCellEdit;
            this.glListViewHoliday.ItemCheck += this.OnGlacialListViewItemCheck;
            this.glListViewHoliday.BeforeCellEdit += this.OnGlacialListViewBeforeCellEdit;
            this.glListViewHoliday.EmbeddedControlShow += this.OnGlacialListViewEmbeddedControlShow;
            this.glListViewHoliday.Validating += this.OnGlacialListViewValidating;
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
            resources.ApplyResources(this.sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            this.sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            // 
            // receiveGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            this.receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // restoreDefaultsGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
            this.restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            this.copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            // 
            // panelArmDisarmParams
            // 
            resources.ApplyResources(this.panelArmDisarmParams, "panelArmDisarmParams");
            this.panelArmDisarmParams.Controls.Add(this.comboBoxArmingMode);
            this.panelArmDisarmParams.Controls.Add(this.label5);
            this.panelArmDisarmParams.Name = "panelArmDisarmParams";
            // 
            // comboBoxArmingMode
            // 
            resources.ApplyResources(this.comboBoxArmingMode, "comboBoxArmingMode");
            this.comboBoxArmingMode.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxArmingMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxArmingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArmingMode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxArmingMode.FormattingEnabled = true;
            this.comboBoxArmingMode.Name = "comboBoxArmingMode";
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
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Name = "panel19";
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Controls.Add(this.PanelSchedulerGroup);
            this.panel20.Controls.Add(this.Panel_SchedulerPartiotn);
            this.panel20.Controls.Add(this.glacialListViewTimeDefine);
            this.panel20.Controls.Add(this.panelSchedulerUserLimit);
            this.panel20.Controls.Add(this.panel_BtnUO);
            this.panel20.Name = "panel20";
            // 
            // PanelSchedulerGroup
            // 
            resources.ApplyResources(this.PanelSchedulerGroup, "PanelSchedulerGroup");
            this.PanelSchedulerGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelSchedulerGroup.Controls.Add(this.boxSelectionGroups);
            this.PanelSchedulerGroup.Controls.Add(this.label4);
            this.PanelSchedulerGroup.Name = "PanelSchedulerGroup";
            // 
            // boxSelectionGroups
            // 
            resources.ApplyResources(this.boxSelectionGroups, "boxSelectionGroups");
            this.boxSelectionGroups.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.boxSelectionGroups.BoxColor = TagSelectedBoxColor.Blue;
            this.boxSelectionGroups.BoxCount = 5;
            this.boxSelectionGroups.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionGroups.convertSelection = 1L;
            this.boxSelectionGroups.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.boxSelectionGroups.GridMode = false;
            this.boxSelectionGroups.Minimum = 0;
            this.boxSelectionGroups.Name = "boxSelectionGroups";
            this.boxSelectionGroups.NumberStyle = TagNumberStyle.Integer;
            this.boxSelectionGroups.ReadOnly = false;
            this.boxSelectionGroups.Selection = 1L;
            this.boxSelectionGroups.SelectionType = TagSelectionType.Multiple;
            this.boxSelectionGroups.TextOnSelectinBox = TagTextOnSelectinBox.Character;
            this.boxSelectionGroups.ViewBoxSelectionRowCount = 1;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // Panel_SchedulerPartiotn
            // 
            resources.ApplyResources(this.Panel_SchedulerPartiotn, "Panel_SchedulerPartiotn");
            this.Panel_SchedulerPartiotn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_SchedulerPartiotn.Controls.Add(this.boxSelectionPartitions);
            this.Panel_SchedulerPartiotn.Controls.Add(this.label2);
            this.Panel_SchedulerPartiotn.Name = "Panel_SchedulerPartiotn";
            // 
            // boxSelectionPartitions
            // 
            resources.ApplyResources(this.boxSelectionPartitions, "boxSelectionPartitions");
            this.boxSelectionPartitions.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.boxSelectionPartitions.BoxColor = TagSelectedBoxColor.Blue;
            this.boxSelectionPartitions.BoxCount = 5;
            this.boxSelectionPartitions.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionPartitions.convertSelection = 1L;
            this.boxSelectionPartitions.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.boxSelectionPartitions.GridMode = false;
            this.boxSelectionPartitions.Minimum = 1;
            this.boxSelectionPartitions.Name = "boxSelectionPartitions";
            this.boxSelectionPartitions.NumberStyle = TagNumberStyle.Integer;
            this.boxSelectionPartitions.ReadOnly = false;
            this.boxSelectionPartitions.Selection = 1L;
            this.boxSelectionPartitions.SelectionType = TagSelectionType.Multiple;
            this.boxSelectionPartitions.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
            this.boxSelectionPartitions.ViewBoxSelectionRowCount = 1;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // glacialListViewTimeDefine
            // 
            resources.ApplyResources(this.glacialListViewTimeDefine, "glacialListViewTimeDefine");
            this.glacialListViewTimeDefine.ActivateRowHeader = false;
            this.glacialListViewTimeDefine.ActiveCellSelection = true;
            this.glacialListViewTimeDefine.AllowReadonlyColumnSelection = true;
            this.glacialListViewTimeDefine.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewTimeDefine.AlternatingColors = true;
            this.glacialListViewTimeDefine.AutoHeight = true;
            this.glacialListViewTimeDefine.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewTimeDefine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn7.ImageIndex = -1;
            glvColumn7.ItemComparerType = (ItemComparerTypes)1;
            glvColumn7.Name = "ColumnDay";
            resources.ApplyResources(glvColumn7, "glvColumn7");
            glvColumn7.Width = 110;
            glvColumn8.EmbeddedControlType = (GEmbeddedControlTypes)1;
            glvColumn8.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnStartTime1";
            resources.ApplyResources(glvColumn8, "glvColumn8");
            glvColumn9.EmbeddedControlType = (GEmbeddedControlTypes)1;
            glvColumn9.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnStopTime1";
            resources.ApplyResources(glvColumn9, "glvColumn9");
            glvColumn10.EmbeddedControlType = (GEmbeddedControlTypes)1;
            glvColumn10.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnStartTime2";
            resources.ApplyResources(glvColumn10, "glvColumn10");
            glvColumn11.EmbeddedControlType = (GEmbeddedControlTypes)1;
            glvColumn11.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn11.ImageIndex = -1;
            glvColumn11.ItemComparerType = (ItemComparerTypes)1;
            glvColumn11.Name = "ColumnStopTime2";
            resources.ApplyResources(glvColumn11, "glvColumn11");
            glvColumn11.Width = 90;
            this.glacialListViewTimeDefine.Columns.AddRange(new GLVColumn[] {
            glvColumn7,
            glvColumn8,
            glvColumn9,
            glvColumn10,
            glvColumn11});
            this.glacialListViewTimeDefine.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewTimeDefine.ControlStyle = (GLVControlStyles)1;
            this.glacialListViewTimeDefine.DrawSortArrows = false;
            this.glacialListViewTimeDefine.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewTimeDefine.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewTimeDefine.HeaderHeight = 21;
            this.glacialListViewTimeDefine.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewTimeDefine.Name = "glacialListViewTimeDefine";
            this.glacialListViewTimeDefine.ReadOnly = false;
            this.glacialListViewTimeDefine.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewTimeDefine.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewTimeDefine.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewTimeDefine.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewTimeDefine.ShowFocusRect = false;
            this.glacialListViewTimeDefine.SnapLastColumn = true;
            this.glacialListViewTimeDefine.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewTimeDefine.WordWrap = true;
            this.glacialListViewTimeDefine.RowSelectedChanged += this.OnGlacialListViewRowSelectedChanged;
            this.glacialListViewTimeDefine.AfterCellEdit += this.OnGlacialListViewAfterCellEdit;
            this.glacialListViewTimeDefine.ItemCheck += this.OnGlacialListViewItemCheck;
            this.glacialListViewTimeDefine.BeforeCellEdit += this.OnGlacialListViewBeforeCellEdit;
            this.glacialListViewTimeDefine.EmbeddedControlShow += this.OnGlacialListViewEmbeddedControlShow;
            this.glacialListViewTimeDefine.Validating += this.OnGlacialListViewValidating;
            // 
            // panelSchedulerUserLimit
            // 
            resources.ApplyResources(this.panelSchedulerUserLimit, "panelSchedulerUserLimit");
            this.panelSchedulerUserLimit.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panelSchedulerUserLimit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSchedulerUserLimit.Controls.Add(this.panel4);
            this.panelSchedulerUserLimit.Controls.Add(this.panel5);
            this.panelSchedulerUserLimit.Name = "panelSchedulerUserLimit";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.checkBoxUserLimit);
            this.panel4.Controls.Add(this.checkedListBoxUserLimit);
            this.panel4.Name = "panel4";
            // 
            // checkBoxUserLimit
            // 
            resources.ApplyResources(this.checkBoxUserLimit, "checkBoxUserLimit");
            this.checkBoxUserLimit.Name = "checkBoxUserLimit";
            this.checkBoxUserLimit.UseVisualStyleBackColor = true;
            this.checkBoxUserLimit.CheckedChanged += this.checkBoxUserLimit_CheckedChanged;
            // 
            // checkedListBoxUserLimit
            // 
            resources.ApplyResources(this.checkedListBoxUserLimit, "checkedListBoxUserLimit");
            this.checkedListBoxUserLimit.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkedListBoxUserLimit.FormattingEnabled = true;
            this.checkedListBoxUserLimit.Name = "checkedListBoxUserLimit";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.panel16);
            this.panel5.Name = "panel5";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label3.Name = "label3";
            // 
            // panel16
            // 
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel_BtnUO
            // 
            resources.ApplyResources(this.panel_BtnUO, "panel_BtnUO");
            this.panel_BtnUO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_BtnUO.Controls.Add(this.labelUOBtn4);
            this.panel_BtnUO.Controls.Add(this.labelUOBtn3);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton4);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton3);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton2);
            this.panel_BtnUO.Controls.Add(this.comboBoxUOButton1);
            this.panel_BtnUO.Controls.Add(this.labelUOBtn2);
            this.panel_BtnUO.Controls.Add(this.labelUOBtn1);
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
            resources.ApplyResources(this.comboBoxUOButton4, "comboBoxUOButton4");
            this.comboBoxUOButton4.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxUOButton4.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxUOButton4.FormattingEnabled = true;
            this.comboBoxUOButton4.Name = "comboBoxUOButton4";
            // 
            // comboBoxUOButton3
            // 
            resources.ApplyResources(this.comboBoxUOButton3, "comboBoxUOButton3");
            this.comboBoxUOButton3.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxUOButton3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxUOButton3.FormattingEnabled = true;
            this.comboBoxUOButton3.Name = "comboBoxUOButton3";
            // 
            // comboBoxUOButton2
            // 
            resources.ApplyResources(this.comboBoxUOButton2, "comboBoxUOButton2");
            this.comboBoxUOButton2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxUOButton2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxUOButton2.FormattingEnabled = true;
            this.comboBoxUOButton2.Name = "comboBoxUOButton2";
            // 
            // comboBoxUOButton1
            // 
            resources.ApplyResources(this.comboBoxUOButton1, "comboBoxUOButton1");
            this.comboBoxUOButton1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxUOButton1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxUOButton1.FormattingEnabled = true;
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
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.label1);
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel12.Controls.Add(this.label9);
            this.panel12.Controls.Add(this.panel15);
            this.panel12.Name = "panel12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label9.Name = "label9";
            // 
            // panel15
            // 
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.panel10);
            this.panel6.Controls.Add(this.buttonVacations);
            this.panel6.Name = "panel6";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel13);
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Controls.Add(this.glListViewScheduler);
            this.panel11.Name = "panel11";
            // 
            // glListViewScheduler
            // 
            resources.ApplyResources(this.glListViewScheduler, "glListViewScheduler");
            this.glListViewScheduler.ActivateRowHeader = false;
            this.glListViewScheduler.ActiveCellSelection = true;
            this.glListViewScheduler.AllowReadonlyColumnSelection = true;
            this.glListViewScheduler.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewScheduler.AlternatingColors = true;
            this.glListViewScheduler.AutoHeight = true;
            this.glListViewScheduler.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewScheduler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn12.ImageIndex = -1;
            glvColumn12.ItemComparerType = (ItemComparerTypes)1;
            glvColumn12.Name = "ColumnNo";
            resources.ApplyResources(glvColumn12, "glvColumn12");
            glvColumn12.Width = 70;
            glvColumn13.EmbeddedControlType = (GEmbeddedControlTypes)3;
            glvColumn13.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn13.ImageIndex = -1;
            glvColumn13.Name = "ColumnName";
            resources.ApplyResources(glvColumn13, "glvColumn13");
            glvColumn13.Width = 140;
            glvColumn14.EmbeddedControlType = (GEmbeddedControlTypes)4;
            glvColumn14.EmbeddedDisplayConditions = (GEmbeddedDisplayConditions)2;
            glvColumn14.ImageIndex = -1;
            glvColumn14.Name = "ColumnType";
            resources.ApplyResources(glvColumn14, "glvColumn14");
            glvColumn15.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn15.CheckBoxes = true;
            glvColumn15.ImageIndex = -1;
            glvColumn15.Name = "ColumnEnabled";
            resources.ApplyResources(glvColumn15, "glvColumn15");
            glvColumn15.Width = 96;
            glvColumn16.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumn16.CheckBoxes = true;
            glvColumn16.ImageIndex = -1;
            glvColumn16.Name = "ColumnInactiveTimer";
            resources.ApplyResources(glvColumn16, "glvColumn16");
            glvColumn16.Width = 155;
            this.glListViewScheduler.Columns.AddRange(new GLVColumn[] {
            glvColumn12,
            glvColumn13,
            glvColumn14,
            glvColumn15,
            glvColumn16});
            this.glListViewScheduler.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewScheduler.ControlStyle = (GLVControlStyles)1;
            this.glListViewScheduler.DrawSortArrows = false;
            this.glListViewScheduler.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewScheduler.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewScheduler.HeaderHeight = 21;
            this.glListViewScheduler.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewScheduler.Name = "glListViewScheduler";
            this.glListViewScheduler.ReadOnly = false;
            this.glListViewScheduler.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glListViewScheduler.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewScheduler.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewScheduler.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glListViewScheduler.ShowFocusRect = false;
            this.glListViewScheduler.SnapLastColumn = true;
            this.glListViewScheduler.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glListViewScheduler.WordWrap = true;
            this.glListViewScheduler.RowSelectedChanged += this.glListViewScheduler_RowSelectedChanged;
            this.glListViewScheduler.AfterCellEdit += this.glListViewScheduler_AfterCellEdit;
            this.glListViewScheduler.ItemCheck += this.glListViewScheduler_ItemCheck;
            this.glListViewScheduler.BeforeCellEdit += this.glListViewScheduler_BeforeCellEdit;
            this.glListViewScheduler.Validating += this.glListViewScheduler_Validating;
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel13.Controls.Add(this.labelParameters);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Name = "panel13";
            // 
            // labelParameters
            // 
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.labelParameters.Name = "labelParameters";
            // 
            // panel14
            // 
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // buttonVacations
            // 
            resources.ApplyResources(this.buttonVacations, "buttonVacations");
            this.buttonVacations.ForeColor = System.Drawing.Color.Black;
            this.buttonVacations.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonVacations.ImageLeft")));
            this.buttonVacations.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonVacations.ImageMiddle")));
            this.buttonVacations.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonVacations.ImageRight")));
            this.buttonVacations.Name = "buttonVacations";
            this.buttonVacations.MouseDown += this.buttonVacations_MouseDown;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Name = "panel1";
            // 
            // SchedulerWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "SchedulerWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel8.ResumeLayout(false);
            this.panelParameters.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panelOutputParams.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panelArmDisarmParams.ResumeLayout(false);
            this.panelArmDisarmParams.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.PanelSchedulerGroup.ResumeLayout(false);
            this.PanelSchedulerGroup.PerformLayout();
            this.Panel_SchedulerPartiotn.ResumeLayout(false);
            this.Panel_SchedulerPartiotn.PerformLayout();
            this.panelSchedulerUserLimit.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel_BtnUO.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
