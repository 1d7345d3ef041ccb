using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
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
        private readonly IScreen _screen;
        private readonly DateTime _timeStamp;
        private readonly Button _save = new Button { Text = "Save", Dock = DockStyle.Bottom };

        /// <summary>
        /// Whether the shown screen may be saved from here; a loaded snapshot may not.
        /// </summary>
        public bool AllowSave { get; set; }

        public ScreenDialogViewer(Device device, IScreen screen, DateTime timeStamp)
        {
            _device = device;
            _screen = screen;
            _timeStamp = timeStamp;
            AllowSave = true;
            Form window = (Form)screen;
            Text = string.Format("{0} - {1}", window.Text, timeStamp);
            Size = new Size(Math.Max(window.Width, 400) + 20, Math.Max(window.Height, 300) + 40 + _save.Height);
            StartPosition = FormStartPosition.CenterParent;

            window.TopLevel = false;
            window.FormBorderStyle = FormBorderStyle.None;
            window.Dock = DockStyle.Fill;
            Controls.Add(window);
            window.Show();
            _save.Click += OnSave;
            Controls.Add(_save);
        }

        protected override void OnLoad(EventArgs e)
        {
            _save.Visible = AllowSave;
            base.OnLoad(e);
        }

        /// <summary>
        /// Writes the shown screen's items to a screen capture file (*.scp), which Load screen reads.
        /// </summary>
        private void OnSave(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Screen Capture(*.scp)|*.scp" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    XmlDocument xml = new XmlDocument();
                    xml.AppendChild(new ScreenCaptureSave(_device, _screen, _timeStamp, _screen.GetItems(tagOperationDirection.Send)).ToXML(xml));
                    xml.Save(dialog.FileName);
                }
            }
        }
    }
}
