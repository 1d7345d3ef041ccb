/*
 * Runs a dialog for building batch scenarios, each a set of target panels chosen by filters and
 * check marks plus an ordered list of operations with editable parameter values. Scenarios are
 * kept as files, queued in an execution list and handed to a local service over a named pipe. The
 * constructor loads the panel catalogue, the operation templates and the saved scenarios once. The
 * form then switches between a home view and an editor that works on _activeScenario. Add or Edit
 * must set _activeScenario before any editor handler runs, because every editor handler reads it.
 * Filter check boxes write DeviceFilter entries into the scenario, and PopulateBatchPanels reads
 * them back to decide which panels are listed.
 */
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using System;
using System.ServiceModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using BatchOperationsCommon;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using BatchOperationsCommon.BatchOperationsData;
using System.Drawing;
using NUD.Properties;
using Resources = NUD.Properties.Resources;

namespace NUD.BatchOperations {
    public partial class BatchOperationsForm : FormEx
    {

        /// <summary>
        /// Image index for the panel name cell in each row of the panels list.
        /// </summary>
        private const int IMAGE_INDEX_CLIENT = 0;
        /// <summary>
        /// Tab indexes in tabControlScenario. TAB_OPERATIONS is valid only while both tabs are
        /// present, so EnableBasicOperationTab reads it before any removal.
        /// </summary>
        private const int TAB_PANELS = 0;
        private const int TAB_OPERATIONS = 1;
        /// <summary>
        /// Bit flags that IsPanelFiltered ORs together. 0 means the scenario has no filter of the
        /// given type, 1 means it has filters of that type but none matched, and 3 (EXIST | VALID)
        /// means at least one matched.
        /// </summary>
        private const int FILTER_NOT_EXISTS = 0;
        private const int FILTER_EXIST = 1;
        private const int FILTER_VALID = 2;
        private UI _parentUI;
        private readonly string _className;
        /// <summary>
        /// Static, so every instance of the form shares it; each constructor call overwrites it.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// The scenario shown in the editor. OpenSelectedBatchOperation sets it to either a new
        /// object or the object held in _mainBatchOperationList, so edits to an existing scenario
        /// change that list entry in place, even before Save.
        /// </summary>
        private BatchScenario _activeScenario;
        private List<BasicOperation> _basicOperationList;
        private List<BatchScenario> _mainBatchOperationList;
        /// <summary>
        /// Holds only the clients whose batch parameters were found, built once in
        /// InitBatchDeviceList; the panels list and the version filter values come from here.
        /// </summary>
        public List<PanelDevice> _dbInitialDeviceList;
        /// <summary>
        /// All clients loaded from the database, including those skipped in _dbInitialDeviceList;
        /// the customer ID, connectivity and panel type filter values come from this list.
        /// </summary>
        private List<ClientItem> _databaseClientList;
        /// <summary>
        /// Execution order of queued scenarios. glListViewExecution is always rebuilt from this
        /// list, and buttonExecute_Click sends the names in this order.
        /// </summary>
        private List<BatchScenario> _batchExecutionList;
        /// <summary>
        /// Keeps the operations tab page so it can be added back after EnableBasicOperationTab has
        /// removed it from the tab control.
        /// </summary>
        private TabPage _basicOpTab;
        /// <summary>
        /// Client for the batch service, reached over a local named pipe; it is created with the
        /// form and used only when a batch is executed.
        /// </summary>
        private BatchOperationServiceClient _batchServiceClient = new BatchOperationServiceClient(new NetNamedPipeBinding(), new EndpointAddress("net.pipe://localhost/BatchOperationPipe"));


        /// <summary>
        /// The order of these steps matters. The logger must be resolved before the Init methods,
        /// because each of them logs first. The lists must exist before InitBatchDeviceList and
        /// InitBatchBasicOperationsList add to them.
        /// </summary>
        public BatchOperationsForm(UI parent, RalnotixLoggingClass rlc)
        {
            InitializeComponent();
            _ralnotixLoggingClass = rlc;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // With no logger passed in, the one stored in the AppDomain under "LOG4NET" is used
            // and told this class name. A passed-in logger keeps its own class name.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }
            _parentUI = parent;
            _basicOperationList = new List<BasicOperation>();
            _dbInitialDeviceList = new List<PanelDevice>();
            _batchExecutionList = new List<BatchScenario>();
            // Devices are loaded first, then operation templates, and then scenarios; the scenario
            // step ends in PopulateBatchList, which fills the home list.
            InitBatchDeviceList();
            InitBatchBasicOperationsList();
            InitBatchBasicScenariosList();
        }

        /// <summary>
        /// Builds a PanelDevice for each database client that has batch parameters, logging and
        /// skipping clients with none. The firmware version depends on the signature: RW132, RW232
        /// and RW332 read "PNLVER", RP432MP reads "FSVER", and any other signature logs an error
        /// and keeps version 0. Enum.Parse throws for a signature text that names no TagSignature
        /// member.
        /// </summary>
        private void InitBatchDeviceList()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            // The client window is created only to load the client list; it is not shown.
            SelectClientWindow selectClientWindow = new SelectClientWindow(_parentUI, new RalnotixLoggingClass(), false);
            _databaseClientList = selectClientWindow.LoadClientList(true);

            foreach (ClientItem clientItem in _databaseClientList)
            {
                DeviceItem deviceItem = _parentUI.GetDevice(clientItem.DeviceSignature);
                // deviceItem can be null when the UI knows no device for the signature, and the
                // null-conditional passes a null device on to the parameter query.
                List<KeyValuePair<string, string>> ParameterList = new BankStorage().GetParametersForBatchOperation(clientItem.Id, deviceItem?.Device);
                // Stays 0 for unidentified panel types; GetListPanelVersion leaves 0 out of the
                // version filter values.
                decimal sfVersion = default(decimal);
                if (ParameterList.Count > 0)
                {
                    CommandVersionValidation commandVersionValidation = new CommandVersionValidation();
                    TagSignature panelType = (TagSignature)Enum.Parse(typeof(TagSignature), clientItem.DeviceSignature);
                    switch (panelType)
                    {
                        case TagSignature.RW132:
                        case TagSignature.RW332:
                        case TagSignature.RW232:
                            // List.Find returns a default KeyValuePair, with a null Value, when no
                            // entry has the key.
                            sfVersion = commandVersionValidation.ConvertAgilityVersionText2decimal(ParameterList.Find(p => p.Key == "PNLVER").Value);
                            break;
                        case TagSignature.RP432MP:
                            sfVersion = commandVersionValidation.ConvertLighsysVersionText2decimal(ParameterList.Find(p => p.Key == "FSVER").Value);
                            break;
                        default:
                            _ralnotixLoggingClass.ApplLog.Error("unidentified panel", FunctionName(MethodBase.GetCurrentMethod().Name));
                            break;
                    }
                    // Built only to fill panelDevice.Connections in the call below.
                    BatchOperation test_1 = new BatchOperation(clientItem, deviceItem);
                    PanelDevice panelDevice = new PanelDevice
                    {
                        Id = clientItem.Id,
                        Name = clientItem.Name,
                        DeviceSignature = clientItem.DeviceSignature,
                        PanelType = ConvertSignatureToPanelType(clientItem.DeviceSignature),
                        PanelVersion = sfVersion,
                        CustomerId = clientItem.CustomerId,
                        AccessCode = ParameterList.Find(p => p.Key == "UDACCID").Value.Trim(),
                        DefaultConnection = clientItem.Connectivity,
                        RemoteId = ParameterList.Find(p => p.Key == "UDRMTID").Value.Trim(),
                    };
                    // Connections is filled through ref. AddClientToList greys out a row whose
                    // Connections is still null.
                    test_1.GetSelectedDeviceConnectivity(ref panelDevice.Connections, _parentUI.communicationManager);
                    _dbInitialDeviceList.Add(panelDevice);
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error("GetParametersForBatchOperation return Zero Length");

                }
            }

        }

        /// <summary>
        /// Rebuilds the panels list from _dbInitialDeviceList under the active scenario's filters.
        /// Filters of different types combine as AND and values of one type as OR. Rows are
        /// numbered from 1 over shown panels only: with three panels where the second is filtered
        /// out, the first and third show as 1 and 2.
        /// </summary>
        private void PopulateBatchPanels()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            glListViewBatchPanels.Items.Clear();
            int listIndex = 1;
            foreach (PanelDevice client in _dbInitialDeviceList)
            {
                var filtered = false;
                // Each PanelFilterType value is tried in turn; the first type that excludes the
                // panel stops the loop.
                foreach ( var type in Enum.GetValues(typeof(PanelFilterType)))
                {
                    PanelFilterType filterType = (PanelFilterType)Enum.ToObject(typeof(PanelFilterType), type);
                    if (IsPanelFiltered(client, filterType))
                    {
                        filtered = true;
                        break; // if client doesn't fit one of the filters , no need to check the rest
                    }
                }
                if (!filtered)
                {
                    // IsPanelSelected presets the row's check mark from the scenario; the
                    // post-increment gives the next shown row the next number.
                    AddClientToList(client, IsPanelSelected(client), listIndex++);
                }
            }
        }

        /// <summary>
        /// A panel counts as selected when the scenario holds a device with the same Id. Comparing
        /// Id rather than the object means a device object that is not the one in
        /// _dbInitialDeviceList still marks its row.
        /// </summary>
        private bool IsPanelSelected(PanelDevice client)
        {
            bool selected = false;
            foreach (PanelDevice panel in _activeScenario.Devices)
            {
                if (panel.Id.Equals(client.Id))
                {
                    selected = true;
                    break;
                }
            }
            return selected;
        }

        /// <summary>
        /// Returns true, meaning hide the panel, only when the scenario has filters of this type
        /// and none matches the panel. Example: PANEL_TYPE filters "Agility4" and "Lightsys" give
        /// bf 1 for an Agility3 panel, so it is hidden. A Lightsys panel gets bf 3 and is shown,
        /// and with no PANEL_TYPE filter bf stays 0 and the panel is shown.
        /// </summary>
        private bool IsPanelFiltered(PanelDevice client, PanelFilterType filterType)
        {
            int bf = FILTER_NOT_EXISTS;
            foreach (DeviceFilter deviceFilter in _activeScenario.FilterList)
            {
                if (filterType.Equals(deviceFilter.filterType))
                {
                    switch (deviceFilter.filterType)
                    {
                        case PanelFilterType.PANEL_TYPE:
                            bf |= FILTER_EXIST;
                            DevicePanelType devicePanelType = ConvertSignatureToPanelType(client.DeviceSignature);
                            // Compares the DevicePanelType name with the filter text;
                            // PopulateFilterValues lists the same names, so a checked box value
                            // matches here.
                            if (Enum.GetName(typeof(DevicePanelType), devicePanelType).Equals(deviceFilter.Value))
                            {
                                bf |= FILTER_VALID;
                            }
                            break;
                        case PanelFilterType.COMMUNICATION_TYPE:
                            bf |= FILTER_EXIST;
                            // The connection type is turned into its enum name and compared with
                            // the filter text, which PopulateFilterValues took from each client's
                            // Connectivity.ToString().
                            if (Enum.GetName(typeof(TeldaNix.Configuration.Data.Connectivity.tagConnectionType), client.DefaultConnection).Equals(deviceFilter.Value))
                            {
                                bf |= FILTER_VALID;
                            }
                            break;
                        case PanelFilterType.CUSTOMER_ID:
                            bf |= FILTER_EXIST;
                            if (client.CustomerId.Equals(deviceFilter.Value))
                            {
                                bf |= FILTER_VALID;
                            }
                            break;
                        case PanelFilterType.FIRMWARE_VERSION:
                            bf |= FILTER_EXIST;
                            // Versions are compared as decimal text, in the same ToString form
                            // that GetListPanelVersion gives the version check box.
                            if (client.PanelVersion.ToString().Equals(deviceFilter.Value))
                            {
                                bf |= FILTER_VALID;
                            }
                            break;
                     }
                }
            }
            // Only "exists but never matched" hides the panel; 0 and 3 both keep it.
            return bf == FILTER_EXIST;
        }

        /// <summary>
        /// Adds one row for a panel. Sub-items are added in the designer's column order: number
        /// with check box, name, panel type, customer ID, then the default connection text in the
        /// fifth column, and version last. Reordering these adds would shift values under other
        /// headers.
        /// </summary>
        private void AddClientToList(PanelDevice panel, bool selected, int index)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            // The Tag carries the PanelDevice that glListViewBatchPanels_ItemCheck adds to or
            // removes from the scenario.
            GLVItem item = new GLVItem()
            {
                Tag = panel
            };
            // The device name comes from the device manager by signature; when no device is found
            // the type cell stays empty.
            DeviceItem device = _parentUI.DeviceManager.GetDevice(panel.DeviceSignature);

            string DeviceName = String.Empty;
            if (device != null)
            {
                DeviceName = device.Device.Name;
            }
            GLVSubItem column_0 = new GLVSubItem(panel.Name) { ImageIndex = IMAGE_INDEX_CLIENT };

            // In the Dalvelor application point, RW132 devices show a name from the resources
            // instead of the device name.
            AppPointTag appPoint = (AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");
            if (appPoint == AppPointTag.Dalvelor)
            {
                if (device != null && device.Device.Signature == TagSignature.RW132.ToString())
                {
                    DeviceName = Properties.Resources.DALVELOR_PANEL_NAME_TEXT;
                }
            }
            GLVSubItem column_1 = new GLVSubItem(DeviceName);

            GLVSubItem column_3 = new GLVSubItem(panel.DefaultConnection.ToString());
            GLVSubItem column_4 = new GLVSubItem(panel.CustomerId);
            GLVSubItem column_5 = new GLVSubItem(panel.PanelVersion.ToString());
            GLVSubItem column_7 = new GLVSubItem(index.ToString());
            // The check box lives on the first cell, the row number, which is the designer column
            // with CheckBoxes enabled.
            if (selected)
            {
                column_7.Checked = true;
            }

            item.SubItems.Add(column_7);
            item.SubItems.Add(column_0);
            item.SubItems.Add(column_1);
            item.SubItems.Add(column_4);
            item.SubItems.Add(column_3);
            item.SubItems.Add(column_5);
            // A grey row marks a panel for which no connections were filled in
            // InitBatchDeviceList.
            if (panel.Connections == null)
            {
                item.BackColor = Color.LightGray;
            }
            glListViewBatchPanels.Items.Add(item);
        }

        private void BatchOperationsForm_Load(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            // The dialog always opens on the home view with the scenario list refreshed.
            OpenBatchHome();
        }

        private void BatchOperationsForm_Shown(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            // Processes pending window messages once the form is first shown.
            Application.DoEvents();
        }

        private void buttonBlackBachAdd_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            OpenSelectedBatchOperation(true);
        }

        private void buttonBlackBachEdit_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            OpenSelectedBatchOperation(false);
        }

        private void buttonBlackBachDelete_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            DeleteSelectedBatch();
        }

        private void buttonBlackBatchPanelsBack_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            OpenSelectedBatchOperation(false);
        }

        private void linkLabelHome_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            OpenBatchHome();
        }

        /// <summary>
        /// Loads the operation templates from BasicOperations.xml, one BasicOperation per child
        /// node, into _basicOperationList and the operations list view. When the file cannot be
        /// read the error is logged and both stay as they were.
        /// </summary>
        private void InitBatchBasicOperationsList()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            XmlNode xmlNode = XMLE.ReadFromFile("BasicOperations.xml");
            if (xmlNode == null)
            {
                _ralnotixLoggingClass.ApplLog.Error(FunctionName(MethodBase.GetCurrentMethod().Name) + " BasicOperation.xml file Not Exist!");
                return;
            }
            _basicOperationList.Clear();
            glListViewBasicOperations.Items.Clear();
            foreach (XmlNode node in xmlNode)
            {
                BasicOperation newBasicOp = new BasicOperation(node);
                _basicOperationList.Add(newBasicOp);
                GLVItem item = new GLVItem(newBasicOp.Name);
                item.Tag = newBasicOp;
                glListViewBasicOperations.Items.Add(item);
            }
        }
        /// <summary>
        /// Refills the operations view from the cached templates without reading the file again.
        /// </summary>
        private void PopulateBatchBasicOperationsList()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            glListViewBasicOperations.Items.Clear();
            foreach (BasicOperation basicOP in _basicOperationList)
            {
                GLVItem item = new GLVItem(basicOP.Name);
                item.Tag = basicOP;
                glListViewBasicOperations.Items.Add(item);
            }

        }
        /// <summary>
        /// Builds "ClassName.Method" for log entries and returns an empty string when either part
        /// is null.
        /// </summary>
        private string FunctionName(string funcNameIn) {
            string methodName = string.Empty;
            if (_className != null && funcNameIn != null) {
                methodName = $"{_className}.{funcNameIn}";
            }
            return methodName;
        }

        /// <summary>
        /// Turns every XML node from BatchScenario.LoadScenarioFiles into a BatchScenario in
        /// _mainBatchOperationList, then shows them on the home list. A null node list leaves
        /// _mainBatchOperationList unassigned.
        /// </summary>
        private void InitBatchBasicScenariosList()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            glListViewBasicOperations.Items.Clear();
            List<XmlNode> xmlNodeList = BatchScenario.LoadScenarioFiles();

            if (xmlNodeList != null)
            {
                _mainBatchOperationList = new List<BatchScenario>();
                foreach (XmlNode node in xmlNodeList)
                {
                    BatchScenario batchOperation = new BatchScenario(node);
                    _mainBatchOperationList.Add(batchOperation);
                }
            }
            PopulateBatchList();
        }

        private void PopulateBatchList()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            glacialListViewBatchScenarios.Items.Clear();

            // OrderByDescending on a bool puts built-in scenarios (true) first, and its stable
            // sort keeps file order within each group: [A user, B built-in, C user] shows as B, A,
            // C.
            foreach (BatchScenario batchOperation in _mainBatchOperationList.OrderByDescending(p => p.IsBuiltInScenario).ToList())
            {
                string batchName = string.Empty;
                if (!string.IsNullOrEmpty(batchOperation.Name))
                {
                    batchName = batchOperation.Name;
                }
                else
                {
                    // A scenario without a name is shown by its Id.
                    batchName = batchOperation.Id;
                }

                GLVItem item = new GLVItem(batchName);
                item.SubItems.Add(new GLVSubItem(batchOperation.Description));
                item.SubItems.Add(new GLVSubItem(BatchScenario.FileTimeToShortDayString(batchOperation.CreationTime)));
                item.SubItems.Add(new GLVSubItem(BatchScenario.FileTimeToShortDayString(batchOperation.LastExecutionTime)));

                item.Tag = batchOperation;
                glacialListViewBatchScenarios.Items.Add(item);
                if (batchOperation.IsBuiltInScenario)
                {
                    item.ForeColor = Color.Blue;
                }
            }
            // The first row is selected so Edit and Add to execution have a target without a
            // click.
            if (glacialListViewBatchScenarios.Items.Count > 0)
            {
                glacialListViewBatchScenarios.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Shows the active scenario's operations in order and selects the first, so the list's row
        /// indexes equal the indexes in _activeScenario.Operations; the up and down buttons rely on
        /// that.
        /// </summary>
        private void PopulateBatchBasicScenariosList()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            glListViewSenarioOperations.Items.Clear();
            foreach (BasicOperation basicOP in _activeScenario.Operations)
            {
                GLVItem item = new GLVItem(basicOP.Name);
                item.Tag = basicOP;
                glListViewSenarioOperations.Items.Add(item);
            }
            if (glListViewSenarioOperations.Items.Count > 0)
            {
                glListViewSenarioOperations.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Confirmation is asked before the selection is checked, so with no row selected the user
        /// can confirm and nothing happens.
        /// </summary>
        private void DeleteSelectedBatch()
        {
            if (MessageBox.Show("Are you sure you want to delete the existing scenario ?",
                 Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            GLVItem selectedItem = glacialListViewBatchScenarios.SelectedItem;
            if (selectedItem == null)
            {
                return;
            }
            _mainBatchOperationList.Remove((BatchScenario)selectedItem.Tag);
            // Its file goes too, so it does not come back on the next start, and the list is shown
            // again.
            File.Delete(string.Format("{0}{1}.xml", @".\BatchOperations\", ((BatchScenario)selectedItem.Tag).Name));
            PopulateBatchList();
        }

        /// <summary>
        /// Both views stay on the form all the time; docking the home group to fill and bringing it
        /// to the front hides the editor. The list is refilled so saves and deletes show.
        /// </summary>
        private void OpenBatchHome()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            groupBoxHome.Dock = DockStyle.Fill;
            groupBoxHome.BringToFront();
            PopulateBatchList();
        }

        /// <summary>
        /// Opens the editor on a new scenario, with a fresh GUID as Id and the resource default
        /// name, or on the selected home row. Edit with no row selected returns before any view
        /// changes.
        /// </summary>
        private void OpenSelectedBatchOperation(bool newScenario)
        {
            if (newScenario)
            {
                _activeScenario = new BatchScenario(Guid.NewGuid().ToString(), Resources.NEW_SCENARIO);
            }
            else
            {
                GLVItem selectedItem = glacialListViewBatchScenarios.SelectedItems.Count == 0 ? null : glacialListViewBatchScenarios.SelectedItems[0];
                if (selectedItem == null)
                {
                    return;
                }
                _activeScenario = (BatchScenario)selectedItem.Tag;
            }

            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            groupBoxBatchScenario.Dock = DockStyle.Fill;
            groupBoxBatchScenario.BringToFront();
            // The editor always starts on the panels tab.
            tabControlScenario.SelectedIndex = TAB_PANELS;
            // Built-in scenarios keep their name and description; both boxes are disabled for
            // them.
            textBoxBatchName.Enabled = !_activeScenario.IsBuiltInScenario;
            textBoxBatchName.Text = _activeScenario.Name;
            textBoxBatchDescription.Enabled = !_activeScenario.IsBuiltInScenario;
            textBoxBatchDescription.Text = _activeScenario.Description;
            // PopulateBatchPanels applies the stored filters to the panel rows.
            // PopulateFilterValues then clears and refills the check boxes, and
            // UpdateScenarioFilters checks the stored values, which is why it must come last.
            PopulateBatchPanels();
            PopulateFilterValues();

            // A new scenario has no filters to restore.
            if (!newScenario)
            {
                UpdateScenarioFilters();
            }
            PopulateBatchBasicOperationsList();
            // The operations tab is removed for built-in scenarios and added back for the others.
            EnableBasicOperationTab(!_activeScenario.IsBuiltInScenario);
        }

        /// <summary>
        /// On the first call the operations page is taken from index 1 and kept, so later calls can
        /// remove it and add it again. The tab count guards keep the page from being added twice or
        /// removed when already gone.
        /// </summary>
        private void EnableBasicOperationTab(bool showTab)
        {
            if(_basicOpTab == null)
            {
                _basicOpTab = tabControlScenario.TabPages[TAB_OPERATIONS];
            }
            if (showTab && tabControlScenario.TabPages.Count == 1)
            {
                tabControlScenario.TabPages.Add(_basicOpTab);
            }
            else if (!showTab && tabControlScenario.TabPages.Count == 2)
            {
                tabControlScenario.TabPages.Remove(_basicOpTab);
            }
        }

        private void UpdateScenarioFilters()
        {
            // Each restored filter is checked in its list box. This works only after
            // PopulateFilterValues has filled the boxes. A value no current client has is not listed,
            // so it has no check mark; the filter stays in the scenario.
            foreach (DeviceFilter deviceFilter in _activeScenario.FilterList)
            {
                // find the checkbox item and set the checkmark
                int index = 0;
                // Items.IndexOf gives -1 for a value not listed, which the index checks below
                // skip.
                switch (deviceFilter.filterType)
                {
                    case PanelFilterType.COMMUNICATION_TYPE:
                        index = checkedLBConnectivity.Items.IndexOf(deviceFilter.Value);
                        if (index >= 0)
                            checkedLBConnectivity.SetItemChecked(index, true);
                        break;
                    case PanelFilterType.CUSTOMER_ID:
                        index = checkedLBCustomerID.Items.IndexOf(deviceFilter.Value);
                        if (index >= 0)
                            checkedLBCustomerID.SetItemChecked(index, true);
                        break;
                    case PanelFilterType.PANEL_TYPE:
                        index = checkedLBPanelType.Items.IndexOf(deviceFilter.Value);
                        if (index >= 0)
                            checkedLBPanelType.SetItemChecked(index, true);
                        break;
                    case PanelFilterType.FIRMWARE_VERSION:
                        index = checkedLBVersion.Items.IndexOf(deviceFilter.Value);
                        if (index >= 0)
                            checkedLBVersion.SetItemChecked(index, true);
                        break;
                }
            }
        }

        private void glacialListViewBachOperations_DoubleClick(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            OpenSelectedBatchOperation(false);
        }

        /// <summary>
        /// Refills each filter check box from the current clients, with repeated values removed.
        /// Customer ID, connectivity and panel type come from _databaseClientList, versions from
        /// _dbInitialDeviceList. Panel types are listed as DevicePanelType names, and duplicates
        /// are removed on the signature text before that conversion.
        /// </summary>
        private void PopulateFilterValues() 
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            List<string> devicesList = new List<string>();

            foreach ( var type in Enum.GetValues(typeof(PanelFilterType)))
            {
                PanelFilterType panelFliterType = (PanelFilterType)Enum.ToObject(typeof(PanelFilterType), type);
                switch (panelFliterType)
                {
                    case PanelFilterType.PANEL_TYPE:
                        checkedLBPanelType.Items.Clear();
                        devicesList = GetListPanelType();
                        break;
                    case PanelFilterType.COMMUNICATION_TYPE:
                        checkedLBConnectivity.Items.Clear();
                        devicesList = GetListCommunicationType();
                        break;
                    case PanelFilterType.CUSTOMER_ID:
                        checkedLBCustomerID.Items.Clear();
                        devicesList = GetListCustomerID();
                        break;
                    case PanelFilterType.FIRMWARE_VERSION:
                        checkedLBVersion.Items.Clear();
                        devicesList = GetListPanelVersion();
                        break;
                    default:
                        _ralnotixLoggingClass.ApplLog.Error(FunctionName(MethodBase.GetCurrentMethod().Name) + " Case Default = " + panelFliterType.ToString());
                        break;
                }

                // Runs for the default case as well, on whatever list the previous filter type
                // left.
                devicesList = RemoveDuplicats(devicesList);
                
                foreach (string item in devicesList)
                {
                    switch (panelFliterType)
                    {
                        case PanelFilterType.PANEL_TYPE:
                            // Converts a signature such as RW132 to the name shown and compared by
                            // IsPanelFiltered, here "Agility4".
                            DevicePanelType ppt = ConvertSignatureToPanelType(item);
                            checkedLBPanelType.Items.Add(Enum.GetName(typeof(DevicePanelType), ppt));
                            break;
                        case PanelFilterType.COMMUNICATION_TYPE:
                            checkedLBConnectivity.Items.Add(item);
                            break;
                        case PanelFilterType.CUSTOMER_ID:
                            checkedLBCustomerID.Items.Add(item);
                            break;
                        case PanelFilterType.FIRMWARE_VERSION:
                            checkedLBVersion.Items.Add(item);
                            break;
                        default:
                            _ralnotixLoggingClass.ApplLog.Error(FunctionName(MethodBase.GetCurrentMethod().Name) + " Case Default = " + panelFliterType.ToString());
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a signature name to its panel family: RW132 gives Agility4, RW232 and RW332 give
        /// Agility3, and RP432MP and any other parsed signature give Lightsys. Enum.Parse throws
        /// for text that names no TagSignature member.
        /// </summary>
        private DevicePanelType ConvertSignatureToPanelType(string listItem)
        {
            DevicePanelType panelType = DevicePanelType.Lightsys; // default to LightSys
            switch ((TagSignature)Enum.Parse(typeof(TagSignature), listItem))
            {
                case TagSignature.RW132:
                    panelType = DevicePanelType.Agility4;
                    break;
                case TagSignature.RW232:
                case TagSignature.RW332:
                    panelType = DevicePanelType.Agility3;
                    break;
                case TagSignature.RP432MP:
                    panelType = DevicePanelType.Lightsys;
                    break;
            }
            return panelType;
        }

        /// <summary>
        /// Keeps the first copy of each value in original order: ["A", "B", "A"] gives ["A", "B"].
        /// </summary>
        private List<string> RemoveDuplicats(List<string> list)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            List<string> filteredDeviceFamilyType = new List<string>();
            foreach (var item in list)
            {
                if (!filteredDeviceFamilyType.Contains(item))
                {
                    filteredDeviceFamilyType.Add(item);
                }
            }
            return filteredDeviceFamilyType;
        }

        private List<string> GetListPanelVersion()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            // Leaves out panels whose version stayed 0 and gives the rest as decimal text.
            return _dbInitialDeviceList.Where(vi => vi.PanelVersion != decimal.Zero).Select(vi => vi.PanelVersion.ToString()).ToList();
        }

        private List<string> GetListCustomerID()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            // Clients without a customer ID are not offered as filter values.
            return _databaseClientList.Where(vi => !String.IsNullOrEmpty(vi.CustomerId)).Select(vi => vi.CustomerId).ToList();
        }

        private List<string> GetListCommunicationType()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            // Every client adds its connectivity text, with no exclusions; repeats are removed by
            // the caller.
            return _databaseClientList.Select(vi => vi.Connectivity.ToString()).ToList();
        }

        private List<string> GetListPanelType() 
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            // Gives raw signatures; the caller converts them to panel type names.
            return _databaseClientList.Where(vi => !String.IsNullOrEmpty(vi.DeviceSignature)).Select(vi => vi.DeviceSignature).ToList();
        }
        /// <summary>
        /// Applies the box's state to every row now in the panels list; rows hidden by filters are
        /// not touched.
        /// </summary>
        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            foreach (GLVItem item in glListViewBatchPanels.Items)
            {
                item.Checked = checkBox.Checked;
            }
        }

        /// <summary>
        /// Keeps the scenario's device list in step with the row check marks, using the PanelDevice
        /// stored in the row Tag. No check for an existing entry is made before adding.
        /// </summary>
        private void glListViewBatchPanels_ItemCheck(object source, GLVItemCheckEventArgs args)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            PanelDevice panel = (PanelDevice)args.Item.Tag;
            if (args.NewCheckValue == CheckState.Checked)
            {
                // add the client to the active scenario devices list
                _activeScenario.Devices.Add(panel);
            }
            else
            {
                //remove the client from the active scenario devices list
                _activeScenario.Devices.Remove(panel);
            }
 
        }

        /// <summary>
        /// ItemCheck fires before the item's state changes, so e.NewValue is the state being
        /// applied. The item is taken from SelectedItem, which with CheckOnClick is the clicked
        /// item; with nothing selected the event is ignored. Any exception is logged and not
        /// rethrown.
        /// </summary>
        private void checkedLBVersion_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            try
            {
                if (checkedLBVersion.SelectedItem == null)
                {
                    return;
                }
                // The cast only checks the sender's type; a wrong type throws and is logged by the
                // catch below.
                _ = (CheckedListBoxSelection)sender;
                string check = checkedLBVersion.SelectedItem.ToString();
                UpdatePanelListOnFilterChange(check, PanelFilterType.FIRMWARE_VERSION, e.NewValue);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Same as the version handler, for the connectivity filter.
        /// </summary>
        private void checkedLBConnectivity_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            try
            {
                if (checkedLBConnectivity.SelectedItem == null)
                {
                    return;
                }
                _ = (CheckedListBoxSelection)sender;
                string check = checkedLBConnectivity.SelectedItem.ToString();
                UpdatePanelListOnFilterChange(check, PanelFilterType.COMMUNICATION_TYPE, e.NewValue);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Same as the version handler, for the customer ID filter.
        /// </summary>
        private void checkedLBCustomerID_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            try
            {
                if (checkedLBCustomerID.SelectedItem == null)
                {
                    return;
                }
                _ = (CheckedListBoxSelection)sender;
                string check = checkedLBCustomerID.SelectedItem.ToString();
                UpdatePanelListOnFilterChange(check, PanelFilterType.CUSTOMER_ID, e.NewValue);
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Same as the version handler, for the panel type filter.
        /// </summary>
        private void checkedLBPanelType_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            try
            {
                if (checkedLBPanelType.SelectedItem == null)
                {
                    return;
                }
                _ = (CheckedListBoxSelection)sender;
                string check = checkedLBPanelType.SelectedItem.ToString();
                UpdatePanelListOnFilterChange(check, PanelFilterType.PANEL_TYPE, e.NewValue);
            }
            catch(Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Adds or removes one scenario filter and then redraws the panels list, so a check mark
        /// takes effect at once. On uncheck, the first filter with the same value is removed
        /// whatever its type.
        /// </summary>
        private void UpdatePanelListOnFilterChange(string selectedCheckboxItem, PanelFilterType filterType, CheckState checkState)
        {
            if (checkState == CheckState.Checked)
            {
                //add filter to active scenario
                _activeScenario.FilterList.Add(new DeviceFilter(selectedCheckboxItem, filterType));
            }
            else
            {
                //remove the filter from the active scenario
                List<DeviceFilter> r = _activeScenario.FilterList.Where(vi => vi.Value.Equals(selectedCheckboxItem)).ToList();
                // When no filter has that value, FirstOrDefault gives null and the list is left as
                // it was.
                _ = _activeScenario.FilterList.Remove(r.FirstOrDefault());
            }

            PopulateBatchPanels();
        }

        private void tabControlScenario_SelectedIndexChanged(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            Console.WriteLine("tabControlScenario_SelectedIndexChanged " + tabControlScenario.SelectedIndex);
            // Each tab is refilled when shown: the panels tab under the current filters, the
            // operations tab from the templates and the scenario's operations.
            switch (tabControlScenario.SelectedIndex)
            {
                case TAB_PANELS:
                    PopulateBatchPanels();
                    break;
                case TAB_OPERATIONS:
                    PopulateBatchBasicOperationsList();
                    PopulateBatchBasicScenariosList();
                    break;
            }
        }

        /// <summary>
        /// Copies the name and description into the scenario and adds a new scenario to the home
        /// list. Contains keeps an edited scenario from being listed twice. The scenario then
        /// writes itself to file and the home view is shown.
        /// </summary>
        private void buttonBlackSaveScenario_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            //Save current scenario to file
            _activeScenario.Name = textBoxBatchName.Text;
            _activeScenario.Description = textBoxBatchDescription.Text;
            if (!_mainBatchOperationList.Contains(_activeScenario))
            {
                _mainBatchOperationList.Add(_activeScenario);
            }
            _activeScenario.SaveToFile();
            OpenBatchHome();
        }

        /// <summary>
        /// Removes the selected operation from the scenario, using the BasicOperation in the row
        /// Tag, then redraws the list. With no selection IndexOf gives a negative index and nothing
        /// changes.
        /// </summary>
        private void buttonRemoveOperation_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            GLVItem selectedItem = glListViewSenarioOperations.SelectedItem;
            int foundIndx = glListViewSenarioOperations.Items.IndexOf(selectedItem);
            _ralnotixLoggingClass.ApplLog.Information(string.Format($"SelectedItems={ glListViewBasicOperations.SelectedItems } SelectedIndex={ foundIndx}"));
            if (foundIndx < 0)
            {
                return;
            }

            _activeScenario.Operations.Remove((BasicOperation)selectedItem.Tag);
            PopulateBatchBasicScenariosList();
        }

        /// <summary>
        /// Adds a copy of the selected template to the scenario. Rows are matched by displayed
        /// name, so an operation whose name is already listed is not added a second time.
        /// </summary>
        private void buttonAddOperation_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            GLVItem selectedItem = glListViewBasicOperations.SelectedItem;
            int foundIndx = glListViewBasicOperations.Items.IndexOf(selectedItem);
            _ralnotixLoggingClass.ApplLog.Information(string.Format($"SelectedItems={ glListViewBasicOperations.SelectedItems } SelectedIndex={ foundIndx}"));
            if (selectedItem == null)
            {
                return;
            }
            // check the operation is not already added to the scenario
            if (!ListViewContainsElement(glListViewSenarioOperations, selectedItem))
            {
                // The scenario gets its own copy, so edits of its parameter values stay out of the
                // operations list and the other scenarios.
                BasicOperation template = (BasicOperation)selectedItem.Tag;
                BasicOperation basicOp = new BasicOperation { Id = template.Id, Name = template.Name, IsSetOperation = template.IsSetOperation,
                    Parameters = template.Parameters.Select(p => new OperationParameter { Name = p.Name, Command = p.Command, Value = p.Value }).ToList() };

                // A scenario may have no operations list yet; one is created on the first add.
                if (_activeScenario.Operations == null)
                {
                    _activeScenario.Operations = new List<BasicOperation>();
                }
                _activeScenario.Operations.Add(basicOp);
                PopulateBatchBasicScenariosList();
            }
        }

        private void glListViewSenarioOperations_SelectedIndexChanged(object source, GLVItemSelectionEventArgs args)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
        }

        /// <summary>
        /// Writes the edited parameter values back to the scenario operation that the selected row
        /// stands for, found by its Id. Each parameter row's Tag holds the OperationParameter
        /// object that glListViewSenarioOperations_Click put there, and its second cell holds the
        /// value text.
        /// </summary>
        private void glListViewParameters_AfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLVItem selectedItem = glListViewSenarioOperations.SelectedItem;
            int foundIndx = glListViewSenarioOperations.Items.IndexOf(selectedItem);
            _ralnotixLoggingClass.ApplLog.Information(string.Format($"SelectedItems={glListViewSenarioOperations.SelectedItems} SelectedIndex={foundIndx}"));
            // Update the value in the operation parameters.
            if (foundIndx < 0)
            {
                return;
            }

            BasicOperation basicOpSenario = _activeScenario.GetOperationsById(((BasicOperation)selectedItem.Tag).Id);
            List<OperationParameter> operationParameters = new List<OperationParameter>();
            foreach (GLVItem item in glListViewParameters.Items)
            {
                OperationParameter param = item.Tag as OperationParameter;
                // Rows without an OperationParameter tag are skipped and are not kept in the new
                // list.
                if (param != null)
                {
                    param.Value = item.SubItems[1].Text;
                    operationParameters.Add(param);
                }
            }

            // The whole parameter list is replaced by the rows now shown, in row order.
            basicOpSenario.Parameters = operationParameters;
        }

        /// <summary>
        /// Shows the clicked scenario operation's parameters as name and value rows. Each row is
        /// tagged with its parameter object, which glListViewParameters_AfterCellEdit updates.
        /// </summary>
        private void glListViewSenarioOperations_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            if (glListViewSenarioOperations.SelectedItem == null) {
                return;
            }
            GLVItem selectedItem = glListViewSenarioOperations.SelectedItem;
            int foundIndx = glListViewSenarioOperations.Items.IndexOf(selectedItem);
            _ralnotixLoggingClass.ApplLog.Information(string.Format($"SelectedItems={glListViewSenarioOperations.SelectedItems} SelectedIndex={foundIndx}"));

            glListViewParameters.Items.Clear();
            BasicOperation basicOp = (BasicOperation)glListViewSenarioOperations.SelectedItem.Tag;
            glListViewParameters.Items.Clear();
            foreach (OperationParameter param in basicOp.Parameters)
            {
                GLVItem item = new GLVItem();
                item.SubItems.Add(new GLVSubItem(param.Name));
                item.SubItems.Add(new GLVSubItem(param.Value));
                item.Tag = param;
                glListViewParameters.Items.Add(item);
            }
        }

        private void buttonOperationUp_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            GLVItem selectedItem = glListViewSenarioOperations.SelectedItem;
            int foundIndx = glListViewSenarioOperations.Items.IndexOf(selectedItem);
            // Index 0 is already at the top. The row and the scenario's operation are removed and
            // inserted one place higher.
            if (foundIndx > 0)
            {
                // The row and the scenario list are moved by the same index, which is valid
                // because both hold the operations in the same order.
                glListViewSenarioOperations.Items.RemoveAt(foundIndx);
                glListViewSenarioOperations.Items.Insert(foundIndx - 1, selectedItem);
                _activeScenario.Operations.RemoveAt(foundIndx);
                _activeScenario.Operations.Insert(foundIndx - 1, (BasicOperation)selectedItem.Tag);
            }
        }

        /// <summary>
        /// Moves the selected operation one place down in both the list view and the scenario. The
        /// last row, and a missing selection, fail the range check and change nothing.
        /// </summary>
        private void buttonOperationDown_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            GLVItem selectedItem = glListViewSenarioOperations.SelectedItem;
            int foundIndx = glListViewSenarioOperations.Items.IndexOf(selectedItem);
            if ((foundIndx >= 0) && (foundIndx < (glListViewSenarioOperations.Items.Count - 1)))
            {
                glListViewSenarioOperations.Items.RemoveAt(foundIndx);
                glListViewSenarioOperations.Items.Insert(foundIndx + 1, selectedItem);
                _activeScenario.Operations.RemoveAt(foundIndx);
                _activeScenario.Operations.Insert(foundIndx + 1, (BasicOperation)selectedItem.Tag);
            }
        }

        private void glListViewBasicOperations_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            GLVItem selectedItem = glListViewBasicOperations.SelectedItem;
            int foundIndx = glListViewBasicOperations.Items.IndexOf(selectedItem);
            _ralnotixLoggingClass.ApplLog.Information(string.Format($"SelectedItems={ glListViewBasicOperations.SelectedItems } SelectedIndex={ foundIndx}"));
        }

        private void glListViewBasicOperations_SelectedIndexChanged(object source, GLVItemSelectionEventArgs args)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            GLVItem selectedItem = glListViewBasicOperations.SelectedItem;
            int foundIndx = glListViewBasicOperations.Items.IndexOf(selectedItem);
            _ralnotixLoggingClass.ApplLog.Information(string.Format($"SelectedItems={ glListViewBasicOperations.SelectedItems } SelectedIndex={ foundIndx }"));
        }

        /// <summary>
        /// Clears the selection in the two lists other than the one passed; null or any other list
        /// clears all three.
        /// </summary>
        private void ClearListViewSelectedItems(GLListView listView)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));

            if (listView != null)
            {
                Console.WriteLine("ClearListViewSelectedItems " + listView.Name);
            }

            if (listView == glListViewBasicOperations)
            {
                glListViewParameters.ClearSelection();
                glListViewSenarioOperations.ClearSelection();
            }
            else if (listView == glListViewSenarioOperations)
            {
                glListViewParameters.ClearSelection();
                glListViewBasicOperations.ClearSelection();
            }
            else if (listView == glListViewParameters)
            {
                glListViewBasicOperations.ClearSelection();
                glListViewSenarioOperations.ClearSelection();
            }
            else
            {
                glListViewBasicOperations.ClearSelection();
                glListViewSenarioOperations.ClearSelection();
                glListViewParameters.ClearSelection();
            }
        }

        /// <summary>
        /// Matches on the Text of each row against the given row's Text, which is the first
        /// column's display text, so two entries with equal names count as the same.
        /// </summary>
        private bool ListViewContainsElement(GLListView listView, GLVItem itemCheck)
        {
            foreach (GLVItem item in listView.Items)
            {
                if (item.Text.Equals(itemCheck.Text))
                {
                    return true;
                }
            }
            return false;
        }
        private void textBoxBatchName_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Moves the selected scenario one place down in the rows, then ReOrderBatchExecutionList
        /// copies the new order back. The rebuild creates new rows, so the selection is lost after
        /// each move.
        /// </summary>
        private void buttonExecutionListDown_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            GLVItem selectedItem = glListViewExecution.SelectedItem;
            int foundIndx = glListViewExecution.Items.IndexOf(selectedItem);
            if ((foundIndx >= 0) && (foundIndx < (glListViewExecution.Items.Count - 1)))
            {
                glListViewExecution.Items.RemoveAt(foundIndx);
                glListViewExecution.Items.Insert(foundIndx + 1, selectedItem);
            }
            ReOrderBatchExecutionList();
        }

        /// <summary>
        /// Same as the down button, one place up; the top row or no selection leaves the order
        /// unchanged.
        /// </summary>
        private void buttonExecutionListUp_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            GLVItem selectedItem = glListViewExecution.SelectedItem;
            int foundIndx = glListViewExecution.Items.IndexOf(selectedItem);
            if (foundIndx > 0)
            {
                glListViewExecution.Items.RemoveAt(foundIndx);
                glListViewExecution.Items.Insert(foundIndx - 1, selectedItem);
            }
            ReOrderBatchExecutionList();
        }

        /// <summary>
        /// Treats the row order as the new execution order and rebuilds the rows from it.
        /// </summary>
        private void ReOrderBatchExecutionList()
        {
            _batchExecutionList.Clear();
            foreach (GLVItem item in glListViewExecution.Items)
            {
                _batchExecutionList.Add((BatchScenario)item.Tag);
            }
            PopulateExecutionList();
        }

        /// <summary>
        /// Queues the first selected home scenario unless a queued row already shows the same name.
        /// </summary>
        private void buttonAddToExecutionList_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            if (glacialListViewBatchScenarios.SelectedItems.Count == 0)
            {
                return;
            }

            GLVItem selectedItem = glacialListViewBatchScenarios.SelectedItems[0];
            if (!ListViewContainsElement(glListViewExecution, selectedItem))
            {
                BatchScenario scenario = (BatchScenario)selectedItem.Tag;
                _batchExecutionList.Add(scenario);
            }
            PopulateExecutionList();
        }

        /// <summary>
        /// Drops the scenario in the selected row's Tag from the queue; with no selection the rows
        /// are only redrawn.
        /// </summary>
        private void buttonRemoveFromExecutionList_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            GLVItem selectedItem = glListViewExecution.SelectedItem;
            if (selectedItem != null)
            {
                _batchExecutionList.Remove((BatchScenario)selectedItem.Tag);
            }
            PopulateExecutionList();
        }

        /// <summary>
        /// One row per queued scenario, showing its name and tagged with the scenario itself.
        /// </summary>
        private void PopulateExecutionList()
        {
            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            glListViewExecution.Items.Clear();
            foreach (BatchScenario scenario in _batchExecutionList)
            {
                GLVItem item = new GLVItem(scenario.Name);
                item.Tag = scenario;
                glListViewExecution.Items.Add(item);
            }
        }

        /// <summary>
        /// Stores a new batch in the batch data file and then asks the service to start it. The
        /// batch names its scenarios, in queue order, by their Name. With "delay" chosen, the start
        /// time is now plus the spin box value in minutes, which is 30 unless changed.
        /// </summary>
        private void buttonExecute_Click(object sender, EventArgs e)
        {

            _ralnotixLoggingClass.ApplLog.Information(FunctionName(MethodBase.GetCurrentMethod().Name));
            string[] names = _batchExecutionList.Select(n => n.Name).ToArray();

            // create a batch from the scenarios in the execution list
            DateTime dateTime = DateTime.Now;
            // Parts are not zero-padded: 9:05:07 gives the time part "957". The same text is used
            // as both name and Id.
            string name = $"Batch_{dateTime.Month}{dateTime.Day}_{dateTime.Hour}{dateTime.Minute}{dateTime.Second}";
            var item = new BatchOperationDataItem
            {
                Name = name,
                Id = name,
                DelayExecution = radioButtonDelayExecution.Checked,
                Description = $"Batch Operation named {name}",
                SaveChangesToDatabase = true
            };
            if (item.DelayExecution)
            {
                item.DelayedExecutionTime = DateTime.Now.AddMinutes((int)numericExecutionDelay.Value);
            }
            item.ScenarionFiles = names.ToList();
            var _batchOperationsFile = new BatchOperationsDataFile();
            // The existing file is loaded first, so the new batch is added to the stored batches.
            _batchOperationsFile.Load();
            _ = _batchOperationsFile.AddBatch(item);
            _ = _batchOperationsFile.Save();

            // Notify the service to start this batch.
            _batchServiceClient.StartBatch(item.Id);
        }
        private void glacialListViewBatchScenarios_SelectedIndexChanged(object source, GLVItemSelectionEventArgs args)
        {
            // Rows are tagged with BatchScenario in PopulateBatchList; any other tag leaves the
            // button as it is.
            BatchScenario scenario = args.Item.Tag as BatchScenario;
            if (scenario == null)
            {
                return;
            }
            // Built-in scenarios cannot be deleted.
            buttonBlackBachDelete.Enabled = !scenario.IsBuiltInScenario;
        }
        
        /// <summary>
        /// Rejects an empty name or one holding characters not allowed in a file name, since the
        /// name is used as the scenario's file name, as in DeleteSelectedBatch. Setting e.Cancel
        /// keeps focus in the box; the active scenario's name is put back and selected so the user
        /// can retype it.
        /// </summary>
        private void textBoxBatchName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string text_1 = textBoxBatchName.Text;
            if(string.IsNullOrEmpty(text_1)|| text_1.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                e.Cancel = true;
                textBoxBatchName.Text = _activeScenario.Name;
                textBoxBatchName.Select(0, textBoxBatchName.Text.Length);
            }
        }
    }
}
