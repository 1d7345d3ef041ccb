/*
 * Drives the monitoring-station settings screen: a seven-column grid with one row per station,
 * plus panels of text boxes, drop-downs, numeric fields and check boxes, all bound to device
 * variant items through one shared assistant object. Populate(bank, ...) fills the controls and
 * the assistant's bank, GetItems reads them back, and Post updates a single control or grid cell
 * when one item arrives. The context menus on the controls and on the grid turn a send, receive or
 * restore-defaults choice into a bundle, which is raised through RequestTransfer. SetDevice,
 * SetDeviceVersion, SetOnline and SetAutorization have to run before Populate and before any menu
 * opens, because those paths read the stored device, version, online flag and authorization. After
 * a populate, a stored report-code checksum is compared with the one the panel returns, and the
 * user can choose to receive the whole screen again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Reflection;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;

using TeldaNix.Configuration.BaseClass;

using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.CDI;
using ProsysPlus;

namespace LightSys
{
    public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Each window instance gets its own identifier. ScreenId returns it, and it is passed to
        /// the bundles and registrations that this window creates.
        /// </summary>
        private readonly System.Guid _screenID = System.Guid.NewGuid();
        private const string ClassName = "MSWindow";
        private TeldaNix.Configuration.Data.Device.Device _device = null;
        /// <summary>
        /// Holds the binding between controls, grid cells and variant items, the save flag and the
        /// bank of extra items such as report codes. Almost every read or write of screen data goes
        /// through this object.
        /// </summary>
        private readonly TeldaNix.Configuration.Forms.Assistant _assistant = new TeldaNix.Configuration.Forms.Assistant();
        /// <summary>
        /// The current report-code format. SetMsFormat changes it, GetItems sends it as the
        /// communication-format value, and the report-codes window receives it. It stays CID until
        /// a populate or a combo selection picks another value.
        /// </summary>
        private TagReportCodesCommunicationFormat _format = TagReportCodesCommunicationFormat.CID;
        /// <summary>
        /// The raw communication-format values that SetMsFormat maps to the enum. Any other value
        /// leaves _format unchanged.
        /// </summary>
        private const int MsFormatCid = 0;
        private const int MsFormatSia = 1;
        /// <summary>
        /// These indices follow the order of the seven grid columns built in InitializeComponent.
        /// Column 0 holds the row caption and is never validated or bound to an item.
        /// </summary>
        private const int ColumnIndexHeader = 0;
        private const int ColumnIndexChannel = 1;
        private const int ColumnIndexBackup = 2;
        private const int ColumnIndexAccount = 3;
        private const int ColumnIndexPhone = 4;
        private const int ColumnIndexIPAddress = 5;
        private const int ColumnIndexIPPort = 6;

        /// <summary>
        /// Set by SetOnline. Send and receive menu entries stay disabled while this is false. The
        /// checksum request at the end of Populate also needs it to be true.
        /// </summary>
        private bool _online = false;
        private bool _editable = true;
        /// <summary>
        /// Set by SetDeviceVersion. Populate compares it with the two thresholds below to choose
        /// the channel drop-down list. VersionEnable also passes it to each command's version
        /// check.
        /// </summary>
        private decimal _deviceVer = 0M;
        /// <summary>
        /// Version thresholds for the channel list. For example, a device version of 5.50 is at
        /// least 5.00 but below 6.01, so Populate uses the second channel list. Version 6.01 or
        /// higher uses the third list, and anything below 5.00 uses the first.
        /// </summary>
        private static readonly decimal Lighsys5Version = 5.00M;
        private static readonly decimal LighsysExternalComVersion = 6.01M;
        /// <summary>
        /// Header attribute marking the checksum request. Populate(Bundle) ignores every reply
        /// whose attribute differs from this value.
        /// </summary>
        private const int BundleAttributeGetRcCrc = 1;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
        private ResourceManager _resourceProvider = null;
        /// <summary>
        /// True while Populate is filling the controls. Binding the communication-format combo
        /// raises its selection event, and this flag stops that event from requesting report-code
        /// defaults during a populate.
        /// </summary>
        private bool _populating = false;
        /// <summary>
        /// Key arguments for the assistant's drop-down tables. Channel values 0, 1 and 3 are the
        /// only ones for which a backup choice is offered. ComboVoice is also written into the grid
        /// row tag when the channel cell is edited.
        /// </summary>
        private const int MainLead = 0;
        private const int ComboVoice = 0;
        private const int ComboIP = 1;
        private const int ComboSiaIp = 3;
        /// <summary>
        /// An account value of six zeros is shown as an empty cell, and an empty cell is written
        /// back as six zeros. Linkage and OnGlacialListViewAfterCellEdit form the two halves of
        /// this round trip.
        /// </summary>
        private const string EmptyAccount = "000000";
        /// <summary>
        /// Static, so every instance shares the logger that the first constructor reads from the
        /// application domain.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass = null;
        /// <summary>
        /// Checksum text kept from the bank during the last Populate. A checksum reply is compared
        /// with it, after both sides are trimmed.
        /// </summary>
        private string _oldRcCrc = string.Empty;
        /// <summary>
        /// The bank from the last Populate that had a device. GetScreenArticle, the report-codes
        /// button and the channel-change handler read from it, so those paths expect a populate
        /// with a device to have run first.
        /// </summary>
        private BankStorage _bank = null;

        public MSWindow()
        {
            // The owner sets this flag. Populate only requests the checksum when the screen is in
            // focus.
            IsScreenInFocus = false;
            if (_ralnotixLoggingClass == null)
            {
                // The logger is taken once from an application-domain data slot and cast to the
                // logging class. Later instances reuse the static reference.
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // InitializeComponent must come first, because every call after it reads or changes
            // the controls it creates.
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
            PopulateGlacialListViewEmbeddedControlTemplate();
            PopulateDropDownResources();
        }

        public bool IsScreenInFocus { get; set; }

        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            // Switches off the automatic row height that the designer turned on for the grid.
            glacialListViewMonitoringStation.AutoHeight = false;
        }

        /// <summary>
        /// Builds "MSWindow.&lt;name&gt;" as the location text for log entries. For example,
        /// passing "VersionEnable" returns "MSWindow.VersionEnable".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName);
        }

        private void InitializeGui()
        {
            // Overrides several grid settings from the designer: no word wrap, no alternating row
            // colours, and row-header activation. It also attaches the extra resources that the
            // grid uses for its own text.
            glacialListViewMonitoringStation.WordWrap = false;
            glacialListViewMonitoringStation.AlternatingColors = false;
            glacialListViewMonitoringStation.ActivateRowHeader = true;
            glacialListViewMonitoringStation.ActivateTransparentSelection();

            glacialListViewMonitoringStation.SetResourceExtension(LightSys.Globals.GlacialExtension.ResourceManager);
            // Replaces the designer's fixed tooltip title with the resource text.
            toolTipHelpText.ToolTipTitle = LightSys.Properties.Resources.TOOL_TIP_INFORATION_TEXT;
        }

        private void InitializeContextMenus()
        {
            // The menu handlers are attached here in code and not in the designer. The Opening
            // handlers set each item's Enabled state each time a menu is shown.
            this.contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(ContextMenuStripControlBasedOpening);
            this.sendControlBasedToolStripMenuItem.Click += new EventHandler(SendControlBasedToolStripMenuItemClick);
            this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(ReceiveControlBasedToolStripMenuItemClick);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(RestoreDefaultsControlBasedToolStripMenuItemClick);
            this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(CopyTextControlBasedToolStripMenuItemClick);

            this.contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler(ContextMenuStripGridBasedOpening);
            this.sendGridBasedtoolStripMenuItem.Click += new EventHandler(SendGridBasedtoolStripMenuItemClick);
            this.receiveGridBasedtoolStripMenuItem.Click += new EventHandler(ReceiveGridBasedtoolStripMenuItemClick);
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(RestoreDefaultsGridBasedtoolStripMenuItemClick);
            this.copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(CopyTextGridBasedtoolStripMenuItemClick);
        }

        private void PopulateDropDownResources()
        {
            // Registers the backup options for each channel value. A voice channel offers the
            // voice backup list, and the IP and SIA-IP channels both offer the IP backup list.
            // OnGlacialListViewBeforeCellEdit and OnComboBoxChannelSelectedIndexChanged look these
            // lists up by channel.
            _assistant.AddDropDownResources(MainLead, ColumnIndexBackup, ComboVoice, DropDownResourceManager.GetMsBackupVoice());
            _assistant.AddDropDownResources(MainLead, ColumnIndexBackup, ComboIP, DropDownResourceManager.GetMsBackupIP());
            _assistant.AddDropDownResources(MainLead, ColumnIndexBackup, ComboSiaIp, DropDownResourceManager.GetMsBackupIP());
        }

        /// <summary>
        /// The single place where this window raises RequestTransfer. A null bundle, or an event
        /// with no subscribers, is ignored without a message.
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

        private Control GetControlBased()
        {
            // SourceControl is the control that opened the shared menu. Several controls use this
            // same menu, so the handlers have to find out which one opened it.
            Control ctrl = contextMenuStripControlBased.SourceControl;

            if (ctrl != null)
            {
                // A right-click can land on the inner NumericUpDown or TextBox of a ranged
                // control. In that case the ranged wrapper is looked up, because the assistant
                // binds items to the wrapper. Ranged controls, check boxes and combo boxes are
                // returned as they are.
                if (ctrl.GetType() == typeof(NumericUpDown))
                {
                    ctrl = _assistant.GetRecursiveControl(ctrl, typeof(RangedNumericUpDown));
                }
                else if (ctrl.GetType() == typeof(TextBox))
                {
                    ctrl = _assistant.GetRecursiveControl(ctrl, typeof(RangedTextBox));
                }
                else if (ctrl.GetType() == typeof(RangedNumericUpDown))
                {
                }
                else if (ctrl.GetType() == typeof(RangedTextBox))
                {
                }
                else if (ctrl.GetType() == typeof(CheckBox))
                {
                }
                else if (ctrl.GetType() == typeof(ComboBox))
                {
                }
            }

            return ctrl;
        }

        private Control GetGridBased()
        {
            // Only the monitoring-station grid uses this menu, so the handlers below cast the
            // result to GLListView.
            return contextMenuStripGridBased.SourceControl;
        }

        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetGridBased();

            if (ctrl != null)
            {
                // Builds a restore-defaults bundle for the grid and sends it. After that it clears
                // the cell selection so the next right-click starts with no selection.
                Bundle bundle = _assistant.GenerateBandle(this, ctrl, tagOperationDirection.RestoreDefaults);

                FireRequestTransferEvent(bundle);

                ((GLListView)ctrl).ClearCellSelection();
            }
        }

        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetGridBased();

            if (ctrl != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, ctrl, tagOperationDirection.Receive);

                FireRequestTransferEvent(bundle);

                ((GLListView)ctrl).ClearCellSelection();
            }
        }

        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control ctrl = GetGridBased();

                if (ctrl != null)
                {
                    // ClipText returns the text to copy from the grid. An empty result leaves the
                    // clipboard as it was. In this handler any exception, including one from the
                    // clipboard, is logged rather than thrown.
                    string txt = _assistant.ClipText(ctrl);

                    if (txt.Length > 0)
                    {
                        Clipboard.SetText(txt);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetGridBased();

            if (ctrl != null)
            {
                // All grid cells must pass validation before anything is sent. If any cell fails,
                // the user sees a warning and no bundle is raised.
                bool bValidateSuccess = _assistant.ValidateChildren((GLListView)ctrl);
                if (bValidateSuccess)
                {
                    Bundle bundle = _assistant.GenerateBandle(this, ctrl, tagOperationDirection.Send);

                    FireRequestTransferEvent(bundle);

                    ((GLListView)ctrl).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(global::LightSys.Properties.Resources.INVALID_DATA_TEXT, LightSys.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetControlBased();

            if (ctrl != null)
            {
                // Unlike the grid versions, the control-based actions leave the selection as it is
                // after firing the bundle.
                Bundle bundle = _assistant.GenerateBandle(this, ctrl, tagOperationDirection.RestoreDefaults);

                FireRequestTransferEvent(bundle);
            }
        }

        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetControlBased();

            if (ctrl != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, ctrl, tagOperationDirection.Receive);

                FireRequestTransferEvent(bundle);
            }
        }

        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetControlBased();

            if (ctrl != null)
            {
                // Copies the bound control's text as ClipText returns it. Unlike the grid version,
                // this handler has no try/catch.
                string txt = _assistant.ClipText(ctrl);

                if (txt.Length > 0)
                {
                    Clipboard.SetText(txt);
                }
            }
        }

        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control ctrl = GetControlBased();

            if (ctrl != null)
            {
                // Validates the control that opened the menu before sending. An invalid value
                // shows the same warning as the grid path and sends nothing.
                bool bValidateSuccess = _assistant.ValidateChildren(ctrl);

                if (bValidateSuccess)
                {
                    Bundle bundle = _assistant.GenerateBandle(this, ctrl, tagOperationDirection.Send);

                    FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(global::LightSys.Properties.Resources.INVALID_DATA_TEXT, LightSys.Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            // Send and receive need the screen to be online and the matching right granted.
            // Restore defaults depends only on the right. All three read _authorize_screen, so
            // SetAutorization has to have run before the menu opens.
            this.sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
            this.receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
            this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            // Cancelling the event when no cell is under the mouse stops the menu from appearing
            // over empty grid space.
            GLListView listView = (GLListView)((ContextMenuStrip)sender).SourceControl;

            GLVSubItem cell = listView.GetCurrentMouseCell();

            if (cell == null)
            {
                e.Cancel = true;
                return;
            }

            // The row-header column holds captions, and a selection that contains read-only cells
            // must not be written to. Both checks block send and restore defaults. Receive is
            // blocked only by the header-column check.
            bool bMouseCellColumnReadOnly = listView.IsRowHeaderColumn(listView.GetCurrentMouseCellColumn());
            bool bSelectedCellsReadonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(listView);

            this.sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && !bSelectedCellsReadonlyColumn && !bMouseCellColumnReadOnly : false;
            this.receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive && !bMouseCellColumnReadOnly : false;
            this.restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !bSelectedCellsReadonlyColumn && !bMouseCellColumnReadOnly;
            // Copy is enabled only when no more than one cell is selected. For example, with two
            // cells selected the entry is disabled.
            this.copyTextGridBasedtoolStripMenuItem.Enabled = listView.SelectedCells.Count <= 1;
        }

        private void Linkage(Control control, VariantItem item)
        {
            // Binds the item to the control with the current device version. It then attaches the
            // item's help text as a tooltip when a dictionary entry exists for it.
            _assistant.PopulateLinkage(control, item, _deviceVer);
            SetHelperTextTootTip(control, item);
        }

        /// <summary>
        /// Builds the grid cell for one row and column from a bank item. Row is zero-based, while
        /// variant names are numbered from one, so row 0 reads the item for station 1. A null item
        /// produces an empty cell coloured as invalid, and that item is not registered with the
        /// assistant.
        /// </summary>
        private GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();
            SerializeTypeConvert typeConvert = new SerializeTypeConvert();

            if (item != null)
            {
                switch (column)
                {
                    #region backup

                    case ColumnIndexBackup:

                        // Populate builds the channel cell of each row before its backup cell, and
                        // this case reads that row's channel value through the assistant. A backup
                        // choice is shown only for channel values 0, 1 or 3. For any other channel
                        // the cell stays empty and its editor is disabled.
                        int channel = (int)_assistant.GetItem(VariantNames.MS.GetChannel(row + 1)).Value;

                        if (channel == ComboVoice || channel == ComboIP || channel == ComboSiaIp)
                        {
                            _assistant.AssignSubItemText(subItem, ComboVoice, column, channel, (int)item.Value);
                            subItem.DisableEmbeddedControl = false;
                        }
                        else
                        {
                            subItem.DisableEmbeddedControl = true;
                        }
                        break;

                    #endregion

                    #region type + channel

                    case ColumnIndexChannel:

                        // The channel text is taken from the channel drop-down list registered for
                        // this column, using the stored integer.
                        _assistant.AssignSubItemText(subItem, column, (int)item.Value);
                        break;

                    #endregion

                    #region account number + phone + ip address

                    case ColumnIndexAccount:
                        string value = (string)item.Value;
                        // Example: a stored account "000000" is shown as an empty cell, and "1234"
                        // is shown as it is.
                        if (value == EmptyAccount)
                        {
                            value = string.Empty;
                        }
                        subItem.Text = value;
                        break;

                    case ColumnIndexPhone:
                    case ColumnIndexIPAddress:
                        subItem.Text = (string)item.Value;
                        break;

                    #endregion

                    #region ip port

                    case ColumnIndexIPPort:
                        // The port value is not assumed to be a string, so it is converted to text
                        // by the serialize type converter.
                        subItem.Text = typeConvert.ToString(item.Value);
                        break;

                    #endregion
                }

                // Every cell built from an item is registered with the assistant by row and
                // column. The cell is coloured for the item, and the item's value is stored in the
                // cell, which is what later validation reads back.
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, subItem, item);
                _assistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                Validator.SetColor(subItem, false);
            }

            return subItem;
        }

        /// <summary>
        /// Runs when the grid validates. Every non-header cell of every row is checked, and each
        /// cell is coloured by its own result. Validation is cancelled if any single cell fails.
        /// All cells are still checked, so every invalid cell gets coloured, not just the first.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView listView = (GLListView)sender;
            bool bValidateSuccess = true;

            foreach (GLVItem item in listView.Items)
            {
                foreach (GLVSubItem subItem in item.SubItems)
                {
                    // IndexOf gives the cell's column position within its row, and that position
                    // is the column passed to validation.
                    int columnIndex = item.SubItems.IndexOf(subItem);

                    if (columnIndex != ColumnIndexHeader) //exclue the Header column
                    {
                        int itemIndex = listView.Items.IndexOf(item);
                        object value = _assistant.GetSubItemValue(subItem);

                        bool bSuccessValidate = _assistant.Validate(itemIndex, columnIndex, value);

                        bValidateSuccess &= bSuccessValidate;

                        Validator.SetColor(subItem, bSuccessValidate);
                    }
                }
            }

            if (!bValidateSuccess)
            {
                e.Cancel = true;
            }
        }


        #region IScreen

        public System.Guid ScreenId
        {
            get { return _screenID; }
        }

        public bool OnlineBinding
        {
            get { return false; }
        }

        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }

        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // Screen-local requests get null and not an empty list.
            if (direction == tagOperationDirection.ScreenLocalItems)
            {
                return null;
            }

            List<VariantItem> itemsList = new List<VariantItem>();

            // A send transaction carries only the communication-format item, with its value
            // overwritten by the current _format as an integer. If the assistant has no such item,
            // the list stays empty.
            if (direction == tagOperationDirection.SendTransaction)
            {
                VariantItem itemFormat = _assistant.GetItem(VariantNames.MS.CommunicationFormat);

                if (itemFormat != null)
                {
                    itemFormat.Value = (int)_format;
                    itemsList.Add(itemFormat);
                }
            }
            else
            {
                // Every other direction returns all items the assistant holds, including the
                // report codes added to its bank during Populate.
                itemsList = _assistant.GetItems(TagItemFilter.All, false);
            }


            return itemsList;
        }


        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, 0);
        }

        private static string Class_Function_Name(string name)
        {
            return string.Format("{0}.{1}", ClassName, name);
        }

        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            // The full name is used for every log entry of this populate.
            string functionName = Class_Function_Name(MethodBase.GetCurrentMethod().Name);
            try
            {
                // Layout stays suspended for the whole fill. It is resumed on the normal path
                // below, and in the catch block when _populating is still set.
                _assistant.SuspendLayout(this);

                _populating = true;

                VariantItem rcFormat = bank.GetItem(VariantNames.MS.CommunicationFormat);

                // A missing format value is treated as 0, which SetMsFormat maps to CID, and a
                // warning is logged.
                if (rcFormat.Value == null)
                {
                    rcFormat.Value = 0;
                    _ralnotixLoggingClass.ApplLog.Warning(string.Format("variant {0} value is null", VariantNames.MS.CommunicationFormat), functionName);
                }
                SetMsFormat((int)rcFormat.Value); //set report codes format 
                // Without a device only the format is set. The grid, the controls and the
                // assistant's bank are left as they were, and _bank is not replaced.
                if (_device != null)
                {
                    _bank = bank;
                    // The grid rows and the assistant's bindings are cleared first, so a second
                    // populate does not leave duplicate rows or stale links.
                    glacialListViewMonitoringStation.Items.Clear();
                    _assistant.Clear();

                    // The three row captions come from these labels. This fixes the grid at three
                    // rows, matching the three sets of station text boxes.
                    Label[] rows = { labelMS1, labelMS2, labelMS3 };
                    int rowsCnt = rows.Length;

                    // Registers the channel drop-down list for this device version. It has to
                    // happen before the rows are built, because Linkage turns each channel value
                    // into text through this list.
                    if (_deviceVer >= LighsysExternalComVersion)
                    {
                        _assistant.AddDropDownResources(MainLead, ColumnIndexChannel, DropDownResourceManager.GetMsChannel3());
                    }
                    else if (_deviceVer >= Lighsys5Version)
                    {
                        _assistant.AddDropDownResources(MainLead, ColumnIndexChannel, DropDownResourceManager.GetMsChannel2());
                    }
                    else
                    {
                        _assistant.AddDropDownResources(MainLead, ColumnIndexChannel, DropDownResourceManager.GetMsChannel());
                    }


                    for (int j = 0; j < rowsCnt; j++)
                    {
                        GLVItem glvItem = new GLVItem();
                        GLVSubItem header = new GLVSubItem(rows[j].Text);
                        // The order matters: the backup cell of each row reads the channel value
                        // that the channel cell has just bound.
                        GLVSubItem channel = Linkage(j, ColumnIndexChannel, bank.GetItem(VariantNames.MS.GetChannel(j + 1)));
                        GLVSubItem backup = Linkage(j, ColumnIndexBackup, bank.GetItem(VariantNames.MS.GetBackup(j + 1)));
                        GLVSubItem accountNo = Linkage(j, ColumnIndexAccount, bank.GetItem(VariantNames.MS.GetAccountNumber(j + 1)));
                        GLVSubItem phone = Linkage(j, ColumnIndexPhone, bank.GetItem(VariantNames.MS.GetPhone(j + 1)));
                        GLVSubItem ipAddress = Linkage(j, ColumnIndexIPAddress, bank.GetItem(VariantNames.MS.GetIPAddress(j + 1)));
                        GLVSubItem ipPort = Linkage(j, ColumnIndexIPPort, bank.GetItem(VariantNames.MS.GetIPPort(j + 1)));

                        // Cells are added in column-index order, so each cell's position in the
                        // row matches the column constants.
                        glvItem.SubItems.Add(header);
                        glvItem.SubItems.Add(channel);
                        glvItem.SubItems.Add(backup);
                        glvItem.SubItems.Add(accountNo);
                        glvItem.SubItems.Add(phone);
                        glvItem.SubItems.Add(ipAddress);
                        glvItem.SubItems.Add(ipPort);

                        glacialListViewMonitoringStation.Items.Add(glvItem);
                    }

                    // Combo items are filled before the Linkage calls that select a bound value in
                    // them. Selecting the communication format here raises its selection event,
                    // and _populating keeps that event from requesting report-code defaults.
                    Collector.Populate(comboBoxCommunicationFormat, DropDownResourceManager.GetMsFormat(), true);
                    Collector.Populate(comboBoxAlarmRestore, DropDownResourceManager.GetMsAlarmRestore(), true);
                    Collector.Populate(comboBoxArmDisarm, DropDownResourceManager.GetMsReportSplit(), true);
                    Collector.Populate(comboBoxMSUrgent, DropDownResourceManager.GetMsReportSplit(), true);
                    Collector.Populate(comboBoxMSNoneUrgent, DropDownResourceManager.GetMsReportSplit(), true);
                    Collector.Populate(comboBoxPeriodicDays, DropDownResourceManager.GetPeriodicTestDays(), true);

                    Linkage(ms1_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(1)));
                    Linkage(ms2_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(2))); ;
                    Linkage(ms3_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(3)));
                    Linkage(ms1_ReceiverNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverNumber(1)));
                    Linkage(ms2_ReceiverNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverNumber(2)));
                    Linkage(ms3_ReceiverNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverNumber(3)));
                    Linkage(ms1_ReceiverLineNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverLineNumber(1)));
                    Linkage(ms2_ReceiverLineNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverLineNumber(2)));
                    Linkage(ms3_ReceiverLineNumberTextBox, bank.GetItem(VariantNames.MS.ReceiverLineNumber(3)));
                    Linkage(comboBoxCommunicationFormat, bank.GetItem(VariantNames.MS.CommunicationFormat));
                    Linkage(comboBoxArmDisarm, bank.GetItem(VariantNames.MS.ARM_DISARM));
                    Linkage(comboBoxMSUrgent, bank.GetItem(VariantNames.MS.MSUrgent));
                    Linkage(comboBoxMSNoneUrgent, bank.GetItem(VariantNames.MS.MSNotUrgent));
                    Linkage(numericUpDownMSRetries, bank.GetItem(VariantNames.MS.MSRetries));
                    Linkage(comboBoxAlarmRestore, bank.GetItem(VariantNames.MS.AlarmRestore));
                    Linkage(comboBoxPeriodicDays, bank.GetItem(VariantNames.MS.PeriodicTestDay));
                    Linkage(numericUpDownHour, bank.GetItem(VariantNames.MS.PeriodicTestHoure));
                    Linkage(numericUpDownMinute, bank.GetItem(VariantNames.MS.PeriodicTestMinute));
                    Linkage(numericUpDownReportDelay, bank.GetItem(VariantNames.MS.ReportDelay));
                    Linkage(numericUpDownAbortAlarm, bank.GetItem(VariantNames.MS.AbortAlarm));
                    Linkage(numericUpDownListenIn, bank.GetItem(VariantNames.MS.ListenIn));
                    Linkage(numericUpDownConfirmTimeWindow, bank.GetItem(VariantNames.MS.ConfirmTimeWindow));
                    Linkage(numericUpDownConfirmDelay, bank.GetItem(VariantNames.MS.ConfirmDelay));
                    Linkage(checkBoxHandshake, bank.GetItem(VariantNames.MS.Handshake));
                    Linkage(checkBoxKissOff, bank.GetItem(VariantNames.MS.KissOff));
                    Linkage(checkBoxCallSave, bank.GetItem(VariantNames.MS.CallSave));
                    Linkage(checkBoxAudibleKissOff, bank.GetItem(VariantNames.MS.AudibleKissOff));
                    Linkage(checkBoxSIAwithText, bank.GetItem(VariantNames.MS.Sia_Test));
                    Linkage(checkBoxRandomMSText, bank.GetItem(VariantNames.MS.Random_Ms_Test));
                    Linkage(checkBoxSIAwithPartition, bank.GetItem(VariantNames.MS.SIAWithPartition));

                    //Report codes
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_RecentClose()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_BellTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_BellTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeBellTrouble));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBellTrouble));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeAuxiliaryFail));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeAuxiliaryFail));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeBusFail));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBusFail));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeFalseCode));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFalseCode));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeGsmTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
                    // Two items per user. For example, 4 users add 8 items here: an event code and
                    // a restore code for each of users 1 through 4.
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));
                    }
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Keyswitch()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.DisArm_Keyswitch()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Auto()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.DisArm_Auto()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Remote()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.DisArm_Remote()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Force()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_Quick()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Arm_AutoFail()));
                    // Nine items per zone. For example, 8 zones add 72 detector items, numbered
                    // from zone 1.
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(i + 1)));
                        _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(i + 1)));
                    }
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetDetectorsSoakTest));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetDetectorsSoakTestRestore));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Lost()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousEnterProgramming));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousExitprogramming));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousMsPeriodicTest));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousMsKeepAlive));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousCallBack));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousSystemReset));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousListenIn));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeWalkTestStart));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeCancelReport));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeWalkTestStart));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MonitoringStationEventCodeExitError));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousEnterServiceMode));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.MiscellaneousExitServiceMode));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Keypad_Tamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Keypad_TamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_ZoneExpander_Tamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_ZoneExpander_TamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_OutputExpander_Tamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_OutputExpander_TamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Siren_Temper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenLowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenLowBatteryResore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenBellTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenBellTroubleRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenAuxiliryTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenAuxiliryTroubleRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenWirelessLostTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_Tamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_TamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_Jamming()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_Receiver_JummingRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobArm()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobDisarm()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobLowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetKeyFobLowBatteryRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyLowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyLowBatteryRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyBellTrouble()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyBellTroubleRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyAcLoss()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyAcLossRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyAuxFail()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyAuxOk()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyOverload()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_PowerSupplyOverloadRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_VoiceModuleTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_VoiceModuleTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_BusExpanderTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.Get_BusExpanderTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobTamper()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobTamperRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobAcLoss()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobAcLossRestore()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobLowBattery()));
                    _assistant.Bank.Add(bank.GetItem(VariantNames.ReportCodes.GetCobLowBatteryRestore()));
                    // Zone labels, user names and the key-fob entries are added for the
                    // report-codes window. Zone labels and user names are added with the normal
                    // item behaviour.
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Normal);
                    }

                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(i + 1)), TagItemBehavior.Normal);
                    }

                    for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                    {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(i + 1)));
                    }
                }
                // The flag and the layout are reset here on the normal path. An exception jumps to
                // the catch block, which resets both when the flag is still set.
                _populating = false;
                _assistant.ResumeLayout(this);

                // The caller asks for the populated values to be marked as needing a save.
                if (needSave)
                {
                    _assistant.NeedSave();
                }
                _ralnotixLoggingClass.ApplLog.Information(!IsSaved() ? "MS screen was updated" : "MS screen was NOT updated", "");
                // Keeps the bank's current checksum text, trimmed. The text is left unchanged when
                // the bank has no such item or its value is null.
                VariantItem itemRcCrc = bank.GetItem(CommandsText.GetRcCrc);
                if (itemRcCrc != null && itemRcCrc.Value != null)
                {
                    _oldRcCrc = itemRcCrc.Value.ToString().Trim();
                }
                _ralnotixLoggingClass.ApplLog.Information(string.Format("old RCCRC = {0}", _oldRcCrc), "");

                // The checksum is requested only when the screen is online, in focus and the
                // populate came with an unknown dispatcher. The reply arrives through
                // Populate(Bundle), which compares it with _oldRcCrc.
                if (_online && IsScreenInFocus && dispatcher == tagPopulationDispatch.Unknown)
                {
                    _ralnotixLoggingClass.ApplLog.Information("send RCCRC command");
                    // The bundle is tagged with BundleAttributeGetRcCrc so that the reply can be
                    // told apart from other bundles.
                    Bundle bundle = Bundle.Generate(this, BundleAttributeGetRcCrc, tagProtocol.LightSys, tagOperationDirection.Receive);
                    bundle.Add(bank.GetItem(CommandsText.GetRcCrc));
                    FireRequestTransferEvent(bundle);
                }
            }

            catch (System.Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, functionName);
                // The fill stopped part-way, so the flag and the layout are restored here.
                // Controls may then hold a mix of old and new values.
                if (_populating)
                {
                    _populating = false;
                    _assistant.ResumeLayout(this);
                }
            }

            // A registration is returned even when the populate failed.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// Builds a printable description of the screen as groups of labelled fields, followed by
        /// the report-code groups from a temporary report-codes window. It uses _bank, so a
        /// populate with a device must have run first.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            Assistant assistant = new Assistant();
            // A separate assistant instance is used here only to trim the label text.
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(this.Text));

            // Group numbers keep counting across all groups, including the report-code groups
            // added later. Field numbers start again at 1 in each group.
            int screenIndex = 1;
            int inedxField = 1;

            //panel3 
            TeldaNix.Configuration.Forms.Article.Group panel3 = new TeldaNix.Configuration.Forms.Article.Group(screenIndex++, assistant.TrimLabelText(label1.Text));
            panel3.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Grid(inedxField, glacialListViewMonitoringStation, _assistant.GetVariantNames(glacialListViewMonitoringStation)));

            //panel4
            inedxField = 1;
            TeldaNix.Configuration.Forms.Article.Group panel4 = new TeldaNix.Configuration.Forms.Article.Group(screenIndex++, assistant.TrimLabelText(labelParameters.Text));
            // The key argument is read before the post-increment in the field's constructor. For
            // example, with inedxField at 1 both get 1, and the next call starts at 2.
            panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, labelMSRetries, VariantNames.MS.MSRetries));
            panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField, labelAlarmRestore, VariantNames.MS.AlarmRestore));
            // The nine encryption-key, receiver-number and line-number fields are listed only when
            // the device version accepts every one of them. If any single command rejects the
            // version, none of them are listed.
            if (
                VersionEnable(_bank.GetItem(VariantNames.MS.EncryptionKey(1))) &&
                VersionEnable(_bank.GetItem(VariantNames.MS.EncryptionKey(2))) &&
                VersionEnable(_bank.GetItem(VariantNames.MS.EncryptionKey(3))) &&
                VersionEnable(_bank.GetItem(VariantNames.MS.ReceiverNumber(1))) &&
                VersionEnable(_bank.GetItem(VariantNames.MS.ReceiverNumber(2))) &&
                VersionEnable(_bank.GetItem(VariantNames.MS.ReceiverNumber(3))) &&
                VersionEnable(_bank.GetItem(VariantNames.MS.ReceiverLineNumber(1))) &&
                VersionEnable(_bank.GetItem(VariantNames.MS.ReceiverLineNumber(2))) &&
                VersionEnable(_bank.GetItem(VariantNames.MS.ReceiverLineNumber(3)))
                )
            {
                panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, label39, VariantNames.MS.EncryptionKey(1)));
                panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, label15, VariantNames.MS.EncryptionKey(2)));
                panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, label16, VariantNames.MS.EncryptionKey(3)));

                panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, ms1_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(1)));
                panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, ms2_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(2)));
                panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, ms3_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(3)));

                panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, ms1_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(1)));
                panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, ms2_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(2)));
                panel4.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, ms3_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(3)));
            }

            //panel7
            inedxField = 1;
            TeldaNix.Configuration.Forms.Article.Group panel7 = new TeldaNix.Configuration.Forms.Article.Group(screenIndex++, assistant.TrimLabelText(labelControls.Text));
            panel7.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, checkBoxHandshake, VariantNames.MS.Handshake));
            panel7.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, checkBoxKissOff, VariantNames.MS.KissOff));
            panel7.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, checkBoxCallSave, VariantNames.MS.CallSave));
            panel7.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, checkBoxAudibleKissOff, VariantNames.MS.AudibleKissOff));
            panel7.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, checkBoxSIAwithText, VariantNames.MS.Sia_Test));
            panel7.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, checkBoxRandomMSText, VariantNames.MS.Random_Ms_Test));
            // The SIA-with-partition field is listed only when the device version accepts it.
            if (VersionEnable(_bank.GetItem(VariantNames.MS.SIAWithPartition)))
            {
                panel7.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, checkBoxSIAwithPartition, VariantNames.MS.SIAWithPartition));
            }

            //panel8
            inedxField = 1;
            TeldaNix.Configuration.Forms.Article.Group panel8 = new TeldaNix.Configuration.Forms.Article.Group(screenIndex++, assistant.TrimLabelText(label2.Text));
            panel8.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField, label3, VariantNames.MS.CommunicationFormat));

            //panel5
            inedxField = 1;
            TeldaNix.Configuration.Forms.Article.Group panel5 = new TeldaNix.Configuration.Forms.Article.Group(screenIndex++, assistant.TrimLabelText(label55.Text));
            panel5.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, label5, VariantNames.MS.ReportDelay));
            panel5.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, label52, VariantNames.MS.AbortAlarm));
            panel5.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, label8, VariantNames.MS.ConfirmDelay));
            panel5.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField, label7, VariantNames.MS.ConfirmTimeWindow));

            //panel6
            inedxField = 1;
            TeldaNix.Configuration.Forms.Article.Group panel6 = new TeldaNix.Configuration.Forms.Article.Group(screenIndex++, assistant.TrimLabelText(label12.Text));
            panel6.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, label10, VariantNames.MS.PeriodicTestMinute));
            panel6.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, label11, VariantNames.MS.PeriodicTestHoure));
            panel6.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField, label9, VariantNames.MS.PeriodicTestDay));

            //panel9
            inedxField = 1;
            TeldaNix.Configuration.Forms.Article.Group panel9 = new TeldaNix.Configuration.Forms.Article.Group(screenIndex++, assistant.TrimLabelText(labelReportSplit.Text));
            panel9.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, labelArmDisarm, VariantNames.MS.ARM_DISARM));
            panel9.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField++, labelMSUrgent, VariantNames.MS.MSUrgent));
            panel9.Add(inedxField, new TeldaNix.Configuration.Forms.Article.Filed(inedxField, labelMSNonUrgent, VariantNames.MS.MSNotUrgent));


            // A report-codes window is created only to build its article groups. It receives the
            // same format, version, device, online flag and authorization as the dialog opened by
            // the button. It advances screenIndex through the ref argument, so its group numbers
            // follow those of this screen.
            ReportCodesWindow reportCodesWindow = new ReportCodesWindow(this, _format);

            reportCodesWindow.SetDeviceVersion(_deviceVer);
            reportCodesWindow.SetDevice(_device);
            reportCodesWindow.SetOnline(_online);
            reportCodesWindow.SetAutorization(_authorize_screen);
            reportCodesWindow.Populate(_assistant.Bank);

            List<TeldaNix.Configuration.Forms.Article.Group> lstReportCodeArticleGroup = reportCodesWindow.GetGroupsArticle(ref screenIndex);

            // Groups are added in this fixed order. Their keys are their group numbers, so the
            // printed order follows those numbers.
            screen.Add(panel3.Index, panel3);
            screen.Add(panel4.Index, panel4);
            screen.Add(panel7.Index, panel7);
            screen.Add(panel8.Index, panel8);
            screen.Add(panel5.Index, panel5);
            screen.Add(panel6.Index, panel6);
            screen.Add(panel9.Index, panel9);

            screen.AddRange(lstReportCodeArticleGroup);

            // The drop-down items let the printout show text and not raw values. With no device
            // none are added. Each station's backup and channel use the voice backup list and the
            // third channel list.
            if (_device != null)
            {
                screen.AddDropDownItems(VariantNames.MS.AlarmRestore, DropDownResourceManager.GetMsAlarmRestore());
                screen.AddDropDownItems(VariantNames.MS.CommunicationFormat, DropDownResourceManager.GetMsFormat());
                screen.AddDropDownItems(VariantNames.MS.PeriodicTestType, DropDownResourceManager.GetMsPeriodicTestAs());
                screen.AddDropDownItems(VariantNames.MS.PeriodicTestDay, DropDownResourceManager.GetPeriodicTestDays());
                screen.AddDropDownItems(VariantNames.MS.MSUrgent, DropDownResourceManager.GetMsReportSplit());
                screen.AddDropDownItems(VariantNames.MS.ARM_DISARM, DropDownResourceManager.GetMsReportSplit());
                screen.AddDropDownItems(VariantNames.MS.MSNotUrgent, DropDownResourceManager.GetMsReportSplit());

                // Loops over the device's monitoring-station count, naming items from station 1.
                for (int i = 0; i < _device.Panel.Quantities.MonitoringStations; i++)
                {
                    screen.AddDropDownItems(VariantNames.MS.GetBackup(i + 1), DropDownResourceManager.GetMsBackupVoice());
                    screen.AddDropDownItems(VariantNames.MS.GetChannel(i + 1), DropDownResourceManager.GetMsChannel3());
                }
            }

            return screen;
        }

        /// <summary>
        /// The needSave flag is not used. Both overloads handle the bundle the same way.
        /// </summary>
        public void Populate(Bundle bundle, bool needSave)
        {
            Populate(bundle);
        }

        public void Populate(Bundle bundle)
        {
            try
            {
                if (bundle == null)
                {
                    _ralnotixLoggingClass.ApplLog.Error("bundle == null", MethodBase.GetCurrentMethod().Name);
                    return;
                }

                // Only a reply to the checksum request is handled. Any other bundle is ignored.
                if (Convert.ToInt16(bundle.Header.Attribute) != BundleAttributeGetRcCrc) //non GetRCCRC attribute
                {
                    return;
                }

                {
                    VariantItem itemRcCrc = bundle.GetItem(CommandsText.GetRcCrc);
                    if (itemRcCrc != null && itemRcCrc.Value != null)
                    {
                        string rcCrc = itemRcCrc.Value.ToString().Trim();
                        // Equal checksum text means the report-code data is unchanged and nothing
                        // is done. For example, a stored " 1A2B " is trimmed to "1A2B" and matches
                        // a reply of "1A2B".
                        if (rcCrc.Equals(_oldRcCrc))
                        {
                            _ralnotixLoggingClass.ApplLog.Information("RCCRC values are equals - do nothing");
                            return;
                        }
                        else
                        {
                            _ralnotixLoggingClass.ApplLog.Information(string.Format("RCCRC values are NOT equals - new RCCRC = {0}", rcCrc));

                            ExMessageBox exMsgBox = new ExMessageBox(
                                                    LightSys.Properties.Resources.ALLOCATED_NEW_DEVICE_OR_CHANGED_ZONE_TYPE_DO_YOU_WANT_RECEIVE_MS_SCREEN_TEXT,
                                                    LightSys.Properties.Resources.APP_TITLE,
                                                    MessageBoxButtons.OKCancel,
                                                    MessageBoxIcon.Question,
                                                    true,
                                                    LightSys.Properties.Resources.PANEL_TEXT,
                                                    LightSys.Properties.Resources.CS_TEXT
                                                    );
                            // Only when the user confirms does the screen request all its items
                            // from the panel. Cancelling leaves the screen and _oldRcCrc as they
                            // are.
                            if (exMsgBox.ShowDialog() == DialogResult.OK)
                            {
                                tagOperationResult result = tagOperationResult.Success;

                                // Receive is not a send transaction, so the list holds every item
                                // the assistant keeps, report codes included. An empty list sends
                                // nothing.
                                List<VariantItem> items = GetItems(tagOperationDirection.Receive, ref result);
                                if (items.Count > 0)
                                {
                                    _ralnotixLoggingClass.ApplLog.Information("Receive MS screen - selected by user - beacaue RCCRC values are NOT equals");
                                    Bundle bundleSend = Bundle.Generate(_device, this, items, tagOperationDirection.Receive, tagBundleDestination.Screen);

                                    FireRequestTransferEvent(bundleSend);
                                }
                            }
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }


        }

        /// <summary>
        /// Applies one item pushed from outside. If it belongs to a bound control, that control is
        /// updated. Otherwise, if it belongs to a grid cell, that cell is rebuilt and replaced.
        /// Otherwise it is only stored in the assistant's bank. The first two cases mark the screen
        /// as needing a save, and PostFinished is raised in all three.
        /// </summary>
        public void Post(VariantItem item)
        {
            Control control = null;
            int itemIndex = 0;
            int subItemIndex = 0;
            int columnIndex = 0;

            if (_assistant.SearchElement(item, ref control))
            {
                Linkage(control, item);
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(item, ref itemIndex, ref subItemIndex, ref columnIndex))
            {
                // The found cell index is passed as the row. Linkage builds a fresh cell, which
                // then replaces the old one in the grid.
                GLVSubItem subItem = Linkage(subItemIndex, columnIndex, item);
                _assistant.UpdateGLVSubItem(glacialListViewMonitoringStation, subItemIndex, columnIndex, subItem);
                _assistant.NeedSave();
            }
            else
            {
                _assistant.Bank.Add(item);
            }

            if (PostFinished != null)
            {
                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }

        public void SetAutorization(AccessRights accessRights)
        {
            // Authorization is looked up first by the device's signature, then by this window's
            // full type name. If the device has no entry, the previous _authorize_screen is kept.
            // This method uses _device, so SetDevice must come first.
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);

            if (device != null)
            {
                string screenName = this.GetType().FullName;

                _authorize_screen = device.GetScreen(screenName);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization { get { return _authorize_screen; } }

        /// <summary>
        /// The device is stored here and also handed to the assistant, which keeps its own
        /// reference.
        /// </summary>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            _device = device;
            _assistant.SetDevice(device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        public bool IsValidate(bool forceIgnoreSave)
        {
            // The ignore-save flag stays set only for this validation pass and is cleared
            // afterwards, so later control validations behave normally.
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool validationResult = this.ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return validationResult;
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

        /// <summary>
        /// Of these events, this class raises only RequestTransfer and PostFinished.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;


        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<Object> arguments)
        {
        }

        public bool Editable
        {
            get { return _editable; }
            // Locking covers the grid and the two panels that hold all the other inputs. Setting
            // true unlocks them again.
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, glacialListViewMonitoringStation, panel9, panel15);
            }
        }

        public string Signature { get { return this.GetType().FullName; } }

        /// <summary>
        /// The screen tells its owner how automatic receive should be handled for it.
        /// </summary>
        public tagAutoReceive AutoReceive { get { return TeldaNix.Configuration.Common.tagAutoReceive.OnlyOnceWithConditionAndProgressBar; } }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }

        public bool Printable
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether current window verified
        /// </summary>
        public bool Verified
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether the window should displayed as hidden to user.
        /// </summary>
        /// <value><strong>true</strong> if the window should be hidden; otherwise, <strong>false</strong>.</value>
        public bool Hidden
        {
            get { return false; }
        }

        /// <summary>
        /// Popup window with parameters
        /// </summary>
        /// <param name="parameters">The parameters</param>
        public void Popup(ScreenPopupParameters parameters)
        {
        }

        /// <summary>
        /// Sets current window security override mode
        /// </summary>
        /// <param name="securityMode">Security override mode</param>
        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        /// <summary>
        /// Gets current window traffic state
        /// </summary>
        public ScreenTraffic Traffic
        {
            get { return new TeldaNix.Configuration.Data.Device.ScreenTraffic(); }
        }

        /// <summary>
        /// Gets current window specific state
        /// </summary>
        public Specific Specific
        {
            get { return new TeldaNix.Configuration.Data.Device.Specific(); }
        }

        public bool CanCapture
        {
            get { return true; }
        }

        public void SetResourceProvider(System.Resources.ResourceManager resourceProvider)
        {
            // Used only for tooltip help text. Without a provider, Linkage attaches no tooltips.
            _resourceProvider = resourceProvider;
        }

        public void SetAudio(List<Glossary> audioGlossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            _deviceVer = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        public tagWindowIdentifier Identifier { get { return tagWindowIdentifier.DeviceDataWindow; } }

        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            // A tooltip is set only when both the device and the resource provider are present and
            // the device dictionary has an entry for the item's variant name.
            if (_device != null && _resourceProvider != null)
            {
                DictionaryItem dItem = _device.Additionally.GetDictionaryItem(item.VariantName);

                if (dItem != null)
                {
                    string helperText = _resourceProvider.GetString(dItem.ResourceId);

                    Assistant.SetTextTootTip(this.toolTipHelpText, control, helperText);
                }
            }
        }
        #endregion

        private void buttonOrangeReportCodes_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button opens the dialog, so a right-click on the button does nothing.
            if (e.Button == MouseButtons.Left) //ignore right button
            {
                ReportCodesWindow reportCodesWindow = new ReportCodesWindow(this, _format);

                reportCodesWindow.SetDevice(_device);
                reportCodesWindow.SetOnline(_online);
                reportCodesWindow.SetDeviceVersion(_deviceVer);
                reportCodesWindow.SetAutorization(_authorize_screen);
                // The dialog is filled from _bank, the bank of the last populate with a device. It
                // gets the same editable state as this screen.
                reportCodesWindow.Populate(_bank);

                reportCodesWindow.Editable = Editable;

                DialogResult dialogResult = reportCodesWindow.ShowDialog();

                if (dialogResult == DialogResult.OK)
                {
                    IPopup popup = reportCodesWindow;

                    // On OK, the dialog's items are copied into the assistant's bank only when the
                    // dialog reports unsaved changes, and this screen is then marked as needing a
                    // save. Cancel keeps nothing.
                    if (!popup.IsSaved())
                    {
                        List<VariantItem> itemsList = popup.GetItems();

                        _assistant.Bank.AddRange(itemsList);
                        _assistant.NeedSave();
                    }
                }

                // The dialog is disposed on every path once it has closed.
                reportCodesWindow.Dispose();
            }

        }

        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView listView = (GLListView)source;
            // Edits are ignored when the grid row count differs from the device's
            // monitoring-station count. Then the row and column indices might not map to the
            // assistant's bindings.
            if (_device.Panel.Quantities.MonitoringStations != listView.Items.Count)
            {
                return;
            }
            int itemIndex = listView.Items.IndexOf(args.Item);
            int subItemIndex = args.Column;

            object value = null;

            Control embeddedControl = args.Control;

            GLVSubItem item = args.Item.SubItems[subItemIndex];

            // The value is read according to the editor type. A text box gives its text, a combo
            // gives the value of the selected drop-down item, and the numeric editor gives its
            // decimal value. Any other editor leaves the value null.
            if (embeddedControl.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GTextBox)) //string value
            {
                value = embeddedControl.Text;
                if (subItemIndex == ColumnIndexAccount)
                {
                    // An emptied account cell is stored as six zeros, which Linkage later shows as
                    // empty again.
                    if (((string)value).Length == 0)
                    {
                        value = EmptyAccount;
                    }
                }
            }
            else if (embeddedControl.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GComboBox)) //dropdown item value
            {
                DropDownItem dropDownItem = (DropDownItem)((GlacialComponents.Controls.GLVCommon.GComboBox)embeddedControl).SelectedItem;

                if (dropDownItem != null)
                {
                    value = dropDownItem.Value;
                }
            }
            else if (embeddedControl.GetType() == typeof(TeldaNix.Configuration.Forms.GlacialTemplate.GlacialTemplateNumericUpDown)) //numeric value
            {
                value = ((TeldaNix.Configuration.Forms.GlacialTemplate.GlacialTemplateNumericUpDown)embeddedControl).Value;
            }

            // The value is written to the bound item only when it passes validation. The cell is
            // coloured, and the value is stored in it, in both cases. This lets grid validation
            // flag it again later.
            bool bSuccessValidate = _assistant.ValidateValue(itemIndex, subItemIndex, value);

            if (bSuccessValidate)
            {
                _assistant.SetValue(itemIndex, subItemIndex, value);
            }

            Validator.SetColor(item, bSuccessValidate);
            _assistant.StoreSubItemValue(item, value);
        }

        private int GetDropDownItemValue(int row, int column)
        {
            // Finds the drop-down item matching the cell's current text and returns its integer
            // value. For the channel column this is the channel number that picks the backup
            // options.
            GLVSubItem item = glacialListViewMonitoringStation.Items[row].SubItems[column];
            DropDownItem dropDownItem = _assistant.GetDropDownItem(item, MainLead, column);

            return (int)dropDownItem.Value;
        }

        /// <summary>
        /// Prepares the embedded editor just before a grid cell is edited. It sets the font,
        /// colours, character casing, allowed range and drop-down contents according to the column.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            GLListView listView = (GLListView)source;
            args.Control.Font = this.Font;
            int itemIndex = listView.Items.IndexOf(args.Item);

            switch (args.Column)
            {
                case ColumnIndexAccount:
                    TextBox acount_txt = (TextBox)(object)args.Control;
                    acount_txt.BackColor = ColorStylePicker.BackColor;
                    acount_txt.ForeColor = ColorStylePicker.ForeColor;
                    // Account text is forced to upper case, and its length and range come from the
                    // column's command.
                    acount_txt.CharacterCasing = CharacterCasing.Upper;
                    {
                        TeldaNix.Configuration.Data.Device.Command command = _assistant.GetColumnCommand(args.Column);
                        Collector.SetControlRange(acount_txt, command);
                    }
                    break;

                case ColumnIndexPhone:
                case ColumnIndexIPAddress:
                    TextBox phone_ip = (TextBox)(object)args.Control;
                    phone_ip.BackColor = ColorStylePicker.BackColor;
                    phone_ip.ForeColor = ColorStylePicker.ForeColor;
                    {
                        TeldaNix.Configuration.Data.Device.Command command = _assistant.GetColumnCommand(args.Column);
                        Collector.SetControlRange(phone_ip, command);
                    }

                    break;

                case ColumnIndexChannel:
                    // The row tag is set to ComboVoice. OnComboBoxChannelSelectedIndexChanged
                    // reads this tag to decide that the backup column is the one to update.
                    args.Item.Tag = ComboVoice;
                    Collector.Populate((ComboBox)(object)args.Control, _assistant.GetDropDownResources(MainLead, args.Column), true);
                    // The before-edit arguments are kept in the editor's Tag, so the selection
                    // handler can find the row being edited.
                    args.Control.Tag = args; // assigment Before Edit Event Arguments used in OnComboBoxChannelSelectedIndexChanged event
                    ((ComboBox)(object)args.Control).SelectedIndexChanged -= OnComboBoxChannelSelectedIndexChanged;
                    ((ComboBox)(object)args.Control).SelectedIndexChanged += OnComboBoxChannelSelectedIndexChanged; ;
                    break;

                case ColumnIndexBackup:
                    // The backup options depend on the row's current channel. For example, channel
                    // value 1 shows the IP backup list registered in PopulateDropDownResources.
                    int channel = GetDropDownItemValue(itemIndex, ColumnIndexChannel);

                    Collector.Populate((ComboBox)(object)args.Control, _assistant.GetDropDownResources(MainLead, args.Column, channel), true);
                    break;
            }
        }

        /// <summary>
        /// Runs when the channel combo selection changes during an edit, and keeps the row's backup
        /// cell consistent with the new channel.
        /// </summary>
        private void OnComboBoxChannelSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;

            GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs)comboBox.Tag;

            // The row tag is ComboVoice as set in OnGlacialListViewBeforeCellEdit, so the backup
            // column is the one checked.
            int channel = (int)((DropDownItem)comboBox.SelectedItem).Value;
            int itemTag = (int)args.Item.Tag;

            int columnIndexCheck = -1;

            if (itemTag == ComboVoice)
            {
                columnIndexCheck = ColumnIndexBackup;
            }

            if (columnIndexCheck != -1)
            {
                GLVSubItem item = args.Item.SubItems[columnIndexCheck];
                int itemIndex = glacialListViewMonitoringStation.Items.IndexOf(args.Item);

                // For a channel that offers a backup (values 0, 1 or 3), the backup text is
                // rebuilt from the bank's backup value for this station and the editor is enabled.
                // Any other channel empties the cell and disables its editor.
                if (
                    channel == ComboVoice ||
                    channel == ComboIP ||
                    channel == ComboSiaIp
                    )
                {
                    VariantItem vBackup = _bank.GetItem(VariantNames.MS.GetBackup(itemIndex + 1));
                    _assistant.AssignSubItemText(item, itemTag, columnIndexCheck, channel, vBackup.Value);
                    item.DisableEmbeddedControl = false;
                }
                else
                {
                    item.Text = string.Empty;
                    item.DisableEmbeddedControl = true;
                }

                // The item whose text matches the new cell text is written to the backup binding.
                // If nothing matches, no value is written.
                List<DropDownItem> list = _assistant.GetDropDownResources(MainLead, columnIndexCheck, channel);

                foreach (DropDownItem dropDownItem in list)
                {
                    if (dropDownItem.Text == item.Text)
                    {
                        _assistant.SetValue(itemIndex, columnIndexCheck, dropDownItem.Value);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a list of new, unfilled items for every report code, with user and zone codes
        /// counted from the device quantities. It sends them as a restore-defaults bundle for this
        /// screen.
        /// </summary>
        private void RestoreDefaulesToReportCode()
        {

            List<VariantItem> lstItem = new List<VariantItem>();

            #region add default items

            //EmergencyCodes
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_RecentClose()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_BellTamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_BellTamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm()));

            //MonitoringStation Codes
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeBellTrouble));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBellTrouble));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeAuxiliaryFail));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeAuxiliaryFail));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeBusFail));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBusFail));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeFalseCode));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFalseCode));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeGsmTrouble()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
            // Two items per user, repeated for each user from 1 to the user count.
            for (int i = 0; i < _device.Panel.Quantities.Users; i++)
            {
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));
            }
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Arm_Keyswitch()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Arm_Auto()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Arm_Force()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Arm_Quick()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Arm_Remote()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Auto()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Keyswitch()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Remote()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Arm_AutoFail()));
            // Nine items per zone, repeated for each zone from 1 to the zone count.
            for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
            {
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(i + 1)));
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(i + 1)));
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(i + 1)));
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(i + 1)));
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(i + 1)));
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(i + 1)));
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(i + 1)));
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(i + 1)));
                lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(i + 1)));
            }
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetDetectorsSoakTest));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetDetectorsSoakTestRestore));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousEnterProgramming));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousExitprogramming));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousMsPeriodicTest));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousMsKeepAlive));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousCallBack));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousSystemReset));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousListenIn));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeWalkTestStart));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeCancelReport));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeWalkTestStart));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeExitError));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousEnterServiceMode));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousExitServiceMode));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_Tamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_TamperRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_ZoneExpander_Tamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_ZoneExpander_TamperRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_OutputExpander_Tamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_OutputExpander_TamperRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Siren_Temper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenTamperRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenLowBattery()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenLowBatteryResore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenBellTrouble()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenBellTroubleRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenAuxiliryTrouble()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenAuxiliryTroubleRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenWirelessLostTrouble()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_Tamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_TamperRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_Jamming()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_JummingRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobArm()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobDisarm()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobLowBattery()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobLowBatteryRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyTamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyTamperRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyLowBattery()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyLowBatteryRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyBellTrouble()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyBellTroubleRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAcLoss()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAcLossRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAuxFail()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAuxOk()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyOverload()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyOverloadRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_VoiceModuleTamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_VoiceModuleTamperRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_BusExpanderTamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.Get_BusExpanderTamperRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetCobTamper()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetCobTamperRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetCobAcLoss()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetCobAcLossRestore()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetCobLowBattery()));
            lstItem.Add(new VariantItem(VariantNames.ReportCodes.GetCobLowBatteryRestore()));

            #endregion add default items

            // The request goes to the screen, together with the current device.
            Bundle bundle = Bundle.Generate(_device, this, lstItem, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen);

            FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Maps 0 to CID and 1 to SIA. Any other value returns early and keeps the previous format.
        /// </summary>
        private void SetMsFormat(int rcFormat)
        {
            switch (rcFormat)
            {
                case MsFormatCid:
                    _format = TagReportCodesCommunicationFormat.CID;
                    break;
                case MsFormatSia:
                    _format = TagReportCodesCommunicationFormat.SIA;
                    break;
                default:
                    return;
            }
        }

        private void comboBoxCommunicationFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's value updates both the format and the bound control's value.
            DropDownItem di = (DropDownItem)comboBoxCommunicationFormat.SelectedItem;
            SetMsFormat((int)di.Value);
            _assistant.SetValue((Control)sender, (int)di.Value);

            // When the user changes the format, a wait message is shown while report-code defaults
            // are requested, and the message is closed afterwards. During Populate this step is
            // skipped.
            if (!_populating)
            {
                ExMessageBox exMsgBox = ExMessageBox.ShowAsync(LightSys.Properties.Resources.MS_FORMAT_SETTING_WAIT, LightSys.Properties.Resources.APP_TITLE, MessageBoxIcon.Information);

                // The wait cursor is set before the bundle is built and reset after the message
                // box is disposed.
                Cursor.Current = Cursors.WaitCursor;

                RestoreDefaulesToReportCode();

                if (exMsgBox != null)
                {
                    exMsgBox.Dispose();
                }

                Cursor.Current = Cursors.Default;


            }
        }

        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Returns false only when the item's command exists and rejects the current device
        /// version. A missing command, or an exception (which is logged), returns true, so the
        /// field is still listed.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool bSuccess = true;

            try
            {
                CommandVersionValidation commandVersionValidation = new CommandVersionValidation();

                if (_assistant != null)
                {
                    Command COMMAND = _assistant.GetCommand(vi);

                    if (COMMAND != null && !COMMAND.VersionValidation.IsValid(_deviceVer))
                    {
                        bSuccess = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return bSuccess;
        }

        /// <summary>
        /// Explicit implementation that passes the flag through to the base window.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }
    }

}
