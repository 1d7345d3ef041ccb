/*
 * Runs a settings screen built around a grid whose rows hold channel, backup, phone, IP address
 * and port cells, plus many single-value controls. The constructor creates the designer controls,
 * wires two context menus (one for single controls, one for the grid) and registers the backup
 * drop-down lists per channel mode with the shared Assistant. Each menu action resolves the
 * control the menu was opened on, asks the Assistant for a Bundle in one direction (send, receive
 * or restore defaults) and passes it to the host through RequestTransfer, while copy puts the
 * Assistant's text on the clipboard. Grid cells are built by the row/column Linkage overload,
 * where the backup cell depends on the channel mode of the same row. The _online flag and the
 * _authorize_screen permissions decide which menu items are enabled each time a menu opens.
 */
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using LightSysPlus.Globals;
using LightSysPlus.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Header = TeldaNix.Configuration.Forms.Controls.Header;
using ProsysPlus;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        #region Constants
        /// <summary>
        /// Prefix for log method names. FunctionName("Foo") and Class_Function_Name("Foo") both
        /// return "MSWindow.Foo".
        /// </summary>
        private const string ClassName = "MSWindow";

        private const int MsFormatCid = 0;
        private const int MsFormatSia = 1;

        /// <summary>
        /// Grid column indexes used by the row/column Linkage overload. Column 0 is the row header,
        /// which grid validation skips by comparing with MainLead.
        /// </summary>
        private const int ColumnIndexHeader = 0;
        private const int ColumnIndexChannel = 1;
        private const int ColumnIndexBackup = 2;
        private const int ColumnIndexPhone = 3;
        private const int ColumnIndexIPAddress = 4;
        private const int ColumnIndexIPPort = 5;

        /// <summary>
        /// Used both as the lead index for the Assistant's drop-down resources and as the sub-item
        /// index that OnGlacialListViewValidating leaves out. It has the same value as
        /// ColumnIndexHeader.
        /// </summary>
        private const int MainLead = 0;

        private const int BundleAttributeGetRcCrc = 1;

        //Combo Modes
        private const int ComboVoice = 0;
        /// <summary>
        /// Channel mode values compared with the integer value of a row's channel item in Linkage.
        /// Any other value, such as 2, falls to the default branch there and disables the backup
        /// cell.
        /// </summary>
        private const int ComboIP = 1;
        private const int ComboSiaIp = 3;

        private const string EmptyAccount = "000000";
        #endregion

        #region Fields
        /// <summary>
        /// A new Guid is created for each instance and exposed through ScreenId, so two open copies
        /// of this screen never share an id.
        /// </summary>
        private readonly Guid _screenID;
        private Device _device;

        /// <summary>
        /// Holds the screen's items and drop-down resources, and does the work for every menu
        /// action, cell linkage and validation. The constructor creates it once, and it is never
        /// replaced.
        /// </summary>
        private readonly Assistant _assistant;

        /// <summary>
        /// Starts as CID in the constructor. GetItems(ScreenLocalItems) writes its integer value
        /// into the communication format item.
        /// </summary>
        private TagReportCodesCommunicationFormat _format;

        /// <summary>
        /// Assigned at the end of the constructor, once InitializeComponent has created the three
        /// labels. It is null before that point.
        /// </summary>
        private Label[] labelHeaders;

        #region BaseLine
        /// <summary>
        /// When false, both Opening handlers disable Send and Receive whatever the permissions say.
        /// Restore defaults does not depend on it.
        /// </summary>
        private bool _online;
        private bool _editable;

        private decimal _deviceVer;
        private BankStorage _bank;
        /// <summary>
        /// Both Opening handlers read AllowSend, AllowReceive and AllowRestoreDefaults from it
        /// without a null check. The constructor leaves it null, so it has to be set before either
        /// context menu opens.
        /// </summary>
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;

        private System.Resources.ResourceManager _resourceProvider;

        private bool _populating;

        /// <summary>
        /// Static, so every instance shares it. The first constructor to find it null fills it in.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        #region IScreen Members

        public event RequestExecuteEventHandler RequestExecute;

        public event RequestBankSaveEventHandler RequestBankSave;

        /// <summary>
        /// Raised only through FireRequestTransferEvent, which carries the Bundle built for a menu
        /// action.
        /// </summary>
        public event RequestTransferEventHandler RequestTransfer;

        public event ScreenPopulateFinishedEventHandler PopulateFinished;

        public event ScreenPostFinishedEventHandler PostFinished;

        public event RequestScreenPopupEventHandler RequestScreenPopup;

        public event RequestAuditEventHandler RequestAudit;

        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        #endregion

        #endregion

        private string _oldRcCrc;
        #endregion

        #region Controls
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
        #endregion

        /// <summary>
        /// InitializeComponent must come before the later calls, because InitializeGui,
        /// InitializeContextMenus, the grid setup and the labelHeaders array all use the controls
        /// it creates.
        /// </summary>
        public MSWindow()
        {
            _format = TagReportCodesCommunicationFormat.CID;

            _screenID = Guid.NewGuid();
            _device = null;

            _assistant = new Assistant();

            _online = false;
            _editable = true;
            _authorize_screen = null;
            _populating = (false);
            _deviceVer = 0;

            _oldRcCrc = string.Empty;

            // The logger is read from AppDomain data under the key shown. The cast gives null if
            // nothing is stored there, and throws InvalidCastException if an object of another
            // type is stored.
            if (_ralnotixLoggingClass == null)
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

        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            // Turns off automatic row height on the grid.
            glacialListViewMonitoringStation.AutoHeight = false;
        }

        /// <summary>
        /// Used in the catch blocks together with MethodBase.GetCurrentMethod().Name. For example,
        /// the copy handler logs under "MSWindow.CopyTextGridBasedtoolStripMenuItemClick".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", ClassName, funcName);
        }

        private void InitializeGui()
        {
            // Sets how the grid looks: no word wrap, no alternating colors, an active row header
            // column and transparent selection. It also passes GlacialExtension's resource manager
            // to the grid and takes the tooltip title from the resources.
            glacialListViewMonitoringStation.WordWrap = false;
            glacialListViewMonitoringStation.AlternatingColors = false;
            glacialListViewMonitoringStation.ActivateRowHeader = true;
            glacialListViewMonitoringStation.ActivateTransparentSelection();
            glacialListViewMonitoringStation.SetResourceExtension(GlacialExtension.ResourceManager);
            toolTipHelpText.ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT;
        }

        /// <summary>
        /// Each menu's Opening handler sets which items are enabled from the current state, and its
        /// Click handlers resolve the source control and build a Bundle. Control-based handlers
        /// serve single controls, and grid-based handlers serve the GLListView.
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

        private void PopulateDropDownResources()
        {
            // The backup column's drop-down list is keyed by channel mode:
            // voice gets its own list, and IP and SIA-IP share one. Mode 2 gets none, which
            // matches the locked cell in the grid linkage.
            _assistant.AddDropDownResources(MainLead, ColumnIndexBackup, ComboVoice, DropDownResourceManager.GetMsBackupVoice2());
            _assistant.AddDropDownResources(MainLead, ColumnIndexBackup, ComboIP, DropDownResourceManager.GetMsBackupIP());
            _assistant.AddDropDownResources(MainLead, ColumnIndexBackup, ComboSiaIp, DropDownResourceManager.GetMsBackupIP());
        }

        /// <summary>
        /// Nothing happens when the bundle is null or no handler is attached. A null result from
        /// GenerateBandle is therefore dropped without any message.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && RequestTransfer != null)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }

        #region Control & Grid Based

        /// <summary>
        /// The menu's SourceControl may be the inner NumericUpDown or TextBox of a ranged control,
        /// so the code climbs to the RangedNumericUpDown or RangedTextBox that owns the item. The
        /// check uses GetType equality, so only those exact types are redirected, and any other
        /// control, including the ranged wrappers themselves, is returned as it is.
        /// </summary>
        private Control GetControlBased()
        {
            Control control = contextMenuStripControlBased.SourceControl;

            if (control != null)
            {
                if (control.GetType() == typeof(NumericUpDown))
                {
                    control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
                }
                else if (control.GetType() == typeof(TextBox))
                {
                    control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
                }
            }

            return control;
        }

        /// <summary>
        /// The grid handlers cast this result to GLListView, so this menu is expected to open only
        /// from a GLListView.
        /// </summary>
        private Control GetGridBased()
        {
            return contextMenuStripGridBased.SourceControl;
        }

        #endregion

        #region Control ContextMenu Eventhandler

        #region ToolStripMenu - RestoreDefaults
        /// <summary>
        /// Unlike send, restore defaults skips validation. The cell selection is cleared once the
        /// bundle has been handed on.
        /// </summary>
        private void RestoreDefaultsGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();

            if (control != null)
            {
                Bundle Bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(Bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }
        #endregion
        #region ToolStripMenu - Receive
        /// <summary>
        /// Receive also skips validation, since values come from the device rather than from the
        /// grid.
        /// </summary>
        private void ReceiveGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();

            if (control != null)
            {
                Bundle Bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(Bundle);
                ((GLListView)control).ClearCellSelection();
            }
        }
        #endregion
        #region ToolStripMenu - Copy
        /// <summary>
        /// Clipboard.SetText throws on an empty string, which is why the text length is checked
        /// first. Any exception here is logged and not rethrown, so a failed copy does not stop the
        /// screen.
        /// </summary>
        private void CopyTextGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {

                Control control = GetGridBased();

                if (control != null)
                {
                    string clipText = _assistant.ClipText(control);
                    if (clipText.Length > 0)
                    {
                        Clipboard.SetText(clipText);
                    }
                }

            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion
        #region ToolStripMenu - Send
        /// <summary>
        /// Every non-header cell of the grid must pass the Assistant's validation before a send. If
        /// any fails, a warning is shown, nothing is transferred and the selection stays.
        /// </summary>
        private void SendGridBasedtoolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetGridBased();

            if (control != null)
            {
                if (_assistant.ValidateChildren((GLListView)control))
                {
                    Bundle Bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(Bundle);
                    ((GLListView)control).ClearCellSelection();
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        #endregion

        /// <summary>
        /// Same flow as the grid version, but there is no cell selection to clear afterwards.
        /// </summary>
        private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (control != null)
            {
                Bundle Bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.RestoreDefaults);
                FireRequestTransferEvent(Bundle);
            }
        }

        private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (control != null)
            {
                Bundle Bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Receive);
                FireRequestTransferEvent(Bundle);
            }
        }

        /// <summary>
        /// Same as the grid copy: nothing is copied for empty text, and exceptions are logged.
        /// </summary>
        private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
            Control control = GetControlBased();

            if (control != null)
            {
                string clipText = _assistant.ClipText(control);

                if (clipText.Length > 0)
                {
                    Clipboard.SetText(clipText);
                }
            }
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Only the resolved control is validated. If it fails, a warning is shown and no bundle is
        /// built.
        /// </summary>
        private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
        {
            Control control = GetControlBased();

            if (control != null)
            {
                if (_assistant.ValidateChildren(control))
                {
                    Bundle Bundle = _assistant.GenerateBandle(this, control, tagOperationDirection.Send);
                    FireRequestTransferEvent(Bundle);
                }
                else
                {
                    ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Send and Receive need the screen to be online and the matching permission, while restore
        /// defaults needs only its permission and so also works offline. The menu is never
        /// cancelled here.
        /// </summary>
        private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
        {
            sendControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend : false;
            receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive : false;
            restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
        }

        #endregion

        #region Embedded Grid ContextMenu

        /// <summary>
        /// Cancels the menu when the mouse is not over a cell. For example, online with AllowSend
        /// true, a right-click on the header column disables send, receive and restore defaults,
        /// and copy stays enabled only if no more than one cell is selected.
        /// </summary>
        private void ContextMenuStripGridBasedOpening(object sender, CancelEventArgs e)
        {
            GLListView glacialListView = (GLListView)((ContextMenuStrip)sender).SourceControl;

            if (glacialListView.GetCurrentMouseCell() == null)
            {
                e.Cancel = true;
                return;
            }

            bool isHeader = glacialListView.IsRowHeaderColumn(glacialListView.GetCurrentMouseCellColumn()); //is our column header
            bool readOnly = _assistant.CheckSelectedCellsReadonlyColumn(glacialListView); //are we out of range

            sendGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowSend && !readOnly && !isHeader
                                                             : false;
            receiveGridBasedtoolStripMenuItem.Enabled = _online ? _authorize_screen.AllowReceive && !isHeader
                                                                : false;
            restoreDefaultsGridBasedtoolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults && !readOnly && !isHeader;

            copyTextGridBasedtoolStripMenuItem.Enabled = glacialListView.SelectedCells.Count <= 1;
        }
        #endregion

        #region Linkage

        #region Control Based

        /// <summary>
        /// The Assistant fills the control from the item for the current _deviceVer, and then the
        /// help tooltip is set for the control.
        /// </summary>
        private void Linkage(Control control, VariantItem item) //for contextsensetive menu
        {
            _assistant.PopulateLinkage(control, item, _deviceVer);

            SetHelperTextTootTip(control, item);
        }

        #endregion

        #region Embedded Grid Based

        /// <summary>
        /// Builds one grid cell from its item. The backup cell reads the same row's channel item,
        /// whose name is built from row + 1, so row 0 uses GetChannel(1).
        /// </summary>
        private GLVSubItem Linkage(int row, int column, VariantItem item)
        {
            GLVSubItem SubItem = new GLVSubItem();
            SerializeTypeConvert SerializeTypeConvert = new SerializeTypeConvert();

            if (item != null)
            {
                switch (column)
                {
                    case ColumnIndexBackup:
                        {
                            int value = (int)_assistant.GetItem(VariantNames.MS.GetChannel(row + 1)).Value;
                            switch (value)
                            {
                                case ComboSiaIp:
                                case ComboIP:
                                    {
                                        _assistant.AssignSubItemText(SubItem, MainLead, column, value, (int)item.Value);
                                        SubItem.DisableEmbeddedControl = false;
                                    }
                                    break;
                                case ComboVoice:
                                    {
                                        // In voice mode a stored backup value of 0 or 1 is
                                        // replaced by 2 and written back into the item. For
                                        // example, a value of 1 becomes 2, and the cell shows
                                        // entry 2 of the voice list.
                                        int val = (int)item.Value;
                                        if ((int)item.Value == 0 || (int)item.Value == 1)
                                        {
                                            val = 2;
                                            item.Value = val;
                                        }
                                        _assistant.AssignSubItemText(SubItem, MainLead, column, value, val);
                                        SubItem.DisableEmbeddedControl = false;
                                    }
                                    break;
                                default:
                                    // Any other channel mode leaves the cell without text and
                                    // disables its embedded control.
                                    SubItem.DisableEmbeddedControl = true;
                                    break;
                            }
                        }
                        break;
                    case ColumnIndexChannel:
                        _assistant.AssignSubItemText(SubItem, column, (int)item.Value);
                        break;
                    case ColumnIndexPhone:
                    case ColumnIndexIPAddress:
                        SubItem.Text = (string)item.Value;
                        break;

                    // The port value is turned into text through SerializeTypeConvert rather than
                    // a cast, unlike the phone and address columns, which are cast directly to
                    // string.
                    case ColumnIndexIPPort:
                        SubItem.Text = SerializeTypeConvert.ToString(item.Value);
                        break;
                }
                // These steps run for every column once the text is set. StoreSubItemValue keeps
                // the item's value on the sub-item, and OnGlacialListViewValidating later reads it
                // back with GetSubItemValue.
                _assistant.Linkage(row, column, item);
                _assistant.SetColor(column, SubItem, item);
                _assistant.StoreSubItemValue(SubItem, item);
            }
            else
            {
                // With no item, the cell has no text and is colored as invalid.
                Validator.SetColor(SubItem, false);
            }
            return SubItem;
        }
        /// <summary>
        /// Checks every cell except column 0, using its row and column index, and colors each one
        /// by its own result. It does not stop at the first failure, so every bad cell is marked.
        /// Setting e.Cancel when any cell fails keeps the Validating event from completing.
        /// </summary>
        private void OnGlacialListViewValidating(object sender, CancelEventArgs e)
        {
            GLListView glacialListView = (GLListView)sender;
            bool ok = true;

            foreach (GLVItem item in glacialListView.Items)
            {
                foreach (GLVSubItem subItem in item.SubItems)
                {
                    int subItemIndex = item.SubItems.IndexOf(subItem);
                    if (subItemIndex != MainLead)
                    {
                        int itemIndex = glacialListView.Items.IndexOf(item);

                        object value = _assistant.GetSubItemValue(subItem);

                        bool result = _assistant.Validate(itemIndex, subItemIndex, value);

                        ok &= result;

                        Validator.SetColor(subItem, result);
                    }
                }
            }
            if (!ok)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #endregion

        #region IScreen

        public Guid ScreenId
        {
            get { return _screenID; }
        }

        /// <summary>
        /// Always false for this screen.
        /// </summary>
        public bool OnlineBinding
        {
            get { return false; }
        }

        /// <summary>
        /// Uses a default result that the caller never sees.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult operationResult = default(tagOperationResult);
            return GetItems(direction, ref operationResult);
        }

        /// <summary>
        /// Capture returns null rather than an empty list, so callers must handle null.
        /// ScreenLocalItems returns at most the communication format item, and an empty list if the
        /// Assistant has no such item.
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
                if (item != null)
                {
                    // The item's value is set from _format before it is returned, so the caller
                    // receives the screen's current format.
                    item.Value = (int)_format;
                    items.Add(item);
                }
            }
            else
            {
                // Every other direction returns the screen's own items, not the other screens' labels.
                items = _assistant.GetItems(TagItemFilter.NormalOnly, false);
            }

            return items;
        }

        /// <summary>
        /// Passes false and 0 to the three-argument overload.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, 0);
        }
        #endregion

        /// <summary>
        /// Gives the same result as FunctionName, but as a static method, so it needs no instance.
        /// </summary>
        private static string Class_Function_Name(string name)
        {
            return string.Format("{0}.{1}", ClassName, name);
        }
    }
}
