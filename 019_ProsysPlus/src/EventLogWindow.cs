using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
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
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.UITypeEditors;
using TeldaNix.Configuration.Reports;
using TeldaNix.Configuration.Reports.Data;
using TeldaNix.Configuration.Services;
using Screen=TeldaNix.Configuration.Data.Authorization.Screen;
using Device=TeldaNix.Configuration.Data.Device.Device;
using Panel = System.Windows.Forms.Panel;

namespace ProsysPlus
{
    /// <summary>
    /// Event log screen
    /// </summary>
    public class EventLogWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Index of the numbering column
        /// </summary>
        private const int ColumnIndexNumber = 0;

        /// <summary>
        /// Windows surface will ID
        /// </summary>
        private readonly Guid _screenId;

        /// <summary>
        /// Device related information
        /// </summary>
        private Device _device;

        /// <summary>
        /// Assistant serves as a class of graphical user interface, provide reference control
        /// </summary>
        private readonly Assistant _assistant;

        /// <summary>
        /// Windows operation rights
        /// </summary>
        private AccessRights _accessRights;

        /// <summary>
        /// Operation rights flag (true: editable, false: read only)
        /// </summary>
        private bool _editable;

        /// <summary>
        /// The version of the device
        /// </summary>
        private decimal DeviceVer;

        /// <summary>
        /// Windows permissions authorization class
        /// </summary>
        private Screen _authorizeScreen;

        /// <summary>
        /// Lock the event 
        /// </summary>
        private readonly ManualResetEvent _manualEventSorting;

        /// <summary>
        /// Current module name
        /// </summary>
        private string ModuleName;

        /// <summary>
        /// The name of the class itself
        /// </summary>
        private readonly string _className;

        /// <summary>
        /// A common class (LOG output debugging information)
        /// </summary>
        private readonly RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// Define a condition(on:true|off:false)
        /// </summary>
        private bool _online;

        private IContainer components;

        #region Event Rize

        /// <summary>
        /// Triggered when request to perform a specific event
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;

        /// <summary>
        /// Occurs when a request to save configuration information
        /// </summary>
        public event RequestBankSaveEventHandler RequestBankSave;

        /// <summary>
        /// Occurs when requested to send a transport data file
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;

        /// <summary>
        /// Happens when the data loading is completed
        /// </summary>
        public event ScreenPopulateFinishedEventHandler PopulateFinished;

        /// <summary>
        /// Happens when the data changes
        /// </summary>
        public event ScreenPostFinishedEventHandler PostFinished;

        /// <summary>
        /// Occurs when the pop-up request page
        /// </summary>
        public event RequestScreenPopupEventHandler RequestScreenPopup;

        /// <summary>
        /// Occurs when the need to add a log request
        /// </summary>
        public event RequestAuditEventHandler RequestAudit;

        /// <summary>
        ///  When the request programming status change
        /// </summary>
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        #endregion

        /// <summary>
        /// EventLogWindow Constructor
        /// </summary>
        public EventLogWindow()
        {
            _screenId = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _editable = true;
            _authorizeScreen = null;
            // Created signalled, so rows can be added until a re-sort starts.
            _manualEventSorting = new ManualResetEvent(true);
            DeviceVer = new decimal();
            _online = false;
            ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
            _className = MethodInfo.GetCurrentMethod().DeclaringType.Name;

            // The logger is taken from the application domain slot "LOG4NET", which must be filled
            // before this window is built, otherwise the cast result is null and the next line
            // throws.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass) AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            InitializeComponent();
            // Runs after InitializeComponent because it overrides designer settings such as word
            // wrap and alternating colours.
            InitializeGui();
        }

        /// <summary>
        /// Get or set the current window has focus
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Get or set the method name
        /// </summary>
        /// <param name="funcName"> Method Name </param>
        /// <returns>return to current activity function name</returns>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// Set Gui initialization data of a specified format when the constructor is called 
        /// </summary>
        private void InitializeGui()
        {
            dateTimePickerEvents.CustomFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat();
            // Word wrap is turned off here, overriding the designer value.
            glacialListViewEvens.WordWrap = false;
            glacialListViewEvens.AlternatingColors = false;
            glacialListViewEvens.ActivateRowHeader = true;
            glacialListViewEvens.ActivateTransparentSelection();
            glacialListViewEvens.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
        }

        #region IScreen Method

        /// <summary>
        /// Get current window ID
        /// </summary>
        public Guid ScreenId
        {
            get
            {
                return _screenId;
            }
        }

        /// <summary>
        /// If the current device is online
        /// </summary>
        public bool OnlineBinding
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Operations Info
        /// </summary>
        /// <param name="Direction"> Direction of the interaction(receive/transmission) </param>
        /// <returns> generic(List,/VariantItem) </returns>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            var Result = new tagOperationResult();
            return GetItems(Direction, ref Result);
        }

        /// <param name="Direction"> Direction of the interaction(receive/transmission) </param>
        /// <param name="Result">Interaction of result</param>
        /// <returns>泛型(List,/VariantItem/中断传输)</returns>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // Custom transmissions have nothing to send from this screen, so null is returned
            // instead of a list.
            if (Direction == tagOperationDirection.SendTransaction)
            {
                return null;
            }
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        /// <summary>
        /// Rendering panel information at the time of loading panel 
        /// </summary>
        /// <param name="Bank"> Configuration item bank holder </param>
        /// <param name="need_save"> enable save </param>
        /// <param name="dispatcher"> Filling the call dispatch </param>
        /// <returns>Registration</returns>
        public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            // The order combo box is filled here, before any read, because SyncGuiEventLogHandler
            // and the sort handler both cast its selected item.
            Collector.Populate(comboBoxOrderBy, DropDownResourceManager.GetEventOrderBy(), true);
            // Export is enabled on load whatever the online state, while the read button follows
            // the online flag.
            EnableButtons(_online, true);
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Method call Populate
        /// </summary>
        /// <param name="Bank"> Configuration item bank holder </param>
        /// <returns>Populate(Bank, false, tagPopulationDispatch.Unknown);</returns>
        public Registration Populate(BankStorage Bank)
        {
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// Method call Populate
        /// </summary>
        /// <param name="Bundle">A bundle of device data</param>
        /// <param name="need_save">Whether save</param>
        public void Populate(Bundle Bundle, bool need_save)
        {
            Populate(Bundle);
        }

        /// <summary>
        /// Method call Populate
        /// </summary>
        /// <param name="Bundle">A bundle of device data</param>
        public void Populate(Bundle Bundle)
        {            
        }

        /// <summary>
        /// Update the item information
        /// </summary>
        /// <param name="Item"> Item cached entity class </param>
        public void Post(VariantItem Item)
        {            
        }

        /// <summary>
        /// Set the current operation mode
        /// </summary>
        /// <param name="AccessRights"> Windows operation rights </param>
        public void SetAutorization(AccessRights AccessRights)
        {
            _accessRights = AccessRights;
            // Requires SetDevice to have been called first, since the device signature is read
            // here.
            var device = _accessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                string windowName = GetType().FullName;
                // Screen rights are looked up by this class's full type name, the same value as
                // Signature.
                _authorizeScreen = device.GetScreen(windowName);
            }
        }

        /// <summary>
        /// Get the current Window operating restrictions
        /// </summary>
        public Screen ScreenAutorization
        {
            get
            {
                return _authorizeScreen;
            }
        }

        /// <summary>
        /// Panel master equipment 
        /// </summary>
        /// <param name="Device"> Device under maintenance </param>
        public void SetDevice(Device Device)
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }

        /// <summary>
        /// Validation method call IsValidate(false);
        /// </summary>
        /// <returns></returns>
        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Validation Method
        /// </summary>
        /// <param name="ForceIgnoreSave">Whether to ignore the save</param>
        /// <returns></returns>
        public bool IsValidate(bool ForceIgnoreSave)
        {
            // Saving is suppressed only for this validation pass and is always switched back off
            // afterwards.
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            var isValidated = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return isValidated;
        }

        /// <summary>
        /// MarkSave(Assistant:Mark Form Completes Save State)
        /// </summary>
        /// <returns>Records saved</returns>
        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        /// <summary>
        /// Mark does not complete save state
        /// </summary>
        public void NeedSave()
        {
            _assistant.NeedSave();
        }

        /// <summary>
        /// Mark Save State completes
        /// </summary>
        public void ResetSave()
        {
            _assistant.ResetSave();
        }

        /// <summary>
        /// Status of the current interface represents
        /// </summary>
        public tagWindowStatus Status
        {
            get
            {
                return tagWindowStatus.Operational;
            }
        }

        /// <summary>
        /// Window Operating 
        /// </summary>
        /// <param name="Operation"> Windows Operation </param>
        /// <param name="Status"> Panel Status </param>
        /// <param name="Arguments"> Panel arguments </param>
        public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
        {
            // Only event-log reads with at least one argument are handled; the first argument must
            // be an EventLogArgs or the cast below throws.
            if (Operation == tagOperationType.EventLog && Arguments.Count > 0)
            {
                // Results can arrive on a communication thread, and list rows may only be touched
                // on the UI thread, so the call is marshalled with a blocking Invoke that keeps
                // rows in arrival order.
                if (InvokeRequired)
                {
                    this.Invoke(new SyncGuiEventLog(SyncGuiEventLogHandler), new[] { Arguments[0] });
                }
                else
                {
                    SyncGuiEventLogHandler((EventLogArgs) Arguments[0]);
                }
            }
        }

        /// <summary>
        /// Update read-only properties of the active control
        /// </summary>
        public bool Editable
        {
            get
            {
                return _editable;
            }
            set
            {
                //权限
                _editable = value;
                _assistant.LockControls(!_editable, panel3, glacialListViewEvens);
            }
        }

        /// <summary>
        /// Get the current window identifier(Name)
        /// </summary>
        public string Signature
        {
            get
            {
                return GetType().FullName;
            }
        }

        /// <summary>
        /// Get window AutoReceive
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get
            {
                {
                    return tagAutoReceive.Disabled;
                }
            }
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {            
        }

        /// <summary>
        /// Get the current screen supports printing
        /// </summary>
        public bool Printable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// DVR verify that the current screen supports
        /// </summary>
        public bool Verified
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Get to be hidden (hide is to record effective move, do not remember the current page does not point to the effective)
        /// </summary>
        public bool Hidden
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Pop-up window panel
        /// </summary>
        /// <param name="Parameters"> Parameter set Popup </param>
        public void Popup(ScreenPopupParameters Parameters)
        {            
        }

        /// <summary>
        /// Verify that the current writing mode
        /// </summary>
        /// <param name="SecurityMode"> Mode verification protection </param>
        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {            
        }

        /// <summary>
        /// Received during transmission and save the configuration file overhead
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

        /// <summary>
        /// Get the device specify other operational information
        /// </summary>
        public Specific Specific
        {
            get
            {
                return new Specific();
            }
        }

        /// <summary>
        /// Gets whether to collect user information
        /// </summary>
        public bool CanCapture
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Set the resource provider
        /// </summary>
        /// <param name="resource_provider">资源管理器</param>
        public void SetResourceProvider(ResourceManager resource_provider)
        {
        }

        /// <summary>
        /// Gets the document screen
        /// </summary>
        /// <returns></returns>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        /// <summary>
        /// Set the audio bank
        /// </summary>
        /// <param name="audio_glossaries"> Audio vocabulary list </param>
        public void SetAudio(List<Glossary> audio_glossaries)
        {            
        }

        /// <summary>
        /// Settings CDI
        /// </summary>
        /// <param name="cdi_manager">A manager of cdi</param>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
        }

        /// <summary>
        /// Set the device version number
        /// </summary>
        /// <param name="deviceVersion">The version of the device</param>
        public void SetDeviceVersion(Decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// If the device is online
        /// </summary>
        /// <param name="Online">On or Off (true or false)</param>
        public void SetOnline(bool Online)
        {
            _online = Online;
        }

        /// <summary>
        /// Get the window identifier type
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;
            }
        }
        #endregion

        /// <summary>
        /// Handle the read event expansion
        /// </summary>
        /// <param name="args">Event Information</param>
        private void SyncGuiEventLogHandler(EventLogArgs args)
        {
            var converter = new SerializeTypeConvert();

            // The running number counts rows already in the list, so it restarts at 1 after a read
            // clears the list; in descending order the newest row still gets the highest number,
            // e.g. the fourth event gets 4 and is inserted at the top.
            var serialNumber = glacialListViewEvens.Items.Count + 1;
            var glvItem = new GLVItem();
            var glvSubNo = new GLVSubItem(converter.ToString(serialNumber));
            var glvSubDT = new GLVSubItem(args.GetTime());
            var glvSubEvent = new GLVSubItem(args.GetDescription());

            glvItem.SubItems.Add(glvSubNo);
            glvItem.SubItems.Add(glvSubDT);
            glvItem.SubItems.Add(glvSubEvent);

            // The order is read per row rather than cached, so switching the combo box mid-read
            // changes where later rows are placed; any value other than ASC or DESC adds no row
            // but still scrolls to it.
            var sortType = (string) ((DropDownItem) comboBoxOrderBy.SelectedItem).Value;

            // Waits while a re-sort is running; the sort handler resets this event before sorting
            // and sets it after, so a row is never inserted into a list that is being reordered.
            _manualEventSorting.WaitOne();
            if (sortType == @"ASC")
            {
                glacialListViewEvens.Items.Add(glvItem);
            }
            else if (sortType == @"DESC")
            {
                glacialListViewEvens.Items.Insert(0, glvItem);
            }
            // Keeps the latest received row on screen, which is the bottom for ascending and the
            // top for descending.
            glacialListViewEvens.EnsureVisible(glvItem);

            // If the data time date has not received the information 
            if (glvSubEvent.Text == string.Empty
                && glvSubDT.Text == string.Empty)
            {
                EnableButtons(true);
            }
            // Reopens the gate for the next row and for a pending re-sort.
            _manualEventSorting.Set();
        }

        /// <summary>
        /// Firing agent request Execution
        /// </summary>
        /// <param name="opp">運行操作</param>
        /// <param name="args">参数</param>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }

        /// <summary>
        /// READ Start data button click events, including (obtained from the date time)
        /// </summary>
        private void buttonReadLog_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left mouse press starts a read; the button reacts on press rather than click.
            if (e.Button == MouseButtons.Left)
            {
                var args = new List<object>();
                // With the date box unticked no argument is passed, which requests the log without
                // a start date.
                if (dateTimePickerEvents.Checked)
                {
                    args.Add(dateTimePickerEvents.Value);
                }

                // Buttons are disabled before the request so a second read cannot start until the
                // end-of-log row re-enables them.
                EnableButtons(false);
                // Clearing the list restarts the running numbers in SyncGuiEventLogHandler at 1.
                glacialListViewEvens.Items.Clear();

                FireRequestExecuteEvent(tagOperationType.EventLog, args);
            }
        }

        /// <summary>
        /// Export the data (right-click menu)
        /// </summary>
        private void comboButtonExport_ComboClick(object sender, EventArgs e)
        {
            // The menu opens at the lower right corner of the export button, in coordinates
            // relative to this window.
            var point = comboButtonExport.Parent.Location;
            point.X += comboButtonExport.Left + comboButtonExport.Width;
            point.Y += comboButtonExport.Top + comboButtonExport.Height;
            contextMenuStripExport.Show(this, point);
        }

        /// <summary>
        /// Export the data initiated (left sub-menu item selected)
        /// </summary>
        private void comboButtonExport_ButtonClick(object sender, EventArgs e)
        {
            // The button exports in whichever format was last ticked in the menu; HTML is ticked
            // at start-up, and the three menu handlers keep exactly one ticked.
            if (saveAsHTMLToolStripMenuItem.Checked)
            {
                ExportToHtmlFile();
            }
            else if (saveAsTextFileToolStripMenuItem.Checked)
            {
                ExportToTextFile();
            }
            else if (saveAsCSVFileToolStripMenuItem.Checked)
            {
                ExportToCsvFile();
            }
        }

        /// <summary>
        /// 按下右键菜单选项(HTML)
        /// </summary>
        private void saveAsHTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsHTMLToolStripMenuItem.Checked = true;
            saveAsTextFileToolStripMenuItem.Checked = false;
            saveAsCSVFileToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// 按下右键菜单选项(Text)
        /// </summary>
        private void saveAsTextFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsHTMLToolStripMenuItem.Checked = false;
            saveAsTextFileToolStripMenuItem.Checked = true;
            saveAsCSVFileToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// 按下右键菜单选项(CSV)
        /// </summary>
        private void saveAsCSVFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveAsHTMLToolStripMenuItem.Checked = false;
            saveAsTextFileToolStripMenuItem.Checked = false;
            saveAsCSVFileToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// 生成列表
        /// </summary>
        /// <returns>UITable</returns>
        private UITable GetUiTable()
        {
            var table = new UITable();
            foreach (GLVColumn column in glacialListViewEvens.Columns)
            {
                int index = glacialListViewEvens.Columns.IndexOf(column);
                // Column 0 holds the running number and is left out; the HTML export adds its own
                // row numbers instead.
                if (index != 0)
                {
                    var C1 = new UITableColumn(column.Name,
                        column.Text, column.Width, tagUITableColumnAlignment.Left);
                    C1.Style.Header.ForeColor = Color.Black;
                    C1.Style.Header.BackColor = Color.White;
                    table.AddColumn(C1);
                }
            }
            return table;
        }

        /// <summary>
        /// 获得属性表
        /// </summary>
        /// <returns>属性表</returns>
        private DataTable GetDataTable()
        {
            var table = new DataTable();
            foreach (GLVColumn column in glacialListViewEvens.Columns)
            {
                int index = glacialListViewEvens.Columns.IndexOf(column);
                // Columns keep their list index so that the subitem at the same index supplies the
                // cell; this relies on each row having one subitem per column in column order.
                if (index != 0)
                {
                    table.Columns.Add(column.Name, typeof(string));
                }
            }

            foreach (GLVItem item in glacialListViewEvens.Items)
            {
                DataRow RR = table.NewRow();
                foreach (GLVColumn column in glacialListViewEvens.Columns)
                {
                    int index = glacialListViewEvens.Columns.IndexOf(column);
                    if (index != 0)
                    {
                        // Cell text is trimmed so exported values carry no padding from the list.
                        RR[column.Name] = item.SubItems[index].Text.Trim();
                    }
                }
                table.Rows.Add(RR);
            }
            return table;
        }

        /// <summary>
        /// Export Data File to HTML
        /// </summary>
        private void ExportToHtmlFile()
        {
            var fDialog = new SaveFileDialog();
            fDialog.DefaultExt = "htm";
            fDialog.Filter = @"Web Page, complete (*.htm; *.html)|*.htm; *.html";
            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Needs SetAutorization to have been called, since the page header uses the
                    // current user's full name; a failure here is reported by the catch below.
                    var html = new HTMLTable(_accessRights.User.FullName, Properties.Resources.APP_TITLE, Text);
                    html.TableStyle = tagTableStyle.Gray;
                    var p = GetDataTable();
                    var attr = GetUiTable();

                    // Files are written as UTF-16 so non-Latin event text survives; the stream is
                    // closed on every path, though on an exception the file may be partly
                    // written.
                    using (var fStream = new StreamWriter(fDialog.FileName, false, System.Text.Encoding.Unicode))
                    {
                        html.DisplayRowNumber = true;
                        string result = html.GenerateHTMLTableScript(attr, p);
                        fStream.Write(result);
                        fStream.Flush();
                        fStream.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Exporting data to a tab-separated text file
        /// </summary>
        private void ExportToTextFile()
        {
            var fDialog = new SaveFileDialog();
            fDialog.DefaultExt = "txt";
            fDialog.Filter = @"Text Document (*.txt)|*.txt";

            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var p = GetDataTable();
                    var attr = GetUiTable();
                    // The same UTF-16 encoding as the other exports is used for the text file.
                    using (var fStream = new StreamWriter(fDialog.FileName, false, System.Text.Encoding.Unicode))
                    {
                    int totalColumns = p.Columns.Count;
                    for (int i = 0; i < totalColumns; i++)
                    {
                        string ColumnName = p.Columns[i].ColumnName;
                        // Header text comes from the UI table by column name, so both tables must
                        // be built from the same columns.
                        var column = attr.GetColumnByName(ColumnName);
                        fStream.Write(column.Text);

                        if (i < totalColumns - 1)
                        {
                            fStream.Write("\t");
                        }
                    }
                    // Two line breaks leave an empty line between the header and the first data
                    // row.
                    fStream.Write(fStream.NewLine);
                    fStream.Write(fStream.NewLine);

                    // Write out the data
                    foreach (DataRow row in p.Rows)
                    {
                        for (int i = 0; i < totalColumns; i++)
                        {
                            // A null cell is written as an empty field, but its tab is still
                            // written so columns stay aligned.
                            if (!Convert.IsDBNull(row[i]))
                            {
                                fStream.Write(row[i].ToString());
                            }
                            if (i < totalColumns - 1)
                            {
                                fStream.Write("\t");
                            }
                        }
                        fStream.Write(fStream.NewLine);
                    }

                    fStream.Flush();
                    fStream.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Export to CSV file
        /// </summary>
        private void ExportToCsvFile()
        {
            var fDialog = new SaveFileDialog();
            fDialog.DefaultExt = "csv";
            fDialog.Filter = @"Excel Page, complete (*.csv)|*.csv";
            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    var p = GetDataTable();
                    var attr = GetUiTable();
                    using (var fStream = new StreamWriter(fDialog.FileName, false, System.Text.Encoding.Unicode))
                    {

                    // Total number of columns to write out
                    int numberOfColumns = p.Columns.Count;

                    // The first line, the label information must be written
                    for (int i = 0; i < numberOfColumns; i++)
                    {
                        // The data source is obtained from the Profile column name 
                        string ColumnName = p.Columns[i].ColumnName;

                        // According to the column name, in the list of file geometry to find 
                        var column = attr.GetColumnByName(ColumnName);

                        // Geometry got header text, writes a line of data 
                        fStream.Write(column.Text);

                        //If this is not the last column of total delimited by commas (do not add a comma at the last column, otherwise csv file to open errors) 
                        if (i < numberOfColumns - 1)
                        {
                            // Data fields holding a comma, quote or line break are quoted by
                            // CsvField so they stay in one column.
                            fStream.Write(",");
                        }
                    }
                    fStream.Write(fStream.NewLine);

                    // Write out the data
                    foreach (System.Data.DataRow row in p.Rows)
                    {
                        for (int i = 0; i < numberOfColumns; i++)
                        {
                            if (!Convert.IsDBNull(row[i]))
                            {
                                fStream.Write(CsvField(row[i].ToString()));
                            }
                            //If this is not the last column of total delimited by commas (do not add a comma at the last column, otherwise csv file to open errors) 
                            if (i < numberOfColumns - 1)
                            {
                                fStream.Write(",");
                            }
                        }
                        fStream.Write(fStream.NewLine);
                    }

                    fStream.Flush();
                    fStream.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Quotes a CSV field when it holds a comma, quote or line break
        /// </summary>
        private static string CsvField(string value)
        {
            if (value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0)
            {
                return value;
            }
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 选择的更改排序类型
        /// </summary>
        private void comboBoxOrderBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            var sortType = (string) ((DropDownItem) comboBoxOrderBy.SelectedItem).Value;
            // The number column is sorted numerically here although it is set up as text; as text,
            // 10 would sort before 9.
            glacialListViewEvens.Columns[ColumnIndexNumber].SortType = SortTypes.MergeSort;
            glacialListViewEvens.Columns[ColumnIndexNumber].ItemComparerType = ItemComparerTypes.Numeric;

            // Blocks incoming rows until the sort below has finished.
            _manualEventSorting.Reset();

            if (sortType == @"ASC")
            {
                glacialListViewEvens.Columns[ColumnIndexNumber].SortDirection =
                    GSortDirectionTypes.Ascending;
                glacialListViewEvens.Columns[ColumnIndexNumber].CurrentSortDirection =
                    GSortDirectionTypes.Ascending;
            }
            else if (sortType == @"DESC")
            {
                glacialListViewEvens.Columns[ColumnIndexNumber].SortDirection =
                    GSortDirectionTypes.Descending;
                glacialListViewEvens.Columns[ColumnIndexNumber].CurrentSortDirection =
                    GSortDirectionTypes.Descending;
            }

            // Re-sorts rows already shown so that existing and newly inserted rows follow the same
            // order.
            glacialListViewEvens.Columns[ColumnIndexNumber].Sort(glacialListViewEvens);
            _manualEventSorting.Set();
        }

        /// <summary>
        /// real-time event module on/off control 
        /// </summary>
        /// <param name="Bank"> Configuration item bank holder </param>
        /// <param name="Online"> Online status </param>
        /// <returns> true </returns>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        /// <summary>
        /// Opening and closing the button
        /// </summary>
        /// <param name="Enable">True to open, false to close</param>
        /// <param name="fromPopulate">Called in the Populate</param>
        private void EnableButtons(bool Enable, bool fromPopulate = false)
        {
            // The read button follows the requested state; the export button does too unless
            // called from Populate.
            buttonReadLog.Enabled = Enable;
            if (fromPopulate)
            {
                //When populating, always enable the export button
                comboButtonExport.Enabled = true;
            }
            else
            {
                comboButtonExport.Enabled = Enable;
            }
        }

        /// <summary>
        /// Get the corresponding control object
        /// </summary>
        /// <param name="obj">Objects</param>
        /// <returns>DBA Item</returns>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Disposes this instance and property components
        /// </summary>
        /// <param name="disposing">whether disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Initialize the setting panel
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(EventLogWindow));
            var glvColumn1 = new GLVColumn();
            var glvColumn2 = new GLVColumn();
            var glvColumn3 = new GLVColumn();
            panel3 = new Panel();
            panel4 = new Panel();
            panel5 = new Panel();
            panel6 = new Panel();
            comboBoxOrderBy = new ComboBox();
            label2 = new Label();
            comboButtonExport = new ComboButtonOrange();
            label1 = new Label();
            dateTimePickerEvents = new DateTimePicker();
            buttonReadLog = new ButtonOrange();
            panel7 = new Panel();
            label4 = new Label();
            panel8 = new Panel();
            panel1 = new Panel();
            glacialListViewEvens = new GLListView();
            contextMenuStripExport = new ContextMenuStrip(components);
            saveAsHTMLToolStripMenuItem = new ToolStripMenuItem();
            saveAsTextFileToolStripMenuItem = new ToolStripMenuItem();
            saveAsCSVFileToolStripMenuItem = new ToolStripMenuItem();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel6.SuspendLayout();
            panel7.SuspendLayout();
            panel1.SuspendLayout();
            contextMenuStripExport.SuspendLayout();
            SuspendLayout();
            
            // 
            // panel3
            // 
            resources.ApplyResources(panel3, "panel3");
            panel3.BackgroundImage = null;
            panel3.Controls.Add(panel4);
            panel3.Font = null;
            panel3.Name = "panel3";
            // 
            // panel4
            // 
            resources.ApplyResources(panel4, "panel4");
            panel4.BackgroundImage = null;
            panel4.Controls.Add(panel5);
            panel4.Font = null;
            panel4.Name = "panel4";
            // 
            // panel5
            // 
            resources.ApplyResources(panel5, "panel5");
            panel5.BackColor = Color.FromArgb(250, 250, 250);
            panel5.BackgroundImage = null;
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(panel6);
            panel5.Controls.Add(panel7);
            panel5.Font = null;
            panel5.Name = "panel5";
            // 
            // panel6
            // 
            resources.ApplyResources(panel6, "panel6");
            panel6.BackgroundImage = null;
            panel6.Controls.Add(comboBoxOrderBy);
            panel6.Controls.Add(label2);
            panel6.Controls.Add(comboButtonExport);
            panel6.Controls.Add(label1);
            panel6.Controls.Add(dateTimePickerEvents);
            panel6.Controls.Add(buttonReadLog);
            panel6.Font = null;
            panel6.Name = "panel6";
            // 
            // comboBoxOrderBy
            // 
            resources.ApplyResources(comboBoxOrderBy, "comboBoxOrderBy");
            comboBoxOrderBy.BackColor = Color.FromArgb(250, 250, 250);
            comboBoxOrderBy.BackgroundImage = null;
            comboBoxOrderBy.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxOrderBy.Font = null;
            comboBoxOrderBy.ForeColor = Color.FromArgb(51, 51, 51);
            comboBoxOrderBy.FormattingEnabled = true;
            comboBoxOrderBy.Name = "comboBoxOrderBy";
            comboBoxOrderBy.SelectedIndexChanged += new EventHandler(comboBoxOrderBy_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Font = null;
            label2.Name = "label2";
            // 
            // comboButtonExport
            // 
            resources.ApplyResources(comboButtonExport, "comboButtonExport");
            comboButtonExport.BackgroundImage = null;
            comboButtonExport.ButtonLock = false;
            comboButtonExport.ForeColor = Color.Black;
            comboButtonExport.ImageLeft = ((Image) (resources.GetObject("comboButtonExport.ImageLeft")));
            comboButtonExport.ImageMiddle = ((Image) (resources.GetObject("comboButtonExport.ImageMiddle")));
            comboButtonExport.ImageRight = ((Image) (resources.GetObject("comboButtonExport.ImageRight")));
            comboButtonExport.Name = "comboButtonExport";
            comboButtonExport.ButtonClick += new EventHandler(comboButtonExport_ButtonClick);
            comboButtonExport.ComboClick += new EventHandler(comboButtonExport_ComboClick);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Font = null;
            label1.Name = "label1";
            // 
            // dateTimePickerEvents
            // 
            resources.ApplyResources(dateTimePickerEvents, "dateTimePickerEvents");
            dateTimePickerEvents.BackgroundImage = null;
            dateTimePickerEvents.CalendarFont = null;
            dateTimePickerEvents.CalendarForeColor = Color.FromArgb(51, 51, 51);
            dateTimePickerEvents.CalendarMonthBackground = Color.FromArgb(250, 250, 250);
            dateTimePickerEvents.Checked = false;
            dateTimePickerEvents.Font = null;
            dateTimePickerEvents.Format = DateTimePickerFormat.Custom;
            dateTimePickerEvents.Name = "dateTimePickerEvents";
            dateTimePickerEvents.ShowCheckBox = true;
            dateTimePickerEvents.ShowUpDown = true;
            // 
            // buttonReadLog
            // 
            resources.ApplyResources(buttonReadLog, "buttonReadLog");
            buttonReadLog.BackgroundImage = null;
            buttonReadLog.ForeColor = Color.Black;
            buttonReadLog.ImageLeft = ((Image) (resources.GetObject("buttonReadLog.ImageLeft")));
            buttonReadLog.ImageMiddle = ((Image) (resources.GetObject("buttonReadLog.ImageMiddle")));
            buttonReadLog.ImageRight = ((Image) (resources.GetObject("buttonReadLog.ImageRight")));
            buttonReadLog.Name = "buttonReadLog";
            buttonReadLog.MouseDown += new MouseEventHandler(buttonReadLog_MouseDown);
            // 
            // panel7
            // 
            resources.ApplyResources(panel7, "panel7");
            panel7.BackColor = Color.FromArgb(218, 228, 238);
            panel7.BackgroundImage = null;
            panel7.Controls.Add(label4);
            panel7.Controls.Add(panel8);
            panel7.Font = null;
            panel7.Name = "panel7";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.BackColor = Color.FromArgb(218, 228, 238);
            label4.Name = "label4";
            // 
            // panel8
            // 
            resources.ApplyResources(panel8, "panel8");
            panel8.BackgroundImage = null;
            panel8.Font = null;
            panel8.Name = "panel8";
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.BackgroundImage = null;
            panel1.Controls.Add(glacialListViewEvens);
            panel1.Font = null;
            panel1.Name = "panel1";
            // 
            // glacialListViewEvens
            // 
            glacialListViewEvens.ActivateRowHeader = false;
            glacialListViewEvens.ActiveCellSelection = false;
            glacialListViewEvens.AllowReadonlyColumnSelection = true;
            glacialListViewEvens.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewEvens.AlternatingColors = true;
            resources.ApplyResources(glacialListViewEvens, "glacialListViewEvens");
            glacialListViewEvens.AutoHeight = true;
            glacialListViewEvens.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewEvens.BackgroundImage = null;
            glacialListViewEvens.BorderStyle = BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.ItemComparerType = ItemComparerTypes.Numeric;
            glvColumn1.Name = "ColumnNumber";
            glvColumn1.SortType = SortTypes.InsertionSort;
            resources.ApplyResources(glvColumn1, "glvColumn1");
            glvColumn1.Width = 40;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnTimeStamp";
            glvColumn2.SortType = SortTypes.InsertionSort;
            resources.ApplyResources(glvColumn2, "glvColumn2");
            glvColumn2.Width = 134;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnDescription";
            glvColumn3.SortType = SortTypes.InsertionSort;
            resources.ApplyResources(glvColumn3, "glvColumn3");
            glvColumn3.Width = 401;
            glacialListViewEvens.Columns.AddRange(new[] {
            glvColumn1,
            glvColumn2,
            glvColumn3});
            glacialListViewEvens.ControlStyle = GLVControlStyles.SuperFlat;
            glacialListViewEvens.DrawSortArrows = false;
            glacialListViewEvens.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewEvens.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewEvens.HeaderHeight = 21;
            glacialListViewEvens.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glacialListViewEvens.Name = "glacialListViewEvens";
            glacialListViewEvens.ReadOnly = false;
            glacialListViewEvens.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewEvens.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewEvens.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewEvens.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewEvens.ShowFocusRect = false;
            glacialListViewEvens.SnapLastColumn = true;
            glacialListViewEvens.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewEvens.WordWrap = true;
            // 
            // contextMenuStripExport
            // 
            resources.ApplyResources(contextMenuStripExport, "contextMenuStripExport");
            contextMenuStripExport.BackgroundImage = null;
            contextMenuStripExport.Items.AddRange(new ToolStripItem[] {
            saveAsHTMLToolStripMenuItem,
            saveAsTextFileToolStripMenuItem,
            saveAsCSVFileToolStripMenuItem});
            contextMenuStripExport.Name = "contextMenuStripExport";
            // 
            // saveAsHTMLToolStripMenuItem
            // 
            resources.ApplyResources(saveAsHTMLToolStripMenuItem, "saveAsHTMLToolStripMenuItem");
            saveAsHTMLToolStripMenuItem.BackgroundImage = null;
            saveAsHTMLToolStripMenuItem.Checked = true;
            saveAsHTMLToolStripMenuItem.CheckState = CheckState.Checked;
            saveAsHTMLToolStripMenuItem.Name = "saveAsHTMLToolStripMenuItem";
            saveAsHTMLToolStripMenuItem.ShortcutKeyDisplayString = null;
            saveAsHTMLToolStripMenuItem.Click += new EventHandler(saveAsHTMLToolStripMenuItem_Click);
            // 
            // saveAsTextFileToolStripMenuItem
            // 
            resources.ApplyResources(saveAsTextFileToolStripMenuItem, "saveAsTextFileToolStripMenuItem");
            saveAsTextFileToolStripMenuItem.BackgroundImage = null;
            saveAsTextFileToolStripMenuItem.Name = "saveAsTextFileToolStripMenuItem";
            saveAsTextFileToolStripMenuItem.ShortcutKeyDisplayString = null;
            saveAsTextFileToolStripMenuItem.Click += new EventHandler(saveAsTextFileToolStripMenuItem_Click);
            // 
            // saveAsCSVFileToolStripMenuItem
            // 
            resources.ApplyResources(saveAsCSVFileToolStripMenuItem, "saveAsCSVFileToolStripMenuItem");
            saveAsCSVFileToolStripMenuItem.BackgroundImage = null;
            saveAsCSVFileToolStripMenuItem.Name = "saveAsCSVFileToolStripMenuItem";
            saveAsCSVFileToolStripMenuItem.ShortcutKeyDisplayString = null;
            saveAsCSVFileToolStripMenuItem.Click += new EventHandler(saveAsCSVFileToolStripMenuItem_Click);
            // 
            // EventLogWindow
            // 
            AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            BackColor = Color.FromArgb(240, 240, 240);
            BackgroundImage = null;
            Controls.Add(panel1);
            Controls.Add(panel3);
            ForeColor = Color.FromArgb(51, 51, 51);
            Icon = null;
            Name = "EventLogWindow";
            ShowInTaskbar = false;
            TopMost = true;
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel7.ResumeLayout(false);
            panel1.ResumeLayout(false);
            contextMenuStripExport.ResumeLayout(false);
            ResumeLayout(false);
        }

        bool IScreen.ExitProgrammingFlag
        {
            get
            {
                return ExitProgrammingFlag;
            }
            set
            {
                ExitProgrammingFlag = value;
            }
        }

        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private ButtonOrange buttonReadLog;
        private Panel panel7;
        private Label label4;
        private Panel panel8;
        private Panel panel1;
        private GLListView glacialListViewEvens;
        private DateTimePicker dateTimePickerEvents;
        private Label label1;
        private ComboButtonOrange comboButtonExport;
        private ContextMenuStrip contextMenuStripExport;
        private ToolStripMenuItem saveAsHTMLToolStripMenuItem;
        private ToolStripMenuItem saveAsTextFileToolStripMenuItem;
        private ToolStripMenuItem saveAsCSVFileToolStripMenuItem;
        private Label label2;
        private ComboBox comboBoxOrderBy;

        #endregion

        private delegate void SyncGuiEventLog(EventLogArgs args);
    }
}
