/*
 * Drives a WinForms status screen with detector panels, partition and output lists and a trouble
 * tree, turning raw status values into colors, blink flags, texts and fonts. The constructor
 * builds the designer controls, then InitializeGUI tunes the list views and the tree and hides the
 * conditional action controls, and finally the 50 detector panels are gathered into _containers in
 * numeric order. Detector status flows from a VariantItem's string value into a StatusZoneArgs,
 * whose flags GetStatusColorByZoneStatus ranks into a single StatusColor taken from
 * _device.Appearance. CheckSystemStatus_Detectors merges every detector's status into one
 * system-wide value and notifies the device only when that value changes, or on the first check.
 * All the status methods share _device, which must be assigned before any of them run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialTreeList;

using CDICommonLib;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.BaseClass;
using Device = TeldaNix.Configuration.Data.Device.Device;
using ProsysPlus;

namespace LightSys
{
    public partial class StatusWindow : FormEx,
                                        IScreen,
                                        IWindowIdentifier
    {

        #region Constanta
        /// <summary>
        /// Sentinel for "no image"; -1 is the WinForms convention for an image index that selects
        /// nothing from an image list.
        /// </summary>
        private const int NO_IMAGE_INDEX = -1;

        /// <summary>
        /// Image-list positions for the trouble and status icons; they must match the order in
        /// which images sit in the list they are used with, or rows show the wrong icon.
        /// </summary>
        private const int TROUBLE_IMAGE_INDEX = 0;
        private const int STATUS_IMAGE_INDEX = 1;

        /// <summary>
        /// Sentinel for "no column"; -1 can never collide with a real zero-based column index.
        /// </summary>
        private const int NO_COLUMN_INDEX = -1;

        //glacialListViewPartitions
        private const int LEAD_PARTITION = 1;
        private const int LEAD_UO = 3;
        private const int LEAD_ACTIONS = 4;
        
        /// <summary>
        /// Zero-based column order of glacialListViewPartitions: number, label, status. If the
        /// designer column layout changes, these must change with it.
        /// </summary>
        private const int PARTITION_COLUMN_INDEX_NUMER = 0;
        private const int PARTITION_COLUMN_INDEX_LABEL = 1;
        private const int PARTITION_COLUMN_INDEX_STATUS = 2;

        //glacialListViewOutputsStatus
        private const int UO_COLUMN_INDEX_NUMER = 0;
        /// <summary>
        /// Label and status columns of glacialListViewOutputsStatus follow the number column at
        /// index 0; keep them in step with the designer columns.
        /// </summary>
        private const int UO_COLUMN_INDEX_LABEL = 1;
        private const int UO_COLUMN_INDEX_STATUS = 2;

        //glacialTreeTroubles
        private const int TROUBLE_COLUMN_INDEX_UNIT = 0;
        /// <summary>
        /// Trouble text sits in the second column of glacialTreeTroubles, after the unit column at
        /// index 0.
        /// </summary>
        private const int TROUBLE_COLUMN_INDEX_TROUBLES = 1;

        /// <summary>
        /// Fixed top-level row positions in the trouble tree, seven rows indexed 0 to 6 from system
        /// through IPC; they hold only if the rows are created in exactly this order.
        /// </summary>
        private const int SYSTEM_TROUBLE_ROW_INDEX_ = 0;
        private const int KEYFOB_TROUBLE_ROW_INDEX_ = 1;
        private const int KEYPAD_TROUBLE_ROW_INDEX_ = 2;
        private const int SIREN_TROUBLE_ROW_INDEX_ = 3;
        private const int IO_TROUBLE_ROW_INDEX_ = 4;
        private const int GSM_TROUBLE_ROW_INDEX_ = 5;
        private const int IPC_TROUBLE_ROW_INDEX_ = 6;

        /// <summary>
        /// A single char, so it can be passed straight to string.Split or used in one-character
        /// joins.
        /// </summary>
        private const char SIREN_MENU_TOOL_STRIP_DELIMETER = '.';

        /// <summary>
        /// The start and stop commands each have a matching value constant below; those values are
        /// strings, not integers.
        /// </summary>
        private const string PROG_START_COMMAND = "PROG_START";
        private const string PROG_STOP_COMMAND = "PROG_STOP";
        private const string PROG_START_VALUE = "1";
        private const string PROG_STOP_VALUE = "2";

        /// <summary>
        /// Expansion type identifiers are plain strings, so "STU" and "STU2" are distinct values
        /// and both need checking; STU_OUTPUT_COUNT is 8.
        /// </summary>
        private const string STU_OUTPUT_EXP_TYPE = "STU";
        private const string STU_OUTPUT_EXP_TYPE2 = "STU2";
        private const int STU_OUTPUT_COUNT = 8;
        #endregion

        #region Logging

        /// <summary>
        /// Filled in the constructor by reflection on the constructor itself, giving the module
        /// file name and the class name for log entries.
        /// </summary>
        private string _moduleName;
        private string _className;

        /// <summary>
        /// Static, so every StatusWindow instance shares it; the first constructor to run looks it
        /// up in the AppDomain and later instances reuse it.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass;
        #endregion Logging

        #region Private Data Members
        /// <summary>
        /// A fresh Guid for each window instance, so no two status windows share an identifier.
        /// </summary>
        private Guid                            _screen_id                  = System.Guid.NewGuid();
        /// <summary>
        /// Starts null; the status methods dereference _device without a null check, so it must be
        /// assigned before status data is processed.
        /// </summary>
        private Device                          _device                     = null;
        /// <summary>
        /// Resolves a control's Tag into the VariantItem that holds its current value, as used in
        /// CheckSystemStatus_Detectors.
        /// </summary>
        private Assistant                       _assistant                  = new Assistant();

        private LegendWindow                    _legend_win                 = null;

        /// <summary>
        /// Last system-wide zone and partition statuses; CheckSystemStatus_Detectors compares each
        /// new aggregate against _system_status_zones to decide whether to notify the device.
        /// </summary>
        private StatusZoneArgs                  _system_status_zones        = new StatusZoneArgs();
        private StatusPartitionArgs             _system_status_partitions   = new StatusPartitionArgs();

        private decimal _deviceVer;
        
        private bool                            _online                     = false;
        private bool                            _posted                     = false;
        /// <summary>
        /// Both stay false until the first system-status check completes, which forces that first
        /// check to report even when the aggregate equals the default-constructed value.
        /// </summary>
        private bool                            _captured_system_status_detectors = false;
        private bool                            _captured_system_status_partitions = false;
        private bool                            _editable                   = true;

        /// <summary>
        /// Holds the 50 detector panels, filled once in the constructor.
        /// </summary>
        private List<Control>                   _containers;
        private Manager                         _cdi_manager                = null;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen = null;
        private AccessRights                    _access_rights              = null;

        /// <summary>
        /// Each action button has its own wait state, and all three start as NotWatting.
        /// </summary>
        private buttonStatusWaitChange          _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.NotWatting;
        private buttonStatusWaitChange          _buttonSirenMuteWaitFor     = buttonStatusWaitChange.NotWatting;
        private buttonStatusWaitChange          _buttonServiceModeWaitFor   = buttonStatusWaitChange.NotWatting;
        /// <summary>
        /// Filled in InitializeGUI with the siren mute button's designer caption, read just before
        /// the button is hidden.
        /// </summary>
        private string                          _sirenMuteText              = string.Empty;
        

        /// <summary>
        /// Plain auto-properties: setting them runs no validation and does not refresh the screen.
        /// </summary>
        public int KeypadExEnBeepIdSelected { set; get; }
        public bool KeypadExEnBeepOperationSelected { set; get; }

        private bool _bFirstRequest = true;

        private BankStorage _bank = null;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripZoneBypass;
        private System.Windows.Forms.ToolStripMenuItem bypassToolStripMenuItem;
        private System.Windows.Forms.Panel panel78;
        private System.Windows.Forms.Panel panel83;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panel60;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.Panel panel63;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Panel panel64;
        private System.Windows.Forms.Panel panelMiddle;
        private System.Windows.Forms.Panel panelPartitions2;
        private System.Windows.Forms.Panel panelPartitions4;
        private System.Windows.Forms.Panel panel46;
        private GLListView glacialListViewPartitions;
        private System.Windows.Forms.Panel panelPartitions3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelZones2;
        private System.Windows.Forms.Panel panelZones4;
        private System.Windows.Forms.Panel panelZones5;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelZones3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label labelPartitionStatus;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ImageList imageListMain;
        private ButtonBlue buttonLegend;
        private System.Windows.Forms.ToolTip toolTipDetectors;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripPartitionArmDisarm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPartitionArmDisarm;
        private System.Windows.Forms.Panel panelOutputs1;
        private System.Windows.Forms.Panel panelOutputs2;
        private System.Windows.Forms.Panel panelOutputs4;
        private System.Windows.Forms.Panel panel56;
        private GLListView glacialListViewOutputsStatus;
        private System.Windows.Forms.Panel panelOutputs3;
        private System.Windows.Forms.Label label37;
        private GLTreeView glacialTreeTroubles;
        private System.Windows.Forms.Panel panelClock2;
        private System.Windows.Forms.Panel panelClock4;
        private System.Windows.Forms.Panel panelClock3;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel26;
        /// <summary>
        /// Detector panels are declared here in designer order, not numeric order; the constructor
        /// rebuilds the numeric sequence in _containers.
        /// </summary>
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
        private ButtonOrange buttonSetClock;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUODeactive;
        private ButtonOrange buttonBypassMainUnitTamper;
        private System.Windows.Forms.Panel panelActions1;
        private System.Windows.Forms.Panel panelActions2;
        private System.Windows.Forms.Panel panelActions4;
        private ButtonOrange buttonRemoteReset;
        private System.Windows.Forms.Panel panelActions3;
        private System.Windows.Forms.Label labelActions;
        private System.Windows.Forms.Label labelDeviceClock;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label labelActionsStatus;
        private System.Windows.Forms.Label label40;
        private ButtonOrange ButtonSirenMute;
        private System.Windows.Forms.CheckBox checkBoxKeypadExEn03;
        private System.Windows.Forms.CheckBox checkBoxKeypadExEn02;
        private System.Windows.Forms.CheckBox checkBoxKeypadExEn01;
        private ButtonOrange buttonServiceMode;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panelDetector50;
        private System.Windows.Forms.Panel panel33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel36;
        private System.Windows.Forms.Panel panelDetector49;
        private System.Windows.Forms.Panel panel39;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel panel52;
        private System.Windows.Forms.Panel panelDetector48;
        private System.Windows.Forms.Panel panel67;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel68;
        private System.Windows.Forms.Panel panelDetector47;
        private System.Windows.Forms.Panel panel72;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Panel panel73;
        private System.Windows.Forms.Panel panelDetector46;
        private System.Windows.Forms.Panel panel75;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel panel80;
        private System.Windows.Forms.Panel panelDetector45;
        private System.Windows.Forms.Panel panel85;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Panel panel87;
        private System.Windows.Forms.Panel panelDetector44;
        private System.Windows.Forms.Panel panel92;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel panel95;
        private System.Windows.Forms.Panel panelDetector43;
        private System.Windows.Forms.Panel panel101;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Panel panel151;
        private System.Windows.Forms.Panel panelDetector42;
        private System.Windows.Forms.Panel panel153;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Panel panel154;
        private System.Windows.Forms.Panel panelDetector41;
        private System.Windows.Forms.Panel panel156;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Panel panel104;
        private System.Windows.Forms.Panel panelDetector40;
        private System.Windows.Forms.Panel panel110;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel panel113;
        private System.Windows.Forms.Panel panelDetector39;
        private System.Windows.Forms.Panel panel119;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Panel panel122;
        private System.Windows.Forms.Panel panelDetector38;
        private System.Windows.Forms.Panel panel128;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel panel131;
        private System.Windows.Forms.Panel panelDetector37;
        private System.Windows.Forms.Panel panel137;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel139;
        private System.Windows.Forms.Panel panelDetector36;
        private System.Windows.Forms.Panel panel141;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel panel142;
        private System.Windows.Forms.Panel panelDetector35;
        private System.Windows.Forms.Panel panel144;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Panel panel145;
        private System.Windows.Forms.Panel panelDetector34;
        private System.Windows.Forms.Panel panel147;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel panel148;
        private System.Windows.Forms.Panel panelDetector33;
        private System.Windows.Forms.Panel panel150;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Panel panelClock1;
        #endregion Controls

        #region Public Events

        /// <summary>
        /// Each event is null until a handler subscribes, so raising one needs a null check.
        /// </summary>
        public event RequestExecuteEventHandler       RequestExecute;
        public event RequestBankSaveEventHandler       RequestBankSave;
        public event RequestTransferEventHandler      RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler   RequestScreenPopup;
        public event RequestAuditEventHandler         RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;
        #endregion       
             
        #region Colors

        /// <summary>
        /// Fixed RGB backgrounds for the two detector ranges; the second range uses a warm tone
        /// that sets it apart from the first.
        /// </summary>
        private System.Drawing.Color    DETECTOR_1_TO_32_BACKCOLOR      = System.Drawing.Color.FromArgb(218, 228, 238);
        private System.Drawing.Color    DETECTOR_33_TO_36_BACKCOLOR     = System.Drawing.Color.FromArgb(255, 224, 192);

        /// <summary>
        /// Selected detectors use light text on a blue background, the inverse of the dark text
        /// used normally.
        /// </summary>
        private System.Drawing.Color    DETECTOR_NORMAL_FORECOLOR       = System.Drawing.Color.FromArgb(51, 51, 51);
        private System.Drawing.Color    DETECTOR_SELECTED_FORECOLOR     = System.Drawing.Color.FromArgb(250, 250, 250);
        private System.Drawing.Color    DETECTOR_SELECTED_BACKCOLOR     = System.Drawing.Color.FromArgb(51, 151, 204);
        #endregion

        #region CTOR
        public StatusWindow()
        {
            // GetCurrentMethod returns the constructor here, so Module.Name is the module file
            // name and DeclaringType.Name is StatusWindow, even when a subclass is constructed.
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance fetches the logger. A missing "LOG4NET" entry leaves the
            // field null, so the next window to be constructed tries again.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            // Reset so this window's first status check always notifies the device.
            _captured_system_status_detectors = false;
            _captured_system_status_partitions = false;

            // InitializeComponent must run first, because InitializeGUI and the panel list below
            // read designer-created controls that are null until it has run.
            InitializeComponent();
            InitializeGUI();
            // Set after InitializeGUI, overriding any designer value.
            this.glacialTreeTroubles.AllowColumnResizing = true;

            // Index i holds the panel for detector i+1, e.g. index 0 is panelDetector01 and index
            // 49 is panelDetector50, so indexing by detector number needs a subtraction of one.
            _containers = new List<Control>(new Control[]{
                                panelDetector01,
                                panelDetector02,
                                panelDetector03,
                                panelDetector04,
                                panelDetector05,
                                panelDetector06,
                                panelDetector07,
                                panelDetector08,
                                panelDetector09,
                                panelDetector10,
                                panelDetector11,
                                panelDetector12,
                                panelDetector13,
                                panelDetector14,
                                panelDetector15,
                                panelDetector16,
                                panelDetector17,
                                panelDetector18,
                                panelDetector19,
                                panelDetector20,
                                panelDetector21,
                                panelDetector22,
                                panelDetector23,
                                panelDetector24,
                                panelDetector25,
                                panelDetector26,
                                panelDetector27,
                                panelDetector28,
                                panelDetector29,
                                panelDetector30,
                                panelDetector31,
                                panelDetector32,
                                panelDetector33,
                                panelDetector34,
                                panelDetector35,
                                panelDetector36,
                                panelDetector37,
                                panelDetector38,
                                panelDetector39,
                                panelDetector40,
                                panelDetector41,
                                panelDetector42,
                                panelDetector43,
                                panelDetector44,
                                panelDetector45,
                                panelDetector46,
                                panelDetector47,
                                panelDetector48,
                                panelDetector49,
                                panelDetector50
                    });
        }
        #endregion
        #region Properties

        /// <summary>
        /// Auto-property with no side effects; setting it does not repaint or refresh anything.
        /// </summary>
        public bool IsScreenInFocus { get; set; }
        #endregion Properties

        #region UI Initialization
        /// <summary>
        /// Init GUI
        /// </summary>
        private void InitializeGUI()
        {
            //
            // glacialListViewPartitions
            //
            this.glacialListViewPartitions.WordWrap = false;
            // Both list views get the same setup: no word wrap, no alternating row colors, a row
            // header, transparent selection, and localized strings from the shared Glacial
            // resource manager.
            this.glacialListViewPartitions.AlternatingColors = false;
            this.glacialListViewPartitions.ActivateRowHeader = true;
            this.glacialListViewPartitions.ActivateTransparentSelection();
            this.glacialListViewPartitions.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            // The handler is subscribed in code, not in the designer, so InitializeGUI must run
            // only once; a second subscription would call the handler twice per selection change.
            this.glacialListViewPartitions.RowSelectedChanged += glacialListViewPartitions_RowSelectedChanged;

            //
            // glacialListViewOutputsStatus
            //
            this.glacialListViewOutputsStatus.WordWrap = false;
            this.glacialListViewOutputsStatus.AlternatingColors = false;
            this.glacialListViewOutputsStatus.ActivateRowHeader = true;
            this.glacialListViewOutputsStatus.ActivateTransparentSelection();
            this.glacialListViewOutputsStatus.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            this.glacialListViewOutputsStatus.RowSelectedChanged += new GLVRowSelectedChangedEventHandler(glacialListViewOutputsStatus_RowSelectedChanged);


            //
            // glacialTreeTroubles
            //
            this.glacialTreeTroubles.HeaderHeight = 21;         // px
            // The tree shows its header at a fixed 21-pixel height and takes its strings from the
            // same resource manager as the list views.
            this.glacialTreeTroubles.HeaderVisible = true;
            this.glacialTreeTroubles.SetResourceExtension(Globals.GlacialExtension.ResourceManager);


            //
            // Status
            //
            this.labelPartitionStatus.Text = string.Empty;
            // All three status labels start blank, so no designer placeholder text shows before
            // the first status arrives.
            this.labelDeviceClock.Text = string.Empty;
            this.labelActionsStatus.Text = string.Empty;

            //
            // Status - BypassTamper
            //
            this.buttonBypassMainUnitTamper.Hide();

            //
            // Status - ServiceMode
            //
            this._sirenMuteText = this.ButtonSirenMute.Text;
            // The caption was read on the line above, before hiding. The siren mute button and the
            // three keypad checkboxes start hidden, like the tamper bypass button above.
            this.ButtonSirenMute.Hide();
            this.checkBoxKeypadExEn01.Hide();
            this.checkBoxKeypadExEn02.Hide();
            this.checkBoxKeypadExEn03.Hide();

           }

        #endregion UI Initialization

        #region Statuses         
        /// <summary>
        /// Get's the color to show a detector in and blink status
        /// </summary>
        /// <param name="zoneStatus">The zone status</param>
        /// <returns>Status</returns>
        private StatusColor GetStatusColorByZoneStatus(StatusZoneArgs zone_status)
        {
            // Defaults to Active when no flag below is set. The checks run in priority order and
            // the first true flag wins: a zone with both Bypass and LowBattery set shows the
            // Bypass appearance, and Tamper overrides everything else.
            StatusColor status = _device.Appearance.Detector.Active;

            if (zone_status.Tamper == true)
            {
                status = _device.Appearance.Detector.Tamper;
            }
            else if (zone_status.Lost == true)
            {
                status = _device.Appearance.Detector.Lost;
            }
            else if (zone_status.Alarm == true)
            {
                status = _device.Appearance.Detector.Alarm;
            }
            else if (zone_status.SoakTest == true)
            {
                status = _device.Appearance.Detector.SoakTest;
            }
            else if (zone_status.Arm == true)
            {
                status = _device.Appearance.Detector.Arm;
            }
            else if (zone_status.CommunicationTrouble == true)
            {
                status = _device.Appearance.Detector.CommunicationTrouble;
            }
            else if (zone_status.Trouble == true)
            {
                status = _device.Appearance.Detector.Trouble;
            }
            else if (zone_status.Bypass == true)
            {
                status = _device.Appearance.Detector.Bypass;
            }
            else if (zone_status.LowBattery == true)
            {
                status = _device.Appearance.Detector.LowBattery;
            }
            else if (zone_status.Open == true)
            {
                // An open zone uses the Trip appearance; there is no separate Open entry.
                status = _device.Appearance.Detector.Trip;
            }
            else if (zone_status.Hours24 == true)
            {
                status = _device.Appearance.Detector.Hours24;
            }
            else if (zone_status.NotUsed == true)
            {
                // NotUsed is checked last, so any other flag set on an unused zone takes
                // precedence over it.
                status = _device.Appearance.Detector.NotUsed;
            }

            // Returns the whole StatusColor, so callers get both Color and Blink from one lookup.
            return (status);
        }

        /// <summary>
        /// Overwrites the caller's text, color and font only when a flag matches; if none is set,
        /// all three ref values come back unchanged, so callers must preset defaults. Medic, Panic,
        /// Fire, FalseCode, Duress and Alarm rank first and show bold in the trouble color. Arm,
        /// HomeStay, ResetRequired and ReadyToArm follow in regular style with the normal color.
        /// For example, a partition that is both armed and in alarm shows the alarm text in bold.
        /// </summary>
        private void SetPartitionDisplaySettings(StatusPartitionArgs partition_status, ref string text, ref Color fore_color, ref Font font)
        {
            if (partition_status.Medic == true)
            {
                text        = Properties.Resources.PARTITION_STATUS_MEDIC_TEXT;
                fore_color  = ColorStylePicker.TroubleForeColor;
                // Each match allocates a new Font derived from the form's own Font and replaces
                // the font passed in by ref; that previous font is not disposed here.
                font        = new Font(Font, FontStyle.Bold);
            }
            else if (partition_status.Panic == true)
            {
                text        = Properties.Resources.PARTITION_STATUS_PANIC_TEXT;
                fore_color  = ColorStylePicker.TroubleForeColor;
                font        = new Font(Font, FontStyle.Bold);
            }
            else if (partition_status.Fire == true)
            {
                text        = Properties.Resources.PARTITION_STATUS_FIRE_TEXT;
                fore_color  = ColorStylePicker.TroubleForeColor;
                font        = new Font(Font, FontStyle.Bold);
            }
            else if (partition_status.FalseCode == true)
            {
                text        = Properties.Resources.PARTITION_STATUS_FALSE_CODE_TEXT;
                fore_color  = ColorStylePicker.TroubleForeColor;
                font        = new Font(Font, FontStyle.Bold);
            }
            else if (partition_status.Duress == true)
            {
                text        = Properties.Resources.PARTITION_STATUS_DURESS_TEXT;
                fore_color  = ColorStylePicker.TroubleForeColor;
                font        = new Font(Font, FontStyle.Bold);
            }
            else if (partition_status.Alarm == true)
            {
                text        = Properties.Resources.PARTITION_STATUS_ALARM_TEXT;
                fore_color  = ColorStylePicker.TroubleForeColor;
                font        = new Font(Font, FontStyle.Bold);
            }
            else if (partition_status.Arm == true)
            {
                // Arm outranks HomeStay, so a partition flagged as both shows the arm text.
                text        = Properties.Resources.PARTITION_STATUS_ARM_TEXT;
                fore_color  = ColorStylePicker.ForeColor;
                font        = new Font(Font, FontStyle.Regular);
            }
            else if (partition_status.HomeStay == true)
            {
                text        = Properties.Resources.PARTITION_STATUS_HOME_TEXT;
                fore_color  = ColorStylePicker.ForeColor;
                font        = new Font(Font, FontStyle.Regular);
            }
            else if (partition_status.ResetRequired == true)
            {
                text        = Properties.Resources.PARTITION_STATUS_RESET_REQUEST_TEXT;
                fore_color  = ColorStylePicker.ForeColor;
                font        = new Font(Font, FontStyle.Regular);
            }
            else if (partition_status.ReadyToArm == true)
            {
                // ReadyToArm has the lowest priority and is reported only when no alarm, arm, home
                // or reset state is set.
                text        = Properties.Resources.PARTITION_STATUS_READY_TEXT;
                fore_color  = ColorStylePicker.ForeColor;
                font        = new Font(Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Get's all zone's status
        /// </summary>
        /// <param name="item">Item Variation</param>
        /// <returns>Status</returns>
        private StatusZoneArgs GetZoneStatus(VariantItem item)
        {
            // The item's Value must be a string, since the explicit cast throws
            // InvalidCastException for any other type; parsing the text is left to the
            // StatusZoneArgs constructor.
            return (new StatusZoneArgs((string)(item.Value)));
        }
        
        /// <summary>
        /// Sets the detector status 
        /// </summary>
        /// <param name="detecor">Target detector</param>
        /// <param name="item">The status of the detector</param>
        private void SetZoneStatus(ICDI detecor, VariantItem item)
        {
            // Parses the raw value, ranks its flags into one appearance, and applies its color and
            // blink to the detector control.
            StatusZoneArgs  zone_status   = GetZoneStatus(item);

            StatusColor     status        = GetStatusColorByZoneStatus(zone_status);

            detecor.StatusColor = status.Color;
            detecor.Blink       = status.Blink;
            // Visibility follows IsExists apart from the color, so a zone that does not exist is
            // hidden while its color and blink are still updated.
            detecor.Visible     = zone_status.IsExists;
        }
        /// <summary>
        /// Check current system status
        /// </summary>
        private void CheckSystemStatus_Detectors()
        {
            // Starts from a fresh StatusZoneArgs and folds each detector's status into it through
            // Bind, giving one combined status for the whole system.
            StatusZoneArgs  current_zone_status = new StatusZoneArgs();

            foreach (Control detecor in GetCDIControls())
            {
                // Only controls whose Tag resolves to a VariantItem contribute; a null item is
                // skipped rather than treated as an empty status.
                VariantItem item = _assistant.GetItem(detecor.Tag);
                if (item != null)
                {
                    StatusZoneArgs zone_status = GetZoneStatus(item);
                    current_zone_status.Bind(zone_status);
                }
            }

            // Notify when the combined status differs from the last one reported, or on the first
            // call regardless. On the first call the flag is false, so it notifies even with no
            // flags set; a second call with the same aggregate finds Equal true and the flag true,
            // so it stays silent.
            if ((_system_status_zones.Equal(current_zone_status) == false) || 
                (_captured_system_status_detectors == false))
            {
                // The combined status is ranked with the same priority rules as a single zone, so
                // the system appearance reflects the most severe flag present in the merged value.
                StatusColor status = GetStatusColorByZoneStatus(current_zone_status);

                // Cached so the next call compares against the value just reported.
                _system_status_zones = current_zone_status;
                
                _device.FireSystemStatusDetectorChanged(status);
            }

            // Set on every path after the first check, so later calls notify only when the
            // combined status changes.
            _captured_system_status_detectors = true;
        }
        #endregion
    }
}
