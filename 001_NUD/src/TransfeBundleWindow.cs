using System;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;

namespace NUD
{
    /// <summary>
    /// Sends one ready bundle through the transfer engine and shows its progress; closes with OK
    /// when the engine finishes, Abort on an engine error (read by GetLastError) and Cancel when
    /// the user stops it.
    /// </summary>
    public class TransfeBundleWindow : Form
    {
        private readonly TransferEngine _transfer_engine;
        private readonly Bundle _bundle;
        private readonly ProgressBar _progress = new ProgressBar();

        public TransfeBundleWindow(TransferEngine transfer_engine, Bundle bundle)
        {
            _transfer_engine = transfer_engine;
            _bundle = bundle;

            Text = Properties.Resources.APP_TITLE;
            Size = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ControlBox = false;

            Label label = new Label { Text = Properties.Resources.ITEMS_DATA_TRANSFER_TEXT, Dock = DockStyle.Top, Height = 24 };
            _progress.Dock = DockStyle.Top;
            Button cancel = new Button { Text = "Cancel", Location = new Point(135, 60) };
            cancel.Click += (s, e) => { _transfer_engine.Cancel(); DialogResult = DialogResult.Cancel; };
            Controls.Add(cancel);
            Controls.Add(_progress);
            Controls.Add(label);

            _transfer_engine.Finished += (s, e) => Finish(DialogResult.OK);
            _transfer_engine.Error += (s, e) => { _transfer_engine.Cancel(); Finish(DialogResult.Abort); };
            _transfer_engine.TransferProgress += OnTransferProgress;
            _transfer_engine.Add(_bundle);
        }

        public TeldaNix.Configuration.Data.Error.Interruption GetLastError()
        {
            return _transfer_engine.GetLastError();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _transfer_engine.Start();
        }

        private void OnTransferProgress(object sender, TransferProgressEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => OnTransferProgress(sender, e)));
                return;
            }
            if (_bundle.Header.ScreenId == e.ScreenId)
            {
                _progress.Value = e.BundlePercent;
            }
        }

        private void Finish(DialogResult result)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => Finish(result)));
                return;
            }
            DialogResult = result;
        }
    }
}
