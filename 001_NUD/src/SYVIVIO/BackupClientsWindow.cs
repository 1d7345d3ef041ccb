using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DatabaseInterface.DatabaseObjectValue;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using SYVIVIO.Globals;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services.Parsers;
using NUD;
using NUD.Backup;
using Properties = NUD.Properties;
using Data = TeldaNix.Configuration.Data;
using DateTime = TeldaNix.Configuration.Services.Parsers.DateTime;

namespace SYVIVIO
{
    public partial class BackupClientsWindow : FormEx
    {
        #region Declaration

        /// <summary>
        /// These indices point into imageListMain, where slot 0 is the unnamed image and slot 1 is
        /// "on_line_device.png". The designer fills that list, so reordering it changes which icon
        /// marks the current client.
        /// </summary>
        private const Int32 ImageIndexClient = 1;
        private const Int32 ImageIndexSelected = 0;

        /// <summary>
        /// These indices must follow the order of the columns added in the designer: name, device,
        /// connectivity, exported-at, comments. UpdateClientToList writes by index, so reordering
        /// the designer columns without changing these puts text in the wrong cells.
        /// </summary>
        private const int ColumnIndexName = 0;
        private const int ColumnIndexDevice = 1;
        private const int ColumnIndexConnectivity = 2;
        private const int ColumnIndexExportedAt = 3;
        private const int ColumnIndexComments = 4;

        /// <summary>
        /// These are static but are reassigned by every constructor call. FunctionName returns an
        /// empty string until ClassName has been set, so log entries made before the first
        /// construction carry no name.
        /// </summary>
        private static string ModuleName;
        private static string ClassName;

        private readonly UI _parentUi = null;
        private readonly TagBackupOpp _opp = TagBackupOpp.Export;
        private Boolean _allItemsSelected;

        private readonly string[] _importFileName;

        private readonly List<BackupCompressStorage> _backupCompressClientList;
        /// <summary>
        /// The keys are the same ClientItem instances that PopulateImport stores as list-row tags.
        /// buttonImport_Click finds a checked row's backup by looking up its tag here.
        /// </summary>
        private readonly Dictionary<ClientItem, BackupClient> _importClientList;

        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private readonly BackupManager _managerImport;

        #endregion

        #region Ctor

        /// <summary>
        /// opp picks import or export mode for the whole life of the dialog. In import mode every
        /// entry of importFileName is loaded, and the loaded clients are merged into one list.
        /// </summary>
        public BackupClientsWindow(TagBackupOpp opp, UI parentUi, RalnotixLoggingClass rlc, string[] importFileName)
        {
            _opp = opp;
            _parentUi = parentUi;
            _allItemsSelected = false;
            _importFileName = importFileName;

            _importClientList = new Dictionary<ClientItem, BackupClient>();
            _backupCompressClientList = new List<BackupCompressStorage>();

            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            _ralnotixLoggingClass = rlc;
            // If no logger is passed in, the one stored in the AppDomain under "LOG4NET" is used.
            // The class name is set on it only in this fallback path. An absent entry would fail
            // on the SetClassName call.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass) AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            _managerImport = new BackupManager(_ralnotixLoggingClass);

            // InitializeGui must run after InitializeComponent. It overrides several list settings
            // made in the designer, such as column resizing, word wrap and alternating colours.
            InitializeComponent();
            InitializeGui();
            Populate();
        }

        /// <summary>
        /// The single empty file name only makes sense for export. Opening import mode through this
        /// overload would try to load that empty path.
        /// </summary>
        public BackupClientsWindow(TagBackupOpp opp, UI parentUi, RalnotixLoggingClass rlc) : this(opp, parentUi, rlc, new[] { string.Empty })
        {
        }

        #endregion

        #region Private Function

        private void InitializeGui()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
            panelButtonLAlign.Width = GUI.BottomLeftAlignButtonWidth;

            glacialListViewClients.SnapLastColumn = false;
            glacialListViewClients.WordWrap = false;
            glacialListViewClients.AlternatingColors = false;
            glacialListViewClients.SetResourceExtension(GlacialExtension.ResourceManager);
            glacialListViewClients.AllowColumnResizing = true;

            switch (_opp)
            {
                case TagBackupOpp.Import:
                    Text = Properties.Resources.WND_BACKUP_IMPORT_CLIENT_TEXT;
                    panelButtonExport.Visible = false;
                    panelButtonImport.Visible = true;
                    panelImportAllClients.Visible = true;
                    break;

                case TagBackupOpp.Export:
                    Text = Properties.Resources.WND_BACKUP_EXPORT_CLIENT_TEXT;
                    panelButtonExport.Visible = true;
                    panelButtonImport.Visible = false;
                    panelImportAllClients.Visible = false;
                    break;
            }
        }

        private void Populate()
        {
            switch (_opp)
            {
                case TagBackupOpp.Import:
                    PopulateImport();
                    break;
                case TagBackupOpp.Export:
                    PopulateExport();
                    break;
                default:
                    // Do Nothing
                    break;
            }
        }

        /// <summary>
        /// Each file is loaded on the manager's worker thread, and that thread is joined before the
        /// next file starts. This keeps the loads strictly one after another while a progress box
        /// stays on screen.
        /// </summary>
        private void PopulateImport()
        {
            _importClientList.Clear();
            _backupCompressClientList.Clear();
            checkBoxUseCompression.Visible = false;
            var exProgressBox = new ExProgressBox("Loading files...", Properties.Resources.APP_TITLE, 0, 100);

            exProgressBox.Show();
            var fileMode = StoreFileMode.Compress;

            foreach (var fn in _importFileName)
            {
                // fileMode ends up holding the mode of the last file only. The loop below stamps
                // that single mode on every loaded client, whichever file it came from.
                fileMode = _managerImport.GetFileMode(fn);

                _managerImport.FileBackupModeUserSelect = fileMode;
                checkBoxUseCompression.Checked = (fileMode == StoreFileMode.Compress);

                var fi = new FileInfo(fn);
                // The extension is stripped before loading, so "C:\bk\site.bcx" becomes
                // "C:\bk\site". The manager is given the bare path.
                var fileNameWithoutExtension = fi.FullName.Substring(0, fi.FullName.Length - fi.Extension.Length);

                _managerImport.LoadFileAsnyc(fileNameWithoutExtension);
                _managerImport.StartThreadLoadFileAsnyc.Join();
            }

            exProgressBox.Hide();

            // The error code is checked once, after all files have loaded. The failure log names
            // only the first file, even when several were given.
            if (_managerImport.LoadFileErrorCode == 0)
            {
                foreach (var backupClient in _managerImport.Clients)
                {
                    backupClient.FileMode = fileMode;
                    var clientItem = backupClient.Client;
                    // Clients go into the dictionary and the list together, so every import row
                    // has a backup entry under the same key.
                    _importClientList.Add(clientItem, backupClient);
                    AddClientToList(clientItem, false);
                    GUI.WaitProcess();
                }
            }
            else
            {
                _ralnotixLoggingClass.ApplLog.Error(@"Import from file '" + _importFileName[0] + @"' failed");
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionName(MethodBase.GetCurrentMethod().Name));
        }

        /// <summary>
        /// In export mode the rows come straight from the database. The client currently open in
        /// the parent window gets the "selected" icon.
        /// </summary>
        private void PopulateExport()
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

            checkBoxUseCompression.Visible = false;
            checkBoxUseCompression.Checked = false;

            // A null result and an empty result are both logged as an enumeration failure. Either
            // way the list is left empty.
            var clients = DatabaseEngineProvider.ClientInstance.Enumeration();
            var clientItemSelected = _parentUi.GetClient();

            glacialListViewClients.Items.Clear();

            if (clients != null && clients.Count > 0)
            {
                foreach (var clientDatabaseValue in clients)
                {
                    var clientItem = new ClientItem
                    {
                        Id = clientDatabaseValue.Id,
                        Name = clientDatabaseValue.Name,
                        Account = clientDatabaseValue.Account,
                        Address1 = clientDatabaseValue.Address1,
                        Address2 = clientDatabaseValue.Address2,
                        Phone1 = clientDatabaseValue.Phone1,
                        Phone2 = clientDatabaseValue.Phone2,
                        DeviceSignature = clientDatabaseValue.DeviceSignature,
                        TimeStamp = DateTime.ToDateTime(clientDatabaseValue.TimeStamp),
                        Connectivity = (Data.Connectivity.tagConnectionType)clientDatabaseValue.Connectivity,
                        Parameters = (Data.Connectivity.Parameters)clientDatabaseValue.Parameters,
                        LastExported = DateTime.ToDateTime(clientDatabaseValue.LastExported),
                        Installed = DateTime.ToDateTime(clientDatabaseValue.Installed),
                        Updated = DateTime.ToDateTime(clientDatabaseValue.Updated),
                        Comments = clientDatabaseValue.Comments,
                        CustomerId = clientDatabaseValue.CustomerId
                    };
                    var currentClient = false;

                    if (clientItemSelected != null)
                    {
                        currentClient = (clientItemSelected.Id == clientItem.Id);
                    }

                    AddClientToList(clientItem, currentClient);
                }
            }
            else
            {
                _ralnotixLoggingClass.ApplLog.Error(@"Database clients enumeration failed");
            }
            _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionName(MethodBase.GetCurrentMethod().Name));
        }

        /// <summary>
        /// The row tag holds the ClientItem itself. Every later action reads the client back from
        /// that tag instead of from the cell text.
        /// </summary>
        private void AddClientToList(ClientItem clientItem, bool currentClient)
        {
            var glvItem = new GLVItem {Tag = clientItem};

            // If no device matches the signature, the device cell is left empty instead of
            // failing.
            var deviceItem = _parentUi.DeviceManager.GetDevice(clientItem.DeviceSignature);
            var deviceName = string.Empty;

            if (deviceItem != null)
            {
                deviceName = deviceItem.Device.Name;
            }

            var subitem1 = new GLVSubItem(clientItem.Name) { ImageIndex = (currentClient) ? ImageIndexSelected : ImageIndexClient };
            GLVSubItem subitem2;

            // The device name is replaced only when the application point is BO and the device
            // signature equals the text of TagSignature value 0. A zero or unset application point
            // skips this check.
            var appPointTag = (AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");
            if (appPointTag != 0)
            {
                if (appPointTag == AppPointTag.Ralnotix)
                {
                    if (deviceItem != null && deviceItem.Device.Signature == ((Data.Device.TagSignature)0).ToString())
                    {
                        deviceName = Properties.Resources.DALVELOR_PANEL_NAME_TEXT;
                    }
                }
            }

            subitem2 = new GLVSubItem(deviceName);
            var subitem3 = new GLVSubItem(Translation.GetConnectivityText(clientItem.Connectivity));
            var subitem4 = new GLVSubItem(clientItem.LastExported.ToString(GUI.CustomCultureDateTimeFormat));
            var subitem5 = new GLVSubItem(clientItem.Comments);

            glvItem.SubItems.Add(subitem1);
            glvItem.SubItems.Add(subitem2);
            glvItem.SubItems.Add(subitem3);
            glvItem.SubItems.Add(subitem4);
            glvItem.SubItems.Add(subitem5);

            glacialListViewClients.Items.Add(glvItem);
        }

        /// <summary>
        /// This refreshes an existing row in place after an edit, so its position and checked state
        /// are kept. The device cell is given the signature text here.
        /// </summary>
        private static void UpdateClientToList(GLVItem glvItem, ClientItem clientItem)
        {
            glvItem.Tag = clientItem;
            glvItem.SubItems[ColumnIndexName].Text = clientItem.Name;
            glvItem.SubItems[ColumnIndexDevice].Text = clientItem.DeviceSignature;
            glvItem.SubItems[ColumnIndexConnectivity].Text = Translation.GetConnectivityText(clientItem.Connectivity);
            var time = clientItem.LastExported.ToString(GUI.CustomCultureDateTimeFormat);
            glvItem.SubItems[ColumnIndexExportedAt].Text = time;
            glvItem.SubItems[ColumnIndexComments].Text = clientItem.Comments;
        }

        private void DeleteClientFromList(GLVItem glvItem)
        {
            glacialListViewClients.Items.Remove(glvItem);
        }

        #endregion

        #region Windows Event Function

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// In import mode the list offers no context menu, so the add, edit and remove actions are
        /// reachable only when exporting.
        /// </summary>
        private void glacialListViewClients_MouseDown(object sender, MouseEventArgs e)
        {
            if (_opp == TagBackupOpp.Import)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                addToolStripMenuItem.Enabled = true;
                updateToolStripMenuItem.Enabled = false;
                removeToolStripMenuItem.Enabled = false;

                // Update and remove are enabled only when the right-click lands on a row. The
                // remove handler depends on this, because it reads SelectedItems[0] without
                // checking the count.
                if (glacialListViewClients.GetItemAt(e.X, e.Y) != null)
                {
                    updateToolStripMenuItem.Enabled = true;
                    removeToolStripMenuItem.Enabled = true;
                }

                contextMenuStripMain.Show(glacialListViewClients, new Point(e.X, e.Y));
            }
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

            var clientWindow = new ClientWindow(_parentUi) {DisplayLoadAfterCreateOption = false};

            if (clientWindow.ShowDialog() == DialogResult.OK)
            {
                GUI.WaitProcess();

                var clientItem = clientWindow.ClientInformation;

                var id = DatabaseEngineProvider.ClientInstance.Add(clientItem.CustomerId, clientItem.Name, clientItem.Account,
                    clientItem.Address1, clientItem.Address2, clientItem.Phone1, clientItem.Phone2, clientItem.Installed,
                    clientItem.DeviceSignature, clientItem.Connectivity, clientItem.Parameters, clientItem.Comments);

                // int.MinValue is the failure value returned by Add. On failure nothing is added
                // to the list.
                if (id == int.MinValue)
                {
                    _ralnotixLoggingClass.ApplLog.Error(@"Create new client failed");
                }
                else
                {
                    clientItem.Id = id;
                    AddClientToList(clientItem, false);
                }
            }

            clientWindow.Dispose();
            _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionName(MethodBase.GetCurrentMethod().Name));
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

            if (glacialListViewClients.SelectedItems.Count == 0)
            {
                return;
            }

            var glvItem = glacialListViewClients.SelectedItems[0];
            var clientItemSelected = (ClientItem) glvItem.Tag;

            var clientWindow = new ClientWindow(_parentUi, clientItemSelected) {DisplayLoadAfterCreateOption = false};

            if (clientWindow.ShowDialog() == DialogResult.OK)
            {
                GUI.WaitProcess();

                var clientItem = clientWindow.ClientInformation;

                // The edit dialog's result is given the id of the row being edited, so the update
                // targets that same database record.
                clientItem.Id = clientItemSelected.Id;

                if (DatabaseEngineProvider.ClientInstance.Update(clientItem.Id, clientItem.CustomerId, clientItem.Name,
                    clientItem.Account, clientItem.Address1, clientItem.Address2, clientItem.Phone1, clientItem.Phone2,
                    clientItem.Installed, clientItem.Connectivity, clientItem.Parameters, clientItem.Comments,
                    string.Empty, string.Empty))
                {
                    UpdateClientToList(glvItem, clientItem);
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(@"Update client failed", MethodBase.GetCurrentMethod().Name);
                }
            }

            clientWindow.Dispose();

            _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionName(MethodBase.GetCurrentMethod().Name));
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

            var glvItem = glacialListViewClients.SelectedItems[0];
            var clientItemSelected = (ClientItem)glvItem.Tag;

            var questResult = ExMessageBox.Show(string.Format(Properties.Resources.REMOVE_CLIENT_QUESTION_TEXT, clientItemSelected.Name),
                Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (questResult == DialogResult.Yes)
            {
                if (DatabaseEngineProvider.ClientInstance.Remove(clientItemSelected.Id))
                {
                    DeleteClientFromList(glvItem);
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(@"Remove client failed");
                }
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionName(MethodBase.GetCurrentMethod().Name));
        }

        /// <summary>
        /// Only checked rows are returned, in list order. Export and import both use this list, and
        /// an empty result stops either of them before any work starts.
        /// </summary>
        private List<ClientItem> GetClients()
        {
            var exportClientsList = new List<ClientItem>();

            foreach (GLVItem item in glacialListViewClients.Items)
            {
                if (item.Checked)
                {
                    var clientItemSelected = (ClientItem)item.Tag;
                    exportClientsList.Add(clientItemSelected);
                }
            }

            return exportClientsList;
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

            var clientList = GetClients();

            if (clientList.Count == 0)
            {
                ExMessageBox.Show(Properties.Resources.NO_CLIENT_SELECTED_TEXT, Properties.Resources.APP_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionName(MethodBase.GetCurrentMethod().Name));
                return;
            }

            progressBarBackup.Minimum = 0;
            progressBarBackup.Maximum = clientList.Count;
            progressBarBackup.Value = 0;

            var success = true;

            // The dialog's own overwrite prompt is turned off. The three-way question below
            // replaces it: Yes appends to the existing file, No replaces it, and Cancel aborts.
            var saveFileDialog = new SaveFileDialog
            {
                Filter = @"Backup clients files(*.bcx)|*.bcx",
                CheckFileExists = false,
                OverwritePrompt = false
            };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                progressBarBackup.Visible = true;
                GUI.WaitProcess();
                try
                {
                    var fi = new FileInfo(saveFileDialog.FileName);
                    // The extension is stripped the same way as on import, for example
                    // "D:\out\all.bcx" becomes "D:\out\all". Save and LoadFileAsnyc both take this
                    // bare path.
                    var fileNameWithoutExtension = fi.FullName.Substring(0, fi.FullName.Length - fi.Extension.Length);

                    var manager = new BackupManager(_ralnotixLoggingClass);

                    var isFileExists = false;

                    if (File.Exists(saveFileDialog.FileName))
                    {
                        var overwrite = ExMessageBox.Show(Properties.Resources.FILE_EXISTS_QUESTION_TEXT,
                            Properties.Resources.APP_TITLE, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        GUI.WaitProcess();

                        // Returning from inside the try skips the log exit call and the cursor
                        // reset at the end of the method.
                        if (overwrite == DialogResult.Cancel)
                        {
                            return;
                        }
                        if (overwrite == DialogResult.Yes)
                        {
                            isFileExists = true;
                        }
                    }

                    manager.FileBackupModeUserSelect =
                        (checkBoxUseCompression.Checked ? StoreFileMode.Compress : StoreFileMode.Spread);

                    // When appending, the existing file must use the same storage mode as the one
                    // chosen now. Its contents are loaded first so the Save below writes the old
                    // clients together with the new ones.
                    if (isFileExists)
                    {
                        if (!manager.CheckFileMode(saveFileDialog.FileName))
                        {
                            ExMessageBox.Show(Properties.Resources.EXPORT_FILE_MODE_ERROR,
                                Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        manager.LoadFileAsnyc(fileNameWithoutExtension);
                    }

                    var iClientExportCount = 0;
                    // A client whose device or bank cannot be found is logged and skipped. It
                    // stays checked and is not counted, so the success message reports only the
                    // clients actually added.
                    foreach (var clientItemSelected in clientList)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        var deviceItem = _parentUi.GetDevice(clientItemSelected.DeviceSignature);
                        if (deviceItem != null)
                        {
                            SetFocuseOnGlacialListViewItem(clientItemSelected);

                            var bankStorage = new BankStorage();
                            if (bankStorage.Load(clientItemSelected.Id, deviceItem.Device))
                            {
                                // The audit entry is recorded only after the bank has loaded, so
                                // skipped clients leave no export trace.
                                _parentUi.JoinAudit(TagAuditAction.ExportClient, new Data.Audit.Additional.Client(clientItemSelected.Id, clientItemSelected.Name));

                                var backupClient = new BackupClient(clientItemSelected, bankStorage);

                                manager.AddClient(backupClient);
                                progressBarBackup.Value++;

                                GUI.WaitProcess();
                                // Each exported row is unchecked as it completes. After a failed
                                // save, pressing Export again would cover only the rows still
                                // checked.
                                UncheckedItemOnGlacialListView(clientItemSelected);
                                iClientExportCount++;
                            }
                            else
                            {
                                _ralnotixLoggingClass.ApplLog.Error(@"Bank falid to load");
                            }
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Error(@"Device signature '" + clientItemSelected.DeviceSignature + @"' not found");
                        }
                    }

                    // isFileExists tells Save whether to merge with the loaded file or write a
                    // fresh one.
                    if (!manager.Save(fileNameWithoutExtension, isFileExists))
                    {
                        ExMessageBox.Show(Properties.Resources.EXPORT_SAVE_FAILED_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _ralnotixLoggingClass.ApplLog.Error(@"Export save falid");
                        success = false;
                        progressBarBackup.Value = 0;
                        GUI.WaitProcess();
                        progressBarBackup.Visible = false;
                        GUI.WaitProcess();
                    }
                    else
                    {
                        ExMessageBox.Show(string.Format(Properties.Resources.EXPORT_SAVE_SECCESS_TEXT, iClientExportCount),
                            Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception exception)
                {
                    _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));

                    Cursor.Current = Cursors.Default;
                }
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionName(MethodBase.GetCurrentMethod().Name));

            // success only turns false when Save fails. Skipped clients and a cancelled save
            // dialog still leave it true, so the window closes in those cases too.
            if (success)
            {
                progressBarBackup.Value = progressBarBackup.Maximum;
                GUI.WaitProcess();
                progressBarBackup.Visible = false;
                GUI.WaitProcess();
                Cursor.Current = Cursors.Default;

                Close();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The flag only tracks this button's last action. Manually checking or unchecking rows
        /// does not update it, so one press may be needed just to bring the button back in step.
        /// </summary>
        private void buttonListItems_Click(object sender, EventArgs e)
        {
            if (_allItemsSelected)
            {
                buttonListItems.Text = Properties.Resources.SELECTE_ALL_TEXT;
                _allItemsSelected = false;
                foreach (GLVItem item in glacialListViewClients.Items)
                {
                    item.Checked = false;
                }
            }
            else
            {
                buttonListItems.Text = Properties.Resources.CLEAR_ALL_TEXT;
                _allItemsSelected = true;
                foreach (GLVItem item in glacialListViewClients.Items)
                {
                    item.Checked = true;
                }
            }
        }

        #endregion

        #region Private Function

        /// <summary>
        /// The result is "ClassName.method". It is an empty string when either part is null.
        /// </summary>
        private static string FunctionName(string funcNameIn)
        {
            var funcReturn = string.Empty;

            if (ClassName != null && funcNameIn != null)
            {
                funcReturn = $"{ClassName}.{funcNameIn}";
            }

            return funcReturn;
        }

        private static bool SaveBank(int clientId, BankStorage bank)
        {
            var funcReturn = true;

            if (!bank.SaveClient(clientId))
            {
                _ralnotixLoggingClass.ApplLog.Error(@"Save Client FAIL", FunctionName(MethodBase.GetCurrentMethod().Name));
                funcReturn = false;
            }

            return funcReturn;
        }

        /// <summary>
        /// The database record is created first and the bank is then saved under the new id. If the
        /// bank save fails, the new client record stays in the database.
        /// </summary>
        private static bool CreateNewClient(ClientItem clientItem, BankStorage bank)
        {
            bool funcReturn;

            var id = DatabaseEngineProvider.ClientInstance.Add(clientItem.CustomerId, clientItem.Name, clientItem.Account,
                clientItem.Address1, clientItem.Address2, clientItem.Phone1, clientItem.Phone2, clientItem.Installed,
                clientItem.DeviceSignature, clientItem.Connectivity, clientItem.Parameters, clientItem.Comments);

            if (id == int.MinValue)
            {
                _ralnotixLoggingClass.ApplLog.Error(@"Falid create new client");
                funcReturn = false;
            }
            else
            {
                funcReturn = SaveBank(id, bank);
            }

            return funcReturn;
        }

        /// <summary>
        /// Checked clients are processed in list order. The first hard failure stops the loop,
        /// leaves the remaining rows checked and keeps the window open with a warning.
        /// </summary>
        private void buttonImport_Click(object sender, EventArgs e)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter(FunctionName(MethodBase.GetCurrentMethod().Name));

            var clientList = GetClients();
            if (clientList.Count == 0)
            {
                ExMessageBox.Show(Properties.Resources.NO_CLIENT_SELECTED_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionName(MethodBase.GetCurrentMethod().Name));
                return;
            }

            progressBarBackup.Visible = true;
            GUI.WaitProcess();
            progressBarBackup.Minimum = 0;
            progressBarBackup.Maximum = clientList.Count;
            progressBarBackup.Value = 0;

            var allClientCreateNew = checkBoxCreateAllNew.Checked;
            var success = true;

            var db = DatabaseEngineProvider.ClientInstance;
            // These hold the device used for the previous client. When consecutive clients share
            // both device signature and customer id, the device is copied from that cache instead
            // of being looked up again.
            DeviceItem prevDeviceItem = null;
            var deviceSignature = string.Empty;
            var customerId = string.Empty;

            // define prev device
            foreach (var clientItemSelected in clientList)
            {
                Cursor.Current = Cursors.WaitCursor;

                // A checked row with no backup entry stops the whole import. This guards against
                // rows that did not come from the loaded files.
                if (!_importClientList.ContainsKey(clientItemSelected))
                {
                    _ralnotixLoggingClass.ApplLog.Error(@"Backup client was not found in imported clients");
                    success = false;
                    break;
                }
                // The audit entry is recorded before any device lookup, so clients that later fail
                // are still audited.
                _parentUi.JoinAudit(TagAuditAction.ImportClient, new Data.Audit.Additional.Client(clientItemSelected.Id, clientItemSelected.Name));
                DeviceItem deviceItem;

                var isDevicesSimilar = false;
                if (clientItemSelected.DeviceSignature == deviceSignature &&
                    clientItemSelected.CustomerId == customerId)
                {
                    deviceItem = new DeviceItem(prevDeviceItem);
                }
                else
                {
                    deviceItem = _parentUi.GetDevice(clientItemSelected.DeviceSignature);
                    prevDeviceItem = deviceItem;
                    deviceSignature = clientItemSelected.DeviceSignature;
                    customerId = clientItemSelected.CustomerId;
                }

                if (deviceItem == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error(@"Device signature '" + clientItemSelected.DeviceSignature + @"' not found");
                    success = false;
                    break;
                }

                SetFocuseOnGlacialListViewItem(clientItemSelected);

                var bank = _importClientList[clientItemSelected].LoadBank(clientItemSelected.Id, deviceItem.Device, isDevicesSimilar);

                // Every imported bank is guaranteed a customer-type entry. If the backup lacks
                // one, it is taken from the client's CustomerId.
                if (!bank.Exists(Data.Device.CommandsText.CommandCustomerType))
                {
                    var variant = new Data.Device.VariantItem(Data.Device.CommandsText.CommandCustomerType)
                    {
                        Value = clientItemSelected.CustomerId
                    };
                    bank.Add(variant);
                }

                _parentUi._importBank = bank;
                GUI.WaitProcess();

                // Compressed backups keep extra variants outside the bank, keyed by client name.
                // They are appended here, so renaming a client before this point would lose them.
                if (_managerImport.FileBackupMode == StoreFileMode.Compress)
                {
                    var bsArray = (List<Data.Device.VariantItem>)_managerImport.GetBackupCompressStorage(clientItemSelected.Name);
                    bank.AddRange(bsArray);
                }

                if (bank == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error(@"Bank falid to load");
                    success = false;
                    break;
                }

                if (allClientCreateNew)
                {
                    // The suffix always starts from the original name, so names grow as "Shop",
                    // then "Shop_1", then "Shop_2" instead of "Shop_1_2". The suffix is written
                    // into the shared ClientItem, so the row lookups below match the new name.
                    if (_parentUi.ClientExist(clientItemSelected.Name))
                    {
                        var cname = clientItemSelected.Name;

                        var count = 1;

                        while (_parentUi.ClientExist(clientItemSelected.Name))
                        {
                            clientItemSelected.Name = cname + @"_" + count;
                            count++;
                        }
                    }

                    success = CreateNewClient(clientItemSelected, bank);
                    if (!success)
                    {
                        break;
                    }
                }
                else
                {
                    // A client counts as possibly existing when there is a match on name, account
                    // and primary phone, as decided by ExistsEnumeration.
                    var existsList = db.ExistsEnumeration(clientItemSelected.Name, clientItemSelected.Account, clientItemSelected.Phone1);

                    // A failed existence check marks the run as failed but does not break. The row
                    // is still unchecked and counted, and the loop goes on.
                    if (existsList == null)
                    {
                        _ralnotixLoggingClass.ApplLog.Error(@"Check existing client failed");
                        success = false;
                    }

                    if (existsList != null)
                    {
                        if (existsList.Count > 0)
                        {
                            var existsBackupClientWindow = new ExistsBackupClientWindow(_parentUi, existsList,
                                _ralnotixLoggingClass.ApplLog.GetLogger());
                            // In the chooser, a null selection means "create a new client" and a
                            // chosen client means "write this bank into it". Cancelling the
                            // chooser skips the client, yet the row is still unchecked and counted
                            // below.
                            if (existsBackupClientWindow.ShowDialog() == DialogResult.OK)
                            {
                                GUI.WaitProcess();

                                var existClientItem = existsBackupClientWindow.ClientInformation;
                                if (existClientItem == null)
                                {
                                    success = CreateNewClient(clientItemSelected, bank);
                                }
                                else
                                {
                                    success = SaveBank(existClientItem.Id, bank);
                                }
                            }
                            existsBackupClientWindow.Dispose();
                        }
                        else
                        {
                            success = CreateNewClient(clientItemSelected, bank);
                            if (!success)
                            {
                                break;
                            }
                        }
                    }
                }

                UncheckedItemOnGlacialListView(clientItemSelected);
                progressBarBackup.Value++;
                GUI.WaitProcess();
            }

            _ralnotixLoggingClass.ApplLog.FunctionExit(FunctionName(MethodBase.GetCurrentMethod().Name));

            if (success)
            {
                progressBarBackup.Value = progressBarBackup.Maximum;
                GUI.WaitProcess();
                progressBarBackup.Visible = false;
                GUI.WaitProcess();
                Cursor.Current = Cursors.Default;

                Close();
            }
            else
            {
                progressBarBackup.Value = 0;
                GUI.WaitProcess();
                progressBarBackup.Visible = false;
                GUI.WaitProcess();
                ExMessageBox.Show(Properties.Resources.IMPORT_LOAD_FAILED_TEXT, Properties.Resources.APP_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rows are matched by client name, and the first row with that name wins. Two clients with
        /// the same name always resolve to the earlier row.
        /// </summary>
        private void SetFocuseOnGlacialListViewItem(ClientItem item)
        {
            try
            {
                foreach (GLVItem itemGlv in glacialListViewClients.Items)
                {
                    var clientItem = (ClientItem) itemGlv.Tag;
                    if (item.Name == clientItem.Name)
                    {
                        glacialListViewClients.FocusedItem = itemGlv;
                                    break;
                    }
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// This uses the same first-match-by-name rule as SetFocuseOnGlacialListViewItem, so with
        /// duplicate names only the earlier row is unchecked.
        /// </summary>
        private void UncheckedItemOnGlacialListView(ClientItem item)
        {
            _ralnotixLoggingClass.ApplLog.FunctionEnter(MethodBase.GetCurrentMethod().Name);
            try
            {
                foreach (GLVItem itemGlv in glacialListViewClients.Items)
                {
                    var clientItem = (ClientItem) itemGlv.Tag;
                    if (item.Name == clientItem.Name)
                    {
                        itemGlv.Checked = false;
                                    break;
                    }
                }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #endregion
    }
}
