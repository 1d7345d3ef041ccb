/*
 * Backs a Windows Forms screen for editing a device's system parameters. It links individual
 * controls and a partition grid to device values through an `Assistant` helper. It turns the
 * actions of two context menus into transfer bundles that it raises through `RequestTransfer`. One
 * menu serves single controls and the other serves grid cells. The fields `_online`,
 * `_authorize_screen` and `_deviceVer` are shared by the menu-opening handlers, the version check
 * and linkage population. `_authorize_screen` is null after construction and must be assigned
 * before either menu opens.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using LightSys.Globals;
using LightSys.Properties;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSys.Properties.Resources;
using CloudWindow = WiCommPro.CloudWindow;
namespace LightSys
{
	/// <summary>
	/// Summary description for SystemParametersWindow.
	/// </summary>
	public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
	{
		#region constants

		/// <summary>
		/// Column positions in the partitions grid. The grid `Linkage` overload fills text only for
		/// the label column and a check state only for the chime column. The number column gets no
		/// content from the item there.
		/// </summary>
		private const int ColumnIndexNumber = 0;
		private const int ColumnIndexLabel = 1;
		private const int ColumnIndexChime = 2;

		#endregion

		#region members

		/// <summary>
		/// A new Guid is created per window instance, so two open copies of this screen have
		/// different IDs.
		/// </summary>
		private readonly Guid _screenID;
		private Device _device;
		private readonly Assistant _assistant;
		/// <summary>
		/// Set false by the constructor. The Send and Receive menu items in both context menus are
		/// enabled only while this is true. Restore defaults does not depend on it.
		/// </summary>
		private bool _online;
		/// <summary>
		/// Starts as 0 from the constructor. `VersionEnable` checks commands against it, and
		/// `PopulateLinkage` receives it when controls are bound.
		/// </summary>
		private decimal _deviceVer;
		private bool _editable;
		/// <summary>
		/// Permission set read by both menu-opening handlers through `AllowSend`, `AllowReceive`
		/// and `AllowRestoreDefaults`. The constructor leaves it null.
		/// </summary>
		private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
		private ResourceManager _resourceProvider;
		private bool MainBoardZonesResistancePopulate = false;

		//
		// In case the projrct supports resistance typed zones,
		// the zones' resistances may be changed by the setting stored under the Parameters#tagMainBoardZonesResistance
		// item. When set to Custom mode, each zone may have its own resistance. When in other modes,
		// all zones under the Main board have equal resistance according to the selected mode.
		// In these case there is no 'resistance' label which indicates, for which zone the resistance is being displayed.
		private const string MAIN_BOARD_ZONES_RESISTANCE_CUSTOM = "0";
		#endregion

		/// <summary>
		/// `RequestTransfer` is raised only through `FireRequestTransferEvent`, and
		/// `RequestScreenNavigationChange` only through `FireRequestScreenNavigationChange`. The
		/// other events are not raised in the code shown here.
		/// </summary>
		public event RequestExecuteEventHandler RequestExecute;
		public event RequestBankSaveEventHandler RequestBankSave;
		public event RequestTransferEventHandler RequestTransfer;
		public event ScreenPopulateFinishedEventHandler PopulateFinished;
		public event ScreenPostFinishedEventHandler PostFinished;
		public event RequestScreenPopupEventHandler RequestScreenPopup;
		public event RequestAuditEventHandler RequestAudit;
		public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

		private const string VOICE_MODULE_TYPE_ALLOC = "VOICE";


		private BankStorage _bank;
		/// <summary>
		/// Gets a value indicating whether this instance is screen in focus.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is screen in focus; otherwise, <c>false</c>.
		/// </value>
		public bool IsScreenInFocus { get; set; }

		private readonly string _className;
		/// <summary>
		/// Static, so every instance of this window shares one logger. It is fetched from AppDomain
		/// data only while the field is still null.
		/// </summary>
		private static RalnotixLoggingClass _ralnotixLoggingClass;

		#region designer controls

		private IContainer components;
		private Panel panel2;
		private Panel panel7;
		private Label labelTimers;
		private Panel panel8;
		private Panel panel1;
		private Label labelExitDelay1;
		private Label labelEntryDelay1;
		private Label labelSwingerLimitShutDown;
		private Label labelSwitchAuxiliaryBrake;
		private Label labelRXSupervision;
		private Label labelACOffDelay;
		private Label labelBellTimeout;
		private RangedNumericUpDown numericUpDownRedialWait;
		private RangedNumericUpDown numericUpDownSwitchAuxiliaryBrake;
		private RangedNumericUpDown numericUpDownRXSupervision;
		private RangedNumericUpDown numericUpDownACOffDelay;
		private RangedNumericUpDown numericUpDownBellTimeout;
		private RangedNumericUpDown numericUpDownExitDelay1;
		private Panel panelSounds;
		private Panel panel4;
		private Label labelSpeakerChime;
		private RangedNumericUpDown numericUpDownSpeakerChime;
		private RangedNumericUpDown numericUpDownSpeakerTrouble;
		private Label labelSpeakerTrouble;
		private Label labelTamperSoundAtArm;
		private Panel panel5;
		private Label labelSounds;
		private Panel panel6;
		private Panel panel17;
		private Panel panel18;
		private CheckBox checkBoxArmPreWarnning;
		private CheckBox checkBoxForceDeviceArming;
		private CheckBox checkBoxAudibleJamming;
		private CheckBox checkBoxAudiblePanic;
		private CheckBox checkBox3MinutesBypass;
		private CheckBox checkBoxFalseCodeTrouble;
		private CheckBox checkBoxAllowBypass;
		private CheckBox checkBoxQuickArm;
		private Panel panel19;
		private Label labelBasicControls;
		private Panel panel20;
		private RangedNumericUpDown numericUpDownEntryDelay1;
		private RangedNumericUpDown numericUpDownEntryDelay2;
		private RangedNumericUpDown numericUpDownExitDelay2;
		private Label labelExitDelay2;
		private Label labelEntryDelay2;
		private Label labelRedialWait;
		private RangedNumericUpDown numericUpDownSwingerLimitShutDown;
		private Panel panelTimer;
		private Panel panel26;
		private Panel panel29;
		private Label labelSpeakerEntryExit;
		private Label labelBellDelay;
		private ComboBox comboBoxTamperSoundAtArm;
		private Panel panel27;
		private Panel panelLabels;
		private Panel panel11;
		private Panel panel21;
		private GLListView glacialListViewPartitions;
		private RangedTextBox textBoxSystemLable;
		private Label labelSystem;
		private Panel panel12;
		private Label labelLabels;
		private Panel panel31;
		private CheckBox checkBoxQuickUo;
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
		private ButtonOrange buttonAdditional;
		private Label labelSpeakerAlarm;
		private Panel panelServiceInformation;
		private Panel panel14;
		private RangedTextBox textBoxServiceName;
		private RangedTextBox textBoxServicePhone;
		private Label labelPhone;
		private Label labelName;
		private Panel panel15;
		private Label labelServiceInformation;
		private Panel panel16;
		private ToolTip toolTipHelpText;
		private Panel panel33;
		private CheckBox checkBoxQuickBypass;
		private CheckBox checkBoxBellStrobeSquawk;
		private CheckBox checkBoxDefaultJumperEnable;
		private CheckBox checkBoxExitBeepAtStay;
		private CheckBox checkBoxBuzzerBell;
		private CheckBox checkBoxFollowMeEnable;
		private CheckBox checkBoxUDEnable;
		private CheckBox checkBoxMSEnable;
		private RangedNumericUpDown numericUpDownSpeakerAlarm;
		private Panel panelCommunicationControls;
		private Panel panel37;
		private Panel panel38;
		private Label labelCommunicationControls;
		private Panel panel39;
		private RangedNumericUpDown numericUpDownSpeakerEntryExit;
		private Panel panelAutomaticClockSynchronization;
		private Panel panel35;
		private RangedTextBox textBoxNTPHost;
		private Label labelHostSynchronization;
		private Panel panel40;
		private Label labelAutomaticClockSynchronization;
		private Panel panel41;
		private RangedNumericUpDown numericUpDownNTPPort;
		private Label labelPortSynchronization;
		private ComboBox comboBoxTimeZone;
		private Label labelTimeZone;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
		private Label labelJammingTime;
		private ComboBox comboBoxProtocol;
		private Label labelProtocol;
		private Panel panelMainRemoteUpgrade;
		private Panel panel48;
		private RangedNumericUpDown textBoxMainRemoteUpgradePort;
		private Label labelPort;
		private RangedTextBox textBoxMainRemoteUpgradeFileName;
		private RangedTextBox textBoxMainRemoteUpgradeHost;
		private Label labelRemoteFileName;
		private Label labelHost;
		private Panel panel49;
		private Label labelMainUnitSoftwareUpgrade;
		private Panel panel50;
		private Label labelLastExitBeeps;
		private RangedNumericUpDown numericUpDownLastExitBeeps;
		private RangedNumericUpDown numericUpDownGuardDelay;
		private Label labelGuardDelay;
		private Label labelBuzzerAtStay;
		private RangedNumericUpDown numericUpDownBuzzerAtStay;
		private Label labelStatusTimer;
		private RangedNumericUpDown numericUpDownStatusTimer;
		private Label labelPaymentTimer;
		private RangedNumericUpDown numericUpDownPaymentTimer;
		private Label labelServiceTimer;
		private RangedNumericUpDown numericUpDownServiceTimer;
		private Panel panel47;
		private Panel panel51;
		private Panel panel52;
		private Label labelWireless;
		private Panel panel53;
		private ComboBox comboBoxTamperSoundAtDisarm;
		private Label labelTamperSoundAtDisarm;
		private Panel panelMainSpeakerVolume;
		private Panel panel55;
		private Panel panel56;
		private Label labelMainSpeakerVolume;
		private Label label45;
		private Panel panel57;
		private ComboBox comboBoxWirelessLostSound;
		private Label labelWirelessLostSound;
		private ComboBox comboBoxJammingTime;
		private RangedNumericUpDown numericUpDownBellDelay;
		private Label labelPulseTimer;
		private RangedNumericUpDown rangedUpDownPulseTimer;
		private Label labelInActiveTimer;
		private RangedNumericUpDown rangedUpDownInActiveTimer;
		private Panel panelCulture;
		private Panel panel44;
		private ComboBox comboBoxVoiceLanguage;
		private Label labelVoiceLanguage;
		private ComboBox comboBoxLanguage;
		private Label labelLanguage;
		private Panel panel45;
		private Label labelDefaults;
		private Panel panel46;
		private Panel panel3;
		private Panel panel10;
		private RangedTextBox rangedTextBoxMainDeolResistor;
		private RangedTextBox rangedTextBoxMainEolResistor;
		private Label labelMainDeolResistor;
		private Label labelMainEolResistor;
		private Label labelMainBoardZonesResistor;
		private ComboBox comboBoxMainUnitZoneResistance;
		private Panel panel13;
		private Label labelMainUnitZoneResistance;
		private Label label3;
		private Panel panel23;
		private TeldaNix.Configuration.Forms.Controls.TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private TabPage tabPage5;
		private TabPage tabPage6;
		private TabPage tabPage7;
		private ComboBox comboBoxBellDelayMinSec;
		private Label labelTXSupervision;
		private RangedNumericUpDown numericUpDownTXSupervision;
		private CheckBox checkBoxCloudEnable;
		private Label labelServiceTime;
		private RangedNumericUpDown numericNumericUpDownServiceTime;
		private RangedTextBox rangedTextBoxMainTeolResistor;
		private Label labelMainTeolResistor;
		private Label labelExplanationTeol;
		private Label labelExplanationDeol;
		private Label labelExplanationEol;
		private RangedNumericUpDown numericUpDownSquawkSpeakerVolume;
		private Label labelSquawkSpeakerVolume;
		private CheckBox checkBoxExternalCom;

		#endregion

		/// <summary>
		/// Sets the non-designer state, attaches the shared logger, then builds the UI.
		/// </summary>
		public SystemParametersWindow()
		{
			_screenID = Guid.NewGuid();
			_device = null;
			_assistant = new Assistant();
			_online = false;
			_editable = true;
			_authorize_screen = null;
			_deviceVer = default(Decimal);

			// Uses the runtime declaring type's name, for example "SystemParametersWindow", as the
			// prefix for `FunctionName` in log entries.
			_className = MethodBase.GetCurrentMethod().DeclaringType.Name;
			// Only the first instance to run this constructor sets the logger's class name. Later
			// instances reuse the already-configured static logger.
			if (_ralnotixLoggingClass == null)
			{
				_ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_ralnotixLoggingClass.ApplLog.SetClassName(_className);
			}

			// `InitializeComponent` must come first, because `InitializeGui` and
			// `InitializeContextMenus` configure and subscribe to designer-created controls that
			// do not exist before it runs.
			InitializeComponent();
			InitializeGui();
			InitializeContextMenus();
		}

		/// <summary>
		/// Builds the "Class.Method" label used in error logs. For example, "Linkage" becomes
		/// "SystemParametersWindow.Linkage". An empty string is returned if either part is null.
		/// </summary>
		public string FunctionName(string funcNameIn)
		{
			string FuncName = string.Empty;
			if (_className != null && funcNameIn != null)
			{
				FuncName = string.Format("{0}.{1}", _className, funcNameIn);
			}
			return FuncName;
		}

		/// <summary>
		/// Returns false only when the assistant finds a command for the item and that command's
		/// version rule rejects `_deviceVer`. A missing command, or an exception that is caught and
		/// logged, leaves the result true.
		/// </summary>
		private bool VersionEnable(VariantItem vi)
		{
			var retVal = true;
			try
			{
				var cmd = _assistant.GetCommand(vi);
				if (cmd != null)
				{
					if (!cmd.VersionValidation.IsValid(_deviceVer))
						retVal = false;
				}
			}
			catch (Exception excep)
			{
				_ralnotixLoggingClass.ApplLog.Error(excep, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return retVal;
		}

		#region Gui

		/// <summary>
		/// Configures the partitions grid's display and wires its check-box event. The resource
		/// extension gives the grid the Globals resource manager.
		/// </summary>
		private void InitializeGui()
		{
			glacialListViewPartitions.WordWrap = false;
			glacialListViewPartitions.AlternatingColors = false;
			glacialListViewPartitions.ActivateRowHeader = true;
			glacialListViewPartitions.ActivateTransparentSelection();
			glacialListViewPartitions.SetResourceExtension(LightSys.Globals.GlacialExtension.ResourceManager);

			// Check-box toggles in grid cells are written back to the assistant through
			// `OnGlacialListViewItemCheck`.
			glacialListViewPartitions.ItemCheck += OnGlacialListViewItemCheck;

			toolTipHelpText.ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT;
		}

		#endregion

		#region electron gui

		/// <summary>
		/// Wires the two menu families. Control-based items act on the single control under the
		/// mouse. Grid-based items act on the grid's selected cells. Each family has its own
		/// Opening handler that enables items.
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
		/// A null bundle is dropped before the subscriber check. Callers can therefore pass
		/// whatever `GenerateBandle` returns without testing it. With no subscriber, nothing
		/// happens.
		/// </summary>
		public void FireRequestTransferEvent(Bundle bundle)
		{
			if (bundle == null) return;
			if (RequestTransfer != null)
				RequestTransfer(this, new RequestTransferArgs(bundle));
		}

		/// <summary>
		/// Raises the navigation request only when a subscriber exists; otherwise the call does
		/// nothing.
		/// </summary>
		public void FireRequestScreenNavigationChange(string screenTypeName, tagScreenNavigationChangeOperation operation, object value)
		{
			if (RequestScreenNavigationChange != null)
				RequestScreenNavigationChange(this,
											  new ScreenNavigationChangeRequestEventArgs(screenTypeName, operation,
																						 value));
		}

		/// <summary>
		/// Maps one of the four communication check boxes to the full type name of the screen it
		/// relates to. Any other control yields an empty string.
		/// </summary>
		private string GetScreenTypeNameByControl(object source)
		{
			var screenTypeName = string.Empty;
			if (source.Equals(checkBoxMSEnable)) //Main System
				screenTypeName = typeof(MSWindow).FullName;
			else if (source.Equals(checkBoxUDEnable)) //User Definition
				screenTypeName = typeof(UDWindow).FullName;
			else if (source.Equals(checkBoxFollowMeEnable)) // Follow Me
				screenTypeName = typeof(FMWindow).FullName;
			else if (source.Equals(checkBoxCloudEnable)) // Cloud
				screenTypeName = typeof(CloudWindow).FullName;

			return screenTypeName;
		}

		/// <summary>
		/// Resolves the right-click target into the control the assistant binds. The type tests use
		/// exact `GetType` equality, so a plain `NumericUpDown` or `TextBox` is replaced by the
		/// `RangedNumericUpDown` or `RangedTextBox` that `GetRecursiveControl` finds from it.
		/// Ranged controls, check boxes and combo boxes pass through unchanged. Any other type is
		/// returned as-is rather than rejected. A null source returns null, and callers then do
		/// nothing.
		/// </summary>
		private Control GetControlBased()
		{
			var sourceControl = contextMenuStripControlBased.SourceControl;
			if (sourceControl == null) return null;
			if (sourceControl.GetType() == typeof(NumericUpDown))
				sourceControl = _assistant.GetRecursiveControl(sourceControl, typeof(RangedNumericUpDown));
			else if (sourceControl.GetType() == typeof(TextBox))
				sourceControl = _assistant.GetRecursiveControl(sourceControl, typeof(RangedTextBox));
			else if (sourceControl.GetType() == typeof(RangedNumericUpDown) ||
					 sourceControl.GetType() == typeof(RangedTextBox) || sourceControl.GetType() == typeof(CheckBox)
					 || sourceControl.GetType() == typeof(ComboBox))
			{
				// This is ok, no converiosn needed
			}
			else
			{
				// Unknown control type, check new added controls, are they supported
				// No need exception, just ignore this call
			}

			return sourceControl;
		}

		/// <summary>
		/// No conversion is needed here, because this menu is attached to the grid itself.
		/// </summary>
		private Control GetGridBased()
		{
			return contextMenuStripGridBased.SourceControl;
		}

		#endregion

		#region Elementary Gui Callbacks

		/// <summary>
		/// Mirrors a user's check-box click into the assistant's data. The row is the item's index
		/// in `Items`, and the column comes from the event. Only `CheckState.Checked` counts as
		/// true, so an indeterminate state is stored as false.
		/// </summary>
		private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
		{
			var grid = (GLListView)source;

			var row = grid.Items.IndexOf(args.Item);
			var column = args.ColumnIndex;
			var newValue = args.NewCheckValue == CheckState.Checked;

			var subItem = args.Item.SubItems[column];
			_assistant.SetValue(row, column, newValue);
			_assistant.StoreSubItemValue(subItem, newValue);
		}

		#endregion

		#region TastSpecific Callbacks

		#region Context Menu Executers Grid Based

		/// <summary>
		/// Builds a `RestoreDefaults` bundle from the grid's selection, raises it, and clears the
		/// cell selection. The cast assumes the source control is a `GLListView`.
		/// </summary>
		private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			var source = GetGridBased();
			if (source == null)
				return;
			var bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
			FireRequestTransferEvent(bundle);
			((GLListView)source).ClearCellSelection();
		}

		/// <summary>
		/// Same flow as restore defaults, but for `Receive`. Nothing happens when the menu has no
		/// source control.
		/// </summary>
		private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			var source = GetGridBased();
			if (source != null)
			{
				var bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
				FireRequestTransferEvent(bundle);
				((GLListView)source).ClearCellSelection();
			}
		}

		/// <summary>
		/// Copies the assistant's text for the selection only when it is non-empty. Any exception,
		/// for example from the clipboard, is logged instead of propagated.
		/// </summary>
		private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				var source = GetGridBased();
				if (source != null)
				{
					var c = _assistant.ClipText(source);
					if (c.Length > 0)
						Clipboard.SetText(c);
				}
			}
			catch (Exception excep)
			{
				_ralnotixLoggingClass.ApplLog.Error(excep, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Validation runs before the bundle is built. On failure a warning box is shown, no bundle
		/// is raised, and the cell selection is kept so the user can correct the values.
		/// </summary>
		private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
		{
			var source = GetGridBased();
			if (source != null)
			{
				var isValid = _assistant.ValidateChildren((GLListView)source);
				if (isValid)
				{
					var bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
					FireRequestTransferEvent(bundle);
					((GLListView)source).ClearCellSelection();
				}
				else
				{
					var text = Resources.INVALID_DATA_TEXT;
					var caption = Resources.APP_TITLE;
					var buttons = MessageBoxButtons.OK;
					var icon = MessageBoxIcon.Warning;
					ExMessageBox.Show(text, caption, buttons, icon);
				}
			}
		}

		#endregion

		#region Context Menu Executers Control Based

		/// <summary>
		/// Control-based counterpart of the grid restore. There is no selection to clear.
		/// </summary>
		private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			var source = GetControlBased();
			if (source == null)
				return;

			var bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
			FireRequestTransferEvent(bundle);
		}

		/// <summary>
		/// Requests a `Receive` transfer for the resolved control only. A null source stops before
		/// any bundle is built.
		/// </summary>
		private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			var source = GetControlBased();
			if (source == null)
				return;

			var bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
			FireRequestTransferEvent(bundle);
		}

		/// <summary>
		/// Unlike the grid version, this has no try/catch, so exceptions from `ClipText` or the
		/// clipboard propagate to the caller.
		/// </summary>
		private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			var source = GetControlBased();
			if (source == null)
				return;

			var c = _assistant.ClipText(source);
			if (c.Length > 0)
				Clipboard.SetText(c);
		}

		/// <summary>
		/// Sends only when the assistant's validation of the resolved control passes. Otherwise it
		/// shows the same invalid-data warning as the grid path.
		/// </summary>
		private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			var source = GetControlBased();
			if (source == null)
				return;
			if (_assistant.ValidateChildren(source))
			{
				var bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
				FireRequestTransferEvent(bundle);
			}
			else
			{
				var text = Resources.INVALID_DATA_TEXT;
				var caption = Resources.APP_TITLE;
				var buttons = MessageBoxButtons.OK;
				var icon = MessageBoxIcon.Warning;
				ExMessageBox.Show(text, caption, buttons, icon);
			}
		}

		#endregion

		#region Context Menus Opening Control Based

		/// <summary>
		/// Send and Receive require both an online connection and the matching permission. Restore
		/// defaults needs only the permission, so it stays available offline. Copy text is never
		/// disabled here.
		/// </summary>
		private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
		{
			sendControlBasedToolStripMenuItem.Enabled = (_online && _authorize_screen.AllowSend);
			receiveControlBasedToolStripMenuItem.Enabled = (_online && _authorize_screen.AllowReceive);
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
		}

		/// <summary>
		/// The menu is cancelled outright when the mouse is not over a cell. If any selected cell
		/// is in a read-only column, Send and Restore defaults are disabled but Receive is not.
		/// Copy is enabled only for zero or one selected cell. For example, two selected cells
		/// disable it.
		/// </summary>
		private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
		{
			var grid = (GLListView)((ContextMenuStrip)sender).SourceControl;
			if (grid.GetCurrentMouseCell() == null)
			{
				e.Cancel = true;
				return;
			}
			var checkReadonlColumn = _assistant.CheckSelectedCellsReadonlyColumn(grid);
			sendGridBasedtoolStripMenuItem.Enabled = (_online && _authorize_screen.AllowSend) && !checkReadonlColumn;
			receiveGridBasedtoolStripMenuItem.Enabled = (_online && _authorize_screen.AllowReceive);
			restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !checkReadonlColumn;

			copyTextGridBasedtoolStripMenuItem.Enabled = grid.SelectedCells.Count <= 1;
		}

		#endregion

		/// <summary>
		/// Binds one control to its device item, then adds the item's helper text as a tooltip. For
		/// the four communication check boxes it immediately calls
		/// `checkBoxCommunication_CheckedChanged`, so that method's effects follow the loaded value
		/// and not only user clicks. Exceptions are logged per call, so one failing item does not
		/// stop the binding of later ones.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			try
			{
				_assistant.PopulateLinkage(control, item, _deviceVer);
				SetHelperTextTootTip(control, item); // Add HelperText as ToolTip for specific controls
				if (control.Equals(checkBoxMSEnable) || control.Equals(checkBoxUDEnable) || control.Equals(checkBoxFollowMeEnable) || control.Equals(checkBoxCloudEnable))
				{
					checkBoxCommunication_CheckedChanged(control, EventArgs.Empty);
				}
			}
			catch (Exception excep)
			{
				_ralnotixLoggingClass.ApplLog.Error(excep, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Builds one grid cell for the item. A null item gives an empty cell that is colored as
		/// invalid and is never registered with the assistant. Otherwise the cell is filled by
		/// column, registered at (row, column), colored, and its value stored.
		/// </summary>
		private GLVSubItem Linkage(int row, int column, VariantItem item)
		{
			var subItem = new GLVSubItem();
			if (item != null)
			{
				switch (column)
				{
					case ColumnIndexLabel:
						// The label column expects a string value and the chime column expects a
						// bool. A value of another type makes the cast throw.
						subItem.Text = (string)item.Value;
						break;
					case ColumnIndexChime:
						subItem.Checked = (bool)item.Value;
						break;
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

		#endregion

	}
}
