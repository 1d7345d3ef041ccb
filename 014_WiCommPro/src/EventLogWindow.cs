/*
 * Requests a device's event log, shows each returned event as a numbered row and exports the rows
 * to HTML, tab-separated text or CSV. Pressing Read Log clears the list and raises RequestExecute
 * with the EventLog operation and an optional start date. Results come back one at a time through
 * ExecuteComplied, which moves each EventLogArgs onto the UI thread and appends or prepends it
 * according to the order-by choice. A row whose time stamp and description are both empty marks
 * the end of the read and re-enables the buttons. A ManualResetEvent is shared by two paths:
 * adding a row waits on it, and re-sorting the number column holds it reset while it sorts.
 * Exports turn the list into a DataTable of strings plus a matching UITable of headers, both
 * without the number column.
 */
#region Using directives

using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.UITypeEditors;
using TeldaNix.Configuration.Reports;
using TeldaNix.Configuration.Reports.Data;
using TeldaNix.Configuration.Services;

using Glacial = GlacialComponents.Controls;

using WiCommPro.Globals;
#endregion


namespace WiCommPro
{
    /// <summary>
    /// Screen hosted by the configuration engine through IScreen; most IScreen members return fixed
    /// values or do nothing, and the real work is reading, ordering and exporting the event list.
    /// </summary>
    public class EventLogWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Sub-item positions in each list row; SyncGUIEventLogHandler adds sub-items in this order
        /// and the designer adds the three columns in the same order.
        /// </summary>
        const int COLUMN_INDEX_NUMBER = 0;
        const int COLUMN_INDEX_TIME_STAMP = 1;
        const int COLUMN_INDEX_DESCRIPTION = 2;

        /// <summary>
        /// Lets ExecuteComplied marshal an incoming event onto the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void SyncGUIEventLog(EventLogArgs args);

        #region members

        /// <summary>
        /// Created once per instance; it identifies this screen in ScreenId, in the generated
        /// registration and in every RequestExecuteArgs this window raises.
        /// </summary>
        private Guid _screen_id;
        private TeldaNix.Configuration.Data.Device.Device _device;
        private Assistant _assistant;
        private AccessRights _access_rights;
        private bool _editable;
        private decimal DeviceVer;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Starts signalled so the first incoming row does not block; the order-by handler resets
        /// it while sorting and sets it again afterwards.
        /// </summary>
        private ManualResetEvent _manual_event_sorting;

        #endregion


        #region members

        /// <summary>
        /// Filled by reflection in the constructor, so ClassName is the declaring type of the
        /// constructor, i.e. this class's simple name.
        /// </summary>
        private string ModuleName, ClassName;

        private RalnotixLoggingClass _RalnotixLoggingClass;
        private bool _online;

        /// <summary>
        /// Prefixes a method name with ClassName, e.g. FunctionName("Populate") gives
        /// "EventLogWindow.Populate".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }
        #endregion

        #region designer members

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonReadLog;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewEvens;
        private System.Windows.Forms.DateTimePicker dateTimePickerEvents;
        private System.Windows.Forms.Label label1;
        private TeldaNix.Configuration.Forms.Controls.ComboButtonOrange comboButtonExport;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripExport;
        private System.Windows.Forms.ToolStripMenuItem saveAsHTMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsTextFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsCSVFileToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxOrderBy;

        #endregion

        #region constructions

        /// <summary>
        /// Fields are set before InitializeComponent, and InitializeGUI runs last so it can
        /// override designer settings.
        /// </summary>
        public EventLogWindow()
        {
            _screen_id = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _editable = true;
            _authorize_screen = null;

            _manual_event_sorting = new ManualResetEvent(true);
            DeviceVer = 0;
            _online = false;
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The field is still null at this point, so the shared logger is always taken from the
            // AppDomain data slot "LOG4NET"; the host has to store it there before any window is
            // built, otherwise the cast yields null and SetClassName throws.
            if (_RalnotixLoggingClass == null)
            {

                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            InitializeComponent();

            // Must follow InitializeComponent: it switches off WordWrap and AlternatingColors and
            // switches on the row header, all of which the designer sets the other way.
            InitializeGUI();
        }

        #endregion   


        public bool IsScreenInFocus { get; set; }


        #region GUI initialize

        private void InitializeGUI()
        {
            // Takes effect because the designer sets the picker's Format to Custom.
            dateTimePickerEvents.CustomFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat();

            glacialListViewEvens.WordWrap = false;
            glacialListViewEvens.AlternatingColors = false;
            glacialListViewEvens.ActivateRowHeader = true;
            glacialListViewEvens.ActivateTransparentSelection();

            this.glacialListViewEvens.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        #endregion

        #region IScreen Members

        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Convenience overload that discards the operation result.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            tagOperationResult result = 0;
            return GetItems(Direction, ref result);
        }

        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // The screen keeps no local items, so that direction yields null rather than an empty
            // list.
            if (Direction == tagOperationDirection.ScreenLocalItems)
                return null;
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        /// <summary>
        /// Fills the order-by combo and enables the buttons; with fromPopulate true, Export is
        /// always enabled while Read Log follows the last SetOnline value. The event and sort
        /// handlers cast comboBoxOrderBy.SelectedItem to DropDownItem, so they depend on this combo
        /// having a selection.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // refresh the drop-down buttons
            Collector.Populate(comboBoxOrderBy, DropDownResourceManager.GetEventOrderBy(), true);
            EnableButtons(_online, true);
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// need_save is ignored.
        /// </summary>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
            // not implemented at the time	
        }

        public void Post(VariantItem Item)
        {
            // not implemented at the time	
        }

        /// <summary>
        /// Reads _device.Signature, so SetDevice has to be called first. The screen rights are
        /// looked up by this type's full name; if the device has no entry, the previous
        /// _authorize_screen is kept.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            _access_rights = AccessRights;
            TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                string s = GetType().FullName;
                _authorize_screen = device.GetScreen(s);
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

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// The ignore-save flag is set only for this ValidateChildren call and is always cleared
        /// afterwards, so later validations save normally.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {

            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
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
            get { return tagWindowStatus.Operational; }
        }

        /// <summary>
        /// Only EventLog operations that carry at least one argument are handled, and only
        /// Arguments[0] is used; it must be an EventLogArgs or the cast throws. Invoke is
        /// synchronous, so a worker-thread caller waits until the row has been added.
        /// </summary>
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
            if (Operation == tagOperationType.EventLog)
            {
                if (Arguments.Count > 0)
                {
                    if (InvokeRequired)
                    {
                        object[] args = { (EventLogArgs)Arguments[0] };
                        Invoke(new SyncGUIEventLog(SyncGUIEventLogHandler), args);
                    }
                    else
                    {
                        SyncGUIEventLogHandler((EventLogArgs)Arguments[0]);
                    }
                }
            }
        }

        /// <summary>
        /// Locks every control except panel3 and the list. panel3 contains the panels holding Read
        /// Log, Export, the date picker and the order-by combo, so the toolbar and the list stay
        /// usable when not editable.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                Control[] ignore = { panel3, glacialListViewEvens };
                _assistant.LockControls(!_editable, ignore);
            }
        }

        public string Signature
        {
            get { return GetType().FullName; }
        }

        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get { return false; }
        }

        public bool Verified
        {
            get { return false; }
        }

        public bool Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters Parameters)
        {
            // not implemented at the time	
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        /// <summary>
        /// Reports no traffic at all, including no save-as-copy to a client.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                ScreenTraffic traffic = new ScreenTraffic();
                traffic.None();
                traffic.SaveAsCopyClient = false;
                return traffic;
            }
        }

        public Specific Specific
        {
            get { return new Specific(); }
        }

        public bool CanCapture
        {
            get { return false; }
        }

        public void SetResourceProvider(ResourceManager resource_provider)
        {
            // not implemented at the time	
        }

        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        #endregion


        #region IWindowIdentifier Members

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        #endregion


        #region SyncGUIEventLog

        /// <summary>
        /// Builds one list row per event and places it by the current sort order. The row number is
        /// computed before insertion from the current count: with 3 rows present the new one gets
        /// "4". In DESC mode it is inserted at index 0, so numbers run downwards from the top.
        /// </summary>
        private void SyncGUIEventLogHandler(EventLogArgs args)
        {
            SerializeTypeConvert convert = new SerializeTypeConvert();

            // create new listviewitem showing the new event log.

            int number = glacialListViewEvens.Items.Count + 1;

            GlacialComponents.Controls.GlacialListView.GLVItem itemEvent = new Glacial.GlacialListView.GLVItem();
            Glacial.GlacialListView.GLVSubItem itemNumber = new Glacial.GlacialListView.GLVSubItem(convert.ToString(number));
            Glacial.GlacialListView.GLVSubItem itemTimeStamp = new Glacial.GlacialListView.GLVSubItem(args.GetTime());
            Glacial.GlacialListView.GLVSubItem itemDescription = new Glacial.GlacialListView.GLVSubItem(args.GetDescription());
            itemEvent.SubItems.Add(itemNumber);
            itemEvent.SubItems.Add(itemTimeStamp);
            itemEvent.SubItems.Add(itemDescription);

            // Descending | Ascending
            string orderBy = (string)((DropDownItem)comboBoxOrderBy.SelectedItem).Value;
            // Blocks while the order-by handler holds the event reset; the event is set again at
            // the end of this method.
            _manual_event_sorting.WaitOne();
            // The combo values are compared literally; any value other than "ASC" or "DESC" adds
            // no row.
            if (orderBy == "ASC")
            {
                glacialListViewEvens.Items.Add(itemEvent);
            }
            else if (orderBy == "DESC")
            {
                glacialListViewEvens.Items.Insert(0, itemEvent);
            }
            // Scrolls to the new row, which is the last row in ASC mode and the first in DESC
            // mode.
            glacialListViewEvens.EnsureVisible(itemEvent);
            // an empty time stamp and an empty description mean end of events
            // if it is then call EnableButtons(true, false);

            if (itemDescription.Text == string.Empty && itemTimeStamp.Text == string.Empty)
            {
                // The terminating empty row has already been added above, so it stays in the list
                // and appears in exports.
                EnableButtons(true, false);
            }

            _manual_event_sorting.Set();
        }

        #endregion


        #region RequestExecutEvent members

        /// <summary>
        /// Of these events, only RequestExecute is raised in this class.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Does nothing when no handler is attached; the screen's id goes with every request so the
        /// receiver can tell which screen asked.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }

        #endregion


        #region events

        /// <summary>
        /// Reacts to the left button on MouseDown. The date is sent only when the picker's check
        /// box is ticked, which the designer leaves off; an empty argument list asks for the log
        /// without a start date.
        /// </summary>
        private void buttonReadLog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> args = new List<object>();

                if (dateTimePickerEvents.Checked)
                {
                    args.Add(dateTimePickerEvents.Value);
                }

                // disable buttons while the Read log command executes
                EnableButtons(false);
                // Clearing first restarts row numbering at 1 for the new read.
                glacialListViewEvens.Items.Clear();
                FireRequestExecuteEvent(tagOperationType.EventLog, args);
            }
        }

        /// <summary>
        /// Opens the export-format menu below the right edge of the button, computed from the
        /// parent's location plus the button's right and bottom edges: parent at (10,20), button
        /// Left 100, Width 80, Top 5, Height 25 gives (190,50).
        /// </summary>
        private void comboButtonExport_ComboClick(object sender, EventArgs e)
        {
            Point root = comboButtonExport.Parent.Location;
            root.X += comboButtonExport.Left + comboButtonExport.Width;
            root.Y += comboButtonExport.Top + comboButtonExport.Height;
            contextMenuStripExport.Show(this, root);
        }

        /// <summary>
        /// Exports in the format whose menu item is checked; the first checked item in HTML, text,
        /// CSV order wins. HTML is checked by default in the designer.
        /// </summary>
        private void comboButtonExport_ButtonClick(object sender, EventArgs e)
        {
            if (saveAsHTMLToolStripMenuItem.Checked)
            {
                ExportToHTMLFile();
                return;
            }

            if (saveAsTextFileToolStripMenuItem.Checked)
            {
                ExportToTextFile();
                return;
            }

            if (saveAsCSVFileToolStripMenuItem.Checked)
            {
                ExportToCSVFile();
            }
        }

        /// <summary>
        /// Each menu handler checks its own item and clears the other two, so exactly one format
        /// stays selected.
        /// </summary>
        private void saveAsHTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsHTMLToolStripMenuItem.Checked = true;
            saveAsTextFileToolStripMenuItem.Checked = false;
            saveAsCSVFileToolStripMenuItem.Checked = false;
        }

        private void saveAsTextFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsHTMLToolStripMenuItem.Checked = false;
            saveAsTextFileToolStripMenuItem.Checked = true;
            saveAsCSVFileToolStripMenuItem.Checked = false;
        }

        private void saveAsCSVFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsHTMLToolStripMenuItem.Checked = false;
            saveAsTextFileToolStripMenuItem.Checked = false;
            saveAsCSVFileToolStripMenuItem.Checked = true;
        }

        #endregion


        #region save to file members

        /// <summary>
        /// Builds the header description for the exports: one left-aligned column per list column
        /// except the number column, named like the DataTable columns so GetColumnByName can match
        /// them.
        /// </summary>
        private UITable GetUITable()
        {
            UITable table = new UITable();

            // build UITable by DataTable
            foreach (Glacial.GlacialListView.GLVColumn column in glacialListViewEvens.Columns)
            {
                if (glacialListViewEvens.Columns.IndexOf(column) != COLUMN_INDEX_NUMBER)   // DataTable hasn't a Column Number, it is system column
                {
                    UITableColumn tableColumn = new UITableColumn(column.Name, column.Text, column.Width, tagUITableColumnAlignment.Left);
                    tableColumn.Style.Header.ForeColor = Color.Black;
                    tableColumn.Style.Header.BackColor = Color.White;
                    table.AddColumn(tableColumn);
                }
            }
            return table;
        }


        /// <summary>
        /// Copies every list row into a DataTable whose columns are the list's column names without
        /// the number column; every cell is stored as trimmed text.
        /// </summary>
        private DataTable GetDataTable()
        {
            DataTable table = new DataTable();

            // build DataTable by the GlacialListView
            foreach (Glacial.GlacialListView.GLVColumn column in glacialListViewEvens.Columns)
            {
                if (glacialListViewEvens.Columns.IndexOf(column) != COLUMN_INDEX_NUMBER)   // DataTable hasn't a Column Number, it is system column
                    table.Columns.Add(column.Name, typeof(string));
            }

            foreach (Glacial.GlacialListView.GLVItem item in glacialListViewEvens.Items)
            {
                DataRow row = table.NewRow();
                foreach (Glacial.GlacialListView.GLVColumn column in glacialListViewEvens.Columns)
                {
                    // The column's position is used as the sub-item index, which relies on each
                    // row holding its sub-items in column order.
                    int i = glacialListViewEvens.Columns.IndexOf(column);
                    if (i != COLUMN_INDEX_NUMBER)   // DataTable hasn't a Column Number, it is system column
                        row[column.Name] = item.SubItems[i].Text.Trim(); // first column is a number added for the UI only
                }
                table.Rows.Add(row);
            }

            return table;
        }





        /// <summary>
        /// Writes the table as an HTML page in UTF-16. Needs _access_rights from SetAutorization
        /// because the report header uses the user's full name. DisplayRowNumber lets the generator
        /// add row numbers, since the DataTable has no number column. Write errors are shown in a
        /// message box instead of being thrown.
        /// </summary>
        private void ExportToHTMLFile()
        {
            SaveFileDialog f = new SaveFileDialog();
            f.DefaultExt = "htm";
            f.Filter = "Web Page, complete (*.htm; *.html)|*.htm; *.html";

            if (f.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    HTMLTable HTML = new HTMLTable(_access_rights.User.FullName, Properties.Resources.APP_TITLE, this.Text);
                    HTML.TableStyle = tagTableStyle.Gray;

                    DataTable table = GetDataTable();
                    UITable uiTable = GetUITable();
                    StreamWriter w = new StreamWriter(f.FileName, false, Encoding.Unicode);
                    HTML.DisplayRowNumber = true;
                    string s = HTML.GenerateHTMLTableScript(uiTable, table);
                    w.Write(s);
                    w.Flush();
                    w.Close();
                }
                catch (Exception ex)
                {
                    // Apparently if another application is using or the
                    // file is Read-Only we get an exception which
                    // terminates our app.  Here we report it and continue
                    // our process.
                    ExMessageBox.Show(ex.Message, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes UTF-16 text: the header texts separated by tabs, an empty line, then one line per
        /// row with tab-separated cells. For the two exported columns the header line is the time
        /// stamp header text, a tab, then the description header text.
        /// </summary>
        private void ExportToTextFile()
        {
            SaveFileDialog f = new SaveFileDialog();
            f.DefaultExt = "txt";
            f.Filter = "Text Document (*.txt)|*.txt";

            if (f.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataTable table = GetDataTable();
                    UITable uiTable = GetUITable();
                    StreamWriter w = new StreamWriter(f.FileName, false, Encoding.Unicode);
                    int count = table.Columns.Count;
                    for (int i = 0; i < count; i++)
                    {
                        string s = table.Columns[i].ColumnName;
                        UITableColumn uiColumn = uiTable.GetColumnByName(s);
                        w.Write(uiColumn.Text);
                        if (i < count - 1)
                            w.Write("\t");
                    }
                    w.Write(w.NewLine);
                    w.Write(w.NewLine);

                    foreach (DataRow row in table.Rows)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            if (!Convert.IsDBNull(row[i]))
                                w.Write(row[i].ToString());
                            if (i < count - 1)
                                w.Write("\t");
                        }
                        w.Write(w.NewLine);
                    }
                    w.Flush();
                    w.Close();
                }
                catch (Exception ex)
                {
                    // Apparently if another application is using or the
                    // file is Read-Only we get an exception which
                    // terminates our app.  Here we report it and continue
                    // our process.
                    ExMessageBox.Show(ex.Message, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes UTF-16 CSV: one comma-separated header line, then one line per row. Data cells go
        /// through CsvField; header texts are written as they are.
        /// </summary>
        private void ExportToCSVFile()
        {
            SaveFileDialog f = new SaveFileDialog();
            f.DefaultExt = "csv";
            f.Filter = "Excel Page, complete (*.csv)|*.csv";

            if (f.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataTable table = GetDataTable();
                    UITable uiTable = GetUITable();
                    StreamWriter w = new StreamWriter(f.FileName, false, Encoding.Unicode);
                    int count = table.Columns.Count;
                    for (int i = 0; i < count; i++)
                    {
                        string s = table.Columns[i].ColumnName;
                        UITableColumn uiColumn = uiTable.GetColumnByName(s);
                        w.Write(uiColumn.Text);
                        if (i < count - 1)
                            w.Write(",");
                    }
                    w.Write(w.NewLine);

                    foreach (DataRow row in table.Rows)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            if (!Convert.IsDBNull(row[i]))
                                w.Write(CsvField(row[i].ToString()));
                            if (i < count - 1)
                                w.Write(",");
                        }
                        w.Write(w.NewLine);
                    }
                    w.Flush();
                    w.Close();
                }
                catch (Exception ex)
                {
                    // Apparently if another application is using or the
                    // file is Read-Only we get an exception which
                    // terminates our app.  Here we report it and continue
                    // our process.
                    ExMessageBox.Show(ex.Message, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Returns the value unchanged unless it contains a comma, a double quote, CR or LF;
        /// otherwise it doubles each quote and wraps the whole value in quotes, e.g. a,"b" becomes
        /// "a,""b""".
        /// </summary>
        private static string CsvField(string value)
        {
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        #endregion

        /// <summary>
        /// Re-sorts the list when the order changes. The number column is switched to a numeric
        /// comparer so "10" sorts after "9"; the designer gives it a string comparer. The event is
        /// reset before sorting and set afterwards, so SyncGUIEventLogHandler waits while the list
        /// is rearranged.
        /// </summary>
        private void comboBoxOrderBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            string orderBy = (string)((DropDownItem)comboBoxOrderBy.SelectedItem).Value;

            // Initialize sort for Number column
            this.glacialListViewEvens.Columns[0].SortType = Glacial.GLVCommon.SortTypes.InsertionSort;
            this.glacialListViewEvens.Columns[0].ItemComparerType = Glacial.GLVCommon.ItemComparerTypes.Numeric;
            _manual_event_sorting.Reset();
            if (orderBy == "ASC")
            {
                this.glacialListViewEvens.Columns[0].SortDirection = Glacial.GLVCommon.GSortDirectionTypes.Ascending;
                this.glacialListViewEvens.Columns[0].CurrentSortDirection = Glacial.GLVCommon.GSortDirectionTypes.Ascending;
            }
            else if (orderBy == "DESC")
            {
                this.glacialListViewEvens.Columns[0].SortDirection = Glacial.GLVCommon.GSortDirectionTypes.Descending;
                this.glacialListViewEvens.Columns[0].CurrentSortDirection = Glacial.GLVCommon.GSortDirectionTypes.Descending;
            }

            this.glacialListViewEvens.Columns[0].Sort(glacialListViewEvens);
            _manual_event_sorting.Set();
        }

        #region IScreen Members


        /// <summary>
        /// Always asks for data to be received, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        #endregion


        #region private Members

        /// <summary>
        /// Read Log always follows Enable. Export follows Enable too, except on the Populate path,
        /// where it is forced on.
        /// </summary>
        private void EnableButtons(bool Enable, bool fromPopulate = false)
        {
            buttonReadLog.Enabled = Enable;
            if (fromPopulate)
            {
                comboButtonExport.Enabled = true;
            }
            else
            {
                comboButtonExport.Enabled = Enable;
            }
        }

        #endregion


        /// <summary>
        /// Controls on this screen are not bound to items, so no lookup is done.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the export context menu.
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
        /// Builds the layout. The list gets three columns, ColumnNumber, ColumnTimeStamp and
        /// ColumnDescription, in the order of the column index constants; these names become the
        /// DataTable and UITable column names in the exports.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.comboBoxOrderBy = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboButtonExport = new TeldaNix.Configuration.Forms.Controls.ComboButtonOrange();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerEvents = new System.Windows.Forms.DateTimePicker();
            this.buttonReadLog = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.glacialListViewEvens = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveAsHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsTextFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsCSVFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStripExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.comboBoxOrderBy);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.comboButtonExport);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.dateTimePickerEvents);
            this.panel6.Controls.Add(this.buttonReadLog);
            this.panel6.Name = "panel6";
            // 
            // comboBoxOrderBy
            // 
            resources.ApplyResources(this.comboBoxOrderBy, "comboBoxOrderBy");
            this.comboBoxOrderBy.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxOrderBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrderBy.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxOrderBy.FormattingEnabled = true;
            this.comboBoxOrderBy.Name = "comboBoxOrderBy";
            this.comboBoxOrderBy.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrderBy_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboButtonExport
            // 
            resources.ApplyResources(this.comboButtonExport, "comboButtonExport");
            this.comboButtonExport.ButtonLock = false;
            this.comboButtonExport.ForeColor = System.Drawing.Color.Black;
            this.comboButtonExport.ImageLeft = ((System.Drawing.Image)(resources.GetObject("comboButtonExport.ImageLeft")));
            this.comboButtonExport.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("comboButtonExport.ImageMiddle")));
            this.comboButtonExport.ImageRight = ((System.Drawing.Image)(resources.GetObject("comboButtonExport.ImageRight")));
            this.comboButtonExport.Name = "comboButtonExport";
            this.comboButtonExport.ButtonClick += new System.EventHandler(this.comboButtonExport_ButtonClick);
            this.comboButtonExport.ComboClick += new System.EventHandler(this.comboButtonExport_ComboClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dateTimePickerEvents
            // 
            resources.ApplyResources(this.dateTimePickerEvents, "dateTimePickerEvents");
            this.dateTimePickerEvents.CalendarForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dateTimePickerEvents.CalendarMonthBackground = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dateTimePickerEvents.Checked = false;
            this.dateTimePickerEvents.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEvents.Name = "dateTimePickerEvents";
            this.dateTimePickerEvents.ShowCheckBox = true;
            this.dateTimePickerEvents.ShowUpDown = true;
            // 
            // buttonReadLog
            // 
            resources.ApplyResources(this.buttonReadLog, "buttonReadLog");
            this.buttonReadLog.ForeColor = System.Drawing.Color.Black;
            this.buttonReadLog.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonReadLog.ImageLeft")));
            this.buttonReadLog.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonReadLog.ImageMiddle")));
            this.buttonReadLog.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonReadLog.ImageRight")));
            this.buttonReadLog.Name = "buttonReadLog";
            this.buttonReadLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonReadLog_MouseDown);
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.panel8);
            this.panel7.Name = "panel7";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.label4.Name = "label4";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.glacialListViewEvens);
            this.panel1.Name = "panel1";
            // 
            // glacialListViewEvens
            // 
            resources.ApplyResources(this.glacialListViewEvens, "glacialListViewEvens");
            this.glacialListViewEvens.ActivateRowHeader = false;
            this.glacialListViewEvens.ActiveCellSelection = false;
            this.glacialListViewEvens.AllowReadonlyColumnSelection = true;
            this.glacialListViewEvens.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewEvens.AlternatingColors = true;
            this.glacialListViewEvens.AutoHeight = true;
            this.glacialListViewEvens.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewEvens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn4.ImageIndex = -1;
            glvColumn4.ItemComparerType = GlacialComponents.Controls.GLVCommon.ItemComparerTypes.String;
            glvColumn4.Name = "ColumnNumber";
            glvColumn4.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            resources.ApplyResources(glvColumn4, "glvColumn4");
            glvColumn4.Width = 40;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnTimeStamp";
            glvColumn5.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            resources.ApplyResources(glvColumn5, "glvColumn5");
            glvColumn5.Width = 134;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnDescription";
            glvColumn6.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            resources.ApplyResources(glvColumn6, "glvColumn6");
            glvColumn6.Width = 278;
            this.glacialListViewEvens.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn4,
            glvColumn5,
            glvColumn6});
            this.glacialListViewEvens.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewEvens.DrawSortArrows = false;
            this.glacialListViewEvens.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewEvens.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewEvens.HeaderHeight = 21;
            this.glacialListViewEvens.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewEvens.Name = "glacialListViewEvens";
            this.glacialListViewEvens.ReadOnly = false;
            this.glacialListViewEvens.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewEvens.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewEvens.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewEvens.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewEvens.ShowFocusRect = false;
            this.glacialListViewEvens.SnapLastColumn = true;
            this.glacialListViewEvens.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewEvens.WordWrap = true;
            // 
            // contextMenuStripExport
            // 
            resources.ApplyResources(this.contextMenuStripExport, "contextMenuStripExport");
            this.contextMenuStripExport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveAsHTMLToolStripMenuItem,
            this.saveAsTextFileToolStripMenuItem,
            this.saveAsCSVFileToolStripMenuItem});
            this.contextMenuStripExport.Name = "contextMenuStripExport";
            // 
            // saveAsHTMLToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsHTMLToolStripMenuItem, "saveAsHTMLToolStripMenuItem");
            this.saveAsHTMLToolStripMenuItem.Checked = true;
            this.saveAsHTMLToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveAsHTMLToolStripMenuItem.Name = "saveAsHTMLToolStripMenuItem";
            this.saveAsHTMLToolStripMenuItem.Click += new System.EventHandler(this.saveAsHTMLToolStripMenuItem_Click);
            // 
            // saveAsTextFileToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsTextFileToolStripMenuItem, "saveAsTextFileToolStripMenuItem");
            this.saveAsTextFileToolStripMenuItem.Name = "saveAsTextFileToolStripMenuItem";
            this.saveAsTextFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsTextFileToolStripMenuItem_Click);
            // 
            // saveAsCSVFileToolStripMenuItem
            // 
            resources.ApplyResources(this.saveAsCSVFileToolStripMenuItem, "saveAsCSVFileToolStripMenuItem");
            this.saveAsCSVFileToolStripMenuItem.Name = "saveAsCSVFileToolStripMenuItem";
            this.saveAsCSVFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsCSVFileToolStripMenuItem_Click);
            // 
            // EventLogWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "EventLogWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuStripExport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
