/*
 * Shows a live status view of an alarm panel: detector tiles coloured by zone status, partition
 * status text and a troubles tree. The constructor sets up the default state, creates the designer
 * controls, adjusts the list views and hidden buttons, and collects the detector and expander
 * panels. GetStatusColorByZoneStatus turns a parsed zone status into a colour from the device's
 * appearance settings, using a fixed priority order. SetZoneStatus applies that colour to one CDI
 * control and sets its visibility from allocation items in _bank. CheckSystemStatus_Detectors
 * merges every zone's status and reports the combined colour to _device only when it changes, or
 * on the first call. _device, _bank and _assistant are dereferenced here without checks, so they
 * must be assigned before any zone method runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;

using Agility.Globals;
using Agility.Properties;

using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;

using CDICommonLib;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = Agility.Properties.Resources;

namespace Agility
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        string _moduleName;
        string _className;

        /// <summary>
        /// Static, so all instances share one logger; it is read from the AppDomain data slot
        /// "LOG4NET" by the first constructor that finds it still null.
        /// </summary>
        static RalnotixLoggingClass _ralnotixLoggingClass;
        const int NO_IMAGE_INDEX = -1;
        const int TROUBLE_IMAGE_INDEX = 0;
        const int STATUS_IMAGE_INDEX = 1;

        const int NO_COLUMN_INDEX = -1;

        const int LEAD_PARTITION = 1;
        const int LEAD_UO = 3;
        const int LEAD_ACTIONS = 4;

        const int PARTITION_COLUMN_INDEX_NUMER = 0;
        const int PARTITION_COLUMN_INDEX_LABEL = 1;
        const int PARTITION_COLUMN_INDEX_STATUS = 2;

        const int UO_COLUMN_INDEX_NUMER = 0;
        const int UO_COLUMN_INDEX_LABEL = 1;
        const int UO_COLUMN_INDEX_STATUS = 2;

        const int TROUBLE_COLUMN_INDEX_UNIT = 0;
        const int TROUBLE_COLUMN_INDEX_TROUBLES = 1;

        const int SYSTEM_TROUBLE_ROW_INDEX_ = 0;
        const int KEYFOB_TROUBLE_ROW_INDEX_ = 1;
        const int KEYPAD_TROUBLE_ROW_INDEX_ = 2;
        const int SIREN_TROUBLE_ROW_INDEX_ = 3;
        const int IO_TROUBLE_ROW_INDEX_ = 4;
        const int GSM_TROUBLE_ROW_INDEX_ = 5;
        const int IPC_TROUBLE_ROW_INDEX_ = 6;

        const char SIREN_MENU_TOOL_STRIP_DELIMETER = '.';


        Guid _screen_id;

        Device _device;                     //reference for Device object that emit the screen
        Assistant _assistant;
        LegendWindow _legend_win;           //this field is null, unless legend window is open

        /// <summary>
        /// Tile background colours for the two panel groups: the 32 detector panels and the 4
        /// expander panels in _containers make up positions 1 to 32 and 33 to 36.
        /// </summary>
        Color DETECTOR_1_TO_32_BACKCOLOR = Color.FromArgb(218, 228, 238);
        Color DETECTOR_33_TO_36_BACKCOLOR = Color.FromArgb(255, 224, 192);

        Color DETECTOR_NORMAL_FORECOLOR = Color.FromArgb(51, 51, 51);
        Color DETECTOR_SELECTED_FORECOLOR = Color.FromArgb(250, 250, 250);
        Color DETECTOR_SELECTED_BACKCOLOR = Color.FromArgb(51, 151, 204);


        /// <summary>
        /// Merged status of all zones from the last CheckSystemStatus_Detectors call; the next call
        /// compares against it to decide whether to notify the device.
        /// </summary>
        StatusZoneArgs _system_status_zones;
        StatusPartitionArgs _system_status_partitions;
        decimal _deviceVer;

        bool _online;
        bool _posted;

        /// <summary>
        /// Stay false until the first check has run, so the first check reports even if the merged
        /// status equals the default-constructed one.
        /// </summary>
        bool _captured_system_status_detectors;
        bool _captured_system_status_partitions;
        bool _editable;

        /// <summary>
        /// Panels in array order: detectors 01 to 32 at indexes 0 to 31, then expanders 01 to 04 at
        /// indexes 32 to 35.
        /// </summary>
        List<Control> _containers;

        Manager _cdi_manager;
        TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        AccessRights _access_rights;

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Wait states of the toggle buttons; every one starts as NotWatting in the constructor.
        /// </summary>
        buttonStatusWaitChange _buttonBuzzerWaitFor;
        buttonStatusWaitChange _buttonChimeWaitFor;
        buttonStatusWaitChange _buttonMainBoxBypassTamperWaitFor;
        buttonStatusWaitChange _buttonSirenMuteWaitFor;
        buttonStatusWaitChange _buttonServiceModeWaitFor;
        /// <summary>
        /// Caption of ButtonSirenMute, saved by InitializeGUI before the button is hidden.
        /// </summary>
        string _sirenMuteText;
        BankStorage _bank;
        public int KeypadExEnBeepIdSelected { get; set; }
        public bool KeypadExEnBeepOperationSelected { get; set; }

        const int TWO_WAY_ACCESSORY = 2;
        const int PIR_CAMERA_CATEGORY = 13;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Sets every field to a known default before creating controls; InitializeComponent must
        /// run before InitializeGUI and before the container array is built, because both use
        /// designer-created controls.
        /// </summary>
        public StatusWindow()
        {
            _screen_id = Guid.NewGuid();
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
            _deviceVer = new decimal();
            _buttonBuzzerWaitFor = buttonStatusWaitChange.NotWatting;
            _buttonChimeWaitFor = buttonStatusWaitChange.NotWatting;
            _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.NotWatting;
            _buttonSirenMuteWaitFor = buttonStatusWaitChange.NotWatting;
            _buttonServiceModeWaitFor = buttonStatusWaitChange.NotWatting;
            // Run inside the constructor, GetCurrentMethod gives the constructor itself, so these
            // give this assembly module's file name and the class name StatusWindow.
            _moduleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
            _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;

            if (_ralnotixLoggingClass == null)
            {
                // GetData returns null when the slot was never set; the field then stays null, and
                // the next instance tries again.
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            _captured_system_status_detectors = false;
            _captured_system_status_partitions = false;

            InitializeComponent();
            InitializeGUI();

            glacialTreeTroubles.AllowColumnResizing = true;

            Control[] containers = new Control[]{   panelDetector01, panelDetector02, panelDetector03, panelDetector04,
                                                    panelDetector05, panelDetector06, panelDetector07, panelDetector08,
                                                    panelDetector09, panelDetector10, panelDetector11, panelDetector12,
                                                    panelDetector13, panelDetector14, panelDetector15, panelDetector16,
                                                    panelDetector17, panelDetector18, panelDetector19, panelDetector20,
                                                    panelDetector21, panelDetector22, panelDetector23, panelDetector24,
                                                    panelDetector25, panelDetector26, panelDetector27, panelDetector28, 
                                                    panelDetector29, panelDetector30, panelDetector31, panelDetector32,
                                                                     panelExpander01, panelExpander02, panelExpander03, panelExpander04,
                                                };
            _containers = new List<Control>(containers);
        }
        public bool IsScreenInFocus { get; set; }

        /// <summary>
        /// Gives both list views the same look, hooks their row-selection handlers, clears the
        /// status labels and starts the optional buttons and keypad checkboxes hidden.
        /// </summary>
        private void InitializeGUI()
        {
            glacialListViewPartitions.WordWrap = false;
            glacialListViewPartitions.AlternatingColors = false;
            glacialListViewPartitions.ActivateRowHeader = true;
            glacialListViewPartitions.ActivateTransparentSelection();

            glacialListViewPartitions.SetResourceExtension(GlacialExtension.ResourceManager);
            glacialListViewPartitions.RowSelectedChanged += new GLVRowSelectedChangedEventHandler(glacialListViewPartitions_RowSelectedChanged);

            glacialListViewOutputsStatus.WordWrap = false;
            glacialListViewOutputsStatus.AlternatingColors = false;
            glacialListViewOutputsStatus.ActivateRowHeader = true;
            glacialListViewOutputsStatus.ActivateTransparentSelection();

            glacialListViewOutputsStatus.SetResourceExtension(GlacialExtension.ResourceManager);
            glacialListViewOutputsStatus.RowSelectedChanged += new GLVRowSelectedChangedEventHandler(glacialListViewOutputsStatus_RowSelectedChanged);

            glacialTreeTroubles.HeaderHeight = 21;
            glacialTreeTroubles.HeaderVisible = true;


            glacialTreeTroubles.SetResourceExtension(GlacialExtension.ResourceManager);

            labelPartitionStatus.Text = string.Empty;
            labelDeviceClock.Text = string.Empty;
            labelActionsStatus.Text = string.Empty;

            buttonBypassMainUnitTamper.Hide();
            // Captured before Hide; hiding a control leaves its Text as it is, so the caption can
            // be restored later.
            _sirenMuteText = ButtonSirenMute.Text;

            ButtonSirenMute.Hide();

            buttonServiceMode.Hide();

            buttonOrangeKpExEnBeep.Hide();

            checkBoxKeypadExEn01.Hide();
            checkBoxKeypadExEn02.Hide();
            checkBoxKeypadExEn03.Hide();
            buttonOrangePanelRestart.Hide();
        }

        /// <summary>
        /// The first matching flag wins, in this order: Tamper, Lost, Alarm, SoakTest, Arm,
        /// CommunicationTrouble, Trouble, Bypass, LowBattery, Open, NotUsed; with no flag set the
        /// result is the Active colour. For example, a zone that is both in Alarm and Bypassed gets
        /// the Alarm colour, because Alarm is tested first.
        /// </summary>
        private StatusColor GetStatusColorByZoneStatus(StatusZoneArgs zone_status)
        {
            StatusColor color = _device.Appearance.Detector.Active;
            if (zone_status.Tamper)
            {
                color = _device.Appearance.Detector.Tamper;
            }
            else if (zone_status.Lost)
            {
                color = _device.Appearance.Detector.Lost;
            }
            else if (zone_status.Alarm)
            {
                color = _device.Appearance.Detector.Alarm;
            }
            else if (zone_status.SoakTest)
            {
                color = _device.Appearance.Detector.SoakTest;
            }
            else if (zone_status.Arm)
            {
                color = _device.Appearance.Detector.Arm;
            }
            else if (zone_status.CommunicationTrouble)
            {
                color = _device.Appearance.Detector.CommunicationTrouble;
            }
            else if (zone_status.Trouble)
            {
                color = _device.Appearance.Detector.Trouble;
            }
            else if (zone_status.Bypass)
            {
                color = _device.Appearance.Detector.Bypass;
            }
            else if (zone_status.LowBattery)
            {
                color = _device.Appearance.Detector.LowBattery;
            }
            else if (zone_status.Open)
            {
                // An open zone is shown with the appearance's Trip colour.
                color = _device.Appearance.Detector.Trip;
            }
            else if (zone_status.NotUsed)
            {
                color = _device.Appearance.Detector.NotUsed;
            }
            return color;
        }

        /// <summary>
        /// The first matching flag sets all three outputs: alarm-type states (Medic, Panic, Fire,
        /// FalseCode, Duress, Alarm) use the trouble fore colour in bold, and the rest use the
        /// normal colour with a regular font. If no flag matches, the caller's values are left
        /// untouched. A partition with both Arm and ReadyToArm set shows the Arm text. Each match
        /// creates a new Font from this.Font.
        /// </summary>
        private void SetPartitionDisplaySettings(StatusPartitionArgs partition_status, ref string text, ref Color fore_color, ref Font font)
        {
            if (partition_status.Medic)
            {
                text = Resources.PARTITION_STATUS_MEDIC_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
            }
            else if (partition_status.Panic)
            {
                text = Resources.PARTITION_STATUS_PANIC_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
            }
            else if (partition_status.Fire)
            {
                text = Resources.PARTITION_STATUS_FIRE_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
            }
            else if (partition_status.FalseCode)
            {
                text = Resources.PARTITION_STATUS_FALSE_CODE_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
            }
            else if (partition_status.Duress)
            {
                text = Resources.PARTITION_STATUS_DURESS_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
            }
            else if (partition_status.Alarm)
            {
                text = Resources.PARTITION_STATUS_ALARM_TEXT;
                fore_color = ColorStylePicker.TroubleForeColor;
                font = new Font(this.Font, FontStyle.Bold);
            }
            else if (partition_status.Arm)
            {
                text = Resources.PARTITION_STATUS_ARM_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
            }
            else if (partition_status.HomeStay)
            {
                text = Resources.PARTITION_STATUS_HOME_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
            }
            else if (partition_status.ResetRequired)
            {
                text = Resources.PARTITION_STATUS_RESET_REQUEST_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
            }
            else if (partition_status.ReadyToArm)
            {
                text = Resources.PARTITION_STATUS_READY_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
            }
        }

        /// <summary>
        /// The item value is cast to string and parsed by StatusZoneArgs; a value of another type
        /// makes the cast throw.
        /// </summary>
        StatusZoneArgs GetZoneStatus(VariantItem item)
        {
            return new StatusZoneArgs((string)item.Value);
        }

        /// <summary>
        /// Sets the status colour, blink and visibility of one detector control from its variant
        /// item; the command offset decides which allocation item is used.
        /// </summary>
        void SetZoneStatus(ICDI detecor, VariantItem item)
        {
            StatusZoneArgs status = GetZoneStatus(item);

            Color color = _device.Appearance.Detector.Active.Color;
            bool blink = _device.Appearance.Detector.Active.Blink;

            StatusColor detector_color = GetStatusColorByZoneStatus(status);

            Command command = _assistant.GetCommand(item.VariantName);
            // Offsets from 1 up to the panel's zone count are zones; the allocation check uses a
            // zero-based index. With 32 zones, offset 5 checks index 4, and offset 33 falls into
            // the expander branch.
            if (command.Offset <= _device.Panel.Quantities.Zones)
            {
                VariantItem item_allocated = _bank.GetItem(VariantNames.Zone.Allocated);
                AllocationAccessory allocatedZones = new AllocationAccessory() { Value = item_allocated.Value.ToString() };
                detecor.Visible = allocatedZones.IsExists(command.Offset - 1);
            }
            else
            {
                VariantItem item_allocated = _bank.GetItem(VariantNames.IOExpander.Allocated);
                // If the expander allocation item or its value is missing, Visible keeps its
                // current value; otherwise the control is shown only when the trimmed value is
                // exactly "1".
                if (item_allocated != null && item_allocated.Value != null)
                {
                    detecor.Visible = item_allocated.Value.ToString().Trim() == "1";
                }
            }
            // The colour and blink are set even when the control has just been hidden, so it shows
            // the right state if it becomes visible again.
            detecor.StatusColor = detector_color.Color;
            detecor.Blink = detector_color.Blink;
        }

        /// <summary>
        /// Folds the status of every CDI control that has a variant item into one StatusZoneArgs
        /// via Bind; controls whose Tag maps to no item are skipped.
        /// </summary>
        void CheckSystemStatus_Detectors()
        {
            StatusZoneArgs system_status = new StatusZoneArgs();

            foreach (Control item in GetCDIControls())
            {
                VariantItem var_i = _assistant.GetItem(item.Tag);
                if (var_i != null)
                {
                    StatusZoneArgs status = GetZoneStatus(var_i);
                    system_status.Bind(status);
                }
            }

            // Fires FireSystemStatusDetectorChanged with the merged status colour only when the
            // merged status differs from the stored one, or when no check has run yet; the stored
            // status is replaced first.
            if (!_system_status_zones.Equal(system_status) || (!_captured_system_status_detectors))
            {
                StatusColor status_color = GetStatusColorByZoneStatus(system_status);
                _system_status_zones = system_status;

                _device.FireSystemStatusDetectorChanged(status_color);
            }
            // Set after the comparison, so the very first call always notifies the device.
            _captured_system_status_detectors = true;
        }
    }
}
