using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;

namespace NUD.IXNEZO
{
    /// <summary>
    /// The IXNEZO window: lists what the panel reports while in its RF test mode.
    /// </summary>
    public class IXNEZOForm : Form
    {
        private readonly UI _parent;
        private readonly DeviceItem _device;
        private readonly RalnotixLoggingClass _ralnotixLoggingClass;
        private readonly ListBox _results = new ListBox();

        public IXNEZOForm(UI parent, DeviceItem device, RalnotixLoggingClass ralnotixLoggingClass)
        {
            _parent = parent;
            _device = device;
            _ralnotixLoggingClass = ralnotixLoggingClass;
            Text = "IXNEZO";
            Size = new Size(500, 350);
            StartPosition = FormStartPosition.CenterParent;
            _results.Dock = DockStyle.Fill;
            Controls.Add(_results);
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ExecuteComplied(operation, status, arguments)));
                return;
            }

            _ralnotixLoggingClass.ApplLog.Debug(string.Format("IXNEZO {0} {1}", operation, status));
            _results.Items.Add(string.Format("{0}: {1} {2}", operation, status, arguments == null ? string.Empty : string.Join(" ", arguments)));
        }
    }
}
