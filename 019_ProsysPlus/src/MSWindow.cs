/*
 * Drives a settings screen for three monitoring-station rows: a six-column grid (header, channel,
 * backup, phone, IP address, IP port) plus text boxes, combo boxes, numeric fields and check
 * boxes, each bound to a variant item from a BankStorage. Populate(BankStorage) rebuilds the grid
 * and binds the controls through the two Linkage overloads. It also loads report-code, label and
 * account items into the Assistant's bank so the report-codes and accounts dialogs can work on
 * them. Edits flow back through the grid edit handlers and Assistant.SetValue. Context-menu
 * actions and the communication-format combo turn items into Bundles and raise RequestTransfer for
 * the host. SetDevice, SetAutorization, SetOnline, SetDeviceVersion and SetResourceProvider feed
 * state that Populate, the menus and the dialogs read later, so they belong before Populate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.BaseClass;                                   // Use for debug
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using System.Reflection;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

namespace ProsysPlus {
    /// <summary>
    /// The form is the screen object the host talks to through its interfaces, and it is also the
    /// transfer provider. Assistant.GenerateBandle and Bundle.Generate receive `this`, and every
    /// outgoing bundle leaves through FireRequestTransferEvent. Almost all item bookkeeping (bank,
    /// save flag, validation, cell links, drop-down lists) is delegated to the private Assistant
    /// instance.
    /// </summary>
    public class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider {

        #region Management initialization

        /// <summary>
        /// Created once per instance in the constructor. It is returned by ScreenId and used as the
        /// key of the registration that Populate returns and of the article built by
        /// GetScreenArticle.
        /// </summary>
        private              Guid                        _screenID;
        /// <summary>
        /// Null until SetDevice runs. Populate builds the grid and the item lists only when it is
        /// set. SetAutorization, RestoreDefaulesToReportCode and OnGlacialListViewAfterCellEdit
        /// read its members without a null check, so SetDevice has to come first.
        /// </summary>
        private              Device                      _device;
        /// <summary>
        /// Holds the items bound to this screen, the cell-to-item links, the drop-down lists and
        /// the saved/unsaved flag. Populate clears it and fills it again on every call where a
        /// device is set.
        /// </summary>
        private              Assistant                   _assistant;
        /// <summary>
        /// Current report-code format. It starts as CID and is changed only through SetMsFormat. It
        /// is passed to ReportCodesWindow and written into the format item that GetItems returns
        /// for SendTransaction.
        /// </summary>
        private              TagReportCodesCommunicationFormat            _format;
        /// <summary>
        /// Changed only by SetOnline. Populate and the context-menu Opening handlers read it when
        /// they run, so a change takes effect at the next Populate or menu opening.
        /// </summary>
        private              bool                        _online;
        private              bool                        _editable;
        /// <summary>
        /// Device firmware version passed to PopulateLinkage, the two dialogs and VersionEnable.
        /// Setting it does not re-bind controls that are already linked.
        /// </summary>
        private              decimal                     _deviceVer;
        /// <summary>
        /// Access rights for this screen type. The context-menu Opening handlers dereference it
        /// directly, so SetAutorization must have found a matching screen before either menu opens.
        /// </summary>
        private              Screen                      _authorize_screen;
        /// <summary>
        /// Used only by SetHelperTextTootTip. While it is null, no help tooltips are attached
        /// during linking.
        /// </summary>
        private              ResourceManager             _resourceProvider;
        /// <summary>
        /// True for the span of Populate. It lets comboBoxCommunicationFormat_SelectedIndexChanged
        /// tell a programmatic selection (during linking) from a user change, so report codes are
        /// reset only on user changes.
        /// </summary>
        private              bool                        _populating;
        /// <summary>
        /// Static, so every instance shares the logger that the first constructed instance fetched.
        /// All error paths call ApplLog on it without a null check.
        /// </summary>
        private static       RalnotixLoggingClass           _ralnotixLoggingClass;

        /// <summary>
        /// Trimmed RCCRC text taken from the bank at the end of Populate. Populate(Bundle) compares
        /// the value in a reply bundle against it. It stays an empty string while the bank has no
        /// value.
        /// </summary>
        private              string                      _oldRcCrc;
        /// <summary>
        /// The bank passed to the last Populate call that had a device set. The two dialog buttons
        /// and the channel-change handler read from it, so it is null until such a Populate has
        /// run.
        /// </summary>
        private              BankStorage                 _bank;

        #endregion Management initialization

        #region Controls Management Variables

        private      const string                       ClassName                           = "MSWindow";           // Class Name - Use for debug
        /// <summary>
        /// Raw values of the communication-format item. SetMsFormat maps 0 to CID and 1 to SIA; any
        /// other value leaves _format unchanged.
        /// </summary>
        private      const int                          MsFormatCid                         = 0;
        private      const int                          MsFormatSia                         = 1;
        /// <summary>
        /// Column positions. They must match both the order of the six columns added in
        /// InitializeComponent and the order in which Populate appends sub-items to each row.
        /// </summary>
        private      const int                          ColumnIndexHeader                   = 0;
        private      const int                          ColumnIndexChannel                  = 1;
        private      const int                          ColumnIndexBackup                   = 2;
        private      const int                          ColumnIndexPhone                    = 3;
        private      const int                          ColumnIndexIPAddress                = 4;
        private      const int                          ColumnIndexIPPort                   = 5;
        private      const int                          MainLead                            = 0;
        /// <summary>
        /// Attribute placed in the header of the RCCRC receive bundle that Populate sends.
        /// Populate(Bundle) acts only on bundles whose attribute converts to this number.
        /// </summary>
        private      const int                          BundleAttributeGetRcCrc             = 1;
        /// <summary>
        /// Channel-type values stored in the channel column. They select which backup drop-down
        /// list applies. A channel value outside 0, 1 and 3 (for example 2) falls to the default
        /// branch and disables the backup cell.
        /// </summary>
        private      const int                          ComboVoice                          = 0;
        private      const int                          ComboIP                             = 1;
        private      const int                          ComboSiaIp                          = 3;
        private      const string                       EmptyAccount                        = "000000";
        /// <summary>
        /// The three row-caption labels, filled after InitializeComponent. Their count fixes how
        /// many grid rows Populate builds (three) and which caption heads each row. The same array
        /// is handed to MSAccountsWindow.
        /// </summary>
        private        Label[]                          labelHeaders;
        #endregion

        #region Events

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        /// <summary>
        /// Raised synchronously by FireRequestTransferEvent for every non-null bundle this screen
        /// produces: menu actions, format changes, the RCCRC request and the receive prompt.
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        /// <summary>
        /// Raised at the end of every Post call, whichever of its three branches ran.
        /// </summary>
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        #endregion Events

        #region Public Operators

        /// <summary>
        /// The fields are set before InitializeComponent. InitializeComponent must run before
        /// InitializeGui, InitializeContextMenus and the labelHeaders array, because those touch
        /// the designer-created controls.
        /// </summary>
        public MSWindow() {
            _format = TagReportCodesCommunicationFormat.CID;
            _screenID          = Guid.NewGuid();
            _device            = null;
            _assistant         = new Assistant();
            _online            = false;
            _editable          = true;
            _authorize_screen  = null;
            _populating        = false;
            _deviceVer         = 0;

            _oldRcCrc = String.Empty;

            // Only the first instance in the process reads the logger from the AppDomain data
            // store. A null there leaves the static null, and the later ApplLog calls would then
            // fail.
            if (null == _ralnotixLoggingClass) {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            #region Initializing Controls

            InitializeComponent();

            // Runs after the designer setup, so its grid settings replace the designer's values.
            InitializeGui();

            InitializeContextMenus();

            // Turns the grid's AutoHeight off, replacing the designer value of true.
            PopulateGlacialListViewEmbeddedControlTemplate();

            // Registers the drop-down lists with the assistant before any grid cell can be edited.
            // OnGlacialListViewBeforeCellEdit reads them back by the same keys.
            PopulateDropDownResources();

            labelHeaders = new Label[]{labelMS1,labelMS2,labelMS3};
            #endregion Initializing Controls
        }

        /// <summary>
        /// Set by the host. Populate sends the RCCRC request only while this is true.
        /// </summary>
        public bool IsScreenInFocus {
            get; set;
        }

        private void PopulateGlacialListViewEmbeddedControlTemplate() {

            glacialListViewMonitoringStation.AutoHeight = false;
        }

        /// <summary>
        /// Builds the "Class.Method" tag used in log entries. For example,
        /// "CopyTextGridBasedtoolStripMenuItemClick" becomes
        /// "MSWindow.CopyTextGridBasedtoolStripMenuItemClick".
        /// </summary>
        public string FunctionName(string funcName) {

            return String.Format("{0}.{1}", ClassName, funcName);

        } // FunctionName

        #endregion zOptions - Public Operators

        #region GUI Operators

        /// <summary>
        /// Setting ActivateRowHeader to true makes the first column a row header.
        /// ContextMenuStripGridBasedOpening checks for that column and disables send, receive and
        /// restore-defaults there.
        /// </summary>
        private void InitializeGui() {

            glacialListViewMonitoringStation.WordWrap = false;
            glacialListViewMonitoringStation.AlternatingColors = false;
            glacialListViewMonitoringStation.ActivateRowHeader = true;
            glacialListViewMonitoringStation.ActivateTransparentSelection();

            glacialListViewMonitoringStation.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // Replaces the designer's literal tooltip title with the resource string, so help
            // balloons follow the resource language.
            toolTipHelpText.ToolTipTitle = Properties.Resources.TOOL_TIP_INFORATION_TEXT;
        } // InitializeGui

        /// <summary>
        /// The menu handlers are attached here rather than in InitializeComponent. A second call
        /// would attach each handler twice and run every action twice.
        /// </summary>
        private void InitializeContextMenus() {

            #region Control-Based
            this.contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripControlBasedOpening);
            this.sendControlBasedToolStripMenuItem.Click += new EventHandler(this.SendControlBasedToolStripMenuItemClick);
            this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(this.ReceiveControlBasedToolStripMenuItemClick);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(this.RestoreDefaultsControlBasedToolStripMenuItemClick);
            this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(this.CopyTextControlBasedToolStripMenuItemClick);
            #endregion Control-Based

            #region Grid-based
            this.contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripGridBasedOpening);
            this.sendGridBasedtoolStripMenuItem.Click += new EventHandler(this.SendGridBasedtoolStripMenuItemClick);
            this.receiveGridBasedtoolStripMenuItem.Click += new EventHandler(this.ReceiveGridBasedtoolStripMenuItemClick);
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(this.RestoreDefaultsGridBasedtoolStripMenuItemClick);
            this.copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(this.CopyTextGridBasedtoolStripMenuItemClick);
            #endregion Grid-based

        } // InitializeContextMenus

        /// <summary>
        /// Lists are keyed by (header column, column[, channel type]). The channel list sits at
        /// (0,1). Backup lists sit at (0,2,type): the voice list for type 0, and the same IP list
        /// for both type 1 and type 3.
        /// </summary>
        private void PopulateDropDownResources() {

            _assistant.AddDropDownResources(ColumnIndexHeader, ColumnIndexChannel, DropDownResourceManager.GetMsChannel());
            _assistant.AddDropDownResources(ColumnIndexHeader, ColumnIndexBackup, ComboVoice,DropDownResourceManager.GetMsBackupVoice());
            _assistant.AddDropDownResources(ColumnIndexHeader, ColumnIndexBackup, ComboIP,DropDownResourceManager.GetMsBackupIP());
            _assistant.AddDropDownResources(ColumnIndexHeader, ColumnIndexBackup, ComboSiaIp,DropDownResourceManager.GetMsBackupIP());

        } // PopulateDropDownResources

        #endregion zOptions - GUI Operators

        #region Request Transfer

        /// <summary>
        /// Null bundles are dropped silently, as are bundles raised when nobody is subscribed.
        /// Subscribers run on the calling UI thread before this returns.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle) {

            if (null != bundle) {

                if (null != RequestTransfer) {
                    RequestTransfer(this, new RequestTransferArgs(bundle));
                }
            }

        } // FireRequestTransferEvent

        #endregion Request Transfer

        #region Helper Functions

        /// <summary>
        /// Returns the control the control-based menu opened on. A right-click on the inner
        /// NumericUpDown or TextBox part of a ranged control is walked up to the
        /// RangedNumericUpDown or RangedTextBox wrapper, which is the control bound to an item. The
        /// check compares exact runtime types, so only plain NumericUpDown and TextBox instances
        /// are redirected.
        /// </summary>
        private Control GetControlBased() {
            
            Control control = contextMenuStripControlBased.SourceControl;
            if (control == null) {
                
                return control;
            }
            
            if (control.GetType() == typeof(NumericUpDown)) {
                
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            
            } else if (control.GetType() == typeof(TextBox)) {
                
                control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }
            
            return control;

        } // GetControlBased

        /// <summary>
        /// The designer assigns the grid-based menu to glacialListViewMonitoringStation only, so
        /// the handlers below cast the source to GLListView.
        /// </summary>
        private Control GetGridBased() {

            return contextMenuStripGridBased.SourceControl;

        } // GetGridBased

        /// <summary>
        /// Builds a restore-defaults bundle for the grid's selection and raises it. The cell
        /// selection is cleared afterwards, so the next menu opening starts from an empty
        /// selection.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e) {

            Control control = this.GetGridBased();
            if (control != null) {

                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                this.FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }

        } // RestoreDefaultsGridBasedtoolStripMenuItemClick

        /// <summary>
        /// Same flow as restore-defaults, but the bundle direction is Receive.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e) {
            
            Control control = this.GetGridBased();
            if (control != null) {
                
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                this.FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }

        } // ReceiveGridBasedtoolStripMenuItemClick

        /// <summary>
        /// Any exception from ClipText or the clipboard is logged here and not shown to the user.
        /// The length check matters because Clipboard.SetText rejects an empty string.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e) {
            
            try {
                
                Control control = this.GetGridBased();
                if (control != null) {
                    
                    string text = _assistant.ClipText(control);
                    if (text.Length > 0) {
                        
                        Clipboard.SetText(text);
                    }
                }
                
            } catch (System.Exception ex) {
                
                _ralnotixLoggingClass.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        } // CopyTextGridBasedtoolStripMenuItemClick

        /// <summary>
        /// Validates the grid cells through the assistant before sending. On failure a warning box
        /// is shown and no bundle is raised, and the selection is kept so the user can see which
        /// cells are involved.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e) {
            
            Control control = this.GetGridBased();
            if (control != null) {
                
                bool isValid = _assistant.ValidateChildren((GLListView)control);
                if (isValid) {
                    
                    Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    this.FireRequestTransferEvent(bundle);
                    ((GLListView)control).ClearCellSelection();
                
                } else {
                    
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        } // SendGridBasedtoolStripMenuItemClick

        /// <summary>
        /// Control-based restore-defaults. Unlike the grid handlers, it does not clear any
        /// selection afterwards.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e) {
            
            Control control = this.GetControlBased();
            if (control != null) {

                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                this.FireRequestTransferEvent(bundle);
            }

        } // RestoreDefaultsControlBasedToolStripMenuItemClick

        /// <summary>
        /// Control-based receive. It uses the control returned by GetControlBased, so a ranged
        /// control is handled as a whole.
        /// </summary>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e) {
            
            Control control = this.GetControlBased();
            if (control != null) {
                
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                this.FireRequestTransferEvent(bundle);
            }

        } // ReceiveControlBasedToolStripMenuItemClick

        /// <summary>
        /// Copies the bound control's text through the assistant. This variant has no try block, so
        /// an exception from ClipText or the clipboard reaches the caller.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e) {
            
            Control control = this.GetControlBased();
            if (control != null) {
                
                string text = _assistant.ClipText(control);
                if (text.Length > 0) {
                    
                    Clipboard.SetText(text);
                }
            }

        } // CopyTextControlBasedToolStripMenuItemClick

        /// <summary>
        /// Validates only the chosen control's children before sending it. Invalid data shows the
        /// same warning as the grid path and sends nothing.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e) {
            
            Control control = this.GetControlBased();
            if (control != null) {
                
                bool isValid = _assistant.ValidateChildren(control);
                if (isValid) {
                    
                    Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    this.FireRequestTransferEvent(bundle);
                
                } else {
                    
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

        } // SendControlBasedToolStripMenuItemClick

        /// <summary>
        /// Send and receive are enabled only when online and allowed by the screen rights.
        /// Restore-defaults depends on the rights alone, so it works offline. Copy text is never
        /// disabled here.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e) {
            
            sendControlBasedToolStripMenuItem.Enabled           = (_online ? (_authorize_screen.AllowSend) : false);
            receiveControlBasedToolStripMenuItem.Enabled        = (_online ? (_authorize_screen.AllowReceive) : false);
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;

        } // ContextMenuStripControlBasedOpening

        /// <summary>
        /// If the mouse is not over a cell, the menu is cancelled. The row-header column disables
        /// send, receive and restore-defaults. A read-only column in the selection disables send
        /// and restore-defaults but not receive. Copy is enabled only when zero or one cell is
        /// selected. Example: online, AllowSend true, and the selection includes a read-only column
        /// gives send off and receive on.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, System.ComponentModel.CancelEventArgs e) {
            
            GLListView gridView = (GLListView)((ContextMenuStrip)sender).SourceControl;
            
            GLVSubItem cell = gridView.GetCurrentMouseCell();
            if (null == cell) {
                
                e.Cancel = true;
                
                return;
            }
            
            bool isRowHeaderColumn = gridView.IsRowHeaderColumn(gridView.GetCurrentMouseCellColumn());
            bool containsReadonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(gridView);

            sendGridBasedtoolStripMenuItem.Enabled              = (_online ? _authorize_screen.AllowSend && !containsReadonlyColumn && !isRowHeaderColumn : false);
            receiveGridBasedtoolStripMenuItem.Enabled           = (_online ? _authorize_screen.AllowReceive && !isRowHeaderColumn : false);
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled   = (_authorize_screen.AllowRestoreDefaults && !containsReadonlyColumn && !isRowHeaderColumn);
            copyTextGridBasedtoolStripMenuItem.Enabled          = (gridView.SelectedCells.Count <= 1);

        } // ContextMenuStripGridBasedOpening

        /// <summary>
        /// Binds a single control to its item using the current device version, then attaches the
        /// help tooltip for that item.
        /// </summary>
        private void Linkage(Control control, VariantItem item) {
            
            _assistant.PopulateLinkage(control, item, _deviceVer);
            
            SetHelperTextTootTip(control, item);
        }

        /// <summary>The connection between the bank and the list view columns</summary>
        /// <param name="column">Column index</param>
        /// <param name="item">Variant item</param>
        /// <returns>Return the sub item wich was initialized with value from the variant item</returns>
        private GLVSubItem Linkage(int row, int column, VariantItem item) {

            // A new sub-item is created for every call. The caller places it in a row or replaces
            // an existing cell with it.
            GLVSubItem subItem = new GLVSubItem();
            SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

            // A null item gives an empty sub-item marked invalid. For a real item, the text is
            // chosen per column and the cell is then registered, coloured and given its raw value.
            if (item != null) {

                switch(column) {

                    case ColumnIndexHeader:
                        break;

                    case ColumnIndexChannel: {

                        // The channel value is an int that AssignSubItemText turns into the
                        // matching drop-down text.
                        _assistant.AssignSubItemText(subItem, column, (int)item.Value);
                    } break;

                    case ColumnIndexBackup: {

                        // Reads the same station's channel item from the assistant. Populate links
                        // the channel cell just before the backup cell of each row, so the channel
                        // value is already available here.
                        int type = (int)_assistant.GetItem(VariantNames.MS.GetChannel(row + 1)).Value;
                        // Voice, IP and SIA-IP channels show the backup text and keep the embedded
                        // editor enabled. Any other channel value disables the backup editor and
                        // leaves its text empty.
                        switch (type) {
                            case ComboVoice:
                            {
                                _assistant.AssignSubItemText(subItem, ComboVoice, column, type, (int)item.Value);
                                
                                subItem.DisableEmbeddedControl = false;
                                }
                                break;
                            case ComboIP:
                            case ComboSiaIp:
                            {
                                // The channel type goes along with the backup value, so the text
                                // comes from the list registered for that type.
                                _assistant.AssignSubItemText(subItem, ComboVoice, column, type, (int)item.Value);
                                
                                subItem.DisableEmbeddedControl = false;
                                    }
                                break;
                            default:
                                subItem.DisableEmbeddedControl = true;
                                break;
                        }

                    } break;

                    case ColumnIndexPhone:
                    case ColumnIndexIPAddress: {

                        // Phone and IP address values are used directly as strings. The port
                        // passes through SerializeTypeConvert because its value is not a string.
                        subItem.Text = (string)item.Value;
                    } break;

                    case ColumnIndexIPPort: {

                        subItem.Text = serializeTypeConvert.ToString(item.Value);
                    } break;

                } // switch

                // Records the row and column for the item in the assistant. It then sets the cell
                // colour from the item's state and stores the raw value, which
                // OnGlacialListViewValidating later reads with GetSubItemValue.
                _assistant.Linkage(row, column, item);

                _assistant.SetColor(column, subItem, item);

                _assistant.StoreSubItemValue(subItem, item);

            } else {
                
                // Marks the cell with the invalid colour, so a missing bank item is visible in the
                // grid.
                Validator.SetColor(subItem, false);
            }
            return subItem;
        } // Linkage

        /// <summary>
        /// Validates every non-header cell, using its row and column positions, from the raw value
        /// stored on the cell. The `&amp;=` keeps going after a failure, so every cell is
        /// recoloured. Example: 3 rows with 5 editable columns is 15 checks, and one invalid cell
        /// cancels the Validating event so focus cannot leave the grid.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, System.ComponentModel.CancelEventArgs e) {

            GLListView gridView = (GLListView)sender;
            bool validated = true;

            foreach (GLVItem row in gridView.Items) {

                foreach(GLVSubItem cell in row.SubItems) {

                    /* exclude columns */
                    int columnIndex = row.SubItems.IndexOf(cell);
                    if (columnIndex == ColumnIndexHeader) {
                        continue;
                    }

                    int rowIndex = gridView.Items.IndexOf(row);
                    object value = _assistant.GetSubItemValue(cell);

                    bool isValid = _assistant.Validate(rowIndex, columnIndex, value);
                    validated &= isValid;

                    Validator.SetColor(cell, isValid);

                }
            }
            if (validated == false) {

                e.Cancel = true;
            }

        } // OnGlacialListViewValidating

        #endregion Helper Functions

        #region IScreen Members

        public Guid ScreenId {
            get { return _screenID; }
        }

        /// <summary>
        /// Always false for this screen.
        /// </summary>
        public bool OnlineBinding {
            get { return false; }
        }

        bool IScreen.ExitProgrammingFlag {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        /// <summary>
        /// Convenience overload that discards the operation result.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction) {

            tagOperationResult result = 0;
            return GetItems (direction, ref result);
        } // GetItems

        /// <summary>
        /// ScreenLocalItems returns null, so callers must handle a null list for that direction.
        /// SendTransaction returns only the communication-format item, with its Value set to the
        /// current _format as an int, or an empty list when the item is absent. Every other
        /// direction returns the assistant's normal items.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result) {
            if (direction == tagOperationDirection.ScreenLocalItems) {
                return null;
            }

            List<VariantItem> items = new List<VariantItem>();

            if (direction == tagOperationDirection.SendTransaction) {

                VariantItem item = _assistant.GetItem(VariantNames.MS.CommunicationFormat);
                if (null != item) {

                    item.Value = (int)_format;
                    items.Add(item);
                }

            } else {

                // All other directions return the screen's own items, not the other screens' labels.
                items = _assistant.GetItems(TagItemFilter.NormalOnly, false);
            }

            return items;

        } // GetItems

        /// <summary>
        /// Uses dispatcher Unknown, which lets Populate send the RCCRC request when the screen is
        /// online and in focus.
        /// </summary>
        public Registration Populate(BankStorage bank) {

            return Populate(bank, false, tagPopulationDispatch.Unknown);

        } // Populate

        /// <summary>
        /// Static twin of FunctionName; it gives the same "MSWindow.Name" output.
        /// </summary>
        private static string Class_Function_Name(string name) {
            return String.Format("{0}.{1}", ClassName, name);
        } // Class_Function_Name

        /// <summary>
        /// Sequence: suspend layout and set _populating; read the format; if a device is set,
        /// rebuild the grid, fill the combos, link the controls and load the report-code, label and
        /// account items. Then clear _populating, resume layout, optionally mark the screen as
        /// needing save, remember the RCCRC and maybe request a new one. A registration is returned
        /// whether or not an exception occurred.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher) {

            string FUNCTION_NAME = Class_Function_Name(MethodBase.GetCurrentMethod().Name);

            try {
                _assistant.SuspendLayout(this);
                _populating = true;

                /* Communication format */
                VariantItem item = bank.GetItem(VariantNames.MS.CommunicationFormat);
                // A null value is treated as 0, which is CID. A missing item (null) throws here
                // instead, which skips everything up to the catch block.
                if (item.Value == null) {
                    item.Value = 0;
                    _ralnotixLoggingClass.ApplLog.Warning($@"variant {VariantNames.MS.CommunicationFormat} value is null", FUNCTION_NAME);
                }
                // Sets _format before the combos and dialogs use it.
                SetMsFormat((int)item.Value);

                if (null != _device) {

                    _bank = bank;

                    #region ListView
                    // Clearing both the rows and the assistant stops a repeated Populate from
                    // duplicating rows, cell links or bank items.
                    glacialListViewMonitoringStation.Items.Clear();
                    _assistant.Clear();
                    // The row count comes from labelHeaders (three), not from the device. Variant
                    // names are 1-based, so grid row 0 reads station 1; for example, iRow 2 reads
                    // GetChannel(3).
                    for (int row = labelHeaders.Length, iRow = 0; (iRow < row); iRow++) {

                        GLVItem gridRow = new GLVItem();

                        GLVSubItem lead = new GLVSubItem(labelHeaders[iRow].Text);
                        // Channel is linked before backup because the backup Linkage reads the
                        // channel item of the same row.
                        GLVSubItem channel = Linkage(iRow, ColumnIndexChannel, bank.GetItem(VariantNames.MS.GetChannel(iRow + 1)));
                        GLVSubItem backup = Linkage(iRow, ColumnIndexBackup, bank.GetItem(VariantNames.MS.GetBackup(iRow + 1)));
                        GLVSubItem phone = Linkage(iRow, ColumnIndexPhone, bank.GetItem(VariantNames.MS.GetPhone(iRow + 1)));
                        GLVSubItem IPAddress = Linkage(iRow, ColumnIndexIPAddress, bank.GetItem(VariantNames.MS.GetIPAddress(iRow + 1)));
                        GLVSubItem IPPort = Linkage(iRow, ColumnIndexIPPort, bank.GetItem(VariantNames.MS.GetIPPort(iRow + 1)));

                        // Sub-items are added in column-index order. Reordering these lines would
                        // break every ColumnIndex constant.
                        gridRow.SubItems.Add(lead);
                        gridRow.SubItems.Add(channel);
                        gridRow.SubItems.Add(backup);
                        gridRow.SubItems.Add(phone);
                        gridRow.SubItems.Add(IPAddress);
                        gridRow.SubItems.Add(IPPort);

                        glacialListViewMonitoringStation.Items.Add(gridRow);
                    }
                    #endregion ListView

                    #region Populate
                    // The combos are filled before they are linked, so linking can select an
                    // existing entry. Any selection change on the format combo during this phase
                    // runs its handler while _populating is true, so report codes are not reset.
                    Collector.Populate(comboBoxCommunicationFormat, DropDownResourceManager.GetMsFormat(), true);
                    Collector.Populate(comboBoxAlarmRestore, DropDownResourceManager.GetMsAlarmRestore(), true);
                    Collector.Populate(comboBoxArmDisarm,DropDownResourceManager.GetMsReportSplit() , true);
                    Collector.Populate(comboBoxMSUrgent,DropDownResourceManager.GetMsReportSplit(), true);
                    Collector.Populate(comboBoxMSNoneUrgent, DropDownResourceManager.GetMsReportSplit(), true);
                    Collector.Populate(comboBoxPeriodicDays, DropDownResourceManager.GetPeriodicTestDays(), true);
                    #endregion Populate

                    #region Linkage
                    // Each call binds one control through the assistant and adds its help tooltip
                    // when a resource provider and dictionary entry exist.
                    Linkage(ms1_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(1)));
                    Linkage(ms2_encryptionKeyTextBox, bank.GetItem(VariantNames.MS.EncryptionKey(2)));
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
                    #endregion Linkage

                    #region Report Codes
                    // These report-code items are not shown on this screen. They go into the
                    // assistant's bank so the report-codes dialog and GetScreenArticle can work on
                    // them.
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

                    // Two items per user. For example, Users = 4 adds event and restore codes 1 to
                    // 4, which is 8 items.
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++) {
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

                    // Nine items per zone. For example, Zones = 8 adds 72 items.
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++) {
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

                    #endregion Report Codes

                    #region MS labels
                    // Labels from other screens are added with TagItemBehavior.Stored, unlike the
                    // report codes above, which use the default Add.
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++) {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                    }
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++) {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(i + 1)), TagItemBehavior.Stored);
                    }
                    for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++) {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Codes.GetFullName(i + 1)), TagItemBehavior.Stored);
                    }
                    for (int i = 0; i < _device.Panel.Quantities.Partitions; i++) {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.Partition.GetLabel(i + 1)), TagItemBehavior.Stored);
                    }
                    // The account count is the partition count plus six. For example, Partitions =
                    // 4 adds AccountNumber(1) through AccountNumber(10).
                    for (int i = 0; i < _device.Panel.Quantities.Partitions + 6; i++) {
                        _assistant.Bank.Add(bank.GetItem(VariantNames.MS.GetAccountNumber(i + 1)));
                    }
                    #endregion
                }
                // Cleared only after all linking. From here on, user changes to the format combo
                // trigger the report-code reset.
                _populating = false;

                _assistant.ResumeLayout(this);
                if (needSave) {
                    _assistant.NeedSave();
                }

                // The message is chosen from the assistant's Saved flag after linking: a saved
                // state logs "NOT updated" and an unsaved state logs "updated".
                _ralnotixLoggingClass.ApplLog.Information(IsSaved() ? "MS screen was NOT updated" : "MS screen was updated", "");

                // Runs even without a device. The trimmed text becomes the baseline that
                // Populate(Bundle) compares with the value in the reply.
                VariantItem rcCrcItem = bank.GetItem(CommandsText.GetRcCrc);
                if ((rcCrcItem != null) && (rcCrcItem.Value != null)) {

                    _oldRcCrc = rcCrcItem.Value.ToString().Trim();
                }

                _ralnotixLoggingClass.ApplLog.Information(string.Format("old RCCRC = {0}", _oldRcCrc), "");
                // Sends a receive request for the RCCRC command only when online, in focus and
                // called with dispatcher Unknown. The bundle carries BundleAttributeGetRcCrc so
                // the reply can be recognized.
                if (_online && IsScreenInFocus && dispatcher == tagPopulationDispatch.Unknown) {
                    _ralnotixLoggingClass.ApplLog.Information("send RCCRC command");

                    Bundle receiveBundle = Bundle.Generate(this, BundleAttributeGetRcCrc, tagProtocol.ProsysPlus, tagOperationDirection.Receive);
                    receiveBundle.Add(bank.GetItem(CommandsText.GetRcCrc));

                    this.FireRequestTransferEvent(receiveBundle);
                }
            }
            catch (Exception ex) {
                // On an exception the layout is resumed, but _populating may stay true. A
                // registration is still returned.
                _ralnotixLoggingClass.ApplLog.Error(ex, FUNCTION_NAME);
                _assistant.ResumeLayout(this);
            }

            // Hidden is always false, so the registration is visible. The same call runs after a
            // caught exception, so the host gets a registration in both cases.
            return _assistant.GenerateRegistration(ScreenId, Hidden);

        } // Populate

        /// <summary>
        /// Builds a structured description of the screen. Groups are numbered by groupIndex in the
        /// order they are created. Fields restart at 1 inside each group. The accounts and
        /// report-code dialogs are created briefly, filled from the assistant's bank, asked for
        /// their groups (which advances groupIndex by ref), and then disposed.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle() {

            // A separate Assistant is used only for TrimLabelText. The grid's variant names come
            // from _assistant, which holds the cell links made by Populate.
            Assistant assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));

            int groupIndex = 1;
            int fieldIndex = 1;

            #region Header
            // The header group takes number 1. If the accounts dialog returns two groups they take
            // 2 and 3, Parameters takes 4, and so on, and the report-code groups take the numbers
            // after Report Split.
            Group header = new Group(groupIndex++, assistant.TrimLabelText(label1.Text));

            Grid grid = new Grid(fieldIndex, glacialListViewMonitoringStation, _assistant.GetVariantNames(glacialListViewMonitoringStation));
            header.Add(fieldIndex, grid);
            #endregion Header

            #region Accounts

            MSAccountsWindow dialog = new MSAccountsWindow(this);
            dialog.SetDeviceVersion(_deviceVer);
            dialog.SetDevice(_device);
            dialog.SetOnline(_online);
            dialog.SetAutorization(_authorize_screen);
            dialog.SetMsLabelHeaders(labelHeaders);
            dialog.Populate(_assistant.Bank);
            // groupIndex is passed by ref, so it comes back advanced past the account groups and
            // the next group continues from there.
            List<Group> accountGroups = dialog.GetGroupsArticle(ref groupIndex);
            dialog.Dispose();
            #endregion Accounts

            #region Parameters

            fieldIndex = 1;
            Group parameter = new Group(groupIndex++, assistant.TrimLabelText(labelParameters.Text));
            // Arguments are evaluated left to right, so the key and the field index are equal
            // before the increment. The first call is Add(1, Filed(1, ...)), and fieldIndex
            // becomes 2.
            parameter.Add(fieldIndex, new Filed(fieldIndex++, labelMSRetries, VariantNames.MS.MSRetries));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, labelAlarmRestore, VariantNames.MS.AlarmRestore));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, label39, VariantNames.MS.EncryptionKey(1)));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, label15, VariantNames.MS.EncryptionKey(2)));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, label16, VariantNames.MS.EncryptionKey(3)));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, ms1_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(1)));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, ms2_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(2)));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, ms3_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(3)));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, ms1_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(1)));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, ms2_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(2)));
            parameter.Add(fieldIndex, new Filed(fieldIndex++, ms3_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(3)));
            #endregion Parameters

            #region Controls

            fieldIndex = 1;
            Group control = new Group(groupIndex++, assistant.TrimLabelText(labelControls.Text));
            control.Add(fieldIndex, new Filed(fieldIndex++, checkBoxHandshake, VariantNames.MS.Handshake));
            control.Add(fieldIndex, new Filed(fieldIndex++, checkBoxKissOff, VariantNames.MS.KissOff));
            control.Add(fieldIndex, new Filed(fieldIndex++, checkBoxCallSave, VariantNames.MS.CallSave));
            control.Add(fieldIndex, new Filed(fieldIndex++, checkBoxAudibleKissOff, VariantNames.MS.AudibleKissOff));
            control.Add(fieldIndex, new Filed(fieldIndex++, checkBoxSIAwithText, VariantNames.MS.Sia_Test));
            control.Add(fieldIndex, new Filed(fieldIndex++, checkBoxRandomMSText, VariantNames.MS.Random_Ms_Test));
            control.Add(fieldIndex, new Filed(fieldIndex++, checkBoxSIAwithPartition, VariantNames.MS.SIAWithPartition));
            #endregion Control

            #region Communication Format

            fieldIndex = 1;
            Group communication = new Group(groupIndex++, assistant.TrimLabelText(label2.Text));
            // A single-field group, so the index is not incremented. The last field of the later
            // groups is written the same way, since the value is reset before the next group.
            communication.Add(fieldIndex, new Filed(fieldIndex, label3, VariantNames.MS.CommunicationFormat));

            #endregion Communication Format

            #region Paramters

            fieldIndex = 1;
            Group parameters = new Group(groupIndex++, assistant.TrimLabelText(label55.Text));
            parameters.Add(fieldIndex, new Filed(fieldIndex++, label5, VariantNames.MS.ReportDelay));
            parameters.Add(fieldIndex, new Filed(fieldIndex++, label52, VariantNames.MS.AbortAlarm));
            parameters.Add(fieldIndex, new Filed(fieldIndex++, label8, VariantNames.MS.ConfirmDelay));
            parameters.Add(fieldIndex, new Filed(fieldIndex, label7, VariantNames.MS.ConfirmTimeWindow));

            #endregion Paramters

            #region PeriodicTest
            fieldIndex = 1;
            Group periodicTest = new Group(groupIndex++, assistant.TrimLabelText(label12.Text));
            periodicTest.Add(fieldIndex, new Filed(fieldIndex++, label10, VariantNames.MS.PeriodicTestMinute));
            periodicTest.Add(fieldIndex, new Filed(fieldIndex++, label11, VariantNames.MS.PeriodicTestHoure));
            periodicTest.Add(fieldIndex, new Filed(fieldIndex, label9, VariantNames.MS.PeriodicTestDay));
            #endregion PeriodicTest

            #region ReportSplit

            fieldIndex = 1;
            Group reportSplit = new Group(groupIndex++, assistant.TrimLabelText(labelReportSplit.Text));
            reportSplit.Add(fieldIndex, new Filed(fieldIndex++, labelArmDisarm, VariantNames.MS.ARM_DISARM));
            reportSplit.Add(fieldIndex, new Filed(fieldIndex++, labelMSUrgent, VariantNames.MS.MSUrgent));
            reportSplit.Add(fieldIndex, new Filed(fieldIndex, labelMSNonUrgent, VariantNames.MS.MSNotUrgent));

            #endregion ReportSplit

            #region Report Codes

            ReportCodesWindow reportCodes = new ReportCodesWindow(this, _format);
            reportCodes.SetDeviceVersion(_deviceVer);
            reportCodes.SetDevice(_device);
            reportCodes.SetOnline(_online);
            reportCodes.SetAutorization(_authorize_screen);
            reportCodes.Populate(_assistant.Bank);
            List<Group> reportCodeGroups = reportCodes.GetGroupsArticle(ref groupIndex);
            reportCodes.Dispose();
            #endregion Report Codes

            #region Finete

            // Groups are added in display order, with report codes right after the header. Each
            // group keeps the number it was given when it was created.
            screen.Add(header.Index, header);

            /* add report code groups */
            screen.AddRange(reportCodeGroups);

            screen.Add(parameter.Index, parameter);
            screen.Add(control.Index, control);
            screen.Add(communication.Index, communication);

            screen.Add(parameters.Index, parameters);
            screen.Add(periodicTest.Index, periodicTest);
            screen.Add(reportSplit.Index, reportSplit);
            screen.AddRange(accountGroups);

            // Drop-down lists are attached only when a device is set, because the per-station loop
            // reads the device's station count.
            if (null != _device) {

                screen.AddDropDownItems(VariantNames.MS.AlarmRestore, DropDownResourceManager.GetMsAlarmRestore());
                screen.AddDropDownItems(VariantNames.MS.CommunicationFormat, DropDownResourceManager.GetMsFormat());
                screen.AddDropDownItems(VariantNames.MS.PeriodicTestType, DropDownResourceManager.GetMsPeriodicTestAs());
                screen.AddDropDownItems(VariantNames.MS.PeriodicTestDay, DropDownResourceManager.GetPeriodicTestDays());

                screen.AddDropDownItems(VariantNames.MS.MSUrgent, DropDownResourceManager.GetMsReportSplit());
                screen.AddDropDownItems(VariantNames.MS.ARM_DISARM, DropDownResourceManager.GetMsReportSplit());
                screen.AddDropDownItems(VariantNames.MS.MSNotUrgent, DropDownResourceManager.GetMsReportSplit());

                // Backup fields in the article always get the voice list. For example,
                // MonitoringStations = 3 adds backup and channel lists for stations 1 to 3.
                for (int i = 0; i < _device.Panel.Quantities.MonitoringStations; i++) {

                    screen.AddDropDownItems(VariantNames.MS.GetBackup(i + 1), DropDownResourceManager.GetMsBackupVoice());
                    screen.AddDropDownItems(VariantNames.MS.GetChannel(i + 1), DropDownResourceManager.GetMsChannel());
                }
            }
            #endregion Finete

            return screen;

        } // GetScreenArticle

        /// <summary>
        /// The needSave flag has no effect; the bundle is forwarded as is.
        /// </summary>
        public void Populate(Bundle bundle, bool needSave) {

            Populate(bundle);

        } // Populate

        /// <summary>
        /// Reacts only to RCCRC replies. Equal values end the call. A different value asks the user
        /// whether to receive the screen, and on OK sends a receive bundle with all the screen's
        /// items. _oldRcCrc is not updated here; the next Populate(BankStorage) sets it.
        /// </summary>
        public void Populate(Bundle bundle) {

            try {

                if (null == bundle) {

                    _ralnotixLoggingClass.ApplLog.Error("bundle == null", MethodBase.GetCurrentMethod().Name);
                    return;
                }

                // Convert.ToInt16 throws on a non-numeric attribute. That exception is logged by
                // the catch below and the bundle is ignored.
                if (Convert.ToInt16(bundle.Header.Attribute) == BundleAttributeGetRcCrc) {

                    VariantItem rcCrcItem = bundle.GetItem(CommandsText.GetRcCrc);
                    if ((rcCrcItem != null) && (rcCrcItem.Value != null)) {

                        string newRcCrc = rcCrcItem.Value.ToString().Trim();

                        if (newRcCrc.Equals(_oldRcCrc)) {

                            _ralnotixLoggingClass.ApplLog.Information("RCCRC values are equals - do nothing");

                            return;

                        } else {

                            _ralnotixLoggingClass.ApplLog.Information($"RCCRC values are NOT equals - new RCCRC = {newRcCrc}");

                            // Modal OK/Cancel question. The two extra resource strings are passed
                            // as custom texts for the dialog.
                            ExMessageBox dialog = new ExMessageBox(Properties.Resources.ALLOCATED_NEW_DEVICE_OR_CHANGED_ZONE_TYPE_DO_YOU_WANT_RECEIVE_MS_SCREEN_TEXT,
                                                                    Properties.Resources.APP_TITLE,
                                                                    MessageBoxButtons.OKCancel,
                                                                    MessageBoxIcon.Question,
                                                                    true,
                                                                    Properties.Resources.PANEL_TEXT,
                                                                    Properties.Resources.CS_TEXT);

                            if (dialog.ShowDialog() == DialogResult.OK) {

                                tagOperationResult result = 0;
                                // Receive falls into the general branch of GetItems, so the list
                                // is never null here. It can be empty when the assistant holds no
                                // items.
                                List<VariantItem> items = GetItems(tagOperationDirection.Receive, ref result);
                                if (items.Count > 0) {

                                    _ralnotixLoggingClass.ApplLog.Information("Receive MS screen - selected by user - beacaue RCCRC values are NOT equals");

                                    // This bundle goes to CommunicationInternal, while the
                                    // restore-defaults bundle uses the Screen destination.
                                    Bundle receiveBundle = Bundle.Generate(_device, this, items, tagOperationDirection.Receive, tagBundleDestination.CommunicationInternal);
                                    this.FireRequestTransferEvent(receiveBundle);
                                }
                            }
                        }
                    }
                }


            } catch (Exception ex) {

                _ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
            }

        } // Populate

        /// <summary>
        /// Applies one incoming item. A bound control is re-linked, a grid cell is rebuilt and
        /// replaced, and any other item is just added to the assistant's bank. Only the first two
        /// branches mark the screen as needing save. PostFinished is raised in all three cases.
        /// </summary>
        public void Post(VariantItem item) {

            Control control = null;
            int rowIndex = 0;
            int rowOffset = 0;
            int columnOffset = 0;

            if (_assistant.SearchElement(item, ref control)) {

                Linkage(control, item);

                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(item, ref rowIndex, ref rowOffset, ref columnOffset))
            {

                // rowOffset and columnOffset identify the cell. The rebuilt sub-item then replaces
                // the old one in the grid.
                GLVSubItem subItem = Linkage(rowOffset, columnOffset, item);

                _assistant.UpdateGLVSubItem(glacialListViewMonitoringStation, rowOffset, columnOffset, subItem);

                _assistant.NeedSave();
            }
            else
            {

                _assistant.Bank.Add(item);
            }

            if (null != PostFinished) {

                PostFinished(this, new ScreenPostFinishedArgs(item));
            }
        }
        #endregion IScreen Members

        #region IFormEx Members

        /// <summary>
        /// Reads _device.Signature, so SetDevice must come first. The rights entry is found by this
        /// class's full type name, the same string as Signature. If the device has no entry, the
        /// previous _authorize_screen is kept.
        /// </summary>
        public void SetAutorization(AccessRights accessRights) {

            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(this._device.Signature);
            if (null != device) {

                string screenTypeFullName = this.GetType().FullName;
                _authorize_screen = device.GetScreen(screenTypeFullName);
            }
        }

        public Screen ScreenAutorization {
            get { return _authorize_screen; }
        }

        /// <summary>
        /// Passes the same device to the assistant, which uses it for item lookups.
        /// </summary>
        public void SetDevice(Device device) {
            this._device = device;
            _assistant.SetDevice(device);
        }

        public bool IsValidate() {

            return IsValidate(false);
        } // IsValidate

        /// <summary>
        /// Sets the assistant's ignore-save flag only for the duration of ValidateChildren, then
        /// sets it to false again. It is not restored to any earlier value.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave) {

            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);

            bool result = this.ValidateChildren();

            _assistant.ForceIgnoreSaveOnControlsValidating(false);

            return result;

        } // IsValidate

        public bool IsSaved() {
            return _assistant.Saved;
        }

        public void NeedSave() {

            _assistant.NeedSave();
        } // NeedSave

        public void ResetSave() {
            _assistant.ResetSave();
        } // ResetSave

        #endregion IFormEx Members

        #region IPopup Members

        public tagWindowStatus Status {
            get { return tagWindowStatus.Operational; }
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments) { }

        #endregion IPopup Members

        #region IItem Members

        /// <summary>
        /// Locking covers every control except the grid and panels panel9 and panel15. The value is
        /// copied into each dialog opened by the two buttons.
        /// </summary>
        public bool Editable {
            get {
                return _editable;
            }
            set {
                _editable = value;
                Control[] ignoreMask = new Control[] { glacialListViewMonitoringStation, panel9, panel15 };
                _assistant.LockControls(!_editable, ignoreMask);
            }
        } // Editable

        /// <summary>
        /// The same full type name is used to look up this screen's access rights.
        /// </summary>
        public string Signature {
            get { return this.GetType().FullName; }
        }

        /// <summary>
        /// Fixed receive policy for this screen.
        /// </summary>
        public tagAutoReceive AutoReceive {
            get { return tagAutoReceive.OnlyOnceWithConditionAndProgressBar; }
        }

        #endregion IItem Members

        #region IPopup Members

        /// <summary>
        /// This screen does nothing with the connectivity manager or client item.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem) { }

        /// <summary>
        /// Fixed capability flags: the screen is printable, verified, visible and capturable.
        /// </summary>
        public bool Printable {
            get { return true; }
        }

        public bool Verified {
            get { return true; }
        }

        public bool Hidden {
            get { return false; }
        }
        public void Popup(ScreenPopupParameters parameters) { }

        public void SetSecurityOverride(tagSecurityOverride securityMode) { }

        /// <summary>
        /// Traffic and Specific return a new empty instance on every get.
        /// </summary>
        public ScreenTraffic Traffic {
            get { return new ScreenTraffic(); }
        }

        public Specific Specific {
            get { return new Specific(); }
        }

        public bool CanCapture {
            get { return true; }
        }

        #endregion IPopup Members

        #region IScreen Members

        /// <summary>
        /// Set this before Populate, so linking can look up help text for the tooltips.
        /// </summary>
        public void SetResourceProvider(System.Resources.ResourceManager resourceProvider) {
            _resourceProvider = resourceProvider;
        }

        #endregion IScreen Members

        #region ICommuncationSupport Members

        /// <summary>
        /// Audio glossaries and the CDI manager have no effect on this screen.
        /// </summary>
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audioGlossaries) {

        } // SetAudio

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager) {

        } // SetCdi

        /// <summary>
        /// Stored only. Controls linked earlier keep the version they were bound with until the
        /// next Populate.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion) {
            _deviceVer = deviceVersion;
        }

        /// <summary>
        /// Read when a menu opens and during Populate. Changing it does not refresh menus or
        /// controls that are already shown.
        /// </summary>
        public void SetOnline(bool online) {
            _online = online;
        }

        public tagWindowIdentifier Identifier {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        } // Identifier

        #endregion ICommuncationSupport Members

        #region Helpers

        /// <summary>
        /// Needs both a device and a resource provider. The item's variant name is looked up in the
        /// device's dictionary, and the resource string for that entry becomes the tooltip. With no
        /// entry, the tooltip is left unchanged.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item) {

            if ((_device != null) && (_resourceProvider != null)) {

                DictionaryItem dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
                if (null != dictionaryItem) {

                    string lookupText = _resourceProvider.GetString(dictionaryItem.ResourceId);

                    Assistant.SetTextTootTip(toolTipHelpText, control, lookupText);
                }
            }

        } // SetHelperTextTootTip

        #endregion Helpers


        #region Define handles

        /// <summary>
        /// Opens the report-codes dialog on a left click only. The dialog is filled from _bank, the
        /// bank of the last Populate with a device. On OK, if the dialog holds unsaved changes, its
        /// items are copied into the assistant's bank and the screen is marked as needing save. The
        /// dialog is disposed in every case.
        /// </summary>
        private void buttonOrangeReportCodes_MouseDown(object sender, MouseEventArgs e) {

            if (e.Button == MouseButtons.Left) {

                ReportCodesWindow dialog = new ReportCodesWindow(this, _format);
                dialog.SetDevice(_device);
                dialog.SetOnline(_online);
                dialog.SetDeviceVersion(_deviceVer);
                dialog.SetAutorization(_authorize_screen);
                dialog.Populate(_bank);
                dialog.Editable = this.Editable;
                if (dialog.ShowDialog() == DialogResult.OK) {

                    /* single for update dialog */
                    IPopup popup = dialog;

                    /* use for modeless dialog */
                    if (popup.IsSaved() == false) {

                        List<VariantItem> items = popup.GetItems();
                        _assistant.Bank.AddRange(items);
                        _assistant.NeedSave();
                    }
                }
                dialog.Dispose();
            }
        }
        #endregion Define handles
        #region Editing of Grid Data

        /// <summary>
        /// Does nothing unless the device's station count equals the grid's row count. The new
        /// value is read according to the editor type. A valid value is written to the assistant.
        /// Valid or not, the value is stored on the cell and coloured, so
        /// OnGlacialListViewValidating sees it later.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args) {
            
            GLListView gridView = (GLListView)source;
            
            if (this._device.Panel.Quantities.MonitoringStations != gridView.Items.Count) {
                
                return;
            }

            int rowIndex = gridView.Items.IndexOf(args.Item);
            int columnIndex = args.Column;
            object value = null;

            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[columnIndex];
            
            // Exact type checks are used. An editor of any other type leaves the value null, which
            // ValidateValue then judges.
            if (control.GetType() == typeof(GTextBox)) {
                
                value = ((GTextBox)control).Text;
            
            } else if (control.GetType() == typeof(GComboBox)) {
                
                DropDownItem item = (DropDownItem)((GComboBox)control).SelectedItem;
                if (item != null) {
                    
                    value = item.Value;
                }
            
            } else if (control.GetType() == typeof(GlacialTemplateNumericUpDown)) {
                
                value = ((GlacialTemplateNumericUpDown)control).Value;
            } // if
            
            // Validation uses the grid position, for example row 1 and column 3 for station 2's
            // phone.
            bool valid = _assistant.ValidateValue(rowIndex, columnIndex, value);
            
            // Force ongoing edition of an invalid value !
            if (valid == true) {
                
                _assistant.SetValue(rowIndex, columnIndex, value);
            }

            Validator.SetColor(subItem, valid);

            _assistant.StoreSubItemValue(subItem, value);

        } // OnGlacialListViewAfterCellEdit

        /// <summary>
        /// Returns the integer value of the drop-down entry shown in a cell. For the channel cell
        /// this is the channel type, which chooses the backup list.
        /// </summary>
        private int GetDropDownItemValue(int row, int column) {

            GLVSubItem subItem = glacialListViewMonitoringStation.Items[row].SubItems[column];

            return (int)(_assistant.GetDropDownItem(subItem, ComboVoice, column).Value);
        } // GetDropDownItemValue

        /// <summary>
        /// Prepares the embedded editor before each edit. The header column is skipped. Phone and
        /// IP address get theme colours and the range from their column's command. The channel
        /// combo gets its list and a link back to this edit. The backup combo gets the list for the
        /// row's current channel type. The port column keeps the default editor setup.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args) {

            GLListView gridView = (GLListView)source;

            /* enforce every cell with global solution font */
            args.Control.Font = this.Font;

            int rowIndex = gridView.Items.IndexOf(args.Item);

            switch (args.Column) {
                case ColumnIndexHeader: {
                        return;
                    }
                case ColumnIndexPhone:
                case ColumnIndexIPAddress: {
                        TextBox control = (TextBox)args.Control;
                        control.BackColor = ColorStylePicker.BackColor;
                        control.ForeColor = ColorStylePicker.ForeColor;


                        Command command = _assistant.GetColumnCommand(args.Column);
                        Collector.SetControlRange(control, command);
                        return;
                    }
                case ColumnIndexChannel: {
                        // Tag 0 equals ComboVoice. OnComboBoxChannelSelectedIndexChanged reads it
                        // as backupIndex and, because of that, refreshes the backup column.
                        args.Item.Tag = 0;
                        Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(ColumnIndexHeader, args.Column), true);
                        // The handler reaches the edited row through this Tag, since the sender is
                        // only the combo box.
                        args.Control.Tag = args;
                        ((ComboBox)args.Control).SelectedIndexChanged += new System.EventHandler(this.OnComboBoxChannelSelectedIndexChanged);
                        break;
                    }
                case ColumnIndexBackup: {

                        // The backup list is picked from the channel value currently stored in the
                        // same row.
                        int type = GetDropDownItemValue(rowIndex, ColumnIndexChannel);
                        Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(ColumnIndexHeader, args.Column, type), true);

                        break;
                    }
            } // switch
        } // OnGlacialListViewBeforeCellEdit

        /// <summary>
        /// Runs when the channel combo selection changes. It reads the new channel type and the
        /// row's backup cell. For types 0, 1 and 3 it redraws the backup text from the _bank backup
        /// value; for other types it clears and disables the cell. It then writes the value of the
        /// backup-list entry whose text matches. If no entry matches, nothing is written.
        /// </summary>
        private void OnComboBoxChannelSelectedIndexChanged(object sender, EventArgs e) {

            ComboBox control = (ComboBox)sender;
            GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs)control.Tag;

            /* Get selected channel type */
            int type = (int)((DropDownItem)control.SelectedItem).Value;

            /* Get backup value */
            int backupIndex = (int)args.Item.Tag;
            int columnIndex = -1;

            if (backupIndex == ComboVoice) {
                
                columnIndex = ColumnIndexBackup;
            }

            if (columnIndex != -1) {

                /* Backup as DropDown */
                GLVSubItem subItem = args.Item.SubItems[columnIndex];

                int rowIndex = glacialListViewMonitoringStation.Items.IndexOf(args.Item);

                /* Restore last visible control */
                switch (type) {
                    case ComboVoice:
                    case ComboIP:
                    case ComboSiaIp: {

                            // Reads the backup value from _bank (the last Populate bank), not from
                            // the assistant, so edits made in the grid since then are not used for
                            // the text.
                            VariantItem variant = _bank.GetItem(VariantNames.MS.GetBackup(rowIndex + 1));
                            _assistant.AssignSubItemText(subItem, backupIndex, columnIndex, type, variant.Value);
                            subItem.DisableEmbeddedControl = false;

                        } break;
                    default: {

                            subItem.Text = string.Empty;
                            subItem.DisableEmbeddedControl = true;
                        } break;
                } // switch
                // Example: switching a row from voice (0) to IP (1) redraws the backup text
                // against the IP list. If an IP entry has that text, its value is stored for the
                // backup cell.
                foreach (DropDownItem item in _assistant.GetDropDownResources(ColumnIndexHeader, columnIndex, type)) {

                    if (item.Text == subItem.Text) {
                        _assistant.SetValue(rowIndex, columnIndex, item.Value);
                        return;
                    }
                }
            }
        } // OnComboBoxChannelSelectedIndexChanged
        #endregion Editing of Grid Data

        #region Restore Defaults

        /// <summary>
        /// Builds name-only VariantItems for the report codes, the per-user pairs and the nine
        /// per-zone codes. It sends them as one RestoreDefaults bundle to the Screen destination.
        /// It reads _device quantities, so a device must be set.
        /// </summary>
        private void RestoreDefaulesToReportCode() {
            List<VariantItem> items = new List<VariantItem>();

            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_RecentClose()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_BellTamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_RestoreCode_BellTamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeBellTrouble));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBellTrouble));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeAuxiliaryFail));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeAuxiliaryFail));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeBusFail));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeBusFail));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeFalseCode));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeFalseCode));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeGsmTrouble()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeGsmTrouble()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));

            for (int i = 0; i < _device.Panel.Quantities.Users; i++) {
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));
            }

            items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Keyswitch()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Auto()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Force()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Quick()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Arm_Remote()));
            items.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Auto()));
            items.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Keyswitch()));
            items.Add(new VariantItem(VariantNames.ReportCodes.DisArm_Remote()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Arm_AutoFail()));

            for (int i = 0; i < _device.Panel.Quantities.Zones; i++) {
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(i + 1)));
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(i + 1)));
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(i + 1)));
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(i + 1)));
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(i + 1)));
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(i + 1)));
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(i + 1)));
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(i + 1)));
                items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(i + 1)));
            }

            items.Add(new VariantItem(VariantNames.ReportCodes.GetDetectorsSoakTest));
            items.Add(new VariantItem(VariantNames.ReportCodes.GetDetectorsSoakTestRestore));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_Zone_Soak_Test_Fail()));

            items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousEnterProgramming));
            items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousExitprogramming));
            items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousMsPeriodicTest));
            items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousMsKeepAlive));
            items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousCallBack));
            items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousSystemReset));
            items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousListenIn));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationRestoreCodeWalkTestStart));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeCancelReport));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeWalkTestStart));
            items.Add(new VariantItem(VariantNames.ReportCodes.MonitoringStationEventCodeExitError));
            items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousEnterServiceMode));
            items.Add(new VariantItem(VariantNames.ReportCodes.MiscellaneousExitServiceMode));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_Tamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_Keypad_TamperRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_ZoneExpander_Tamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_ZoneExpander_TamperRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_OutputExpander_Tamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_OutputExpander_TamperRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_Siren_Temper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenTamperRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenLowBattery()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenLowBatteryResore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenBellTrouble()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenBellTroubleRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenAuxiliryTrouble()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenAuxiliryTroubleRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenWirelessLostTrouble()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_SirenWirelessLostTroubleRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_Tamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_TamperRestore()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_Jamming()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_Receiver_JummingRestore()));
            
            items.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobArm()));
            items.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobDisarm()));
            items.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobLowBattery()));
            items.Add(new VariantItem(VariantNames.ReportCodes.GetKeyFobLowBatteryRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyTamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyTamperRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyLowBattery()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyLowBatteryRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyBellTrouble()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyBellTroubleRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAcLoss()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAcLossRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAuxFail()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyAuxOk()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyOverload()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_PowerSupplyOverloadRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_VoiceModuleTamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_VoiceModuleTamperRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.Get_BusExpanderTamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.Get_BusExpanderTamperRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.GetCobTamper()));
            items.Add(new VariantItem(VariantNames.ReportCodes.GetCobTamperRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.GetCobAcLoss()));
            items.Add(new VariantItem(VariantNames.ReportCodes.GetCobAcLossRestore()));

            items.Add(new VariantItem(VariantNames.ReportCodes.GetCobLowBattery()));
            items.Add(new VariantItem(VariantNames.ReportCodes.GetCobLowBatteryRestore()));

            Bundle bundle = Bundle.Generate(_device, this, items, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen);
            this.FireRequestTransferEvent(bundle);
        }
        #endregion Restore Defaults

        #region Panel Box Communication Format

        /// <summary>
        /// Maps the stored format value: 0 gives CID and 1 gives SIA. Any other value, for example
        /// 2, leaves _format as it was.
        /// </summary>
        private void SetMsFormat(int rcFormat){

            switch (rcFormat) {
                case MsFormatCid: {
                        _format = TagReportCodesCommunicationFormat.CID;
                    } break;

                case MsFormatSia: {
                        _format = TagReportCodesCommunicationFormat.SIA;
                    } break;
            }
        }

        /// <summary>
        /// Every selection change updates _format and the assistant's value. Only a change made
        /// outside Populate also shows a non-blocking wait message, sets the wait cursor, sends the
        /// report-code restore-defaults bundle synchronously, and then closes the message and
        /// resets the cursor.
        /// </summary>
        private void comboBoxCommunicationFormat_SelectedIndexChanged(object sender, EventArgs e) {

            DropDownItem item = (DropDownItem)comboBoxCommunicationFormat.SelectedItem;
            SetMsFormat((int)item.Value);
            _assistant.SetValue((Control)sender, (int)item.Value);

            if (!_populating) {

                ExMessageBox prompt = ExMessageBox.ShowAsync(Properties.Resources.MS_FORMAT_SETTING_WAIT,
                                                                Properties.Resources.APP_TITLE,
                                                                MessageBoxIcon.Information);

                Cursor.Current = Cursors.WaitCursor;

                RestoreDefaulesToReportCode();

                if (null != prompt) {

                    prompt.Dispose();
                }

                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Panel Box Communication Format

        #region zOptions

        /// <summary>
        /// Always requests a receive; the bank and online arguments are not read.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online) {

            return true;
        }

        #region zItemByControl
        /// <summary>
        /// No control-to-item lookup is offered; the result is always null.
        /// </summary>
        public VariantItem GetItemByControl(object obj) {

            return null;
        } // GetItemByControl

        #endregion Information By Control

        /// <summary>
        /// Returns false only when the item has a command whose version check rejects _deviceVer. A
        /// missing command, a missing assistant or an exception (which is logged) all leave the
        /// result true.
        /// </summary>
        private bool VersionEnable(VariantItem vi) {

            bool isIncluded = true;

            try {

                CommandVersionValidation cmdGen = new CommandVersionValidation();

                if (_assistant != null) {

                    Command cmd = _assistant.GetCommand(vi);

                    if (cmd != null) {
                        
                        if (!cmd.VersionValidation.IsValid(this._deviceVer)) {

                            isIncluded = false;
                        }
                    }
                }
            }
            catch (Exception ex) {
                _ralnotixLoggingClass.ApplLog.Error(ex,  this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return isIncluded;
        }

        #endregion zOptions

        /// <summary>
        /// Same flow as the report-codes button, but for MSAccountsWindow, which also receives the
        /// row-caption labels. Items from an OK with unsaved changes go into the assistant's bank,
        /// and the screen is marked as needing save.
        /// </summary>
        private void buttonOrangeMsAccounts_MouseDown(object sender, MouseEventArgs e) {

            if (e.Button == MouseButtons.Left) {

                MSAccountsWindow dialog = new MSAccountsWindow(this);
                dialog.SetMsLabelHeaders(labelHeaders);
                dialog.SetDevice(_device);
                dialog.SetOnline(_online);
                dialog.SetDeviceVersion(_deviceVer);
                dialog.SetAutorization(_authorize_screen);
                dialog.Populate(_bank);
                dialog.Editable = this.Editable;
                if (dialog.ShowDialog() == DialogResult.OK) {

                    /* single for update dialog */
                    IPopup popup = dialog;

                    /* use for modeless dialog */
                    if (popup.IsSaved() == false) {

                        List<VariantItem> items = popup.GetItems();
                        _assistant.Bank.AddRange(items);
                        _assistant.NeedSave();
                    }
                }
                dialog.Dispose();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the two context menus and the tooltip created with it. Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label labelAlarmRestore;
        private System.Windows.Forms.Label labelMSRetries;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label labelControls;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Panel panel15;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeReportCodes;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        /// <summary>
        /// The station grid. Its columns, embedded editor types and edit and validation events are
        /// set up in InitializeComponent.
        /// </summary>
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewMonitoringStation;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel44;
        private System.Windows.Forms.Panel panel45;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel panel46;
        private System.Windows.Forms.ComboBox comboBoxAlarmRestore;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.ComboBox comboBoxCommunicationFormat;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.ComboBox comboBoxMSNoneUrgent;
        private System.Windows.Forms.ComboBox comboBoxMSUrgent;
        private System.Windows.Forms.ComboBox comboBoxArmDisarm;
        private System.Windows.Forms.Label labelMSNonUrgent;
        private System.Windows.Forms.Label labelMSUrgent;
        private System.Windows.Forms.Label labelArmDisarm;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label labelReportSplit;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.ComboBox comboBoxPeriodicDays;
        private System.Windows.Forms.Label label9;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownMSRetries;
        private System.Windows.Forms.Label label14;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownMinute;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownHour;
        private System.Windows.Forms.Label label13;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownConfirmTimeWindow;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownAbortAlarm;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownReportDelay;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownListenIn;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownConfirmDelay;
        private TeldaNix.Configuration.Forms.Controls.Header header2;
        private System.Windows.Forms.CheckBox checkBoxKissOff;
        private System.Windows.Forms.CheckBox checkBoxHandshake;
        private TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown numericUpDownNoArm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelMS3;
        private System.Windows.Forms.Label labelMS2;
        private System.Windows.Forms.Label labelMS1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolTip toolTipHelpText;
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
        private System.Windows.Forms.CheckBox checkBoxAudibleKissOff;
        private System.Windows.Forms.CheckBox checkBoxCallSave;
        private System.Windows.Forms.CheckBox checkBoxSIAwithText;
        private System.Windows.Forms.CheckBox checkBoxRandomMSText;
        private System.Windows.Forms.CheckBox checkBoxSIAwithPartition;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms3_ReceiverLineNumberTextBox;
        private System.Windows.Forms.Label ms3_ReceiverLineNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms2_ReceiverLineNumberTextBox;
        private System.Windows.Forms.Label ms2_ReceiverLineNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms1_ReceiverLineNumberTextBox;
        private System.Windows.Forms.Label ms1_ReceiverLineNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms3_ReceiverNumberTextBox;
        private System.Windows.Forms.Label ms3_ReceiverNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms2_ReceiverNumberTextBox;
        private System.Windows.Forms.Label ms2_ReceiverNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms1_ReceiverNumberTextBox;
        private System.Windows.Forms.Label ms1_ReceiverNumberLabel;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms3_encryptionKeyTextBox;
        private System.Windows.Forms.Label label16;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms2_encryptionKeyTextBox;
        private System.Windows.Forms.Label label15;
        private TeldaNix.Configuration.Forms.Controls.RangedTextBox ms1_encryptionKeyTextBox;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel11;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeMsAccounts;
        private System.Windows.Forms.Panel panel37;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel38;

        /// <summary>
        /// The components container is disposed only on an explicit dispose. The base call then
        /// handles the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the control tree and applies localized layout from the form's resources. It
        /// wires the grid's AfterCellEdit, BeforeCellEdit and Validating events, both orange
        /// buttons' MouseDown, and the format combo's SelectedIndexChanged. Each editable field
        /// gets the control-based menu and the grid gets the grid-based one. Several grid settings
        /// made here are replaced later in the constructor, and numeric ranges are fixed here (for
        /// example retries 1 to 15).
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn1 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn2 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn3 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn4 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MSWindow));
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.glacialListViewMonitoringStation = new TeldaNix.Configuration.Forms.Controls.GLListView();
            this.contextMenuStripGridBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextGridBasedtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.buttonOrangeMsAccounts = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.buttonOrangeReportCodes = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.comboBoxCommunicationFormat = new System.Windows.Forms.ComboBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.panel35 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.checkBoxSIAwithPartition = new System.Windows.Forms.CheckBox();
            this.checkBoxRandomMSText = new System.Windows.Forms.CheckBox();
            this.checkBoxSIAwithText = new System.Windows.Forms.CheckBox();
            this.checkBoxAudibleKissOff = new System.Windows.Forms.CheckBox();
            this.checkBoxKissOff = new System.Windows.Forms.CheckBox();
            this.checkBoxHandshake = new System.Windows.Forms.CheckBox();
            this.checkBoxCallSave = new System.Windows.Forms.CheckBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.ms3_ReceiverLineNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms3_ReceiverLineNumberLabel = new System.Windows.Forms.Label();
            this.ms2_ReceiverLineNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms2_ReceiverLineNumberLabel = new System.Windows.Forms.Label();
            this.ms1_ReceiverLineNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms1_ReceiverLineNumberLabel = new System.Windows.Forms.Label();
            this.ms3_ReceiverNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms3_ReceiverNumberLabel = new System.Windows.Forms.Label();
            this.ms2_ReceiverNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms2_ReceiverNumberLabel = new System.Windows.Forms.Label();
            this.ms1_ReceiverNumberTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.ms1_ReceiverNumberLabel = new System.Windows.Forms.Label();
            this.ms3_encryptionKeyTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ms2_encryptionKeyTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ms1_encryptionKeyTextBox = new TeldaNix.Configuration.Forms.Controls.RangedTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.comboBoxAlarmRestore = new System.Windows.Forms.ComboBox();
            this.numericUpDownMSRetries = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.labelAlarmRestore = new System.Windows.Forms.Label();
            this.labelMSRetries = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.labelParameters = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelMS3 = new System.Windows.Forms.Label();
            this.labelMS2 = new System.Windows.Forms.Label();
            this.labelMS1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.comboBoxMSNoneUrgent = new System.Windows.Forms.ComboBox();
            this.comboBoxMSUrgent = new System.Windows.Forms.ComboBox();
            this.comboBoxArmDisarm = new System.Windows.Forms.ComboBox();
            this.labelMSNonUrgent = new System.Windows.Forms.Label();
            this.labelMSUrgent = new System.Windows.Forms.Label();
            this.labelArmDisarm = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.labelReportSplit = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.comboBoxPeriodicDays = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownMinute = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownHour = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.numericUpDownNoArm = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.header2 = new TeldaNix.Configuration.Forms.Controls.Header();
            this.numericUpDownAbortAlarm = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownReportDelay = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownListenIn = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownConfirmDelay = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.numericUpDownConfirmTimeWindow = new TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.panel46 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panel3.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel44.SuspendLayout();
            this.panel45.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel18);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.panel19);
            this.panel18.Controls.Add(this.panel20);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.glacialListViewMonitoringStation);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // glacialListViewMonitoringStation
            // 
            this.glacialListViewMonitoringStation.ActivateRowHeader = false;
            this.glacialListViewMonitoringStation.ActiveCellSelection = true;
            this.glacialListViewMonitoringStation.AllowReadonlyColumnSelection = false;
            this.glacialListViewMonitoringStation.AlternateBackground = System.Drawing.Color.FromArgb(244, 245, 246);
            this.glacialListViewMonitoringStation.AlternatingColors = true;
            this.glacialListViewMonitoringStation.AutoHeight = true;
            this.glacialListViewMonitoringStation.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewMonitoringStation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn1.ImageIndex = -1;
            glvColumn1.Name = "ColumnMonitoringStation";
            glvColumn1.Width = 180;
            glvColumn2.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn2.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn2.ImageIndex = -1;
            glvColumn2.Name = "ColumnType";
            glvColumn2.Width = 110;
            glvColumn3.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn3.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn3.ImageIndex = -1;
            glvColumn3.Name = "ColumnChannel";
            glvColumn3.Width = 110;
            glvColumn4.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn4.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn4.ImageIndex = -1;
            glvColumn4.Name = "ColumnPhone";
            glvColumn4.Width = 125;
            glvColumn5.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn5.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnIP";
            glvColumn5.Width = 125;
            glvColumn6.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn6.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnIPPort";
            glvColumn6.Width = 125;
            this.glacialListViewMonitoringStation.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn1,
            glvColumn2,
            glvColumn3,
            glvColumn4,
            glvColumn5,
            glvColumn6});
            this.glacialListViewMonitoringStation.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewMonitoringStation.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewMonitoringStation, "glacialListViewMonitoringStation");
            this.glacialListViewMonitoringStation.DrawSortArrows = false;
            this.glacialListViewMonitoringStation.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewMonitoringStation.GridColor = System.Drawing.Color.FromArgb(203, 208, 212);
            this.glacialListViewMonitoringStation.HeaderHeight = 21;
            this.glacialListViewMonitoringStation.HotItemTracking = true;
            this.glacialListViewMonitoringStation.HotTrackingColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewMonitoringStation.Name = "glacialListViewMonitoringStation";
            this.glacialListViewMonitoringStation.ReadOnly = false;
            this.glacialListViewMonitoringStation.SelectedCellBackColor = System.Drawing.Color.FromArgb(156, 206, 234);
            this.glacialListViewMonitoringStation.SelectedCellForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.glacialListViewMonitoringStation.SelectedTextColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.glacialListViewMonitoringStation.SelectionColor = System.Drawing.Color.FromArgb(51, 151, 204);
            this.glacialListViewMonitoringStation.ShowFocusRect = false;
            this.glacialListViewMonitoringStation.SnapLastColumn = true;
            this.glacialListViewMonitoringStation.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(173, 213, 235);
            this.glacialListViewMonitoringStation.WordWrap = true;
            this.glacialListViewMonitoringStation.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewMonitoringStation.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewMonitoringStation.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
            this.contextMenuStripGridBased.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel20.Controls.Add(this.label1);
            this.panel20.Controls.Add(this.panel21);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel21
            // 
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel4);
            this.panel9.Controls.Add(this.panel8);
            this.panel9.Controls.Add(this.panel12);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panel22);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Controls.Add(this.panel37);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.buttonOrangeMsAccounts);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // buttonOrangeMsAccounts
            // 
            resources.ApplyResources(this.buttonOrangeMsAccounts, "buttonOrangeMsAccounts");
            this.buttonOrangeMsAccounts.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeMsAccounts.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeMsAccounts.ImageLeft")));
            this.buttonOrangeMsAccounts.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeMsAccounts.ImageMiddle")));
            this.buttonOrangeMsAccounts.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeMsAccounts.ImageRight")));
            this.buttonOrangeMsAccounts.Name = "buttonOrangeMsAccounts";
            this.buttonOrangeMsAccounts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOrangeMsAccounts_MouseDown);
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel37.Controls.Add(this.label18);
            this.panel37.Controls.Add(this.panel38);
            resources.ApplyResources(this.panel37, "panel37");
            this.panel37.Name = "panel37";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // panel38
            // 
            resources.ApplyResources(this.panel38, "panel38");
            this.panel38.Name = "panel38";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Controls.Add(this.panel35);
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.buttonOrangeReportCodes);
            this.panel23.Controls.Add(this.comboBoxCommunicationFormat);
            this.panel23.Controls.Add(this.label3);
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            // 
            // buttonOrangeReportCodes
            // 
            resources.ApplyResources(this.buttonOrangeReportCodes, "buttonOrangeReportCodes");
            this.buttonOrangeReportCodes.ForeColor = System.Drawing.Color.Black;
            this.buttonOrangeReportCodes.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOrangeReportCodes.ImageLeft")));
            this.buttonOrangeReportCodes.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOrangeReportCodes.ImageMiddle")));
            this.buttonOrangeReportCodes.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOrangeReportCodes.ImageRight")));
            this.buttonOrangeReportCodes.Name = "buttonOrangeReportCodes";
            this.buttonOrangeReportCodes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOrangeReportCodes_MouseDown);
            // 
            // comboBoxCommunicationFormat
            // 
            this.comboBoxCommunicationFormat.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxCommunicationFormat.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxCommunicationFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommunicationFormat.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxCommunicationFormat.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCommunicationFormat, "comboBoxCommunicationFormat");
            this.comboBoxCommunicationFormat.Name = "comboBoxCommunicationFormat";
            this.comboBoxCommunicationFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommunicationFormat_SelectedIndexChanged);
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
            this.contextMenuStripControlBased.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // panel35
            // 
            this.panel35.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel35.Controls.Add(this.label2);
            this.panel35.Controls.Add(this.panel36);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // panel36
            // 
            resources.ApplyResources(this.panel36, "panel36");
            this.panel36.Name = "panel36";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel30);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.panel31);
            resources.ApplyResources(this.panel30, "panel30");
            this.panel30.Name = "panel30";
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.panel32);
            this.panel31.Controls.Add(this.panel33);
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.checkBoxSIAwithPartition);
            this.panel32.Controls.Add(this.checkBoxRandomMSText);
            this.panel32.Controls.Add(this.checkBoxSIAwithText);
            this.panel32.Controls.Add(this.checkBoxAudibleKissOff);
            this.panel32.Controls.Add(this.checkBoxKissOff);
            this.panel32.Controls.Add(this.checkBoxHandshake);
            this.panel32.Controls.Add(this.checkBoxCallSave);
            resources.ApplyResources(this.panel32, "panel32");
            this.panel32.Name = "panel32";
            // 
            // checkBoxSIAwithPartition
            // 
            resources.ApplyResources(this.checkBoxSIAwithPartition, "checkBoxSIAwithPartition");
            this.checkBoxSIAwithPartition.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSIAwithPartition.Name = "checkBoxSIAwithPartition";
            this.checkBoxSIAwithPartition.UseVisualStyleBackColor = true;
            // 
            // checkBoxRandomMSText
            // 
            resources.ApplyResources(this.checkBoxRandomMSText, "checkBoxRandomMSText");
            this.checkBoxRandomMSText.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRandomMSText.Name = "checkBoxRandomMSText";
            this.checkBoxRandomMSText.UseVisualStyleBackColor = true;
            // 
            // checkBoxSIAwithText
            // 
            resources.ApplyResources(this.checkBoxSIAwithText, "checkBoxSIAwithText");
            this.checkBoxSIAwithText.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSIAwithText.Name = "checkBoxSIAwithText";
            this.checkBoxSIAwithText.UseVisualStyleBackColor = true;
            // 
            // checkBoxAudibleKissOff
            // 
            resources.ApplyResources(this.checkBoxAudibleKissOff, "checkBoxAudibleKissOff");
            this.checkBoxAudibleKissOff.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAudibleKissOff.Name = "checkBoxAudibleKissOff";
            this.checkBoxAudibleKissOff.UseVisualStyleBackColor = true;
            // 
            // checkBoxKissOff
            // 
            resources.ApplyResources(this.checkBoxKissOff, "checkBoxKissOff");
            this.checkBoxKissOff.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxKissOff.Name = "checkBoxKissOff";
            this.checkBoxKissOff.UseVisualStyleBackColor = true;
            // 
            // checkBoxHandshake
            // 
            resources.ApplyResources(this.checkBoxHandshake, "checkBoxHandshake");
            this.checkBoxHandshake.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxHandshake.Name = "checkBoxHandshake";
            this.checkBoxHandshake.UseVisualStyleBackColor = true;
            // 
            // checkBoxCallSave
            // 
            resources.ApplyResources(this.checkBoxCallSave, "checkBoxCallSave");
            this.checkBoxCallSave.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxCallSave.Name = "checkBoxCallSave";
            this.checkBoxCallSave.UseVisualStyleBackColor = true;
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel33.Controls.Add(this.labelControls);
            this.panel33.Controls.Add(this.panel34);
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            // 
            // labelControls
            // 
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.Name = "labelControls";
            // 
            // panel34
            // 
            resources.ApplyResources(this.panel34, "panel34");
            this.panel34.Name = "panel34";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.panel24);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.ms3_ReceiverLineNumberTextBox);
            this.panel14.Controls.Add(this.ms3_ReceiverLineNumberLabel);
            this.panel14.Controls.Add(this.ms2_ReceiverLineNumberTextBox);
            this.panel14.Controls.Add(this.ms2_ReceiverLineNumberLabel);
            this.panel14.Controls.Add(this.ms1_ReceiverLineNumberTextBox);
            this.panel14.Controls.Add(this.ms1_ReceiverLineNumberLabel);
            this.panel14.Controls.Add(this.ms3_ReceiverNumberTextBox);
            this.panel14.Controls.Add(this.ms3_ReceiverNumberLabel);
            this.panel14.Controls.Add(this.ms2_ReceiverNumberTextBox);
            this.panel14.Controls.Add(this.ms2_ReceiverNumberLabel);
            this.panel14.Controls.Add(this.ms1_ReceiverNumberTextBox);
            this.panel14.Controls.Add(this.ms1_ReceiverNumberLabel);
            this.panel14.Controls.Add(this.ms3_encryptionKeyTextBox);
            this.panel14.Controls.Add(this.label16);
            this.panel14.Controls.Add(this.ms2_encryptionKeyTextBox);
            this.panel14.Controls.Add(this.label15);
            this.panel14.Controls.Add(this.ms1_encryptionKeyTextBox);
            this.panel14.Controls.Add(this.label39);
            this.panel14.Controls.Add(this.comboBoxAlarmRestore);
            this.panel14.Controls.Add(this.numericUpDownMSRetries);
            this.panel14.Controls.Add(this.labelAlarmRestore);
            this.panel14.Controls.Add(this.labelMSRetries);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // ms3_ReceiverLineNumberTextBox
            // 
            this.ms3_ReceiverLineNumberTextBox.AutoSizeHeight = true;
            this.ms3_ReceiverLineNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms3_ReceiverLineNumberTextBox, "ms3_ReceiverLineNumberTextBox");
            this.ms3_ReceiverLineNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ms3_ReceiverLineNumberTextBox.MaxLength = 16;
            this.ms3_ReceiverLineNumberTextBox.Name = "ms3_ReceiverLineNumberTextBox";
            this.ms3_ReceiverLineNumberTextBox.PasswordChar = '\0';
            this.ms3_ReceiverLineNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.ms3_ReceiverLineNumberTextBox.ReadOnly = false;
            this.ms3_ReceiverLineNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms3_ReceiverLineNumberTextBox.UseSystemPasswordChar = false;
            // 
            // ms3_ReceiverLineNumberLabel
            // 
            resources.ApplyResources(this.ms3_ReceiverLineNumberLabel, "ms3_ReceiverLineNumberLabel");
            this.ms3_ReceiverLineNumberLabel.Name = "ms3_ReceiverLineNumberLabel";
            // 
            // ms2_ReceiverLineNumberTextBox
            // 
            this.ms2_ReceiverLineNumberTextBox.AutoSizeHeight = true;
            this.ms2_ReceiverLineNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms2_ReceiverLineNumberTextBox, "ms2_ReceiverLineNumberTextBox");
            this.ms2_ReceiverLineNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ms2_ReceiverLineNumberTextBox.MaxLength = 16;
            this.ms2_ReceiverLineNumberTextBox.Name = "ms2_ReceiverLineNumberTextBox";
            this.ms2_ReceiverLineNumberTextBox.PasswordChar = '\0';
            this.ms2_ReceiverLineNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.ms2_ReceiverLineNumberTextBox.ReadOnly = false;
            this.ms2_ReceiverLineNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms2_ReceiverLineNumberTextBox.UseSystemPasswordChar = false;
            // 
            // ms2_ReceiverLineNumberLabel
            // 
            resources.ApplyResources(this.ms2_ReceiverLineNumberLabel, "ms2_ReceiverLineNumberLabel");
            this.ms2_ReceiverLineNumberLabel.Name = "ms2_ReceiverLineNumberLabel";
            // 
            // ms1_ReceiverLineNumberTextBox
            // 
            this.ms1_ReceiverLineNumberTextBox.AutoSizeHeight = true;
            this.ms1_ReceiverLineNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms1_ReceiverLineNumberTextBox, "ms1_ReceiverLineNumberTextBox");
            this.ms1_ReceiverLineNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ms1_ReceiverLineNumberTextBox.MaxLength = 16;
            this.ms1_ReceiverLineNumberTextBox.Name = "ms1_ReceiverLineNumberTextBox";
            this.ms1_ReceiverLineNumberTextBox.PasswordChar = '\0';
            this.ms1_ReceiverLineNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.ms1_ReceiverLineNumberTextBox.ReadOnly = false;
            this.ms1_ReceiverLineNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms1_ReceiverLineNumberTextBox.UseSystemPasswordChar = false;
            // 
            // ms1_ReceiverLineNumberLabel
            // 
            resources.ApplyResources(this.ms1_ReceiverLineNumberLabel, "ms1_ReceiverLineNumberLabel");
            this.ms1_ReceiverLineNumberLabel.Name = "ms1_ReceiverLineNumberLabel";
            // 
            // ms3_ReceiverNumberTextBox
            // 
            this.ms3_ReceiverNumberTextBox.AutoSizeHeight = true;
            this.ms3_ReceiverNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms3_ReceiverNumberTextBox, "ms3_ReceiverNumberTextBox");
            this.ms3_ReceiverNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ms3_ReceiverNumberTextBox.MaxLength = 16;
            this.ms3_ReceiverNumberTextBox.Name = "ms3_ReceiverNumberTextBox";
            this.ms3_ReceiverNumberTextBox.PasswordChar = '\0';
            this.ms3_ReceiverNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.ms3_ReceiverNumberTextBox.ReadOnly = false;
            this.ms3_ReceiverNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms3_ReceiverNumberTextBox.UseSystemPasswordChar = false;
            // 
            // ms3_ReceiverNumberLabel
            // 
            resources.ApplyResources(this.ms3_ReceiverNumberLabel, "ms3_ReceiverNumberLabel");
            this.ms3_ReceiverNumberLabel.Name = "ms3_ReceiverNumberLabel";
            // 
            // ms2_ReceiverNumberTextBox
            // 
            this.ms2_ReceiverNumberTextBox.AutoSizeHeight = true;
            this.ms2_ReceiverNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms2_ReceiverNumberTextBox, "ms2_ReceiverNumberTextBox");
            this.ms2_ReceiverNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ms2_ReceiverNumberTextBox.MaxLength = 16;
            this.ms2_ReceiverNumberTextBox.Name = "ms2_ReceiverNumberTextBox";
            this.ms2_ReceiverNumberTextBox.PasswordChar = '\0';
            this.ms2_ReceiverNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.ms2_ReceiverNumberTextBox.ReadOnly = false;
            this.ms2_ReceiverNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms2_ReceiverNumberTextBox.UseSystemPasswordChar = false;
            // 
            // ms2_ReceiverNumberLabel
            // 
            resources.ApplyResources(this.ms2_ReceiverNumberLabel, "ms2_ReceiverNumberLabel");
            this.ms2_ReceiverNumberLabel.Name = "ms2_ReceiverNumberLabel";
            // 
            // ms1_ReceiverNumberTextBox
            // 
            this.ms1_ReceiverNumberTextBox.AutoSizeHeight = true;
            this.ms1_ReceiverNumberTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms1_ReceiverNumberTextBox, "ms1_ReceiverNumberTextBox");
            this.ms1_ReceiverNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ms1_ReceiverNumberTextBox.MaxLength = 16;
            this.ms1_ReceiverNumberTextBox.Name = "ms1_ReceiverNumberTextBox";
            this.ms1_ReceiverNumberTextBox.PasswordChar = '\0';
            this.ms1_ReceiverNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.ms1_ReceiverNumberTextBox.ReadOnly = false;
            this.ms1_ReceiverNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms1_ReceiverNumberTextBox.UseSystemPasswordChar = false;
            // 
            // ms1_ReceiverNumberLabel
            // 
            resources.ApplyResources(this.ms1_ReceiverNumberLabel, "ms1_ReceiverNumberLabel");
            this.ms1_ReceiverNumberLabel.Name = "ms1_ReceiverNumberLabel";
            // 
            // ms3_encryptionKeyTextBox
            // 
            this.ms3_encryptionKeyTextBox.AutoSizeHeight = true;
            this.ms3_encryptionKeyTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms3_encryptionKeyTextBox, "ms3_encryptionKeyTextBox");
            this.ms3_encryptionKeyTextBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ms3_encryptionKeyTextBox.MaxLength = 16;
            this.ms3_encryptionKeyTextBox.Name = "ms3_encryptionKeyTextBox";
            this.ms3_encryptionKeyTextBox.PasswordChar = '\0';
            this.ms3_encryptionKeyTextBox.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.ms3_encryptionKeyTextBox.ReadOnly = false;
            this.ms3_encryptionKeyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms3_encryptionKeyTextBox.UseSystemPasswordChar = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // ms2_encryptionKeyTextBox
            // 
            this.ms2_encryptionKeyTextBox.AutoSizeHeight = true;
            this.ms2_encryptionKeyTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms2_encryptionKeyTextBox, "ms2_encryptionKeyTextBox");
            this.ms2_encryptionKeyTextBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ms2_encryptionKeyTextBox.MaxLength = 16;
            this.ms2_encryptionKeyTextBox.Name = "ms2_encryptionKeyTextBox";
            this.ms2_encryptionKeyTextBox.PasswordChar = '\0';
            this.ms2_encryptionKeyTextBox.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.ms2_encryptionKeyTextBox.ReadOnly = false;
            this.ms2_encryptionKeyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms2_encryptionKeyTextBox.UseSystemPasswordChar = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // ms1_encryptionKeyTextBox
            // 
            this.ms1_encryptionKeyTextBox.AutoSizeHeight = true;
            this.ms1_encryptionKeyTextBox.ContextMenuStrip = this.contextMenuStripControlBased;
            resources.ApplyResources(this.ms1_encryptionKeyTextBox, "ms1_encryptionKeyTextBox");
            this.ms1_encryptionKeyTextBox.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ms1_encryptionKeyTextBox.MaxLength = 16;
            this.ms1_encryptionKeyTextBox.Name = "ms1_encryptionKeyTextBox";
            this.ms1_encryptionKeyTextBox.PasswordChar = '\0';
            this.ms1_encryptionKeyTextBox.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.ms1_encryptionKeyTextBox.ReadOnly = false;
            this.ms1_encryptionKeyTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ms1_encryptionKeyTextBox.UseSystemPasswordChar = false;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // comboBoxAlarmRestore
            // 
            this.comboBoxAlarmRestore.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxAlarmRestore.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxAlarmRestore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmRestore.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxAlarmRestore.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxAlarmRestore, "comboBoxAlarmRestore");
            this.comboBoxAlarmRestore.Name = "comboBoxAlarmRestore";
            // 
            // numericUpDownMSRetries
            // 
            this.numericUpDownMSRetries.AutoSizeHeight = true;
            this.numericUpDownMSRetries.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownMSRetries.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownMSRetries, "numericUpDownMSRetries");
            this.numericUpDownMSRetries.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownMSRetries.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownMSRetries.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMSRetries.Name = "numericUpDownMSRetries";
            this.numericUpDownMSRetries.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownMSRetries.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelAlarmRestore
            // 
            resources.ApplyResources(this.labelAlarmRestore, "labelAlarmRestore");
            this.labelAlarmRestore.Name = "labelAlarmRestore";
            // 
            // labelMSRetries
            // 
            resources.ApplyResources(this.labelMSRetries, "labelMSRetries");
            this.labelMSRetries.Name = "labelMSRetries";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel24.Controls.Add(this.labelParameters);
            this.panel24.Controls.Add(this.panel25);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // labelParameters
            // 
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.Name = "labelParameters";
            // 
            // panel25
            // 
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label10);
            this.panel15.Controls.Add(this.label11);
            this.panel15.Controls.Add(this.labelMS3);
            this.panel15.Controls.Add(this.labelMS2);
            this.panel15.Controls.Add(this.labelMS1);
            this.panel15.Controls.Add(this.panel5);
            this.panel15.Controls.Add(this.panel43);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // labelMS3
            // 
            resources.ApplyResources(this.labelMS3, "labelMS3");
            this.labelMS3.Name = "labelMS3";
            // 
            // labelMS2
            // 
            resources.ApplyResources(this.labelMS2, "labelMS2");
            this.labelMS2.Name = "labelMS2";
            // 
            // labelMS1
            // 
            resources.ApplyResources(this.labelMS1, "labelMS1");
            this.labelMS1.Name = "labelMS1";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel26);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Controls.Add(this.panel28);
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.comboBoxMSNoneUrgent);
            this.panel27.Controls.Add(this.comboBoxMSUrgent);
            this.panel27.Controls.Add(this.comboBoxArmDisarm);
            this.panel27.Controls.Add(this.labelMSNonUrgent);
            this.panel27.Controls.Add(this.labelMSUrgent);
            this.panel27.Controls.Add(this.labelArmDisarm);
            resources.ApplyResources(this.panel27, "panel27");
            this.panel27.Name = "panel27";
            // 
            // comboBoxMSNoneUrgent
            // 
            this.comboBoxMSNoneUrgent.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxMSNoneUrgent.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxMSNoneUrgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMSNoneUrgent.DropDownWidth = 126;
            this.comboBoxMSNoneUrgent.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxMSNoneUrgent.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxMSNoneUrgent, "comboBoxMSNoneUrgent");
            this.comboBoxMSNoneUrgent.Name = "comboBoxMSNoneUrgent";
            // 
            // comboBoxMSUrgent
            // 
            this.comboBoxMSUrgent.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxMSUrgent.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxMSUrgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMSUrgent.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxMSUrgent.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxMSUrgent, "comboBoxMSUrgent");
            this.comboBoxMSUrgent.Name = "comboBoxMSUrgent";
            // 
            // comboBoxArmDisarm
            // 
            this.comboBoxArmDisarm.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxArmDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxArmDisarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArmDisarm.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxArmDisarm.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxArmDisarm, "comboBoxArmDisarm");
            this.comboBoxArmDisarm.Name = "comboBoxArmDisarm";
            // 
            // labelMSNonUrgent
            // 
            resources.ApplyResources(this.labelMSNonUrgent, "labelMSNonUrgent");
            this.labelMSNonUrgent.Name = "labelMSNonUrgent";
            // 
            // labelMSUrgent
            // 
            resources.ApplyResources(this.labelMSUrgent, "labelMSUrgent");
            this.labelMSUrgent.Name = "labelMSUrgent";
            // 
            // labelArmDisarm
            // 
            resources.ApplyResources(this.labelArmDisarm, "labelArmDisarm");
            this.labelArmDisarm.Name = "labelArmDisarm";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel28.Controls.Add(this.labelReportSplit);
            this.panel28.Controls.Add(this.panel29);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // labelReportSplit
            // 
            this.labelReportSplit.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.labelReportSplit, "labelReportSplit");
            this.labelReportSplit.Name = "labelReportSplit";
            // 
            // panel29
            // 
            resources.ApplyResources(this.panel29, "panel29");
            this.panel29.Name = "panel29";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Controls.Add(this.panel16);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.comboBoxPeriodicDays);
            this.panel10.Controls.Add(this.label9);
            this.panel10.Controls.Add(this.label14);
            this.panel10.Controls.Add(this.numericUpDownMinute);
            this.panel10.Controls.Add(this.numericUpDownHour);
            this.panel10.Controls.Add(this.label13);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // comboBoxPeriodicDays
            // 
            this.comboBoxPeriodicDays.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxPeriodicDays.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxPeriodicDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeriodicDays.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxPeriodicDays.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxPeriodicDays, "comboBoxPeriodicDays");
            this.comboBoxPeriodicDays.Name = "comboBoxPeriodicDays";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // numericUpDownMinute
            // 
            this.numericUpDownMinute.AutoSizeHeight = true;
            this.numericUpDownMinute.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownMinute.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownMinute, "numericUpDownMinute");
            this.numericUpDownMinute.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownMinute.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownMinute.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownMinute.Name = "numericUpDownMinute";
            this.numericUpDownMinute.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownMinute.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numericUpDownHour
            // 
            this.numericUpDownHour.AutoSizeHeight = true;
            this.numericUpDownHour.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownHour.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownHour, "numericUpDownHour");
            this.numericUpDownHour.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownHour.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownHour.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownHour.Name = "numericUpDownHour";
            this.numericUpDownHour.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownHour.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel16.Controls.Add(this.label12);
            this.panel16.Controls.Add(this.panel17);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel17
            // 
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.panel43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel43.Controls.Add(this.panel44);
            this.panel43.Controls.Add(this.panel45);
            resources.ApplyResources(this.panel43, "panel43");
            this.panel43.Name = "panel43";
            // 
            // panel44
            // 
            this.panel44.Controls.Add(this.numericUpDownNoArm);
            this.panel44.Controls.Add(this.label4);
            this.panel44.Controls.Add(this.header2);
            this.panel44.Controls.Add(this.numericUpDownAbortAlarm);
            this.panel44.Controls.Add(this.numericUpDownReportDelay);
            this.panel44.Controls.Add(this.numericUpDownListenIn);
            this.panel44.Controls.Add(this.numericUpDownConfirmDelay);
            this.panel44.Controls.Add(this.numericUpDownConfirmTimeWindow);
            this.panel44.Controls.Add(this.label7);
            this.panel44.Controls.Add(this.label8);
            this.panel44.Controls.Add(this.label6);
            this.panel44.Controls.Add(this.label5);
            this.panel44.Controls.Add(this.label52);
            resources.ApplyResources(this.panel44, "panel44");
            this.panel44.Name = "panel44";
            // 
            // numericUpDownNoArm
            // 
            this.numericUpDownNoArm.AutoSizeHeight = true;
            this.numericUpDownNoArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownNoArm.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownNoArm, "numericUpDownNoArm");
            this.numericUpDownNoArm.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownNoArm.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownNoArm.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownNoArm.Name = "numericUpDownNoArm";
            this.numericUpDownNoArm.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownNoArm.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // header2
            // 
            this.header2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.header2, "header2");
            this.header2.Name = "header2";
            // 
            // numericUpDownAbortAlarm
            // 
            this.numericUpDownAbortAlarm.AutoSizeHeight = true;
            this.numericUpDownAbortAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownAbortAlarm.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownAbortAlarm, "numericUpDownAbortAlarm");
            this.numericUpDownAbortAlarm.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownAbortAlarm.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownAbortAlarm.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownAbortAlarm.Name = "numericUpDownAbortAlarm";
            this.numericUpDownAbortAlarm.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownAbortAlarm.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numericUpDownReportDelay
            // 
            this.numericUpDownReportDelay.AutoSizeHeight = true;
            this.numericUpDownReportDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownReportDelay.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownReportDelay, "numericUpDownReportDelay");
            this.numericUpDownReportDelay.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownReportDelay.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownReportDelay.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownReportDelay.Name = "numericUpDownReportDelay";
            this.numericUpDownReportDelay.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownReportDelay.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numericUpDownListenIn
            // 
            this.numericUpDownListenIn.AutoSizeHeight = true;
            this.numericUpDownListenIn.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownListenIn.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownListenIn, "numericUpDownListenIn");
            this.numericUpDownListenIn.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownListenIn.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownListenIn.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownListenIn.Name = "numericUpDownListenIn";
            this.numericUpDownListenIn.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownListenIn.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numericUpDownConfirmDelay
            // 
            this.numericUpDownConfirmDelay.AutoSizeHeight = true;
            this.numericUpDownConfirmDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownConfirmDelay.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownConfirmDelay, "numericUpDownConfirmDelay");
            this.numericUpDownConfirmDelay.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownConfirmDelay.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownConfirmDelay.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownConfirmDelay.Name = "numericUpDownConfirmDelay";
            this.numericUpDownConfirmDelay.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownConfirmDelay.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // numericUpDownConfirmTimeWindow
            // 
            this.numericUpDownConfirmTimeWindow.AutoSizeHeight = true;
            this.numericUpDownConfirmTimeWindow.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownConfirmTimeWindow.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownConfirmTimeWindow, "numericUpDownConfirmTimeWindow");
            this.numericUpDownConfirmTimeWindow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.numericUpDownConfirmTimeWindow.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownConfirmTimeWindow.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownConfirmTimeWindow.Name = "numericUpDownConfirmTimeWindow";
            this.numericUpDownConfirmTimeWindow.RangeColor = System.Drawing.Color.FromArgb(255, 200, 140);
            this.numericUpDownConfirmTimeWindow.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // panel45
            // 
            this.panel45.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            this.panel45.Controls.Add(this.label55);
            this.panel45.Controls.Add(this.panel46);
            resources.ApplyResources(this.panel45, "panel45");
            this.panel45.Name = "panel45";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // panel46
            // 
            resources.ApplyResources(this.panel46, "panel46");
            this.panel46.Name = "panel46";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // toolTipHelpText
            // 
            this.toolTipHelpText.IsBalloon = true;
            this.toolTipHelpText.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTipHelpText.ToolTipTitle = "Information";
            // 
            // MSWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel3);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "MSWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel3.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel43.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
