/*
 * Turns raw status strings read from the device variant bank into what the status window shows:
 * text, colour and font for zone, partition and output rows, and a tree of trouble nodes for
 * outputs, sirens, keypads, key fobs and detectors. It also shows, hides or disables the main-unit
 * tamper bypass and service mode buttons based on the panel's file-system version and the current
 * user's rights. Partition statuses are merged into one system-wide status kept in
 * _system_status_partitions, and an event is raised only when that merged status changes or is
 * first captured. The detector colour is then taken from the worst of the zone status and that
 * stored partition status. Each Set...TroublesOnly builder fills a caller-supplied scratch list
 * and node list, and AddTroubleToView attaches the result to glacialTreeTroubles.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Reflection;
using LightSys.Properties;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data.Authorization;
using Resources = LightSys.Properties.Resources;

namespace LightSys
{
    public partial class StatusWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
    {
        #region Control events

        /// <summary>
        /// Sets the visibility and enabled state of the tamper bypass and service mode buttons. A
        /// button is hidden when its command is not valid for the panel's version, and disabled
        /// when the user lacks the matching right. If the version item or its value is missing, the
        /// tamper button stays shown and the service mode button keeps whatever state it had.
        /// </summary>
        private void EnableButtons()
        {
            // Bypass Main-Unit Tamper Button 
            this.buttonBypassMainUnitTamper.Show();
            // The file-system version read from the bank is the only version input used for the
            // checks below.
            VariantItem variantItem = _assistant.Bank.GetItem(VariantNames.Diagnostics.FileSystemVersion);
            if ((variantItem != null) && (null != variantItem.Value))
            {
                // The version text is converted to a decimal so that each command's
                // VersionValidation can compare it numerically.
                decimal os_version = new CommandVersionValidation().ConvertLighsysVersionText2decimal(variantItem.Value.ToString());
                var command = _assistant.GetCommand(VariantNames.Status.BoxTamper);
                // When the bank has no BoxTamper command, the tamper button is left shown and
                // enabled exactly as set above.
                if (command != null)
                {
                    // An unsupported version hides the button entirely, while a supported version
                    // with no user right leaves it visible but greyed out.
                    if (!command.VersionValidation.IsValid(os_version))
                    {
                        this.buttonBypassMainUnitTamper.Hide();
                    }
                    else
                    {
                        // The rights check only runs when the version is valid, so a hidden button
                        // is never also disabled here.
                        if (!_access_rights.User.TamperBypass)
                        {
                            this.buttonBypassMainUnitTamper.Enabled = false;
                        }
                    }
                }
                // Service Mode button
                command = _assistant.GetCommand(VariantNames.Status.ServiceMode);
                // The same version and rights pattern is applied to service mode, reusing the
                // version value parsed above.
                if (command != null)
                {
                    if (!command.VersionValidation.IsValid(os_version))
                    {
                        this.buttonServiceMode.Hide();
                    }
                    else
                    {
                        // Unlike the tamper button, service mode is only made visible here, so it
                        // appears only when its command exists and the version is valid.
                        this.buttonServiceMode.Show();
                        if (!_access_rights.User.ServiceMode)
                        {
                            this.buttonServiceMode.Enabled = false;
                        }
                    }
                }
            }
        }
        #endregion Control events

        #region Control paints
        /// <summary>
        /// Ranks a zone by its most severe flag; the first matching check wins, so a zone that is
        /// both Open (10) and Tamper (100) ranks 100. The scale is shared with
        /// GetPartitionStatusPriority so that the two results can be compared directly.
        /// </summary>
        private int GetZoneStatusPriority(StatusZoneArgs zone_status)
        {
            if (zone_status.Tamper)
                return 100;
            if (zone_status.Lost)
                return 90;
            if (zone_status.Alarm)
                return 80;
            if (zone_status.SoakTest)
                return 70;
            if (zone_status.Arm)
                return 60;
            if (zone_status.CommunicationTrouble)
                return 50;
            if (zone_status.Trouble)
                return 40;
            if (zone_status.Bypass)
                return 30;
            if (zone_status.LowBattery)
                return 20;
            if (zone_status.Open)
                return 10;
            if (zone_status.Hours24)
                return 8;
            if (zone_status.NotUsed)
                return 6;

            // -1 means no ranked flag is set, so this is below every partition rank that is not
            // itself -1.
            return -1;
        }
        /// <summary>
        /// Partition ranks use the same scale as zones: Medic, Panic, Fire, FalseCode and Duress
        /// (85 to 81) sit just above plain Alarm (80), and Arm shares the zone Arm value of 60.
        /// </summary>
        private int GetPartitionStatusPriority(StatusPartitionArgs partition_status)
        {
            if (partition_status.Medic)
                return 85;
            if (partition_status.Panic)
                return 84;
            if (partition_status.Fire)
                return 83;
            if (partition_status.FalseCode)
                return 82;
           if (partition_status.Duress)
                return 81;
            if (partition_status.Alarm)
                return 80;
           if (partition_status.Arm)
                return 60;
            if (partition_status.HomeStay)
                return 59;
            if (partition_status.ResetRequired)
                return 58;
            if (partition_status.ReadyToArm)
                return 55;
            // A partition with none of these flags ranks -1.
            return -1;
        }

        /// <summary>
        /// Starts from the zone's own colour and overrides it with the detector Alarm colour only
        /// when the merged partitions are in alarm and outrank the zone. Example: with a zone that
        /// is Open (10) and a partition in Alarm with Medic (85), 10 &lt; 85, so the Alarm colour
        /// is used. With a zone in Tamper (100), the zone colour is kept.
        /// </summary>
        private StatusColor GetStatusColorByWorstCase(StatusZoneArgs zone_status, StatusPartitionArgs system_status_partitions)
        {
            StatusColor statusColor = GetStatusColorByZoneStatus(zone_status);
            // Because Alarm is set, the partition rank here is between 80 and 85. Zones in Tamper
            // or Lost therefore always keep their own colour, and a zone in Alarm (80) keeps its
            // colour unless a higher partition flag such as Panic is also set.
            if ((system_status_partitions.Alarm) && (GetZoneStatusPriority(zone_status) < GetPartitionStatusPriority(system_status_partitions)))
            {
                statusColor = statusColor = _device.Appearance.Detector.Alarm;
            }
            return statusColor;
        }




        /// <summary>
        /// Reads _system_status_partitions as last stored by CheckSystemStatus_Partitions. Running
        /// that check first makes the detector colour reflect the current partition state.
        /// </summary>
        private void ChangeSystemStatus_Detectors()
        {
           StatusColor statusColor = GetStatusColorByWorstCase(_system_status_zones, _system_status_partitions);


            _device.FireSystemStatusDetectorChanged(statusColor);
        }

        /// <summary>
        /// Walks every row of the partition list and merges the status of each existing partition
        /// into one system-wide status. It enables the remote reset button if any partition needs a
        /// reset. It raises FireSystemStatusPartitionChanged only when the merged status differs
        /// from the stored one or has never been captured. Returns true when that event was raised.
        /// </summary>
        private bool CheckSystemStatus_Partitions()
        {
            StatusPartitionArgs system_status_partitions = new StatusPartitionArgs();
            bool isChanged = false;

            // The merged status is seeded with ReadyToArm set to true before any partition is
            // bound into it.
            system_status_partitions.ReadyToArm = true;

            bool AreAnyPartitionsNeedResetRemotely = false ;

            // Each row is looked up in the bank by its index in the list, so the row order must
            // match the order of the partitions in the bank.
            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.glacialListViewPartitions.Items)
            {
                // the row in the list
                int row = this.glacialListViewPartitions.Items.IndexOf(item);
                // get each partition status
                VariantItem variantItem = _assistant.GetItem(1, row, 2);
                if (variantItem != null)
                {
                    StatusPartitionArgs status = GetPartitionStatus(variantItem);
                    _ralnotixLoggingClass.DrvLog.Debug("partition (from glacialListView table)" + (row + 1).ToString() + ": " + variantItem.Value?.ToString(), FunctionName(MethodBase.GetCurrentMethod().Name));
                    // Partitions whose status reports that they do not exist are left out of both
                    // the merge and the reset decision.
                    if (status.Exists)
                    {
                        system_status_partitions.Bind(status);
                        // A reset request counts only while the partition is not in alarm. The
                        // check on the row text below is a second, separate way to enable the
                        // button.
                        if (status.ResetRequired && !status.Alarm)
                        {
                            AreAnyPartitionsNeedResetRemotely = true;
                        }
                    }
                }
                // another condition for the "remote reset button" - the partitions is in "status reset request"
                if (item.Text == Resources.PARTITION_STATUS_RESET_REQUEST_TEXT)
                {
                    // The row text is compared with the reset-request resource string, so this
                    // depends on SetPartitionStatusText having written that exact text to the row.
                    AreAnyPartitionsNeedResetRemotely = true;
                }
                

            }

            // enable the "remote reset button"
            buttonRemoteReset.Enabled = AreAnyPartitionsNeedResetRemotely;


            // Equal compares the newly merged status with the one stored on the previous call.
            bool isSame = _system_status_partitions.Equal(system_status_partitions);

            _ralnotixLoggingClass.DrvLog.Debug(string.Format("new bind all Partition = {0}, previous bind all Partition = {1}", system_status_partitions, _system_status_partitions), FunctionName(MethodBase.GetCurrentMethod().Name));


            // _captured_system_status_partitions is false only before the first completed call, so
            // the first call always raises the event even if the merged status equals the initial
            // field value.
            if ((isSame == false) || (_captured_system_status_partitions == false))
            {
                // the solution of the panel status is combined from the related partitions - bind all partitions
                isChanged = true;
                string text = Resources.PARTITION_STATUS_NOT_READY_TEXT;
                Color forecolor = ColorStylePicker.ForeColor;
                Font font = new Font(this.Font, FontStyle.Regular);
                // Text, colour and font start from the not-ready defaults and are overwritten by
                // SetPartitionDisplaySettings according to the merged flags.
                SetPartitionDisplaySettings(system_status_partitions, ref text, ref forecolor, ref font);
                // The merged status is stored before the event is raised, so a later call to
                // ChangeSystemStatus_Detectors sees the new value.
                _system_status_partitions = system_status_partitions;
                _ralnotixLoggingClass.DrvLog.Debug("FireSystemStatusPartitionChanged (bottom of CS screen) to: " + text, FunctionName(MethodBase.GetCurrentMethod().Name));
                _device.FireSystemStatusPartitionChanged(text, forecolor, font);
            }
            // Set on every call, so after the first call only a real change in the merged status
            // raises the event again.
            _captured_system_status_partitions = true;
            return isChanged;
        }


        /// <summary>
        /// Returns the serial code of a zone, or an empty string when the item is null or the
        /// assistant's ValidateEmptySerialCode check rejects the value.
        /// </summary>
        private String GetZoneSerialText(VariantItem item)
        {
            String txt = string.Empty;

            if (null != item)
            {
                SerializeTypeConvert stc = new SerializeTypeConvert();
                String val = (String)item.Value;

                txt = (_assistant.ValidateEmptySerialCode(val) ? val : string.Empty);
            }
            return txt;
        }
        /// <summary>
        /// Picks one display text for a zone; the first flag that matches wins. This order is not
        /// the same as GetZoneStatusPriority: here Arm and LowBattery come before SoakTest, so a
        /// zone that is both Arm and SoakTest shows the Arm text.
        /// </summary>
        private String GetZoneStatusText(VariantItem item)
        {
            StatusZoneArgs status = new StatusZoneArgs((String)item.Value);

            // With no flag set, the zone is shown as ready.
            string text = Resources.ZONE_STATUS_READY_TEXT;

            if (status.Tamper)
            {
                text = Resources.ZONE_STATUS_TAMPER_TEXT;
            }
            else if (status.Lost)
            {
                text = Resources.ZONE_STATUS_LOST_TEXT;
            }
            else if (status.Alarm)
            {
                text = Resources.ZONE_STATUS_ALARM_TEXT;
            }
            else if (status.Arm)
            {
                text = Resources.ZONE_STATUS_ARM_TEXT;
            }
            else if (status.CommunicationTrouble)
            {
                text = Resources.ZONE_STATUS_COMM_TROUBLE_TEXT;
            }
            else if (status.Trouble)
            {
                text = Resources.ZONE_STATUS_TROUBLE_TEXT;
            }
            else if (status.Bypass)
            {
                text = Resources.ZONE_STATUS_BYPASS_TEXT;
            }
            else if (status.LowBattery)
            {
                text = Resources.ZONE_STATUS_LOW_BATTERY_TEXT;
            }
            else if (status.SoakTest)
            {
                text = Resources.ZONE_STATUS_SOAK_TEST_TEXT;
            }
            else if (status.Open)
            {
                text = Resources.ZONE_STATUS_OPEN_TEXT;
            }
            else if (status.Hours24)
            {
                text = Resources.ZONE_STATUS_24_HOURS_TEXT;
            }
            else if (status.NotUsed)
            {
                text = Resources.ZONE_STATUS_NOT_USED_TEXT;
            }

            return text;
        }
        /// <summary>
        /// Decodes the zone-to-partition relation as a hex bit mask: bit 0 is partition 1, bit 1 is
        /// partition 2, bit 2 is partition 3 and bit 3 is partition 4. Example: "B" parses to 11
        /// (binary 1011), which gives "partition 1, partition 2, partition 4".
        /// </summary>
        private String GetZonePartitionsRelationText(VariantItem item)
        {
            string text = string.Empty;
            // The value is parsed as hexadecimal, so "A" to "F" give 10 to 15. Text that is not
            // valid hex makes int.Parse throw.
            int val = int.Parse(System.Convert.ToString(item.Value), System.Globalization.NumberStyles.HexNumber);
            switch (val)
            {
                case 1: text = string.Format("{0}", Resources.PARTITION_1_TEXT); break;
                case 2: text = string.Format("{0}", Resources.PARTITION_2_TEXT); break;
                case 3: text = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT); break;
                case 4: text = string.Format("{0}", Resources.PARTITION_3_TEXT); break;
                case 5: text = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_3_TEXT); break;
                case 6: text = string.Format("{0}, {1}", Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT); break;
                case 7: text = string.Format("{0}, {1}, {2}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT); break;
                case 8: text = string.Format("{0}", Resources.PARTITION_4_TEXT); break;
                case 9: text = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_4_TEXT); break;
                case 10: text = string.Format("{0}, {1}", Resources.PARTITION_2_TEXT, Resources.PARTITION_4_TEXT); break;
                case 11: text = string.Format("{0}, {1}, {2}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT, Resources.PARTITION_4_TEXT); break;
                case 12: text = string.Format("{0}, {1}", Resources.PARTITION_3_TEXT, Resources.PARTITION_4_TEXT); break;
                case 13: text = string.Format("{0}, {1}, {2}", Resources.PARTITION_1_TEXT, Resources.PARTITION_3_TEXT, Resources.PARTITION_4_TEXT); break;
                case 14: text = string.Format("{0}, {1}, {2}", Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT, Resources.PARTITION_4_TEXT); break;
                case 15: text = string.Format("{0}, {1}, {2}, {3}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT, Resources.PARTITION_4_TEXT); break;
            }
            // Values outside 1 to 15, including 0, match no case and give an empty string.
            return text;
        }

        /// <summary>
        /// Builds the partition flags by parsing the item's raw string value.
        /// </summary>
        private StatusPartitionArgs GetPartitionStatus(VariantItem item)
        {
            return new StatusPartitionArgs((String)item.Value);
        }
        /// <summary>
        /// Fills one partition cell with the same text, colour and font rules used for the merged
        /// system status. CheckSystemStatus_Partitions later reads this cell text when it looks for
        /// the reset-request text.
        /// </summary>
        private void SetPartitionStatusText(GlacialComponents.Controls.GlacialListView.GLVSubItem glv_subitem, VariantItem item)
        {
            StatusPartitionArgs status = GetPartitionStatus(item);
            // A partition that does not exist defaults to the not-available text, and an existing
            // one defaults to not-ready, before its flags are applied.
            string text = status.Exists ? Resources.PARTITION_STATUS_NOT_READY_TEXT : Resources.PARTITION_STATUS_NOT_AVALIABLE_TEXT;
            Color fore_color = ColorStylePicker.ForeColor;
            Font font = new Font(this.Font, FontStyle.Regular);
            // The command offset is used only in the debug log line below, to identify the
            // partition.
            int offset = _assistant.GetCommand(item.VariantName).Offset;
            SetPartitionDisplaySettings(status, ref text, ref fore_color, ref font);

            _ralnotixLoggingClass.DrvLog.Debug(string.Format("partition (Update GUI - glv_subitem control) {0}: {1}, Display in GUI: {2}, ", offset, item.Value, text), FunctionName(MethodBase.GetCurrentMethod().Name));

            glv_subitem.Text = text;			
            glv_subitem.ForeColor = fore_color;
            glv_subitem.Font = font;
        }


        private StatusUOArgs GetOutputStatus(VariantItem item)
        {
            return new StatusUOArgs((String)item.Value);
        }
        /// <summary>
        /// Fills one output cell: bold active text when the output is active, otherwise the regular
        /// inactive text.
        /// </summary>
        private void SetUOStatusText(GlacialComponents.Controls.GlacialListView.GLVSubItem glv_subitem, VariantItem item)
        {
            FunctionName("SetUOStatusText");
            StatusUOArgs status = GetOutputStatus(item);
            string text = Resources.ACTIVE_TEXT;
            Color fore_color = ColorStylePicker.ForeColor;
            Font font = new Font(this.Font, FontStyle.Regular);
            SetUODisplaySettings(status, ref text, ref fore_color, ref font);
            glv_subitem.Text = text;
            glv_subitem.ForeColor = fore_color;
            glv_subitem.Font = font;
        }
        
        /// <summary>
        /// A null status is treated the same as an inactive one, so the ref outputs are always
        /// assigned.
        /// </summary>
        private void SetUODisplaySettings(StatusUOArgs status, ref string text, ref Color fore_color, ref Font font)
        {
            if ((null != status) && (status.Active))
            {
                text = Resources.ACTIVE_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Bold);
            }
            else
            {
                text = string.Empty;
                text = Resources.DEACTIVE_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font = new Font(this.Font, FontStyle.Regular);
            }
        }


        /// <summary>
        /// Paints one row and every sub-item of the list chosen by lead. The method does nothing
        /// when GetGlacialViewByLead returns no view.
        /// </summary>
        private void ChangeListItemBackColor(int lead, int row, Color backcolor)
        {
            TeldaNix.Configuration.Forms.Controls.GLListView listview = (TeldaNix.Configuration.Forms.Controls.GLListView)GetGlacialViewByLead(lead);
            if (listview == null)
                return;

            GlacialComponents.Controls.GlacialListView.GLVItem item = listview.Items[row];
            item.BackColor = backcolor;
            // Sub-items have their own back colour, so setting only the row colour would leave the
            // cells unchanged.
            foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem subitem in item.SubItems)
            {
                subitem.BackColor = backcolor;
            }
        }
        /// <summary>
        /// Removes all trouble nodes. AddTroubleToView only appends, so the tree must be cleared
        /// before it is rebuilt.
        /// </summary>
        private void ClearTreeTroubles()
        {
            glacialTreeTroubles.Nodes.Clear();
        }
        /// <summary>
        /// Loops over every output and adds a node labelled with its number and label, but only
        /// when gtl_subitems already holds items on entry. No output trouble is added to the list
        /// here. Exceptions are logged and swallowed, so nodes added before a failure are kept.
        /// </summary>
        private void SetOutputTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (null != gtl_subitems)
                {
                    for (int i = 0; i < _device.Panel.Quantities.Outputs; ++i)
                    {
                        // The active state is read from the status bank for each output, but it is
                        // not used to add sub-items.
                        bool outputIsActive = new StatusOutput((string)this._assistant.Bank.GetItem(VariantNames.Status.GetOutput(i + 1)).Value).OutputIsActive;
                        if (gtl_subitems.Count > 0)
                        {

                            VariantItem item = _assistant.Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1), TagItemBehavior.Normal);

                            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node_om_output = GenerateTroubleNode(string.Format("{0}. {1}", i + 1, (string)item.Value), gtl_subitems);
                            gtl_nodes.Add(node_om_output);
                        }
                        // The scratch list is cleared after every output, so after the first pass
                        // no later output gets a node.
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }
        /// <summary>
        /// For each siren, collects one sub-item per set trouble flag into the scratch list. If any
        /// flag is set, it adds a node labelled "number. label" to gtl_nodes, then clears the list
        /// so the next siren starts empty. Siren numbers are 1-based, while i is 0-based.
        /// </summary>
        private void SetSirenTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (null != gtl_subitems)
                {
                    for (int i = 0; i < _device.Panel.Quantities.Sirens; ++i)
                    {
                        StatusSirenArgs status = new StatusSirenArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetSiren(i + 1)).Value);

                        if (status.BoxTamper)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        }
                        if (status.BatteryLoad)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BATTERY_LOAD_TEXT));
                        }
                        // How radio low battery is labelled depends on the device version and on
                        // whether this siren is wireless.
                        if (status.RadioLowBatteryTrouble)
                        {
                            // Before Lighsys2Version, a radio low battery is always shown as a
                            // plain low battery.
                            if (_deviceVer >= Lighsys2Version)
                            {
                                
                                // When _bank is null on a newer device, no sub-item is added for
                                // this flag.
                                if (_bank != null)
                                {
                                    string wirelessSirensAllocation = _bank.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
                                    AllocationAccessory WirelessLowBatteryDecoder = new AllocationAccessory() { Value = wirelessSirensAllocation };

                                    // The wireless sirens allocation is decoded and checked for
                                    // index i. Allocated sirens show the radio low battery text,
                                    // and the others show the plain low battery text.
                                    if (WirelessLowBatteryDecoder.IsExists(i))
                                    {
                                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_RADIO_LOW_BATTERY));
                                    }
                                    else
                                    {
                                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                                    }
                                }
                            }
                            else
                            {
                                gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                            }
                        }
                        if (status.SpeakerLowBatteryTrouble)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SPEAKER_LOW_BATTERY));
                        }
                        if (status.CommunicationTrouble)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY));
                        }
                        if (status.ProximityTamper)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PROXIMITY_TAMPER_TEXT));
                        }
                        if (status.AuxTrouble)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AUX_TROUBLE_TEXT));
                        }
                        if (status.SpeakerFlt)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SPEAKER_FAULT_TEXT));
                        }
                        if (status.ChargeTrouble)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_CHARGE_TROUBLE_TEXT));
                        }
                        if (status.Invalid)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_INVALID_TEXT));
                        }
                        if (status.LowBattery)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        }
                        if (status.Lost)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                        }

                        // Sirens with no trouble get no node, so only faulty sirens appear under
                        // this branch.
                        if (gtl_subitems.Count > 0)
                        {

                            VariantItem item = _assistant.Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1), TagItemBehavior.Normal);

                            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node_siren = GenerateTroubleNode(string.Format("{0}. {1}", i + 1, (string)item.Value), gtl_subitems);
                            gtl_nodes.Add(node_siren);
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }
        /// <summary>
        /// Same pattern as the siren builder for keypads, covering low battery, communication, box
        /// tamper and lost flags, with labels taken from the keypad label items.
        /// </summary>
        private void SetKeypadTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (null != gtl_subitems)
                {
                    for (int i = 0; i < _device.Panel.Quantities.KeyPads; ++i)
                    {
                        // The cast requires the bank value to be a string. Any exception stops the
                        // loop and is logged by the catch below.
                        StatusKPArgs status = new StatusKPArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetKeypad(i + 1)).Value);
                        if (status.LowBatteryTrouble)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        }
                        if (status.CommunicationTrouble)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        }
                        if (status.BoxTamper)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        }
                        if (status.Lost)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                        }

                        if (gtl_subitems.Count > 0)
                        {

                            VariantItem item = _assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1), TagItemBehavior.Normal);

                            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node_keypad = GenerateTroubleNode(string.Format("{0}. {1}", i + 1, (string)item.Value), gtl_subitems);
                            gtl_nodes.Add(node_keypad);
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }
        /// <summary>
        /// Key fobs report only low battery. The node label comes from the full name of the user
        /// code with the same 1-based index.
        /// </summary>
        private void SetKeyFobTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (null != gtl_subitems)
                {
                    for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; ++i)
                    {
                        StatusKFArgs status = new StatusKFArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1)).Value);
                        if (status.LowBatteryTrouble)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        }
                        if (gtl_subitems.Count > 0)
                        {

                            // The label is read from the code's full name rather than from a key
                            // fob label item.
                            VariantItem item = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1), TagItemBehavior.Normal);

                            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node_keyfob = GenerateTroubleNode(string.Format("{0}. {1}", i + 1,
                                (string)item.Value), gtl_subitems); 
                            gtl_nodes.Add(node_keyfob);
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }
        /// <summary>
        /// Detector troubles cover low battery, lost, communication trouble and soak test for each
        /// zone, and use the zone label for the node text.
        /// </summary>
        private void SetDetectorsTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (null != gtl_subitems)
                {
                    // The zone count is read once from the panel quantities before the loop
                    // starts.
                    int count = _device.Panel.Quantities.Zones;
                    for (int i = 0; i < count; ++i)
                    {
                        StatusZoneArgs status = new StatusZoneArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetZone(i + 1)).Value);
                        if (status.LowBattery)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        }
                        if (status.Lost)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                        }
                        if (status.CommunicationTrouble)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION));
                        }
                        if (status.SoakTest)
                        {
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SOAK_TEST));
                        }
                        if (gtl_subitems.Count > 0)
                        {

                            VariantItem item = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(i + 1), TagItemBehavior.Normal);

                            GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node_zone = GenerateTroubleNode(string.Format("{0}. {1}", i + 1,
                                (string)item.Value), gtl_subitems); 
                            gtl_nodes.Add(node_zone);
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            { _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name)); }
        }

        /// <summary>
        /// Wraps a flat list of sub-items in one top-level node. fireFlag is only ever set to true
        /// here and never reset, so a caller can pass the same flag to several calls and learn
        /// whether any of them added a node.
        /// </summary>
        private void AddTroubleToView(List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, string nodeText, ref bool fireFlag)
        {
            if (gtl_subitems.Count > 0)
            {
                // Nothing is added when the list is empty, so categories with no troubles do not
                // appear in the tree.
                fireFlag = true;
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node = GenerateTroubleNode(nodeText, gtl_subitems); 
                glacialTreeTroubles.Nodes.Add(node);
            }
        }
        /// <summary>
        /// Groups the per-device nodes built by the Set...TroublesOnly methods under one top-level
        /// category node, with the same fireFlag rule as the overload above.
        /// </summary>
        private void AddTroubleToView(List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes, string nodeText, ref bool fireFlag)
        {
            if (gtl_nodes.Count > 0)
            {
                fireFlag = true;
                // The parent node carries only the category text, and each device node keeps its
                // own sub-items as a child.
                GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node = new GlacialComponents.Controls.GlacialTreeList.GTLTreeNode(nodeText);
                foreach (GlacialComponents.Controls.GlacialTreeList.GTLTreeNode child_node in gtl_nodes)
                {
                    node.Nodes.Add(child_node);
                }
                glacialTreeTroubles.Nodes.Add(node);
            }
        }

        #endregion Control paints
    }
}
