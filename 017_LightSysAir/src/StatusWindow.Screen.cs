using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CDICommonLib;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;

namespace LightSysAir
{
    /// <summary>
    /// The StatusWindow's own state and the members its other pieces call: the linkage of the
    /// partition and output lists, the clock label and the zone detectors, and the system status
    /// the screen reports to its device.
    /// </summary>
    public partial class StatusWindow
    {
        /// <summary>
        /// The leads under which the status lists link their cells.
        /// </summary>
        private static class StatusViewType
        {
            public const int Partition = 1;
            public const int Output = 3;
        }

        private readonly Guid _screen_id = Guid.NewGuid();
        private readonly string _className;
        private readonly RalnotixLoggingClass _ralnotixLoggingClass;
        private readonly Assistant _assistant = new Assistant();
        private readonly List<VariantItem> _assistantFirstItems = new List<VariantItem>();
        private Device _device;
        private BankStorage _bank;
        private decimal _deviceVer;
        private bool _online;
        private bool _editable = true;
        private bool _posted;
        private bool _bFirstRequest = true;
        private bool _captured_system_status_partitions;
        private bool _captured_system_status_detectors;
        private string _system_status_partitions = string.Empty;
        private string _system_status_detectors = string.Empty;
        private TeldaNix.Configuration.Data.Authorization.Screen _authorize_screen;
        private TeldaNix.Configuration.Data.Authorization.AccessRights _access_rights;
        private TeldaNix.Configuration.Data.CDI.Manager _cdi_manager;
        private LegendWindow _legend_win;

        public StatusWindow()
        {
            InitializeComponent();
            _className = GetType().Name;
            _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
        }

        public bool IsScreenInFocus { get; set; }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }

        public event RequestExecuteEventHandler RequestExecute;
        public event RequestBankSaveEventHandler RequestBankSave;
        public event RequestTransferEventHandler RequestTransfer;
        public event ScreenPopulateFinishedEventHandler PopulateFinished;
        public event ScreenPostFinishedEventHandler PostFinished;
        public event RequestScreenPopupEventHandler RequestScreenPopup;
        public event RequestAuditEventHandler RequestAudit;
        public event RequestScreenNavigationChangeEventHandler RequestScreenNavigationChange;

        /// <summary>
        /// Builds the cell of a status list at lead/row/column. Column -1 links the whole row.
        /// </summary>
        private object Linkage(int lead, int row, int column, VariantItem item)
        {
            GLVSubItem sub_item = new GLVSubItem();
            if (item == null)
            {
                return sub_item;
            }
            if (column >= 0)
            {
                sub_item.Text = (lead == StatusViewType.Partition && item.VariantName.StartsWith("PSTT"))
                    ? GetPartitionStatusText(GetPartitionStatus(item))
                    : Convert.ToString(item.Value);
            }
            _assistant.Linkage(lead, row, column, item);
            return sub_item;
        }

        private void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }
            if (control is ICDI)
            {
                // A zone's detector shows its zone status (ZSTTn) in the definition's detector
                // colours, as the other families' status screens do, on the zones the panel allocates.
                SetZoneStatus((ICDI)control, item);
                _assistant.Linkage(control, item);
                return;
            }
            Collector.SetControlRange(control, _assistant.GetCommand(item));
            Validator.SetColor(control, Collector.SetControlValue(control, item));
            control.CausesValidation = true;
            control.Validating -= new System.ComponentModel.CancelEventHandler(OnControlValidating);
            control.Validating += new System.ComponentModel.CancelEventHandler(OnControlValidating);
            _assistant.Linkage(control, item);
        }

        private void SetZoneStatus(ICDI detector, VariantItem item)
        {
            StatusZoneArgs status = new StatusZoneArgs(Convert.ToString(item.Value));
            DetectorAppearance appearance = _device.Appearance.Detector;
            StatusColor color = status.Tamper ? appearance.Tamper : status.Lost ? appearance.Lost : status.Alarm ? appearance.Alarm
                : status.SoakTest ? appearance.SoakTest : status.Arm ? appearance.Arm : status.CommunicationTrouble ? appearance.CommunicationTrouble
                : status.Trouble ? appearance.Trouble : status.Bypass ? appearance.Bypass : status.LowBattery ? appearance.LowBattery
                : status.Open ? appearance.Trip : appearance.Active;
            detector.StatusColor = color.Color;
            detector.Blink = color.Blink;
            AllocationAccessory allocated = new AllocationAccessory() { Value = Convert.ToString(_bank.GetItem(VariantNames.Zone.Allocated).Value) };
            ((Control)detector).Visible = allocated.IsExists(_assistant.GetCommand(item).Offset - 1);
            new ToolTip().SetToolTip((Control)detector, Convert.ToString(item.Value));
        }

        private object GetGlacialViewByLead(int lead)
        {
            if (lead == StatusViewType.Partition)
            {
                return glacialListViewPartitions;
            }
            if (lead == StatusViewType.Output)
            {
                return glacialListViewOutputsStatus;
            }
            return null;
        }

        private StatusPartitionArgs GetPartitionStatus(VariantItem item)
        {
            return new StatusPartitionArgs((string)item.Value);
        }

        private static string GetPartitionStatusText(StatusPartitionArgs partition)
        {
            if (!partition.Exists)
                return string.Empty;
            if (partition.Alarm)
                return "Alarm";
            if (partition.Arm)
                return "Armed";
            if (partition.HomeStay)
                return "Home/Stay";
            return partition.ReadyToArm ? "Ready" : "Not ready";
        }

        /// <summary>
        /// Keeps each partition row's status in its Tag and greys the rows of partitions that do not exist.
        /// </summary>
        private void SetTroubleStatus(int lead, int row, VariantItem item)
        {
            GLListView list_view = (GLListView)GetGlacialViewByLead(lead);
            if (list_view == null || row < 0 || row >= list_view.Items.Count)
            {
                return;
            }
            GLVItem list_item = list_view.Items[row];
            if (lead == StatusViewType.Partition)
            {
                StatusPartitionArgs partition = GetPartitionStatus(item);
                list_item.Tag = partition;
                list_item.BackColor = partition.Exists ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor;
            }
            else if (lead == StatusViewType.Output)
            {
                StatusUOArgs output = new StatusUOArgs((string)item.Value);
                list_item.Tag = output;
                list_item.BackColor = output.Exists ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor;
            }
            list_view.Invalidate();
        }

        private void SetStatusText(int lead, string text)
        {
            labelActionStatus.Text = text;
        }

        /// <summary>
        /// The screen has no toggle buttons whose text follows the panel state; the reset and
        /// clock buttons are enabled from the partition status and the user's rights.
        /// </summary>
        private void UpdateBtnText()
        {
            buttonRemoteReset.Text = _online ? "Remote Reset" : buttonRemoteReset.Text;
        }

        private void EnableButtons()
        {
            buttonRemoteReset.Visible = true;
            buttonSetClock.Visible = true;
            if (_access_rights != null)
            {
                buttonSetClock.Enabled = _access_rights.User.SetClock;
            }
        }

        /// <summary>
        /// Shows the partition rows of the partitions the panel has.
        /// </summary>
        private void EnabledParirion()
        {
            try
            {
                for (int i = 0; i < glacialListViewPartitions.Items.Count; i++)
                {
                    glacialListViewPartitions.Items[i].BackColor = i < _device.Panel.Quantities.Partitions ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Shows one detector container a zone of the panel, hides the rest.
        /// </summary>
        private void VisibleDetecorsAccordingToPanelType()
        {
            for (int i = 0; i < _containers.Count; i++)
            {
                _containers[i].Visible = _device != null && i < _device.Panel.Quantities.Zones;
                // The zone's number stands just before its container.
                flowLayoutPanelDetectors.Controls[flowLayoutPanelDetectors.Controls.GetChildIndex(_containers[i]) - 1].Visible = _containers[i].Visible;
            }
        }

        private void UpdateToolTipText(VariantItem item)
        {
            Control control = GetCDIControl(item, _assistant.GetCommand(item).Offset);
            if (control != null)
            {
                new ToolTip().SetToolTip(control, Convert.ToString(item.Value));
            }
        }

        private string GetCDIID(int index)
        {
            return string.Format("ZCDID{0}", index);
        }

        /// <summary>
        /// The detector control the CDI manager makes for the serial number, or null when the serial is not a valid one.
        /// </summary>
        private ICDI GenerateControlBySerialNumber(string sn, int index)
        {
            ICDI instance = null;
            try
            {
                if (SerialCode.Legality(sn) && _cdi_manager != null)
                {
                    Control control = _cdi_manager.GetControl(sn, false);
                    if (control != null)
                    {
                        control.BackColor = Color.Transparent;
                        control.Dock = DockStyle.Fill;
                        ((ICDI)control).StatusColor = Color.FromArgb(224, 224, 224);
                        ((ICDI)control).BlinkColor = Color.Transparent;
                        ((ICDI)control).BlinkRate = 500;
                        ((ICDI)control).Blink = false;
                        control.Visible = true;
                        control.Tag = GetCDIID(index);
                        control.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                        control.MouseDown += new MouseEventHandler(OnCDIControlMouseDown);
                        instance = (ICDI)control;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return instance;
        }

        /// <summary>
        /// A right click on a zone's detector shows that zone's status.
        /// </summary>
        private void OnCDIControlMouseDown(object sender, MouseEventArgs e)
        {
            Control control = (Control)sender;
            VariantItem item = _assistant.GetItem(control.Tag);
            if (e.Button == MouseButtons.Right && item != null)
            {
                new ToolTip().Show(Convert.ToString(item.Value), control, e.X, e.Y, 2000);
            }
        }

        /// <summary>
        /// A double click on a zone's detector opens its legend.
        /// </summary>
        private void OnCDIControlDoubleClick(object sender, EventArgs e)
        {
            if (_legend_win != null && !_legend_win.Visible)
            {
                _legend_win.Show(this);
            }
        }

        /// <summary>
        /// Enables the remote reset while a partition needs it, and tells the device when the
        /// partitions' status has changed; true when it has.
        /// </summary>
        private bool CheckSystemStatus_Partitions()
        {
            bool reset_required = false;
            StatusPartitionArgs all = new StatusPartitionArgs();
            all.ReadyToArm = true;
            System.Text.StringBuilder statuses = new System.Text.StringBuilder();
            if (_bank != null && _device != null)
            {
                for (int par = 0; par < _device.Panel.Quantities.Partitions; par++)
                {
                    VariantItem item = _assistant.GetItem(VariantNames.Status.GetPartition(par + 1)) ?? _bank.GetItem(VariantNames.Status.GetPartition(par + 1));
                    if (item == null)
                        continue;
                    StatusPartitionArgs partition = GetPartitionStatus(item);
                    statuses.Append(item.Value).Append(';');
                    if (partition.Exists)
                    {
                        all.Bind(partition);
                        reset_required |= partition.ResetRequired;
                    }
                }
            }
            buttonRemoteReset.Enabled = reset_required;

            string new_status = statuses.ToString();
            bool changed = new_status != _system_status_partitions || !_captured_system_status_partitions;
            if (changed && _device != null)
            {
                _system_status_partitions = new_status;
                _device.FireSystemStatusPartitionChanged(GetPartitionStatusText(all), ColorStylePicker.ForeColor, this.Font);
            }
            _captured_system_status_partitions = true;
            return changed;
        }

        private void CheckSystemStatus_Detectors()
        {
            System.Text.StringBuilder statuses = new System.Text.StringBuilder();
            foreach (Control container in _containers)
            {
                foreach (Control control in container.Controls)
                {
                    VariantItem item = _assistant.GetItem(control.Tag);
                    if (item != null)
                        statuses.Append(item.Value).Append(';');
                }
            }
            string new_status = statuses.ToString();
            if (new_status != _system_status_detectors || !_captured_system_status_detectors)
            {
                _system_status_detectors = new_status;
                ChangeSystemStatus_Detectors();
            }
            _captured_system_status_detectors = true;
        }

        /// <summary>
        /// Reports the detectors' colour to the device: red while a zone is in alarm, tamper or trouble, else green.
        /// </summary>
        private void ChangeSystemStatus_Detectors()
        {
            if (_device == null)
                return;
            StatusZoneArgs all = new StatusZoneArgs();
            for (int zone = 0; zone < _device.Panel.Quantities.Zones; zone++)
            {
                VariantItem item = _assistant.GetItem(VariantNames.Status.GetZone(zone + 1));
                if (item != null && item.Value != null)
                    all.Bind(new StatusZoneArgs((string)item.Value));
            }
            StatusColor color = new StatusColor();
            color.Color = (all.Alarm || all.Tamper || all.Trouble) ? Color.Red : Color.Green;
            color.Blink = all.Alarm;
            _device.FireSystemStatusDetectorChanged(color);
        }

        /// <summary>
        /// Tells the device whether any of the panel's trouble items reports a trouble.
        /// </summary>
        private void SetTroublesOnly()
        {
            if (_device == null)
                return;
            bool troubled = false;
            foreach (string name in GetTroublesVariantNames(_assistant.Bank))
            {
                VariantItem item = _assistant.Bank.GetItem(name);
                string value = item == null ? string.Empty : Convert.ToString(item.Value);
                if (value.Trim(' ', '-', '0').Length > 0)
                {
                    troubled = true;
                    break;
                }
            }
            _device.FireSystemStatusTroublesChanged(troubled);
        }
    }
}
