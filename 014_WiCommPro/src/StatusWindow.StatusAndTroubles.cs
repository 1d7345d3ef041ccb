/*
 * Builds the troubles and status part of the status window: it decides which control buttons are
 * visible or enabled from the panel version and the user's rights, and turns raw status strings
 * into display text, colors and fonts. Zone and partition flags are ranked into numeric
 * priorities, and the detector color is chosen from the worse of the two.
 * CheckSystemStatus_Partitions folds every partition row into one summary kept in
 * _system_status_partitions. It raises a device event only on the first call or when that summary
 * changes. SetTroublesOnly rebuilds the trouble tree category by category, reusing two shared
 * lists that are cleared between categories, then raises one event saying whether any trouble was
 * found.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using System.Drawing;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Common;
using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GlacialListView;
using WiCommPro.Properties;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
	/// <summary>
	/// Summary description for StatusWindow.
	/// </summary>
	public partial class StatusWindow : FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
	{
		#region Self methods

		/// <summary>
		/// All three version-dependent buttons are shown first, then hidden again when the panel
		/// version fails the matching command's check. If the panel version item or its value is
		/// missing, all three stay shown. Buttons are disabled for missing rights but are never
		/// re-enabled here, so a later call cannot undo an earlier Enabled=false.
		/// </summary>
		private void EnableButtons()
		{
			this.buttonBypassMainUnitTamper.Show();
			this.buttonOrangeKpExEnBeep.Show();
			this.buttonOrangePanelRestart.Show();

			VariantItem panel_version = this._assistant.Bank.GetItem(VariantNames.Diagnostics.PanelVersion);
			if (panel_version!=null && panel_version.Value!=null)
			{
				// The version text is converted once, and the same decimal is checked against
				// every command's VersionValidation below.
				Decimal e_version = new CommandVersionValidation().ConvertAgilityVersionText2decimal(panel_version.Value.ToString());
				Command command = this._assistant.GetCommand(VariantNames.Status.BoxTamper);
				if (command!=null)
				{
					if (!command.VersionValidation.IsValid(e_version))
					{
						this.buttonBypassMainUnitTamper.Hide();
					}
					else
					{
						// A supported tamper bypass stays visible but is greyed out for a user
						// without the TamperBypass right.
						if (!this._access_rights.User.TamperBypass)
						{
							this.buttonBypassMainUnitTamper.Enabled=false;
						}
					}
				}
				// Service mode has no version check; only the user's right decides, and the button
				// is disabled, never hidden.
				command = this._assistant.GetCommand(VariantNames.Status.ServiceMode);
				if (command!=null)
				{
					if (!this._access_rights.User.ServiceMode)
					{
						this.buttonServiceMode.Enabled=false;
					}
				}
				// Only keypad 1's beep command is looked up; its version rule decides visibility
				// of the single beep button.
				command = this._assistant.GetCommand(VariantNames.Status.GetKeypadExEnBeep(1));
				if (command!=null)
				{
					if (!command.VersionValidation.IsValid(e_version))
					{
						this.buttonOrangeKpExEnBeep.Hide();
					}
				}
				command = this._assistant.GetCommand(VariantNames.Status.GetPanelRestart);
				if (command!=null)
				{
					if (!command.VersionValidation.IsValid(e_version))
					{
						this.buttonOrangePanelRestart.Hide();
					}
				}
			}
		}

		/// <summary>
		/// The first set flag in this fixed order wins, so a zone with both Tamper and Alarm ranks
		/// 100, not 80. A zone with no flag set returns -1, below every real status.
		/// </summary>
		private int GetZoneStatusPriority(StatusZoneArgs zone_status)
		{
			if (zone_status.Tamper)
			{
				return 100;
			}
			else if(zone_status.Lost)
			{
				return 90;
			}
			else if (zone_status.Alarm)
			{
				return 80;
			}
			else if (zone_status.SoakTest)
			{
				return 70;
			}
			else if (zone_status.Arm)
			{
				return 60;
			}
			else if (zone_status.CommunicationTrouble)
			{
				return 50;
			}
			else if (zone_status.Trouble)
			{
				return 40;
			}
			else if (zone_status.Bypass)
			{
				return 30;
			}
			else if (zone_status.LowBattery)
			{
				return 20;
			}
			else if (zone_status.Open)
			{
				return 10;
			}
			else if (zone_status.NotUsed)
			{
				return 6;
			}

			return -1;
		}

		/// <summary>
		/// Alarm-type flags (Medic 85 down to Duress 81) all rank above plain Alarm (80), so any
		/// partition with Alarm set ranks at least 80. No flag gives -1.
		/// </summary>
		private int GetPartitionStatusPriority(StatusPartitionArgs partition_status)
		{
			if(partition_status.Medic)
			{
				return 85;
			}
			else if(partition_status.Panic)
			{
				return 84;
			}
			else if(partition_status.Fire)
			{
				return 83;
			}
			else if(partition_status.FalseCode)
			{
				return 82;
			}
			else if(partition_status.Duress)
			{
				return 81;
			}
			else if(partition_status.Alarm)
			{
				return 80;
			}
			else if (partition_status.Arm)
			{
				return 60;
			}
			else if (partition_status.HomeStay)
			{
				return 59;
			}
			else if (partition_status.ResetRequired)
			{
				return 58;
			}
			else if (partition_status.ReadyToArm)
			{
				return 55;
			}

			return -1;
		}

		/// <summary>
		/// The zone's own color is kept unless the partitions are in alarm and the zone ranks
		/// strictly lower. Example: zone Open (10) against partition Alarm (80) gives the alarm
		/// color; zone Lost (90) against partition Medic (85) keeps the zone color; zone Alarm (80)
		/// against partition Alarm (80) keeps the zone color because the test is strict.
		/// </summary>
		private StatusColor GetStatusColorByWorstCase(StatusZoneArgs zone_status, StatusPartitionArgs system_status_partitions)
		{
			StatusColor status=this.GetStatusColorByZoneStatus(zone_status);
			if ((system_status_partitions.Alarm)&&(this.GetZoneStatusPriority(zone_status)<this.GetPartitionStatusPriority(system_status_partitions)))
			{
				// The doubled assignment only stores the detector alarm color once into status.
				status=status=this._device.Appearance.Detector.Alarm;
			}

			return status;
		}

		/// <summary>
		/// Works only from the stored summaries, so the result is current only after those fields
		/// have been refreshed.
		/// </summary>
		private void ChangeSystemStatus_Detectors()
		{
			StatusColor status=this.GetStatusColorByWorstCase(this._system_status_zones, this._system_status_partitions);
			this._device.FireSystemStatusDetectorChanged(status);
		}

		private bool CheckSystemStatus_Partitions()
		{
			// The summary starts with ReadyToArm set, and each existing partition is folded in
			// with Bind.
			StatusPartitionArgs partitions=new StatusPartitionArgs();
			bool changed=false;
			partitions.ReadyToArm=true;
			bool automatic_partition_reset=false;

			//	Exam for the partition status
			foreach(GlacialComponents.Controls.GlacialListView.GLVItem item in this.glacialListViewPartitions.Items)
			{
				// The row's position in the partition list selects the matching bank item; the
				// other two GetItem arguments are fixed.
				int row=this.glacialListViewPartitions.Items.IndexOf(item);

				//	Partition status
				VariantItem partition_item=this._assistant.GetItem(1, row, 2);
				if(partition_item!=null)
				{
					StatusPartitionArgs partition=this.GetPartitionStatus(partition_item);
					// Partitions that do not exist are left out of the summary entirely.
					if (partition.Exists)
					{
						partitions.Bind(partition);

						//	No 'Reset needed' is should we display
						if ((partition.ResetRequired)&&(!partition.Alarm))
						{
							automatic_partition_reset=true;
						}
					}
				}

				//	Not ready to arm, and partition status has been out of sync, RESET String
				//	It should be done here since there is no partition status exhibited
				if (item.Text==Resources.PARTITION_STATUS_RESET_REQUEST_TEXT)
				{
					// A row already showing the reset-request text also counts, even when no
					// partition status item backs it.
					automatic_partition_reset=true;
				}
			}

			// Recomputed on every scan, so the button turns off again once no partition needs a
			// reset.
			this.buttonRemoteReset.Enabled=automatic_partition_reset;

			//	Should we referesh the view?
			if ((!this._system_status_partitions.Equal(partitions))||(!this._captured_system_status_partitions))
			{
				changed=true;
				string text=Resources.PARTITION_STATUS_NOT_READY_TEXT;
				Color forecolor=ColorStylePicker.ForeColor;
				Font font=new Font(this.Font, FontStyle.Regular);

				//	Prepare the partitions display settings
				this.SetPartitionDisplaySettings(partitions, ref text, ref forecolor, ref font);
				// Stored before firing, so the next call compares against the summary just
				// published.
				this._system_status_partitions=partitions;
				this._device.FireSystemStatusPartitionChanged(text, forecolor, font);
			}

			// Set on every path, so only the first call forces a refresh.
			this._captured_system_status_partitions=true;
			return changed;
		}

		/// <summary>
		/// A null item yields an empty string. The value must be a string. It is returned only when
		/// ValidateEmptySerialCode accepts it, otherwise an empty string.
		/// </summary>
		private string GetZoneSerialText(VariantItem item)
		{
			string text=string.Empty;
			if (item!=null)
			{
				SerializeTypeConvert sserializer=new SerializeTypeConvert();
				string data=(string)item.Value;
				text=(!this._assistant.ValidateEmptySerialCode(data)?string.Empty:data);
			}

			return text;
		}

		/// <summary>
		/// The item must be non-null with a string value. The precedence differs from
		/// GetZoneStatusPriority: here Arm, Trouble, Bypass and LowBattery are checked before
		/// SoakTest. So a zone with both Arm and SoakTest shows the arm text while ranking as soak
		/// test. No flag leaves the ready text.
		/// </summary>
		private string GetZoneStatusText(VariantItem item)
		{
			StatusZoneArgs zone_status=new StatusZoneArgs((string)item.Value);
			string text=Resources.ZONE_STATUS_READY_TEXT;
			if (zone_status.Tamper)
			{
				text=Resources.ZONE_STATUS_TAMPER_TEXT;
			}
			else if(zone_status.Lost)
			{
				text=Resources.ZONE_STATUS_LOST_TEXT;
			}
			else if (zone_status.Alarm)
			{
				text=Resources.ZONE_STATUS_ALARM_TEXT;
			}
			else if(zone_status.Arm)
			{
				text=Resources.ZONE_STATUS_ARM_TEXT;
			}
			else if (zone_status.CommunicationTrouble)
			{
				text=Resources.ZONE_STATUS_COMM_TROUBLE_TEXT;
			}
			else if(zone_status.Trouble)
			{
				text=Resources.ZONE_STATUS_TROUBLE_TEXT;
			}
			else if (zone_status.Bypass)
			{
				text=Resources.ZONE_STATUS_BYPASS_TEXT;
			}
			else if(zone_status.LowBattery)
			{
				text=Resources.ZONE_STATUS_LOW_BATTERY_TEXT;
			}
			else if (zone_status.SoakTest)
			{
				text=Resources.ZONE_STATUS_SOAK_TEST_TEXT;
			}
			else if (zone_status.Open)
			{
				text=Resources.ZONE_STATUS_OPEN_TEXT;
			}
			else if (zone_status.NotUsed)
			{
				text=Resources.ZONE_STATUS_NOT_USED_TEXT;
			}

			return text;
		}

		/// <summary>
		/// The value must be a boxed int and is read as a bit set: 1 is partition 1, 2 is partition
		/// 2, 4 is partition 3. Example: 5 = 1 + 4 gives "partition 1, partition 3" texts joined by
		/// a comma. 0 or anything above 7 falls through to an empty string.
		/// </summary>
		private string GetZonePartitionsRelationText(VariantItem item)
		{
			string text = string.Empty;
			switch ((int)item.Value)
			{
				case 1: //	1
					text=string.Format("{0}", Resources.PARTITION_1_TEXT);
					break;
				case 2: //	2
					text=string.Format("{0}", Resources.PARTITION_2_TEXT);
					break;
				case 3:	//	0x03
					text=string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT);
					break;
				case 4: //	4
					text=string.Format("{0}", Resources.PARTITION_3_TEXT);
					break;
				case 5: //	0x05
					text=string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_3_TEXT);
					break;
				case 6: //	0x06
					text=string.Format("{0}, {1}", Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT);
					break;
				case 7: //	0x07
					text=string.Format("{0}, {1}, {2}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT);
					break;
			}

			return text;
		}

		private StatusPartitionArgs GetPartitionStatus(VariantItem item)
		{
			// The item's value must be a string; parsing is left to StatusPartitionArgs.
			return new StatusPartitionArgs((string)item.Value);
		}

		private void SetPartitionStatusText(GlacialComponents.Controls.GlacialListView.GLVSubItem glv_subitem, VariantItem item)
		{
			//	Get the partition status
			StatusPartitionArgs partition=this.GetPartitionStatus(item);
			// The defaults depend on whether the partition exists; SetPartitionDisplaySettings may
			// then overwrite text, color and font through the ref parameters.
			string text=(partition.Exists?Resources.PARTITION_STATUS_NOT_READY_TEXT:Resources.PARTITION_STATUS_NOT_AVALIABLE_TEXT);
			Color forecolor=ColorStylePicker.ForeColor;
			Font font=new Font(this.Font, FontStyle.Regular);

			//	Prepare the partitions display settings
			this.SetPartitionDisplaySettings(partition, ref text, ref forecolor, ref font);

			// The subitem's text, color and font are all set together so a cell never keeps a
			// stale style from an earlier status.
			glv_subitem.Text=text;
			glv_subitem.ForeColor=forecolor;
			glv_subitem.Font=font;
		}

		private StatusUOArgs GetUOStatus(VariantItem item)
		{
			return new StatusUOArgs((string)item.Value);
		}

		private void SetUOStatusText(GlacialComponents.Controls.GlacialListView.GLVSubItem glv_subitem, VariantItem item)
		{
			this.FunctionName("SetUOStatusText");

			//	Get the UO status
			StatusUOArgs uo_status=this.GetUOStatus(item);

			string text=Resources.ACTIVE_TEXT;
			Color forecolor=ColorStylePicker.ForeColor;
			Font font=new Font(this.Font, FontStyle.Regular);

			//	Prepare the UO display settings
			this.SetUODisplaySettings(uo_status, ref text, ref forecolor, ref font);

			glv_subitem.Text=text;
			glv_subitem.ForeColor=forecolor;
			glv_subitem.Font=font;
		}

		/// <summary>
		/// A null or inactive status gives regular-weight deactive text, and an active one gives
		/// bold active text. The foreground color is the same in both cases.
		/// </summary>
		private void SetUODisplaySettings(StatusUOArgs status, ref string text, ref Color fore_color, ref Font font)
		{
			if((status!=null)&&(status.Active))
			{
				text=Resources.ACTIVE_TEXT;
				fore_color=ColorStylePicker.ForeColor;
				font=new Font(this.Font, FontStyle.Bold);
			}
			else
			{
				text=string.Empty;
				text=Resources.DEACTIVE_TEXT;
				fore_color=ColorStylePicker.ForeColor;
				font=new Font(this.Font, FontStyle.Regular);
			}
		}

		/// <summary>
		/// The lead number picks the list view through GetGlacialViewByLead, and an unknown lead
		/// does nothing. Each subitem is recolored as well as the item, since subitems carry their
		/// own back color.
		/// </summary>
		private void ChangeListItemBackColor(int lead, int row, System.Drawing.Color backcolor)
		{
			GLListView listview=(GLListView)this.GetGlacialViewByLead(lead);
			if (listview==null)
			{
				return;
			}

			GlacialComponents.Controls.GlacialListView.GLVItem item=listview.Items[row];
			item.BackColor=backcolor;
			foreach(GlacialComponents.Controls.GlacialListView.GLVSubItem subitem in item.SubItems)
			{
				subitem.BackColor=backcolor;
			}
		}

		#region Troubles

		private void ClearTreeTroubles()
		{
			// Clearing first keeps nodes from a previous refresh from piling up.
			this.glacialTreeTroubles.Nodes.Clear();
		}

		/// <summary>
		/// IO is handled as one unit, so its troubles go straight into the flat subitem list and
		/// gtl_nodes is untouched. The caller adds them under the IO heading. A null list skips
		/// everything.
		/// </summary>
		private void SetIOTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				StatusIOArgs io=new StatusIOArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.IO).Value);
				if(io.ACTrouble)
				{
					gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
				}
				if(io.BoxTamper)
				{
					gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
				}
				if(io.JammingTrouble)
				{
					gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
				}
				if(io.LowBatteryTrouble)
				{
					gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
				}
				if(io.Lost)
				{
					gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOST));
				}
			}
		}

		/// <summary>
		/// Sirens are numbered from 1. Each siren's troubles are collected in the shared list and
		/// wrapped in a node labelled "number. stored label". The list is then cleared for the next
		/// siren. The list must be empty on entry, or leftover items would be attached to siren 1.
		/// </summary>
		private void SetSirenTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				for (int sounder=0; sounder<this._device.Panel.Quantities.Sirens; sounder++)
				{
					StatusSirenArgs siren=new StatusSirenArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetSiren(sounder+1)).Value);
					if (siren.BoxTamper)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
					}

					if (siren.Lost)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOST));
					}

					if (siren.RadioLowBatteryTrouble)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_RADIO_LOW_BATTERY));
					}

					if (siren.SpeakerLowBatteryTrouble)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_SPEAKER_LOW_BATTERY));
					}

					// A siren with no trouble gets no node, so its label is read only when needed.
					if(gtl_subitems.Count>0)
					{
						VariantItem item=this._assistant.Bank.GetItem(VariantNames.Sounders.GetLabel(sounder+1), TagItemBehavior.Stored);
						GTLTreeNode node=this.GenerateTroubleNode(string.Format("{0}. {1}", sounder+1, (string)item.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					// Cleared every pass so the Count test for the next siren starts at zero.
					gtl_subitems.Clear();
				}
			}
		}

		/// <summary>
		/// Same per-device pattern as the sirens: one node per keypad that has low battery, box
		/// tamper or lost, labelled "number. stored label".
		/// </summary>
		private void SetKeypadTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				for (int keypad=0; keypad<this._device.Panel.Quantities.KeyPads; keypad++)
				{
					StatusKPArgs kp=new StatusKPArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetKeypad(keypad+1)).Value);
					if (kp.LowBatteryTrouble)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
					}

					if (kp.BoxTamper)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
					}

					if(kp.Lost)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOST));
					}

					if(gtl_subitems.Count>0)
					{
						VariantItem item=this._assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(keypad+1), TagItemBehavior.Stored);
						GTLTreeNode node=this.GenerateTroubleNode(string.Format("{0}. {1}", keypad+1, (string)item.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}		
		}

		/// <summary>
		/// Same per-device pattern for door locks, checking only low battery and lost.
		/// </summary>
		private void SetDoorLockTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				for (int door_lock=0; door_lock<this._device.Panel.Quantities.DoorLock; door_lock++)
				{
					StatusDoorLockArgs door=new StatusDoorLockArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetDoorLock(door_lock+1)).Value);
					if (door.LowBatteryTrouble)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
					}
					if(door.Lost)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOST));
					}

					if(gtl_subitems.Count>0)
					{
						VariantItem item=this._assistant.Bank.GetItem(VariantNames.DoorLock.GetLabel(door_lock+1), TagItemBehavior.Stored);
						GTLTreeNode node=this.GenerateTroubleNode(string.Format("{0}. {1}", door_lock+1, (string)item.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}			
		}

		/// <summary>
		/// Key fobs report only low battery, so a fob gets a node only when that flag is set.
		/// </summary>
		private void SetKeyFobTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				for (int keyfob=0; keyfob<this._device.Panel.Quantities.KeyFOBs; keyfob++)
				{
					StatusKFArgs kf=new StatusKFArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetKeyfob(keyfob+1)).Value);
					if (kf.LowBatteryTrouble)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
					}

					if(gtl_subitems.Count>0)
					{
						VariantItem item=this._assistant.Bank.GetItem(VariantNames.KeyFOB.GetLabel(keyfob+1), TagItemBehavior.Stored);
						GTLTreeNode node=this.GenerateTroubleNode(string.Format("{0}. {1}", keyfob+1, (string)item.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}		
		}

		/// <summary>
		/// The loop covers zones plus expanders, numbered on from the zones. Example: 32 zones and
		/// 2 expanders give 34 entries, numbered 1 to 34, each read through GetZone and
		/// Zone.GetLabel.
		/// </summary>
		private void SetDetectorsTroublesOnly(ref List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, ref List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes)
		{
			if (gtl_subitems!=null)
			{
				int zones_count=this._device.Panel.Quantities.Zones+this._device.Panel.Quantities.Expanders;
				for (int zone=0; zone<zones_count; zone++)
				{
					StatusZoneArgs detector=new StatusZoneArgs((string)this._assistant.Bank.GetItem(VariantNames.Status.GetZone(zone+1)).Value);
					if (detector.LowBattery)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
					}

					if (detector.Lost)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_LOST));
					}

					if (detector.CommunicationTrouble )
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION));
					}

					if(detector.SoakTest)
					{
						gtl_subitems.Add(this.GenerateTroubleSubItem(Resources.TROUBLE_SOAK_TEST));
					}

					if(gtl_subitems.Count>0)
					{
						VariantItem item=this._assistant.Bank.GetItem(VariantNames.Zone.GetLabel(zone+1), TagItemBehavior.Stored);
						GTLTreeNode node=this.GenerateTroubleNode(string.Format("{0}. {1}", zone+1, (string)item.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}
		}

		/// <summary>
		/// Adds one flat category node with the subitems directly under it. An empty list adds
		/// nothing and leaves fireFlag unchanged.
		/// </summary>
		private void AddTroubleToView(List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems, string nodeText, ref bool fireFlag)
		{
			//	Check if the node should be displayed in the trouble view
			if (gtl_subitems.Count>0)
			{
				fireFlag=true;
				GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node=this.GenerateTroubleNode(nodeText, gtl_subitems);
				this.glacialTreeTroubles.Nodes.Add(node);
			}
		}

		/// <summary>
		/// Adds a category node with one child per device node. fireFlag is only ever set to true
		/// here, never reset, so it records whether any category had troubles.
		/// </summary>
		private void AddTroubleToView(List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes, string nodeText, ref bool fireFlag)	
		{
			//	Check if the node should be displayed in the trouble view
			if (gtl_nodes.Count>0)
			{
				fireFlag=true;
				GlacialComponents.Controls.GlacialTreeList.GTLTreeNode node=new GTLTreeNode(nodeText);
				foreach(GlacialComponents.Controls.GlacialTreeList.GTLTreeNode child_node in gtl_nodes)
				{
					node.Nodes.Add(child_node);
				}
				this.glacialTreeTroubles.Nodes.Add(node);
			}
		}

		/// <summary>
		/// The categories are added in a fixed order, which is the order they appear in the tree.
		/// System, IO, GSM and IP fill the flat subitem list. The other categories fill per-device
		/// nodes.
		/// </summary>
		private void SetTroublesOnly()
		{
			this.ClearTreeTroubles();

			List<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode> gtl_nodes=new List<GTLTreeNode>();
			List<GlacialComponents.Controls.GlacialTreeList.GTLSubItem> gtl_subitems=new List<GTLSubItem>();
			bool fire_trouble=false;

			//	System troubles
			this.SetSystemTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_subitems, Resources.UNIT_SYSTEM_TEXT, ref fire_trouble);
			// The flat list is cleared after each flat category so its items do not leak into the
			// next category.
			gtl_subitems.Clear();

			//	Detectors
			this.SetDetectorsTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_nodes, Resources.UNIT_DETECTOR_TEXT, ref fire_trouble);
			// The per-device methods clear the subitem list themselves, so only the node list is
			// cleared here.
			gtl_nodes.Clear();

			//	KeyFob
			this.SetKeyFobTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_nodes, Resources.UNIT_KEYFOB_TEXT, ref fire_trouble);
			gtl_nodes.Clear();

			//	Keypad
			this.SetKeypadTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_nodes, Resources.UNIT_KEYPAD_TEXT, ref fire_trouble);
			gtl_nodes.Clear();

			//	External Siren
			this.SetSirenTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_nodes, Resources.UNIT_SIREN_TEXT, ref fire_trouble);
			gtl_nodes.Clear();

			//	IO
			this.SetIOTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_subitems, Resources.UNIT_IO_TEXT, ref fire_trouble);
			gtl_subitems.Clear();

			//	GSM
			this.SetGSMTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_subitems, Resources.UNIT_GSM_TEXT, ref fire_trouble);
			gtl_subitems.Clear();

			//	IP
			this.SetIPTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_subitems, Resources.UNIT_IP_TEXT, ref fire_trouble);
			gtl_subitems.Clear();

			//	Door Lock
			this.SetDoorLockTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_nodes, Resources.UNIT_DOOR_LOCK_TEXT, ref fire_trouble);
			gtl_nodes.Clear();

			//	Repeater
			this.SetRepeaterTroublesOnly(ref gtl_subitems, ref gtl_nodes);
			this.AddTroubleToView(gtl_nodes, Resources.UNIT_REPEATER_TEXT, ref fire_trouble);
			gtl_nodes.Clear();

			// Raised once per rebuild with true when at least one category was added, and false
			// when the tree is empty.
			this._device.FireSystemStatusTroublesChanged(fire_trouble);
		}

		#endregion

		#endregion
	}
}
