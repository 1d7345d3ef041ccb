/*
 * Builds the status window's display text and its tree of troubles from device status strings held
 * in the variant bank. SetTroublesOnly clears the trouble tree, then calls one collector per
 * device category in a fixed order. Each collector reads each device's status string and adds one
 * sub-item for each trouble flag that is set, into a shared sub-item list. Some collectors then
 * wrap each device's sub-items into a labelled node in a shared node list; others leave them flat.
 * After each collector, the matching AddTroubleToView overload turns the filled list into a
 * top-level heading node, using Invoke when called off the UI thread, and the list is cleared for
 * the next category. Other helpers set text, colour and font for partition and output cells,
 * colour list rows, and report whether any partition is in trouble.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Services;
using LightSysPlus.Properties;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
		#region Support Methods
		/// <summary>
		/// Returns the text for the first flag that is set, in this priority: tamper, lost, alarm,
		/// arm, forced open, door open too long, communication trouble, trouble, bypass, low
		/// battery, soak test, open, 24 hours, not used. When no flag is set it returns the ready
		/// text. For example, a zone that is both bypassed and low on battery shows the bypass
		/// text, because bypass is checked first.
		/// </summary>
		private string GetZoneStatusText(VariantItem item)
		{
			// The bank value is cast to string, so a value of another type throws
			// InvalidCastException, which this method does not catch.
			StatusZoneArgs statusItem = new StatusZoneArgs((string)item.Value);
			string text = Resources.ZONE_STATUS_READY_TEXT;

			if (statusItem.Tamper)
			{
				text = Resources.ZONE_STATUS_TAMPER_TEXT;
				return text;
			}

			if (statusItem.Lost)
			{
				text = Resources.ZONE_STATUS_LOST_TEXT;
				return text;
			}

			if (statusItem.Alarm)
			{
				text = Resources.ZONE_STATUS_ALARM_TEXT;
				return text;
			}

			if (statusItem.Arm)
			{
				text = Resources.ZONE_STATUS_ARM_TEXT;
				return text;
			}

			if (statusItem.ForcedOpen)
			{
				text = Resources.FORCED_OPEN;
				return text;
			}

			if (statusItem.DoorOpenTooLong)
			{
				text = Resources.DOOR_OPEN_TOO_LONG;
				return text;
			}

			if (statusItem.CommunicationTrouble)
			{
				text = Resources.ZONE_STATUS_COMM_TROUBLE_TEXT;
				return text;
			}

			if (statusItem.Trouble)
			{
				text = Resources.ZONE_STATUS_TROUBLE_TEXT;
				return text;
			}

			if (statusItem.Bypass)
			{
				text = Resources.ZONE_STATUS_BYPASS_TEXT;
				return text;
			}

			if (statusItem.LowBattery)
			{
				text = Resources.ZONE_STATUS_LOW_BATTERY_TEXT;
				return text;
			}

			if (statusItem.SoakTest)
			{
				text = Resources.ZONE_STATUS_SOAK_TEST_TEXT;
				return text;
			}

			if (statusItem.Open)
			{
				text = Resources.ZONE_STATUS_OPEN_TEXT;
				return text;
			}

			if (statusItem.Hours24)
			{
				text = Resources.ZONE_STATUS_24_HOURS_TEXT;
				return text;
			}

			if (statusItem.NotUsed)
			{
				text = Resources.ZONE_STATUS_NOT_USED_TEXT;
				return text;
			}
			
			return text;
		}

		/// <summary>
		/// Wraps the raw partition status string. It is used both for the partition cell text and
		/// for the trouble LED check.
		/// </summary>
		private StatusPartitionArgs GetPartitionStatus(VariantItem item)
		{
			return new StatusPartitionArgs((string)item.Value);
		}

		/// <summary>
		/// Starts a partition cell with the not-ready text if the partition exists, or the
		/// not-available text if it does not. SetPartitionDisplaySettings may then replace the
		/// text, colour and font, based on the status and the partition's LED.
		/// </summary>
		private void SetPartitionStatusText(GLVSubItem glv_subitem, VariantItem item)
		{
			StatusPartitionArgs statusItem = GetPartitionStatus(item);
			string text = (statusItem.Exists) ? Resources.PARTITION_STATUS_NOT_READY_TEXT : Resources.PARTITION_STATUS_NOT_AVALIABLE_TEXT;
			Color fore_color = ColorStylePicker.ForeColor;
			Font font = new Font(Font, FontStyle.Regular);
			Font default_font = font;

			// The command Offset is used as a 1-based partition number. For example, offset 1
			// selects _partitionLedControl[0].
			int lead = _assistant.GetCommand(item.VariantName).Offset;
			Led led = _partitionLedControl[(lead - 1)];
			
			SetPartitionDisplaySettings(statusItem, ref text, ref fore_color, ref font, led);
			// If the settings call swapped in another font, the regular font created above is no
			// longer referenced and is disposed. If it kept that font, the same object is assigned
			// to the cell.
			if (!ReferenceEquals(font, default_font))
				default_font.Dispose();
			_ralnotixLoggingClass.DrvLog.Debug(string.Format("partition (Update in GUI - Led control) {0}: {1}, Display in GUI: {2}, ", lead, item.Value, text), FunctionName(MethodBase.GetCurrentMethod().Name));

			glv_subitem.Text = text;
			glv_subitem.ForeColor = fore_color;
			glv_subitem.Font = font;
		}


		private StatusUOArgs GetOutputStatus(VariantItem item)
		{
			return new StatusUOArgs((string)item.Value);
		}

		/// <summary>
		/// Fills an output cell with its active or inactive text, colour and font.
		/// </summary>
		private void SetUOStatusText(GLVSubItem glv_subitem, VariantItem item)
		{
			FunctionName("SetUOStatusText");
			StatusUOArgs statusItem = GetOutputStatus(item);

			string text = Resources.ACTIVE_TEXT;
			Color fore_color = ColorStylePicker.ForeColor;
			Font font = new Font(Font, FontStyle.Regular);


			// SetUODisplaySettings assigns text, colour and font in both of its branches.
			SetUODisplaySettings(statusItem, ref text, ref fore_color, ref font);
			
			glv_subitem.Text = text;
			glv_subitem.ForeColor = fore_color;
			glv_subitem.Font = font;
		}

		/// <summary>
		/// A null status is handled the same way as an inactive one. An active output shows the
		/// active text in bold; any other case shows the deactive text in regular style. The colour
		/// is the picker's fore colour in both cases.
		/// </summary>
		private void SetUODisplaySettings(StatusUOArgs status, ref string text, ref Color fore_color, ref Font font)
		{
			if (status != null && status.Active)
			{
				text = Resources.ACTIVE_TEXT;
				fore_color = ColorStylePicker.ForeColor;
				font = new Font(Font, FontStyle.Bold);
			}
			else
			{
				text = string.Empty;

				text = Resources.DEACTIVE_TEXT;
				fore_color = ColorStylePicker.ForeColor;
				font = new Font(Font, FontStyle.Regular);
			}
		}

		# region Color List Item
		/// <summary>
		/// Colours a whole row: the item and every one of its sub-items. It returns quietly when no
		/// list view is mapped to the lead.
		/// </summary>
		private void ChangeListItemBackColor(int lead, int row, Color backcolor)
		{
			GLListView view = (GLListView)GetGlacialViewByLead(lead);

			if (view == null)
				return;

			GLVItem item = view.Items[row];
			item.BackColor = backcolor;

			foreach (GLVSubItem subitem in item.SubItems)
			{
				subitem.BackColor = backcolor;
			}
		}
		#endregion

		#region Service Methods

		#region Set Trouble
		/// <summary>
		/// Nodes are cleared only when there are any. Invoke runs the clear on the control's thread
		/// when called from another thread. Exceptions are logged and not rethrown.
		/// </summary>
		private void ClearTreeTroubles()
		{
			try
			{
				if (glacialTreeTroubles.Nodes.Count > 0)
				{
					if (glacialTreeTroubles.InvokeRequired)
					{
						glacialTreeTroubles.Invoke(new MethodInvoker(() => glacialTreeTroubles.Nodes.Clear()));
					}
					else
					{
						glacialTreeTroubles.Nodes.Clear();
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Loops over outputs 1 to N but adds no sub-items itself. A node is made for an output
		/// only if the sub-item list already holds entries when that iteration starts. Because the
		/// list is cleared after every output, it is empty on return whenever at least one output
		/// exists.
		/// </summary>
		private void SetOutputTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			try
			{
				if (gtl_subitems == null)
					return;

				for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
				{
					StatusOutput output = new StatusOutput((string)_assistant.Bank.GetItem(VariantNames.Status.GetOutput(i + 1)).Value);

					if (gtl_subitems.Count > 0)
					{
						VariantItem label = _assistant.Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1), TagItemBehavior.Stored);
						GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i + 1), (string)label.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Each door opener can report only a communication trouble. An opener with that trouble
		/// becomes a node named from its stored label. For example, opener 2 labelled "Main"
		/// appears as "2. Main".
		/// </summary>
		private void SetDoorOpenerTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			try
			{
				if (gtl_subitems == null)
					return;

				// Loop indices are 0-based, while the bank's variant names use 1-based numbers,
				// hence i + 1.
				for (int i = 0; i < _device.Panel.Quantities.DoorOpener; i++)
				{
					StatusDoorOpenerArgs statusItem = new StatusDoorOpenerArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetDoorOpener(i + 1)).Value);

					if (statusItem.CommunicationTrouble)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
					}

					if (gtl_subitems.Count > 0)
					{
						VariantItem label = _assistant.Bank.GetItem(VariantNames.DoorOpener.GetLabel(i + 1), TagItemBehavior.Stored);
						GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i + 1), (string)label.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					// Clearing after each device keeps one device's troubles from appearing under
					// the next device.
					gtl_subitems.Clear();
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// PSTN is a single unit. It adds at most one flat sub-item and no node, and the caller
		/// shows that sub-item directly under the PSTN heading.
		/// </summary>
		private void SetPstnTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			try
			{
				if (gtl_subitems == null)
					return;

				StatusPstnArgs statusItem = new StatusPstnArgs((string)_assistant.Bank.GetItem(VariantNames.Status.PSTN).Value);

				if (statusItem.CommTrouble)
				{
					gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Every siren flag is checked in turn, so one siren can list several troubles under its
		/// node.
		/// </summary>
		private void SetSirenTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			try
			{
				if (gtl_subitems == null)
					return;

				for (int i = 0; i < _device.Panel.Quantities.Sirens; i++)
				{
					StatusSirenArgs statusItem = new StatusSirenArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetSiren(i + 1)).Value);

					if (statusItem.BoxTamper)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
					}

					if (statusItem.BatteryLoad)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BATTERY_LOAD_TEXT));
					}

					// The text depends on whether the wireless sirens allocation marks this
					// siren's 0-based index. When _bank is null, this flag adds nothing, unlike
					// the other flags, which read through _assistant.Bank.
					if (statusItem.RadioLowBatteryTrouble)
					{
						if (_bank != null)
						{
							// The allocation value is trimmed before it is parsed, so surrounding
							// whitespace in the stored value does not affect IsExists.
							string value = _bank.GetItem(VariantNames.Sounders.WirelessSirensAllocation).Value.ToString().Trim();
							AllocationAccessory allocation = new AllocationAccessory { Value = value };

							if (allocation.IsExists(i))
							{
								gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_RADIO_LOW_BATTERY));
							}
							else
							{
								gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
							}
						}
					}

					if (statusItem.SpeakerLowBatteryTrouble)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SPEAKER_LOW_BATTERY));
					}

					if (statusItem.CommunicationTrouble)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY));
					}

					if (statusItem.ProximityTamper)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PROXIMITY_TAMPER_TEXT));
					}

					if (statusItem.AuxTrouble)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AUX_TROUBLE_TEXT));
					}

					if (statusItem.SpeakerFlt)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SPEAKER_FAULT_TEXT));
					}

					if (statusItem.ChargeTrouble)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_CHARGE_TROUBLE_TEXT));
					}

					if (statusItem.Invalid)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_INVALID_TEXT));
					}

					if (statusItem.LowBattery)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
					}

					if (statusItem.Lost)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
					}

					// A siren gets a node only if at least one flag added a sub-item. A siren with
					// no troubles leaves no entry.
					if (gtl_subitems.Count > 0)
					{
						VariantItem label = _assistant.Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1), TagItemBehavior.Stored);
						GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i + 1), (string)label.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// A keypad can report low battery, communication, box tamper and lost troubles, each
		/// adding one sub-item.
		/// </summary>
		private void SetKeypadTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			try
			{
				if (gtl_subitems == null)
					return;

				for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
				{
					StatusKPArgs statusItem = new StatusKPArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetKeypad(i + 1)).Value);

					if (statusItem.LowBatteryTrouble)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
					}

					if (statusItem.CommunicationTrouble)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
					}

					if (statusItem.BoxTamper)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
					}

					if (statusItem.Lost)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
					}

					if (gtl_subitems.Count > 0)
					{
						VariantItem label = _assistant.Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1), TagItemBehavior.Stored);
						GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i + 1), (string)label.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Only the low battery flag is checked for key fobs. The node label comes from the full
		/// name of code n, not from a key fob label.
		/// </summary>
		private void SetKeyFobTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			try
			{
				if (gtl_subitems == null)
					return;

				for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
				{
					StatusKFArgs statusItem = new StatusKFArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1)).Value);

					if (statusItem.LowBatteryTrouble)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
					}

					if (gtl_subitems.Count > 0)
					{
						VariantItem label = _assistant.Bank.GetItem(VariantNames.Codes.GetFullName(i + 1), TagItemBehavior.Stored);
						GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i + 1), (string)label.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// The zone count is read once before the loop. Each zone can add low battery, lost, no
		/// communication and soak test sub-items.
		/// </summary>
		private void SetDetectorsTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
		{
			try
			{
				if (gtl_subitems == null)
					return;

				int zones = _device.Panel.Quantities.Zones;

				for (int i = 0; i < zones; i++)
				{
					StatusZoneArgs statusItem = new StatusZoneArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetZone(i + 1)).Value);

					if (statusItem.LowBattery)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
					}

					if (statusItem.Lost)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
					}

					if (statusItem.CommunicationTrouble)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION));
					}

					if(statusItem.SoakTest)
					{
						gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SOAK_TEST));
					}

					if (gtl_subitems.Count > 0)
					{
						VariantItem label = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(i + 1), TagItemBehavior.Stored);
						GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i + 1), (string)label.Value), gtl_subitems);
						gtl_nodes.Add(node);
					}

					gtl_subitems.Clear();
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Flat overload: builds one heading node whose children are the given sub-items. An empty
		/// list adds nothing, so categories with no troubles get no heading.
		/// </summary>
		private void AddTroubleToView(List<GTLSubItem> gtl_subitems,string nodeText)
		{
			GTLTreeNode gtl_node;
			
			if(gtl_subitems.Count > 0)
			{
				gtl_node = GenerateTroubleNode(nodeText, gtl_subitems);
				
				if (glacialTreeTroubles.InvokeRequired)
				{
					// Invoke blocks until the add has run on the UI thread, so the caller's
					// following Clear of the list runs only after the add.
					glacialTreeTroubles.Invoke(new MethodInvoker(() => glacialTreeTroubles.Nodes.Add(gtl_node)));
				}
				else
				{
					glacialTreeTroubles.Nodes.Add(gtl_node);
				}
			}
		}

		/// <summary>
		/// Grouping overload: makes a plain heading node and attaches each per-device node under
		/// it. For example, two troubled keypads give one keypad heading with two children.
		/// </summary>
		private void AddTroubleToView(List<GTLTreeNode> gtl_nodes, string nodeText)
		{
			GTLTreeNode gtl_node;

			if (gtl_nodes.Count > 0)
			{
				gtl_node = new GTLTreeNode(nodeText);

				foreach (GTLTreeNode node in gtl_nodes)
				{
					gtl_node.Nodes.Add(node);
				}

				if (glacialTreeTroubles.InvokeRequired)
				{
					glacialTreeTroubles.Invoke(new MethodInvoker(() => glacialTreeTroubles.Nodes.Add(gtl_node)));
				}
				else
				{
					glacialTreeTroubles.Nodes.Add(gtl_node);
				}
			}
		}

		/// <summary>
		/// Rebuilds the trouble tree from scratch. Top-level headings appear in the order of the
		/// calls below, and each category appears only if it has troubles. Each collector is paired
		/// with the overload for the list it fills. Every call receives both lists, and the filled
		/// list is cleared afterwards so that one category's entries do not carry into the next.
		/// </summary>
		private void SetTroublesOnly()
	{
		ClearTreeTroubles();
		List<GTLTreeNode> gtl_nodes = new List<GTLTreeNode>();
		List<GTLSubItem> gtl_subitems = new List<GTLSubItem>();

		// System, outputs, GSM, COB, LRT, IP and PSTN troubles are shown as flat sub-items under
		// their heading. The other categories group them into per-device nodes.
		SetSystemTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_subitems,Resources.UNIT_SYSTEM_TEXT);
		gtl_subitems.Clear();

		SetDetectorsTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes, Resources.UNIT_DETECTOR_TEXT);
		gtl_nodes.Clear();

		SetKeyFobTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes, Resources.UNIT_KEYFOB_TEXT);
		gtl_nodes.Clear();

		SetKeypadTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes, Resources.UNIT_KEYPAD_TEXT);
		gtl_nodes.Clear();

		SetSirenTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes, Resources.UNIT_SIREN_TEXT);
		gtl_nodes.Clear();

		SetOutputTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_subitems, Resources.UNIT_IO_TEXT);
		gtl_subitems.Clear();

		SetGSMTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_subitems,Resources.UNIT_GSM_TEXT);
		gtl_subitems.Clear();

		SetCobTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_subitems,Resources.UNIT_COB_TEXT);
		gtl_subitems.Clear();

		SetLRTModuleTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_subitems, Resources.UNIT_LRT_TEXT);
		gtl_subitems.Clear();

		SetIPTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_subitems, Resources.UNIT_IP_TEXT);
		gtl_subitems.Clear();

		SetVoiceModuleTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes,Resources.UNIT_VOICE_MODULE_TEXT);
		gtl_nodes.Clear();

		SetZoneExpanderTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes,Resources.UNIT_ZONE_EXPANDER_TEXT);
		gtl_nodes.Clear();

		SetBusExpanderTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes,Resources.UNIT_BUS_EXPANDER_TEXT);
		gtl_nodes.Clear();

		SetOutputExpanderTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes,Resources.UNIT_OUTPUT_EXPANDER_TEXT);
		gtl_nodes.Clear();

		SetPowerSupplyTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes,Resources.UNIT_POWER_SUPPLY_TEXT);
		gtl_nodes.Clear();

		SetWirelessModuleTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes,Resources.UNIT_WIRELESS_MODULE_TEXT);
		gtl_nodes.Clear();

		SetKeyReaderTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes,Resources.UNIT_KEY_READER_TEXT);
		gtl_nodes.Clear();

		SetDoorOpenerTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes, Resources.UNIT_DOOR_OPENER_TEXT);
		gtl_nodes.Clear();

		SetPstnTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_subitems,Resources.UNIT_PSTN_TEXT);
		gtl_subitems.Clear();

		SetRepeaterTroublesOnly(ref gtl_subitems, ref gtl_nodes);
		AddTroubleToView(gtl_nodes,Resources.UNIT_REPEATER_TEXT);
		gtl_nodes.Clear();
	}

		#endregion

		#region Status Trouble Led Icon
		/// <summary>
		/// Scans partitions in order and stops at the first one whose status reports trouble, then
		/// raises the device's trouble-changed event with the result. It sends false when no
		/// partition is in trouble.
		/// </summary>
		private void UpdateStatusTroubleLedIcon()
		{
			try
			{
				bool trouble = false;

				for(int i = 0; i < _device.Panel.Quantities.Partitions; i++)
				{
					// This check sits inside the loop. With a null bank and at least one
					// partition, the method returns without firing the event. With zero
					// partitions, it still fires false.
					if(_bank == null)
						return;

					VariantItem item = _bank.GetItem(VariantNames.Status.GetPartition(i + 1));

					// A partition with no status item in the bank is skipped and does not count as
					// trouble.
					if(item != null)
					{
						StatusPartitionArgs gg = GetPartitionStatus(item);

						if(gg.Trouble)
						{
							trouble = true;
							break;
						}						
					}
				}

				this._device.FireSystemStatusTroublesChanged(trouble);
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}

		}
		#endregion

		#endregion
		#endregion
	}
}
