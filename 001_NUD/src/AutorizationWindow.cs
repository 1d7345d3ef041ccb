using System;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.ZipLib;
using AuditGroup = TeldaNix.Configuration.Data.Audit.Additional.Group;
using AuditUser = TeldaNix.Configuration.Data.Audit.Additional.User;

namespace NUD
{
    /// <summary>
    /// Users and groups: the tree of the stored groups and users (AutorizationTreeNavigation),
    /// adding and removing them, and a group's screen rights through AccessRightsWindow. Every
    /// change is stored at once and written to the audit trail.
    /// </summary>
    public class AutorizationWindow : Form
    {
        private readonly UI _parent;
        private readonly string _logger;
        private readonly RalnotixLoggingClass _ralnotixLoggingClass;
        private readonly GlacialTreeList _tree = new GlacialTreeList();
        private readonly AutorizationTreeNavigation _navigation;

        public AutorizationWindow(UI parent, string logger, RalnotixLoggingClass ralnotixLoggingClass)
        {
            _parent = parent;
            _logger = logger;
            _ralnotixLoggingClass = ralnotixLoggingClass;

            Text = Properties.Resources.APP_TITLE;
            Size = new Size(460, 420);
            StartPosition = FormStartPosition.CenterParent;

            _tree.Dock = DockStyle.Fill;
            _tree.Columns.Add(new GTLColumn { Text = string.Empty, Width = 400 });
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            AddButton(buttons, "Add group", OnAddGroup);
            AddButton(buttons, "Add user", OnAddUser);
            AddButton(buttons, "Access rights", OnAccessRights);
            AddButton(buttons, "Remove", OnRemove);
            AddButton(buttons, "Close", (s, e) => Close());
            Controls.Add(_tree);
            Controls.Add(buttons);

            _navigation = new AutorizationTreeNavigation(_tree);
            Populate();
        }

        private static void AddButton(FlowLayoutPanel panel, string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            panel.Controls.Add(button);
        }

        /// <summary>
        /// Fills the tree with the stored groups, then the users under their groups' linkers.
        /// </summary>
        private void Populate()
        {
            _navigation.Clear();
            foreach (var group in DatabaseEngineProvider.GroupInstance.Enumeration())
            {
                // Stored rights without the <AccessRights> tag are compressed, as the login reads them.
                string xml = group.AccessRights ?? string.Empty;
                if (xml.Length > 0 && !xml.Contains("<AccessRights>"))
                {
                    xml = StringCompressor.DecompressString(xml);
                }
                AccessRights rights = xml.Length == 0 ? new AccessRights() : new AccessRights(XMLE.FromXMLS(xml));
                _navigation.AddGroup(group.Id, group.Name, rights, group.Description);
            }
            foreach (var user in DatabaseEngineProvider.UserInstance.Enumeration())
            {
                GroupItem group = _navigation.GetAllGroups().Find(g => g.Id == user.GroupId);
                _navigation.AddUser(group == null ? Guid.Empty : group.Linker, user.Id, user.GroupId, user.UserName, user.Password,
                    user.FullName, user.Description, user.AccountDisabled != 0);
            }
        }

        private void OnAddGroup(object sender, EventArgs e)
        {
            string[] values = Ask("Add group", "Name", "Description");
            if (values == null)
            {
                return;
            }

            AccessRights rights = new AccessRights();
            int id = DatabaseEngineProvider.GroupInstance.Add(values[0], rights, values[1]);
            if (id > 0)
            {
                _navigation.AddGroup(id, values[0], rights, values[1]);
                _parent.JoinAudit(TagAuditAction.CreateGroup, new AuditGroup(id, values[0]));
            }
        }

        private void OnAddUser(object sender, EventArgs e)
        {
            GroupItem group = _navigation.SelectedLastGroup ?? _navigation.GetAllGroups().Find(g => true);
            if (group == null)
            {
                ExMessageBox.Show("Add a group first.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string[] values = Ask("Add user to " + group.Name, "User name", "Password", "Full name");
            if (values == null)
            {
                return;
            }

            int id = DatabaseEngineProvider.UserInstance.Add(group.Id, values[0], values[1], values[2], string.Empty, false);
            if (id > 0)
            {
                _navigation.AddUser(group.Linker, id, group.Id, values[0], values[1], values[2], string.Empty, false);
                _parent.JoinAudit(TagAuditAction.CreateUser, new AuditUser(id, values[0], values[2]));
            }
        }

        private void OnAccessRights(object sender, EventArgs e)
        {
            GroupItem group = _navigation.SelectedLastGroup;
            if (group == null)
            {
                return;
            }

            using (AccessRightsWindow window = new AccessRightsWindow(_parent, group.AccessRights))
            {
                if (window.ShowDialog(this) == DialogResult.OK &&
                    DatabaseEngineProvider.GroupInstance.Update(group.Id, group.Name, window.AccessRights, group.Description))
                {
                    group.AccessRights = window.AccessRights;
                    _parent.JoinAudit(TagAuditAction.GroupSettingsChanged, new AuditGroup(group.Id, group.Name));
                }
            }
        }

        private void OnRemove(object sender, EventArgs e)
        {
            UserItem user = _navigation.SelectedLastUser;
            GroupItem group = _navigation.SelectedLastGroup;
            if (user != null && DatabaseEngineProvider.UserInstance.Remove(user.Id))
            {
                _navigation.RemoveUser(user);
                _parent.JoinAudit(TagAuditAction.RemoveUser, new AuditUser(user.Id, user.Uid, user.FullName));
            }
            else if (user == null && group != null && DatabaseEngineProvider.GroupInstance.Remove(group.Id))
            {
                _navigation.RemoveGroup(group);
                _parent.JoinAudit(TagAuditAction.RemoveGroup, new AuditGroup(group.Id, group.Name));
            }
        }

        /// <summary>
        /// A small dialog with one text box per label; null when cancelled or the first is empty.
        /// </summary>
        private string[] Ask(string title, params string[] labels)
        {
            using (Form form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MaximizeBox = false, MinimizeBox = false, AutoSize = true })
            {
                TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
                TextBox[] boxes = new TextBox[labels.Length];
                for (int i = 0; i < labels.Length; i++)
                {
                    table.Controls.Add(new Label { Text = labels[i], AutoSize = true, Name = "label" + i });
                    boxes[i] = new TextBox { Width = 220, Name = "text" + i, UseSystemPasswordChar = labels[i] == "Password" };
                    table.Controls.Add(boxes[i]);
                }
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Name = "ok" };
                table.Controls.Add(ok);
                form.Controls.Add(table);
                form.AcceptButton = ok;

                if (form.ShowDialog(this) != DialogResult.OK || boxes[0].Text.Trim().Length == 0)
                {
                    return null;
                }
                return Array.ConvertAll(boxes, b => b.Text.Trim());
            }
        }
    }
}
