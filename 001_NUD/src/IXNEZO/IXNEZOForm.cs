using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;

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

        /// <summary>
        /// Reads the definition's IXNEZO list (ExtraBundling/IXNEZO) from the panel once the window is shown;
        /// the engine reports the answers as IntegrationTesting, which the UI hands to ExecuteComplied.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Bundle bundle = new Bundle();
            bundle.Direction = tagOperationDirection.Receive;
            bundle.Destination = tagBundleDestination.CommunicationInternal;
            foreach (string name in _device.Device.ExtraBundling.IXNEZOList)
            {
                bundle.Add(_parent._bank.GetItem(name));
            }
            _parent.SendBundle(bundle);
        }

        public void ExecuteComplied(tagOperationType operation, tagPanelStatus status, List<object> arguments)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => ExecuteComplied(operation, status, arguments)));
                return;
            }

            _ralnotixLoggingClass.ApplLog.Debug(string.Format("IXNEZO {0} {1}", operation, status));
            foreach (DropDownItem item in arguments)
            {
                _results.Items.Add(string.Format("{0} = {1}", item.Text, item.Value));
            }
        }
    }
}
