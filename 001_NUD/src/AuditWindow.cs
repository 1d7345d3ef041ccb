/*
 * Shows audit records in a list filtered by a four-row filter grid, and exports the listed rows to
 * a file. The constructor builds the controls and then fills the filter grid with time, users,
 * actions and machine rows. Each row keeps its filter object in Tag, and handlers cast that Tag by
 * row position, so the row order must match the RowIndex constants. Clicking a row's embedded
 * button opens a selection dialog that replaces that row's Tag and expression text. Execute reads
 * all four Tags, queries DatabaseEngineProvider.AuditInstance and rebuilds the audit list. The
 * export button turns that list into a DataTable and writes it as HTML, tab-separated text or CSV.
 */
namespace NUD
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using NUD.Properties;
    using TeldaNix.Configuration;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data;
    using TeldaNix.Configuration.Data.Application;
    using TeldaNix.Configuration.Data.Audit;
    using TeldaNix.Configuration.Data.Audit.Additional;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Forms.Dialogs;
    using TeldaNix.Configuration.Forms.UITypeEditors;
    using TeldaNix.Configuration.Reports;
    using TeldaNix.Configuration.Reports.Data;
    using TeldaNix.Configuration.Services;
    using Client = TeldaNix.Configuration.Data.Audit.Additional.Client;
    using Group = TeldaNix.Configuration.Data.Audit.Additional.Group;
    using User = TeldaNix.Configuration.Data.Audit.Additional.User;
    using GLVItem = global::GlacialComponents.Controls.GlacialListView.GLVItem;
    using GLVSubItem = global::GlacialComponents.Controls.GlacialListView.GLVSubItem;

    /// <summary>
    /// Represents the form that displays the audit entries according to a given filter
    /// </summary>
    public class AuditWindow : FormEx
    {

        #region Constant

        /// <summary>
        /// Column positions in glListViewFilter, matching the order in which InitializeComponent
        /// adds the name, expression and button columns; the expression cell is rewritten whenever
        /// a filter changes.
        /// </summary>
        private const int FilterColumnIndexName = 0;
        private const int FilterColumnIndexExpression = 1;
        private const int FilterColumnIndexButton = 2;

        /// <summary>
        /// Row positions in glListViewFilter. PopulateFilter adds rows in exactly this order, and
        /// buttonExecute_Click and OnButtonClick cast each row's Tag by these indexes, so
        /// reordering rows means changing every place that uses them.
        /// </summary>
        private const int RowIndexTime = 0;
        private const int RowIndexUsers = 1;
        private const int RowIndexActions = 2;
        private const int RowIndexMachines = 3;

        #endregion

        #region Data members

        /// <summary>
        /// Read only by ExportToHtmlFile, which passes GetUser().FullName from it as the first
        /// argument of the HTML report table.
        /// </summary>
        private readonly UI _parentUi;
        private readonly string _logger;

        /// <summary>
        /// Owns the image list and the export context menu created with it; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private Panel panel6;
        private ButtonBlack buttonClose;
        private Panel panelButtonRAlign;
        private Panel panel3;
        private GLListView glacialListViewAudit;
        private Panel panel4;
        private GPanel gpanel1;
        private Panel panel1;
        private Panel panel7;
        private ButtonOrange buttonExecute;
        private ImageList imageListUI;
        private Panel panel5;
        private Panel panel9;
        private Panel panel10;
        private GLListView glListViewFilter;
        private Panel panel11;
        private Label label2;
        private Panel panel12;
        private ContextMenuStrip contextMenuStripExport;
        private ToolStripMenuItem saveAsHTMLToolStripMenuItem;
        private ToolStripMenuItem saveAsTextFileToolStripMenuItem;
        private ToolStripMenuItem saveAsCSVFileToolStripMenuItem;
        private ComboButtonOrange comboButtonExport;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the AuditWindow class.
        /// </summary>
        /// <param name="parentUi">The parent UI.</param>
        /// <param name="logger">The logger.</param>
        public AuditWindow(UI parentUi, string logger)
        {
            // After the fields are stored, the calls run in a fixed order: controls exist only
            // after InitializeComponent, InitializeGui overrides some designer settings, and
            // PopulateFilter clears the designer's placeholder rows before adding the four filter
            // rows.
            _parentUi = parentUi;
            _logger = logger;
            
            // InitializeComponent
            this.InitializeComponent();

            // InitializeGui
            this.InitializeGui();

            // Initialize the glacial list view controlled combo column
            this.PopulateGlacialListViewEmbeddedControlTemplate();

            // Populate the filter list
            this.PopulateFilter();
        }

        #endregion

        #region Internal process

        /// <summary>
        /// Initializes the GUI componets
        /// </summary>
        private void InitializeGui()
        {
            // PanelR
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;

            // GlacialListView (Audit)
            glacialListViewAudit.SnapLastColumn = true;
            // Switches the audit list to single-line, single-colour rows, overriding the WordWrap
            // and AlternatingColors values set in InitializeComponent; this works only because
            // InitializeGui runs after it.
            glacialListViewAudit.WordWrap = false;
            glacialListViewAudit.AlternatingColors = false;
            glacialListViewAudit.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // GlacialListView (Filter)
            glListViewFilter.ActivateRowHeader = true;
            // The filter list gets the same overrides, and ActivateRowHeader becomes true although
            // the designer set it false.
            glListViewFilter.SnapLastColumn = true;
            glListViewFilter.WordWrap = false;
            glListViewFilter.AlternatingColors = false;
            glListViewFilter.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// Initializes the column embedded control in the glacial list view control
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            // Glacial list view should not have auto size height
            glListViewFilter.AutoHeight = false;

            // Initialize the glacial list view controlled combo column
            glListViewFilter.Columns[FilterColumnIndexButton].EmbeddedControlTemplateType = typeof(TeldaNix.Configuration.Forms.GlacialTemplate.GlacialTemplateButtonPeach);
        }

        /// <summary>
        /// Populates the filter list.
        /// </summary>
        private void PopulateFilter()
        {
            // Clear the items
            glListViewFilter.Items.Clear();

            // Time filter
            FilterTimeStampBased filterTime = new FilterTimeStampBased();
            // Each filter row holds its filter object in Tag and three cells: the localized name,
            // the filter's ToString as the expression text, and a "..." caption under the button
            // column. The time filter starts from FilterTimeStampBased's default constructor.
            GLVItem itemTime = new GLVItem { Tag = filterTime };
            itemTime.SubItems.Add(Resources.AUDIT_ITEM_TIME_TEXT); // Name
            itemTime.SubItems.Add(filterTime.ToString()); // Expresion
            itemTime.SubItems.Add("..."); // Button

            // Users filter
            var items = new List<DropDownItem>
            {
                new DropDownItem(
                    TeldaNix.Configuration.Settings.System.UidAccount, // Value
                    TeldaNix.Configuration.Settings.System.UidAccount) // Text
            };
            // The users filter starts with one preselected entry, the UidAccount setting, used as
            // both value and display text.
            FilterDropDownBased filterUsers = new FilterDropDownBased(items);
            GLVItem itemUsers = new GLVItem { Tag = filterUsers };
            itemUsers.SubItems.Add(Resources.AUDIT_ITEM_USERS_TEXT); // Name
            itemUsers.SubItems.Add(filterUsers.ToString()); // Expresion
            itemUsers.SubItems.Add("..."); // Button

            // Actions filter
            items = new List<DropDownItem>
            {
                new DropDownItem(
                    TagAuditAction.Login, // Value
                    Entry.GetAuditText(TagAuditAction.Login)), // Text
                new DropDownItem(
                    TagAuditAction.Logout, // Value
                    Entry.GetAuditText(TagAuditAction.Logout)) // Text
            };
            // The actions filter starts with only Login and Logout selected; the value is the enum
            // member and the text comes from Entry.GetAuditText.
            FilterDropDownBased filterActions = new FilterDropDownBased(items);
            GLVItem itemActions = new GLVItem { Tag = filterActions };
            itemActions.SubItems.Add(Resources.AUDIT_ITEM_ACTIONS_TEXT); // Name
            itemActions.SubItems.Add(filterActions.ToString()); // Expresion
            itemActions.SubItems.Add("..."); // Button

            // Machines filter
            string machine = global::System.Net.Dns.GetHostName();
            // The machine filter holds only the local host name. Its button is disabled in
            // glListViewFilter_EmbeddedControlShow, so every query uses this value.
            items = new List<DropDownItem>
            {
                new DropDownItem(
                    machine, // Value
                    machine) // Text
            };
            FilterDropDownBased filterMachines = new FilterDropDownBased(items);
            GLVItem itemMachines = new GLVItem { Tag = filterMachines };
            itemMachines.SubItems.Add(Resources.AUDIT_ITEM_MACHINES_TEXT); // Name
            itemMachines.SubItems.Add(filterMachines.ToString()); // Expresion
            itemMachines.SubItems.Add("..."); // Button

            // Add filters to the list
            glListViewFilter.Items.Add(itemTime);
            glListViewFilter.Items.Add(itemUsers);
            glListViewFilter.Items.Add(itemActions);
            glListViewFilter.Items.Add(itemMachines);

            // Resize the columns
            this.glListViewFilter_Resize(glListViewFilter, EventArgs.Empty);
        }

        /// <summary>
        /// Gets the actions.
        /// </summary>
        /// <returns>
        /// The  <see cref="List{DropDownItem}" />.
        /// </returns>
        private List<DropDownItem> GetDDActions()
        {
            // Builds the actions dialog's choice list with one entry per TagAuditAction value, in
            // Enum.GetValues order. The value is the enum member itself, which buttonExecute_Click
            // later casts back to TagAuditAction.
            List<DropDownItem> dditems = new List<DropDownItem>();

            foreach (TagAuditAction action in Enum.GetValues(typeof(TagAuditAction)))
            {
                DropDownItem dditem = new DropDownItem(
                    action, // Value
                    Entry.GetAuditText(action)); // Text

                dditems.Add(dditem);
            }

            return dditems;
        }

        /// <summary>
        /// Gets the all the user in the system
        /// </summary>
        /// <returns>
        /// The  <see cref="List{DropDownItem}" />.
        /// </returns>
        private List<DropDownItem> GetDdUsers()
        {
            // Builds the users dialog's choice list: the UidAccount setting first, then one entry
            // per database user, whose value is UserName and whose shown text is FullName.
            List<DropDownItem> dditems = new List<DropDownItem>();
            List<DatabaseInterface.DatabaseObjectValue.UserDatabaseValue> users = DatabaseEngineProvider.UserInstance.Enumeration();

            DropDownItem dditem = new DropDownItem(
                TeldaNix.Configuration.Settings.System.UidAccount, // Value
                TeldaNix.Configuration.Settings.System.UidAccount); // Text
            dditems.Add(dditem);

            // A null enumeration leaves the list with only the UidAccount entry.
            if (users != null)
            {
                foreach (DatabaseInterface.DatabaseObjectValue.UserDatabaseValue user in users)
                {
                    dditem = new DropDownItem(
                        user.UserName, // Value
                        user.FullName); // Text

                    dditems.Add(dditem);
                }
            }

            return dditems;
        }

        /// <summary>
        /// Fills the document with the given filter.
        /// </summary>
        /// <param name="from">The start time</param>
        /// <param name="to">The end time</param>
        /// <param name="uids">The user list</param>
        /// <param name="actions">The action list</param>
        /// <param name="machine">The machine</param>
        private void PopulateAudit(
            DateTime from, 
            DateTime to, 
            List<string> uids, 
            List<TagAuditAction> actions, 
            string machine)
        {
            // Get records according to the filter
            var fetch = DatabaseEngineProvider.AuditInstance.Enumeration(from, to, uids, actions, machine);

            // Clear the audit items
            glacialListViewAudit.Items.Clear();

            // The list was cleared above, so a null fetch leaves it empty and buttonExecute_Click
            // then shows the no-match message.
            if (fetch != null)
            {
                // Audit date formated
                string pattenDateTime = DateTimeTypeEditor.CustomCultureDateTimeFormat();

                // Each record becomes one row with exactly five subitems, in the order of the
                // audit columns: time, name, machine, action, additional. GetDataTable reads cells
                // by column position and depends on this order.
                foreach (DatabaseInterface.DatabaseObjectValue.AuditDatabaseValue auditValue in fetch)
                {
                    // Create the audit list item
                    GLVItem list = new GLVItem();

                    // Date time 
                    DateTime dateTimeStamp = TeldaNix.Configuration.Services.Parsers.DateTime.ToDateTime(auditValue.TimeStamp);
                    // The stored time stamp is parsed and then formatted with the custom culture
                    // pattern but with invariant format info, so any month or day names in the
                    // pattern come out in the invariant culture.
                    GLVSubItem time = new GLVSubItem
                                          {
                                              Text = dateTimeStamp.ToString(
                                                  pattenDateTime,
                                                  DateTimeFormatInfo.InvariantInfo)
                                          };

                    // Name
                    GLVSubItem name = new GLVSubItem();
                    string nameText = auditValue.FullName;
                    // A record with an empty full name shows its user id instead.
                    if (nameText.Length == 0)
                    {
                        nameText = auditValue.UserId;
                    }

                    name.Text = nameText;

                    // Machine
                    GLVSubItem machineText = new GLVSubItem { Text = auditValue.Machine };

                    // Action
                    TagAuditAction action = (TagAuditAction)auditValue.Action;
                    // The stored integer action is cast to TagAuditAction and shown through
                    // Entry.GetAuditText.
                    GLVSubItem actionText = new GLVSubItem { Text = Entry.GetAuditText(action) };

                    // Additional 
                    string additionalString = auditValue.Additional;
                    string additionalText = string.Empty;
                    // The additional cell stays empty unless the record has additional text that
                    // parses as XML and its action maps to one of the detail classes below.
                    if (additionalString.Length > 0)
                    {
                        XmlNode xml;

                        try
                        {
                            // A parse failure is treated as no XML, so a malformed additional
                            // field blanks only that cell and the rest of the list still loads.
                            xml = XMLE.FromXMLS(additionalString);
                        }
                        catch (Exception)
                        {
                            xml = null;
                        }

                        IXML additional = null;

                        // The action selects which class reads the XML: user, group, client,
                        // screen, partition, zone, or plain extra text. Any action not listed
                        // leaves additional null and the cell empty.
                        if (xml != null)
                        switch (action)
                        {
                            case TagAuditAction.Login:
                            case TagAuditAction.Logout:
                            case TagAuditAction.CreateUser:
                            case TagAuditAction.RemoveUser:
                                additional = new User(xml);
                                break;

                            case TagAuditAction.CreateGroup:
                            case TagAuditAction.GroupSettingsChanged:
                                additional = new Group(xml);
                                break;

                            case TagAuditAction.CreateClient:
                            case TagAuditAction.LoadClient:
                            case TagAuditAction.RemoveClient:
                            case TagAuditAction.ImportClient:
                            case TagAuditAction.ExportClient:
                                additional = new Client(xml);
                                break;

                            case TagAuditAction.SaveScreen:
                            case TagAuditAction.SendScreen:
                            case TagAuditAction.ReceiveScreen:
                            case TagAuditAction.RestoreDefaultScreen:
                            case TagAuditAction.VerifyScreen:
                                additional = new TeldaNix.Configuration.Data.Audit.Additional.Screen(xml);
                                break;

                            case TagAuditAction.Disarm:
                            case TagAuditAction.Arm:
                                additional = new Partition(xml);
                                break;

                            case TagAuditAction.Bypass:
                                additional = new Zone(xml);
                                break;

                            case TagAuditAction.DeviceTestingActions:
                            case TagAuditAction.PanelStatusActions:
                                additional = new PlaneExtraText(xml);
                                break;

                            case TagAuditAction.IXNEZOGenerated:
                            case TagAuditAction.DoorLockActions:
                            case TagAuditAction.PanelRemoteUpgrade:
                                additional = new PlaneExtraText(xml);
                                break;
                        }

                        if (additional != null)
                        {
                            // The detail object's ToString supplies the cell text.
                            additionalText = additional.ToString();
                        }
                    }

                    GLVSubItem additionalObject = new GLVSubItem { Text = additionalText };

                    // Add subitems
                    list.SubItems.Add(time);
                    list.SubItems.Add(name);
                    list.SubItems.Add(machineText);
                    list.SubItems.Add(actionText);
                    list.SubItems.Add(additionalObject);

                    // Add to user list item
                    glacialListViewAudit.Items.Add(list);
                }
            }
        }

        #endregion

        #region Event handlers

        #region Control event handlers

        /// <summary>
        /// Handler for the user clicking the button Cancel.
        /// </summary>
        /// <param name="sender">The object that rise the event.</param>
        /// <param name="e">The Event Arguments.</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel. buttonClose is also the form's CancelButton, so pressing Escape
            // has the same effect.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Gets the items values.
        /// </summary>
        /// <param name="items">
        /// The items.
        /// </param>
        /// <returns>
        /// The to list value 
        /// </returns>
        private List<object> GetItemsListValues(IEnumerable<DropDownItem> items)
        {
            // Get the selected users
            var values = new List<object>();
            // Keeps only each item's Value, in order, and discards the display text.
            foreach (DropDownItem item in items)
            {
                values.Add(item.Value);
            }

            return values;
        }

        /// <summary>
        /// Handler for the user clicking the button Execute.
        /// </summary>
        /// <param name="sender">The object that rise the event.</param>
        /// <param name="e">The Event Arguments.</param>
        private void buttonExecute_Click(object sender, EventArgs e)
        {
            // Populate the audit list items.
            FilterTimeStampBased filterTime = (FilterTimeStampBased)glListViewFilter.Items[RowIndexTime].Tag;
            // These casts rely on PopulateFilter's row order and on OnButtonClick always storing
            // the same filter type back into each row's Tag.
            FilterDropDownBased filterUsers = (FilterDropDownBased)glListViewFilter.Items[RowIndexUsers].Tag;
            FilterDropDownBased filterActions = (FilterDropDownBased)glListViewFilter.Items[RowIndexActions].Tag;
            FilterDropDownBased filterMachine = (FilterDropDownBased)glListViewFilter.Items[RowIndexMachines].Tag;

            // An empty users or actions selection stops with a warning before any query; the time
            // and machine filters are not checked here.
            if (filterUsers.Items.Count == 0)
            {
                ExMessageBox.Show(Resources.AUDIT_MISSING_USERS_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (filterActions.Items.Count == 0)
            {
                ExMessageBox.Show(Resources.AUDIT_MISSING_ACTIONS_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // User values are turned into strings by SerializeTypeConvert for the query. Action
            // values are cast straight back to TagAuditAction, because GetDDActions and
            // PopulateFilter store enum members as values.
            SerializeTypeConvert serializeComverter = new SerializeTypeConvert();

            // Get the selected users
            List<object> valuesUsers = this.GetItemsListValues(filterUsers.Items);

            // Get the selected actions
            List<object> valuesActions = this.GetItemsListValues(filterActions.Items);

            // Convert the selected users
            List<string> users = new List<string>();
            foreach (object value in valuesUsers)
            {
                users.Add(serializeComverter.ToString(value));
            }

            // Convert the selected actions
            List<TagAuditAction> serializedActions = new List<TagAuditAction>();
            foreach (object value in valuesActions)
            {
                serializedActions.Add((TagAuditAction)value);
            }

            // Get the selected machine
            string machine = (string)filterMachine.Items[0].Value;

            // Populate the filter
            this.PopulateAudit(
                filterTime.StartTime, // from
                filterTime.EndtTime, // to
                users, 
                serializedActions, 
                machine); // machine

            // Check if matched entries were found
            if (glacialListViewAudit.Items.Count == 0)
            {
                // The message is checked after the list is rebuilt, so an empty result has already
                // cleared the rows from any earlier query.
                ExMessageBox.Show(Resources.NO_MATCHED_FOUND_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Handler for the user resize the glacial list view filter .
        /// </summary>
        /// <param name="sender">The object that rise the event.</param>
        /// <param name="e">The Event Arguments.</param>
        private void glListViewFilter_Resize(object sender, EventArgs e)
        {
            // The expression column takes the list width minus the 120-pixel name column and 43
            // more pixels; an 800-pixel-wide list gives it 637. PopulateFilter also calls this
            // directly once the rows are filled.
            glListViewFilter.Columns[FilterColumnIndexExpression].Width = this.glListViewFilter.Width - 
                120 - 
                43;
        }

        #endregion

        #region Glacial list view handlers (Filter)

        /// <summary>
        /// Called by the inner embedded control when it goes into view
        /// </summary>
        /// <param name="source">Source of the event (this is the GlacialListView)</param>
        /// <param name="args">Empty args</param>
        private void glListViewFilter_EmbeddedControlShow(
            object source, 
            GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            // Column 2 is FilterColumnIndexButton. Its embedded button is tagged with its row so
            // OnButtonClick can tell which filter it edits.
            int index = glListViewFilter.Items.IndexOf(args.Item);
            if (args.Column == 2)
            {
                Control control = (TeldaNix.Configuration.Forms.GlacialTemplate.GlacialTemplateButtonPeach)args.Control;
                control.Tag = args.Item;
                control.Click += this.OnButtonClick;
                // The machines row's button is disabled, so its host-name filter cannot be
                // changed.
                control.Enabled = index != RowIndexMachines;
            }
        }

        /// <summary>
        /// Called when the user select clicks the embedded button
        /// </summary>
        /// <param name="sender"> The object that raise the event. </param>
        /// <param name="e"> Empty arguments. </param>
        private void OnButtonClick(object sender, EventArgs e)
        {
            // Recovers the row from the Tag set in glListViewFilter_EmbeddedControlShow and
            // branches on the row's position.
            GLVItem item = (GLVItem)((Control)sender).Tag;
            int itemIndex = glListViewFilter.Items.IndexOf(item);

            switch (itemIndex)
            {
                case RowIndexTime:
                    FilterTimeStampBased dataTime = (FilterTimeStampBased)item.Tag;

                    // The dialog opens on the current range and takes its title from the row name.
                    // Only OK replaces the Tag with a new FilterTimeStampBased and refreshes the
                    // expression cell; Cancel leaves both unchanged.
                    DateTimeSelectionWindow dlgTime = new DateTimeSelectionWindow(dataTime.StartTime, dataTime.EndtTime);
                    dlgTime.Text = item.SubItems[FilterColumnIndexName].Text;

                    // Open the dialog
                    if (dlgTime.ShowDialog() == DialogResult.OK)
                    {
                        // Set a new data time
                        dataTime = new FilterTimeStampBased(dlgTime.StartTimeStamp, dlgTime.EndTimeStamp);
                        item.Tag = dataTime;
                        item.SubItems[FilterColumnIndexExpression].Text = dataTime.ToString();
                    }
                    // The dialog is disposed whether it returned OK or not.
                    dlgTime.Dispose();
                    break;

                case RowIndexUsers:
                    FilterDropDownBased dataUsers = (FilterDropDownBased)item.Tag;

                    // The users dialog receives the full choice list from GetDdUsers and the
                    // current selection. On OK, the chosen items become a new FilterDropDownBased
                    // that replaces the Tag.
                    DropDownListWindow dlgUsers = new DropDownListWindow(this.GetDdUsers(), dataUsers.Items);
                    dlgUsers.Text = item.SubItems[FilterColumnIndexName].Text;

                    // Open the dialog
                    if (dlgUsers.ShowDialog() == DialogResult.OK)
                    {
                        // Set the new selected items
                        dataUsers = new FilterDropDownBased(dlgUsers.SelectedItems);
                        item.Tag = dataUsers;
                        item.SubItems[FilterColumnIndexExpression].Text = dataUsers.ToString();
                    }
                    dlgUsers.Dispose();
                    break;

                case RowIndexActions:
                    FilterDropDownBased dataActions = (FilterDropDownBased)item.Tag;

                    // Works like the users case, but the choices come from GetDDActions, so any
                    // TagAuditAction can be selected.
                    DropDownListWindow dlgActions = new DropDownListWindow(this.GetDDActions(), dataActions.Items);
                    dlgActions.Text = item.SubItems[FilterColumnIndexName].Text;

                    // Open the dialog
                    if (dlgActions.ShowDialog() == DialogResult.OK)
                    {
                        // Set the new selected items
                        dataActions = new FilterDropDownBased(dlgActions.SelectedItems);
                        item.Tag = dataActions;
                        item.SubItems[FilterColumnIndexExpression].Text = dataActions.ToString();
                    }
                    dlgActions.Dispose();
                    break;

                // The machines row opens no dialog; its button is also disabled.
                case RowIndexMachines:
                    break;
            }
        }

        #endregion

        #region Glacial list view handlers (Audit)

        /// <summary>
        /// Handles the ComboClick event of the comboButtonExport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboButtonExport_ComboClick(object sender, EventArgs e)
        {
            // Position the context menu
            Point point = comboButtonExport.Parent.Location;

            // Places the menu just below the export button, adding offsets to the parent's
            // location. Under the he-IL UI culture, X adds the form width minus the button's left
            // edge; otherwise X adds the button's right edge. Outside he-IL, a parent at (10, 400)
            // and a button at left 500, width 100, top 5, height 30 give (610, 435).
            if (Thread.CurrentThread.CurrentUICulture.Name == "he-IL")
            {
                point.X += this.Width - comboButtonExport.Left; 
                point.Y += comboButtonExport.Top + comboButtonExport.Height; 
            }
            else
            {
                point.X += comboButtonExport.Left + comboButtonExport.Width;
                point.Y += comboButtonExport.Top + comboButtonExport.Height;
            }

            this.contextMenuStripExport.Show(this, point);
        }

        /// <summary>
        /// Called when [button click].
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void comboButtonExport_ButtonClick(object sender, EventArgs e)
        {
            // Export according to the user's selection
            if (this.saveAsHTMLToolStripMenuItem.Checked)
            {
                // Exports in whichever format's menu item is checked. The three menu handlers keep
                // exactly one checked, and InitializeComponent checks HTML at start.
                this.ExportToHtmlFile();
            }
            else if (this.saveAsTextFileToolStripMenuItem.Checked)
            {
                this.ExportToTextFile();
            }
            else if (this.saveAsCSVFileToolStripMenuItem.Checked)
            {
                this.ExportToCsvFile();
            }
        }

        /// <summary>
        /// Handles the Click event of the saveAsHTMLToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void saveAsHTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mark the select export item menu
            this.saveAsHTMLToolStripMenuItem.Checked = true;
            // Acts as a radio group: the clicked format is checked and the other two are cleared.
            this.saveAsTextFileToolStripMenuItem.Checked = false;
            this.saveAsCSVFileToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Handles the Click event of the saveAsTextFileToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void saveAsTextFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mark the select export item menu
            this.saveAsHTMLToolStripMenuItem.Checked = false;
            // Same radio-group rule, selecting the text export.
            this.saveAsTextFileToolStripMenuItem.Checked = true;
            this.saveAsCSVFileToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Handles the Click event of the saveAsCSVFileToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void saveAsCSVFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mark the select export item menu
            this.saveAsHTMLToolStripMenuItem.Checked = false;
            // Same radio-group rule, selecting the CSV export.
            this.saveAsTextFileToolStripMenuItem.Checked = false;
            this.saveAsCSVFileToolStripMenuItem.Checked = true;
        }

        /// <summary>
        /// Gets the UI table.
        /// </summary>
        /// <returns>
        /// The <see cref=" UITable" />.
        /// </returns>
        private UITable GetUITable()
        {
            // Describes each audit column for the exporters, keyed by the column's Name and
            // carrying its header Text and width. All columns are left-aligned with black-on-white
            // headers.
            UITable tableStyle = new UITable();

            foreach (GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn in this.glacialListViewAudit.Columns)
            {
                UITableColumn tableColumn = new UITableColumn(
                    glvColumn.Name,
                    glvColumn.Text,
                    glvColumn.Width,
                    tagUITableColumnAlignment.Left);

                // Style
                tableColumn.Style.Header.ForeColor = Color.Black;
                tableColumn.Style.Header.BackColor = Color.White;

                tableStyle.AddColumn(tableColumn);
            }

            return tableStyle;
        }

        /// <summary>
        /// Gets the data table.
        /// </summary>
        /// <returns>
        /// The <see cref="DataTable"/>.
        /// </returns>
        private DataTable GetDataTable()
        {
            // Copies the audit list into a DataTable of string columns named after the audit
            // column Names, so the exporters can match each column with GetUITable's entry by
            // name.
            DataTable dataTable = new DataTable();

            // Pupulate the table columns
            foreach (GlacialComponents.Controls.GlacialListView.GLVColumn column in this.glacialListViewAudit.Columns)
            {
                dataTable.Columns.Add(column.Name, typeof(string));
            }

            // Pupulate the table rows
            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.glacialListViewAudit.Items)
            {
                DataRow row = dataTable.NewRow();

                foreach (GlacialComponents.Controls.GlacialListView.GLVColumn column in this.glacialListViewAudit.Columns)
                {
                    // Get the column index
                    int index = this.glacialListViewAudit.Columns.IndexOf(column);

                    // Prepares
                    string columnName = column.Name;
                    // Each cell is read by column position. This relies on PopulateAudit adding
                    // one subitem per column in column order; a row with fewer subitems would not
                    // fit this lookup.
                    string columnValue = item.SubItems[index].Text;

                    // Assign the value
                    row[columnName] = columnValue;
                }

                dataTable.Rows.Add(row);
            }

            return dataTable;
        }

        /// <summary>
        /// Exports to HTML file.
        /// </summary>
        private void ExportToHtmlFile()
        {
            // Nothing is written if the save dialog is cancelled.
            SaveFileDialog dialog = new SaveFileDialog
                                        {
                                            DefaultExt = "htm", 
                                            Filter = "Web Page, complete (*.htm; *.html)|*.htm; *.html"
                                        };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter file = null;
                try
                {
                    // Prepares
                    string reportName = Resources.REPORT_AUDIT_NAME_TEXT;

                    // Create HTML table component
                    HTMLTable htmlTable = new HTMLTable(
                        this._parentUi.GetUser().FullName,
                        Resources.APP_TITLE,
                        reportName);
                    htmlTable.TableStyle = tagTableStyle.Gray;

                    // Prepares
                    DataTable dataTable = this.GetDataTable();
                    UITable tableStyle = this.GetUITable();

                    // Overwrites any existing file (append is false) and writes it as UTF-16, the
                    // same encoding the other two exports use.
                    file = new System.IO.StreamWriter(dialog.FileName, false, Encoding.Unicode);

                    // Only the HTML export numbers its rows; the text and CSV exports have no row
                    // numbers.
                    htmlTable.DisplayRowNumber = true;

                    // Create the report
                    string generatedReport = htmlTable.GenerateHTMLTableScript(tableStyle, dataTable);
                    file.Write(generatedReport);
                    file.Flush();
                    // Close is called inside the try, so an error while flushing or closing is
                    // also shown in the message box.
                    file.Close();
                }
                catch (Exception ex)
                {
                    // Any failure while building or writing the report is shown in a message box.
                    // The finally block disposes the writer whether or not Close was reached.
                    ExMessageBox.Show(ex.Message, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (file != null)
                    {
                        file.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Exports to a text file.
        /// </summary>
        private void ExportToTextFile()
        {
            SaveFileDialog dialog = new SaveFileDialog
                                        {
                                            DefaultExt = "txt", 
                                            Filter = "Text Document (*.txt)|*.txt"
                                        };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter file = null;
                try
                {
                    // Prepares
                    DataTable dataTable = this.GetDataTable();
                    UITable tableStyle = this.GetUITable();

                    file = new System.IO.StreamWriter(dialog.FileName, false, Encoding.Unicode);

                    // Writes a header of column display texts, looked up by name in the UI table,
                    // then a blank line, then one line per row. Fields are separated by tabs, and
                    // a DBNull cell is written as an empty field.
                    int colSize = dataTable.Columns.Count;
                    for (int i = 0; i < colSize; i++)
                    {
                        // Prepares
                        string columnName = dataTable.Columns[i].ColumnName;
                        UITableColumn tableStyleColumn = tableStyle.GetColumnByName(columnName);

                        file.Write(tableStyleColumn.Text);
                        // No tab follows the last field, so a five-column row has four tabs.
                        if (i < colSize - 1)
                        {
                            file.Write("\t");
                        }
                    }
                    file.Write(file.NewLine);
                    file.Write(file.NewLine);

                    foreach (DataRow row in dataTable.Rows)
                    {
                        for (int i = 0; i < colSize; i++)
                        {
                            if (!Convert.IsDBNull(row[i]))
                            {
                                file.Write(row[i].ToString());
                            }

                            if (i < colSize - 1)
                            {
                                file.Write("\t");
                            }
                        }

                        file.Write(file.NewLine);
                    }

                    file.Flush();
                    file.Close();
                }
                catch (Exception ex)
                {
                    ExMessageBox.Show(ex.Message, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (file != null)
                    {
                        file.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Exports to a CSV file.
        /// </summary>
        private void ExportToCsvFile()
        {
            SaveFileDialog dialog = new SaveFileDialog
                                        {
                                            DefaultExt = "csv", 
                                            Filter = "Excel Page, complete (*.csv)|*.csv"
                                        };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter file = null;
                try
                {
                    // Prepares
                    DataTable dataTable = this.GetDataTable();
                    UITable tableStyle = this.GetUITable();

                    // The CSV export uses the same UTF-16 encoding as the other exports. Cells are
                    // joined with commas; a cell holding a comma, quote or line break is quoted.
                    file = new System.IO.StreamWriter(dialog.FileName, false, Encoding.Unicode);

                    // The CSV header writes the display texts without quoting, and unlike the text
                    // export no blank line follows it.
                    int colSize = dataTable.Columns.Count;
                    for (int i = 0; i < colSize; i++)
                    {
                        // Prepares
                        string columnName = dataTable.Columns[i].ColumnName;
                        UITableColumn tableStyleColumn = tableStyle.GetColumnByName(columnName);

                        file.Write(tableStyleColumn.Text);
                        if (i < colSize - 1)
                        {
                            file.Write(",");
                        }
                    }
                    file.Write(file.NewLine);

                    foreach (DataRow row in dataTable.Rows)
                    {
                        for (int i = 0; i < colSize; i++)
                        {
                            if (!Convert.IsDBNull(row[i]))
                            {
                                string cell = row[i].ToString();
                                // For example, the cell a"b,c is written as "a""b,c", while abc is
                                // written unchanged.
                                file.Write(cell.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + cell.Replace("\"", "\"\"") + "\"" : cell);
                            }

                            if (i < colSize - 1)
                            {
                                file.Write(",");
                            }
                        }

                        file.Write(file.NewLine);
                    }

                    file.Flush();
                    file.Close();
                }
                catch (Exception ex)
                {
                    ExMessageBox.Show(ex.Message, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (file != null)
                    {
                        file.Dispose();
                    }
                }
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Releases the unmanaged resources used by the <see cref="AuditWindow"/> and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing"><b>true</b> to release both managed and unmanaged resources; <b>false</b> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the image list and the context menu. They are disposed only on
            // explicit disposal, before the base form releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditWindow));
            GlacialComponents.Controls.GlacialListView.GLVColumn columnTimeStamp = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnFullName = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnMachine = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnAction = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnAdditional = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GLVItem glvItem25 = new GLVItem();
            GLVSubItem glvSubItem25 = new GLVSubItem();
            GLVItem glvItem26 = new GLVItem();
            GLVSubItem glvSubItem26 = new GLVSubItem();
            GLVItem glvItem27 = new GLVItem();
            GLVSubItem glvSubItem27 = new GLVSubItem();
            GLVItem glvItem28 = new GLVItem();
            GLVSubItem glvSubItem28 = new GLVSubItem();
            GLVItem glvItem29 = new GLVItem();
            GLVSubItem glvSubItem29 = new GLVSubItem();
            GLVItem glvItem30 = new GLVItem();
            GLVSubItem glvSubItem30 = new GLVSubItem();
            GLVItem glvItem31 = new GLVItem();
            GLVSubItem glvSubItem31 = new GLVSubItem();
            GLVItem glvItem32 = new GLVItem();
            GLVSubItem glvSubItem32 = new GLVSubItem();
            GLVItem glvItem33 = new GLVItem();
            GLVSubItem glvSubItem33 = new GLVSubItem();
            GLVItem glvItem34 = new GLVItem();
            GLVSubItem glvSubItem34 = new GLVSubItem();
            GLVItem glvItem35 = new GLVItem();
            GLVSubItem glvSubItem35 = new GLVSubItem();
            GLVItem glvItem36 = new GLVItem();
            GLVSubItem glvSubItem36 = new GLVSubItem();
            GLVItem glvItem37 = new GLVItem();
            GLVSubItem glvSubItem37 = new GLVSubItem();
            GLVItem glvItem38 = new GLVItem();
            GLVSubItem glvSubItem38 = new GLVSubItem();
            GLVItem glvItem39 = new GLVItem();
            GLVSubItem glvSubItem39 = new GLVSubItem();
            GLVItem glvItem40 = new GLVItem();
            GLVSubItem glvSubItem40 = new GLVSubItem();
            GLVItem glvItem41 = new GLVItem();
            GLVSubItem glvSubItem41 = new GLVSubItem();
            GLVItem glvItem42 = new GLVItem();
            GLVSubItem glvSubItem42 = new GLVSubItem();
            GLVItem glvItem43 = new GLVItem();
            GLVSubItem glvSubItem43 = new GLVSubItem();
            GLVItem glvItem44 = new GLVItem();
            GLVSubItem glvSubItem44 = new GLVSubItem();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnName = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnExpresion = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn columnButton = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GLVItem glvItem1 = new GLVItem();
            GLVSubItem glvSubItem1 = new GLVSubItem();
            GLVItem glvItem2 = new GLVItem();
            GLVSubItem glvSubItem2 = new GLVSubItem();
            GLVItem glvItem3 = new GLVItem();
            GLVSubItem glvSubItem3 = new GLVSubItem();
            GLVItem glvItem4 = new GLVItem();
            GLVSubItem glvSubItem4 = new GLVSubItem();
            this.panel2 = new Panel();
            this.panel6 = new Panel();
            this.buttonClose = new ButtonBlack();
            this.panelButtonRAlign = new Panel();
            this.panel3 = new Panel();
            this.glacialListViewAudit = new GLListView();
            this.panel4 = new Panel();
            this.gpanel1 = new GPanel();
            this.panel1 = new Panel();
            this.comboButtonExport = new ComboButtonOrange();
            this.buttonExecute = new ButtonOrange();
            this.panel7 = new Panel();
            this.imageListUI = new ImageList(this.components);
            this.panel5 = new Panel();
            this.panel9 = new Panel();
            this.panel10 = new Panel();
            this.glListViewFilter = new GLListView();
            this.panel11 = new Panel();
            this.label2 = new Label();
            this.panel12 = new Panel();
            this.contextMenuStripExport = new ContextMenuStrip(this.components);
            this.saveAsHTMLToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsTextFileToolStripMenuItem = new ToolStripMenuItem();
            this.saveAsCSVFileToolStripMenuItem = new ToolStripMenuItem();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.contextMenuStripExport.SuspendLayout();
            this.SuspendLayout();

            // panel2
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = Color.FromArgb(187, 194, 202);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";

            // panel6
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonClose);
            this.panel6.Name = "panel6";

            // buttonClose
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.ForeColor = Color.FromArgb(207, 212, 217);
            this.buttonClose.ImageLeft = (Image)resources.GetObject("buttonClose.ImageLeft");
            this.buttonClose.ImageMiddle = (Image)resources.GetObject("buttonClose.ImageMiddle");
            this.buttonClose.ImageRight = (Image)resources.GetObject("buttonClose.ImageRight");
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new EventHandler(this.buttonCancel_Click);

            // panelButtonRAlign
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";

            // panel3
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackColor = Color.FromArgb(240, 240, 240);
            this.panel3.Controls.Add(this.glacialListViewAudit);
            this.panel3.Name = "panel3";

            // glacialListViewAudit
            resources.ApplyResources(this.glacialListViewAudit, "glacialListViewAudit");
            this.glacialListViewAudit.ActivateRowHeader = false;
            this.glacialListViewAudit.ActiveCellSelection = false;
            this.glacialListViewAudit.AllowColumnResizing = false;
            this.glacialListViewAudit.AllowReadonlyColumnSelection = true;
            this.glacialListViewAudit.AlternateBackground = Color.FromArgb(244, 245, 246);
            this.glacialListViewAudit.AlternatingColors = true;
            this.glacialListViewAudit.AutoHeight = true;
            this.glacialListViewAudit.BackColor = Color.FromArgb(250, 250, 250);
            this.glacialListViewAudit.BorderStyle = BorderStyle.FixedSingle;
            columnTimeStamp.ImageIndex = -1;
            columnTimeStamp.Name = "ColumnTimeStamp";
            resources.ApplyResources(columnTimeStamp, "glvColumn9");
            columnTimeStamp.Width = 140;
            columnFullName.ImageIndex = -1;
            columnFullName.Name = "ColumnFullName";
            resources.ApplyResources(columnFullName, "glvColumn10");
            columnFullName.Width = 140;
            columnMachine.ImageIndex = -1;
            columnMachine.Name = "ColumnMachine";
            resources.ApplyResources(columnMachine, "glvColumn11");
            columnMachine.Width = 110;
            columnAction.ImageIndex = -1;
            columnAction.Name = "ColumnAction";
            resources.ApplyResources(columnAction, "glvColumn12");
            columnAction.Width = 120;
            columnAdditional.ImageIndex = -1;
            columnAdditional.Name = "ColumnAdditional";
            resources.ApplyResources(columnAdditional, "glvColumn13");
            columnAdditional.Width = 278;
            this.glacialListViewAudit.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { columnTimeStamp, columnFullName, columnMachine, columnAction, columnAdditional });
            this.glacialListViewAudit.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glacialListViewAudit.DrawSortArrows = false;
            this.glacialListViewAudit.ForeColor = Color.FromArgb(51, 51, 51);
            this.glacialListViewAudit.GridColor = Color.FromArgb(203, 208, 212);
            this.glacialListViewAudit.HeaderHeight = 21;
            this.glacialListViewAudit.HotItemTracking = true;
            this.glacialListViewAudit.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glvItem25.ItemHeight = 20;
            resources.ApplyResources(glvSubItem25, "glvSubItem25");
            glvItem25.SubItems.AddRange(new GLVSubItem[] { glvSubItem25 });
            resources.ApplyResources(glvItem25, "glvItem25");
            glvItem26.ItemHeight = 20;
            resources.ApplyResources(glvSubItem26, "glvSubItem26");
            glvItem26.SubItems.AddRange(new GLVSubItem[] { glvSubItem26 });
            resources.ApplyResources(glvItem26, "glvItem26");
            glvItem27.ItemHeight = 20;
            resources.ApplyResources(glvSubItem27, "glvSubItem27");
            glvItem27.SubItems.AddRange(new GLVSubItem[] { glvSubItem27 });
            resources.ApplyResources(glvItem27, "glvItem27");
            glvItem28.ItemHeight = 20;
            resources.ApplyResources(glvSubItem28, "glvSubItem28");
            glvItem28.SubItems.AddRange(new GLVSubItem[] { glvSubItem28 });
            resources.ApplyResources(glvItem28, "glvItem28");
            glvItem29.ItemHeight = 20;
            resources.ApplyResources(glvSubItem29, "glvSubItem29");
            glvItem29.SubItems.AddRange(new GLVSubItem[] { glvSubItem29 });
            resources.ApplyResources(glvItem29, "glvItem29");
            glvItem30.ItemHeight = 20;
            resources.ApplyResources(glvSubItem30, "glvSubItem30");
            glvItem30.SubItems.AddRange(new GLVSubItem[] { glvSubItem30 });
            resources.ApplyResources(glvItem30, "glvItem30");
            glvItem31.ItemHeight = 20;
            resources.ApplyResources(glvSubItem31, "glvSubItem31");
            glvItem31.SubItems.AddRange(new GLVSubItem[] { glvSubItem31 });
            resources.ApplyResources(glvItem31, "glvItem31");
            glvItem32.ItemHeight = 20;
            resources.ApplyResources(glvSubItem32, "glvSubItem32");
            glvItem32.SubItems.AddRange(new GLVSubItem[] { glvSubItem32 });
            resources.ApplyResources(glvItem32, "glvItem32");
            glvItem33.ItemHeight = 20;
            resources.ApplyResources(glvSubItem33, "glvSubItem33");
            glvItem33.SubItems.AddRange(new GLVSubItem[] { glvSubItem33 });
            resources.ApplyResources(glvItem33, "glvItem33");
            glvItem34.ItemHeight = 20;
            resources.ApplyResources(glvSubItem34, "glvSubItem34");
            glvItem34.SubItems.AddRange(new GLVSubItem[] { glvSubItem34 });
            resources.ApplyResources(glvItem34, "glvItem34");
            glvItem35.ItemHeight = 20;
            resources.ApplyResources(glvSubItem35, "glvSubItem35");
            glvItem35.SubItems.AddRange(new GLVSubItem[] { glvSubItem35 });
            resources.ApplyResources(glvItem35, "glvItem35");
            glvItem36.ItemHeight = 20;
            resources.ApplyResources(glvSubItem36, "glvSubItem36");
            glvItem36.SubItems.AddRange(new GLVSubItem[] { glvSubItem36 });
            resources.ApplyResources(glvItem36, "glvItem36");
            glvItem37.ItemHeight = 20;
            resources.ApplyResources(glvSubItem37, "glvSubItem37");
            glvItem37.SubItems.AddRange(new GLVSubItem[] { glvSubItem37 });
            resources.ApplyResources(glvItem37, "glvItem37");
            glvItem38.ItemHeight = 20;
            resources.ApplyResources(glvSubItem38, "glvSubItem38");
            glvItem38.SubItems.AddRange(new GLVSubItem[] { glvSubItem38 });
            resources.ApplyResources(glvItem38, "glvItem38");
            glvItem39.ItemHeight = 20;
            resources.ApplyResources(glvSubItem39, "glvSubItem39");
            glvItem39.SubItems.AddRange(new GLVSubItem[] { glvSubItem39 });
            resources.ApplyResources(glvItem39, "glvItem39");
            glvItem40.ItemHeight = 20;
            resources.ApplyResources(glvSubItem40, "glvSubItem40");
            glvItem40.SubItems.AddRange(new GLVSubItem[] { glvSubItem40 });
            resources.ApplyResources(glvItem40, "glvItem40");
            glvItem41.ItemHeight = 20;
            resources.ApplyResources(glvSubItem41, "glvSubItem41");
            glvItem41.SubItems.AddRange(new GLVSubItem[] { glvSubItem41 });
            resources.ApplyResources(glvItem41, "glvItem41");
            glvItem42.ItemHeight = 20;
            resources.ApplyResources(glvSubItem42, "glvSubItem42");
            glvItem42.SubItems.AddRange(new GLVSubItem[] { glvSubItem42 });
            resources.ApplyResources(glvItem42, "glvItem42");
            glvItem43.ItemHeight = 20;
            resources.ApplyResources(glvSubItem43, "glvSubItem43");
            glvItem43.SubItems.AddRange(new GLVSubItem[] { glvSubItem43 });
            resources.ApplyResources(glvItem43, "glvItem43");
            glvItem44.ItemHeight = 20;
            resources.ApplyResources(glvSubItem44, "glvSubItem44");
            glvItem44.SubItems.AddRange(new GLVSubItem[] { glvSubItem44 });
            resources.ApplyResources(glvItem44, "glvItem44");
            this.glacialListViewAudit.Items.AddRange(new GLVItem[]
            {
                glvItem25, glvItem26, glvItem27, glvItem28, glvItem29,
                glvItem30, glvItem31, glvItem32, glvItem33, glvItem34,
                glvItem35, glvItem36, glvItem37, glvItem38, glvItem39,
                glvItem40, glvItem41, glvItem42, glvItem43, glvItem44
            });
            this.glacialListViewAudit.Name = "glacialListViewAudit";
            this.glacialListViewAudit.ReadOnly = false;
            this.glacialListViewAudit.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            this.glacialListViewAudit.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            this.glacialListViewAudit.SelectedTextColor = Color.FromArgb(250, 250, 250);
            this.glacialListViewAudit.SelectionColor = Color.FromArgb(51, 151, 204);
            this.glacialListViewAudit.ShowFocusRect = false;
            this.glacialListViewAudit.SnapLastColumn = true;
            this.glacialListViewAudit.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            this.glacialListViewAudit.WordWrap = true;

            // panel4
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";

            // gpanel1
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            this.gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";

            // panel1
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = Color.FromArgb(240, 240, 240);
            this.panel1.Controls.Add(this.comboButtonExport);
            this.panel1.Controls.Add(this.buttonExecute);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Name = "panel1";

            // comboButtonExport
            resources.ApplyResources(this.comboButtonExport, "comboButtonExport");
            this.comboButtonExport.ButtonLock = false;
            this.comboButtonExport.ForeColor = Color.Black;
            this.comboButtonExport.ImageLeft = (Image)resources.GetObject("comboButtonExport.ImageLeft");
            this.comboButtonExport.ImageMiddle = (Image)resources.GetObject("comboButtonExport.ImageMiddle");
            this.comboButtonExport.ImageRight = (Image)resources.GetObject("comboButtonExport.ImageRight");
            this.comboButtonExport.Name = "comboButtonExport";
            this.comboButtonExport.ButtonClick += new EventHandler(this.comboButtonExport_ButtonClick);
            this.comboButtonExport.ComboClick += new EventHandler(this.comboButtonExport_ComboClick);

            // buttonExecute
            resources.ApplyResources(this.buttonExecute, "buttonExecute");
            this.buttonExecute.ForeColor = Color.Black;
            this.buttonExecute.ImageLeft = (Image)resources.GetObject("buttonExecute.ImageLeft");
            this.buttonExecute.ImageMiddle = (Image)resources.GetObject("buttonExecute.ImageMiddle");
            this.buttonExecute.ImageRight = (Image)resources.GetObject("buttonExecute.ImageRight");
            this.buttonExecute.Name = "buttonExecute";
            this.buttonExecute.Click += new EventHandler(this.buttonExecute_Click);

            // panel7
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";

            // imageListUI
            this.imageListUI.ImageStream = (ImageListStreamer)resources.GetObject("imageListUI.ImageStream");
            this.imageListUI.TransparentColor = Color.Transparent;
            this.imageListUI.Images.SetKeyName(0, "user.png");
            this.imageListUI.Images.SetKeyName(1, "action.png");

            // panel5
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.panel9);
            this.panel5.Name = "panel5";

            // panel9
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Name = "panel9";

            // panel10
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.BackColor = Color.FromArgb(250, 250, 250);
            this.panel10.Controls.Add(this.glListViewFilter);
            this.panel10.Name = "panel10";

            // glListViewFilter
            resources.ApplyResources(this.glListViewFilter, "glListViewFilter");
            this.glListViewFilter.ActivateRowHeader = false;
            this.glListViewFilter.ActiveCellSelection = false;
            this.glListViewFilter.AllowColumnResizing = false;
            this.glListViewFilter.AllowReadonlyColumnSelection = true;
            this.glListViewFilter.AlternateBackground = Color.FromArgb(244, 245, 246);
            this.glListViewFilter.AlternatingColors = true;
            this.glListViewFilter.AutoHeight = true;
            this.glListViewFilter.BackColor = Color.FromArgb(250, 250, 250);
            this.glListViewFilter.BorderStyle = BorderStyle.FixedSingle;
            columnName.ImageIndex = -1;
            columnName.Name = "ColumnName";
            resources.ApplyResources(columnName, "glvColumn1");
            columnName.Width = 120;
            columnExpresion.ImageIndex = -1;
            columnExpresion.Name = "ColumnExpresion";
            resources.ApplyResources(columnExpresion, "glvColumn2");
            columnExpresion.Width = 506;
            columnButton.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Custom;
            columnButton.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.Always;
            columnButton.ImageIndex = -1;
            columnButton.Name = "ColumnButton";
            resources.ApplyResources(columnButton, "glvColumn3");
            columnButton.Width = 159;
            this.glListViewFilter.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] { columnName, columnExpresion, columnButton });
            this.glListViewFilter.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            this.glListViewFilter.DrawSortArrows = false;
            this.glListViewFilter.ForeColor = Color.FromArgb(51, 51, 51);
            this.glListViewFilter.GridColor = Color.FromArgb(203, 208, 212);
            this.glListViewFilter.HeaderHeight = 21;
            this.glListViewFilter.HotItemTracking = true;
            this.glListViewFilter.HotTrackingColor = Color.FromArgb(173, 213, 235);
            this.glListViewFilter.ImageList = this.imageListUI;
            this.glListViewFilter.ItemHeight = 22;
            glvItem1.ItemHeight = 24;
            resources.ApplyResources(glvSubItem1, "glvSubItem1");
            glvItem1.SubItems.AddRange(new GLVSubItem[] { glvSubItem1 });
            resources.ApplyResources(glvItem1, "glvItem1");
            glvItem2.ItemHeight = 24;
            resources.ApplyResources(glvSubItem2, "glvSubItem2");
            glvItem2.SubItems.AddRange(new GLVSubItem[] { glvSubItem2 });
            resources.ApplyResources(glvItem2, "glvItem2");
            glvItem3.ItemHeight = 24;
            resources.ApplyResources(glvSubItem3, "glvSubItem3");
            glvItem3.SubItems.AddRange(new GLVSubItem[] { glvSubItem3 });
            resources.ApplyResources(glvItem3, "glvItem3");
            glvItem4.ItemHeight = 24;
            resources.ApplyResources(glvSubItem4, "glvSubItem4");
            glvItem4.SubItems.AddRange(new GLVSubItem[] { glvSubItem4 });
            resources.ApplyResources(glvItem4, "glvItem4");
            this.glListViewFilter.Items.AddRange(new GLVItem[] { glvItem1, glvItem2, glvItem3, glvItem4 });
            this.glListViewFilter.Name = "glListViewFilter";
            this.glListViewFilter.ReadOnly = false;
            this.glListViewFilter.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            this.glListViewFilter.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            this.glListViewFilter.SelectedTextColor = Color.FromArgb(250, 250, 250);
            this.glListViewFilter.SelectionColor = Color.FromArgb(51, 151, 204);
            this.glListViewFilter.ShowFocusRect = false;
            this.glListViewFilter.SnapLastColumn = true;
            this.glListViewFilter.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            this.glListViewFilter.WordWrap = true;
            this.glListViewFilter.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.glListViewFilter_EmbeddedControlShow);
            this.glListViewFilter.Resize += new EventHandler(this.glListViewFilter_Resize);

            // panel11
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackColor = Color.FromArgb(218, 228, 238);
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Name = "panel11";

            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = Color.FromArgb(218, 228, 238);
            this.label2.Name = "label2";

            // panel12
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";

            // contextMenuStripExport
            resources.ApplyResources(this.contextMenuStripExport, "contextMenuStripExport");
            this.contextMenuStripExport.Items.AddRange(new ToolStripItem[] { this.saveAsHTMLToolStripMenuItem, this.saveAsTextFileToolStripMenuItem, this.saveAsCSVFileToolStripMenuItem });
            this.contextMenuStripExport.Name = "contextMenuStripExport";

            // saveAsHTMLToolStripMenuItem
            resources.ApplyResources(this.saveAsHTMLToolStripMenuItem, "saveAsHTMLToolStripMenuItem");
            this.saveAsHTMLToolStripMenuItem.Checked = true;
            this.saveAsHTMLToolStripMenuItem.CheckState = CheckState.Checked;
            this.saveAsHTMLToolStripMenuItem.Name = "saveAsHTMLToolStripMenuItem";
            this.saveAsHTMLToolStripMenuItem.Click += new EventHandler(this.saveAsHTMLToolStripMenuItem_Click);

            // saveAsTextFileToolStripMenuItem
            resources.ApplyResources(this.saveAsTextFileToolStripMenuItem, "saveAsTextFileToolStripMenuItem");
            this.saveAsTextFileToolStripMenuItem.Name = "saveAsTextFileToolStripMenuItem";
            this.saveAsTextFileToolStripMenuItem.Click += new EventHandler(this.saveAsTextFileToolStripMenuItem_Click);

            // saveAsCSVFileToolStripMenuItem
            resources.ApplyResources(this.saveAsCSVFileToolStripMenuItem, "saveAsCSVFileToolStripMenuItem");
            this.saveAsCSVFileToolStripMenuItem.Name = "saveAsCSVFileToolStripMenuItem";
            this.saveAsCSVFileToolStripMenuItem.Click += new EventHandler(this.saveAsCSVFileToolStripMenuItem_Click);

            // AuditWindow
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.CancelButton = this.buttonClose;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuditWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.contextMenuStripExport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
