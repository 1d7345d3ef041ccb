/*
 * Connects the status window's variant items to its detector controls and to the cells of its
 * partition and UO list views, and raises the requests that open other screens. Linkage(Control,
 * VariantItem) fills a control. Detector controls get zone status and a tooltip. Other controls
 * get a range, a value, a color and a Validating handler, and OnControlValidating writes edited
 * values back through _assistant. Linkage(lead, row, column, item) builds list sub-items, and the
 * row-number column refreshes row state and menus through SetTroubleStatus. GetCDIControl builds
 * or reuses detector controls inside _containers, which it indexes from 1. GetTroublesVariantNames
 * collects the status variant names of allocated accessories.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using Validator = TeldaNix.Configuration.Services.Validator;
using CDICommonLib;
using TeldaNix.Configuration.Data.Authorization;
using LightSysPlus.Properties;
using GlacialComponents.Controls.GlacialListView;
using System.Drawing;
using Resources = LightSysPlus.Properties.Resources;
using DetectorsWindow = WiCommPro.DetectorsWindow;

namespace LightSysPlus
{
	/// <summary>
	/// Summary description for StatusWindow.
	/// </summary>
	public partial class StatusWindow :
		TeldaNix.Configuration.Forms.Controls.FormEx,
		TeldaNix.Configuration.Common.IScreen,
		TeldaNix.Configuration.Common.IWindowIdentifier
	{
		public Guid ScreenId { get { return _screen_id; } }

		public bool OnlineBinding { get { return true; } }
		/// <summary>
		/// Shorthand overload: the result code starts as Success and is thrown away, so callers get
		/// only the list.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection Direction) { tagOperationResult Result = tagOperationResult.Success; return GetItems(Direction, ref Result); }
		/// <summary>
		/// Receive returns null. Send builds a new list of every item from _assistant. Any other
		/// direction hands back the stored _assistantFirstItems list itself, not a copy.
		/// </summary>
		public List<VariantItem> GetItems(tagOperationDirection Direction, ref tagOperationResult Result)
		{
			if (Direction == tagOperationDirection.Receive)
			{
				return null;
			}

			List<VariantItem> Items = null;

			if (Direction == tagOperationDirection.Send)
			{
				Items = _assistant.GetItems(TagItemFilter.All, false);
			}
			else
			{
				Items = _assistantFirstItems;
			}

			return Items;
		}

		// 設定Trouble燈號包含背景
		private void SetTroubleStatus(int lead, int row, VariantItem item)
		{
			// Only the partition and UO leads are handled; any other lead does nothing. The row's
			// value string is parsed into an args object kept on the row Tag, and row must be a
			// valid index into the view's items.
			if (lead == LEAD_PARTITION)
			{
				
				GLListView glkListView = (GLListView)GetGlacialViewByLead(lead);
				if (glkListView != null)
				{
					GLVItem list_item = glkListView.Items[row];
					StatusPartitionArgs partition = new StatusPartitionArgs((string)item.Value);
					list_item.Tag = partition;

					GLVItem selected_item = null;
					if (glkListView.SelectedItems.Count > 0)
					{
						selected_item = glkListView.SelectedItems[0];
					}

					// change menu strip item text
					if (selected_item != null && glkListView.Items.IndexOf(selected_item) == row)
					{
						// The menu changes only when the updated row is the selected row. An armed
						// or home-stay partition offers Disarm, gated by the user's Disarm right;
						// otherwise it offers Arm, gated by the Arm right.
						if (partition.Armed || partition.HomeStay)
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

					// 設定格子色
					ChangeListItemBackColor(lead, row, partition.Exists ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
				}

				// Runs for the partition lead even when no view is found. The UO branch never
				// refreshes the trouble icon.
				UpdateStatusTroubleLedIcon();
			}
			else if (lead == LEAD_UO)
			{
				GLListView glkListView = (GLListView)GetGlacialViewByLead(lead);
				if (glkListView != null)
				{

					GLVItem list_item = glkListView.Items[row];
					StatusUOArgs uoargs = new StatusUOArgs((string)item.Value);
					list_item.Tag = uoargs;

					GLVItem selected_item = null;
					if (glkListView.SelectedItems.Count > 0)
					{
						selected_item = glkListView.SelectedItems[0];
					}

					// change menu strip item text
					if (selected_item != null && glkListView.Items.IndexOf(selected_item) == row)
					{
						// An active output sets the Active menu item, and an inactive one sets the
						// Deactive item instead. Both depend on the UO right, and the other item
						// is left as it was.
						if (uoargs.Active == true)
						{
							toolStripMenuItemUOActive.Text = Resources.ACTIVE_TEXT;
							toolStripMenuItemUOActive.Enabled = _access_rights.User.UO;
						}
						else
						{
							toolStripMenuItemUODeactive.Text = Resources.DEACTIVE_TEXT;
							toolStripMenuItemUODeactive.Enabled = _access_rights.User.UO;
						}
					}



					// 設定格子色
					ChangeListItemBackColor(lead, row, uoargs.Exists ? ColorStylePicker.BackColor : ColorStylePicker.ReadOnlyColor);
				}
			}
		}

		/// <summary>
		/// A null item hides a detector control and colors any other control invalid, then stops.
		/// Exceptions are logged and not rethrown.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			try
			{
				// Without an item, a detector control is hidden and other controls are marked
				// invalid; nothing more is done.
				if (item == null)
				{
					if (_assistant.InboundInterface(control, typeof(ICDI)))
					{
						control.Visible = false;
						return;
					}

					Validator.SetColor(control, false);
					return;
				}

				// A detector control takes its zone status first and is then linked to _assistant
				// by its Tag, the ZCDID string, rather than by the control itself.
				if (_assistant.InboundInterface(control, typeof(ICDI)))
				{
					SetZoneStatus((ICDI)control, item);

					_assistant.Linkage(control.Tag, item);
				}
				else
				{
					// The command's range is applied before the value is written. If writing the
					// value fails, the control is colored invalid instead of taking the item's
					// color.
					TeldaNix.Configuration.Data.Device.Command command = _assistant.GetCommand(item);
					Collector.SetControlRange(control, command);

					if (Collector.SetControlValue(control, item))
					{
						_assistant.SetColor(control, item);
					}
					else
					{
						Validator.SetColor(control, false);
					}

					// Validating fires only when CausesValidation is true, and that event is how
					// edits reach OnControlValidating.
					control.CausesValidation = true;
					// The handler is removed before it is added, so linking the same control again
					// keeps one Validating subscription.
					control.Validating -= new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
					control.Validating += new System.ComponentModel.CancelEventHandler(this.OnControlValidating);
					_assistant.Linkage(control, item);
				}

				// The tooltip is set after linking, and only for detector controls.
				if (_assistant.InboundInterface(control, typeof(ICDI)))
				{
					SetDetectorTootTip(control, item);
				}

			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
		}
		/// <summary>
		/// Returns a new sub-item for the label or status column, and an empty sub-item for any
		/// other column. It returns null for the row-number column, which updates the row Tag and
		/// menus instead. It also returns null for a null item, an unknown lead or an exception.
		/// </summary>
		private object Linkage(int lead, int row, int column, VariantItem item)
		{
			object o = null;
			try
			{
				if (lead == LEAD_PARTITION)
				{
					GLVSubItem write_item = new GLVSubItem();
					if (item != null)
					{
						if (column == PARTITION_COLUMN_INDEX_LABEL)
						{
							write_item.Text = (string)item.Value;
						}
						else if (column == PARTITION_COLUMN_INDEX_STATUS)
						{
							SetPartitionStatusText(write_item, item);
						}
						else if (column == NO_COLUMN_INDEX)
						{
							// The row-number column has no cell text, so null is returned and the
							// row state is refreshed instead.
							write_item = null;
							SetTroubleStatus(lead, row, item);
						}

						o = write_item;

						_assistant.Linkage(lead, row, column, item);
						_assistant.SetColor(lead, column, write_item, item);
					}
					else
					{
						// The invalid-colored sub-item is not returned; o stays null, so the
						// caller gets nothing for this cell.
						Validator.SetColor(write_item, false);
					}
				}
				else if (lead == LEAD_UO)
				{
					GLVSubItem write_item = new GLVSubItem();
					if (item != null)
					{
						if (column == UO_COLUMN_INDEX_LABEL)
						{
							write_item.Text = (string)item.Value;
						}
						else if (column == UO_COLUMN_INDEX_STATUS)
						{
							SetUOStatusText(write_item, item);
						}
						else if (column == NO_COLUMN_INDEX)
						{
							write_item = null;
							SetTroubleStatus(lead, row, item);
						}

						o = write_item;

						_assistant.Linkage(lead, row, column, item);
						_assistant.SetColor(lead, column, write_item, item);
					}
					else
					{
						Validator.SetColor(write_item, false);
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}
			return o;
		}

		/// <summary>
		/// Wraps the single variant name in a list. With no subscribers, nothing is raised.
		/// </summary>
		private void FireRequestScreenPopupEvent(Type screen_type, string variant_name, bool popup_only, bool select_full_row, Color backcolor, Color forecolor)
		{
			string str = screen_type.FullName;

			if (RequestScreenPopup != null)
			{
				List<string> variant_names = new List<string>();
				variant_names.Add(variant_name);

				RequestScreenPopup(this, new RequestScreenPopupArgs(str, variant_names, popup_only, select_full_row, backcolor, forecolor));
			}
		}
		/// <summary>
		/// Same request with popup_only and select_full_row both false.
		/// </summary>
		private void FireRequestScreenPopupEvent(Type screen_type, string variant_name, Color backcolor, Color forecolor)
		{
			FireRequestScreenPopupEvent(screen_type, variant_name, false, false, backcolor, forecolor);
		}

		// 取得控制項編號
		private string GetCDIID(int index)
		{
			// For example, index 3 gives "ZCDID3". The string becomes the detector's Tag, which
			// GetCDIControl(object) and the mouse handlers match on.
			return string.Format("ZCDID{0}", index);
		}
		/// <summary>
		/// The command Offset is 1-based and is turned into a 0-based zone index. Only offsets
		/// below the panel's zone count respond. For example, Offset 5 gives index 4 and reads the
		/// status of zone 5.
		/// </summary>
		private void OnCDIControlMouseDown(object sender, MouseEventArgs e)
		{
			Control control = (Control)sender;
			VariantItem control_item = _assistant.GetItem(control.Tag);
			int offset = _assistant.GetCommand(control_item).Offset - 1;
			if (offset < _device.Panel.Quantities.Zones)
			{
				if (e.Button == MouseButtons.Right)
				{
					VariantItem variant_item = _assistant.GetItem(VariantNames.Status.GetZone(offset + 1));
					if (variant_item == null) { return; }

					StatusZoneArgs zone = new StatusZoneArgs((string)variant_item.Value);

					// The menu offers Unbypass for a bypassed zone and Bypass otherwise. Its Tag
					// keeps the clicked control for the menu's click handler.
					bypassToolStripMenuItem.Text = zone.Bypass ? Resources.MTNU_UNBYPASS_TEXT : Resources.MENU_BYPASS_TEXT;
					bypassToolStripMenuItem.Enabled = _access_rights.User.Bypass;
					bypassToolStripMenuItem.Tag = control;
					contextMenuStripZoneBypass.Show(control, new Point(e.X, e.Y));
				}
			}
		}
		/// <summary>
		/// Double-clicking a zone detector asks for the detectors window, with that zone's label
		/// variant selected as a full row.
		/// </summary>
		protected void OnCDIControlDoubleClick(object sender, EventArgs e)
		{
			Control control = (Control)sender;
			VariantItem control_item = _assistant.GetItem(control.Tag);
			int offset = _assistant.GetCommand(control_item).Offset - 1;
			if (offset < _device.Panel.Quantities.Zones)
			{
				string variant_name = VariantNames.Zone.GetLabel(offset + 1);

				FireRequestScreenPopupEvent(typeof(DetectorsWindow), variant_name, false, true, GUI.ScreenPopupCellBackColor, GUI.ScreenPopupCellForeColor);
			}
		}

		
		/// <summary>
		/// Returns null if the serial is not legal, if there is no CDI manager, if the serial fails
		/// validation, if the manager gives no control, or if an exception is logged. Otherwise the
		/// control is styled, tagged with its ZCDID string and wired to the mouse handlers.
		/// </summary>
		private ICDI GenerateControlBySerialNumber(string sn, int index)
		{
			ICDI instance = null;

			try
			{
				if (SerialCode.Legality(sn) && _cdi_manager != null)
				{
					SerialCode serialcode = new SerialCode(sn, tagSerialLogic.Accessories);

					if (serialcode.Validate())
					{
						Control control = (Control)_cdi_manager.GetControl(sn, false);
						if (control != null)
						{
							control.BackColor = Color.Transparent;
							control.Dock = DockStyle.Fill;
							((ICDI)control).StatusColor = Color.FromArgb(224, 224, 224);
							((ICDI)control).BlinkColor = Color.Transparent;
							((ICDI)control).BlinkRate = 500;
							((ICDI)control).Blink = false;
							control.Visible = true;
							control.Tag = GetCDIID(index);

							control.DoubleClick += new System.EventHandler(this.OnCDIControlDoubleClick);
							control.MouseDown += new MouseEventHandler(this.OnCDIControlMouseDown);

							instance = (ICDI)control;
						}
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
			}

			return instance;
		}
		/// <summary>
		/// Takes the first child of each container and skips empty ones, so positions in the result
		/// need not match container positions.
		/// </summary>
		private List<Control> GetCDIControls()
		{
			List<Control> controls = new List<Control>();
			foreach (Control container_control in _containers)
			{
				if (container_control.Controls.Count > 0)
				{
					Control control = (Control)container_control.Controls[0];

					controls.Add(control);
				}
			}

			return controls;
		}
		/// <summary>
		/// Returns the first detector whose Tag equals the given value, or null if none does.
		/// </summary>
		private Control GetCDIControl(object varient)
		{
			Control cdi = null;

			foreach (Control container_control in _containers)
			{
				if (container_control.Controls.Count > 0)
				{
					Control control = (Control)container_control.Controls[0];

					if (control.Tag.Equals(varient))
					{
						cdi = control;
						break;
					}
				}
			}

			return cdi;
		}
		/// <summary>
		/// index is 1-based into _containers, and a null item yields an empty serial. When no
		/// control can be built from the serial, a generic detector with the same styling and
		/// handlers stands in, except in the all-zero-serial case.
		/// </summary>
		private Control GetCDIControl(VariantItem logic_item, int index)
		{
			string sn = string.Empty;
			if (logic_item != null)
			{
				sn = (string)logic_item.Value;
			}
			ICDI instance = GenerateControlBySerialNumber(sn, index);

			Control cdi = null;
			// When nothing was built and the serial is the all-zero literal, the container's
			// current detector is removed and disposed, and null is returned.
			if (instance == null && sn == "00000000000")
			{
				if (index >= 1 && index <= _containers.Count)
				{
					Control container = _containers[index - 1];

					if (container != null && container.Controls.Count > 0)
					{
						Control control = container.Controls[0];

						if (control != null)
						{
							container.Controls.Remove(control);
							control.Dispose();
						}
					}
				}

				return cdi;
			}
			else if (instance == null)
			{
				TeldaNix.Configuration.Forms.Controls.Security.Default.Generic detector = new TeldaNix.Configuration.Forms.Controls.Security.Default.Generic
				{
					BackColor = Color.Transparent,
					Dock = DockStyle.Fill,
					StatusColor = Color.FromArgb(224, 224, 224),
					BlinkColor = Color.Transparent,
					BlinkRate = 500,
					Blink = false
				};
				detector.Visible = true;
				detector.Tag = GetCDIID(index);

				detector.DoubleClick += new System.EventHandler(this.OnCDIControlDoubleClick);
				detector.MouseDown += new MouseEventHandler(this.OnCDIControlMouseDown);
				instance = detector;
			}

			// The multi-tech detector type is applied only when it is not None.
			TagMultiDetectorType detector_type = _assistant.GetMutiTechDetectorType(_bank, index, sn);
			if (detector_type != TagMultiDetectorType.None)
			{
				instance.MultiDetectorType = detector_type;
			}

			Control child = (Control)instance;
			Control parent = _containers[index - 1];
			// 强制显示
			var oldView = instance.GetType().GetField("oldView");
			// Type.GetField with only a name finds public fields only. If the instance has a
			// public oldView field, it is set to false.
			if (oldView != null)
			{
				oldView.SetValue(instance, false);
			}
			// Control.OnResize is protected, so it is called through reflection on the new
			// instance before the instance is placed in a container.
			typeof(Control).GetMethod("OnResize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(instance, new object[] { EventArgs.Empty });
			// If the container already holds a control of the same type, that control is shown and
			// returned, and the new instance is dropped. Otherwise the old child is removed and
			// disposed, and the new one takes its place; an empty container simply receives it.
			if (parent.Controls.Count > 0)
			{
				Control target = parent.Controls[0];

				if (target.GetType() == child.GetType())
				{
					target.Visible = true;

					cdi = target;
				}
				else
				{
					parent.Controls.Remove(target);
					target.Dispose();

					// For the all-zero serial, the old control is still removed, but the new one
					// is not added, though it is still returned.
					if (sn != "00000000000")
					{
						parent.Controls.Add(child);
					}
					cdi = child;

					parent.Refresh();

				}


			}
			else
			{
				parent.Controls.Add(child);
				cdi = child;

			}

			return cdi;
		}

		/// <summary>
		/// A valid value is stored through _assistant. An invalid one cancels the event, which
		/// under Windows Forms keeps focus on the control. In both cases the color shows the
		/// result.
		/// </summary>
		private void OnControlValidating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Control control = (Control)sender;

			object value = Collector.GetControlValue(control);
			bool valid = _assistant.ValidateValue(control, value);
			if (valid)
			{
				_assistant.SetValue(control, value);
			}
			else
			{
				e.Cancel = true;
			}

			Validator.SetColor(control, valid);
		}
		
		// 取得疑難雜項
		private List<string> GetTroublesVariantNames(BankStorage Bank)
		{
			// Names come in a fixed order: system status, zones, key fobs, keypads, sirens, GSM,
			// COB, IPC, MAT, voice module, outputs, expanders, power supplies, wireless modules,
			// readers, door openers, PSTN and repeaters.
			List<string> names = new List<string>();
			names.Add(VariantNames.Status.System);

			
			// Each loop runs up to the panel's quantity for that kind and checks the allocation
			// string by 0-based index, while status names use 1-based numbers. For example,
			// allocated zone index 0 adds GetZone(1).
			AllocationAccessory alloc = new AllocationAccessory();
			
			alloc.Value = (string)Bank.GetItem(VariantNames.Zone.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.Zones; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetZone(index + 1));
				}
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.KeyFOB.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.KeyFOBs; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetKeyfob(index + 1));
				}
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.Keypad.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.KeyPads; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetKeypad(index + 1));
				}
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.Sounders.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.Sirens; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetSiren(index + 1));
				}
			}

			// A module is included when its type value is non-null and is not "NONE" after
			// trimming.
			if ((Bank.GetItem(VariantNames.GSM.GetType).Value != null) && (((string)Bank.GetItem(VariantNames.GSM.GetType).Value).Trim() != "NONE"))
			{
				names.Add(VariantNames.Status.GSM);
			}

			if ((Bank.GetItem(VariantNames.COB.GetType).Value != null) && (((string)Bank.GetItem(VariantNames.COB.GetType).Value).Trim() != "NONE"))
			{
				names.Add(VariantNames.Status.COB);
			}

			// IPC status is added whatever the bank holds.
			names.Add(VariantNames.Status.IPC);

			if ((Bank.GetItem(VariantNames.MAT.LrtType).Value != null) && (((string)Bank.GetItem(VariantNames.MAT.LrtType).Value).Trim() != "NONE"))
			{
				names.Add(VariantNames.Status.MAT);
			}

			if ((Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value != null) && (((string)Bank.GetItem(VariantNames.VoiceModule.GetTypes).Value).Trim() != "NONE"))
			{
				names.Add(VariantNames.Status.GetVoiceModule);
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.Output.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.Outputs; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetOutput(index + 1));
				}
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.ZoneExpander.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.Expanders; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetZoneExpander(index + 1));
				}
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.BusExpander.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.BusZoneExpanders; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetBusExpander(index + 1));
				}
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.OutputExpender.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.OutputExpanders; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetOutputExpander(index + 1));
				}
			}
			
			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.PowerSupply.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.PowerSupply; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetPowerSupply(index + 1));
				}
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.Receiver.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.WirelessModule; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetWirelessModule(index + 1));
				}
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.ProximityReader.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.ProximityReader; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetKeyReader(index + 1));
				}
			}// 感应读卡器

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.DoorOpener.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.DoorOpener; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetDoorOpener(index + 1));
				}
			}// 开关锁线

			if ((Bank.GetItem(VariantNames.PSTN.GetTModemType).Value != null) && (((string)Bank.GetItem(VariantNames.PSTN.GetTModemType).Value).Trim() != "NONE"))
			{
				names.Add(VariantNames.Status.PSTN);
			}

			alloc = new AllocationAccessory();
			alloc.Value = (string)Bank.GetItem(VariantNames.Repeater.Allocated).Value;
			for (int index = 0; index < _device.Panel.Quantities.Repeaters; index++)
			{
				if (alloc.IsExists(index))
				{
					names.Add(VariantNames.Status.GetRepeater(index + 1));
				}
			}

			// Every kind is read from the Bank passed in, not from _bank, while quantities come
			// from _device.
			return names;
		}// 取得疑難雜項結束
	}
}
