/*
 * Manages wireless and bus accessory work in the learn window: deleting one wireless device,
 * reading an identification, deleting all devices per receiver, and filling the index, bus ID and
 * physical address combo boxes. Single-device delete and identification follow the same order.
 * `_postBack` is set, `FireRequestExecuteEvent` is raised, and a modal `RFOperationsWindow` is
 * shown and then disposed. A Cancel result fires a `tagOperationType.Cancel` request and shows a
 * message. Delete-all instead builds a `Bundle` of per-receiver commands and hands it to
 * `FireRequestTransferEvent`. `PopulateWirelessIndex` reads the shared `_device`,
 * `_allocationIndexList` and combo selections, so it quietly does nothing until the device and the
 * combo handles exist.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using ProsysPlus.Properties;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using Resources = ProsysPlus.Properties.Resources;
using RFOperationsWindow = WiCommPro.RFOperationsWindow;

namespace ProsysPlus
{
    /// <summary>
    /// This class implements learn of a remote distributed
    /// accessory device, i.e. wireless device.
    /// </summary>
    public partial class RFLernWindow :
        TeldaNix.Configuration.Forms.Controls.FormEx,
        TeldaNix.Configuration.Common.IScreen
    {
        /// <summary>
        /// This functrion delet wireless device
        /// <returns> none</returns>
        /// </summary>
        #region DeleteWirelessDevice
        private void DeleteWirelessDevice()
        {
            // Any exception in the block is caught and logged, not rethrown. This includes a null
            // `SelectedItem` being dereferenced below, so a failed delete only shows up in the
            // log.
            try
            {
                // Nothing is cleared or sent unless the user answers Yes.
                if (ExMessageBox.Show(Resources.DELETER_RF_DEVICE_QUESTION_TEXT, Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question)
               == DialogResult.Yes)
                {
                    // Clear panel from Wireless Allocation operations
                    panelCDIAllocation.Controls.Clear();
                    // All three combo boxes must have a selection; a null selection throws on
                    // first use and ends in the catch block.
                    DropDownItem itemReceiverBusId = (DropDownItem)comboBoxWirelessReceiver.SelectedItem;
                    DropDownItem itemAccessoryType = (DropDownItem)comboBoxWirelessAccessoryType.SelectedItem;
                    DropDownItem itemAccessoryIndex = (DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem;
                    
                    // The allocation command is the second entry of the accessory type's
                    // `ParametersList` with the index value appended. For example, an entry "ABC"
                    // with index 5 gives "ABC5".
                    string value = itemAccessoryType.ParametersList[1];

                    // Concat with accessory index number:
                    value = string.Format("{0}{1}", value, itemAccessoryIndex.Value);

                    // The selected allocation index also serves as the device bus ID of the
                    // operation.
                    int deviceBusId = (int)(itemAccessoryIndex.Value);
                    // The operation gets a fixed all-zero serial string. The device to delete is
                    // described by the bus ID, receiver number and allocation command set next.
                    RFOperation item = new RFOperation("00000000000", deviceBusId);
                    // The receiver's value is stored as text on the operation.
                    item.ReceiverNumber = Convert.ToString(itemReceiverBusId.Value);
                    item.AlocCmd = value;

                    // The execute request carries its arguments as an object list; here it holds
                    // the single `RFOperation`.
                    List<Object> parametersList = new List<Object>();
                    parametersList.Add(item);


                    // `_postBack` is set before the request is fired, so the allocation marker is
                    // already in place when the request runs.
                    _postBack = TagAutoLernPostBack.Allocation;
                    // The request is raised before the dialog opens; the dialog then shows the
                    // delete operation's progress.
                    FireRequestExecuteEvent(tagOperationType.RFDeleteAccessory, parametersList);

                    // Open operations dialog:
                    RFOperationsWindow operationsWindow = new RFOperationsWindow(this, tagOperationType.RFDeleteAccessory);

                    //Display the form as a modal dialog box.
                    DialogResult dlgResult = operationsWindow.ShowDialog();
                    // A form shown with `ShowDialog` is not disposed when it closes, so it is
                    // disposed here explicitly once the result is read.
                    operationsWindow.Dispose();

                    // Operation ends with errors or result is failure:
                    if (dlgResult == DialogResult.Cancel)
                    {
                        // A cancelled dialog sends a Cancel operation through the same execute
                        // path, with no parameters, before warning the user.
                        FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        // Report error:
                        ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                // gets line number from stack trace 
                StackFrame oStackFrame = new StackTrace(new StackFrame(true)).GetFrame(0);

                // The error is written with a line number from a stack frame and the method name.
                // The method then returns normally.
                _ralnotixBaseClass.ApplLog.
                    Error(string.Format("In Line{0}, {1}", oStackFrame.GetFileLineNumber(), ex.Message),
                    FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion DeleteWirelessDevice

        /// <summary>
        /// Each change of accessory type rebuilds the allowed index list for that type.
        /// </summary>
        private void comboBoxWirelessAccessoryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateWirelessIndex();
        }

        #region InvokePopulateWirelessIndex
        /// <summary>
        /// This function Invoke the populate combo box for wireless index
        /// </summary>
        /// <since>18/07/2010</since>

        private void InvokePopulateWirelessIndex()
        {
            // When called from a non-UI thread, the method reposts itself with `BeginInvoke` and
            // returns at once. The reposted call runs on the UI thread, where `InvokeRequired` is
            // false, and takes the else path.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new PopulateReceiverComboBoxEventHandler(InvokePopulateWirelessIndex));
            }
            else
            {
                // Already on the UI thread, so the combo can be filled directly.
                PopulateWirelessIndex();
            }
        }
        #endregion

        #region PopulateWirelessIndex
        /// <summary>
        /// This function Populate the a combo box with wireless allocation indexes
        /// </summary>
        /// <since>15/07/2010</since>

        private void PopulateWirelessIndex()
        {
            try
            {
                // No device means no zone quantity to limit against, so the index combo is left
                // unchanged.
                if (_device == null)
                {
                    return;
                }

                // Reading `SelectedItem` before the combo handles exist is skipped; the existing
                // items stay as they are.
                if (!comboBoxAllocationOperation.IsHandleCreated)
                {
                    return;
                }

                if (!comboBoxWirelessAccessoryType.IsHandleCreated)
                {
                    return;
                }

                // An Allocate operation lists free indexes; any other scan action lists the ones
                // already in use (NotFree).
                AllocationListOption allocatOption = ((TagScanAction)(int)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value == TagScanAction.Allocate)
                   ? AllocationListOption.Free : AllocationListOption.NotFree;

                string selectedValue = Convert.ToString(((DropDownItem)comboBoxWirelessAccessoryType.SelectedItem).Value);

                // The index combo is cleared before the key check, so an accessory type missing
                // from `_allocationIndexList` leaves it empty.
                comboBoxWirelessAlocateIndex.Items.Clear();

                if (!_allocationIndexList.ContainsKey(selectedValue))
                {
                    return;
                }

                // `GetList` returns the free or not-free indexes for the selected accessory type's
                // key.
                List<DropDownItem> items = _allocationIndexList[selectedValue].GetList(allocatOption);

                // For mark SerialTextControl as valid index.
                TextBoxAllocateSerialCodeTextChanged(null, null);

                foreach (DropDownItem item in items)
                {
                    // Detector indexes stop at the panel's wireless zone count, and `break` ends
                    // the whole loop. With 64 zones, indexes 1–64 are added and index 65 ends the
                    // list, so the loop relies on ascending order.
                    if (selectedValue == CommandsText.WirelessDetectorsAllocation &&
                        Convert.ToInt16(item.Value) > _device.Panel.Quantities.WirelessZones)
                    {
                        break;
                    }

                    // Keypad indexes are capped at 32 in the same way: index 33 ends the loop.
                    if (selectedValue == CommandsText.WirelessKeypadsAllocation)
                    {
                        if (Convert.ToInt16(item.Value) > 32)
                        {
                            break;
                        }
                        else
                        {
                            comboBoxWirelessAlocateIndex.Items.Add(item);
                        }
                    }
                    else
                    {
                        // Every other accessory type, and detectors within the zone count, are
                        // added without a limit.
                        comboBoxWirelessAlocateIndex.Items.Add(item);
                    }
                }

                // Selecting the first item raises the index combo's `SelectedIndexChanged`. An
                // empty list leaves the selection unset.
                if (comboBoxWirelessAlocateIndex.Items.Count > 0)
                {
                    comboBoxWirelessAlocateIndex.SelectedIndex = 0;
                }

                // For mark SerialTextControl as valid index.
                TextBoxAllocateSerialCodeTextChanged(null, null);
            }
            catch (Exception ex)
            {
                // gets line number from stack trace 
                StackFrame oStackFrame = new StackTrace(new StackFrame(true)).GetFrame(0);

                _ralnotixBaseClass.ApplLog.
                    Error(string.Format("In Line{0}, {1}", oStackFrame.GetFileLineNumber(), ex.Message),
                    "PopulateWirelessIndex");
            }
        }
        #endregion PopulateWirelessIndex

        /// <summary>
        /// Always returns true and does no work.
        /// </summary>
        public bool InvokeMethod()
        {
            return true;
        }

        #region buttonReadCode_MouseDown
        /// <summary>
        /// Only a left click starts identification. The serial box, type label and identification
        /// CDI panel are cleared before the request, so any later result starts from blank fields.
        /// </summary>
        private void buttonReadCode_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                textBoxIdentificationSerialCode.Text = string.Empty;
                labelAccessoryType.Text = string.Empty;
                ClearCdiControl(panelCDIIdentification);
                // The marker is set to Identification before the request, as in the delete path.
                _postBack = TagAutoLernPostBack.Identification;
                // Identification sends no parameters; the dialog below shows its progress.
                FireRequestExecuteEvent(tagOperationType.RFIdentification, null);

                // Open operations dialog:
                RFOperationsWindow operationsWindow = new RFOperationsWindow(this, tagOperationType.RFIdentification);

                //Display the form as a modal dialog box.
                DialogResult dlgResult = operationsWindow.ShowDialog();
                // The modal dialog is disposed explicitly after its result is read.
                operationsWindow.Dispose();

                // Operation ends with errors or result is failure:


                if (dlgResult == DialogResult.Cancel)
                {
                    // A cancel is sent to the engine before the user is warned.
                    FireRequestExecuteEvent(tagOperationType.Cancel, null);
                    // Report error:
                    ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion

        #region buttonDeleteAll_MouseDown
        private void buttonDeleteAll_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Right and middle clicks are ignored. Confirmation must be Yes or nothing is
                // sent.
                if (e.Button != MouseButtons.Left) return;

                if (ExMessageBox.Show(Resources.DELETER_ALL_RF_DEVICE_QUESTION_TEXT,
                                        Resources.APP_TITLE,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // A send bundle is generated for the ProsysPlus protocol, and one command item per
                // checked receiver is added to it.
                Bundle bundle = Bundle.Generate(this, DeleteAllWirelesDevices, tagProtocol.ProsysPlus, tagOperationDirection.Send);
                // `foreach` gives no position, so `index` tracks each item's position for
                // `GetItemChecked`. It is incremented on every item, checked or not.
                int index = 0;

                foreach (DropDownItem di in checkedListBoxDeleteRfDevice.Items)
                {
                    if (checkedListBoxDeleteRfDevice.GetItemChecked(index++))
                    {
                        // The receiver number is the item's value, converted to a 16-bit integer.
                        // Receiver 2 gives the delete-all command text followed by "2".
                        short receiver = Convert.ToInt16(di.Value);
                        bundle.Add(new VariantItem(string.Format("{0}{1}", CommandsText.CommandRFDelAll, receiver), null, true));
                    }
                }

                // The bundle is transferred even when no item is checked, in which case it holds
                // no command items.
                FireRequestTransferEvent(bundle);
            }
            catch (Exception ex)
            {
                // Errors are logged with the method name and swallowed.
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        private void comboBoxIdentificationBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The serial box is editable only for learning by serial number; `Focus` is still
            // called when it is disabled.
            tagOperationType operation = (tagOperationType)(int)((DropDownItem)comboBoxIdentificationBy.SelectedItem).Value;
            textBoxIdentificationSerialCode.Enabled = operation == tagOperationType.RFSerialNumberLearn;
            textBoxIdentificationSerialCode.Focus();
        }

        #region VersionEnable
        /// <summary>
        /// Returns true unless the command for the item exists and its version check rejects
        /// `_deviceVer`. An unknown command or an exception also yields true.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            bool state = true;

            try
            {
                Command command = _assistant.GetCommand(vi);

                // Check if command exisit
                if (command != null)
                {
                    // Check if command enable in the this device version:
                    if (!command.VersionValidation.IsValid(_deviceVer))
                    {
                        state = false;
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return state;
        }

        #endregion
        private void RFLernWindow_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Bus IDs are offered as values 0–3, shown to the user as 1–4.
        /// </summary>
        private void PopulateManualBusIdComboBox()
        {
            List<DropDownItem> ddi = new List<DropDownItem>()
            {
                new DropDownItem(0,"1"),
                new DropDownItem(1,"2"),
                new DropDownItem(2,"3"),
                new DropDownItem(3,"4"),
            };

            Collector.Populate(comboBoxManualBusID, ddi,true);
        }

        /// <summary>
        /// The physical address range depends on the selected manual accessory. Detectors, keypads
        /// and zone expanders get 1–32. An output expander with `isStuOutputExpander` gets only 1.
        /// Bus expanders, sirens, other output expanders, power supplies and wireless modules get
        /// 1–8, and key readers get 1–16. Any other type gets an empty list.
        /// </summary>
        private void PopulateManualPhysicalAddressComboBox(bool isStuOutputExpander=false)
        {
            List<DropDownItem> ddi = new List<DropDownItem>();

            string selectedValue = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);

            if (selectedValue.Equals(CommandsText.BusDetectorsAllocation) ||
                selectedValue.Equals(CommandsText.KeypadAllocation) ||
                selectedValue.Equals(CommandsText.ZoneExpanderAllocation))
            {
                ddi = new List<DropDownItem>()
                {
                    new DropDownItem(1,"1"),
                    new DropDownItem(2,"2"),
                    new DropDownItem(3,"3"),
                    new DropDownItem(4,"4"),
                    new DropDownItem(5,"5"),
                    new DropDownItem(6,"6"),
                    new DropDownItem(7,"7"),
                    new DropDownItem(8,"8"),
                    new DropDownItem(9,"9"),
                    new DropDownItem(10,"10"),
                    new DropDownItem(11,"11"),
                    new DropDownItem(12,"12"),
                    new DropDownItem(13,"13"),
                    new DropDownItem(14,"14"),
                    new DropDownItem(15,"15"),
                    new DropDownItem(16,"16"),
                    new DropDownItem(17,"17"),
                    new DropDownItem(18,"18"),
                    new DropDownItem(19,"19"),
                    new DropDownItem(20,"20"),
                    new DropDownItem(21,"21"),
                    new DropDownItem(22,"22"),
                    new DropDownItem(23,"23"),
                    new DropDownItem(24,"24"),
                    new DropDownItem(25,"25"),
                    new DropDownItem(26,"26"),
                    new DropDownItem(27,"27"),
                    new DropDownItem(28,"28"),
                    new DropDownItem(29,"29"),
                    new DropDownItem(30,"30"),
                    new DropDownItem(31,"31"),
                    new DropDownItem(32,"32"),
                };
            }
            else if (selectedValue.Equals(CommandsText.OutputExpanderAllocation) & isStuOutputExpander)
            {
                // This branch must come before the 1–8 group, since output expanders also match
                // that group.
                ddi = new List<DropDownItem>()
                {
                    new DropDownItem(1,"1"),
                };
            }
            else if (selectedValue.Equals(CommandsText.BusExpanderAllocation) ||
                     selectedValue.Equals(CommandsText.SirenAllocation) ||
                     selectedValue.Equals(CommandsText.OutputExpanderAllocation) ||
                     selectedValue.Equals(CommandsText.PowerSupplyAllocation) ||
                     selectedValue.Equals(CommandsText.WirelessModuleAllocation))
            {
                ddi = new List<DropDownItem>()
                {
                    new DropDownItem(1,"1"),
                    new DropDownItem(2,"2"),
                    new DropDownItem(3,"3"),
                    new DropDownItem(4,"4"),
                    new DropDownItem(5,"5"),
                    new DropDownItem(6,"6"),
                    new DropDownItem(7,"7"),
                    new DropDownItem(8,"8"),
                };
            }
            else if (selectedValue.Equals(CommandsText.KeyReaderAllocation))
            {
                ddi = new List<DropDownItem>()
                {
                    new DropDownItem(1,"1"),
                    new DropDownItem(2,"2"),
                    new DropDownItem(3,"3"),
                    new DropDownItem(4,"4"),
                    new DropDownItem(5,"5"),
                    new DropDownItem(6,"6"),
                    new DropDownItem(7,"7"),
                    new DropDownItem(8,"8"),
                    new DropDownItem(9,"9"),
                    new DropDownItem(10,"10"),
                    new DropDownItem(11,"11"),
                    new DropDownItem(12,"12"),
                    new DropDownItem(13,"13"),
                    new DropDownItem(14,"14"),
                    new DropDownItem(15,"15"),
                    new DropDownItem(16,"16"),
                };
            }
           
            // The combo is always repopulated, with an empty list when no branch matched.
            Collector.Populate(comboBoxManualPhysicalAddress, ddi,true);
        }
        /// <summary>
        /// The "all" box sets every item to its own checked state.
        /// </summary>
        private void checkBoxDeleteAllRfDevice_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxDeleteRfDevice.Items.Count; i++)
            {
                checkedListBoxDeleteRfDevice.SetItemChecked(i, checkBoxDeleteAllRfDevice.Checked);
            }

            // Delete-all is enabled only when there are receivers and the "all" box is checked.
            buttonDeleteAll.Enabled = checkedListBoxDeleteRfDevice.Items.Count > 0 && checkBoxDeleteAllRfDevice.Checked;
        }

        private void checkedListBoxDeleteRfDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of selection re-evaluates the receiver checks through
            // `IsCheckedListBoxDeleteRfDeviceFromReceiver`.
            IsCheckedListBoxDeleteRfDeviceFromReceiver();
        }
    }
}
