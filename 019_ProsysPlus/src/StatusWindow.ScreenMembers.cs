/*
 * The partial StatusWindow screen implements the host's screen contract. It fills itself from a
 * bank of variant items and accepts single posted items from the panel. It also turns user actions
 * on partitions, outputs, detectors and the clock into execute and audit requests, raised as
 * events. Post routes each item to a dynamic control, to the control behind a CDI element, or to a
 * list-view cell addressed by lead, bundle and line; an item that matches none of these is added
 * to the assistant's bank. The flags _editable, _posted and _online are shared by Populate, Post,
 * SetOnline and the Editable setter, and together they choose which fill path runs.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Resources;
using CDICommonLib;
using GlacialComponents.Controls.GlacialListView;
using GlacialComponents.Controls.GlacialTreeList;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.Audit.Additional;
using TeldaNix.Configuration.Forms.UITypeEditors;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.CDI; 
using Group = TeldaNix.Configuration.Forms.Article.Group;
using Zone = TeldaNix.Configuration.Data.Audit.Additional.Zone;
using Partition = TeldaNix.Configuration.Data.Audit.Additional.Partition;
#endregion

namespace ProsysPlus
{
	public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
	{
		#region IScreen validate functions
		/// <summary>
		/// Populate runs in three modes. A non-editable screen fills straight from the bank and
		/// returns before the layout is suspended or the save flag touched. An editable screen takes
		/// the posted path only when it is both posted and online; every other combination falls
		/// back to the default fill.
		/// </summary>
		public Registration Populate(BankStorage Bank, bool need_save, tagPopulationDispatch dispatcher)
		{
			// Runs before the mode checks, so detector visibility is adjusted even on the
			// read-only path.
			VisibleDetecorsAccordingToPanelType();

			// The early return also skips the PopulateFinished event, so listeners hear nothing
			// about read-only fills.
			if (!_editable)
				return bank_populate(Bank, need_save);

			// Layout stays suspended while the controls are refilled, and is resumed below before
			// the save flag and listeners are touched.
			_assistant.SuspendLayout(this);

			Registration registration = null;

			if (!_posted)
				registration = default_populate(Bank, need_save);
			else if (_online)
			{
				// Updating the rest of the dynamic controls according to status grid messages (trouble and memory entries).
				registration = posted_populate(Bank, need_save,
					(dispatcher == tagPopulationDispatch.Load));
			}
			else
				registration = default_populate(Bank, need_save);

			_assistant.ResumeLayout(this);

			// The screen is marked dirty only after layout has been resumed.
			if (need_save)
				_assistant.NeedSave();

			// Listeners receive the same bank that was just used for the fill.
			if (PopulateFinished != null)
				PopulateFinished(this, new ScreenPopulasteFinishedArgs(Bank));

			return registration;
		}
		/// <summary>
		/// Forwards to the single-argument overload and drops need_save.
		/// </summary>
		public void Populate(TeldaNix.Configuration.Data.Device.Bundle Bundle, bool need_save)
		{
			Populate(Bundle);
		}
		public void Populate(TeldaNix.Configuration.Data.Device.Bundle Bundle)
		{

		}
		/// <summary>
		/// _posted is set before any lookup, so even an item that matches nothing switches the next
		/// online Populate to the posted path.
		/// </summary>
		public void Post(VariantItem Item)
		{
			_posted = true;

			Control control = null;
			object element = null;
			int lead = 0;
			int bundle = 0;
			int line = 0;

			// Three lookups are tried in order: a control bound directly to the item, then an
			// element mapped to a CDI control, then a list cell given by lead, bundle and line.
			// The first match wins.
			if (_assistant.SearchElement(Item, ref control))
				Linkage(control, Item);
			else if (_assistant.SearchElement(Item, ref element))
			{
				control = GetCDIControl(element);
				// When no CDI control is found for the element, the item is neither linked nor
				// banked, but PostFinished still fires below.
				if (control != null)
				{
					Linkage(control, Item);
					CheckSystemStatus_Detectors();

					// Only a non-null item is added to the bank, and the trouble display is
					// refreshed after it.
					if (Item != null)
					{
						_assistant.Bank.Add(Item);
						SetTroublesOnly();
					}

				}
			}
			else if (_assistant.SearchElement(Item, ref lead, ref bundle, ref line))
			{
				// Items whose variant name has this prefix are logged with the one-based bundle
				// number, so bundle 0 logs as partition 1. A null value logs as an empty string.
				if (Item.VariantName.StartsWith("PSTT"))
				{
					_ralnotixLoggingClass.DrvLog.Debug("partition (from post)" + (bundle + 1).ToString() + ": " + Item.Value?.ToString(), FunctionName(MethodInfo.GetCurrentMethod().Name));
				}

				// Linkage returns the cell it updated. GetGlacialViewByLead returns a view only
				// for leads 1 and 3 and null for any other lead.
				GLVSubItem subitem = (GLVSubItem)Linkage(lead, bundle, line, Item);
				GLListView list = (GLListView)GetGlacialViewByLead(lead);
				_assistant.UpdateGLVSubItem(list, bundle, line, subitem);
				SetTroubleStatus(lead, bundle, Item);

				// Detector status is changed only when the partition check reports true.
				if (CheckSystemStatus_Partitions())
					ChangeSystemStatus_Detectors();

				EnableButtons();
			}
			else
			{
				// Unmatched items go to the bank, and the trouble view and button text are
				// refreshed from it.
				_assistant.Bank.Add(Item);
				SetTroublesOnly();
				UpdateBtnText();
			}
			// Raised on every path through Post, including the unmatched one.
			if (PostFinished != null)
				PostFinished(this, new ScreenPostFinishedArgs(Item));
		}
		public void SetAutorization(AccessRights AccessRights)
		{
			_access_rights = AccessRights;

			// The screen's rights are looked up by full type name, the same string Signature
			// returns. If the device is not found, _authorize_screen keeps its previous value.
			TeldaNix.Configuration.Data.Authorization.Device device = AccessRights.GetDevice(_device.Signature);
			if (device != null)
			{
				string identifier = GetType().FullName;
				_authorize_screen = device.GetScreen(identifier);
			}

			// The clock button follows the user's SetClock right, whether or not a device entry
			// was found.
			buttonSetClock.Enabled = AccessRights.User.SetClock;
		}
		public TeldaNix.Configuration.Data.Authorization.Screen ScreenAutorization
		{
			get { return _authorize_screen; }
		}
		public void SetDevice(TeldaNix.Configuration.Data.Device.Device Device)
		{
			// A new legend window is created for each device. SetDeviceVersion only reaches a
			// legend window that already exists, so the version reaches this one only if
			// SetDeviceVersion is called after SetDevice.
			_device = Device;
			_legend_win = new LegendWindow(Device);
			_assistant.SetDevice(Device);
		}

		public bool IsValidate()
		{
			return IsValidate(false);
		}
		public bool IsValidate(bool ForceIgnoreSave)
		{
			// The override is switched on only for this one ValidateChildren pass and then reset
			// to false, so later validating events mark the screen dirty as usual.
			_assistant.ForceIgnoreSaveOnControlsValidating(ForceIgnoreSave);
			bool validate = ValidateChildren();
			_assistant.ForceIgnoreSaveOnControlsValidating(false);

			return validate;
		}

		public bool IsSaved()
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
		#endregion

		#region IScreen helpers functions
		public tagWindowStatus Status
		{
			get { return tagWindowStatus.Operational; }
		}
		/// <summary>
		/// Builds "Class.Method" strings for log entries. It returns an empty string when either
		/// the class name or the method name is null.
		/// </summary>
		private string FunctionName(string funcNameIn)
		{
			string funcName = string.Empty;
			if ((_className != null) & (funcNameIn != null))
			{
				funcName = string.Format("{0}.{1}", _className, funcNameIn);
			}
			return funcName;
		}
		#endregion

		#region IScreen complied functions
		/// <summary>
		/// Arm and Disarm are handled the same way: the first argument is cast to ArmDisarmArgs,
		/// and the partition status label shows the OK text when LastError is null and the error
		/// text otherwise. Other operations are ignored. Any exception, such as an empty argument
		/// list or a wrong type, is logged and not rethrown.
		/// </summary>
		public void ExecuteComplied(tagOperationType Operation, tagPanelStatus Status, List<object> Arguments)
		{
			try
			{
				switch (Operation)
				{
					case tagOperationType.Arm:
						// status display
						{
							ArmDisarmArgs args = (ArmDisarmArgs)Arguments[0];
							int in_partition = args.Partition;

							string status = ((args.LastError == null) ? ProsysPlus.Properties.Resources.ITEM_STATUS_OK_TEXT : ProsysPlus.Properties.Resources.ITEM_STATUS_ERROR_TEXT);
							SetStatusText(1, status);
						}
						break;
					case tagOperationType.Disarm:
						// status display
						{
							ArmDisarmArgs args = (ArmDisarmArgs)Arguments[0];
							int in_partition = args.Partition;

							string status = ((args.LastError == null) ? ProsysPlus.Properties.Resources.ITEM_STATUS_OK_TEXT : ProsysPlus.Properties.Resources.ITEM_STATUS_ERROR_TEXT);
							SetStatusText(1, status);
						}
						break;
				}

			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}
		}
		#endregion

		#region IScreen properties
		public bool Editable
		{
			get { return _editable; }
			set
			{
				_editable = value;
				// Setting Editable to false locks all controls on this form, and setting it to
				// true unlocks them.
				_assistant.LockControls(!_editable, this);
			}
		}
		public string Signature
		{
			// This string is also the key SetAutorization uses to find the screen's authorization.
			get { return GetType().FullName; }
		}
		public tagAutoReceive AutoReceive
		{
			get { return tagAutoReceive.EveryPopulate; }
		}
		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communication_manager, ClientItem clientItem)
		{
		}
		public bool Printable
		{
			get { return false; }
		}
		public bool Verified
		{
			get { return false; }
		}
		public bool Hidden
		{
			get { return false; }
		}
		// Option for modal popup
		public void Popup(ScreenPopupParameters Parameters)
		{
		}

		public void SetSecurityOverride(tagSecurityOverride SecurityMode)
		{
		}
		public ScreenTraffic Traffic
		{
			// A new instance with every traffic flag false is built on each read.
			get { return new ScreenTraffic() { MultipleReceive = false, MultipleSend = false, SingleSend = false, SaveAsCopyClient = false }; }
		}
		public Specific Specific
		{
			get
			{
				// A new object is built on each read, carrying only the zone allocation name.
				Specific specific = new Specific();
				specific.AllocatedNames.Add(VariantNames.Zone.Allocated);

				return specific;
			}
		}
		public bool CanCapture
		{
			get { return true; }
		}
		public void SetResourceProvider(ResourceManager resource_provider)
		{
		}
		public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
		{
			// The temporary Assistant is used only to trim the window text for the article title.
			Assistant TempAssistant = new Assistant();
			TeldaNix.Configuration.Forms.Article.Screen screen = new TeldaNix.Configuration.Forms.Article.Screen(ScreenId, TempAssistant.TrimLabelText(Text));

			int group_index = 1;
			int field_index = 1;
			Group group = new Group(group_index, labelActions.Text);
			// Arguments are evaluated left to right, so the group key and the Filed index are both
			// 1, and field_index becomes 2 afterwards.
			group.Add(field_index, new Filed(field_index++, buttonBypassMainUnitTamper, VariantNames.Status.BoxTamper));
			screen.Add(group.Index, group);

			return screen;
		}
		#endregion

		#region IScreen Not implemented
		public void SetAudio(List<Glossary> audio_glossaries)
		{
		}
		public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
		{
			_cdi_manager = cdi_manager;
		}
		public void SetDeviceVersion(decimal deviceVersion)
		{
			_deviceVer = deviceVersion;
			// The version is forwarded only when a legend window already exists.
			if (_legend_win != null)
				_legend_win.SetDeviceVersion(_deviceVer);
		}
		public void SetOnline(bool Online)
		{
			_online = Online;
			// Going offline clears the first-request flag, the posted flag and both capture flags,
			// so the next Populate uses the default path until a new Post arrives. Going online
			// changes nothing else.
			if (!_online)
			{
				_bFirstRequest = false;

				_posted = false;
				_captured_system_status_detectors = false;
				_captured_system_status_partitions = false;
			}
		}
		public tagWindowIdentifier Identifier
		{
			get { return tagWindowIdentifier.DeviceDataWindow; }
		}
		#endregion

		#region Private implementation

		// =================================================================
		private void SetDetectorTootTip(Control control, VariantItem item)
		{
			// The command offset is one-based, so offset 5 gives number 4, and the zone 5 label,
			// partition, status and serial are read. Only indices below the panel's zone count get
			// a tooltip.
			int number = _assistant.GetCommand(item).Offset - 1;
			if (number < _device.Panel.Quantities.Zones)
			{
				VariantItem item_label = _assistant.Bank.GetItem(VariantNames.Zone.GetLabel(number + 1), TagItemBehavior.Stored);
				VariantItem item_partition = _assistant.Bank.GetItem(VariantNames.Zone.GetPartition(number + 1), TagItemBehavior.Stored);
				VariantItem item_status = _assistant.GetItem(VariantNames.Status.GetZone(number + 1));
				VariantItem item_serial = _assistant.Bank.GetItem(VariantNames.Zone.GetSerialCode(number + 1), TagItemBehavior.Stored);

				AllocationAccessory aa = new AllocationAccessory();
				VariantItem item_wireless_allocation = _assistant.Bank.GetItem(VariantNames.Zone.WirelessDetectorsAllocation, TagItemBehavior.Stored);
				// The allocation string tells whether this zone index is wireless. Only then is
				// the wireless serial read and shown.
				aa.Value = item_wireless_allocation.Value.ToString().Trim();
				VariantItem item_wireless_serial = null;
				string wsn = string.Empty;
				if (aa.IsExists(number))
				{
					item_wireless_serial = _assistant.Bank.GetItem(VariantNames.Zone.GetWirelessSerialNumber(number + 1));
					wsn = item_wireless_serial.Value.ToString().Trim();
				}
				string toot_tip_text = string.Empty;
				// A tooltip is set only when the label, partition, status and serial items all
				// exist. It has four lines when a wireless serial was read and three otherwise.
				// The partition value is shown in digit form, using the panel's partition count.
				if ((item_label != null) & (item_partition != null) & (item_status != null) & (item_serial != null))
				{
					if (item_wireless_serial != null)
					{
						toot_tip_text = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
							ProsysPlus.Properties.Resources.TOOL_TIP_NAME_TEXT, item_label.Value,
							ProsysPlus.Properties.Resources.TOOL_TIP_STATUS_TEXT, GetZoneStatusText(item_status),
							ProsysPlus.Properties.Resources.TOOL_TIP_SERIAL_TEXT, wsn,
							ProsysPlus.Properties.Resources.TOOL_TIP_PARTITION_TEXT, _assistant.GetPartitionHexToDigits(_device.Panel.Quantities.Partitions, item_partition.Value.ToString().Trim()));
					}
					else
					{
						toot_tip_text = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
							ProsysPlus.Properties.Resources.TOOL_TIP_NAME_TEXT, item_label.Value,
							ProsysPlus.Properties.Resources.TOOL_TIP_STATUS_TEXT, GetZoneStatusText(item_status),
							ProsysPlus.Properties.Resources.TOOL_TIP_PARTITION_TEXT, _assistant.GetPartitionHexToDigits(_device.Panel.Quantities.Partitions, item_partition.Value.ToString().Trim()));
					}
					toolTipDetectors.ToolTipTitle = ProsysPlus.Properties.Resources.TOOL_TIP_TITLE_NAME_TEXT;
					Assistant.SetTextTootTip(toolTipDetectors, control, toot_tip_text);
				}
			}
		}
		private void UpdateToolTipText(VariantItem item)
		{
			try
			{
				// The control is found through the item's command offset, and only controls that
				// implement ICDI get a tooltip. Any exception is logged.
				int offset = _assistant.GetCommand(item).Offset;
				Control control = GetCDIControl(item, offset);
				if ((control != null) && (_assistant.InboundInterface(control, typeof(ICDI))))
				{
					SetDetectorTootTip(control, item);
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}

		}
		/// <summary>
		/// These public wrappers let code outside the form raise the same request events.
		/// </summary>
		public void FireRequestExecuteEventPublic(tagOperationType opp, List<object> args)
		{
			FireRequestExecuteEvent(opp, args);
		}
		private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
		{
			// Every request carries this screen's ScreenId. Nothing happens when no handler is
			// attached.
			if (RequestExecute != null)
				RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
		}
		public void FireRequestAuditEventPublic(TagAuditAction action, IXML additional)
		{
			FireRequestAuditEvent(action, additional);
		}
		private void FireRequestAuditEvent(TagAuditAction action, IXML additional)
		{
			// Each audit entry wraps the action and optional extra data. The clock action passes
			// null.
			if (RequestAudit != null)
				RequestAudit(this, new AuditEntryArgs(new Entry(action, additional)));
		}
		// -------------------------------------------------------------------------

		// =========================================================================
		private object GetGlacialViewByLead(int lead)
		{
			object view = null;
			try
			{
				// Any lead other than 1 or 3 yields null.
				switch (lead)
				{
					case 1: // Partitions (Arm / Disarm).
						view = glacialListViewPartitions;
						break;

					case 3: // Ouputs status.
						view = glacialListViewOutputsStatus;
						break;
					
				}
			}
			catch (Exception ex)
			{
				view = null;
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}

			return view;
		}
		private void SetStatusText(int lead, string text)
		{
			// Uses the same lead numbers as the views. Leads other than 1 and 4 are ignored.
			switch (lead)
			{
				case 1: // Partitions.
					labelPartitionStatus.Text = text;
					break;
				case 4: // Actions.
					labelActionsStatus.Text = text;
					break;
			}
		}

		// ------------------------------------------------------------------------
		private Control GetLabelControl(Control parent)
		{
			// The search is depth-first and needs an exact Label type, so subclasses of Label do
			// not match. It returns the first hit in Controls order, or null.
			if (parent.GetType() == typeof(Label))
				return parent;

			Control control = null;
			foreach (Control ctrl in parent.Controls)
			{
				control = GetLabelControl(ctrl);
				if (control != null)
				{
					break;
				}
			}

			return control;
		}
		private Label GetRelatedIndexLabelControl(Control control)
		{
			// Expects the control to have a parent and a grandparent. Whichever Label comes first
			// under the grandparent is taken as the index label.
			Control grandParent = control.Parent.Parent; // control -> panel -> group -> label.
			return (Label)GetLabelControl(grandParent);
		}
		private void MarkPartitionRelatedDetectors(int partition)
		{
			List<Control> cdi = GetCDIControls();
			// Partition 3 gives mask 4. A zone partition value of "05", parsed as hex to 5, has
			// that bit and is highlighted. Partition 0 shifts by -1, which C# masks to 31 and
			// turns into int.MinValue. Any AND with that is zero or negative, so nothing is
			// selected and every label returns to its normal colors.
			int mask = 1 << (partition - 1);
			foreach (Control control in cdi)
			{
				int index = _assistant.IndexOfLink(control.Tag);
				if (index != Assistant.NoneIndex)
				{
					VariantItem item = _assistant.GetItem(VariantNames.Zone.GetPartition(index + 1));

					bool bFind = ((int.Parse(Convert.ToString(item.Value), NumberStyles.HexNumber) & mask) > 0);

					Label label_index = GetRelatedIndexLabelControl(control);
					int totalZones = _device.Panel.Quantities.Zones;
					// Indices below the zone count get one background and later indices another. A
					// selected detector overrides both colors.
					Color back_color = ((index < totalZones) ? DETECTOR_1_TO_32_BACKCOLOR : DETECTOR_33_TO_36_BACKCOLOR);
					Color forecolor = DETECTOR_NORMAL_FORECOLOR;
					if (bFind)
					{
						back_color = DETECTOR_SELECTED_BACKCOLOR;
						forecolor = DETECTOR_SELECTED_FORECOLOR;
					}
					if (label_index != null)
					{
						label_index.BackColor = back_color;
						label_index.ForeColor = forecolor;
					}
				}
			}
		}
		// -------------------------------------------------------------------------

		#region UI event helpers
		private void glacialListViewPartitions_MouseDown(object sender, MouseEventArgs e)
		{
			// Only a non-existent partition under the cursor changes the single Arm/Disarm item
			// here. Otherwise its Enabled state is left as it was.
			GLVItem selected_item = ((GlacialListView)glacialListViewPartitions).GetItemAt(e.X, e.Y);
			// Disable the Arm/Disarm menu item for a partition that doesn't exist.
			if (selected_item != null)
			{
				if (!((StatusPartitionArgs)selected_item.Tag).Exists)
					toolStripMenuItemPartitionArmDisarm.Enabled = false;
			}
			// Get the number of Arm and Disarm partitions.
			int iNumberOfArm = 0;
			int iNumberOfDisarm = 0;
			// Armed or home-stay partitions count as disarmable and the other existing ones as
			// armable. For example, three existing partitions with one armed enable Arm All (2 >
			// 1) but not Disarm All (1 is not > 1). The counts are refreshed on every button, but
			// the menu opens only on a right click.
			foreach (GLVItem it in ((GlacialListView)glacialListViewPartitions).Items)
			{
				StatusPartitionArgs status = (StatusPartitionArgs)it.Tag;
				if (status.Exists)
				{
					if (status.Armed || status.HomeStay)
						iNumberOfDisarm++;
					else
						iNumberOfArm++;
				}
			}
			// Enable/Disable the Arm all/Disarm all menu items according to the number of Arm and Disarm partitions.
			toolStripMenuItemArmAll.Enabled = ((iNumberOfArm > 1) && _access_rights.User.Arm);
			toolStripMenuItemDisarmAll.Enabled = ((iNumberOfDisarm > 1) && _access_rights.User.Disarm);

			if (e.Button == MouseButtons.Right)
			{
				contextMenuStripPartitionArmDisarm.Show
				(
					(Control)glacialListViewPartitions,
					new Point(e.X, e.Y)
				);
			}
		}
		private void glacialListViewUO_AfterSelect(object source, GLVItemSelectionEventArgs args)
		{

		}
		private void glacialListViewUO_MouseDown(object sender, MouseEventArgs e)
		{
			// Both items are disabled first, so a left click, or a right click on an empty spot,
			// leaves them disabled. Otherwise they follow the output's Active state and the user's
			// UO right.
			GLVItem selected_item = ((GlacialListView)glacialListViewOutputsStatus).GetItemAt(e.X, e.Y);

			toolStripMenuItemUOActive.Enabled = false;
			toolStripMenuItemUODeactive.Enabled = false;

			if (e.Button == MouseButtons.Right)
			{
				if (selected_item != null)
				{
					StatusUOArgs UO = (StatusUOArgs)selected_item.Tag;
					if (UO != null)
					{
						toolStripMenuItemUOActive.Enabled = ((!UO.Active) && _access_rights.User.UO);
						toolStripMenuItemUODeactive.Enabled = ((UO.Active) && _access_rights.User.UO);
					}
				}

				contextMenuStripUOActivate.Show
				(
					(Control)glacialListViewOutputsStatus,
					new Point(e.X, e.Y)
				);
			}
		}
		private void buttonLegend_MouseDown(object sender, MouseEventArgs e)
		{
			if (_legend_win != null)
			{
				Button button_legend = sender as Button;
				if (button_legend == null) return;

				// A button Tag of 1 selects the zone view, and any other Tag selects the other
				// view.
				if (Convert.ToInt32(button_legend.Tag) == 1)
				{
					_legend_win.zoneView = true;
				}
				else
				{
					_legend_win.zoneView = false;
				}

				Control parent = button_legend.Parent;

				Point point = parent.Location;
				// The window is placed 30 pixels to the right of the button's parent and below it
				// by the parent's height plus its top padding. A parent at (100,50) with width
				// 200, height 40 and top padding 5 gives (330,95), converted to screen
				// coordinates. The window is shown while the button is held and hidden on MouseUp.
				point.X = point.X + parent.Width + 30;
				point.Y = point.Y + (parent.Height + parent.Padding.Top);
				_legend_win.Location = PointToScreen(point);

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
			// The menu item's Tag holds the detector control, and the control's Tag leads to its
			// item. The request carries the one-based zone number, and the audit carries the zone
			// label, or an empty name when there is none.
			Control control = (Control)((ToolStripDropDownItem)sender).Tag;
			VariantItem item = _assistant.GetItem(control.Tag);
			int number = _assistant.GetCommand(item).Offset - 1;
			if (number < _device.Panel.Quantities.Zones)
			{
				List<object> args = new List<object>();
				args.Add(number + 1);
				FireRequestExecuteEvent(tagOperationType.Bypass, args);

				string name = String.Empty;
				VariantItem itemName = _assistant.GetItem(VariantNames.Zone.GetLabel(number + 1));
				if (itemName != null)
				{
					name = (string)itemName.Value;
				}
				FireRequestAuditEvent(TagAuditAction.Bypass, new Zone(number + 1, name));
			}
		}
		private void toolStripMenuItemPartitionArmDisarm_Click(object sender, EventArgs e)
		{
			Control source = contextMenuStripPartitionArmDisarm.SourceControl;
			tagOperationType opp = tagOperationType.None;
			// The source list's Tag is the one-based partition number. An empty status arms, an
			// armed or home-stay status disarms, and any other status arms.
			int tag = Convert.ToInt32(source.Tag);
			string status = _bank.GetItem(VariantNames.Status.GetPartition(tag)).Value.ToString().Trim();
			ArmDisarmArgs args = new ArmDisarmArgs(tag);
			List<object> arguments = new List<object>();
			TagAuditAction action = default(TagAuditAction);

			arguments.Add(args);
			if (string.IsNullOrEmpty(status))
			{
				opp = tagOperationType.Arm;
				action = TagAuditAction.Arm;
			}
			else
			{
				StatusPartitionArgs state = new StatusPartitionArgs(status);
				if (state.Armed || state.HomeStay)
				{
					opp = tagOperationType.Disarm;
					action = TagAuditAction.Disarm;
				}
				else
				{
					opp = tagOperationType.Arm;
					action = TagAuditAction.Arm;
				}
			}
			FireRequestExecuteEvent(opp, arguments);
			// The please-wait text stays until ExecuteComplied replaces it with the OK or error
			// text.
			SetStatusText(1, ProsysPlus.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);

			string name = String.Empty;
			VariantItem itemName = _assistant.GetItem(VariantNames.Partition.GetLabel(tag));
			if (itemName != null)
			{
				name = (string)itemName.Value;
			}
			FireRequestAuditEvent(action, new Partition(tag, name));
		}
		private void toolStripMenuItemArmAll_Click(object sender, EventArgs e)
		{
			List<object> arguments = new List<object>();
			// Every existing partition is included, whatever its current state, and its number is
			// its list position plus one. One audit is raised per partition, then one execute
			// request carries all of them.
			foreach (GLVItem it in ((GlacialListView)glacialListViewPartitions).Items)
			{
				if (((StatusPartitionArgs)it.Tag).Exists)
				{
					int tag = (((GlacialListView)glacialListViewPartitions).Items.IndexOf(it)) + 1;
					ArmDisarmArgs args = new ArmDisarmArgs(tag);
					arguments.Add(args);

					string name = String.Empty;
					VariantItem itemName = _assistant.GetItem(VariantNames.Partition.GetLabel(tag));
					if (itemName != null)
					{
						name = (string)itemName.Value;
					}
					FireRequestAuditEvent(TagAuditAction.Arm, new Partition(tag, name));
				}
			}
			FireRequestExecuteEvent(tagOperationType.Arm, arguments);
			SetStatusText(1, ProsysPlus.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);

		}
		private void toolStripMenuItemDisarmAll_Click(object sender, EventArgs e)
		{
			List<object> arguments = new List<object>();
			// Mirrors Arm All: one audit per existing partition, then one Disarm request carrying
			// them all.
			foreach (GLVItem it in ((GlacialListView)glacialListViewPartitions).Items)
			{
				if (((StatusPartitionArgs)it.Tag).Exists)
				{
					int tag = (((GlacialListView)glacialListViewPartitions).Items.IndexOf(it)) + 1;
					ArmDisarmArgs args = new ArmDisarmArgs(tag);
					arguments.Add(args);

					string name = String.Empty;
					VariantItem itemName = _assistant.GetItem(VariantNames.Partition.GetLabel(tag));
					if (itemName != null)
					{
						name = (string)itemName.Value;
					}
					FireRequestAuditEvent(TagAuditAction.Disarm, new Partition(tag, name));
				}
			}
			FireRequestExecuteEvent(tagOperationType.Disarm, arguments);
			SetStatusText(1, ProsysPlus.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
		}
		private void buttonSetClock_MouseDown(object sender, MouseEventArgs e)
		{
			// Only the left button acts. OK sends the chosen timestamp and shows it in the device
			// clock label. Cancel returns without sending anything. Any other dialog result sends
			// the current local time.
			if (e.Button == MouseButtons.Left)
			{
				DateTime now = DateTime.Now;

				DateTimeBoxWindow editor = new DateTimeBoxWindow();
				DialogResult result = editor.ShowDialog();
				if (result == DialogResult.OK)
				{
					now = editor.TimeStamp;
					string format = DateTimeTypeEditor.CustomCultureDateTimeFormat();
					labelDeviceClock.Text = now.ToString(format);
				}
				else if (result == DialogResult.Cancel)
				{
					editor.Dispose();

					return;
				}

				editor.Dispose();

				List<object> arguments = new List<object>();
				arguments.Add(now);

				FireRequestExecuteEvent(tagOperationType.Clock, arguments);
				FireRequestAuditEvent(TagAuditAction.SetClock, null);
			}
		}
		#endregion
		
		#region Trouble tree helpers
		private GTLTreeNode GenerateTroubleNode(string text, List<GTLSubItem> gtl_subitems)
		{
			// Each child node leaves its first column empty and puts the given subitem in the
			// second column.
			GTLTreeNode nodeTitle = new GTLTreeNode(text);
			foreach (GTLSubItem subItem in gtl_subitems)
			{
				GTLTreeNode nodeSubTitle = new GTLTreeNode();
				nodeSubTitle.SubItems.Add(String.Empty);
				nodeSubTitle.SubItems.Add(subItem);
				nodeTitle.Nodes.Add(nodeSubTitle);
			}

			return nodeTitle;
		}
		private GTLSubItem GenerateTroubleSubItem(string text)
		{
			// The bold trouble font is built from the form's own font.
			return new GTLSubItem(text)
			{
				ForeColor = ColorStylePicker.TroubleForeColor,
				Font = new Font(Font, FontStyle.Bold)
			};
		}
		private GTLSubItem GenerateTroubleSubItemSpecialView(string text, Color color, FontStyle fontStyle)
		{
			return new GTLSubItem(text)
			{
				ForeColor = color,
				Font = new Font(Font, fontStyle)
			};
		}
		#endregion
		#region Events member of this class
		private void glacialListViewOutputsStatus_Validated(object sender, EventArgs e)
		{
			// Leaving the list clears its selection.
			glacialListViewOutputsStatus.ClearSelection();
		}
		private void glacialListViewPartitions_Validated(object sender, EventArgs e)
		{
			glacialListViewPartitions.ClearSelection();
			// Partition 0 matches no detector, so every detector label returns to its normal
			// colors.
			MarkPartitionRelatedDetectors(0);
		}
		#endregion

		#endregion
	}
}
