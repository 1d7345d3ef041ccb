using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using WiCommPro.Globals;

namespace WiCommPro
{
    /// <summary>
    /// Asks which of the changed user codes are to be sent: one row per changed code, the user's
    /// full name beside a check box, all checked at first. OK hands back the checked code items.
    /// </summary>
    public class ConfirmedUseCodeChangedWindow : Form
    {
        private const int COLUMN_INDEX_USER = 0;
        private const int COLUMN_INDEX_CONFIRM = 1;

        private readonly List<VariantItem> _codeItems = new List<VariantItem>();
        private GLListView glacialListViewUsers;
        private Button buttonOK;
        private Button buttonCancel;

        public ConfirmedUseCodeChangedWindow()
        {
            InitializeComponent();
            glacialListViewUsers.SetResourceExtension(GlacialExtension.ResourceManager);
        }

        /// <summary>
        /// The bank holds the changed code items and their users' full name items; only the codes
        /// named in changedCodeNames are listed.
        /// </summary>
        public void Populate(Device device, BankStorage bank, List<string> changedCodeNames)
        {
            _codeItems.Clear();
            glacialListViewUsers.Items.Clear();
            foreach (string name in changedCodeNames)
            {
                VariantItem codeItem = bank.GetItem(name);
                if (codeItem == null) continue;
                VariantItem nameItem = bank.GetItem(VariantNames.Codes.GetFullName(device.GetCommand(name).Offset));
                GLVItem row = new GLVItem();
                row.SubItems[COLUMN_INDEX_USER].Text = nameItem != null ? Convert.ToString(nameItem.Value) : name;
                GLVSubItem confirm = new GLVSubItem();
                confirm.Checked = true;
                row.SubItems.Add(confirm);
                glacialListViewUsers.Items.Add(row);
                _codeItems.Add(codeItem);
            }
        }

        public List<VariantItem> GetConfirmedCodesVariantNames()
        {
            List<VariantItem> confirmed = new List<VariantItem>();
            for (int i = 0; i < _codeItems.Count; i++)
            {
                if (glacialListViewUsers.Items[i].SubItems[COLUMN_INDEX_CONFIRM].Checked) confirmed.Add(_codeItems[i]);
            }
            return confirmed;
        }

        private void InitializeComponent()
        {
            this.glacialListViewUsers = new GLListView();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.glacialListViewUsers.Columns.Add(new GLVColumn() { Name = "ColumnUser", Width = 220 });
            this.glacialListViewUsers.Columns.Add(new GLVColumn() { Name = "ColumnConfirm", Width = 80, CheckBoxes = true });
            this.glacialListViewUsers.Dock = DockStyle.Top;
            this.glacialListViewUsers.Name = "glacialListViewUsers";
            this.glacialListViewUsers.Size = new System.Drawing.Size(320, 220);
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(150, 230);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(235, 230);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(320, 265);
            this.Controls.Add(this.glacialListViewUsers);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ConfirmedUseCodeChangedWindow";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Confirm changed user codes";
            this.ResumeLayout(false);
        }
    }
}
