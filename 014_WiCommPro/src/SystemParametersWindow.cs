/*
 * A Windows Forms screen for viewing and editing a device's system parameters. Its controls and
 * the partition grid are bound to VariantItem values through an Assistant instance, which builds
 * transfer bundles, validates values and holds the bank. Two context menus, one for single
 * controls and one for the grid, let the user send, receive, restore defaults or copy text. Send,
 * receive and restore wrap the selection in a Bundle and raise RequestTransfer for the screen
 * container to act on. Linkage binds each control or cell to its item and attaches validating
 * handlers that write accepted values back through the assistant.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.BaseClass;
using Panel = System.Windows.Forms.Panel;
using TabControl = System.Windows.Forms.TabControl;

namespace WiCommPro 
{
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Index of the grid's number column; OnGlacialListViewValidating skips this column, so it
        /// is never validated or recolored.
        /// </summary>
        const int COLUMN_INDEX_NUMBER = 0;
        /// <summary>
        /// Index of the grid's label column; only this column's sub-item text is filled from the
        /// item's value in the grid Linkage overload.
        /// </summary>
        const int COLUMN_INDEX_LABEL = 1;
        
        /// <summary>
        /// Generated once per instance and exposed through ScreenId, so every open screen has its
        /// own identity.
        /// </summary>
        private Guid _screen_id = Guid.NewGuid();
        private Device _device = null;
        private Assistant _assistant = new Assistant();
        /// <summary>
        /// Gates the send and receive menu items in both context menus and is passed on to the
        /// advanced window; restore defaults does not depend on it.
        /// </summary>
        private bool Online = false;
        /// <summary>
        /// Device version checked by VersionEnable against each command's VersionValidation to
        /// decide whether a control is enabled.
        /// </summary>
        private Decimal DeviceVer;
        private bool _editable = true;
        /// <summary>
        /// Read whenever a context menu opens to decide which actions are allowed, and handed on to
        /// the advanced parameters window.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
        private System.Resources.ResourceManager _resource_provider;
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Static, so one logger is shared by every instance of this screen and is fetched only
        /// once.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        private BankStorage _bank;

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private ContextMenuStrip contextMenuStripGridBased;
        private ToolStripMenuItem sendGridBasedtoolStripMenuItem;
        private ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
        private ToolTip toolTipHelpText;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel panel22;
        private Panel panel34;
        private Panel panel43;
        private Panel panel44;
        private ComboBox comboBoxLanguage;
        private Label label30;
        private Panel panel45;
        private Label labelDefaults;
        private Panel panel46;
        private Panel panel36;
        private Panel panel37;
        private CheckBox checkBoxFollowMeEnable;
        private CheckBox checkBoxMSEnable;
        private CheckBox checkBoxUDEnable;
        private Panel panel38;
        private Label label27;
        private Panel panel39;
        private Panel panel23;
        private Panel panel2;
        private Panel panel1;
        private Label labelLastExittimer;
        private Label label31;
        private RangedNumericUpDown numericUpDownLastExitTimer;
        private RangedNumericUpDown numericUpDownNoActivity;
        private Label label16;
        private RangedNumericUpDown NumericBellDelay;
        private ComboBox comboBoxJammingTime;
        private RangedNumericUpDown numericUpDownEntryDelay2;
        private RangedNumericUpDown numericUpDownExitDelay2;
        private Label label11;
        private Label label12;
        private RangedNumericUpDown numericUpDownEntryDelay1;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private RangedNumericUpDown numericUpDownRedialWait;
        private RangedNumericUpDown numericUpDownTXSupervision;
        private RangedNumericUpDown numericUpDownRXSupervision;
        private RangedNumericUpDown numericUpDownACOffDelay;
        private RangedNumericUpDown numericUpDownBellTimeout;
        private RangedNumericUpDown numericUpDownExitDelay1;
        private Label label2;
        private Label label1;
        private Panel panel7;
        private Label label10;
        private Panel panel8;
        private TabPage tabPage2;
        private Panel panel47;
        private Panel panel29;
        private Panel panel17;
        private Panel panel18;
        private ButtonOrange buttonAdditional;
        private Panel panel33;
        private CheckBox checkBoxQuickLearn;
        private CheckBox checkBoxMainButtonStatusYTalk;
        private CheckBox checkBoxDefaultJumperEnable;
        private CheckBox checkBoxExitBeepAtStay;
        private CheckBox checkBoxBuzzerBell;
        private CheckBox checkBoxQuickArm;
        private CheckBox checkBoxAllowBypass;
        private CheckBox checkBoxFalseCode;
        private CheckBox checkBoxBellSquawk;
        private CheckBox checkBoxQuickStatus;
        private CheckBox checkBoxAudiblePanic;
        private CheckBox checkBoxAudibleJamming;
        private CheckBox checkBoxForceDeviceArming;
        private CheckBox checkBoxArmPreWarnning;
        private Panel panel19;
        private Label label33;
        private Panel panel20;
        private Panel panel51;
        private Panel panel26;
        private Panel panel3;
        private Panel panel4;
        private RangedNumericUpDown numericUpDownExitEntryBeepVolume;
        private ComboBox comboBoxTamperSound;
        private Label label9;
        private Label label17;
        private RangedNumericUpDown numericUpDownSpeakerSquawkVolume;
        private RangedNumericUpDown numericUpDownSpeakerAlarmVolume;
        private Label label18;
        private Label label19;
        private Panel panel5;
        private Label label20;
        private Panel panel6;
        private Panel panel28;
        private Panel panel30;
        private Panel panel32;
        private Panel panel35;
        private ComboBox comboBoxProtocol;
        private Label label32;
        private ComboBox comboBoxTimeZone;
        private Label label29;
        private RangedNumericUpDown numericUpDownNTPPort;
        private Label label28;
        private RangedTextBox textBoxNTPHost;
        private Label label22;
        private Panel panel40;
        private Label label21;
        private Panel panel41;
        private Panel panel25;
        private Panel panel9;
        private Panel panel42;
        private Panel panelMainRemoteUpgrade;
        private Panel panel48;
        private RangedNumericUpDown textBoxMainRemoteUpgradePort;
        private Label label36;
        private RangedTextBox textBoxMainRemoteUpgradeFileName;
        private RangedTextBox textBoxMainRemoteUpgradeHost;
        private Label labelRemoteFileName;
        private Label label37;
        private Panel panel49;
        private Label label38;
        private Panel panel50;
        private Panel panel24;
        private Panel panel13;
        private Panel panel14;
        private RangedTextBox textBoxServiceName;
        private RangedTextBox textBoxServicePhone;
        private Label label23;
        private Label label24;
        private Panel panel15;
        private Label label25;
        private Panel panel16;
        private Panel panel27;
        private Panel panel10;
        private Panel panel11;
        private Panel panel21;
        private GLListView glacialListViewPartitions;
        private RangedTextBox textBoxSystemLable;
        private Label label14;
        private Panel panel12;
        private Label label15;
        private Panel panel31;
        private Panel panel52;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private RangedNumericUpDown pic_portRangedNumericUpDown;
        private Label label34;
        private RangedTextBox pic_hostTextBox;
        private Label label39;
        private Panel panel56;
        private Label label40;
        private Panel panel57;
        private RangedTextBox pic_pathRangedTextBox;
        private Label label35;
        private RangedTextBox pic_passTextBox;
        private RangedTextBox pic_usernameTextBox;
        private Label label41;
        private Panel panelCapsLock;
        private Label pic_CapsLockLabel;
        private PictureBox pictureBox1;
        private Label label43;
        private Label labelBypassEntryTimer;
        private RangedNumericUpDown numericUpDownBypassEntryTimer;
        private Label labelServiceTime;
        private RangedNumericUpDown numericNumericUpDownServiceTime;
        private CheckBox checkBoxCloudEnable;
        private ComboBox comboBoxPicChannel;
        private Label label42;
        private Label label13;
        private RangedNumericUpDown numericUpDownSwingerShutdown;

        #region IScreen

        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Builds a "Class.Method" label for log entries, e.g. "SystemParametersWindow" and
        /// "VersionEnable" give "SystemParametersWindow.VersionEnable"; returns an empty string
        /// when either part is null.
        /// </summary>
        public string FunctionName(string funcNameIn)
        {
            string funcName = string.Empty;
            if (ClassName != null && funcNameIn != null)
            {
                funcName = string.Format("{0}.{1}", ClassName, funcNameIn);
            }
            return funcName;
        }

        /// <summary>
        /// Designer controls must exist before InitializeGUI and InitializeContextMenus touch them,
        /// so InitializeComponent has to run first.
        /// </summary>
        public SystemParametersWindow()
        {
            // GetCurrentMethod here is the constructor, so DeclaringType resolves to this class
            // and ClassName becomes "SystemParametersWindow".
            this.ModuleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            this.ClassName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first instance reads the logger from the AppDomain data slot "LOG4NET" and
            // sets its class name; later instances reuse the static reference.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)System.AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(this.ClassName);
            }
            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();
        }

        #endregion

        /// <summary>
        /// Returns false only when the item has a command and that command's version rule rejects
        /// DeviceVer. With no command, or if GetCommand or IsValid throws, the exception is logged
        /// and the result stays true, so the control remains enabled.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool flag = true;
            try
            {
                Command command = _assistant.GetCommand(vi);
                if (command != null)
                {
                    if (!command.VersionValidation.IsValid(DeviceVer)) flag = false;
                }
            }
            catch (Exception exception)
            {
                _RalnotixLoggingClass.ApplLog.Error(exception, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
            return flag;
        }

        /// <summary>
        /// Sets display options on the partition grid and gives the help tooltip its title; runs
        /// once from the constructor.
        /// </summary>
        private void InitializeGUI()
        {
            glacialListViewPartitions.WordWrap = false;
            glacialListViewPartitions.AlternatingColors = false;
            glacialListViewPartitions.ActivateRowHeader = true;
            glacialListViewPartitions.ActivateTransparentSelection();
            glacialListViewPartitions.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            toolTipHelpText.ToolTipTitle = Properties.Resources.TOOL_TIP_INFORATION_TEXT;
        }

        /// <summary>
        /// Wires the Opening and Click handlers of both context menus. Calling it a second time
        /// would subscribe every handler again and make each action fire twice.
        /// </summary>
        private void InitializeContextMenus()
        {
            contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStripControlBased_Opening);

            this.sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
            this.receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
            this.restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            this.copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);

            contextMenuStripGridBased.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStripGridBased_Opening);

            this.sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
            this.receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            this.restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            this.copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
        }

        #region IScreen

        public Guid ScreenId { get { return this._screen_id; } }

        /// <summary>
        /// Always false for this screen.
        /// </summary>
        public bool OnlineBinding { get { return false; } }

        /// <summary>
        /// FireRequestExecuteEvent event is the event that raised the corresponding 
        /// event handler, which might be attached to an assistant or the container that
        /// maintain all the screens.  
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;

        /// <summary>
        /// public method exposed from each screen, return the items upon Direction condition
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction)
        {
            // The result code starts at zero and is discarded, since callers of this overload only
            // need the list.
            tagOperationResult Result = 0;
            return GetItems(Direction, ref Result);
        }

        /// <summary>
        /// public method exposed from each screen, return the items upon Direction condition
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
        {
            // This screen supplies no local-only items, so a ScreenLocalItems request yields null
            // rather than an empty list; any other direction returns the assistant's normal items,
            // and Result is left unchanged.
            if (Direction == tagOperationDirection.ScreenLocalItems) return null;
            return _assistant.GetItems(TagItemFilter.NormalOnly, false);
        }

        /// <summary>
        /// FireRequestBankSaveEvent event is the event that raised the corresponding 
        /// event handler, which might be attached to an assistant or the container that
        /// maintain all the screens.  
        /// </summary>
        public event RequestBankSaveEventHandler RequestBankSave;

        /// <summary>
        /// FireRequestTransferEvent event is the event that raised the corresponding 
        /// event handler, which might be attached to an assistant or the container that
        /// maintain all the screens.  
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;

        /// <summary>
        /// Nothing is raised when the bundle is null or nobody has subscribed, so a null bundle
        /// from GenerateBandle makes a menu action a silent no-op.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && RequestTransfer != null) RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// PopulateFinished event is the event that raised the corresponding 
        /// event handler, which might be attached to the container that maintain 
        /// all the screens.
        /// </summary>
        public event ScreenPopulateFinishedEventHandler PopulateFinished;

        /// <summary>
        /// public method exposed from each screen, return the registration upon Bank.
        /// It will fire FinishPopulate event after the Registration is returned
        /// So the handler attached to FinishPopulate event, can start work with the data 
        /// </summary>
        public Registration Populate(BankStorage Bank)
        {
            // Delegates to the three-argument overload with the flag false and an Unknown
            // dispatch.
            return Populate(Bank, false, tagPopulationDispatch.Unknown);
        }

        /// <summary>
        /// PostFinished event is the event that raised the corresponding 
        /// event handler, which might be attached to the container that maintain 
        /// all the screens.
        /// </summary>
        public event ScreenPostFinishedEventHandler PostFinished;

        /// <summary>
        /// FireRequestPopupEvent event is the event that raised the corresponding 
        /// event handler, which might be attached to the container that maintain 
        /// all the screens.
        /// </summary>
        public event RequestScreenPopupEventHandler RequestScreenPopup;

        /// <summary>
        /// FireRequestAuditEvent event is the event that raised the corresponding 
        /// event handler, which might be attached to the container that maintain 
        /// all the screens.
        /// </summary>
        public event RequestAuditEventHandler RequestAudit;

        /// <summary>
        /// FireRequestScreenNavigationChange event is the event that raised
        /// the corresponding event handler, which might be attached to an assistant
        /// or the container that maintain all the screens.  
        /// </summary>
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Raised only when a handler is attached; the arguments pass the target screen type name,
        /// the operation and a value to the container.
        /// </summary>
        public void FireRequestScreenNavigationChange(string screen_type_name, tagScreenNavigationChangeOperation operation, object value)
        {
            if (RequestScreenNavigationChange != null)
                RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screen_type_name, operation, value));
        }

        /// <summary>
        /// Maps each of the four communication checkboxes (MS, UD, Follow Me, Cloud) to the full
        /// type name of its screen and returns an empty string for any other control, e.g.
        /// checkBoxCloudEnable gives typeof(CloudWindow).FullName.
        /// </summary>
        private string GetScreenTypeNameByControl(object source)
        {
            string screen_type_name = string.Empty;
            if (source.Equals(checkBoxMSEnable)) screen_type_name = typeof(MSWindow).FullName;
            else if (source.Equals(checkBoxUDEnable)) screen_type_name = typeof(UDWindow).FullName;
            if (source.Equals(checkBoxFollowMeEnable)) screen_type_name = typeof(FMWindow).FullName;
            else if (source.Equals(checkBoxCloudEnable)) screen_type_name = typeof(CloudWindow).FullName;
            return screen_type_name;
        }

        #endregion



        /// <summary>
        /// Returns the control the control-based menu was opened on. When that control's exact type
        /// is a plain NumericUpDown or TextBox, the enclosing RangedNumericUpDown or RangedTextBox
        /// is looked up through the assistant, so bundles and validation always work on the ranged
        /// wrapper. The comparison uses GetType() ==, so a control that already is a ranged type
        /// passes through unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control ctlSelected = contextMenuStripControlBased.SourceControl;
            if (ctlSelected == null) return ctlSelected;
            if (ctlSelected.GetType() == typeof(NumericUpDown)) ctlSelected = _assistant.GetRecursiveControl(ctlSelected, typeof(RangedNumericUpDown));
            else if (ctlSelected.GetType() == typeof(TextBox)) ctlSelected = _assistant.GetRecursiveControl(ctlSelected, typeof(RangedTextBox));
            return ctlSelected;
        }

        /// <summary>
        /// Only a left-button press opens the advanced parameters dialog.
        /// </summary>
        private void buttonAdditional_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // The dialog receives this screen's device, version, online state, authorization, bank
            // and editability, so it reflects the same context as this screen.
            AdvancedSystemParameterWindow window = new AdvancedSystemParameterWindow(this);
            window.SetDevice(_device);
            window.SetDeviceVersion(DeviceVer);
            window.SetOnline(Online);
            window.SetAutorization(_authorize_screen);
            window.Populate(_assistant.Bank);
            window.Editable = Editable;
            // Items are merged only when the user confirms with OK and the dialog has not saved
            // them itself; AddRange puts them into the shared bank and NeedSave marks the bank for
            // saving.
            if (window.ShowDialog() == DialogResult.OK && !window.IsSaved())
            {
                _assistant.Bank.AddRange(window.GetItems());
                _assistant.NeedSave();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            window.Dispose();
        }

        /// <summary>
        /// This menu is only attached to GLListView grids, which is why the grid handlers cast the
        /// source without checking its type.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Requests a restore of defaults for the selected grid cells, then clears the cell
        /// selection so the next action starts from a fresh selection.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetGridBased();
            if (source != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
                ((GLListView)source).ClearCellSelection();
            }
        }

        /// <summary>
        /// Requests a receive for the selected grid cells and clears the selection afterwards, in
        /// the same way as restore defaults.
        /// </summary>
        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetGridBased();
            if (source != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
                ((GLListView)source).ClearCellSelection();
            }
        }

        /// <summary>
        /// Wrapped in try because clipboard access can throw; any failure is logged and nothing is
        /// copied.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Control source = GetGridBased();
                if (source != null)
                {
                    String s = _assistant.ClipText(source);
                    // Clipboard.SetText throws on an empty string, so text is placed on the
                    // clipboard only when the assistant returned something.
                    if (s.Length > 0) Clipboard.SetText(s);
                }
            }
            catch (Exception exception)
            {
                _RalnotixLoggingClass.ApplLog.Error(exception, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Every cell of the grid is validated before a send. If any cell fails, a warning is shown
        /// and no bundle is built, so invalid values never reach the device.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetGridBased();
            if (source != null)
            {
                if (_assistant.ValidateChildren((GLListView)source))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                    ((GLListView)source).ClearCellSelection();
                }
                else ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Control-based counterpart of the grid restore; there is no cell selection to clear
        /// afterwards.
        /// </summary>
        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetControlBased();
            if (source != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Builds a receive bundle for the ranged control under the menu and raises it for the
        /// container to carry out.
        /// </summary>
        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetControlBased();
            if (source != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// Same copy flow as the grid version; an empty string from ClipText leaves the clipboard
        /// untouched.
        /// </summary>
        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetControlBased();
            if (source != null)
            {
                String s = _assistant.ClipText(source);
                if (s.Length > 0) Clipboard.SetText(s);
            }
        }

        /// <summary>
        /// Validates the selected control before building a send bundle; on failure the same
        /// invalid-data warning is shown and nothing is transferred.
        /// </summary>
        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control source = GetControlBased();
            if (source != null)
            {
                if (_assistant.ValidateChildren(source))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                }
                else ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Send and receive are enabled only while online and permitted by the screen
        /// authorization. Restore defaults depends on authorization alone, so it is also available
        /// offline.
        /// </summary>
        private void contextMenuStripControlBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

        /// <summary>
        /// Opening is cancelled when the mouse is not over a cell, so the menu never appears over
        /// empty grid space.
        /// </summary>
        private void contextMenuStripGridBased_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView source = (GLListView)((ContextMenuStrip)sender).SourceControl;
            if (source.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }
            // When this check returns true, send and restore defaults are disabled, while receive
            // is still governed only by online state and authorization.
            bool allowReadonly = _assistant.CheckSelectedCellsReadonlyColumn(source);
            sendGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend && !allowReadonly : false;
            receiveGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !allowReadonly;
            // Copy is enabled only for zero or one selected cell; with two or more selected cells
            // it is greyed out.
            copyTextGridBasedtoolStripMenuItem.Enabled = source.SelectedCells.Count <= 1;
        }

        /// <summary>
        /// Binds one control to its item. When the device version is not supported, the control is
        /// disabled and the method returns early, so no range, value, color or validating handler
        /// is set. Otherwise it applies the command's range, sets the value, then colors the
        /// control by whether that value could be set.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            try
            {
                if (!VersionEnable(item))
                {
                    control.Enabled = false;
                    return;
                }
                control.Enabled = true;

                // A null item marks the control invalid, but binding still goes on so that range,
                // handlers and assistant linkage are set up.
                if (item == null) Validator.SetColor(control, false);
                Command command = _assistant.GetCommand(item);
                Collector.SetControlRange(control, command);
                if (Collector.SetControlValue(control, item))
                {
                    _assistant.SetColor(control, item);
                }
                else
                {
                    Validator.SetColor(control, false);
                }
                control.CausesValidation = true;
                // Removing the handler before adding it keeps exactly one subscription even when
                // Linkage runs again for the same control; removing a handler that was never added
                // does nothing.
                control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
                control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);

                _assistant.Linkage(control, item);

                // The four communication checkboxes run their checked-changed logic right away so
                // that dependent state matches the value just loaded; every other control instead
                // gets its help text tooltip.
                if (control.Equals(checkBoxMSEnable) || control.Equals(checkBoxUDEnable) || control.Equals(checkBoxFollowMeEnable) || control.Equals(checkBoxCloudEnable))
                {
                    checkBoxCommunication_CheckedChanged(control, EventArgs.Empty);
                }
                else
                {
                    SetHelperTextTootTip(control, item);
                }
            }
            catch (Exception exception)
            {
                _RalnotixLoggingClass.ApplLog.Error(exception, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Builds one grid cell for the given row and column. Only the label column takes its text
        /// from item.Value, which must then be a string or the cast throws. The assistant records
        /// the linkage, sets the color and stores the value on the sub-item for later validation. A
        /// null item gives an empty cell marked invalid.
        /// </summary>
        private GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();
            if (item != null)
            {
                if (column == COLUMN_INDEX_LABEL) subItem.Text = (string)item.Value;
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, subItem, item);
                _assistant.StoreSubItemValue(subItem, item);
            }
            else Validator.SetColor(subItem, false);
            return subItem;
        }

        /// <summary>
        /// Reads the control's current value and checks it through the assistant. A valid value is
        /// written back to the bound item; an invalid one sets Cancel, which keeps focus in the
        /// control until it is corrected. The control's color reflects the result either way.
        /// </summary>
        private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control source = (Control)sender;
            Object value = Collector.GetControlValue(source);

            bool valid = _assistant.ValidateValue(source, value);
            if (valid)
            {
                _assistant.SetValue(source, value);
            }
            else
            {
                e.Cancel = true;
            }
            Validator.SetColor(source, valid);
        }

        /// <summary>
        /// Checks every cell of the grid except the number column, using the value stored on each
        /// sub-item.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GLListView view = (GLListView)sender;
            bool all_valid = true;
            foreach (GLVItem row in view.Items)
            {
                foreach (GLVSubItem column in row.SubItems)
                {
                    int ncol = row.SubItems.IndexOf(column);
                    if (ncol == COLUMN_INDEX_NUMBER) continue;
                    int nrow = view.Items.IndexOf(row);
                    Object value = _assistant.GetSubItemValue(column);
                    bool valid = _assistant.Validate(nrow, ncol, value);
                    // The &= keeps looping after a failure, so every cell is still checked and
                    // colored; e.g. with cells valid, invalid, valid, all three are colored and
                    // all_valid ends false.
                    all_valid &= valid;
                    Validator.SetColor(column, valid);
                }
            }
            // Cancelling when any cell is invalid blocks focus from leaving the grid, and the same
            // check backs ValidateChildren before a grid send.
            if (!all_valid) e.Cancel = true;
        }
    }
}
