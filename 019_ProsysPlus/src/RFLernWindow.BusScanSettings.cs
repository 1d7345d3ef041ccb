/*
 * Handles the bus scan part of RFLernWindow. Choosing a scan type decides which of the allocate
 * and connect check boxes are shown, and how they are set by default. The scan button sends two
 * diagnostic commands through FireRequestExecuteEvent and waits in a modal operations dialog.
 * After that, the _busScanFinished flag decides whether mappings are sent per bus bundle or the
 * installation is exited.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;

namespace ProsysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Bus Scan Settings

        /// <summary>
        /// Maps the chosen TagScanOption to check box state, and the description label shows the
        /// item's first parameter. Any option not handled by the switch leaves both boxes hidden
        /// and unchecked.
        /// </summary>
        private void comboBoxScanDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownItem selectedItem = (DropDownItem)comboBoxScanDevices.SelectedItem;
            TagScanOption selection = (TagScanOption)selectedItem.Value;
            labelScanDescription.Text = selectedItem.GetFirstParameter();

            // Both boxes are reset first so that each case only has to turn on what it uses.
            checkBoxScanAllocate.Visible = false;
            checkBoxScanConnect.Visible = false;

            checkBoxScanAllocate.Checked = false;
            checkBoxScanConnect.Checked = false;

            switch (selection)
            {
                // A plain bus scan offers only the connect option, checked by default.
                case TagScanOption.BusScan:
                    checkBoxScanConnect.Visible = true;
                    checkBoxScanConnect.Checked = true;
                    break;

                // The new device and full auto install options show both boxes but start with
                // allocation off.
                case TagScanOption.LookForNewDevice:
                case TagScanOption.FullAutoInstall:
                    checkBoxScanAllocate.Visible = true;
                    checkBoxScanConnect.Visible = true;

                    checkBoxScanAllocate.Checked = false;
                    checkBoxScanConnect.Checked = true;
                    break;

                case TagScanOption.ConnectedAndAllocated:
                case TagScanOption.ConnectedOrAllocated:
                    checkBoxScanAllocate.Visible = true;
                    checkBoxScanConnect.Visible = true;

                    checkBoxScanAllocate.Checked = true;
                    checkBoxScanConnect.Checked = true;
                    break;
            }
        }


        private void buttonScanDevices_Click(object sender, EventArgs e)
        {
            // Removes the results of any earlier scan before a new one starts.
            glacialListViewScan.Items.Clear();

            // The list holds two commands in order: the prog start command with its value, then
            // the bus scan start diagnostic. Both use 0 as the first argument.
            List<object> parameters = new List<object>();
            BusAccessoriesDiagnosticArgs diagnosticCommand =
                    new BusAccessoriesDiagnosticArgs(0, ProgStartCommand, ProgStartValue);

            parameters.Add(diagnosticCommand);

            diagnosticCommand = new BusAccessoriesDiagnosticArgs(
                     0, VariantNames.Diagnostics.BusScanStartDiagnostic);

            parameters.Add(diagnosticCommand);

            FireRequestExecuteEvent(tagOperationType.BusScanDiagnostic, parameters);

            // The dialog blocks until the operation ends or the user cancels. Its result is read
            // before it is disposed.
            ExecutingOperationsWindow opDlg = new ExecutingOperationsWindow(this, "");
            DialogResult opResult = opDlg.ShowDialog();
            opDlg.Dispose();
            if (opResult == DialogResult.Cancel)
            {
                FireRequestExecuteEvent(tagOperationType.Cancel, null);
                ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT,
                    Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ExitFromInstallation(tagOperationType.BusScanDiagnostic);
            }
            // The flag is cleared before sending so that a later click does not reuse an old
            // result.
            if (_busScanFinished)
            {
                _busScanFinished = false;
                SendBusScanMappingPerBusBundle();
            }
            else if (opResult != DialogResult.Cancel)
            {
                //Bus scan failed!
                ExitFromInstallation(tagOperationType.BusScanDiagnostic);
            }
        }

        #endregion
    }
}
