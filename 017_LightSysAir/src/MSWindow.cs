/*
 * Drives one configuration screen for monitoring-station settings: a grid with a row per station
 * (header, channel, backup, phone, IP address, port) plus separate input controls, each bound to a
 * VariantItem through the shared Assistant. Right-click menus on single controls and on grid cells
 * turn the user's choice into a Bundle built by the Assistant and raise it through RequestTransfer
 * for the host to carry out. Which menu entries are enabled depends on the shared _online flag and
 * the _authorize_screen permissions, checked each time a menu opens. The constructor's order
 * matters: designer controls must exist before the grid, the menus and the header label array are
 * set up. GetItems hands the bound items back to the host, with separate answers for capture,
 * screen-local and normal requests.
 */
using Panel = System.Windows.Forms.Panel;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;

using TeldaNix.Configuration.BaseClass;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;

using LightSysAir.Globals;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Header = TeldaNix.Configuration.Forms.Controls.Header;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;


namespace LightSysAir
{
    public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
		
        /// <summary>
        /// Prefix for log entries; FunctionName("Send") gives "MSWindow.Send".
        /// </summary>
        private const string ClassName = "MSWindow";
		
        private const int MsFormatCid = 0;
		private const int MsFormatSia = 1;

        /// <summary>
        /// Grid column positions for each station row; the Linkage(row, column, item) switch uses
        /// the same numbers as literals: 1 channel, 2 backup, 3 phone, 4 IP address, 5 port, with 0
        /// as the row header.
        /// </summary>
        private const int ColumnIndexHeader = 0;
        private const int ColumnIndexChannel = 1;
        private const int ColumnIndexBackup = 2;
        private const int ColumnIndexPhone = 3;
        private const int ColumnIndexIPAddress = 4;
        private const int ColumnIndexIPPort = 5;

        /// <summary>
        /// MainLead is the first key passed to AddDropDownResources, and Linkage passes the same 0
        /// to AssignSubItemText for the backup column.
        /// </summary>
        private const int MainLead = 0;
		private const int BundleAttributeGetRcCrc = 1;

        /// <summary>
        /// Keys for the backup-column drop-down lists; they match channel values 0, 1 and 3, which
        /// Linkage passes to AssignSubItemText as the backup_channel argument.
        /// </summary>
        private const int ComboVoice = 0;
        private const int ComboIP = 1;
        private const int ComboSiaIp = 3;

        private const string EmptyAccount = "000000";
		
		/// <summary>
		/// New per instance and returned unchanged by ScreenId, so two open copies of this screen
		/// have different ids.
		/// </summary>
		readonly Guid _screenID = Guid.NewGuid();
        private Device _device = null;

        /// <summary>
        /// Holds the binding between controls or grid cells and VariantItems, plus drop-down lists,
        /// validation and bundle building; population, validation and every menu action go through
        /// it.
        /// </summary>
        readonly Assistant _assistant = new Assistant();

	    /// <summary>
	    /// Written into the CommunicationFormat item only when GetItems is asked for
	    /// ScreenLocalItems; defaults to CID.
	    /// </summary>
	    private TagReportCodesCommunicationFormat _format = TagReportCodesCommunicationFormat.CID;
		/// <summary>
		/// When false, Send and Receive menu entries are disabled whatever the permissions allow;
		/// Restore Defaults and Copy do not depend on it.
		/// </summary>
		private bool _online = false;
		private bool _editable = true;

		/// <summary>
		/// Passed to PopulateLinkage for each control binding; stays 0 until assigned.
		/// </summary>
		private decimal _deviceVer = default(decimal);
		/// <summary>
		/// Both Opening handlers read its flags without a null check, so it must be assigned before
		/// any context menu opens.
		/// </summary>
		private Screen _authorize_screen = null;
		private ResourceManager _resourceProvider;
		private bool _populating = false;

		/// <summary>
		/// Static, so all instances share one logger; the first constructor to find it null reads
		/// it from the AppDomain data slot "LOG4NET".
		/// </summary>
		private static RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// The three station header labels in order MS1, MS2, MS3; filled in the constructor after
        /// InitializeComponent has created them.
        /// </summary>
        private Label[] labelHeaders;
        private string _oldRcCrc = string.Empty;
        private BankStorage _bank;

        private IContainer components;
        private Panel panel3;
        private Panel panel9;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Label labelAlarmRestore;
        private Label labelMSRetries;
        private Panel panel24;
        private Label labelParameters;
        private Panel panel25;
        private Panel panel8;
        private Panel panel30;
        private Panel panel31;
        private Panel panel32;
        private Panel panel33;
        private Label labelControls;
        private Panel panel34;
        private Panel panel15;
        private ButtonOrange buttonOrangeReportCodes;
        private Panel panel18;
        private Panel panel19;
        private GLListView glacialListViewMonitoringStation;
        private Panel panel20;
        private Label label1;
        private Panel panel21;
        private Panel panel43;
        private Panel panel44;
        private Panel panel45;
        private Label label55;
        private Panel panel46;
        private ComboBox comboBoxAlarmRestore;
        private Panel panel4;
        private Panel panel22;
        private Panel panel23;
        private ComboBox comboBoxCommunicationFormat;
        private Label label3;
        private Panel panel35;
        private Label label2;
        private Panel panel36;
        private Panel panel26;
        private Panel panel27;
        private ComboBox comboBoxMSNoneUrgent;
        private ComboBox comboBoxMSUrgent;
        private ComboBox comboBoxArmDisarm;
        private Label labelMSNonUrgent;
        private Label labelMSUrgent;
        private Label labelArmDisarm;
        private Panel panel28;
        private Label labelReportSplit;
        private Panel panel29;
        private Label label7;
        private Label label8;
        private Label label6;
        private Label label5;
        private Label label52;
        private Panel panel5;
        private Panel panel7;
        private Panel panel10;
        private Panel panel16;
        private Label label12;
        private Panel panel17;
        private ComboBox comboBoxPeriodicDays;
        private Label label9;
        private RangedNumericUpDown numericUpDownMSRetries;
        private Label label14;
        private RangedNumericUpDown numericUpDownMinute;
        private RangedNumericUpDown numericUpDownHour;
        private Label label13;
        private RangedNumericUpDown numericUpDownConfirmTimeWindow;
        private RangedNumericUpDown numericUpDownAbortAlarm;
        private RangedNumericUpDown numericUpDownReportDelay;
        private RangedNumericUpDown numericUpDownListenIn;
        private RangedNumericUpDown numericUpDownConfirmDelay;
        private Header header2;
        private CheckBox checkBoxKissOff;
        private CheckBox checkBoxHandshake;
        private RangedNumericUpDown numericUpDownNoArm;
        private Label label4;
        private Label label11;
        private Label label10;
        private Label labelMS3;
        private Label labelMS2;
        private Label labelMS1;
        private Panel panel6;
        private Panel panel1;
        private ToolTip toolTipHelpText;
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
        private CheckBox checkBoxAudibleKissOff;
        private CheckBox checkBoxCallSave;
        private CheckBox checkBoxSIAwithText;
        private CheckBox checkBoxRandomMSText;
        private CheckBox checkBoxSIAwithPartition;
        private RangedTextBox ms3_ReceiverLineNumberTextBox;
        private Label ms3_ReceiverLineNumberLabel;
        private RangedTextBox ms2_ReceiverLineNumberTextBox;
        private Label ms2_ReceiverLineNumberLabel;
        private RangedTextBox ms1_ReceiverLineNumberTextBox;
        private Label ms1_ReceiverLineNumberLabel;
        private RangedTextBox ms3_ReceiverNumberTextBox;
        private Label ms3_ReceiverNumberLabel;
        private RangedTextBox ms2_ReceiverNumberTextBox;
        private Label ms2_ReceiverNumberLabel;
        private RangedTextBox ms1_ReceiverNumberTextBox;
        private Label ms1_ReceiverNumberLabel;
        private RangedTextBox ms3_encryptionKeyTextBox;
        private Label label16;
        private RangedTextBox ms2_encryptionKeyTextBox;
        private Label label15;
        private RangedTextBox ms1_encryptionKeyTextBox;
        private Label label39;
        private Panel panel2;
        private Panel panel11;
        private ButtonOrange buttonOrangeMsAccounts;
        private Panel panel37;
        private Label label18;
        private Panel panel38;
        private CheckBox checkBoxSIAChannelInformation;

        /// <summary>
        /// RequestTransfer is the only event raised in this code, through FireRequestTransferEvent;
        /// the rest belong to the screen interfaces.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

		#region Constructors/Start Up code
		/// <summary>
		/// InitializeComponent must run first, because every later step uses designer-created
		/// controls; the label array is built last for the same reason.
		/// </summary>
		public MSWindow()
		{
			// A null cast of an empty slot leaves the field null, so a later instance will try the
			// lookup again.
			if (_ralnotixLoggingClass is null)
			{
				_ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
			}
			InitializeComponent();
			InitializeGui();
			InitializeContextMenus();
			PopulateGlacialListViewEmbeddedControlTemplate();
			PopulateDropDownResources();
			labelHeaders = new Label[] { labelMS1, labelMS2, labelMS3 };
		}
        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Turns AutoHeight off on the monitoring-station grid.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewMonitoringStation.AutoHeight = false;
        }
        public string FunctionName(string funcName)
        {
            return $"{ClassName}.{funcName}";
        }
		/// <summary>
		/// Display settings for the grid (no wrapping, no alternating colours, active row header,
		/// transparent selection) and its resource source for extension text.
		/// </summary>
		private void InitializeGui()
		{
			glacialListViewMonitoringStation.WordWrap = false;
			glacialListViewMonitoringStation.AlternatingColors = false;
			glacialListViewMonitoringStation.ActivateRowHeader = true;
			glacialListViewMonitoringStation.ActivateTransparentSelection();
			glacialListViewMonitoringStation.SetResourceExtension(GlacialExtension.ResourceManager);
            toolTipHelpText.ToolTipTitle = Properties.Resources.TOOL_TIP_INFORATION_TEXT;
        }
        /// <summary>
        /// Wires two menus: one for single input controls and one for grid cells. Each Opening
        /// handler re-evaluates entry states every time the menu appears.
        /// </summary>
        private void InitializeContextMenus()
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
        /// The backup column gets a voice list under key 0 and the same IP list under both 1 and 3,
        /// so channels 1 and 3 offer identical backup choices.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(MainLead, ColumnIndexBackup, ComboVoice, DropDownResourceManager.GetMsBackupVoice());
            _assistant.AddDropDownResources(MainLead, ColumnIndexBackup, ComboIP, DropDownResourceManager.GetMsBackupIP());
            _assistant.AddDropDownResources(MainLead, ColumnIndexBackup, ComboSiaIp, DropDownResourceManager.GetMsBackupIP());
        }
		#endregion

		#region Used Interfaces (events) FireMethods
		/// <summary>
		/// Does nothing when the bundle is null or no handler is attached, so a menu action whose
		/// bundle could not be built is dropped silently.
		/// </summary>
		public void FireRequestTransferEvent(Bundle bundle)
		{
			if (!(bundle is null) && !(RequestTransfer is null))
			{
				RequestTransfer(this, new RequestTransferArgs(bundle));
			}
		}
		#endregion

		#region MenuStripEvents
        /// <summary>
        /// Returns the control the menu was opened on. Only an exact NumericUpDown or TextBox is
        /// redirected to its RangedNumericUpDown or RangedTextBox through GetRecursiveControl;
        /// because the test compares exact types, a subclass such as a Ranged control itself is
        /// returned unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = contextMenuStripControlBased.SourceControl;
            // The source can be null, for example when the menu was opened from the keyboard
            // without a source; callers check for null and do nothing.
            if (control is null)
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

            return control;
        }
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        /// <summary>
        /// Builds a RestoreDefaults bundle for the grid's selected cells, raises it, then clears
        /// the selection so the next menu action starts clean.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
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
        /// Same flow as Restore Defaults but with the Receive direction; no validation is needed
        /// because nothing is sent.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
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
        /// Errors from building or placing the text are logged with this method's qualified name
        /// instead of escaping the click handler.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control control = GetGridBased();
                if (control != null)
                {
                    string text = _assistant.ClipText(control);
                    // Clipboard.SetText rejects an empty string, so only non-empty text is copied.
                    if (text.Length > 0)
                    {
                        Clipboard.SetText(text);
                    }
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// All grid cells must pass validation before a Send bundle is built; if any cell fails,
        /// the user gets a warning and nothing is sent or cleared.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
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
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Control-based actions mirror the grid ones but work on the single control from
        /// GetControlBased and have no cell selection to clear.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
            }
        }
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
            }
        }
        /// <summary>
        /// The length check keeps an empty result away from Clipboard.SetText, as in the grid
        /// version.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();
            if (control != null)
            {
                string text = _assistant.ClipText(control);
                if (text.Length > 0)
                {
                    Clipboard.SetText(text);
                }
            }
        }
        /// <summary>
        /// Validates the control and its children first; if that fails, a warning is shown and no
        /// bundle is raised.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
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
                    ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        
        /// <summary>
        /// Send and Receive need the device online and the matching permission; Restore Defaults
        /// needs only permission, so it stays available offline.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
		{
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
		}
        /// <summary>
        /// Cancels the menu when the pointer is not over a cell. A header-column cell disables
        /// Send, Receive and Restore Defaults; read-only selected cells disable Send and Restore
        /// Defaults but still allow Receive.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            GLListView glacialListView = (GLListView)((ContextMenuStrip)sender).SourceControl;

            if (glacialListView.GetCurrentMouseCell() is null)
            {
                e.Cancel = true;
                return;
            }

            bool mouseOverCellIsHeader = glacialListView.IsRowHeaderColumn(glacialListView.GetCurrentMouseCellColumn());
            bool cellsAreReadOnlys = _assistant.CheckSelectedCellsReadonlyColumn(glacialListView);

            sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && !cellsAreReadOnlys && !mouseOverCellIsHeader : false;
            receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive && !mouseOverCellIsHeader : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !cellsAreReadOnlys && !mouseOverCellIsHeader;
            // Copy works on at most one selected cell: with two cells selected it is disabled,
            // with zero or one it is enabled.
            copyTextGridBasedtoolStripMenuItem.Enabled = (glacialListView.SelectedCells.Count <= 1);

        }
        #endregion

        #region GUI Population Methods
        /// <summary>
        /// Binds a single control to its item for the current device version, then attaches its
        /// help tooltip.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            _assistant.PopulateLinkage(control, item, _deviceVer);
            SetHelperTextTootTip(control, item);
        }
        /// <summary>
        /// Builds the display sub-item for one grid cell and records its binding. Rows are 0-based
        /// but channel names are 1-based, so row 0 reads the channel item for station 1.
        /// </summary>
        private GlacialComponents.Controls.GlacialListView.GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            var sub = new GlacialComponents.Controls.GlacialListView.GLVSubItem();

            var serialize = new SerializeTypeConvert();

            // With no item the cell stays empty and is coloured invalid, and no binding is
            // recorded.
            if (item is object)
            {
                switch (column)
                {
                    // The backup cell's list depends on the station's channel. Channels 1 and 3
                    // show the stored value as it is. Channel 0 turns backup values 0 or 1 into 2.
                    // Any other channel disables the cell's embedded editor and leaves its text
                    // unset.
                    case 2:
                        var backup_channel = (int)_assistant.GetItem(VariantNames.MS.GetChannel(row + 1)).Value;
                        switch (backup_channel)
                        {
                            case 1:
                            case 3:
                                _assistant.AssignSubItemText(sub, 0, column, backup_channel, (int)item.Value);
                                sub.DisableEmbeddedControl = false;
                                break;
                            case 0:
                                int value = (int)item.Value;
                                // Example: channel 0 with backup 1 writes 2 back into item.Value,
                                // so the item itself carries the corrected value after population,
                                // not only the display.
                                if ((int)item.Value == 0 || (int)item.Value == 1)
                                {
                                    value = 2;
                                    item.Value = value;
                                }
                                _assistant.AssignSubItemText(sub, 0, column, backup_channel, value);
                                sub.DisableEmbeddedControl = false;
                                break;
                            default:
                                sub.DisableEmbeddedControl = true;
                                break;
                        }
                        break;
                    case 1:
                        _assistant.AssignSubItemText(sub, column, (int)item.Value);
                        break;
                    // Phone and IP address are stored as strings and shown directly; the port
                    // value goes through SerializeTypeConvert to become text.
                    case 3:
                    case 4:
                        sub.Text = (string)item.Value;
                        break;
                    case 5:
                        sub.Text = serialize.ToString(item.Value);
                        break;
                    default:
                        break;
                }
                // After the text is set, the cell is bound to its item, coloured by the item's
                // state, and given the raw value that GetSubItemValue reads back during
                // validation.
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, sub, item);
                _assistant.StoreSubItemValue(sub, item);
            }
            else
            {
                Validator.SetColor(sub, false);
            }
            return sub;
        }
        /// <summary>
        /// Checks every cell except the row-header column against the Assistant's rules for its row
        /// and column. `validation &amp;= valid` keeps going after a failure, so every cell gets
        /// its valid or invalid colour. Any failure cancels the Validating event.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView glacialListView = (GLListView)sender;

            bool validation = true;

            foreach (GlacialComponents.Controls.GlacialListView.GLVItem bitem in glacialListView.Items)
            {
                foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem bsubItem in bitem.SubItems)
                {
                    int subItemColumn = bitem.SubItems.IndexOf(bsubItem);
                    if (subItemColumn != 0)
                    {
                        int rowIndex = glacialListView.Items.IndexOf(bitem);
                        object value = _assistant.GetSubItemValue(bsubItem);
                        bool valid = _assistant.Validate(rowIndex, subItemColumn, value);
                        validation &= valid;

                        Validator.SetColor(bsubItem, valid);
                    }
                }
            }

            if (!validation)
            {
                e.Cancel = true;
            }
        }
        #endregion

		#region Interface Methods
		public Guid ScreenId
		{
			get
			{
				return _screenID;
			}
		}
		/// <summary>
		/// Always false for this screen.
		/// </summary>
		public bool OnlineBinding
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// Convenience overload that supplies a throwaway result value.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection direction)
		{
            tagOperationResult result = tagOperationResult.Cancel;
            return GetItems(direction, ref result);
		}
        /// <summary>
        /// Capture returns null instead of an empty list. ScreenLocalItems returns only the
        /// communication-format item, filled with the current _format. Any other direction returns
        /// the normal items from the Assistant. The result argument is never changed.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.Capture)
            {
                return null;
            }
            List<VariantItem> items = new List<VariantItem>();

			if (direction == tagOperationDirection.ScreenLocalItems)
			{
				VariantItem item = _assistant.GetItem(VariantNames.MS.CommunicationFormat);
				// If no communication-format item is bound, the ScreenLocalItems request returns
				// an empty list.
				if (item is object)
				{
					item.Value = (int)_format;
					items.Add(item);
				}
			}
			else
			{
                items = _assistant.GetItems(TagItemFilter.NormalOnly, false);
			}			
			return items;
		}
		/// <summary>
		/// Loads the whole bank through the full overload using the Load dispatch and false for its
		/// flag.
		/// </summary>
		public Registration Populate(BankStorage bank)
		{
			return Populate(bank, false, tagPopulationDispatch.Load);
		}
		/// <summary>
		/// Builds the same "MSWindow.&lt;name&gt;" text as FunctionName, but is static, so it can
		/// be called without an instance.
		/// </summary>
		private static string Class_Function_Name(string name)
		{
			return $"{ClassName}.{name}";
		}
	    #endregion
    }
}
