/*
 * Builds and refreshes a device status screen from a bank of variant items, and implements the
 * screen interface members around it. Populate picks one of three fill paths: bank_populate when
 * the screen is not editable, default_populate before any item has been posted or while offline,
 * and posted_populate after a Post while online. Each path fills the partition and output lists,
 * links zone, clock and keypad controls to items, and adds the items the screen follows to the
 * assistant's bank before asking the assistant for a registration. Post routes single incoming
 * items to a control, a CDI tag or a list cell, and sets _posted so the next online Populate takes
 * the posted path. SetDevice must run before Populate and SetAutorization, because both read
 * _device.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Reflection;

//Add these namespaces...
//-----------------------
using TeldaNix.Configuration.Data;
using CDI = TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.BaseClass;
using Authorization = TeldaNix.Configuration.Data.Authorization;
using Audio = TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Connectivity;
//-----------------------
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
//-----------------------
using WiCommPro.Properties;
using System.Linq;
using GlacialComponents.Controls.GlacialListView;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using Label = System.Windows.Forms.Label;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
	public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
	{
		#region STATUS_WINDOW_TAG

		/// <summary>
		/// Fills the screen before anything is posted, or when the device is offline. Partition
		/// status cells, the clock and the keypad beep checkboxes are bound to Bank.GetDefault
		/// values rather than current items. If _device is null the controls are left as they are
		/// and only the registration is produced.
		/// </summary>
		Registration default_populate(BankStorage Bank, bool need_save)
		{
			SerializeTypeConvert converter = new SerializeTypeConvert();

			if (_device != null)
			{
				_bank = Bank;

				// Each call appends one row per partition, so clearing first keeps repeated
				// Populate calls from stacking duplicate rows.
				glacialListViewPartitions.Items.Clear();
                int zones;
                for (int index = 0; index < _device.Panel.Quantities.Partitions; index++)
				{
				    _assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(index + 1), TagItemBehavior.Stored));

					// A row holds three sub items in column order: 1-based id, label and status;
					// for index 0 the id text is converter.ToString(1).
					GLVItem item = new GLVItem();
					GLVSubItem subItemId = new GLVSubItem(converter.ToString(index + 1));
					GLVSubItem subItemLabel = (GLVSubItem)Linkage(LEAD_PARTITION, index, PARTITION_COLUMN_INDEX_LABEL, _assistant.Bank.GetItem(VariantNames.Partition.GetLabel(index + 1), TagItemBehavior.Stored));
					GLVSubItem subItemStatus = (GLVSubItem)Linkage(LEAD_PARTITION, index, PARTITION_COLUMN_INDEX_STATUS, Bank.GetDefault(VariantNames.Status.GetPartition(index + 1)));
					item.SubItems.Add(subItemId);
					item.SubItems.Add(subItemLabel);
					item.SubItems.Add(subItemStatus);
					glacialListViewPartitions.Items.Add(item);

					// A second Linkage for the same row with NO_COLUMN_INDEX, whose return value
					// is not kept.
					Linkage(LEAD_PARTITION, index, NO_COLUMN_INDEX, Bank.GetDefault(VariantNames.Status.GetPartition(index + 1)));
				    
				}

				for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(index + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(index + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)));
				}

				zones = _device.Panel.Quantities.Zones;
				// Expander zones continue the zone numbering after the panel zones: with 32 zones
				// and 8 expanders, index runs 32..39 and the variant names use 33..40.
				for (int index = zones; index < zones + _device.Panel.Quantities.Expanders; index++)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(index + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(index + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)));
				}

				// Each zone's control is found by GetCDIControl from its serial item and 1-based
				// number, then bound to that zone's status item.
				for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
				{
					Control control = GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)), index + 1);
					Linkage(control, Bank.GetItem(VariantNames.Status.GetZone(index + 1)));
				}

				Linkage(labelDeviceClock, Bank.GetDefault(VariantNames.Status.Clock));

				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.Buzzer));
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ChimeOff));
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion),TagItemBehavior.Stored);
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode),TagItemBehavior.Stored);
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetPanelRestart),TagItemBehavior.Stored);
				for (int index = 0; index < _device.Panel.Quantities.KeyPads; ++index)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(index + 1)));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(index + 1)),TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)));
				}

				// Exactly three checkboxes are linked, whatever KeyPads count drove the loop
				// above.
				Linkage(checkBoxKeypadExEn01, Bank.GetDefault(VariantNames.Status.GetKeypadExEnBeep(1)));
				Linkage(checkBoxKeypadExEn02, Bank.GetDefault(VariantNames.Status.GetKeypadExEnBeep(2)));
				Linkage(checkBoxKeypadExEn03, Bank.GetDefault(VariantNames.Status.GetKeypadExEnBeep(3)));

                zones = _device.Panel.Quantities.Zones;
                for (int index = zones; index < zones + _device.Panel.Quantities.Expanders; index++)
				{
                    Control control = GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)), index + 1);
                    Linkage(control, Bank.GetDefault(VariantNames.Status.GetZone(index + 1)));
                }


                glacialListViewOutputsStatus.Items.Clear();
				// Wired and X10 outputs share one numbering: with 4 wired and 2 X10 outputs there
				// are six rows, numbered 1..6.
				for (int index = 0; index < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; index++)
				{
					
					_assistant.Bank.Add(Bank.GetItem(VariantNames.UO.GetLabel(index + 1)), TagItemBehavior.Stored);

					GLVItem item = new GLVItem();
					GLVSubItem subItemId = new GLVSubItem(converter.ToString(index + 1));
					GLVSubItem subItemLabel = (GLVSubItem)Linkage(LEAD_UO, index, UO_COLUMN_INDEX_LABEL, _assistant.Bank.GetItem(VariantNames.UO.GetLabel(index + 1), TagItemBehavior.Stored));
					GLVSubItem subItemStatus = (GLVSubItem)Linkage(LEAD_UO, index, UO_COLUMN_INDEX_STATUS, Bank.GetItem(VariantNames.Status.GetUO(index + 1)));
					item.SubItems.Add(subItemId);
					item.SubItems.Add(subItemLabel);
					item.SubItems.Add(subItemStatus);
					glacialListViewOutputsStatus.Items.Add(item);

					Linkage(LEAD_UO, index, NO_COLUMN_INDEX, Bank.GetItem(VariantNames.Status.GetUO(index + 1)));
				}

                // for wcg DoorLock need add for recieve 
                for (int i = 0; i < _device.Panel.Quantities.DoorLock; i++)
                {
                    var currentIndex = i+1;
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetSerialCode(currentIndex)),
                        TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetLabel(currentIndex)),
                        TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetPartition(currentIndex)),
                        TagItemBehavior.Stored);
                }

                // Button text and troubles are refreshed only while online; offline the lists and
                // links are still built.
                if (_online)
				{
					UpdateBtnText();
					TroublesPopulate(Bank);
				}
			}

			// This registration also carries the trouble variant names from
			// GetTroublesVariantNames.
			return _assistant.GenerateRegistration(ScreenId, this.Hidden, GetTroublesVariantNames());
		}

		/// <summary>
		/// Rebuilds the screen after items have been posted while online. Status bindings use the
		/// assistant's current items (_assistant.GetItem) instead of bank defaults. It also enables
		/// remote reset from the partition states and masks zones as described below.
		/// </summary>
		Registration posted_populate(BankStorage Bank, bool need_save)
		{
			SerializeTypeConvert converter = new SerializeTypeConvert();

			if (_device != null)
			{
				_bank = Bank;

				glacialListViewPartitions.Items.Clear();
				// Set to true as soon as any partition status reports ResetRequired; it alone
				// decides buttonRemoteReset.Enabled after the loop.
				bool any_partition_should_reset = false;
                int zones;
                VariantItem io_expander_assigned;
                for (int index = 0; index < _device.Panel.Quantities.Partitions; index++)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Partition.GetLabel(index + 1)), TagItemBehavior.Stored);

					GLVItem item = new GLVItem();
					GLVSubItem subItemId = new GLVSubItem(converter.ToString(index + 1));
					GLVSubItem subItemLabel = (GLVSubItem)Linkage(LEAD_PARTITION, index, PARTITION_COLUMN_INDEX_LABEL, _assistant.Bank.GetItem(VariantNames.Partition.GetLabel(index + 1), TagItemBehavior.Stored));
					GLVSubItem subItemStatus = (GLVSubItem)Linkage(LEAD_PARTITION, index, PARTITION_COLUMN_INDEX_STATUS, _assistant.GetItem(VariantNames.Status.GetPartition(index + 1)));
					item.SubItems.Add(subItemId);
					item.SubItems.Add(subItemLabel);
					item.SubItems.Add(subItemStatus);
					glacialListViewPartitions.Items.Add(item);
					
					Linkage(LEAD_PARTITION, index, NO_COLUMN_INDEX, _assistant.GetItem(VariantNames.Status.GetPartition(index + 1)));

                    // The same status item is read back from the assistant and decoded by
                    // GetPartitionStatus to test ResetRequired.
                    VariantItem item_partition = _assistant.GetItem(VariantNames.Status.GetPartition(index + 1));
                    var status = GetPartitionStatus(item_partition);

					if (status.ResetRequired)
					{
                        any_partition_should_reset = true;
					}
				}

				// With zero partitions the loop never runs and the button ends disabled.
				buttonRemoteReset.Enabled = any_partition_should_reset;

				for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(index + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(index + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)));
				}

                zones = _device.Panel.Quantities.Zones;
                for (int index = zones; index < zones + _device.Panel.Quantities.Expanders; index++)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetLabel(index + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetPartition(index + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)));
				}
                
				for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
				{
					VariantItem serialItem = Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1));
					VariantItem zoneItem = Bank.GetItem(VariantNames.Status.GetZone(index + 1));

					// When the serial value equals this literal, the zone status item's value is
					// overwritten with the dash text before linking, so the bound control shows
					// dashes; the write goes into the bank item itself.
					if( serialItem.Value.Equals("00000000000"))
					{
						zoneItem.Value = "-------";
					}

                    Control control = GetCDIControl(serialItem, index + 1);
                    Linkage(control, zoneItem);
                }

                for (int i = 0; i < _device.Panel.Quantities.DoorLock; i++)
                {
                    var currentIndex = i + 1;
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetSerialCode(currentIndex)),
                        TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetLabel(currentIndex)),
                        TagItemBehavior.Stored);
                    _assistant.Bank.Add(Bank.GetItem(VariantNames.DoorLock.GetPartition(currentIndex)),
                        TagItemBehavior.Stored);
                }

                Linkage(labelDeviceClock, _assistant.GetItem(VariantNames.Status.Clock));

				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.Buzzer));
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ChimeOff));
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.BoxTamper));
				// Unlike default_populate, panel version, service mode and panel restart are added
				// here without TagItemBehavior.Stored.
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Diagnostics.PanelVersion));
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.ServiceMode));
				_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetPanelRestart));
				for (int index = 0; index < _device.Panel.Quantities.KeyPads; ++index)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Status.GetKeypadExEnBeep(index + 1)));
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetLabel(index + 1)), TagItemBehavior.Stored);
					_assistant.Bank.Add(Bank.GetItem(VariantNames.Keypad.GetSerialCode(index + 1)));
				}

				Linkage(checkBoxKeypadExEn01, _assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(1)));
				Linkage(checkBoxKeypadExEn02, _assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(2)));
				Linkage(checkBoxKeypadExEn03, _assistant.GetItem(VariantNames.Status.GetKeypadExEnBeep(3)));

                zones = _device.Panel.Quantities.Zones;
                // Expander zones are linked only when the IOExpander.Allocated item and its value
                // exist. A trimmed value of "1" links their real status; any other value sets each
                // expander zone status to dashes first. A null item or value links no expander
                // zone at all.
                io_expander_assigned = Bank.GetItem(VariantNames.IOExpander.Allocated);
				if (io_expander_assigned != null && io_expander_assigned.Value != null)
				{
					if (io_expander_assigned.Value.ToString().Trim().Equals("1"))
					{
                        for (int index = zones; index < zones + _device.Panel.Quantities.Expanders; index++)
						{
                            Control control = GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)), index + 1);
                            Linkage(control, Bank.GetItem(VariantNames.Status.GetZone(index + 1)));
                        }
                    }
                    else
					{
                        for (int index = zones; index < zones + _device.Panel.Quantities.Expanders; index++)
						{
							VariantItem item_zone = _assistant.GetItem(VariantNames.Status.GetZone(index + 1));
							item_zone.Value = "-------";
							Control control = GetCDIControl(Bank.GetItem(VariantNames.Zone.GetSerialCode(index + 1)), index + 1);
							Linkage(control, item_zone);
						}
					}
				}
				
				glacialListViewOutputsStatus.Items.Clear();
				for (int index = 0; index < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; index++)
				{
					_assistant.Bank.Add(Bank.GetItem(VariantNames.UO.GetLabel(index + 1)), TagItemBehavior.Stored);

					GLVItem item = new GLVItem();
					GLVSubItem subItemId = new GLVSubItem(converter.ToString(index + 1));
					GLVSubItem subItemLabel = (GLVSubItem)Linkage(LEAD_UO, index, UO_COLUMN_INDEX_LABEL, _assistant.Bank.GetItem(VariantNames.UO.GetLabel(index + 1), TagItemBehavior.Stored));
					GLVSubItem subItemStatus = (GLVSubItem)Linkage(LEAD_UO, index, UO_COLUMN_INDEX_STATUS, Bank.GetItem(VariantNames.Status.GetUO(index + 1)));
					item.SubItems.Add(subItemId);
					item.SubItems.Add(subItemLabel);
					item.SubItems.Add(subItemStatus);
					glacialListViewOutputsStatus.Items.Add(item);

					Linkage(LEAD_UO, index, NO_COLUMN_INDEX, Bank.GetItem(VariantNames.Status.GetUO(index + 1)));
				}

				// Called without an online check because Populate reaches this path only when
				// _online is true.
				UpdateBtnText();
				TroublesPopulate(Bank);
			}

			// This registration is generated without trouble variant names.
			return _assistant.GenerateRegistration(ScreenId, this.Hidden);
		}


		/// <summary>
		/// Shorthand for need_save false with an Unknown dispatcher.
		/// </summary>
		public Registration Populate(BankStorage Bank)
		{
			return Populate(Bank, false, tagPopulationDispatch.Unknown);
		}

		/// <summary>
		/// Path choice: not editable → bank_populate; editable and not posted → default_populate;
		/// posted and online → posted_populate plus door lock panel setup; posted and offline →
		/// default_populate. Layout is suspended around the fill, the save flag is set afterwards,
		/// and PopulateFinished fires last.
		/// </summary>
		public Registration Populate(BankStorage Bank, Boolean need_save, tagPopulationDispatch dispatcher)
		{
			_assistant.SuspendLayout(this);

			Registration reg = null;

			if (!_editable)
				reg = bank_populate(Bank, need_save);

			else if (_posted == false)
			{
				reg = default_populate(Bank, need_save);
			}
			else if (_online == true)
			{
				reg = posted_populate(Bank, need_save);

                // The door lock panel shows only when VersionEnable accepts the DoorLock.Allocated
                // item; that same item then goes to EnabeledDoorLocks.
                if (VersionEnable(Bank.GetItem(VariantNames.DoorLock.Allocated)))
                {
                    panelDoorLocks.Visible = true;
                    EnabeledDoorLocks(Bank.GetItem(VariantNames.DoorLock.Allocated));
                }
                else
                {
                    panelDoorLocks.Visible = false;
                }
            }
			else
			{
				reg = default_populate(Bank, need_save);
			}

			_assistant.ResumeLayout(this);

			// The save request is applied after ResumeLayout, once the controls are filled.
			if (need_save) _assistant.NeedSave();

			if (PopulateFinished != null)
				PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));

			return reg;
		}

		/// <summary>
		/// Forwards to the single-argument overload below, whose body is empty, so a bundle leaves
		/// the screen unchanged.
		/// </summary>
		public void Populate(Bundle Bundle, bool need_save)
		{
			this.Populate(Bundle);
		}

		public void Populate(Bundle Bundle)
		{
		}

		/// <summary>
		/// Sets _posted first, then tries three lookups in order: a direct control, a CDI tag, then
		/// a list cell given by lead, row and column; the first match wins. With no match the item
		/// is only added to the bank. PostFinished fires in every case, followed by the keypad beep
		/// button text check.
		/// </summary>
		public void Post(VariantItem Item)
		{
			_posted = true;

			Control control = null;
			object tag = null;
			int lead = 0, row = 0, index = 0;

			if (_assistant.SearchElement(Item, ref control))
			{
				Linkage(control, Item);
			}
			else if (_assistant.SearchElement(Item, ref tag))
			{
                // When GetCDIControlZonesOnIoExpander returns true, the lookup by tag is skipped,
                // and the null check below decides whether anything is linked.
                if (GetCDIControlZonesOnIoExpander(Item) == false)
                {
                    control = GetCDIControl(tag);
                }

                if (control != null)
                    Linkage(control, Item);

				CheckSystemStatus_Detectors();

				// The item is added to the bank and troubles refreshed only for a non-null item.
				if (Item != null)
				{
					_assistant.Bank.Add(Item);
					SetTroublesOnly();
				}
			}

			else if (_assistant.SearchElement(Item, ref lead, ref row, ref index))
			{
				// The list view is chosen by lead, the cell is refreshed through the assistant,
				// and the row's trouble state follows.
				GLVSubItem subItem = (GLVSubItem)Linkage(lead, row, index, Item);
				TeldaNix.Configuration.Forms.Controls.GLListView glacialView = (TeldaNix.Configuration.Forms.Controls.GLListView)GetGlacialViewByLead(lead);
				_assistant.UpdateGLVSubItem(glacialView, row, index, subItem);

                SetTroubleStatus(lead, row, Item);

				// Detector status changes only when CheckSystemStatus_Partitions returns true.
				if (CheckSystemStatus_Partitions())
				{
					ChangeSystemStatus_Detectors();
				}

				EnableButtons();
			}
			else
			{
				_assistant.Bank.Add(Item);
				SetTroublesOnly();
				UpdateBtnText();
			}

			if (PostFinished != null)
				PostFinished(this, new ScreenPostFinishedArgs(Item));

			if (IsKeypadBeepItem(Item)) SetKpExEnBeepBtnText(true);

		}
		
		/// <summary>
		/// Stores the rights, then looks up this device by _device.Signature and this screen by its
		/// full type name, the same string the Signature property returns. If no device entry
		/// exists, _authorize_screen keeps its earlier value. The clock button always follows the
		/// user's SetClock right.
		/// </summary>
		public void SetAutorization(Authorization.AccessRights AccessRights)
		{
			_access_rights = AccessRights;
			Authorization.Device auth_dev = AccessRights.GetDevice(_device.Signature);

			if (auth_dev != null)
			{
				String my_type_name = this.GetType().FullName;
				_authorize_screen = auth_dev.GetScreen(my_type_name);
			}
			buttonSetClock.Enabled = AccessRights.User.SetClock;
		}

		public Authorization.Screen ScreenAutorization
		{
			get
			{
				return _authorize_screen;
			}
		}
		
		/// <summary>
		/// A new LegendWindow is created on each call, so SetDeviceVersion must run after this to
		/// reach it.
		/// </summary>
		public void SetDevice(Device Device)
		{
			_device = Device;
			_legend_win = new LegendWindow(Device);
			_assistant.SetDevice(Device);
		}

		public bool IsValidate()
		{
			return IsValidate(false);
		}

		/// <summary>
		/// The assistant ignores saves only while ValidateChildren runs; afterwards the flag is set
		/// to false, not to whatever it was before.
		/// </summary>
		public bool IsValidate(Boolean ForceIgnoreSave)
		{
			_assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);

			bool validate = this.ValidateChildren();

			_assistant.ForceIgnoreSaveOnControlsValidating(false);

			return validate;
		}

		public Boolean IsSaved()
		{
			return _assistant.Saved;
		}

		public void NeedSave()
		{
			_assistant.NeedSave();
		}

		public void ResetSave()
		{
			_assistant.ResetSave();
		}

		public tagWindowStatus Status
		{
			get
			{
				return tagWindowStatus.Operational;
			}
		}
		
		/// <summary>
		/// Joins class and method with a dot, e.g. _className "A" and "B" give "A.B"; either one
		/// null gives an empty string.
		/// </summary>
		string FunctionName(string funcNameIn)
		{
			string name = string.Empty;
			if ((this._className != null) && (funcNameIn != null))
			{
				name = string.Format("{0}.{1}", this._className, funcNameIn);
			}
			return name;
		}

		/// <summary>
		/// Reports the result of a panel operation in the matching status slot. Any exception,
		/// including a failed cast of Arguments[0] or an empty list, is caught and logged with the
		/// class and method name.
		/// </summary>
		public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<Object> Arguments)
		{
			try
			{
				switch (Operation)
				{
					case tagOperationType.Arm:
					case tagOperationType.Disarm:
						{
							// Arm and disarm share status slot 1. Any LastError counts as failure,
							// whatever the panel status.
							ArmDisarmArgs operationArgs = (ArmDisarmArgs)Arguments[0];
							//get runtime value of partition
							int part = operationArgs.Partition;
							string textResult = (operationArgs.LastError == null) ? Resources.ITEM_STATUS_OK_TEXT : Resources.ITEM_STATUS_ERROR_TEXT;
							SetStatusText(LEAD_PARTITION, textResult);
						}
						break;
					case tagOperationType.RemoteReset:
						{
							// Done shows the OK text and Error the error text; any other status
							// leaves the slot text unchanged.
							if (Status == tagPanelStatus.Done)
							{
								SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_OK_TEXT);
							}
							else if( (Status == tagPanelStatus.Error) || (Status == tagPanelStatus.Error) )
							{
								SetStatusText(LEAD_ACTIONS, Resources.ITEM_STATUS_ERROR_TEXT);
							}
						}
						break;
					case tagOperationType.DoorLock:
						{
							// Door lock results only log on Error, with Arguments[0] formatted
							// into the message; nothing on screen changes.
							if ((Status == tagPanelStatus.Error) || (Status == tagPanelStatus.Error) )
							{
								_ralnotixLoggingClass.ApplLog.Error($"Door lock failed - {Arguments[0]}", FunctionName(MethodBase.GetCurrentMethod().Name));
							}
						}
						break;
				}
			}
			catch (Exception exception)
			{
				_ralnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		/// <summary>
		/// Besides locking controls, this flag makes Populate take the bank_populate path when
		/// false.
		/// </summary>
		public bool Editable
		{
			get
			{
				return _editable;
			}
			set
			{
				_editable = value;
				_assistant.LockControls(!_editable, this);
			}
		}
		
		public string Signature
		{
			get
			{
				return this.GetType().FullName;
			}
		}
		
		/// <summary>
		/// The screen asks for a receive on every Populate.
		/// </summary>
		public tagAutoReceive AutoReceive
		{
			get { return tagAutoReceive.EveryPopulate; }
		}

		public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
		{}

		public bool Printable
		{
			get
			{
				return false;
			}
		}
		
		public bool Verified
		{
			get
			{
				return false;
			}
		}
		
		public bool Hidden
		{
			get
			{
				return false;
			}
		}
		
		public void Popup(ScreenPopupParameters Parameters)
		{
		}
		
		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{
		}
		
		/// <summary>
		/// A new object is built on each read with all four traffic flags false.
		/// </summary>
		public ScreenTraffic Traffic
		{
			get
			{
				return new ScreenTraffic { MultipleReceive = false, MultipleSend = false, SingleSend = false, SaveAsCopyClient = false };
			}
		}
		
		/// <summary>
		/// The only allocated name listed is Zone.Allocated.
		/// </summary>
		public Specific Specific
		{
			get
			{
				return new Specific() { AllocatedNames = { VariantNames.Zone.Allocated } };
			}
		}

		public Boolean CanCapture
		{
			get
			{
				return true;
			}
		}

		public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
		{ }

		/// <summary>
		/// Describes the actions group for export: one group titled from labelActions with three
		/// fields. Arguments are evaluated left to right, so the first Add gets key 1 and a Filed
		/// index of 1, then filed_index becomes 2, giving keys 1, 2 and 3.
		/// </summary>
		public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			// A separate Assistant is created just to trim the window title for the article name.
			Assistant asst = new Assistant();
			TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(this.ScreenId, asst.TrimLabelText(this.Text));

			int group_index = 1;
			int filed_index = 1;

			TeldaNix.Configuration.Forms.Article.Group group = new TeldaNix.Configuration.Forms.Article.Group(group_index, labelActions.Text);
			group.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, buttonBuzzer, VariantNames.Status.Buzzer));
			group.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, buttonDoorChime, VariantNames.Status.ChimeOff));
			group.Add(filed_index, new TeldaNix.Configuration.Forms.Article.Filed(filed_index++, buttonBypassMainUnitTamper, VariantNames.Status.BoxTamper));
			screen.Add(group.Index, group);

			return screen;
		}

		public void SetAudio(List<Audio.Glossary> audio_glossaries)
		{
		}

		public void SetCdi(CDI.Manager cdi_manager)
		{
			_cdi_manager = cdi_manager;
		}

		/// <summary>
		/// The legend window gets the version only if SetDevice has already created it; otherwise
		/// the value is only kept in _deviceVer.
		/// </summary>
		public void SetDeviceVersion(decimal deviceVersion)
		{
			_deviceVer = deviceVersion;
			if (_legend_win != null)
			{
				_legend_win.SetDeviceVersion(_deviceVer);
			}
		}

		/// <summary>
		/// Going offline clears _posted and both captured status flags, so Populate falls back to
		/// default_populate. Going online clears nothing, and the posted path returns only after
		/// the next Post.
		/// </summary>
		public void SetOnline(bool Online)
		{
			_online = Online;
			if (!_online)
			{
				_posted = false;
				_captured_system_status_detectors = false;
				_captured_system_status_partitions = false;
			}
		}
		
		/// <summary>
		/// Always reports this window as a device data window.
		/// </summary>
		public tagWindowIdentifier Identifier
		{
			get
			{
				return tagWindowIdentifier.DeviceDataWindow;
			}
		}
		
		#endregion
	}
}
