/*
 * Turns raw status strings from the variant bank into display text, colors, fonts and priorities
 * for the status window. It also rebuilds the troubles tree, shows or hides command buttons by
 * panel firmware version and user rights, and binds controls to bank items. Each status
 * VariantItem's string Value is parsed into a Status*Args object. The result is written into list
 * subitems or menu items, or handed to the `_device.Fire...` events that report system status. The
 * last partition aggregate is kept in `_system_status_partitions` and
 * `_captured_system_status_partitions`, so change events fire only on a real change or on the
 * first pass. `SetTroublesOnly` reuses two scratch lists across unit categories and relies on each
 * being cleared between categories.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using System.Collections.Generic;

using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;

using CDICommonLib;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.BaseClass;

using Agility;
using Agility.Properties;

using TeldaNix.Configuration.Data.Authorization;
using Resources = Agility.Properties.Resources;

#endregion

namespace Agility { 
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier {

        /// <summary>
        /// All four buttons are shown first. Each is hidden only when the panel version can be read
        /// and its command's VersionValidation rejects that version. If the version item or its
        /// value is null, every button stays visible and the service mode button is left as it was.
        /// </summary>
        private void EnableButtons() {
            buttonBypassMainUnitTamper.Show();
            ButtonSirenMute.Show();
            buttonOrangeKpExEnBeep.Show();
            buttonOrangePanelRestart.Show();

            VariantItem item = _assistant.Bank.GetItem(VariantNames.Diagnostics.PanelVersion);
            if (item != null && item.Value != null) {
                // The panel version text is turned into a decimal so each command's
                // VersionValidation can compare it against its supported range.
                decimal panel_version = new CommandVersionValidation().ConvertAgilityVersionText2decimal(item.Value.ToString());
                Command command = _assistant.GetCommand(VariantNames.Status.BoxTamper);
                // A command the assistant does not know leaves its button in the state set above.
                if(command!=null) {
                    if (!command.VersionValidation.IsValid(panel_version)) {
                        buttonBypassMainUnitTamper.Hide();
                    } else {
                        // The panel supports the command but the user lacks the right, so the
                        // button stays visible but disabled.
                        if (!_access_rights.User.TamperBypass) {
                            buttonBypassMainUnitTamper.Enabled = false;                       
                        }
                    }
                }

                command = _assistant.GetCommand(VariantNames.Status.SirenTamperMute);
                if (command != null) {
                    if (!command.VersionValidation.IsValid(panel_version)) {
                        ButtonSirenMute.Hide();
                    } else {
                        if (!_access_rights.User.SirenMute) {
                            ButtonSirenMute.Enabled = false;
                        }
                    }
                }

                // The service mode button takes the siren mute button's slot. It is shown only
                // when its command validates, and its state is left untouched when the command is
                // missing.
                buttonServiceMode.Location = ButtonSirenMute.Location;
                command = _assistant.GetCommand(VariantNames.Status.ServiceMode);
                if (command != null) {
                    if (!command.VersionValidation.IsValid(panel_version)) {
                        buttonServiceMode.Hide();
                    } else {
                        buttonServiceMode.Show();
                        if (!_access_rights.User.ServiceMode) {
                            buttonServiceMode.Enabled = false;
                        }
                    }
                }


                // The command for keypad 1 alone decides visibility of the keypad button, and no
                // user right is checked for it.
                command = _assistant.GetCommand(VariantNames.Status.GetKeypadExEnBeep(1));
                if ((command != null) && (!command.VersionValidation.IsValid(panel_version))) {
                    buttonOrangeKpExEnBeep.Hide();
                }

                command = _assistant.GetCommand(VariantNames.Status.GetPanelRestart);
                if ((command != null) && (!command.VersionValidation.IsValid(panel_version))) {
                    buttonOrangePanelRestart.Hide();
                }
            }
        }

        /// <summary>
        /// Ranks a zone by its most severe flag, tested from tamper downward so the first set flag
        /// wins. For example, a zone with both Alarm and Open returns 80, and no flag returns -1.
        /// The scale is shared with GetPartitionStatusPriority so the two can be compared in
        /// GetStatusColorByWorstCase.
        /// </summary>
        private int GetZoneStatusPriority(StatusZoneArgs zone_status) {
            if (zone_status.Tamper) {
                return 100;
            } else if (zone_status.Lost) {
                return 90;
            } else if (zone_status.Alarm) {
                return 80;
            } else if (zone_status.SoakTest) {
                return 70;
            } else if (zone_status.Arm) {
                return 60;
            } else if (zone_status.CommunicationTrouble) {
                return 50;
            } else if (zone_status.Trouble) {
                return 40;
            } else if (zone_status.Bypass) {
                return 30;
            } else if (zone_status.LowBattery) {
                return 20;
            } else if (zone_status.Open) {
                return 10;
            } else if (zone_status.NotUsed) {
                return 6;
            } else {
                return -1;
            }
        }

        /// <summary>
        /// Partition alarm kinds rank 81–85, above plain Alarm (80). That is above zone Alarm but
        /// below zone Lost (90) and Tamper (100). Arm shares 60 with zone Arm, and the first
        /// matching check returns, so the order sets precedence.
        /// </summary>
        private int GetPartitionStatusPriority(StatusPartitionArgs partition_status) {
            if (partition_status.Medic) {
                return 85;
            }
            if (partition_status.Panic) {
                return 84;
            }
            if (partition_status.Fire) {
                return 83;
            }
            if (partition_status.FalseCode) {
                return 82;
            }
            if (partition_status.Duress) {
                return 81;
            }
            if (partition_status.Alarm) {
                return 80;
            } 
            if (partition_status.Arm) {
                return 60;
            } 
            if (partition_status.HomeStay) {
                return 59;
            } 
            if (partition_status.ResetRequired) {
                return 58;
            } 
            if (partition_status.ReadyToArm) {
                return 55;
            }
            return -1;
        }

        /// <summary>
        /// The zone color is kept unless the partitions are in alarm and the zone ranks strictly
        /// lower. Zone Open (10) with partition Alarm (80) gives the detector alarm color. Zone
        /// Tamper (100) keeps its own color. Zone Alarm (80) against a plain partition Alarm (80)
        /// is not lower, so the zone color stays.
        /// </summary>
        private StatusColor GetStatusColorByWorstCase(StatusZoneArgs zone_status, StatusPartitionArgs system_status_partitions) {
            StatusColor color = GetStatusColorByZoneStatus(zone_status);
            if (system_status_partitions.Alarm && GetZoneStatusPriority(zone_status) < GetPartitionStatusPriority(system_status_partitions)) {
                color = color = _device.Appearance.Detector.Alarm;
            }
            return color;
        }

        /// <summary>
        /// Reads the aggregate fields `_system_status_zones` and `_system_status_partitions`, so
        /// they must already hold the current state when this is called.
        /// </summary>
        private void ChangeSystemStatus_Detectors() {
            StatusColor color = GetStatusColorByWorstCase(_system_status_zones, _system_status_partitions);

            _device.FireSystemStatusDetectorChanged(color);
        }

        /// <summary>
        /// Folds every row of the partitions list into one StatusPartitionArgs via Bind and enables
        /// remote reset when any row asks for it. It fires the partition-changed event only when
        /// the aggregate differs from the stored one or on the first call. Returns true exactly
        /// when the event was fired.
        /// </summary>
        private bool CheckSystemStatus_Partitions() {
            StatusPartitionArgs status = new StatusPartitionArgs();
            bool bValue = false;

            // The aggregate starts as ready to arm before any partition is bound into it.
            status.ReadyToArm     = true;
            bool bShowReset = false;
            foreach (GLVItem item in glacialListViewPartitions.Items) {
                int index = glacialListViewPartitions.Items.IndexOf(item);
                // The row index is used as the partition index, with lead 1, the same lead
                // SetTroubleStatus treats as the partitions list.
                VariantItem view_item = _assistant.GetItem(1, index, 2);

                if (view_item != null) {
                    StatusPartitionArgs args = GetPartitionStatus(view_item);
                    // Only existing partitions join the aggregate or can enable reset.
                    if (args.Exists) {
                        status.Bind(args);
                        // Reset is offered for a partition that needs it only once it is no longer
                        // in alarm.
                        if (args.ResetRequired) {
                            if (!args.Alarm) {
                                bShowReset = true;
                            }
                        }
                    }
                }

                // A row whose displayed text already shows the reset request also enables the
                // button, whatever its bank status.
                if(item.Text== Resources.PARTITION_STATUS_RESET_REQUEST_TEXT) {
                    bShowReset = true;
                }
            }

            buttonRemoteReset.Enabled = bShowReset;


            // On the first call `_captured_system_status_partitions` is false, which forces the
            // event even when the aggregate equals the stored default. It is set true below for
            // all later calls.
            if (!_system_status_partitions.Equal(status)||!_captured_system_status_partitions) {
                bValue = true;
                string text;
                System.Drawing.Color fore_color;
                System.Drawing.Font font;

                // These defaults apply when SetPartitionDisplaySettings changes nothing through
                // its ref parameters.
                text       = Resources.PARTITION_STATUS_NOT_READY_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font       = new Font(this.Font, FontStyle.Regular);
                SetPartitionDisplaySettings(status, ref text, ref fore_color, ref font);

                _system_status_partitions = status;
                _device.FireSystemStatusPartitionChanged(text, fore_color, font);
            }
            _captured_system_status_partitions = true;

            return bValue;
        }
        /// <summary>
        /// Returns the stored serial only when ValidateEmptySerialCode accepts it, otherwise an
        /// empty string. A null item also gives an empty string.
        /// </summary>
        private string GetZoneSerialText(VariantItem item) {
            string text = string.Empty;
            if (item != null) {
                SerializeTypeConvert converter = new SerializeTypeConvert();
                string value = (string)item.Value;
                text = (_assistant.ValidateEmptySerialCode(value) == false) ? string.Empty : value;
            }
            return text;
        }
        /// <summary>
        /// Picks one label in a fixed order from tamper downward, with ready text when no flag is
        /// set. The order differs from GetZoneStatusPriority: a zone with Arm and SoakTest shows
        /// the arm text here, but ranks 70 (soak test) there.
        /// </summary>
        private string GetZoneStatusText(VariantItem item) {
            StatusZoneArgs status = new StatusZoneArgs((string)item.Value);
            string text = Resources.ZONE_STATUS_READY_TEXT;
            if (status.Tamper){
                text = Resources.ZONE_STATUS_TAMPER_TEXT;
            } else if(status.Lost){
                text = Resources.ZONE_STATUS_LOST_TEXT;
            } else if(status.Alarm){
                text = Resources.ZONE_STATUS_ALARM_TEXT;
            } else if(status.Arm) {
                text = Resources.ZONE_STATUS_ARM_TEXT;
            } else if(status.CommunicationTrouble){
                text = Resources.ZONE_STATUS_COMM_TROUBLE_TEXT;
            } else if(status.Trouble){
                text = Resources.ZONE_STATUS_TROUBLE_TEXT;
            } else if(status.Bypass){
                text = Resources.ZONE_STATUS_BYPASS_TEXT;
            } else if(status.LowBattery){
                text = Resources.ZONE_STATUS_LOW_BATTERY_TEXT;
            } else if(status.SoakTest){
                text = Resources.ZONE_STATUS_SOAK_TEST_TEXT;
            } else if(status.Open){
                text = Resources.ZONE_STATUS_OPEN_TEXT;
            } else if (status.NotUsed){
                text = Resources.ZONE_STATUS_NOT_USED_TEXT;
            }
            return text;
        }

        /// <summary>
        /// The value is a partition bit mask: 1 is partition 1, 2 is partition 2, 4 is partition 3.
        /// For example, 5 = 1 + 4 gives partition 1 and partition 3, joined by a comma. Values 0 or
        /// above 7 give an empty string. The cast needs the Value to be a boxed Int32.
        /// </summary>
        private string GetZonePartitionsRelationText(VariantItem item) {
            string text = string.Empty;

            Int32 value = (Int32)item.Value;

            switch (value) {
                case 1:
                    text = string.Format("{0}", Resources.PARTITION_1_TEXT);
                    break;
                case 2:
                    text = string.Format("{0}", Resources.PARTITION_2_TEXT);
                    break;
                case 3:
                    text = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT);
                    break;
                case 4:
                    text = string.Format("{0}", Resources.PARTITION_3_TEXT);
                    break;
                case 5:
                    text = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_3_TEXT);
                    break;
                case 6:
                    text = string.Format("{0}, {1}", Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT);
                    break;
                case 7:
                    text = string.Format("{0}, {1}, {2}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT);
                    break;
            }
            return text;
        }
        private StatusPartitionArgs GetPartitionStatus(VariantItem item) {
            return new StatusPartitionArgs((string)item.Value);
        }
        /// <summary>
        /// A missing partition starts with the not-available text and an existing one with
        /// not-ready. SetPartitionDisplaySettings may then replace the text, color and font before
        /// they are written to the subitem.
        /// </summary>
        private void SetPartitionStatusText(GLVSubItem glv_subitem, VariantItem item) {
            StatusPartitionArgs status = GetPartitionStatus(item);
            
            string text;
            Color fore_color;
            System.Drawing.Font font;

            text       = status.Exists ? Resources.PARTITION_STATUS_NOT_READY_TEXT : Resources.PARTITION_STATUS_NOT_AVALIABLE_TEXT;
            fore_color = ColorStylePicker.ForeColor;
            font       = new Font(this.Font, FontStyle.Regular);
            SetPartitionDisplaySettings(status, ref text, ref fore_color, ref font);

            glv_subitem.Text = text;
            glv_subitem.ForeColor = fore_color;
            glv_subitem.Font = font;
        }
        private StatusUOArgs GetUOStatus(VariantItem item) {
            return new StatusUOArgs((string)item.Value);
        }
        /// <summary>
        /// The starting text, color and font are always replaced by SetUODisplaySettings, so the
        /// shown state comes from StatusUOArgs.Active alone.
        /// </summary>
        private void SetUOStatusText(GLVSubItem glv_subitem, VariantItem item) {
            FunctionName("SetUOStatusText");
            StatusUOArgs status = GetUOStatus(item);

            string text;
            System.Drawing.Color fore_color;
            System.Drawing.Font font;

            text       = Resources.ACTIVE_TEXT;
            fore_color = ColorStylePicker.ForeColor;
            font       = new Font(this.Font, FontStyle.Regular);
            SetUODisplaySettings(status, ref text, ref fore_color, ref font);

            glv_subitem.Text      = text;
            glv_subitem.ForeColor = fore_color;
            glv_subitem.Font      = font;
        }
        /// <summary>
        /// Active outputs get the active text in bold. Inactive outputs, or a null status, get the
        /// deactive text in a regular font. Both use the theme fore color.
        /// </summary>
        private void SetUODisplaySettings(StatusUOArgs status, ref string text, ref Color fore_color, ref Font font) {
            if ((status != null) && (status.Active)) {
                text       = Resources.ACTIVE_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font       = new Font(this.Font, FontStyle.Bold);
            } else {
                text = string.Empty;
                text       = Resources.DEACTIVE_TEXT;
                fore_color = ColorStylePicker.ForeColor;
                font       = new Font(this.Font, FontStyle.Regular);
            }
        }
        /// <summary>
        /// Each subitem carries its own BackColor, so all of them are painted along with the row.
        /// An unknown lead returns without effect, and row must be a valid index in that view.
        /// </summary>
        private void ChangeListItemBackColor(int lead, int row, Color backcolor) {
            GLListView glacial_view = (GLListView)GetGlacialViewByLead(lead);
            if (glacial_view == null) {
                return;
            }
            GLVItem item = glacial_view.Items[(int)row];
            item.BackColor = backcolor;

            foreach (GLVSubItem subitem in item.SubItems) {
                subitem.BackColor = backcolor;
            }
        }
        private void ClearTreeTroubles() {
            glacialTreeTroubles.Nodes.Clear();
        }

        /// <summary>
        /// Adds one subitem per set I/O trouble flag. It leaves `gtl_nodes` untouched because the
        /// caller groups these flat entries under a single I/O node.
        /// </summary>
        private void SetIOTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes) {
            if (gtl_subitems != null) {
                StatusIOArgs io = new StatusIOArgs((string)_assistant.Bank.GetItem(VariantNames.Status.IO).Value);
                if (io.ACTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                }
                if (io.BoxTamper) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
                }
                if (io.JammingTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
                }
                if (io.LowBatteryTrouble) {           
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                }
                if (io.Lost) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                }
            }
        }
        /// <summary>
        /// Walks sirens 1 through the panel's siren count. Each siren's troubles are collected into
        /// `gtl_subitems` and wrapped into a child node labeled like "2. Hall" when any exist. The
        /// list is cleared before the next siren. The list must be empty on entry, or leftover
        /// entries would be attached to the first siren.
        /// </summary>
        private void SetSirenTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes) {
            if (gtl_subitems != null) {
                for (int i = 0; i < _device.Panel.Quantities.Sirens; i++) {
                    StatusSirenArgs args = new StatusSirenArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetSiren(i+1)).Value);
                    if (args.BoxTamper) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
                    }
                    if (args.Lost) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                    }
                    if (args.RadioLowBatteryTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_RADIO_LOW_BATTERY));
                    }
                    if (args.SpeakerLowBatteryTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SPEAKER_LOW_BATTERY));
                    }
                    if (gtl_subitems.Count > 0) {
                        VariantItem item = _assistant.Bank.GetItem(VariantNames.Sounders.GetLabel(i+1), TagItemBehavior.Stored);
                        GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i+1), (string)item.Value), gtl_subitems);
                        gtl_nodes.Add(node);
                    }
                    gtl_subitems.Clear();
                }
            }
        }
        /// <summary>
        /// Same per-device pattern as the sirens: each keypad with at least one trouble becomes a
        /// child node "n. label", and the subitem list is emptied after each keypad.
        /// </summary>
        private void SetKeypadTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes) {
            if (gtl_subitems != null) {
                for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++) {
                    StatusKPArgs args = new StatusKPArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetKeypad(i+1)).Value);

                    if (args.LowBatteryTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    }
                    if (args.BoxTamper) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
                    }
                    if (args.Lost) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                    }
                    if (gtl_subitems.Count > 0) {
                        VariantItem item = _assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(i+1), TagItemBehavior.Stored);
                        GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i+1), (string)item.Value), gtl_subitems);
                        gtl_nodes.Add(node);
                    }
                    gtl_subitems.Clear();
                }
            }
        }
        /// <summary>
        /// Keyfobs report only low battery, so each child node holds at most one subitem.
        /// </summary>
        private void SetKeyFobTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes) {
            if (gtl_subitems != null) {
                for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++) {
                    StatusKFArgs args = new StatusKFArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetKeyfob(i+1)).Value);
                    if (args.LowBatteryTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    }
                    if (gtl_subitems.Count > 0) {
                        VariantItem item = _assistant.Bank.GetItem(VariantNames.KeyFOB.GetLabel(i+1), TagItemBehavior.Stored);
                        GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i+1), (string)item.Value), gtl_subitems);
                        gtl_nodes.Add(node);
                    }
                    gtl_subitems.Clear();
                }
            }
        }
        private void SetDetectorsTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes) {
            if (gtl_subitems != null) {
                // Expanders are counted with zones, so the loop covers status entries 1 through
                // Zones + Expanders. For example, 32 zones and 2 expanders read zones 1 to 34.
                int zones = _device.Panel.Quantities.Zones+_device.Panel.Quantities.Expanders;
                for (int i = 0; i < zones; i++) {
                    StatusZoneArgs args = new StatusZoneArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetZone(i+1)).Value);
                    if (args.LowBattery) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    }
                    if (args.Lost) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                    }
                    if (args.CommunicationTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION));
                    }
                    if (args.SoakTest) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SOAK_TEST));
                    }
                    if (gtl_subitems.Count > 0) {
                        VariantItem item = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(i+1), TagItemBehavior.Stored);
                        GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i+1), (string)item.Value), gtl_subitems);
                        gtl_nodes.Add(node);
                    }
                    gtl_subitems.Clear();
                }
            }
        }

        /// <summary>
        /// Puts a flat list of troubles under one top-level node. It only ever sets `fireFlag` to
        /// true, so across calls the flag records whether any category added something.
        /// </summary>
        private void AddTroubleToView(List<GTLSubItem> gtl_subitems, string nodeText, ref bool fireFlag) {
            if (gtl_subitems.Count > 0) {
                fireFlag = true;
                GTLTreeNode node = GenerateTroubleNode(nodeText, gtl_subitems);
                glacialTreeTroubles.Nodes.Add(node);
            }
        }
        /// <summary>
        /// Nests the per-device nodes under one category node, and sets `fireFlag` the same way as
        /// the flat overload.
        /// </summary>
        private void AddTroubleToView(List<GTLTreeNode> gtl_nodes, string nodeText, ref bool fireFlag) {
            if (gtl_nodes.Count > 0) {
                fireFlag = true;
                GTLTreeNode main_node = new GTLTreeNode(nodeText);

                foreach (GTLTreeNode node in gtl_nodes) {
                    main_node.Nodes.Add(node);
                }
                glacialTreeTroubles.Nodes.Add(main_node);
            }
        }

        /// <summary>
        /// Rebuilds the troubles tree from scratch, one category at a time in a fixed order.
        /// System, I/O, GSM and IP use the flat subitem list. Detectors, keyfobs, keypads, sirens
        /// and repeaters use per-device nodes. Each list is cleared right after its use so the next
        /// category starts empty. The final flag tells listeners whether any trouble exists.
        /// </summary>
        private void SetTroublesOnly() {
            ClearTreeTroubles();
            List<GTLTreeNode>   tmp_gtl_nodes = new List<GTLTreeNode>();
            List<GTLSubItem> tmp_gtl_subitems = new List<GTLSubItem>();
            bool bFlag = false;

            SetSystemTroublesOnly(ref tmp_gtl_subitems, ref tmp_gtl_nodes);
            AddTroubleToView(tmp_gtl_subitems, Resources.UNIT_SYSTEM_TEXT, ref bFlag); tmp_gtl_subitems.Clear();

            SetDetectorsTroublesOnly(ref tmp_gtl_subitems, ref tmp_gtl_nodes);
            AddTroubleToView(tmp_gtl_nodes, Resources.UNIT_DETECTOR_TEXT, ref bFlag); tmp_gtl_nodes.Clear();

            SetKeyFobTroublesOnly(ref tmp_gtl_subitems, ref tmp_gtl_nodes);
            AddTroubleToView(tmp_gtl_nodes, Resources.UNIT_KEYFOB_TEXT, ref bFlag); tmp_gtl_nodes.Clear();

            SetKeypadTroublesOnly(ref tmp_gtl_subitems, ref tmp_gtl_nodes);
            AddTroubleToView(tmp_gtl_nodes, Resources.UNIT_KEYPAD_TEXT, ref bFlag); tmp_gtl_nodes.Clear();

            SetSirenTroublesOnly(ref tmp_gtl_subitems, ref tmp_gtl_nodes);
            AddTroubleToView(tmp_gtl_nodes, Resources.UNIT_SIREN_TEXT, ref bFlag); tmp_gtl_nodes.Clear();

            SetIOTroublesOnly(ref tmp_gtl_subitems, ref tmp_gtl_nodes);
            AddTroubleToView(tmp_gtl_subitems, Resources.UNIT_IO_TEXT, ref bFlag); tmp_gtl_subitems.Clear();

            SetGSMTroublesOnly(ref tmp_gtl_subitems, ref tmp_gtl_nodes);
            AddTroubleToView(tmp_gtl_subitems, Resources.UNIT_GSM_TEXT, ref bFlag); tmp_gtl_subitems.Clear();

            SetIPTroublesOnly(ref tmp_gtl_subitems, ref tmp_gtl_nodes);
            AddTroubleToView(tmp_gtl_subitems, Resources.UNIT_IP_TEXT, ref bFlag); tmp_gtl_subitems.Clear();

            SetRepeaterTroublesOnly(ref tmp_gtl_subitems, ref tmp_gtl_nodes);
            AddTroubleToView(tmp_gtl_nodes, Resources.UNIT_REPEATER_TEXT, ref bFlag); tmp_gtl_nodes.Clear();

            _device.FireSystemStatusTroublesChanged(bFlag);
        }

        /// <summary>
        /// Only lead 1 (partitions) and lead 3 (outputs) are handled, and other leads are ignored.
        /// The parsed status is stored in the row's Tag. Menu items change only when this row is
        /// the current selection. Rows that do not exist get the read-only back color.
        /// </summary>
        private void SetTroubleStatus(int lead, int row, VariantItem item) {
            if (lead == 1) {
                GLListView glacial_view = (GLListView)GetGlacialViewByLead(lead);
                if (glacial_view != null) {
                    GLVItem item_view = glacial_view.Items[(int)row];
                    StatusPartitionArgs status = new StatusPartitionArgs((string)item.Value);
                    item_view.Tag = status;

                    GLVItem selected_item = null;
                    if (glacial_view.SelectedItems.Count > 0) {
                        selected_item = glacial_view.SelectedItems[0];
                    }

                    if ((selected_item != null) && (glacial_view.Items.IndexOf(selected_item) == row)) {
                        // An armed or home-stay partition offers disarm, gated by the Disarm
                        // right. Any other state offers arm, gated by the Arm right.
                        if (status.Armed || status.HomeStay) {
                            toolStripMenuItemPartitionArmDisarm.Text    = Resources.DISARM_TEXT;
                            toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Disarm;
                        } else {
                            toolStripMenuItemPartitionArmDisarm.Text    = Resources.ARM_TEXT;
                            toolStripMenuItemPartitionArmDisarm.Enabled = _access_rights.User.Arm;
                        }
                    }

                    ChangeListItemBackColor(lead, row, (status.Exists) ?
                        ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
                }
            } else if (lead == 3) {
                GLListView glacial_view = (GLListView)GetGlacialViewByLead(lead);
                if (glacial_view != null) {
                    GLVItem item_view = glacial_view.Items[(int)row];
                    StatusUOArgs status = new StatusUOArgs((string)item.Value);
                    item_view.Tag = status;

                    GLVItem selected_item = null;
                    if (glacial_view.SelectedItems.Count > 0) {
                        selected_item = glacial_view.SelectedItems[0];
                    }

                    if ((selected_item != null) && (glacial_view.Items.IndexOf(selected_item) == row)) {
                        // An active output updates the activate menu item and an inactive one
                        // updates the deactivate item. Either is enabled only with the UO right.
                        if (status.Active) {
                            toolStripMenuItemUOActive.Text    = Resources.ACTIVE_TEXT;
                            toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
                        } else {
                            toolStripMenuItemUODeactive.Text    = Resources.DEACTIVE_TEXT;
                            toolStripMenuItemUODeactive.Enabled = _access_rights.User.UO;
                        }
                    }

                    ChangeListItemBackColor(lead, row, (status.Exists) ?
                        ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
                }
            }
        }

        /// <summary>
        /// Binds a control to a bank item. ICDI controls get their zone status set and are linked
        /// through their Tag. Other controls get range, value, validity color and a validating
        /// handler from the item's command. Any exception is logged and not rethrown.
        /// </summary>
        private void Linkage(System.Windows.Forms.Control control, VariantItem item) {
            try
            {
                // With no item, an ICDI control is hidden and the method returns. Any other
                // control is marked invalid and still runs through the binding below.
                if (item == null)
                {
                    if (_assistant.InboundInterface(control, typeof(ICDI)))
                   {
                        control.Visible = false;
                        return;
                    } else
                    {
                        TeldaNix.Configuration.Services.Validator.SetColor(control, false);
                    }
                }

                if (_assistant.InboundInterface(control, typeof(ICDI)))
                {
                    this.SetZoneStatus((ICDI)control, item);
                    _assistant.Linkage(control.Tag, item);
                } else
                {
                    TeldaNix.Configuration.Services.Collector.SetControlRange(control, _assistant.GetCommand(item));
                    // The value color is applied only when SetControlValue succeeds, and a failed
                    // set marks the control invalid instead.
                    if (TeldaNix.Configuration.Services.Collector.SetControlValue(control, item))
                    {
                        _assistant.SetColor(control, item);
                    }
                    else
                    {
                        TeldaNix.Configuration.Services.Validator.SetColor(control, false);
                    }
                    control.CausesValidation = true;
                    // Removing before adding keeps exactly one OnControlValidating subscription,
                    // even when Linkage runs repeatedly for the same control.
                    control.Validating -= new CancelEventHandler(OnControlValidating);
                    control.Validating += new CancelEventHandler(OnControlValidating);
                    _assistant.Linkage(control, item);
                }

                // The tooltip is set after the zone status has been applied above.
                if (_assistant.InboundInterface(control, typeof(ICDI))) {
                    SetDetectorTootTip(control);
                }
            } catch (System.Exception error) {
                // The error is logged with this method's name so the failing binding can be
                // traced.
                _ralnotixLoggingClass.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
