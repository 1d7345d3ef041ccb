/*
 * Builds a WinForms diagnostics screen that shows device test results in three glacial list views
 * and in bound text boxes, and exposes the linked values to the screen framework through IScreen.
 * The three lists hold accessories on the wireless receiver, wireless sirens and repeaters. The
 * constructor creates the controls, gives the three lists the same styling and attaches RSSI and
 * button templates to fixed column indexes. Each grid cell is built by Linkage(lead, row, column,
 * item), which formats the VariantItem by lead and column constant and records it in
 * _screenAssistant. Single controls go through the Control overload of Linkage, which also hooks
 * validation so edits flow back into the same assistant. GetItems then hands the recorded items
 * back for the Send and Receive directions.
 */
using Panel = System.Windows.Forms.Panel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using System.ComponentModel;
using Timer = System.Timers.Timer;
using System.Diagnostics.CodeAnalysis;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.GlacialTemplate;


using LightSysAir.Globals;
using Device = TeldaNix.Configuration.Data.Device.Device;
using AccessoriesExpression = LightSysAir.AccessoriesRegularExpression.AccessoriesRegularExpression;
using AdvancedSirenDiagnostic = ProsysPlus.AdvancedSirenDiagnostic;
namespace LightSysAir
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Consts
        /// <summary>
        /// Bundle identifiers numbered 1 through 6 with no gaps. Each name pairs one test or
        /// command with one distinct number, so no two may share a value.
        /// </summary>
        private const int BundleAttributeMainTest = 1;
        private const int BundleAttributeWirelessReceiverTest = 2;
        private const int BundleAttributeCommunicationTest = 3;
        private const int BundleWirelessSirenTest = 4;
        private const int BundleWirelessRepeaterTest = 5;
        private const int BundleGetAllocationCommand = 6;

        /// <summary>
        /// Lead values choose which branch of Linkage(lead, row, column, item) formats a cell: 1 is
        /// the receiver accessories list, 2 the siren list and 3 the repeater list. They are tested
        /// with separate if statements rather than else-if, so they must stay distinct or two
        /// branches would write into the same subitem.
        /// </summary>
        private const int LeadWirelessReceiver = 1;
        private const int LeadWirelessSiren = 2;
        private const int LeadWirelessRepeater = 3;
        private const string GSM2_TYPE_ALLOC = "G2G3G";
        private const string PSTN_TYPE_ALLOC = "PSTN";
        
        // Zone Enrollment Columns
        private const int ZoneColumnIndexLabel = 1;
        /// <summary>
        /// Zone rows use column 1 for the label, 2 for the signal level text, 3 for RSSI and 4 for
        /// the battery image. Column 3 must stay equal to the Columns[3] index in
        /// PopulateGlacialListViewEmbeddedControlTemplate, where the RSSI template is attached.
        /// </summary>
        private const int ZoneColumnIndexSignalLevel = 2;
        private const int ZoneColumnIndexRssi = 3;
        private const int ZoneColumnIndexBattery = 4;
        
        // Keyfob Enrollment Column index
        private const int KeyfobColumnIndexLabel = 1;
        /// <summary>
        /// Keyfob rows use the same layout as zones, so glListViewWireless keeps one column set
        /// whichever category is selected in comboBoxAccessoriesCategory.
        /// </summary>
        private const int KeyfobColumnIndexSignalLevel = 2;
        private const int KeyfobColumnIndexRssi = 3;
        private const int KeyfobColumnIndexBattery = 4;
        
        // Keypad Enrollment Column index
        private const int KeypadColumnIndexLabel = 1;
        /// <summary>
        /// Keypad rows also share the zone layout, including the RSSI template on column 3.
        /// </summary>
        private const int KeypadColumnIndexSignalLevel = 2;
        private const int KeypadColumnIndexRssi = 3;
        private const int KeypadColumnIndexBattery = 4;

        /// <summary>
        /// These are indexes into imageListBattery. Linkage sets only 0 (battery fine) or 2
        /// (low-battery trouble), and sets no image at all for a device that is missing or lost.
        /// </summary>
        private const int BatteryImageIndexOk = 0;
        private const int BatteryImageIndexTrouble = 2;

        /// <summary>
        /// Siren rows have two battery columns, 4 for the radio battery and 5 for the speaker
        /// battery. Both are parsed from the same status string, and column 3 again carries the
        /// RSSI template.
        /// </summary>
        private const int SIREN_COLUMN_INDEX_LABEL = 1;
        private const int SIREN_COLUMN_INDEX_SIGNAL_LEVEL = 2;
        private const int SIREN_COLUMN_INDEX_RSSI = 3;
        private const int SIREN_COLUMN_INDEX_RF_BATTERY = 4;
        private const int SIREN_COLUMN_INDEX_SPEAKER_BATTERY = 5;

        // siren repeater enrollment column index 
        private const int REPEATER_COLUMN_INDEX_LABEL = 1;
        /// <summary>
        /// Repeater rows carry two extra kinds of cell. Column 5 (noise level) shares the RSSI
        /// template with column 3, and column 6 gets the button template. These values must match
        /// Columns[5] and Columns[6] in PopulateGlacialListViewEmbeddedControlTemplate.
        /// </summary>
        private const int REPEATER_COLUMN_INDEX_SIGNAL_LEVEL = 2;
        private const int REPEATER_COLUMN_INDEX_RSSI = 3;
        private const int REPEATER_COLUMN_INDEX_BATTERY = 4;
        private const int REPEATER_COLUMN_INDEX_NOISE_LEVEL = 5;
        private const int REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON = 6;
        private const int REPEATER_COLUMN_INDEX_VERSION = 7;

        //Wireless accessories on receiver
        private const int WirelessReceiverColumnIndexRssi = 3;
        private const int ReceiverNumber = 1;

        private bool WirelessDevicesNoiseLevelDiagnosticFinished = false;
        private const string DIAGNOSTIC_SIGNAL_LEVEL_FINISHED = "1";
        #endregion

        #region GUI Components

        /// <summary>
        /// Designer-created controls, all assigned in InitializeComponent. Any constructor step
        /// that touches them has to run after that call.
        /// </summary>
        private IContainer components;
        private Panel panel21;
        private TabPage tabPageMain;
        private Panel panel13;
        private Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.TabControl tabControlDiagnostics;
        private Panel panel27;
        private Panel panel28;
        private Panel panel29;
        private RangedTextBox textBoxMainVersion;
        private Label label3;
        private ButtonOrange buttonMainTest;
        private Label labelInstaller;
        private Panel panel30;
        private Label labelTimers;
        private Panel panel31;
        private ImageList imageListBattery;
        private RangedTextBox TextBoxSerialNumber;
        private Label labelSerialNumber;
        private RangedTextBox TextBoxFileSystemVersion;
        /// <summary>
        /// GetGridBased reads this menu's SourceControl to find out which grid the menu was opened
        /// over.
        /// </summary>
        private ContextMenuStrip contextMenuStripGridSiren;
        private ToolStripMenuItem additionalToolStripMenuItem;
        private Label labelFileSystemVersion;
        private RangedTextBox TextBoxBatteryVoltage;
        private TabPage tabPageWireless;
        private Panel panel10;
        private Panel panel16;
        private Panel panelGlListView;
        private Panel panel32;
        private Panel panel44;
        private Panel panel45;
        /// <summary>
        /// One list serves zones, keyfobs and keypads. Which kind a cell is formatted as depends on
        /// the category selected in comboBoxAccessoriesCategory at the moment that cell is linked.
        /// </summary>
        private GLListView glListViewWireless;
        private Panel panel46;
        private Panel panel47;
        private ButtonOrange buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver;
        private Panel panel48;
        private Label label14;
        private Panel panel49;
        private Panel panelCategory;
        /// <summary>
        /// The items are DropDownItem objects whose Value Linkage casts to
        /// DiagnosticAccessoriesOnReceiver. A Value of any other type makes that cast throw.
        /// </summary>
        private ComboBox comboBoxAccessoriesCategory;
        private Label labelAccessoriesCategory;
        private Panel panelReceiver;
        private ButtonOrange buttonOrangeWirelessReceiverRssi;
        private ButtonOrange buttonCalibrationWirelessReceiver;
        private RSSI rssiWirelessReceiver;
        private Label label66;
        private Panel panel25;
        private Label label16;
        private Panel panel81;
        private TabPage tabPageCommunication;
        private Panel panel82;
        private Panel panel83;
        private Panel panel95;
        private ComboBox comboBoxCommunicationType;
        private Label label21;
        private Panel panelIp;
        private Panel panel94;
        private Panel panel96;
        private Panel panel97;
        private ButtonOrange buttonOrangeIpTest;
        private Panel panel98;
        private Label label29;
        private Panel panel99;
        private Panel panelGsm;
        private Panel panel88;
        private Panel panel89;
        private Panel panel90;
        private RSSI rssiGsmNetworkSignalLevel;
        private RangedTextBox rangedTextBoxGsmImei;
        private RangedTextBox rangedTextBoxGsmVersion;
        private ButtonOrange buttonOrangeGsmTest;
        private Label label20;
        private Label label23;
        private Label label24;
        private Panel panel91;
        private Label label25;
        private Panel panel92;
        private Panel panel6;
        private Panel panel7;
        private Panel panelWirelessSiren;
        private Panel panel71;
        private Panel panel72;
        private Panel panel75;
        private Panel panel76;
        private GLListView glListViewWirelessSiren;
        private Panel panel77;
        private Panel panel78;
        private ButtonOrange buttonWirelessSirenTest;
        private Panel panel79;
        private Label label2;
        private Panel panel80;
        private RangedTextBox rangedTextBoxPanelId;
        private Label labelPanelId;
        private Panel panel84;
        private Panel panel3;
        private RangedTextBox rangedTextBoxGsmNetwork;
        private Label labelGsmNetwork;
        private Panel panelIpIpActive;
        private RangedTextBox textBoxIpactive;
        private Label labelIpactive;
        private Panel panelIpWifi;
        private Label labelWifiConnStatus;
        private RangedTextBox textBoxWifiMacAddress;
        private Label labelWifiMacAddress;
        private RangedTextBox textBoxWifiRssi;
        private Led ledWifiConnectionStatus;
        private Label labelWifiConnectionStatus;
        private Label labelWifiRssi;
        private RangedTextBox textBoxSsid;
        private Label labelSsid;
        private RangedTextBox textBoxSecurityType;
        private Label labelSecurityType;
        private Panel panelIpMacLan;
        private RangedTextBox rangedTextBoxIpAddress;
        private Label label26;
        private RangedTextBox rangedTextBoxIpMacAddress;
        private Label labelLanMacAddress;
        private Panel panelIpAddress;
        private Panel panelPstn;
        private Panel panel121;
        private Panel panel122;
        private Panel panel123;
        private ButtonOrange buttonOrangePstnTest;
        private RangedTextBox textBoxPstnVersion;
        private Label label13;
        private Panel panel124;
        private Label label22;
        private Panel panelRepeaters;
        private Panel panel115;
        private Panel panel130;
        private Panel panel131;
        private Label label27;
        private Panel panel132;
        private Panel panel133;
        private GLListView glListViewRepeater;
        private Panel panel134;
        private ButtonOrange buttonOrangeRepeaterTest;
        #endregion

        #region Properties
        /// <summary>
        /// A new Guid is created once per instance in the constructor and returned unchanged by
        /// ScreenId.
        /// </summary>
        private readonly Guid _screenScreenId;
        private Device _screenDevice;
        /// <summary>
        /// Holds every item linked by either Linkage overload, together with the cell or control it
        /// belongs to and its stored value. GetItems reads it for Send and Receive, and
        /// OnControlValidating writes accepted edits into it.
        /// </summary>
        private readonly Assistant _screenAssistant;
        private readonly Assistant _firstOnceReceiveAssistant;
        private TeldaNix.Configuration.Data.CDI.Manager _screenCdiManager;
        private bool _screenOnline;
        private bool _screenEditable;
        /// <summary>
        /// Starts at zero, because new decimal() gives 0m.
        /// </summary>
        private decimal _screenDeviceVer;

        private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
        private BankStorage _screenBankStorage;

        private string _moduleName;
        private readonly string _className;
        /// <summary>
        /// Shared logger taken from the application domain in the constructor. GetGridBased uses it
        /// to log exceptions, tagged with FunctionName.
        /// </summary>
        private readonly TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _ralnotixLoggingClass;
        /// <summary>
        /// Starts as null in the constructor.
        /// </summary>
        private AdvancedSirenDiagnostic _sirenDiagnosticScreen;
        private ClientItem _clientItem;
        /// <summary>
        /// Starts at -1, which indexes no slot of _isRepeaterCalib.
        /// </summary>
        private int _repeaterNumber; 
        /// <summary>
        /// Four flags, indexes 0 to 3, all false at construction.
        /// </summary>
        private bool[] _isRepeaterCalib = new bool[4];
        #endregion

        #region C'tor and init

        /// <summary>
        /// Fields are set first, then the designer controls are created, then the lists are styled,
        /// and templates are attached last. Later steps depend on controls and columns made by
        /// earlier ones.
        /// </summary>
        public DiagnisticsWindow()
        {
            _screenScreenId = Guid.NewGuid();
            _screenDevice = null;
            _screenAssistant = new Assistant();
            _firstOnceReceiveAssistant = new Assistant();
            _screenEditable = true;
            _screenOnline = false;
            _authorizeScreen = null;
            _screenBankStorage = null;
            _screenDeviceVer = new decimal();
            _repeaterNumber = -1;
            // GetCurrentMethod here returns this constructor, so DeclaringType is always
            // DiagnisticsWindow. That holds even when a subclass is being constructed, so
            // _className is fixed to this class.
            _moduleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
            if (_ralnotixLoggingClass == null)
            {
                // Fetches the logger object stored in the application domain's data under the key
                // "LOG4NET" and passes it this class name.
                _ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }

            _sirenDiagnosticScreen = null;
            // InitializeComponent must run before InitializeGui and the template step, because
            // both dereference the designer-created list views and their Columns collections.
            InitializeComponent();
            InitializeGui();
            // Runs last because it indexes Columns[3], [5] and [6], which exist only once
            // InitializeComponent has added the columns.
            PopulateGlacialListViewEmbeddedControlTemplate();
        }

        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Builds the location tag used in log entries. Example: FunctionName("GetGridBased")
        /// returns "DiagnisticsWindow.GetGridBased".
        /// </summary>
        public string FunctionName(string funcName)
        {
            return string.Format(@"{0}.{1}", _className, funcName);
        }

        /// <summary>
        /// Applies the same five settings to each of the three list views: no word wrap, no
        /// alternating colours, row headers on, transparent selection, and resources from
        /// GlacialExtension.ResourceManager. Keeping the three blocks identical keeps the grids
        /// consistent.
        /// </summary>
        private void InitializeGui()
        {
            glListViewWireless.WordWrap = false;
            glListViewWireless.AlternatingColors = false;
            glListViewWireless.ActivateRowHeader = true;
            glListViewWireless.ActivateTransparentSelection();
            glListViewWireless.SetResourceExtension(GlacialExtension.ResourceManager);

            glListViewWirelessSiren.WordWrap = false;
            glListViewWirelessSiren.AlternatingColors = false;
            glListViewWirelessSiren.ActivateRowHeader = true;
            glListViewWirelessSiren.ActivateTransparentSelection();
            glListViewWirelessSiren.SetResourceExtension(GlacialExtension.ResourceManager);

            glListViewRepeater.WordWrap = false;
            glListViewRepeater.AlternatingColors = false;
            glListViewRepeater.ActivateRowHeader = true;
            glListViewRepeater.ActivateTransparentSelection();
            glListViewRepeater.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// Returns the control the context menu was opened over. It returns null when the menu has
        /// no source control, or when reading it throws; any exception is logged and swallowed, so
        /// callers must handle null.
        /// </summary>
        private Control GetGridBased()
        {
            Control control = null;

            try
            {
                control = contextMenuStripGridSiren.SourceControl;
            }
            catch (Exception exception)
            {
                _ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return control;
        }

        /// <summary>
        /// Populate glacial list view embedded control template. (Designed to put control on GlacialCell)
        /// </summary>
        private void PopulateGlacialListViewEmbeddedControlTemplate()
        {
            // Turns AutoHeight off on each list, then sets a template type on chosen columns so
            // that every cell in that column hosts a control of that type. The hard-coded indexes
            // match the RSSI column constants (3), REPEATER_COLUMN_INDEX_NOISE_LEVEL (5) and
            // REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON (6).
            this.glListViewWireless.AutoHeight = false;
            glListViewWireless.Columns[3].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);

            this.glListViewWirelessSiren.AutoHeight = false;
            glListViewWirelessSiren.Columns[3].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);

            this.glListViewRepeater.AutoHeight = false;
            glListViewRepeater.Columns[3].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            // Noise level uses the same RSSI template as column 3, and column 6 gives each
            // repeater row its own button.
            glListViewRepeater.Columns[5].EmbeddedControlTemplateType = typeof(GlacialTemplateRSSI);
            glListViewRepeater.Columns[6].EmbeddedControlTemplateType = typeof(GlacialTemplateButton);
        }
        #endregion

        #region Linkage

        /// <summary>
        /// Builds one grid cell from item. The lead picks the list, the column picks how item.Value
        /// is shown, and for the receiver list the selected category also picks the case. A column
        /// that no case matches still returns a subitem, with no text or image set, which is still
        /// coloured and recorded in _screenAssistant.
        /// </summary>
        private GLVSubItem Linkage(int lead, int row, int column, VariantItem item)
        {
            var serializeTypeConvert = new SerializeTypeConvert();
            var subItem = new GLVSubItem();

            // A null item yields a blank cell coloured invalid. It is not passed to
            // _screenAssistant, so GetItems never returns it.
            if (item != null)
            {
                #region WirelessReceiverDiagnostics
                //print the data in the GridControl.
                if (lead == LeadWirelessReceiver)   //diagnostics accessories on receiver
                {
                    //Get the Accessories Type and populate the GridControl accordingly
                    var diagType =(AccessoriesExpression.DiagnosticAccessoriesOnReceiver) ((DropDownItem)comboBoxAccessoriesCategory.SelectedItem).Value;
                    // The category is read from the combo on every call rather than stored with
                    // the row, so each cell follows whatever category is selected when it is
                    // linked.
                    switch (diagType)
                    {
                        #region Wireless Zone

                        case AccessoriesExpression.DiagnosticAccessoriesOnReceiver.WirelessZones:
                        {
                            switch (column)
                            {
                                case ZoneColumnIndexLabel:
                                    // Label values are cast straight to string, so a non-string
                                    // Value throws here. The RSSI columns instead go through
                                    // serializeTypeConvert.
                                    subItem.Text = (string)item.Value;
                                    break;
                                case ZoneColumnIndexRssi:
                                    subItem.Text = serializeTypeConvert.ToString(item.Value);
                                    break;
                                case ZoneColumnIndexBattery:
                                    {
                                        // The battery Value is a status string parsed by
                                        // StatusZoneArgs. A zone that does not exist or is lost
                                        // gets no image; otherwise it gets image 2 when LowBattery
                                        // is set and image 0 when it is not. Example: an existing
                                        // zone that is not lost and has LowBattery true shows
                                        // image 2, centred.
                                        var status = new StatusZoneArgs((string) item.Value);
                                        if (!status.IsExists || status.Lost)
                                            break;

                                        subItem.ImageIndex =
                                            status.LowBattery
                                                ? BatteryImageIndexTrouble
                                                : BatteryImageIndexOk;
                                        subItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                                case ZoneColumnIndexSignalLevel:
                                    {
                                        // The value is trimmed text, so " 3" maps to the Good
                                        // text. Only "0" through "4" are matched; any other value
                                        // such as "5" or "" leaves the cell without text.
                                        var value = item.Value.ToString().Trim();
                                        switch (value)
                                        {
                                            case "0":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                                break;
                                            case "1":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                                break;
                                            case "2":
                                                 subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                                break;
                                            case "3":
                                                 subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                                break;
                                            case "4":
                                                 subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                                break;
                                        }
                                        break;
                                    }
                            }
                        }
                        break;
                        #endregion

                        #region Wireless Keyfobs

                        // Keyfobs follow the zone rules with one difference: the battery image is
                        // skipped only when the keyfob does not exist. A lost keyfob still shows
                        // image 0 or 2 depending on LowBatteryTrouble.
                        case AccessoriesExpression.DiagnosticAccessoriesOnReceiver.WirelessKeyfobs:
                        {
                            switch (column)
                            {
                                case KeyfobColumnIndexLabel:
                                    subItem.Text = (string)item.Value;
                                    break;
                                case KeyfobColumnIndexRssi:
                                    subItem.Text = serializeTypeConvert.ToString(item.Value);
                                    break;
                                case KeyfobColumnIndexBattery:
                                    {
                                        var status = new StatusKFArgs((string) item.Value);
                                        if (!status.IsExists)
                                            break;

                                        subItem.ImageIndex = status.LowBatteryTrouble
                                                                ? BatteryImageIndexTrouble
                                                                : BatteryImageIndexOk;
                                        subItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                                case KeyfobColumnIndexSignalLevel:
                                    {
                                        // Same 0 to 4 signal-level mapping as for zones, and
                                        // unmatched values again leave the text unset.
                                        var value = item.Value.ToString().Trim();
                                        switch (value)
                                        {
                                            case "0":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                                break;
                                            case "1":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                                break;
                                            case "2":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                                break;
                                            case "3":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                                break;
                                            case "4":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                                break;
                                        }
                                        break;
                                    }
                            }
                        }
                        break;
                        #endregion
                        
                        #region Wireless Keypad

                        // Keypads follow the zone rules. A missing or lost keypad gets no battery
                        // image, and otherwise StatusKPArgs.LowBatteryTrouble chooses image 2 over
                        // image 0.
                        case AccessoriesExpression.DiagnosticAccessoriesOnReceiver.WirelessKeypad:
                        {
                            switch (column)
                            {
                                case KeypadColumnIndexLabel:
                                    subItem.Text = (string)item.Value;
                                    break;
                                case KeypadColumnIndexRssi:
                                    subItem.Text = serializeTypeConvert.ToString(item.Value);
                                    break;
                                case KeypadColumnIndexBattery:
                                    {
                                        var status = new StatusKPArgs((string) item.Value);
                                        if (!status.IsExists || status.Lost)
                                            break;

                                        subItem.ImageIndex = status.LowBatteryTrouble
                                                                ? BatteryImageIndexTrouble
                                                                : BatteryImageIndexOk;
                                        subItem.ImageAlignment = HorizontalAlignment.Center;
                                    }
                                    break;
                                case KeypadColumnIndexSignalLevel:
                                    {
                                        // Same 0 to 4 signal-level mapping as the other receiver
                                        // categories.
                                        var value = item.Value.ToString().Trim();
                                        switch (value)
                                        {
                                            case "0":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                                break;
                                            case "1":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                                break;
                                            case "2":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                                break;
                                            case "3":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                                break;
                                            case "4":
                                                subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                                break;
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                        #endregion
                    }
                }
                #endregion

                #region wireless siren
                // 2 - wireless siren
                if (lead == LeadWirelessSiren)
                {
                    // Both siren battery columns parse the same status string with their own
                    // StatusSirenArgs. Column 4 reads RadioLowBatteryTrouble and column 5 reads
                    // SpeakerLowBatteryTrouble, and both stay blank for a missing or lost siren.
                    switch (column)
                    {
                        case SIREN_COLUMN_INDEX_LABEL:
                            subItem.Text = (string)item.Value;
                            break;
                        case SIREN_COLUMN_INDEX_RSSI:
                            subItem.Text = serializeTypeConvert.ToString(item.Value);
                            break;
                        case SIREN_COLUMN_INDEX_RF_BATTERY:
                            {
                                var status = new StatusSirenArgs((string)item.Value);
                                if (!status.IsExists || status.Lost)
                                    break;

                                subItem.ImageIndex = status.RadioLowBatteryTrouble
                                                        ? BatteryImageIndexTrouble
                                                        : BatteryImageIndexOk;
                                subItem.ImageAlignment = HorizontalAlignment.Center;
                            }
                            break;
                        case SIREN_COLUMN_INDEX_SPEAKER_BATTERY:
                            {
                                var status = new StatusSirenArgs((string)item.Value);
                                if (!status.IsExists || status.Lost)
                                    break;

                                subItem.ImageIndex = status.SpeakerLowBatteryTrouble
                                                        ? BatteryImageIndexTrouble
                                                        : BatteryImageIndexOk;
                                subItem.ImageAlignment = HorizontalAlignment.Center;
                            }
                            break;
                        case SIREN_COLUMN_INDEX_SIGNAL_LEVEL:
                            {
                                // Same signal-level mapping as on the receiver list: trimmed "0"
                                // to "4" map to the five texts, and anything else leaves the cell
                                // empty.
                                var value = item.Value.ToString().Trim();
                                switch (value)
                                {
                                    case "0":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                        break;
                                    case "1":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                        break;
                                    case "2":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                        break;
                                    case "3":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                        break;
                                    case "4":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                        break;
                                }
                                break;
                            }
                    }
                }
                #endregion

                #region Repeaters
                if (lead == LeadWirelessRepeater)
                {
                    // Label and version share one case and show the string as is; RSSI and noise
                    // level share one case that goes through serializeTypeConvert.
                    // REPEATER_COLUMN_INDEX_CALIBRATION_BUTTON has no case, so that cell gets no
                    // text and shows only the button template set on Columns[6].
                    switch (column)
                    {
                        case REPEATER_COLUMN_INDEX_LABEL:
                        case REPEATER_COLUMN_INDEX_VERSION:
                            subItem.Text = (string)item.Value;
                            break;
                        case REPEATER_COLUMN_INDEX_RSSI:
                        case REPEATER_COLUMN_INDEX_NOISE_LEVEL:
                            subItem.Text = serializeTypeConvert.ToString(item.Value);
                            break;
                        case REPEATER_COLUMN_INDEX_BATTERY:
                            {
                                // A battery value whose text is exactly "0" shows an empty cell,
                                // while any other value, such as "3", is written through
                                // serializeTypeConvert. The comparison is not trimmed, so " 0" is
                                // not treated as zero.
                                if (item.Value.ToString() == "0")
                                    subItem.Text = string.Empty;
                                else
                                    subItem.Text = serializeTypeConvert.ToString(item.Value);
                           }
                         
                            break;
                        case REPEATER_COLUMN_INDEX_SIGNAL_LEVEL:
                            {
                                // Same trimmed 0 to 4 mapping as for the other lists.
                                var value = item.Value.ToString().Trim();
                                switch (value)
                                {
                                    case "0":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_NO_SIGNAL_TEXT;
                                        break;
                                    case "1":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_POOR_TEXT;
                                        break;
                                    case "2":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_FAIR_TEXT;
                                        break;
                                    case "3":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_GOOD_TEXT;
                                        break;
                                    case "4":
                                        subItem.Text = Properties.Resources.DIAGNISTICS_SIGNAL_LEVEL_PERFECT_TEXT;
                                        break;
                                }
                                break;
                            }
                    }

                  
                }
                #endregion
                // Colours the cell from the item itself. This runs for every lead, including cells
                // that no case formatted.
                Validator.SetColor(subItem, item, true);

                // Passes the cell position and item to _screenAssistant, then has it store the
                // subitem's value with the item. GetItems for Send and Receive later reads back
                // from this same assistant.
                _screenAssistant.Linkage(lead, row, column, item);
                _screenAssistant.StoreSubItemValue(subItem, item);
            }
            else
            {
                Validator.SetColor(subItem, false);
            }

            return subItem;
        }

        /// <summary>
        /// Binds one control to item in this order: value range, value, colour, validation hook,
        /// then registration with _screenAssistant. The code sets CausesValidation to true so that
        /// WinForms raises Validating when focus leaves the control, which is how edits reach
        /// OnControlValidating.
        /// </summary>
        private void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
            }
            
            // The command the assistant associates with item sets the control's range before the
            // value is written. If SetControlValue returns false, the control is coloured invalid
            // instead of taking the item's own colour.
            var command = _screenAssistant.GetCommand(item);
            Collector.SetControlRange(control, command);

            if (Collector.SetControlValue(control, item))
            {
                _screenAssistant.SetColor(control, item);
            }
            else
            {
                Validator.SetColor(control, false);
            }

            //event
            control.CausesValidation = true;
            // The Validating handler is removed before it is added. Linking the same control twice
            // runs OnControlValidating once per validation.
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);
            // OnControlValidating asks the assistant for values by control, so this registration
            // is what ties later edits of the control back to item.
            _screenAssistant.Linkage(control, item);
        }

        /// <summary>
        /// Runs when a linked control validates. It takes the value the assistant reads from the
        /// control, checks it and stores it on success. On failure it sets e.Cancel, which in
        /// WinForms keeps focus in the control until the value passes. The colour shows the outcome
        /// either way.
        /// </summary>
        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            object value = _screenAssistant.GetValue(control);

            bool result = _screenAssistant.ValidateValue(control, value);
            if (result)
            {
                _screenAssistant.SetValue(control, value);
            }
            else
            {
                e.Cancel = true;
            }

            Validator.SetColor(control, result);
        }
        #endregion
        
        #region IScreen

        /// <summary>
        /// Each instance returns the Guid it created at construction, and the value never changes
        /// afterwards.
        /// </summary>
        public Guid ScreenId
        {
            get { return _screenScreenId; }
        }

        /// <summary>
        /// Always true for this screen; there is no setter or condition.
        /// </summary>
        public bool OnlineBinding
        {
            get { return true; }
        }

        public event RequestExecuteEventHandler RequestExecute;

        public event RequestBankSaveEventHandler RequestBankSave;

        public event RequestTransferEventHandler RequestTransfer;

        /// <summary>
        /// Convenience overload that starts the result at Success and discards it after the call.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction)
        {
            tagOperationResult result = tagOperationResult.Success;
            return GetItems(direction, ref result);
        }
        
        /// <summary>
        /// SendTransaction returns null rather than an empty list, so callers must check for null.
        /// The shown body never changes result, so it comes back as it was passed in.
        /// </summary>
        public List<VariantItem> GetItems(tagOperationDirection direction, ref tagOperationResult result)
        {
            if (direction == tagOperationDirection.SendTransaction)
            {
                return null;
            }

            List<VariantItem> items = null;

            // Send and Receive (the read once when the screen is first selected online) read from
            // _screenAssistant, which Linkage fills. Every other non-transfer direction reads from
            // _firstOnceReceiveAssistant, which this screen never fills.
            if (direction == tagOperationDirection.Send || direction == tagOperationDirection.Receive)
            {
                items = _screenAssistant.GetItems(TagItemFilter.All, false);
            }
            else
            {
                items = _firstOnceReceiveAssistant.GetItems(TagItemFilter.All, false);
            }

            return items;
        }

        public event ScreenPopulateFinishedEventHandler PopulateFinished;

        public event ScreenPostFinishedEventHandler PostFinished;

        public event RequestScreenPopupEventHandler RequestScreenPopup;

        public event RequestAuditEventHandler RequestAudit;

        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        public event EventHandler Finished;

        public event EventHandler Canceled;

        /// <summary>
        /// Forwards to the three-argument overload with false and tagPopulationDispatch.Unknown, so
        /// callers that give only a bank take that overload's path with those defaults.
        /// </summary>
        public Registration Populate(BankStorage bank)
        {
            return Populate(bank, false, tagPopulationDispatch.Unknown);
        }
        #endregion
    }
}
