using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace WiCommPro
{
    /// <summary>
    /// Edits the macro text of a keypad cell: opens with the cell's text and, on OK, hands the
    /// edited text to the owning KeyPadsWindow (FromMacroKeypad2Edit).
    /// </summary>
    public class MacroKeypad : FormEx
    {
        private readonly TextBox textBoxShow;
        private readonly KeyPadsWindow _owner;

        public MacroKeypad(string showText, KeyPadsWindow owner)
        {
            _owner = owner;
            textBoxShow = new TextBox { Left = 12, Top = 12, Width = 240, Text = showText };
            Button buttonOK = new Button { Text = "OK", Left = 96, Top = 45 };
            Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 177, Top = 45 };
            buttonOK.Click += buttonOK_Click;

            Text = "Macro";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(265, 80);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { textBoxShow, buttonOK, buttonCancel });
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            if (_owner != null)
            {
                _owner.FromMacroKeypad2Edit(textBoxShow.Text);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
