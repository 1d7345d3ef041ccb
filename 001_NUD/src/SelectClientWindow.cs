/*
 * Shows the stored clients in a grid so the user can pick one, add or remove a single client, or,
 * in delete mode, check several rows and remove them together. The constructor builds the
 * controls, sets up the buttons for the chosen mode, and fills the grid through LoadClientList and
 * AddClientToList, which put each ClientItem in the Tag of its row. Later actions read that Tag:
 * ClientInformation returns it after OK, the remove handlers pass its Id to the client database,
 * and the search box and type-ahead compare its fields. Typing in the search box rebuilds the
 * whole grid from the database through ShowFillter, while key presses in the grid only move the
 * selection through FindFirstItemStartsWith, which keeps its place in LastFoundItem.
 */
namespace NUD 
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;

    using GlacialComponents.Controls.GlacialListView;

    using TeldaNix.Configuration.BaseClass;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Connectivity;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Forms.Dialogs;
    using TeldaNix.Configuration.Services;
    using TeldaNix.Configuration.Services.Parsers;
    using Resources = global::NUD.Properties.Resources;

    /// <summary>
    /// Dialog for selecting or removing clients.
    /// </summary>
    public class SelectClientWindow : FormEx
    {
        /// <summary>
        /// Set in the constructor, through reflection, to the name of the module that contains this
        /// class.
        /// </summary>
        private string ModuleName;
        /// <summary>
        /// Set in the constructor to the declaring type of the constructor, so it holds
        /// "SelectClientWindow"; FunctionName uses it to prefix log entries.
        /// </summary>
        private string ClassName;

        private const int IMAGE_INDEX_CLIENT = 0;

        private const int COLUMN_INDEX_NAME = 0;
        private const int COLUMN_INDEX_DEVICE = 1;
        private const int COLUMN_INDEX_ADDRESS = 2;
        private const int COLUMN_INDEX_PHONE = 3;

        /// <summary>
        /// Static, so all instances share it: the logger that was passed to, or found by, the most
        /// recently built window is the one every instance writes to.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private UI _parent_ui;
        /// <summary>
        /// Id of the client that the parent UI reports as the previous one. AddClientToList selects
        /// the row holding that client, so the dialog opens with it highlighted.
        /// </summary>
        private int _client_id;
        private List<string> listToolTip;
        
        /// <summary>
        /// Row the last type-ahead search stopped on; the next key press searches after it. Null
        /// means search from the top. DeleteClientFromList clears it when that row is removed.
        /// </summary>
        GLVItem LastFoundItem;
        /// <summary>
        /// Set once in the constructor. It decides the title and buttons, whether rows show a
        /// checkbox, and whether the context menu and double-click do anything.
        /// </summary>
        private bool _isDeleteMode;

        #region Variables
        /// <summary>
        /// Index of the last row that Populate added; the add handler uses it as the index for a
        /// newly created client. It is -1 when there are no clients.
        /// </summary>
        private int _globalIndex;
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private ButtonBlack buttonCancel;
        private ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel3;
        private GLListView glacialListViewClients;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.Panel panel4;
        private GPanel gpanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox textBox_Find;
        private System.Windows.Forms.Label labelSearch;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonRemove;

        #region SelectClientWindow(UI parent_ui, RalnotixLoggingClass)
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent_ui">Parent UI.</param>
        public SelectClientWindow(UI parent_ui, RalnotixLoggingClass rlc, bool isDeleteMode)
        {
            // Mode: Usual or Delete all clients
            _isDeleteMode = isDeleteMode;
            ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            _parent_ui = parent_ui;

            // Read before the grid is filled, because Populate, which runs last in the
            // constructor, selects the row with this Id.
            _client_id = parent_ui.GetPreviousClientId();

            listToolTip = new List<string>();

            // A logger passed in is used as it is. Without one, the logger stored under the
            // "LOG4NET" key of the application domain is used, and its class name is set to this
            // class.
            _ralnotixLoggingClass = rlc;
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

                _ralnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            //Added to to start a new search for Find a Client
            LastFoundItem = null;

            // The controls must exist before InitializeGUI sets their text and visibility and
            // before Populate adds rows, so these three calls must stay in this order.
            InitializeComponent();

            InitializeGUI();

            Populate();
        }
        #endregion

        #region FunctionName
        /// <summary>
        /// Builds the tag written with log entries; called with "LoadClientList", it returns
        /// "SelectClientWindow.LoadClientList".
        /// </summary>
        private String FunctionName(String funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }
        #endregion

        #region InitializeGUI()
        /// <summary>
        /// Runs after InitializeComponent and overrides some designer settings: the last column no
        /// longer stretches to fill the grid, text no longer wraps, and alternate row colours are
        /// off.
        /// </summary>
        private void InitializeGUI()
        {
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            glacialListViewClients.SnapLastColumn = false;
            glacialListViewClients.WordWrap = false;
            glacialListViewClients.AlternatingColors = false; // don't use alternate coloring

            glacialListViewClients.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // In delete mode the dialog is used for removing many clients, so Remove replaces OK
            // and the cancel button is labelled Close.
            if (_isDeleteMode)
            {
                Text = Resources.REMOVE_CLIENTS;
                buttonRemove.Visible = true;
                buttonOK.Visible = false;
                buttonCancel.Text = Resources.CLOSE;
            }
            else
            {
                Text = Resources.FIND_CLIENT;
                buttonRemove.Visible = false;
                buttonOK.Visible = true;
                buttonCancel.Text = Resources.CANCEL;
            }

            // The context menu items start out enabled only when the logged user's rights allow
            // creating or deleting clients. The right-click handler checks these rights again on
            // each click.
            LoggedUser user = _parent_ui.GetUser();
            addToolStripMenuItem.Enabled = user.AccessRights.Operation.NewClient;
            removeToolStripMenuItem.Enabled = user.AccessRights.Operation.DeleteClient;
        }
        #endregion

        #region LoadClientList()
        /// <summary>
        /// The default list used by Populate; it leaves out the client the parent UI currently has
        /// open.
        /// </summary>
        private List<ClientItem> LoadClientList()
        {
            return LoadClientList(false);
        }

        /// <summary>
        /// Reads every record from the client database into a new ClientItem. A missing database
        /// instance is logged and gives an empty list. An exception is logged, and the clients read
        /// before it are still returned.
        /// </summary>
        public List<ClientItem> LoadClientList(bool includeCurrent)
        {
            var returnvalue = new List<ClientItem>();

            try
            {
                TeldaNix.Configuration.Data.Application.Client client_database_object =
                    TeldaNix.Configuration.Data.Application.DatabaseEngineProvider.ClientInstance;
                if (client_database_object == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error(FunctionName(MethodBase.GetCurrentMethod().Name));

                    return returnvalue;
                }

                // Fetched once, before the loop; the filter below compares only its Id.
                ClientItem current_client = _parent_ui.GetClient();

                var data = client_database_object;
                foreach (var value in data.Enumeration())
                {
                    // Installed, LastExported, TimeStamp and Updated go through the DateTime
                    // parser. The other fields are copied as they are, with casts for connectivity
                    // and parameters.
                    var client_item = new ClientItem
                    {
                        Id = value.Id,
                        Account = value.Account,
                        Address1 = value.Address1,
                        Address2 = value.Address2,
                        Comments = value.Comments,
                        Connectivity = (TeldaNix.Configuration.Data.Connectivity.tagConnectionType)value.Connectivity,
                        CurrentClientOwner = value.OwnerMachineId,
                        CurrentClientOwnerExtra = value.OwnerMachineExtra,
                        CustomerId = value.CustomerId,
                        DeviceSignature = value.DeviceSignature,
                        Installed = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(value.Installed),
                        LastExported = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(value.LastExported),
                        Name = value.Name,
                        Parameters = (Parameters)value.Parameters,
                        Phone1 = value.Phone1,
                        Phone2 = value.Phone2,
                        TimeStamp = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(value.TimeStamp),
                        Updated = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(value.Updated)
                    };

                    // Without a current client every record is kept. With one, includeCurrent
                    // keeps every record; otherwise only records with a different Id are kept. For
                    // example, with current Id 7 and includeCurrent false, records 5, 7 and 9 give
                    // 5 and 9.
                    bool shouldAddvalue = false;

                    // do not enter the "current client" to the new search list
                    if (current_client != null)
                    {
                        if (includeCurrent)
                        {
                            shouldAddvalue = true;
                        }
                        else
                        {
                            if (current_client.Id != client_item.Id)
                            {
                                shouldAddvalue = true;
                            }
                        }
                    }
                    else
                    {
                        shouldAddvalue = true;
                    }

                    if (shouldAddvalue)
                        returnvalue.Add(client_item);
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return returnvalue;
        }
        #endregion

        #region Populate()
        /// <summary>
        /// Clears the grid and rebuilds it from LoadClientList, without the current client,
        /// numbering the rows from 0 in list order.
        /// </summary>
        private void Populate()
        {
            List<ClientItem> list = LoadClientList();

            glacialListViewClients.Items.Clear();

            int index = 0;

            foreach (ClientItem client_item in list)
            {
                AddClientToList(client_item, index++);
            }

            // After the loop, index is one past the last row, so it is stepped back. Three clients
            // give rows 0, 1 and 2, and _globalIndex 2.
            _globalIndex = index = index - 1;
        }
        #endregion

        #region AddClientToList(ClientItem, int)
        /// <summary>
        /// Adds a row that is selected only when it holds the client whose Id was read as the
        /// previous one.
        /// </summary>
        private void AddClientToList(ClientItem client_item, int index)
        {
            AddClientToList(client_item, false, index);
        }

        /// <summary>
        /// Builds one grid row for the client and appends it. Sub items are added in the designer's
        /// column order: index, name, device, address, phone, timestamp, owner machine, owner
        /// machine extra. If either order changes without the other, values show under the wrong
        /// headers.
        /// </summary>
        private void AddClientToList(ClientItem client_item, bool selected, int index)
        {
            // The device is looked up by the client's signature. When no device is found, the
            // device column stays empty.
            DeviceItem deviceItem = _parent_ui.DeviceManager.GetDevice(client_item.DeviceSignature);

            string temp_client_devicename = string.Empty;

            if (deviceItem != null)
                temp_client_devicename = deviceItem.Device.Name;

            // The application point stored in the application domain decides whether the device
            // name is replaced by the resource text below.
            AppPointTag appPointTag = (AppPointTag)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

            var glvItem = new GLVItem { Tag = client_item };

            // image
            GLVSubItem subItemName = new GLVSubItem(client_item.Name) { ImageIndex = IMAGE_INDEX_CLIENT };
            GLVSubItem subItemDevice = null;
            // The panel name is replaced by the Dalvelor resource text only when the application
            // point is Dalvelor and the device signature is Dalvelor. Other cases keep the device
            // name, or an empty string when the signature has no device.
            if (appPointTag != AppPointTag.Ralnotix)
            {
                if (appPointTag == AppPointTag.Dalvelor)
                {
                    if (deviceItem != null && deviceItem.Device.Signature == TagSignature.RP432.ToString())
                    {
                        temp_client_devicename = Resources.DALVELOR_PANEL_NAME_TEXT;
                    }
                }
            }
            subItemDevice = new GLVSubItem(temp_client_devicename);
            GLVSubItem subItemAddress = new GLVSubItem(client_item.Address1);
            GLVSubItem subItemPhone = new GLVSubItem(client_item.Phone1);
            // The timestamp uses the application's custom date format. ShowFillter formats it the
            // same way, so a search matches the text shown in this column.
            GLVSubItem subItemTimeStamp = new GLVSubItem(client_item.TimeStamp.ToString(GUI.CustomCultureDateTimeFormat));
            GLVSubItem subItemOwnerMachine = new GLVSubItem(client_item.CurrentClientOwner);
            GLVSubItem subItemOwnerMachineExtra = new GLVSubItem(client_item.CurrentClientOwnerExtra);

            // The first column holds the row number and, as set in the designer, the checkbox
            // column. The checkbox shows only in delete mode, where buttonRemove_Click reads
            // Checked on each row.
            GLVSubItem subItemIndex = new GLVSubItem(index.ToString());

            if (_isDeleteMode)
            {
                subItemIndex.HideCheckbox = false;
            }
            else
            {
                subItemIndex.HideCheckbox = true;
            }
            glvItem.SubItems.Add(subItemIndex);
            glvItem.SubItems.Add(subItemName);
            glvItem.SubItems.Add(subItemDevice);
            glvItem.SubItems.Add(subItemAddress);
            glvItem.SubItems.Add(subItemPhone);
            glvItem.SubItems.Add(subItemTimeStamp);
            glvItem.SubItems.Add(subItemOwnerMachine);
            glvItem.SubItems.Add(subItemOwnerMachineExtra);

            glacialListViewClients.Items.Add(glvItem);

            // The row is selected when the caller asks for it, as ShowFillter does for its first
            // match, or when it holds the previous client.
            if (selected)
            {
                glvItem.Selected = true;
            }
            else
            {
                if (client_item.Id == _client_id)
                {
                    glvItem.Selected = true;
                }
            }
        }
        #endregion

        #region DeleteClientFromList(GLVItem)
        /// <summary>
        /// Removes a row from the grid only; callers change the database before calling this.
        /// LastFoundItem is cleared first so the type-ahead never searches after a row that is
        /// gone. Errors are logged, not thrown.
        /// </summary>
        private void DeleteClientFromList(GLVItem glv_item)
        {
            try
            {
                // forget the last found item when it is deleted
                if (glv_item == LastFoundItem)
                {
                    LastFoundItem = null;
                }

                // remove from list
                glacialListViewClients.Items.Remove(glv_item);
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        /// <summary>
        /// Parses the XML string and builds the connectivity object whose type name matches the
        /// root element: Direct, GSM, Modem or IP. Any other element name gives null.
        /// </summary>
        private IXML GetConnectivity(string connectivity_xml_string)
        {
            IXML connectivity = null;

            XmlNode connectivity_node = XMLE.FromXMLS(connectivity_xml_string);
            if (connectivity_node.Name == Direct.GetName())
            {
                connectivity = new Direct(connectivity_node);
            }
            else if (connectivity_node.Name == GSM.GetName())
            {
                connectivity = new GSM(connectivity_node);
            }
            else if (connectivity_node.Name == Modem.GetName())
            {
                connectivity = new Modem(connectivity_node);
            }
            else if (connectivity_node.Name == IP.GetName())
            {
                connectivity = new IP(connectivity_node);
            }

            return connectivity;
        }

        /// <summary>
        /// Maps a connectivity object back to its connection type by exact runtime type. A
        /// subclass, or any other type, gets the Direct default.
        /// </summary>
        private tagConnectionType GetConnectionType(IXML connectivity)
        {
            tagConnectionType connection_type = tagConnectionType.Direct;

            if (connectivity.GetType() == typeof(Direct))
            {
                connection_type = tagConnectionType.Direct;
            }
            else if (connectivity.GetType() == typeof(GSM))
            {
                connection_type = tagConnectionType.GSM;
            }
            else if (connectivity.GetType() == typeof(Modem))
            {
                connection_type = tagConnectionType.Modem;
            }
            else if (connectivity.GetType() == typeof(IP))
            {
                connection_type = tagConnectionType.TCPIP;
            }

            return connection_type;
        }

        #region ClientInformation
        /// <summary>
        /// Access to selected ClientItem.
        /// </summary>
        public ClientItem ClientInformation
        {
            // Returns the Tag of the first selected row, or null when no row is selected. Callers
            // read it after the dialog closes with OK.
            get
            {
                ClientItem client_item = null;

                if (glacialListViewClients.SelectedItems.Count > 0)
                {
                    client_item = (ClientItem)glacialListViewClients.SelectedItems[0].Tag;
                }

                return client_item;
            }
        }
        #endregion

        #region buttonOK_Click(object, EventArgs)
        /// <summary>
        /// With no row selected, a warning is shown and the dialog stays open. Otherwise it closes
        /// with OK, so the caller can read ClientInformation.
        /// </summary>
        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            if (glacialListViewClients.SelectedItems.Count <= 0)
            {
                TeldaNix.Configuration.Forms.Dialogs.ExMessageBox.Show(
                    Resources.NO_CLIENT_MESSAGE_TEXT,
                    Resources.APP_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                this.DialogResult = DialogResult.OK;

                this.Close();
            }
        }
        #endregion

        #region buttonCancel_Click(object, EventArgs)
        /// <summary>
        /// Cancel button pressed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // cancel pressed
            this.DialogResult = DialogResult.Cancel;

            // The designer also sets this button as the form's CancelButton, so pressing Escape
            // ends here as well.
            this.Close();
        }
        #endregion

        #region glacialListViewClients_MouseDown(object, MouseEventArgs)
        /// <summary>
        /// On a right click, the menu items are checked again against the user's rights. When a row
        /// is selected, Remove is enabled only if the click lands on a row, so a click on empty
        /// space leaves it disabled. The menu is not shown in delete mode.
        /// </summary>
        private void glacialListViewClients_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if ((glacialListViewClients != null) && (glacialListViewClients.SelectedItems.Count > 0))
                    {
                        LoggedUser user = _parent_ui.GetUser();
                        addToolStripMenuItem.Enabled = user.AccessRights.Operation.NewClient;
                        removeToolStripMenuItem.Enabled = false;

                        if (glacialListViewClients.GetItemAt(e.X, e.Y) != null)
                        {
                            removeToolStripMenuItem.Enabled = user.AccessRights.Operation.DeleteClient;
                        }
                    }

                    if (!_isDeleteMode)
                    {
                        contextMenuStripMain.Show(glacialListViewClients, new Point(e.X, e.Y));
                    }
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region addToolStripMenuItem_Click(object, EventArgs)
        /// <summary>
        /// Opens a ClientWindow to enter a new client. On OK the client is written to the database
        /// and, if an Id comes back, added to the grid.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                ClientWindow clientWindow = new ClientWindow(_parent_ui);

                clientWindow.DisplayLoadAfterCreateOption = false;

                if (clientWindow.ShowDialog() == DialogResult.OK)
                {
                    GUI.WaitProcess();

                    ClientItem client_item = clientWindow.ClientInformation;

                    var client_database_object = TeldaNix.Configuration.Data.Application.DatabaseEngineProvider.ClientInstance;

                    // Each marker stays -1 unless its field holds a single quote. The matching
                    // copy keeps the unescaped text, so it can be put back after the insert.
                    int strContainsQuotationMarksName = -1;
                    int strContainsQuotationMarksComments = -1;
                    int strContainsQuotationMarksAddress1 = -1;
                    int strContainsQuotationMarksAddress2 = -1;

                    string strCopiedNameWithQuotationMarks = string.Empty;
                    string strCopiedCommentsWithQuotationMarks = string.Empty;
                    string strCopiedAddress1WithQuotationMarks = string.Empty;
                    string strCopiedAddress2WithQuotationMarks = string.Empty;

                    var dbType = client_database_object.GetIDatabaseEngine.DatabaseEngaineType;
                    // escape single quotation marks in name, comments, Address1, Address2.
                    if (dbType == DatabaseInterface.TagDatabaseEngaineType.SqlExpressEdition)
                    {
                        // For SQL Express, each single quote in the name, comments and both
                        // address lines is doubled; for example, O'Brien is stored as O''Brien.
                        strContainsQuotationMarksName = client_item.Name.IndexOf("\'");
                        if (strContainsQuotationMarksName != -1)
                        {
                            strCopiedNameWithQuotationMarks = client_item.Name;
                            string nameWithQuotationMarks = client_item.Name.Replace("'", "''");
                            client_item.Name = nameWithQuotationMarks;
                        }

                        strContainsQuotationMarksComments = client_item.Comments.IndexOf("\'");
                        if (strContainsQuotationMarksComments != -1)
                        {
                            strCopiedCommentsWithQuotationMarks = client_item.Comments;
                            string commentsWithQuotationMarks = client_item.Comments.Replace("'", "''");
                            client_item.Comments = commentsWithQuotationMarks;
                        }

                        strContainsQuotationMarksAddress1 = client_item.Address1.IndexOf("\'");
                        if (strContainsQuotationMarksAddress1 != -1)
                        {
                            strCopiedAddress1WithQuotationMarks = client_item.Address1;
                            string address1WithQuotationMarks = client_item.Address1.Replace("'", "''");
                            client_item.Address1 = address1WithQuotationMarks;
                        }

                        strContainsQuotationMarksAddress2 = client_item.Address2.IndexOf("\'");
                        if (strContainsQuotationMarksAddress2 != -1)
                        {
                            strCopiedAddress2WithQuotationMarks = client_item.Address2;
                            string address2WithQuotationMarks = client_item.Address2.Replace("'", "''");
                            client_item.Address2 = address2WithQuotationMarks;
                        }
                    }

                    // Add returns the new client Id; zero or less is treated as failure.
                    int nFoundTest = client_database_object.Add(
                            client_item.CustomerId,
                            client_item.Name,
                            client_item.Account,
                            client_item.Address1,
                            client_item.Address2,
                            client_item.Phone1,
                            client_item.Phone2,
                            client_item.Installed,
                            client_item.DeviceSignature,
                            client_item.Connectivity,
                            (IXML)client_item.Parameters,
                            client_item.Comments);
                    if (nFoundTest > 0)
                    {
                        // restore the original values with single quotation marks.
                        if (dbType == DatabaseInterface.TagDatabaseEngaineType.SqlExpressEdition)
                        {
                            if (strContainsQuotationMarksName != -1)
                            {
                                client_item.Name = strCopiedNameWithQuotationMarks;
                            }
                            if (strContainsQuotationMarksComments != -1)
                            {
                                client_item.Comments = strCopiedCommentsWithQuotationMarks;
                            }
                            if (strContainsQuotationMarksAddress1 != -1)
                            {
                                client_item.Address1 = strCopiedAddress1WithQuotationMarks;
                            }
                            if (strContainsQuotationMarksAddress2 != -1)
                            {
                                client_item.Address2 = strCopiedAddress2WithQuotationMarks;
                            }
                        }

                        // The returned Id is stored on the item, so removing the row later deletes
                        // the matching database record.
                        client_item.Id = nFoundTest;
                        // add client to list view
                        AddClientToList(client_item, _globalIndex++);
                    }
                    else
                    {
                        ExMessageBox.Show(
                            Resources.FAILED_TO_GENERATE_CLIENT_ID_TEXT,
                            Resources.APP_TITLE,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                        _ralnotixLoggingClass.ApplLog.Error("failed to generate client id from Find Client");
                    }
                }

                // Reached after both the OK and the cancel result of the client window.
                clientWindow.Dispose();
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region removeToolStripMenuItem_Click(object, EventArgs)
        /// <summary>
        /// Removes only the first selected row, after a yes/no question that names the client. The
        /// row leaves the grid only when the database reports that the record was removed.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ((glacialListViewClients != null) && (glacialListViewClients.SelectedItems.Count > 0))
                {
                    GLVItem glv_item = glacialListViewClients.SelectedItems[0];

                    ClientItem client_item = (ClientItem)glv_item.Tag;

                    DialogResult result = ExMessageBox.Show(
                        string.Format(Resources.REMOVE_CLIENT_QUESTION_TEXT, client_item.Name),
                        Resources.APP_TITLE,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        // remove client item from database
                        if (TeldaNix.Configuration.Data.Application.DatabaseEngineProvider.ClientInstance.Remove(client_item.Id))
                        {
                            // delete from list
                            DeleteClientFromList(glv_item);
                        }
                    }
                }
                else
                {
                    // With no row selected, only an information entry is logged; no message is
                    // shown.
                    _ralnotixLoggingClass.ApplLog.Information("no item selected", FunctionName(MethodBase.GetCurrentMethod().Name));
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        /// <summary>
        /// Delete-mode handler: counts the checked rows, asks once with that count, then removes
        /// each checked client from the database and from the grid.
        /// </summary>
        private void buttonRemove_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ((glacialListViewClients != null) && (glacialListViewClients.Items.Count > 0))
                {
                    int cntSelectedClients = 0;

                    foreach (GLVItem item in glacialListViewClients.Items)
                    {
                        if (item.Checked)
                        {
                            cntSelectedClients++;
                        }
                    }

                    if (cntSelectedClients == 0) // none were selected
                    {
                        ExMessageBox.Show(
                                    string.Format(Resources.NO_CLIENT_SELECTED_TEXT, new object[0]),
                                    Resources.APP_TITLE,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                        _ralnotixLoggingClass.ApplLog.Information("no item selected", FunctionName(MethodBase.GetCurrentMethod().Name));

                        return;
                    }

                    // The same question text as for a single removal is used, here filled with the
                    // number of checked rows instead of a name.
                    DialogResult result = ExMessageBox.Show(
                        string.Format(Resources.REMOVE_CLIENT_QUESTION_TEXT, cntSelectedClients),
                        Resources.APP_TITLE,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                    {
                        var client_database_object = TeldaNix.Configuration.Data.Application.DatabaseEngineProvider.ClientInstance;

                        int current_index = 0;
                        // Rows that stay in the list (unchecked, or not removed from the
                        // database) advance the index. Removing a row shifts the next row into the
                        // current slot, so that slot is examined again. For example, with rows A
                        // (checked), B (checked) and C, A and then B are removed at index 0, and C
                        // is then checked at index 0.
                        while (current_index < glacialListViewClients.Items.Count)
                        {
                            GLVItem glv_item = glacialListViewClients.Items[current_index];

                            if (glv_item.Checked)
                            {
                                ClientItem client_item = (ClientItem)glv_item.Tag;

                                // remove client item from database
                                if (client_database_object.Remove(client_item.Id))
                                {
                                    // delete from list
                                    glacialListViewClients.Items.Remove(glv_item);
                                }
                                else
                                {
                                    // When the database removal fails, the row stays in the grid,
                                    // still checked. The index moves past it, so the loop does not
                                    // try the same row forever.
                                    current_index++;
                                }
                            }
                            else
                            {
                                current_index++;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Double-click acts as OK, but only outside delete mode and only when a row is selected.
        /// </summary>
        private void glacialListViewClients_DoubleClick(object sender, EventArgs e)
        {
            if (!_isDeleteMode)
            {
                if (glacialListViewClients.SelectedItems.Count > 0)
                {
                    buttonOK_Click(buttonOK, EventArgs.Empty);
                }
            }
        }

        // select the next client whose name starts with the typed character.
        private void glacialListViewClients_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The typed character is lowercased and searched for after the last found row.
                // FindFirstItemStartsWith also selects the match and updates LastFoundItem.
                GLVItem item = FindFirstItemStartsWith(e.KeyChar.ToString().ToLower(), LastFoundItem);

                if (item != null)
                {
                    // Focus moves to the match, in addition to the selection set inside the
                    // search.
                    glacialListViewClients.FocusedItem = item;
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        // find the next item after lastFound whose client name starts with lookFor.
        private GLVItem FindFirstItemStartsWith(string lookFor, GLVItem lastFound)
        {
            // An empty row with no Tag means "nothing found"; the check after the loop tests for
            // it by its null Tag.
            GLVItem foundItem = new GLVItem();
            // Becomes true once the scan has passed lastFound, or from the start when there is no
            // lastFound. Only matches after that point count.
            bool last = false;

            try
            {
                if (lastFound == null)
                {
                    last = true;
                }

                foreach (GLVItem item in glacialListViewClients.Items)
                {
                    ClientItem client_item = (ClientItem)item.Tag;
                    // The previous match is skipped even when it fits, so pressing the same key
                    // again steps through the names that start with it.
                    if (item == lastFound)
                    {
                        last = true;
                    }
                    else
                    {
                        if ((client_item != null) && (client_item.Name.ToLower().StartsWith(lookFor.ToLower())))
                        {
                            if (last)
                            {
                                foundItem = item;
                                item.Selected = true;
                                LastFoundItem = item;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            // When nothing is found after lastFound, the position is cleared and the scan runs
            // once more from the top, so the search wraps around. For example, with Anna, Bob and
            // Amy, and Amy as lastFound, pressing a finds nothing after Amy, so the second scan
            // returns Anna. When lastFound is already null, the scan is not repeated.
            if (foundItem != null && foundItem.Tag == null)
            {
                LastFoundItem = null;
                if (lastFound != null)
                {
                    foundItem = FindFirstItemStartsWith(lookFor, null);
                }
            }
            return foundItem;
        }

        private void ShowFillter(string lookFor)
        {
            try
            {
                List<ClientItem> list = LoadClientList(true);

                glacialListViewClients.Items.Clear();

                DeviceManager device_manager = _parent_ui.DeviceManager;

                bool selected = true;
                int index = 1;
                foreach (ClientItem client_item in list)
                {
                    DeviceItem deviceItem = device_manager.GetDevice(client_item.DeviceSignature);
                    if (client_item != null)
                    {
                        if (client_item.Name.ToLower().Contains(lookFor.ToLower()) ||
                             client_item.Address1.ToString().ToLower().Contains(lookFor.ToLower()) ||
                             client_item.Phone1.ToString().ToLower().Contains(lookFor.ToLower()) ||
                             client_item.CurrentClientOwner.ToString().ToLower().Contains(lookFor.ToLower()) ||
                             client_item.CurrentClientOwnerExtra.ToString().ToLower().Contains(lookFor.ToLower()) ||
                             client_item.TimeStamp.ToString(GUI.CustomCultureDateTimeFormat).ToLower().Contains(lookFor.ToLower())
                             || (deviceItem != null && deviceItem.Device.Name.ToString().ToLower().Contains(lookFor.ToLower())))
                        {
                            // Only the first matching row gets the selected flag.
                            if (selected)
                            {
                                selected = false;
                                AddClientToList(client_item, true, index++);
                            }
                            else
                            {
                                AddClientToList(client_item, index++);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                _ralnotixLoggingClass.ApplLog.Error(exc, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        #region textBox_Find_TextChanged(object, EventArgs)
        private void textBox_Find_TextChanged(object sender, EventArgs e)
        {
            // Filters only when the sender is exactly a TextBox. Each change of the text reloads
            // the client list from the database.
            if (sender.GetType() == typeof(TextBox))
            {
                TextBox txtbox = (TextBox)sender;

                ShowFillter(txtbox.Text);
            }
        }
        #endregion

        #region Dispose(bool)
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose call, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent()
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectClientWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnNum = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnName = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnDevice = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnAddress = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnPhone = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnTimeStamp = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnOwnerMachine = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumnOwnerMachineExtra = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonRemove = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.glacialListViewClients = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelSearch = new System.Windows.Forms.Label();
            this.textBox_Find = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStripMain.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel2.Controls.Add(this.buttonRemove);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // buttonRemove
            // 
            resources.ApplyResources(this.buttonRemove, "buttonRemove");
            this.buttonRemove.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonRemove.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.buttonRemove.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonRemove.ImageLeft")));
            this.buttonRemove.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonRemove.ImageMiddle")));
            this.buttonRemove.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonRemove.ImageRight")));
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonCancel.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonOK.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
            this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
            this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.Controls.Add(this.glacialListViewClients);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // glacialListViewClients
            // 
            this.glacialListViewClients.ActivateRowHeader = false;
            this.glacialListViewClients.ActiveCellSelection = false;
            this.glacialListViewClients.AllowReadonlyColumnSelection = true;
            this.glacialListViewClients.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewClients.AlternatingColors = true;
            this.glacialListViewClients.AutoHeight = true;
            this.glacialListViewClients.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewClients.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumnNum.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            glvColumnNum.CheckBoxes = true;
            glvColumnNum.ImageIndex = -1;
            glvColumnNum.ItemComparerType = GlacialComponents.Controls.GLVCommon.ItemComparerTypes.String;
            glvColumnNum.Name = "ColumnNum";
            glvColumnNum.Width = 78;
            glvColumnName.ImageIndex = -1;
            glvColumnName.Name = "ColumnName";
            glvColumnName.Width = 150;
            glvColumnDevice.ImageIndex = -1;
            glvColumnDevice.Name = "ColumnDevice";
            glvColumnDevice.Width = 110;
            glvColumnAddress.ImageIndex = -1;
            glvColumnAddress.Name = "ColumnAddress";
            glvColumnAddress.Width = 150;
            glvColumnPhone.ImageIndex = -1;
            glvColumnPhone.Name = "ColumnPhone";
            glvColumnPhone.Width = 110;
            glvColumnTimeStamp.ImageIndex = -1;
            glvColumnTimeStamp.ItemComparerType = GlacialComponents.Controls.GLVCommon.ItemComparerTypes.DateTime;
            glvColumnTimeStamp.Name = "ColumnTimeStamp";
            glvColumnTimeStamp.Width = 126;
            glvColumnOwnerMachine.ImageIndex = -1;
            glvColumnOwnerMachine.Name = "ColumnOwnerMachine";
            glvColumnOwnerMachine.Width = 120;
            glvColumnOwnerMachineExtra.ImageIndex = -1;
            glvColumnOwnerMachineExtra.Name = "ColumnOwnerMachineExtra";
            glvColumnOwnerMachineExtra.Width = 120;
            this.glacialListViewClients.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumnNum,
            glvColumnName,
            glvColumnDevice,
            glvColumnAddress,
            glvColumnPhone,
            glvColumnTimeStamp,
            glvColumnOwnerMachine,
            glvColumnOwnerMachineExtra});
            this.glacialListViewClients.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.Grid;
            resources.ApplyResources(this.glacialListViewClients, "glacialListViewClients");
            this.glacialListViewClients.DrawSortArrows = false;
            this.glacialListViewClients.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewClients.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewClients.HeaderHeight = 21;
            this.glacialListViewClients.HotItemTracking = true;
            this.glacialListViewClients.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewClients.HoverEvents = true;
            this.glacialListViewClients.HoverTime = 5;
            this.glacialListViewClients.ImageList = this.imageListMain;
            this.glacialListViewClients.Name = "glacialListViewClients";
            this.glacialListViewClients.ReadOnly = false;
            this.glacialListViewClients.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewClients.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewClients.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewClients.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewClients.ShowFocusRect = false;
            this.glacialListViewClients.SnapLastColumn = true;
            this.glacialListViewClients.TouchScreenMode = true;
            this.glacialListViewClients.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewClients.WordWrap = true;
            this.glacialListViewClients.DoubleClick += new System.EventHandler(this.glacialListViewClients_DoubleClick);
            this.glacialListViewClients.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.glacialListViewClients_KeyPress);
            this.glacialListViewClients.MouseDown += new System.Windows.Forms.MouseEventHandler(this.glacialListViewClients_MouseDown);
            // 
            // imageListMain
            // 
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListMain.Images.SetKeyName(0, "");
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            resources.ApplyResources(this.contextMenuStripMain, "contextMenuStripMain");
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            resources.ApplyResources(this.addToolStripMenuItem, "addToolStripMenuItem");
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.gpanel1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // gpanel1
            // 
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.Controls.Add(this.labelSearch);
            this.panel1.Controls.Add(this.textBox_Find);
            this.panel1.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // labelSearch
            // 
            resources.ApplyResources(this.labelSearch, "labelSearch");
            this.labelSearch.ImageKey = global::NUD.Properties.Resources.COMM_CONFIG_PARITY_SPACE_TEXT;
            this.labelSearch.Name = "labelSearch";
            // 
            // textBox_Find
            // 
            resources.ApplyResources(this.textBox_Find, "textBox_Find");
            this.textBox_Find.Name = "textBox_Find";
            this.textBox_Find.TextChanged += new System.EventHandler(this.textBox_Find_TextChanged);
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // SelectClientWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectClientWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.contextMenuStripMain.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
