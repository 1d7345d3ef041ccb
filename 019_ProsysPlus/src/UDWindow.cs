/*
 * Edits a device's upload/download settings: a three-row grid of callback phone numbers, three
 * security code boxes, a host IP and port, two checkboxes and a modem protocol drop-down. Populate
 * reads each value from a BankStorage and hands control and item to the shared Assistant, which
 * records the control-to-variant linkage that later validation, Post, context-menu bundles and
 * GetScreenArticle depend on. Both context menus turn a user action into a Bundle built by the
 * Assistant and raise RequestTransfer; menu items are enabled from the online flag and the
 * authorization screen. SetDevice has to come before Populate and SetAutorization, and
 * SetAutorization before a context menu opens, because those paths read _device and
 * _authorize_screen. The _isPopulated flag keeps the drop-down from writing back into the bank
 * while Populate is still filling it.
 */
using System;
using System.Collections.Generic;
using GlacialComponents.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Services;
using System.Windows.Forms;
using System.Resources;
using TeldaNix.Configuration.BaseClass;
using System.Reflection;
using ProsysPlus.Globals;
using System.ComponentModel;
using ProsysPlus;

namespace ProsysPlus
{
    /// <summary>
    /// User Download Window
    /// </summary>
    public partial class UDWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region Members
        /// <summary>
        /// Bank from the last Populate call that had a device set; the modem protocol drop-down
        /// handler writes into it directly.
        /// </summary>
        private TeldaNix.Configuration.Data.BankStorage _bank;
        /// <summary>
        /// Grid column 0 holds the read-only row number text ("1" to "3"); validation and editing
        /// skip it.
        /// </summary>
        private const Int32 ColumnIndexNumber = 0;
        /// <summary>
        /// Grid column 1 holds the editable phone number and is the only column that gets its text
        /// from a variant item.
        /// </summary>
        private const Int32 ColumnIndexPhone = 1;
        /// <summary>
        /// Number of grid rows Populate creates; OnGlacialListViewAfterCellEdit ignores edits
        /// unless the grid has exactly this many rows.
        /// </summary>
        private const Int32 CallbackPhoneCount = 3;

        /// <summary>
        /// New Guid per window instance; returned by ScreenId and used for the registration and the
        /// screen article.
        /// </summary>
        private readonly System.Guid _screenID;                             /* define the unique ID */
        /// <summary>
        /// Set only by SetDevice; while it is null, Populate fills no controls and SetAutorization
        /// cannot look up the device signature.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device;        /* define the current device on the factory file */
        /// <summary>
        /// Single assistant shared by every method; it holds the linkage between controls or grid
        /// cells and variant items, plus the saved state.
        /// </summary>
        private readonly Assistant _assistant;                              /* define the assistant */
        /// <summary>
        /// Set by SetOnline; while false, both context menus disable Send and Receive whatever the
        /// authorization allows.
        /// </summary>
        private Boolean _online;                                            /* online indicator */
        /// <summary>
        /// Backing field for Editable; the setter also locks or unlocks the controls through the
        /// assistant.
        /// </summary>
        private Boolean _editable;                                          /* editable indicator */
        /// <summary>
        /// Device version from SetDeviceVersion, passed to the assistant on every control linkage.
        /// </summary>
        private decimal DeviceVer;

        /* The authorization */
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
        /// <summary>
        /// Stored by SetConnectivity and read only by the callback checkbox mouse-down check; while
        /// null, that check is skipped.
        /// </summary>
        private TeldaNix.Configuration.Data.Connectivity.Manager _communicationManager = null;

        /* define the class name */
        private readonly String _className;
        /// <summary>
        /// Static, so every instance shares one logger; it is fetched from the AppDomain data slot
        /// on the first construction only.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass = null;

        /// <summary>
        /// False while Populate is filling controls and true afterwards; the drop-down handler
        /// writes to _bank only when it is true.
        /// </summary>
        private Boolean _isPopulated;

        #endregion Members

        #region Events
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        /// <summary>
        /// Raised by FireRequestTransferEvent with a bundle built from a context-menu action.
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;
        /// <summary>
        /// Raised at the end of every Populate(BankStorage, ...) call, including when no device is
        /// set and nothing was filled.
        /// </summary>
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        /// <summary>
        /// Raised at the end of every Post, whether or not the item matched a control or grid cell.
        /// </summary>
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        #endregion Events

        #region Ctor
        /// <summary>
        /// construcotr
        /// </summary>
        public UDWindow()
        {
            /* get an unique id for the screen "Window" */
            this._screenID = Guid.NewGuid();
            // The window starts with no device, offline and editable; the order of these
            // assignments has no effect.
            this._device = null;
            this._assistant = new Assistant();
            this._online = false;
            this._editable = true;
            this.DeviceVer = new Decimal();
            this._isPopulated = false;

            /* Store current class name */
            this._className = MethodInfo.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance in the AppDomain reads the logger and sets its class name;
            // later instances reuse the static field.
            if (_ralnotixLoggingClass == null)
            {
                // The cast assumes the slot holds a RalnotixLoggingClass; if the slot is empty,
                // the next line fails on a null reference.
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            // Has to run before InitializeGui and InitializeContextMenus, because both touch
            // controls that InitializeComponent creates.
            this.InitializeComponent();

            /* Initialize the widow GUI */
            this.InitializeGui();

            /* Initialize the context menu */
            this.InitializeContextMenus();
        }

        #endregion Ctor

        #region Public Properties
        /// <summary>
        /// flag to mark if the current active window
        /// </summary>
        public Boolean IsScreenInFocus
        {
            // Auto-property; nothing in this class reads or writes it.
            get;
            set;
        }
        #endregion Interfaces

        #region Internal Methods

        /// <summary>
        /// fill _classname and function name in log message
        /// </summary>
        /// <param name="funcNameIn"></param>
        /// <returns></returns>
        public string FunctionName(string funcNameIn)
        {
            // Builds a "Class.Method" prefix for log entries, for example
            // "UDWindow.CopyTextGridBasedtoolStripMenuItemClick"; it returns an empty string when
            // either part is null.
            string lst_return = String.Empty;

            if ((_className != null) && (funcNameIn != null))
            {
                lst_return = $"{_className}.{funcNameIn}";
            }
            return lst_return;
        }

        /// <summary>
        /// initialize widow GUI presentation
        /// </summary>
        private void InitializeGui()
        {
            // Runs after InitializeComponent, so these values replace the designer's: WordWrap and
            // AlternatingColors were true there and ActivateRowHeader was false.
            this.glacialListViewPhone.WordWrap = false;
            this.glacialListViewPhone.AlternatingColors = false;
            this.glacialListViewPhone.ActivateRowHeader = true;
            this.glacialListViewPhone.ActivateTransparentSelection();
            // Gives the grid the resource manager for its own built-in text.
            this.glacialListViewPhone.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// Initialize context menu
        /// </summary>
        private void InitializeContextMenus()
        {
            // The menu handlers are attached here in code rather than in the designer; each menu
            // gets one Opening handler and one Click handler per item.
            this.contextMenuStripControlBased.Opening += new CancelEventHandler(ContextMenuStripControlBasedOpening);
            this.sendControlBasedToolStripMenuItem.Click += new System.EventHandler(SendControlBasedToolStripMenuItemClick);
            this.receiveControlBasedToolStripMenuItem.Click += new System.EventHandler(ReceiveControlBasedToolStripMenuItemClick);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new System.EventHandler(RestoreDefaultsControlBasedToolStripMenuItemClick);
            this.copyTextControlBasedToolStripMenuItem.Click += new System.EventHandler(CopyTextControlBasedToolStripMenuItemClick);

            // The grid menu gets the same four actions as the control menu, but its handlers clear
            // the grid's cell selection after a transfer.
            this.contextMenuStripGridBased.Opening += new CancelEventHandler(ContextMenuStripGridBasedOpening);
            this.sendGridBasedtoolStripMenuItem.Click += new System.EventHandler(SendGridBasedtoolStripMenuItemClick);
            this.receiveGridBasedtoolStripMenuItem.Click += new System.EventHandler(ReceiveGridBasedtoolStripMenuItemClick);
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new System.EventHandler(RestoreDefaultsGridBasedtoolStripMenuItemClick);
            this.copyTextGridBasedtoolStripMenuItem.Click += new System.EventHandler(CopyTextGridBasedtoolStripMenuItemClick);
        }

        /// <summary>
        /// request transfer event
        /// </summary>
        /// <param name="bundle"></param>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            // Without a bundle or without subscribers, nothing happens and no error is reported.
            if (bundle != null && RequestTransfer != null)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }

        /// <summary>
        /// get control based source control
        /// </summary>
        /// <returns></returns>
        Control GetControlBased()
        {
            // SourceControl is the control the menu was opened over; it can be null.
            Control control = this.contextMenuStripControlBased.SourceControl;
            if (control != null)
            {
                // The comparison is by exact type, so only a plain NumericUpDown or TextBox is
                // swapped for its RangedNumericUpDown or RangedTextBox via GetRecursiveControl,
                // which is the type the linkage uses. Other controls, such as the checkboxes and
                // drop-down, pass through unchanged.
                if (control.GetType() == typeof(NumericUpDown))
                {
                    control = this._assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
                }
                else if (control.GetType() == typeof(TextBox))
                {
                    control = this._assistant.GetRecursiveControl(control, typeof(RangedTextBox));
                }

            }
            return control;
        }

        /// <summary>
        /// get grid based source control
        /// </summary>
        /// <returns></returns>
        Control GetGridBased()
        {
            // No unwrapping is needed here; in this window, the grid is the only control that uses
            // this menu.
            return this.contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// restore defaults to grid based context menu item
        /// </summary>
        void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // A null source means the menu was not opened over a control, and the action does
            // nothing.
            Control grid = GetGridBased();
            if (grid != null)
            {
                // The assistant builds the bundle from the grid's selected cells and their linked
                // items, tagged with the RestoreDefaults direction.
                Bundle bundle = this._assistant.GenerateBandle(this, grid, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);

                ((GLListView)grid).ClearCellSelection();
            }
        }

        /// <summary>
        /// receive grid based context menu item
        /// </summary>
        void ReceiveGridBasedtoolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // Same steps as restore defaults, but the bundle asks for the values to be received
            // from the device.
            Control grid = this.GetGridBased();
            if (grid != null)
            {
                Bundle bundle = this._assistant.GenerateBandle(this, grid, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);

                ((GLListView)grid).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copy grid text to clipboard
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // Exceptions are logged rather than thrown, so a clipboard failure does not end the UI
            // event.
            try
            {
                Control grid = GetGridBased();
                if (grid != null)
                {
                    String text = this._assistant.ClipText(grid);
                    // Clipboard.SetText throws on an empty string, so an empty clip is skipped.
                    if (text.Length > 0)
                    {
                        Clipboard.SetText(text);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry is tagged with this handler's own name through FunctionName.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// grid based - send item value to device
        /// </summary>
        void SendGridBasedtoolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // Sending is the only grid action that validates first; an invalid cell stops the
            // whole send.
            Control grid = this.GetGridBased();
            if (grid != null)
            {
                // The cast assumes the source is a GLListView, which holds for the designer's only
                // user of this menu.
                var validate = this._assistant.ValidateChildren((GLListView)grid);
                if (validate)
                {
                    Bundle bundle = this._assistant.GenerateBandle(this, grid, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);

                    ((GLListView)grid).ClearCellSelection();
                }
                else
                {
                    // On invalid data, no bundle is built and the cell selection is kept so the
                    // user can see what to fix.
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// restore defaults to control based context menu item
        /// </summary>
        void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // The source is already unwrapped to the Ranged control when the menu opened over an
            // inner box.
            Control control = this.GetControlBased();
            if (control != null)
            {
                Bundle bundle = this._assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// receive control based context menu item
        /// </summary>
        void ReceiveControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // Builds a Receive bundle for the single linked control; no validation is needed
            // because no local value is sent.
            Control control = this.GetControlBased();
            if (control != null)
            {
                Bundle bundle = this._assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Copy control text to clipboard
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // Unlike the grid version, this copy has no try/catch around the clipboard call.
            Control control = this.GetControlBased();
            if (control != null)
            {
                // A zero-length result is skipped because Clipboard.SetText throws on an empty
                // string.
                String text = this._assistant.ClipText(control);
                if (text.Length > 0)
                {
                    Clipboard.SetText(text);
                }
            }
        }

        /// <summary>
        /// control based - send item value to device
        /// </summary>
        void SendControlBasedToolStripMenuItemClick(object sender, System.EventArgs e)
        {
            // Validation runs only on this control's children, not on the whole window.
            Control control = this.GetControlBased();
            if (control != null)
            {
                // If validation fails, the warning is shown and nothing is sent.
                var validate = this._assistant.ValidateChildren(control);
                if (validate)
                {
                    Bundle bundle = this._assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        ///  context menu open event, control based
        /// </summary>
        void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Send and Receive need both an online connection and permission; Restore Defaults
            // needs only permission. Copy is always enabled. These lines read _authorize_screen
            // directly, so SetAutorization has to have set it first.
            this.sendControlBasedToolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowSend : false;
            this.receiveControlBasedToolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowReceive : false;
            this.restoreDefaultsControlBasedToolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults;
        }

        /// <summary>
        ///  context menu open event, grid based
        /// </summary>
        void ContextMenuStripGridBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opening is canceled when the right-click is not over a cell, so no menu appears on
            // empty grid space.
            GLListView _gridBased = (GLListView)((ContextMenuStrip)sender).SourceControl;
            if (_gridBased.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            // The column under the mouse decides the row-header check; the read-only check covers
            // every selected cell.
            Int32 column = _gridBased.GetCurrentMouseCellColumn();

            // The row header column is the number column that InitializeGui turns on.
            Boolean rowHeaderColumn = _gridBased.IsRowHeaderColumn(column);
            Boolean selectionContainsReadonlyColumn = this._assistant.CheckSelectedCellsReadonlyColumn(_gridBased);

            // Example: online, AllowSend true, phone cells selected, right-click on a phone cell →
            // Send enabled; the same click on the row header → Send, Receive and Restore Defaults
            // are all disabled.
            this.sendGridBasedtoolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowSend && !selectionContainsReadonlyColumn && !rowHeaderColumn : false;
            this.receiveGridBasedtoolStripMenuItem.Enabled = this._online ? this._authorize_screen.AllowReceive && !rowHeaderColumn : false;
            this.restoreDefaultsGridBasedtoolStripMenuItem.Enabled = this._authorize_screen.AllowRestoreDefaults && !selectionContainsReadonlyColumn && !rowHeaderColumn;
            // Copy is enabled when at most one cell is selected, since ClipText produces the text
            // for a single source.
            this.copyTextGridBasedtoolStripMenuItem.Enabled = _gridBased.SelectedCells.Count <= 1;
        }

        /// <summary>
        /// Map linkage
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            // Registers the control with the assistant for this item and device version; Populate
            // and Post both go through here for standalone controls.
            this._assistant.PopulateLinkage(control, item, this.DeviceVer);
        }

        /// <summary>
        /// map screen grid with the column to variant drive
        /// </summary>
        /// <param name="row"></param>
        /// <param name="column"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        GlacialComponents.Controls.GlacialListView.GLVSubItem Linkage(int row, int column, TeldaNix.Configuration.Data.Device.VariantItem item)
        {
            // A new subitem is built on every call; Post swaps it into the grid, while Populate
            // adds it to a new row.
            GlacialComponents.Controls.GlacialListView.GLVSubItem subitem = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
            if (item != null)
            {
                // Only the phone column gets its text from the item; the value is cast to String,
                // so a non-string value throws here.
                if (column == ColumnIndexPhone)
                {
                    subitem.Text = ((String)item.Value);
                }
                // Records which grid cell the item is bound to; Post later finds the cell through
                // this mapping.
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, subitem, item);
                this._assistant.StoreSubItemValue(subitem, item);
            }
            else
            {
                // With no item in the bank, the cell stays blank and is colored as invalid.
                Validator.SetColor(subitem, false);
            }
            return subitem;
        }

        /// <summary>
        /// validate on close in order to save settings across
        /// sessions
        /// </summary>
        private void OnGlacialListViewPhoneValidating(object sender, CancelEventArgs e)
        {
            // Runs when the grid loses focus and when the window validates its children.
            GLListView listView = (GLListView)sender;
            Boolean validate = true;
            foreach (GlacialComponents.Controls.GlacialListView.GLVItem rowItem in listView.Items)
            {
                foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem subItem in rowItem.SubItems)
                {
                    // Column position comes from IndexOf on each subitem, so column 0 (the row
                    // number) is recognized and skipped.
                    int columnIndex = rowItem.SubItems.IndexOf(subItem);
                    if (columnIndex != ColumnIndexNumber)
                    {
                        int rowIndex = listView.Items.IndexOf(rowItem);
                        // The assistant checks the stored value for that cell against the rules of
                        // its linked item.
                        Boolean current = this._assistant.Validate(rowIndex, columnIndex);
                        // Uses &= rather than stopping early, so every cell is still checked and
                        // colored after the first failure.
                        validate &= current;
                        Validator.SetColor(subItem, current);
                    }
                }
            }
            if (!validate)
            {
                // Canceling keeps the Validating outcome negative, so ValidateChildren in
                // IsValidate returns false.
                e.Cancel = true;
            }
        }
        #endregion Internal Methods
        #region IScreen Members

        /// <summary>
        /// Stays fixed for the life of the window.
        /// </summary>
        public Guid ScreenId => this._screenID;

        /// <summary>
        /// This window doesn't have online binding
        /// </summary>
        public Boolean OnlineBinding
        {
            // Always false for this window.
            get { return false; }
        }

        /// <summary>
        /// get sending items according user's direction
        /// </summary>
        /// <param name="direction"></param>
        /// <returns></returns>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            // Starts with Success and discards whatever the overload leaves in it.
            tagOperationResult result = tagOperationResult.Success;
            return this.GetItems(direction, ref result);

        }

        /// <summary>
        /// get sending items according user's direction
        /// <param name="direction"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            // The screen-local direction yields null rather than an empty list. Every other direction returns the
            // scoped items.
            if (direction == tagOperationDirection.ScreenLocalItems)
                return null;

            // Every direction except ScreenLocalItems gets the same list: the assistant's
            // normal-only items, with false as the second argument.
            return this._assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        /// <summary>
        /// rewrite populate
        /// populate data into current window
        /// </summary>
        /// <param name="bank"></param>
        /// <returns></returns>
        public Registration Populate(BankStorage bank)
        {
            // Default population: no save flag and an unknown dispatcher.
            return Populate(bank, false, TeldaNix.Configuration.Common.tagPopulationDispatch.Unknown);
        }

        public Registration Populate(BankStorage bank, Boolean needSave, tagPopulationDispatch dispatcher)
        {
            // Layout is suspended through the assistant while controls are filled and resumed
            // below.
            this._assistant.SuspendLayout(this);

            // Used only to turn the 1-based row number into the grid's first-column text.
            SerializeTypeConvert converter = new SerializeTypeConvert();

            // With no device set, nothing is filled, but the finish event and the registration
            // below still happen. Inside, the callback checkbox is linked before its
            // CheckedChanged handler is called, so the grid's enabled state matches the loaded
            // value. The drop-down list is filled before its value is linked.
            if (this._device != null)
            {
                _bank = bank;
                // Turned off before the drop-down is filled, so selection changes raised during
                // filling are not written back into the bank.
                _isPopulated = false;

                //fill grid - phone that callback
                glacialListViewPhone.Items.Clear();
                // Rows are rebuilt from scratch on each populate; the grid was cleared just
                // before.
                for (int index = 0; index < CallbackPhoneCount; index++)
                {
                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem();
                    // The row number shown is 1-based: for index 0 the text is "1".
                    GlacialComponents.Controls.GlacialListView.GLVSubItem first_sub_item = new GlacialComponents.Controls.GlacialListView.GLVSubItem((converter.ToString(index + 1)));

                    // Row index is 0-based but GetPhone takes a 1-based number: row 0 →
                    // GetPhone(1), row 2 → GetPhone(3).
                    GlacialComponents.Controls.GlacialListView.GLVSubItem second_sub_item = Linkage(index, ColumnIndexPhone, bank.GetItem(VariantNames.UploadDownload.GetPhone(index + 1)));

                    // The number subitem goes first so it sits in ColumnIndexNumber and the phone
                    // subitem in ColumnIndexPhone.
                    item.SubItems.Add(first_sub_item);
                    item.SubItems.Add(second_sub_item);

                    this.glacialListViewPhone.Items.Add(item);
                }

                //fill Access code
                Linkage(this.TextBoxAccessCode, bank.GetItem(VariantNames.UploadDownload.AccessCode));

                //fill remote ID
                Linkage(this.TextBoxRemoteIDCode, bank.GetItem(VariantNames.UploadDownload.RemoteIdCode));

                //fill MS lock
                Linkage(this.TextBoxMSLock, bank.GetItem(VariantNames.UploadDownload.MSLock));

                //fill CallBack
                Linkage(this.checkBoxCallBack, bank.GetItem(VariantNames.UploadDownload.CallBack));

                //refresh callback grid state
                this.checkBoxCallBack_CheckedChanged(checkBoxCallBack, EventArgs.Empty);

                //fill CS GPRS IP
                Linkage(this.textBoxEntryHostIP, bank.GetItem(VariantNames.UploadDownload.CSGPRSIP));

                //fill CS GPRS port number 
                Linkage(this.numericUpDownEntryHostPort, bank.GetItem(VariantNames.UploadDownload.CSGPRSPort));

                //fill User Initiate call
                Linkage(this.checkBoxUserInitiateCall, bank.GetItem(VariantNames.UploadDownload.UserInitiateCall));

                //fill ModemProtocolType dropdown
                Collector.Populate(comboBoxModemProtocolType, DropDownResourceManager.GetPstnModemProtocolType(), true);
                //fill Modem protocol Type
                Linkage(comboBoxModemProtocolType, bank.GetItem(VariantNames.PSTN.ModemProtocol));

            }
            // Resumes layout on the normal path, whether or not a device was set.
            this._assistant.ResumeLayout(this);

            // Marks the window as changed only when the caller asks for it; otherwise the saved
            // state is left as it was.
            if (needSave)
                this._assistant.NeedSave();

            // Raised before _isPopulated becomes true, so handlers of this event still see the
            // drop-down as not populated.
            if (this.PopulateFinished != null)
                this.PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));

            // From here on, a user change to the modem protocol drop-down is written straight into
            // _bank.
            _isPopulated = true;
            // The registration carries this window's id and its Hidden flag, which is always
            // false.
            return this._assistant.GenerateRegistration(this.ScreenId, this.Hidden);
        }

        public void Populate(Bundle bundle, Boolean needSave)
        {
            this.Populate(bundle);
        }

        public void Populate(Bundle bundle)
        {
        }

        /// <summary>
        /// update controller value according variant command
        /// </summary>
        /// <param name="item"></param>
        public void Post(VariantItem item)
        {
            // A standalone control is tried first; the grid is searched only if no control matches
            // the item.
            Control control = null;
            Int32 gridIndex = 0;
            Int32 row = 0;
            Int32 column = 0;
            if (this._assistant.SearchElement(item, ref control))
            {
                // Re-links the control with the new item, which refreshes its displayed value,
                // then marks the window as unsaved.
                this.Linkage(control, item);
                this._assistant.NeedSave();
            }
            else if (this._assistant.SearchElement(item, ref gridIndex, ref row, ref column))
            {
                // Example: an item bound to the second phone gives row 1, column 1; a new subitem
                // is built and replaces that cell.
                GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = this.Linkage(row, column, item);
                this._assistant.UpdateGLVSubItem(this.glacialListViewPhone, row, column, subItem);
                this._assistant.NeedSave();
            }

            // Raised even when the item matched nothing on this window.
            if (this.PostFinished != null)
                this.PostFinished(this, new ScreenPostFinishedArgs(item));
        }

        /// <summary>
        /// set autorization to the current window
        /// this function set the current window control editing status
        /// </summary>
        /// <param name="accessRights"></param>
        public void SetAutorization(AccessRights accessRights)
        {
            // Requires SetDevice first, because _device.Signature is read here.
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(this._device.Signature);

            if (device != null)
            {
                // The key is this window's full type name, the same string as the Signature
                // property.
                String signatrue = this.GetType().FullName;
                // If the device has no entry, _authorize_screen keeps its previous value.
                _authorize_screen = device.GetScreen(signatrue);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization => this._authorize_screen;

        /// <summary>
        /// set device type
        /// this function will be use to configure the current
        /// window according to the differen device
        /// </summary>
        /// <param name="device"></param>
        public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
        {
            // Both this window and the assistant keep the device.
            _device = device;
            this._assistant.SetDevice(device);
        }

        /// <summary>
        /// validate the current window
        /// </summary>
        /// <returns></returns>
        public Boolean IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// validate the current window with selective save behavior
        /// </summary>
        /// <param name="forceIgnoreSave">set true to ignore the _isSaved property
        ///                               set false to persist the _isSaved property
        /// </param>
        /// <returns></returns>
        public bool IsValidate(bool forceIgnoreSave)
        {
            // Sets the assistant's flag so this validation pass can ignore the saved status when
            // asked, and sets it back to false afterwards so later focus-change validation behaves
            // normally.
            this._assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            // ValidateChildren raises Validating on the child controls, including the grid handler
            // that colors each phone cell.
            Boolean result = ValidateChildren();
            this._assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

        /// <summary>
        /// get the current window saved status
        /// </summary>
        /// <returns></returns>
        public Boolean IsSaved()
        {
            // The saved state lives in the assistant; Populate, Post and NeedSave all change it
            // there.
            return this._assistant.Saved;
        }

        /// <summary>
        /// set the current window saved status on needSave
        /// </summary>
        public void NeedSave()
        {
            this._assistant.NeedSave();
        }

        /// <summary>
        /// reset the current window saved status
        /// </summary>
        public void ResetSave()
        {
            this._assistant.ResetSave();
        }

        /// <summary>
        /// return the observe status
        /// </summary>
        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }
        /// <summary>
        /// this function implement IWindow interface
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="status"></param>
        /// <param name="arguments"></param>
        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<Object> arguments)
        {
        }

        /// <summary>
        /// set or get editable property
        /// </summary>
        public Boolean Editable
        {
            get { return _editable; }
            set
            {
                this._editable = value;
                // The assistant takes a lock flag, so the value is inverted: Editable = false
                // locks every control on the window.
                this._assistant.LockControls(!_editable, this);
            }
        }

        /// <summary>
        /// get identifying signature
        /// </summary>
        public string Signature
        {
            // Also used by SetAutorization as the key for this screen's permissions.
            get { return GetType().FullName; }
        }

        /// <summary>
        /// auto receiving transfer indicator
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.Disabled; }
        }

        /// <summary>
        /// Set connectivity of the current device
        /// </summary>
        /// <param name="communicationManager"></param>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
            // Kept only for the callback checkbox check, which reads the modem and GSM connections
            // from this manager.
            this._communicationManager = communicationManager;
        }

        /// <summary>
        /// printable indicator
        /// </summary>
        public Boolean Printable
        {
            get { return true; }
        }

        /// <summary>
        /// verified indicator
        /// </summary>
        public Boolean Verified
        {
            get { return true; }
        }

        /// <summary>
        /// Hidden indicator
        /// </summary>
        public Boolean Hidden
        {
            get { return false; }
        }

        public void Popup(ScreenPopupParameters parameters)
        {
        }

        /// <summary>
        /// this function set current security mode, this function 
        /// only enable in the cdi window
        /// </summary>
        /// <param name="securityMode"></param>
        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        /// <summary>
        /// Retrieve traffic load information
        /// </summary>
        public ScreenTraffic Traffic
        {
            // A new, empty object on every read.
            get { return new ScreenTraffic(); }
        }

        /// <summary>
        /// return the screen specific settings
        /// </summary>
        public Specific Specific
        {
            // A new, default object on every read.
            get { return new Specific(); }
        }

        /// <summary>
        /// this window can be captured
        /// </summary>
        public Boolean CanCapture
        {
            get { return true; }
        }

        /// <summary>
        /// Inherited from the class Screen and supplied with device resources
        /// </summary>
        /// <param name="resourceProvider"></param>
        public void SetResourceProvider(System.Resources.ResourceManager resourceProvider)
        {
        }

        /// <summary>
        /// GetScreenArticle - this function allows the application to retrieve
        /// the screen article
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A separate assistant is used only to trim label text; the grid's variant names come
            // from the window's own assistant, which holds the linkage.
            Assistant assistant = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen screenArticle = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(this.Text));

            int groupIndex = 1;
            int fieldIndex = 1;

            // Group numbers come from groupIndex: security 1, callback 2, controls 3 (passed
            // without incrementing), modem protocol 4 (pre-incremented).
            Group securityGroup = new Group(groupIndex++, assistant.TrimLabelText(labelSecurity.Text));
            // Field keys within a group start at 1; here the fields get 1, 2 and 3, the last one
            // passed without incrementing.
            securityGroup.Add(fieldIndex, new Filed(fieldIndex++, this.labelAccessCode, VariantNames.UploadDownload.AccessCode));
            securityGroup.Add(fieldIndex, new Filed(fieldIndex++, this.labelRemoteIDCode, VariantNames.UploadDownload.RemoteIdCode));
            securityGroup.Add(fieldIndex, new Filed(fieldIndex, this.labelMSLock, VariantNames.UploadDownload.MSLock));

            fieldIndex = 1;
            // Field numbering restarts for each group.
            Group callBackGroup = new Group(groupIndex++, assistant.TrimLabelText(this.checkBoxCallBack.Text));
            callBackGroup.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxCallBack, VariantNames.UploadDownload.CallBack));
            // The grid is added as field 2 and lists every variant name bound to its cells.
            callBackGroup.Add(fieldIndex, new Grid(fieldIndex, this.glacialListViewPhone, this._assistant.GetVariantNames(this.glacialListViewPhone)));

            fieldIndex = 1;
            Group controlGroup = new Group(groupIndex, assistant.TrimLabelText(this.labelControls.Text));
            controlGroup.Add(fieldIndex, new Filed(fieldIndex++, this.checkBoxUserInitiateCall, VariantNames.UploadDownload.UserInitiateCall));

            fieldIndex = 1;
            // ++groupIndex moves from 3 to 4, so this group does not clash with the controls
            // group.
            Group modemProtocolGroup = new Group(++groupIndex, assistant.TrimLabelText(this.modemProtocolLabel.Text));
            // The field uses the protocol label, not the drop-down, for its text.
            modemProtocolGroup.Add(fieldIndex, new Filed(fieldIndex++, this.labelProtocolType, VariantNames.PSTN.ModemProtocol));

            // Groups are added under their own Index values, which run 1 to 4.
            screenArticle.Add(securityGroup.Index, securityGroup);
            screenArticle.Add(callBackGroup.Index, callBackGroup);
            screenArticle.Add(controlGroup.Index, controlGroup);
            if (modemProtocolGroup != null)
            {
                screenArticle.Add(modemProtocolGroup.Index, modemProtocolGroup);
            }
            return screenArticle;
        }

        /// <summary>
        /// SetAudio - this function set audio glossary
        /// </summary>
        /// <param name="audioGlossaries"></param>
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audioGlossaries)
        {
        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {
        }

        /// <summary>
        /// SetDeviceVersion - this function enables the application to have current
        /// device version
        /// </summary>
        /// <param name="deviceVersion"></param>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // Used by later Linkage calls; controls already linked are not updated.
            DeviceVer = deviceVersion;
        }

        public void SetOnline(Boolean online)
        {
            // Read when a context menu opens, so a change takes effect on the next right-click.
            this._online = online;
        }

        /// <summary>
        /// Identifier - returns the window identifier
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            // Always reported as a device data window.
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        bool IScreen.ExitProgrammingFlag
        {
            // Passes the interface property through to the FormEx base property in both
            // directions.
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }
        #endregion IScreen Members

        /// <summary>
        /// edit event for gridbased control
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            // Handles the end of an edit in the embedded phone text box.
            GLListView listView = (GLListView)source;

            // Edits are ignored unless the grid holds exactly the rows Populate built.
            if (listView.Items.Count != CallbackPhoneCount)
            {
                return;
            }

            // The row index comes from the item's position in the grid, which matches the 0-based
            // index Populate used for linkage.
            int row = listView.Items.IndexOf(args.Item);
            int column = args.Column;
            object value = null;
            Control control = args.Control;
            GlacialComponents.Controls.GlacialListView.GLVSubItem subItem = args.Item.SubItems[column];

            // Exact type match; with any other editor, the value stays null and is validated as
            // null.
            if (control.GetType() == typeof(GlacialComponents.Controls.GLVCommon.GTextBox))
            {
                value = control.Text;
            }

            // The value is validated against the rules for that cell's linked item before anything
            // is written.
            Boolean result = this._assistant.ValidateValue(row, column, value);
            if (result)
            {
                // Only a valid value is written through the assistant; an invalid one leaves the
                // linked item unchanged.
                this._assistant.SetValue(row, column, value);
            }
            // The cell color shows the result either way.
            Validator.SetColor(subItem, result);
            // The typed value is stored on the subitem even when invalid, so grid validation later
            // judges it again.
            this._assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Runs before the embedded editor opens, so the editor matches the window's font and the
        /// phone editor gets its input range.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            //default layout 
            args.Control.Font = this.Font;

            // Only the phone column editor is cast to TextBox; the number column is not given a
            // range.
            if (args.Column == ColumnIndexPhone)
            {
                TextBox textBoxCell = (TextBox)args.Control;
                textBoxCell.BackColor = ColorStylePicker.BackColor;
                textBoxCell.ForeColor = ColorStylePicker.ForeColor;
                // The range comes from the command bound to the column, so the editor enforces the
                // same limits as the variant item.
                Command command = this._assistant.GetColumnCommand(args.Column);
                Collector.SetControlRange(textBoxCell, command);
            }

        }

        /// <summary>
        /// checkbox check changed event
        /// (if checked - (enable) the grid is active- the phone numbers can be edited)
        /// (if unchecked - (disable) the grid is deactivated)
        /// </summary>
        private void checkBoxCallBack_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables the grid and gives it the disabled color; Populate also calls
            // this so the grid matches the loaded value.
            bool isChecked = checkBoxCallBack.Checked;
            glacialListViewPhone.Enabled = isChecked;
            glacialListViewPhone.BackColor = isChecked ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;

            // Called after every change, including the direct call from Populate.
            GUI.WaitProcess();
        }

        /// <summary>
        /// NeedReceive - this function indicates if this window opeartion requires data receiving 
        /// of just populate
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        {
            // Always true, whatever the bank or online state.
            return true;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }


        /// <summary>
        /// Runs on mouse-down, before the click changes Checked, so the state read here is the one
        /// before the click.
        /// </summary>
        private void checkBoxCallBack_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Only a left click on a plain CheckBox (exact type) is checked.
                if (e.Button == MouseButtons.Left && sender != null && sender.GetType() == typeof(CheckBox))
                {
                    CheckBox callback = (CheckBox)sender;
                    //if has phone number checked checked then ok to uncheck otherwise deny and return check
                    if (!callback.Checked && this._communicationManager != null)
                    {
                        // The casts assume GetConnection returns these connection types; an
                        // InvalidCastException would be caught and logged below.
                        TeldaNix.Configuration.Data.Connectivity.Modem modem = (TeldaNix.Configuration.Data.Connectivity.Modem)(this._communicationManager.GetConnection(tagConnectionType.Modem));
                        TeldaNix.Configuration.Data.Connectivity.GSM gsm = (TeldaNix.Configuration.Data.Connectivity.GSM)(this._communicationManager.GetConnection(tagConnectionType.GSM));
                        // The warning appears only when both connections exist and both have an
                        // empty callback phone; if either connection is missing, nothing happens.
                        if (modem != null && gsm != null && modem.CallbackPhone.Length < 1 && gsm.CallbackPhone.Length < 1)
                        {
                            ExMessageBox.Show(Properties.Resources.COMMUNICATION_MISSING_CALLBACK_NUMBER, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Setting Checked here raises CheckedChanged, which updates the grid's
                            // enabled state and color.
                            callback.Checked = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged so the mouse event does not end with an error.
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }

        private void comboBoxModemProtocolType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skipped while Populate fills and links the drop-down, which raises this event too.
            if (_isPopulated)
            {
                // The selected index, not the item text, is stored as the modem protocol value, so
                // the index must line up with the list order that GetPstnModemProtocolType
                // supplies.
                _bank.SetValue(VariantNames.PSTN.ModemProtocol, comboBoxModemProtocolType.SelectedIndex);
            }
        }
    }
}
