/*
 * Shows a device's event logs in a form with a panel tab and, when the panel version is high
 * enough, an access-control tab, and exports the visible list to HTML, text or CSV. The host
 * drives the form through the IScreen members: SetDevice must come before SetAutorization, and
 * SetDeviceVersion must come before Populate for the tab check to see the real version. Pressing a
 * read button clears that tab's list and raises RequestExecute. The host then calls
 * ExecuteComplied once per log entry, and each entry is added to the list on the UI thread. One
 * ManualResetEvent, shared by both tabs, keeps a row insert from running while a re-sort holds it
 * reset.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Reports;
using TeldaNix.Configuration.Reports.Data;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.UITypeEditors;

namespace LightSysPlus
{
    /// <summary>
    /// Screen form with two near-identical halves, one per tab. Each half has its own list, date
    /// picker, read button, export button and order combo. The export menu and the sort gate are
    /// shared between the halves.
    /// </summary>
    public class EventLogWindow : FormEx, IScreen, IWindowIdentifier
    {

        /// <summary>
        /// Index of the row-number column in both lists. Exports skip this column, and it is the
        /// column re-sorted when the order changes.
        /// </summary>
        private const int ColumnIndexNumber = 0;
        /// <summary>
        /// Populate compares DeviceVer against this threshold to decide whether the access-control
        /// tab is shown.
        /// </summary>
        private const decimal PanelVersionSupportDoorOpener = 2.00000004m;
        /// <summary>
        /// Created once per instance. It identifies this screen in registrations and in
        /// RequestExecuteArgs.
        /// </summary>
        private readonly Guid _screenId;
        private TeldaNix.Configuration.Data.Device.Device _device;
        private readonly Assistant _assistant;
        private AccessRights _accessRights;
        private bool _editable;
        /// <summary>
        /// Stays 0 until SetDeviceVersion is called, so Populate hides the access-control tab if
        /// the version was never set.
        /// </summary>
        private decimal DeviceVer = default(decimal);
        TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen = null;
        /// <summary>
        /// Starts signaled. The order-change handlers reset it while sorting, and the row handlers
        /// wait on it before inserting.
        /// </summary>
        private readonly ManualResetEvent _manualEventSorting;
        private  string ModuleName;
        private readonly string _className;
        private readonly RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Set by SetOnline and read only by Populate, where it becomes the initial enabled state
        /// of both read buttons.
        /// </summary>
        private bool _online = false;

        /// <summary>
        /// The only event raised in this class, through FireRequestExecuteEvent, when a read button
        /// is pressed.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        public EventLogWindow()
        {
            // A fresh Guid each time, so two open instances never share a ScreenId.
            _screenId = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _editable = true;
            _authorizeScreen = null;
            _manualEventSorting = new ManualResetEvent(true);

            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The readonly field is still null inside the constructor, so the logger is always
            // fetched from the AppDomain data slot here. A missing slot would make the cast yield
            // null and the next line throw.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            // The designer controls must exist before InitializeGui, which changes their settings.
            InitializeComponent();
            InitializeGui();
        }

        public bool IsScreenInFocus { get; set; }


        /// <summary>
        /// Prefixes a method name with the class name, for example FunctionName("Populate") gives
        /// "EventLogWindow.Populate".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return $"{_className}.{funcName}";
        }

        /// <summary>
        /// Overrides several designer settings on both lists: no word wrap, no alternating colours,
        /// and row headers on. It also applies the shared date format to both pickers.
        /// </summary>
        private void InitializeGui()
        {
            dateTimePickerEvents.CustomFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat();
            dateTimePickerEventsAccessControl.CustomFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat();
            glacialListViewEvens.WordWrap = false;
            glacialListViewEvens.AlternatingColors = false;
            glacialListViewEvens.ActivateRowHeader = true;
            glacialListViewEvens.ActivateTransparentSelection();
            glacialListViewEvens.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            glacialListViewEvensAccessControl.WordWrap = false;
            glacialListViewEvensAccessControl.AlternatingColors = false;
            glacialListViewEvensAccessControl.ActivateRowHeader = true;
            glacialListViewEvensAccessControl.ActivateTransparentSelection();
            glacialListViewEvensAccessControl.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
        }

        #region IScreen Members

        public Guid ScreenId => _screenId;

        public bool OnlineBinding => false;

        /// <summary>
        /// Convenience overload that discards the operation result.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            var Result = tagOperationResult.Success;
            return GetItems(Direction, ref Result);
        }

        /// <summary>
        /// Receive has nothing to collect and returns null. Every other direction returns the
        /// assistant's normal-only items. Result is left as the caller passed it.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            if (Direction == tagOperationDirection.Receive) return null;
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        /// <summary>
        /// Bank, need_save and dispatcher are not read. Populate shows or hides the access tab,
        /// refills both order combos, and sets button state from _online.
        /// </summary>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // Inserting at index 1 keeps the panel tab first. The Contains checks make repeated
            // Populate calls idempotent, so the tab is never added twice or removed when already
            // absent.
            if (DeviceVer >= PanelVersionSupportDoorOpener)
            {
                if (!tabControlEvents.TabPages.Contains(tabPageEventsAccessControl))
                    tabControlEvents.TabPages.Insert(1, tabPageEventsAccessControl);
            }
            else
            {
                if (tabControlEvents.TabPages.Contains(tabPageEventsAccessControl))
                    tabControlEvents.TabPages.Remove(tabPageEventsAccessControl);
            }

            Collector.Populate(comboBoxOrderBy, DropDownResourceManager.GetEventOrderBy(), true);

            Collector.Populate(comboBoxOrderByAccessControl, DropDownResourceManager.GetEventOrderBy(), true);

            // The fromPopulate flag keeps the export buttons enabled even when offline. For
            // example, with _online false, the read buttons are disabled while the export buttons
            // stay on.
            EnableButtons(_online, true);
            EnableButtonsAccessControl(_online, true);
            // Hidden is always false, so the registration is generated for a visible screen.
            return _assistant.GenerateRegistration(ScreenId, Hidden) as Registration;
        }

        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        public void Populate(Bundle Bundle)
        {
        }

        public void Post(VariantItem Item)
        {
        }

        /// <summary>
        /// _device must already be set by SetDevice, because its Signature is read here. When the
        /// rights hold no entry for the device, the previous _authorizeScreen is kept.
        /// </summary>
        public void SetAutorization(AccessRights AccessRights)
        {
            _accessRights = AccessRights;
            var devAuth = AccessRights.GetDevice(_device.Signature);

            if (devAuth != null)
            {
                // Screen rights are looked up by this class's full type name, the same string the
                // Signature property returns.
                var screenClass = GetType().FullName;
                _authorizeScreen = devAuth.GetScreen(screenClass);
            }
        }

       public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization => _authorizeScreen;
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
        /// Turns the assistant's ignore-save flag on only for the duration of ValidateChildren,
        /// then always sets it back to false, whatever the caller passed.
        /// </summary>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            var result = ValidateChildren();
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

        public tagWindowStatus Status => tagWindowStatus.Operational;

        /// <summary>
        /// Called by the host with results. Only the first argument is used, and it must be an
        /// EventLogArgs. An empty list does nothing, and operations other than the two log types
        /// are ignored.
        /// </summary>
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
            switch (Operation)
            {
                case tagOperationType.EventLog:
                    if (Arguments.Count > 0)
                    {
                        // Results may arrive on a worker thread, so the handler is marshalled to
                        // the UI thread with a blocking Invoke. The list is only touched from that
                        // thread.
                        if (InvokeRequired)
                        {
                            object[] param = { Arguments[0] };
                            Invoke(new SyncGuiEventLog(SyncGuiEventLogHandler), param);
                        }
                        else
                            SyncGuiEventLogHandler((EventLogArgs)Arguments[0]);
                    }

                    break;

                case tagOperationType.EventLogAccessControl:
                    if (Arguments.Count > 0)
                    {
                        if (InvokeRequired)
                        {
                            object[] param = { Arguments[0] };
                            Invoke(new SyncGuiEventLog(SyncGuiEventLogHandlerAccessControl), param);
                        }
                        else
                            SyncGuiEventLogHandlerAccessControl((EventLogArgs)Arguments[0]);
                    }

                    break;

            }
        }

        /// <summary>
        /// Setting it locks or unlocks the assistant-managed controls. panel3, which holds the
        /// panel tab's toolbar, and both lists are excluded from the lock.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }


            set
            {
                _editable = value;
                Control[] except_array = { panel3, glacialListViewEvens, glacialListViewEvensAccessControl };
                _assistant.LockControls(!_editable, except_array);
            }
        }

        public string Signature => GetType().FullName;

        public tagAutoReceive AutoReceive => tagAutoReceive.Disabled;

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
        }

        public bool Printable => false;

        public bool Verified => false;

        public bool Hidden => false;

        public void Popup(ScreenPopupParameters Parameters)
        {
        }

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        /// <summary>
        /// Builds a new ScreenTraffic on every read, with all traffic off and save-as-copy
        /// disabled.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                var traffic = new ScreenTraffic();

                traffic.None();
                traffic.SaveAsCopyClient = false;
                return traffic;
            }
        }

        public Specific Specific => new Specific();

        public bool CanCapture => false;

        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {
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

        /// <summary>
        /// Must be called before Populate for the access-control tab to appear on a new enough
        /// panel.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }
        /// <summary>
        /// Signature that Control.Invoke uses to run the row handlers on the UI thread.
        /// </summary>
        private delegate void SyncGuiEventLog(EventLogArgs args);

        /// <summary>
        /// Adds one log entry as a three-cell row: running number, time and description. The number
        /// is the row count plus one, so with 3 rows already present the new row shows "4".
        /// </summary>
        private void SyncGuiEventLogHandler(EventLogArgs args)
        {
            var serialize = new SerializeTypeConvert();

            var index = glacialListViewEvens.Items.Count + 1;
            var item = new GLVItem();

            var glvSubItemNumber = new GLVSubItem(serialize.ToString(index));
            var glvSubItemTimestamp = new GLVSubItem(args.GetTime());
            var glvSubItemDescription = new GLVSubItem(args.GetDescription());
            item.SubItems.Add(glvSubItemNumber);
            item.SubItems.Add(glvSubItemTimestamp);
            item.SubItems.Add(glvSubItemDescription);

            // The current order decides where the row goes. With "ASC" it is appended at the
            // bottom. With "DESC" it is inserted at index 0, so the newest and highest number
            // stays on top.
            var orderBy = (string)((DropDownItem)comboBoxOrderBy.SelectedItem).Value;

            // Waits until any re-sort started by the order combo has set the event again, then
            // re-signals it at the end.
            _manualEventSorting.WaitOne();
            if (orderBy == @"ASC")
                glacialListViewEvens.Items.Add(item);
            else if (orderBy == @"DESC")
                glacialListViewEvens.Items.Insert(0, item);

            glacialListViewEvens.EnsureVisible(item);

            // An entry with both time and description empty marks the end of the read. It
            // re-enables the read and export buttons that buttonReadLog_MouseDown disabled.
            if (glvSubItemDescription.Text == string.Empty &&
                glvSubItemTimestamp.Text == string.Empty)
            {
                EnableButtons(true);
            }
            _manualEventSorting.Set();
        }

        /// <summary>
        /// Same steps as SyncGuiEventLogHandler, applied to the access-control list, its order
        /// combo and its buttons.
        /// </summary>
        private void SyncGuiEventLogHandlerAccessControl(EventLogArgs args)
        {
            var serialize = new SerializeTypeConvert();

            var index = glacialListViewEvensAccessControl.Items.Count + 1;
            var item = new GLVItem();

            var glvSubItemNumber = new GLVSubItem(serialize.ToString(index));
            var glvSubItemTimestamp = new GLVSubItem(args.GetTime());
            var glvSubItemDescription = new GLVSubItem(args.GetDescription());
            item.SubItems.Add(glvSubItemNumber);
            item.SubItems.Add(glvSubItemTimestamp);
            item.SubItems.Add(glvSubItemDescription);

            var orderBy = (string)((DropDownItem)comboBoxOrderByAccessControl.SelectedItem).Value;

            _manualEventSorting.WaitOne();
            if (orderBy == @"ASC")
                glacialListViewEvensAccessControl.Items.Add(item);
            else if (orderBy == @"DESC")
                glacialListViewEvensAccessControl.Items.Insert(0, item);

            glacialListViewEvensAccessControl.EnsureVisible(item);

            if (glvSubItemDescription.Text == string.Empty &&
                glvSubItemTimestamp.Text == string.Empty)
            {
                EnableButtonsAccessControl(true);
            }
            _manualEventSorting.Set();
        }

        /// <summary>
        /// Hands the request to whoever subscribed to RequestExecute. With no subscriber the call
        /// does nothing.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            RequestExecute?.Invoke(this, new RequestExecuteArgs(ScreenId, opp, args));
        }

        /// <summary>
        /// Only the left button starts a read. A checked date picker adds its value as the single
        /// argument, and an unchecked picker sends an empty list. The buttons are disabled and the
        /// list cleared before the request, so numbering restarts at 1.
        /// </summary>
        private void buttonReadLog_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var paramList = new List<object>();

                if (dateTimePickerEvents.Checked)
                    paramList.Add(dateTimePickerEvents.Value);

                EnableButtons(false);
                glacialListViewEvens.Items.Clear();
                FireRequestExecuteEvent(tagOperationType.EventLog, paramList);
            }
        }

        /// <summary>
        /// Access-control version of buttonReadLog_MouseDown, sending the EventLogAccessControl
        /// operation.
        /// </summary>
        private void buttonReadLogAccessControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var paramList = new List<object>();

                if (dateTimePickerEventsAccessControl.Checked)
                    paramList.Add(dateTimePickerEventsAccessControl.Value);

                EnableButtonsAccessControl(false);
                glacialListViewEvensAccessControl.Items.Clear();
                FireRequestExecuteEvent(tagOperationType.EventLogAccessControl, paramList);
            }
        }

        /// <summary>
        /// Places the shared export menu at the button's bottom-right corner, in form coordinates.
        /// For example, a parent at (10,20) and a button at left 100, width 80, top 5, height 25
        /// give the point (190,50).
        /// </summary>
        private void comboButtonExport_ComboClick(object sender, EventArgs e)
        {
            var loc = comboButtonExport.Parent.Location;
            loc.X += comboButtonExport.Left + comboButtonExport.Width;
            loc.Y += comboButtonExport.Top + comboButtonExport.Height;

            contextMenuStripExport.Show(this, loc);
        }

        /// <summary>
        /// Opens the same contextMenuStripExport used by the panel tab, so the chosen format is
        /// shared by both tabs.
        /// </summary>
        private void comboButtonExportAccessControl_ComboClick(object sender, EventArgs e)
        {
            var loc = comboButtonExportAccessControl.Parent.Location;
            loc.X += comboButtonExportAccessControl.Left + comboButtonExportAccessControl.Width;
            loc.Y += comboButtonExportAccessControl.Top + comboButtonExportAccessControl.Height;

            contextMenuStripExport.Show(this, loc);
        }

        /// <summary>
        /// Runs the export whose menu item is checked. HTML is checked by default in the designer.
        /// </summary>
        private void comboButtonExport_ButtonClick(object sender, EventArgs e)
        {
            if (saveAsHTMLToolStripMenuItem.Checked)
                ExportToHtmlFile();
            else if (saveAsTextFileToolStripMenuItem.Checked)
                ExportToTextFile();
            else if (saveAsCSVFileToolStripMenuItem.Checked)
                ExportToCsvFile();
        }

        /// <summary>
        /// Same format choice as the panel tab. Which list gets exported is decided by the selected
        /// tab inside GetDataTable and GetUiTable.
        /// </summary>
        private void comboButtonExportAccessControl_ButtonClick(object sender, EventArgs e)
        {
            if (saveAsHTMLToolStripMenuItem.Checked)
                ExportToHtmlFile();
            else if (saveAsTextFileToolStripMenuItem.Checked)
                ExportToTextFile();
            else if (saveAsCSVFileToolStripMenuItem.Checked)
                ExportToCsvFile();
        }

        /// <summary>
        /// The three format items act as a radio group: each click checks one item and clears the
        /// other two.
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

        /// <summary>
        /// Describes the columns of the list on the selected tab, skipping the number column. Each
        /// column keeps the list column's Name, so exports can match it to the DataTable columns
        /// built from the same names.
        /// </summary>
        private UITable GetUiTable()
        {
            // Index 0 is the panel tab. Any other index, which can only be the access-control tab,
            // selects the access-control list.
            var glListView = tabControlEvents.SelectedIndex == 0 ? glacialListViewEvens : glacialListViewEvensAccessControl;

            var uiTable = new UITable();

            foreach (GLVColumn col in glListView.Columns)
            {
                var colIndex = glListView.Columns.IndexOf(col);
                if (colIndex == ColumnIndexNumber)
                    continue;

                var columnData = new UITableColumn(col.Name, col.Text, col.Width, tagUITableColumnAlignment.Left);

                columnData.Style.Header.ForeColor = System.Drawing.Color.Black;
                columnData.Style.Header.BackColor = System.Drawing.Color.White;
                uiTable.AddColumn(columnData);
            }

            return uiTable;
        }

        /// <summary>
        /// Copies the selected list into a DataTable of string columns named after the list
        /// columns. The number column is left out, and each cell is trimmed.
        /// </summary>
        private System.Data.DataTable GetDataTable()
        {
            var glListView = tabControlEvents.SelectedIndex == 0 ? glacialListViewEvens : glacialListViewEvensAccessControl;

            var dt = new System.Data.DataTable();

            // Add all columns
            foreach (GLVColumn col in glListView.Columns)
            {
                var colIndex = glListView.Columns.IndexOf(col);
                if (colIndex == ColumnIndexNumber)
                    continue;

                dt.Columns.Add(col.Name, typeof(String));
            }

            // Add Row data
            foreach (GLVItem row in glListView.Items)
            {
                var dr = dt.NewRow();

                foreach (GLVColumn col in glListView.Columns)
                {
                    var colIndex = glListView.Columns.IndexOf(col);
                    if (colIndex == ColumnIndexNumber)
                        continue;

                    // Cells are read by the column's position in the list, so the sub-item order
                    // must match the column order: number, time, description.
                    dr[col.Name] = row.SubItems[colIndex].Text.Trim();
                }

                dt.Rows.Add(dr); // Add row to table
            }

            return dt;
        }

        /// <summary>
        /// Builds an HTML table titled with the user's full name, the application title and the
        /// window text, and writes it to the chosen file. _accessRights must have been set through
        /// SetAutorization. The table's own row numbering replaces the skipped number column.
        /// </summary>
        private void ExportToHtmlFile()
        {
            var saveFileDialog = new SaveFileDialog
            {
                DefaultExt = "htm",
                Filter = "Web Page, complete (*.htm; *.html)|*.htm; *.html"
            };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter sw = null;
                try
                {
                    var htmlTable = new HTMLTable(
                        _accessRights.User.FullName,
                        Properties.Resources.APP_TITLE,
                        Text)
                    {
                        TableStyle = tagTableStyle.Gray
                    };

                    var dataTable = GetDataTable();
                    var uiTable = GetUiTable();

                    // Files are written in UTF-16 and overwrite an existing file of the same name.
                    // Any failure is shown to the user in a message.
                    sw = new System.IO.StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.Unicode);

                    htmlTable.DisplayRowNumber = true;

                    var htmlTableScript = htmlTable.GenerateHTMLTableScript(uiTable, dataTable);

                    sw.Write(htmlTableScript);

                    sw.Flush();
                    sw.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    sw?.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes a tab-separated file. The header row uses each column's display text, looked up
        /// by column name in the UITable, and is followed by a blank line, then one line per row.
        /// </summary>
        private void ExportToTextFile()
        {
            var saveFileDialog = new SaveFileDialog
            {
                DefaultExt = "txt",
                Filter = "Text Document (*.txt)|*.txt"
            };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter sw = null;
                try
                {
                    var dataTable = GetDataTable();
                    var uiTable = GetUiTable();

                    sw = new System.IO.StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.Unicode);

                    var columnCount = dataTable.Columns.Count;

                    // Write Header
                    for (var i = 0; i < columnCount; i++)
                    {
                        var colName = dataTable.Columns[i].ColumnName;
                        var textFileColumn = uiTable.GetColumnByName(colName);

                        sw.Write(textFileColumn.Text);
                        if (i < columnCount - 1)
                            sw.Write("\t");
                    }

                    sw.Write(sw.NewLine);
                    sw.Write(sw.NewLine);

                    // Write Data
                    foreach (System.Data.DataRow row in dataTable.Rows)
                    {
                        for (var j = 0; j < columnCount; j++)
                        {
                            // DBNull cells are left empty but keep their tab, so every line has
                            // the same number of fields.
                            if (!Convert.IsDBNull(row[j]))
                                sw.Write(row[j].ToString());
                            if (j < columnCount - 1)
                                sw.Write("\t");
                        }
                        sw.Write(sw.NewLine);
                    }

                    sw.Flush();
                    sw.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    sw?.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes a comma-separated file with one header line of column display texts, then one
        /// line per row. Cell text is written as it stands.
        /// </summary>
        private void ExportToCsvFile()
        {
            var saveFileDialog = new SaveFileDialog
            {
                DefaultExt = "csv",
                Filter = "Excel Page, complete (*.csv)|*.csv"
            };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter sw = null;
                try
                {
                    var dataTable = GetDataTable();
                    var uiTable = GetUiTable();

                    sw = new System.IO.StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.Unicode);

                    var columnCount = dataTable.Columns.Count;

                    // Write Header
                    for (var i = 0; i < columnCount; i++)
                    {
                        var colName = dataTable.Columns[i].ColumnName;
                        var textFileColumn = uiTable.GetColumnByName(colName);

                        sw.Write(textFileColumn.Text);
                        if (i < columnCount - 1)
                            sw.Write(",");
                    }

                    sw.Write(sw.NewLine);

                    // Write Data
                    foreach (System.Data.DataRow row in dataTable.Rows)
                    {
                        for (var j = 0; j < columnCount; j++)
                        {
                            if (!Convert.IsDBNull(row[j]))
                                sw.Write(row[j].ToString());
                            if (j < columnCount - 1)
                                sw.Write(",");
                        }
                        sw.Write(sw.NewLine);
                    }

                    sw.Flush();
                    sw.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    sw?.Dispose();
                }
            }
        }

        /// <summary>
        /// Re-sorts the existing rows by running number in the newly chosen direction. Because
        /// numbers follow arrival order, switching to "DESC" turns rows 1,2,3 into 3,2,1, which
        /// matches where the row handler will insert later rows.
        /// </summary>
        private void comboBoxOrderBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            var orderBy = (string)((DropDownItem)comboBoxOrderBy.SelectedItem).Value;
            glacialListViewEvens.Columns[ColumnIndexNumber].SortType = SortTypes.MergeSort;
            glacialListViewEvens.Columns[ColumnIndexNumber].ItemComparerType = ItemComparerTypes.Numeric;

            // Reset before sorting, so a row handler waiting on the event does not insert
            // mid-sort. Set again once the sort completes.
            _manualEventSorting.Reset();
            if (orderBy == @"ASC")
            {
                glacialListViewEvens.Columns[ColumnIndexNumber].SortDirection = GSortDirectionTypes.Ascending;
                glacialListViewEvens.Columns[ColumnIndexNumber].CurrentSortDirection = GSortDirectionTypes.Ascending;
            }
            else if (orderBy == @"DESC")
            {
                glacialListViewEvens.Columns[ColumnIndexNumber].SortDirection = GSortDirectionTypes.Descending;
                glacialListViewEvens.Columns[ColumnIndexNumber].CurrentSortDirection = GSortDirectionTypes.Descending;
            }

            glacialListViewEvens.Columns[ColumnIndexNumber].Sort(glacialListViewEvens);
            _manualEventSorting.Set();
        }

        /// <summary>
        /// Access-control version of the re-sort, gated by the same shared event as the panel tab.
        /// </summary>
        private void comboBoxOrderByAccessControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            var orderBy = (string)((DropDownItem)comboBoxOrderByAccessControl.SelectedItem).Value;
            glacialListViewEvensAccessControl.Columns[ColumnIndexNumber].SortType = SortTypes.MergeSort;
            glacialListViewEvensAccessControl.Columns[ColumnIndexNumber].ItemComparerType = ItemComparerTypes.Numeric;

            _manualEventSorting.Reset();
            if (orderBy == @"ASC")
            {
                glacialListViewEvensAccessControl.Columns[ColumnIndexNumber].SortDirection = GSortDirectionTypes.Ascending;
                glacialListViewEvensAccessControl.Columns[ColumnIndexNumber].CurrentSortDirection = GSortDirectionTypes.Ascending;
            }
            else if (orderBy == @"DESC")
            {
                glacialListViewEvensAccessControl.Columns[ColumnIndexNumber].SortDirection = GSortDirectionTypes.Descending;
                glacialListViewEvensAccessControl.Columns[ColumnIndexNumber].CurrentSortDirection = GSortDirectionTypes.Descending;
            }

            glacialListViewEvensAccessControl.Columns[ColumnIndexNumber].Sort(glacialListViewEvensAccessControl);
            _manualEventSorting.Set();
        }

        #endregion

        // The EventLogWindow display information don't touch in a registraion, (Online and Populate without a registration)
        // In case we answer IScreen.NeedReceive() => true we'll come twice in the Application.Controllerreceive() function (whitch called to transration)
        // once for checking if need receive and then receive,
        // so in this case we dont need to check the Online global variable, and the NeedReceive() should answer true on every bank except Indicators Simple.Situation
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        /// <summary>
        /// The read button follows Enable. The export button follows Enable too, except when called
        /// from Populate, where it is forced on.
        /// </summary>
        private void EnableButtons(Boolean Enable, Boolean fromPopulate = false)
        {
            buttonReadLog.Enabled = Enable;

            if (fromPopulate)
                comboButtonExport.Enabled = true;
            else
                comboButtonExport.Enabled = Enable;
        }

        /// <summary>
        /// Same rule as EnableButtons, applied to the access-control tab's buttons.
        /// </summary>
        private void EnableButtonsAccessControl(Boolean Enable, Boolean fromPopulate = false)
        {
            buttonReadLogAccessControl.Enabled = Enable;

            if (fromPopulate)
                comboButtonExportAccessControl.Enabled = true;
            else
                comboButtonExportAccessControl.Enabled = Enable;
        }

        /// <summary>
        /// No control of this screen maps to a VariantItem, so every lookup returns null.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer component container, which owns the export context menu.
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
        /// Designer layout. Each tab nests a toolbar panel (read button, date picker, export button
        /// and order combo) above a panel holding a three-column list: number, time, description.
        /// InitializeGui later overrides some of the list settings made here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventLogWindow));
            GLVColumn glvColumn1 = new GLVColumn();
            GLVColumn glvColumn2 = new GLVColumn();
            GLVColumn glvColumn3 = new GLVColumn();
            GLVColumn glvColumn4 = new GLVColumn();
            GLVColumn glvColumn5 = new GLVColumn();
            GLVColumn glvColumn6 = new GLVColumn();
            this.contextMenuStripExport = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveAsHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsTextFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsCSVFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlEvents = new TeldaNix.Configuration.Forms.Controls.TabControl();
            this.tabPageEventsPanel = new System.Windows.Forms.TabPage();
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
            this.tabPageEventsAccessControl = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.comboBoxOrderByAccessControl = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboButtonExportAccessControl = new TeldaNix.Configuration.Forms.Controls.ComboButtonOrange();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePickerEventsAccessControl = new System.Windows.Forms.DateTimePicker();
            this.buttonReadLogAccessControl = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.glacialListViewEvensAccessControl = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripExport.SuspendLayout();
            this.tabControlEvents.SuspendLayout();
            this.tabPageEventsPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPageEventsAccessControl.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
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
            this.saveAsHTMLToolStripMenuItem.Checked = true;
            this.saveAsHTMLToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saveAsHTMLToolStripMenuItem.Name = "saveAsHTMLToolStripMenuItem";
            resources.ApplyResources(this.saveAsHTMLToolStripMenuItem, "saveAsHTMLToolStripMenuItem");
            this.saveAsHTMLToolStripMenuItem.Click += new System.EventHandler(this.saveAsHTMLToolStripMenuItem_Click);
            // 
            // saveAsTextFileToolStripMenuItem
            // 
            this.saveAsTextFileToolStripMenuItem.Name = "saveAsTextFileToolStripMenuItem";
            resources.ApplyResources(this.saveAsTextFileToolStripMenuItem, "saveAsTextFileToolStripMenuItem");
            this.saveAsTextFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsTextFileToolStripMenuItem_Click);
            // 
            // saveAsCSVFileToolStripMenuItem
            // 
            this.saveAsCSVFileToolStripMenuItem.Name = "saveAsCSVFileToolStripMenuItem";
            resources.ApplyResources(this.saveAsCSVFileToolStripMenuItem, "saveAsCSVFileToolStripMenuItem");
            this.saveAsCSVFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsCSVFileToolStripMenuItem_Click);
            // 
            // tabControlEvents
            // 
            this.tabControlEvents.BorderColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.tabControlEvents.Controls.Add(this.tabPageEventsPanel);
            this.tabControlEvents.Controls.Add(this.tabPageEventsAccessControl);
            this.tabControlEvents.DisabledTabColor = System.Drawing.Color.FromArgb(121, 121, 121);
            resources.ApplyResources(this.tabControlEvents, "tabControlEvents");
            this.tabControlEvents.Name = "tabControlEvents";
            this.tabControlEvents.NormalTabColor1 = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tabControlEvents.NormalTabColor2 = System.Drawing.Color.FromArgb(210, 210, 210);
            this.tabControlEvents.SelectedIndex = 0;
            this.tabControlEvents.SelectedTabColor1 = System.Drawing.Color.FromArgb(113, 170, 210);
            this.tabControlEvents.SelectedTabColor2 = System.Drawing.Color.FromArgb(15, 124, 181);
            this.tabControlEvents.SelectedTabLineColor = System.Drawing.Color.Transparent;
            // 
            // tabPageEventsPanel
            // 
            this.tabPageEventsPanel.Controls.Add(this.panel3);
            this.tabPageEventsPanel.Controls.Add(this.panel1);
            resources.ApplyResources(this.tabPageEventsPanel, "tabPageEventsPanel");
            this.tabPageEventsPanel.Name = "tabPageEventsPanel";
            this.tabPageEventsPanel.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.comboBoxOrderBy);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.comboButtonExport);
            this.panel6.Controls.Add(this.label1);
            this.panel6.Controls.Add(this.dateTimePickerEvents);
            this.panel6.Controls.Add(this.buttonReadLog);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // comboBoxOrderBy
            // 
            this.comboBoxOrderBy.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxOrderBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrderBy.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxOrderBy.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxOrderBy, "comboBoxOrderBy");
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
            this.comboButtonExport.ButtonLock = false;
            resources.ApplyResources(this.comboButtonExport, "comboButtonExport");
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
            this.dateTimePickerEvents.CalendarForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dateTimePickerEvents.CalendarMonthBackground = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dateTimePickerEvents.Checked = false;
            resources.ApplyResources(this.dateTimePickerEvents, "dateTimePickerEvents");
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
            this.panel7.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel7.Controls.Add(this.label4);
            this.panel7.Controls.Add(this.panel8);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.glacialListViewEvens);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // glacialListViewEvens
            // 
            this.glacialListViewEvens.ActivateRowHeader = false;
            this.glacialListViewEvens.ActiveCellSelection = false;
            this.glacialListViewEvens.AllowReadonlyColumnSelection = true;
            this.glacialListViewEvens.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewEvens.AlternatingColors = true;
            this.glacialListViewEvens.AutoHeight = true;
            this.glacialListViewEvens.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewEvens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.ItemComparerType = ItemComparerTypes.Numeric;
            glvColumn1.Name = "ColumnNumber";
            glvColumn1.SortType = SortTypes.None;
            glvColumn1.Width = 40;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnTimeStamp";
            glvColumn2.SortType = SortTypes.None;
            glvColumn2.Width = 134;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnDescription";
            glvColumn3.SortType = SortTypes.None;
            glvColumn3.Width = 401;
            this.glacialListViewEvens.Columns.AddRange(new GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3});
            this.glacialListViewEvens.ControlStyle = GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewEvens, "glacialListViewEvens");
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
            // tabPageEventsAccessControl
            // 
            this.tabPageEventsAccessControl.Controls.Add(this.panel2);
            this.tabPageEventsAccessControl.Controls.Add(this.panel14);
            resources.ApplyResources(this.tabPageEventsAccessControl, "tabPageEventsAccessControl");
            this.tabPageEventsAccessControl.Name = "tabPageEventsAccessControl";
            this.tabPageEventsAccessControl.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel9);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel10);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.comboBoxOrderByAccessControl);
            this.panel11.Controls.Add(this.label3);
            this.panel11.Controls.Add(this.comboButtonExportAccessControl);
            this.panel11.Controls.Add(this.label5);
            this.panel11.Controls.Add(this.dateTimePickerEventsAccessControl);
            this.panel11.Controls.Add(this.buttonReadLogAccessControl);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // comboBoxOrderByAccessControl
            // 
            this.comboBoxOrderByAccessControl.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxOrderByAccessControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrderByAccessControl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxOrderByAccessControl.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxOrderByAccessControl, "comboBoxOrderByAccessControl");
            this.comboBoxOrderByAccessControl.Name = "comboBoxOrderByAccessControl";
            this.comboBoxOrderByAccessControl.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrderByAccessControl_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // comboButtonExportAccessControl
            // 
            this.comboButtonExportAccessControl.ButtonLock = false;
            resources.ApplyResources(this.comboButtonExportAccessControl, "comboButtonExportAccessControl");
            this.comboButtonExportAccessControl.ForeColor = System.Drawing.Color.Black;
            this.comboButtonExportAccessControl.ImageLeft = ((System.Drawing.Image)(resources.GetObject("comboButtonExportAccessControl.ImageLeft")));
            this.comboButtonExportAccessControl.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("comboButtonExportAccessControl.ImageMiddle")));
            this.comboButtonExportAccessControl.ImageRight = ((System.Drawing.Image)(resources.GetObject("comboButtonExportAccessControl.ImageRight")));
            this.comboButtonExportAccessControl.Name = "comboButtonExportAccessControl";
            this.comboButtonExportAccessControl.ButtonClick += new System.EventHandler(this.comboButtonExportAccessControl_ButtonClick);
            this.comboButtonExportAccessControl.ComboClick += new System.EventHandler(this.comboButtonExportAccessControl_ComboClick);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // dateTimePickerEventsAccessControl
            // 
            this.dateTimePickerEventsAccessControl.CalendarForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.dateTimePickerEventsAccessControl.CalendarMonthBackground = System.Drawing.Color.FromArgb(250, 250, 250);
            this.dateTimePickerEventsAccessControl.Checked = false;
            resources.ApplyResources(this.dateTimePickerEventsAccessControl, "dateTimePickerEventsAccessControl");
            this.dateTimePickerEventsAccessControl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerEventsAccessControl.Name = "dateTimePickerEventsAccessControl";
            this.dateTimePickerEventsAccessControl.ShowCheckBox = true;
            this.dateTimePickerEventsAccessControl.ShowUpDown = true;
            // 
            // buttonReadLogAccessControl
            // 
            resources.ApplyResources(this.buttonReadLogAccessControl, "buttonReadLogAccessControl");
            this.buttonReadLogAccessControl.ForeColor = System.Drawing.Color.Black;
            this.buttonReadLogAccessControl.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonReadLogAccessControl.ImageLeft")));
            this.buttonReadLogAccessControl.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonReadLogAccessControl.ImageMiddle")));
            this.buttonReadLogAccessControl.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonReadLogAccessControl.ImageRight")));
            this.buttonReadLogAccessControl.Name = "buttonReadLogAccessControl";
            this.buttonReadLogAccessControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonReadLogAccessControl_MouseDown);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel12.Controls.Add(this.label6);
            this.panel12.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // panel13
            // 
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.glacialListViewEvensAccessControl);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // glacialListViewEvensAccessControl
            // 
            this.glacialListViewEvensAccessControl.ActivateRowHeader = false;
            this.glacialListViewEvensAccessControl.ActiveCellSelection = false;
            this.glacialListViewEvensAccessControl.AllowReadonlyColumnSelection = true;
            this.glacialListViewEvensAccessControl.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewEvensAccessControl.AlternatingColors = true;
            this.glacialListViewEvensAccessControl.AutoHeight = true;
            this.glacialListViewEvensAccessControl.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewEvensAccessControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn4.ImageIndex = -1;
            glvColumn4.ItemComparerType = ItemComparerTypes.Numeric;
            glvColumn4.Name = "ColumnNumber";
            glvColumn4.SortType = SortTypes.None;
            glvColumn4.Width = 40;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnTimeStamp";
            glvColumn5.SortType = SortTypes.None;
            glvColumn5.Width = 134;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnDescription";
            glvColumn6.SortType = SortTypes.None;
            glvColumn6.Width = 401;
            this.glacialListViewEvensAccessControl.Columns.AddRange(new GLVColumn[] {
            glvColumn4,
            glvColumn5,
            glvColumn6});
            this.glacialListViewEvensAccessControl.ControlStyle = GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewEvensAccessControl, "glacialListViewEvensAccessControl");
            this.glacialListViewEvensAccessControl.DrawSortArrows = false;
            this.glacialListViewEvensAccessControl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewEvensAccessControl.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewEvensAccessControl.HeaderHeight = 21;
            this.glacialListViewEvensAccessControl.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewEvensAccessControl.Name = "glacialListViewEvensAccessControl";
            this.glacialListViewEvensAccessControl.ReadOnly = false;
            this.glacialListViewEvensAccessControl.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewEvensAccessControl.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewEvensAccessControl.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewEvensAccessControl.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewEvensAccessControl.ShowFocusRect = false;
            this.glacialListViewEvensAccessControl.SnapLastColumn = true;
            this.glacialListViewEvensAccessControl.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewEvensAccessControl.WordWrap = true;
            // 
            // EventLogWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControlEvents);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "EventLogWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.contextMenuStripExport.ResumeLayout(false);
            this.tabControlEvents.ResumeLayout(false);
            this.tabPageEventsPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPageEventsAccessControl.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Single export menu opened from both tabs' export buttons. Its checked item chooses the
        /// file format.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripExport;
        private System.Windows.Forms.ToolStripMenuItem saveAsHTMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsTextFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsCSVFileToolStripMenuItem;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControlEvents;
        private System.Windows.Forms.TabPage tabPageEventsPanel;
        private System.Windows.Forms.TabPage tabPageEventsAccessControl;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox comboBoxOrderBy;
        private System.Windows.Forms.Label label2;
        private TeldaNix.Configuration.Forms.Controls.ComboButtonOrange comboButtonExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePickerEvents;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonReadLog;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Panel-tab list. Rows are added by SyncGuiEventLogHandler, and the list is read by the
        /// export helpers when tab 0 is selected.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewEvens;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ComboBox comboBoxOrderByAccessControl;
        private System.Windows.Forms.Label label3;
        private TeldaNix.Configuration.Forms.Controls.ComboButtonOrange comboButtonExportAccessControl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePickerEventsAccessControl;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonReadLogAccessControl;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        /// <summary>
        /// Access-control list. It is only visible while Populate keeps its tab in the tab control.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewEvensAccessControl;

        #endregion
    }
}
