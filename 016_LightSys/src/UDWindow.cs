/*
 * Implements an editing window for a device's upload/download settings. It holds a three-row grid
 * of callback phone numbers, three security text boxes, callback and user-call check boxes, an
 * entry host address and port, and a modem protocol combo box. Populate binds each control to an
 * item in a bank through an Assistant, which also tracks validation, linkage and save state. Post
 * refreshes a single control or grid cell when one item changes. Two context menus (one for single
 * controls, one for the grid) build bundles for a direction and raise RequestTransfer. SetDevice
 * must come before Populate and SetAutorization, and SetAutorization must run before either menu
 * opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using LightSys.Globals;
using LightSys.Properties;
using TeldaNix.Configuration.BaseClass;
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
using TeldaNix.Configuration.Services;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Panel = System.Windows.Forms.Panel;
using Resources = LightSys.Properties.Resources;

namespace LightSys
{
    /// <summary>
    /// Screen shown inside a host that drives it through IScreen. Many interface members return
    /// fixed values or have empty bodies, so the host sees a screen that is always operational,
    /// printable, verified and visible.
    /// </summary>
    public class UDWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Column 0 of the phone grid shows the 1-based row number and is never validated or bound.
        /// Column 1 holds the phone number.
        /// </summary>
        const int ColumnIndexNumber = 0;
        const int ColumnIndexPhone = 1;
        /// <summary>
        /// Number of grid rows Populate builds. OnGlacialListViewAfterCellEdit also uses it as a
        /// guard and ignores edits while the grid has any other row count.
        /// </summary>
        const int CallbackPhoneCount = 3;

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        /// <summary>
        /// Raised by FireRequestTransferEvent with the bundle that a context menu action built for
        /// Send, Receive or RestoreDefaults.
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;


        /// <summary>
        /// Stored by Populate only when a device is set. GetScreenArticle and the modem protocol
        /// handler read it, so both need a populated window.
        /// </summary>
        BankStorage _bank;

        /// <summary>
        /// New identifier for each instance. It is exposed as ScreenId and passed to the
        /// registration and the screen article.
        /// </summary>
        readonly Guid _screenID;
        Device _device;
        readonly Assistant _assistant;

        /// <summary>
        /// Set only through SetOnline. While false, the Send and Receive items in both context
        /// menus are disabled whatever the authorization allows.
        /// </summary>
        bool _online;
        bool _editable;
        /// <summary>
        /// Set by SetDeviceVersion. VersionEnable checks commands against it, and control linkage
        /// receives it.
        /// </summary>
        decimal DeviceVer;
        /// <summary>
        /// Null until SetAutorization finds an entry for this device. Both menu Opening handlers
        /// read its Allow flags.
        /// </summary>
        TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        /// <summary>
        /// Used only by the callback check box's mouse-down check, which skips its test while this
        /// is null.
        /// </summary>
        TeldaNix.Configuration.Data.Connectivity.Manager _communicationManager;
        readonly string _className;
        /// <summary>
        /// Static, so every instance shares one logger. The first constructor fetches it from the
        /// app domain data slot.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;



        /// <summary>
        /// False while Populate rebinds controls, so that SelectedValueChanged on the combo box
        /// does not write into the bank during population.
        /// </summary>
        bool _isPopulated = false;

        private IContainer components;
        private Panel panel3;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private RangedTextBox TextBoxMSLock;
        private Label labelMSLock;
        private RangedTextBox TextBoxRemoteIDCode;
        private Label labelRemoteIDCode;
        private Label labelAccessCode;
        private Panel panel10;
        private Label labelSecurity;
        private RangedTextBox TextBoxAccessCode;
        private Panel panel14;
        private Panel panel15;
        private Panel panel16;
        private GLListView glacialListViewPhone;
        private CheckBox checkBoxCallBack;
        private ContextMenuStrip contextMenuStripGridBased;
        private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private Panel panel12;
        private Panel panel17;
        private Panel panel18;
        private RangedTextBox textBoxEntryHostIP;
        private Label label4;
        private RangedNumericUpDown numericUpDownEntryHostPort;
        private Label label2;
        private Panel panel19;
        private Label label3;
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;
        private CheckBox checkBoxUserInitiateCall;
        private Panel panel5;
        private Label labelControls;
        private Panel panel22;
        private Panel panel23;
        private Panel panel24;
        private Label labelProtocolType;
        private ComboBox comboBoxModemProtocolType;
        private Panel panel25;
        private Label modemProtocolLabel;

        /// <summary>
        /// Fields are set first. InitializeComponent then creates the controls, InitializeGui
        /// overrides some grid settings, and InitializeContextMenus attaches handlers. The last two
        /// need the controls to exist, so they must come after InitializeComponent.
        /// </summary>
        public UDWindow()
        {
            _screenID = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();

            _online = false;
            // Editable starts true without calling the Editable setter, so no controls are locked
            // at construction.
            _editable = true; // default is editable screen
            _authorize_screen = null;
            _communicationManager = null;
            DeviceVer = 0;

            _isPopulated = false;

            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Because the logger is static, only the first window fetches it and sets its class
            // name. Later instances reuse it as is.
            if (null == _ralnotixLoggingClass)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
        }

        /// <summary>
        /// For identify Panel screens to do Audit and ReadStatus in Panel window while this screen in focus or not.
        /// </summary>
        /// <remarks>
        /// The Screen must to set true in enter of screen.
        /// The question on other screen must to set false in leave of screen.
        /// </remarks>
        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Builds the "class.method" label passed to the error log. For example, "Post" becomes
        /// "UDWindow.Post". A null input or null class name gives an empty string.
        /// </summary>
        public String FunctionName(String funcNameIn)
        {
            String strFuncNameOut = String.Empty;
            if (_className != null && funcNameIn != null)
            {
                strFuncNameOut = string.Format("{0}.{1}",_className, funcNameIn);
            }
            return strFuncNameOut;
        }

        /// <summary>
        /// Runs after InitializeComponent, so these values win over the designer's. WordWrap true
        /// becomes false, AlternatingColors true becomes false, and ActivateRowHeader false becomes
        /// true.
        /// </summary>
        void InitializeGui()
        {
            glacialListViewPhone.WordWrap = false;
            glacialListViewPhone.AlternatingColors = false;
            glacialListViewPhone.ActivateRowHeader = true;
			glacialListViewPhone.ActivateTransparentSelection();
            glacialListViewPhone.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// Each menu gets an Opening handler that sets which items are enabled, plus one Click
        /// handler per item. The control menu serves every non-grid input, and the grid menu serves
        /// only the phone grid.
        /// </summary>
        void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
            sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
            receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
            restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
            copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;

            contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
            sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
            receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
            restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
            copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
        }

        /// <summary>
        /// Does nothing when the bundle is null or no host has subscribed. No transfer is requested
        /// in either case.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && RequestTransfer != null)
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Returns the control that the control-based menu was opened on, lifted to the bound
        /// control. The checks use exact types, so a plain TextBox or NumericUpDown is walked up to
        /// the enclosing RangedTextBox or RangedNumericUpDown. Ranged controls, check boxes, combo
        /// boxes and any other type come back unchanged, and null stays null.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = contextMenuStripControlBased.SourceControl;
            if (control == null)
            {
                return control;
            }
            if (control.GetType() == typeof(NumericUpDown))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
            }
            else if (control.GetType() == typeof(TextBox))
            {
                control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
            }
            else if (control.GetType() == typeof(RangedNumericUpDown)
                || control.GetType() == typeof(RangedTextBox)
                || control.GetType() == typeof(CheckBox)
                || control.GetType() == typeof(ComboBox)
                )
            {
                // do nothing
            }
            return control;
        }

        /// <summary>
        /// Only the phone grid carries this menu, so callers cast the result to GLListView.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }


        /// <summary>
        /// Requests a restore of defaults for the selected grid cells. It then clears the cell
        /// selection, so the next menu action starts from a fresh selection.
        /// </summary>
        void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Same flow as the restore action but with the Receive direction. The cells are refreshed
        /// later, when the host posts values back.
        /// </summary>
        void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }

        /// <summary>
        /// Copies the selected cell's text. Errors are caught and logged so that a clipboard
        /// failure does not escape the menu click. Empty text is skipped because Clipboard.SetText
        /// rejects an empty string.
        /// </summary>
        void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control control = GetGridBased();
                if (control != null)
                {
                    string strOut = _assistant.ClipText(control);
                    if (strOut.Length > 0)
                    {
                        Clipboard.SetText(strOut);
                    }
                }
            }
            catch (Exception exceptionLocal)
            {
                _ralnotixLoggingClass.ApplLog.Error(exceptionLocal, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Every cell must pass validation before a Send bundle is built. If any cell fails, a
        /// warning is shown, nothing is transferred and the selection is kept.
        /// </summary>
        void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();
            if (control != null)
            {
                if (_assistant.ValidateChildren((GLListView)control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                    ((GLListView)control).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Builds a RestoreDefaults bundle for the single control under the menu. Unlike the grid
        /// version, there is no selection to clear.
        /// </summary>
        void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
            }
        }

        void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Unlike the grid copy action, this has no try/catch, so a clipboard exception propagates
        /// from the click handler.
        /// </summary>
        void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                string strOut = _assistant.ClipText(control);
                if (strOut.Length > 0)
                {
                    Clipboard.SetText(strOut);
                }
            }
        }

        /// <summary>
        /// Validates only the chosen control and its children before sending. An invalid value
        /// shows the same warning as the grid path, and no bundle is built.
        /// </summary>
        void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                if (_assistant.ValidateChildren(control))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Send and Receive need both _online and the matching permission. Restore defaults needs
        /// only permission. Copy is never disabled here. This reads _authorize_screen directly, so
        /// SetAutorization must have set it before the menu opens.
        /// </summary>
        void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = _online
                ? _authorize_screen.AllowSend
                : false;

            receiveControlBasedToolStripMenuItem.Enabled = _online
                ? _authorize_screen.AllowReceive
                : false;

            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;

        }

        /// <summary>
        /// Enables each grid menu item from the cell under the mouse. Send needs online,
        /// permission, no read-only cell and no row header. Receive needs online, permission and no
        /// row header. Restore needs permission, no read-only cell and no row header. Copy needs at
        /// most one selected cell. For example, offline on a writable phone cell, only restore (if
        /// permitted) and copy are enabled.
        /// </summary>
        void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            GLListView glListView = (GLListView)((ContextMenuStrip)sender).SourceControl;

            //ignore status column
            if (glListView.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            // Uses the column under the mouse rather than the selected cells. A right-click on the
            // row header column therefore blocks send, receive and restore.
            bool selectedCellsIsRowHeaderColumn = glListView.IsRowHeaderColumn(glListView.GetCurrentMouseCellColumn());
            bool selectedCellsReadonlyColumn = _assistant.CheckSelectedCellsReadonlyColumn(glListView);


            sendGridBasedtoolStripMenuItem.Enabled = _online
                ? _authorize_screen.AllowSend && !selectedCellsReadonlyColumn && !selectedCellsIsRowHeaderColumn
                : false;

            receiveGridBasedtoolStripMenuItem.Enabled = _online
                ? _authorize_screen.AllowReceive && !selectedCellsIsRowHeaderColumn
                : false;

            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !selectedCellsReadonlyColumn && !selectedCellsIsRowHeaderColumn;
            copyTextGridBasedtoolStripMenuItem.Enabled = glListView.SelectedCells.Count <= 1;
        }

        /// <summary>
        /// Decides whether the item's command applies to DeviceVer. The default is true, and it
        /// stays true when no command is found or an exception is logged. It becomes false only
        /// when the command's VersionValidation rejects DeviceVer.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool pass = true;
            try
            {
                Command cmd = _assistant.GetCommand(vi);
                if (cmd != null)
                {
                    // When the variant name is "MDMPROT" and DeviceVer equals exactly 2.24, the
                    // version check is bypassed and the item passes.
                    if (!string.IsNullOrEmpty(cmd.VariantName) && cmd.VariantName == "MDMPROT" && DeviceVer == 2.24m)
                    {
                        pass = true;
                    }
                    else if (!cmd.VersionValidation.IsValid(DeviceVer))
                    {
                        pass = false;
                    }
                }

            }
            catch (Exception exceptionLocal)
            {
                _ralnotixLoggingClass.ApplLog.Error(exceptionLocal, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return pass;
        }

        /// <summary>
        /// Binds one control to its item, with DeviceVer passed so the assistant can apply version
        /// rules.
        /// </summary>
        void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, DeviceVer);
        }

        /// <summary>
        /// Builds a new grid cell for the item at (row, column). The phone column's text is the
        /// item value cast to string. The assistant records the cell's link, colours it and stores
        /// its value. A null item gives an empty cell coloured invalid.
        /// </summary>
        GLVSubItem Linkage(int row, int column, VariantItem item)
        {

            GLVSubItem subItem = new GLVSubItem();
            if (item != null)
            {

                if (column == ColumnIndexPhone)
                {
                    subItem.Text = (string) item.Value;
                }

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
        /// Runs on the grid's Validating event and on ValidateChildren. It checks every cell except
        /// the number column through the assistant and colours each cell by its result. The &amp;=
        /// makes a single failure fail the whole grid. With 3 rows and one phone column, that is 3
        /// checks.
        /// </summary>
        void OnGlacialListViewPhoneValidating(object sender, CancelEventArgs e)
        {
            GLListView glListView = (GLListView) sender;
            bool everPassed = true;

            foreach (GLVItem item in glListView.Items)
            {
                foreach (GLVSubItem subItem in item.SubItems)
                {
                    int index = item.SubItems.IndexOf(subItem);

                    if (index == ColumnIndexNumber)
                    {
                        continue; // skip
                    }

                    int index_ = glListView.Items.IndexOf(item);
                    bool result = _assistant.Validate(index_, index);
                    everPassed &= result;
                    if (result)
                    {
                        Validator.SetColor(subItem, true);
                    }
                    else
                    {
                        Validator.SetColor(subItem, false);
                    }
                }
            }

            if (!everPassed)
            {
                // Cancelling makes ValidateChildren, and so IsValidate, report failure. The form's
                // AutoValidate setting still lets focus leave the grid.
                e.Cancel = true;
            }
        }

        #region minimal implement of IScreen

        public Guid ScreenId { get { return _screenID; } }

        public bool OnlineBinding { get { return false; } }

        /// <summary>
        /// Convenience overload whose result value is discarded.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }

        /// <summary>
        /// A Verify request returns null instead of a list. Every other direction returns the
        /// screen's bound items, and result is left as the caller passed it.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.Verify)
            {
                return null;
            }
            return _assistant.GetItems(TagItemFilter.All, false); // get only screen items (without editor)
        }

        /// <summary>
        /// Default population for received data that does not mark the screen as needing a save.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Receive);
        }

        /// <summary>
        /// Rebinds every control from the bank. Without a device, the controls and _bank stay
        /// untouched, but the save flag, the PopulateFinished event and the registration still
        /// happen. Layout is suspended throughout to avoid repeated redraws while many controls
        /// change.
        /// </summary>
        public Registration Populate(BankStorage bank, bool needSave, tagPopulationDispatch dispatcher)
        {
            _assistant.SuspendLayout(this);

            SerializeTypeConvert tc = new SerializeTypeConvert();
            if (_device != null)
            {
                _bank = bank;
                _isPopulated = false;

                // Phone List
                glacialListViewPhone.Items.Clear();
                // Bank phone keys are 1-based while grid rows are 0-based. Row i=0 shows "1" and
                // binds GetPhone(1), and row i=2 shows "3" and binds GetPhone(3).
                for (int i = 0; i < CallbackPhoneCount; i++)
                {
                    GLVItem item = new GLVItem();
                    GLVSubItem numberSubItem = new GLVSubItem(tc.ToString(i + 1));

                    GLVSubItem subItem = Linkage(i, ColumnIndexPhone, (VariantItem) bank.GetItem(VariantNames.UploadDownload.GetPhone(i + 1)));

                    item.SubItems.Add(numberSubItem);
                    item.SubItems.Add(subItem);

                    glacialListViewPhone.Items.Add(item);
                }

                // Access Code
                Linkage(TextBoxAccessCode, bank.GetItem(VariantNames.UploadDownload.AccessCode));

                // Remote -ID Code
                Linkage(TextBoxRemoteIDCode, bank.GetItem(VariantNames.UploadDownload.RemoteIdCode));

                // MS Lock
                Linkage(TextBoxMSLock, bank.GetItem(VariantNames.UploadDownload.MSLock));

                // Pleace call me
                Linkage(checkBoxCallBack, bank.GetItem(VariantNames.UploadDownload.CallBack));
                // Called directly because CheckedChanged fires only when Checked actually changes.
                // This keeps the grid's enabled state and colour in line with the bound value even
                // if linkage left Checked as it was.
                checkBoxCallBack_CheckedChanged(checkBoxCallBack, EventArgs.Empty);

                // upload/Download Entry Host IP
                Linkage(textBoxEntryHostIP, bank.GetItem(VariantNames.UploadDownload.CSGPRSIP));

                // upload/Download Entry Host Port
                Linkage(numericUpDownEntryHostPort, bank.GetItem(VariantNames.UploadDownload.CSGPRSPort));

                // Call
                Linkage(checkBoxUserInitiateCall, bank.GetItem(VariantNames.UploadDownload.UserInitiateCall));

                // The combo box is filled before linkage so that the bound value has an entry to
                // select.
                Collector.Populate(comboBoxModemProtocolType, DropDownResourceManager.GetPstnModemProtocolType(), true);
                Linkage(comboBoxModemProtocolType, bank.GetItem(VariantNames.PSTN.ModemProtocol));

            }

            _assistant.ResumeLayout(this);

            if (needSave)
            {
                _assistant.NeedSave();
            }

            if (PopulateFinished != null)
                PopulateFinished(this, new ScreenPopulasteFinishedArgs(bank));

            // Set only after PopulateFinished, so handlers running during population or in that
            // event still see the window as unpopulated.
            _isPopulated = true;

            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        public void Populate(Bundle bundle, bool needSave)
        {
            Populate(bundle);
        }

        public void Populate(Bundle bundle)
        {

        }

        /// <summary>
        /// Applies one changed item from outside. It first looks for a single bound control, then
        /// for a grid cell. A found cell is rebuilt through Linkage and swapped into the grid.
        /// Either match marks the screen as needing a save. PostFinished is raised even when
        /// neither search finds the item.
        /// </summary>
        public void Post(VariantItem item)
        {
            Control control = null;
            int r = 0;
            int c = 0;
            int i = 0;
            if (_assistant.SearchElement(item, ref control))
            {
                Linkage(control, item);
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(item, ref r, ref c, ref i))
            {
                GLVSubItem subItem = Linkage(c, i, item);
                _assistant.UpdateGLVSubItem(glacialListViewPhone, c, i, subItem);
                _assistant.NeedSave();
            }

            if (PostFinished != null)
                PostFinished(this, new ScreenPostFinishedArgs(item));
        }

        /// <summary>
        /// Looks up this device by _device.Signature, so SetDevice must run first. The screen entry
        /// is then keyed by this class's full type name. If the device is not listed,
        /// _authorize_screen keeps its previous value.
        /// </summary>
        public void SetAutorization(AccessRights accessRights)
        {
            TeldaNix.Configuration.Data.Authorization.Device device = accessRights.GetDevice(_device.Signature);
            if (device != null)
            {
                string signature = GetType().FullName;
                _authorize_screen = device.GetScreen(signature);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization { get { return _authorize_screen; } }

        public void SetDevice(Device device)
        {
            _device = device;
            _assistant.SetDevice(device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Runs ValidateChildren over all child controls, including the grid's Validating handler.
        /// When forceIgnoreSave is true, validation does not trigger a save. The flag is always
        /// reset to false afterwards, so later user edits save normally.
        /// </summary>
        public bool IsValidate(bool forceIgnoreSave)
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(forceIgnoreSave);
            bool result = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating(false);
            return result;
        }

        public bool IsSaved() { return _assistant.Saved; }
        public void NeedSave() { _assistant.NeedSave(); }
        public void ResetSave() { _assistant.ResetSave(); }

        public tagWindowStatus Status { get { return tagWindowStatus.Operational; } }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {

        }

        /// <summary>
        /// Setting false locks every control through the assistant, with the form itself excluded.
        /// Setting true unlocks them.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                Control[] exceptions = {this}; //Possibility:No data output for a screen with no editable controls (unselect panel)
                _assistant.LockControls(!_editable, exceptions);
            }
        }

        public string Signature { get { return GetType().FullName; } }

        public tagAutoReceive AutoReceive { get { return tagAutoReceive.Disabled; } }

        /// <summary>
        /// Only the manager is kept; clientItem is not stored.
        /// </summary>
        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
            _communicationManager = communicationManager;
        }

        public bool Printable { get { return true; } }

        public bool Verified { get { return true; } }

        public bool Hidden { get { return false; } }

        public void Popup(ScreenPopupParameters parameters)
        {
            
        }

        public void SetSecurityOverride(tagSecurityOverride securityMode)
        {
        }

        /// <summary>
        /// A new empty object is created on every read, so no state carries between calls.
        /// </summary>
        public ScreenTraffic Traffic { get { return new ScreenTraffic(); } }

        public Specific Specific { get { return new Specific(); } }

        public bool CanCapture { get { return true; } }

        public void SetResourceProvider(ResourceManager resourceProvider)
        {
        }

        /// <summary>
        /// Builds the printable outline of the screen as numbered groups. A separate Assistant
        /// trims label text, but grid variant names come from _assistant, which holds the grid
        /// linkage. _bank must be set, so Populate must have run with a device.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            Assistant assistant = new Assistant();

            TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, assistant.TrimLabelText(Text)); // could be generic for all screen

            // Trace of group numbers: security takes 1 (index becomes 2), callback takes 2 (index
            // becomes 3), controls takes 3 without incrementing, and the modem group uses ++index,
            // so it gets 4.
            int index = 1; // Open the mark group index, the beginning is a "1 '

            #region Security
            int indexItem = 1; // Open the marker item index within the group, the beginning is a "1 '
            //Security - The first set of
            Group security = new Group(index++, assistant.TrimLabelText(labelSecurity.Text));

            //Security - the first set - " Access code"
            security.Add(indexItem, new Filed(indexItem++, labelAccessCode, VariantNames.UploadDownload.AccessCode));

            //Security - the first set " Remote-ID Code "
            security.Add(indexItem, new Filed(indexItem++, labelRemoteIDCode, VariantNames.UploadDownload.RemoteIdCode));

            //Security - the first set - " MS Lock "
            security.Add(indexItem, new Filed(indexItem, labelMSLock, VariantNames.UploadDownload.MSLock));
            #endregion

            #region Callback
            indexItem = 1;
            //Call back - the second set
            Group callback = new Group(index++, assistant.TrimLabelText(checkBoxCallBack.Text));

            //Call back - " Please call me "
            callback.Add(indexItem, new Filed(indexItem++, checkBoxCallBack, VariantNames.UploadDownload.CallBack));
            // The phone grid is the callback group's second entry, listed with all variant names
            // bound to its cells.
            callback.Add(indexItem, new Grid(indexItem, glacialListViewPhone, _assistant.GetVariantNames(glacialListViewPhone)));
            #endregion

            #region Controls
            indexItem = 1;
            //Controls - the first set
            Group call = new Group(index, assistant.TrimLabelText(labelControls.Text));

            //Controls - the first one "call"
            call.Add(indexItem, new Filed(indexItem++, checkBoxUserInitiateCall, VariantNames.UploadDownload.UserInitiateCall));
            #endregion

            #region Uploade Download
            indexItem = 1;
            Group server = null;

            // The modem protocol group is added only when its command passes VersionEnable for the
            // current DeviceVer.
            if (VersionEnable(_bank.GetItem(VariantNames.PSTN.ModemProtocol)))
            {
                server = new Group(++index, assistant.TrimLabelText(modemProtocolLabel.Text));
                server.Add(indexItem, new Filed(indexItem++, labelProtocolType, VariantNames.PSTN.ModemProtocol));
            }
            #endregion


            //Screen management - the first set of
            screen.Add(security.Index, security);
            screen.Add(callback.Index, callback);
            screen.Add(call.Index, call);
            if (server != null)
            {
                screen.Add(server.Index, server);
            }

            return screen;
        }

        public void SetAudio(List<Glossary> audioGlossaries)
        {

        }

        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdiManager)
        {

        }

        /// <summary>
        /// Changing the version does not rebind controls by itself. It takes effect at the next
        /// Populate, Post or VersionEnable call.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Read only when a context menu opens, so a change shows up the next time either menu is
        /// shown.
        /// </summary>
        public void SetOnline(bool online)
        {
            _online = online;
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        #endregion

        /// <summary>
        /// Commits an edited grid cell. Only a GTextBox editor supplies a value; any other editor
        /// passes null. A valid value is written through the assistant. Colour and stored display
        /// value are updated either way, so an invalid entry stays visible but marked invalid, with
        /// its value not written.
        /// </summary>
        void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView glListView = (GLListView)source;
            if (glListView.Items.Count != CallbackPhoneCount)
            {
                return; // ignore event for grid
            }
            // The row comes from the item's position in the grid, and the column from the event,
            // matching the (row, column) pairs used in validation.
            int rowIndex = glListView.Items.IndexOf(args.Item);
            int columnIndex = args.Column;
            object value = null;

            Control control = args.Control;
            GLVSubItem subItem = args.Item.SubItems[columnIndex];

            if (control.GetType() == typeof(GTextBox))
            {
                value = control.Text;
            }

            bool result = _assistant.ValidateValue(rowIndex, columnIndex, value);
            if (result)
            {
                _assistant.SetValue(rowIndex, columnIndex, value);
            }
            Validator.SetColor(subItem, result);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Prepares the embedded editor. Every editor gets the form's font. The phone column's
        /// editor is cast to TextBox, matching the column's embedded TextBox type, and gets its
        /// input range from the column's command.
        /// </summary>
        void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args)
        {
            args.Control.Font = Font;
            if (args.Column == ColumnIndexPhone)
            {
                var editor = (TextBox) args.Control;
                editor.BackColor = ColorStylePicker.BackColor;
                editor.ForeColor = ColorStylePicker.ForeColor;

                Command cmd = _assistant.GetColumnCommand(args.Column);
                Collector.SetControlRange(editor, cmd);
            }
        }

        /// <summary>
        /// The phone grid is enabled and coloured only while callback is checked. Populate calls
        /// this directly as well as through the event.
        /// </summary>
        void checkBoxCallBack_CheckedChanged(object sender, EventArgs e)
        {
            bool on = checkBoxCallBack.Checked;
            glacialListViewPhone.Enabled = on;
            glacialListViewPhone.BackColor = on ? ColorStylePicker.BackColor : ColorStylePicker.DisabledColor;

            GUI.WaitProcess();
        }

        #region IScreen Members not implement


        /// <summary>
        /// Always reports that a receive is needed, whatever bank or online state is passed.
        /// </summary>
        public bool NeedReceive(BankStorage bank, bool online)
        { // this is never use interface function

            return true;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        #endregion

        /// <summary>
        /// Runs on left mouse-down, before the click toggles the box. When the box is unchecked,
        /// and both the modem and GSM connections exist with empty callback numbers, it warns and
        /// sets Checked to true. Cast failures and other exceptions are caught and logged.
        /// </summary>
        void checkBoxCallBack_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left && sender != null && sender.GetType() == typeof(CheckBox))
                {
                    CheckBox checkBox = (CheckBox) sender;
                    if (!checkBox.Checked && _communicationManager != null)
                    {
                        Modem modem = (Modem) _communicationManager.GetConnection(tagConnectionType.Modem);
                        GSM gsm = (GSM) _communicationManager.GetConnection(tagConnectionType.GSM);
                        if (modem != null && gsm != null && modem.CallbackPhone.Length < 1 && gsm.CallbackPhone.Length < 1)
                        {
                            ExMessageBox.Show(Resources.COMMUNICATION_MISSING_CALLBACK_NUMBER, Resources.APP_TITLE, 
                                              MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            checkBox.Checked = true;
                        }
                    }
                }
            }
            catch (Exception exceptionLocal)
            {
                _ralnotixLoggingClass.ApplLog.Error(exceptionLocal, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

        }

        /// <summary>
        /// Writes the selected index, not the item text, into the bank. Nothing is written until
        /// Populate finishes and sets _isPopulated.
        /// </summary>
        private void comboBoxModemProtocolType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_isPopulated)
            {
                _bank.SetValue(VariantNames.PSTN.ModemProtocol, comboBoxModemProtocolType.SelectedIndex);
            }
        }

        /// <summary>
        /// Releases designer components such as the two context menus before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Most text, sizes and positions come from the resource file. All
        /// non-grid inputs share the control-based menu. This is also where the grid's edit and
        /// validation events, the callback check box's CheckedChanged and MouseDown, and the combo
        /// box's SelectedValueChanged are attached.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            GLVColumn columnNumber = new GLVColumn();
            GLVColumn columnPhone = new GLVColumn();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UDWindow));
            panel3 = new Panel();
            panel14 = new Panel();
            panel15 = new Panel();
            glacialListViewPhone = new GLListView();
            contextMenuStripGridBased = new ContextMenuStrip(components);
            sendGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            receiveGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            restoreDefaultsGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            copyTextGridBasedtoolStripMenuItem = new ToolStripMenuItem();
            panel16 = new Panel();
            checkBoxCallBack = new CheckBox();
            contextMenuStripControlBased = new ContextMenuStrip(components);
            sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
            receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem1 = new ToolStripSeparator();
            restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
            panel7 = new Panel();
            panel8 = new Panel();
            panel9 = new Panel();
            TextBoxAccessCode = new RangedTextBox();
            TextBoxMSLock = new RangedTextBox();
            labelMSLock = new Label();
            TextBoxRemoteIDCode = new RangedTextBox();
            labelRemoteIDCode = new Label();
            labelAccessCode = new Label();
            panel10 = new Panel();
            labelSecurity = new Label();
            panel12 = new Panel();
            panel17 = new Panel();
            panel18 = new Panel();
            textBoxEntryHostIP = new RangedTextBox();
            label4 = new Label();
            numericUpDownEntryHostPort = new RangedNumericUpDown();
            label2 = new Label();
            panel19 = new Panel();
            label3 = new Label();
            panel1 = new Panel();
            panel2 = new Panel();
            panel4 = new Panel();
            checkBoxUserInitiateCall = new CheckBox();
            panel5 = new Panel();
            labelControls = new Label();
            panel22 = new Panel();
            panel23 = new Panel();
            panel24 = new Panel();
            labelProtocolType = new Label();
            comboBoxModemProtocolType = new ComboBox();
            panel25 = new Panel();
            modemProtocolLabel = new Label();
            panel3.SuspendLayout();
            panel14.SuspendLayout();
            panel15.SuspendLayout();
            contextMenuStripGridBased.SuspendLayout();
            panel16.SuspendLayout();
            contextMenuStripControlBased.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            panel12.SuspendLayout();
            panel17.SuspendLayout();
            panel18.SuspendLayout();
            panel19.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            panel22.SuspendLayout();
            panel23.SuspendLayout();
            panel24.SuspendLayout();
            panel25.SuspendLayout();
            SuspendLayout();
            // 
            // panel3
            // 
            panel3.Controls.Add(panel14);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            // 
            // panel14
            // 
            panel14.BackColor = Color.FromArgb(250, 250, 250);
            panel14.BorderStyle = BorderStyle.FixedSingle;
            panel14.Controls.Add(panel15);
            panel14.Controls.Add(panel16);
            resources.ApplyResources(panel14, "panel14");
            panel14.Name = "panel14";
            // 
            // panel15
            // 
            panel15.Controls.Add(glacialListViewPhone);
            resources.ApplyResources(panel15, "panel15");
            panel15.Name = "panel15";
            // 
            // glacialListViewPhone
            // 
            glacialListViewPhone.ActivateRowHeader = false;
            glacialListViewPhone.ActiveCellSelection = true;
            glacialListViewPhone.AllowReadonlyColumnSelection = true;
            glacialListViewPhone.AlternateBackground = Color.FromArgb(244, 245, 246);
            glacialListViewPhone.AlternatingColors = true;
            glacialListViewPhone.AutoHeight = true;
            glacialListViewPhone.BackColor = Color.FromArgb(250, 250, 250);
            glacialListViewPhone.BorderStyle = BorderStyle.FixedSingle;
            columnNumber.ImageIndex = -1;
            columnNumber.Name = "ColumnNo";
            columnNumber.Width = 45;
            columnPhone.EmbeddedControlType = GEmbeddedControlTypes.TextBox;
            columnPhone.EmbeddedDisplayConditions = GEmbeddedDisplayConditions.DoubleClick;
            columnPhone.ImageIndex = -1;
            columnPhone.Name = "ColumnPHone";
            columnPhone.Width = 288;
            glacialListViewPhone.Columns.AddRange(new GLVColumn[] { columnNumber, columnPhone });
            glacialListViewPhone.ContextMenuStrip = contextMenuStripGridBased;
            glacialListViewPhone.ControlStyle = GLVControlStyles.SuperFlat;
            resources.ApplyResources(glacialListViewPhone, "glacialListViewPhone");
            glacialListViewPhone.DrawSortArrows = false;
            glacialListViewPhone.ForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewPhone.GridColor = Color.FromArgb(203, 208, 212);
            glacialListViewPhone.HeaderHeight = 21;
            glacialListViewPhone.HotItemTracking = true;
            glacialListViewPhone.HotTrackingColor = Color.FromArgb(173, 213, 235);
            glacialListViewPhone.Name = "glacialListViewPhone";
            glacialListViewPhone.ReadOnly = false;
            glacialListViewPhone.SelectedCellBackColor = Color.FromArgb(156, 206, 234);
            glacialListViewPhone.SelectedCellForeColor = Color.FromArgb(51, 51, 51);
            glacialListViewPhone.SelectedTextColor = Color.FromArgb(250, 250, 250);
            glacialListViewPhone.SelectionColor = Color.FromArgb(51, 151, 204);
            glacialListViewPhone.ShowFocusRect = false;
            glacialListViewPhone.SnapLastColumn = true;
            glacialListViewPhone.UnfocusedSelectionColor = Color.FromArgb(173, 213, 235);
            glacialListViewPhone.WordWrap = true;
            glacialListViewPhone.AfterCellEdit += OnGlacialListViewAfterCellEdit;
            glacialListViewPhone.BeforeCellEdit += OnGlacialListViewBeforeCellEdit;
            glacialListViewPhone.Validating += OnGlacialListViewPhoneValidating;
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(contextMenuStripGridBased, "contextMenuStripGridBased");
            contextMenuStripGridBased.Items.AddRange(new ToolStripItem[] {
                sendGridBasedtoolStripMenuItem,
                receiveGridBasedtoolStripMenuItem,
                toolStripSeparator1,
                restoreDefaultsGridBasedtoolStripMenuItem,
                toolStripSeparator3,
                copyTextGridBasedtoolStripMenuItem});
            contextMenuStripGridBased.Name = "contextMenuStripControlBased";
            // 
            // sendGridBasedtoolStripMenuItem
            // 
            sendGridBasedtoolStripMenuItem.Name = "sendGridBasedtoolStripMenuItem";
            resources.ApplyResources(sendGridBasedtoolStripMenuItem, "sendGridBasedtoolStripMenuItem");
            // 
            // receiveGridBasedtoolStripMenuItem
            // 
            receiveGridBasedtoolStripMenuItem.Name = "receiveGridBasedtoolStripMenuItem";
            resources.ApplyResources(receiveGridBasedtoolStripMenuItem, "receiveGridBasedtoolStripMenuItem");
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // restoreDefaultsGridBasedtoolStripMenuItem
            // 
            restoreDefaultsGridBasedtoolStripMenuItem.Name = "restoreDefaultsGridBasedtoolStripMenuItem";
            resources.ApplyResources(restoreDefaultsGridBasedtoolStripMenuItem, "restoreDefaultsGridBasedtoolStripMenuItem");
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // copyTextGridBasedtoolStripMenuItem
            // 
            copyTextGridBasedtoolStripMenuItem.Name = "copyTextGridBasedtoolStripMenuItem";
            resources.ApplyResources(copyTextGridBasedtoolStripMenuItem, "copyTextGridBasedtoolStripMenuItem");
            // 
            // panel16
            // 
            panel16.BackColor = Color.FromArgb(218, 228, 238);
            panel16.Controls.Add(checkBoxCallBack);
            resources.ApplyResources(panel16, "panel16");
            panel16.Name = "panel16";
            // 
            // checkBoxCallBack
            // 
            resources.ApplyResources(checkBoxCallBack, "checkBoxCallBack");
            checkBoxCallBack.ContextMenuStrip = contextMenuStripControlBased;
            checkBoxCallBack.Name = "checkBoxCallBack";
            checkBoxCallBack.UseVisualStyleBackColor = true;
            checkBoxCallBack.CheckedChanged += checkBoxCallBack_CheckedChanged;
            checkBoxCallBack.MouseDown += checkBoxCallBack_MouseDown;
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(contextMenuStripControlBased, "contextMenuStripControlBased");
            contextMenuStripControlBased.Items.AddRange(new ToolStripItem[] {
                sendControlBasedToolStripMenuItem,
                receiveControlBasedToolStripMenuItem,
                toolStripMenuItem1,
                restoreDefaultsControlBasedToolStripMenuItem,
                toolStripSeparator2,
                copyTextControlBasedToolStripMenuItem});
            contextMenuStripControlBased.Name = "contextMenuStripControlBased";
            // 
            // sendControlBasedToolStripMenuItem
            // 
            sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            resources.ApplyResources(sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            resources.ApplyResources(receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            resources.ApplyResources(restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            resources.ApplyResources(copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            // 
            // panel7
            // 
            panel7.Controls.Add(panel8);
            resources.ApplyResources(panel7, "panel7");
            panel7.Name = "panel7";
            // 
            // panel8
            // 
            panel8.BackColor = Color.FromArgb(250, 250, 250);
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Controls.Add(panel9);
            panel8.Controls.Add(panel10);
            resources.ApplyResources(panel8, "panel8");
            panel8.Name = "panel8";
            // 
            // panel9
            // 
            panel9.Controls.Add(TextBoxAccessCode);
            panel9.Controls.Add(TextBoxMSLock);
            panel9.Controls.Add(labelMSLock);
            panel9.Controls.Add(TextBoxRemoteIDCode);
            panel9.Controls.Add(labelRemoteIDCode);
            panel9.Controls.Add(labelAccessCode);
            resources.ApplyResources(panel9, "panel9");
            panel9.Name = "panel9";
            // 
            // TextBoxAccessCode
            // 
            TextBoxAccessCode.AutoSizeHeight = true;
            TextBoxAccessCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            TextBoxAccessCode.ContextMenuStrip = contextMenuStripControlBased;
            resources.ApplyResources(TextBoxAccessCode, "TextBoxAccessCode");
            TextBoxAccessCode.ForeColor = Color.FromArgb(51, 51, 51);
            TextBoxAccessCode.MaxLength = 16;
            TextBoxAccessCode.Name = "TextBoxAccessCode";
            TextBoxAccessCode.PasswordChar = '\0';
            TextBoxAccessCode.RangeColor = Color.FromArgb(255, 200, 140);
            TextBoxAccessCode.ReadOnly = false;
            TextBoxAccessCode.TextAlign = HorizontalAlignment.Left;
            TextBoxAccessCode.UseSystemPasswordChar = false;
            // 
            // TextBoxMSLock
            // 
            TextBoxMSLock.AutoSizeHeight = true;
            TextBoxMSLock.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            TextBoxMSLock.ContextMenuStrip = contextMenuStripControlBased;
            resources.ApplyResources(TextBoxMSLock, "TextBoxMSLock");
            TextBoxMSLock.ForeColor = Color.FromArgb(51, 51, 51);
            TextBoxMSLock.MaxLength = 16;
            TextBoxMSLock.Name = "TextBoxMSLock";
            TextBoxMSLock.PasswordChar = '\0';
            TextBoxMSLock.RangeColor = Color.FromArgb(255, 200, 140);
            TextBoxMSLock.ReadOnly = false;
            TextBoxMSLock.TextAlign = HorizontalAlignment.Left;
            TextBoxMSLock.UseSystemPasswordChar = false;
            // 
            // labelMSLock
            // 
            resources.ApplyResources(labelMSLock, "labelMSLock");
            labelMSLock.Name = "labelMSLock";
            // 
            // TextBoxRemoteIDCode
            // 
            TextBoxRemoteIDCode.AutoSizeHeight = true;
            TextBoxRemoteIDCode.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            TextBoxRemoteIDCode.ContextMenuStrip = contextMenuStripControlBased;
            resources.ApplyResources(TextBoxRemoteIDCode, "TextBoxRemoteIDCode");
            TextBoxRemoteIDCode.ForeColor = Color.FromArgb(51, 51, 51);
            TextBoxRemoteIDCode.MaxLength = 16;
            TextBoxRemoteIDCode.Name = "TextBoxRemoteIDCode";
            TextBoxRemoteIDCode.PasswordChar = '\0';
            TextBoxRemoteIDCode.RangeColor = Color.FromArgb(255, 200, 140);
            TextBoxRemoteIDCode.ReadOnly = false;
            TextBoxRemoteIDCode.TextAlign = HorizontalAlignment.Left;
            TextBoxRemoteIDCode.UseSystemPasswordChar = false;
            // 
            // labelRemoteIDCode
            // 
            resources.ApplyResources(labelRemoteIDCode, "labelRemoteIDCode");
            labelRemoteIDCode.Name = "labelRemoteIDCode";
            // 
            // labelAccessCode
            // 
            resources.ApplyResources(labelAccessCode, "labelAccessCode");
            labelAccessCode.Name = "labelAccessCode";
            // 
            // panel10
            // 
            panel10.BackColor = Color.FromArgb(218, 228, 238);
            panel10.Controls.Add(labelSecurity);
            resources.ApplyResources(panel10, "panel10");
            panel10.Name = "panel10";
            // 
            // labelSecurity
            // 
            resources.ApplyResources(labelSecurity, "labelSecurity");
            labelSecurity.BackColor = Color.FromArgb(218, 228, 238);
            labelSecurity.Name = "labelSecurity";
            // 
            // panel12
            // 
            panel12.Controls.Add(panel17);
            resources.ApplyResources(panel12, "panel12");
            panel12.Name = "panel12";
            // 
            // panel17
            // 
            panel17.BackColor = Color.FromArgb(250, 250, 250);
            panel17.BorderStyle = BorderStyle.FixedSingle;
            panel17.Controls.Add(panel18);
            panel17.Controls.Add(panel19);
            resources.ApplyResources(panel17, "panel17");
            panel17.Name = "panel17";
            // 
            // panel18
            // 
            panel18.Controls.Add(textBoxEntryHostIP);
            panel18.Controls.Add(label4);
            panel18.Controls.Add(numericUpDownEntryHostPort);
            panel18.Controls.Add(label2);
            resources.ApplyResources(panel18, "panel18");
            panel18.Name = "panel18";
            // 
            // textBoxEntryHostIP
            // 
            textBoxEntryHostIP.AutoSizeHeight = true;
            textBoxEntryHostIP.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            textBoxEntryHostIP.ContextMenuStrip = contextMenuStripControlBased;
            resources.ApplyResources(textBoxEntryHostIP, "textBoxEntryHostIP");
            textBoxEntryHostIP.ForeColor = Color.FromArgb(51, 51, 51);
            textBoxEntryHostIP.MaxLength = 16;
            textBoxEntryHostIP.Name = "textBoxEntryHostIP";
            textBoxEntryHostIP.PasswordChar = '\0';
            textBoxEntryHostIP.RangeColor = Color.FromArgb(255, 200, 140);
            textBoxEntryHostIP.ReadOnly = false;
            textBoxEntryHostIP.TextAlign = HorizontalAlignment.Left;
            textBoxEntryHostIP.UseSystemPasswordChar = false;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // numericUpDownEntryHostPort
            // 
            numericUpDownEntryHostPort.AutoSizeHeight = true;
            numericUpDownEntryHostPort.ContextMenuStrip = contextMenuStripControlBased;
            numericUpDownEntryHostPort.DecimalPlaces = 0;
            resources.ApplyResources(numericUpDownEntryHostPort, "numericUpDownEntryHostPort");
            numericUpDownEntryHostPort.ForeColor = Color.FromArgb(51, 51, 51);
            numericUpDownEntryHostPort.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            numericUpDownEntryHostPort.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            numericUpDownEntryHostPort.Name = "numericUpDownEntryHostPort";
            numericUpDownEntryHostPort.RangeColor = Color.FromArgb(255, 200, 140);
            numericUpDownEntryHostPort.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // panel19
            // 
            panel19.BackColor = Color.FromArgb(218, 228, 238);
            panel19.Controls.Add(label3);
            resources.ApplyResources(panel19, "panel19");
            panel19.Name = "panel19";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.BackColor = Color.FromArgb(218, 228, 238);
            label3.Name = "label3";
            // 
            // panel1
            // 
            panel1.Controls.Add(panel2);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(250, 250, 250);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(panel5);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            // 
            // panel4
            // 
            panel4.Controls.Add(checkBoxUserInitiateCall);
            resources.ApplyResources(panel4, "panel4");
            panel4.Name = "panel4";
            // 
            // checkBoxUserInitiateCall
            // 
            resources.ApplyResources(checkBoxUserInitiateCall, "checkBoxUserInitiateCall");
            checkBoxUserInitiateCall.ContextMenuStrip = contextMenuStripControlBased;
            checkBoxUserInitiateCall.Name = "checkBoxUserInitiateCall";
            checkBoxUserInitiateCall.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.BackColor = Color.FromArgb(218, 228, 238);
            panel5.Controls.Add(labelControls);
            resources.ApplyResources(panel5, "panel5");
            panel5.Name = "panel5";
            // 
            // labelControls
            // 
            resources.ApplyResources(labelControls, "labelControls");
            labelControls.BackColor = Color.FromArgb(218, 228, 238);
            labelControls.Name = "labelControls";
            // 
            // panel22
            // 
            panel22.Controls.Add(panel23);
            resources.ApplyResources(panel22, "panel22");
            panel22.Name = "panel22";
            // 
            // panel23
            // 
            panel23.BackColor = Color.FromArgb(250, 250, 250);
            panel23.BorderStyle = BorderStyle.FixedSingle;
            panel23.Controls.Add(panel24);
            panel23.Controls.Add(panel25);
            resources.ApplyResources(panel23, "panel23");
            panel23.Name = "panel23";
            // 
            // panel24
            // 
            panel24.Controls.Add(labelProtocolType);
            panel24.Controls.Add(comboBoxModemProtocolType);
            resources.ApplyResources(panel24, "panel24");
            panel24.Name = "panel24";
            // 
            // labelProtocolType
            // 
            resources.ApplyResources(labelProtocolType, "labelProtocolType");
            labelProtocolType.Name = "labelProtocolType";
            // 
            // comboBoxModemProtocolType
            // 
            comboBoxModemProtocolType.BackColor = Color.FromArgb(250, 250, 250);
            comboBoxModemProtocolType.ContextMenuStrip = contextMenuStripControlBased;
            comboBoxModemProtocolType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxModemProtocolType.ForeColor = Color.FromArgb(51, 51, 51);
            comboBoxModemProtocolType.FormattingEnabled = true;
            resources.ApplyResources(comboBoxModemProtocolType, "comboBoxModemProtocolType");
            comboBoxModemProtocolType.Name = "comboBoxModemProtocolType";
            comboBoxModemProtocolType.SelectedValueChanged += comboBoxModemProtocolType_SelectedValueChanged;
            // 
            // panel25
            // 
            panel25.BackColor = Color.FromArgb(218, 228, 238);
            panel25.Controls.Add(modemProtocolLabel);
            resources.ApplyResources(panel25, "panel25");
            panel25.Name = "panel25";
            // 
            // modemProtocolLabel
            // 
            resources.ApplyResources(modemProtocolLabel, "modemProtocolLabel");
            modemProtocolLabel.BackColor = Color.FromArgb(218, 228, 238);
            modemProtocolLabel.Name = "modemProtocolLabel";
            // 
            // UDWindow
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            BackColor = Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this, "$this");
            Controls.Add(panel22);
            Controls.Add(panel1);
            Controls.Add(panel12);
            Controls.Add(panel3);
            Controls.Add(panel7);
            ForeColor = Color.FromArgb(51, 51, 51);
            Name = "UDWindow";
            ShowInTaskbar = false;
            TopMost = true;
            panel3.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel15.ResumeLayout(false);
            contextMenuStripGridBased.ResumeLayout(false);
            panel16.ResumeLayout(false);
            panel16.PerformLayout();
            contextMenuStripControlBased.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel12.ResumeLayout(false);
            panel17.ResumeLayout(false);
            panel18.ResumeLayout(false);
            panel18.PerformLayout();
            panel19.ResumeLayout(false);
            panel19.PerformLayout();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel22.ResumeLayout(false);
            panel23.ResumeLayout(false);
            panel24.ResumeLayout(false);
            panel24.PerformLayout();
            panel25.ResumeLayout(false);
            panel25.PerformLayout();
            ResumeLayout(false);
        }
    }
}
