/*
 * Builds a Windows Forms status screen for a connected device, with panels for 32 detectors and 4
 * expanders, lists for partitions and outputs, a trouble tree and action buttons. The constructor
 * creates the designer controls, styles them, then collects the detector and expander panels in
 * order. Status values come in as VariantItem strings and are turned into StatusZoneArgs objects.
 * GetStatusColorByZoneStatus picks one appearance colour for them by a fixed priority, and
 * SetZoneStatus applies that colour and the panel's visibility to a detector control.
 * CheckSystemStatus_Detectors merges all detector statuses into one aggregate and calls
 * _device.FireSystemStatusDetectorChanged when that aggregate changes or on the first check. Every
 * status method reads _device, and SetZoneStatus also reads _bank, so both must be assigned before
 * these methods run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.ComponentModel;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using WiCommPro.Globals;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace WiCommPro
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        public int KeypadExEnBeepIdSelected { get; set; }

        public bool KeypadExEnBeepOperationSelected { get; set; }

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Image-list positions used for rows; -1 is the usual Windows Forms value for showing no
        /// image.
        /// </summary>
        private const int NO_IMAGE_INDEX = -1;
        private const int TROUBLE_IMAGE_INDEX = 0;
        private const int STATUS_IMAGE_INDEX = 1;

        private const int NO_COLUMN_INDEX = -1;

        private const int LEAD_PARTITION = 1;
        private const int LEAD_UO = 3;
        private const int LEAD_ACTIONS = 4;

        /// <summary>
        /// Column positions in the partition list; number, label and status come in that order.
        /// </summary>
        private const int PARTITION_COLUMN_INDEX_NUMER = 0;
        private const int PARTITION_COLUMN_INDEX_LABEL = 1;
        private const int PARTITION_COLUMN_INDEX_STATUS = 2;

        /// <summary>
        /// Column positions in the outputs list, in the same order as the partition columns.
        /// </summary>
        private const int UO_COLUMN_INDEX_NUMER = 0;
        private const int UO_COLUMN_INDEX_LABEL = 1;
        private const int UO_COLUMN_INDEX_STATUS = 2;

        /// <summary>
        /// Trouble tree layout: two columns (unit, troubles) and seven fixed top-level rows, one
        /// per unit kind, at the positions given below.
        /// </summary>
        private const int TROUBLE_COLUMN_INDEX_UNIT = 0;
        private const int TROUBLE_COLUMN_INDEX_TROUBLES = 1;
        private const int SYSTEM_TROUBLE_ROW_INDEX_ = 0;
        private const int KEYFOB_TROUBLE_ROW_INDEX_ = 1;
        private const int KEYPAD_TROUBLE_ROW_INDEX_ = 2;
        private const int SIREN_TROUBLE_ROW_INDEX_ = 3;
        private const int IO_TROUBLE_ROW_INDEX_ = 4;
        private const int GSM_TROUBLE_ROW_INDEX_ = 5;
        private const int IPC_TROUBLE_ROW_INDEX_ = 6;
        /// <summary>
        /// Module and class names are read through reflection in the constructor.
        /// </summary>
        private string _moduleName;
        private string _className;

        // Logging
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// A new Guid is created for each window instance in the constructor.
        /// </summary>
        private System.Guid _screen_id;
        private Device _device;
        private Assistant _assistant;
        private LegendWindow _legend_win;
        /// <summary>
        /// Last aggregate detector status reported to the device; CheckSystemStatus_Detectors
        /// compares new aggregates against it and replaces it when they differ.
        /// </summary>
        private StatusZoneArgs _system_status_zones;
        private StatusPartitionArgs _system_status_partitions;

        /// <summary>
        /// new decimal() is zero, so the version reads as 0 until something assigns it.
        /// </summary>
        private decimal _deviceVer = new decimal();

        private bool _online;
        private bool _posted;
        /// <summary>
        /// Both start false. CheckSystemStatus_Detectors uses the detector flag to force a report
        /// on the first check even when the aggregate matches the default.
        /// </summary>
        private bool _captured_system_status_detectors;
        private bool _captured_system_status_partitions;
        private bool _editable;
        private const char SIREN_MENU_TOOL_STRIP_DELIMETER = '.';
        /// <summary>
        /// Detector and expander panels in display order, filled at the end of the constructor.
        /// </summary>
        private List<Control> _containers;
        private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private AccessRights _access_rights;

        /// <summary>
        /// Pending-change states for four toggle buttons; each starts as NotWatting in the
        /// constructor.
        /// </summary>
        private buttonStatusWaitChange _buttonBuzzerWaitFor;
        private buttonStatusWaitChange _buttonChimeWaitFor;
        private buttonStatusWaitChange _buttonMainBoxBypassTamperWaitFor;
        private buttonStatusWaitChange _buttonServiceModeWaitFor;
        private string _sirenMuteText;
        private BankStorage _bank;
        /// <summary>
        /// TWO_WAY_ACCESSORY and PIR_CAMERA_CATEGORY are named numeric values kept as stated.
        /// </summary>
        private const int TWO_WAY_ACCESSORY = 2;
        private const int PIR_CAMERA_CATEGORY = 13;

        /// <summary>
        /// Designer-created controls follow. InitializeComponent instantiates them, so none of them
        /// may be touched before that call.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripZoneBypassAndSnapshot;
        private System.Windows.Forms.ToolStripMenuItem bypassToolStripMenuItem;
        private System.Windows.Forms.Panel panel78;
        private System.Windows.Forms.Panel panel83;
        private System.Windows.Forms.Panel panelTroubles;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel50;
        private System.Windows.Forms.Panel panelPartitions;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.Panel panel46;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewPartitions;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelExpandersPadding;
        private System.Windows.Forms.Panel panelExpanders;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labelPartitionStatus;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ImageList imageListMain;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlue buttonLegend;
        private System.Windows.Forms.ToolTip toolTipDetectors;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPartitionArmDisarm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPartitionArmDisarm;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.Panel panelOutputs;
        private System.Windows.Forms.Panel panel55;
        private System.Windows.Forms.Panel panel56;
        private TeldaNix.Configuration.Forms.Controls.GLListView glacialListViewOutputsStatus;
        private System.Windows.Forms.Label label37;
        private TeldaNix.Configuration.Forms.Controls.GLTreeView glacialTreeTroubles;
        private System.Windows.Forms.Panel panelClock;
        private System.Windows.Forms.Panel panel49;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panelDetector08;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Panel panelDetector07;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panelDetector06;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panelDetector05;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panelDetector04;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panelDetector03;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelDetector02;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel139;
        private System.Windows.Forms.Panel panelExpander04;
        private System.Windows.Forms.Panel panel141;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel142;
        private System.Windows.Forms.Panel panelExpander03;
        private System.Windows.Forms.Panel panel144;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel145;
        private System.Windows.Forms.Panel panelExpander02;
        private System.Windows.Forms.Panel panel147;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panel148;
        private System.Windows.Forms.Panel panelExpander01;
        private System.Windows.Forms.Panel panel150;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panel115;
        private System.Windows.Forms.Panel panelDetector32;
        private System.Windows.Forms.Panel panel117;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel118;
        private System.Windows.Forms.Panel panelDetector31;
        private System.Windows.Forms.Panel panel120;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel121;
        private System.Windows.Forms.Panel panelDetector30;
        private System.Windows.Forms.Panel panel123;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel124;
        private System.Windows.Forms.Panel panelDetector29;
        private System.Windows.Forms.Panel panel126;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel panel127;
        private System.Windows.Forms.Panel panelDetector28;
        private System.Windows.Forms.Panel panel129;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel130;
        private System.Windows.Forms.Panel panelDetector27;
        private System.Windows.Forms.Panel panel132;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel133;
        private System.Windows.Forms.Panel panelDetector26;
        private System.Windows.Forms.Panel panel135;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel panel136;
        private System.Windows.Forms.Panel panelDetector25;
        private System.Windows.Forms.Panel panel138;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel91;
        private System.Windows.Forms.Panel panelDetector24;
        private System.Windows.Forms.Panel panel93;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel94;
        private System.Windows.Forms.Panel panelDetector23;
        private System.Windows.Forms.Panel panel96;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel97;
        private System.Windows.Forms.Panel panelDetector22;
        private System.Windows.Forms.Panel panel99;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel100;
        private System.Windows.Forms.Panel panelDetector21;
        private System.Windows.Forms.Panel panel102;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel103;
        private System.Windows.Forms.Panel panelDetector20;
        private System.Windows.Forms.Panel panel105;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel106;
        private System.Windows.Forms.Panel panelDetector19;
        private System.Windows.Forms.Panel panel108;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel109;
        private System.Windows.Forms.Panel panelDetector18;
        private System.Windows.Forms.Panel panel111;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel112;
        private System.Windows.Forms.Panel panelDetector17;
        private System.Windows.Forms.Panel panel114;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Panel panelDetector16;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel32;
        private System.Windows.Forms.Panel panelDetector15;
        private System.Windows.Forms.Panel panel34;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel35;
        private System.Windows.Forms.Panel panelDetector14;
        private System.Windows.Forms.Panel panel59;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.Panel panelDetector13;
        private System.Windows.Forms.Panel panel69;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel70;
        private System.Windows.Forms.Panel panelDetector12;
        private System.Windows.Forms.Panel panel76;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel79;
        private System.Windows.Forms.Panel panelDetector11;
        private System.Windows.Forms.Panel panel81;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel82;
        private System.Windows.Forms.Panel panelDetector10;
        private System.Windows.Forms.Panel panel86;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel88;
        private System.Windows.Forms.Panel panelDetector09;
        private System.Windows.Forms.Panel panel90;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panelDetector01;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemArmAll;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDisarmAll;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripUOActivate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUOActive;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSetClock;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUODeactive;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonBypassMainUnitTamper;
        private System.Windows.Forms.Panel panelActions;
        private System.Windows.Forms.Panel panel11;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonRemoteReset;
        private System.Windows.Forms.Label labelActions;
        private System.Windows.Forms.Label labelDeviceClock;
        private System.Windows.Forms.Label label36;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDoorChime;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonBuzzer;
        private System.Windows.Forms.Label labelActionsStatus;
        private System.Windows.Forms.Label label40;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonServiceMode;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangeKpExEnBeep;
        private System.Windows.Forms.CheckBox checkBoxKeypadExEn03;
        private System.Windows.Forms.CheckBox checkBoxKeypadExEn02;
        private System.Windows.Forms.CheckBox checkBoxKeypadExEn01;
        private System.Windows.Forms.ToolStripMenuItem SnapshotPirCameraToolStripMenuItem;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonOrangePanelRestart;
        private System.Windows.Forms.Panel panelDoorLocks;
        private System.Windows.Forms.Panel panel30;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDoorLock1;
        private System.Windows.Forms.Label labelDoor1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panelDoor1;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDoorUnlock1;
        private System.Windows.Forms.Panel panelDoor3;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDoorLock3;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDoorUnlock3;
        private System.Windows.Forms.Label labelDoor3;
        private System.Windows.Forms.Panel panelDoor2;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDoorLock2;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonDoorUnlock2;
        private System.Windows.Forms.Label labelDoor2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panelClockPadding;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelDoorLocksPadding;
        private System.Windows.Forms.Timer timerEnDsDoorLockButtons;

        /// <summary>
        /// Sets every field to a known start value first, then builds the controls and styles them.
        /// The styling and the panel list both depend on controls that exist only after
        /// InitializeComponent.
        /// </summary>
        public StatusWindow()
        {
            _screen_id = System.Guid.NewGuid();
            _device = null;
            _assistant = new Assistant();
            _legend_win = null;
            _system_status_zones = new StatusZoneArgs();
            _system_status_partitions = new StatusPartitionArgs();
            _online = false;
            _posted = false;
            _editable = true;
            _cdi_manager = null;
            _authorize_screen = null;
            _access_rights = null;
            _buttonBuzzerWaitFor = buttonStatusWaitChange.NotWatting;
            _buttonChimeWaitFor = buttonStatusWaitChange.NotWatting;
            _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.NotWatting;
            _buttonServiceModeWaitFor = buttonStatusWaitChange.NotWatting;

            // GetCurrentMethod here is the constructor, so these give the module holding
            // StatusWindow and the name "StatusWindow".
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // Only the first window to be constructed performs the lookup. Later instances reuse
            // the static logger. If the AppDomain slot is empty, the field stays null and the next
            // constructor tries again. An object of another type in the slot makes the cast throw.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            _captured_system_status_detectors = false;
            _captured_system_status_partitions = false;

            // Must run before InitializeGUI and before the panel array below. Both dereference
            // designer controls, which are null until this call creates them.
            InitializeComponent();
            InitializeGUI();
            // Set after InitializeGUI, so it holds whatever InitializeGUI configures on the tree.
            glacialTreeTroubles.AllowColumnResizing = true;

            // Detectors 1–32 are listed in numeric order, followed by expanders 1–4. List position
            // p therefore maps to detector p+1 for p from 0 to 31, and to expander p−31 for p from
            // 32 to 35. The list holds 36 entries in total.
            Control[] detectors = new Control[]
            {
                panelDetector01, panelDetector02, panelDetector03, panelDetector04,
                panelDetector05, panelDetector06, panelDetector07, panelDetector08,
                panelDetector09, panelDetector10, panelDetector11, panelDetector12,
                panelDetector13, panelDetector14, panelDetector15, panelDetector16,
                panelDetector17, panelDetector18, panelDetector19, panelDetector20,
                panelDetector21, panelDetector22, panelDetector23, panelDetector24,
                panelDetector25, panelDetector26, panelDetector27, panelDetector28,
                panelDetector29, panelDetector30, panelDetector31, panelDetector32,
                panelExpander01, panelExpander02, panelExpander03, panelExpander04
            };
            _containers = new List<Control>(detectors);
        }

        public bool IsScreenInFocus { get; set; }

        #region private functions

        /// <summary>
        /// Declared as readonly-style instance fields rather than const because Color is a struct,
        /// and C# allows const only for primitive, string and enum types.
        /// </summary>
        private Color DETECTOR_1_TO_32_BACKCOLOR = Color.FromArgb(218, 228, 238);
        private Color DETECTOR_33_TO_36_BACKCOLOR = Color.FromArgb(255, 224, 192);

        private Color DETECTOR_NORMAL_FORECOLOR = Color.FromArgb(51, 51, 51);
        private Color DETECTOR_SELECTED_FORECOLOR = Color.FromArgb(250, 250, 250);
        private Color DETECTOR_SELECTED_BACKCOLOR = Color.FromArgb(51, 151, 204);

        /// <summary>
        /// Runs once from the constructor after InitializeComponent. It configures the two list
        /// views the same way, attaches their row-selection handlers, and sizes the trouble tree
        /// header. It then blanks the status labels and hides the optional controls, which start
        /// invisible on every window.
        /// </summary>
        private void InitializeGUI()
        {
            // Partition list
            glacialListViewPartitions.WordWrap = false;
            glacialListViewPartitions.AlternatingColors = false;
            glacialListViewPartitions.ActivateRowHeader = true;
            glacialListViewPartitions.ActivateTransparentSelection();

            glacialListViewPartitions.SetResourceExtension(GlacialExtension.ResourceManager);
            // The handler is attached here rather than in the designer. Calling InitializeGUI a
            // second time would attach it again and fire it twice per selection change.
            glacialListViewPartitions.RowSelectedChanged += glacialListViewPartitions_RowSelectedChanged;

            // Outputs
            glacialListViewOutputsStatus.WordWrap = false;
            glacialListViewOutputsStatus.AlternatingColors = false;
            glacialListViewOutputsStatus.ActivateRowHeader = true;
            glacialListViewOutputsStatus.ActivateTransparentSelection();
            glacialListViewOutputsStatus.SetResourceExtension(GlacialExtension.ResourceManager);
            glacialListViewOutputsStatus.RowSelectedChanged += glacialListViewOutputsStatus_RowSelectedChanged;

            // Troubles list
            glacialTreeTroubles.HeaderHeight = 21;
            glacialTreeTroubles.HeaderVisible = true;

            glacialTreeTroubles.SetResourceExtension(GlacialExtension.ResourceManager);

            // Status labels start empty and stay blank until status data is shown.
            labelPartitionStatus.Text = string.Empty;
            labelDeviceClock.Text = string.Empty;
            labelActionsStatus.Text = string.Empty;

            buttonBypassMainUnitTamper.Hide();
            // Captures the caption the designer gave buttonServiceMode into _sirenMuteText, before
            // any later code changes that button's text.
            _sirenMuteText = buttonServiceMode.Text;

            // The keypad beep button and its three check boxes start hidden together.
            buttonOrangeKpExEnBeep.Hide();
            checkBoxKeypadExEn01.Hide();
            checkBoxKeypadExEn02.Hide();
            checkBoxKeypadExEn03.Hide();


            buttonOrangePanelRestart.Hide();
        }

        /// <summary>
        /// Picks a single appearance for a zone that may have several flags set, by testing them in
        /// a fixed priority: tamper, lost, alarm, soak test, arm, communication trouble, trouble,
        /// bypass, low battery, open, not used. The first true flag wins. With no flag set, the
        /// result is the Active appearance. For example, a zone with Alarm and Bypass both true
        /// returns the Alarm appearance, and one with Arm and LowBattery returns Arm. Open maps to
        /// the Trip appearance. _device must be non-null, or the first line throws
        /// NullReferenceException.
        /// </summary>
        private StatusColor GetStatusColorByZoneStatus(StatusZoneArgs zone_status)
        {
            var status_color = _device.Appearance.Detector.Active;

            if (zone_status.Tamper)
            {
                status_color = _device.Appearance.Detector.Tamper;
            }
            else if (zone_status.Lost)
            {
                status_color = _device.Appearance.Detector.Lost;
            }
            else if (zone_status.Alarm)
            {
                status_color = _device.Appearance.Detector.Alarm;
            }
            else if (zone_status.SoakTest)
            {
                status_color = _device.Appearance.Detector.SoakTest;
            }
            else if (zone_status.Arm)
            {
                status_color = _device.Appearance.Detector.Arm;
            }
            else if (zone_status.CommunicationTrouble)
            {
                status_color = _device.Appearance.Detector.CommunicationTrouble;
            }
            else if (zone_status.Trouble)
            {
                status_color = _device.Appearance.Detector.Trouble;
            }
            else if (zone_status.Bypass)
            {
                status_color = _device.Appearance.Detector.Bypass;
            }
            else if (zone_status.LowBattery)
            {
                status_color = _device.Appearance.Detector.LowBattery;
            }
            else if (zone_status.Open)
            {
                status_color = _device.Appearance.Detector.Trip;
            }
            else if (zone_status.NotUsed)
            {
                status_color = _device.Appearance.Detector.NotUsed;
            }
            return status_color;
        }

        /// <summary>
        /// Sets the label text, colour and font for one partition by testing flags in priority
        /// order: medic, panic, fire, false code, duress, alarm, arm, home/stay, reset required,
        /// ready to arm. The first true flag wins. The first six use the trouble colour and a bold
        /// font, and the last four use the normal colour and a regular font. If no flag is true,
        /// all three ref arguments keep the values the caller passed in. For example, Alarm and Arm
        /// both set yields the alarm text in bold trouble colour.
        /// </summary>
        private void SetPartitionDisplaySettings(StatusPartitionArgs partition_status,
                                             ref string text, ref Color fore_color, ref Font font)
        {
            if (partition_status.Medic)
            {
                text = Properties.Resources.PARTITION_STATUS_MEDIC_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                // A new Font object is created for each match, built from the form's font with
                // only the style changed.
                font = new Font(this.Font, FontStyle.Bold);
                return;
            }
            if (partition_status.Panic)
            {
                text = Properties.Resources.PARTITION_STATUS_PANIC_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                return;
            }
            if (partition_status.Fire)
            {
                text = Properties.Resources.PARTITION_STATUS_FIRE_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                return;
            }
            if (partition_status.FalseCode)
            {
                text = Properties.Resources.PARTITION_STATUS_FALSE_CODE_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                return;
            }
            if (partition_status.Duress)
            {
                text = Properties.Resources.PARTITION_STATUS_DURESS_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                return;
            }
            if (partition_status.Alarm)
            {
                text = Properties.Resources.PARTITION_STATUS_ALARM_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                return;
            }
            // Arm is tested only after all six alarm-type flags are clear, so an armed partition
            // in alarm shows the alarm text.
            if (partition_status.Arm)
            {
                text = Properties.Resources.PARTITION_STATUS_ARM_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
                return;
            }
            if (partition_status.HomeStay)
            {
                text = Properties.Resources.PARTITION_STATUS_HOME_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
                return;
            }
            if (partition_status.ResetRequired)
            {
                text = Properties.Resources.PARTITION_STATUS_RESET_REQUEST_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
                return;
            }
            // This is the last case and has no return because nothing follows it.
            if (partition_status.ReadyToArm)
            {
                text = Properties.Resources.PARTITION_STATUS_READY_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Casts the item's value to string and builds a StatusZoneArgs from it. A value that is
        /// not a string throws InvalidCastException. A null value is cast without error and passed
        /// to the constructor as null.
        /// </summary>
        private StatusZoneArgs GetZoneStatus(VariantItem item)
        {
            return new StatusZoneArgs((string)item.Value);
        }

        /// <summary>
        /// Updates one detector control from its status item. The status flags give the colour and
        /// blink setting, and allocation data from _bank decides visibility. A detector whose
        /// command offset is within the panel's zone count uses the zone allocation record. A
        /// higher offset uses the IO expander allocation flag. _device, _assistant and _bank must
        /// all be set, and the command name must resolve through the assistant.
        /// </summary>
        private void SetZoneStatus(CDICommonLib.ICDI detecor, VariantItem item)
        {
            StatusZoneArgs zone_status = GetZoneStatus(item);
            Color color = _device.Appearance.Detector.Active.Color;
            bool blink = _device.Appearance.Detector.Active.Blink;

            StatusColor sc = GetStatusColorByZoneStatus(zone_status);
            Command cmd = _assistant.GetCommand(item.VariantName);
            // Zone 33 - 36 are IO expanders
            if (cmd.Offset <= _device.Panel.Quantities.Zones)
            {
                // cmd.Offset is treated as 1-based, so it is shifted to a 0-based index for
                // IsExists. For example, with 32 zones, offset 5 checks index 4 and offset 32
                // checks index 31.
                VariantItem alloc_item = _bank.GetItem(VariantNames.Zone.Allocated);
                AllocationAccessory alloc = new AllocationAccessory() { Value = alloc_item.Value.ToString() };
                detecor.Visible = alloc.IsExists(cmd.Offset - 1);
            }
            else
            {
                // For offsets above the zone count, a single flag governs visibility. After
                // trimming, the exact string "1" shows the control and any other value hides it. A
                // missing item or a null value leaves Visible as it was.
                VariantItem alloc_item = _bank.GetItem(VariantNames.IOExpander.Allocated);
                if (alloc_item != null && alloc_item.Value != null)
                {
                    if (alloc_item.Value.ToString().Trim() == "1")
                    {
                        detecor.Visible = true;
                    }
                    else
                    {
                        detecor.Visible = false;
                    }
                }
            }
            // Colour and blink are applied whether or not the control was just hidden, so its
            // appearance is already current if it becomes visible later.
            detecor.StatusColor = sc.Color;
            detecor.Blink = sc.Blink;
        }

        /// <summary>
        /// Merges the status of every detector control into one StatusZoneArgs, combining each
        /// detector through Bind. It then reports the aggregate's colour to the device if the
        /// aggregate changed or has never been reported.
        /// </summary>
        private void CheckSystemStatus_Detectors()
        {
            StatusZoneArgs zone_status = new StatusZoneArgs();
            // Each control's Tag is the key the assistant uses to find its status item. Controls
            // with no matching item are skipped and add nothing to the aggregate.
            foreach (Control container in GetCDIControls())
            {
                VariantItem item = _assistant.GetItem(container.Tag);
                if (item != null)
                {
                    StatusZoneArgs zs = GetZoneStatus(item);
                    zone_status.Bind(zs);
                }
            }
            // Equal compares the new aggregate against the last reported one. The captured flag
            // forces a report on the very first call. For example, the first call reports even if
            // every detector is clear, and a second call with identical statuses fires nothing.
            if (!_system_status_zones.Equal(zone_status) || !_captured_system_status_detectors)
            {
                StatusColor sc = GetStatusColorByZoneStatus(zone_status);
                // The stored aggregate is replaced before the event fires, so later calls compare
                // against what was just reported.
                _system_status_zones = zone_status;
                _device.FireSystemStatusDetectorChanged(sc);
            }
            // Set after every call, including calls that fired nothing, so only the first check
            // bypasses the comparison.
            _captured_system_status_detectors = true;
        }
        #endregion
    }
}
