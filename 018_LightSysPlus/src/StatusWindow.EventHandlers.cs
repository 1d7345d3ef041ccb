/*
 * Implements the status window's screen members and its UI event handlers: partition and output
 * list clicks, the legend button, setting the clock, bypass, siren mute and reset. User actions
 * become requests through FireRequestExecuteEvent, which raises RequestExecute tagged with
 * ScreenId, and most of them also raise RequestAudit through FireRequestAuditEvent with a
 * partition, zone or text record. Detector tooltips and partition highlighting read zone data from
 * the assistant's bank by 1-based variant names while using zero-based offsets. Shared state
 * includes the online flags cleared by SetOnline, the legend window, and the siren-mute wait state
 * that buttonSirenMute_MouseDown sets and SetSirenMuteBtnText resolves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Linq;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Audit.Additional;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Forms.UITypeEditors;
using TeldaNix.Configuration.Services;
using Partition = TeldaNix.Configuration.Data.Audit.Additional.Partition;

namespace LightSysPlus
{
    public partial class StatusWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
    {
        #region Specific
        /// <summary>
        /// Each read builds a new Specific holding the zone allocation name, so changes a caller
        /// makes to the returned object do not carry over to the next read.
        /// </summary>
        public TeldaNix.Configuration.Data.Device.Specific Specific
        {
            get
            {
                Specific specific = new Specific();
                specific.AllocatedNames.Add(VariantNames.Zone.Allocated);

                return specific;
            }
        }
        #endregion

        #region CanCapture
        public bool CanCapture
        {
            get
            {
                // Returns true whatever the window's state.
                return (true);
            }
        }
        #endregion

        #region SetResourceProvider()
        public void SetResourceProvider(ResourceManager resource_provider)
        {
        }
        #endregion

        #region GetScreenArticle
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            // A new Assistant is created here only to trim the window title into the label text
            // used for the screen article.
            Assistant assistant = new Assistant();

            return (new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, assistant.TrimLabelText(Text)));
        }
        #endregion

        #region SetAudio()
        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }
        #endregion

        #region SetCdi
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
            // Keeps the CDI manager for later use by other parts of this class.
            _cdi_manager = cdi_manager;
        }
        #endregion

        #region SetDeviceVersion()
        public void SetDeviceVersion(decimal deviceVersion)
        {
            // The version is stored even when no legend window exists yet; the legend window is
            // updated only if it has already been created.
            _deviceVer = deviceVersion;
            if (_legend_win != null)
            {
                _legend_win.SetDeviceVersion(_deviceVer);
            }
        }
        #endregion

        #region SetOnline()
        public void SetOnline(bool Online)
        {
            _online = Online;
            // Going offline clears the first-request, posted and captured flags, so they read
            // false again when the window next goes online.
            if (!_online)
            {
                _bFirstRequest = false;
                _posted = false;
                _captured_system_status_detectors = false;
                _captured_system_status_partitions = false;
            }
        }
        #endregion

        #region Identifier
        public tagWindowIdentifier Identifier
        {
            get
            {
                return (tagWindowIdentifier.DeviceDataWindow);
            }
        }
        #endregion

        #region SetDetectorTootTip
        /// <summary>
        /// Builds a detector tooltip showing name, status, partition and, for wireless zones, the
        /// wireless serial. The command offset is 1-based and is turned into a zero-based zone
        /// index.
        /// </summary>
        private void SetDetectorTootTip(Control control, VariantItem item)
        {
            int offset = _assistant.GetCommand(item).Offset - 1;

            // Zones beyond the panel's zone count get no tooltip; for example, with 32 zones a
            // command offset of 33 gives offset 32 and the method returns.
            if (offset >= _device.Panel.Quantities.Zones)
            {
                return;
            }

            // The bank's variant names are 1-based, hence offset + 1 in each lookup.
            VariantItem vi_label = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(offset + 1), TagItemBehavior.Stored);
            VariantItem vi_partition = _assistant.Bank.GetItem(VariantNames.Zone.GetPartition(offset + 1), TagItemBehavior.Stored);
            VariantItem vi_status = _assistant.GetItem(VariantNames.Status.GetZone(offset + 1));
            VariantItem vi_serial = _assistant.Bank.GetItem(VariantNames.Zone.GetSerialCode(offset + 1), TagItemBehavior.Stored);
            AllocationAccessory wirelessAllocation = new AllocationAccessory();
            VariantItem viZoneWirelessAllocations = _assistant.Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation, TagItemBehavior.Stored);
            // The wireless allocation value is loaded as a trimmed string so IsExists can test
            // whether this zero-based zone is allocated to a wireless detector.
            wirelessAllocation.Value = viZoneWirelessAllocations.Value.ToString().Trim();

            VariantItem vi_wirelessSerical = null;
            string sWirelessSerical = string.Empty;

            // Only wireless-allocated zones read a wireless serial; for the rest
            // vi_wirelessSerical stays null, which picks the shorter three-line format below.
            if (wirelessAllocation.IsExists(offset))
            {
                vi_wirelessSerical = _assistant.Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(offset + 1));

                sWirelessSerical = vi_wirelessSerical.Value.ToString().Trim();
            }


            string text = string.Empty;

            // All four items must be found before a tooltip is set; if any is missing, the
            // control's existing tooltip is left unchanged.
            if (vi_label != null && vi_partition != null && vi_status != null && vi_serial != null)
            {

                if (vi_wirelessSerical != null)
                {
                    // Four-line format used for wireless zones, with the wireless serial shown on
                    // the serial line.
                    text = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                          LightSysPlus.Properties.Resources.TOOL_TIP_NAME_TEXT,
                          vi_label.Value,
                          LightSysPlus.Properties.Resources.TOOL_TIP_STATUS_TEXT,
                          GetZoneStatusText(vi_status),
                          LightSysPlus.Properties.Resources.TOOL_TIP_SERIAL_TEXT,
                          sWirelessSerical,
                          LightSysPlus.Properties.Resources.TOOL_TIP_PARTITION_TEXT,
                          _assistant.GetPartitionHexToDigits(_device.Panel.Quantities.Partitions, vi_partition.Value.ToString().Trim())
                        );
                }
                else
                {
                    // Three-line format for wired zones, with no serial line.
                    text = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                        LightSysPlus.Properties.Resources.TOOL_TIP_NAME_TEXT,
                        vi_label.Value,
                        LightSysPlus.Properties.Resources.TOOL_TIP_STATUS_TEXT,
                        GetZoneStatusText(vi_status),
                        LightSysPlus.Properties.Resources.TOOL_TIP_PARTITION_TEXT,
                        _assistant.GetPartitionHexToDigits(_device.Panel.Quantities.Partitions, vi_partition.Value.ToString().Trim())
                        );
                }

                toolTipDetectors.ToolTipTitle = LightSysPlus.Properties.Resources.TOOL_TIP_TITLE_NAME_TEXT;
                Assistant.SetTextTootTip(toolTipDetectors, control, text);
            }
        }
        #endregion

        #region UpdateToolTipText()
        /// <summary>
        /// Refreshes the tooltip of the CDI control that belongs to a changed item; any exception
        /// is logged and not rethrown, so a failed tooltip update does not stop the caller.
        /// </summary>
        private void UpdateToolTipText(VariantItem item)
        {
            try
            {
                // This offset is passed as read to GetCDIControl; SetDetectorTootTip works out its
                // own zero-based offset from the same item.
                int offset = _assistant.GetCommand(item).Offset;
                Control control = GetCDIControl(item, offset);

                if (control != null)
                {
                    // Only controls implementing ICDI get a detector tooltip; other controls found
                    // for the item are skipped.
                    if (_assistant.InboundInterface(control, typeof(CDICommonLib.ICDI)))
                    {
                        this.SetDetectorTootTip(control, item);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        #endregion

        #region FireRequestExecuteEventPublic
        /// <summary>
        /// Public entry so code outside this class can raise the same execute request as the
        /// window's own handlers.
        /// </summary>
        public void FireRequestExecuteEventPublic(tagOperationType opp, List<object> args)
        {
            FireRequestExecuteEvent(opp, args);
        }
        #endregion

        #region FireRequestExecuteEvent()
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            // Raising is skipped when nothing is subscribed, so requests made with no listener are
            // dropped quietly.
            if (RequestExecute != null)
            {
                // Every request carries ScreenId so the receiver can tell which screen sent it.
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }
        #endregion

        #region FireRequestAuditEventPublic
        public void FireRequestAuditEventPublic(TeldaNix.Configuration.Data.Audit.TagAuditAction action, IXML additional)
        {
            FireRequestAuditEvent(action, additional);
        }
        #endregion
        #region FireRequestAuditEvent
        private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
        {
            // The audit entry is only built when a handler is attached; additional may be null, as
            // for the clock entry.
            if (RequestAudit != null)
            {
                Entry entry = new Entry(action, additional);
                RequestAudit(this, new AuditEntryArgs(entry));
            }
        }
        #endregion

        #region GetGlacialViewByLead
        /// <summary>
        /// Maps a lead constant to its list view: partitions or outputs. Any other lead returns
        /// null.
        /// </summary>
        private object GetGlacialViewByLead(int lead)
        {
            object view = null;
            try
            {
                if (lead == LEAD_PARTITION)
                {
                    view = glacialListViewPartitions;
                }
                else if (lead == LEAD_UO)
                {
                    view = glacialListViewOutputsStatus;
                }

            }
            catch (Exception ex)
            {
                view = null;
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return view;

        }
        #endregion
        #region SetStatusText()
        /// <summary>
        /// Writes a status line for the partition or actions area; other lead values are ignored.
        /// </summary>
        private void SetStatusText(int lead, string text)
        {
            if (lead == LEAD_PARTITION)
            {
                labelPartitionStatus.Text = text;
            }
            else if (lead == LEAD_ACTIONS)
            {
                labelActionsStatus.Text = text;
            }
        }
        #endregion

        #region GetLabelControl()
        /// <summary>
        /// Depth-first search that returns the first control whose exact type is Label, or null
        /// when none is found. Controls derived from Label do not match because the test compares
        /// types exactly.
        /// </summary>
        private Control GetLabelControl(Control parent)
        {
            if (parent.GetType() == typeof(Label))
            {
                return parent;
            }

            Control control = null;

            foreach (Control child in parent.Controls)
            {
                control = GetLabelControl(child);

                if (control != null)
                {
                    break;
                }
            }

            return control;
        }
        #endregion

        #region GetRelatedIndexLabelControl()
        /// <summary>
        /// The label for a detector is looked for under the detector's grandparent, so the control
        /// must sit two levels deep; the result is cast straight to Label.
        /// </summary>
        private Label GetRelatedIndexLabelControl(Control control)
        {
            Control dpanel = control.Parent.Parent;
            return ((Label)GetLabelControl(dpanel));
        }
        #endregion

        #region MarkPartitionRelatedDetectors()
        /// <summary>
        /// Highlights the detector labels whose zone belongs to the given 1-based partition and
        /// gives all others their normal colours.
        /// </summary>
        private void MarkPartitionRelatedDetectors(int partition)
        {
            List<Control> normal_detactors = GetCDIControls();
            // Partition 3 gives mask 1 << 2 = 4. Passing 0 gives a shift count of -1, which C#
            // masks to 31, so the mask is int.MinValue; the & result is then 0 or negative, never
            // above 0, and no detector is highlighted.
            int value = 1 << (partition - 1);

            foreach (Control cdiControl in normal_detactors)
            {
                // Controls not linked to a bank item return NoneIndex and keep their current
                // colours.
                int index = _assistant.IndexOfLink(cdiControl.Tag);

                if (index != Assistant.NoneIndex)
                {
                    // The zone's partition value is parsed as hex; for example "05" is 5, which
                    // matches partitions 1 and 3.
                    bool condition = (int.Parse(Convert.ToString(_assistant.GetItem(VariantNames.Zone.GetPartition(index + 1)).Value), System.Globalization.NumberStyles.HexNumber) & value) > 0;
                    Label label = GetRelatedIndexLabelControl(cdiControl);

                    int originStartingIndex = _device.Panel.Quantities.Zones;
                    // The base background depends on whether the zero-based index falls below the
                    // panel's zone count.
                    Color backgroundColor = index < originStartingIndex ? DETECTOR_1_TO_32_BACKCOLOR : DETECTOR_33_TO_36_BACKCOLOR;
                    Color foreColor = DETECTOR_NORMAL_FORECOLOR;

                    if (condition)
                    {
                        backgroundColor = DETECTOR_SELECTED_BACKCOLOR;
                        foreColor = DETECTOR_SELECTED_FORECOLOR;
                    }

                    if (label != null)
                    {
                        label.BackColor = backgroundColor;
                        label.ForeColor = foreColor;
                    }
                }
            }
        }
        #endregion

        #region Grid View Control Event Handler
        // ------------------------- Grid View Control Event Handler ------------------------- //

        #region glacialListViewPartitions_MouseDown()
        private void glacialListViewPartitions_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking on the row of a partition that does not exist disables the single
            // arm/disarm item; it is enabled again in
            // glacialListViewPartitions_RowSelectedChanged.
            GLVItem glvi = glacialListViewPartitions.GetItemAt(e.X, e.Y);

            if (glvi != null)
            {
                StatusPartitionArgs statusPartition = ((StatusPartitionArgs)glvi.Tag);
                if (!statusPartition.Exists)
                {
                    toolStripMenuItemPartitionArmDisarm.Enabled = false;
                }

            }

            // Counts the existing partitions: armed or home-stay ones can be disarmed and the rest
            // can be armed.
            int cntArm = 0;
            int cntDisarm = 0;
            foreach (GLVItem item in glacialListViewPartitions.Items)
            {
                StatusPartitionArgs statusPartition = (StatusPartitionArgs)item.Tag;
                if (!statusPartition.Exists)
                {
                    continue;
                }

                if (statusPartition.Armed || statusPartition.HomeStay)
                {
                    cntDisarm++;
                    continue;
                }
                cntArm++;
            }
            // The bulk items need more than one candidate and the matching user right; for
            // example, with one disarmed and two armed partitions, Arm All is disabled and Disarm
            // All is enabled if the user may disarm.
            toolStripMenuItemArmAll.Enabled = (cntArm > 1) && (_access_rights.User.Arm);
            toolStripMenuItemDisarmAll.Enabled = (cntDisarm > 1) && (_access_rights.User.Disarm);

            // Counts and enable states are refreshed on any button, but the menu only opens on a
            // right click.
            if (e.Button == MouseButtons.Right)
            {
                contextMenuStripPartitionArmDisarm.Show(glacialListViewPartitions, new Point(e.X, e.Y));
            }
        }
        #endregion

        #region glacialListViewUO_AfterSelect()
        private void glacialListViewUO_AfterSelect(object source, GlacialComponents.Controls.GlacialListView.GLVItemSelectionEventArgs args)
        {
        }
        #endregion

        #region glacialListViewUO_MouseDown()
        private void glacialListViewUO_MouseDown(object sender, MouseEventArgs e)
        {

            GLVItem glvi = glacialListViewOutputsStatus.GetItemAt(e.X, e.Y);
            // Both output menu items start disabled, so a left click, or a right click away from
            // any row, leaves them disabled.
            toolStripMenuItemUOActive.Enabled = false;
            toolStripMenuItemUODeactive.Enabled = false;
            if (e.Button == MouseButtons.Right)
            {
                if (glvi != null)
                {
                    StatusUOArgs statusUO = ((StatusUOArgs)glvi.Tag);
                    if (statusUO != null)
                    {
                        // Only the opposite of the output's current state is offered, and only
                        // when the user has the UO right.
                        toolStripMenuItemUOActive.Enabled = !statusUO.Active && _access_rights.User.UO;
                        toolStripMenuItemUODeactive.Enabled = statusUO.Active && _access_rights.User.UO;
                    }
                }
                // The menu opens on every right click, even when no row is under the pointer.
                contextMenuStripUOActivate.Show(glacialListViewOutputsStatus, new Point(e.X, e.Y));
            }
        }
        #endregion

        #region buttonLegend_MouseDown()
        /// <summary>
        /// The legend shows only while the button is held down; buttonLegend_MouseUp hides it
        /// again.
        /// </summary>
        private void buttonLegend_MouseDown(object sender, MouseEventArgs e)
        {
            if (_legend_win != null)
            {
                Button button = sender as Button;
                if (button == null)
                    return;

                // A button Tag of 1 selects the zone view of the legend; any other Tag selects the
                // other view.
                if (Convert.ToInt32(button.Tag) == 1)
                {
                    _legend_win.zoneView = true;
                }
                else
                {
                    _legend_win.zoneView = false;
                }

                // Places the legend 30 pixels to the right of the button's parent and below it by
                // the parent's height plus its top padding, then converts that point to screen
                // coordinates through this form.
                Control control = button.Parent;
                Point location = control.Location;
                location.X += control.Width + 30;
                location.Y += control.Height + control.Padding.Top;

                _legend_win.Location = PointToScreen(location);
                _legend_win.Show();
            }
        }
        #endregion

        #region buttonLegend_MouseUp()
        private void buttonLegend_MouseUp(object sender, MouseEventArgs e)
        {
            if (_legend_win != null)
            {
                _legend_win.Hide();
            }
        }
        #endregion
  
        #region bypassToolStripMenuItem_Click()
        private void bypassToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds the detector control the menu was opened for, and that
            // control's Tag links to its bank item.
            Control control = ((ToolStripDropDownItem)sender).Tag as Control;
            VariantItem item = _assistant.GetItem(control.Tag);
            int offset = _assistant.GetCommand(item).Offset - 1;

            // Zones beyond the panel's zone count are not bypassed and produce no audit entry.
            if (offset >= _device.Panel.Quantities.Zones)
            {
                return;
            }

            List<object> args = new List<object>();
            // The panel request carries the 1-based zone number.
            args.Add(offset + 1);

            FireRequestExecuteEvent(tagOperationType.Bypass, args);

            // Log bypass event
            string label = string.Empty;
            VariantItem vi_label = _assistant.GetItem(VariantNames.Zone.GetLabel(offset + 1));
            if (vi_label != null)
            {
                // The audit entry uses the zone label when it is found and an empty label
                // otherwise.
                label = (string)vi_label.Value;
            }
            FireRequestAuditEvent(TagAuditAction.Bypass, new TeldaNix.Configuration.Data.Audit.Additional.Zone(offset + 1, label));
        }

        #endregion

        #region toolStripMenuItemPartitionArmDisarm_Click
        private void toolStripMenuItemPartitionArmDisarm_Click(object sender, EventArgs e)
        {
            Control control = contextMenuStripPartitionArmDisarm.SourceControl;
            tagOperationType op = tagOperationType.Arm;
            // The partition number comes from the Tag of the control the context menu was opened
            // from.
            int partition = Convert.ToInt32(control.Tag);

            // action voor logging
            string status = _bank.GetItem(VariantNames.Status.GetPartition(partition)).Value.ToString().Trim();
            ArmDisarmArgs arrDisarmArgs = new ArmDisarmArgs(partition);
            List<object> args = new List<object>();
            TagAuditAction actionTag = TagAuditAction.Unknown;
            args.Add(arrDisarmArgs);

            // An empty status string is treated as disarmed, so the request is Arm.
            if (String.IsNullOrEmpty(status))
            {
                op = tagOperationType.Arm;
                actionTag = TagAuditAction.Arm;
            }
            else
            {
                StatusPartitionArgs statusPartition = new StatusPartitionArgs(status);
                // Armed or home-stay means Disarm; unlike the menu text set in
                // glacialListViewPartitions_RowSelectedChanged, Alarm alone does not pick Disarm
                // here.
                if (statusPartition.Armed || statusPartition.HomeStay)
                {
                    op = tagOperationType.Disarm;
                    actionTag = TagAuditAction.Disarm;
                }
                else
                {
                    op = tagOperationType.Arm;
                    actionTag = TagAuditAction.Arm;
                }
            }
            FireRequestExecuteEvent(op, args);
            // The partition area shows a waiting text until a status update replaces it.
            SetStatusText(LEAD_PARTITION, LightSysPlus.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);

            // Log Arm or Disarm event
            string label = string.Empty;
            VariantItem vi_label = _assistant.GetItem(VariantNames.Partition.GetLabel(partition));
            if (vi_label != null)
            {
                label = (string)vi_label.Value;
            }
            FireRequestAuditEvent(actionTag, new Partition(partition, label));
        }
        #endregion
        #region toolStripMenuItemArmAll_Click
        /// <summary>
        /// Sends one Arm request holding an ArmDisarmArgs for every existing partition, whatever
        /// its current state, after writing one audit entry per partition.
        /// </summary>
        private void toolStripMenuItemArmAll_Click(object sender, EventArgs e)
        {
            TagAuditAction actionTag = TagAuditAction.Arm;
            List<object> args = new List<object>();
            foreach (GLVItem item in glacialListViewPartitions.Items)
            {
                StatusPartitionArgs statusPartition = (StatusPartitionArgs)item.Tag;
                if (!statusPartition.Exists)
                {
                    continue;
                }
                // The partition number is the row's position plus one, so the list rows must stay
                // in partition order.
                int partition = glacialListViewPartitions.Items.IndexOf(item) + 1;
                ArmDisarmArgs arrDisarmArgs = new ArmDisarmArgs(partition);
                args.Add(arrDisarmArgs);
                // Log Arm event per partition
                string label = string.Empty;
                VariantItem vi_label = _assistant.GetItem(VariantNames.Partition.GetLabel(partition));
                if (vi_label != null)
                {
                    label = (string)vi_label.Value;
                }
                FireRequestAuditEvent(actionTag, new Partition(partition, label));
            }
            FireRequestExecuteEvent(tagOperationType.Arm, args);
            SetStatusText(LEAD_PARTITION, LightSysPlus.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
        }
        #endregion
        #region toolStripMenuItemDisarmAll_Click
        /// <summary>
        /// Same pattern as Arm All: one audit entry per existing partition, then a single Disarm
        /// request covering them all.
        /// </summary>
        private void toolStripMenuItemDisarmAll_Click(object sender, EventArgs e)
        {
            TagAuditAction actionTag = TagAuditAction.Disarm;
            List<object> args = new List<object>();
            foreach (GLVItem item in glacialListViewPartitions.Items)
            {
                StatusPartitionArgs statusPartition = (StatusPartitionArgs)item.Tag;
                if (!statusPartition.Exists)
                {
                    continue;
                }
                int partition = glacialListViewPartitions.Items.IndexOf(item) + 1;
                ArmDisarmArgs arrDisarmArgs = new ArmDisarmArgs(partition);
                args.Add(arrDisarmArgs);
                // Log Disarm event per partition
                string label = string.Empty;
                VariantItem vi_label = _assistant.GetItem(VariantNames.Partition.GetLabel(partition));
                if (vi_label != null)
                {
                    label = (string)vi_label.Value;
                }
                FireRequestAuditEvent(actionTag, new Partition(partition, label));
            }
            FireRequestExecuteEvent(tagOperationType.Disarm, args);
            SetStatusText(LEAD_PARTITION, LightSysPlus.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
        }
        #endregion

        #region buttonSetClock_MouseDown
        /// <summary>
        /// Lets the user pick a date and time and sends it to the panel as a Clock request.
        /// </summary>
        private void buttonSetClock_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // This value is sent if the dialog closes with a result other than OK or Cancel.
                DateTime dt = DateTime.Now;

                DateTimeBoxWindow dtBoxwin = new DateTimeBoxWindow();
                DialogResult result = dtBoxwin.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // On OK the chosen time is shown at once in the device clock label using the
                    // custom date-time format.
                    dt = dtBoxwin.TimeStamp;
                    string format = DateTimeTypeEditor.CustomCultureDateTimeFormat();
                    labelDeviceClock.Text = dt.ToString(format);
                }
                else if (result == DialogResult.Cancel)
                {
                    // Cancel disposes the dialog and sends nothing.
                    dtBoxwin.Dispose();
                    return;
                }

                List<object> args = new List<object>();
                args.Add(dt);

                // Send date time to Panel
                FireRequestExecuteEvent(tagOperationType.Clock, args);

                // Log date time event
                FireRequestAuditEvent(TagAuditAction.SetClock, null);
            }
        }
        #endregion

        #region GenerateTroubleNode()
        /// <summary>
        /// Builds a trouble tree node with one child row per sub-item; each child has an empty
        /// first column and the sub-item in the second.
        /// </summary>
        private GTLTreeNode GenerateTroubleNode(string text, List<GTLSubItem> gtl_subitems)
        {
            GTLTreeNode node = new GTLTreeNode(text);

            foreach (GTLSubItem item in gtl_subitems)
            {
                GTLTreeNode child = new GTLTreeNode();

                child.SubItems.Add(string.Empty);
                child.SubItems.Add(item);
                node.Nodes.Add(child);
            }

            return (node);
        }
        #endregion

        #region GenerateTroubleSubItem()
        private GTLSubItem GenerateTroubleSubItem(string text)
        {
            // Trouble entries use the shared trouble colour and a bold copy of the form's font.
            return (new GTLSubItem(text) { ForeColor = ColorStylePicker.TroubleForeColor, Font = new Font(Font, FontStyle.Bold) });
        }
        #endregion
     
        #region GenerateTroubleSubItemSpecialView()
        private GTLSubItem GenerateTroubleSubItemSpecialView(string text, Color color, FontStyle fontStyle)
        {
            // Same as GenerateTroubleSubItem but with a caller-chosen colour and font style.
            return (new GTLSubItem(text) { ForeColor = color, Font = new Font(Font, fontStyle) });
        }
        #endregion

        #region glacilaListViewOutputsStatus_Validated
        private void glacialListViewOutputsStatus_Validated(object sender, EventArgs e)
        {
            // Clears the output selection once the list is validated on losing focus.
            glacialListViewOutputsStatus.ClearSelection();
        }

        #endregion
        #region glacilaListViewPartitions_Validated
        private void glacialListViewPartitions_Validated(object sender, EventArgs e)
        {
            glacialListViewPartitions.ClearSelection();
            // Passing 0 clears all detector highlighting, because a mask from partition 0 matches
            // no zone.
            MarkPartitionRelatedDetectors(0);
        }
        #endregion

        #region toolStripMenuItemUOActive_Click
        /// <summary>
        /// Sends ActivateUO for the first selected output, using its 1-based position in the list.
        /// </summary>
        private void toolStripMenuItemUOActive_Click(object sender, EventArgs e)
        {
            if (glacialListViewOutputsStatus.SelectedItems.Count > 0)
            {
                GLVItem currentItem = glacialListViewOutputsStatus.SelectedItems[0];
                object val = currentItem.Tag;
                int index = glacialListViewOutputsStatus.Items.IndexOf(currentItem);
                List<object> args = new List<object>();
                bool isExp = false;
                // The bus device type is read from the item named "DTYPOE1" and compared with the
                // two output-expansion types.
                string busDeviceType = _assistant.GetBusDeviceType(_bank.GetItem("DTYPOE1"));
                if (busDeviceType == STU_OUTPUT_EXP_TYPE || busDeviceType == STU_OUTPUT_EXP_TYPE2)
                {
                    // If the first output number on expansion 1 is 4, zero-based indexes 4 to 11
                    // fall in the eight-output range and are flagged as expansion outputs.
                    int firstOutputNumber = Convert.ToInt32(_bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(1)).Value.ToString().Trim());

                    if (index >= firstOutputNumber && index < (firstOutputNumber + 8))
                    {
                        isExp = true;
                    }
                }
                ActiveDeactiveUOArgs adUOArgs = new ActiveDeactiveUOArgs(index + 1, isExp, null);
                args.Add(adUOArgs);
                FireRequestExecuteEvent(tagOperationType.ActivateUO, args);
            }
        }
        #endregion
        #region toolStripMenuItemUODeactive_Click
        /// <summary>
        /// Mirror of toolStripMenuItemUOActive_Click that sends DeactivateUO instead, with the same
        /// expansion range test.
        /// </summary>
        private void toolStripMenuItemUODeactive_Click(object sender, EventArgs e)
        {
            if (glacialListViewOutputsStatus.SelectedItems.Count > 0)
            {
                GLVItem currentItem = glacialListViewOutputsStatus.SelectedItems[0];
                object val = currentItem.Tag;
                int index = glacialListViewOutputsStatus.Items.IndexOf(currentItem);
                List<object> args = new List<object>();
                bool isExp = false;
                string busDeviceType = _assistant.GetBusDeviceType(_bank.GetItem("DTYPOE1"));
                if (busDeviceType == STU_OUTPUT_EXP_TYPE || busDeviceType == STU_OUTPUT_EXP_TYPE2)
                {
                    int firstOutputNumber = Convert.ToInt32(_bank.GetItem(VariantNames.Output.GetFirstUoNumberOnUoExp(1)).Value.ToString().Trim());

                    if (index >= firstOutputNumber && index < (firstOutputNumber + 8))
                    {
                        isExp = true;
                    }
                }
                ActiveDeactiveUOArgs adUOArgs = new ActiveDeactiveUOArgs(index + 1, isExp, null);
                args.Add(adUOArgs);
                FireRequestExecuteEvent(tagOperationType.DeactivateUO, args);
            }
        }
        #endregion


        #region glacialListViewPartitions_RowSelectedChanged
        private void glacialListViewPartitions_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            // Clearing the output list's row selector keeps a selected row in only one of the two
            // lists at a time.
            glacialListViewOutputsStatus.ClearRowSelector();
            object val = e.Item.Tag;
            // Rows map to 1-based partition numbers for highlighting.
            int index = glacialListViewPartitions.Items.IndexOf(e.Item) + 1;
            MarkPartitionRelatedDetectors(index);
            if (val == null)
            {
                toolStripMenuItemPartitionArmDisarm.Text = Properties.Resources.ARM_TEXT;
                toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
            }
            else
            {
                StatusPartitionArgs statusPartition = (StatusPartitionArgs)val;
                // The menu offers Disarm when the partition is armed, home-stay or in alarm, and
                // Arm otherwise; each choice is enabled by the matching user right.
                if (statusPartition.Armed || statusPartition.HomeStay || statusPartition.Alarm)
                {
                    toolStripMenuItemPartitionArmDisarm.Text = Properties.Resources.DISARM_TEXT;
                    toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Disarm;
                }
                else
                {
                    toolStripMenuItemPartitionArmDisarm.Text = Properties.Resources.ARM_TEXT;
                    toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
                }
            }
            // Any earlier "please wait" or result text is cleared when a new row is picked.
            labelPartitionStatus.Text = string.Empty;
        }
        #endregion
        #region glacialListViewOutputsStatus_RowSelectedChanged
        private void glacialListViewOutputsStatus_RowSelectedChanged(object sender, GLVRowSelectedChangedEventArgs e)
        {
            // Clears the partition list's row selector so only this list shows a selected row.
            glacialListViewPartitions.ClearRowSelector();
            object val = e.Item.Tag;
            int index = glacialListViewOutputsStatus.Items.IndexOf(e.Item);
            // Only a row without a Tag changes the menu here: it gets the Active text, enabled by
            // the UO right.
            if (val == null)
            {
                toolStripMenuItemUOActive.Text = Properties.Resources.ACTIVE_TEXT;
                toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
            }
        }
        #endregion
        #endregion 

        #region NeedReceive
        public bool NeedReceive(BankStorage Bank, bool Online)
        {
            // Returns true whatever bank or online state is passed.
            return (true);
        }
        #endregion 

        #region StatusWindow_Load()
        private void StatusWindow_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region UpdateBtnText()
        private void UpdateBtnText()
        {
            // Button text refresh is delegated to SetServiceModeBtnText.
            SetServiceModeBtnText();
        }
        #endregion

        #region buttonReset_MouseDown
        private void buttonReset_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                List<object> args = new List<object>();
                // Remote reset is sent with partition 1 as its only argument.
                int partition = 1;
                args.Add(partition);
                FireRequestExecuteEvent(tagOperationType.RemoteReset, args);
            }
        }
        #endregion

        #region SetSirenMuteBtnText
        /// <summary>
        /// Resolves the siren-mute wait state started by buttonSirenMute_MouseDown once the mute
        /// item leaves StandBy.
        /// </summary>
        private void SetSirenMuteBtnText()
        {
            if (_assistant != null)
            {
                VariantItem item = _assistant.Bank.GetItem(VariantNames.Status.SirenTamperMute);

                if (item != null)
                {
                    System.Drawing.Color color = Color.Black;

                    switch (_buttonSirenMuteWaitFor)
                    {
                        // With no wait pending, the item is marked Success.
                        case buttonStatusWaitChange.NotWatting:
                            item.Status = tagVariantStatus.Success;
                            break;
                        case buttonStatusWaitChange.WaitForOn:
                        case buttonStatusWaitChange.WaitForOff:

                            // StandBy means the panel has not answered yet, so the method returns
                            // and the wait state is kept for a later call.
                            if (item.Status == tagVariantStatus.StandBy)
                            {
                                return;
                            }

                            // Success or Error restores the button text and reports the result in
                            // the actions area; any other status ends the wait with no text
                            // change.
                            if (item.Status == tagVariantStatus.Success)
                            {
                                ButtonSirenMute.Text = _sirenMuteText; ;
                                SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_OK_TEXT);
                            }
                            else if (item.Status == tagVariantStatus.Error)
                            {
                                ButtonSirenMute.Text = _sirenMuteText; ;
                                SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_ERROR_TEXT);
                            }

                            _buttonSirenMuteWaitFor = buttonStatusWaitChange.NotWatting;
                            break;

                        default:
                            // Unknown wait states are reset to not waiting.
                            _buttonSirenMuteWaitFor = buttonStatusWaitChange.NotWatting;
                            break;
                    }
                }
            }
        }
        #endregion

        #region buttonSirenMute_MouseDown()
        private void buttonSirenMute_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                VariantItem item = _assistant.Bank.GetItem(VariantNames.Status.SirenTamperMute);
                if (item != null)
                {
                    // Setting StandBy before sending makes SetSirenMuteBtnText keep waiting until
                    // the item's status changes.
                    _assistant.Bank.SetStatus(VariantNames.Status.SirenTamperMute, tagVariantStatus.StandBy);
                }

                _buttonSirenMuteWaitFor = buttonStatusWaitChange.WaitForOn;


                List<object> args = new List<object>();
                // The siren mute request is sent with the single argument "A".
                args.Add("A");
                FireRequestExecuteEvent(tagOperationType.SirenMute, args);
                SetStatusText(LEAD_ACTIONS, Properties.Resources.ITEM_STATUS_PLEASE_WAIT);

                // Log mute siren
                FireRequestAuditEvent(TagAuditAction.PanelStatusActions, new PlaneExtraText(ButtonSirenMute.Text));

            }
        }
        #endregion

        #region GetItemByControl()
        public VariantItem GetItemByControl(object obj)
        {
            // Returns null for any object passed in.
            return (null);
        }
        #endregion

        #region FireRequestTransferEvent()
        public void FireRequestTransferEvent(Bundle bundle)
        {
            // A null bundle is ignored, and the event is only raised when something is subscribed.
            if (bundle == null)
            {
                return;
            }

            if (RequestTransfer != null)
            {
                RequestTransfer(this, new RequestTransferArgs(bundle));
            }
        }
        #endregion
    }
}
