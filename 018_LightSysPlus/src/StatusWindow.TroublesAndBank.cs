/*
 * Fills a status screen from a device's variant bank. bank_populate rebuilds the partition and
 * output list rows, links zone serial controls and the clock label to live status items, and
 * registers label, serial and type items with the shared _assistant. It then hands off to
 * TroublesPopulate. TroublesPopulate walks each device category, registers the status item of each
 * allocated or present unit, and records that item once in _assistantFirstItems; units that are
 * not allocated get a dashed placeholder value instead. The work happens only when _device is set,
 * but bank_populate returns _assistant.GenerateRegistration for this screen in either case.
 */
using System;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using GlacialComponents.Controls.GlacialListView;
using System.Reflection;

namespace LightSysPlus
{
	public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
	{
		#region Trouble Debug

		/// <summary>
		/// Registers trouble status items using the same pattern for each category: read the
		/// category's allocation string, then loop i from 0 to the panel quantity minus one.
		/// IsExists takes the zero-based i, while item names use the one-based i + 1. The method
		/// reads _device.Panel.Quantities throughout, so _device must be set; bank_populate calls
		/// it only inside its null check.
		/// </summary>
		private void TroublesPopulate(BankStorage Bank)
		{
			// The system status item is registered and tracked whatever the allocations say.
			_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.System));
			VariantItem zones_allocated = Bank.GetItem(VariantNames.Zone.Allocated);
			AllocationAccessory zonesAllocation = new AllocationAccessory();
			// The cast leaves a null value as null but throws InvalidCastException if the bank
			// holds a non-string value; the same holds for every allocation cast below.
			zonesAllocation.Value = (string)zones_allocated.Value;
			VariantItem trouble_item = Bank.GetItem(VariantNames.Status.System);
			// The Contains check keeps _assistantFirstItems free of duplicates when the screen is
			// populated more than once. Every later Add to it is guarded the same way.
			if (!_assistantFirstItems.Contains(trouble_item))
			{
				_assistantFirstItems.Add(trouble_item);
			}
			// Reused as the current status item for every category below.
			VariantItem trouble_item2 = null;
			for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetZone(i + 1));
				// Zone 1 is checked as index 0, while its status item is named with 1.
				if (zonesAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					// An unallocated zone is not registered for status; its status item gets a
					// dashed placeholder value instead of a live reading.
					trouble_item2.Value = "----------";
				}
				// The label is registered as Stored for every zone, allocated or not.
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem keyfob_allocated = Bank.GetItem(VariantNames.KeyFOB.Allocated);
			AllocationAccessory keyfobAllocation = new AllocationAccessory();
			keyfobAllocation.Value = (string)keyfob_allocated.Value;
			// Key fob status items are paired with the code full-name item of the same one-based
			// number, not with a key fob label.
			for (int i = 0; i < _device.Panel.Quantities.KeyFOBs; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetKeyfob(i + 1));
				if (keyfobAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Codes.GetFullName(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem keypad_allocated = Bank.GetItem(VariantNames.Keypad.Allocated);
			AllocationAccessory keypadsAllocation = new AllocationAccessory();
			keypadsAllocation.Value = (string)keypad_allocated.Value;
			// Same allocation pattern as zones, bounded by the panel's keypad count.
			for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetKeypad(i + 1));
				if (keypadsAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem siren_allocated = Bank.GetItem(VariantNames.Sounders.Allocated);
			AllocationAccessory sirensAllocation = new AllocationAccessory();
			sirensAllocation.Value = (string)siren_allocated.Value;
			for (Int32 i = 0; i < _device.Panel.Quantities.Sirens; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetSiren(i + 1));
				if (sirensAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Sounders.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			// Modules without an allocation string are gated on their type item. A non-null type
			// whose trimmed text is not NONE registers the status item, and NONE dashes it. A null
			// type leaves the status item untouched and unregistered. Because Trim runs before the
			// compare, a padded " NONE " also counts as absent.
			trouble_item2 = Bank.GetItem(VariantNames.Status.GSM);
			if (Bank.GetItem(VariantNames.GSM.GetType).Value != null)
			{
				if (((string)Bank.GetItem(VariantNames.GSM.GetType).Value).Trim() != "NONE")
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
			}

			trouble_item2 = Bank.GetItem(VariantNames.Status.COB);
			if (Bank.GetItem(VariantNames.COB.GetType).Value != null)
			{
				if (((string)Bank.GetItem(VariantNames.COB.GetType).Value).Trim() != "NONE")
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
			}

			// IPC status has no allocation or type check and is always registered.
			trouble_item2 = Bank.GetItem(VariantNames.Status.IPC);
			_assistant.Bank.Add(trouble_item2);
			if (!_assistantFirstItems.Contains(trouble_item2))
			{
				_assistantFirstItems.Add(trouble_item2);
			}

			// MAT status is gated on the LrtType item with the same NONE test as GSM and COB.
			trouble_item2 = Bank.GetItem(VariantNames.Status.MAT);
			if (Bank.GetItem(VariantNames.MAT.LrtType).Value != null)
			{
				if (((string)Bank.GetItem(VariantNames.MAT.LrtType).Value).Trim() != "NONE")
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
			}

			// Voice module status follows the NONE test, but its label is registered after the
			// check whatever the outcome.
			trouble_item2 = Bank.GetItem(VariantNames.Status.GetVoiceModule);
			if (Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value != null)
			{
				if (((string)Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value).Trim() != "NONE")
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
			}
			_assistant.Bank.Add(Bank.GetItem(VariantNames.VoiceModule.GetLabel), TagItemBehavior.Stored);

			// Outputs, expanders, power supplies, receivers, readers, door openers and repeaters
			// all follow the zone pattern, each bounded by its own panel quantity.
			VariantItem outputs_allocated = Bank.GetItem(VariantNames.Output.Allocated);
			AllocationAccessory outputAllocation = new AllocationAccessory();
			outputAllocation.Value = (string)outputs_allocated.Value;
			for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetOutput(i + 1));
				if (outputAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem zone_expander_allocated = Bank.GetItem(VariantNames.ZoneExpander.Allocated);
			AllocationAccessory zoneExpanderAllocation = new AllocationAccessory();
			zoneExpanderAllocation.Value = (string)zone_expander_allocated.Value;
			for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetZoneExpander(i + 1));
				if (zoneExpanderAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.ZoneExpander.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem bus_expander_allocated = Bank.GetItem(VariantNames.BusExpander.Allocated);
			AllocationAccessory busExpanderAllocation = new AllocationAccessory();
			busExpanderAllocation.Value = (string)bus_expander_allocated.Value;
			// Bus expanders use the BusZoneExpanders quantity as the loop bound.
			for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetBusExpander(i + 1));
				if (busExpanderAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.BusExpander.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem output_expanders_allocated = Bank.GetItem(VariantNames.OutputExpender.Allocated);
			AllocationAccessory outputExpanderAllocation = new AllocationAccessory();
			outputExpanderAllocation.Value = (string)output_expanders_allocated.Value;
			for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetOutputExpander(i + 1));
				if (outputExpanderAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.OutputExpender.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem power_allocated = Bank.GetItem(VariantNames.PowerSupply.Allocated);
			AllocationAccessory powerSupplyAllocation = new AllocationAccessory();
			powerSupplyAllocation.Value = (string)power_allocated.Value;
			for (int i = 0; i < _device.Panel.Quantities.PowerSupply; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetPowerSupply(i + 1));
				if (powerSupplyAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.PowerSupply.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem receiver_allocated = Bank.GetItem(VariantNames.Receiver.Allocated);
			AllocationAccessory receiverAllocation = new AllocationAccessory();
			receiverAllocation.Value = (string)receiver_allocated.Value;
			// Receivers are counted by the WirelessModule quantity and their status names come
			// from GetWirelessModule, while their labels come from Receiver.
			for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetWirelessModule(i + 1));
				if (receiverAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Receiver.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem readers_allocated = Bank.GetItem(VariantNames.ProximityReader.Allocated);
			AllocationAccessory readersAllocation = new AllocationAccessory();
			readersAllocation.Value = (string)readers_allocated.Value;
			for (int i = 0; i < _device.Panel.Quantities.ProximityReader; i++)
			{
				// Proximity reader status items are named through GetKeyReader.
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetKeyReader(i + 1));
				if (readersAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.ProximityReader.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			VariantItem door_opener_allocated = Bank.GetItem(VariantNames.DoorOpener.Allocated);
			AllocationAccessory doorAllocation = new AllocationAccessory();
			doorAllocation.Value = (string)door_opener_allocated.Value;
			for (int i = 0; i < _device.Panel.Quantities.DoorOpener; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetDoorOpener(i + 1));
				if (doorAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.DoorOpener.GetLabel(i + 1)), TagItemBehavior.Stored);
			}

			// PSTN status is gated on the modem type item with the same NONE test.
			trouble_item2 = Bank.GetItem(VariantNames.Status.PSTN);
			if (Bank.GetItem(VariantNames.PSTN.GetTModemType).Value != null)
			{
				if (((string)Bank.GetItem(VariantNames.PSTN.GetTModemType).Value).Trim() != "NONE")
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
			}

			VariantItem repeater_allocated = Bank.GetItem(VariantNames.Repeater.Allocated);
			AllocationAccessory repeaterAllocation = new AllocationAccessory();
			repeaterAllocation.Value = (string)repeater_allocated.Value;
			for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
			{
				trouble_item2 = Bank.GetItem(VariantNames.Status.GetRepeater(i + 1));
				if (repeaterAllocation.IsExists(i))
				{
					_assistant.Bank.Add(trouble_item2);
					if (!_assistantFirstItems.Contains(trouble_item2))
					{
						_assistantFirstItems.Add(trouble_item2);
					}
				}
				else
				{
					trouble_item2.Value = "----------";
				}
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1)), TagItemBehavior.Stored);
			}
			// Called last, after every trouble status item for the screen has been registered.
			SetTroublesOnly();
		}
		#endregion

		#region Bank

		/// <summary>
		/// Rebuilds the partition and output rows, links zone controls and the clock label to
		/// status items, registers supporting items with _assistant, and then runs
		/// TroublesPopulate. When _device is null, nothing is cleared or added here, but a
		/// registration is still returned.
		/// </summary>
		private Registration bank_populate(BankStorage Bank, Boolean need_save)
		{
			// One converter formats the one-based row numbers for both lists.
			SerializeTypeConvert _stc = new SerializeTypeConvert();
			if (_device != null)
			{
				// Rows are cleared before rebuilding so that a repeated call does not append a
				// second set of partitions.
				glacialListViewPartitions.Items.Clear();
				_assistant.Clear3dArrayDic();

				// Each partition gets one row: its one-based number, its label linked at
				// PARTITION_COLUMN_INDEX_LABEL and its status linked at
				// PARTITION_COLUMN_INDEX_STATUS, keyed by LEAD_PARTITION and the zero-based row
				// index i.
				for (int i = 0; i < _device.Panel.Quantities.Partitions; i++)
				{
					//This is for to find partition label tag name.
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(i + 1),
						TagItemBehavior.Stored));

					GLVItem Item = new GLVItem();
					// For example, i = 0 shows partition number 1.
					GLVSubItem Sub0 = new GLVSubItem(_stc.ToString(i + 1)); // Set partition no
					// The cast expects this Linkage overload to return a GLVSubItem for a list
					// lead; any other return type would throw InvalidCastException.
					GLVSubItem Sub1 = (GLVSubItem)Linkage(LEAD_PARTITION, i, PARTITION_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Partition.GetLabel(i + 1),
						TagItemBehavior.Stored)); // Set partition name


					GLVSubItem Sub2 = (GLVSubItem)Linkage(LEAD_PARTITION, i, PARTITION_COLUMN_INDEX_STATUS, Bank.GetItem(VariantNames.Status.GetPartition(i + 1))); // Set partition status
					Item.SubItems.Add(Sub0);
					Item.SubItems.Add(Sub1);
					Item.SubItems.Add(Sub2);
					glacialListViewPartitions.Items.Add(Item);

					// The status item is linked a second time under NO_COLUMN_INDEX, in addition
					// to its status column link; this is done for every partition without an
					// allocation check.
					Linkage(LEAD_PARTITION, i, NO_COLUMN_INDEX, Bank.GetItem(VariantNames.Status.GetPartition(i + 1)));
				}
				// Runs only after all partition rows exist.
				EnabledParirion();

				// Zone labels, partitions and serial codes are registered as Stored for every zone
				// up to the quantity, with no allocation check.
				for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(i + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(i + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1)), TagItemBehavior.Stored);
				}
				VariantItem variantItemZone = Bank.GetItem(VariantNames.Zone.Allocated);
				AllocationAccessory zonesAllocation = new AllocationAccessory();
				zonesAllocation.Value = (string)variantItemZone.Value;

				_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation), TagItemBehavior.Stored);
				// For each zone, picks the item that stands for the detector's serial. Source W
				// uses the wireless serial number. Every other source uses the zone's serial code
				// item and overwrites its value according to the source. The matching control is
				// then linked to the zone's status.
				for (int i = 0; i < _device.Panel.Quantities.Zones; i++)
				{
					VariantItem zoneTagItem = null;
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1)));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetMultiTechType(i + 1)));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetChannel(i + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)));

					// The channel is read back from _assistant rather than from Bank, so it relies
					// on the Add just above having registered it.
					VariantItem ChannelTagItem = _assistant.GetItem(VariantNames.Zone.GetChannel(i + 1));
					String source = _assistant.GetDetectorSource(ChannelTagItem);
					if (source == tagDetectorSourceType.W.ToString())
					{
						zoneTagItem = Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(i + 1));
					}
					else if (source == tagDetectorSourceType.I.ToString())
					{
						// For source I, the detector type text is cut at its first comma and
						// trimmed, so "X, Y" becomes "X"; text with no comma is used as is,
						// untrimmed. A null value here would throw on ToString.
						var cha = Bank.GetItem(VariantNames.Zone.GetDetectorType(i + 1)).Value.ToString();
						int index = cha.IndexOf(',');
						if (index != -1)
						{
							cha = cha.Substring(0, index).Trim();
						}
						zoneTagItem = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
						// The text is compared with each name of tagDetectorTypeSerialNumber in
						// declaration order. The first match writes that member's numeric value as
						// the serial code, and no match leaves the serial code's earlier value.
						// The long cast unboxes, so it succeeds only when the enum's underlying
						// type is long.
						var values = Enum.GetValues(typeof(tagDetectorTypeSerialNumber));
						for (int j = 0; j < values.Length; j++)
						{
							if (cha == values.GetValue(j).ToString())
							{
								zoneTagItem.Value = ((long)values.GetValue(j)).ToString();
								break;
							}
						}
					}
					else if (source == tagDetectorSourceType.N.ToString() || source == tagDetectorSourceType.E.ToString())
					{
						// Sources N and E both set the serial code to the same fixed constant.
						zoneTagItem = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
						zoneTagItem.Value = 12800000000L.ToString();
					}
					else
					{
						// Any other source, including a null source string (every == test fails),
						// zeros the serial code.
						zoneTagItem = Bank.GetItem(VariantNames.Zone.GetSerialCode(i + 1));
						zoneTagItem.Value = "00000000000";
					}

					// When GetCDIControl returns null, the zone's status is not linked to any
					// control.
					Control Txtsn = GetCDIControl(zoneTagItem, i + 1);
					if (Txtsn != null)
					{
						Linkage(Txtsn, Bank.GetItem(VariantNames.Status.GetZone(i + 1)));
					}
				}

				// The clock label is linked before the debug log below reads back its text.
				Linkage(labelDeviceClock, Bank.GetItem(VariantNames.Status.Clock));
				// Logging happens only when both the clock item and its value are non-null, so a
				// missing clock is skipped silently.
				if (Bank.GetItem(VariantNames.Status.Clock) != null && Bank.GetItem(VariantNames.Status.Clock).Value != null)
				{
					_ralnotixLoggingClass.DrvLog.Debug(string.Format("CLOCK command value = {0}, labelDeviceClock.Text = {1}"
						, Bank.GetItem(VariantNames.Status.Clock).Value.ToString()
						, labelDeviceClock.Text)
						, FunctionName(MethodBase.GetCurrentMethod().Name));
				}

				_assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion), TagItemBehavior.Stored);
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode), TagItemBehavior.Stored);

				// Keypad labels and serial codes are registered as Stored for every keypad,
				// allocated or not.
				for (int i = 0; i < _device.Panel.Quantities.KeyPads; i++)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(i + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(i + 1)), TagItemBehavior.Stored);
				}


				// A row is built for every output up to the quantity, but only allocated outputs
				// get status links.
				glacialListViewOutputsStatus.Items.Clear();
				VariantItem variantItemOutput = Bank.GetItem(VariantNames.Output.Allocated);
				AllocationAccessory outputAllocation = new AllocationAccessory();
				outputAllocation.Value = (string)variantItemOutput.Value;
				for (int i = 0; i < _device.Panel.Quantities.Outputs; i++)
				{
					bool isExitstOutput = outputAllocation.IsExists(i);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)), TagItemBehavior.Stored);
					GLVItem Item = new GLVItem();
					GLVSubItem Sub0 = new GLVSubItem(_stc.ToString(i + 1));
					GLVSubItem Sub1 = (GLVSubItem)Linkage(LEAD_UO, i, UO_COLUMN_INDEX_LABEL, Bank.GetItem(VariantNames.Output.GetOutputLabel(i + 1)));

					// The empty default cell keeps each row at three sub items, so unallocated
					// outputs line up with the others and show a blank status.
					GLVSubItem Sub2 = new GLVSubItem();
					if (true == isExitstOutput)
					{
						Sub2 = (GLVSubItem)Linkage(LEAD_UO, i, UO_COLUMN_INDEX_STATUS, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
					}

					Item.SubItems.Add(Sub0);
					Item.SubItems.Add(Sub1);
					Item.SubItems.Add(Sub2);
					glacialListViewOutputsStatus.Items.Add(Item);

					// The NO_COLUMN_INDEX link is also limited to allocated outputs, whereas
					// partitions get it unconditionally.
					if (true == isExitstOutput)
					{
						Linkage(LEAD_UO, i, NO_COLUMN_INDEX, Bank.GetItem(VariantNames.Status.GetOutput(i + 1)));
					}
				}
				// Runs after the output rows are built.
				UpdateBtnText();
				// Comes last, after the list rows and supporting items are in place;
				// TroublesPopulate reads _device quantities and finishes with SetTroublesOnly.
				TroublesPopulate(Bank);
			}

			// Also reached when _device is null, in which case this call added nothing to
			// _assistant.
			return _assistant.GenerateRegistration(this.ScreenId, this.Hidden);
		}
		#endregion
	}
}
