/*
 * Drives the status screen's detector and partition indicators. The constructor collects 512
 * detector panels and 32 partition LEDs in fixed order. Zone status flags are reduced to one
 * appearance colour by a fixed precedence, and partition flags to display text, colour, font and
 * LED state. CheckSystemStatus_Detectors and CheckSystemStatus_Partitions fold per-zone and
 * per-partition status into aggregates cached in _system_status_zones and
 * _system_status_partitions, and raise device events only on change or first call.
 * ChangeSystemStatus_Detectors merges both caches through numeric priorities, so a partition alarm
 * can outrank a weaker zone colour.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Services;
using LightSysPlus.Globals;

namespace LightSysPlus
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        // Event handlers
        public event RequestExecuteEventHandler RequestExecute;
        /// <summary>
        /// Request and notification events exposed by the screen; none of them is raised in the
        /// code shown here, so subscribers depend on other members of this partial class to fire
        /// them.
        /// </summary>
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        public int KeypadExEnBeepIdSelected { get; set; }
        public bool KeypadExEnBeepOperationSelected { get; set; }

        #region DETECTOR_STATUS To 32

        /// <summary>
        /// Fixed palette for detector panels: one back colour for the first 32 panels, another for
        /// panels 33 to 36, and a normal and selected fore/back pair; these are instance fields,
        /// not constants, so each window holds its own copy.
        /// </summary>
        private Color DETECTOR_1_TO_32_BACKCOLOR = Color.FromArgb(218, 228, 238);
        private Color DETECTOR_33_TO_36_BACKCOLOR = Color.FromArgb(255, 224, 192);
        private Color DETECTOR_NORMAL_FORECOLOR = Color.FromArgb(51, 51, 51);
        private Color DETECTOR_SELECTED_FORECOLOR = Color.FromArgb(250, 250, 250);
        private Color DETECTOR_SELECTED_BACKCOLOR = Color.FromArgb(51, 151, 204);

        #endregion


        /// <summary>
        /// Builds the window's state before any designer controls exist, then creates the controls,
        /// tunes them, and finally captures the detector panels and partition LEDs into ordered
        /// lists that the status code indexes by position.
        /// </summary>
        public StatusWindow()
        {
            // Reflection on the running constructor yields the module file name and the declaring
            // type name without hard-coding either string.
            _moduleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The logger is taken from the application domain slot named "LOG4NET" only when none
            // is held yet; the cast throws InvalidCastException if the slot holds another type,
            // and the field stays null if the slot is empty.
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            // Both capture flags start false so that the first CheckSystemStatus_Detectors and
            // CheckSystemStatus_Partitions calls raise their device events even when the new
            // aggregate equals the freshly constructed default.
            _captured_system_status_detectors = false;
            _captured_system_status_partitions = false;
            // Each window instance gets its own new GUID as its screen identifier.
            _screen_id = Guid.NewGuid();
            // Empty aggregates serve as the "previous" values that the first status checks compare
            // against.
            _system_status_zones = new StatusZoneArgs();
            _system_status_partitions = new StatusPartitionArgs();
            _assistant = new Assistant();
            _assistantFirstItems = new List<VariantItem>();

            // InitializeComponent must come first: InitializeGUI and the panel and LED lists below
            // all read designer-created controls, which are null until it runs.
            InitializeComponent();
            InitializeGUI();

            // Set after InitializeGUI so this column-resizing setting is applied on top of the
            // header settings made there.
            glacialTreeTroubles.AllowColumnResizing = true;

            // Setup Detectors
            Control[] c = new Control[]{panelDetector01,    panelDetector02,   panelDetector03,   panelDetector04 ,  panelDetector05,
                                 panelDetector06,   panelDetector07,   panelDetector08,   panelDetector09 ,  panelDetector10,
                                 panelDetector11,   panelDetector12,   panelDetector13,   panelDetector14 ,  panelDetector15,
                                 panelDetector16,   panelDetector17,   panelDetector18,   panelDetector19 ,  panelDetector20,
                                 panelDetector21,   panelDetector22,   panelDetector23,   panelDetector24 ,  panelDetector25,
                                 panelDetector26,   panelDetector27,   panelDetector28,   panelDetector29 ,  panelDetector30,
                                 panelDetector31,   panelDetector32,   panelDetector33,   panelDetector34,   panelDetector35,
                                 panelDetector36,   panelDetector37,   panelDetector38,   panelDetector39 ,  panelDetector40,
                                 panelDetector41,   panelDetector42,   panelDetector43,   panelDetector44,
                panelDetector45,panelDetector46,panelDetector47,    panelDetector48,   panelDetector49,panelDetector50,   panelDetector51,panelDetector52,panelDetector53,panelDetector54,   panelDetector55,
                                 panelDetector56,   panelDetector57,   panelDetector58,   panelDetector59 ,  panelDetector60,
                                 panelDetector61,   panelDetector62,   panelDetector63,   panelDetector64 ,  panelDetector65,
                                 panelDetector66,   panelDetector67,   panelDetector68,   panelDetector69 ,  panelDetector70,
                                 panelDetector71,   panelDetector72,   panelDetector73,   panelDetector74 ,  panelDetector75,
                                 panelDetector76,   panelDetector77,   panelDetector78,   panelDetector79 ,  panelDetector80,
                                 panelDetector81,   panelDetector82,   panelDetector83,   panelDetector84 ,  panelDetector85,
                                 panelDetector86,   panelDetector87,   panelDetector88,   panelDetector89 ,  panelDetector90,
                                 panelDetector91,   panelDetector92,   panelDetector93,   panelDetector94 ,  panelDetector95,
                                 panelDetector96,   panelDetector97,   panelDetector98,   panelDetector99 ,  panelDetector100,
                                 panelDetector101,  panelDetector102,  panelDetector103,  panelDetector104,  panelDetector105,
                                 panelDetector106,  panelDetector107,  panelDetector108,  panelDetector109,  panelDetector110,
                                 panelDetector111,  panelDetector112,  panelDetector113,  panelDetector114,  panelDetector115,
                                 panelDetector116,  panelDetector117,  panelDetector118,  panelDetector119,  panelDetector120,
                                 panelDetector121,  panelDetector122,  panelDetector123,  panelDetector124,  panelDetector125,
                                 panelDetector126,  panelDetector127,  panelDetector128,  panelDetector129,  panelDetector130,
                                 panelDetector131,  panelDetector132,  panelDetector133,  panelDetector134,  panelDetector135,
                                 panelDetector136,  panelDetector137,  panelDetector138,  panelDetector139,  panelDetector140,
                                 panelDetector141,  panelDetector142,  panelDetector143,  panelDetector144,  panelDetector145,
                                 panelDetector146,  panelDetector147,  panelDetector148,  panelDetector149,  panelDetector150,
                                 panelDetector151,  panelDetector152,  panelDetector153,  panelDetector154,  panelDetector155,
                                 panelDetector156,  panelDetector157,  panelDetector158,  panelDetector159,  panelDetector160,
                                 panelDetector161,  panelDetector162,  panelDetector163,  panelDetector164,  panelDetector165,
                                 panelDetector166,  panelDetector167,  panelDetector168,  panelDetector169,  panelDetector170,
                                 panelDetector171,  panelDetector172,  panelDetector173,  panelDetector174,  panelDetector175,
                                 panelDetector176,  panelDetector177,  panelDetector178,  panelDetector179,  panelDetector180,
                                 panelDetector181,  panelDetector182,  panelDetector183,  panelDetector184,  panelDetector185,
                                 panelDetector186,  panelDetector187,  panelDetector188,  panelDetector189,  panelDetector190,
                                 panelDetector191,  panelDetector192,  panelDetector193,  panelDetector194,  panelDetector195,
                                 panelDetector196,  panelDetector197,  panelDetector198,  panelDetector199,  panelDetector200,
                                 panelDetector201,  panelDetector202,  panelDetector203,  panelDetector204,  panelDetector205,
                                 panelDetector206,  panelDetector207,  panelDetector208,  panelDetector209,  panelDetector210,
                                 panelDetector211,  panelDetector212,  panelDetector213,  panelDetector214,  panelDetector215,
                                 panelDetector216,  panelDetector217,  panelDetector218,  panelDetector219,  panelDetector220,
                                 panelDetector221,  panelDetector222,  panelDetector223,  panelDetector224,  panelDetector225,
                                 panelDetector226,  panelDetector227,  panelDetector228,  panelDetector229,  panelDetector230,
                                 panelDetector231,  panelDetector232,  panelDetector233,  panelDetector234,  panelDetector235,
                                 panelDetector236,  panelDetector237,  panelDetector238,  panelDetector239,  panelDetector240,
                                 panelDetector241,  panelDetector242,  panelDetector243,  panelDetector244,  panelDetector245,
                                 panelDetector246,  panelDetector247,  panelDetector248,  panelDetector249,  panelDetector250,
                                 panelDetector251,  panelDetector252,  panelDetector253,  panelDetector254,  panelDetector255,
                                 panelDetector256,
                                 panelDetector257,  panelDetector258,  panelDetector259,  panelDetector260,  panelDetector261,
                                 panelDetector262,  panelDetector263,  panelDetector264,  panelDetector265,  panelDetector266,
                                 panelDetector267,  panelDetector268,  panelDetector269,  panelDetector270,  panelDetector271,
                                 panelDetector272,  panelDetector273,  panelDetector274,  panelDetector275,  panelDetector276,
                                 panelDetector277,  panelDetector278,  panelDetector279,  panelDetector280,  panelDetector281,
                                 panelDetector282,  panelDetector283,  panelDetector284,  panelDetector285,  panelDetector286,
                                 panelDetector287,  panelDetector288,  panelDetector289,  panelDetector290,  panelDetector291,
                                 panelDetector292,  panelDetector293,  panelDetector294,  panelDetector295,  panelDetector296,
                                 panelDetector297,  panelDetector298,  panelDetector299,  panelDetector300,  panelDetector301,
                                 panelDetector302,  panelDetector303,  panelDetector304,  panelDetector305,  panelDetector306,
                                 panelDetector307,  panelDetector308,  panelDetector309,  panelDetector310,  panelDetector311,
                                 panelDetector312,  panelDetector313,  panelDetector314,  panelDetector315,  panelDetector316,
                                 panelDetector317,  panelDetector318,  panelDetector319,  panelDetector320,  panelDetector321,
                                 panelDetector322,  panelDetector323,  panelDetector324,  panelDetector325,  panelDetector326,
                                 panelDetector327,  panelDetector328,  panelDetector329,  panelDetector330,  panelDetector331,
                                 panelDetector332,  panelDetector333,  panelDetector334,  panelDetector335,  panelDetector336,
                                 panelDetector337,  panelDetector338,  panelDetector339,  panelDetector340,  panelDetector341,
                                 panelDetector342,  panelDetector343,  panelDetector344,  panelDetector345,  panelDetector346,
                                 panelDetector347,  panelDetector348,  panelDetector349,  panelDetector350,  panelDetector351,
                                 panelDetector352,  panelDetector353,  panelDetector354,  panelDetector355,  panelDetector356,
                                 panelDetector357,  panelDetector358,  panelDetector359,  panelDetector360,  panelDetector361,
                                 panelDetector362,  panelDetector363,  panelDetector364,  panelDetector365,  panelDetector366,
                                 panelDetector367,  panelDetector368,  panelDetector369,  panelDetector370,  panelDetector371,
                                 panelDetector372,  panelDetector373,  panelDetector374,  panelDetector375,  panelDetector376,
                                 panelDetector377,  panelDetector378,  panelDetector379,  panelDetector380,  panelDetector381,
                                 panelDetector382,  panelDetector383,  panelDetector384,  panelDetector385,  panelDetector386,
                                 panelDetector387,  panelDetector388,  panelDetector389,  panelDetector390,  panelDetector391,
                                 panelDetector392,  panelDetector393,  panelDetector394,  panelDetector395,  panelDetector396,
                                 panelDetector397,  panelDetector398,  panelDetector399,  panelDetector400,  panelDetector401,
                                 panelDetector402,  panelDetector403,  panelDetector404,  panelDetector405,  panelDetector406,
                                 panelDetector407,  panelDetector408,  panelDetector409,  panelDetector410,  panelDetector411,
                                 panelDetector412,  panelDetector413,  panelDetector414,  panelDetector415,  panelDetector416,
                                 panelDetector417,  panelDetector418,  panelDetector419,  panelDetector420,  panelDetector421,
                                 panelDetector422,  panelDetector423,  panelDetector424,  panelDetector425,  panelDetector426,
                                 panelDetector427,  panelDetector428,  panelDetector429,  panelDetector430,  panelDetector431,
                                 panelDetector432,  panelDetector433,  panelDetector434,  panelDetector435,  panelDetector436,
                                 panelDetector437,  panelDetector438,  panelDetector439,  panelDetector440,  panelDetector441,
                                 panelDetector442,  panelDetector443,  panelDetector444,  panelDetector445,  panelDetector446,
                                 panelDetector447,  panelDetector448,  panelDetector449,  panelDetector450,  panelDetector451,
                                 panelDetector452,  panelDetector453,  panelDetector454,  panelDetector455,  panelDetector456,
                                 panelDetector457,  panelDetector458,  panelDetector459,  panelDetector460,  panelDetector461,
                                 panelDetector462,  panelDetector463,  panelDetector464,  panelDetector465,  panelDetector466,
                                 panelDetector467,  panelDetector468,  panelDetector469,  panelDetector470,  panelDetector471,
                                 panelDetector472,  panelDetector473,  panelDetector474,  panelDetector475,  panelDetector476,
                                 panelDetector477,  panelDetector478,  panelDetector479,  panelDetector480,  panelDetector481,
                                 panelDetector482,  panelDetector483,  panelDetector484,  panelDetector485,  panelDetector486,
                                 panelDetector487,  panelDetector488,  panelDetector489,  panelDetector490,  panelDetector491,
                                 panelDetector492,  panelDetector493,  panelDetector494,  panelDetector495,  panelDetector496,
                                 panelDetector497,  panelDetector498,  panelDetector499,  panelDetector500,  panelDetector501,
                                 panelDetector502,  panelDetector503,  panelDetector504,  panelDetector505,  panelDetector506,
                                 panelDetector507,  panelDetector508,  panelDetector509,  panelDetector510,  panelDetector511,
                                 panelDetector512
                                };

            // The list copies the array in declaration order, so index 0 holds panelDetector01 and
            // index 511 holds panelDetector512; position in this list is the detector number minus
            // one.
            _containers = new List<Control>(c);

            // Thirty-two LEDs in ascending order: index 0 is Partition1Led and index 31 is
            // Partition32Led, so a zero-based partition index selects its LED directly.
            _partitionLedControl = new List<Led> {
                Partition1Led, 
                Partition2Led,
                Partition3Led,
                Partition4Led, 
                Partition5Led, 
                Partition6Led, 
                Partition7Led, 
                Partition8Led, 
                Partition9Led, 
                Partition10Led, 
                Partition11Led, 
                Partition12Led, 
                Partition13Led, 
                Partition14Led, 
                Partition15Led, 
                Partition16Led, 
                Partition17Led, 
                Partition18Led, 
                Partition19Led, 
                Partition20Led, 
                Partition21Led, 
                Partition22Led, 
                Partition23Led, 
                Partition24Led, 
                Partition25Led, 
                Partition26Led, 
                Partition27Led, 
                Partition28Led, 
                Partition29Led, 
                Partition30Led, 
                Partition31Led, 
                Partition32Led
            };
        }

        /// <summary>
        /// Starts false; nothing in this part of the class changes it.
        /// </summary>
        public bool IsScreenInFocus { get; set; } = false;

        /// <summary>
        /// Applies display options to the partitions and outputs list views and the troubles tree,
        /// hooks the row-selection handlers, and hides controls that later code shows only when
        /// conditions allow.
        /// </summary>
        private void InitializeGUI()
        {
            glacialListViewPartitions.WordWrap = false;
            glacialListViewPartitions.AlternatingColors = false;
            glacialListViewPartitions.ActivateRowHeader = true;
            glacialListViewPartitions.ActivateTransparentSelection();
            glacialListViewPartitions.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            // The handler is attached once here; calling InitializeGUI a second time would attach
            // it again and run it twice per selection change.
            glacialListViewPartitions.RowSelectedChanged += glacialListViewPartitions_RowSelectedChanged;

            glacialListViewOutputsStatus.WordWrap = false;
            glacialListViewOutputsStatus.AlternatingColors = false;
            glacialListViewOutputsStatus.ActivateRowHeader = true;
            glacialListViewOutputsStatus.ActivateTransparentSelection();
            glacialListViewOutputsStatus.SetResourceExtension(Globals.GlacialExtension.ResourceManager);
            glacialListViewOutputsStatus.RowSelectedChanged += glacialListViewOutputsStatus_RowSelectedChanged;

            glacialTreeTroubles.HeaderHeight = 21;
            glacialTreeTroubles.HeaderVisible = true;
            glacialTreeTroubles.SetResourceExtension(Globals.GlacialExtension.ResourceManager);

            // Status labels start blank so nothing stale shows before the first status update
            // fills them.
            labelPartitionStatus.Text = string.Empty;
            labelDeviceClock.Text = string.Empty;
            labelActionsStatus.Text = string.Empty;

            // The designer text of the siren mute button is kept in _sirenMuteText before the
            // button is hidden, so later code can restore the caption.
            _sirenMuteText = ButtonSirenMute.Text;
            ButtonSirenMute.Hide();


            checkBoxKeypadExEn01.Hide();
            checkBoxKeypadExEn02.Hide();
            checkBoxKeypadExEn03.Hide();

            // Hidden until EnableButtons shows it, and EnableButtons hides it again when the
            // panel-restart command fails version validation.
            buttonOrangePanelRestart.Hide();
        }

        /// <summary>
        /// Picks one appearance colour for a zone by testing flags from most to least severe; the
        /// first true flag wins and later ones are ignored. Example: Tamper and Alarm both true
        /// gives the Tamper colour; no flag true leaves the Active colour. The order matches
        /// GetZoneStatusPriority (Tamper 100 down to NotUsed 6), and the two must stay in step for
        /// GetStatusColorByWorstCase to make sense.
        /// </summary>
        private StatusColor GetStatusColorByZoneStatus(StatusZoneArgs zone_status)
        {
            StatusColor color = _device.Appearance.Detector.Active;
            if (zone_status.Tamper)
                color = _device.Appearance.Detector.Tamper;
            else if (zone_status.Lost)
                color = _device.Appearance.Detector.Lost;
            else if (zone_status.Alarm)
                color = _device.Appearance.Detector.Alarm;
            else if (zone_status.SoakTest)
                color = _device.Appearance.Detector.SoakTest;
            else if (zone_status.Arm)
                color = _device.Appearance.Detector.Arm;
            else if (zone_status.ForcedOpen)
                color = _device.Appearance.Detector.ForcedOpen;
            else if (zone_status.DoorOpenTooLong)
                color = _device.Appearance.Detector.DoorOpenTooLong;
            else if (zone_status.CommunicationTrouble)
                color = _device.Appearance.Detector.CommunicationTrouble;
            else if (zone_status.Trouble)
                color = _device.Appearance.Detector.Trouble;
            else if (zone_status.Bypass)
                color = _device.Appearance.Detector.Bypass;
            else if (zone_status.LowBattery)
                color = _device.Appearance.Detector.LowBattery;
            else if (zone_status.Open)
                color = _device.Appearance.Detector.Trip;
            else if (zone_status.Hours24)
                color = _device.Appearance.Detector.Hours24;
            else if (zone_status.NotUsed)
                color = _device.Appearance.Detector.NotUsed;

            return color;
        }

        /// <summary>
        /// Resolves a partition status to display text, fore colour, font and optionally LED state,
        /// testing flags in the same order as GetPartitionStatusPriority. The text, colour and font
        /// are ref parameters and are changed only when a flag branch matches; if no branch matches
        /// they keep the caller's values. Every matching branch allocates a new Font, so the caller
        /// owns both fonts and must dispose whichever one it drops, as CheckSystemStatus_Partitions
        /// does.
        /// </summary>
        private void SetPartitionDisplaySettings(StatusPartitionArgs partition_status, ref string text, ref Color fore_color, ref Font font, Led partitionLed = null)
        {
            _ralnotixLoggingClass.DrvLog.Debug(partition_status.ToString(), "SetPartitionDisplaySettings");
            if (partitionLed != null)
            {
                // The LED is first reset to brown and steady, which is the state it keeps when the
                // partition exists but no listed flag is set.
                partitionLed.StatusColor = Color.Brown;
                partitionLed.Blink = false;
            }


            // The six emergency states (Medic, Panic, Fire, FalseCode, Duress, Alarm) share one
            // look: trouble fore colour, bold font and a blinking red LED; only the text differs.
            if (partition_status.Medic)
            {
                text = Properties.Resources.PARTITION_STATUS_MEDIC_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Red;
                    partitionLed.Blink = true;
                }
            }
            else if (partition_status.Panic)
            {
                text = Properties.Resources.PARTITION_STATUS_PANIC_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Red;
                    partitionLed.Blink = true;
                }
            }
            else if (partition_status.Fire)
            {
                text = Properties.Resources.PARTITION_STATUS_FIRE_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Red;
                    partitionLed.Blink = true;
                }
            }
            else if (partition_status.FalseCode)
            {
                text = Properties.Resources.PARTITION_STATUS_FALSE_CODE_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Red;
                    partitionLed.Blink = true;
                }
            }
            else if (partition_status.Duress)
            {
                text = Properties.Resources.PARTITION_STATUS_DURESS_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Red;
                    partitionLed.Blink = true;
                }
            }
            else if (partition_status.Alarm)
            {
                text = Properties.Resources.PARTITION_STATUS_ALARM_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Red;
                    partitionLed.Blink = true;
                }
            }
            else if (partition_status.Arm)
            {
                text = Properties.Resources.PARTITION_STATUS_ARM_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Red;
                }
            }
            else if (partition_status.HomeStay)
            {
                text = Properties.Resources.PARTITION_STATUS_HOME_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Yellow;
                }
            }
            else if (partition_status.ResetRequired)
            {
                text = Properties.Resources.PARTITION_STATUS_RESET_REQUEST_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Green;
                }
            }
            else if (partition_status.ReadyToArm)
            {
                text = Properties.Resources.PARTITION_STATUS_READY_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Lime;
                }
            }
            else if (!partition_status.Exists)
            {
                if (partitionLed != null)
                {
                    partitionLed.StatusColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Builds a StatusZoneArgs from the item's value; the direct cast throws
        /// InvalidCastException if the value is not a string, and the parsing itself lies in the
        /// StatusZoneArgs constructor.
        /// </summary>
        private StatusZoneArgs GetZoneStatus(VariantItem item)
        {
            return new StatusZoneArgs((string)item.Value);
        }

        /// <summary>
        /// Paints one detector control from its status item: colour and blink come from the flag
        /// precedence in GetStatusColorByZoneStatus, and the control is shown only when the status
        /// reports the zone as existing.
        /// </summary>
        private void SetZoneStatus(CDICommonLib.ICDI detecor, VariantItem item)
        {
            StatusZoneArgs zone_status = GetZoneStatus(item);

            StatusColor active = _device.Appearance.Detector.Active;
            Color color = active.Color;
            bool blink = active.Blink;

            StatusColor sc = GetStatusColorByZoneStatus(zone_status);

            detecor.StatusColor = sc.Color;
            detecor.Blink = sc.Blink;

            // Visibility is set on every update, so a zone that stops existing is hidden without
            // any other cleanup.
            detecor.Visible = zone_status.IsExists;
        }

        /// <summary>
        /// Folds the status of every detector control that has a bank item into one aggregate, then
        /// raises FireSystemStatusDetectorChanged with the aggregate's colour when it differs from
        /// the cached one or when no capture has happened yet.
        /// </summary>
        private void CheckSystemStatus_Detectors()
        {
            StatusZoneArgs new_param = new StatusZoneArgs();
            foreach (Control container in GetCDIControls())
            {
                // The control's Tag is the lookup key; controls with no matching item are skipped
                // and contribute nothing to the aggregate.
                VariantItem item = _assistant.GetItem(container.Tag);
                if (item != null)
                {
                    StatusZoneArgs zone_status = GetZoneStatus(item);
                    new_param.Bind(zone_status);
                }
            }

            // Example: two consecutive calls with identical zone data fire the event on the first
            // call, because the capture flag is still false, and stay silent on the second.
            if (!_system_status_zones.Equal(new_param) || !_captured_system_status_detectors)
            {
                StatusColor new_color = GetStatusColorByZoneStatus(new_param);
                _system_status_zones = new_param;

                _device.FireSystemStatusDetectorChanged(new_color);
            }
            // Set after the comparison so the first call always counts as a change.
            _captured_system_status_detectors = true;
        }

        /// <summary>
        /// Shows the service-mode and panel-restart buttons, then narrows them: service mode is
        /// disabled unless the user's access rights allow it, and restart is hidden again when the
        /// command exists but its version validation rejects _deviceVer. If no restart command is
        /// found, the button stays visible.
        /// </summary>
        private void EnableButtons()
        {
            buttonServiceMode.Show();
            buttonOrangePanelRestart.Show();

            if (!_access_rights.User.ServiceMode)
                buttonServiceMode.Enabled = false;

            Command com = _assistant.GetCommand(VariantNames.Status.GetPanelRestart);
            if (com != null && !com.VersionValidation.IsValid(_deviceVer))
                buttonOrangePanelRestart.Hide();
        }

        /// <summary>
        /// Ranks a zone's most severe flag on a numeric scale shared with
        /// GetPartitionStatusPriority; -1 means no flag is set. The test order matches
        /// GetStatusColorByZoneStatus, so the rank always describes the same flag that chose the
        /// colour.
        /// </summary>
        private int GetZoneStatusPriority(StatusZoneArgs zone_status)
        {
            if (zone_status.Tamper) return 100;
            if (zone_status.Lost) return 90;
            if (zone_status.Alarm) return 80;
            if (zone_status.SoakTest) return 70;
            if (zone_status.Arm) return 60;
            if (zone_status.ForcedOpen) return 55;
            if (zone_status.DoorOpenTooLong) return 52;
            if (zone_status.CommunicationTrouble) return 50;
            if (zone_status.Trouble) return 40;
            if (zone_status.Bypass) return 30;
            if (zone_status.LowBattery) return 20;
            if (zone_status.Open) return 10;
            if (zone_status.Hours24) return 8;
            if (zone_status.NotUsed) return 6;

            return -1;
        }

        /// <summary>
        /// Ranks a partition's most severe flag: emergency states take 81 to 85, Alarm 80, and the
        /// non-alarm states 55 to 60, on the same scale as the zone ranks; -1 means none of these
        /// flags is set.
        /// </summary>
        private int GetPartitionStatusPriority(StatusPartitionArgs partition_status)
        {
            if (partition_status.Medic) return 85;
            if (partition_status.Panic) return 84;
            if (partition_status.Fire) return 83;
            if (partition_status.FalseCode) return 82;
            if (partition_status.Duress) return 81;
            if (partition_status.Alarm) return 80;
            if (partition_status.Arm) return 60;
            if (partition_status.HomeStay) return 59;
            if (partition_status.ResetRequired) return 58;
            if (partition_status.ReadyToArm) return 55;

            return -1;
        }

        /// <summary>
        /// Starts from the zone aggregate's own colour and switches to the Alarm colour only when
        /// the partition aggregate has its Alarm flag and the zone ranks strictly lower. Example:
        /// zone Open (10) with partition Alarm (80) gives the Alarm colour; zone Tamper (100) keeps
        /// Tamper; zone Lost (90) against partition Medic plus Alarm (85) keeps Lost; equal ranks
        /// keep the zone colour.
        /// </summary>
        private StatusColor GetStatusColorByWorstCase(StatusZoneArgs zone_status, StatusPartitionArgs system_status_partitions)
        {
            StatusColor color = GetStatusColorByZoneStatus(zone_status);
            if (system_status_partitions.Alarm)
            {
                if (GetZoneStatusPriority(zone_status) < GetPartitionStatusPriority(system_status_partitions))
                    color = color = _device.Appearance.Detector.Alarm;
            }

            return color;
        }

        /// <summary>
        /// Combines the cached zone and partition aggregates and always raises the detector-changed
        /// event; unlike CheckSystemStatus_Detectors it makes no change test, so each call notifies
        /// listeners.
        /// </summary>
        private void ChangeSystemStatus_Detectors()
        {
            StatusColor new_color = GetStatusColorByWorstCase(_system_status_zones, _system_status_partitions);
            _device.FireSystemStatusDetectorChanged(new_color);
        }

        /// <summary>
        /// Aggregates every allocated, existing partition from the bank, updates the remote reset
        /// button, and, when the aggregate changed or was never captured, resolves it to display
        /// text, colour and font and raises FireSystemStatusPartitionChanged. Returns true only on
        /// the calls that raised the event.
        /// </summary>
        private bool CheckSystemStatus_Partitions()
        {
            StatusPartitionArgs new_param = new StatusPartitionArgs();
            bool rebind_param = false;
            // The aggregate starts as ready-to-arm before any partition is bound, and the reset
            // button starts disabled until some partition asks for a reset.
            new_param.ReadyToArm = true;
            bool enable_reset_button = false;

            // With no bank loaded the loop is skipped and the starting aggregate is compared and
            // reported as is.
            if (_bank != null)
            {
                // The allocation string, trimmed, is handed to AllocationAccessory, which answers
                // which zero-based partition indices are allocated.
                string partitionAllocationData = _bank.GetItem(CommandsText.PartitionAllocation).Value.ToString().Trim();

                var partitionAllocation = new AllocationAccessory();
                partitionAllocation.Value = partitionAllocationData;

                // The loop is bounded by the panel's partition count; indices are zero-based here
                // while the status item name is built from par + 1. Example: par 0 reads the
                // status item of partition 1.
                for (int par = 0; par < _device.Panel.Quantities.Partitions; par++)
                {
                    if (partitionAllocation.IsExists(par))
                    {
                        VariantItem item = _bank.GetItem(VariantNames.Status.GetPartition(par + 1));
                        if (item != null)
                        {
                            StatusPartitionArgs partition_status = GetPartitionStatus(item);
                            _ralnotixLoggingClass.DrvLog.Debug("partition (from bank)" + (par + 1).ToString() + ": " + item.Value?.ToString(), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                            // Only partitions that report Exists are bound, so allocated but
                            // absent partitions do not affect the aggregate or the reset button.
                            if (partition_status.Exists)
                            {
                                new_param.Bind(partition_status);

                                // Taken together, the two tests enable the reset button whenever
                                // any bound partition has ResetRequired set, with or without an
                                // alarm.
                                if ((partition_status.ResetRequired) && (!partition_status.Alarm))
                                    enable_reset_button = true;
                                if (partition_status.ResetRequired)
                                    enable_reset_button = true;
                            }
                        }
                        else
                            _ralnotixLoggingClass.DrvLog.Debug("par = " + (par + 1).ToString() + " status in null", FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    }
                }
            }

            // The button state is written on every call, even when the aggregate is unchanged and
            // no event is raised.
            buttonRemoteReset.Enabled = enable_reset_button;

            bool equal_param = _system_status_partitions.Equal(new_param);

            _ralnotixLoggingClass.DrvLog.Debug(string.Format("new bind all Partition = {0}, previous bind all Partition = {1}", new_param, _system_status_partitions), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            if (!equal_param || !_captured_system_status_partitions)
            {
                rebind_param = true;
                // Defaults used when no flag branch in SetPartitionDisplaySettings matches: the
                // not-ready text, the normal fore colour and a regular font.
                string status_partition = Properties.Resources.PARTITION_STATUS_NOT_READY_TEXT;
                Color color = ColorStylePicker.ForeColor;
                Font font = new Font(this.Font, FontStyle.Regular);
                Font default_font = font;
                SetPartitionDisplaySettings(new_param, ref status_partition, ref color, ref font);
                // SetPartitionDisplaySettings allocates a new Font whenever a branch matches; the
                // unused default is then disposed here, while the font that is kept passes to the
                // device event and is not disposed in this method.
                if (!ReferenceEquals(font, default_font))
                    default_font.Dispose();

                _ralnotixLoggingClass.DrvLog.Debug(string.Format("Bind all partitions status = {0}", status_partition), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));

                // The cache is replaced before the event fires, so a handler that triggers another
                // check sees the new aggregate as the previous value.
                _system_status_partitions = new_param;
                _ralnotixLoggingClass.DrvLog.Debug(string.Format("FireSystemStatusPartitionChanged (bottom of CS screen) to: {0}", status_partition), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                _device.FireSystemStatusPartitionChanged(status_partition, color, font);
            }
            // Set after the comparison so the first call always reports, matching the detector
            // check.
            _captured_system_status_partitions = true;

            return rebind_param;
        }

        /// <summary>
        /// Returns the item's serial text when _assistant.ValidateEmptySerialCode accepts it,
        /// otherwise an empty string; a null item also gives an empty string, and a non-string
        /// value makes the cast throw InvalidCastException.
        /// </summary>
        private string GetZoneSerialText(VariantItem item)
        {
            string value = string.Empty;
            if (item != null)
            {
                SerializeTypeConvert convertor = new SerializeTypeConvert();
                string text = (string)item.Value;
                value = _assistant.ValidateEmptySerialCode(text) ? text : string.Empty;
            }

            return value;
        }
    }
}
