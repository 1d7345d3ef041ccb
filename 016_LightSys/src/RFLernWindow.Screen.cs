using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using ProsysPlus;

namespace LightSys
{
    /// <summary>
    /// The RF learn screen's event raisers, reply handlers and accessory picture helpers, which its
    /// other pieces call.
    /// </summary>
    public partial class RFLernWindow
    {
        public bool NeedReceive(BankStorage bank, bool online)
        {
            return true;
        }

        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        public string FunctionName(string funcName)
        {
            return string.Format("{0}.{1}", _className, funcName);
        }

        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args = null)
        {
            if (RequestExecute != null)
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
        }

        public void FireRequestTransferEvent(Bundle bundle)
        {
            if (bundle != null && RequestTransfer != null)
                RequestTransfer(this, new RequestTransferArgs(bundle));
        }

        /// <summary>
        /// Finished and Canceled close the RF operations dialog opened for the running request.
        /// </summary>
        private void FireFinishedEvent()
        {
            if (Finished != null)
                Finished(this, EventArgs.Empty);
        }

        private void FireCanceledEvent()
        {
            if (Canceled != null)
                Canceled(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reply of a learn or allocation request: the panel answers with the allocation done or
        /// error command after the RF operation, or with "RF_Cancel". Installation mode is left
        /// with 2 after a success and 0 otherwise, and the operations dialog is closed. The engine
        /// reports every allocation done or error answer (the polls of Read code too, and one
        /// the panel sends while nothing runs): only the first one after this screen's
        /// allocation or delete started ends it.
        /// </summary>
        private void RfAutomaticLearnHandler(List<object> arguments)
        {
            bool succeeded = false;
            if (arguments != null && arguments.Count > 0 && arguments[0] is RFOperation)
            {
                if (_postBack != TagAutoLernPostBack.Allocation)
                    return;
                _postBack = TagAutoLernPostBack.Identification;
                succeeded = arguments.Count > 2 && (arguments[2] as string) == CommandsText.CommandAllocationDone;
            }

            InstalltionMode(succeeded ? 2 : 0);
            if (succeeded)
            {
                FireFinishedEvent();
                // What the panel holds changed: its allocation maps are read again, so the index
                // lists follow (as LightSys Plus's reply handler does, after the reply's handling
                // has returned: the read's window waits on the engine that waits for this reply).
                BeginInvoke((MethodInvoker)(() => RequestAllocationMap(Bundle.Generate(this, RequestMap, tagProtocol.LightSys, tagOperationDirection.Receive))));
            }
            else
                FireCanceledEvent();
        }

        /// <summary>
        /// Reply of an identification request: the identified device is shown in the
        /// identification controls; any other reply closes the dialog as cancelled.
        /// </summary>
        private void RfIdentificationHandler(tagPanelStatus status, List<object> arguments)
        {
            _currentLernRf = (status == tagPanelStatus.Done && arguments != null && arguments.Count > 0) ? arguments[0] as LernRFArgs : null;
            if (_currentLernRf == null || _postBack != TagAutoLernPostBack.Identification)
            {
                FireCanceledEvent();
                return;
            }

            textBoxIdentificationSerialCode.Text = _currentLernRf.SN;
            labelAccessoryType.Text = GetDeviceText(_currentLernRf.Type);
            PopulateCdiControl(panelCDIIdentification, _currentLernRf.SN);
            FireFinishedEvent();
        }

        /// <summary>
        /// Sends the bundle under RequestMap with the allocation map commands of every accessory
        /// kind, so the answer refreshes the wireless index lists.
        /// </summary>
        private void RequestAllocationMap(Bundle bundle)
        {
            bundle.Header.Attribute = RequestMap;
            // The maps are read from the panel: a send would write the commands bare (and send
            // the delete-all command of the bundle it reuses again).
            bundle.Direction = tagOperationDirection.Receive;
            HashSet<string> commands = new HashSet<string>();
            foreach (AllocationAccessory allocation in _allocationIndexList.Values)
            {
                if (allocation.RequestMapCommandsList == null)
                    continue;
                foreach (string command in allocation.RequestMapCommandsList)
                {
                    if (commands.Add(command))
                        bundle.Add(new VariantItem(command, null, false));
                }
            }
            FireRequestTransferEvent(bundle);
        }

        /// <summary>
        /// Shows the accessory picture of a serial code in the container, where one exists; false
        /// when the code is not legal (the serial-code allocation is offered only for a legal code).
        /// </summary>
        private bool PopulateCdiControl(Control container, string serialCode)
        {
            ClearCdiControl(container);
            if (!SerialCode.Legality(serialCode) || !new SerialCode(serialCode, tagSerialLogic.Accessories).Validate())
                return false;

            Control control = _cdiManager == null ? null : _cdiManager.GetControl(serialCode, false);
            if (control == null)
                return true;

            control.BackColor = System.Drawing.Color.Transparent;
            control.Dock = DockStyle.Fill;
            control.Visible = true;
            container.Controls.Add(control);
            return true;
        }

        private static void ClearCdiControl(Control container)
        {
            foreach (Control control in container.Controls)
                control.Dispose();
            container.Controls.Clear();
        }
    }
}
