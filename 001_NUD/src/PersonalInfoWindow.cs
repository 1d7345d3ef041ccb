using System;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;

namespace NUD
{
    /// <summary>
    /// The client's personal details (name, account, addresses, phones, installation date,
    /// comments), shown in the main window's screen area. Save writes them to the client store and
    /// raises SaveSucceed; the main window's save calls it as the shown frame window's ISave.
    /// </summary>
    public class PersonalInfoWindow : Form, ISave, IWindowIdentifier
    {
        private readonly UI _parent;
        private readonly string _logger;
        private readonly ClientItem _client;
        private readonly TextBox _name = new TextBox(), _account = new TextBox(), _address1 = new TextBox(), _address2 = new TextBox(),
            _phone1 = new TextBox(), _phone2 = new TextBox(), _comments = new TextBox();
        private readonly DateTimePicker _installed = new DateTimePicker { Width = 260 };

        public event EventHandler SaveSucceed;

        public PersonalInfoWindow(UI parent, ClientItem client, string logger)
        {
            _parent = parent;
            _client = client;
            _logger = logger;
            Text = Properties.Resources.NAV_TREE_PERSONAL_INFO_TEXT;

            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            AddRow(table, "Name", _name, client.Name);
            AddRow(table, "Account", _account, client.Account);
            AddRow(table, "Address", _address1, client.Address1);
            AddRow(table, "Address 2", _address2, client.Address2);
            AddRow(table, "Phone", _phone1, client.Phone1);
            AddRow(table, "Phone 2", _phone2, client.Phone2);
            table.Controls.Add(new Label { Text = "Installed", AutoSize = true });
            _installed.Value = client.Installed > _installed.MinDate ? client.Installed : DateTime.Now;
            _installed.ValueChanged += (s, e) => _parent.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
            table.Controls.Add(_installed);
            AddRow(table, "Comments", _comments, client.Comments);
            Button save = new Button { Text = "Save", AutoSize = true };
            save.Click += (s, e) => Save();
            table.Controls.Add(save);
            // Focus leaving the details pushes them into the main window's client for its save, as
            // the communication details do (a hosted form's own Leave is not raised under Mono).
            table.Leave += (s, e) => { Store(_parent.GetClient()); _parent.NeedSave = true; };
            Controls.Add(table);
        }

        public tagWindowIdentifier Identifier
        {
            get { return tagWindowIdentifier.FrameOwnerWindow; }
        }

        public ClientItem ClientInformation
        {
            get { return _client; }
        }

        // An edit enables the main window's save, as the communication details' boxes do.
        private void AddRow(TableLayoutPanel table, string label, TextBox box, string value)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true });
            box.Width = 260;
            box.Text = value;
            box.TextChanged += (s, e) => _parent.OnDeviceEditedValueChangedWithoutCurrentScreen(true);
            table.Controls.Add(box);
        }

        /// <summary>
        /// Stores the details shown; raises SaveSucceed when the store took them, else reports Failed.
        /// </summary>
        public tagSaveStatus Save()
        {
            Store(_client);

            bool result = DatabaseEngineProvider.ClientInstance.UpdatePersonalInformation(_client.Id, _client.CustomerId, _client.Name, _client.Account,
                _client.Address1, _client.Address2, _client.Phone1, _client.Phone2, _client.Installed, _client.Comments);

            if (result && SaveSucceed != null) SaveSucceed(this, EventArgs.Empty);

            return result ? tagSaveStatus.success : tagSaveStatus.Failed;
        }

        private void Store(ClientItem client)
        {
            client.Name = _name.Text;
            client.Account = _account.Text;
            client.Address1 = _address1.Text;
            client.Address2 = _address2.Text;
            client.Phone1 = _phone1.Text;
            client.Phone2 = _phone2.Text;
            client.Installed = _installed.Value;
            client.Comments = _comments.Text;
        }
    }
}
