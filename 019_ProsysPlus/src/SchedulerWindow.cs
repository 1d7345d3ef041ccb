/*
 * Edits a device's schedulers. The top grid lists one row per scheduler, with its name, type and
 * two check columns. Selecting a row fills the per-day time grid and then shows the controls for
 * the scheduler's type: partition and group masks with arming mode, a utility-output holiday row
 * with output buttons, or a user-limit list. Populate copies every scheduler, vacation,
 * partition-label and output-label item from the given BankStorage into the Assistant's Bank. Row
 * selection, cell edits, check changes and Post all read and write that Bank, keyed by a (lead,
 * row, column) triple or by a control. The context menus wrap a grid or control in a Bundle and
 * raise RequestTransfer. SetDevice, SetDeviceVersion and SetAutorization are expected before
 * Populate and before the menus open, because those paths dereference _device and _authorizeScreen
 * and compare DeviceVer.
 */
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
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
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Authorization = TeldaNix.Configuration.Data.Authorization;
using Data = TeldaNix.Configuration.Data;
using Screen = TeldaNix.Configuration.Forms.Article.Screen;
using Header = TeldaNix.Configuration.Forms.Controls.Header;

namespace ProsysPlus
{
    /// <summary>
    /// Form for the scheduler screen. As an IScreen it is driven from outside through SetDevice,
    /// SetDeviceVersion, SetAutorization, SetOnline, Populate and Post. It reports back through
    /// RequestTransfer, PopulateFinished and PostFinished.
    /// </summary>
    public class SchedulerWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        #region Private Const Variables
        /// <summary>
        /// Column 0 of each grid holds the row number, day name or holiday label, not a linked
        /// value. Both validation handlers skip column 0 when they check cells.
        /// </summary>
        private const int ColumnIndexNumber = 0;

        /// <summary>
        /// The scheduler-grid indices follow the column order added in InitializeComponent: number,
        /// name, type, then the two checkbox columns. Linkage, BeforeCellEdit and the check
        /// handlers all switch on these values.
        /// </summary>
        private const int SchedulerColumnIndexName = 1;
        private const int SchedulerColumnIndexType = 2;
        private const int SchedulerColumnIndexDisabled = 3;
        private const int SchedulerColumnIndexInactivityTimer = 4;

        /// <summary>
        /// The time grid has the day name in column 0, then two start/stop pairs. Each pair is
        /// bound to the First or Second weekly-schedule position of the selected scheduler.
        /// </summary>
        private const int TimeDefColumnIndexStartTime1 = 1;
        private const int TimeDefColumnIndexStopTime1 = 2;
        private const int TimeDefColumnIndexStartTime2 = 3;
        private const int TimeDefColumnIndexStopTime2 = 4;

        /// <summary>
        /// The holiday grid uses the same two start/stop pairs as the time grid, plus a checkbox
        /// column at index 5 bound to the scheduler's vacation flag item.
        /// </summary>
        private const int HolidayColumnIndexStartTime1 = 1;
        private const int HolidayColumnIndexStopTime1 = 2;
        private const int HolidayColumnIndexStartTime2 = 3;
        private const int HolidayColumnIndexStopTime2 = 4;
        private const int HolidayColumnIndexEnabled = 5;

        /// <summary>
        /// A lead tells the three grids apart, so the Assistant can file and look up items by
        /// (lead, row, column). GetLeadByGlacialListView returns 0 for any other view, and
        /// GetGlacialListViewByLead returns null for any other lead.
        /// </summary>
        private const int LeadScheduler = 1;
        private const int LeadTimeDef = 2;
        private const int LeadHoliday = 3;
        /// <summary>
        /// This is the value of _currentRowIndex before any scheduler row has been selected.
        /// Populate replaces it with 0, so the first populate selects the first scheduler.
        /// </summary>
        private const int NoneRowIndex = -1;

        /// <summary>
        /// Schedule-type values as stored in the scheduler Type item. PopulateScheduleRelation
        /// switches on them to choose which parameter panel is visible; any other value leaves the
        /// panels as they were.
        /// </summary>
        private const int ScheduleTypePartition = 0;
        private const int ScheduleTypeUtilityOutput = 1;
        private const int ScheduleTypeUserLimit = 2;
        /// <summary>
        /// Number of utility-output relation items per scheduler. Populate loads that many per
        /// scheduler, GetScreenArticle marks them all ignored, and they map to the four UO combo
        /// boxes.
        /// </summary>
        private const int MaximunUoActivities = 4;

        /// <summary>
        /// DeviceVer is compared against this threshold. At or above it, the screen uses the second
        /// arming-mode list and enables the group mask controls, and the article gets a group-mask
        /// field.
        /// </summary>
        private static readonly decimal ArmingModeGroupPanelfSVersion = 1.02M;
        #endregion

        #region Private Object Members
        /// <summary>
        /// Created once per instance. It identifies this screen in the registration returned by
        /// Populate and in the Screen article.
        /// </summary>
        private readonly Guid _screenId;
        private Device _device;
        /// <summary>
        /// Owns the working Bank of variant items, the linkage tables that map grid cells and
        /// controls to items, the drop-down resources and the save flag.
        /// </summary>
        private readonly Assistant _assistant;
        /// <summary>
        /// Set by SetOnline. Both context menus enable Send and Receive only while this is true.
        /// </summary>
        private bool _online;
        /// <summary>
        /// Backing field for Editable. The setter also locks or unlocks the grids and parameter
        /// controls.
        /// </summary>
        private bool _editable;
        /// <summary>
        /// Device firmware version from SetDeviceVersion. It stays 0 until then, which is below the
        /// threshold and so selects the older arming-mode list and disables the group controls.
        /// </summary>
        private decimal DeviceVer;
        /// <summary>
        /// Null until SetAutorization finds an entry for this device. Both Opening handlers read
        /// its Allow flags without a null check.
        /// </summary>
        private Authorization.Screen _authorizeScreen;
        private readonly string _className;
        /// <summary>
        /// The logger is static, so every instance shares it. The first constructed window reads it
        /// from the AppDomain data slot named "LOG4NET".
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        #endregion
        DateTimeFormatInfo myDTFI = null;
        /// <summary>
        /// The BankStorage passed to the last Populate that ran with a device set. The user-limit
        /// checkbox handler writes its value here as well as into the Assistant's Bank.
        /// </summary>
        BankStorage _bank;
        /// <summary>
        /// Zero-based index of the selected scheduler row. It survives repopulation so the same
        /// scheduler is reselected. Adding 1 gives the scheduler number used in variant names.
        /// </summary>
        int _currentRowIndex;

        #region Events
        /// <summary>
        /// RequestTransfer is raised by FireRequestTransferEvent, PopulateFinished at the end of
        /// Populate, and PostFinished at the end of Post.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        #endregion

        #region Public Argumented Constructors
        /// <summary>
        /// Designer controls must exist before the later steps run. InitializeGui, the context menu
        /// wiring and the template setup all reach into controls and grid columns that
        /// InitializeComponent creates.
        /// </summary>
        public SchedulerWindow()
        {
            _screenId = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _authorizeScreen = null;
            _currentRowIndex = NoneRowIndex;
            DeviceVer = default(decimal);
            // The declaring type's name is kept for FunctionName, which prefixes method names in
            // log entries.
            this._className = MethodInfo.GetCurrentMethod().DeclaringType.Name;
            // The check means only the first window to be constructed fetches the logger.
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            InitializeComponent();
            // This overrides several designer settings on the three grids, such as WordWrap and
            // AlternatingColors, so it has to come after InitializeComponent.
            InitializeGui();
            InitializeContextMenus();
            // This indexes grid columns by the column constants, which works only once
            // InitializeComponent has added those columns.
            PopulateGlacialListViewEmbeddedControlTemplate();
            // Registers the schedule-type list that the Type column uses both to render text and
            // to fill its edit combo.
            PopulateDropDownResources();
        }
        #endregion

        #region Public Properties
        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Builds a log location from the class name and a method name; for example, "Populate"
        /// becomes "SchedulerWindow.Populate".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", _className, funcName);
        }
        #endregion

        #region Private Methods

        #region Methods Overridden
        protected override void Dispose(bool disposing)
        {
            // The components container holds the two context menus created in InitializeComponent,
            // so disposing it releases them with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region GUI Related Methods
        /// <summary>
        /// Adjusts the three designer-built grids: word wrap and alternating colours off, row
        /// headers on, transparent selection, and a shared resource extension for header texts.
        /// </summary>
        private void InitializeGui()
        {
            this.glListViewScheduler.WordWrap = false;
            this.glListViewScheduler.AlternatingColors = false;
            this.glListViewScheduler.ActivateRowHeader = true;
            this.glListViewScheduler.ActivateTransparentSelection();
            this.glListViewScheduler.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            this.glacialListViewTimeDefine.WordWrap = false;
            this.glacialListViewTimeDefine.AlternatingColors = false;
            this.glacialListViewTimeDefine.ActivateRowHeader = true;
            this.glacialListViewTimeDefine.ActivateTransparentSelection();
            this.glacialListViewTimeDefine.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            this.glListViewHoliday.WordWrap = false;
            this.glListViewHoliday.AlternatingColors = false;
            this.glListViewHoliday.ActivateRowHeader = true;
            this.glListViewHoliday.ActivateTransparentSelection();
            this.glListViewHoliday.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // All three parameter panels start hidden. PopulateScheduleRelation makes the panel
            // for the selected scheduler's type visible.
            this.panelOutputParams.Visible = false;
            this.panelArmDisarmParams.Visible = false;
            this.panelSchedulerUserLimit.Visible = false;
            // The user-limit list and both mask selectors exchange their values as hex numbers,
            // which replaces the designer's Bitwise style on the two box selections.
            this.checkedListBoxUserLimit.NumberStyle = NumberStyles.HexNumber;
            this.boxSelectionPartitions.NumberStyle = TagNumberStyle.HexNumber; //Convert To HEX
            this.boxSelectionGroups.NumberStyle = TagNumberStyle.HexNumber; //Convert To HEX
        }

        /// <summary>
        /// The menu handlers are wired here instead of in the designer. The control-based strip is
        /// attached to the mask boxes, combos and user list; the grid-based strip is attached to
        /// the three grids.
        /// </summary>
        private void InitializeContextMenus()
        {
            this.contextMenuStripControlBased.Opening += new CancelEventHandler(this.ContextMenuStripControlBasedOpening);
            this.sendControlBasedToolStripMenuItem.Click += new EventHandler(this.SendControlBasedToolStripMenuItemClick);
            this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(this.ReceiveControlBasedToolStripMenuItemClick);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(this.RestoreDefaultsControlBasedToolStripMenuItemClick);
            this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(this.CopyTextControlBasedToolStripMenuItemClick);

            this.contextMenuStripGridBased.Opening += new CancelEventHandler(this.ContextMenuStripGridBasedOpening);
            this.sendGridBasedtoolStripMenuItem.Click += new EventHandler(this.SendGridBasedtoolStripMenuItemClick);
            this.receiveGridBasedtoolStripMenuItem.Click += new EventHandler(this.ReceiveGridBasedtoolStripMenuItemClick);
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(this.RestoreDefaultsGridBasedtoolStripMenuItemClick);
            this.copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(this.CopyTextGridBasedtoolStripMenuItemClick);
        }

        /// <summary>
        /// The four time columns of each grid are marked Custom in the designer. Here they get the
        /// DateTimePicker template that BeforeCellEdit later configures. AutoHeight is turned off
        /// for both grids.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            this.glacialListViewTimeDefine.AutoHeight = false;
            this.glacialListViewTimeDefine.Columns[TimeDefColumnIndexStartTime1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            this.glacialListViewTimeDefine.Columns[TimeDefColumnIndexStopTime1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            this.glacialListViewTimeDefine.Columns[TimeDefColumnIndexStartTime2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            this.glacialListViewTimeDefine.Columns[TimeDefColumnIndexStopTime2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            this.glListViewHoliday.AutoHeight = false;
            this.glListViewHoliday.Columns[HolidayColumnIndexStartTime1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            this.glListViewHoliday.Columns[HolidayColumnIndexStopTime1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            this.glListViewHoliday.Columns[HolidayColumnIndexStartTime2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            this.glListViewHoliday.Columns[HolidayColumnIndexStopTime2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
        }

        /// <summary>
        /// The list is keyed by (LeadScheduler, Type column). Linkage's AssignSubItemText and
        /// BeforeCellEdit's GetDropDownResources look it up with the same pair, so the key must
        /// match.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(LeadScheduler, SchedulerColumnIndexType, DropDownResourceManager.GetScheduleType());
        }
        #endregion

        #region Transfer Events Methods
        /// <summary>
        /// A null bundle from GenerateBandle is dropped silently, and nothing is raised when no
        /// handler is attached.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null)
            {
                if (RequestTransfer != null)
                {
                    RequestTransfer(this, new RequestTransferArgs(bundle));
                }
            }
        }
        #endregion

        #region Context Menu Event Methods
        /// <summary>
        /// The menu's SourceControl can be the inner NumericUpDown or TextBox of a composite
        /// control. Those cases climb to the enclosing Ranged control so the bundle uses the
        /// control that carries the item tag. The type tests are exact, so subclasses of the listed
        /// types are returned unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control sorceControl = this.contextMenuStripControlBased.SourceControl;
            // SourceControl is null when the menu was not opened from a control, and the callers
            // then do nothing.
            if (sorceControl == null)
                return sorceControl;
            if (sorceControl.GetType() == typeof(NumericUpDown))
                sorceControl = _assistant.GetRecursiveControl(sorceControl, typeof(RangedNumericUpDown));
            else if (sorceControl.GetType() == typeof(TextBox))
                sorceControl = _assistant.GetRecursiveControl(sorceControl, typeof(RangedTextBox));
            else if (sorceControl.GetType() == typeof(RangedNumericUpDown)) { }
            else if (sorceControl.GetType() == typeof(RangedTextBox)) { }
            else if (sorceControl.GetType() == typeof(CheckBox)) { }
            else if (sorceControl.GetType() == typeof(ComboBox)) { }
            else if (sorceControl.GetType() == typeof(CheckedListBoxSelection))
                sorceControl = _assistant.GetRecursiveControl(sorceControl, typeof(CheckedListBoxSelection));
            return sorceControl;
        }

        /// <summary>
        /// The grid-based strip is attached only to the three GLListViews, which is why the click
        /// handlers can cast the result to GLListView.
        /// </summary>
        private Control GetGridBased()
        {
            return this.contextMenuStripGridBased.SourceControl;
        }

        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // Restore-defaults needs the lead so the bundle covers the right grid's items. The
            // cell selection is cleared after the request is raised.
            Control control = GetGridBased();
            if (control != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);

                Bundle bundle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);

                ((GLListView)control).ClearCellSelection();
            }
        }

        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // Receive asks for the selected cells' values from the device. The request goes out
            // through RequestTransfer, and the Post calls that follow fill the cells.
            Control control = GetGridBased();
            if (control != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);

                Bundle bundle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);

                ((GLListView)control).ClearCellSelection();
            }
        }

        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            // Unlike the control-based copy handler, this one catches any exception from ClipText
            // or the clipboard and logs it with the method location, so a failed copy does not
            // escape the menu click.
            try
            {
                Control control = GetGridBased();
                if (control != null)
                {
                    String clipString = _assistant.ClipText(control);
                    // Clipboard.SetText throws on an empty string, so an empty selection copies
                    // nothing.
                    if (clipString.Length > 0)
                    {
                        Clipboard.SetText(clipString);
                    }
                }
            }
            catch (Exception convertionException)
            {
                _ralnotixLoggingClass.ApplLog.Error(convertionException,
                                                 this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                int lead = GetLeadByGlacialListView((GLListView)control);

                // Send validates the grid's cells for this lead first. On failure a warning is
                // shown, nothing is sent and the selection stays.
                if (_assistant.ValidateChildren(lead, (GLListView)control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, lead, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);

                    ((GLListView)control).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // The control-based handlers build the bundle from the control alone, because the
            // control's tag, unlike a grid cell, identifies its item.
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
            }
        }

        private void ReceiveControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }

        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            // This handler has no try/catch, so an exception from ClipText or the clipboard
            // propagates out of the click.
            Control control = GetControlBased();
            if (control != null)
            {
                String clipString = _assistant.ClipText(control);
                if (clipString.Length > 0)
                {
                    Clipboard.SetText(clipString);
                }
            }
        }

        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                // Send goes out only when the control's validation passes; otherwise the same
                // warning as the grid Send appears.
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            // Send and Receive need both an online device and the matching right. Restore Defaults
            // needs only the right, so it works offline. Copy is not touched here.
            this.sendControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend : false;
            this.receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
            this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
        }

        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            // If the mouse is not over a cell, the menu is cancelled before any item state
            // changes.
            GLListView glistView = (GLListView)((ContextMenuStrip)sender).SourceControl;
            if (glistView.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            bool isRowHeader = glistView.IsRowHeaderColumn(glistView.GetCurrentMouseCellColumn());
            // If any selected cell is in a read-only column, Send, Receive and Restore are all
            // disabled.
            bool canSend = !_assistant.CheckSelectedCellsReadonlyColumn(glistView);

            // Each item also requires that the click is not on the row-header column. For example:
            // online, Send allowed, editable cell, not a header, so Send is enabled; offline
            // always disables it.
            this.sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend && canSend && !isRowHeader : false;
            this.receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive && canSend && !isRowHeader : false;
            this.restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && canSend && !isRowHeader;
            // Copy is offered for zero or one selected cell, because ClipText works on the source
            // control and does not combine several cells.
            this.copyTextGridBasedtoolStripMenuItem.Enabled = glistView.SelectedCells.Count <= 1;
        }
        #endregion

        #region Linkage Methods
        private void Linkage(Control control, VariantItem item)
        {
            // DeviceVer goes along so the Assistant can apply version-dependent handling when it
            // binds the control to the item and shows its value.
            _assistant.PopulateLinkage(control, item, DeviceVer);
        }

        /// <summary>
        /// Builds one grid cell for (lead, row, column). It sets the display text or check state
        /// from the item, registers the cell in the Assistant's linkage table, colours it and
        /// stores the raw value on it. AfterCellEdit, Validating and Post rely on that registration
        /// and stored value.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();
            if (item != null)
            {
                switch (lead)
                {
                    case LeadScheduler:
                        switch (column)
                        {
                            case SchedulerColumnIndexName:
                                // The name column expects a string value; any other type makes the
                                // cast throw.
                                subItem.Text = (string)item.Value;
                                break;
                            case SchedulerColumnIndexType:
                                // The type value must be a boxed int. AssignSubItemText turns it
                                // into the matching entry of the schedule-type list registered in
                                // PopulateDropDownResources.
                                _assistant.AssignSubItemText(subItem, lead, column, (int)item.Value);
                                break;
                            case SchedulerColumnIndexDisabled:
                                // Convert.ToBoolean accepts bool, numeric values (non-zero is
                                // true) and the strings "True"/"False"; other strings throw
                                // FormatException.
                                subItem.Checked = Convert.ToBoolean(item.Value);
                                break;
                            case SchedulerColumnIndexInactivityTimer:
                                subItem.Checked = Convert.ToBoolean(item.Value);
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
                                // The value is split into hour and minute and rebuilt as today's
                                // date at that time, because a DateTime needs a date. Only "HH:mm"
                                // is shown; for example, hour 7 and minute 5 become "07:05". The
                                // DateTime constructor throws if the hour is outside 0–23 or the
                                // minute outside 0–59.
                                DateTimeTypeEditor.CustomCultureTimeFormat();
                                string value = (string)item.Value;
                                int hour = DateTimeTypeEditor.GetHour(value);
                                int minute = DateTimeTypeEditor.GetMin(value);
                                DateTime dateTimePI = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, minute, 0, 0);
                                subItem.Text = dateTimePI.ToString("HH:mm");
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
                                // Same conversion as the time grid; the holiday row's four time
                                // cells show "HH:mm" built from today's date.
                                DateTimeTypeEditor.CustomCultureTimeFormat();
                                string value2 = (string)item.Value;
                                int hour2 = DateTimeTypeEditor.GetHour(value2);
                                int minute2 = DateTimeTypeEditor.GetMin(value2);
                                DateTime dateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour2, minute2, 0, 0);
                                subItem.Text = dateTime.ToString("HH:mm");
                                break;
                            case HolidayColumnIndexEnabled:
                                // The holiday Enabled column is a checkbox bound to the
                                // scheduler's vacation flag item.
                                subItem.Checked = Convert.ToBoolean(item.Value);
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
                // Registering (lead, row, column) against the item is what lets SearchElement and
                // SetValue find this cell later. Colouring uses the item's state, and
                // StoreSubItemValue keeps the raw value for GetSubItemValue.
                _assistant.Linkage(lead, row, column, item);
                _assistant.SetColor(lead, column, subItem, item, true);
                _assistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                // With no item, the cell stays empty and is coloured invalid, and no linkage is
                // recorded, so Post cannot reach it.
                Validator.SetColor(subItem, false);
            }

            return subItem;
        }
        #endregion

        #region Validation Methods
        /// <summary>
        /// In the designer this is wired to the time and holiday grids. It is raised by
        /// ValidateChildren in IsValidate and when focus leaves the grid.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView glVListView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(glVListView);

            bool validate = true;

            // Every non-label cell is validated from its stored value. Because &= does not
            // short-circuit, all cells are recoloured even after one fails.
            foreach (GLVItem glvItem in glVListView.Items)
            {
                foreach (GLVSubItem glvSubItem in glvItem.SubItems)
                {
                    int column = glvItem.SubItems.IndexOf(glvSubItem);
                    if (column != 0)
                    {
                        int row = glVListView.Items.IndexOf(glvItem);
                        object value = _assistant.GetSubItemValue(glvSubItem);
                        bool retVal = _assistant.Validate(lead, row, column, value);
                        // Holiday cells are treated as valid whatever Validate returns, so the
                        // holiday grid never cancels validation and its cells are coloured as
                        // valid.
                        if (lead == LeadHoliday)
                            retVal = true;
                        validate &= retVal;

                        // Editable columns and read-only columns are coloured differently, so the
                        // column's read-only state is passed along.
                        bool status = glVListView.IsReadOnlyColumn(column) == false;
                        Validator.SetColor(glvSubItem, retVal, status);
                    }
                }
            }

            // Cancelling marks this grid invalid, which makes ValidateChildren and so IsValidate
            // return false.
            if (validate == false)
                e.Cancel = true;
        }
        #endregion
        #endregion

        #region Public Methods
        #region IScreen Members

        #region Screen Parameters

        /// <summary>
        /// Unique Identifier of a Window
        /// </summary>
        public Guid ScreenId
        {
            get { return _screenId; }
        }

        /// <summary>
        /// Enables / Disables window renderring if Device Online property changed
        /// </summary>
        public bool OnlineBinding
        {
            // Returning false means the window is not redrawn when the device's online state
            // changes; online state comes only through SetOnline.
            get { return false; }
        }
        #endregion

        #region Gather Data over device parameters
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // This overload uses a throwaway result that the callee leaves unchanged.
            tagOperationResult result = default(tagOperationResult);
            return GetItems(direction, ref result);
        }

        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // This screen reports no screen-local items. Every other direction returns the
            // Assistant's normal items, including those gathered by Populate.
            if (direction == tagOperationDirection.ScreenLocalItems)
                return null;
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }
        #endregion

        #region Populate screen with Glossary
        private List<DropDownItem> GetUoItemList(BankStorage bank)
        {
            // Gets the output list without excluding any output.
            return GetUoItemList(bank, null);
        }

        /// <summary>
        /// Builds the utility-output choices: the fixed scheduler output entries first, then one
        /// entry per panel output, numbered from 1 and shown with that output's label. For example,
        /// 3 outputs add (1, label 1), (2, label 2), (3, label 3). An output whose item compares
        /// equal to one in excludeViList is left out.
        /// </summary>
        private List<DropDownItem> GetUoItemList(BankStorage bank, IEnumerable<Data.Device.VariantItem> excludeViList)
        {
            List<DropDownItem> itemList = new List<DropDownItem>(DropDownResourceManager.GetSchedulerOutputBased());
            // Reads _device before any null check, so SetDevice must come before Populate.
            for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
            {
                VariantItem vi = bank.GetItem(VariantNames.Output.GetOutputLabel(i+1));

                bool alreadyAdded = false;
                if (excludeViList != null)
                {
                    foreach (var vitem in excludeViList)
                    {
                        if (vitem.Compare(vi) == 0)
                        {
                            alreadyAdded = true;
                            break;
                        }
                    }
                }
                if (!alreadyAdded)
                {
                    // The entry's value is the 1-based output number, the value the UO relation
                    // items hold; the label value must be a string.
                    DropDownItem noneItem = new DropDownItem(i+1, (string)vi.Value);
                    itemList.Add(noneItem);
                }
            }
            return itemList;
        }

        public Registration Populate(BankStorage bank)
        {
            // Unknown dispatch with no save request takes the non-Send, non-RestoreDefaults path
            // for vacation names.
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Rebuilds the whole screen from bank inside a layout suspension. The steps are: choose
        /// the arming-mode list by version, fill the four UO combos, then, when a device is set,
        /// recreate the scheduler grid and gather every related item into the Assistant's Bank.
        /// Row-level panels are filled afterwards from the selected row. The method ends by raising
        /// PopulateFinished and returning a registration.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);

            // The version chosen here must match the one PopulateScheduleRelation uses to enable
            // the group controls; both compare DeviceVer with the same threshold.
            if (DeviceVer >= ArmingModeGroupPanelfSVersion)
            {
                Collector.Populate(this.comboBoxArmingMode, DropDownResourceManager.GetScheduleArmingMode2(), true);
            }
            else
            {
                Collector.Populate(this.comboBoxArmingMode, DropDownResourceManager.GetScheduleArmingMode(), true);
            }

            // One list instance is given to all four combo boxes.
            List<DropDownItem> uoItemList = GetUoItemList(bank);
            Collector.Populate(this.comboBoxUOButton1, uoItemList, true);
            Collector.Populate(this.comboBoxUOButton2, uoItemList, true);
            Collector.Populate(this.comboBoxUOButton3, uoItemList, true);
            Collector.Populate(this.comboBoxUOButton4, uoItemList, true);

            List<DayOfWeek> dayOfWeek = Globalization.GetDaysOfWeek();
            if (_device != null)
            {
                _bank = bank;

                // The grid rows and the Assistant's linkage tables are cleared before rows are
                // added, so that Linkage registers only the rows built by this pass.
                this.glListViewScheduler.Items.Clear();
                _assistant.Clear();
                // Scheduler i appears on row i, and its variant names use the number i + 1. For
                // example, row 0 reads the name, type, activate and inactivity-timer items of
                // scheduler 1.
                for (int scheduler = 0; scheduler < _device.Panel.Quantities.Schedulers; scheduler++)
                {
                    GLVItem glvItem = new GLVItem();
                    GLVSubItem subItemNo = new GLVSubItem((scheduler + 1).ToString());
                    GLVSubItem glvItemName = Linkage(LeadScheduler, scheduler, SchedulerColumnIndexName, bank.GetItem(VariantNames.Scheduler.GetName(scheduler + 1)));
                    GLVSubItem glvItemType = Linkage(LeadScheduler, scheduler, SchedulerColumnIndexType, bank.GetItem(VariantNames.Scheduler.GetType(scheduler + 1)));
                    GLVSubItem glvItemActivate = Linkage(LeadScheduler, scheduler, SchedulerColumnIndexDisabled, bank.GetItem(VariantNames.Scheduler.GetActivate(scheduler + 1)));
                    GLVSubItem glvItemInactivityTimer = Linkage(LeadScheduler, scheduler, SchedulerColumnIndexInactivityTimer, bank.GetItem(VariantNames.Scheduler.GetInactivityTimer(scheduler + 1)));
                    glvItem.SubItems.Add(subItemNo);
                    glvItem.SubItems.Add(glvItemName);
                    glvItem.SubItems.Add(glvItemType);
                    glvItem.SubItems.Add(glvItemActivate);
                    glvItem.SubItems.Add(glvItemInactivityTimer);
                    this.glListViewScheduler.Items.Add(glvItem);

                    // For each day, four times are loaded: Start/End for the First and Second
                    // positions. The time grid and the article later read these from the
                    // Assistant's Bank.
                    foreach (DayOfWeek day in dayOfWeek)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(scheduler + 1, day, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.First)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(scheduler + 1, day, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.Second)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(scheduler + 1, day, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.First)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(scheduler + 1, day, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.Second)));
                    }

                    // These per-scheduler items have no grid cell. They are added to the Bank so
                    // PopulateScheduleRelation can link the mask, arming, user-limit and holiday
                    // controls when the row is selected.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(scheduler + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetSchedulerPartitionMask(scheduler + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetArmmingMode(scheduler + 1)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionFlag(scheduler + 1)));

                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(scheduler + 1, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.First)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(scheduler + 1, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.Second)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(scheduler + 1, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.First)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(scheduler + 1, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.Second)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetSchedulerGroupMask(scheduler + 1)));
                    // One relation item for each of the four UO buttons, numbered 1 to 4.
                    for (int i = 0; i < MaximunUoActivities; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetUoRelation(scheduler + 1, i + 1)));
                    }
                }

                // VACATION
                _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.VecationPartition));
                for (int vacation = 0; vacation < _device.Panel.Quantities.Vacations; vacation++)
                {
                    // For Send and RestoreDefaults, each vacation name is taken from the
                    // Assistant's own Bank rather than from the incoming bank.
                    if (dispatcher == tagPopulationDispatch.Send || dispatcher == tagPopulationDispatch.RestoreDefaults)
                    {
                        _assistant.Bank.Add(_assistant.Bank.GetItem(VariantNames.Scheduler.GetVecationName(vacation + 1)));
                    }
                    else
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVecationName(vacation + 1)));
                    }
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionData(vacation + 1, VariantNames.TagSchedulerStatus.Start)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionData(vacation + 1, VariantNames.TagSchedulerStatus.End)));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Scheduler.GetVactionEnable(vacation + 1)));
                }

                for (int partition = 0; partition < _device.Panel.Quantities.Partitions; partition++)
                {
                    // Partition and output labels are added with the Stored behaviour, unlike the
                    // default used for the scheduler items above.
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Partition.GetLabel(partition + 1)), TagItemBehavior.Stored);
                }

                for (int output = 0; output < _device.Panel.Quantities.Outputs; output++)
                {
                    _assistant.Bank.Add(bank.GetItem(VariantNames.Output.GetOutputLabel(output + 1)), TagItemBehavior.Stored);
                }

                // The first populate starts at row 0; later ones keep the row the user had
                // selected.
                if (_currentRowIndex == NoneRowIndex)
                    _currentRowIndex = 0;

                // Reselects the remembered row. The lower panels come from RowSelectedChanged,
                // which calls PopulateSchedulerParameters with that row.
                this.glListViewScheduler.SetSelectedRow(_currentRowIndex);
            }
            _assistant.ResumeLayout(this);

            // When the caller asks, the freshly loaded data is flagged as unsaved.
            if (needSave)
                _assistant.NeedSave();

            if (PopulateFinished != null)
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));

            // The registration pairs this screen's id with its Hidden value, which is false.
            return _assistant.GenerateRegistration(this.ScreenId, this.Hidden);
        }

        public void Populate(Bundle bundle, bool needSave)
        {
            // needSave is ignored, and the Bundle overload it calls has an empty body.
            this.Populate(bundle);
        }

        public void Populate(Bundle bundle)
        {
        }
        #endregion

        #region POST Single Item on Window
        /// <summary>
        /// Applies one incoming item to the screen. It first looks for a control tagged with the
        /// item, then for a grid cell linked to it. Either hit refreshes the display and flags the
        /// screen as unsaved. PostFinished is raised whether or not a match was found.
        /// </summary>
        public void Post(VariantItem item)
        {
            Control control = null;
            int lead = 0;
            int row = 0;
            int column = 0;

            if (_assistant.SearchElement(item, ref control)) // Search by control's tag
            {
                // The control is refreshed before the value is stored, and the Bank is then
                // updated from the item's name and value.
                Linkage(control, item);
                _assistant.NeedSave();
                _assistant.Bank.SetValue(item.VariantName, item.Value);
            }
            else if (_assistant.SearchElement(item, ref lead, ref row, ref column)) // Search via Glacial List View
            {
                // Rebuilding the cell through Linkage also re-registers it and stores the new raw
                // value, so a later validation or edit sees the posted value.
                GLVSubItem subItem = Linkage(lead, row, column, item);
                GLListView glistView = GetGlacialListViewByLead(lead);
                _assistant.UpdateGLVSubItem(glistView, row, column, subItem);
                _assistant.NeedSave();
            }

            if (PostFinished != null)
                PostFinished(this, new ScreenPostFinishedArgs(item));
        }
        #endregion

        /// <summary>
        /// The device entry is found by _device.Signature, so SetDevice must come first. The screen
        /// entry is keyed by this window's full type name, the same string Signature returns. If
        /// the device has no entry, _authorizeScreen keeps its previous value.
        /// </summary>
        public void SetAutorization(Data.Authorization.AccessRights accessRights)
        {
            Authorization.Device deviceAuth = accessRights.GetDevice(this._device.Signature);
            if (deviceAuth != null)
            {
                string signature = base.GetType().FullName;
                _authorizeScreen = deviceAuth.GetScreen(signature);
            }
        }

        public Authorization.Screen ScreenAutorization
        {
            get
            {
                return _authorizeScreen;
            }
        }

        public void SetDevice(Device device)
        {
            // The Assistant needs the same device for its own lookups and validation, so both are
            // set together.
            _device = device;
            _assistant.SetDevice(device);
        }

        public bool IsValidate()
        {
            // Validates with saving left enabled.
            return this.IsValidate(false);
        }


        /// <summary>
        /// Validate screen parameters
        /// </summary>
        /// <param name="forceIgnoreSave">Force OnControlValidation not update DB</param>
        /// <returns>True/False</returns>
        public bool IsValidate(bool forceIgnoreSave)
        {
            // The Assistant is told not to save while ValidateChildren runs the controls'
            // Validating handlers, including the grid handlers above. The flag is then set back to
            // false, so later user validations save normally.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool result = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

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
            // This screen always reports itself as operational.
            get { return tagWindowStatus.Operational; }
        }

        /// <summary>
        /// Completed operations need no handling on this screen.
        /// </summary>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<Object> arguments)
        {

        }

        public bool Editable
        {
            get
            {
                return _editable;
            }
            // The setter passes the negated value: false locks and true unlocks the three grids,
            // the arm/disarm panel and the user-limit list.
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, this.glListViewScheduler, this.glListViewHoliday, this.glacialListViewTimeDefine, this.panelArmDisarmParams, this.checkedListBoxUserLimit);
            }
        }

        public String Signature
        {
            // Same key SetAutorization uses to look up this screen's rights.
            get { return this.GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            // Asks for an automatic receive of this screen only once.
            get { return tagAutoReceive.OnlyOnce; }
        }

        public void SetConnectivity(Data.Connectivity.Manager communicationManager, ClientItem clientItem)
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

        /// <summary>
        /// Highlights the cells or rows for the given variant names. PopupOnly requests return at
        /// once. Each name is matched only against grid links, so names bound to controls rather
        /// than grid cells are skipped.
        /// </summary>
        public void Popup(ScreenPopupParameters Parameters)
        {
            if (Parameters.PopupOnly) return;

            int lead = 0;
            int row = 0;
            int column = 0;

            foreach (string variantName in Parameters.VariantNames)
            {
                if (_assistant.SearchElement(variantName, ref lead, ref row, ref column)) // Search via Glacial List View
                {
                    GLListView glistView = GetGlacialListViewByLead(lead);
                    // The row comes from the Assistant's linkage table, which is cleared and
                    // rebuilt by Populate and row selection, so it refers to the grid as currently
                    // built.
                    GLVItem glvItem = glistView.Items[row];
                    if (glvItem != null)
                    {
                        // SelectFullRow highlights the whole row; otherwise only the linked cell
                        // in its column gets the colours.
                        if (Parameters.SelectFullRow)
                        {
                            glistView.AddRowSelection(glvItem, Parameters.BackColor, Parameters.ForeColor);
                        }
                        else
                        {
                            GLVSubItem glvSubItem = glvItem.SubItems[column];
                            if (glvSubItem != null)
                            {
                                glistView.AddCellSelection(glvSubItem, Parameters.BackColor, Parameters.ForeColor, column);
                            }
                        }
                    }
                }
            }
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {

        }

        public TeldaNix.Configuration.Data.Device.ScreenTraffic Traffic
        {
            get
            {
                // A new object is returned on each read, with multiple receive and multiple send
                // both off.
                ScreenTraffic traffic = new ScreenTraffic();
                traffic.MultipleReceive = false;
                traffic.MultipleSend = false;
                return traffic;
            }
        }

        public Specific Specific
        {
            get { return new Specific(); }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void SetResourceProvider(System.Resources.ResourceManager resourceProvider)
        {

        }

        /// <summary>
        /// Builds the printable or exportable description of the screen. Group 1 holds the
        /// scheduler grid. Each scheduler row then gets its own group of time, arming and mask
        /// fields, and the vacation groups follow. Drop-down lists and ignored items are registered
        /// by variant name. For example, with 2 schedulers the groups are 1, 2 and 3, and the
        /// vacation groups start at 4.
        /// </summary>
        public Screen GetScreenArticle()
        {
            // A separate Assistant is created only to trim the window title for the article.
            Assistant assistant = new Assistant();
            Screen screen = new Screen(this.ScreenId, assistant.TrimLabelText(this.Text));
            int g_index = 1;
            Group group = new Group(g_index++, String.Empty);
            group.Add(1, new Grid(1, this.glListViewScheduler, _assistant.GetVariantNames(1, this.glListViewScheduler)));
            screen.Add(group.Index, group);

            foreach (GLVItem glvItem in this.glListViewScheduler.Items)
            {
                int index = this.glListViewScheduler.Items.IndexOf(glvItem);
                // Each group's title is label9's text with the scheduler's name from column 1 in
                // brackets.
                string text = String.Format("{0} [{1}]", label9.Text, glvItem.SubItems[1].Text);
                Group glst = BuildSchedulerArticleGroup(index + 1, g_index++, text);
                screen.Add(glst.Index, glst);
            }
            // A throwaway VacationsWindow is set up like the one opened by the Vacations button
            // and populated from the Assistant's Bank. Passing g_index by ref lets its groups
            // continue this screen's numbering. It is disposed once its groups have been taken.
            VacationsWindow v_window = new VacationsWindow(this);
            v_window.SetDevice(_device);
            v_window.SetOnline(_online);
            v_window.SetAutorization(_authorizeScreen);
            v_window.Populate(_assistant.Bank);
            List<Group> vacationsGroups = v_window.GetGroupsArticle(ref g_index);
            v_window.Dispose();
            screen.AddRange(vacationsGroups);

            for (int index = 0; index < _device.Panel.Quantities.Schedulers; index++)
            {
                // The article registers the second arming-mode list for every scheduler without
                // checking DeviceVer, and the partition-mask list for both mask items.
                screen.AddDropDownItems(VariantNames.Scheduler.GetType(index + 1), DropDownResourceManager.GetScheduleType());
                screen.AddDropDownItems(VariantNames.Scheduler.GetArmmingMode(index + 1), DropDownResourceManager.GetScheduleArmingMode2());
                screen.AddDropDownItems(VariantNames.Scheduler.GetSchedulerPartitionMask(index + 1), DropDownResourceManager.GetPartitionsMask());
                screen.AddDropDownItems(VariantNames.Scheduler.GetSchedulerGroupMask(index + 1), DropDownResourceManager.GetPartitionsMask());
            }
            screen.AddDropDownItems(VariantNames.Scheduler.VecationPartition, DropDownResourceManager.GetPartitionsMask());

            // Partition labels and UO relations are listed as ignored.
            for (int index = 0; index < _device.Panel.Quantities.Partitions; index++)
            {
                screen.AddIgnoredVariantItems(VariantNames.Partition.GetLabel(index + 1));
            }

            for (int index = 0; index < _device.Panel.Quantities.Schedulers; index++)
            {
                for (int i = 0; i < MaximunUoActivities; i++)
                {
                    screen.AddIgnoredVariantItems(VariantNames.Scheduler.GetUoRelation(index + 1, i + 1));
                }
            }

            return screen;
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {

        }

        public void SetCdi(Data.CDI.Manager cdi_manager)
        {

        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Only stored here. Populate, BuildSchedulerArticleGroup and PopulateScheduleRelation
            // read it, so setting it after Populate changes nothing until the next Populate or row
            // selection.
            DeviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            // Read only when a context menu opens or a vacations window is created.
            _online = online;
        }
        #endregion

        #region ITransferEventFireProvider Members

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        /// <summary>
        /// Gets the grid lead of a glacial list view
        /// </summary>
        private int GetLeadByGlacialListView(GLListView glListview)
        {
            // Zero means the view is not one of the three grids. Equals on controls compares
            // references.
            int lead = 0;

            if (glListview.Equals(this.glListViewScheduler))
                lead = LeadScheduler;
            else if (glListview.Equals(this.glacialListViewTimeDefine))
                lead = LeadTimeDef;
            else if (glListview.Equals(this.glListViewHoliday))
                lead = LeadHoliday;

            return lead;
        }

        /// <summary>
        /// Gets a GlacialListView by a grid lead
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            // For an unknown lead the result is null, and callers such as Post and Popup index it
            // without a check.
            GLListView glistView = null;
            switch (lead)
            {
                case LeadScheduler:
                    glistView = this.glListViewScheduler;
                    break;
                case LeadTimeDef:
                    glistView = this.glacialListViewTimeDefine;
                    break;
                case LeadHoliday:
                    glistView = this.glListViewHoliday;
                    break;
                default:
                    break;
            }

            return glistView;
        }
        #endregion

        #region Glacial ListView Events

        private void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {
        }

        /// <summary>
        /// Prepares the edit control before a cell edit starts. In the designer this handler is
        /// wired to the time and holiday grids; the scheduler grid uses
        /// glListViewScheduler_BeforeCellEdit.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView glistView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glistView);
            args.Control.Font = this.Font;
            switch (lead)
            {
                case LeadScheduler:
                    switch (args.Column)
                    {
                        case SchedulerColumnIndexName:
                            // The name editor gets the style colours, and the range from the name
                            // column's Command is applied to the text box.
                            TextBox textControl = (TextBox)args.Control;
                            textControl.BackColor = ColorStylePicker.BackColor;
                            textControl.ForeColor = ColorStylePicker.ForeColor;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(textControl, command);
                            break;
                        case SchedulerColumnIndexType:
                            {
                                // The combo is refilled with the schedule-type list. The edit args
                                // are kept in its Tag so the change handler can find which row is
                                // being edited.
                                Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
                                args.Control.Tag = args;
                                ((ComboBox)args.Control).SelectedIndexChanged += new EventHandler(this.OnComboBoxScheduleTypeSelectedIndexChanged);
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case LeadTimeDef:
                    switch (args.Column)
                    {
                        case TimeDefColumnIndexStartTime1:
                        case TimeDefColumnIndexStopTime1:
                        case TimeDefColumnIndexStartTime2:
                        case TimeDefColumnIndexStopTime2:
                            {
                                // A 24-hour "HH:mm" up-down picker matches the text format Linkage
                                // writes, so the shown time and the edited time agree.
                                DateTimePicker dateTimePicker = (DateTimePicker)((GlacialTemplateDateTimePicker)args.Control);
                                dateTimePicker.Format = DateTimePickerFormat.Custom;
                                dateTimePicker.CustomFormat = "HH:mm";
                                dateTimePicker.ShowUpDown = true;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case LeadHoliday:
                    switch (args.Column)
                    {
                        case HolidayColumnIndexStartTime1:
                        case HolidayColumnIndexStopTime1:
                        case HolidayColumnIndexStartTime2:
                        case HolidayColumnIndexStopTime2:
                            {
                                DateTimePicker dateTimePicker = (DateTimePicker)((GlacialTemplateDateTimePicker)args.Control);
                                dateTimePicker.Format = DateTimePickerFormat.Custom;
                                dateTimePicker.CustomFormat = "HH:mm";
                                dateTimePicker.ShowUpDown = true;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs as soon as a new schedule type is picked in the Type editor, before the cell edit
        /// is committed. It redraws the parameter panels for that type. For example, picking value
        /// 1 on row 2 calls PopulateScheduleRelation(1, 3), which shows the utility-output controls
        /// for scheduler 3.
        /// </summary>
        private void OnComboBoxScheduleTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem must be a DropDownItem holding an int, as the schedule-type list
            // provides.
            int value = (int)((DropDownItem)((ComboBox)sender).SelectedItem).Value;
            GLListView grid = GetGlacialListViewByLead(LeadScheduler);
            GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs)((ComboBox)sender).Tag;

            // The edited row is found from the GLVItem saved in Tag, and adding 1 gives the
            // scheduler number.
            int row = grid.Items.IndexOf(args.Item);
            PopulateScheduleRelation(value, (row + 1));
        }

        /// <summary>
        /// Commits a finished cell edit in the time or holiday grid. It reads the editor's value,
        /// validates it, writes it to the linked item only if it is valid, then colours the cell.
        /// The raw value is stored on the cell either way, so a later Validating pass re-checks it.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView glistView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glistView);
            switch (lead)
            {
                case LeadTimeDef:
                    // Edits are ignored unless the time grid has exactly seven rows or the holiday
                    // grid exactly one, the single row PopulateScheduleRelation adds.
                    if (glistView.Items.Count != 7)
                        return;
                    break;
                case LeadHoliday:
                    if (glistView.Items.Count != 1)
                        return;
                    break;
                default:
                    break;
            }

            int row = glistView.Items.IndexOf(args.Item);
            int column = args.Column;

            object value = null;

            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[column];
            // The editor types are matched exactly. Any other control leaves value null, which is
            // then validated and stored as is.
            if (control.GetType() == typeof(GComboBox))
            {
                GComboBox comboBox = (GComboBox)control;
                DropDownItem dropDownItem = (DropDownItem)comboBox.SelectedItem;
                value = dropDownItem.Value;
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                GTextBox textBox = (GTextBox)control;
                value = textBox.Text;
            }
            else if (control.GetType() == typeof(GlacialTemplateDateTimePicker))
            {
                GlacialTemplateDateTimePicker dateTimePicker = (GlacialTemplateDateTimePicker)control;
                DateTime DateTimeValue = dateTimePicker.Value;
                // The returned format is not used; times are always written as fixed "HH:mm" text.
                // For example, 7:05 PM becomes "19:05".
                DateTimeTypeEditor.CustomCultureTimeFormat();
                value = DateTimeValue.ToString("HH:mm");
            }

            // SetValue runs only for valid values, so invalid input never reaches the linked item,
            // while the cell shows the invalid colour.
            bool valid = _assistant.ValidateValue(lead, row, column, value);
            if (valid)
            {
                _assistant.SetValue(lead, row, column, value);
            }
            Validator.SetColor(subItem, valid);

            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Writes a checkbox change straight to the linked item without validation. The new state
        /// comes from NewCheckValue, because the event reports the check before it is applied.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            GLListView glistView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glistView);
            int row = glistView.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            bool check = args.NewCheckValue == System.Windows.Forms.CheckState.Checked;

            GLVSubItem subItem = args.Item.SubItems[column];
            _assistant.SetValue(lead, row, column, check);
            _assistant.StoreSubItemValue(subItem, check);
        }

        /// <summary>
        /// In the designer this is wired to the time and holiday grids, whose leads take the
        /// default branch. The scheduler case mirrors glListViewScheduler_RowSelectedChanged.
        /// </summary>
        private void OnGlacialListViewRowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            GLListView glistView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(glistView);
            int row = glistView.Items.IndexOf(e.Item);

            switch (lead)
            {
                case LeadScheduler:
                    GLVSubItem subItem = e.Item.SubItems[1];
                    this.headerScheduler.Text = subItem.Text;
                    _currentRowIndex = row;
                    PopulateSchedulerParameters(row + 1, row);
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region Population Methods
        /// <summary>
        /// Field caption for the article: the day name in brackets before the time grid's column
        /// header, for example "(day) header text".
        /// </summary>
        private string GetFiledColumnText(int column, DayOfWeek day)
        {
            return String.Format("({0}) {1}", Globalization.GetDayName(day), this.glacialListViewTimeDefine.Columns[column].Text);
        }

        /// <summary>
        /// Builds one scheduler's article group. For each day it adds four time fields in column
        /// order, then arming mode and partition mask, plus the group mask when DeviceVer is at or
        /// above the threshold. With seven days, fields 1–28 are times, 29 is arming mode, 30 is
        /// the partition mask and 31 the group mask.
        /// </summary>
        private Group BuildSchedulerArticleGroup(int scheduler_index, int g_index, string text)
        {
            Group group = new Group(g_index, text);
            List<DayOfWeek> dayOfWeeks = Globalization.GetDaysOfWeek();
            int f_index = 1;
            foreach (DayOfWeek day in dayOfWeeks)
            {
                // C# evaluates arguments left to right, so the key reads f_index before the
                // increment, and the field gets the same number. For example, key 1 and field 1
                // are added, then f_index becomes 2.
                group.Add(f_index, new Filed(f_index++, GetFiledColumnText(1, day), VariantNames.Scheduler.GetWeeklySchedule(scheduler_index, day, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.First)));
                group.Add(f_index, new Filed(f_index++, GetFiledColumnText(2, day), VariantNames.Scheduler.GetWeeklySchedule(scheduler_index, day, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.First)));
                group.Add(f_index, new Filed(f_index++, GetFiledColumnText(3, day), VariantNames.Scheduler.GetWeeklySchedule(scheduler_index, day, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.Second)));
                group.Add(f_index, new Filed(f_index++, GetFiledColumnText(4, day), VariantNames.Scheduler.GetWeeklySchedule(scheduler_index, day, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.Second)));
            }

            // These fields take their captions from the designer labels themselves rather than
            // from text.
            group.Add(f_index, new Filed(f_index++, label5, VariantNames.Scheduler.GetArmmingMode(scheduler_index)));
            group.Add(f_index, new Filed(f_index++, label2, VariantNames.Scheduler.GetSchedulerPartitionMask(scheduler_index)));

            if (DeviceVer >= ArmingModeGroupPanelfSVersion)
            {
                group.Add(f_index, new Filed(f_index++, GroupsForSchedulLlabel, VariantNames.Scheduler.GetSchedulerGroupMask(scheduler_index)));
            }
            return group;

        }

        /// <summary>
        /// Rebuilds the time grid for scheduler number index, which is 1-based, while row is the
        /// 0-based grid row. It then shows the type-specific controls. Each time grid row is linked
        /// as (LeadTimeDef, day position, column), so the linkage table points at the scheduler
        /// that is now selected.
        /// </summary>
        private void PopulateSchedulerParameters(int index, int row)
        {
            this.glacialListViewTimeDefine.Items.Clear();
            List<DayOfWeek> dayOfWeeks = Globalization.GetDaysOfWeek();
            int i = 0;
            foreach (DayOfWeek day in dayOfWeeks)
            {
                GLVItem glvItem = new GLVItem();
                GLVSubItem subItemColumn = new GLVSubItem(Globalization.GetDayName(day));
                GLVSubItem glvItemColumn1 = Linkage(LeadTimeDef, i, TimeDefColumnIndexStartTime1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(index, day, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.First)));
                GLVSubItem glvItemColumn2 = Linkage(LeadTimeDef, i, TimeDefColumnIndexStopTime1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(index, day, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.First)));
                GLVSubItem glvItemColumn3 = Linkage(LeadTimeDef, i, TimeDefColumnIndexStartTime2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(index, day, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.Second)));
                GLVSubItem glvItemColumn4 = Linkage(LeadTimeDef, i, TimeDefColumnIndexStopTime2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetWeeklySchedule(index, day, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.Second)));
                glvItem.SubItems.Add(subItemColumn);
                glvItem.SubItems.Add(glvItemColumn1);
                glvItem.SubItems.Add(glvItemColumn2);
                glvItem.SubItems.Add(glvItemColumn3);
                glvItem.SubItems.Add(glvItemColumn4);
                this.glacialListViewTimeDefine.Items.Add(glvItem);
                ++i;
            }

            // The type is read through the linkage table for the Type cell, so an edited and
            // stored type is used, not the incoming bank's. Its value must be a boxed int.
            int scheduleType = (int)_assistant.GetItem(LeadScheduler, row, SchedulerColumnIndexType).Value;
            PopulateScheduleRelation(scheduleType, index);
        }

        /// <summary>
        /// Shows one parameter panel for the schedule type and links it to scheduler number index.
        /// In every known branch the masks, arming-mode combo, UO combos and user list are relinked
        /// to this scheduler, even when their panel stays hidden, so control-tag lookups in Post
        /// refer to the current scheduler.
        /// </summary>
        private void PopulateScheduleRelation(int scheduleType, int index)
        {
            switch (scheduleType)
            {
                case ScheduleTypePartition:
                    // BoxCount is set from the panel's partition and group counts before the masks
                    // are linked, replacing the designer's 32 and 4 boxes.
                    this.boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions;
                    Linkage(this.boxSelectionPartitions, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerPartitionMask(index)));

                    this.boxSelectionGroups.BoxCount = _device.Panel.Quantities.Groups;
                    Linkage(this.boxSelectionGroups, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerGroupMask(index)));

                    Linkage(this.comboBoxArmingMode, _assistant.Bank.GetItem(VariantNames.Scheduler.GetArmmingMode(index)));

                    this.panelArmDisarmParams.Visible = true;
                    this.panelOutputParams.Visible = false;
                    this.panel_BtnUO.Visible = false;
                    this.panelSchedulerUserLimit.Visible = false;

                    // Group selection is enabled only at or above the version threshold, the same
                    // test Populate uses to choose the arming-mode list.
                    if (DeviceVer >= ArmingModeGroupPanelfSVersion)
                    {
                        this.GroupsForSchedulLlabel.Enabled = true;
                        this.boxSelectionGroups.Enabled = true;
                    }
                    else
                    {
                        this.GroupsForSchedulLlabel.Enabled = false;
                        this.boxSelectionGroups.Enabled = false;
                    }

                    Linkage(this.comboBoxUOButton1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(this.comboBoxUOButton2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(this.comboBoxUOButton3, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(this.comboBoxUOButton4, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 4)));

                    // The list is rebuilt with one "number<TAB>full name" entry per user, for
                    // example "3\t" followed by user 3's name. The user-limit item is then linked
                    // to the rebuilt list.
                    this.checkedListBoxUserLimit.Items.Clear();
                    for (int user = 0; user < _device.Panel.Quantities.Users; user++)
                    {
                        VariantItem vi = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(user + 1));
                        string itemText = String.Format("{0}\t{1}", user + 1, vi.Value);
                        this.checkedListBoxUserLimit.Items.Add(itemText);

                    }
                    Linkage(this.checkedListBoxUserLimit, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(index)));
                    break;
                case ScheduleTypeUtilityOutput:
                    Linkage(this.comboBoxUOButton1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(this.comboBoxUOButton2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(this.comboBoxUOButton3, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(this.comboBoxUOButton4, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 4)));
                    // The holiday grid gets a single row at row 0: the label, the scheduler's two
                    // vacation time pairs, and the vacation flag as its checkbox. AfterCellEdit
                    // depends on there being exactly one row.
                    this.glListViewHoliday.Items.Clear();
                    GLVItem glvItem = new GLVItem();
                    GLVSubItem subItemName = new GLVSubItem(Properties.Resources.SCHEDULE_HOLIDAY_TEXT);
                    GLVSubItem glvItemStartTime1 = Linkage(LeadHoliday, 0, HolidayColumnIndexStartTime1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(index, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.First)));
                    GLVSubItem glvItemEndTime1 = Linkage(LeadHoliday, 0, HolidayColumnIndexStopTime1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(index, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.First)));
                    GLVSubItem glvItemStartTime2 = Linkage(LeadHoliday, 0, HolidayColumnIndexStartTime2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(index, VariantNames.TagSchedulerStatus.Start, VariantNames.TagSchedulerPosition.Second)));
                    GLVSubItem glvItemEndTime2 = Linkage(LeadHoliday, 0, HolidayColumnIndexStopTime2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionSchedule(index, VariantNames.TagSchedulerStatus.End, VariantNames.TagSchedulerPosition.Second)));
                    GLVSubItem glvItemEnable = Linkage(LeadHoliday, 0, HolidayColumnIndexEnabled, _assistant.Bank.GetItem(VariantNames.Scheduler.GetVactionFlag(index)));
                    glvItem.SubItems.Add(subItemName);
                    glvItem.SubItems.Add(glvItemStartTime1);
                    glvItem.SubItems.Add(glvItemEndTime1);
                    glvItem.SubItems.Add(glvItemStartTime2);
                    glvItem.SubItems.Add(glvItemEndTime2);
                    glvItem.SubItems.Add(glvItemEnable);
                    this.glListViewHoliday.Items.Add(glvItem);

                    this.panelArmDisarmParams.Visible = false;
                    this.panelOutputParams.Visible = true;
                    this.panel_BtnUO.Visible = true;
                    this.panelSchedulerUserLimit.Visible = false;

                    Linkage(this.boxSelectionPartitions, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerPartitionMask(index)));
                    Linkage(this.boxSelectionGroups, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerGroupMask(index)));

                    Linkage(this.comboBoxArmingMode, _assistant.Bank.GetItem(VariantNames.Scheduler.GetArmmingMode(index)));

                    this.checkedListBoxUserLimit.Items.Clear();
                    for (int user = 0; user < _device.Panel.Quantities.Users; user++)
                    {
                        VariantItem vi = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(user + 1));
                        string itemText = String.Format("{0}\t{1}", user + 1, vi.Value);
                        this.checkedListBoxUserLimit.Items.Add(itemText);

                    }
                    Linkage(this.checkedListBoxUserLimit, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(index)));
                    break;
                case ScheduleTypeUserLimit:
                    // The user-limit item is fetched before the list is rebuilt and linked after
                    // it, so the checks are set against the new entries.
                    this.checkedListBoxUserLimit.Items.Clear();
                    VariantItem viIndex = _assistant.Bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(index));
                    for (int user = 0; user < _device.Panel.Quantities.Users; user++)
                    {
                        VariantItem vi = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(user + 1));
                        string itemText = String.Format("{0}\t{1}", user + 1, vi.Value);
                        this.checkedListBoxUserLimit.Items.Add(itemText);

                    }
                    Linkage(this.checkedListBoxUserLimit, viIndex);
                    this.panelSchedulerUserLimit.Visible = true;
                    this.panelArmDisarmParams.Visible = false;
                    this.panelOutputParams.Visible = false;
                    this.panel_BtnUO.Visible = false;

                    Linkage(this.boxSelectionPartitions, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerPartitionMask(index)));
                    Linkage(this.boxSelectionGroups, _assistant.Bank.GetItem(VariantNames.Scheduler.GetSchedulerGroupMask(index)));
                    Linkage(this.comboBoxArmingMode, _assistant.Bank.GetItem(VariantNames.Scheduler.GetArmmingMode(index)));
                    Linkage(this.comboBoxUOButton1, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 1)));
                    Linkage(this.comboBoxUOButton2, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 2)));
                    Linkage(this.comboBoxUOButton3, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 3)));
                    Linkage(this.comboBoxUOButton4, _assistant.Bank.GetItem(VariantNames.Scheduler.GetUoRelation(index, 4)));
                    break;
                // An unknown type value leaves every panel and link as it was.
                default:
                    break;
            }
        }
        #endregion

        #region Button Mouse Down Methods
        /// <summary>
        /// Left-button presses open a modal vacations editor fed from the Assistant's Bank and
        /// locked or unlocked to match this screen. On OK, items the popup has not saved are merged
        /// into the Bank and the screen is flagged as unsaved. The window is disposed whatever the
        /// result.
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
                window.Editable = this.Editable;
                if (window.ShowDialog() == DialogResult.OK)
                {
                    IPopup iPopup = window;
                    if (!iPopup.IsSaved())
                    {
                        List<VariantItem> items = iPopup.GetItems();
                        _assistant.Bank.AddRange(items);
                        _assistant.NeedSave();
                    }
                }
                window.Dispose();
            }
        }

        #endregion

        #region Various events

        private void boxSelectionPartitions_MouseDown(object sender, EventArgs e)
        {
            // Flags the screen as needing save as soon as the partition selector is pressed.
            _assistant.NeedSave();
        }

        /// <summary>
        /// Check if its a receive required
        /// </summary>
        /// <param name="Bank">Bank</param>
        /// <param name="Online">Online status (connected to the device)</param>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            // The bank and online arguments are not used, so a receive is requested in every case.
            return true;
        }
        #endregion

        #region Glacial List View Events

        /// <summary>
        /// Commits a finished cell edit in the scheduler grid, with the same steps as
        /// OnGlacialListViewAfterCellEdit: read the editor value, validate it, store it only when
        /// valid, then colour the cell and keep the raw value.
        /// </summary>
        private void glListViewScheduler_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView glistView = (GLListView)source;
            // Edits are handled only once the grid has one row per panel scheduler; any other
            // count returns before anything is stored.
            if (_device.Panel.Quantities.Schedulers != glistView.Items.Count)
            {
                return;
            }
            int lead = GetLeadByGlacialListView(glistView);
            int row = glistView.Items.IndexOf(args.Item);
            int column = args.Column;

            object value = null;

            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[column];
            if (control.GetType() == typeof(GComboBox))
            {
                GComboBox comboBox = (GComboBox)control;
                DropDownItem dropDownItem = (DropDownItem)comboBox.SelectedItem;
                value = dropDownItem.Value;
            }
            else if (control.GetType() == typeof(GTextBox))
            {
                GTextBox textBox = (GTextBox)control;
                value = textBox.Text;
            }
            else if (control.GetType() == typeof(GlacialTemplateDateTimePicker))
            {
                GlacialTemplateDateTimePicker dateTimePicker = (GlacialTemplateDateTimePicker)control;
                DateTime DateTimeValue = dateTimePicker.Value;
                string customFormat = DateTimeTypeEditor.CustomCultureTimeFormat();
                // Times use the format returned by CustomCultureTimeFormat with invariant culture
                // data, so the text does not depend on the user's regional settings.
                value = DateTimeValue.ToString(customFormat, DateTimeFormatInfo.InvariantInfo);
            }

            bool valid = _assistant.ValidateValue(lead, row, column, value);
            if (valid)
            {
                _assistant.SetValue(lead, row, column, value);
            }
            Validator.SetColor(subItem, valid);

            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Scheduler-grid version of the before-edit setup. Name edits get style colours and their
        /// range; Type edits get the schedule-type list and the change handler. Time editors use
        /// the format from CustomCultureTimeFormat instead of a fixed "HH:mm".
        /// </summary>
        private void glListViewScheduler_BeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView glistView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glistView);
            args.Control.Font = this.Font;
            switch (lead)
            {
                case LeadScheduler:
                    switch (args.Column)
                    {
                        case SchedulerColumnIndexName:
                            TextBox textControl = (TextBox)args.Control;
                            textControl.BackColor = ColorStylePicker.BackColor;
                            textControl.ForeColor = ColorStylePicker.ForeColor;
                            Command command = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(textControl, command);
                            break;
                        case SchedulerColumnIndexType:
                            Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
                            // The edit control can be reused between edits. Detaching before
                            // attaching keeps a single SelectedIndexChanged subscription, so one
                            // change redraws the panels once.
                            args.Control.Tag = args;
                            ((ComboBox)args.Control).SelectedIndexChanged -= new EventHandler(this.OnComboBoxScheduleTypeSelectedIndexChanged);
                            ((ComboBox)args.Control).SelectedIndexChanged += new EventHandler(this.OnComboBoxScheduleTypeSelectedIndexChanged);
                            break;
                        default:
                            break;
                    }
                    break;
                case LeadTimeDef:
                    switch (args.Column)
                    {
                        case TimeDefColumnIndexStartTime1:
                        case TimeDefColumnIndexStopTime1:
                        case TimeDefColumnIndexStartTime2:
                        case TimeDefColumnIndexStopTime2:
                            {
                                DateTimePicker dateTimePicker = (DateTimePicker)((GlacialTemplateDateTimePicker)args.Control);
                                dateTimePicker.Format = DateTimePickerFormat.Custom;
                                string customFormat = DateTimeTypeEditor.CustomCultureTimeFormat();
                                dateTimePicker.CustomFormat = customFormat;
                                dateTimePicker.ShowUpDown = true;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case LeadHoliday:
                    switch (args.Column)
                    {
                        case HolidayColumnIndexStartTime1:
                        case HolidayColumnIndexStopTime1:
                        case HolidayColumnIndexStartTime2:
                        case HolidayColumnIndexStopTime2:
                            {
                                DateTimePicker dateTimePicker = (DateTimePicker)((GlacialTemplateDateTimePicker)args.Control);
                                dateTimePicker.Format = DateTimePickerFormat.Custom;
                                string customFormat = DateTimeTypeEditor.CustomCultureTimeFormat();
                                dateTimePicker.CustomFormat = customFormat;
                                dateTimePicker.ShowUpDown = true;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes the two checkbox columns of the scheduler grid (Disabled and InactivityTimer) to
        /// their linked items as plain bools, from the new check state.
        /// </summary>
        private void glListViewScheduler_ItemCheck(object source, GLVItemCheckEventArgs args)
        {
            GLListView glistView = (GLListView)source;
            int lead = GetLeadByGlacialListView(glistView);
            int row = glistView.Items.IndexOf(args.Item);
            int column = args.ColumnIndex;
            bool check = args.NewCheckValue == System.Windows.Forms.CheckState.Checked;

            GLVSubItem subItem = args.Item.SubItems[column];
            _assistant.SetValue(lead, row, column, check);
            _assistant.StoreSubItemValue(subItem, check);
        }

        /// <summary>
        /// Selecting a scheduler puts its name in the header and remembers the row for later
        /// populates and the user-limit checkbox. It then rebuilds the time grid and the type
        /// panels for scheduler number row + 1.
        /// </summary>
        private void glListViewScheduler_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            GLListView glistView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(glistView);
            int row = glistView.Items.IndexOf(e.Item);

            switch (lead)
            {
                case LeadScheduler:
                    GLVSubItem subItem = e.Item.SubItems[1];
                    this.headerScheduler.Text = subItem.Text;
                    _currentRowIndex = row;
                    PopulateSchedulerParameters(row + 1, row);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Validates every non-label cell of the scheduler grid and colours each one. There is no
        /// holiday-style override here, so any invalid cell cancels validation and IsValidate
        /// returns false.
        /// </summary>
        private void glListViewScheduler_Validating(object sender, CancelEventArgs e)
        {
            GLListView glVListView = (GLListView)sender;
            int lead = GetLeadByGlacialListView(glVListView);

            bool validate = true;

            foreach (GLVItem glvItem in glVListView.Items)
            {
                foreach (GLVSubItem glvSubItem in glvItem.SubItems)
                {
                    int column = glvItem.SubItems.IndexOf(glvSubItem);
                    if (column != 0)
                    {
                        int row = glVListView.Items.IndexOf(glvItem);
                        object value = _assistant.GetSubItemValue(glvSubItem);
                        bool retVal = _assistant.Validate(lead, row, column, value);
                        validate &= retVal;

                        bool status = glVListView.IsReadOnlyColumn(column) == false;
                        Validator.SetColor(glvSubItem, retVal, status);
                    }
                }
            }

            if (validate == false)
                e.Cancel = true;
        }
        #endregion

        #region IPopup Members
        public VariantItem GetItemByControl(object obj)
        {
            // No item is ever returned for a control.
            return null;
        }

        #endregion

        /// <summary>
        /// Applies the user-limit checkbox to the whole list, then writes one of two fixed literal
        /// values to the selected scheduler's user-limit item. The literal depends on whether the
        /// box is checked. The value is stored in both the Assistant's item and _bank, and the list
        /// is relinked so its checks follow the stored value.
        /// </summary>
        private void checkBoxUserLimit_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxUserLimit.Items.Count; i++)
                checkedListBoxUserLimit.SetItemChecked(i, checkBoxUserLimit.Checked);

            try
            {
                for (int i = 0; i < checkedListBoxUserLimit.Items.Count; i++)
                    checkedListBoxUserLimit.SetItemChecked(i, checkBoxUserLimit.Checked);
                // Adding 1 turns the selected row into the scheduler number. With no row selected
                // yet, _currentRowIndex is -1, so the number is 0.
                VariantItem vi = _assistant.Bank.GetItem(VariantNames.Scheduler.GetUserLimitEnabled(_currentRowIndex + 1));

                if (checkBoxUserLimit.Checked)
                {
                    // The two literals are written exactly as given; the control's hex number
                    // style determines how the list reads them back.
                    vi.Value = "FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF";
                }
                else
                {
                    vi.Value = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

                }
                // _bank is null until Populate has run with a device set. Any exception from this
                // block, including that case, is caught below and logged.
                _bank.SetValue(vi);
                Linkage(this.checkedListBoxUserLimit, vi);
            }
            catch (Exception convertionException)
            {
                _ralnotixLoggingClass.ApplLog.Error(convertionException,
                                                 this.FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds the two context menus, so Dispose can release them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        /// <summary>
        /// Left-clicking this button opens the vacations dialog (see buttonVacations_MouseDown).
        /// </summary>
        private ButtonOrange buttonVacations;
        private System.Windows.Forms.Panel panelOutputParams;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Shows the name of the selected scheduler and is updated on row selection.
        /// </summary>
        private Header headerScheduler;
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
        /// <summary>
        /// Partition mask selector. Its box count is reset from the panel's partition count each
        /// time the partition schedule type is shown.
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
        /// Per-day start/stop grid for the selected scheduler, rebuilt on each scheduler selection.
        /// </summary>
        private GLListView glacialListViewTimeDefine;
        /// <summary>
        /// One row per scheduler. Selecting a row drives every other part of the screen.
        /// </summary>
        private GLListView glListViewScheduler;
        /// <summary>
        /// Holiday row for the utility-output schedule type, holding two time pairs and an enabled
        /// flag.
        /// </summary>
        private GLListView glListViewHoliday;
        /// <summary>
        /// One entry per user, bound to the selected scheduler's user-limit item.
        /// </summary>
        private CheckedListBoxSelection checkedListBoxUserLimit;
        /// <summary>
        /// Sets or clears every user in the list at once through checkBoxUserLimit_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxUserLimit;
        /// <summary>
        /// Group mask selector, enabled only at or above the version threshold.
        /// </summary>
        private BoxSelection boxSelectionGroups;
        private System.Windows.Forms.Label GroupsForSchedulLlabel;

        /// <summary>
        /// Creates and lays out the controls and sets their localised text and sizes from
        /// resources. The scheduler grid is wired to its own glListViewScheduler_* handlers, while
        /// the time and holiday grids share the OnGlacialListView* handlers. AutoValidate is set to
        /// EnableAllowFocusChange, so failed validation colours cells without keeping focus.
        /// InitializeGui later overrides some of the grid settings made here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerWindow));
            GLVColumn glvColumnHolidayDay = new GLVColumn();
            GLVColumn glvColumnHolidayStartTime1 = new GLVColumn();
            GLVColumn glvColumnHolidayStopTime1 = new GLVColumn();
            GLVColumn glvColumnHolidayStartTime2 = new GLVColumn();
            GLVColumn glvColumnHolidayStopTime2 = new GLVColumn();
            GLVColumn glvColumnHolidayEnabled = new GLVColumn();
            GLVItem glvItemHoliday = new GLVItem();
            GLVSubItem glvSubItemHoliday = new GLVSubItem();
            GLVColumn glvColumnTimeDefDay = new GLVColumn();
            GLVColumn glvColumnTimeDefStartTime1 = new GLVColumn();
            GLVColumn glvColumnTimeDefStopTime1 = new GLVColumn();
            GLVColumn glvColumnTimeDefStartTime2 = new GLVColumn();
            GLVColumn glvColumnTimeDefStopTime2 = new GLVColumn();
            GLVColumn glvColumnNo = new GLVColumn();
            GLVColumn glvColumnName = new GLVColumn();
            GLVColumn glvColumnType = new GLVColumn();
            GLVColumn glvColumnEnabled = new GLVColumn();
            GLVColumn glvColumnInactiveTimer = new GLVColumn();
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
            this.headerScheduler = new Header();
            this.panelOutputParams = new System.Windows.Forms.Panel();
            this.glListViewHoliday = new GLListView();
            this.panelArmDisarmParams = new System.Windows.Forms.Panel();
            this.boxSelectionGroups = new BoxSelection();
            this.GroupsForSchedulLlabel = new System.Windows.Forms.Label();
            this.boxSelectionPartitions = new BoxSelection();
            this.comboBoxArmingMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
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
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.glListViewScheduler = new GLListView();
            this.panel13 = new System.Windows.Forms.Panel();
            this.labelParameters = new System.Windows.Forms.Label();
            this.buttonVacations = new ButtonOrange();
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
            this.panel7.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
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
            this.glListViewHoliday.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewHoliday.AlternatingColors = true;
            this.glListViewHoliday.AutoHeight = true;
            this.glListViewHoliday.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewHoliday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumnHolidayDay.ImageIndex = -1;
            glvColumnHolidayDay.ItemComparerType = ItemComparerTypes.Numeric;
            glvColumnHolidayDay.Name = "ColumnDay";
            glvColumnHolidayDay.Width = 80;
            glvColumnHolidayStartTime1.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumnHolidayStartTime1.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnHolidayStartTime1.ImageIndex = -1;
            glvColumnHolidayStartTime1.Name = "ColumnStartTime1";
            glvColumnHolidayStopTime1.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumnHolidayStopTime1.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnHolidayStopTime1.ImageIndex = -1;
            glvColumnHolidayStopTime1.Name = "ColumnStopTime1";
            glvColumnHolidayStartTime2.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumnHolidayStartTime2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnHolidayStartTime2.ImageIndex = -1;
            glvColumnHolidayStartTime2.Name = "ColumnStartTime2";
            glvColumnHolidayStopTime2.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumnHolidayStopTime2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnHolidayStopTime2.ImageIndex = -1;
            glvColumnHolidayStopTime2.ItemComparerType = ItemComparerTypes.Numeric;
            glvColumnHolidayStopTime2.Name = "ColumnStopTime2";
            glvColumnHolidayStopTime2.Width = 119;
            glvColumnHolidayEnabled.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumnHolidayEnabled.CheckBoxes = true;
            glvColumnHolidayEnabled.ImageIndex = -1;
            glvColumnHolidayEnabled.Name = "ColumnEnabled";
            glvColumnHolidayEnabled.Width = 74;
            this.glListViewHoliday.Columns.AddRange(new GLVColumn[] {
            glvColumnHolidayDay,
            glvColumnHolidayStartTime1,
            glvColumnHolidayStopTime1,
            glvColumnHolidayStartTime2,
            glvColumnHolidayStopTime2,
            glvColumnHolidayEnabled});
            this.glListViewHoliday.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewHoliday.ControlStyle = GLVControlStyles.XP;
            resources.ApplyResources(this.glListViewHoliday, "glListViewHoliday");
            this.glListViewHoliday.DrawSortArrows = false;
            this.glListViewHoliday.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glListViewHoliday.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glListViewHoliday.HeaderHeight = 21;
            this.glListViewHoliday.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            glvItemHoliday.ItemHeight = 20;
            glvItemHoliday.SubItems.AddRange(new GLVSubItem[] {
            glvSubItemHoliday});
            this.glListViewHoliday.Items.AddRange(new GLVItem[] {
            glvItemHoliday});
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
            this.glListViewHoliday.RowSelectedChanged += new GLVRowSelectedChangedEventHandler(this.OnGlacialListViewRowSelectedChanged);
            this.glListViewHoliday.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glListViewHoliday.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glListViewHoliday.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glListViewHoliday.EmbeddedControlShow += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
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
            this.boxSelectionGroups.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.boxSelectionGroups.BoxColor = TagSelectedBoxColor.Blue;
            this.boxSelectionGroups.BoxCount = 4;
            this.boxSelectionGroups.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionGroups.convertSelection = 1L;
            this.boxSelectionGroups.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.boxSelectionGroups.GridMode = false;
            this.boxSelectionGroups.Minimum = 1;
            this.boxSelectionGroups.Name = "boxSelectionGroups";
            this.boxSelectionGroups.NumberStyle = TagNumberStyle.Bitwise;
            this.boxSelectionGroups.ReadOnly = false;
            this.boxSelectionGroups.Selection = 1L;
            this.boxSelectionGroups.SelectionType = TagSelectionType.Multiple;
            this.boxSelectionGroups.TextOnSelectinBox = TagTextOnSelectinBox.Character;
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
            this.boxSelectionPartitions.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.boxSelectionPartitions.BoxColor = TagSelectedBoxColor.Blue;
            this.boxSelectionPartitions.BoxCount = 32;
            this.boxSelectionPartitions.ContextMenuStrip = this.contextMenuStripControlBased;
            this.boxSelectionPartitions.convertSelection = 1L;
            this.boxSelectionPartitions.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.boxSelectionPartitions.GridMode = false;
            this.boxSelectionPartitions.Minimum = 1;
            this.boxSelectionPartitions.Name = "boxSelectionPartitions";
            this.boxSelectionPartitions.NumberStyle = TagNumberStyle.Bitwise;
            this.boxSelectionPartitions.ReadOnly = false;
            this.boxSelectionPartitions.Selection = 1L;
            this.boxSelectionPartitions.SelectionType = TagSelectionType.Multiple;
            this.boxSelectionPartitions.TextOnSelectinBox = TagTextOnSelectinBox.Numeric;
            this.boxSelectionPartitions.ViewBoxSelectionRowCount = 1;
            // 
            // comboBoxArmingMode
            // 
            this.comboBoxArmingMode.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxArmingMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxArmingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArmingMode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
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
            this.panel20.Controls.Add(this.glacialListViewTimeDefine);
            this.panel20.Controls.Add(this.panelSchedulerUserLimit);
            this.panel20.Controls.Add(this.panel_BtnUO);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // glacialListViewTimeDefine
            // 
            this.glacialListViewTimeDefine.ActivateRowHeader = false;
            this.glacialListViewTimeDefine.ActiveCellSelection = true;
            this.glacialListViewTimeDefine.AllowReadonlyColumnSelection = true;
            this.glacialListViewTimeDefine.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewTimeDefine.AlternatingColors = true;
            this.glacialListViewTimeDefine.AutoHeight = true;
            this.glacialListViewTimeDefine.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewTimeDefine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumnTimeDefDay.ImageIndex = -1;
            glvColumnTimeDefDay.ItemComparerType = ItemComparerTypes.Numeric;
            glvColumnTimeDefDay.Name = "ColumnDay";
            glvColumnTimeDefDay.Width = 110;
            glvColumnTimeDefStartTime1.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumnTimeDefStartTime1.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnTimeDefStartTime1.ImageIndex = -1;
            glvColumnTimeDefStartTime1.Name = "ColumnStartTime1";
            glvColumnTimeDefStopTime1.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumnTimeDefStopTime1.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnTimeDefStopTime1.ImageIndex = -1;
            glvColumnTimeDefStopTime1.Name = "ColumnStopTime1";
            glvColumnTimeDefStartTime2.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumnTimeDefStartTime2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnTimeDefStartTime2.ImageIndex = -1;
            glvColumnTimeDefStartTime2.Name = "ColumnStartTime2";
            glvColumnTimeDefStopTime2.EmbeddedControlType = GEmbeddedControlTypes.Custom;
            glvColumnTimeDefStopTime2.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnTimeDefStopTime2.ImageIndex = -1;
            glvColumnTimeDefStopTime2.ItemComparerType = ItemComparerTypes.Numeric;
            glvColumnTimeDefStopTime2.Name = "ColumnStopTime2";
            glvColumnTimeDefStopTime2.Width = 90;
            this.glacialListViewTimeDefine.Columns.AddRange(new GLVColumn[] {
            glvColumnTimeDefDay,
            glvColumnTimeDefStartTime1,
            glvColumnTimeDefStopTime1,
            glvColumnTimeDefStartTime2,
            glvColumnTimeDefStopTime2});
            this.glacialListViewTimeDefine.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewTimeDefine.ControlStyle = GLVControlStyles.XP;
            resources.ApplyResources(this.glacialListViewTimeDefine, "glacialListViewTimeDefine");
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
            this.glacialListViewTimeDefine.RowSelectedChanged += new GLVRowSelectedChangedEventHandler(this.OnGlacialListViewRowSelectedChanged);
            this.glacialListViewTimeDefine.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewTimeDefine.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.OnGlacialListViewItemCheck);
            this.glacialListViewTimeDefine.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewTimeDefine.EmbeddedControlShow += new GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewEmbeddedControlShow);
            this.glacialListViewTimeDefine.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // panelSchedulerUserLimit
            // 
            this.panelSchedulerUserLimit.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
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
            this.panel5.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.panel16);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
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
            this.comboBoxUOButton4.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxUOButton4.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxUOButton4.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUOButton4, "comboBoxUOButton4");
            this.comboBoxUOButton4.Name = "comboBoxUOButton4";
            // 
            // comboBoxUOButton3
            // 
            this.comboBoxUOButton3.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxUOButton3.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxUOButton3.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUOButton3, "comboBoxUOButton3");
            this.comboBoxUOButton3.Name = "comboBoxUOButton3";
            // 
            // comboBoxUOButton2
            // 
            this.comboBoxUOButton2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxUOButton2.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxUOButton2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUOButton2, "comboBoxUOButton2");
            this.comboBoxUOButton2.Name = "comboBoxUOButton2";
            // 
            // comboBoxUOButton1
            // 
            this.comboBoxUOButton1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxUOButton1.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxUOButton1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUOButton1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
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
            this.panel12.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel12.Controls.Add(this.label9);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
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
            this.panel10.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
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
            this.glListViewScheduler.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glListViewScheduler.AlternatingColors = true;
            this.glListViewScheduler.AutoHeight = true;
            this.glListViewScheduler.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glListViewScheduler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumnNo.ImageIndex = -1;
            glvColumnNo.ItemComparerType = ItemComparerTypes.Numeric;
            glvColumnNo.Name = "ColumnNo";
            glvColumnNo.Width = 70;
            glvColumnName.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
            glvColumnName.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnName.ImageIndex = -1;
            glvColumnName.Name = "ColumnName";
            glvColumnName.Width = 140;
            glvColumnType.EmbeddedControlType = GEmbeddedControlTypes.ComboBox;
            glvColumnType.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            glvColumnType.ImageIndex = -1;
            glvColumnType.Name = "ColumnType";
            glvColumnEnabled.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumnEnabled.CheckBoxes = true;
            glvColumnEnabled.ImageIndex = -1;
            glvColumnEnabled.Name = "ColumnEnabled";
            glvColumnEnabled.Width = 96;
            glvColumnInactiveTimer.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumnInactiveTimer.CheckBoxes = true;
            glvColumnInactiveTimer.ImageIndex = -1;
            glvColumnInactiveTimer.Name = "ColumnInactiveTimer";
            glvColumnInactiveTimer.Width = 155;
            this.glListViewScheduler.Columns.AddRange(new GLVColumn[] {
            glvColumnNo,
            glvColumnName,
            glvColumnType,
            glvColumnEnabled,
            glvColumnInactiveTimer});
            this.glListViewScheduler.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glListViewScheduler.ControlStyle = GLVControlStyles.XP;
            resources.ApplyResources(this.glListViewScheduler, "glListViewScheduler");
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
            this.glListViewScheduler.RowSelectedChanged += new GLVRowSelectedChangedEventHandler(this.glListViewScheduler_RowSelectedChanged);
            this.glListViewScheduler.AfterCellEdit += new GLVEmbeddedControlEventHandler(this.glListViewScheduler_AfterCellEdit);
            this.glListViewScheduler.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(this.glListViewScheduler_ItemCheck);
            this.glListViewScheduler.BeforeCellEdit += new GLVBeforeEditEventHandlerDelegate(this.glListViewScheduler_BeforeCellEdit);
            this.glListViewScheduler.Validating += new System.ComponentModel.CancelEventHandler(this.glListViewScheduler_Validating);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel13.Controls.Add(this.labelParameters);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // labelParameters
            // 
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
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
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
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
        #endregion
    }
}
