/*
 * Runs the scheduler settings screen. The top grid lists schedulers with a name, a type and an
 * enabled flag; for the selected scheduler, a per-day time grid is shown, plus either partition
 * and arming-mode controls or four user-output combo boxes with a holiday row. Populate copies
 * every scheduler, vacation, partition and output item it needs from the passed bank into the
 * assistant's bank, then builds the scheduler grid and selects a row. Selecting a row rebuilds the
 * lower grids from the assistant's bank. The Linkage overloads bind controls and cells to items,
 * so that validated edits and Post updates flow through the assistant. SetDevice must come before
 * Populate, because the grids are only built when a device is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.BaseClass;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data.Authorization;
using Agility.VariantNames;
using Partition = Agility.VariantNames.Partition;
using System.Resources;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Forms.UITypeEditors;

using Agility.Globals;
using Agility.Properties;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Audio;
using System.Globalization;
using System.Security.Cryptography;

namespace Agility
{
    public partial class SchedulerWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Column positions in the scheduler grid. They must match the column order the designer
        /// creates and the order in which Populate adds sub-items. Column 0 of every grid holds a
        /// row number or day name and is never linked to an item.
        /// </summary>
        const int COLUMN_INDEX_NUMBER = 0;
        const int SCHEDULER_COLUMN_INDEX_NAME = 1;
        const int SCHEDULER_COLUMN_INDEX_TYPE = 2;
        const int SCHEDULER_COLUMN_INDEX_DISABLED = 3;

        /// <summary>
        /// Columns of the per-day time grid. Column 0 is the day name, and the four time columns
        /// follow in the order start 1, stop 1, start 2, stop 2.
        /// </summary>
        const int TIME_DEF_COLUMN_INDEX_START_TIME_1 = 1;
        const int TIME_DEF_COLUMN_INDEX_STOP_TIME_1 = 2;
        const int TIME_DEF_COLUMN_INDEX_START_TIME_2 = 3;
        const int TIME_DEF_COLUMN_INDEX_STOP_TIME_2 = 4;

        /// <summary>
        /// Columns of the single-row holiday grid. Index 5 is the checkbox column, which is handled
        /// by OnGlacialListViewItemCheck rather than by a time picker.
        /// </summary>
        const int HOLIDAY_COLUMN_INDEX_START_TIME_1 = 1;
        const int HOLIDAY_COLUMN_INDEX_STOP_TIME_1 = 2;
        const int HOLIDAY_COLUMN_INDEX_START_TIME_2 = 3;
        const int HOLIDAY_COLUMN_INDEX_STOP_TIME_2 = 4;
        const int HOLIDAY_COLUMN_INDEX_ENABLED = 5;

        const int RELATION_COLUMN_INDEX_LABEL = 1;
        const int RELATION_COLUMN_INDEX_SELECTED = 2;

        /// <summary>
        /// Lead codes tell the assistant which grid a cell belongs to. Linked items, validation
        /// rules and drop-down resources are all keyed by (lead, row, column).
        /// GetLeadByGlacialListView and GetGlacialListViewByLead convert between a grid and its
        /// code; an unknown grid maps to 0, which matches no case.
        /// </summary>
        const int LEAD_SCHEDULER = 1;
        const int LEAD_TIME_DEF = 2;
        const int LEAD_HOLIDAY = 3;

        /// <summary>
        /// Marks that no scheduler row has been chosen yet. Populate replaces it with 0, so the
        /// first scheduler is selected on the first fill.
        /// </summary>
        const int NONE_ROW_INDEX = -1;

        /// <summary>
        /// Values of a scheduler's type item. PopulateScheduleRelation shows the partition and
        /// arming controls for 0 and the user-output controls with the holiday grid for 1. Any
        /// other value leaves the panels as they were.
        /// </summary>
        const int SCHEDULE_TYPE_PARTITION = 0;
        const int SCHEDULE_TYPE_UO = 1;

        /// <summary>
        /// Number of user-output relation items per scheduler. Populate copies relations 1 to 4,
        /// PopulateScheduleRelation links them to the four UO combo boxes, and GetScreenArticle
        /// ignores them.
        /// </summary>
        const int MAXIMUN_UO_ACTIVITIES = 4;

        /// <summary>
        /// Fixed for the life of this instance. It is returned by ScreenId and used in the
        /// registration and the article.
        /// </summary>
        private Guid _screen_id = Guid.NewGuid();
        private TeldaNix.Configuration.Data.Device.Device _device = null;
        /// <summary>
        /// Holds this screen's item bank, the links between items and controls or cells, the
        /// validation rules and the saved flag. Most of the screen's logic delegates to it.
        /// </summary>
        private Assistant _assistant = new Assistant();
        /// <summary>
        /// Set by SetOnline. When false, the Send and Receive menu items are disabled in both
        /// context menus.
        /// </summary>
        private bool Online = false;
        private bool _editable = true;
        private decimal DeviceVer = new decimal();
        /// <summary>
        /// Set by SetAutorization. The context-menu Opening handlers read its AllowSend,
        /// AllowReceive and AllowRestoreDefaults flags each time a menu opens.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
        private KeyStroke _key_stroke = new KeyStroke();

        /// <summary>
        /// Names of the module and class of this code. FunctionName uses them to label log entries.
        /// </summary>
        private string ModuleName = MethodBase.GetCurrentMethod().Module.Name;
        private string ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

        /// <summary>
        /// Shared by every instance and filled lazily from the "LOG4NET" app-domain data slot,
        /// either by the constructor or by the LoggingClass property.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass = null;            

        /// <summary>
        /// The bank passed to the last Populate that ran with a device set. The vacations dialog
        /// writes accepted changes into it as well as into the assistant's bank.
        /// </summary>
        private BankStorage _bank = null;

        /// <summary>
        /// Remembers the selected scheduler row, so a later Populate reselects the same scheduler
        /// instead of jumping back to the first.
        /// </summary>
        private int _current_row_index = NONE_ROW_INDEX;

        /// <summary>
        /// The order of calls matters. InitializeComponent must create the designer controls before
        /// the later steps adjust them. PopulateDropDownResources registers the schedule-type list
        /// that the type column's editor reads later.
        /// </summary>
        public SchedulerWindow()
        {
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();
            PopulateGlacialListViewEmbeddedControlTemplate();
            PopulateDropDownResources();
        }

        public bool IsScreenInFocus
        {
            get;
            set;
        }

        /// <summary>
        /// Produces a log label of the form "ClassName.funcName", for example
        /// "SchedulerWindow.Populate".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName); 
        }
        
        /// <summary>
        /// Overrides some designer settings at run time: word wrap and alternating colors off, row
        /// headers on. Both parameter panels start hidden until PopulateScheduleRelation chooses
        /// one based on the scheduler type.
        /// </summary>
        private void InitializeGUI()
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
        }

        /// <summary>
        /// Wires the menu handlers. The control-based menu is attached in the designer to the
        /// arming-mode combo box, the UO combo boxes and the partition box. The grid-based menu is
        /// attached to the three grids.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
            sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
            receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);

            contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
            sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
            receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
        }
        /// <summary>
        /// Assigns editor templates to the editable columns: a text box for scheduler names, and
        /// time pickers for the four time columns of both the time grid and the holiday grid. Any
        /// exception is logged rather than thrown, so the constructor continues.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            try
            {
                glListViewScheduler.Columns[SCHEDULER_COLUMN_INDEX_NAME].EmbeddedControlTemplateType = typeof(GTextBox);
                // AutoHeight is turned off for the two time grids only; the scheduler grid keeps
                // the designer's setting.
                glacialListViewTimeDefine.AutoHeight = false;
                glacialListViewTimeDefine.Columns[TIME_DEF_COLUMN_INDEX_START_TIME_1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
                glacialListViewTimeDefine.Columns[TIME_DEF_COLUMN_INDEX_STOP_TIME_1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
                glacialListViewTimeDefine.Columns[TIME_DEF_COLUMN_INDEX_START_TIME_2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
                glacialListViewTimeDefine.Columns[TIME_DEF_COLUMN_INDEX_STOP_TIME_2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);

                glListViewHoliday.AutoHeight = false;
                glListViewHoliday.Columns[HOLIDAY_COLUMN_INDEX_START_TIME_1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
                glListViewHoliday.Columns[HOLIDAY_COLUMN_INDEX_STOP_TIME_1].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
                glListViewHoliday.Columns[HOLIDAY_COLUMN_INDEX_START_TIME_2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
                glListViewHoliday.Columns[HOLIDAY_COLUMN_INDEX_STOP_TIME_2].EmbeddedControlTemplateType = typeof(GlacialTemplateDateTimePicker);
            }
            catch(Exception ex)
            {
                LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        private void PopulateDropDownResources()
        {
            // The schedule-type list is stored under (LEAD_SCHEDULER, type column).
            // OnGlacialListViewBeforeCellEdit retrieves it with the same key to fill the cell's
            // combo box.
            _assistant.AddDropDownResources (LEAD_SCHEDULER, SCHEDULER_COLUMN_INDEX_TYPE, DropDownResourceManager.GetScheduleType());
        }
        /// <summary>
        /// Raises RequestTransfer only when there is both a bundle and a subscriber. A null bundle
        /// from the assistant does nothing.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && RequestTransfer != null)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }
        /// <summary>
        /// Returns the control the control-based menu was opened on, or null. An exact
        /// NumericUpDown or TextBox is replaced by what the assistant's GetRecursiveControl returns
        /// for the RangedNumericUpDown or RangedTextBox type. Other controls are returned
        /// unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control control_source = contextMenuStripControlBased.SourceControl;
            if (control_source == null)
            {
                return control_source;
            }
            // The check compares exact types, so a subclass of NumericUpDown or TextBox is not
            // mapped.
            if (control_source.GetType() == typeof(NumericUpDown))
            {
                control_source = _assistant.GetRecursiveControl(control_source, typeof(RangedNumericUpDown));
            }
            else if (control_source.GetType() == typeof(TextBox))
            {
                control_source = _assistant.GetRecursiveControl(control_source, typeof(RangedTextBox));
            }
            return control_source;
        }
        private Control GetGridBased()
        {
            // The grid-based menu is attached only to the three grids, so callers cast the result
            // to GLListView.
            return contextMenuStripGridBased.SourceControl;
        }
        /// <summary>
        /// Asks for the selected cells of the grid under the menu to be restored to defaults. The
        /// lead lets the assistant map those cells to items. No validation is done. The cell
        /// selection is cleared after the request is raised.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control_source = GetGridBased();
            if (control_source == null)
            {
                return;
            }
            int lead = GetLeadByGlacialListView((GLListView)control_source);
            Bundle bundle = _assistant.GenerateBandle(this, lead, control_source, tagOperationDirection.RestoreDefaults);
            FireRequestTransferEvent(bundle);
            ((GLListView)control_source).ClearCellSelection();
        }
        /// <summary>
        /// Same flow as restore defaults, but builds a Receive bundle for the selected cells. The
        /// cells are not validated first, because their values are about to be overwritten.
        /// </summary>
        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control_source = GetGridBased();
            if (control_source == null)
            {
                return;
            }
            int lead = GetLeadByGlacialListView((GLListView)control_source);
            Bundle bundle = _assistant.GenerateBandle(this, lead, control_source, tagOperationDirection.Receive);
            FireRequestTransferEvent(bundle);
            ((GLListView)control_source).ClearCellSelection();
        }
        /// <summary>
        /// Copies the assistant's text for the grid to the clipboard. Empty text leaves the
        /// clipboard unchanged. Exceptions, including those Clipboard.SetText can raise, are logged
        /// instead of propagated.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control control_source = GetGridBased();
                if (control_source == null)
                {
                    return;
                }
                string copy_text = _assistant.ClipText(control_source);
                if (copy_text.Length > 0)
                {
                    Clipboard.SetText(copy_text);
                }
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Sending validates first. Only when the assistant accepts this grid's cells for the lead
        /// is a Send bundle raised and the selection cleared. Otherwise a warning box is shown,
        /// nothing is sent, and the selection stays so the user can see which cells were involved.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control_source = GetGridBased();
            if (control_source == null)
            {
                return;
            }
            int lead = GetLeadByGlacialListView((GLListView)control_source);
            if (_assistant.ValidateChildren(lead, (GLListView)control_source))
            {
                Bundle bundle = _assistant.GenerateBandle(this, lead, control_source, tagOperationDirection.Send);
                FireRequestTransferEvent(bundle);
                ((GLListView)control_source).ClearCellSelection();
                return;
            }
            ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Control-based variant. The bundle is built from the control alone, with no lead, because
        /// the assistant links these controls directly to their items.
        /// </summary>
        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control_source = GetControlBased();
            if (control_source == null)
            {
                return;
            }
            Bundle bundle = _assistant.GenerateBandle(this, control_source, tagOperationDirection.RestoreDefaults);
            FireRequestTransferEvent(bundle);
        }
        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control_source = GetControlBased();
            if (control_source == null)
            {
                return;
            }
            Bundle bundle = _assistant.GenerateBandle(this, control_source, tagOperationDirection.Receive);
            FireRequestTransferEvent(bundle);
        }
        /// <summary>
        /// Copies the control's text. Empty text leaves the clipboard unchanged.
        /// </summary>
        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control_source = GetControlBased();
            if (control_source == null)
            {
                return;
            }
            string copy_text = _assistant.ClipText(control_source);
            if (copy_text.Length > 0)
            {
                Clipboard.SetText(copy_text);
            }
        }
        /// <summary>
        /// Sends only when the assistant validates the control's value. An invalid value produces
        /// the warning box and no bundle.
        /// </summary>
        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control_source = GetControlBased();
            if (control_source == null)
            {
                return;
            }
            if (_assistant.ValidateChildren(control_source))
            {
                Bundle bundle = _assistant.GenerateBandle(this, control_source, tagOperationDirection.Send);
                FireRequestTransferEvent(bundle);
                return;
            }
            ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        /// <summary>
        /// Send and Receive need both the online state and the matching right. Restore defaults
        /// depends only on the right, so it remains available offline.
        /// </summary>
        private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }
        /// <summary>
        /// Cancels the menu entirely when the mouse is not over a cell. Transfer items are disabled
        /// when any selected cell is in a read-only column or the mouse is on the row-header
        /// column.
        /// </summary>
        private void contextMenuStripGridBased_Opening(object sender, CancelEventArgs e)
        {
            GLListView gl_listview = (GLListView)((ContextMenuStrip)sender).SourceControl;
            GLVSubItem sub_item = gl_listview.GetCurrentMouseCell();
            if(sub_item == null)
            {
                e.Cancel = true;
                return;
            }
            // Despite its name, this flag is true when the column under the mouse is the
            // row-header column.
            bool out_of_row_header = gl_listview.IsRowHeaderColumn(gl_listview.GetCurrentMouseCellColumn());
            
            bool readonly_column = _assistant.CheckSelectedCellsReadonlyColumn(gl_listview);
            sendGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend && !readonly_column && !out_of_row_header : false;
            receiveGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive && !readonly_column && !out_of_row_header : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !readonly_column && !out_of_row_header;

            // Copy ignores the online state and the rights. It is limited to zero or one selected
            // cell.
            copyTextGridBasedtoolStripMenuItem.Enabled = gl_listview.SelectedCells.Count <= 1;
        }

        /// <summary>
        /// Binds a standalone control to an item. It applies the range from the item's command,
        /// writes the value, and colors the control valid or invalid. It then hooks
        /// OnControlValidating and registers the link with the assistant, which lets Post and the
        /// control-based menus find the item.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            // A missing item colors the control invalid.
            if(item == null)
            {
                Validator.SetColor(control, false);
            }
            Command command = _assistant.GetCommand(item);
            Collector.SetControlRange(control, command);
            
            // SetControlValue returns false when it cannot apply the value. In that case the
            // control is marked invalid instead of being colored by the assistant.
            if(Collector.SetControlValue(control, item))
            {
                _assistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }
            control.CausesValidation = true;
            // Remove-then-add keeps exactly one subscription. Linkage runs again on the same combo
            // boxes and partition box every time a scheduler row is selected.
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);

            _assistant.Linkage(control, item);
        }
        /// <summary>
        /// Builds one grid cell for (lead, row, column) from an item. Name text, type text,
        /// checkbox state or HH:mm time is chosen by lead and column. The cell is registered with
        /// the assistant under that key, colored, and given the raw value that grid validation
        /// reads back. A null item gives an empty cell colored invalid. An exception is logged, and
        /// whatever was built so far is returned.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        { 
             GLVSubItem sub_item = new GLVSubItem();
             try
             {
                 SerializeTypeConvert serial_convert = new SerializeTypeConvert();
                 bool apply_validate = true;
                 if (item != null)
                    {
                        if (lead == LEAD_SCHEDULER)
                        {
                            switch (column)
                            {
                                // Column 0 is never linked; callers create the number and day-name
                                // cells themselves.
                                case COLUMN_INDEX_NUMBER:
                                    break;
                                case SCHEDULER_COLUMN_INDEX_NAME:
                                    // The name item's value must be a string. Any other type makes
                                    // the cast throw, which is caught and logged below.
                                    sub_item.Text = (string)item.Value;
                                    break;
                                case SCHEDULER_COLUMN_INDEX_TYPE:
                                    // The type value must be an int. The assistant turns it into
                                    // the display text of the matching drop-down entry.
                                    _assistant.AssignSubItemText(sub_item, lead, column, (int)item.Value);
                                    break;
                                case SCHEDULER_COLUMN_INDEX_DISABLED:
                                    sub_item.Checked = Convert.ToBoolean(item.Value);
                                    break;
                                default:
                                    break;
                            }
                        }
                        if (lead == LEAD_TIME_DEF)
                        {
                            switch (column)
                            {
                                case COLUMN_INDEX_NUMBER:
                                    break;
                                case TIME_DEF_COLUMN_INDEX_START_TIME_1:
                                case TIME_DEF_COLUMN_INDEX_STOP_TIME_1:
                                case TIME_DEF_COLUMN_INDEX_START_TIME_2:
                                case TIME_DEF_COLUMN_INDEX_STOP_TIME_2:
                                    // The stored value is a time string from which
                                    // DateTimeTypeEditor extracts hour and minute. Today's date
                                    // only carries the time. For example, hour 7 and minute 5
                                    // display as "07:05".
                                    DateTimeTypeEditor.CustomCultureTimeFormat();
                                
                                    string timeStr = (string)item.Value;
                                    int hour = DateTimeTypeEditor.GetHour(timeStr);
                                    int minute = DateTimeTypeEditor.GetMin(timeStr);

                                    // An hour above 23 or a minute above 59 makes this constructor
                                    // throw ArgumentOutOfRangeException. The catch logs it, and
                                    // the cell stays without text.
                                    DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, minute, 0);
                                    // In a .NET custom format, ':' stands for the culture's time
                                    // separator. So this cell follows the current culture set up
                                    // by CustomCultureTimeFormat, while the holiday grid below
                                    // fixes the invariant culture.
                                    sub_item.Text = dt.ToString("HH:mm");
                                    break;
                            }
                        }
                        if (lead == LEAD_HOLIDAY)
                        {
                            switch (column)
                            {
                                case COLUMN_INDEX_NUMBER:
                                    break;
                                case HOLIDAY_COLUMN_INDEX_START_TIME_1:
                                case HOLIDAY_COLUMN_INDEX_STOP_TIME_1:
                                case HOLIDAY_COLUMN_INDEX_START_TIME_2:
                                case HOLIDAY_COLUMN_INDEX_STOP_TIME_2:
                                    DateTimeTypeEditor.CustomCultureTimeFormat();

                                    string timeStr2 = (string)item.Value;
                                    int hour1 = DateTimeTypeEditor.GetHour(timeStr2);
                                    int minute1 = DateTimeTypeEditor.GetMin(timeStr2);

                                    DateTime dt1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour1, minute1, 0);
                                    // Invariant culture guarantees a literal ':' separator
                                    // whatever the current culture is.
                                    sub_item.Text = dt1.ToString("HH:mm", CultureInfo.InvariantCulture);
                                    break;
                                case HOLIDAY_COLUMN_INDEX_ENABLED:
                                    sub_item.Checked = Convert.ToBoolean(item.Value);
                                    break;
                            }
                        }
                        // Registers the cell under the same (lead, row, column) key that Post's
                        // SearchElement returns and that OnGlacialListViewAfterCellEdit passes to
                        // SetValue.
                        _assistant.Linkage(lead, row, column, item);
                        _assistant.SetColor(lead, column, sub_item, item, apply_validate);
                        // OnGlacialListViewValidating later reads this stored value through
                        // GetSubItemValue, rather than parsing the cell text.
                        _assistant.StoreSubItemValue(sub_item, item);
                    }
                    else
                    {
                        Validator.SetColor(sub_item, false);
                    }
                }
                catch (Exception ex)
                {
                    LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                }
            return sub_item;
        }
        /// <summary>
        /// Reads the control's value and validates it. A valid value is written back into the bound
        /// item. An invalid one cancels the event. The form's AutoValidate is
        /// EnableAllowFocusChange, so cancelling does not trap focus; it makes ValidateChildren,
        /// and so IsValidate, report failure.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            object value = Collector.GetControlValue(control);
            bool ok = _assistant.ValidateValue(control, value);
            if(ok)
            {
                _assistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }
            Validator.SetColor(control, ok);
        }
        /// <summary>
        /// Re-validates every cell outside column 0 of the grid, using the stored raw values, and
        /// recolors each one. all_ok is the AND of all results. For example, one bad time among the
        /// time grid's cells cancels the event and fails IsValidate.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView gl_listview = (GLListView)sender;
            int lead = GetLeadByGlacialListView(gl_listview);
                
            bool all_ok = true;
            foreach (GLVItem glv_item in gl_listview.Items)
            {
                foreach (GLVSubItem sub_item in glv_item.SubItems)
                {
                    int col = glv_item.SubItems.IndexOf(sub_item);
                    if (col != COLUMN_INDEX_NUMBER)
                    {
                        int row = gl_listview.Items.IndexOf(glv_item);
                        object value = _assistant.GetSubItemValue(sub_item);
                        bool validated = _assistant.Validate(lead, row, col, value);
                        all_ok &= validated;
                        // Cells in read-only columns are colored with state false, so they keep a
                        // neutral look even when they fail validation.
                        bool state = !gl_listview.IsReadOnlyColumn(col);
                        Validator.SetColor(sub_item, validated, state);
                    }
                }
            }
            if (!all_ok)
            {
                e.Cancel = true;
            }
        }
        public Guid ScreenId
        {
            get { return _screen_id; }
        }
        /// <summary>
        /// Always false, whatever the device or online state.
        /// </summary>
        public bool OnlineBinding
        {
            get { return false; }
        }
        /// <summary>
        /// Convenience overload that discards the operation result.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(Direction, ref result);
        }
        /// <summary>
        /// ScreenLocalItems returns null. Every other direction returns all items in the
        /// assistant's bank. Result is never changed.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            if (Direction == tagOperationDirection.ScreenLocalItems)
                return null;
            return _assistant.GetItems(TagItemFilter.All, false);
        }
        /// <summary>
        /// Builds the user-output list with nothing excluded.
        /// </summary>
        private List<DropDownItem> GetUOItemList(BankStorage Bank)
        {
            return GetUOItemList(Bank, null);
        }
        /// <summary>
        /// Starts from the fixed entries returned by GetSchedulerOutputBased, then appends one
        /// entry per wired and X10 output. Each entry's value is the 1-based output number and its
        /// text is the value of the output label item. Outputs whose label item compares equal to
        /// an entry in ExcludeVIList are skipped. For example, two wired outputs and one X10 output
        /// append values 1, 2 and 3. Without a device, only the fixed entries are returned.
        /// </summary>
        private List<DropDownItem> GetUOItemList(BankStorage Bank, List<VariantItem> ExcludeVIList)
        {
            List<DropDownItem> schedulers = new List<DropDownItem>(DropDownResourceManager.GetSchedulerOutputBased());
            for (int outputs_index = 0; _device != null && outputs_index < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; outputs_index++)
            {
                VariantItem vi = Bank.GetItem(IOExpander.GetOutputLabel(outputs_index + 1));
                bool exclude = false;
                if (ExcludeVIList != null)
                {
                    foreach (VariantItem exclude_vi in ExcludeVIList)
                    {
                        if (exclude_vi.Compare(vi) == 0)
                        {
                            exclude = true;
                            break;
                        }
                    }
                }
                if(!exclude)
                { 
                    DropDownItem uo = new DropDownItem(outputs_index + 1, (string)vi.Value);
                    schedulers.Add(uo);
                }
            }
            return schedulers;
        }
        /// <summary>
        /// Default overload: no save flag and an unknown dispatcher.
        /// </summary>
        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }
        /// <summary>
        /// Fills the whole screen from a bank, with layout suspended. The combo boxes are always
        /// filled. With a device set, the scheduler grid is rebuilt, every related item is copied
        /// into the assistant's bank, and the remembered row is selected. Selecting a row is what
        /// fills the time grid and the parameter panels. A registration is returned whether
        /// population succeeds or fails.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);
            try
            {
                // These lists are filled before the device check, so the combo boxes have items
                // even without a device. The four UO boxes share one list instance.
                Collector.Populate(comboBoxArmingMode, DropDownResourceManager.GetScheduleArmingMode(), true);

                List<DropDownItem> output_items = GetUOItemList(Bank);
                Collector.Populate(comboBoxUOButton1, output_items, true);
                Collector.Populate(comboBoxUOButton2, output_items, true);
                Collector.Populate(comboBoxUOButton3, output_items, true);
                Collector.Populate(comboBoxUOButton4, output_items, true);

                SerializeTypeConvert converter = new SerializeTypeConvert();
                List<DayOfWeek> days_of_week = Globalization.GetDaysOfWeek();
                if (_device != null)
                {
                    _bank = Bank;

                    glListViewScheduler.Items.Clear();
                    // One row per scheduler. Item names are 1-based, so row 0 is scheduler 1 and
                    // its number cell shows "1".
                    for (int scheduler_index = 0; scheduler_index < _device.Panel.Quantities.Schedulers; scheduler_index++)
                    {
                        GLVItem glv_item = new GLVItem();
                        GLVSubItem sub_item_no = new GLVSubItem(converter.ToString(scheduler_index + 1));
                        GLVSubItem sub_item_name = Linkage(LEAD_SCHEDULER, scheduler_index, SCHEDULER_COLUMN_INDEX_NAME, Bank.GetItem(Scheduler.GetName(scheduler_index + 1)));
                        GLVSubItem sub_item_type = Linkage(LEAD_SCHEDULER, scheduler_index, SCHEDULER_COLUMN_INDEX_TYPE, Bank.GetItem(Scheduler.GetType(scheduler_index + 1)));
                        GLVSubItem sub_item_disabled = Linkage(LEAD_SCHEDULER, scheduler_index, SCHEDULER_COLUMN_INDEX_DISABLED, Bank.GetItem(Scheduler.GetActivate(scheduler_index + 1)));

                        glv_item.SubItems.Add(sub_item_no);
                        glv_item.SubItems.Add(sub_item_name);
                        glv_item.SubItems.Add(sub_item_type);
                        glv_item.SubItems.Add(sub_item_disabled);
                        glListViewScheduler.Items.Add(glv_item);

                        // Four weekly times per day: start and end of the first and of the second
                        // window. They are kept in the assistant's bank, because
                        // PopulateSchedulerParameters rebuilds the time grid from that bank, not
                        // from the passed one.
                        foreach (DayOfWeek day_of_week in days_of_week)
                        {
                            _assistant.Bank.Add(Bank.GetItem(Scheduler.GetWeeklySchedule(scheduler_index + 1, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                            _assistant.Bank.Add(Bank.GetItem(Scheduler.GetWeeklySchedule(scheduler_index + 1, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.Second)));
                            _assistant.Bank.Add(Bank.GetItem(Scheduler.GetWeeklySchedule(scheduler_index + 1, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                            _assistant.Bank.Add(Bank.GetItem(Scheduler.GetWeeklySchedule(scheduler_index + 1, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.Second)));
                        }
                        // Partition mask and arming mode, used by the partition branch of
                        // PopulateScheduleRelation.
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetSchedulerPartitionMask(scheduler_index + 1)));
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetArmmingMode(scheduler_index + 1)));
                        
                        //Vacation
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetVactionFlag(scheduler_index + 1)));
                        // The four holiday times and the flag before them fill the holiday row in
                        // the user-output branch.
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetVactionSchedule(scheduler_index + 1, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetVactionSchedule(scheduler_index + 1, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.Second)));
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetVactionSchedule(scheduler_index + 1, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetVactionSchedule(scheduler_index + 1, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.Second)));

                        // User-output relations 1 to 4, linked to comboBoxUOButton1 to
                        // comboBoxUOButton4.
                        for (int activity_index = 0; activity_index < MAXIMUN_UO_ACTIVITIES; activity_index++)
                        {
                            _assistant.Bank.Add(Bank.GetItem(Scheduler.GetUORelation(scheduler_index + 1, activity_index + 1)));
                        }
                    }
                    // One vacation partition item per device, not per scheduler.
                    _assistant.Bank.Add(Bank.GetItem(Scheduler.VecationPartition));

                    for (int vacation_index = 0; vacation_index < _device.Panel.Quantities.Vacations; vacation_index++)
                    {
                        // On Receive or Load, the vacation name item already in the assistant's
                        // bank is re-added, instead of the one in the passed bank.
                        if(dispatcher == tagPopulationDispatch.Receive ||
                            dispatcher == tagPopulationDispatch.Load)
                        {
                            _assistant.Bank.Add(_assistant.Bank.GetItem(Scheduler.GetVecationName(vacation_index + 1)));
                        }
                        else
                        {
                            _assistant.Bank.Add(Bank.GetItem(Scheduler.GetVecationName(vacation_index + 1)));
                        }
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetVactionData(vacation_index + 1, WiCommPro.VariantNames.TagSchedulerStatus.Start)));
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetVactionData(vacation_index + 1, WiCommPro.VariantNames.TagSchedulerStatus.End)));
                        _assistant.Bank.Add(Bank.GetItem(Scheduler.GetVactionEnable(vacation_index + 1)));
                    }
                    for (int partition_index = 0; partition_index < _device.Panel.Quantities.Partitions; partition_index++)
                    {
                        // Partition and output labels are added with Stored behavior, unlike the
                        // other items. GetScreenArticle lists the partition labels as ignored.
                        _assistant.Bank.Add(Bank.GetItem(Partition.GetLabel(partition_index + 1)), TagItemBehavior.Stored);
                    }
                    for (int output_index = 0; output_index < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; output_index++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(UO.GetLabel(output_index + 1)), TagItemBehavior.Stored);
                    }
                    
                    // Only the first fill falls back to row 0. Later fills keep the scheduler the
                    // user had selected.
                    if(_current_row_index == NONE_ROW_INDEX)
                    {
                        _current_row_index = 0;
                    }
                    glListViewScheduler.SetSelectedRow(_current_row_index);
                }
                // Layout is resumed here on success and in the catch on failure. The save flag and finished event
                // come after the grids are complete so listeners see a filled screen.
                _assistant.ResumeLayout(this);
                // Marks the screen as changed only when the caller asks for it.
                if (need_save)
                {
                    _assistant.NeedSave();
                }
                if (PopulateFinished != null)
                {
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));
                }
            }
            catch (Exception ex)
            {
                LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                // PopulateFinished is not raised when population fails. Only the error is logged.
                _assistant.ResumeLayout(this);
            }
            // The registration carries the screen id and the Hidden flag, which is always false.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }
        /// <summary>
        /// Bundle-based population does nothing on this screen, and need_save is ignored.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }
        public void Populate(Bundle Bundle)
        {
        }
        /// <summary>
        /// Applies one updated item. The linked standalone controls are searched first, then the
        /// grid cells. A control is re-linked in place. A cell is rebuilt and swapped into its grid
        /// through UpdateGLVSubItem. Either path marks the screen as needing save. PostFinished is
        /// raised even when the item is not shown on this screen.
        /// </summary>
        public void Post(VariantItem Item)
        {
            Control control = null;
            int lead = 0;
            int row = 0;
            int col = 0;
            if (_assistant.SearchElement(Item, ref control))
            {
                Linkage(control, Item);
                _assistant.NeedSave();
            }
            else
            {
                if (_assistant.SearchElement(Item, ref lead, ref row, ref col))
                {
                    GLVSubItem sub_item = Linkage(lead, row, col, Item);
                    GLListView gl_listview = GetGlacialListViewByLead(lead);
                    _assistant.UpdateGLVSubItem(gl_listview, row, col, sub_item);
                    _assistant.NeedSave();
                }
            }
            if(PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(Item));
            }
        }
        /// <summary>
        /// Finds this device's rights by its signature, then this screen's rights by the class's
        /// full name. If the device is not found, the previous screen rights remain. _device is
        /// read, so SetDevice must come first.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                string screen_signature = GetType().FullName;
                _authorize_screen = device.GetScreen(screen_signature);
            }
        }
        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get { return _authorize_screen; }
        }
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }
        /// <summary>
        /// Validates without forcing the save to be ignored.
        /// </summary>
        public bool IsValidate()
        {
            return IsValidate(false);
        }
        /// <summary>
        /// ValidateChildren fires Validating on the linked controls and on the grids. The
        /// ignore-save flag is set only for the duration of that call and is reset to false
        /// afterwards.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool ok = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return ok;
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
            get
            {
                // Always Operational.
                return tagWindowStatus.Operational;
            }
        }
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
        }
        /// <summary>
        /// Setting false asks the assistant to lock the screen's controls. The three grids and the
        /// arming panel are passed as exceptions.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set 
            { 
                _editable = value;
                Control[] ignored = new Control[]
                {
                    glListViewScheduler,
                    glListViewHoliday,
                    glacialListViewTimeDefine,
                    panelArmDisarmParams,
                };
                _assistant.LockControls(!_editable, ignored);
            }
        }
        public string Signature
        {
            get { return this.GetType().FullName; }
        }
        public tagAutoReceive AutoReceive
        {
            // Disabled regardless of device or connection.
            get { return tagAutoReceive.Disabled; }
        }
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, TeldaNix.Configuration.Common.ClientItem clientItem)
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
        /// Highlights the cells that hold the given variant names. PopupOnly returns before any
        /// highlighting. Only grid cells are searched, so names linked to standalone controls are
        /// not highlighted. Each match highlights either the whole row or the single cell, using
        /// the given colors.
        /// </summary>
        public void Popup(TeldaNix.Configuration.Common.ScreenPopupParameters Parameters)
        {
            if (Parameters.PopupOnly)
                return;
            int lead = 0, row = 0, col = 0;
            foreach (string variant_name in Parameters.VariantNames)
            {
                if (_assistant.SearchElement(variant_name, ref lead, ref row, ref col))
                {
                    GLListView gl_listview = GetGlacialListViewByLead(lead);
                    GLVItem glv_item = gl_listview.Items[row];
                    if (glv_item != null)
                    {
                        if (Parameters.SelectFullRow)
                        {
                            gl_listview.AddRowSelection(glv_item, Parameters.BackColor, Parameters.ForeColor);
                        }
                        else
                        {
                            GLVSubItem sub_item = glv_item.SubItems[col];
                            if (sub_item != null)
                            {
                                gl_listview.AddCellSelection(sub_item, Parameters.BackColor, Parameters.ForeColor, col);
                            }
                        }
                    }
                }
            }
        }
        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }
        /// <summary>
        /// A new object is returned on each read; both multiple-receive and multiple-send are off.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                return new ScreenTraffic()
                {
                    MultipleReceive = false,
                    MultipleSend = false
                };
            }
        }
        /// <summary>
        /// A new default Specific is returned on each read.
        /// </summary>
        public Specific Specific
        {
            get
            {
                return new Specific();
            }
        }
        public bool CanCapture
        {
            get
            {
                return true;
            }
        }
        public void SetResourceProvider(ResourceManager resource_provider)
        {
        }
        /// <summary>
        /// Builds the screen's article. Group 1 is the scheduler grid. Then comes one group per
        /// scheduler row with its weekly times, arming mode and partition mask, followed by the
        /// vacation groups. Drop-down lists are registered for the type, arming mode and partition
        /// masks, and partition labels and UO relations are marked ignored. _device must be set.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A separate assistant is used here only to trim the window title.
            Assistant help = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen article = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, help.TrimLabelText(Text));
            int group_index = 1;
            int field_index = 1;

            #region group 1
            Group group_1 = new Group(group_index++, string.Empty);
            group_1.Add(field_index, new TeldaNix.Configuration.Forms.Article.Grid(field_index++, glListViewScheduler, _assistant.GetVariantNames(LEAD_SCHEDULER, glListViewScheduler)));
            article.Add(group_1.Index, group_1);
            #endregion

            foreach (GLVItem glv_item in glListViewScheduler.Items)
            {
                int scheduler_index = glListViewScheduler.Items.IndexOf(glv_item);

                string text;

                // Titles each scheduler group with label9's text and the row's name. For example,
                // label text "Scheduler" and name "Office" give "Scheduler [Office]".
                text = string.Format("{0} [{1}]", label9.Text, glv_item.SubItems[SCHEDULER_COLUMN_INDEX_NAME].Text);
                
                // scheduler_index + 1 because the scheduler item names are 1-based.
                Group group_i = BuildSchedulerArticleGroup(scheduler_index + 1, group_index++, text);
                article.Add(group_i.Index, group_i);
            }

            // A vacations window is built and filled from the assistant's bank only to produce its
            // groups.
            VacationsWindow vw = new VacationsWindow(this);
            vw.SetDevice(_device);
            vw.SetOnline(Online);
            vw.SetAutorization(_authorize_screen);
            vw.Populate(_assistant.Bank);
            // group_index is passed by reference, so vacation group numbers continue after the
            // scheduler groups.
            List<Group> vgroup_res = vw.GetGroupsArticle(ref group_index); 
            article.AddRange(vgroup_res);


            for (int scheduler_index = 0; scheduler_index < _device.Panel.Quantities.Schedulers; scheduler_index++)
            {
                article.AddDropDownItems(Scheduler.GetType(scheduler_index + 1), DropDownResourceManager.GetScheduleType());
                article.AddDropDownItems(Scheduler.GetArmmingMode(scheduler_index + 1), DropDownResourceManager.GetScheduleArmingMode());
                article.AddDropDownItems(Scheduler.GetSchedulerPartitionMask(scheduler_index + 1), DropDownResourceManager.GetPartitionsMask());
            }
            article.AddDropDownItems(Scheduler.VecationPartition, DropDownResourceManager.GetPartitionsMask());
            for (int partition_index = 0; partition_index < _device.Panel.Quantities.Partitions; partition_index++)
            {
                article.AddIgnoredVariantItems(Partition.GetLabel(partition_index + 1));
            }
            for (int scheduler_index = 0; scheduler_index < _device.Panel.Quantities.Schedulers; scheduler_index++)
            {
                for (int activity_index = 0; activity_index < MAXIMUN_UO_ACTIVITIES; activity_index++)
                {
                    article.AddIgnoredVariantItems(Scheduler.GetUORelation(scheduler_index + 1, activity_index + 1));
                }
            }
            return article;
        }
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries)
        {
        }
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }
        public void SetOnline(bool online)
        {
            Online = online;
        }
        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }
        /// <summary>
        /// Identifies the grid by reference. Any other control yields 0.
        /// </summary>
        private int GetLeadByGlacialListView(GLListView gl_listview)
        {
            int lead = 0;
            if (gl_listview.Equals(glListViewScheduler))
            {
                lead = LEAD_SCHEDULER;
            }
            else if(gl_listview.Equals(glacialListViewTimeDefine))
            {
                lead = LEAD_TIME_DEF;
            }
            else if(gl_listview.Equals(glListViewHoliday))
            {
                lead = LEAD_HOLIDAY;
            }
            return lead;
        }
        /// <summary>
        /// Returns null for an unknown lead. Callers index into the result without checking.
        /// </summary>
        private GLListView GetGlacialListViewByLead(int lead)
        {
            GLListView gl_listview = null;
            if(lead == LEAD_SCHEDULER)
            { 
                gl_listview = glListViewScheduler;
            }
            else if(lead == LEAD_TIME_DEF)
            { 
                gl_listview = glacialListViewTimeDefine;
            }
            else if(lead == LEAD_HOLIDAY)
            { 
                gl_listview = glListViewHoliday;
            }
            return gl_listview;
        }
        #region Event Handler
        void OnGlacialListViewEmbeddedControlShow(object source, GLVBeforeEditEventArgs args)
        {
        }
        /// <summary>
        /// Prepares the editor before a cell is edited. Every editor gets the form's font. Name
        /// editors get the picker colors and the column's range. The type combo box is filled with
        /// schedule types and hooked to switch the panels live. The time pickers show HH:mm with
        /// spin buttons instead of a calendar.
        /// </summary>
        void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView gl_listview = (GLListView)source;
            int lead = GetLeadByGlacialListView(gl_listview);
            args.Control.Font = Font;
            switch (lead)
            {
                case LEAD_SCHEDULER:
                    switch (args.Column)
                    {
                        case COLUMN_INDEX_NUMBER:
                            break;
                        case SCHEDULER_COLUMN_INDEX_NAME:
                            TextBox textbox_lv1 = (TextBox)args.Control;
                            textbox_lv1.BackColor = ColorStylePicker.BackColor;
                            textbox_lv1.ForeColor = ColorStylePicker.ForeColor;
                            Command textbox_command_lv1 = _assistant.GetColumnCommand(lead, args.Column);
                            Collector.SetControlRange(textbox_lv1, textbox_command_lv1);
                            break;
                        case SCHEDULER_COLUMN_INDEX_TYPE:
                            Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(lead, args.Column), true);
                            // The event args are kept in the combo box's Tag, so the selection
                            // handler can find which row is being edited.
                            args.Control.Tag = (Object)args;
                            ((ComboBox)args.Control).SelectedIndexChanged += OnComboBoxScheduleTypeSelectedIndexChanged;

                            break;
                        case SCHEDULER_COLUMN_INDEX_DISABLED:
                            break;
                    }
                    break;
                case LEAD_TIME_DEF:
                    switch (args.Column)
                    {
                        case COLUMN_INDEX_NUMBER:
                            break;
                        case TIME_DEF_COLUMN_INDEX_START_TIME_1:
                        case TIME_DEF_COLUMN_INDEX_STOP_TIME_1:
                        case TIME_DEF_COLUMN_INDEX_START_TIME_2:
                        case TIME_DEF_COLUMN_INDEX_STOP_TIME_2:
                            // The template control is a GlacialTemplateDateTimePicker, which is
                            // cast to DateTimePicker to set the format.
                            DateTimePicker timepicker = (DateTimePicker)(GlacialTemplateDateTimePicker)args.Control;
                            timepicker.Format = DateTimePickerFormat.Custom;
                            timepicker.CustomFormat = "HH:mm";
                            timepicker.ShowUpDown = true;
                            break;
                    }
                    break;
                case LEAD_HOLIDAY:
                    switch (args.Column)
                    {
                        case COLUMN_INDEX_NUMBER:
                            break;
                        case HOLIDAY_COLUMN_INDEX_START_TIME_1:
                        case HOLIDAY_COLUMN_INDEX_STOP_TIME_1:
                        case HOLIDAY_COLUMN_INDEX_START_TIME_2:
                        case HOLIDAY_COLUMN_INDEX_STOP_TIME_2:
                            DateTimePicker timepicker = (DateTimePicker)(GlacialTemplateDateTimePicker)args.Control;
                            timepicker.Format = DateTimePickerFormat.Custom;
                            timepicker.CustomFormat = "HH:mm";
                            timepicker.ShowUpDown = true;
                            break;
                        case HOLIDAY_COLUMN_INDEX_ENABLED:
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Switches the relation panels as soon as a type is picked, before AfterCellEdit stores
        /// the value. The row comes from the args saved in Tag. For example, editing row 0
        /// refreshes scheduler 1.
        /// </summary>
        void OnComboBoxScheduleTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            int schedule_type = (int)((DropDownItem)((ComboBox)sender).SelectedItem).Value;
            GLListView gl_listview = GetGlacialListViewByLead(LEAD_SCHEDULER);
            GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs)(((ComboBox)sender).Tag);
            int row = gl_listview.Items.IndexOf(args.Item);

            PopulateScheduleRelation(schedule_type, row + 1);
        }
        /// <summary>
        /// Commits an edited cell. It runs only when the grid has the expected number of rows: one
        /// per scheduler, one holiday row, or seven day rows. The value is taken from whichever
        /// editor type was used, validated, and written into the item if valid. The cell is colored
        /// either way.
        /// </summary>
        void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView gl_listview = (GLListView)source;
            int lead = GetLeadByGlacialListView(gl_listview);

            switch (lead)
            {
                case LEAD_SCHEDULER:
                    // This also skips edits on the holiday grid's designer row and on grids that
                    // are only partly built.
                    if (_device.Panel.Quantities.Schedulers != gl_listview.Items.Count)
                        return;
                    break;
                case LEAD_HOLIDAY:
                    if (gl_listview.Items.Count != 1)
                        return;
                    break;
                case LEAD_TIME_DEF:
                    if (gl_listview.Items.Count != 7)
                        return;
                    break;
            }
            int row = gl_listview.Items.IndexOf(args.Item);
            int col = args.Column;
            object value = null;

            Control embedded_control = args.Control;
            GLVSubItem sub_item_validate = args.Item.SubItems[col];
            // Exact type checks. Any other editor type leaves value null for validation.
            if (embedded_control.GetType() == typeof(GComboBox))
            {
                value = ((DropDownItem)((ComboBox)((GComboBox)embedded_control)).SelectedItem).Value;
            }
            else if (embedded_control.GetType() == typeof(GTextBox))
            {
                value = ((GTextBox)embedded_control).Text;
            }
            else if (embedded_control.GetType() == typeof(GlacialTemplateDateTimePicker))
            {
                var timepicker_value = ((GlacialTemplateDateTimePicker)embedded_control).Value;
                 
                DateTimeTypeEditor.CustomCultureTimeFormat();
                // Produces the same current-culture HH:mm form that Linkage shows in the time
                // grid.
                value = timepicker_value.ToString("HH:mm");
            }
            bool ok = _assistant.ValidateValue(lead, row, col, value);
            if (ok)
            {
                _assistant.SetValue(lead, row, col, value);
            }
            Validator.SetColor(sub_item_validate, ok);

            // The raw value is stored even when invalid, so the grid's Validating handler sees it
            // again and keeps failing until it is corrected.
            _assistant.StoreSubItemValue(sub_item_validate, value);
        }
        /// <summary>
        /// Checkbox cells write their boolean straight into the item without validation. Only
        /// Checked counts as true; Indeterminate is stored as false.
        /// </summary>
        void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            GLListView gl_listview = (GLListView)source;
            int lead = GetLeadByGlacialListView(gl_listview);
            int row = gl_listview.Items.IndexOf(args.Item);
            int col = args.ColumnIndex;
            bool value = args.NewCheckValue == CheckState.Checked;

            GLVSubItem sub_item_validate = args.Item.SubItems[col];

            _assistant.SetValue(lead, row, col, value);
            _assistant.StoreSubItemValue(sub_item_validate, value);
        }
        /// <summary>
        /// Reacts only to the scheduler grid. It shows the row's name in the header, remembers the
        /// row, and rebuilds the parameters for scheduler row + 1.
        /// </summary>
        private void OnGlacialListViewRowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            GLListView gl_listview = (GLListView)sender;
            int lead = GetLeadByGlacialListView(gl_listview);
            int row = gl_listview.Items.IndexOf(e.Item);
            if (lead == LEAD_SCHEDULER)
            {
                GLVSubItem sub_item = e.Item.SubItems[SCHEDULER_COLUMN_INDEX_NAME];
                headerScheduler.Text = sub_item.Text;

                _current_row_index = row;
                PopulateSchedulerParameters(row + 1, row);
            }
        }
        /// <summary>
        /// Builds a field label from the day name and the time grid's column header, in the form
        /// "(day) header".
        /// </summary>
        private string GetFiledColumnText(int column, DayOfWeek day)
        {
            return string.Format("({0}) {1}", Globalization.GetDayName(day), glacialListViewTimeDefine.Columns[column].Text);
        }
        /// <summary>
        /// Builds the article group for one scheduler, using its 1-based number. Each day adds four
        /// fields in the order start 1, stop 1, start 2, stop 2. Arming mode and partition mask
        /// come last. With seven days, fields 1 to 28 are times, 29 is arming mode and 30 is the
        /// mask. Exceptions are logged, and the partial group is returned.
        /// </summary>
        private Group BuildSchedulerArticleGroup(int scheduler_index, int g_index, string text)
        {
            Group group_i = new Group(g_index, text);
            try
            {
                List<DayOfWeek> days_of_week = Globalization.GetDaysOfWeek();
                int day_index = 0;
                int field_index = 1;
                foreach (DayOfWeek day_of_week in days_of_week)
                {
                    group_i.Add(field_index, new Filed(field_index++, GetFiledColumnText(TIME_DEF_COLUMN_INDEX_START_TIME_1, day_of_week), Scheduler.GetWeeklySchedule(scheduler_index, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                    group_i.Add(field_index, new Filed(field_index++, GetFiledColumnText(TIME_DEF_COLUMN_INDEX_STOP_TIME_1,  day_of_week), Scheduler.GetWeeklySchedule(scheduler_index, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                    group_i.Add(field_index, new Filed(field_index++, GetFiledColumnText(TIME_DEF_COLUMN_INDEX_START_TIME_2, day_of_week), Scheduler.GetWeeklySchedule(scheduler_index, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.Second)));
                    group_i.Add(field_index, new Filed(field_index++, GetFiledColumnText(TIME_DEF_COLUMN_INDEX_STOP_TIME_2,  day_of_week), Scheduler.GetWeeklySchedule(scheduler_index, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.Second)));
                    
                    day_index++;
                }
                group_i.Add(field_index, new Filed(field_index++, label5, Scheduler.GetArmmingMode(scheduler_index)));
                group_i.Add(field_index, new Filed(field_index++, label1, Scheduler.GetSchedulerPartitionMask(scheduler_index)));
            }
            catch (Exception ex)
            {
                LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return group_i;
        }
        /// <summary>
        /// Rebuilds the time grid for one scheduler. index is the 1-based scheduler number and row
        /// is its 0-based grid row. Each day row gets four linked time cells from the assistant's
        /// bank. The scheduler's type then selects the relation panel. The grid is cleared before
        /// the try block, so a failure leaves it empty or only partly filled.
        /// </summary>
        private void PopulateSchedulerParameters(int index, int row)
        {
            glacialListViewTimeDefine.Items.Clear();
            try
            {
                List<DayOfWeek> days_of_week = Globalization.GetDaysOfWeek();
                int day_index = 0;
                foreach (DayOfWeek day_of_week in days_of_week)
                {
                    GLVItem glv_item = new GLVItem();
                    GLVSubItem sub_item_day = new GLVSubItem(Globalization.GetDayName(day_of_week));
                    // The local names do not match their columns. The cells are linked to start 1,
                    // stop 1, start 2 and stop 2, and are added in that column order.
                    GLVSubItem sub_item_time_def_column_index_start_time_1 = Linkage(LEAD_TIME_DEF, day_index, TIME_DEF_COLUMN_INDEX_START_TIME_1, _assistant.Bank.GetItem(Scheduler.GetWeeklySchedule(index, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                    GLVSubItem sub_item_time_def_column_index_start_time_2 = Linkage(LEAD_TIME_DEF, day_index, TIME_DEF_COLUMN_INDEX_STOP_TIME_1, _assistant.Bank.GetItem(Scheduler.GetWeeklySchedule(index, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                    GLVSubItem sub_item_time_def_column_index_stop_time_1 = Linkage(LEAD_TIME_DEF, day_index, TIME_DEF_COLUMN_INDEX_START_TIME_2, _assistant.Bank.GetItem(Scheduler.GetWeeklySchedule(index, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.Second)));
                    GLVSubItem sub_item_time_def_column_index_stop_time_2 = Linkage(LEAD_TIME_DEF, day_index, TIME_DEF_COLUMN_INDEX_STOP_TIME_2, _assistant.Bank.GetItem(Scheduler.GetWeeklySchedule(index, day_of_week, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.Second)));

                    glv_item.SubItems.Add(sub_item_day);
                    glv_item.SubItems.Add(sub_item_time_def_column_index_start_time_1);
                    glv_item.SubItems.Add(sub_item_time_def_column_index_start_time_2);
                    glv_item.SubItems.Add(sub_item_time_def_column_index_stop_time_1);
                    glv_item.SubItems.Add(sub_item_time_def_column_index_stop_time_2);

                    glacialListViewTimeDefine.Items.Add(glv_item);

                    day_index++;
                }
                // Reads the type from the item linked at (LEAD_SCHEDULER, row, type column). Its
                // value must be an int.
                int scheduler_type = (int)_assistant.GetItem(LEAD_SCHEDULER, row, SCHEDULER_COLUMN_INDEX_TYPE).Value;
                PopulateScheduleRelation(scheduler_type, index);
            }
            catch(Exception ex)
            {
                LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Shows the controls for one scheduler's type. Partition type links the partition box and
        /// arming mode, shows their panels, and hides and empties the holiday grid. User-output
        /// type links the four output combo boxes, rebuilds the holiday row from the vacation
        /// items, and shows those panels. Other types change nothing. An exception is logged and
        /// may leave the panels half switched.
        /// </summary>
        private void PopulateScheduleRelation(int schedule_type, int index)
        {
            SerializeTypeConvert serial_convert = new SerializeTypeConvert();
                
            try
            {
                if (schedule_type == SCHEDULE_TYPE_PARTITION)
                {
                    // The box count is set from the device before Linkage writes the mask value
                    // into the box.
                    boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions;
                    Linkage(boxSelectionPartitions, _assistant.Bank.GetItem(Scheduler.GetSchedulerPartitionMask(index)));

                    Linkage(comboBoxArmingMode, _assistant.Bank.GetItem(Scheduler.GetArmmingMode(index)));

                    panelArmDisarmParams.Visible = true;
                    panelOutputParams.Visible = false;
                    // The hidden holiday grid keeps no unlinked row (the designer's), which would
                    // fail the screen's validation.
                    glListViewHoliday.Items.Clear();

                    Panel_SchedulerPartiotn.Visible = true;
                    panel_BtnUO.Visible = false;
                }
                else if (schedule_type == SCHEDULE_TYPE_UO)
                {
                    Linkage(comboBoxUOButton1, _assistant.Bank.GetItem(Scheduler.GetUORelation(index, 1)));
                    Linkage(comboBoxUOButton2, _assistant.Bank.GetItem(Scheduler.GetUORelation(index, 2)));
                    Linkage(comboBoxUOButton3, _assistant.Bank.GetItem(Scheduler.GetUORelation(index, 3)));
                    Linkage(comboBoxUOButton4, _assistant.Bank.GetItem(Scheduler.GetUORelation(index, 4)));

                    // Row 0 is the only row, which also satisfies the one-row check in
                    // OnGlacialListViewAfterCellEdit.
                    glListViewHoliday.Items.Clear();
                    GLVItem glv_item = new GLVItem();
                    GLVSubItem sub_item_day = new GLVSubItem(Properties.Resources.SCHEDULE_HOLIDAY_TEXT);
                    GLVSubItem sub_item_holiday_column_index_start_time_1 = Linkage(LEAD_HOLIDAY, 0, HOLIDAY_COLUMN_INDEX_START_TIME_1, _assistant.Bank.GetItem(Scheduler.GetVactionSchedule(index, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                    GLVSubItem sub_item_holiday_column_index_start_time_2 = Linkage(LEAD_HOLIDAY, 0, HOLIDAY_COLUMN_INDEX_STOP_TIME_1, _assistant.Bank.GetItem(Scheduler.GetVactionSchedule(index, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.First)));
                    GLVSubItem sub_item_holiday_column_index_stop_time_1 = Linkage(LEAD_HOLIDAY, 0, HOLIDAY_COLUMN_INDEX_START_TIME_2, _assistant.Bank.GetItem(Scheduler.GetVactionSchedule(index, WiCommPro.VariantNames.TagSchedulerStatus.Start, WiCommPro.VariantNames.TagSchedulerPosition.Second)));
                    GLVSubItem sub_item_holiday_column_index_stop_time_2 = Linkage(LEAD_HOLIDAY, 0, HOLIDAY_COLUMN_INDEX_STOP_TIME_2, _assistant.Bank.GetItem(Scheduler.GetVactionSchedule(index, WiCommPro.VariantNames.TagSchedulerStatus.End, WiCommPro.VariantNames.TagSchedulerPosition.Second)));
                    GLVSubItem sub_item_holiday_colum_Index_enabled = Linkage(LEAD_HOLIDAY, 0, HOLIDAY_COLUMN_INDEX_ENABLED, _assistant.Bank.GetItem(Scheduler.GetVactionFlag(index)));

                    glv_item.SubItems.Add(sub_item_day);
                    glv_item.SubItems.Add(sub_item_holiday_column_index_start_time_1);
                    glv_item.SubItems.Add(sub_item_holiday_column_index_start_time_2);
                    glv_item.SubItems.Add(sub_item_holiday_column_index_stop_time_1);
                    glv_item.SubItems.Add(sub_item_holiday_column_index_stop_time_2);
                    glv_item.SubItems.Add(sub_item_holiday_colum_Index_enabled);

                    glListViewHoliday.Items.Add(glv_item);

                    panelArmDisarmParams.Visible = false;
                    panelOutputParams.Visible = true;

                    Panel_SchedulerPartiotn.Visible = false;
                    panel_BtnUO.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Opens the vacations dialog on a left mouse press. The dialog works on a new bank to
        /// which the assistant's bank is added. Only OK with unsaved changes merges the dialog's
        /// items back and marks the screen as needing save. The dialog is disposed in every case.
        /// </summary>
        private void buttonVacations_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                BankStorage bank = new BankStorage();
                bank.AddBank(_assistant.Bank);
                bank.SetDevice(_device);
                VacationsWindow v = new VacationsWindow(this);
                v.SetDevice(_device);
                v.SetOnline(Online);
                v.SetAutorization(_authorize_screen);
                v.Populate(bank);
                v.Editable = this.Editable;
                if (v.ShowDialog() == DialogResult.OK)
                {
                    IPopup pop_up = (IPopup)v;
                    // IsSaved false means the dialog holds changes not yet taken over.
                    if (!pop_up.IsSaved())
                    {
                        List<VariantItem> items = pop_up.GetItems();
                        _assistant.Bank.AddRange(items);
                        _assistant.NeedSave();

                        // The bank from the last Populate receives the same items, so the caller's
                        // bank matches the screen.
                        _bank.AddRange(items);
                    }
                }
                v.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Any mouse press on the partition box marks the screen as needing save, whether or not
        /// the selection changes.
        /// </summary>
        private void boxSelectionPartitions_MouseDown(object sender, EventArgs e)
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// Always requests a receive, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the base form's property.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        #region Events
        /// <summary>
        /// In this code, only RequestTransfer, PopulateFinished and PostFinished are raised.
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

        #region Private: Properties
        /// <summary>
        /// Fetches the shared logger lazily from the "LOG4NET" app-domain data slot the first time
        /// it is needed, and caches it in the static field.
        /// </summary>
        private static RalnotixLoggingClass LoggingClass
        {
            get
            {
                if (_RalnotixLoggingClass == null)
                {
                    _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                return _RalnotixLoggingClass;
            }
        }
        #endregion
    }
}
