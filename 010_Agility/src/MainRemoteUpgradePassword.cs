using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace Agility
{
    /// <summary>
    /// Asks for the password that the main unit's remote upgrade is sent with
    /// (MainUnitUpgradeWindow reads Password after OK).
    /// </summary>
    public class MainRemoteUpgradePassword : FormEx
    {
        private readonly TextBox textBoxPassword;

        public MainRemoteUpgradePassword()
        {
            Label labelPassword = new Label { Text = "Password:", AutoSize = true, Left = 12, Top = 15 };
            textBoxPassword = new TextBox { Left = 90, Top = 12, Width = 160, UseSystemPasswordChar = true };
            Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 94, Top = 45 };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 175, Top = 45 };

            Text = "Remote upgrade";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(265, 80);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { labelPassword, textBoxPassword, buttonOK, buttonCancel });
        }

        public string Password
        {
            get { return textBoxPassword.Text; }
        }
    }
}
