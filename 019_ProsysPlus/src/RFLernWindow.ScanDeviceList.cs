/*
 * Builds and maintains the bus scan results grid and drives the wireless (RF) allocate and delete
 * controls of the RF learn window. PopulateScanDeviceList turns scanned variant items into
 * BusDeviceConnectedAllocated rows, keeps only those the chosen scan option wants, and picks a
 * default action for each row. Each row's Tag holds that object. The cell-edit handlers,
 * EnabledButtonSendAllocate and SetStatusAtGlacialListViewScan read it back, and the status
 * handler matches rows by RowInTable. The wireless half validates the receiver, index, accessory
 * and serial-code selections, builds an RFOperation and fires an execute request. It then shows
 * RFOperationsWindow modally and handles a cancel or an OK. The methods share
 * _allocationIndexList, _busScanAndTestDescription and _postBack, and some are entered from other
 * threads through the Invoke* wrappers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using ProsysPlus.Globals;
using ProsysPlus.Properties;
using Resources = ProsysPlus.Properties.Resources;
using RFOperationsWindow = WiCommPro.RFOperationsWindow;

namespace ProsysPlus
{
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {

        #region Populate Scan Device List
        /// <summary>
        /// Fills the scan grid once. If the grid already has rows the method returns at once, so
        /// rows must be cleared before a new scan result can be shown. Every return inside the try,
        /// including the early ones, still runs the finally block.
        /// </summary>
        private void PopulateScanDeviceList(IEnumerable<VariantItem> variantItemList)
        {
            // Stays false unless the full auto-install path hands control to
            // buttonSendAllocate_Click. When it is false, the finally block calls
            // InstalltionMode(0), even after an early return or an exception.
            bool isContinue = false;
            try
            {
                // This early return still runs the finally block, so the send button and
                // installation mode are refreshed even when nothing is added.
                if (glacialListViewScan.Items.Count != 0)
                    return;
                
                List<BusDeviceConnectedAllocated> busDeviceConnectedAllocatedList = new List<BusDeviceConnectedAllocated>();
                foreach (VariantItem variantItem in variantItemList)
                {
                    // Logs every incoming item, including the empty ones skipped on the next line.
                    _ralnotixBaseClass.ApplLog.Debug(string.Format("Name = {0}; Value = {1}; Status = {2}", variantItem.VariantName, variantItem.Value, variantItem.Status));
                    // Items whose value is blank after trimming produce no row. A null Value
                    // throws here, and the catch block below logs it.
                    if (variantItem.Value.ToString().Trim() == string.Empty) continue;
                                                            
                    //spit value to multiple lines
                    if (variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11) ||
                        variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22) ||
                        variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32))
                    {
                        // These three zone-expander allocation variants carry several devices in
                        // one comma-separated value. For example, a value "a,b,c" becomes three
                        // single-value VariantItems that share the original VariantName, one row
                        // source each.
                        String[] allocateBusListValue = variantItem.Value.ToString().Trim().Split(',');
                        foreach (String curAlocValue in allocateBusListValue)
                        {
                            VariantItem currvVariant = new VariantItem() { VariantName = variantItem.VariantName, Value = curAlocValue };
                            BusDeviceConnectedAllocated curCurBusDeviceConnectedAllocated = new BusDeviceConnectedAllocated(currvVariant);
                            busDeviceConnectedAllocatedList.Add(curCurBusDeviceConnectedAllocated);
                        }
                        // Skips the single-row path below, so a split item is never also added as
                        // a whole.
                        continue;
                    }

                    // group type
                    BusDeviceConnectedAllocated busDeviceConnectedAllocated = new BusDeviceConnectedAllocated(variantItem);
                    busDeviceConnectedAllocatedList.Add(busDeviceConnectedAllocated);
                }

                // Nothing usable was scanned. The method logs this and leaves; the finally block
                // then disables the send button.
                if (busDeviceConnectedAllocatedList.Count == 0)
                {
                    _ralnotixBaseClass.ApplLog.Debug("There is no bus devices are connected or allocated", FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
                    return;
                }

                IEnumerable<BusDeviceConnectedAllocated> busDeviceConnectedAllocatedFilterList = null;

                // The scan option comes from the selected combo entry. With nothing selected the
                // cast throws, and the exception is logged by the catch block.
                var scanOption = (TagScanOption)((DropDownItem)comboBoxScanDevices.SelectedItem).Value;

                // Each option keeps a different subset. For example, a device that is connected
                // but not allocated is kept by BusScan, LookForNewDevice, FullAutoInstall and
                // ConnectedOrAllocated, but dropped by ConnectedAndAllocated.
                switch (scanOption)
                {
                    case TagScanOption.BusScan:
                        busDeviceConnectedAllocatedFilterList = busDeviceConnectedAllocatedList.Where(bd => bd.IsConnected);
                        break;
                    case TagScanOption.ConnectedAndAllocated:
                        busDeviceConnectedAllocatedFilterList = busDeviceConnectedAllocatedList.Where(bd => bd.IsConnected && bd.IsAllocated);
                        break;
                    case TagScanOption.FullAutoInstall:
                    case TagScanOption.LookForNewDevice:
                        busDeviceConnectedAllocatedFilterList = busDeviceConnectedAllocatedList.Where(bd => bd.IsConnected && !bd.IsAllocated);
                        break;
                    case TagScanOption.ConnectedOrAllocated:
                        busDeviceConnectedAllocatedFilterList = busDeviceConnectedAllocatedList.Where(bd => bd.IsConnected || bd.IsAllocated);
                        break;
                }

                // A scan option not handled by the switch leaves the filter null, so no rows are
                // added.
                if (busDeviceConnectedAllocatedFilterList == null) return;

                // The filter is a deferred LINQ query. Count() runs it once here and the foreach
                // below runs it again, which is consistent because the source list is not changed
                // in between.
                int count = busDeviceConnectedAllocatedFilterList.Count();
                // Only the two new-device options tell the user that nothing was found. The other
                // options with zero matches just leave the grid empty.
                if (scanOption == TagScanOption.LookForNewDevice || scanOption == TagScanOption.FullAutoInstall)
                {
                    if (count == 0)
                    {
                        ExMessageBox.Show(Resources.RfLernModuleNoNewDeviceMessage, Resources.APP_TITLE, MessageBoxButtons.OK);
                        return;
                    }
                }

                // Row numbers start at 1 and are stored as text in RowInTable.
                // SetStatusAtGlacialListViewScan later compares them with each result item's
                // GroupSignature.
                uint numRow = 0;
                foreach (var busDeviceConnectedAllocated in busDeviceConnectedAllocatedFilterList)
                {
                    numRow++;

                    busDeviceConnectedAllocated.RowInTable = numRow.ToString();
                    string busDeviceType = string.Empty;
                    string allocatedDeviceType = string.Empty;
                    string deviceType = string.Empty;


                    // When a device is both connected and allocated, the connected type wins as
                    // the displayed type. A device that is only allocated shows its allocated
                    // type.
                    if (busDeviceConnectedAllocated.IsConnected)
                    {
                        busDeviceType = busDeviceConnectedAllocated.ConnectedBusDeviceType;
                        deviceType = busDeviceType;
                    }

                    if (busDeviceConnectedAllocated.IsAllocated)
                    {
                        allocatedDeviceType = busDeviceConnectedAllocated.AllocatedBusDeviceType;
                        deviceType = busDeviceConnectedAllocated.IsConnected ? busDeviceType : allocatedDeviceType;
                    }

                    // Allocate is the default shown for a connected but unallocated device. In
                    // that case the object's Action property is not set in this method.
                    string action = DropDownText.RfGlacialListViewScanActionAllocate;
                    if (busDeviceConnectedAllocated.IsAllocated && busDeviceConnectedAllocated.IsConnected)
                    {
                        // Worked example: if the connected type and the allocated type are equal,
                        // the row gets NoAction. If they differ, it gets Allocate, and both check
                        // cells turn red further down.
                        action = busDeviceType == allocatedDeviceType ? DropDownText.RfGlacialListViewScanActionNoAction : DropDownText.RfGlacialListViewScanActionAllocate;
                        busDeviceConnectedAllocated.Action = busDeviceType == allocatedDeviceType ? TagScanAction.NoAction : TagScanAction.Allocate;
                        deviceType = busDeviceType == allocatedDeviceType ? allocatedDeviceType : busDeviceType;
                    }
                    else if (busDeviceConnectedAllocated.IsAllocated && !busDeviceConnectedAllocated.IsConnected)
                    {
                        // A device that is allocated but no longer on the bus is proposed for
                        // deletion.
                        action = DropDownText.RfGlacialListViewScanActionDelete;
                        busDeviceConnectedAllocated.Action = TagScanAction.Delete;
                    }

                    // Values containing any of these five markers are forced to NoAction. This
                    // check comes after the decision above and overrides it.
                    if (busDeviceConnectedAllocated.VariantItem.Value.ToString().Trim().Contains("EXSRN")
                        || busDeviceConnectedAllocated.VariantItem.Value.ToString().Trim().Contains("INTSR")
                        || busDeviceConnectedAllocated.VariantItem.Value.ToString().Trim().Contains("WLKP")
                        || busDeviceConnectedAllocated.VariantItem.Value.ToString().Trim().Contains("W2KL")
                        || busDeviceConnectedAllocated.VariantItem.Value.ToString().Trim().Contains("W2KLP"))
                    {
                        action = DropDownText.RfGlacialListViewScanActionNoAction;
                        busDeviceConnectedAllocated.Action = TagScanAction.NoAction;
                    }

                    string description = string.Empty;
                    // The description and command variant names are looked up by the allocated
                    // type first, then by the connected type. If neither type is a key, the
                    // description stays empty and both command variant names are left as they
                    // were.
                    if (_busScanAndTestDescription.ContainsKey(allocatedDeviceType))
                    {
                        description = _busScanAndTestDescription[allocatedDeviceType].Text;
                        busDeviceConnectedAllocated.AlocCommandVariantName = _busScanAndTestDescription[allocatedDeviceType].Value.ToString();
                        busDeviceConnectedAllocated.DeleteCommandVariantName = _busScanAndTestDescription[allocatedDeviceType].Value.ToString();
                    }
                    else
                        if (_busScanAndTestDescription.ContainsKey(busDeviceType))
                        {
                            description = _busScanAndTestDescription[busDeviceType].Text;
                            busDeviceConnectedAllocated.AlocCommandVariantName = _busScanAndTestDescription[busDeviceType].Value.ToString();
                            busDeviceConnectedAllocated.DeleteCommandVariantName = _busScanAndTestDescription[busDeviceType].Value.ToString();
                        }

                    GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubDescriprion= new GlacialComponents.Controls.GlacialListView.GLVSubItem(description);
                    GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubType = new GlacialComponents.Controls.GlacialListView.GLVSubItem(deviceType);

                    string lineInBus = string.Empty;
                    if (busDeviceConnectedAllocated.IsAllocated)
                    {
                        // Allocated devices show a padded logical position plus the channel. For
                        // example, position 7 and channel "3" give "007 -  3", with two spaces as
                        // in the format. Unallocated devices show the channel only.
                        lineInBus = string.Format("{0} -  {1}", busDeviceConnectedAllocated.LogicPositionBusDevice.ToString().PadLeft(3, '0'), busDeviceConnectedAllocated.Channel);
                    }
                    else
                    {
                        lineInBus = busDeviceConnectedAllocated.Channel;
                    }


                    GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubChannel = new GlacialComponents.Controls.GlacialListView.GLVSubItem(lineInBus);
                    // The allocated and connected cells use their check state for the flag and
                    // their text for the device type. The ItemCheck handler blocks users from
                    // toggling them.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubIsAlocated = new GlacialComponents.Controls.GlacialListView.GLVSubItem { Checked = busDeviceConnectedAllocated.IsAllocated, Text = allocatedDeviceType };
                    GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubIsConnected = new GlacialComponents.Controls.GlacialListView.GLVSubItem { Checked = busDeviceConnectedAllocated.IsConnected, Text = busDeviceType };
                    // The action cell embeds a ComboBox. Its choices are filled in
                    // glacialListViewScan_BeforeCellEdit when editing starts.
                    GlacialComponents.Controls.GlacialListView.GLVSubItem glvSubScanActionType = new GlacialComponents.Controls.GlacialListView.GLVSubItem { EmbeddedControlTemplateType = typeof(ComboBox), Text = action };
                    GlacialComponents.Controls.GlacialListView.GLVSubItem glvStatus = new GlacialComponents.Controls.GlacialListView.GLVSubItem();
                    Validator.SetColor(glvSubType, true, false);
                    Validator.SetColor(glvSubChannel, true, false);
                    Validator.SetColor(glvSubIsAlocated, true, false);
                    Validator.SetColor(glvSubIsConnected, true, false);

                    // On a type mismatch both cells become red. When the types match, the
                    // connected cell takes the allocated cell's unchanged back colour.
                    if (busDeviceConnectedAllocated.IsConnected && busDeviceConnectedAllocated.IsAllocated)
                    {
                        glvSubIsAlocated.BackColor = busDeviceType == allocatedDeviceType ? glvSubIsAlocated.BackColor : Color.Red;
                        glvSubIsConnected.BackColor = busDeviceType == allocatedDeviceType ? glvSubIsAlocated.BackColor : Color.Red;
                    }

                    _ralnotixBaseClass.ApplLog.Debug(string.Format("Connected = {0}, Aloc = {1}, action = {2}.", busDeviceConnectedAllocated.ConnectedBusDeviceType, busDeviceConnectedAllocated.AllocatedBusDeviceType, busDeviceConnectedAllocated.Action.ToString()), FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));

                    // The row carries its model object in Tag, which the edit, enable and status
                    // handlers cast back.
                    GlacialComponents.Controls.GlacialListView.GLVItem item = new GlacialComponents.Controls.GlacialListView.GLVItem { Tag = busDeviceConnectedAllocated };
                    // The order of these adds fixes the sub-item indexes. The action is at 5 and
                    // the status at 6, and the edit and status handlers read those exact indexes.
                    item.SubItems.Add(glvSubDescriprion);
                    item.SubItems.Add(glvSubType);
                    item.SubItems.Add(glvSubChannel);
                    item.SubItems.Add(glvSubIsAlocated);
                    item.SubItems.Add(glvSubIsConnected);
                    item.SubItems.Add(glvSubScanActionType);
                    item.SubItems.Add(glvStatus);

                    this.glacialListViewScan.Items.Add(item);
                }
               
                // Full auto-install sends the allocations at once, without waiting for the user.
                // Setting isContinue keeps the finally block from resetting installation mode.
                if (scanOption == TagScanOption.FullAutoInstall)
                {
                    buttonSendAllocate_Click(null, null);
                    isContinue = true;
                }
                
                return;
            }
            catch (Exception e)
            {
                _ralnotixBaseClass.ApplLog.Error(e);
            }
            finally
            {
                // This first sets the button by row count. EnabledButtonSendAllocate, called
                // below, then recomputes it from the row actions, and its result is the one that
                // stays.
                this.buttonSendAllocate.Enabled = this.glacialListViewScan.Items.Count > 0;

                if (!isContinue)
                    InstalltionMode(0);

                EnabledButtonSendAllocate();
            }
        }

        /// <summary>
        /// Only column 5, the action column, gets dropdown choices. Each entry pairs a
        /// TagScanAction value with its display text, so AfterCellEdit can read the enum back.
        /// </summary>
        private void glacialListViewScan_BeforeCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            if (args.Column !=5 ) 
                return;// 5 = Change Action
            var combo = (ComboBox)args.Control;
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Items.Add(new DropDownItem(TagScanAction.NoAction, DropDownText.RfGlacialListViewScanActionNoAction));
            combo.Items.Add(new DropDownItem(TagScanAction.Delete, DropDownText.RfGlacialListViewScanActionDelete));
            combo.Items.Add(new DropDownItem(TagScanAction.Allocate, DropDownText.RfGlacialListViewScanActionAllocate));
        }

        private void glacialListViewScan_AfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            // If no dropdown entry was chosen, the row keeps its old text and action.
            DropDownItem selectedItem = (DropDownItem)((ComboBox)args.Control).SelectedItem;
            if (selectedItem == null)
                return;
            // The visible text and the model's Action are both updated, so the grid and the object
            // used for sending stay in step.
            args.Item.SubItems[5].Text = selectedItem.Text;
            BusDeviceConnectedAllocated busDeviceConnectedAllocated= (BusDeviceConnectedAllocated)args.Item.Tag;
            busDeviceConnectedAllocated.Action= (TagScanAction)selectedItem.Value;
            args.Item.Tag = busDeviceConnectedAllocated;
            
            EnabledButtonSendAllocate();
        }

        /// <summary>
        /// Enables the send button when at least one row asks for a real change. A Delete row whose
        /// LogicPositionBusDevice is 0 does not count. For example, rows NoAction and Delete at
        /// position 0 leave the button disabled; adding one Allocate row enables it.
        /// </summary>
        private void EnabledButtonSendAllocate()
        {
            bool enabled = false;

            if (this.glacialListViewScan.Items.Count > 0)
            {
                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.glacialListViewScan.Items)
                {
                    var deviceConnectedAllocated = (BusDeviceConnectedAllocated)item.Tag;
                    _ralnotixBaseClass.ApplLog.Debug(string.Format("Connected = {0}, Aloc = {1}, action = {2}.", deviceConnectedAllocated.ConnectedBusDeviceType, deviceConnectedAllocated.AllocatedBusDeviceType, deviceConnectedAllocated.Action.ToString()), FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
                    if (deviceConnectedAllocated.Action != TagScanAction.NoAction)
                    {
                        if (deviceConnectedAllocated.Action == TagScanAction.Delete && deviceConnectedAllocated.LogicPositionBusDevice == 0)
                        {
                            continue;                            
                        }
                        enabled = true;
                    }
                }
            }
            buttonSendAllocate.Enabled = enabled;
        }

        /// <summary>
        /// make sure that user can't change item 
        /// </summary>
        /// <param name="source"></param>
        /// <param name="args"></param>
        private void glacialListViewScan_ItemCheck(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
        {
            // Every check change is cancelled, so the allocated and connected boxes only ever show
            // what the scan reported.
            args.Cancel = true;
        }

        /// <summary>
        /// Status results can arrive off the UI thread. This marshals the call with BeginInvoke,
        /// which queues it without waiting, and otherwise updates the grid directly.
        /// </summary>
        private void InvokeSetStatusAtGlacialListViewScan(object o)
        {
            if (InvokeRequired)
                BeginInvoke(new SetStatusAtGlacialListViewScanEventHandler(InvokeSetStatusAtGlacialListViewScan), new[] { o });
            else
                SetStatusAtGlacialListViewScan(o);
        }

        /// <summary>
        /// Each result item is compared with every row, and the match is on GroupSignature equal to
        /// RowInTable. Any status other than Success is shown as failed in the status column at
        /// index 6. Items that match no row are ignored.
        /// </summary>
        private void SetStatusAtGlacialListViewScan(object bundleObject)
        {
            var bundle = ((Bundle)bundleObject);

            foreach (VariantItem item in bundle.Items)
            {
                foreach (GlacialComponents.Controls.GlacialListView.GLVItem glvItem in glacialListViewScan.Items)
                {
                    var busDeviceConnectedAllocated = (BusDeviceConnectedAllocated)glvItem.Tag;
                    if (item.GroupSignature.Equals(busDeviceConnectedAllocated.RowInTable))
                    {
                        glvItem.SubItems[6].Text = item.Status == tagVariantStatus.Success ? Resources.RF_Status_Successed : Resources.RF_Status_Failed;
                        glacialListViewScan.Invalidate();
                    }
                }
            }
        }

        #endregion
      
        #region Wireles Methods

        /// <summary>
        /// Recomputes whether the wireless execute button is usable. Delete needs at least one
        /// receiver and one allocation index. Allocate by RF needs only a receiver. Allocate by
        /// serial code also needs PopulateCdiControl to accept the typed code. Any other operation
        /// leaves the button as it is.
        /// </summary>
        private void TextBoxAllocateSerialCodeTextChanged(object sender, EventArgs e)
        {
            var operation = (TagScanAction)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value;
            switch (operation)
            {
                case TagScanAction.Delete:
                    buttonWirelessExecute.Enabled = comboBoxWirelessReceiver.Items.Count > 0 && comboBoxWirelessAlocateIndex.Items.Count > 0;
                    break;                
                case TagScanAction.Allocate:
                    var allcoteby = (tagOperationType)((DropDownItem)comboBoxWirelessAllocateBy.SelectedItem).Value;
                    if (allcoteby == tagOperationType.WirelessAllocationByRf)
                    {
                        buttonWirelessExecute.Enabled = comboBoxWirelessReceiver.Items.Count > 0;
                        return;
                    }
                    bool cdiValid = PopulateCdiControl(panelCDIAllocation, textBoxAllocateSerialCode.Text);
                    buttonWirelessExecute.Enabled = cdiValid && comboBoxWirelessReceiver.Items.Count > 0;
                    break;
            }       
        }

        /// <summary>
        /// Marshals the receiver refresh onto the UI thread when called from another thread,
        /// without waiting for it.
        /// </summary>
        private void InvokePopulateReceiverComboBox()
        {
            if (InvokeRequired)
                BeginInvoke(new PopulateReceiverComboBoxEventHandler(InvokePopulateReceiverComboBox));
            else
                PopulateReceiverComboBox();
        }

        /// <summary>
        /// Rebuilds both receiver lists from the wireless-module allocation entries that are not
        /// free. The combo gets the original items. The delete list gets copies whose text is the
        /// delete-all caption followed by the receiver value.
        /// </summary>
        private void PopulateReceiverComboBox()
        {
            comboBoxWirelessReceiver.Items.Clear();
            var list = _allocationIndexList[CommandsText.WirelessModuleAllocation].GetList(AllocationListOption.NotFree);
            checkedListBoxDeleteRfDevice.Items.Clear();
            foreach (DropDownItem dropDownItem in list)
            {
                var DropDownItem = new DropDownItem(dropDownItem.Value, dropDownItem.Text);
                DropDownItem.Text = string.Format("{0} {1}", Resources.DELETE_ALL_DEVICES_FROM_RECEIVER_TEXT, dropDownItem.Value);
                checkedListBoxDeleteRfDevice.Items.Add(DropDownItem);
                comboBoxWirelessReceiver.Items.Add(dropDownItem);
            }

            // The first receiver is preselected only when at least one exists. An empty list
            // leaves the combo with no selection.
            if (comboBoxWirelessReceiver.Items.Count > 0)
            {
                comboBoxWirelessReceiver.SelectedIndex = 0;
            }

            IsCheckedListBoxDeleteRfDeviceFromReceiver();
        }

        /// <summary>
        /// Enables the delete-all button only when the list is non-empty and at least one entry is
        /// checked. rowCount follows the position of each item so GetItemChecked can be called by
        /// index.
        /// </summary>
        private void IsCheckedListBoxDeleteRfDeviceFromReceiver()
        {
            int rowCount = 0;
            var atLaeastOneItemChecked = false;
            try
            {
                foreach (var item in checkedListBoxDeleteRfDevice.Items)
                {
                    if (checkedListBoxDeleteRfDevice.GetItemChecked(rowCount++))
                    {
                        atLaeastOneItemChecked = true;
                        break;
                    }
                }

                this.buttonDeleteAll.Enabled = this.checkedListBoxDeleteRfDevice.Items.Count > 0 & atLaeastOneItemChecked;
            }
            catch (Exception e)
            {
                this._ralnotixBaseClass.ApplLog.Error(e, FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name));
            }
        }
        #region Event

        /// <summary>
        /// The serial-code box is enabled only for learning by serial number. RF allocation needs
        /// only a receiver. Every other mode reruns the serial-code check, with null arguments, to
        /// refresh the execute button.
        /// </summary>
        private void comboBoxAllocateBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            var allocateByValue = (tagOperationType)((DropDownItem)comboBoxWirelessAllocateBy.SelectedItem).Value;
            textBoxAllocateSerialCode.Enabled = allocateByValue == tagOperationType.RFSerialNumberLearn;
            textBoxAllocateSerialCode.Focus();
            if (allocateByValue == tagOperationType.WirelessAllocationByRf)
            {
                buttonWirelessExecute.Enabled = comboBoxWirelessReceiver.Items.Count > 0;
                return;
            }
            TextBoxAllocateSerialCodeTextChanged(null, null);
        }

        /// <summary>
        /// Delete disables the allocate-only inputs and Allocate re-enables them. In both cases the
        /// list of allocation indexes is rebuilt afterwards.
        /// </summary>
        private void comboBoxAllocationOperation_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((TagScanAction)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value)
            {
                case TagScanAction.Delete:
                    comboBoxWirelessAllocateBy.Enabled = false;
                    textBoxAllocateSerialCode.Enabled = false;
                    comboBoxWirelessReceiver.Enabled = false;
                    break;
                case TagScanAction.Allocate:
                    comboBoxWirelessAllocateBy.Enabled = true;
                    textBoxAllocateSerialCode.Enabled = true;
                    comboBoxWirelessReceiver.Enabled = true;
                    break;
            }

            PopulateWirelessIndex();
        }

        /// <summary>
        /// Allocate runs the allocation path. Every other selected operation goes to
        /// DeleteWirelessDevice.
        /// </summary>
        private void buttonWirelessExecute_MouseDown(object sender, MouseEventArgs e)
        {
            var operation = (TagScanAction)((DropDownItem)comboBoxAllocationOperation.SelectedItem).Value;

            if (operation == TagScanAction.Allocate)
            {
                AllocatedWirelessDevice(); 
                return;
            }

            DeleteWirelessDevice();
        }
        
        /// <summary>
        /// Clears the CDI panel first, then refuses to continue unless a receiver, accessory type,
        /// location and allocate-by mode are all selected.
        /// </summary>
        private void AllocatedWirelessDevice()
        {
            panelCDIAllocation.Controls.Clear();

            DropDownItem receiverFromComboBox = (DropDownItem)comboBoxWirelessReceiver.SelectedItem;
            DropDownItem accessoryNameFromComboBox = (DropDownItem)comboBoxWirelessAccessoryType.SelectedItem;
            DropDownItem locationFromComboBox = (DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem;
            DropDownItem allocateBy = (DropDownItem)comboBoxWirelessAllocateBy.SelectedItem;
            if (receiverFromComboBox == null || accessoryNameFromComboBox == null || locationFromComboBox == null || allocateBy == null)
            {
                ExMessageBox.Show(Resources.RFMissingData, Resources.APP_TITLE, MessageBoxButtons.OK);
                return;
            }

            var allocateByValue = (tagOperationType)allocateBy.Value;
            // Allocate by serial code
            if (allocateByValue == tagOperationType.RFSerialNumberLearn)
            {
                // The serial code must be one or more digits only. For example, "12345" passes,
                // while "12a45" or an empty box shows the mismatch message.
                Regex regex = new Regex("^\\d+$");
                if (regex.IsMatch(textBoxAllocateSerialCode.Text))
                {
                    // Validate by CDI
                    PopulateCdiControl(panelCDIAllocation, textBoxAllocateSerialCode.Text);

                    var p = new SerialCode(textBoxAllocateSerialCode.Text, tagSerialLogic.Accessories);
                    int accessoryType = 0;
                    int groupNumber = 0;
                    // Both values are filled through ref, then used to look up the group type. The
                    // loop below reads p.GroupByte and p.Bdirectional after these two calls.
                    p.GetAccessoryBySerialNumber(textBoxAllocateSerialCode.Text, ref accessoryType, ref groupNumber);
                    p.GetGroupTypeByGroupNumber(accessoryType, groupNumber);

                    bool foundInTypeList = false;
                    // The code matches when its group byte appears in the accessory type's list
                    // and its direction is two-way (a key fob's, keypad's or repeater's with
                    // supervision on or off) or one-way. Any other direction leaves
                    // foundInTypeList false.
                    foreach (object objectExepted in (List<Object>)accessoryNameFromComboBox.ObjectList)
                    {
                        if (p.GroupByte.ToString() == objectExepted.ToString())
                        {
                            if (p.Bdirectional == tagGroupBdirectional.TwoWay || p.Bdirectional == tagGroupBdirectional.TwoWayWithSupEnamble || p.Bdirectional == tagGroupBdirectional.TwoWayWithSupDisable)
                            {
                                foundInTypeList = true;
                               break;
                            }
                            else if (p.Bdirectional == tagGroupBdirectional.OneWay)
                            {
                                foundInTypeList = true;
                               break;
                            }
                        }
                    }
                    
                    if (!foundInTypeList)
                    {
                        ExMessageBox.Show(Resources.RfSerialNumberDoesNotMatch, Resources.APP_TITLE, MessageBoxButtons.OK);
                        return;
                    }

                    // The target index is the selected location in the allocate-index combo. The
                    // receiver number is sent as text.
                    int indexWireless = (int)((DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem).Value;
                    RFOperation rfOperation = new RFOperation(textBoxAllocateSerialCode.Text, indexWireless);
                    rfOperation.ReceiverNumber = Convert.ToString(receiverFromComboBox.Value);
                    List<Object> rfOperationsList = new List<object>() { (Object)rfOperation };

                    // Records that the pending operation is an allocation. This is set before the
                    // request is fired and before the dialog opens.
                    _postBack = TagAutoLernPostBack.Allocation;
                    this.FireRequestExecuteEvent(tagOperationType.RFSerialNumberLearn, rfOperationsList);
                    // The dialog is modal and disposed right after it closes. On this serial path
                    // only Cancel is handled: it fires a Cancel request and warns the user. Any
                    // other result ends the method quietly.
                    var dlg = new RFOperationsWindow(this, tagOperationType.RFSerialNumberLearn);
                    var result = dlg.ShowDialog();
                    dlg.Dispose();
                    if (result == DialogResult.Cancel)
                    {
                        FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT,
                            Resources.APP_TITLE,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }                          
                }
                else
                {
                    ExMessageBox.Show(Resources.RfSerialNumberDoesNotMatch, Resources.APP_TITLE, MessageBoxButtons.OK);
                    return;
                }
            }
            else // Allocations
            {
                int indexWireless = (int)((DropDownItem)comboBoxWirelessAlocateIndex.SelectedItem).Value;
                // RF allocation carries no serial code, so "0" is passed. The allocation command
                // is taken from the accessory's ParametersList at the position of the selected
                // allocate-by entry, so that list must have an entry at that index.
                RFOperation rfOperation = new RFOperation("0", indexWireless);
                rfOperation.ReceiverNumber = Convert.ToString(receiverFromComboBox.Value);
                rfOperation.AlocCmd = accessoryNameFromComboBox.ParametersList[this.comboBoxWirelessAllocateBy.SelectedIndex];
                List<Object> rfOperationsList = new List<object>() { (Object)rfOperation };

                _postBack = TagAutoLernPostBack.Allocation;
                this.FireRequestExecuteEvent(tagOperationType.WirelessAllocationByRf, rfOperationsList);
                var dlg = new RFOperationsWindow(this, tagOperationType.RFAutomaticLearn);
                var result = dlg.ShowDialog();
                dlg.Dispose();
                // Here any result other than OK is treated as a cancel. OK may schedule screens to
                // be uploaded after the allocation screen is left, but only when the accessory's
                // ParameterToSend is a key in _allocationIndexList and that entry sets
                // NeedToUploadScreen.
                if (result == DialogResult.OK)
                {
                    if (_allocationIndexList.ContainsKey(accessoryNameFromComboBox.ParameterToSend) && _allocationIndexList[accessoryNameFromComboBox.ParameterToSend].NeedToUploadScreen)
                    {
                        _device.SetScreenListToUploadAfterExitAllocScreen(_allocationIndexList[accessoryNameFromComboBox.ParameterToSend].ScreensName);
                    }
                }
                else
                {
                        FireRequestExecuteEvent(tagOperationType.Cancel, null);
                        ExMessageBox.Show(Resources.OPERATION_CANCEL_TEXT,
                            Resources.APP_TITLE,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #endregion Wireles Methods
    }
}
