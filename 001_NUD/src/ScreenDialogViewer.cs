using System;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;

namespace NUD
{
    /// <summary>
    /// Shows a populated screen on its own (a screen capture or a restored screen), titled with
    /// the screen and the time it stands for.
    /// </summary>
    public class ScreenDialogViewer : Form
    {
        private readonly Device _device;

        /// <summary>
        /// Whether the shown screen may be saved from here; a loaded snapshot may not.
        /// </summary>
        public bool AllowSave { get; set; }

        public ScreenDialogViewer(Device device, IScreen screen, DateTime timeStamp)
        {
            _device = device;
            Form window = (Form)screen;
            Text = string.Format("{0} - {1}", window.Text, timeStamp);
            Size = new Size(Math.Max(window.Width, 400) + 20, Math.Max(window.Height, 300) + 40);
            StartPosition = FormStartPosition.CenterParent;

            window.TopLevel = false;
            window.FormBorderStyle = FormBorderStyle.None;
            window.Dock = DockStyle.Fill;
            Controls.Add(window);
            window.Show();
        }
    }
}
