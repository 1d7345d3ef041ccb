using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace Agility
{
    /// <summary>
    /// Shows the panel's answer to a remote upgrade until the user closes it: the text it is
    /// handed (rejected, wrong password), or with no text that the panel accepted the request.
    /// </summary>
    public class MainRemoteUpgradeAcceptMessage : FormEx
    {
        private readonly Button buttonOK;

        public MainRemoteUpgradeAcceptMessage(string message)
        {
            Label labelMessage = new Label { Text = string.IsNullOrEmpty(message) ? Properties.Resources.REMOTE_UPGRADE_ACCEPTED : message, AutoSize = true, Left = 12, Top = 15 };
            buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 100, Top = 50 };
            buttonOK.Click += (sender, e) => Close();

            Text = "Remote upgrade";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(275, 85);
            AcceptButton = buttonOK;
            Controls.AddRange(new Control[] { labelMessage, buttonOK });
        }

        /// <summary>
        /// Shows or hides the OK button; hidden, the message stays until its owner disposes it.
        /// </summary>
        public void VisibleControls(bool visible)
        {
            buttonOK.Visible = visible;
        }
    }
}
