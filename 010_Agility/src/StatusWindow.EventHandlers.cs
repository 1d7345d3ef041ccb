/*
 * Turns mouse and menu actions on the status window into device requests and audit records, and
 * keeps list menus, detector highlighting and status labels in step with the replies. Handlers on
 * the partitions list, the outputs list and the status buttons build an argument list and pass it
 * to FireRequestExecuteEvent. Most of them then raise FireRequestAuditEvent and put a please-wait
 * text in a status label. Each toggle button records the change it expects in a wait-state field.
 * UpdateBtnText later reads the bank values against those fields and reports OK or error.
 * Selecting a partition row also recolours the index labels of the detectors assigned to that
 * partition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Audit.Additional;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using Agility.Properties;
using TeldaNix.Configuration.Forms.UITypeEditors;
using Partition = TeldaNix.Configuration.Data.Audit.Additional.Partition;
using Zone = TeldaNix.Configuration.Data.Audit.Additional.Zone;
using Resources = Agility.Properties.Resources;

namespace Agility
{
    public partial class StatusWindow : FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
    {
        /// <summary>
        /// Maps a lead constant to its list view: the partitions list for LEAD_PARTITION, the
        /// outputs list for LEAD_UO, and null for any other lead or after a logged exception.
        /// </summary>
        private object GetGlacialViewByLead(int lead)
        {
            object ret = null;

            try
            {
                if (lead == LEAD_PARTITION)
                    ret = glacialListViewPartitions;
                else if (lead == LEAD_UO)
                    ret = glacialListViewOutputsStatus;
            }
            catch (Exception ex)
            {
                ret = null;
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            }

            return ret;
        }

        /// <summary>
        /// Any lead other than LEAD_PARTITION or LEAD_ACTIONS is ignored, so no label changes.
        /// </summary>
        private void SetStatusText(int lead, string text)
        {
            if (lead == LEAD_PARTITION)
                labelPartitionStatus.Text = text;
            else if (lead == LEAD_ACTIONS)
                labelActionsStatus.Text = text;
        }

        /// <summary>
        /// בדיקה רקורסיבית האם יש ילדים עם Lable
        /// </summary>
        /// <param name="parent">Control שנבדקים ילדיו</param>
        /// <returns>Label אם יש</returns>
        private Control GetLabelControl(Control parent)
        {
            // Depth-first search that matches the exact Label type only, so a control derived from
            // Label is not returned. It gives the first match in Controls order and null when the
            // subtree has none.
            if (parent.GetType() == typeof(Label))
                return parent;

            Control control = null;
            foreach (Control crtl in parent.Controls)
            {
                control = GetLabelControl(crtl);
                if (control != null)
                    break;
            }
            return control;
        }

        /// <summary>
        /// מחזיר המה שהאינדקס אפשרי לעומת Control שנשלח
        /// הנתונים
        /// control.Parent - GaugeDisplay
        /// control.Parent.Parent - Panel
        /// </summary>
        /// <param name="control">Control עבור התיאור</param>
        /// <returns>Label של האינדקס עבור ה Control</returns>
        private Label GetRelatedIndexLabelControl(Control control)
        {
            // The search starts at the grandparent, so it returns the first Label anywhere under
            // that container, not only one beside the given control.
            Control ctrl = control.Parent.Parent as Control;
            return (Label)GetLabelControl(ctrl);
        }

        /// <summary>
        /// Highlights the index label of each visible detector whose zone belongs to the given
        /// one-based partition. For example, partition 3 gives flag 0x4, and a zone whose partition
        /// value has bit 2 set is drawn selected. For partition 0, C# masks the shift count -1 to
        /// 31, giving int.MinValue. The AND result is then either 0 or negative and never above 0,
        /// so every label returns to its normal colours.
        /// </summary>
        private void MarkPartitionRelatedDetectors(int partition)
        {
            List<Control> ctrls = GetCDIControls();
            int partitionFlag = 0x1 << (partition - 1);

            foreach (Control ctrl in ctrls)
            {
                if (ctrl.Visible)
                {
                    // IndexOfLink returns a zero-based detector index, so the zone number passed
                    // to VariantNames is index + 1.
                    int index = _assistant.IndexOfLink(ctrl.Tag);
                    if (index != Assistant.NoneIndex)
                    {
                        bool select = (((int)_assistant.GetItem(VariantNames.Zone.GetPartition(index + 1)).Value) & partitionFlag) > 0;

                        Label labelWithIndex = GetRelatedIndexLabelControl(ctrl);

                        int zones = _device.Panel.Quantities.Zones;

                        // With 32 zones, for example, index 31 gets the first back colour and
                        // index 32 the second.
                        Color backColor = (index < zones) ? DETECTOR_1_TO_32_BACKCOLOR : DETECTOR_33_TO_36_BACKCOLOR;
                        Color foreColor = DETECTOR_NORMAL_FORECOLOR;
                        if (select)
                        {
                            backColor = DETECTOR_SELECTED_BACKCOLOR;
                            foreColor = DETECTOR_SELECTED_FORECOLOR;
                        }

                        if (labelWithIndex != null)
                        {
                            labelWithIndex.BackColor = backColor;
                            labelWithIndex.ForeColor = foreColor;
                        }
                    }
                }
            }
        }

        #region CDI
        /// <summary>
        /// A clicked partition that is not present disables the single arm/disarm item. This
        /// handler never re-enables it; glacialListViewPartitions_RowSelectedChanged sets Enabled
        /// again.
        /// </summary>
        private void glacialListViewPartitions_MouseDown(object sender, MouseEventArgs e)
        {
            GLVItem item = glacialListViewPartitions.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                if (((StatusPartitionArgs)item.Tag).Exists == false)
                {
                    toolStripMenuItemPartitionArmDisarm.Enabled = false;
                }
            }
            int armedCount = 0, disarmedCount = 0;
            // Counts only partitions that exist. The loop assumes every item's Tag is a
            // StatusPartitionArgs. Armed or HomeStay counts as armed; every other state counts as
            // disarmed.
            foreach (GLVItem subitem in glacialListViewPartitions.Items)
            {
                StatusPartitionArgs args = (StatusPartitionArgs)subitem.Tag;
                if (args.Exists == true)
                {
                    if (args.Armed == true || args.HomeStay == true)
                        armedCount++;
                    else
                        disarmedCount++;
                }
            }
            // The bulk items need at least two partitions in the opposite state. With one disarmed
            // partition, for example, Arm All stays disabled and only the single-partition item
            // applies.
            toolStripMenuItemArmAll.Enabled = (disarmedCount > 1) && _access_rights.User.Arm;
            toolStripMenuItemDisarmAll.Enabled = (armedCount > 1) && _access_rights.User.Disarm;
            if (e.Button == MouseButtons.Right)
                contextMenuStripPartitionArmDisarm.Show(glacialListViewPartitions, new Point(e.X, e.Y));
        }

        private void glacialListViewUO_AfterSelect(object source, GLVItemSelectionEventArgs args)
        {
        }

        private void glacialListViewUO_MouseDown(object sender, MouseEventArgs e)
        {
            // Both items start disabled, so a left click, or a right click on empty space or on an
            // untagged row, shows the menu with neither item available.
            GLVItem item = glacialListViewOutputsStatus.GetItemAt(e.X, e.Y);
            toolStripMenuItemUOActive.Enabled = false;
            toolStripMenuItemUODeactive.Enabled = false;
            
            if (e.Button == MouseButtons.Right)
            {
                if (item != null)
                {
                    StatusUOArgs tag = (StatusUOArgs)item.Tag;
                    if (tag != null)
                    {
                        // Only the action opposite to the output's current Active state is
                        // offered, and only if the user holds the UO right.
                        toolStripMenuItemUOActive.Enabled = !tag.Active && _access_rights.User.UO;
                        toolStripMenuItemUODeactive.Enabled = tag.Active && _access_rights.User.UO;
                    }
                }

                contextMenuStripUOActivate.Show(glacialListViewOutputsStatus, new Point(e.X, e.Y));
            }
        }
        #endregion

        /// <summary>
        /// The legend is visible only while the button is held down; buttonLegend_MouseUp hides it
        /// again. It is placed 10 pixels right of the button's left edge and 10 pixels below its
        /// bottom edge. PointToScreen converts the position from form client coordinates.
        /// </summary>
        private void buttonLegend_MouseDown(object sender, MouseEventArgs e)
        {
            if (_legend_win != null)
            {   
                Point p = buttonLegend.Location;
                p.X += 10;
                p.Y += buttonLegend.Height + 10;
                _legend_win.Location = PointToScreen(p);
                _legend_win.Show();
            }
        }

        private void buttonLegend_MouseUp(object sender, MouseEventArgs e)
        {
            if (_legend_win != null)
                _legend_win.Hide();
        }

        private void bypassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the detector control, and that control's Tag is the link
            // IndexOfLink resolves. A detector with no index does nothing.
            Control _target = (Control)((ToolStripDropDownItem)sender).Tag;
            int index = _assistant.IndexOfLink(_target.Tag);
            if (index != Assistant.NoneIndex)
            {
                List<object> args = new List<object>();
                args.Add(index + 1);

                FireRequestExecuteEvent(tagOperationType.Bypass, args);

                string title = string.Empty;
                // The zone label goes into the audit record; when the bank has no label item, the
                // title stays empty.
                VariantItem item = _assistant.GetItem(VariantNames.Zone.GetLabel(index + 1));
                if (item != null)
                    title = (string)item.Value;
                FireRequestAuditEvent(TagAuditAction.Bypass, new Zone(index + 1, title));
            }
        }

        private void toolStripMenuItemPartitionArmDisarm_Click(object sender, EventArgs e)
        {
            if (glacialListViewPartitions.SelectedItems.Count > 0)
            {
                GLVItem item = glacialListViewPartitions.SelectedItems[0];
                object tag = item.Tag;
                tagOperationType operation = tagOperationType.Arm;
                // The partition number is the row's one-based position in the list, not a value
                // read from its tag.
                int index = glacialListViewPartitions.Items.IndexOf(item) + 1;
                ArmDisarmArgs info = new ArmDisarmArgs(index);
                List<object> args = new List<object>();
                TagAuditAction action = TagAuditAction.Arm;
                args.Add(info);
                // An untagged row is always sent Arm. A tagged row is sent Disarm when Armed or
                // HomeStay is set, otherwise Arm.
                if (tag == null)
                {
                    operation = tagOperationType.Arm;
                    action = TagAuditAction.Arm;
                }
                else
                {
                    StatusPartitionArgs status = (StatusPartitionArgs)tag;

                    if (status.Armed == true || status.HomeStay == true)
                    {
                        operation = tagOperationType.Disarm;
                        action = TagAuditAction.Disarm;
                    }
                    else
                    {
                        operation = tagOperationType.Arm;
                        action = TagAuditAction.Arm;
                    }
                }
                FireRequestExecuteEvent(operation, args);
                // The please-wait text goes out after the request and stays until some other code
                // writes labelPartitionStatus, for example a new row selection, which clears it.
                SetStatusText(LEAD_PARTITION, Resources.ITEM_STATUS_PLEASE_WAIT);
                string title = string.Empty;
                VariantItem vari = _assistant.GetItem(VariantNames.Partition.GetLabel(index));
                if (vari != null)
                    title = (string)vari.Value;
                FireRequestAuditEvent(action, new Partition(index, title));
            }
            else
                ExMessageBox.Show(Resources.ITEM_NOT_SELECTED_TEXT, Resources.APP_TITLE);
        }

        #region CDI

        /// <summary>
        /// Adds one entry for every existing partition, whatever its current state, and sends all
        /// of them in a single Arm request. Audit records are raised per partition inside the loop,
        /// before the request. If no partition exists, a request with an empty list is still sent.
        /// </summary>
        private void toolStripMenuItemArmAll_Click(object sender, EventArgs e)
        {
            List<object> args = new List<object>();
            foreach (GLVItem item in glacialListViewPartitions.Items)
            {
                if (((StatusPartitionArgs)item.Tag).Exists == true)
                {
                    int index = glacialListViewPartitions.Items.IndexOf(item) + 1;
                    args.Add(new ArmDisarmArgs(index));
                    string title = string.Empty;
                    VariantItem vari = _assistant.GetItem(VariantNames.Partition.GetLabel(index));
                    if (vari != null)
                        title = (string)vari.Value;
                    FireRequestAuditEvent(TagAuditAction.Arm, new Partition(index, title));
                }
            }
            FireRequestExecuteEvent(tagOperationType.Arm, args);
            SetStatusText(LEAD_PARTITION, Resources.ITEM_STATUS_PLEASE_WAIT);
        }

        /// <summary>
        /// Mirrors the Arm All handler with Disarm: one audit record per existing partition, then
        /// one combined Disarm request.
        /// </summary>
        private void toolStripMenuItemDisarmAll_Click(object sender, EventArgs e)
        {
            List<object> args = new List<object>();
            foreach (GLVItem item in glacialListViewPartitions.Items)
            {
                if (((StatusPartitionArgs)item.Tag).Exists == true)
                {
                    int index = glacialListViewPartitions.Items.IndexOf(item) + 1;
                    args.Add(new ArmDisarmArgs(index));
                    string title = string.Empty;
                    VariantItem vari = _assistant.GetItem(VariantNames.Partition.GetLabel(index));
                    if (vari != null)
                        title = (string)vari.Value;
                    FireRequestAuditEvent(TagAuditAction.Disarm, new Partition(index, title));
                }
            }
            FireRequestExecuteEvent(tagOperationType.Disarm, args);
            SetStatusText(LEAD_PARTITION, Resources.ITEM_STATUS_PLEASE_WAIT);
        }

        private void buttonSetClock_MouseDown(object sender, MouseEventArgs e)
        {
            // OK sends the chosen time stamp and shows it in the clock label. Cancel returns
            // without sending anything. Any other dialog result sends the local time taken before
            // the dialog opened, and the label is not updated.
            if (e.Button == MouseButtons.Left)
            {
                DateTime now = DateTime.Now;
                using (DateTimeBoxWindow win = new DateTimeBoxWindow())
                {
                    DialogResult dr = win.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        now = win.TimeStamp;
                        labelDeviceClock.Text = now.ToString(DateTimeTypeEditor.CustomCultureDateTimeFormat());
                    }
                    else if (dr == DialogResult.Cancel)
                        return;
                }
                List<object> args = new List<object>();
                args.Add(now);
                FireRequestExecuteEvent(tagOperationType.Clock, args);
                // Setting the clock is audited with no payload, unlike the zone and partition
                // actions.
                FireRequestAuditEvent(TagAuditAction.SetClock, null);
            }
        }
        #endregion

        #region Trouble
        /// <summary>
        /// Builds a parent node with the given text and one child per sub-item. Each child has an
        /// empty first column and holds the sub-item in its second column.
        /// </summary>
        private GTLTreeNode GenerateTroubleNode(string text, List<GTLSubItem> gtl_subitems)
        {
            GTLTreeNode node = new GTLTreeNode(text);
            foreach (GTLSubItem subItem in gtl_subitems)
            {
                GTLTreeNode _node = new GTLTreeNode();
                _node.SubItems.Add(string.Empty);
                _node.SubItems.Add(subItem);
                node.Nodes.Add(_node);
            }
            return node;
        }

        private Font _troubleBoldFont;

        /// <summary>
        /// The bold font is created on first use from the form's Font at that moment, so later
        /// changes to the form font do not reach it. The Disposed handler is attached only on that
        /// first call, so the font is disposed once, with the form.
        /// </summary>
        private GTLSubItem GenerateTroubleSubItem(string text)
        {
            // All sub-items share one bold Font made from the form font.
            if (_troubleBoldFont == null)
            {
                _troubleBoldFont = new Font(Font, FontStyle.Bold);
                Disposed += (s, ev) => _troubleBoldFont.Dispose();
            }
            return new GTLSubItem(text) { ForeColor = ColorStylePicker.TroubleForeColor, Font = _troubleBoldFont };
        }

        #endregion

        #region IWindowIdentifier Members
        /// <summary>
        /// Clears the selection once focus has left the list and validation has passed.
        /// </summary>
        private void glacialListViewOutputsStatus_Validated(object sender, EventArgs e)
        {
            glacialListViewOutputsStatus.ClearSelection();
        }

        private void glacialListViewPartitions_Validated(object sender, EventArgs e)
        {
            glacialListViewPartitions.ClearSelection();
            // Partition 0 clears all detector highlighting, as traced in
            // MarkPartitionRelatedDetectors.
            MarkPartitionRelatedDetectors(0);
        }

        /// <summary>
        /// The output number is the row's position plus one. No audit record is raised for activate
        /// or deactivate.
        /// </summary>
        private void toolStripMenuItemUOActive_Click(object sender, EventArgs e)
        {
			if (glacialListViewOutputsStatus.SelectedItems.Count > 0)
            {
                GLVItem item = glacialListViewOutputsStatus.SelectedItems[0];
                object tag = item.Tag;
                int index = glacialListViewOutputsStatus.Items.IndexOf(item);
                List<object> args = new List<object>();
                args.Add(new ActiveDeactiveUOArgs(index + 1));

                FireRequestExecuteEvent(tagOperationType.ActivateUO, args);
            }
        }

        private void toolStripMenuItemUODeactive_Click(object sender, EventArgs e)
        {
			if (glacialListViewOutputsStatus.SelectedItems.Count > 0)
            {
                GLVItem item = glacialListViewOutputsStatus.SelectedItems[0];
                object tag = item.Tag;
                int index = glacialListViewOutputsStatus.Items.IndexOf(item);
                List<object> args = new List<object>();
                args.Add(new ActiveDeactiveUOArgs(index + 1));

                FireRequestExecuteEvent(tagOperationType.DeactivateUO, args);
            }
        }

        private void glacialListViewPartitions_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            // Clears the row selector in the outputs list, so only one of the two lists shows a
            // selected row.
            glacialListViewOutputsStatus.ClearRowSelector();

            object tag = e.Item.Tag;
            int index = glacialListViewPartitions.Items.IndexOf(e.Item) + 1;

            // The detector highlighting follows the selected partition number, one-based like the
            // other partition handlers.
            MarkPartitionRelatedDetectors(index);

            if (tag == null)
            {
                toolStripMenuItemPartitionArmDisarm.Text = Resources.ARM_TEXT;
                toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
            }
            else
            {
                StatusPartitionArgs status = (StatusPartitionArgs)tag;

                // Alarm also offers Disarm here. The click handler chooses the operation from
                // Armed, which Alarm also sets, and HomeStay, so a partition in alarm is sent Disarm.
                if (status.Armed == true || status.HomeStay == true || status.Alarm == true)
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
            // Clears the partition status label, so any please-wait text from an earlier request
            // is removed on reselection.
            labelPartitionStatus.Text = String.Empty;
        }

        private void glacialListViewOutputsStatus_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            // Clears the row selector in the partitions list. The detector highlighting set for
            // the last partition is left as it is.
            glacialListViewPartitions.ClearRowSelector();

            object tag = e.Item.Tag;
            int index = glacialListViewOutputsStatus.Items.IndexOf(e.Item);

            // Only an untagged output row updates the menu here; tagged rows are handled when the
            // context menu opens in glacialListViewUO_MouseDown.
            if (tag == null)
            {
                toolStripMenuItemUOActive.Text = Resources.ACTIVE_TEXT;
                toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
            }
        }

        /// <summary>
        /// Returns true whatever the bank and online arguments are.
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
        /// Refreshes all six status buttons from the bank. Each setter may write the shared actions
        /// status label, so when more than one request is pending, the text from a later setter
        /// replaces an earlier one.
        /// </summary>
        private void UpdateBtnText()
        {
            SetBuzzerBtnText();
            SetDoorChimeBtnText();
            SetBoxTamperBtnText();
            SetSirenMuteBtnText();
            SetServiceModeBtnText();
            SetKpExEnBeepBtnText();
        }

        private void buttonReset_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> args = new List<object>();
                // The reset request always carries position 1, and no audit record is raised.
                int position = 1;
                args.Add(position);
                FireRequestExecuteEvent(tagOperationType.RemoteReset, args);
            }
        }

        #region Status - Buzzer - udp: 16.01.13
        /// <summary>
        /// When a wait is pending, the error text is written first and replaced by OK only if the
        /// bank value is the expected one. For example, after a click that sent false (WaitForOn),
        /// a read of false shows BUZZER_STATUS_OFF and OK. A read of true leaves the error text.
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
                        if ((bool)item.Value == true)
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

                    // The wait ends after any read with a value, matched or not. A non-bool value
                    // leaves the error text and still ends the wait.
                    _buttonBuzzerWaitFor = buttonStatusWaitChange.NotWatting;
                }
            }
        }

        /// <summary>
        /// Reads the state from the button caption. Any caption other than BUZZER_STATUS_OFF, or a
        /// missing button, counts as on.
        /// </summary>
        private bool GetBuzzerBtnStatusOn()
        {
            bool off = true;
            if (buttonBuzzer != null)
            {
                if (buttonBuzzer.Text == Resources.BUZZER_STATUS_OFF)
                    off = false;
            }
            return off;
        }

        private void buttonBuzzer_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> args = new List<object>();
                // While the caption shows on, the handler sends false and expects SetBuzzerBtnText
                // to see false; otherwise it sends true and expects true.
                if (GetBuzzerBtnStatusOn() == true)
                {
                    args.Add(false);
                    _buttonBuzzerWaitFor = buttonStatusWaitChange.WaitForOn;
                }
                else
                {
                    args.Add(true);
                    _buttonBuzzerWaitFor = buttonStatusWaitChange.WaitForOff;
                }

                FireRequestExecuteEvent(tagOperationType.Buzzer, args);

                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_PLEASE_WAIT);
                // The audit text is the caption at click time, before the refresh changes it.
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(buttonBuzzer.Text));
            }
        }
        #endregion
        #region Status - Chime - udp: 16.01.13
        private void buttonDoorChime_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> args = new List<object>();
                // Same pattern as the buzzer. A caption other than CHIME_STATUS_OFF sends false
                // and waits for a false ChimeOff value, which shows CHIME_STATUS_OFF.
                if (GetChimeOffBtnStatus() == true)
                {
                    args.Add(false);
                    _buttonChimeWaitFor = buttonStatusWaitChange.WaitForOn;
                }
                else
                {
                    args.Add(true);
                    _buttonChimeWaitFor = buttonStatusWaitChange.WaitForOff;
                }

                FireRequestExecuteEvent(tagOperationType.DoorChime, args);

                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_PLEASE_WAIT);
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(buttonDoorChime.Text));
            }
        }

        private void SetDoorChimeBtnText()
        {
            if (_assistant != null)
            {
                VariantItem item = _assistant.Bank.GetItem(VariantNames.Status.ChimeOff);
                // Unlike the buzzer, the error text and the wait reset do not depend on the item.
                // A refresh with no ChimeOff item, or with a null value, ends a pending wait with
                // the error text.
                if (_buttonChimeWaitFor != buttonStatusWaitChange.NotWatting)
                    SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_ERROR_TEXT);

                if (item != null && item.Value != null)
                {
                    if (item.Value.GetType() == typeof(bool))
                    {
                        if ((bool)item.Value == true)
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
                }

                _buttonChimeWaitFor = buttonStatusWaitChange.NotWatting;
            }
        }

        /// <summary>
        /// Any caption other than CHIME_STATUS_OFF, or a missing button, returns true.
        /// </summary>
        private bool GetChimeOffBtnStatus()
        {
            bool bypass = true;
            if (buttonDoorChime != null)
            {
                if (buttonDoorChime.Text == Resources.CHIME_STATUS_OFF)
                    bypass = false;
            }
            return bypass;
        }
        #endregion
        #region Status - Bypass Box Tamper - udp: 16.01.13
        /// <summary>
        /// A true BoxTamper value shows BOX_TAMPER_UNBYPASS and is accepted for WaitForOn. A false
        /// value shows BOX_TAMPER_BYPASS and is accepted for WaitForOff. Any other read with a
        /// value ends the wait with the error text.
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
                        if ((bool)item.Value == true)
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
        /// Unlike the other caption checks, this one defaults to false. It returns true only while
        /// the caption is BOX_TAMPER_UNBYPASS.
        /// </summary>
        private bool GetBoxTamperBtnStatus()
        {
            bool bypass = false;
            if (buttonBypassMainUnitTamper != null)
            {
                if (buttonBypassMainUnitTamper.Text == Resources.BOX_TAMPER_UNBYPASS)
                    bypass = true;
            }
            return bypass;
        }

        private void buttonBypassMainUnitTamper_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> args = new List<object>();
                // With the caption at BOX_TAMPER_UNBYPASS, the handler sends false and waits for a
                // false value; otherwise it sends true and waits for true.
                if (GetBoxTamperBtnStatus() == true)
                {
                    args.Add(false);
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.WaitForOff;
                }
                else
                {
                    args.Add(true);
                    _buttonMainBoxBypassTamperWaitFor = buttonStatusWaitChange.WaitForOn;
                }

                FireRequestExecuteEvent(tagOperationType.BoxTamperBypass, args);

                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_PLEASE_WAIT);
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(buttonBypassMainUnitTamper.Text));
            }
        }
        #endregion
        #region Status - Siren Mute - udp: 16.01.13
        /// <summary>
        /// Works from the item's status, not its value. With no wait pending, the status is forced
        /// to Success.
        /// </summary>
        private void SetSirenMuteBtnText()
        {
            if (_assistant != null)
            {
                VariantItem item = _assistant.Bank.GetItem(VariantNames.Status.SirenTamperMute);
                if (item != null)
                {
                    switch (_buttonSirenMuteWaitFor)
                    {
                        case buttonStatusWaitChange.NotWatting:
                            {
                                item.Status = tagVariantStatus.Success;
                                break;
                            }
                        case buttonStatusWaitChange.WaitForOn:
                        case buttonStatusWaitChange.WaitForOff:
                            {
                                // StandBy returns before the wait is reset, so the request stays
                                // pending until a later refresh sees Success or Error.
                                if (item.Status == tagVariantStatus.StandBy)
                                    return;
                                else if (item.Status == tagVariantStatus.Success)
                                {
                                    // Success and Error both restore the caption from
                                    // _sirenMuteText and differ only in the status text. Any other
                                    // status ends the wait with no label change.
                                    ButtonSirenMute.Text = _sirenMuteText;
                                    SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
                                }
                                else if (item.Status == tagVariantStatus.Error)
                                {
                                    ButtonSirenMute.Text = _sirenMuteText;
                                    SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_ERROR_TEXT);
                                }
                                break;
                            }
                        default:
                            break;
                    }

                    _buttonSirenMuteWaitFor = buttonStatusWaitChange.NotWatting;
                }
            }
        }

        private void buttonSirenMute_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The bank status is set to StandBy before the request is sent. A refresh that
                // runs before the reply then keeps waiting instead of reporting a result.
                if (_assistant.Bank.GetItem(VariantNames.Status.SirenTamperMute) != null)
                    _assistant.Bank.SetStatus(VariantNames.Status.SirenTamperMute, tagVariantStatus.StandBy);
                _buttonSirenMuteWaitFor = buttonStatusWaitChange.WaitForOn;

                List<object> args = new List<object>();
                // The request always carries the same fixed argument, and the wait is always
                // WaitForOn, because this button only sends mute and does not toggle.
                args.Add("A");

                FireRequestExecuteEvent(tagOperationType.SirenMute, args);
                SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_PLEASE_WAIT);
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(ButtonSirenMute.Text));
            }
        }
        #endregion
    }
}
