/*
 * Drives a system-parameters editing screen. The constructor sets per-instance state and loads a
 * logger shared by all instances from the AppDomain. It then builds the designer controls, sets up
 * the partitions grid and hooks two context menus: one for single controls and one for the grid.
 * Each menu action finds the control the menu was opened on, asks the Assistant for a Bundle
 * tagged Send, Receive or RestoreDefaults, and raises RequestTransfer so a subscriber performs the
 * transfer. When a menu opens, its items are enabled from the _online flag and the permissions in
 * _authorize_screen, so that field must be non-null before a menu opens while online.
 */
using CloudWindow = WiCommPro.CloudWindow;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.Runtime.InteropServices;
using System.Linq;

using GlacialComponents.Controls.GlacialListView;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;

using LightSysPlus.Globals;
using LightSysPlus.Properties;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSysPlus.Properties.Resources;
using UDWindow = ProsysPlus.UDWindow;

namespace LightSysPlus
{
    /// <summary>
    /// Summary description for SystemParametersWindow.
    /// </summary>

    public partial class SystemParametersWindow : FormEx, IScreen,
        IWindowIdentifier,
        ITransferEventFireProvider
    {

        #region Constants

        /// <summary>
        /// Column positions in the partitions grid, counted from zero: number, label and chime.
        /// </summary>
        private const int ColumnIndexNumber = 0;
        private const int ColumnIndexLabel = 1;
        private const int ColumnIndexChime = 2;

        #endregion Constants

        #region Private Members

        /// <summary>
        /// Set to a fresh Guid in the constructor, so each window instance gets its own identifier.
        /// </summary>
        private readonly Guid _screenID;
        private Device _device;
        private readonly Assistant _assistant;
        private bool _online;
        /// <summary>
        /// Device version that VersionEnable checks against each command's version rule. It starts
        /// as zero.
        /// </summary>
        private decimal _deviceVer;
        private bool _editable;
        /// <summary>
        /// Permissions read by both context-menu Opening handlers. It is null after construction,
        /// and both handlers dereference it.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private ResourceManager _resourceProvider;
        private bool MainBoardZonesResistancePopulate;
        private const string MAIN_BOARD_ZONES_RESISTANCE_CUSTOM = "0";
        private const string VOICE_MODULE_TYPE_ALLOC = "VOICE";
        private BankStorage _bank;
        private readonly string _className;
        /// <summary>
        /// Static, so one logger is shared by every instance. The constructor fetches it only when
        /// it is still null.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Set to 8 in the constructor.
        /// </summary>
        private int _minPartitionQuantity;
        #endregion Private Members

        #region Controls

        private IContainer components;
        private Panel panel2;
        private Panel panel7;
        private Label labelTimers;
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
        private ToolTip toolTipHelpText;
        private Panel panel33;
        private CheckBox checkBoxQuickBypass;
        private CheckBox checkBoxBellStrobeSquawk;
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
        private RangedNumericUpDown numericUpDownSpeakerEntryExit;
        private Panel panelAutomaticClockSynchronization;
        private Panel panel35;
        private RangedTextBox textBoxNTPHost;
        private Label labelHostSynchronization;
        private Panel panel40;
        private Label labelAutomaticClockSynchronization;
        private RangedNumericUpDown numericUpDownNTPPort;
        private Label labelPortSynchronization;
        private ComboBox comboBoxTimeZone;
        private Label labelTimeZone;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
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
        private Label labelLastExitBeeps;
        private RangedNumericUpDown numericUpDownLastExitBeeps;
        private RangedNumericUpDown numericUpDownGuardDelay;
        private Label labelGuardDelay;
        private Label labelBuzzerAtStay;
        private RangedNumericUpDown numericUpDownBuzzerAtStay;
        private Label labelStatusTimer;
        private RangedNumericUpDown numericUpDownStatusTimer;
        private Label labelServiceTimer;
        private RangedNumericUpDown numericUpDownServiceTimer;
        private Panel panel47;
        private Panel panel51;
        private Panel panel52;
        private Label labelWireless;
        private ComboBox comboBoxTamperSoundAtDisarm;
        private Label labelTamperSoundAtDisarm;
        private Panel panelMainSpeakerVolume;
        private Panel panel55;
        private Panel panel56;
        private Label labelMainSpeakerVolume;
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
        private Panel panelZonesAndPartitions;
        private Panel panel22;
        private RangedNumericUpDown rangedNumericUpDownlabelMaximumPartitions;
        private Label labelMaximumPartitions;
        private Panel panel24;
        private Label labelMaximumZonesAndPartitionsGroup;
        private Label labelExplanationTeol;
        private Label labelExplanationDeol;
        private Label labelExplanationEol;
        private RangedTextBox rangedTextBoxMaximumZones;
        private Label labelMaximumZones;
        private RangedNumericUpDown numericUpDownSquawkSpeakerVolume;
        private Label labelSquawkSpeakerVolume;
        private TabPage tabPage8;
        private Panel panel6;
        private Panel panel8;
        private ComboBox comboBoxBus3Speed;
        private Label labelBus3;
        private Panel panel9;
        private Label labelBusSpeed;
        private CheckBox checkBoxBypassBoxTamper;
        private CheckBox checkBoxBypassBellTamper;
        private Label labelSirenMode;
        private ComboBox comboBoxSirenMode;
        private Panel panelBypassTamper;
        private Panel panel20;
        private Panel panel23;
        private Label labelBypassTampers;
        private CheckBox checkBoxJammingDetection;
        private Label labelBusSpeedDescription;
        private Label labelDoorOpenTooLong;
        private RangedNumericUpDown rangedNumericUpDownDoorOpenTooLong;
        private Label labelTimeoutBeeps;
        private RangedNumericUpDown numericUpDownTimeoutBeeps;
        private CheckBox checkBoxExternalCom;
        private Panel panelMainSpeakerPartition;
        private Panel panel25;
        private Panel panel28;
        private Label labelMainSpeakerPartition;
        private BoxSelection boxSelectionboxSelectionMainSpeakerPartition;

        #endregion Controls
        
        /// <summary>
        /// Builds the window in a fixed order: state fields first, then the shared logger, then the
        /// designer controls, and only then the grid and menu setup that depend on those controls.
        /// </summary>
        public SystemParametersWindow()
        {
            _screenID = Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _online = false;
            _editable = true;
            _authorize_screen = null;
            _deviceVer = new decimal();
            _minPartitionQuantity = 8;
            
            // Reflection yields the declaring type's name, SystemParametersWindow. FunctionName
            // uses it as the prefix for log entries.
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first instance loads the logger. The cast assumes the AppDomain data slot
            // "LOG4NET" holds a RalnotixLoggingClass. Later instances reuse the same object, so
            // SetClassName runs once.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }
                        
            // InitializeComponent must come first. InitializeGui and InitializeContextMenus set
            // properties and hook events on designer-created controls, which are null before this
            // call.
            InitializeComponent();
            InitializeGui();
            InitializeContextMenus();
        }
        #region IScreen
        /// <summary>
        /// Plain auto-property with no logic; callers set and read the focus flag directly.
        /// </summary>
        public bool IsScreenInFocus { get; set; }

        #endregion  //IScreen


        #region Events

    	public event RequestExecuteEventHandler RequestExecute;

    	public event RequestBankSaveEventHandler RequestBankSave;

    	/// <summary>
    	/// Raised only through FireRequestTransferEvent, which every context-menu transfer action
    	/// uses.
    	/// </summary>
    	public event RequestTransferEventHandler RequestTransfer;

    	public event ScreenPopulateFinishedEventHandler PopulateFinished;

    	public event ScreenPostFinishedEventHandler PostFinished;

    	public event RequestScreenPopupEventHandler RequestScreenPopup;

    	public event RequestAuditEventHandler RequestAudit;

    	/// <summary>
    	/// Raised through FireRequestScreenNavigationChange.
    	/// </summary>
    	public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        #endregion

        #region Functions

        /// <summary>
        /// Builds a "Class.Method" label for log entries. For example, "VersionEnable" becomes
        /// "SystemParametersWindow.VersionEnable". If either part is null, the result is an empty
        /// string.
        /// </summary>
        public  string FunctionName(string funcNameIn)
        {
			
			string funcName = string.Empty;
            if ((_className!= null)&&(funcNameIn!= null))
            {
				funcName = _className + "." + funcNameIn;
			}			
			return funcName;
		}

        /// <summary>
        /// Reports whether the device version supports an item. The result is false only when the
        /// Assistant finds a command for the item and that command's VersionValidation rejects
        /// _deviceVer. If no command is found, or the call throws, the result stays true; the
        /// exception is logged, not rethrown.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool bRetVal = true;
            try
            {
                Command co = _assistant.GetCommand(vi);
                if ((co != null) && (!co.VersionValidation.IsValid(_deviceVer)))
                    bRetVal = false;
            }
            catch(Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return bRetVal;
        }

        /// <summary>
        /// Sets up the partitions grid for row headers and transparent selection, and loads its
        /// texts from the GlacialExtension resources. Check-box clicks in cells are routed to
        /// OnGlacialListViewItemCheck, which keeps the Assistant's values in step with the grid.
        /// </summary>
        private void InitializeGui()
        {
            glacialListViewPartitions.WordWrap = false;
            glacialListViewPartitions.AlternatingColors = false;
            glacialListViewPartitions.ActivateRowHeader = true;
            glacialListViewPartitions.ActivateTransparentSelection();
            glacialListViewPartitions.SetResourceExtension(GlacialExtension.ResourceManager);
            glacialListViewPartitions.ItemCheck += OnGlacialListViewItemCheck;

            toolTipHelpText.ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT;
        }

        /// <summary>
        /// Hooks both menus the same way. The Opening handler enables or cancels items before the
        /// menu shows. The four Click handlers (send, receive, restore defaults, copy text) each
        /// start by locating the source control.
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
        /// A null bundle is ignored, and nothing happens when no handler is subscribed. Otherwise
        /// the bundle is wrapped in RequestTransferArgs with this window as sender.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle == null)
            {
                return;
            }

            if (RequestTransfer != null)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }

        /// <summary>
        /// Passes the screen type name, operation and value unchanged to any subscribers in
        /// ScreenNavigationChangeRequestEventArgs.
        /// </summary>
        public void FireRequestScreenNavigationChange(
            string screenTypeName, 
            tagScreenNavigationChangeOperation operation, 
            object value)
        {
            if (RequestScreenNavigationChange != null)
            {
                RequestScreenNavigationChange(this, new ScreenNavigationChangeRequestEventArgs(screenTypeName, operation, value));
            }
        }


        /// <summary>
        /// Maps each of the four enable check boxes to the full type name of its related window.
        /// For example, checkBoxCloudEnable gives the full name of WiCommPro.CloudWindow through
        /// the alias. Any other control gives an empty string. The source must not be null, because
        /// Equals is called on it.
        /// </summary>
        private string GetScreenTypeNameByControl(object source)
        {
            string sName = string.Empty;

            if (source.Equals(checkBoxMSEnable))
            {
                sName = typeof(MSWindow).FullName;
            }
            else if (source.Equals(checkBoxUDEnable))
            {
                sName = typeof(UDWindow).FullName;
            }
            else if (source.Equals(checkBoxFollowMeEnable))
            {
                sName = typeof(FMWindow).FullName;
            }
            else if (source.Equals(checkBoxCloudEnable))
            {
                sName = typeof(CloudWindow).FullName;
            }

            return sName;
        }


        /// <summary>
        /// The menu's SourceControl can be the inner NumericUpDown or TextBox part of a ranged
        /// control. The exact-type checks catch only those inner parts, and the Assistant walks up
        /// to the enclosing RangedNumericUpDown or RangedTextBox so later item lookups use the
        /// wrapper. A ranged control reported directly, or any other type, is returned unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control source = contextMenuStripControlBased.SourceControl;
            if (source == null)
            {
                return source;
            }

            if (source.GetType() == typeof(NumericUpDown))
            {
                source = _assistant.GetRecursiveControl(source, typeof(RangedNumericUpDown));
            }
            else if (source.GetType() == typeof(TextBox))
            {
                source = _assistant.GetRecursiveControl(source, typeof(RangedTextBox));
            }

            return source;
        }

        /// <summary>
        /// Returns the grid exactly as the menu reports it, with no unwrapping. Callers cast the
        /// result to GLListView.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        #endregion

        #region GlacialList.Events

        /// <summary>
        /// Converts a cell's check change into a value. The row is the item's position in the list,
        /// and the column comes from the event. Checked gives true; Unchecked and Indeterminate
        /// both give false. The value is written to the Assistant by row and column, then stored on
        /// the cell's sub-item.
        /// </summary>
        private void OnGlacialListViewItemCheck(object source, GLVItemCheckEventArgs args)
        {
            int row = ((GLListView)source).Items.IndexOf(args.Item);
            int col = args.ColumnIndex;
            bool bValue = args.NewCheckValue == CheckState.Checked;

            var sub = args.Item.SubItems[col];

            _assistant.SetValue(row, col, bValue);
            _assistant.StoreSubItemValue(sub, bValue);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Requests a restore-defaults transfer for the grid's selected cells, then clears the cell
        /// selection after the event has been raised.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control source = GetGridBased();
            if (source == null)
            {
                return;
            }

            Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
            FireRequestTransferEvent(bundle);
            ((GLListView)source).ClearCellSelection();
        }

        /// <summary>
        /// Same flow as restore defaults, but the bundle is tagged Receive. Nothing happens when
        /// the menu has no source control.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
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
        /// Copies the grid's clip text. The whole action is in a try block, so failures are logged
        /// and no error is shown. Empty text is skipped because Clipboard.SetText rejects an empty
        /// string.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                Control source = GetGridBased();
                if (source != null)
                {
                    string buffer = _assistant.ClipText(source);
                    if (buffer.Length > 0)
                    {
                        Clipboard.SetText(buffer);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// The grid's children must pass validation before anything is sent. On success, the Send
        /// bundle is raised, the selection is cleared and the method returns. On failure, an
        /// invalid-data warning is shown, no bundle is built and the selection is kept.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control source = GetGridBased();
            if (source != null)
            {
                if (_assistant.ValidateChildren((GLListView)source))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);

                    ((GLListView)source).ClearCellSelection();
                    return;

                }
                ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Control-based restore defaults: it builds a bundle for the resolved wrapper control
        /// without validating it first. There is no selection to clear.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control source = GetControlBased();
            if (source == null)
            {
                return;
            }

            Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.RestoreDefaults);
            FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Control-based receive: it follows the same path as restore defaults and stops early when
        /// no source control is found.
        /// </summary>
        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control source = GetControlBased();

            if (source == null)
            {
                return;
            }

            Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Receive);
            FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Copies the resolved control's clip text. Unlike the grid variant, it has no try block.
        /// It skips empty text, which Clipboard.SetText would reject.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control source = GetControlBased();

            if (source == null)
            {
                return;
            }

            string clipText = _assistant.ClipText(source);

            if (clipText.Length > 0)
                Clipboard.SetText(clipText);
        }

        /// <summary>
        /// Sends only after the Assistant validates the control. If validation fails, it shows the
        /// invalid-data warning instead, and no transfer event is raised.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control source = GetControlBased();

            if (source == null)
            {
                return;
            }

            if (_assistant.ValidateChildren(source))
            {
                Bundle bundle = _assistant.GenerateBandle(this, source, tagOperationDirection.Send);
                FireRequestTransferEvent(bundle);

                return;
            }
            ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK,
                              MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Sets item states just before the control menu shows. Two flags record whether the source
        /// control's item is PartitionQuantity or ZoneQuantity. When online, send follows AllowSend
        /// but is off for ZoneQuantity; receive follows AllowReceive; restore defaults follows
        /// AllowRestoreDefaults but is off for PartitionQuantity. When offline, send and receive
        /// are disabled, restore defaults stays enabled, and _authorize_screen is not read. Copy
        /// text is never changed here.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            bool bPartitionQuantity = false;
            bool bZoneQuantity = false;
            Control source = GetControlBased();
            if (source != null)
            {
                // The returned item's VariantName is compared with no null check, so every control
                // that can open this menu needs an item from the Assistant.
                VariantItem item = _assistant.GetItem(source);
                if (item.VariantName == VariantNames.System.PartitionQuantity)
                {
                    bPartitionQuantity = true;
                }

                if (item.VariantName == VariantNames.System.ZoneQuantity)
                {
                    bZoneQuantity = true;
                }
            }

            // Example: online, AllowSend true and the source item is ZoneQuantity; this gives true
            // && !true, so send is disabled.
            sendControlBasedToolStripMenuItem.Enabled = (_online ? _authorize_screen.AllowSend && !bZoneQuantity : false);
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = (_online
                                                                        ? _authorize_screen.AllowRestoreDefaults &&
                                                                          !bPartitionQuantity
                                                                        :
                                                                            true);
        }

        /// <summary>
        /// Sets item states just before the grid menu shows. If the mouse is not over a cell, the
        /// menu is cancelled and none of its items open.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            GLListView source = (GLListView)((ContextMenuStrip)sender).SourceControl;

            if (source.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            bool bReadonlyColumnContained = false;
            // True when the selection includes a cell in a read-only column. It blocks both send
            // and restore defaults, which would write values.
            bReadonlyColumnContained = _assistant.CheckSelectedCellsReadonlyColumn(source);

            sendGridBasedtoolStripMenuItem.Enabled = _online && _authorize_screen.AllowSend &&
                                                     !bReadonlyColumnContained;
            receiveGridBasedtoolStripMenuItem.Enabled = _online && _authorize_screen.AllowReceive;
            // Unlike send and receive, restore defaults does not depend on _online. It needs only
            // the permission and a selection with no read-only cells.
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults &&
                                                                !bReadonlyColumnContained;
            // Copy text is allowed for at most one selected cell. For example, with three cells
            // selected, 3 <= 1 is false and the item is disabled.
            copyTextGridBasedtoolStripMenuItem.Enabled = source.SelectedCells.Count <= 1;
        }
        #endregion // Event Handlers
    }
}
