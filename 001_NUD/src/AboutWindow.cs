using System.Drawing;
using System.Windows.Forms;

namespace NUD
{
    /// <summary>
    /// The Help > About box: the program's title, version and an optional text.
    /// </summary>
    public class AboutWindow : Form
    {
        public AboutWindow(string version, string title, string text)
        {
            Text = title;
            Size = new Size(360, 180);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;

            Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = string.Format("{0}\n{1}\n{2}", title, version, text) };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
