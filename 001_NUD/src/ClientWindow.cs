using System;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;

namespace NUD
{
    /// <summary>
    /// Asks for a new client's details (or shows a copy of an existing one's) and hands them back
    /// as ClientInformation when closed with OK. The callers store the client.
    /// </summary>
    public class ClientWindow : Form
    {
        private readonly UI _parent;
        private readonly ClientItem _client;
        private readonly TextBox _name = new TextBox(), _account = new TextBox(), _customerId = new TextBox(), _address1 = new TextBox(),
            _address2 = new TextBox(), _phone1 = new TextBox(), _phone2 = new TextBox(), _comments = new TextBox();
        private readonly ComboBox _signature = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox _connectivity = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox _loadAfterCreate = new CheckBox { Text = "Load after create", AutoSize = true, Checked = true };

        public ClientWindow(UI parent) : this(parent, new ClientItem())
        {
        }

        public ClientWindow(UI parent, ClientItem client)
        {
            _parent = parent;
            _client = client;
            Text = Properties.Resources.APP_TITLE;
            Size = new Size(420, 420);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            AddRow(table, "Name", _name, client.Name);
            AddRow(table, "Account", _account, client.Account);
            AddRow(table, "Customer id", _customerId, client.CustomerId);
            table.Controls.Add(new Label { Text = "Panel", AutoSize = true });
            foreach (DeviceItem item in parent.DeviceManager.GetEnumeration())
            {
                _signature.Items.Add(item.Device.Signature);
            }
            _signature.SelectedItem = client.DeviceSignature;
            if (_signature.SelectedIndex < 0 && _signature.Items.Count > 0)
            {
                _signature.SelectedIndex = 0;
            }
            table.Controls.Add(_signature);
            table.Controls.Add(new Label { Text = "Connection", AutoSize = true });
            _connectivity.DataSource = Enum.GetValues(typeof(tagConnectionType));
            _connectivity.BindingContext = new BindingContext();
            _connectivity.SelectedItem = client.Connectivity;
            table.Controls.Add(_connectivity);
            AddRow(table, "Address", _address1, client.Address1);
            AddRow(table, "Address 2", _address2, client.Address2);
            AddRow(table, "Phone", _phone1, client.Phone1);
            AddRow(table, "Phone 2", _phone2, client.Phone2);
            AddRow(table, "Comments", _comments, client.Comments);
            table.Controls.Add(_loadAfterCreate);

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK" };
            ok.Click += OnOk;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Whether the "load after create" choice is offered.
        /// </summary>
        public bool DisplayLoadAfterCreateOption
        {
            get { return _loadAfterCreate.Visible; }
            set { _loadAfterCreate.Visible = value; _loadAfterCreate.Checked = value; }
        }

        public bool LoadAfterCreate
        {
            get { return _loadAfterCreate.Checked; }
        }

        public ClientItem ClientInformation
        {
            get { return _client; }
        }

        private static void AddRow(TableLayoutPanel table, string label, TextBox box, string value)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true });
            box.Width = 250;
            box.Text = value;
            table.Controls.Add(box);
        }

        private void OnOk(object sender, EventArgs e)
        {
            if (_name.Text.Trim().Length == 0)
            {
                _name.Focus();
                return;
            }

            _client.Name = _name.Text.Trim();
            _client.Account = _account.Text;
            _client.CustomerId = _customerId.Text;
            _client.DeviceSignature = (string)_signature.SelectedItem;
            _client.Connectivity = (tagConnectionType)_connectivity.SelectedItem;
            _client.Address1 = _address1.Text;
            _client.Address2 = _address2.Text;
            _client.Phone1 = _phone1.Text;
            _client.Phone2 = _phone2.Text;
            _client.Comments = _comments.Text;
            if (_client.Installed == DateTime.MinValue)
            {
                _client.Installed = DateTime.Now;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
