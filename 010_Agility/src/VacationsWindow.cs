using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;

namespace Agility
{
    /// <summary>
    /// The scheduler's vacations: per vacation its name, start, end and enable flag, and the
    /// partitions the vacations apply to. SchedulerWindow opens it as a popup and takes its items
    /// back when they were changed.
    /// </summary>
    public class VacationsWindow : FormEx, IPopup
    {
        private readonly IScreen _parent_ui;
        private Assistant _assistant = new Assistant();
        private Device _device;
        private Screen _authorize_screen;
        private decimal _device_version;
        private bool _online;
        private bool _editable = true;

        private readonly TableLayoutPanel tableVacations;
        private readonly Label labelName;
        private readonly Label labelStart;
        private readonly Label labelEnd;
        private readonly Label labelEnabled;
        private readonly Label labelPartitions;
        private readonly TextBox textBoxPartitions;
        private readonly Button buttonOK;

        public VacationsWindow(IScreen parentUi)
        {
            _parent_ui = parentUi;
            labelName = new Label { Text = "Name", AutoSize = true };
            labelStart = new Label { Text = "Start", AutoSize = true };
            labelEnd = new Label { Text = "End", AutoSize = true };
            labelEnabled = new Label { Text = "Enabled", AutoSize = true };
            labelPartitions = new Label { Text = "Partitions", AutoSize = true };
            textBoxPartitions = new TextBox { Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            tableVacations = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, AutoScroll = true };
            tableVacations.Controls.Add(labelName, 0, 0);
            tableVacations.Controls.Add(labelStart, 1, 0);
            tableVacations.Controls.Add(labelEnd, 2, 0);
            tableVacations.Controls.Add(labelEnabled, 3, 0);
            buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonOK);

            Text = "Vacations";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(520, 240);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Controls.Add(tableVacations);
            Controls.Add(panelButtons);
        }

        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                _assistant.LockControls(!_editable, tableVacations, textBoxPartitions);
                buttonOK.Visible = _editable;
            }
        }

        public void Populate(BankStorage bank)
        {
            if (_device == null)
            {
                return;
            }
            _assistant.SuspendLayout(this);
            for (int i = 0; i < _device.Panel.Quantities.Vacations; i++)
            {
                TextBox name = new TextBox { Dock = DockStyle.Fill };
                TextBox start = new TextBox { Dock = DockStyle.Fill };
                TextBox end = new TextBox { Dock = DockStyle.Fill };
                CheckBox enabled = new CheckBox { Dock = DockStyle.Fill };
                tableVacations.Controls.Add(name, 0, i + 1);
                tableVacations.Controls.Add(start, 1, i + 1);
                tableVacations.Controls.Add(end, 2, i + 1);
                tableVacations.Controls.Add(enabled, 3, i + 1);
                Linkage(name, bank.GetItem(VariantNames.Scheduler.GetVecationName(i + 1)));
                Linkage(start, bank.GetItem(VariantNames.Scheduler.GetVactionData(i + 1, WiCommPro.VariantNames.TagSchedulerStatus.Start)));
                Linkage(end, bank.GetItem(VariantNames.Scheduler.GetVactionData(i + 1, WiCommPro.VariantNames.TagSchedulerStatus.End)));
                Linkage(enabled, bank.GetItem(VariantNames.Scheduler.GetVactionEnable(i + 1)));
            }
            tableVacations.Controls.Add(labelPartitions, 0, _device.Panel.Quantities.Vacations + 1);
            tableVacations.Controls.Add(textBoxPartitions, 1, _device.Panel.Quantities.Vacations + 1);
            tableVacations.SetColumnSpan(textBoxPartitions, 2);
            Linkage(textBoxPartitions, bank.GetItem(VariantNames.Scheduler.VecationPartition));
            _assistant.ResumeLayout(this);
        }

        private void Linkage(Control control, VariantItem item)
        {
            if (item == null)
            {
                Validator.SetColor(control, false);
                return;
            }
            Collector.SetControlRange(control, _assistant.GetCommand(item));
            if (Collector.SetControlValue(control, item))
                _assistant.SetColor(control, item);
            else
                Validator.SetColor(control, false);
            control.CausesValidation = true;
            control.Validating -= new CancelEventHandler(OnControlValidating);
            control.Validating += new CancelEventHandler(OnControlValidating);
            _assistant.Linkage(control, item);
        }

        private void OnControlValidating(object sender, CancelEventArgs e)
        {
            Control control = (Control)sender;
            object value = Collector.GetControlValue(control);
            bool ret = _assistant.ValidateValue(control, value);
            if (ret)
                _assistant.SetValue(control, value);
            else
                e.Cancel = true;
            Validator.SetColor(control, ret);
        }

        public List<Group> GetGroupsArticle()
        {
            int start = 1;
            return GetGroupsArticle(ref start);
        }

        public List<Group> GetGroupsArticle(ref int StartGroupIndex)
        {
            List<Group> groups = new List<Group>();
            int index = 1;
            Group group = new Group(StartGroupIndex++, this.Text);
            group.Add(index, new Filed(index++, labelName, VariantNames.Scheduler.GetVecationName(VariantNames.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelStart, VariantNames.Scheduler.GetVactionData(VariantNames.Common.NoneIndex, WiCommPro.VariantNames.TagSchedulerStatus.Start)));
            group.Add(index, new Filed(index++, labelEnd, VariantNames.Scheduler.GetVactionData(VariantNames.Common.NoneIndex, WiCommPro.VariantNames.TagSchedulerStatus.End)));
            group.Add(index, new Filed(index++, labelEnabled, VariantNames.Scheduler.GetVactionEnable(VariantNames.Common.NoneIndex)));
            group.Add(index, new Filed(index++, labelPartitions, VariantNames.Scheduler.VecationPartition));
            groups.Add(group);
            return groups;
        }

        public List<VariantItem> GetItems()
        {
            List<VariantItem> items = new List<VariantItem>();
            foreach (VariantItem item in _assistant.GetItems())
            {
                items.Add(new VariantItem(item));
            }
            return items;
        }

        public bool IsValidate()
        {
            return true;
        }

        public bool IsSaved()
        {
            return _assistant.Saved;
        }

        public void SetAutorization(Screen authorizeScreen)
        {
            _authorize_screen = authorizeScreen;
        }

        public void SetDevice(Device device)
        {
            _device = device;
            _assistant = new Assistant(device);
        }

        public void SetDeviceVersion(decimal deviceVersion)
        {
            _device_version = deviceVersion;
        }

        public void SetOnline(bool online)
        {
            _online = online;
        }

        public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager, ClientItem clientItem)
        {
        }
    }
}
