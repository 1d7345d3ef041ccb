/*
 * Provides the editing screen for monitoring-station settings. It has a three-row grid with one
 * row per station (channel, backup, account, phone, IP address and port), plus combo boxes,
 * numeric boxes, check boxes and text boxes for the shared parameters. Populate(BankStorage) reads
 * each variant item from the bank and binds it to a grid cell or control through the two Linkage
 * overloads, then copies the report-code items into the assistant's bank for the report codes
 * dialog. Edits are checked in Validating and after-edit handlers, which write valid values back
 * through the assistant. Send, receive and restore-defaults requests leave only as RequestTransfer
 * events that carry a Bundle. SetDevice must run before SetAutorization and Populate, and
 * SetAutorization must run before any context menu opens, because those paths dereference the
 * device and the authorization screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.GlacialTemplate;
using TeldaNix.Configuration.Services;
using Agility.Properties;
using TeldaNix.Configuration.BaseClass;
using Header = TeldaNix.Configuration.Forms.Controls.Header;
using Panel = System.Windows.Forms.Panel;
using Resources = Agility.Properties.Resources;

namespace Agility
{
	/// <summary>
	/// A device-data screen. It implements the IScreen contract, reports its window kind through
	/// Identifier, and exposes FireRequestTransferEvent so helpers such as the assistant and the
	/// report codes window can route transfer bundles through this screen's RequestTransfer event.
	/// </summary>
	public class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
	{
        /// <summary>
        /// Prefix that FunctionName puts in front of method names, so log entries name their source
        /// as "MSWindow.&lt;method&gt;".
        /// </summary>
        private const string ClassName = "MSWindow";

        /// <summary>
        /// Stored values of the CommunicationFormat item that SetMsFormat recognises. Any other
        /// value leaves _format as it was.
        /// </summary>
        private const int MS_FORMAT_CID = 0;
        private const int MS_FORMAT_SIA = 1;

        /// <summary>
        /// Grid column positions. They must match the order of the columns added in
        /// InitializeComponent and the order of the sub-items added per row in Populate, because
        /// handlers index SubItems and pick behaviour by these numbers.
        /// </summary>
        private const int COLUMN_INDEX_HEADER = 0;
        private const int COLUMN_INDEX_CHANNEL = 1;
        private const int COLUMN_INDEX_BACKUP = 2;
        private const int COLUMN_INDEX_ACCOUNT = 3;
        private const int COLUMN_INDEX_PHONE = 4;
        private const int COLUMN_INDEX_IP_ADDRESS = 5;
        private const int COLUMN_INDEX_IP_PORT = 6;

        /// <summary>
        /// Populate(Bundle) acts on a bundle only when its header attribute, converted to Int16,
        /// equals this value. Any other incoming bundle is ignored.
        /// </summary>
        private const int BundleAttributeGetRcCrc = 1;

        private const int MAIN_LEAD = 0;

        /// <summary>
        /// Keys for the backup-column drop-down lists. PopulateDropDownResources registers lists
        /// under keys 0, 1 and 3 only, and these are the same channel values for which the grid
        /// enables the backup cell.
        /// </summary>
        private const int COMBO_VOICE = 0;
        private const int COMBO_IP = 1;
        private const int COMBO_SMS = 2;
        private const int COMBO_SIA_IP = 3;

        /// <summary>
        /// Account value the device holds for "no account". The grid shows it as blank text, and a
        /// blank edit is written back as this value in OnGlacialListViewAfterCellEdit.
        /// </summary>
        private const string EMPTY_ACCOUNT = "000000";

        /// <summary>
        /// Device versions at or above this value get the second periodic-test-days list in
        /// Populate. For example, 1.70 gets GetPeriodicTestDays and 1.71 gets GetPeriodicTestDays2.
        /// </summary>
        private const decimal _supportPeriodicRecurrence1HourVersion = 1.71m;

		/// <summary>
		/// New for each instance and never changed. It identifies this screen in ScreenId and in
		/// the registration returned by Populate.
		/// </summary>
		private Guid			_screen_id;
        /// <summary>
        /// Set by SetDevice. When it is null, Populate builds no rows, lists or links.
        /// SetAutorization, OnGlacialListViewAfterCellEdit and RestoreDefaulesToReportCode
        /// dereference it without a check.
        /// </summary>
        private TeldaNix.Configuration.Data.Device.Device _device;
        /// <summary>
        /// Holds the working bank, the control and cell linkage, drop-down resources and the save
        /// flag that most members of this screen read and write.
        /// </summary>
        private Assistant       _assistant;

        /// <summary>
        /// Report-code format currently in effect. SetMsFormat sets it, GetItems(Verify) reports
        /// it, and it is passed to every ReportCodesWindow this screen creates.
        /// </summary>
        private WiCommPro.TagReportCodesCommunicationFormat _format;

        /// <summary>
        /// Set by SetOnline. Gates the send and receive menu items and the automatic RC CRC request
        /// at the end of Populate.
        /// </summary>
        private bool Online;
        private bool _editable;
        /// <summary>
        /// Set by SetDeviceVersion and compared in VersionEnable, in the channel-list choice and in
        /// the periodic-days choice. It stays 0 until set, so it should be set before Populate.
        /// </summary>
        private Decimal DeviceVer;
        /// <summary>
        /// Null until SetAutorization finds both the device and this screen in the access rights.
        /// The context-menu Opening handlers read it without a null check.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private ResourceManager _resource_provider;
        /// <summary>
        /// True while Populate links controls. It stops
        /// comboBoxCommunicationFormat_SelectedIndexChanged from resetting report codes when the
        /// selection changes only because data is being loaded.
        /// </summary>
        private bool _populating;
        /// <summary>
        /// Static, so the first instance fetches the logger from the AppDomain data slot "LOG4NET"
        /// and all later instances reuse it.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// Bank passed to the last Populate that ran with a device. GetScreenArticle and the
        /// channel-change handler read items from it directly, so it is null before that Populate.
        /// </summary>
        private BankStorage _bank;

        /// <summary>
        /// Trimmed RC CRC text read from the bank in Populate(BankStorage). Populate(Bundle)
        /// compares incoming values against it.
        /// </summary>
        private String _oldRcCrc;

        /// <summary>
        /// Layout panels, labels and editors created in InitializeComponent. The editors are bound
        /// to variant items in Populate and addressed by field name throughout the class.
        /// </summary>
        private Panel panel3;
        private Panel panel9;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Label labelAlarmRestore;
        private Label labelMSRetries;
        private Panel panel24;
        private Label labelParameters;
        private Panel panel8;
        private Panel panel30;
        private Panel panel31;
        private Panel panel32;
        private Panel panel33;
        private Label labelControls;
        private Panel panel15;
        private ButtonOrange buttonOrangeReportCodes;
        private Panel panel18;
        private Panel panel19;
        private GLListView glacialListViewMonitoringStation;
        private Panel panel20;
        private Label label1;
        private Panel panel43;
        private Panel panel44;
        private Panel panel45;
        private Label label55;
        private ComboBox comboBoxAlarmRestore;
        private Panel panel4;
        private Panel panel22;
        private Panel panel23;
        private ComboBox comboBoxCommunicationFormat;
        private Label label3;
        private Panel panel35;
        private Label label2;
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
        private System.ComponentModel.IContainer components;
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
        private ContextMenuStrip contextMenuStripControlBased;
        private ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private CheckBox checkBoxSiaWithText;
        private CheckBox checkBoxRandomperiodicTest;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem copyTextGridBasedtoolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private RangedTextBox ms1_encryptionKeyTextBox;
		private Label label39;
        private RangedTextBox ms3_encryptionKeyTextBox;
        private Label label16;
        private RangedTextBox ms2_encryptionKeyTextBox;
        private Label label15;
        private CheckBox checkBoxSIAwithPartition;
        private CheckBox checkBoxSIAIPplusCPID;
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

        /// <summary>
        /// Of these events, this class raises RequestTransfer, PopulateFinished and PostFinished.
        /// </summary>
        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;


        #region C'Tors & D'Tors
        /// <summary>
        /// Field defaults are set before InitializeComponent. The grid adjustments, menu wiring and
        /// drop-down registration run afterwards because they touch controls that
        /// InitializeComponent creates.
        /// </summary>
        public MSWindow()
        {
            _format             = WiCommPro.TagReportCodesCommunicationFormat.CID;
			_screen_id			= Guid.NewGuid();
			_device				= null;
            _assistant          = new Assistant();
            Online              = false;
            _editable           = true;
            _authorize_screen   = null;
            _populating = false;
			DeviceVer			= 0;
            _oldRcCrc = String.Empty;

            // Only the first instance, while the static field is still null, reads the AppDomain
            // slot.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
			}

            InitializeComponent();
            InitializeGUI();
            InitializeContextMenus();
            // Runs after InitializeComponent so it overrides the AutoHeight value set there.
            PopulateGlacialListViewEmbeddedControlTemplate();
            // Registers the backup lists before any Populate, because Linkage and
            // OnGlacialListViewBeforeCellEdit look them up by channel key.
            PopulateDropDownResources();
        }
        #endregion

        /// <summary>
        /// Set by the host. Populate sends the automatic RC CRC receive only while this is true.
        /// </summary>
        public bool IsScreenInFocus { get; set; }


        /// <summary>
        /// Turns off automatic row height, overriding the true value set in InitializeComponent.
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            glacialListViewMonitoringStation.AutoHeight = false;
        }

        
        /// <summary>
        /// Builds the log source name. For example, FunctionName("Populate") returns
        /// "MSWindow.Populate".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return String.Format("{0}.{1}", ClassName, funcName);
        }
        
        /// <summary>
        /// Overrides several grid settings from InitializeComponent: WordWrap and AlternatingColors
        /// change from true to false, and ActivateRowHeader changes from false to true. The row
        /// header matters because contextMenuStripGridBased_Opening disables actions on it.
        /// </summary>
        private void InitializeGUI()
        {
            glacialListViewMonitoringStation.WordWrap = false;
            glacialListViewMonitoringStation.AlternatingColors = false;
            
            glacialListViewMonitoringStation.ActivateRowHeader = true;

            glacialListViewMonitoringStation.ActivateTransparentSelection();
            glacialListViewMonitoringStation.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // Replaces the literal tool tip title set in InitializeComponent with the resource
            // text.
            toolTipHelpText.ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT;

        }

        /// <summary>
        /// The menu item handlers are attached here rather than in InitializeComponent, so this
        /// must run exactly once or each click would fire its handler more than once.
        /// </summary>
        private void InitializeContextMenus()
        {
            // control base context menus
            contextMenuStripControlBased.Opening += new CancelEventHandler(contextMenuStripControlBased_Opening);
            sendControlBasedToolStripMenuItem.Click += new EventHandler(sendControlBasedToolStripMenuItem_Click);
            receiveControlBasedToolStripMenuItem.Click += new EventHandler(receiveControlBasedToolStripMenuItem_Click);
            restoreDefaultsControlBasedToolStripMenuItem.Click += new EventHandler(restoreDefaultsControlBasedToolStripMenuItem_Click);
            copyTextControlBasedToolStripMenuItem.Click += new EventHandler(copyTextControlBasedToolStripMenuItem_Click);
            
            //Grid Base context menus
            contextMenuStripGridBased.Opening += new CancelEventHandler(contextMenuStripGridBased_Opening);
            sendGridBasedtoolStripMenuItem.Click += new EventHandler(sendGridBasedtoolStripMenuItem_Click);
            receiveGridBasedtoolStripMenuItem.Click += new EventHandler(receiveGridBasedtoolStripMenuItem_Click);
            restoreDefaultsGridBasedtoolStripMenuItem.Click += new EventHandler(restoreDefaultsGridBasedtoolStripMenuItem_Click);
            copyTextGridBasedtoolStripMenuItem.Click += new EventHandler(copyTextGridBasedtoolStripMenuItem_Click);
        }

        /// <summary>
        /// Voice gets its own list, and the IP and SIA-over-IP keys share one list. No list is
        /// registered for COMBO_SMS.
        /// </summary>
        private void PopulateDropDownResources()
        {
            _assistant.AddDropDownResources(COLUMN_INDEX_HEADER, COLUMN_INDEX_BACKUP, COMBO_VOICE, DropDownResourceManager.GetMSBackupVoice());
            _assistant.AddDropDownResources(COLUMN_INDEX_HEADER, COLUMN_INDEX_BACKUP, COMBO_IP, DropDownResourceManager.GetMSBackupIP());
            _assistant.AddDropDownResources(COLUMN_INDEX_HEADER, COLUMN_INDEX_BACKUP, COMBO_SIA_IP, DropDownResourceManager.GetMSBackupIP());
        }

        
        /// <summary>
        /// Does nothing when the bundle is null or nobody subscribes. Every transfer this screen
        /// starts, from menus, Populate, Populate(Bundle) and RestoreDefaulesToReportCode, passes
        /// through here.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && RequestTransfer != null)
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Returns the control whose context menu was opened, or null when the menu has no source.
        /// A right-click can land on the inner NumericUpDown or TextBox of a ranged control. The
        /// exact-type test then has the assistant climb to the enclosing RangedNumericUpDown or
        /// RangedTextBox, which is the control linked to a variant item. Subclasses do not match
        /// the exact-type test and are returned unchanged.
        /// </summary>
        private Control GetControlBased()
        {
            Control sourceControl = contextMenuStripControlBased.SourceControl;
            
            if (sourceControl == null)
                return sourceControl;

            if (sourceControl.GetType() == typeof(NumericUpDown))
                sourceControl = _assistant.GetRecursiveControl(sourceControl, typeof(RangedNumericUpDown));

            else if (sourceControl.GetType() == typeof(TextBox))
                sourceControl = _assistant.GetRecursiveControl(sourceControl, typeof(RangedTextBox));

            return sourceControl;
        }

        /// <summary>
        /// The grid menu is attached only to the monitoring-station grid, so its source is that
        /// grid or null.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }
       
        #region GridBased Context Menu

        /// <summary>
        /// The bundle is built from the grid's current selection through the assistant. The
        /// selection is cleared after the request is raised so the next right-click starts from a
        /// fresh selection.
        /// </summary>
        private void restoreDefaultsGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = GetGridBased();
            if (sourceControl != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, sourceControl, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(bundle);
                ((GLListView)sourceControl).ClearCellSelection();
            }
        }

        private void receiveGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {		
            Control sourceControl = GetGridBased();
            if (sourceControl != null)
            {
                Bundle bundle = _assistant.GenerateBandle(this, sourceControl, tagOperationDirection.Receive);
                FireRequestTransferEvent(bundle);
                ((GLListView)sourceControl).ClearCellSelection();
            }
        }

        /// <summary>
        /// Empty text is skipped because Clipboard.SetText throws on an empty string. Any other
        /// failure, such as a clipboard access error, is logged and swallowed.
        /// </summary>
        private void copyTextGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            try 
	        {	       
                Control sourceControl = GetGridBased();
                if ( sourceControl != null )
                {
                    String clipText = _assistant.ClipText( sourceControl );
                    if (clipText.Length>0)
                    {
                        Clipboard.SetText(clipText);
                    }
                }
	        }
	        catch (Exception ex)
	        {
		        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
	        }
        }
        
        /// <summary>
        /// Grid cells are validated first. When any cell is invalid, the user sees the invalid-data
        /// message, no bundle is sent and the selection is kept.
        /// </summary>
        private void sendGridBasedtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = GetGridBased();
            if (sourceControl != null)
            {
                if (_assistant.ValidateChildren((GLListView)sourceControl))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, sourceControl, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                    ((GLListView)sourceControl).ClearCellSelection();
                }
                else
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Control Based Context Menu

        /// <summary>
        /// Unlike the grid handlers, the control-based handlers have no selection to clear.
        /// </summary>
        private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = GetControlBased();
            if (sourceControl != null)
            {
                    Bundle bundle = _assistant.GenerateBandle(this, sourceControl, tagOperationDirection.RestoreDefaults);
                    FireRequestTransferEvent(bundle);
            }
        }

        private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = GetControlBased();
            if (sourceControl != null)
            {
                    Bundle bundle = _assistant.GenerateBandle(this, sourceControl, tagOperationDirection.Receive);
                    FireRequestTransferEvent(bundle);
            }
        }

        /// <summary>
        /// This variant has no try/catch, so a clipboard exception propagates to the caller.
        /// </summary>
        private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = GetControlBased();
            if (sourceControl != null)
            {
                String clipText = _assistant.ClipText(sourceControl);
                if (clipText.Length > 0)
                {
                    Clipboard.SetText(clipText);
                }
            }
        }

        /// <summary>
        /// Only the source control and its children are validated, not the whole screen, before the
        /// send bundle is built.
        /// </summary>
        private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control sourceControl = GetControlBased();
            if (sourceControl != null)
            {
                if (_assistant.ValidateChildren(sourceControl))
                {
                    Bundle bundle = _assistant.GenerateBandle(this, sourceControl, tagOperationDirection.Send);
                    FireRequestTransferEvent(bundle);
                }
                else
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Send and receive need both the online state and the matching permission. Restore
        /// defaults needs only the permission, so it stays available offline. The handler needs
        /// SetAutorization to have set _authorize_screen.
        /// </summary>
        private void contextMenuStripControlBased_Opening( object sender, System.ComponentModel.CancelEventArgs e )
        {
            sendControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend : false;

            receiveControlBasedToolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive : false;

            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

        /// <summary>
        /// The menu is cancelled when the mouse is not over a cell. Send and restore defaults are
        /// disabled on read-only columns and the row header. Receive is disabled only on the row
        /// header, so read-only values can still be refreshed. Copy is offered only when at most
        /// one cell is selected, for example 0 or 1 but not 2.
        /// </summary>
        private void contextMenuStripGridBased_Opening( object sender, System.ComponentModel.CancelEventArgs e )
        {
            GLListView glacialListView = (GLListView)((ContextMenuStrip)sender).SourceControl;

            if (glacialListView.GetCurrentMouseCell()==null)
            {
                e.Cancel = true;
                return;
            }

            bool isRowHeader = glacialListView.IsRowHeaderColumn(glacialListView.GetCurrentMouseCellColumn());
            bool isReadonly  = _assistant.CheckSelectedCellsReadonlyColumn(glacialListView);

            sendGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowSend && (!isReadonly && !isRowHeader): false;

            receiveGridBasedtoolStripMenuItem.Enabled = Online ? _authorize_screen.AllowReceive && (!isRowHeader): false;

            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && (!isReadonly && !isRowHeader);

            copyTextGridBasedtoolStripMenuItem.Enabled = glacialListView.SelectedCells.Count <= 1;
        }
        #endregion

        #region Linkage

        /// <summary>
        /// Binds one editor control to a variant item. The version check comes first: an
        /// unsupported item disables the control and leaves it unbound. A missing item leaves the
        /// control enabled but marked invalid. Otherwise the range, value, colour, Validating
        /// handler, assistant link and help tool tip are applied in turn. Post calls this again for
        /// a known control, so every step must be repeatable.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
			if(!VersionEnable(item))
			{
				control.Enabled = false; 
				return;
			}

			control.Enabled = true; 
			
			// A missing item is marked invalid and left unlinked.
			if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }

            // The range is applied before the value so that SetControlValue checks the value
            // against this item's own limits rather than the limits set in InitializeComponent.
            Command command = _assistant.GetCommand(item);
            Collector.SetControlRange(control, command);

			// A value the control cannot take is shown with the invalid colour instead of the
			// item's normal colour.
			if (Collector.SetControlValue(control, item))
                _assistant.SetColor(control, item);
            else
                Validator.SetColor(control, false);
            
            // Makes the form's ValidateChildren and focus changes raise Validating for this
            // control, which IsValidate relies on.
            control.CausesValidation = true;
            // The Validating handler is detached before it is attached, so a control that is
            // linked again through Post validates once.
            control.Validating -= OnControlValidating;
            control.Validating += OnControlValidating;

            // Records the control-to-item pairing in the assistant, which later lookups such as
            // SearchElement in Post depend on.
            _assistant.Linkage(control, item);
			SetHelperTextTootTip(control, item);

        }

        /// <summary>
        /// Builds one grid cell for the given row and column. Each column has its own text
        /// conversion. A cell with a non-null item is registered with the assistant, coloured, and
        /// keeps its typed value, which OnGlacialListViewValidating later reads back. A null item
        /// gives an empty cell with the invalid colour.
        /// </summary>
        private GLVSubItem Linkage( int row, int column, VariantItem item)
        {
            GLVSubItem subItem = new GLVSubItem();

            SerializeTypeConvert IPAddress = new SerializeTypeConvert();

            if ( item != null )
            {
                switch( column )
                {
                    // Reads the channel of the same row, using a 1-based station number, from the
                    // assistant. Only channels 0, 1 and 3 have backup lists registered, so the
                    // backup cell gets display text and an enabled editor only for them.
                    case COLUMN_INDEX_BACKUP:
                        int Channel = (int)_assistant.GetItem(VariantNames.MS.GetChannel(row + 1)).Value;
                        if (Channel == 0 || Channel == 1 || Channel == 3) // Voice or SIA digital
                        {
                            _assistant.AssignSubItemText(subItem, COLUMN_INDEX_HEADER, column, Channel, (int)item.Value);
                            subItem.DisableEmbeddedControl = false;
                        }
                        else
                        {
                            subItem.DisableEmbeddedControl = true;
                        }
                        break;

                    case COLUMN_INDEX_CHANNEL:
                        _assistant.AssignSubItemText(subItem, column, (int)item.Value);
                        break;

                    // Account "000000" is displayed blank. Any other account string is shown as
                    // is.
                    case COLUMN_INDEX_ACCOUNT:
                        String text = (String)item.Value;
                        if (text == EMPTY_ACCOUNT ) {
                            text = String.Empty;
                        }


                        subItem.Text = text;

                        break;

                    case COLUMN_INDEX_PHONE:
                    case COLUMN_INDEX_IP_ADDRESS:
                        subItem.Text = (String)item.Value;
                        break;

                    // The port value is converted to text through SerializeTypeConvert, while
                    // phone and IP already hold strings.
                    case COLUMN_INDEX_IP_PORT:
                        subItem.Text = IPAddress.ToString(item.Value);
                        break;
                }
				// Registration, colouring and storing the raw value happen for every column,
				// including a disabled backup cell.
				_assistant.Linkage(row, column, item);
				_assistant.SetColor(column, subItem, item);
                _assistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                Validator.SetColor(subItem , false);
            }

            return subItem;
        }

        /// <summary>
        /// Reads the edited value back from the control. Only a valid value is written to the
        /// assistant. An invalid value sets Cancel, which keeps focus in the control, and the
        /// control is coloured by the result either way.
        /// </summary>
        private void OnControlValidating( object sender, CancelEventArgs e )
        {						
            Control control = (Control)sender;
            object  value = Collector.GetControlValue(control);

            bool isValid = _assistant.ValidateValue(control, value);
            if (isValid)
                _assistant.SetValue(control, value);
            else
                e.Cancel = true;

            Validator.SetColor(control, isValid);
        }

        /// <summary>
        /// Validates every non-header cell by its row and column positions. It does not stop at the
        /// first failure, so every invalid cell gets the invalid colour, and then it cancels when
        /// any cell failed. It reads the values stored through StoreSubItemValue, not the displayed
        /// text.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, System.ComponentModel.CancelEventArgs e )
        {
            GLListView glacialListview = (GLListView)sender;
            bool        dataIsValid    = true;

            foreach(GLVItem item in glacialListview.Items)
            {
                foreach(GLVSubItem subItem in item.SubItems)
                {
                    int column = item.SubItems.IndexOf(subItem);
                    if (column != COLUMN_INDEX_HEADER)
                    {
                        int     row   = glacialListview.Items.IndexOf(item);
                        object  value = _assistant.GetSubItemValue(subItem);
                        bool    valid = _assistant.Validate(row, column, value);
            
                        dataIsValid	&= valid;
                        Validator.SetColor(subItem, valid);
                    }       
                }
            }

            if (!dataIsValid)
                e.Cancel = true;
        }

        #endregion

        #region IScreen Members

        /// <summary>
        /// The Guid assigned in the constructor.
        /// </summary>
        public Guid ScreenId
        {
            get { return _screen_id; }
        }

        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Convenience overload that discards the operation result.
        /// </summary>
        public List<VariantItem> GetItems( tagOperationDirection Direction )
        {
            tagOperationResult Result = 0;

            return GetItems(Direction, ref Result);
        }

        /// <summary>
        /// ScreenLocalItems returns null, not an empty list, so callers must handle null. Verify
        /// returns at most one item, CommunicationFormat, with its value set to the current _format
        /// as an int; the list is empty if the assistant has no such item. Every other direction
        /// returns all of the assistant's items. Result is never assigned.
        /// </summary>
        public List<VariantItem>	GetItems( tagOperationDirection Direction, ref tagOperationResult Result )
        {            
            if (Direction == tagOperationDirection.ScreenLocalItems)
                return null;
            List<VariantItem> items = new List<VariantItem>();
            if (Direction == tagOperationDirection.Verify)
            {
                
                VariantItem item = _assistant.GetItem(VariantNames.MS.CommunicationFormat);
                if (item != null)
                {
                    item.Value = (int)_format;
                    items.Add(item);
                }
            }
            else
            {
                items = _assistant.GetItems(TagItemFilter.All, false);
            }

            return items;
        }

        /// <summary>
        /// Uses no save flag and the Unknown dispatcher, so the automatic RC CRC request at the end
        /// of Populate may still be sent.
        /// </summary>
        public TeldaNix.Configuration.Data.Registration Populate(BankStorage Bank)
        {
            return Populate( Bank, false, tagPopulationDispatch.Unknown );
        }

        /// <summary>
        /// Loads the screen from a bank. It resolves the format, rebuilds the three grid rows,
        /// fills and links all controls, and copies report-code and name items into the assistant's
        /// bank. It then raises PopulateFinished, records the bank's RC CRC and may request a fresh
        /// RC CRC from the device. Exceptions are logged, and a registration is still returned.
        /// </summary>
        public TeldaNix.Configuration.Data.Registration Populate( BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
        {
            String msgSource = FunctionName(MethodInfo.GetCurrentMethod().Name);

            try
            {
                // Layout is suspended around the many control updates and resumed once linking is
                // finished.
                _assistant.SuspendLayout(this);

                _populating = true;
                // A missing or null format falls back to CID: a present item gets value 0, a
                // warning is logged, and a missing item makes SetMsFormat receive MS_FORMAT_CID.
                VariantItem item = Bank.GetItem(VariantNames.MS.CommunicationFormat);
                if (item == null || item.Value == null) {
                    if (item != null) {
                        item.Value = 0;
                    }
                    _RalnotixLoggingClass.ApplLog.Warning(String.Format("variant {0} value is null", VariantNames.MS.CommunicationFormat.ToString()), msgSource);
                }

                SetMsFormat(item != null ? (int)item.Value : MS_FORMAT_CID);

                if (_device != null)
                {
                    // Devices at version 3 or above get the third channel list, lower versions the
                    // base list. It is registered for the channel column before the rows are
                    // linked.
                    List<DropDownItem> lst5G = (DeviceVer >= 3) ? DropDownResourceManager.GetMSChannel3() : DropDownResourceManager.GetMSChannel();
                    
                    _assistant.AddDropDownResources(COLUMN_INDEX_HEADER,COLUMN_INDEX_CHANNEL, lst5G);
                    // Clearing the rows makes repeated Populate calls rebuild the three rows
                    // instead of appending to them.
                    glacialListViewMonitoringStation.Items.Clear();
                    
                    _bank = Bank;
                    // The station labels provide the row-header text and fix the row count at
                    // three. Loop index i is 0-based, while the variant names take i + 1.
                    Label[] labels = { labelMS1, labelMS2, labelMS3 };
                    for (int i = 0, count = labels.Length; i < count; i++)
                    {
                        GLVItem glvItem = new GLVItem();

                        GLVSubItem glvHeaderSubItem		  = new GLVSubItem(labels[i].Text);
                        // Channel is linked before backup in each row because the backup cell
                        // reads that row's channel value.
                        GLVSubItem glvChannelSubItem	  = Linkage(i, COLUMN_INDEX_CHANNEL,    Bank.GetItem(VariantNames.MS.GetChannel(i + 1)));
                        GLVSubItem glvBackupSubItem		  = Linkage(i, COLUMN_INDEX_BACKUP,     Bank.GetItem(VariantNames.MS.GetBackup(i + 1)) );
                        GLVSubItem glvAccountNumberSubItem= Linkage(i, COLUMN_INDEX_ACCOUNT,    Bank.GetItem(VariantNames.MS.GetAccountNumber(i + 1)) );
                        GLVSubItem glvChannelPhoneSubItem = Linkage(i, COLUMN_INDEX_PHONE,      Bank.GetItem(VariantNames.MS.GetPhone(i + 1)) );
                        GLVSubItem glvChannelIPSubItem	  = Linkage(i, COLUMN_INDEX_IP_ADDRESS, Bank.GetItem(VariantNames.MS.GetIPAddress(i + 1)) );
                        GLVSubItem glvChannelIPPortSubItem= Linkage(i, COLUMN_INDEX_IP_PORT,    Bank.GetItem(VariantNames.MS.GetIPPort(i + 1)) );
                        
                        // Sub-items are added in COLUMN_INDEX order, header first, so that index
                        // lookups in the edit and validation handlers land on the right column.
                        glvItem.SubItems.Add(glvHeaderSubItem);
                        glvItem.SubItems.Add(glvChannelSubItem);
                        glvItem.SubItems.Add(glvBackupSubItem);
                        glvItem.SubItems.Add(glvAccountNumberSubItem);
                        glvItem.SubItems.Add(glvChannelPhoneSubItem);
                        glvItem.SubItems.Add(glvChannelIPSubItem);
                        glvItem.SubItems.Add(glvChannelIPPortSubItem);

                        glacialListViewMonitoringStation.Items.Add(glvItem);
                    }

                    // set dropdowns
                    Collector.Populate( comboBoxCommunicationFormat, DropDownResourceManager.GetMSFormat(), false);
                    Collector.Populate( comboBoxAlarmRestore,        DropDownResourceManager.GetMSAlarmRestore(), true);
                    Collector.Populate( comboBoxArmDisarm,           DropDownResourceManager.GetMSReportSplit(), true);
                    Collector.Populate( comboBoxMSUrgent,            DropDownResourceManager.GetMSReportSplit(), true);
                    Collector.Populate( comboBoxMSNoneUrgent,        DropDownResourceManager.GetMSReportSplit(), true);
                    // For example, DeviceVer 1.8 gets GetPeriodicTestDays2, while 1.5, or 0 when
                    // the version was never set, gets GetPeriodicTestDays.
                    if (DeviceVer >= _supportPeriodicRecurrence1HourVersion)
                        Collector.Populate( comboBoxPeriodicDays,        DropDownResourceManager.GetPeriodicTestDays2(), true);
					else
						Collector.Populate( comboBoxPeriodicDays,        DropDownResourceManager.GetPeriodicTestDays(), true);
                
                    // link data
                    Linkage( comboBoxCommunicationFormat,   Bank.GetItem( VariantNames.MS.CommunicationFormat ) );
                    Linkage( comboBoxArmDisarm,             Bank.GetItem( VariantNames.MS.ARM_DISARM ) );
                    Linkage( comboBoxMSUrgent,              Bank.GetItem( VariantNames.MS.MSUrgent ) );
                    Linkage( comboBoxMSNoneUrgent,          Bank.GetItem( VariantNames.MS.MSNotUrgent ) );
                    Linkage( numericUpDownMSRetries,        Bank.GetItem( VariantNames.MS.MSRetries ) );
                    Linkage( comboBoxAlarmRestore,          Bank.GetItem( VariantNames.MS.AlarmRestore ) );
                    Linkage( comboBoxPeriodicDays,          Bank.GetItem( VariantNames.MS.PeriodicTestDay ) );
                    Linkage( numericUpDownHour,             Bank.GetItem( VariantNames.MS.PeriodicTestHoure ) );
                    Linkage( numericUpDownMinute,           Bank.GetItem( VariantNames.MS.PeriodicTestMinute ) );
                    Linkage( numericUpDownReportDelay,      Bank.GetItem( VariantNames.MS.ReportDelay ) );
                    Linkage( numericUpDownAbortAlarm,       Bank.GetItem( VariantNames.MS.AbortAlarm ) );
                    Linkage( numericUpDownListenIn,         Bank.GetItem( VariantNames.MS.ListenIn ) );
                    Linkage( numericUpDownConfirmTimeWindow,Bank.GetItem( VariantNames.MS.ConfirmTimeWindow ) );
                    Linkage( numericUpDownConfirmDelay,     Bank.GetItem( VariantNames.MS.ConfirmDelay ) );
                    Linkage( checkBoxHandshake,             Bank.GetItem( VariantNames.MS.Handshake ) );
                    Linkage( checkBoxKissOff,               Bank.GetItem( VariantNames.MS.KissOff ) );
                    Linkage( numericUpDownNoArm,            Bank.GetItem( VariantNames.MS.NoArm ) );
                    Linkage( checkBoxRandomperiodicTest, Bank.GetItem(VariantNames.MS.RandomPeriodicTest));
                    Linkage( checkBoxSiaWithText, Bank.GetItem(VariantNames.MS.SIAwithText));
                    Linkage(checkBoxSIAIPplusCPID, Bank.GetItem(VariantNames.MS.SIAIPPlusCPID));
                    Linkage(checkBoxSIAwithPartition, Bank.GetItem(VariantNames.MS.SIAWithPartition));
					Linkage( ms1_encryptionKeyTextBox, Bank.GetItem( VariantNames.MS.EncryptionKey(1) ) );
                    Linkage(ms2_encryptionKeyTextBox, Bank.GetItem(VariantNames.MS.EncryptionKey(2)));
                    Linkage(ms3_encryptionKeyTextBox, Bank.GetItem(VariantNames.MS.EncryptionKey(3)));

                    Linkage(ms1_ReceiverNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverNumber(1)));
                    Linkage(ms2_ReceiverNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverNumber(2)));
                    Linkage(ms3_ReceiverNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverNumber(3)));

                    Linkage(ms1_ReceiverLineNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverLineNumber(1)));
                    Linkage(ms2_ReceiverLineNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverLineNumber(2)));
                    Linkage(ms3_ReceiverLineNumberTextBox, Bank.GetItem(VariantNames.MS.ReceiverLineNumber(3)));

                    // Store Report Codes for the Report Codes Window

                    // WIRLESS KEY PAD 
                    for (int i = 0; i < _device.Panel.Quantities.WirelessKeyPads; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper(i + 1)));
                    }

                    // WIRLESS SIREN
                    for (int i = 0; i < _device.Panel.Quantities.WirelessSirens; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper(i + 1)));
                    }

                    // KEY FOB
                    for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Arm(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore(i + 1)));
                    }

                    // USERS
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Users_EventCode(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Users_RestoreCode(i + 1)));
                    }

                    // DETECTORS
                    for (int i = 0; i < _device.Panel.Quantities.Zones + _device.Panel.Quantities.UOs; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm(i + 1)));
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore(i + 1)));
                    }

                    // DETECTORS GENERAL INFORMATION
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_No_Activity()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_No_Activity_Restore()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Lost()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));

                    // MISCELLANEOUS
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_EnterProgramming()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Exitprogramming()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_MSPeriodicTest()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_MSKeepAlive()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_CallBack()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_SystemReset()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_ListenIn()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Walk_Test_End()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Cancel_Report()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Walk_Test_start()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Exit_Error()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_EnterQuickLearn()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_ExitQuickLearn()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Trigger()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Trouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Trouble_Restore()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Finish_Upload_Picture()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Enter_Service_Mode()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Exit_Service_Mode()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble_Restore()));

                    // MONITORING STATION
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_FalseCode()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_RFJamming()));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_FalseCode()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_RFJamming()));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble()));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_IpCommunication()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_RestoreCode_IpCommunication()));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));

                    // EMERGENCY
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Duress()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Fire()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Medical()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_Panic()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm()));

                    // IO WIRLESS EXPANDER
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper()));

                    // ARM
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Auto()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Force()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Keyswitch()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Quick()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_AutoFail()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_NoArm()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.Arm_Remote()));

                    // DISARM
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.DisArm_Auto()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.DisArm_Keyswitch()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.DisArm_Remote()));

                    //REPEATER
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));

                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));

					// Zone
                    for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
                    }
                    
					// Users
                    for (int i = 0; i < _device.Panel.Quantities.Users; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetFullName(i + 1)), TagItemBehavior.Stored);
                    }
					// KeyFOB
                    for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
                    {
                        _assistant.Bank.Add(Bank.GetItem(VariantNames.KeyFOB.GetLabel(i + 1)), TagItemBehavior.Stored);
                    }
                }
                
                // The flag is cleared before layout resumes, so selection changes after this point
                // count as user edits.
                _populating = false;
                
                _assistant.ResumeLayout(this);
                
                // With need_save, the loaded data is marked as needing a save even though it came
                // straight from the bank.
                if (need_save)
                    _assistant.NeedSave();

                // Raised even when no device was set and nothing was built.
                if (PopulateFinished != null)
                    PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));

                // A saved state is logged as "NOT updated" and an unsaved state as "updated".
                _RalnotixLoggingClass.ApplLog.Information(IsSaved() ? "MS screen was NOT updated" : "MS screen was updated", msgSource);

                // Takes the new baseline RC CRC from the bank. If the bank has no value, the
                // previous _oldRcCrc is kept.
                item = Bank.GetItem(CommandsText.GetRcCrc);
                if (item != null && item.Value != null)
                {
                    _oldRcCrc = item.Value.ToString().Trim();
                }

                _RalnotixLoggingClass.ApplLog.Information(String.Format("old RCCRC = {0}", _oldRcCrc), msgSource);

                // The automatic request goes out only when online, focused and dispatched as
                // Unknown. The single-item Receive bundle asks the device for its current RC CRC.
                // The 1 passed to Generate has the same value as BundleAttributeGetRcCrc.
                if (Online && IsScreenInFocus && dispatcher == tagPopulationDispatch.Unknown)
                {
                    _RalnotixLoggingClass.ApplLog.Information("send RCCRC command", msgSource);

                    Bundle newBundle = Bundle.Generate(this, 1, tagProtocol.Agility, tagOperationDirection.Receive);
                    newBundle.Add(Bank.GetItem(CommandsText.GetRcCrc));
                    FireRequestTransferEvent(newBundle);
                }
            }
            catch (Exception e )
            {
                _RalnotixLoggingClass.ApplLog.Error(e, msgSource);
            }

            // Returned on both the normal and the exception path. Hidden is always false for this
            // screen.
            return _assistant.GenerateRegistration(ScreenId, Hidden);
        }

        /// <summary>
        /// need_save is ignored, and the single-argument overload does the work.
        /// </summary>
        public void Populate( Bundle Bundle, bool need_save )
        {
            Populate(Bundle);
        }

        /// <summary>
        /// Handles an incoming bundle. Only bundles whose header attribute matches
        /// BundleAttributeGetRcCrc are acted on. When the received RC CRC text differs from
        /// _oldRcCrc, the user is asked whether to receive the whole screen again, and OK sends a
        /// Receive bundle for all screen items. _oldRcCrc itself changes only in
        /// Populate(BankStorage). Exceptions are logged and swallowed.
        /// </summary>
        public void Populate( Bundle bundle )
        {
            try
            {
                if (bundle == null)
                {
                    _RalnotixLoggingClass.ApplLog.Error("bundle == null", MethodInfo.GetCurrentMethod().Name);
                    return;
                }

                if (Convert.ToInt16(bundle.Header.Attribute) == BundleAttributeGetRcCrc)
                {
                    VariantItem vi = bundle.GetItem(CommandsText.GetRcCrc);
                    if (vi != null && vi.Value != null)
                    {
                        String value = vi.Value.ToString().Trim();
                        // An ordinal, case-sensitive comparison of trimmed text. For example,
                        // "1A2B" and "1a2b" count as different and would prompt the user.
                        if (value.Equals(_oldRcCrc))
                        {
                            _RalnotixLoggingClass.ApplLog.Information("RCCRC values are equals - do nothing");
                        }
                        else
                        {
                            _RalnotixLoggingClass.ApplLog.Information(String.Format("RCCRC values are NOT equals - new RCCRC = {0}", value));

                            ExMessageBox msgBoxAsk = new ExMessageBox(Resources.ALLOCATED_NEW_DEVICE_OR_CHANGED_ZONE_TYPE_DO_YOU_WANT_RECEIVE_MS_SCREEN_TEXT, Resources.APP_TITLE, MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                    true, Resources.PANEL_TEXT, Resources.CS_TEXT);
                            // The dialog is modal, and it is disposed as soon as the answer is
                            // read.
                            System.Windows.Forms.DialogResult answer = msgBoxAsk.ShowDialog();
                            msgBoxAsk.Dispose();
                            if (answer == System.Windows.Forms.DialogResult.OK)
                            {
                                tagOperationResult result = 0;
                                // Receive returns every item the assistant holds. An empty list
                                // sends nothing.
                                List<VariantItem> items = GetItems(tagOperationDirection.Receive, ref result);
                                if (items.Count > 0)
                                {
                                    _RalnotixLoggingClass.ApplLog.Information("Receive MS screen - selected by user - beacaue RCCRC values are NOT equals");
                                    // The bundle targets this screen, so the received values come
                                    // back through Post.
                                    Bundle newBandle = Bundle.Generate(_device, this, items, tagOperationDirection.Receive, tagBundleDestination.Screen);
                                    FireRequestTransferEvent(newBandle);
                                }
                            }
                        }
                    }
                }

                
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, MethodInfo.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Applies one incoming item. It looks for a linked control first, then a grid cell, and
        /// otherwise keeps the item in the assistant's bank, which is where report codes and stored
        /// names live. Only the first two paths mark the screen as needing a save. PostFinished is
        /// raised in every case.
        /// </summary>
        public void Post( VariantItem Item )
        {
            Control sourceControl = null;
            int row = 0; 
            int column = 0, subItemindex = 0;

			// Re-running Linkage refreshes the value, range, colour and tool tip. Its
			// detach-then-attach step keeps a single Validating handler.
			if( _assistant.SearchElement(Item, ref sourceControl) ) {
                Linkage(sourceControl, Item);
                _assistant.NeedSave();
            }
            else if (_assistant.SearchElement(Item, ref row, ref column, ref subItemindex))
            {
                // The rebuilt cell replaces the grid's existing cell through the assistant.
                GLVSubItem glacialListViewSubItem = Linkage(column, subItemindex, Item);
                _assistant.UpdateGLVSubItem(glacialListViewMonitoringStation, column, subItemindex, glacialListViewSubItem);
                _assistant.NeedSave();
            }
            else
            {
                _assistant.Bank.Add(Item);
            }

            if (PostFinished != null)
                PostFinished(this, new ScreenPostFinishedArgs(Item));
        }

        /// <summary>
        /// Requires SetDevice first, because _device.Signature is read. If the device has no rights
        /// entry, _authorize_screen keeps its previous value. The screen entry is looked up by the
        /// full type name, the same value the Signature property returns.
        /// </summary>
        public void SetAutorization( AccessRights AccessRights )
        {
            TeldaNix.Configuration.Data.Authorization.Device deviceAutorization = AccessRights.GetDevice(_device.Signature);
            if (deviceAutorization != null)
            {
                string signature = GetType().FullName;
                _authorize_screen = deviceAutorization.GetScreen(signature);
            }
        }

        public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
        {
            get {return _authorize_screen; }			
        }

        /// <summary>
        /// The same device is handed to the assistant so that its lookups and the screen agree.
        /// </summary>
        public void SetDevice( TeldaNix.Configuration.Data.Device.Device Device )
        {
            _device = Device;
            _assistant.SetDevice(Device);
        }

        public bool IsValidate()
        {
            return IsValidate(false);
        }

        /// <summary>
        /// Runs form-wide validation, which triggers OnControlValidating and
        /// OnGlacialListViewValidating, with the assistant's ignore-save switch set as requested.
        /// Afterwards the switch is reset to false, not to whatever it was before.
        /// </summary>
        public bool IsValidate( bool ForceIgnoreSave )
        {
            _assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
            bool isValidate = ValidateChildren();
            _assistant.ForceIgnoreSaveOnControlsValidating( false );
            
            return isValidate;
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

        public tagWindowStatus Status
        {
            get { return tagWindowStatus.Operational; }
        }
       
        /// <summary>
        /// This screen does not react to completed panel operations.
        /// </summary>
        public void ExecuteComplied( tagOperationType Operation, tagPanelStatus Status,  List<object> Arguments  )
        {
		}

        /// <summary>
        /// Setting this locks or unlocks the screen's controls through the assistant. The grid and
        /// panels 9 and 15 are passed as exceptions to that call.
        /// </summary>
        public bool Editable
        {
            get { return _editable; }

            set 
            {
                _editable = value;
                Control[] exception = {glacialListViewMonitoringStation, panel9, panel15};

                _assistant.LockControls(!_editable, exception); 
            }
        }

        /// <summary>
        /// The full type name. SetAutorization uses the same value to find this screen's
        /// permissions.
        /// </summary>
        public String Signature
        {
            get { return GetType().FullName; }
        }

        /// <summary>
        /// Tells the host to receive this screen on every populate.
        /// </summary>
        public tagAutoReceive AutoReceive
        {
            get { return tagAutoReceive.EveryPopulate; }
        }
       
        /// <summary>
        /// Connectivity is not used by this screen.
        /// </summary>
        public void SetConnectivity( TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
        {
		}

        public bool Printable
        {
            get { return true; }
        }

        public bool Verified
        {
            get { return true; }
        }

        public bool Hidden 
        { 
            get { return false; } 
        }

        public void Popup(ScreenPopupParameters Parameters)
        {
		}

        public void SetSecurityOverride(tagSecurityOverride SecurityMode)
        {
        }

        /// <summary>
        /// A new empty instance is returned on every read.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get { return new ScreenTraffic(); }
        }

        public Specific Specific
        {
            get { return new Specific(); }
        }

        public bool CanCapture
        {
            get { return true; }
        }
       
        public void SetResourceProvider(ResourceManager resource_provider)
        {
            _resource_provider = resource_provider;
        }

        /// <summary>
        /// Builds a printable description of the screen. Groups are numbered from sectionIndex, and
        /// item numbers restart at 1 in each group. Version-gated rows are included when the first
        /// item of their set passes VersionEnable. A report codes window that is never shown is
        /// populated from the assistant's bank to add its groups, and sectionIndex is passed by
        /// reference so their numbering continues. Because _bank is read directly, Populate with a
        /// device must have run first.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			// A separate Assistant is used only to trim label text. The screen's own _assistant
			// supplies the grid's variant names.
			Assistant			assistant   = new Assistant();
            TeldaNix.Configuration.Forms.Article.Screen  screen = new TeldaNix.Configuration.Forms.Article.Screen( ScreenId, assistant.TrimLabelText( Text ) );

            int sectionIndex = 1;
            int itemIndex = 1;
            // Arguments are evaluated left to right: with itemIndex at 1, the key is 1, the Grid
            // index is also 1, and itemIndex then becomes 2. The same pattern numbers every Filed
            // below.
            TeldaNix.Configuration.Forms.Article.Group  group = new TeldaNix.Configuration.Forms.Article.Group( sectionIndex++, assistant.TrimLabelText( label1.Text ) );
			group.Add( itemIndex, new Grid( itemIndex++, glacialListViewMonitoringStation, _assistant.GetVariantNames( glacialListViewMonitoringStation ) ) );
			
            itemIndex    = 1;
            TeldaNix.Configuration.Forms.Article.Group  group4 = new TeldaNix.Configuration.Forms.Article.Group( sectionIndex++, assistant.TrimLabelText( labelParameters.Text ) );
			group4.Add( itemIndex, new Filed( itemIndex++, labelMSRetries,   VariantNames.MS.MSRetries) );
			group4.Add( itemIndex, new Filed( itemIndex++, labelAlarmRestore,VariantNames.MS.AlarmRestore) );

			// The first station's encryption key decides whether all three key rows appear. The
			// receiver number and line number checks below work the same way.
			VariantItem	item = _bank.GetItem (VariantNames.MS.EncryptionKey(1) );
			if(VersionEnable(item))
			{
				group4.Add( itemIndex, new Filed( itemIndex++, label39,  VariantNames.MS.EncryptionKey(1) ) ); 
			    group4.Add( itemIndex, new Filed( itemIndex++, label15,  VariantNames.MS.EncryptionKey(2) ) ); 
			    group4.Add( itemIndex, new Filed( itemIndex++, label16,  VariantNames.MS.EncryptionKey(3) ) ); 
			}
            
            item = _bank.GetItem(VariantNames.MS.ReceiverNumber(1));
            if (VersionEnable(item))
            {
                group4.Add(itemIndex, new Filed(itemIndex++, ms1_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(1)));
                group4.Add(itemIndex, new Filed(itemIndex++, ms2_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(2)));
                group4.Add(itemIndex, new Filed(itemIndex++, ms3_ReceiverNumberLabel, VariantNames.MS.ReceiverNumber(3)));
            }

            item = _bank.GetItem(VariantNames.MS.ReceiverLineNumber(1));
            if (VersionEnable(item))
            {
                group4.Add(itemIndex, new Filed(itemIndex++, ms1_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(1)));
                group4.Add(itemIndex, new Filed(itemIndex++, ms2_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(2)));
                group4.Add(itemIndex, new Filed(itemIndex++, ms3_ReceiverLineNumberLabel, VariantNames.MS.ReceiverLineNumber(3)));
            }

            itemIndex    = 1;
            TeldaNix.Configuration.Forms.Article.Group  group7 = new TeldaNix.Configuration.Forms.Article.Group( sectionIndex++, assistant.TrimLabelText( labelControls.Text ) );
            group7.Add( itemIndex, new Filed( itemIndex++, checkBoxHandshake,   VariantNames.MS.Handshake));
            group7.Add( itemIndex, new Filed( itemIndex++, checkBoxKissOff,     VariantNames.MS.KissOff));
            group7.Add( itemIndex, new Filed( itemIndex++, checkBoxRandomperiodicTest,     VariantNames.MS.RandomPeriodicTest));
            group7.Add(itemIndex, new Filed(itemIndex++, checkBoxSiaWithText, VariantNames.MS.SIAwithText));
            item = _bank.GetItem(VariantNames.MS.SIAIPPlusCPID);
            if (VersionEnable(item))
            {
                group7.Add(itemIndex, new Filed(itemIndex++, checkBoxSIAIPplusCPID, VariantNames.MS.SIAIPPlusCPID));
                group7.Add(itemIndex, new Filed(itemIndex++, checkBoxSIAwithPartition, VariantNames.MS.SIAWithPartition));
            }
            

            itemIndex    = 1;
            TeldaNix.Configuration.Forms.Article.Group  group2 = new TeldaNix.Configuration.Forms.Article.Group( sectionIndex++, assistant.TrimLabelText( label2.Text ) );
            group2.Add( itemIndex, new Filed( itemIndex++, label3, VariantNames.MS.CommunicationFormat));

            itemIndex    = 1;
            TeldaNix.Configuration.Forms.Article.Group  group3 = new TeldaNix.Configuration.Forms.Article.Group( sectionIndex++, assistant.TrimLabelText( label55.Text ) );
            group3.Add( itemIndex, new Filed( itemIndex++, label5,  VariantNames.MS.ReportDelay));
            group3.Add( itemIndex, new Filed( itemIndex++, label52, VariantNames.MS.AbortAlarm));
            group3.Add( itemIndex, new Filed( itemIndex++, label6,  VariantNames.MS.ListenIn));
            group3.Add( itemIndex, new Filed( itemIndex++, label8,  VariantNames.MS.ConfirmDelay));
            group3.Add( itemIndex, new Filed( itemIndex++, label7,  VariantNames.MS.ConfirmTimeWindow));
			
            itemIndex    = 1;
			TeldaNix.Configuration.Forms.Article.Group  group5 = new TeldaNix.Configuration.Forms.Article.Group( sectionIndex++, assistant.TrimLabelText( label12.Text ) );
			group5.Add( itemIndex, new Filed( itemIndex++, label10,			VariantNames.MS.PeriodicTestMinute ) );
			group5.Add( itemIndex, new Filed( itemIndex++, label11,			VariantNames.MS.PeriodicTestHoure ) );
			group5.Add( itemIndex, new Filed( itemIndex++, label9,			VariantNames.MS.PeriodicTestDay ) );
			
            itemIndex    = 1;
			TeldaNix.Configuration.Forms.Article.Group  group6 = new TeldaNix.Configuration.Forms.Article.Group( sectionIndex++, assistant.TrimLabelText( labelReportSplit.Text ) );
			group6.Add( itemIndex, new Filed( itemIndex++, labelArmDisarm,			VariantNames.MS.ARM_DISARM ) );
			group6.Add( itemIndex, new Filed( itemIndex++, labelMSUrgent,			VariantNames.MS.MSUrgent ) );
			group6.Add( itemIndex, new Filed( itemIndex++, labelMSNonUrgent,		VariantNames.MS.MSNotUrgent) );

            // The window is only used to obtain article groups. It is set up like the one opened
            // from the report codes button, so the groups reflect the same format, version and
            // authorization.
            ReportCodesWindow    reportCodeWindow = new ReportCodesWindow(this, _format);

            reportCodeWindow.SetDeviceVersion( DeviceVer);
			reportCodeWindow.SetDevice( _device );
            reportCodeWindow.SetOnline(Online);
            reportCodeWindow.SetAutorization( _authorize_screen );
            reportCodeWindow.Populate( _assistant.Bank );

			// When this returns, sectionIndex points past the report-code groups.
			List<TeldaNix.Configuration.Forms.Article.Group>  reportCodeWindow_GroupsArticle = reportCodeWindow.GetGroupsArticle( ref sectionIndex );

			screen.Add( group.Index,  group );
            screen.Add( group4.Index, group4 );
            screen.Add( group7.Index, group7 );    
            screen.Add( group2.Index, group2 );
			screen.Add( group3.Index, group3 );
			screen.Add( group5.Index, group5 );
            screen.Add( group6.Index, group6 );
			screen.AddRange( reportCodeWindow_GroupsArticle );

			// The drop-down lists let the article translate stored values into text. Backup and
			// channel lists are added for indexes 1 through the device's partition count.
			if(_device != null)
			{
				screen.AddDropDownItems( VariantNames.MS.AlarmRestore,			    DropDownResourceManager.GetMSAlarmRestore() );
				screen.AddDropDownItems( VariantNames.MS.CommunicationFormat,		DropDownResourceManager.GetMSFormat() );
				screen.AddDropDownItems( VariantNames.MS.PeriodicTestType,		    DropDownResourceManager.GetMSPeriodicTestAs() );
				screen.AddDropDownItems( VariantNames.MS.PeriodicTestDay,			DropDownResourceManager.GetPeriodicTestDays2() );
                screen.AddDropDownItems(VariantNames.MS.MSUrgent, DropDownResourceManager.GetMSReportSplit());
                screen.AddDropDownItems(VariantNames.MS.ARM_DISARM, DropDownResourceManager.GetMSReportSplit());
                screen.AddDropDownItems(VariantNames.MS.MSNotUrgent, DropDownResourceManager.GetMSReportSplit());
   
				for(int i=0; i< _device.Panel.Quantities.Partitions; i++)
				{
					screen.AddDropDownItems( VariantNames.MS.GetBackup(i+1), DropDownResourceManager.GetMSBackupVoice() );
					screen.AddDropDownItems( VariantNames.MS.GetChannel(i+1), DropDownResourceManager.GetMSChannel3() );
				}
			}

             return screen;
		}

        public void SetAudio( List<Glossary> audio_glossaries )
        {
        }

        public void SetCdi( TeldaNix.Configuration.Data.CDI.Manager cdi_manager )
        {
        }

        /// <summary>
        /// Must be set before Populate and before GetScreenArticle, because both make
        /// version-dependent choices.
        /// </summary>
        public void SetDeviceVersion( Decimal deviceVersion )
        {
			DeviceVer = deviceVersion;
		}
        
        /// <summary>
        /// Read when menus open, when Populate ends, and when report code windows are created, so
        /// changes apply from then on.
        /// </summary>
        public void SetOnline( bool online )
        {
            Online = online;
        }

        /// <summary>
        /// Tells the host this is a device-data window.
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }
        #endregion
        
        /// <summary>
        /// Sets a help tool tip only when both the device and a resource provider are present and
        /// the device's dictionary has an entry for the item's variant name. The entry's resource
        /// id selects the text.
        /// </summary>
        private void SetHelperTextTootTip(Control control, VariantItem item)
        {
            if (_device != null && _resource_provider != null )
            {
                DictionaryItem  dictionaryItem = _device.Additionally.GetDictionaryItem(item.VariantName);
                if ( dictionaryItem != null )
                {
                    String toolTipText = _resource_provider.GetString( dictionaryItem.ResourceId );
                    Assistant.SetTextTootTip(toolTipHelpText, control, toolTipText );
                }
            }        
        }

        /// <summary>
        /// Opens the report codes editor as a modal dialog on a left click. It receives this
        /// screen's format, device, online state, version, authorization, bank and editability.
        /// After OK, if the dialog reports unsaved changes, its items are merged into the
        /// assistant's bank and the screen is marked as needing a save. Nothing is sent to the
        /// device here.
        /// </summary>
        private void buttonOrangeReportCodes_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                ReportCodesWindow reportCodeWindow = new ReportCodesWindow(this, this._format);
                reportCodeWindow.SetDevice(this._device);
                reportCodeWindow.SetOnline(Online);
                reportCodeWindow.SetDeviceVersion( DeviceVer);
                reportCodeWindow.SetAutorization(this._authorize_screen);
                reportCodeWindow.Populate(this._assistant.Bank);
                reportCodeWindow.Editable = Editable;
                if (reportCodeWindow.ShowDialog() == DialogResult.OK)
                {
                    IPopup popup = (IPopup)reportCodeWindow;
                    if (popup.IsSaved() == false)
                    {
                        List<VariantItem> items = popup.GetItems();
                        _assistant.Bank.AddRange(items);
                        _assistant.NeedSave();
                    }
                }
                reportCodeWindow.Dispose();
            }
        }

        /// <summary>
        /// Handles the end of an in-grid edit. It ignores edits while the grid row count differs
        /// from the device's station count, for example before Populate has built the rows. It
        /// reads the value by the exact editor type, validates it by row and column, and writes it
        /// back only when valid. The raw value is stored in the cell either way, so later grid
        /// validation still flags an invalid entry.
        /// </summary>
        private void OnGlacialListViewAfterCellEdit(object source, GLVEmbeddedControlEventArgs args)
        {
            GLListView glacialListView = (GLListView)source;

            if (_device.Panel.Quantities.MonitoringStations != glacialListView.Items.Count)
                return;
           
            int     row         = glacialListView.Items.IndexOf(args.Item);
            int     column      = args.Column;           

            object  value       = null;
            Control valueHolder = args.Control;
            GLVSubItem subItem   = args.Item.SubItems[column];

            if (valueHolder.GetType() == typeof(GTextBox))
            { 
                value = ((GTextBox)valueHolder).Text;

                // A blank account is written as EMPTY_ACCOUNT, the reverse of the blanking in
                // Linkage.
                if (column == COLUMN_INDEX_ACCOUNT && ((String)value).Length == 0)
                    value = EMPTY_ACCOUNT;
            }
			else if (valueHolder.GetType() == typeof(GComboBox))
			{
				DropDownItem item = (DropDownItem)((GComboBox)valueHolder).SelectedItem;

                // A combo with no selection leaves value null, which then goes to validation.
                if (item != null)
					value = item.Value;
            }
			else if (valueHolder.GetType() == typeof(GlacialTemplateNumericUpDown))
			{
				value = ((GlacialTemplateNumericUpDown)valueHolder).Value;
			}
          
            bool    valid  = _assistant.ValidateValue(row, column, value);
            if (valid)
                _assistant.SetValue(row, column, value);

            Validator.SetColor(subItem, valid);
            _assistant.StoreSubItemValue(subItem, value);
        }

        /// <summary>
        /// Finds the drop-down entry that matches the cell among the list registered for that
        /// column and returns its numeric value. In this class it is called for the channel column
        /// to choose the backup list.
        /// </summary>
        private int GetDropDownItemValue(int row, int column )
        {
            GLVSubItem subItem = glacialListViewMonitoringStation.Items[row].SubItems[column];
            DropDownItem  item    = _assistant.GetDropDownItem( subItem, COLUMN_INDEX_HEADER, column ); 
        
            return (int)item.Value;
        }

        /// <summary>
        /// Prepares the embedded editor before a cell edit starts. Account, phone and IP text boxes
        /// get the style colours and the column's range, and account text is forced to upper case.
        /// The channel combo is refilled and watched for changes. The backup combo is filled with
        /// the list for the row's current channel.
        /// </summary>
        private void OnGlacialListViewBeforeCellEdit(object source, GLVBeforeEditEventArgs args )
        {
            GLListView  glacialListView = (GLListView)source;            
            args.Control.Font = Font;

            int         row         = glacialListView.Items.IndexOf(args.Item);            
            switch(args.Column)
            {
                case COLUMN_INDEX_ACCOUNT:
					TextBox     textBox     = (TextBox)(args.Control);

                    textBox.BackColor = ColorStylePicker.BackColor;
					textBox.ForeColor = ColorStylePicker.ForeColor;
					textBox.CharacterCasing = CharacterCasing.Upper;

                    Command commandAccount = _assistant.GetColumnCommand(args.Column);
                    Collector.SetControlRange(textBox, commandAccount);
                    break;
                
                case COLUMN_INDEX_PHONE:
                case COLUMN_INDEX_IP_ADDRESS:
                    TextBox textBox2 = (TextBox)args.Control;
                    textBox2.BackColor = ColorStylePicker.BackColor;
                    textBox2.ForeColor = ColorStylePicker.ForeColor;

                    Command command   = _assistant.GetColumnCommand(args.Column);
                    Collector.SetControlRange(textBox2, command);
                    break;

                case COLUMN_INDEX_CHANNEL:
                    // The row's Tag is reset to 0, which the channel handler reads as the channel
                    // whose dependent column it updates.
                    args.Item.Tag = 0;
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(COLUMN_INDEX_HEADER, args.Column), true);
                    
                    ((ComboBox)args.Control).Tag = args;
                    ((ComboBox)args.Control).SelectedIndexChanged+= new EventHandler(OnComboBoxChannelSelectedIndexChanged);
                    break;
                
                case COLUMN_INDEX_BACKUP:
                    // The backup choices depend on the channel already in the row. For example,
                    // channel 0 selects the list registered under COMBO_VOICE.
                    int                  dropDownComboItem   = GetDropDownItemValue(row, COLUMN_INDEX_CHANNEL);
                    Collector.Populate((ComboBox)args.Control, _assistant.GetDropDownResources(COLUMN_INDEX_HEADER, args.Column, dropDownComboItem), true);
                    break;

            }
        }

        /// <summary>
        /// Keeps the backup cell consistent while the channel is being changed. Channels 0, 1 and 3
        /// refill the backup text from the bank's current backup value and enable its editor. Other
        /// channels blank and disable it. The backup value is then written back by matching the
        /// cell text against the new channel's list, and nothing is written when no text matches.
        /// </summary>
        private void OnComboBoxChannelSelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            GLVBeforeEditEventArgs args = (GLVBeforeEditEventArgs)comboBox.Tag;

            int newValue = (int)((DropDownItem)comboBox.SelectedItem).Value;
            int channel = (int)args.Item.Tag;

            int column2update = -1;
            if (channel == 0) 
                column2update = COLUMN_INDEX_BACKUP;

            if( column2update != -1 )
            {
                GLVSubItem  subItem = args.Item.SubItems[column2update];
                int rowIndex = glacialListViewMonitoringStation.Items.IndexOf(args.Item);


                if (newValue == 0 || newValue == 1 || newValue == 3) // Voice or SIA digital
                {
                    // Station numbers in variant names are 1-based, hence rowIndex + 1.
                    VariantItem backup = _bank.GetItem(VariantNames.MS.GetBackup(rowIndex + 1));
                    _assistant.AssignSubItemText(subItem, channel, column2update, newValue, backup.Value );
                    subItem.DisableEmbeddedControl = false;
                }
                else
                {
                    subItem.Text = string.Empty;
                    subItem.DisableEmbeddedControl = true;
                }

                foreach (DropDownItem item in _assistant.GetDropDownResources(COLUMN_INDEX_HEADER, column2update, newValue))
                {
                    if (item.Text == subItem.Text)
                    {
                        _assistant.SetValue(rowIndex, column2update, item.Value);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds VariantItems that carry only variant names for every report code, using the same
        /// device quantities as Populate. They are sent as one RestoreDefaults bundle addressed to
        /// this screen, so the defaults come back through Post. The counts scale with the device:
        /// for example, 4 key fobs contribute 16 items.
        /// </summary>
        private void RestoreDefaulesToReportCode()
        {
            List<VariantItem> rcList = new List<VariantItem>();

            // WIRLESS KEY PAD 
            for (int i = 0; i < _device.Panel.Quantities.WirelessKeyPads; i++)
            {
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Loss         ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LossRestore  ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBattery   ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_LowBatteryResore( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_TamperRestore( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessKeypad_Temper        ( i + 1)));
            }

            // WIRLESS SIREN
            for (int i = 0; i < _device.Panel.Quantities.WirelessSirens; i++)
            {
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Loss         ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LossRestore  ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBattery   ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_LowBatteryResore( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_TamperRestore( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_WirlessSiren_Temper        ( i + 1)));
            }

            // KEY FOB
            for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
            {
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_KeyFOB_Arm               ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_KeyFOB_Disarm            ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_KeyFOB_LowBattery        ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_KeyFOB_LowBatteryRestore ( i + 1)));
            }

            // USERS
            for (int i = 0; i < _device.Panel.Quantities.Users; i++)
            {
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_EventCode    ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Users_RestoreCode  ( i + 1)));
            }

            // DETECTORS
            for (int i = 0; i < _device.Panel.Quantities.Zones + _device.Panel.Quantities.UOs; i++)
            {
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmEvent           ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_AlarmRestore         ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleEvent         ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TroubleRestore       ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_BypassAlarm          ( i + 1)));
                
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperAlarm          ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_TamperRestore        ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryAlarm      ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_LowBatteryRestore    ( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Confirmed_Alarm( i + 1)));
                rcList.Add(new VariantItem(VariantNames.ReportCodes.Get_Detectors_Zone_Conf_Alarm_Restore( i + 1)));
            }

            // DETECTORS GENERAL INFORMATION
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Get_Detectors_No_Activity()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Get_Detectors_No_Activity_Restore()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Get_Detectors_Lost()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Get_Detectors_Lost_Restore()));

            // MONITORING STATION
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_Zone_Soak_Test_Fail()));

            // MISCELLANEOUS
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_EnterProgramming()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Exitprogramming()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_MSPeriodicTest()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_MSKeepAlive()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_CallBack()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_SystemReset()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_ListenIn()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Walk_Test_End()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Cancel_Report()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Walk_Test_start()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Exit_Error()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_EnterQuickLearn()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_ExitQuickLearn()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Trigger()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Trouble()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Trouble_Restore()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Finish_Upload_Picture()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Enter_Service_Mode()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Exit_Service_Mode()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.Miscellaneous_Cloud_Trouble_Restore()));

            // MONITORING STATION
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_ACLoss()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_ClockNotSet()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_FalseCode()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_LowBattery()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_PhoneTrouble()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_RFJamming()));

            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_ACLoss()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_ClockNotSet()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_FalseCode()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_LowBattery()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_PhoneTrouble()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_RFJamming()));

            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_GSMTrouble()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_GSMTrouble()));

            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_IPNetwork()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_IPNetwork()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_EventCode_IpCommunication()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.MonitoringStation_RestoreCode_IpCommunication()));

            // EMERGENCY
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_EventCode_Duress()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_EventCode_Fire()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_EventCode_Medical()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_EventCode_Panic()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_EventCode_BoxTamper()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_EventCode_ConfirmedAlarm()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_RestoreCode_Duress()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_RestoreCode_Fire()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_RestoreCode_Medical()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_RestoreCode_Panic()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_RestoreCode_BoxTamper()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Emergency_EventCode_ConfirmedHoldupAlarm()));

            // IO WIRLESS EXPANDER
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_EventCode_ACTrouble()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_EventCode_Jamming()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_EventCode_Loss()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_EventCode_LowBattery()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_EventCode_Tamper()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_ACTrouble()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Jamming()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Loss()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_LowBattery()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.IOWirlessExpander_RestoreCode_Tamper()));

            //ARM MAIN MENU
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Arm_Auto()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Arm_Force()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Arm_Keyswitch()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Arm_Quick()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.Arm_Remote()));

            //DISARM MAIN MENU
            rcList.Add( new VariantItem( VariantNames.ReportCodes.DisArm_Auto()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.DisArm_Keyswitch()));
            rcList.Add( new VariantItem( VariantNames.ReportCodes.DisArm_Remote()));

            //ARM FAIL
            rcList.Add( new VariantItem(VariantNames.ReportCodes.Arm_AutoFail()));
            rcList.Add( new VariantItem(VariantNames.ReportCodes.Arm_NoArm()));

            //REPEATER
            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeAcTrouble()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeAcTrouble()));

            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLowBattery()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLowBattery()));

            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeJamming()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeJamming()));

            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeLoss()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeLoss()));

            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeTamper()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeTamper()));

            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterEventCodeBatteryChargeTrouble()));
            rcList.Add(new VariantItem(VariantNames.ReportCodes.GetRepeaterRestoreCodeBatteryChargeTrouble()));

            Bundle newBundle = Bundle.Generate(_device, this, rcList, tagOperationDirection.RestoreDefaults, tagBundleDestination.Screen);
            FireRequestTransferEvent(newBundle);
        }

        
        /// <summary>
        /// Maps stored format values to the report-code format. Values other than 0 and 1 are
        /// ignored and the previous format is kept.
        /// </summary>
        private void SetMsFormat(int RCFormat)
        {
            switch (RCFormat)
            {
                case MS_FORMAT_CID:
                    _format = WiCommPro.TagReportCodesCommunicationFormat.CID;
                    break;
                case MS_FORMAT_SIA:
                    _format = WiCommPro.TagReportCodesCommunicationFormat.SIA;
                    break;
            }
        }

        /// <summary>
        /// Records the newly selected format in _format and in the assistant. When the user made
        /// the change, outside Populate, a non-blocking wait message is shown and every report code
        /// is reset to defaults for the new format. Errors are logged and the cursor is restored.
        /// </summary>
        private void comboBoxCommunicationFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DropDownItem item = (DropDownItem)comboBoxCommunicationFormat.SelectedItem;

                SetMsFormat((int)item.Value);
                _assistant.SetValue((Control)sender, ((int)item.Value));
                if (!_populating)
                {
                    // ShowAsync may return null, which is checked before Dispose.
                    ExMessageBox StopDataTransferWhilePopulate = ExMessageBox.ShowAsync(Resources.MS_FORMAT_SETTING_WAIT, Resources.APP_TITLE, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.WaitCursor;

                    RestoreDefaulesToReportCode();

                    if (StopDataTransferWhilePopulate != null)
                    {
                        StopDataTransferWhilePopulate.Dispose();
                    }

                    Cursor.Current = Cursors.Default;
                }
            }
            catch(Exception exp)
            {
                _RalnotixLoggingClass.ApplLog.Error(exp, FunctionName(MethodInfo.GetCurrentMethod().Name));
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Always asks the host to receive, whatever the bank or connection state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool online)
        {
            return true;
        }

        /// <summary>
        /// This screen does not map controls back to items through this call.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

		/// <summary>
		/// Returns false only when the item has a command whose version validation rejects
		/// DeviceVer. No command, or an exception, which is logged, leaves the control enabled.
		/// Because DeviceVer is 0 until SetDeviceVersion, calls made earlier test against version
		/// 0.
		/// </summary>
		private bool VersionEnable(VariantItem vi)
		{
			bool enableControl = true;
			try
			{
				CommandVersionValidation dummy = new CommandVersionValidation();
				if( _assistant != null )
				{
					Command cmd = _assistant.GetCommand(vi);
					if( cmd != null )
					{
						if( !cmd.VersionValidation.IsValid(DeviceVer) )
							enableControl = false;
					}
				}				
			}
			catch(Exception exp)
			{
				_RalnotixLoggingClass.ApplLog.Error(exp, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}
			return enableControl;
		}

        /// <summary>
        /// A checked random periodic test disables the fixed hour and minute boxes, and unchecking
        /// enables them.
        /// </summary>
        private void checkBoxRandomperiodicTest_CheckedChanged(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(CheckBox))
            {
                CheckBox cb = (CheckBox)sender;
                EnabledisablePeriodicHourMinute(!cb.Checked);
            }
        }

        /// <summary>
        /// Applies the same rule from the stored RandomPeriodicTest value instead of the check box.
        /// The value is cast to bool, so it must hold one.
        /// </summary>
        private void EnabledisablePeriodicHourMinuteInitialize()
        {
            if (_assistant != null)
            {
                VariantItem vs = _assistant.Bank.GetItem(VariantNames.MS.RandomPeriodicTest);
                if (vs != null)
                {
                    EnabledisablePeriodicHourMinute(!(bool)vs.Value);
                }
            }
        }

        /// <summary>
        /// When the device version does not support random periodic tests, hour and minute stay
        /// enabled whatever the request, since the random option cannot apply.
        /// </summary>
        private void EnabledisablePeriodicHourMinute(bool enable)
        {
            if (_assistant != null)
            {
                VariantItem vs = _assistant.Bank.GetItem(VariantNames.MS.RandomPeriodicTest);
                if (vs != null)
                {
                    if (VersionEnable(vs) == false)
                        enable = true;
                }
            }

            numericUpDownHour.Enabled = enable;
            numericUpDownMinute.Enabled = enable;
        }

        private void MSWindow_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the container that owns the context menus and the tool tip, then the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, styles and nests every control, sets the seven grid columns in COLUMN_INDEX
        /// order with their embedded editor types, and attaches the grid's cell-edit and validating
        /// handlers and the other designer events. InitializeGUI and
        /// PopulateGlacialListViewEmbeddedControlTemplate run afterwards and override some grid
        /// settings made here, and Linkage later replaces the numeric ranges with ranges from the
        /// device commands.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn5 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn6 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn7 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn8 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn9 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn10 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
            GlacialComponents.Controls.GlacialListView.GLVColumn glvColumn11 = new GlacialComponents.Controls.GlacialListView.GLVColumn();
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
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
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
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.checkBoxSIAwithPartition = new System.Windows.Forms.CheckBox();
            this.checkBoxSIAIPplusCPID = new System.Windows.Forms.CheckBox();
            this.checkBoxKissOff = new System.Windows.Forms.CheckBox();
            this.checkBoxSiaWithText = new System.Windows.Forms.CheckBox();
            this.checkBoxRandomperiodicTest = new System.Windows.Forms.CheckBox();
            this.checkBoxHandshake = new System.Windows.Forms.CheckBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.labelControls = new System.Windows.Forms.Label();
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTipHelpText = new System.Windows.Forms.ToolTip(this.components);
            this.panel3.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.contextMenuStripGridBased.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel4.SuspendLayout();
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
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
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
            this.glacialListViewMonitoringStation.AlternateBackground = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.glacialListViewMonitoringStation.AlternatingColors = true;
            this.glacialListViewMonitoringStation.AutoHeight = true;
            this.glacialListViewMonitoringStation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMonitoringStation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            glvColumn5.ImageIndex = -1;
            glvColumn5.Name = "ColumnMonitoringStation";
            glvColumn5.Width = 175;
            glvColumn6.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn6.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn6.ImageIndex = -1;
            glvColumn6.Name = "ColumnType";
            glvColumn7.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.ComboBox;
            glvColumn7.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn7.ImageIndex = -1;
            glvColumn7.Name = "ColumnChannel";
            glvColumn8.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn8.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn8.ImageIndex = -1;
            glvColumn8.Name = "ColumnAccountNumber";
            glvColumn8.Width = 80;
            glvColumn9.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn9.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn9.ImageIndex = -1;
            glvColumn9.Name = "ColumnPhone";
            glvColumn10.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn10.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn10.ImageIndex = -1;
            glvColumn10.Name = "ColumnIP";
            glvColumn10.Width = 117;
            glvColumn11.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.TextBox;
            glvColumn11.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.WhenSelected;
            glvColumn11.ImageIndex = -1;
            glvColumn11.Name = "ColumnIPPort";
            glvColumn11.Width = 84;
            this.glacialListViewMonitoringStation.Columns.AddRange(new GlacialComponents.Controls.GlacialListView.GLVColumn[] {
            glvColumn5,
            glvColumn6,
            glvColumn7,
            glvColumn8,
            glvColumn9,
            glvColumn10,
            glvColumn11});
            this.glacialListViewMonitoringStation.ContextMenuStrip = this.contextMenuStripGridBased;
            this.glacialListViewMonitoringStation.ControlStyle = GlacialComponents.Controls.GlacialListView.GLVControlStyles.SuperFlat;
            resources.ApplyResources(this.glacialListViewMonitoringStation, "glacialListViewMonitoringStation");
            this.glacialListViewMonitoringStation.DrawSortArrows = false;
            this.glacialListViewMonitoringStation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMonitoringStation.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(208)))), ((int)(((byte)(212)))));
            this.glacialListViewMonitoringStation.HeaderHeight = 21;
            this.glacialListViewMonitoringStation.HotItemTracking = true;
            this.glacialListViewMonitoringStation.HotTrackingColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewMonitoringStation.Name = "glacialListViewMonitoringStation";
            this.glacialListViewMonitoringStation.ReadOnly = false;
            this.glacialListViewMonitoringStation.SelectedCellBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(206)))), ((int)(((byte)(234)))));
            this.glacialListViewMonitoringStation.SelectedCellForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.glacialListViewMonitoringStation.SelectedTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.glacialListViewMonitoringStation.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(151)))), ((int)(((byte)(204)))));
            this.glacialListViewMonitoringStation.ShowFocusRect = false;
            this.glacialListViewMonitoringStation.SnapLastColumn = true;
            this.glacialListViewMonitoringStation.UnfocusedSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(213)))), ((int)(((byte)(235)))));
            this.glacialListViewMonitoringStation.WordWrap = true;
            this.glacialListViewMonitoringStation.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(this.OnGlacialListViewAfterCellEdit);
            this.glacialListViewMonitoringStation.BeforeCellEdit += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(this.OnGlacialListViewBeforeCellEdit);
            this.glacialListViewMonitoringStation.Validating += new System.ComponentModel.CancelEventHandler(this.OnGlacialListViewValidating);
            // 
            // contextMenuStripGridBased
            // 
            resources.ApplyResources(this.contextMenuStripGridBased, "contextMenuStripGridBased");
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
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel20.Controls.Add(this.label1);
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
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
            this.panel4.Controls.Add(this.panel22);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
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
            this.comboBoxCommunicationFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxCommunicationFormat.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxCommunicationFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCommunicationFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxCommunicationFormat.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCommunicationFormat, "comboBoxCommunicationFormat");
            this.comboBoxCommunicationFormat.Name = "comboBoxCommunicationFormat";
            this.comboBoxCommunicationFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxCommunicationFormat_SelectedIndexChanged);
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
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
            this.panel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel35.Controls.Add(this.label2);
            resources.ApplyResources(this.panel35, "panel35");
            this.panel35.Name = "panel35";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            this.panel31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel31.Controls.Add(this.panel32);
            this.panel31.Controls.Add(this.panel33);
            resources.ApplyResources(this.panel31, "panel31");
            this.panel31.Name = "panel31";
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.checkBoxSIAwithPartition);
            this.panel32.Controls.Add(this.checkBoxSIAIPplusCPID);
            this.panel32.Controls.Add(this.checkBoxKissOff);
            this.panel32.Controls.Add(this.checkBoxSiaWithText);
            this.panel32.Controls.Add(this.checkBoxRandomperiodicTest);
            this.panel32.Controls.Add(this.checkBoxHandshake);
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
            // checkBoxSIAIPplusCPID
            // 
            resources.ApplyResources(this.checkBoxSIAIPplusCPID, "checkBoxSIAIPplusCPID");
            this.checkBoxSIAIPplusCPID.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSIAIPplusCPID.Name = "checkBoxSIAIPplusCPID";
            this.checkBoxSIAIPplusCPID.UseVisualStyleBackColor = true;
            // 
            // checkBoxKissOff
            // 
            resources.ApplyResources(this.checkBoxKissOff, "checkBoxKissOff");
            this.checkBoxKissOff.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxKissOff.Name = "checkBoxKissOff";
            this.checkBoxKissOff.UseVisualStyleBackColor = true;
            // 
            // checkBoxSiaWithText
            // 
            resources.ApplyResources(this.checkBoxSiaWithText, "checkBoxSiaWithText");
            this.checkBoxSiaWithText.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxSiaWithText.Name = "checkBoxSiaWithText";
            this.checkBoxSiaWithText.UseVisualStyleBackColor = true;
            // 
            // checkBoxRandomperiodicTest
            // 
            resources.ApplyResources(this.checkBoxRandomperiodicTest, "checkBoxRandomperiodicTest");
            this.checkBoxRandomperiodicTest.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxRandomperiodicTest.Name = "checkBoxRandomperiodicTest";
            this.checkBoxRandomperiodicTest.UseVisualStyleBackColor = true;
            this.checkBoxRandomperiodicTest.CheckedChanged += new System.EventHandler(this.checkBoxRandomperiodicTest_CheckedChanged);
            // 
            // checkBoxHandshake
            // 
            resources.ApplyResources(this.checkBoxHandshake, "checkBoxHandshake");
            this.checkBoxHandshake.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxHandshake.Name = "checkBoxHandshake";
            this.checkBoxHandshake.UseVisualStyleBackColor = true;
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel33.Controls.Add(this.labelControls);
            resources.ApplyResources(this.panel33, "panel33");
            this.panel33.Name = "panel33";
            // 
            // labelControls
            // 
            this.labelControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelControls, "labelControls");
            this.labelControls.Name = "labelControls";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel13);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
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
            this.ms3_ReceiverLineNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms3_ReceiverLineNumberTextBox.MaxLength = 16;
            this.ms3_ReceiverLineNumberTextBox.Name = "ms3_ReceiverLineNumberTextBox";
            this.ms3_ReceiverLineNumberTextBox.PasswordChar = '\0';
            this.ms3_ReceiverLineNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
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
            this.ms2_ReceiverLineNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms2_ReceiverLineNumberTextBox.MaxLength = 16;
            this.ms2_ReceiverLineNumberTextBox.Name = "ms2_ReceiverLineNumberTextBox";
            this.ms2_ReceiverLineNumberTextBox.PasswordChar = '\0';
            this.ms2_ReceiverLineNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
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
            this.ms1_ReceiverLineNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms1_ReceiverLineNumberTextBox.MaxLength = 16;
            this.ms1_ReceiverLineNumberTextBox.Name = "ms1_ReceiverLineNumberTextBox";
            this.ms1_ReceiverLineNumberTextBox.PasswordChar = '\0';
            this.ms1_ReceiverLineNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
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
            this.ms3_ReceiverNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms3_ReceiverNumberTextBox.MaxLength = 16;
            this.ms3_ReceiverNumberTextBox.Name = "ms3_ReceiverNumberTextBox";
            this.ms3_ReceiverNumberTextBox.PasswordChar = '\0';
            this.ms3_ReceiverNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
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
            this.ms2_ReceiverNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms2_ReceiverNumberTextBox.MaxLength = 16;
            this.ms2_ReceiverNumberTextBox.Name = "ms2_ReceiverNumberTextBox";
            this.ms2_ReceiverNumberTextBox.PasswordChar = '\0';
            this.ms2_ReceiverNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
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
            this.ms1_ReceiverNumberTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms1_ReceiverNumberTextBox.MaxLength = 16;
            this.ms1_ReceiverNumberTextBox.Name = "ms1_ReceiverNumberTextBox";
            this.ms1_ReceiverNumberTextBox.PasswordChar = '\0';
            this.ms1_ReceiverNumberTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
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
            this.ms3_encryptionKeyTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms3_encryptionKeyTextBox.MaxLength = 16;
            this.ms3_encryptionKeyTextBox.Name = "ms3_encryptionKeyTextBox";
            this.ms3_encryptionKeyTextBox.PasswordChar = '\0';
            this.ms3_encryptionKeyTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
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
            this.ms2_encryptionKeyTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms2_encryptionKeyTextBox.MaxLength = 16;
            this.ms2_encryptionKeyTextBox.Name = "ms2_encryptionKeyTextBox";
            this.ms2_encryptionKeyTextBox.PasswordChar = '\0';
            this.ms2_encryptionKeyTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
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
            this.ms1_encryptionKeyTextBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ms1_encryptionKeyTextBox.MaxLength = 16;
            this.ms1_encryptionKeyTextBox.Name = "ms1_encryptionKeyTextBox";
            this.ms1_encryptionKeyTextBox.PasswordChar = '\0';
            this.ms1_encryptionKeyTextBox.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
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
            this.comboBoxAlarmRestore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxAlarmRestore.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxAlarmRestore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmRestore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.numericUpDownMSRetries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownMSRetries.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownMSRetries.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMSRetries.Name = "numericUpDownMSRetries";
            this.numericUpDownMSRetries.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownMSRetries.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel24.Controls.Add(this.labelParameters);
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            // 
            // labelParameters
            // 
            this.labelParameters.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelParameters, "labelParameters");
            this.labelParameters.Name = "labelParameters";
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
            this.panel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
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
            this.comboBoxMSNoneUrgent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxMSNoneUrgent.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxMSNoneUrgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMSNoneUrgent.DropDownWidth = 126;
            this.comboBoxMSNoneUrgent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxMSNoneUrgent.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxMSNoneUrgent, "comboBoxMSNoneUrgent");
            this.comboBoxMSNoneUrgent.Name = "comboBoxMSNoneUrgent";
            // 
            // comboBoxMSUrgent
            // 
            this.comboBoxMSUrgent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxMSUrgent.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxMSUrgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMSUrgent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxMSUrgent.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxMSUrgent, "comboBoxMSUrgent");
            this.comboBoxMSUrgent.Name = "comboBoxMSUrgent";
            // 
            // comboBoxArmDisarm
            // 
            this.comboBoxArmDisarm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxArmDisarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxArmDisarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArmDisarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel28.Controls.Add(this.labelReportSplit);
            resources.ApplyResources(this.panel28, "panel28");
            this.panel28.Name = "panel28";
            // 
            // labelReportSplit
            // 
            this.labelReportSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.labelReportSplit, "labelReportSplit");
            this.labelReportSplit.Name = "labelReportSplit";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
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
            this.comboBoxPeriodicDays.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxPeriodicDays.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxPeriodicDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPeriodicDays.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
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
            this.numericUpDownMinute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownMinute.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMinute.Name = "numericUpDownMinute";
            this.numericUpDownMinute.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownMinute.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownHour
            // 
            this.numericUpDownHour.AutoSizeHeight = true;
            this.numericUpDownHour.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownHour.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownHour, "numericUpDownHour");
            this.numericUpDownHour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownHour.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDownHour.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHour.Name = "numericUpDownHour";
            this.numericUpDownHour.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownHour.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel16.Controls.Add(this.label12);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // panel43
            // 
            this.panel43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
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
            this.numericUpDownNoArm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownNoArm.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownNoArm.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownNoArm.Name = "numericUpDownNoArm";
            this.numericUpDownNoArm.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownNoArm.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.numericUpDownAbortAlarm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownAbortAlarm.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownAbortAlarm.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAbortAlarm.Name = "numericUpDownAbortAlarm";
            this.numericUpDownAbortAlarm.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownAbortAlarm.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownReportDelay
            // 
            this.numericUpDownReportDelay.AutoSizeHeight = true;
            this.numericUpDownReportDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownReportDelay.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownReportDelay, "numericUpDownReportDelay");
            this.numericUpDownReportDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownReportDelay.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownReportDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownReportDelay.Name = "numericUpDownReportDelay";
            this.numericUpDownReportDelay.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownReportDelay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownListenIn
            // 
            this.numericUpDownListenIn.AutoSizeHeight = true;
            this.numericUpDownListenIn.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownListenIn.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownListenIn, "numericUpDownListenIn");
            this.numericUpDownListenIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownListenIn.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownListenIn.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownListenIn.Name = "numericUpDownListenIn";
            this.numericUpDownListenIn.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownListenIn.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownConfirmDelay
            // 
            this.numericUpDownConfirmDelay.AutoSizeHeight = true;
            this.numericUpDownConfirmDelay.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownConfirmDelay.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownConfirmDelay, "numericUpDownConfirmDelay");
            this.numericUpDownConfirmDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownConfirmDelay.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownConfirmDelay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownConfirmDelay.Name = "numericUpDownConfirmDelay";
            this.numericUpDownConfirmDelay.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownConfirmDelay.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownConfirmTimeWindow
            // 
            this.numericUpDownConfirmTimeWindow.AutoSizeHeight = true;
            this.numericUpDownConfirmTimeWindow.ContextMenuStrip = this.contextMenuStripControlBased;
            this.numericUpDownConfirmTimeWindow.DecimalPlaces = 0;
            resources.ApplyResources(this.numericUpDownConfirmTimeWindow, "numericUpDownConfirmTimeWindow");
            this.numericUpDownConfirmTimeWindow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.numericUpDownConfirmTimeWindow.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownConfirmTimeWindow.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownConfirmTimeWindow.Name = "numericUpDownConfirmTimeWindow";
            this.numericUpDownConfirmTimeWindow.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(200)))), ((int)(((byte)(140)))));
            this.numericUpDownConfirmTimeWindow.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.panel45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel45.Controls.Add(this.label55);
            resources.ApplyResources(this.panel45, "panel45");
            this.panel45.Name = "panel45";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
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
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel3);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Name = "MSWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MSWindow_Load);
            this.panel3.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.contextMenuStripGridBased.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel35.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel43.ResumeLayout(false);
            this.panel44.ResumeLayout(false);
            this.panel44.PerformLayout();
            this.panel45.ResumeLayout(false);
            this.panel45.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Forwards the interface flag to the FormEx base property, so reading and writing through
        /// IScreen act on the same stored value.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get
            {
                return base.ExitProgrammingFlag;
            }
            set
            {
                base.ExitProgrammingFlag = value;
            }
        }
    }
}
