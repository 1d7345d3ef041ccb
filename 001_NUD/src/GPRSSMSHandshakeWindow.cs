using System;
using System.Drawing;
using System.Windows.Forms;

namespace NUD
{
    /// <summary>
    /// Sends the GPRS set-up SMS through the main window and shows each step; closes with OK once
    /// the message went out.
    /// </summary>
    public class GPRSSMSHandshakeWindow : Form
    {
        private readonly UI _parent;
        private readonly string _smsNumber;
        private readonly string _message;
        private readonly Label _label = new Label();

        public GPRSSMSHandshakeWindow(UI parent, string smsNumber, string message)
        {
            _parent = parent;
            _smsNumber = smsNumber;
            _message = message;
            Text = Properties.Resources.APP_TITLE;
            Size = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            _label.Dock = DockStyle.Fill;
            _label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(_label);
        }

        public void SetLabelText(string text)
        {
            _label.Text = text;
            _label.Refresh();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            DialogResult = _parent.SendSMSMessage(this, _smsNumber, _message) ? DialogResult.OK : DialogResult.Cancel;
        }
    }
}
