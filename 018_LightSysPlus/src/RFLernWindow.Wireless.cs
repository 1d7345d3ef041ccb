/*
 * Handles the wireless (RF) accessory parts of the learning screen: allocating by typed serial
 * number or automatically over RF, deleting one device, identifying a device, and deleting all
 * devices from chosen receivers. Most actions read the current combo box selections, wrap an
 * RFOperation in a one-item bundle, set _postBack, fire a request event and then block on a modal
 * RFOperationsWindow. When that window ends without success, a second request typed from
 * BundleAttributeBusScan is fired and a warning is shown. The allocation index list is rebuilt
 * from _allocationIndexList whenever the accessory type changes, but only once _device is set and
 * the combo handles exist.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using ProsysPlus;
using RFOperationsWindow = WiCommPro.RFOperationsWindow;

namespace LightSysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Private Methods
        /// <summary>
        /// Clears the CDI panel first, then requires a receiver, accessory type, index and
        /// procedure to be selected; any null selection shows the missing-data message and nothing
        /// is sent.
        /// </summary>
        private void AllocatedWirelessDevice()
        {
            panelCDIAllocation.Controls.Clear();
            var receiver = (DropDownItem) comboBoxWirelessReceiver.SelectedItem;
            var accessory = (DropDownItem) comboBoxWirelessAccessoryType.SelectedItem;
            var index = (DropDownItem) comboBoxWirelessAlocateIndex.SelectedItem;
            var procedure = (DropDownItem)comboBoxWirelessAllocateBy.SelectedItem;
            if (receiver == null || accessory == null || index == null ||procedure == null)
            {
                ExMessageBox.Show(Properties.Resources.RFMissingData, Properties.Resources.APP_TITLE, MessageBoxButtons.OK);
                return;
            }
            // The procedure item's Value chooses the path: serial-number learning checks the typed
            // code before sending, and any other procedure sends an RF allocation command with no
            // serial code.
            if ((tagOperationType)procedure.Value == tagOperationType.RFSerialNumberLearn)
            {
                //if code is not valid - exit
                Regex regex = new Regex("^\\d+$");
                // The pattern accepts only one or more digits from start to end, so "12345" passes
                // while "12a45" and an empty box fail. In .NET, \d also matches non-ASCII Unicode
                // digits.
                if (!regex.IsMatch(textBoxAllocateSerialCode.Text))
                {
                    ExMessageBox.Show(Properties.Resources.RfSerialNumberDoesNotMatch,
                        Properties.Resources.APP_TITLE, MessageBoxButtons.OK);
                    return;
                }
                //Populate CDI control.
                PopulateCdiControl(panelCDIAllocation, textBoxAllocateSerialCode.Text, false);

                //Check Serial Code vs accessory type
                SerialCode serialCode = new SerialCode(textBoxAllocateSerialCode.Text, tagSerialLogic.Accessories);
                int groupBt = 0;
                int numberBt = 0;
                // Both ref values start at 0 and are filled from the serial text. They are then
                // passed on so that serialCode's GroupByte and Bdirectional can be read below.
                serialCode.GetAccessoryBySerialNumber(textBoxAllocateSerialCode.Text, ref groupBt, ref numberBt);
                serialCode.GetGroupTypeByGroupNumber(groupBt, numberBt);
                bool isAccessoryFound = false;
                // A match needs the serial's group byte to equal, as text, an entry of the
                // selected accessory's ObjectList, and a one-way or two-way Bdirectional value. An
                // entry with a matching group but any other Bdirectional does not count, and the
                // loop goes on to the next entry.
                foreach (var accessoryItem in accessory.ObjectList)
                {
                    if (serialCode.GroupByte.ToString() == accessoryItem.ToString())
                    {
                        if (serialCode.Bdirectional == tagGroupBdirectional.OneWay)
                        {
                            isAccessoryFound = true;
                            break;
                        }
                        if (serialCode.Bdirectional == tagGroupBdirectional.TwoWay || serialCode.Bdirectional == tagGroupBdirectional.TwoWayWithSupEnamble || serialCode.Bdirectional == tagGroupBdirectional.TwoWayWithSupDisable)
                        {
                            isAccessoryFound = true;
                            break;
                        }
                    }
                }
                if (!isAccessoryFound)
                {
                    ExMessageBox.Show(Properties.Resources.RfSerialNumberDoesNotMatch, Properties.Resources.APP_TITLE, MessageBoxButtons.OK);
                    return;
                }

                // Unboxing the selected index's Value to int needs that Value to hold an int. The
                // null check above has already confirmed that an index is selected.
                int alloc = (int)((DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem).Value;
                var rfOpreration = new RFOperation(textBoxAllocateSerialCode.Text, alloc) { ReceiverNumber = Convert.ToString(receiver.Value) };

                var bundle = new List<object> { rfOpreration };

                // _postBack is set before the request is fired and the window opened, so it is
                // already current for the whole operation.
                _postBack = TagAutoLernPostBack.Allocation;
                FireRequestExecuteEvent(tagOperationType.RFSerialNumberLearn, bundle);
                var operationsWindow = new RFOperationsWindow(this, tagOperationType.RFSerialNumberLearn);
                // ShowDialog blocks until the operations window closes. A form shown this way is
                // not disposed on close, hence the explicit Dispose.
                var dialogResult = operationsWindow.ShowDialog();
                operationsWindow.Dispose();

                // Only Cancel is handled on this path; any other result ends the method with no
                // further step.
                if (dialogResult == DialogResult.Cancel)
                {
                    FireRequestExecuteEvent((tagOperationType)BundleAttributeBusScan);
                    ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                int alloc = (int)((DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem).Value;
                // AlocCmd is taken from the accessory's ParametersList at the position of the
                // selected allocate-by entry, so both lists must be in the same order. Selecting
                // entry 1 sends ParametersList[1].
                var rfOpreration = new RFOperation("0", alloc) { ReceiverNumber = Convert.ToString(receiver.Value), AlocCmd = accessory.ParametersList[comboBoxWirelessAllocateBy.SelectedIndex] };
                var bundle = new List<object> { rfOpreration };
                _postBack = TagAutoLernPostBack.Allocation;
                FireRequestExecuteEvent(tagOperationType.WirelessAllocationByRf, bundle);
                var operationsWindow = new RFOperationsWindow(this, tagOperationType.RFAutomaticLearn);
                var dialogResult = operationsWindow.ShowDialog();
                operationsWindow.Dispose();

                if (dialogResult == DialogResult.OK)
                {
                    // The ContainsKey check comes first, so an accessory with no entry in
                    // _allocationIndexList skips the screen upload instead of throwing.
                    var parameters = accessory.ParameterToSend;
                    if (_allocationIndexList.ContainsKey(parameters)&&_allocationIndexList[parameters].NeedToUploadScreen)
                    {
                        // Screens named by the entry are handed to the device to be uploaded after
                        // the allocation screen is left.
                        _device.SetScreenListToUploadAfterExitAllocScreen(_allocationIndexList[parameters].ScreensName);
                    }
                }
                else
                {
                    // Any result other than OK takes this path, not only Cancel.
                    FireRequestExecuteEvent((tagOperationType)BundleAttributeBusScan);
                    ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                   
            }

           
        }
        /// <summary>
        /// The button that was pressed decides whether the delete also moves devices from a
        /// repeater to the main panel; only the wording of the confirmation and the operation flag
        /// differ. Exceptions, including an invalid sender cast, are logged here and not rethrown.
        /// </summary>
        private void DeleteWirelessDevice(object sender)
        {
            try
            {
                var isDeleteAndMoveDevicesFromRepeaterToMain = IsDeleteAndMoveDevicesFromRepeaterToMainAction(sender);
                var dialogResult = DialogResult.None;
                if (isDeleteAndMoveDevicesFromRepeaterToMain)
                {
                    dialogResult = ExMessageBox.Show(Properties.Resources.DELETER_RF_DEVICE_AND_MOVE_TO_MAIN_PANEL_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                else
                {
                    dialogResult = ExMessageBox.Show(Properties.Resources.DELETER_RF_DEVICE_QUESTION_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

               
                if (dialogResult == DialogResult.Yes)
                {
                    // The selections are read only after the user confirms. A missing receiver,
                    // accessory or index stops the delete with the missing-data message.
                    panelCDIAllocation.Controls.Clear();
                    var receiver = (DropDownItem) comboBoxWirelessReceiver.SelectedItem;
                    var accessory = (DropDownItem) comboBoxWirelessAccessoryType.SelectedItem;
                    var index = (DropDownItem) comboBoxWirelessAlocateIndex.SelectedItem;
                    if (receiver == null || accessory == null || index == null)
                    {
                        ExMessageBox.Show(Properties.Resources.RFMissingData, Properties.Resources.APP_TITLE, MessageBoxButtons.OK);
                        return;
                    }

                    // The delete command is the accessory's second parameter with the index value
                    // appended: a prefix P and index 5 give P5. ParametersList must hold at least
                    // two entries.
                    string alcCmd = accessory.ParametersList[1];
                    alcCmd = $"{alcCmd}{index.Value}";

                    int alloc = (int) index.Value;
                    // No serial code is read from the form for a delete; the operation is
                    // addressed by receiver and allocation index.
                    var rfOpreration = new RFOperation("00000000000", alloc)
                    {
                        ReceiverNumber = Convert.ToString(receiver.Value),
                        AlocCmd = alcCmd
                    };
                    rfOpreration.RepeaterDeleteAndMoveDevicesToMainOperation = isDeleteAndMoveDevicesFromRepeaterToMain;
                    var bundle = new List<object> { rfOpreration };

                    _postBack = TagAutoLernPostBack.Allocation;
                    FireRequestExecuteEvent(tagOperationType.RFDeleteAccessory, bundle);
                    var operationsWindow = new RFOperationsWindow(this, tagOperationType.RFDeleteAccessory);
                    var dialogResult1 = operationsWindow.ShowDialog();
                    operationsWindow.Dispose();
                    if (dialogResult1 == DialogResult.Cancel)
                    {
                        FireRequestExecuteEvent((tagOperationType) BundleAttributeBusScan);
                        ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            catch (Exception ex)
            {
                // new StackFrame(true) captures the frame of this catch block, so the logged line
                // is the catch site, not the throwing line. The line number is 0 when no symbol
                // file is present.
                StackFrame frame = new StackTrace(new StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error(
                    $"In Line{frame.GetFileLineNumber()}, {ex.Message}",
                    FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
        }

        private bool IsDeleteAndMoveDevicesFromRepeaterToMainAction(object control)
        {
            // This is true only for the delete-and-move button; any other ButtonOrange gives a
            // plain delete. A sender of another type makes the cast throw.
            var buttonOrange = (ButtonOrange) control;
            return buttonOrange.Equals(buttonDeleteAndMoveDevicesToReceiver);
        }
       
        /// <summary>
        /// The index list is rebuilt for the new accessory before the repeater delete-and-move
        /// button is re-evaluated.
        /// </summary>
        private void comboBoxWirelessAccessoryType_SelectedIndexChanged(object sender, EventArgs e)
        {   
            PopulateWirelessIndex();
            EnableDeleteRepeaterAndMoveDevicesToPanel();
        }
        /// <summary>
        /// When called off the UI thread, BeginInvoke queues this method back onto the UI thread
        /// and returns at once, so the list is not yet filled when the caller continues.
        /// </summary>
        private void InvokePopulateWirelessIndex()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new PopulateReceiverComboBoxEventHandler(InvokePopulateWirelessIndex));
            }
            else
            {
                PopulateWirelessIndex();
            }
        }
        /// <summary>
        /// The method returns without change while _device is null or either combo's handle is
        /// missing; the Load handler calls it again later.
        /// </summary>
        private void PopulateWirelessIndex()
        {
            try
            {
                if (_device == null)
                {
                    return;
                }
                if (!comboBoxAllocationOperation.IsHandleCreated)
                {
                    return;
                }

                if (!comboBoxWirelessAccessoryType.IsHandleCreated)
                {
                    return;
                }
                // The allocate action lists every index; delete lists only the allocated ones.
                var option = (TagScanAction)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value ==
                                     TagScanAction.Allocate
                    ? AllocationListOption.All
                    : AllocationListOption.NotFree;
                // The accessory's Value as text is the key into _allocationIndexList. The index
                // combo is cleared before the key is checked, so an unknown accessory leaves the
                // combo empty.
                string accessoryToSet = Convert.ToString(((DropDownItem)comboBoxWirelessAccessoryType.SelectedItem).Value);
                comboBoxWirelessAlocateIndex.Items.Clear();
                
                if (!_allocationIndexList.ContainsKey(accessoryToSet))
                {
                    return;
                }
                
                var itemList = _allocationIndexList[accessoryToSet].GetList(option);
                // The serial text-changed handler is run with null arguments both before and after
                // the list is filled, so it must tolerate null sender and args.
                TextBoxAllocateSerialCodeTextChanged(null, null);
                foreach (var item in itemList)
                {
                    // Each limit uses break, not skip, so items are expected in ascending order.
                    // With 64 wireless zones, item 65 ends the loop for detectors, and keypads
                    // stop above 32. A value Convert.ToInt16 cannot parse throws and is logged
                    // below.
                    if (accessoryToSet == CommandsText.WirelessDetectorsAllocation && (Convert.ToInt16(item.Value) > _device.Panel.Quantities.WirelessZones))
                    {
                        break;
                    }
                    if (accessoryToSet == CommandsText.WirelessKeypadsAllocation)
                    {
                        if (Convert.ToInt16(item.Value) > 32)
                        {
                            break;
                        }

                        comboBoxWirelessAlocateIndex.Items.Add(item);
                    }
                    else
                    {
                        comboBoxWirelessAlocateIndex.Items.Add(item);
                    }
                    
                }
                // Selecting the first entry avoids a blank selection. When the list is empty,
                // SelectedItem stays null, and allocation then reports missing data.
                if (comboBoxWirelessAlocateIndex.Items.Count > 0)
                {
                    comboBoxWirelessAlocateIndex.SelectedIndex = 0;
                }
                TextBoxAllocateSerialCodeTextChanged(null, null);
               
            }

            catch (Exception ex)
            {
                StackFrame frame = new StackTrace(new StackFrame(true)).GetFrame(0);
                _ralnotixBaseClass.ApplLog.Error(
                    $"In Line{frame.GetFileLineNumber()}, {ex.Message}",
                    "PopulateWirelessIndex");
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Always returns true and does no other work.
        /// </summary>
        public bool InvokeMethod()
        {
            return true;
        }

        #endregion

        #region private Events
        /// <summary>
        /// Only a left-button press starts identification. The previous serial, accessory label and
        /// CDI panel are cleared first, so old results never sit beside a new read.
        /// </summary>
        private void buttonReadCode_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            textBoxIdentificationSerialCode.Text = string.Empty;
            labelAccessoryType.Text = string.Empty;
            ClearCdiControl(panelCDIIdentification);
            _postBack = TagAutoLernPostBack.Identification;

            FireRequestExecuteEvent(tagOperationType.RFIdentification);
            var operationsWindow = new RFOperationsWindow(this, tagOperationType.RFIdentification);
            var dialogResult = operationsWindow.ShowDialog();
            operationsWindow.Dispose();
            if (dialogResult == DialogResult.Cancel)
            {
                FireRequestExecuteEvent((tagOperationType)BundleAttributeBusScan);
                ExMessageBox.Show(Properties.Resources.OPERATION_CANCEL_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Sends one bundle to every checked receiver without an operations window. The bundle gets
        /// one delete-all command per checked receiver, made of CommandRFDelAll and the receiver's
        /// index value.
        /// </summary>
        private void buttonDeleteAll_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != MouseButtons.Left) return;
                var question = ExMessageBox.Show(
                        Properties.Resources.DELETER_ALL_RF_DEVICE_QUESTION_TEXT,
                        Properties.Resources.APP_TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (question != DialogResult.Yes) return;
                var bundle = Bundle.Generate(this, DeleteAllWirelesDevices, tagProtocol.LightSys, tagOperationDirection.Send);

                // foreach over Items gives no position, so i is advanced on every pass to keep
                // GetItemChecked in step with the current item. With nothing checked, the bundle
                // is still sent, holding no per-receiver commands.
                var i = 0;
                foreach (var itemRow in checkedListBoxDeleteRfDevice.Items)
                {
                    if (checkedListBoxDeleteRfDevice.GetItemChecked(i++))
                    {
                        var receiverCommandIndex = Convert.ToInt16(((DropDownItem) itemRow).Value);
                        bundle.Add(new VariantItem($"{CommandsText.CommandRFDelAll}{receiverCommandIndex}", null, true));
                    }
                }
                
                FireRequestTransferEvent(bundle);
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error( ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }

        }
        
        private void comboBoxIdentificationBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The serial code box is editable only when identification is by serial number. Focus
            // is still requested either way and has no effect on a disabled box.
            var selectedOperationType = (tagOperationType) ((DropDownItem) comboBoxIdentificationBy.SelectedItem).Value;
            textBoxIdentificationSerialCode.Enabled = selectedOperationType == tagOperationType.RFSerialNumberLearn;
            textBoxIdentificationSerialCode.Focus();
        }
        /// <summary>
        /// Returns false only when a command is found for the item and its version check rejects
        /// _deviceVer. A missing command or an exception leaves the item enabled.
        /// </summary>
        private bool VersionEnable(VariantItem vi)
        {
            var enable = true;
            try
            {
                var com = _assistant.GetCommand(vi);
                if ((com != null) && (!com.VersionValidation.IsValid(_deviceVer)))
                {
                    enable = false;
                }
            }
            catch (Exception ex)
            {
                _ralnotixBaseClass.ApplLog.Error( ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
            }
            return enable;
        }

        private void RFLernWindow_Load(object sender, EventArgs e)
        {
            // The allocation maps reach the screen before its controls exist, when
            // PopulateWirelessIndex leaves the index list empty; the first showing fills it.
            PopulateWirelessIndex();
        }
        /// <summary>
        /// Stored values are zero-based while the shown text is one-based: value 0 displays as "1".
        /// </summary>
        private void PopulateManualBusIdComboBox()
        {
            var itemList = new List<DropDownItem>
                      {
                          new DropDownItem(0, "1"),
                          new DropDownItem(1, "2"),
                          new DropDownItem(2, "3")
                      };
            Collector.Populate(comboBoxManualBusID, itemList, true);
        }

        /// <summary>
        /// The address list depends on the selected bus accessory type. The STU output expander
        /// test must come before the general output expander branch, which would otherwise give it
        /// 8 addresses instead of 1. A type that matches no branch gets an empty list.
        /// </summary>
        private void PopulateManualPhysicalAddressComboBox(bool isStuOutputExpander = false)
        {
            //index comboBox as defined in BUS_MANUAL resource
            var itemList = new List<DropDownItem>();
            string busAccessoryType = Convert.ToString(((DropDownItem)comboBoxManualAccessory.SelectedItem).Value);
            if (busAccessoryType.Equals(CommandsText.BusDetectorsAllocation) ||
                busAccessoryType.Equals(CommandsText.KeypadAllocation) ||
                busAccessoryType.Equals(CommandsText.ZoneExpanderAllocation))
            {
                itemList = new List<DropDownItem>
                      {
                          new DropDownItem(1, "1"),
                          new DropDownItem(2, "2"),
                          new DropDownItem(3, "3"),
                          new DropDownItem(4, "4"),
                          new DropDownItem(5, "5"),
                          new DropDownItem(6, "6"),
                          new DropDownItem(7, "7"),
                          new DropDownItem(8, "8"),
                          new DropDownItem(9, "9"),
                          new DropDownItem(10, "10"),
                          new DropDownItem(11, "11"),
                          new DropDownItem(12, "12"),
                          new DropDownItem(13, "13"),
                          new DropDownItem(14, "14"),
                          new DropDownItem(BusDeviceValidSerialNumberDecimalLength, "15"),
                          new DropDownItem(16, "16"),
                          new DropDownItem(17, "17"),
                          new DropDownItem(18, "18"),
                          new DropDownItem(19, "19"),
                          new DropDownItem(20, "20"),
                          new DropDownItem(21, "21"),
                          new DropDownItem(22, "22"),
                          new DropDownItem(23, "23"),
                          new DropDownItem(24, "24"),
                          new DropDownItem(25, "25"),
                          new DropDownItem(26, "26"),
                          new DropDownItem(27, "27"),
                          new DropDownItem(28, "28"),
                          new DropDownItem(29, "29"),
                          new DropDownItem(ReciveBundleBusAllocationFromScanDevice, "30"),
                          new DropDownItem(31, "31"),
                          new DropDownItem(32, "32")
                      };
            }
            else if (busAccessoryType.Equals(CommandsText.OutputExpanderAllocation) & isStuOutputExpander)
            {
                itemList = new List<DropDownItem>
                      {
                          new DropDownItem(1, "1")
                      };
            }
            else if (busAccessoryType.Equals(CommandsText.BusExpanderAllocation) ||
                     busAccessoryType.Equals(CommandsText.SirenAllocation) ||
                     busAccessoryType.Equals(CommandsText.OutputExpanderAllocation) ||
                     busAccessoryType.Equals(CommandsText.PowerSupplyAllocation) ||
                     busAccessoryType.Equals(CommandsText.WirelessModuleAllocation))
            {
                itemList = new List<DropDownItem>
                      {
                          new DropDownItem(1, "1"),
                          new DropDownItem(2, "2"),
                          new DropDownItem(3, "3"),
                          new DropDownItem(4, "4"),
                          new DropDownItem(5, "5"),
                          new DropDownItem(6, "6"),
                          new DropDownItem(7, "7"),
                          new DropDownItem(8, "8")
                      };
            }
            else if (busAccessoryType.Equals(CommandsText.KeyReaderAllocation))
            {
                itemList = new List<DropDownItem>
                      {
                          new DropDownItem(1, "1"),
                          new DropDownItem(2, "2"),
                          new DropDownItem(3, "3"),
                          new DropDownItem(4, "4"),
                          new DropDownItem(5, "5"),
                          new DropDownItem(6, "6"),
                          new DropDownItem(7, "7"),
                          new DropDownItem(8, "8"),
                          new DropDownItem(9, "9"),
                          new DropDownItem(10, "10"),
                          new DropDownItem(11, "11"),
                          new DropDownItem(12, "12"),
                          new DropDownItem(13, "13"),
                          new DropDownItem(14, "14"),
                          new DropDownItem(BusDeviceValidSerialNumberDecimalLength, "15"),
                          new DropDownItem(16, "16")
                      };
            }
            Collector.Populate(comboBoxManualPhysicalAddress, itemList, true);
        }


        /// <summary>
        /// Checking or unchecking the master box applies to every receiver. Delete-all is enabled
        /// only when receivers exist and the master box is checked.
        /// </summary>
        private void checkBoxDeleteAllRfDevice_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxDeleteRfDevice.Items.Count; i++)
            {
                checkedListBoxDeleteRfDevice.SetItemChecked(i, checkBoxDeleteAllRfDevice.Checked);
            }

            buttonDeleteAll.Enabled = checkedListBoxDeleteRfDevice.Items.Count > 0 && checkBoxDeleteAllRfDevice.Checked;
        }

        /// <summary>
        /// Each selection change re-runs IsCheckedListBoxDeleteRfDeviceFromReceiver on the receiver
        /// list.
        /// </summary>
        private void checkedListBoxDeleteRfDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            IsCheckedListBoxDeleteRfDeviceFromReceiver();
        }
        #endregion
    }
}
