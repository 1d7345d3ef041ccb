/*
 * Panel-control handlers for the status window turn clicks on partition, output and zone items and
 * on panel buttons into operation requests raised through FireRequestExecuteEvent, and some of
 * them also raise an audit request through FireRequestAuditEvent. The box tamper, siren mute and
 * service mode buttons store the state they expect in a wait-for field and show a please-wait text
 * in status slot 4. The matching Set...BtnText method later reads the bank, reports OK or error in
 * that slot and resets the field to NotWatting. Selecting a row in the partition or output list
 * sets the context menu text and enables it according to the user's access rights. Helpers build
 * trouble tree nodes, walk the control tree, hide detector panels beyond the panel's zone count
 * and dispose owned windows.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using LightSys.Properties;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.UITypeEditors;
using AuditAdditional = TeldaNix.Configuration.Data.Audit.Additional;
using Resources = LightSys.Properties.Resources;

#endregion

namespace LightSys
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// The clicked menu item's Tag holds a control, and that control's Tag is the key of a
        /// variant in the assistant. The command offset of that variant is the one-based zone
        /// number. Example: an offset of 5 gives zoneIndx 4, the Bypass request carries 5, and the
        /// audit uses the label of zone 5.
        /// </summary>
        private void bypassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control control = (Control)((ToolStripDropDownItem)sender).Tag;
            VariantItem resultVariantItem = _assistant.GetItem(control.Tag);
            int zoneIndx = _assistant.GetCommand(resultVariantItem).Offset - 1;
            // Only zones within the panel's zone quantity are sent; for any other zone nothing is
            // requested or audited.
            if ((zoneIndx < _device.Panel.Quantities.Zones))
            {
                List<object> param = new List<object>();
                param.Add(zoneIndx + 1);
                FireRequestExecuteEvent(tagOperationType.Bypass, param);
               
                // The audit label stays empty when no label variant exists for the zone.
                string zoneLabel = String.Empty;
                VariantItem zoneVariant = _assistant.
                    GetItem(LightSys.VariantNames.Zone.GetLabel(zoneIndx + 1));
                if (zoneVariant != null)
                {
                    zoneLabel = (string)zoneVariant.Value;
                }
                FireRequestAuditEvent(TagAuditAction.Bypass, new
                    AuditAdditional.Zone(zoneIndx + 1, zoneLabel));
             
            }
        }

        /// <summary>
        /// Toggles the arm state of the first selected partition row, shows please-wait in status
        /// slot 1 and audits the chosen action with the partition's label. With no selection it
        /// only shows a message box.
        /// </summary>
        private void toolStripMenuItemPartitionArmDisarm_Click(object sender, EventArgs e)
        {
            if (glacialListViewPartitions.SelectedItems.Count > 0)
            {
                
                GlacialComponents.Controls.GlacialListView.GLVItem item = 
                    glacialListViewPartitions.SelectedItems[0];
                object partitionVar = item.Tag;

                tagOperationType armDisarm = new tagOperationType();
                // The partition number is the row position plus one, so the first row is partition
                // 1.
                int partionIndex = glacialListViewPartitions.Items.IndexOf(item) + 1;
                ArmDisarmArgs armDisarmArgs = new ArmDisarmArgs(partionIndex);

                List<object> param = new List<object>();
                TagAuditAction auditAction = 0;
                param.Add(armDisarmArgs);
                
                 // A row without a status tag is treated as disarmed, so the click arms it.
                 if (partitionVar == null)
                {
                    armDisarm = tagOperationType.Arm;
                    auditAction = TagAuditAction.Arm;
                }
                else
                {
                    StatusPartitionArgs partitionVariant = (StatusPartitionArgs)partitionVar;
                    // Armed, home-stay or alarm all count as active, so the click disarms. This is
                    // the same test glacialListViewPartitions_RowSelectedChanged uses to set the
                    // menu text.
                    if (partitionVariant.Armed || partitionVariant.HomeStay || partitionVariant.Alarm)
                    {
                        armDisarm = tagOperationType.Disarm;
                        auditAction = TagAuditAction.Disarm;
                    }
                    else
                    {
                        armDisarm = tagOperationType.Arm;
                        auditAction = TagAuditAction.Arm;
                    }
                }

                
                FireRequestExecuteEvent(armDisarm, param);
               
                // Status slot 1 shows please-wait until a later status update replaces it.
                SetStatusText(1, Resources.ITEM_STATUS_PLEASE_WAIT);

                string partionLabel = String.Empty;
                VariantItem partitionVariant1 = _assistant.
                    GetItem(LightSys.VariantNames.Partition.GetLabel(partionIndex));
                if (partitionVariant1 != null)
                {
                    partionLabel = (string)partitionVariant1.Value;
                }
                FireRequestAuditEvent(auditAction, new
                    AuditAdditional.Partition(partionIndex, partionLabel));              
            }
            else
            {
                ExMessageBox.Show(Resources.ITEM_NOT_SELECTED_TEXT, Resources.APP_TITLE);
            }
        }

        /// <summary>
        /// Sends a single Arm request whose parameter list holds one ArmDisarmArgs per existing
        /// partition. Each partition's audit entry is raised inside the loop, before the request is
        /// sent. Example: if only rows 1 and 3 report Exists, the request carries partitions 1 and
        /// 3, and two Arm audits are raised.
        /// </summary>
        private void toolStripMenuItemArmAll_Click(object sender, EventArgs e)
        {
            List<object> allPartitions = new List<object>();
            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in glacialListViewPartitions.Items)
            {
                // Rows whose status reports them as absent are left out of both the request and
                // the audit.
                if (((StatusPartitionArgs)item.Tag).Exists)
                {
                    int partitionIndex = glacialListViewPartitions.Items.IndexOf(item) + 1;
                    ArmDisarmArgs armDisarmArgs = new ArmDisarmArgs(partitionIndex);
                    allPartitions.Add(armDisarmArgs);

                    string partionLabel = String.Empty;
                    VariantItem partitionVariant1 = _assistant.
                        GetItem(LightSys.VariantNames.Partition.GetLabel(partitionIndex));
                    if (partitionVariant1 != null)
                    {
                        partionLabel = (string)partitionVariant1.Value;
                    }
                    FireRequestAuditEvent(TagAuditAction.Arm, new
                        AuditAdditional.Partition(partitionIndex, partionLabel));
                }
            }
            FireRequestExecuteEvent(tagOperationType.Arm, allPartitions);
            
            SetStatusText(1, Resources.ITEM_STATUS_PLEASE_WAIT);
        }

        /// <summary>
        /// Disarm counterpart of toolStripMenuItemArmAll_Click: one Disarm request listing every
        /// existing partition, with one Disarm audit per partition raised before the request.
        /// </summary>
        private void toolStripMenuItemDisarmAll_Click(object sender, EventArgs e)
        {
            List<object> allPartitions = new List<object>();
            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in glacialListViewPartitions.Items)
            {
                if (((StatusPartitionArgs)item.Tag).Exists)
                {
                    int partitionIndex = glacialListViewPartitions.Items.IndexOf(item) + 1;
                    ArmDisarmArgs armDisarmArgs = new ArmDisarmArgs(partitionIndex);
                    allPartitions.Add(armDisarmArgs);

                    string partionLabel = String.Empty;
                    VariantItem partitionVariant1 = _assistant.
                        GetItem(LightSys.VariantNames.Partition.GetLabel(partitionIndex));
                    if (partitionVariant1 != null)
                    {
                        partionLabel = (string)partitionVariant1.Value;
                    }
                    FireRequestAuditEvent(TagAuditAction.Disarm, new 
                        AuditAdditional.Partition(partitionIndex, partionLabel));
                }
            }
            FireRequestExecuteEvent(tagOperationType.Disarm, allPartitions);
                        
            SetStatusText(1, Resources.ITEM_STATUS_PLEASE_WAIT);
        }

        /// <summary>
        /// Opens the date-time dialog. On OK the chosen time is shown in the clock label and sent
        /// with a Clock request and a SetClock audit. On Cancel the dialog is disposed and nothing
        /// is sent.
        /// </summary>
        private void buttonSetClock_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // If the dialog closes with a result other than OK or Cancel, this current local
                // time is the value sent.
                DateTime newDateTime = DateTime.Now;

                DateTimeBoxWindow form = new DateTimeBoxWindow();
                DialogResult result = form.ShowDialog();

                if (result == DialogResult.OK)
                {
                    newDateTime = form.TimeStamp;
                    // Only the label uses the custom culture pattern; the request carries the
                    // DateTime value itself.
                    string customDateTimeString = DateTimeTypeEditor.CustomCultureDateTimeFormat();
                    labelDeviceClock.Text = newDateTime.ToString(customDateTimeString);
                }
                else if (result == DialogResult.Cancel)
                {
                    form.Dispose();
                    return;
                }
                form.Dispose();

                List<object> param = new List<object>();
                param.Add(newDateTime);

                FireRequestExecuteEvent(tagOperationType.Clock, param);
                FireRequestAuditEvent(TagAuditAction.SetClock, null);
            }
        }

        /// <summary>
        /// Creates a parent node with the given text and adds one child per sub-item. Each child
        /// gets an empty sub-item first and the given sub-item second, so the trouble text sits one
        /// sub-item position after the child's first one.
        /// </summary>
        private GTLTreeNode GenerateTroubleNode(string text, List<GTLSubItem> gtl_subitems)
        {
            GTLTreeNode node = new GTLTreeNode(text);
            foreach (GTLSubItem gtl_subitem in gtl_subitems)
            {
                GTLTreeNode subNode = new GTLTreeNode();
                subNode.SubItems.Add(string.Empty);
                subNode.SubItems.Add(gtl_subitem);
                

                node.Nodes.Add(subNode);
            }

            return node;
        }

        private GTLSubItem GenerateTroubleSubItem(string text)
        {
            // Trouble entries use the trouble fore color and a bold copy of the form's current
            // font.
            return new GTLSubItem(text) { ForeColor = ColorStylePicker.TroubleForeColor , Font = new Font(Font , FontStyle.Bold)};
        }

        private GTLSubItem GenerateTroubleSubItemSpecialView(string text, Color color, FontStyle fontStyle)
        {
            // Same as GenerateTroubleSubItem, but the caller chooses the color and the style
            // applied to the form's font.
            return new GTLSubItem(text) { ForeColor = color, Font = new Font(Font, fontStyle) };
        }

        private void glacialListViewOutputsStatus_Validated(object sender, EventArgs e)
        {
            // The selection is cleared when focus leaves the outputs list.
            glacialListViewOutputsStatus.ClearSelection();
        }

        /// <summary>
        /// Leaving the partition list clears its selection and passes 0 to
        /// MarkPartitionRelatedDetectors. The row-selection handler passes a one-based partition
        /// number instead.
        /// </summary>
        private void glacialListViewPartitions_Validated(object sender, EventArgs e)
        {
            glacialListViewPartitions.ClearSelection();
            MarkPartitionRelatedDetectors(0);
        }


        /// <summary>
        /// Activates the selected output and sends its one-based number. No audit or status text is
        /// raised. With no selection nothing happens.
        /// </summary>
        private void toolStripMenuItemUOActive_Click(object sender, EventArgs e)
        {
            if (glacialListViewOutputsStatus.SelectedItems.Count > 0)
            {
                GlacialComponents.Controls.GlacialListView.GLVItem row = glacialListViewOutputsStatus.SelectedItems[0];

                int itemIndex = glacialListViewOutputsStatus.Items.IndexOf(row);

                

                List<object> param = new List<object>();



                bool isStu = false;
                // The output expansion type is read from the bank under this key and trimmed
                // before it is compared with the two STU type constants.
                string doType = _bank.GetItem("DTYPOE1").Value.ToString().Trim();
                if (doType == STU_OUTPUT_EXP_TYPE || doType == STU_OUTPUT_EXP_TYPE2)
                {
                    int stuIndxBased = Convert.ToInt32(_bank.GetItem(
                        VariantNames.Output.GetFirstUoNumberOnUoExp(1)).Value.ToString().Trim());
                    // The zero-based row index is compared with the first UO number stored for
                    // expansion 1, over a window of eight rows. Example: a stored value of 16
                    // flags rows 16 to 23 as isStu.
                    if ((itemIndex >= stuIndxBased ) && (itemIndex < (stuIndxBased + 8)))
                    {
                        isStu = true; 
                    }
                }
                

                // The third constructor argument is passed as null here.
                ActiveDeactiveUOArgs armDisarmArgs = new ActiveDeactiveUOArgs
                    (itemIndex + 1, isStu, null);
                param.Add(armDisarmArgs);
                FireRequestExecuteEvent(tagOperationType.ActivateUO, param);
            }
        }

        /// <summary>
        /// Deactivation counterpart of toolStripMenuItemUOActive_Click; it uses the same STU window
        /// test and sends a DeactivateUO request.
        /// </summary>
        private void toolStripMenuItemUODeactive_Click(object sender, EventArgs e)
        {
            if (glacialListViewOutputsStatus.SelectedItems.Count > 0)
            {
                GlacialComponents.Controls.GlacialListView.GLVItem row = glacialListViewOutputsStatus.SelectedItems[0];

                int itemIndex = glacialListViewOutputsStatus.Items.IndexOf(row);
                List<object> param = new List<object>();

                

                bool isStu = false;
                string doType = _bank.GetItem("DTYPOE1").Value.ToString().Trim();
                if (doType == STU_OUTPUT_EXP_TYPE || doType == STU_OUTPUT_EXP_TYPE2)
                {
                    int stuIndxBased = Convert.ToInt32(_bank.GetItem(
                        VariantNames.Output.GetFirstUoNumberOnUoExp(1)).Value.ToString().Trim());
                    if ((itemIndex >= stuIndxBased) && (itemIndex < (stuIndxBased + 8)))
                    {
                        isStu = true;
                    }
                }

                ActiveDeactiveUOArgs armDisarmArgs = new ActiveDeactiveUOArgs
                    (itemIndex + 1, isStu, null);
                param.Add(armDisarmArgs);
                FireRequestExecuteEvent(tagOperationType.DeactivateUO, param);
            }
        }


        private void glacialListViewPartitions_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            // The output list's row selector is cleared so that only the partition list shows a
            // selected row.
            glacialListViewOutputsStatus.ClearRowSelector();

            GlacialComponents.Controls.GlacialListView.GLVItem item = e.Item;
            object partitionVar = item.Tag;

            int indexPartition = glacialListViewPartitions.Items.IndexOf(item) + 1;


            // Detectors of the chosen partition are highlighted using the one-based partition
            // number.
            MarkPartitionRelatedDetectors(indexPartition);

            // The menu text and enabled state follow the same active test as the arm/disarm click
            // handler. The item is enabled by the user's Arm right when the text says arm, and by
            // the Disarm right when it says disarm.
            if (partitionVar == null)
            {
                toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;

            }
            else
            {
                StatusPartitionArgs partitionVariant = (StatusPartitionArgs)partitionVar;
                if (partitionVariant.Armed || partitionVariant.HomeStay || partitionVariant.Alarm)
                {
                    toolStripMenuItemPartitionArmDisarm.Text = Resources.DISARM_TEXT;
                    toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Disarm;

                }
                else
                {
                    toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                    toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
                }
            }

            labelPartitionStatus.Text = String.Empty;
        }

        /// <summary>
        /// Selecting an output clears the partition list's row selector. The activate menu item's
        /// text and enabled state are set only when the row has no tag.
        /// </summary>
        private void glacialListViewOutputsStatus_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            glacialListViewPartitions.ClearRowSelector();

            GlacialComponents.Controls.GlacialListView.GLVItem item = e.Item;
            object outputStatus = item.Tag;
            int indexPartition = glacialListViewOutputsStatus.Items.IndexOf(item);


            if (outputStatus == null)
            {
                toolStripMenuItemUOActive.Text = Resources.ACTIVE_TEXT;
                toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
            }
        }

        /// <summary>
        /// Returns true for any bank and any online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            
            return true;
        }

        private void StatusWindow_Load(object sender, EventArgs e)
        {
            
            
        }

        /// <summary>
        /// Refreshes the box tamper and service mode buttons from the bank; each call also reports
        /// the outcome of any request still pending for that button.
        /// </summary>
        private void UpdateBtnText()
        {            
            SetBoxTamperBtnText();
            SetServiceModeBtnText();
        }

        /// <summary>
        /// Sends RemoteReset with a single integer parameter of 1. No audit and no status text are
        /// raised.
        /// </summary>
        private void buttonReset_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> resetParams = new List<object>();
                int password = 1;
                resetParams.Add(password);
                FireRequestExecuteEvent(tagOperationType.RemoteReset, resetParams);
            }
        }

        /// <summary>
        /// If a request is pending, status slot 4 is first set to error and then changed to OK only
        /// when the bank value matches the expected state. Example: after a bypass click the field
        /// is WaitForOn; a true value shows the unbypass text and OK, while a false value leaves
        /// the error showing.
        /// </summary>
        private void SetBoxTamperBtnText()
        {
            if (_assistant != null)
            {
                VariantItem boxTamper = _assistant.Bank.GetItem(LightSys.VariantNames.Status.BoxTamper);
                if (boxTamper != null && boxTamper.Value != null)
                {
                    if (_buttonMainBoxBypassTamperWaitFor != buttonStatusWaitChange.NotWatting)
                    {
                        SetStatusText(4, Resources.ITEM_STATUS_ERROR_TEXT);
                    }

                    // A non-bool value leaves the button text unchanged, but the wait field is
                    // still cleared below.
                    if (boxTamper.Value.GetType() == typeof(bool))
                    {
                        if ((bool)boxTamper.Value)
                        {
                            buttonBypassMainUnitTamper.Text = Resources.BOX_TAMPER_UNBYPASS;
                            if (_buttonMainBoxBypassTamperWaitFor ==
                                buttonStatusWaitChange.WaitForOn)
                            {
                                SetStatusText(4, Resources.ITEM_STATUS_OK_TEXT);
                            }
                        }
                        else
                        {
                            buttonBypassMainUnitTamper.Text = Resources.BOX_TAMPER_BYPASS;
                            if (_buttonMainBoxBypassTamperWaitFor ==
                                buttonStatusWaitChange.WaitForOff)
                            {
                                SetStatusText(4, Resources.ITEM_STATUS_OK_TEXT);
                            }
                        }
                    }

                    // The wait field is cleared only when the item and its value are present;
                    // otherwise it stays pending for the next refresh.
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.NotWatting;

                }
            }
        }

        /// <summary>
        /// The button text stands for the current state: the unbypass text means the box tamper is
        /// bypassed. A null button reads as not bypassed.
        /// </summary>
        private bool GetBoxTamperBtnStatus()
        {

            bool status = false;

            if (buttonBypassMainUnitTamper != null)
                if (buttonBypassMainUnitTamper.Text == Resources.BOX_TAMPER_UNBYPASS)
                    status = true;

            return status;

        }

       
        /// <summary>
        /// Requests the opposite of the state shown by the button and records which result to wait
        /// for. The audit text is the button text at click time, before SetBoxTamperBtnText changes
        /// it.
        /// </summary>
        private void buttonBypassMainUnitTamper_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> boxTamper = new List<object>();

                if (GetBoxTamperBtnStatus())
                {
                    boxTamper.Add(false);
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.WaitForOff;
                }
                else
                {
                    boxTamper.Add(true);
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.WaitForOn;
                }

                FireRequestExecuteEvent(tagOperationType.BoxTamperBypass, boxTamper);
                SetStatusText(4, Resources.ITEM_STATUS_PLEASE_WAIT);
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new AuditAdditional.PlaneExtraText(buttonBypassMainUnitTamper.Text));
            }
        }

        /// <summary>
        /// Siren mute is tracked through the variant's Status rather than its value. With nothing
        /// pending, the status is forced to Success. While a request is pending, StandBy returns
        /// early and keeps the wait field set, so a later call checks again. Success or Error
        /// restores _sirenMuteText on the button, reports OK or error and clears the wait.
        /// </summary>
        private void SetSirenMuteBtnText()
        {
            if (_assistant != null)
            {
                VariantItem boxTamper = _assistant.Bank.GetItem(LightSys.VariantNames.Status.SirenTamperMute);
                if (boxTamper != null)
                {
                    switch (_buttonSirenMuteWaitFor)
                    {
                        case buttonStatusWaitChange.NotWatting:
                            {
                                boxTamper.Status = tagVariantStatus.Success;
                                break;
                            }
                        case buttonStatusWaitChange.WaitForOn:
                        case buttonStatusWaitChange.WaitForOff:
                            {
                                if (boxTamper.Status == tagVariantStatus.StandBy)
                                {
                                    return;
                                }
                                else if (boxTamper.Status == tagVariantStatus.Success)
                                {
                                    ButtonSirenMute.Text = _sirenMuteText;
                                    SetStatusText(4, Resources.ITEM_STATUS_OK_TEXT);
                                }
                                else if (boxTamper.Status == tagVariantStatus.Error)
                                {
                                    ButtonSirenMute.Text = _sirenMuteText;
                                    SetStatusText(4, Resources.ITEM_STATUS_ERROR_TEXT);
                                }
                                break;
                            }
                    }

                    _buttonSirenMuteWaitFor = buttonStatusWaitChange.NotWatting;
                }
            }
        }

        private void buttonSirenMute_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {                
                if (_assistant.Bank.GetItem(LightSys.VariantNames.Status.SirenTamperMute) != null)
                {
                    // The variant is marked StandBy before the request, so SetSirenMuteBtnText
                    // keeps waiting until the status changes.
                    _assistant.Bank.SetStatus(LightSys.VariantNames.Status.SirenTamperMute, tagVariantStatus.StandBy);
                }
                // Siren mute always waits for On; unlike the other toggle buttons it has no off
                // branch.
                _buttonSirenMuteWaitFor = buttonStatusWaitChange.WaitForOn;

                List<object> param = new List<object>();
                param.Add("A");
                FireRequestExecuteEvent(tagOperationType.SirenMute, param);
                SetStatusText(4, Resources.ITEM_STATUS_PLEASE_WAIT);
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new AuditAdditional.PlaneExtraText(ButtonSirenMute.Text));
            }

        }
        
        
        /// <summary>
        /// Returns null for any object.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Event for sending requests to the Configuration Software for transfering Variants to the Panel.
        /// </summary>
        public void FireRequestTransferEvent(Bundle bundle)
        {
            // A null bundle is ignored, and the event is raised only when it has subscribers.
            if (bundle == null)
            {
                return;
            }

            if (RequestTransfer != null)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }

        /// <summary>
        /// Toggles service mode: the button text decides whether entry or exit is requested, and
        /// the matching wait field is set. Exceptions are logged and not rethrown.
        /// </summary>
        private void buttonServiceMode_Click(object sender, EventArgs e)
        {
            try
            {                
                List<object> param = new List<object>();

                if (GetEnterServiceModeBtnStatus())
                {
                    param.Add("A");
                    _buttonServiceModeWaitFor = buttonStatusWaitChange.WaitForOn;
                }
                else
                {
                    param.Add("F");
                    _buttonServiceModeWaitFor = buttonStatusWaitChange.WaitForOff;
                }

                FireRequestExecuteEvent(tagOperationType.ServiceMode, param);
                SetStatusText(4, Resources.ITEM_STATUS_PLEASE_WAIT);
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new AuditAdditional.PlaneExtraText(buttonServiceMode.Text));

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Returns true, meaning entry, unless the button shows the exit text; a null button also
        /// returns true.
        /// </summary>
        private bool GetEnterServiceModeBtnStatus()
        {

            bool status = true;

            if (buttonServiceMode != null)
                if (buttonServiceMode.Text == Resources.EXIT_SERVICE_MODE_TEXT)
                    status = false;

            return status;

        }

        /// <summary>
        /// Uses the same wait pattern as SetBoxTamperBtnText, but reads the service mode flag
        /// parsed by StatusSystemArgs from the system status string. The wait field is cleared
        /// whenever _assistant is set.
        /// </summary>
        private void SetServiceModeBtnText()
        {
            if (_assistant != null)
            {
                if (_buttonServiceModeWaitFor != buttonStatusWaitChange.NotWatting)
                {
                    SetStatusText(4, Resources.ITEM_STATUS_ERROR_TEXT);
                }

                StatusSystemArgs systemStatus = new StatusSystemArgs
                    ((string)_assistant.Bank.GetItem(LightSys.VariantNames.Status.System).Value);

                if (systemStatus.ServiceMode)
                {
                    buttonServiceMode.Text = Resources.EXIT_SERVICE_MODE_TEXT;
                    if (_buttonServiceModeWaitFor == buttonStatusWaitChange.WaitForOn)
                    {
                        SetStatusText(4, Resources.ITEM_STATUS_OK_TEXT);
                    }
                }
                else
                {
                    buttonServiceMode.Text = Resources.ENTER_SERVICE_MODE_TEXT;
                    if (_buttonServiceModeWaitFor == buttonStatusWaitChange.WaitForOff)
                    {
                        SetStatusText(4, Resources.ITEM_STATUS_OK_TEXT);
                    }
                }

                _buttonServiceModeWaitFor = buttonStatusWaitChange.NotWatting;
            }
        }

        /// <summary>
        /// Depth-first walk in which each child's descendants are added before the child itself.
        /// Example: a form holding panel P, which holds label L, yields [L, P].
        /// </summary>
        public static List<Control> GetControls(Control form)
        {
            List<Control> controls = new List<Control>();
            foreach (Control control in form.Controls)
            {
                controls.AddRange(GetControls(control));
                controls.Add(control);
            }
            return controls;
        }

        /// <summary>
        /// Shows or hides the parent of each control whose name contains panelDetector, based on
        /// the zone number after the name prefix. The counter i counts panels shown so far, and a
        /// panel is shown only while both i and its own number are within the zone count. Example:
        /// with 8 zones, panelDetector12 is hidden. Any exception is logged.
        /// </summary>
        private void VisibleDetecorsAccordingToPanelType()
        {
            try
            {
                List<Control> controls = GetControls(this);
                controls.FindAll(x1 => x1.Name.Contains("panelDetector"));
                int i = 1;
                foreach (Control x in controls)
                {
                    if (x.Name.Contains("panelDetector"))
                    {
                        // The prefix panelDetector is 13 characters long, so the rest of the name
                        // is the zone number. If that text does not parse, the number stays 0 and
                        // passes the zone test.
                        string strZoneIndex = x.Name.Substring(13);
                        int intZoneIndex = 0;
                        Int32.TryParse(strZoneIndex, out intZoneIndex);

                        if (i <= _device.Panel.Quantities.Zones && intZoneIndex <= _device.Panel.Quantities.Zones)
                        {
                            x.Parent.Visible = true;
                            i++;
                        }                            
                        else
                            x.Parent.Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                _ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        
        /// <summary>
        /// Disposes the designer components when disposing, and disposes the legend window whenever
        /// it exists, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            if (_legend_win != null) _legend_win.Dispose();

            base.Dispose(disposing);
        }
    }
}
