/*
 * Provides a Windows Forms screen for device system parameters, with timers, sounds, labels, a
 * partition grid, communication switches, clock sync, upgrade, resistance and bus settings. Two
 * context menus drive transfers: one for single controls and one for the partition grid. Each menu
 * action finds the control it was opened on, asks the shared Assistant to build a Bundle with a
 * direction (Send, Receive or RestoreDefaults), and raises RequestTransfer for the host to carry
 * out. Menu items are enabled on each opening from _online and the _authorize_screen permissions.
 * Grid check toggles are written straight into the Assistant, and Linkage fills controls from
 * device data using _deviceVer.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using GlacialComponents.Controls.GlacialListView;
using ProsysPlus.Globals;
using ProsysPlus.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using CloudWindow = WiCommPro.CloudWindow;

namespace ProsysPlus
{
	public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
	{
		private const int ColumnIndexNumber = 0;
		private const int ColumnIndexLabel = 1;
		private const int ColumnIndexChime = 2;
		/// <summary>
		/// A new Guid is made per instance, so two open windows of this type never share an
		/// identifier.
		/// </summary>
		private readonly Guid _screenID = Guid.NewGuid();
		private Device _device = null;
		/// <summary>
		/// Per-window helper that every handler goes through: it maps controls to variant items,
		/// validates input, builds bundles, extracts clipboard text and stores grid values.
		/// </summary>
		private readonly Assistant _assistant = new Assistant();
		/// <summary>
		/// Starts false. While false, every Send and Receive menu item is disabled, and the control
		/// menu's Restore Defaults item is enabled whatever the permissions say.
		/// </summary>
		private bool _online = false;
		/// <summary>
		/// Device version that VersionEnable checks against each command's version rule and that
		/// Linkage passes to PopulateLinkage; it is zero until assigned.
		/// </summary>
		private decimal _deviceVer = 0;
		private bool _editable = true;
		/// <summary>
		/// Permission set read whenever a context menu opens. The control menu reads it only when
		/// online, but the grid menu reads AllowRestoreDefaults every time, so it must be assigned
		/// before the grid menu can open.
		/// </summary>
		private Screen _authorize_screen = null;
		private System.Resources.ResourceManager _resourceProvider = null;
		private bool MainBoardZonesResistancePopulate;
		private const string MAIN_BOARD_ZONES_RESISTANCE_CUSTOM = "0";
		private const string VOICE_MODULE_TYPE_ALLOC = "VOICE";
		private BankStorage _bank = null;

		/// <summary>
		/// Prosys Class name for logging
		/// </summary>
		private readonly string _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
		/// <summary>
		/// Static, so one logger is shared by all instances. Every catch block in this class writes
		/// through it, so it must be set before any handler runs.
		/// </summary>
		private static RalnotixLoggingClass _ralnotixLoggingClass = null;

		/// <summary>
		/// Minimum partition  Count
		/// </summary>
		private int _minPartitionQuantity = 8;

		#region controls

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label labelTimers;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelExitDelay1;
		private System.Windows.Forms.Label labelEntryDelay1;
		private System.Windows.Forms.Label labelSwingerLimitShutDown;
		private System.Windows.Forms.Label labelSwitchAuxiliaryBrake;
		private System.Windows.Forms.Label labelRXSupervision;
		private System.Windows.Forms.Label labelACOffDelay;
		private System.Windows.Forms.Label labelBellTimeout;
		private RangedNumericUpDown numericUpDownRedialWait;
		private RangedNumericUpDown numericUpDownSwitchAuxiliaryBrake;
		private RangedNumericUpDown numericUpDownRXSupervision;
		private RangedNumericUpDown numericUpDownACOffDelay;
		private RangedNumericUpDown numericUpDownBellTimeout;
		private RangedNumericUpDown numericUpDownExitDelay1;
		private System.Windows.Forms.Panel panelSounds;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label labelSpeakerChime;
		private RangedNumericUpDown numericUpDownSpeakerChime;
		private RangedNumericUpDown numericUpDownSpeakerTrouble;
		private System.Windows.Forms.Label labelSpeakerTrouble;
		private System.Windows.Forms.Label labelTamperSoundAtArm;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label labelSounds;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Panel panel18;
		private System.Windows.Forms.CheckBox checkBoxArmPreWarnning;
		private System.Windows.Forms.CheckBox checkBoxForceDeviceArming;
		private System.Windows.Forms.CheckBox checkBoxAudibleJamming;
		private System.Windows.Forms.CheckBox checkBoxAudiblePanic;
		private System.Windows.Forms.CheckBox checkBox3MinutesBypass;
		private System.Windows.Forms.CheckBox checkBoxFalseCodeTrouble;
		private System.Windows.Forms.CheckBox checkBoxAllowBypass;
		private System.Windows.Forms.CheckBox checkBoxQuickArm;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Label labelBasicControls;
		private RangedNumericUpDown numericUpDownEntryDelay1;
		private RangedNumericUpDown numericUpDownEntryDelay2;
		private RangedNumericUpDown numericUpDownExitDelay2;
		private System.Windows.Forms.Label labelExitDelay2;
		private System.Windows.Forms.Label labelEntryDelay2;
		private System.Windows.Forms.Label labelRedialWait;
		private RangedNumericUpDown numericUpDownSwingerLimitShutDown;
		private System.Windows.Forms.Panel panelTimer;
		private System.Windows.Forms.Panel panel26;
		private System.Windows.Forms.Panel panel29;
		private System.Windows.Forms.Label labelSpeakerEntryExit;
		private System.Windows.Forms.Label labelBellDelay;
		private System.Windows.Forms.ComboBox comboBoxTamperSoundAtArm;
		private System.Windows.Forms.Panel panel27;
		private System.Windows.Forms.Panel panelLabels;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel21;
		/// <summary>
		/// Grid that the grid-based context menu and OnGlacialListViewItemCheck work on; its cell
		/// selection decides what the grid menu acts on and is cleared after grid transfers.
		/// </summary>
		private GLListView glacialListViewPartitions;
		private RangedTextBox textBoxSystemLable;
		private System.Windows.Forms.Label labelSystem;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.Label labelLabels;
		private System.Windows.Forms.CheckBox checkBoxQuickUo;
		/// <summary>
		/// Menu for single controls; ContextMenuStripControlBasedOpening recalculates its items
		/// before each display.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
		private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		/// <summary>
		/// Menu for the grid; ContextMenuStripGridBasedOpening may cancel it when no cell is under
		/// the mouse.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStripGridBased;
		private System.Windows.Forms.ToolStripMenuItem sendGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveGridBasedtoolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsGridBasedtoolStripMenuItem;
		private ButtonOrange buttonAdditional;
		private System.Windows.Forms.Label labelSpeakerAlarm;
		private System.Windows.Forms.Panel panelServiceInformation;
		private System.Windows.Forms.Panel panel14;
		private RangedTextBox textBoxServiceName;
		private RangedTextBox textBoxServicePhone;
		private System.Windows.Forms.Label labelPhone;
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Label labelServiceInformation;
		private System.Windows.Forms.ToolTip toolTipHelpText;
		private System.Windows.Forms.Panel panel33;
		private System.Windows.Forms.CheckBox checkBoxQuickBypass;
		private System.Windows.Forms.CheckBox checkBoxBellStrobeSquawk;
		private System.Windows.Forms.CheckBox checkBoxDefaultJumperEnable;
		private System.Windows.Forms.CheckBox checkBoxExitBeepAtStay;
		private System.Windows.Forms.CheckBox checkBoxBuzzerBell;
		private System.Windows.Forms.CheckBox checkBoxFollowMeEnable;
		private System.Windows.Forms.CheckBox checkBoxUDEnable;
		/// <summary>
		/// These checkboxes, with checkBoxCloudEnable, are the four controls that
		/// GetScreenTypeNameByControl maps to other windows, and Linkage replays their
		/// CheckedChanged handler after filling them.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxMSEnable;
		private RangedNumericUpDown numericUpDownSpeakerAlarm;
		private System.Windows.Forms.Panel panelCommunicationControls;
		private System.Windows.Forms.Panel panel37;
		private System.Windows.Forms.Panel panel38;
		private System.Windows.Forms.Label labelCommunicationControls;
		private RangedNumericUpDown numericUpDownSpeakerEntryExit;
		private System.Windows.Forms.Panel panelAutomaticClockSynchronization;
		private System.Windows.Forms.Panel panel35;
		private RangedTextBox textBoxNTPHost;
		private System.Windows.Forms.Label labelHostSynchronization;
		private System.Windows.Forms.Panel panel40;
		private System.Windows.Forms.Label labelAutomaticClockSynchronization;
		private RangedNumericUpDown numericUpDownNTPPort;
		private System.Windows.Forms.Label labelPortSynchronization;
		private System.Windows.Forms.ComboBox comboBoxTimeZone;
		private System.Windows.Forms.Label labelTimeZone;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
		private System.Windows.Forms.Label labelJammingTime;
		private System.Windows.Forms.ComboBox comboBoxProtocol;
		private System.Windows.Forms.Label labelProtocol;
		private System.Windows.Forms.Panel panelMainRemoteUpgrade;
		private System.Windows.Forms.Panel panel48;
		private RangedNumericUpDown textBoxMainRemoteUpgradePort;
		private System.Windows.Forms.Label labelPort;
		private RangedTextBox textBoxMainRemoteUpgradeFileName;
		private RangedTextBox textBoxMainRemoteUpgradeHost;
		private System.Windows.Forms.Label labelRemoteFileName;
		private System.Windows.Forms.Label labelHost;
		private System.Windows.Forms.Panel panel49;
		private System.Windows.Forms.Label labelMainUnitSoftwareUpgrade;
		private System.Windows.Forms.Label labelLastExitBeeps;
		private RangedNumericUpDown numericUpDownLastExitBeeps;
		private RangedNumericUpDown numericUpDownGuardDelay;
		private System.Windows.Forms.Label labelGuardDelay;
		private System.Windows.Forms.Label labelBuzzerAtStay;
		private RangedNumericUpDown numericUpDownBuzzerAtStay;
		private System.Windows.Forms.Label labelStatusTimer;
		private RangedNumericUpDown numericUpDownStatusTimer;
		private System.Windows.Forms.Label labelPaymentTimer;
		private RangedNumericUpDown numericUpDownPaymentTimer;
		private System.Windows.Forms.Label labelServiceTimer;
		private RangedNumericUpDown numericUpDownServiceTimer;
		private System.Windows.Forms.Panel panel47;
		private System.Windows.Forms.Panel panel51;
		private System.Windows.Forms.Panel panel52;
		private System.Windows.Forms.Label labelWireless;
		private System.Windows.Forms.ComboBox comboBoxTamperSoundAtDisarm;
		private System.Windows.Forms.Label labelTamperSoundAtDisarm;
		private System.Windows.Forms.Panel panelMainSpeakerVolume;
		private System.Windows.Forms.Panel panel55;
		private System.Windows.Forms.Panel panel56;
		private System.Windows.Forms.Label labelMainSpeakerVolume;
		private System.Windows.Forms.ComboBox comboBoxWirelessLostSound;
		private System.Windows.Forms.Label labelWirelessLostSound;
		private System.Windows.Forms.ComboBox comboBoxJammingTime;
		private RangedNumericUpDown numericUpDownBellDelay;
		private System.Windows.Forms.Label labelPulseTimer;
		private RangedNumericUpDown rangedUpDownPulseTimer;
		private System.Windows.Forms.Label labelInActiveTimer;
		private RangedNumericUpDown rangedUpDownInActiveTimer;
		private System.Windows.Forms.Panel panelCulture;
		private System.Windows.Forms.Panel panel44;
		private System.Windows.Forms.ComboBox comboBoxVoiceLanguage;
		private System.Windows.Forms.Label labelVoiceLanguage;
		private System.Windows.Forms.ComboBox comboBoxLanguage;
		private System.Windows.Forms.Label labelLanguage;
		private System.Windows.Forms.Panel panel45;
		private System.Windows.Forms.Label labelDefaults;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel10;
		private RangedTextBox rangedTextBoxMainDeolResistor;
		private RangedTextBox rangedTextBoxMainEolResistor;
		private System.Windows.Forms.Label labelMainDeolResistor;
		private System.Windows.Forms.Label labelMainEolResistor;
		private System.Windows.Forms.Label labelMainBoardZonesResistor;
		private System.Windows.Forms.ComboBox comboBoxMainUnitZoneResistance;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Label labelMainUnitZoneResistance;
		private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.ComboBox comboBoxBellDelayMinSec;
		private System.Windows.Forms.Label labelTXSupervision;
		private RangedNumericUpDown numericUpDownTXSupervision;
		private System.Windows.Forms.CheckBox checkBoxCloudEnable;
		private System.Windows.Forms.Label labelServiceTime;
		private RangedNumericUpDown numericNumericUpDownServiceTime;
		private RangedTextBox rangedTextBoxMainTeolResistor;
		private System.Windows.Forms.Label labelMainTeolResistor;
		private System.Windows.Forms.Panel panelZonesAndPartitions;
		private System.Windows.Forms.Panel panel22;
		private RangedNumericUpDown rangedNumericUpDownlabelMaximumPartitions;
		private System.Windows.Forms.Label labelMaximumPartitions;
		private System.Windows.Forms.Panel panel24;
		private System.Windows.Forms.Label labelMaximumZonesAndPartitionsGroup;
		private System.Windows.Forms.Label labelExplanationTeol;
		private System.Windows.Forms.Label labelExplanationDeol;
		private System.Windows.Forms.Label labelExplanationEol;
		private RangedTextBox rangedTextBoxMaximumZones;
		private System.Windows.Forms.Label labelMaximumZones;
		private RangedNumericUpDown numericUpDownSquawkSpeakerVolume;
		private System.Windows.Forms.Label labelSquawkSpeakerVolume;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.ComboBox comboBoxBus4Speed;
		private System.Windows.Forms.Label labelBus4;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Label labelBusSpeed;
		private System.Windows.Forms.Label labelBusSpeedDescription;

		#endregion

		#region events

		/// <summary>
		/// Transfer Request Event
		/// </summary>
		public event RequestExecuteEventHandler RequestExecute;
		/// <summary>
		/// Device Bundle store Request Event
		/// </summary>
		public event RequestBankSaveEventHandler RequestBankSave;
		/// <summary>
		/// Device Bundle transfer Request Event
		/// </summary>
		public event RequestTransferEventHandler RequestTransfer;
		/// <summary>
		/// Screen Populate Finished Event
		/// </summary>
		public event ScreenPopulateFinishedEventHandler PopulateFinished;
		/// <summary>
		/// Screen Post Finished Event
		/// </summary>
		public event ScreenPostFinishedEventHandler PostFinished;
		/// <summary>
		/// Screen Request To Popup a molde screen Event
		/// </summary>
		public event RequestScreenPopupEventHandler RequestScreenPopup;
		/// <summary>
		/// Audit Request Event
		/// </summary>
		public event RequestAuditEventHandler RequestAudit;
		/// <summary>
		/// Screen Navigation Change Request Event
		/// </summary>
		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

		#endregion

		public SystemParametersWindow()
		{
			// The logger is static and shared by every instance, so only the first window fetches
			// it. That fetch assumes the application stored a RalnotixLoggingClass under "LOG4NET"
			// in the AppDomain beforehand. Otherwise the cast result is null and SetClassName
			// throws.
			if (_ralnotixLoggingClass == null)
			{
				_ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_ralnotixLoggingClass.ApplLog.SetClassName(_className);
			}

			// Must run first: InitializeGui and InitializeContextMenus dereference the controls it
			// creates, so changing the order would throw a NullReferenceException.
			InitializeComponent();
			InitializeGui();
			// Wires the menu Opening and Click handlers once per instance; calling it again would
			// attach each handler twice.
			InitializeContextMenus();
		}

		#region members

		/// <summary>
		/// Is the screen in focus
		/// </summary>
		public bool IsScreenInFocus { get; set; }

		#endregion

		#region methods

		/// <summary>
		/// Builds a log label of the form "Class.method" from the reflected class name; for
		/// example, "VersionEnable" becomes "SystemParametersWindow.VersionEnable". If either part
		/// is null, the result is an empty string.
		/// </summary>
		public string FunctionName(string funcNameIn)
		{
			string funcName = string.Empty;

			if (_className != null && funcNameIn != null)
				funcName = string.Format("{0}.{1}", _className, funcNameIn);

			return funcName;
		}

		/// <summary>
		/// Decides whether a variant item is allowed for the connected device version. The result
		/// is true unless the Assistant returns a command whose VersionValidation rejects
		/// _deviceVer. A missing command gives true, and so does an exception, which is logged and
		/// swallowed.
		/// </summary>
		private bool VersionEnable(VariantItem vi)
		{
			bool ver_enable = true;
			try
			{
				Command cmd = _assistant.GetCommand(vi);
				// With _deviceVer still 0, the version rule is tested against zero, so items whose
				// rule rejects zero are reported as disabled.
				if (cmd != null && !cmd.VersionValidation.IsValid(_deviceVer))
					ver_enable = false;
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return ver_enable;
		}

		/// <summary>
		/// Initialized screen's GUI
		/// </summary>
		private void InitializeGui()
		{
			// Grid display setup runs after InitializeComponent has created the list view.
			glacialListViewPartitions.WordWrap = false;
			glacialListViewPartitions.AlternatingColors = false;
			glacialListViewPartitions.ActivateRowHeader = true;
			glacialListViewPartitions.ActivateTransparentSelection();
			glacialListViewPartitions.SetResourceExtension(GlacialExtension.ResourceManager);
			// Every check toggle in the grid goes to OnGlacialListViewItemCheck, which keeps the
			// Assistant's stored values in step with what the user sees.
			glacialListViewPartitions.ItemCheck += OnGlacialListViewItemCheck;
			// The tooltip title is set once here; SetHelperTextTootTip supplies the per-control
			// text during Linkage.
			toolTipHelpText.ToolTipTitle = ProsysPlus.Properties.Resources.TOOL_TIP_INFORATION_TEXT;
		}

		/// <summary>
		/// Initialize the conext menus
		/// </summary>
		private void InitializeContextMenus()
		{
			#region controls contextmenu initialize
			// The Opening handler sets item availability each time before the menu shows; the
			// Click handlers then act on the control the menu was opened on.
			contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
			sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
			receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
			restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
			copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
			#endregion

			#region grid contextmenu initialize
			// The grid menu mirrors the control menu, but its handlers work on selected cells and
			// clear the cell selection after a transfer.
			contextMenuStripGridBased.Opening += ContextMenuStripGridBasedOpening;
			sendGridBasedtoolStripMenuItem.Click += SendGridBasedtoolStripMenuItemClick;
			receiveGridBasedtoolStripMenuItem.Click += ReceiveGridBasedtoolStripMenuItemClick;
			restoreDefaultsGridBasedtoolStripMenuItem.Click += RestoreDefaultsGridBasedtoolStripMenuItemClick;
			copyTextGridBasedtoolStripMenuItem.Click += CopyTextGridBasedtoolStripMenuItemClick;
			#endregion
		}

		/// <summary>
		/// Generate an RequestTransferEvent event
		/// </summary>
		/// <param name="bundle"></param>
		public void FireRequestTransferEvent(Bundle bundle)
		{
			// A null bundle raises nothing, so callers can pass the result of GenerateBandle
			// without checking it.
			if (bundle == null)
				return;
			// This window only announces the bundle; any subscribed handler performs the actual
			// send, receive or restore. With no subscribers, nothing happens.
			if (RequestTransfer != null)
				RequestTransfer(this, new RequestTransferArgs(bundle));
		}

		/// <summary>
		/// Asks the host to change navigation for the screen named by its full type name, such as a
		/// name returned by GetScreenTypeNameByControl.
		/// </summary>
		public void FireRequestScreenNavigationChange(string screenTypeName, tagScreenNavigationChangeOperation operation, object value)
		{
			if (RequestScreenNavigationChange != null)
				RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screenTypeName, operation, value));
		}

		/// <summary>
		/// Get the target screen concerning to the control has been choosen
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		private string GetScreenTypeNameByControl(object source)
		{
			// Returns an empty string when source is none of the four communication checkboxes.
			// Equals is called on source, so source must not be null.
			string screen_type_name = String.Empty;
			if (source.Equals(checkBoxMSEnable))
				screen_type_name = typeof(MSWindow).FullName;
			else if (source.Equals(checkBoxUDEnable))
				screen_type_name = typeof(UDWindow).FullName;
			else if (source.Equals(checkBoxFollowMeEnable))
				screen_type_name = typeof(FMWindow).FullName;
			else if (source.Equals(checkBoxCloudEnable))
				screen_type_name = typeof(CloudWindow).FullName;
			return screen_type_name;
		}

		/// <summary>
		/// Specialize the control based source control
		/// </summary>
		/// <returns></returns>
		private System.Windows.Forms.Control GetControlBased()
		{
			// SourceControl is the control the menu was opened on, and it is null when there is
			// none; in that case every caller returns without acting.
			System.Windows.Forms.Control source_control = contextMenuStripControlBased.SourceControl;
			if (source_control == null)
				return source_control;
			// Types are matched exactly with GetType(), not with 'is'. A plain NumericUpDown or
			// TextBox is replaced by the RangedNumericUpDown or RangedTextBox that the Assistant's
			// GetRecursiveControl finds from it. Other types, listed or not, are returned
			// unchanged.
			if (source_control.GetType() == typeof(System.Windows.Forms.NumericUpDown))
				source_control = _assistant.GetRecursiveControl(source_control, typeof(RangedNumericUpDown));
			else if (source_control.GetType() == typeof(System.Windows.Forms.TextBox))
				source_control = _assistant.GetRecursiveControl(source_control, typeof(RangedTextBox));
			else if (source_control.GetType() == typeof(RangedNumericUpDown)) { }
			else if (source_control.GetType() == typeof(RangedTextBox)) { }
			else if (source_control.GetType() == typeof(System.Windows.Forms.CheckBox)) { }
			else if (source_control.GetType() == typeof(System.Windows.Forms.ComboBox)) { }
			return source_control;
		}

		/// <summary>
		/// Specialize the grid based source control
		/// </summary>
		/// <returns></returns>
		private System.Windows.Forms.Control GetGridBased()
		{
			// Returned without type checks; the grid handlers cast the result to GLListView.
			return contextMenuStripGridBased.SourceControl;
		}

		/// <summary>
		/// Triggered while the glacticListView check state has been changed
		/// </summary>
		/// <param name="source"></param>
		/// <param name="args"></param>
		private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
		{
			// Converts a check toggle into a row and column position and records it twice: in the
			// Assistant's value table and on the sub-item itself. For example, checking column 2
			// of the fourth row calls SetValue(3, 2, true).
			GlacialListView glv = ( ( GLListView )source );
			int rowIndex = glv.Items.IndexOf( args.Item );
			int columnIndex = args.ColumnIndex;
			// Only the Checked state counts as true; Unchecked and Indeterminate are both stored
			// as false.
			bool checkState = args.NewCheckValue == System.Windows.Forms.CheckState.Checked;
			GLVSubItem subItem = args.Item.SubItems[columnIndex];

			_assistant.SetValue( rowIndex, columnIndex, checkState );
			_assistant.StoreSubItemValue( subItem, checkState );
		}

		/// <summary>
		/// Builds a RestoreDefaults bundle from the grid and raises it. The cell selection is
		/// cleared only after the bundle is built and the event raised.
		/// </summary>
		private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			System.Windows.Forms.Control source_control = GetGridBased();
			if (source_control == null) return;
			Bundle bundle = _assistant.GenerateBandle(this, source_control, tagOperationDirection.RestoreDefaults);
			FireRequestTransferEvent(bundle);
			(( GLListView )source_control).ClearCellSelection();
		}

		/// <summary>
		/// Same flow as restore defaults, but with the Receive direction.
		/// </summary>
		private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			System.Windows.Forms.Control source_control = GetGridBased();
			if (source_control == null) return;

			Bundle bundle = _assistant.GenerateBandle(this, source_control, tagOperationDirection.Receive);
			FireRequestTransferEvent(bundle);
			(( GLListView )source_control).ClearCellSelection();
		}

		/// <summary>
		/// Any exception from text extraction or the clipboard is logged and swallowed, so a failed
		/// copy leaves the window running.
		/// </summary>
		private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				System.Windows.Forms.Control source_control = GetGridBased();
				if (source_control != null)
				{
					string data = _assistant.ClipText(source_control);

					// Clipboard.SetText throws on an empty string, so only non-empty text is
					// copied.
					if (data.Length > 0)
					{
						System.Windows.Forms.Clipboard.SetText(data);
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// The grid's values must pass the Assistant's validation before anything is sent. On
		/// failure a warning box is shown, no event is raised and the selection is kept.
		/// </summary>
		private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			System.Windows.Forms.Control source_control = GetGridBased();
			if (source_control == null) return;
			if (_assistant.ValidateChildren(( GLListView )source_control))
			{
				Bundle bundle = _assistant.GenerateBandle(this, source_control, tagOperationDirection.Send);
				FireRequestTransferEvent(bundle);
				(( GLListView )source_control).ClearCellSelection();
			}
			else
				ExMessageBox.Show(ProsysPlus.Properties.Resources.INVALID_DATA_TEXT, ProsysPlus.Properties.Resources.APP_TITLE,
									  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Restore defaults for a single control skips validation, because the values come from the
		/// defaults rather than from the user's input.
		/// </summary>
		private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			System.Windows.Forms.Control source_control = GetControlBased();
			if (source_control == null) return;
			Bundle bundle = _assistant.GenerateBandle(this, source_control, tagOperationDirection.RestoreDefaults);
			FireRequestTransferEvent(bundle);
		}

		/// <summary>
		/// Receives the current device value for the control the menu was opened on.
		/// </summary>
		private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			System.Windows.Forms.Control source_control = GetControlBased();
			if (source_control == null) return;

			Bundle bundle = _assistant.GenerateBandle(this, source_control, tagOperationDirection.Receive);
			FireRequestTransferEvent(bundle);
		}

		/// <summary>
		/// Unlike the grid version, this has no try block, so an exception from ClipText or the
		/// clipboard reaches the menu's Click dispatch.
		/// </summary>
		private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			System.Windows.Forms.Control source_control = GetControlBased();
			if (source_control == null) return;
			string data = _assistant.ClipText(source_control);
			// Clipboard.SetText rejects empty text, so empty results are skipped.
			if (data.Length > 0)
				System.Windows.Forms.Clipboard.SetText(data);
		}

		/// <summary>
		/// Only the selected control's input is validated. If it is invalid, the user gets a
		/// warning and nothing is transferred.
		/// </summary>
		private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			System.Windows.Forms.Control source_control = GetControlBased();
			if (source_control == null) return;
			if (_assistant.ValidateChildren(source_control))
			{
				Bundle bundle = _assistant.GenerateBandle(this, source_control, tagOperationDirection.Send);
				FireRequestTransferEvent(bundle);
			}
			else
				ExMessageBox.Show(ProsysPlus.Properties.Resources.INVALID_DATA_TEXT, ProsysPlus.Properties.Resources.APP_TITLE,
									  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
		}

		/// <summary>
		/// Sets the control menu's items from the connection state, the permissions and the variant
		/// behind the control. The Copy item is never changed here.
		/// </summary>
		private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
		{
			bool enableSend = false;
			bool enableDefault = false;
			System.Windows.Forms.Control source_control = GetControlBased();
			if (source_control != null)
			{
				// GetItem's result is dereferenced without a check, so it must return an item for
				// any control this menu can open on.
				VariantItem item = _assistant.GetItem(source_control);
				if (item.VariantName == VariantNames.System.PartitionQuantity)
					enableSend = true;
				if (item.VariantName == VariantNames.System.ZoneQuantity)
					enableDefault = true;
			}
			// When online with every permission, the zone quantity control has Send off but
			// Receive and Restore Defaults on, and the partition quantity control has Restore
			// Defaults off but Send and Receive on. When offline, Send and Receive are off and
			// Restore Defaults is on.
			sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && !enableDefault : false;
			receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowRestoreDefaults && !enableSend : true;
		}

		/// <summary>
		/// Cancels the menu when the mouse is over no cell. Otherwise, if any selected cell lies in
		/// a read-only column, Send and Restore Defaults are disabled.
		/// </summary>
		private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
		{
			GLListView gl = ( GLListView )( ( System.Windows.Forms.ContextMenuStrip )sender ).SourceControl;
			if (gl.GetCurrentMouseCell() == null)
			{
				e.Cancel = true;
				return;
			}
			bool enableReadOnly = _assistant.CheckSelectedCellsReadonlyColumn( gl );
			sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && !enableReadOnly : false;
			receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
			// Unlike the control menu, Restore Defaults here does not depend on _online; it
			// follows only the permission and the read-only check.
			restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !enableReadOnly;
			// Copy is enabled only for zero or one selected cell; a multi-cell selection disables
			// it.
			copyTextGridBasedtoolStripMenuItem.Enabled = gl.SelectedCells.Count <= 1;
		}

		/// <summary>
		/// Populate control with data of device
		/// </summary>
		/// <param name="control"></param>
		/// <param name="item"></param>
		private void Linkage(System.Windows.Forms.Control control, VariantItem item)
		{
			try
			{
				_assistant.PopulateLinkage(control, item, _deviceVer);
				SetHelperTextTootTip(control, item);
				if (control.Equals(checkBoxMSEnable) || control.Equals(checkBoxUDEnable) || control.Equals(checkBoxFollowMeEnable) ||
					control.Equals(checkBoxCloudEnable))
					checkBoxCommunication_CheckedChanged(control, EventArgs.Empty);
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}
		#endregion
	}
}
