using System;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;

namespace NUD
{
    /// <summary>
    /// Shown while the main window connects to a panel; the main window closes it with OK once
    /// the panel answers, a status that ends the session closes it with Abort. Cancel gives up the wait.
    /// </summary>
    public class DeviceConnectingWindow : Form
    {
        private readonly UI _parent;
        private bool _closeOnShown;

        public DeviceConnectingWindow(UI parent)
        {
            _parent = parent;
            Text = Properties.Resources.APP_TITLE;
            Size = new Size(320, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;

            Label label = new Label { Text = Properties.Resources.CONNECT_TOGGLE_CONNECT_TEXT, Dock = DockStyle.Top, Height = 50, TextAlign = ContentAlignment.MiddleCenter };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(120, 60) };
            Controls.Add(cancel);
            Controls.Add(label);
            CancelButton = cancel;
            _parent.DeviceConnectedNotify += OnDeviceConnectedNotify;
        }

        /// <summary>
        /// A status that ends the session (no answer, an error) gives up the wait: Abort, as the
        /// main window reads a failed connect.
        /// </summary>
        private void OnDeviceConnectedNotify(object sender, DeviceConnectedNotifyEventArgs e)
        {
            if (e.Status == tagConnectStatus.Error || e.Status == tagConnectStatus.NoResponse)
            {
                BeginInvoke(new MethodInvoker(() => DialogResult = DialogResult.Abort));
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _parent.DeviceConnectedNotify -= OnDeviceConnectedNotify;
            base.OnFormClosed(e);
        }

        /// <summary>
        /// A direct connection closes the wait itself: the window closes with OK as soon as it shows.
        /// </summary>
        public void CloseWindowOnDirectConnection()
        {
            _closeOnShown = true;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (_closeOnShown)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
