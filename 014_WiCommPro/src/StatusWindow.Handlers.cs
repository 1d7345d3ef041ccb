/*
 * Handles the status screen's user actions: detector tooltips, the partition and output lists with
 * their context menus, and the buzzer, door chime, tamper, clock and reset controls. The screen
 * never talks to the panel directly. Each action becomes a RequestExecute event carrying an
 * operation type and an argument list, usually followed by a RequestAudit event describing it.
 * Partition and output numbers sent out are the list index plus one. The buzzer, chime and tamper
 * buttons share a wait-state pattern: a click records which change is expected, and the matching
 * Set*BtnText method later compares the bank value with that expectation, shows OK or error text
 * in the actions label, and clears the wait state.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.UITypeEditors;
using WiCommPro.Properties;
using Resources = WiCommPro.Properties.Resources;
#endregion


namespace WiCommPro
{
	public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
	{

        #region Detectors
        /// <summary>
        /// Resolves the control's Tag to a relative zone index through _assistant.IndexOfLink, then
        /// reads that zone's label, partition and status. Zone variant names are 1-based, so
        /// relative index 0 reads zone 1. The tooltip is written only when the label, partition and
        /// status items all exist; otherwise the control's tooltip is left as it was.
        /// </summary>
        private void SetDetectorTootTip(Control control)
        {
            int relativeIndexDetector = _assistant.IndexOfLink(control.Tag);
            if (relativeIndexDetector != Assistant.NoneIndex)
            {
                var varName = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(relativeIndexDetector + 1),TagItemBehavior.Stored);
                var varPart = _assistant.Bank.GetItem(VariantNames.Zone.GetPartition(relativeIndexDetector + 1),TagItemBehavior.Stored);
                var varStatus = _assistant.GetItem(VariantNames.Status.GetZone(relativeIndexDetector + 1));
                var varSerial = _assistant.Bank.GetItem(VariantNames.Zone.GetSerialCode(relativeIndexDetector + 1));
                string msg_zone = String.Empty;
                // With a serial item the text has four lines (name, status, serial, partition).
                // Without one, only the four tags listed below get a three-line text. Any other
                // detector keeps msg_zone empty, and that empty text is still applied below.
                if (varName != null && varPart != null && varStatus != null)
                {
                    if (varSerial != null)
                    {

                        msg_zone = String.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                                                                             Resources.TOOL_TIP_NAME_TEXT,
                                                                             varName.Value,
                                                                             Resources.TOOL_TIP_STATUS_TEXT,
                                                                             GetZoneStatusText(varStatus),
                                                                             Resources.TOOL_TIP_SERIAL_TEXT,
                                                                             GetZoneSerialText(varSerial),
                                                                             Resources.TOOL_TIP_PARTITION_TEXT,
                                                                             GetZonePartitionsRelationText(varPart)
                                                                             );
                    }
                    else if (control.Tag.ToString() == "ZCDID33" ||
                        control.Tag.ToString() == "ZCDID34" ||
                        control.Tag.ToString() == "ZCDID35" ||
                        control.Tag.ToString() == "ZCDID36")
                    {
                        msg_zone = String.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                                                                            Resources.TOOL_TIP_NAME_TEXT,
                                                                            varName.Value,
                                                                            Resources.TOOL_TIP_STATUS_TEXT,
                                                                            GetZoneStatusText(varStatus),
                                                                            Resources.TOOL_TIP_PARTITION_TEXT,
                                                                            GetZonePartitionsRelationText(varPart)
                                                                            );
                    }
                    // The title is set on the shared tooltip component every time, so all
                    // detectors show the same title.
                    toolTipDetectors.ToolTipTitle = Resources.TOOL_TIP_TITLE_NAME_TEXT;
                    Assistant.SetTextTootTip(toolTipDetectors, control, msg_zone);
                }
            }
        }
        #endregion


        #region FireRequestEvent
        /// <summary>
        /// Public wrappers let code outside this class raise the same events this screen raises.
        /// </summary>
        public void FireRequestExecuteEventPublic(tagOperationType opp, List<object> args)
        {
            FireRequestExecuteEvent(opp, args);
        }

        /// <summary>
        /// Raises the event only when there is a subscriber. ScreenId travels with the arguments so
        /// a handler can tell which screen sent the operation.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                this.RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }
        public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional)
        {
            FireRequestAuditEvent(action, additional);
        }
        /// <summary>
        /// The additional payload can be null, as the clock handler passes. The entry is built from
        /// the action and payload exactly as given.
        /// </summary>
        private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            if (RequestAudit != null)
            {
                RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
            }
        }
        #endregion

        /// <summary>
        /// Maps a lead constant to its list view. Only the partition and output leads have a view;
        /// any other lead, or an exception (which is logged), gives null.
        /// </summary>
        private object GetGlacialViewByLead(int lead)
        {
            object view = null;
            try
            {
                switch (lead)
                {
                    case LEAD_PARTITION:
                        view = glacialListViewPartitions;
                        break;
                    case LEAD_UO:
                        view = glacialListViewOutputsStatus;
                        break;
                }
            }
            catch (Exception ex)
            {
                view = null;
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return view;
        }


        /// <summary>
        /// Only the partition and actions leads have a status label; any other lead is ignored
        /// without error.
        /// </summary>
        private void SetStatusText(int lead, string text)
        {
            switch (lead)
            {
                case LEAD_PARTITION:
                    labelPartitionStatus.Text = text;
                    break;
                case LEAD_ACTIONS:
                    labelActionsStatus.Text = text;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Depth-first search for the first control whose exact runtime type is Label. Because it
        /// compares with GetType, controls derived from Label are not matched. It returns null when
        /// no such control exists, and the search order follows each Controls collection.
        /// </summary>
        private Control GetLabelControl(Control parent)
        {
            if (parent.GetType() == typeof(Label))
            {
                return parent;
            }
            Control child = null;

            foreach (Control ctrl in parent.Controls)
            {
                child = GetLabelControl(ctrl);
                if (child != null)
                    break;
            }
            return child;
        }
        /// <summary>
        /// The search starts at the control's grandparent, so the detector's label must sit
        /// somewhere under control.Parent.Parent. A control without a grandparent cannot be used
        /// here.
        /// </summary>
        private Label GetRelatedIndexLabelControl(Control control)
        {
            // -----detector
            Control detector = control.Parent.Parent;
            return GetLabelControl(detector) as Label;
        }
        /// <summary>
        /// Highlights every visible detector whose partition bitmask contains the given partition.
        /// For example, partition 3 gives selMask 4 (binary 100), so a zone with partition value 5
        /// (binary 101) is marked. Passing 0 shifts by -1, which C# masks to 31 and gives
        /// int.MinValue. The AND is then 0 or negative, never above 0, so every detector returns to
        /// its normal colors.
        /// </summary>
        private void MarkPartitionRelatedDetectors(int partition)
        {
            // -----controls
            List<Control> recognized = GetCDIControls();

            // -----prepare
            int selMask = 1 << (partition - 1);

            // -----mark
            foreach (Control ctrl in recognized)
            {
                // Hidden detectors keep whatever colors they had.
                if (ctrl.Visible)
                {
                    int relativeIndexDetector = _assistant.IndexOfLink(ctrl.Tag);
                    if (relativeIndexDetector != Assistant.NoneIndex)
                    {
                        // The zone's partition item must exist and hold a boxed int, because the
                        // value is unboxed with a plain cast.
                        bool isIn = (((int)_assistant.GetItem(VariantNames.Zone.GetPartition(relativeIndexDetector + 1)).Value) & selMask) > 0;

                        Label label = GetRelatedIndexLabelControl(ctrl);
                        int maxDetectors = _device.Panel.Quantities.Zones;
                        // Indexes below the panel's zone count get the first back color and the
                        // rest get the second. For example, with 32 zones, index 31 (zone 32) gets
                        // the first color and index 32 (zone 33) gets the second.
                        Color back = (relativeIndexDetector < maxDetectors) ? DETECTOR_1_TO_32_BACKCOLOR : DETECTOR_33_TO_36_BACKCOLOR;
                        Color fore = DETECTOR_NORMAL_FORECOLOR;
                        if (isIn)
                        {
                            back = DETECTOR_SELECTED_BACKCOLOR;
                            fore = DETECTOR_SELECTED_FORECOLOR;
                        }
                        if (label != null)
                        {
                            label.BackColor = back;
                            label.ForeColor = fore;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the partition menu on every mouse button, but shows it only on right-click.
        /// Clicking a partition that does not exist disables the single arm/disarm item. Nothing
        /// here re-enables it; that happens in the row-selection handler. Only existing partitions
        /// are counted: armed (Armed or HomeStay) or disarmed.
        /// </summary>
        private void glacialListViewPartitions_MouseDown(object sender, MouseEventArgs e)
        {
            GLVItem item = glacialListViewPartitions.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                if (!((StatusPartitionArgs)item.Tag).Exists)
                {
                    toolStripMenuItemPartitionArmDisarm.Enabled = false;
                }
            }
            int countDisarmParts = 0;
            int countArmedParts = 0;
            foreach (GLVItem item_p in glacialListViewPartitions.Items)
            {
                StatusPartitionArgs arg = ((StatusPartitionArgs)item_p.Tag);
                if (arg.Exists)
                {
                    if (arg.Armed || arg.HomeStay) // Is Arm
                        countArmedParts++;
                    else // Is Disarm
                        countDisarmParts++;
                }
            }
            // The "all" items need more than one matching partition plus the user right. For
            // example, with three existing partitions where two are disarmed and one is armed, Arm
            // All is enabled if the user may arm, and Disarm All is disabled.
            if (countDisarmParts > 1 && _access_rights.User.Arm)
            {
                toolStripMenuItemArmAll.Enabled = true;
            }
            else
            {
                toolStripMenuItemArmAll.Enabled = false;
            }
            if (countArmedParts > 1 && _access_rights.User.Disarm)
            {
                toolStripMenuItemDisarmAll.Enabled = true;
            }
            else
            {
                toolStripMenuItemDisarmAll.Enabled = false;
            }
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStripPartitionArmDisarm.Show(glacialListViewPartitions, new Point(e.X, e.Y));
            }
        }
        private void glacialListViewUO_AfterSelect(object source, GLVItemSelectionEventArgs args)
        {
        }
        /// <summary>
        /// Both items start disabled, so right-clicking empty space or a row without status shows a
        /// menu with nothing enabled. Otherwise each item is enabled by the output's Active state
        /// and the user's UO right.
        /// </summary>
        private void glacialListViewUO_MouseDown(object sender, MouseEventArgs e)
        {
            GLVItem item = glacialListViewOutputsStatus.GetItemAt(e.X, e.Y);

            toolStripMenuItemUOActive.Enabled = false;
            toolStripMenuItemUODeactive.Enabled = false;
            if (e.Button == MouseButtons.Right)
            {
                if(item != null)
                {
                    // A null Tag casts to null, so the check below covers rows without status.
                    StatusUOArgs stat = (StatusUOArgs)item.Tag;
                    if(stat != null)
                    {
                        toolStripMenuItemUOActive.Enabled = (!stat.Active && _access_rights.User.UO);
                        toolStripMenuItemUODeactive.Enabled = (stat.Active && _access_rights.User.UO);
                    }
                }
                contextMenuStripUOActivate.Show(glacialListViewOutputsStatus, new Point(e.X, e.Y));
            }

        }

        /// <summary>
        /// The legend window is shown while the button is held and hidden on release. It is placed
        /// 10 pixels right of the button and 10 pixels below its bottom edge, converted to screen
        /// coordinates.
        /// </summary>
        private void buttonLegend_MouseDown(object sender, MouseEventArgs e)
        {
            if (_legend_win != null)
            {
                Point position = buttonLegend.Location;
                position.X += 10;
                position.Y += buttonLegend.Height + 10;
                _legend_win.Location = PointToScreen(position);
                _legend_win.Show();
            }
        }

        private void buttonLegend_MouseUp(object sender, MouseEventArgs e)
        {
            if(_legend_win != null)
            {
                _legend_win.Hide();
            }
        }

        /// <summary>
        /// The menu item's Tag holds the detector control, and that control's Tag resolves the zone
        /// index. The 1-based zone number is the only execute argument. The audit entry records the
        /// zone number and its label, or an empty name when the label item is missing.
        /// </summary>
        private void bypassToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Control control = (Control)(((ToolStripDropDownItem)sender).Tag);
            int relativeIndexDetector = _assistant.IndexOfLink(control.Tag);
            if (relativeIndexDetector != Assistant.NoneIndex)
            {
                List<object> arg = new List<object>();
                arg.Add(relativeIndexDetector + 1);
                FireRequestExecuteEvent(tagOperationType.Bypass, arg);

                string name = string.Empty;
                VariantItem vi_name = _assistant.GetItem(VariantNames.Zone.GetLabel(relativeIndexDetector + 1));
                if(vi_name != null)
                {
                    name = (string)vi_name.Value;
                }
                FireRequestAuditEvent(TagAuditAction.Bypass, new TeldaNix.Configuration.Data.Audit.Additional.Zone(relativeIndexDetector + 1, name));
            }
        }



        /// <summary>
        /// Acts on the first selected partition only; its 1-based position identifies it to the
        /// panel. The operation is Disarm when the partition is Armed or HomeStay, and Arm
        /// otherwise. The status label shows a wait text until a later refresh replaces it. With no
        /// selection, a message box is shown instead.
        /// </summary>
        private void toolStripMenuItemPartitionArmDisarm_Click(object sender, EventArgs e)
        {
            if (glacialListViewPartitions.SelectedItems.Count > 0)
            {
                GLVItem row = glacialListViewPartitions.SelectedItems[0];
                object tag = row.Tag;
                tagOperationType opp = tagOperationType.Arm;
                int position = glacialListViewPartitions.Items.IndexOf(row) + 1;
                ArmDisarmArgs arg = new ArmDisarmArgs(position);
                List<object> args = new List<object>();
                TagAuditAction action_audit = TagAuditAction.Arm;
                args.Add(arg);
                // A row without a status object is treated as disarmed and gets Arm.
                if (tag == null)
                {
                    opp = tagOperationType.Arm;
                    action_audit = TagAuditAction.Arm;
                }
                else
                {
                    StatusPartitionArgs stat = (StatusPartitionArgs)tag;
                    //if stage of the partition is armed or homestay so make operation as disarm
                    if (stat.Armed || stat.HomeStay)
                    {
                        opp = tagOperationType.Disarm;
                        action_audit = TagAuditAction.Disarm;
                    }
                    else //if none of the mentioned before is not worked so make the operation as arm
                    {
                        opp = tagOperationType.Arm;
                        action_audit = TagAuditAction.Arm;
                    }
                }
                FireRequestExecuteEvent(opp, args);
                SetStatusText(LEAD_PARTITION, Resources.ITEM_STATUS_PLEASE_WAIT);
                string name = string.Empty;
                VariantItem vi_name = _assistant.GetItem(VariantNames.Partition.GetLabel(position));
                if (vi_name != null)
                {
                    name = (string)vi_name.Value;
                }

                FireRequestAuditEvent(action_audit, new TeldaNix.Configuration.Data.Audit.Additional.Partition(position, name));
            }
            else
            {
                ExMessageBox.Show(Resources.ITEM_NOT_SELECTED_TEXT, Resources.APP_TITLE);
            }
        }
        /// <summary>
        /// Collects one ArmDisarmArgs per existing partition into a single Arm request. One audit
        /// entry is raised per partition, before the request itself. For example, if partitions 1
        /// and 3 exist, args holds positions 1 and 3 and two audit entries are raised. If no
        /// partition exists, the request is still fired with an empty list.
        /// </summary>
        private void toolStripMenuItemArmAll_Click(object sender, EventArgs e)
        {
            List<object> args = new List<object>();
            foreach (GLVItem item in glacialListViewPartitions.Items)
            {
                StatusPartitionArgs stat = (StatusPartitionArgs)item.Tag;
                if (stat.Exists)
                {
                    int position = glacialListViewPartitions.Items.IndexOf(item)+ 1;
                    ArmDisarmArgs arg = new ArmDisarmArgs(position);
                    args.Add(arg);

                    string name = string.Empty;
                    VariantItem vi_name = _assistant.GetItem(VariantNames.Partition.GetLabel(position));
                    if (vi_name != null)
                    {
                        name = (string)vi_name.Value;
                    }
                    FireRequestAuditEvent(TagAuditAction.Arm, new TeldaNix.Configuration.Data.Audit.Additional.Partition(position, name));
                }
            }
            FireRequestExecuteEvent(tagOperationType.Arm, args);
            SetStatusText(LEAD_PARTITION, Resources.ITEM_STATUS_PLEASE_WAIT);
        }

        /// <summary>
        /// Mirrors Arm All: one Disarm request covers every existing partition, with one Disarm
        /// audit entry each, raised before the request.
        /// </summary>
        private void toolStripMenuItemDisarmAll_Click(object sender, EventArgs e)
        {
            List<object> args = new List<object>();
            foreach (GLVItem item in glacialListViewPartitions.Items)
            {
                if (((StatusPartitionArgs)item.Tag).Exists)
                {

                    int position = glacialListViewPartitions.Items.IndexOf(item)+1;
                    ArmDisarmArgs arg = new ArmDisarmArgs(position);
                    args.Add(arg);

                    string name = string.Empty;
                    VariantItem vi_name = _assistant.GetItem(VariantNames.Partition.GetLabel(position));
                    if (vi_name != null)
                    {
                        name = (string)vi_name.Value;
                    }
                    FireRequestAuditEvent(TagAuditAction.Disarm, new TeldaNix.Configuration.Data.Audit.Additional.Partition(position, name));
                }
            }
            FireRequestExecuteEvent(tagOperationType.Disarm, args);
            SetStatusText(LEAD_PARTITION, Resources.ITEM_STATUS_PLEASE_WAIT);
        }


        /// <summary>
        /// Left-click opens the date/time dialog. OK takes the chosen timestamp, shows it in the
        /// custom culture format and sends it as the Clock argument. Cancel returns without sending
        /// anything. A result other than OK or Cancel still sends the clock request, using
        /// DateTime.Now captured before the dialog opened.
        /// </summary>
        private void buttonSetClock_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DateTime time = DateTime.Now;
                DateTimeBoxWindow window = new DateTimeBoxWindow();
                DialogResult result = window.ShowDialog();
                if (result == DialogResult.OK)
                {
                    time = window.TimeStamp;
                    string tsFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat();
                    labelDeviceClock.Text = time.ToString(tsFormat);
                }
                else if (result == DialogResult.Cancel)
                {
                    // Operation canceld.
                    window.Dispose();
                    return;
                }
                window.Dispose();

                // ------commit device time
                List<object> arguments = new List<object>();
                arguments.Add(time);
                FireRequestExecuteEvent(tagOperationType.Clock, arguments);

                // The clock audit entry carries no additional payload.
                FireRequestAuditEvent(TagAuditAction.SetClock, null);
            }
        }


        /// <summary>
        /// Builds a parent node with the given text and one child per sub-item. Each child leaves
        /// its first column empty and puts the sub-item in the second column. An empty list gives a
        /// node with no children.
        /// </summary>
        private GTLTreeNode GenerateTroubleNode(string text, List<GTLSubItem> gtl_subitems)
        {
            GTLTreeNode node = new GTLTreeNode(text);
            foreach (GTLSubItem sub_item in gtl_subitems) {
                GTLTreeNode child_node = new GTLTreeNode();
                child_node.SubItems.Add(string.Empty);
                child_node.SubItems.Add(sub_item);
                node.Nodes.Add(child_node);
            }
            return node;
        }
        /// <summary>
        /// Each call creates a new bold font derived from the form's font and applies the trouble
        /// fore color.
        /// </summary>
        private GTLSubItem GenerateTroubleSubItem(string text)
        {
            return new GTLSubItem(text) { ForeColor = ColorStylePicker.TroubleForeColor, Font = new Font(this.Font, FontStyle.Bold) };
        }

        private void glacialListViewOutputsStatus_Validated(object sender, EventArgs e)
        {
            glacialListViewOutputsStatus.ClearSelection();
        }

        /// <summary>
        /// Losing focus clears the selection and passes partition 0, which by the shift above
        /// returns every detector to its normal colors.
        /// </summary>
        private void glacialListViewPartitions_Validated(object sender, EventArgs e)
        {
            glacialListViewPartitions.ClearSelection();
            this.MarkPartitionRelatedDetectors(0);
        }

        /// <summary>
        /// Sends only the first selected output, using its 1-based position. Unlike the partition
        /// handlers, no audit event is raised and no status text is set.
        /// </summary>
        private void toolStripMenuItemUOActive_Click(object sender, EventArgs e)
        {
            if (glacialListViewOutputsStatus.SelectedItems.Count > 0)
            {
                GLVItem row = glacialListViewOutputsStatus.SelectedItems[0];
                
                object tag = row.Tag;
                int position = glacialListViewOutputsStatus.Items.IndexOf(row);
                List<object> args = new List<object>();
                ActiveDeactiveUOArgs arg = new ActiveDeactiveUOArgs(position + 1);
                args.Add(arg);
                FireRequestExecuteEvent(tagOperationType.ActivateUO, args);
            }
        }

        /// <summary>
        /// Same as activation, but sends DeactivateUO for the first selected output's 1-based
        /// position.
        /// </summary>
        private void toolStripMenuItemUODeactive_Click(object sender, EventArgs e)
        {
            if (glacialListViewOutputsStatus.SelectedItems.Count > 0)
            {
                GLVItem row = glacialListViewOutputsStatus.SelectedItems[0];

                object tag = row.Tag;
                int position = glacialListViewOutputsStatus.Items.IndexOf(row);
                List<object> args = new List<object>();
                ActiveDeactiveUOArgs arg = new ActiveDeactiveUOArgs(position + 1);
                args.Add(arg);
                FireRequestExecuteEvent(tagOperationType.DeactivateUO, args);
            }
        }

        /// <summary>
        /// Clears the output list's row selector so only one list shows a selection, then
        /// highlights the detectors of the chosen 1-based partition. The menu offers Disarm when
        /// the partition is Armed, HomeStay or in Alarm, gated by the Disarm right. Otherwise it
        /// offers Arm, gated by the Arm right. A row without status is treated as Arm.
        /// </summary>
        private void glacialListViewPartitions_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            glacialListViewOutputsStatus.ClearRowSelector();

            object tag = e.Item.Tag;
            int index = glacialListViewPartitions.Items.IndexOf(e.Item);
            int partition = index + 1;
            /* Partition is clicked */
            this.MarkPartitionRelatedDetectors(partition);
            if(tag == null)
            {
                toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
            }
            else
            {
                StatusPartitionArgs stat = (StatusPartitionArgs)tag;
                if (stat.Armed || stat.HomeStay || stat.Alarm)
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
            labelPartitionStatus.Text = string.Empty;
        }

        /// <summary>
        /// Clears the partition list's row selector. Only a row without a status object changes the
        /// menu here; rows with status get their items set in the mouse-down handler.
        /// </summary>
        private void glacialListViewOutputsStatus_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            glacialListViewPartitions.ClearRowSelector();

            object tag = e.Item.Tag;
            int index = glacialListViewOutputsStatus.Items.IndexOf(e.Item);
            /* UO is clicked */
            if (tag == null)
            {
                toolStripMenuItemUOActive.Text = Resources.ACTIVE_TEXT;
                toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
            }
        }
        #region Interface methods

        /// <summary>
        /// Always reports that data should be received, whatever the bank or online state.
        /// </summary>
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            return true;
        }


        #endregion
        private void StatusWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes every action button from the bank. Each setter also settles its pending wait
        /// state.
        /// </summary>
        private void UpdateBtnText()
        {
            SetBuzzerBtnText();
            SetDoorChimeBtnText();
            SetBoxTamperBtnText();
            SetServiceModeBtnText();
            SetKpExEnBeepBtnText();
        }

        /// <summary>
        /// Left-click sends a RemoteReset with the constant 0x01 as its only argument; no audit
        /// event is raised.
        /// </summary>
        private void buttonReset_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> arguments = new List<object>();
                arguments.Add(0x01);
                FireRequestExecuteEvent(tagOperationType.RemoteReset, arguments);
            }
        }
        /// <summary>
        /// When a change is pending, the error text is written first and overwritten with OK only
        /// if the bank value matches the expected change. The wait names refer to the state before
        /// the click. For example, the button shows ON, so a click sends false and sets WaitForOn;
        /// a refresh with false then shows OFF and reports OK. A non-bool value leaves the error
        /// text in place.
        /// </summary>
        private void SetBuzzerBtnText()
        {
            if (_assistant != null)
            {
                VariantItem item = _assistant.Bank.GetItem(VariantNames.Status.Buzzer);
                if (item != null && item.Value != null)
                {
                    if (_buttonBuzzerWaitFor != buttonStatusWaitChange.NotWatting)
                        SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_ERROR_TEXT);

                    if (item.Value.GetType() == typeof(bool))
                    {
                        if ((bool)item.Value)
                        {
                            buttonBuzzer.Text = Resources.BUZZER_STATUS_ON;
                            if (_buttonBuzzerWaitFor == buttonStatusWaitChange.WaitForOff)
                                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                        }
                        else
                        {
                            buttonBuzzer.Text = Resources.BUZZER_STATUS_OFF;
                            if (_buttonBuzzerWaitFor == buttonStatusWaitChange.WaitForOn)
                                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                        }
                    }
                    // The wait state is cleared on any refresh that finds a value, so each click's
                    // result is reported once. A missing item keeps the wait pending.
                    _buttonBuzzerWaitFor = buttonStatusWaitChange.NotWatting;
                }
            }
        }
        #region buzzer
        /// <summary>
        /// Reads the state from the button text: only the OFF text means off, so any other text,
        /// including the initial one, counts as on.
        /// </summary>
        private bool GetBuzzerBtnStatusOn()
        {
            bool res = true;
            if (buttonBuzzer != null && buttonBuzzer.Text == Resources.BUZZER_STATUS_OFF)
            {
                res = false;
            }
            return res;
        }
        /// <summary>
        /// Sends the opposite of the displayed state and records the expected change. The audit
        /// text is the button text at click time, before any refresh changes it.
        /// </summary>
        private void buttonBuzzer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> arguamets = new List<object>();
                if (GetBuzzerBtnStatusOn())
                {
                    arguamets.Add(false);
                    _buttonBuzzerWaitFor = buttonStatusWaitChange.WaitForOn;
                }
                else
                {
                    arguamets.Add(true);
                    _buttonBuzzerWaitFor = buttonStatusWaitChange.WaitForOff;
                }
                FireRequestExecuteEvent(tagOperationType.Buzzer, arguamets);

                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_PLEASE_WAIT);
                // Operation audit
                // ---------------
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new TeldaNix.Configuration.Data.Audit.Additional.PlaneExtraText(buttonBuzzer.Text));
            }
        }

        #endregion


        #region door chime


        /// <summary>
        /// Same toggle pattern as the buzzer: the displayed state is inverted, sent as a DoorChime
        /// request, and the wait state is recorded.
        /// </summary>
        private void buttonDoorChime_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> arguamets = new List<object>();
                if (GetChimeOffBtnStatus())
                {
                    arguamets.Add(false);
                    _buttonChimeWaitFor = buttonStatusWaitChange.WaitForOn;
                }
                else
                {
                    arguamets.Add(true);
                    _buttonChimeWaitFor = buttonStatusWaitChange.WaitForOff;
                }
                FireRequestExecuteEvent(tagOperationType.DoorChime, arguamets);

                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_PLEASE_WAIT);
                // Operation audit
                // ---------------
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new TeldaNix.Configuration.Data.Audit.Additional.PlaneExtraText(buttonDoorChime.Text));
            }
        }




        /// <summary>
        /// Unlike the buzzer, the error text and the clearing of the wait state happen even when
        /// the item is missing or not a bool. A pending chime change is then reported as an error
        /// and dropped on the next refresh.
        /// </summary>
        private void SetDoorChimeBtnText()
        {
            if (_assistant != null)
            {
                VariantItem item = _assistant.Bank.GetItem(VariantNames.Status.ChimeOff);
                if (_buttonChimeWaitFor != buttonStatusWaitChange.NotWatting)
                    SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_ERROR_TEXT);
                if (item != null && item.Value != null && item.Value.GetType() == typeof(bool))
                {
                    if ((bool)item.Value)
                    {
                        buttonDoorChime.Text = Resources.CHIME_STATUS_ON;
                        if (_buttonChimeWaitFor == buttonStatusWaitChange.WaitForOff)
                            SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                    }
                    else
                    {
                        buttonDoorChime.Text = Resources.CHIME_STATUS_OFF;
                        if (_buttonChimeWaitFor == buttonStatusWaitChange.WaitForOn)
                            SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                    }
                }
                _buttonChimeWaitFor = buttonStatusWaitChange.NotWatting;
            }
        }
        /// <summary>
        /// Only the CHIME_STATUS_OFF text counts as off; any other text returns true.
        /// </summary>
        private bool GetChimeOffBtnStatus()
        {
            bool res = true;
            if (buttonDoorChime != null && buttonDoorChime.Text == Resources.CHIME_STATUS_OFF)
            {
                res = false;
            }
            return res;
        }
        #endregion


        /// <summary>
        /// A true value shows the unbypass text and confirms WaitForOn; a false value shows the
        /// bypass text and confirms WaitForOff. Any other pending state leaves the error text
        /// shown. The wait state is cleared only when the item has a value.
        /// </summary>
        private void SetBoxTamperBtnText()
        {
            if (_assistant != null)
            {
                VariantItem item = _assistant.Bank.GetItem(VariantNames.Status.BoxTamper);
                if (item != null && item.Value != null)
                {
                    if (_buttonMainBoxBypassTamperWaitFor != buttonStatusWaitChange.NotWatting)
                        SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_ERROR_TEXT);

                    if (item.Value.GetType() == typeof(bool))
                    {

                        if ((bool)item.Value)
                        {
                            buttonBypassMainUnitTamper.Text = Resources.BOX_TAMPER_UNBYPASS;
                            if (_buttonMainBoxBypassTamperWaitFor == buttonStatusWaitChange.WaitForOn)
                                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                        }
                        else
                        {
                            buttonBypassMainUnitTamper.Text = Resources.BOX_TAMPER_BYPASS;
                            if (_buttonMainBoxBypassTamperWaitFor == buttonStatusWaitChange.WaitForOff)
                                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                        }
                    }
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.NotWatting;
                }
            }
        }
        /// <summary>
        /// True only when the tamper button currently shows the unbypass text.
        /// </summary>
        private bool GetBoxTamperBtnStatus()
        {
            bool res = false;
            if (buttonBypassMainUnitTamper != null && buttonBypassMainUnitTamper.Text == Resources.BOX_TAMPER_UNBYPASS)
            {
                res = true;
            }
            return res;
        }
    }
}
