/*
 * Runs a modal popup that edits the advanced settings of one keypad, picked by a zero-based index,
 * on behalf of a parent screen. The host must call SetDevice before the parent raises its populate
 * or post events and before using Editable, GetItems or IsSaved, because all of them rely on the
 * Assistant created there. The host must also call SetAutorization before the context menu can
 * open. Populate reads the keypad type from the bank, shows the panels that type uses and binds
 * each control to its variant item through the Assistant, using the stored device version. The
 * context menu turns the clicked control into a transfer bundle and raises it on the parent. The
 * parent event subscriptions made in the constructor are removed in Dispose.
 */
using LightSys;
using LightSys.Properties;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace LightSys
{
	/// <summary>
	/// A dialog form that also implements IPopup, so the parent screen can drive it through the
	/// setter methods below.
	/// </summary>
	public class AdvancedKeyPadWindow : FormEx, IPopup
	{
		// ReSharper disable InconsistentNaming
		#region Private Members 
		private Assistant _assistant;
		/// <summary>
		/// Stays null until SetDevice; while it is null, Populate does nothing.
		/// </summary>
		private Device _device;
		private readonly IScreen _parentUi;
		/// <summary>
		/// Zero-based keypad number; every keypad variant name is built from _index + 1.
		/// </summary>
		private readonly int _index;
		/// <summary>
		/// Read each time the context menu opens; Send and Receive stay disabled while it is false.
		/// </summary>
		private bool _online;
		private bool _editable;
		/// <summary>
		/// Stays null until SetAutorization. The context menu's Opening handler reads its Allow
		/// flags, so the menu must not open before this is set.
		/// </summary>
		private Screen _authorizeScreen;
		/// <summary>
		/// Starts at 0 until SetDeviceVersion is called. It is passed to every linkage and to the
		/// supervision version check, so it must be set before Populate.
		/// </summary>
		private decimal DeviceVer = 0;
		/// <summary>
		/// Created inside the components container, so it is disposed together with the form.
		/// </summary>
		private ToolTip _toolTip;
		#endregion
		// ReSharper restore InconsistentNaming
		#region Constructor
		public AdvancedKeyPadWindow(IScreen parentUi, int index)
		{
			_parentUi = parentUi;
			_index = index;
			// Only the field is set here; the Editable setter does not run, so no controls are
			// locked at construction.
			_editable = true;
			InitializeComponent();
			InitializeGUI();
			InitializeContextMenus();
			// These handlers stay attached until Dispose. They return early until SetDevice has
			// created the Assistant.
			_parentUi.PopulateFinished += OnParentPopulateFinished;
			_parentUi.PostFinished += OnParentPostFinished;
		}
		#endregion
		#region GUI
		private void InitializeGUI()
		{
			panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
			// Passing components ties the tooltip's lifetime to the form's container.
			_toolTip = new ToolTip(components)
			{
				ToolTipIcon = ToolTipIcon.Info,
				IsBalloon = true,
				ToolTipTitle = Properties.Resources.TOOL_TIP_INFORATION_TEXT
			};
			_toolTip.SetToolTip(this.checkBoxAutoStatusRefresh, Properties.Resources.TOOL_TIP_AUTOMATIC_STATUS_REFRESH_TEXT);
		}

		private void InitializeContextMenus()
		{
			// The menu handlers are attached here rather than in the designer code. The same menu
			// is shared by every editable control.
			contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
			sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
			receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
			restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
			copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
		}
		#endregion GUI
		#region Events
		/// <summary>
		/// Runs when the parent has posted an item. The item only matters here if the Assistant
		/// finds a control bound to it on this window.
		/// </summary>
		private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
		{
			if (_assistant == null)
				return;

			Control control = null;
			// SearchElement fills control through ref and returns false when the item is not shown
			// here, in which case nothing changes.
			if (_assistant.SearchElement(e.Item, ref control))
			{
				// The control is rebound to the newly posted item and the screen is flagged as
				// needing a save.
				Linkage(control, e.Item);
				_assistant.NeedSave();
			}
		}

		/// <summary>
		/// Runs when the parent has refilled its bank; the whole window is rebuilt from the new
		/// data.
		/// </summary>
		private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
		{
			if (_assistant == null)
				return;

			Populate(e.Bank);
		}

		#endregion Events
		#region Context Menu Events
		/// <summary>
		/// Return control base on context menu
		/// </summary>
		/// <returns></returns>
		private Control GetControlBased()
		{
			// SourceControl is the control the menu was opened on. When it is null, every menu
			// handler below does nothing.
			var sourceControl = contextMenuStripControlBased.SourceControl;
			if (sourceControl == null)
				return sourceControl;

			//check first if it ranged numeric up down
			if (sourceControl.GetType() == typeof(NumericUpDown)) // this will become always NumericUpDown
			{
				// A NumericUpDown is walked up to its enclosing RangedNumericUpDown, so operations
				// target the composite control rather than its inner box.
				sourceControl = _assistant.GetRecursiveControl(sourceControl, typeof(RangedNumericUpDown));
			}
			return sourceControl;
		}

		/// <summary>
		/// Handle the event when the context option "Restore Defaults" was selected.
		/// </summary>
		/// <param name="sender">The object that send the event.</param>
		/// <param name="e">The event arguments</param>
		private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			var control = GetControlBased();
			if (control != null)
			{
				// The bundle names the control's variant and the direction. The parent must
				// implement ITransferEventFireProvider, otherwise the cast throws
				// InvalidCastException.
				var bandle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
				((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bandle);
			}

		}

		/// <summary>
		/// Handle the event when the context option "Receive" was selected.
		/// </summary>
		/// <param name="sender">The object that send the event.</param>
		/// <param name="e">The event arguments</param>
		private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			var control = GetControlBased();
			if (control != null)
			{
				var bandle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
				((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bandle);
			}
		}

		/// <summary>
		/// Handle the event when the context option "Copy" was selected.
		/// </summary>
		/// <param name="sender">The object that send the event.</param>
		/// <param name="e">The event arguments</param>
		private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			var control = GetControlBased();
			if (control != null)
			{
				// Clipboard.SetText rejects an empty string, so an empty result leaves the
				// clipboard unchanged.
				var clipText = _assistant.ClipText(control);
				if (clipText.Length > 0)
					Clipboard.SetText(clipText);
			}
		}

		/// <summary>
		/// Handle the event when the context option "Send" was selected.
		/// </summary>
		/// <param name="sender">The object that send the event.</param>
		/// <param name="e">The event arguments</param>
		private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			var control = GetControlBased();
			if (control != null)
			{
				// Only the clicked control and its children are validated. If any fails, a warning
				// is shown and no bundle is sent.
				var result = _assistant.ValidateChildren(control);
				if (result)
				{
					var bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);
					((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
				}
				else
					ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Handle the event when the context menu display
		/// </summary>
		/// <param name="sender">The object that send the event.</param>
		/// <param name="e">The event arguments</param>
		private void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The serial code text box of this keypad is excluded from Send and Restore Defaults,
			// while Receive stays allowed.
			bool serialCodeVisible = true;
			var textbox = ((ContextMenuStrip)sender).SourceControl as TextBox;
			if (textbox != null)
			{
				VariantItem varItem = _assistant.GetItem(textbox);
				// The name is built with the one-based keypad number. For example, _index 0
				// compares against the serial code variant for keypad 1.
				string serialCodeName = VariantNames.Keypad.GetSerialCodeWireless(_index + 1);
				if (varItem.VariantName == serialCodeName)
				{
					serialCodeVisible = false;
				}
			}

			// Send needs three things: a connection, a control other than the serial code, and the
			// AllowSend permission. Opened offline on any control, it is disabled.
			sendControlBasedToolStripMenuItem.Enabled =
				(_online & serialCodeVisible) ? _authorizeScreen.AllowSend : false;
			receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
			// Restore Defaults ignores the connection state and only needs permission and a
			// control other than the serial code.
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && serialCodeVisible;
		}
		#endregion
		#region Methods

		/// <summary>
		/// Every binding goes through here so the Assistant always receives the current device
		/// version.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			_assistant.PopulateLinkage(control, item, DeviceVer);
		}

		public void Populate(BankStorage bank)
		{
			// Without a device there is no output count or Assistant, so the window is left as it
			// is.
			if (_device != null)
			{
				var items = new List<DropDownItem>();
				// One entry is built per panel output. The value is the zero-based index and the
				// text is the output's label from the bank. For example, 4 outputs give values 0
				// to 3, labelled from output labels 1 to 4.
				for (int index = 0; index < _device.Panel.Quantities.Outputs; index++)
				{
					var item = bank.GetItem(VariantNames.Output.GetOutputLabel(index + 1), TagItemBehavior.Normal);
					// The label value is cast to string, so a non-string item value throws here.
					var outputItem = new DropDownItem(index, (string)item.Value);
					items.Add(outputItem);
				}
				// The same list is shared by all three key assignment combos; the function key
				// combo uses a fixed resource list instead.
				Collector.Populate(comboBoxUO1, items, true);
				Collector.Populate(comboBoxUO2, items, true);
				Collector.Populate(comboBoxUO3, items, true);
				Collector.Populate(comboBoxFunctionKey, DropDownResourceManager.GetKeypadFunctionKey(), true);

				// The type string is trimmed before matching, so surrounding spaces do not send a
				// known type to the default case.
				var typeOfKeypad = bank.GetItem(VariantNames.Keypad.GetType(_index + 1)).Value;
				string KeypadValue = ((string)typeOfKeypad).Trim();
				// Each case sets only some panel Visible flags. Any panel a case does not touch
				// keeps the visibility it had from the designer or from an earlier Populate.
				switch (KeypadValue)
				{
					// This type shows the serial code and the common fields below, and hides the
					// type-specific panels.
					case "WLKP":
						panelMultiView.Visible = false;
						panelExitBeepsAtStay.Visible = false;
						panelSerialCode.Visible = true;
						panelFunctionKey.Visible = false;
						panelAssignUoToKey.Visible = false;
						panelSupervision.Visible = false;
						panelAutoStatusRefresh.Visible = false;

						Linkage(textBoxSerialCode, bank.GetItem(VariantNames.Keypad.GetSerialCodeWireless(_index + 1)));
						break;
					case "W2KL":
					case "W2KLP":
						panelMultiView.Visible = false;
						panelExitBeepsAtStay.Visible = true;
						panelDoorChime.Visible = false;
						panelAutoStatusRefresh.Visible = false;

						// The supervision panel appears only when its command passes version
						// validation for DeviceVer, or when no command is found. The checkbox is
						// bound either way.
						panelSupervision.Visible = VersionEnable(bank.GetItem(VariantNames.Keypad.GetSupervision(_index + 1)));

						Linkage(comboBoxUO1, bank.GetItem(VariantNames.Keypad.GetAssignKey1(_index + 1)));
						Linkage(comboBoxUO2, bank.GetItem(VariantNames.Keypad.GetAssignKey2(_index + 1)));
						Linkage(comboBoxUO3, bank.GetItem(VariantNames.Keypad.GetAssignKey3(_index + 1)));
						Linkage(comboBoxFunctionKey, bank.GetItem(VariantNames.Keypad.GeFunctionKey(_index + 1)));
						Linkage(textBoxSerialCode, bank.GetItem(VariantNames.Keypad.GetSerialCodeWireless(_index + 1)));
						Linkage(checkBoxExitBeepsAtStay, bank.GetItem(VariantNames.Keypad.GetExitBeepsAtStay(_index + 1)));
						Linkage(checkBoxSupervision, bank.GetItem(VariantNames.Keypad.GetSupervision(_index + 1)));
						break;
					// This type binds serial code, supervision, auto status refresh and multiview,
					// and leaves the key assignment and function key panels hidden.
					case "W2PH":
					case "W2PHP":
						panelExitBeepsAtStay.Visible = false;
						panelSupervision.Visible = VersionEnable(bank.GetItem(VariantNames.Keypad.GetSupervision(_index + 1)));
						panelAssignUoToKey.Visible = false;
						panelFunctionKey.Visible = false;

						Linkage(textBoxSerialCode, bank.GetItem(VariantNames.Keypad.GetSerialCodeWireless(_index + 1)));
						Linkage(checkBoxSupervision, bank.GetItem(VariantNames.Keypad.GetSupervision(_index + 1)));
						Linkage(checkBoxAutoStatusRefresh, bank.GetItem(VariantNames.Keypad.AutoStatusRefresh(_index + 1)));
						Linkage(checkBoxMuiltView, bank.GetItem(VariantNames.Keypad.GetMultiview(_index + 1)));
						break;
					// Any unrecognised type is treated as a keypad with only multiview plus the
					// common fields.
					default:
						panelSerialCode.Visible = false;
						panelMultiView.Visible = true;
						panelExitBeepsAtStay.Visible = false;
						panelFunctionKey.Visible = false;
						panelAssignUoToKey.Visible = false;
						panelSupervision.Visible = false;
						panelAutoStatusRefresh.Visible = false;

						Linkage(checkBoxMuiltView, bank.GetItem(VariantNames.Keypad.GetMultiview(_index + 1)));
						break;
				}

				// These three bindings run for every type, even when a case has hidden the door
				// chime panel.
				Linkage(checkBoxDoorChime, bank.GetItem(VariantNames.Keypad.GetChime(_index + 1)));
				Linkage(checkBoxBoxEmergencyKey, bank.GetItem(VariantNames.Keypad.GetEmergencyKeys(_index + 1)));
				Linkage(textBoxRemark, bank.GetItem(VariantNames.Keypad.GetRemark(_index + 1)));
			}
		}

		/// <summary>
		/// Get group articles.
		/// </summary>
		/// <returns>Group articles.</returns>
		public List<Group> GetGroupsArticle()
		{
			// Group numbering starts at 1 when the caller does not track a running index.
			int startGroupIndex = 1;
			return GetGroupsArticle(ref startGroupIndex);
		}

		/// <summary>
		/// Get group articles.
		/// </summary>
		/// <returns>Group articles.</returns>
		public List<Group> GetGroupsArticle(ref int startGroupIndex)
		{
			// ReSharper disable once UseObjectOrCollectionInitializer
			var assistant = new Assistant();
			// The result always holds exactly one group.
			var groups = new List<Group>();

			int startFiledIndex = 1;
			// The group takes the caller's current index and then advances it by one, so the
			// caller sees the next free number. For example, passing 3 yields group 3 and leaves
			// 4.
			Group group = new Group(startGroupIndex++, string.Empty);

			// Arguments are evaluated left to right, so the key and the field number are equal.
			// The first field gets 1 for both, and the counter then reads 2. Variant names use
			// NoneIndex rather than a keypad number; serial code and remark have no field here.
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelEmergencyKey, VariantNames.Keypad.GetEmergencyKeys(VariantNames.Common.NoneIndex)));
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelMuiltView, VariantNames.Keypad.GetMultiview(VariantNames.Common.NoneIndex)));
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelExitBeepsAtStay, VariantNames.Keypad.GetExitBeepsAtStay(VariantNames.Common.NoneIndex)));
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelDoorChime, VariantNames.Keypad.GetChime(VariantNames.Common.NoneIndex)));
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelAssignUoToKey1, VariantNames.Keypad.GetAssignKey1(VariantNames.Common.NoneIndex)));
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelAssignUoToKey2, VariantNames.Keypad.GetAssignKey2(VariantNames.Common.NoneIndex)));
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelAssignUoToKey3, VariantNames.Keypad.GetAssignKey3(VariantNames.Common.NoneIndex)));
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelFunctionKey, VariantNames.Keypad.GeFunctionKey(VariantNames.Common.NoneIndex)));
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelSupervision, VariantNames.Keypad.GetSupervision(VariantNames.Common.NoneIndex)));
			group.Add(startFiledIndex, new Filed(startFiledIndex++, labelAutoStatusRefresh, VariantNames.Keypad.AutoStatusRefresh(VariantNames.Common.NoneIndex)));
			groups.Add(group);

			return groups;
		}

		/// <summary>
		/// Get array of all variants items internal that exists on the screen.
		/// </summary>
		/// <returns>Array of all variants items.</returns>
		public List<VariantItem> GetItems()
		{
			// Needs the Assistant from SetDevice.
			return _assistant.GetItems();
		}

		/// <summary>
		/// Check if the all data that exists on the screen is valid.
		/// </summary>
		/// <returns>True - if the data is valid, false - otherwise.</returns>
		public bool IsValidate()
		{
			// Returns true without inspecting controls; actual checks happen in the OK handler and
			// in Send.
			return true;
		}

		/// <summary>
		/// Check if the all data that exists on the screen was saved.
		/// </summary>
		/// <returns>True - if the data was saved, false - otherwise.</returns>
		public bool IsSaved()
		{
			// Reports the Assistant's saved flag, which the post handler affects through NeedSave.
			return _assistant.Saved;
		}

		/// <summary>
		/// Gets or sets a value that indicates if the form is in edit mode.
		/// </summary>
		public bool Editable
		{
			get { return _editable; }
			set
			{
				_editable = value;
				// Locks or unlocks everything inside panel2Way, and hides OK in read-only mode so
				// the dialog can only be cancelled. This requires SetDevice first.
				_assistant.LockControls(!_editable, panel2Way);
				buttonOK.Visible = _editable;
			}
		}

		/// <summary>
		/// Sets the authorization of the current screen.
		/// </summary>
		/// <param name="AuthorizeScreen">Contain information about menu item object and allow access to operations</param>
		public void SetAutorization(Screen AuthorizeScreen) { _authorizeScreen = AuthorizeScreen; }

		/// <summary>
		/// Sets a current device.
		/// </summary>
		/// <param name="Device">Current device.</param>
		public void SetDevice(Device Device)
		{
			_device = Device;
			// Each call replaces the Assistant, and all later linkages, searches and commands go
			// through the new one.
			_assistant = new Assistant(Device);
		}

		/// <summary>
		/// Set the device version
		/// </summary>
		/// <param name="deviceVersion">The device version</param>
		public void SetDeviceVersion(decimal deviceVersion)
		{
			// Only stored here; it takes effect at the next Populate or post event.
			DeviceVer = deviceVersion;
		}

		/// <summary>
		/// Sets custom connection
		/// </summary>
		/// <param name="communication_manager">Opened connection manager </param>
		public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
		{ }

		/// <summary>
		/// Sets a value  that indicates if there is a connection to the remote device.
		/// </summary>
		/// <param name="Online">True, if there is a connection to the remote device, false - otherwise.</param>
		public void SetOnline(bool Online)
		{
			// Only stored here; it takes effect the next time the context menu opens.
			_online = Online;
		}
		#endregion Methods

		#region components
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Detaching from the parent stops it from calling into a disposed window and from
			// holding a reference to it.
			_parentUi.PopulateFinished -= OnParentPopulateFinished;
			_parentUi.PostFinished -= OnParentPostFinished;
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedKeyPadWindow));
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelButtonRAlign = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2Way = new System.Windows.Forms.Panel();
			this.panelRemark = new System.Windows.Forms.Panel();
			this.textBoxRemark = new System.Windows.Forms.TextBox();
			this.labelRemark1Way = new System.Windows.Forms.Label();
			this.panelAssignUoToKey = new System.Windows.Forms.Panel();
			this.comboBoxUO3 = new System.Windows.Forms.ComboBox();
			this.comboBoxUO2 = new System.Windows.Forms.ComboBox();
			this.comboBoxUO1 = new System.Windows.Forms.ComboBox();
			this.labelAssignUoToKey3 = new System.Windows.Forms.Label();
			this.labelAssignUoToKey2 = new System.Windows.Forms.Label();
			this.labelAssignUoToKey1 = new System.Windows.Forms.Label();
			this.panelFunctionKey = new System.Windows.Forms.Panel();
			this.comboBoxFunctionKey = new System.Windows.Forms.ComboBox();
			this.labelFunctionKey = new System.Windows.Forms.Label();
			this.panelAutoStatusRefresh = new System.Windows.Forms.Panel();
			this.labelAutoStatusRefresh = new System.Windows.Forms.Label();
			this.checkBoxAutoStatusRefresh = new System.Windows.Forms.CheckBox();
			this.panelSupervision = new System.Windows.Forms.Panel();
			this.labelSupervision = new System.Windows.Forms.Label();
			this.checkBoxSupervision = new System.Windows.Forms.CheckBox();
			this.panelDoorChime = new System.Windows.Forms.Panel();
			this.labelDoorChime = new System.Windows.Forms.Label();
			this.checkBoxDoorChime = new System.Windows.Forms.CheckBox();
			this.panelExitBeepsAtStay = new System.Windows.Forms.Panel();
			this.labelExitBeepsAtStay = new System.Windows.Forms.Label();
			this.checkBoxExitBeepsAtStay = new System.Windows.Forms.CheckBox();
			this.panelMultiView = new System.Windows.Forms.Panel();
			this.labelMuiltView = new System.Windows.Forms.Label();
			this.checkBoxMuiltView = new System.Windows.Forms.CheckBox();
			this.panelEmergencyKey = new System.Windows.Forms.Panel();
			this.labelEmergencyKey = new System.Windows.Forms.Label();
			this.checkBoxBoxEmergencyKey = new System.Windows.Forms.CheckBox();
			this.panelSerialCode = new System.Windows.Forms.Panel();
			this.labelSerialCode = new System.Windows.Forms.Label();
			this.textBoxSerialCode = new System.Windows.Forms.TextBox();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel15 = new System.Windows.Forms.Panel();
			this.labelSubCaption = new System.Windows.Forms.Label();
			this.panel16 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2Way.SuspendLayout();
			this.panelRemark.SuspendLayout();
			this.panelAssignUoToKey.SuspendLayout();
			this.panelFunctionKey.SuspendLayout();
			this.panelAutoStatusRefresh.SuspendLayout();
			this.panelSupervision.SuspendLayout();
			this.panelDoorChime.SuspendLayout();
			this.panelExitBeepsAtStay.SuspendLayout();
			this.panelMultiView.SuspendLayout();
			this.panelEmergencyKey.SuspendLayout();
			this.panelSerialCode.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel15.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
			this.panel2.Controls.Add(this.buttonOK);
			this.panel2.Controls.Add(this.buttonCancel);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			this.panel2.Name = "panel2";
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonOK.ImageLeft = ((global::System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
			this.buttonOK.ImageMiddle = ((global::System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
			this.buttonOK.ImageRight = ((global::System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonCancel.ImageLeft = ((global::System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
			this.buttonCancel.ImageMiddle = ((global::System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
			this.buttonCancel.ImageRight = ((global::System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelButtonRAlign
			// 
			resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.panel2Way);
			this.panel1.Name = "panel1";
			// 
			// panel2Way
			// 
			resources.ApplyResources(this.panel2Way, "panel2Way");
			this.panel2Way.Controls.Add(this.panelRemark);
			this.panel2Way.Controls.Add(this.panelAssignUoToKey);
			this.panel2Way.Controls.Add(this.panelFunctionKey);
			this.panel2Way.Controls.Add(this.panelAutoStatusRefresh);
			this.panel2Way.Controls.Add(this.panelSupervision);
			this.panel2Way.Controls.Add(this.panelDoorChime);
			this.panel2Way.Controls.Add(this.panelExitBeepsAtStay);
			this.panel2Way.Controls.Add(this.panelMultiView);
			this.panel2Way.Controls.Add(this.panelEmergencyKey);
			this.panel2Way.Controls.Add(this.panelSerialCode);
			this.panel2Way.Name = "panel2Way";
			// 
			// panelRemark
			// 
			resources.ApplyResources(this.panelRemark, "panelRemark");
			this.panelRemark.Controls.Add(this.textBoxRemark);
			this.panelRemark.Controls.Add(this.labelRemark1Way);
			this.panelRemark.Name = "panelRemark";
			// 
			// textBoxRemark
			// 
			resources.ApplyResources(this.textBoxRemark, "textBoxRemark");
			this.textBoxRemark.Name = "textBoxRemark";
			// 
			// labelRemark1Way
			// 
			resources.ApplyResources(this.labelRemark1Way, "labelRemark1Way");
			this.labelRemark1Way.Name = "labelRemark1Way";
			// 
			// panelAssignUoToKey
			// 
			resources.ApplyResources(this.panelAssignUoToKey, "panelAssignUoToKey");
			this.panelAssignUoToKey.Controls.Add(this.comboBoxUO3);
			this.panelAssignUoToKey.Controls.Add(this.comboBoxUO2);
			this.panelAssignUoToKey.Controls.Add(this.comboBoxUO1);
			this.panelAssignUoToKey.Controls.Add(this.labelAssignUoToKey3);
			this.panelAssignUoToKey.Controls.Add(this.labelAssignUoToKey2);
			this.panelAssignUoToKey.Controls.Add(this.labelAssignUoToKey1);
			this.panelAssignUoToKey.Name = "panelAssignUoToKey";
			// 
			// comboBoxUO3
			// 
			this.comboBoxUO3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxUO3.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxUO3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUO3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxUO3.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxUO3, "comboBoxUO3");
			this.comboBoxUO3.Name = "comboBoxUO3";
			// 
			// comboBoxUO2
			// 
			this.comboBoxUO2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxUO2.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxUO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUO2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxUO2.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxUO2, "comboBoxUO2");
			this.comboBoxUO2.Name = "comboBoxUO2";
			// 
			// comboBoxUO1
			// 
			this.comboBoxUO1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxUO1.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxUO1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUO1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxUO1.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxUO1, "comboBoxUO1");
			this.comboBoxUO1.Name = "comboBoxUO1";
			// 
			// labelAssignUoToKey3
			// 
			resources.ApplyResources(this.labelAssignUoToKey3, "labelAssignUoToKey3");
			this.labelAssignUoToKey3.Name = "labelAssignUoToKey3";
			// 
			// labelAssignUoToKey2
			// 
			resources.ApplyResources(this.labelAssignUoToKey2, "labelAssignUoToKey2");
			this.labelAssignUoToKey2.Name = "labelAssignUoToKey2";
			// 
			// labelAssignUoToKey1
			// 
			resources.ApplyResources(this.labelAssignUoToKey1, "labelAssignUoToKey1");
			this.labelAssignUoToKey1.Name = "labelAssignUoToKey1";
			// 
			// panelFunctionKey
			// 
			resources.ApplyResources(this.panelFunctionKey, "panelFunctionKey");
			this.panelFunctionKey.Controls.Add(this.comboBoxFunctionKey);
			this.panelFunctionKey.Controls.Add(this.labelFunctionKey);
			this.panelFunctionKey.Name = "panelFunctionKey";
			// 
			// comboBoxFunctionKey
			// 
			this.comboBoxFunctionKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxFunctionKey.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxFunctionKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxFunctionKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxFunctionKey.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxFunctionKey, "comboBoxFunctionKey");
			this.comboBoxFunctionKey.Name = "comboBoxFunctionKey";
			// 
			// labelFunctionKey
			// 
			resources.ApplyResources(this.labelFunctionKey, "labelFunctionKey");
			this.labelFunctionKey.Name = "labelFunctionKey";
			// 
			// panelAutoStatusRefresh
			// 
			this.panelAutoStatusRefresh.Controls.Add(this.labelAutoStatusRefresh);
			this.panelAutoStatusRefresh.Controls.Add(this.checkBoxAutoStatusRefresh);
			resources.ApplyResources(this.panelAutoStatusRefresh, "panelAutoStatusRefresh");
			this.panelAutoStatusRefresh.Name = "panelAutoStatusRefresh";
			// 
			// labelAutoStatusRefresh
			// 
			resources.ApplyResources(this.labelAutoStatusRefresh, "labelAutoStatusRefresh");
			this.labelAutoStatusRefresh.Name = "labelAutoStatusRefresh";
			// 
			// checkBoxAutoStatusRefresh
			// 
			this.checkBoxAutoStatusRefresh.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.checkBoxAutoStatusRefresh, "checkBoxAutoStatusRefresh");
			this.checkBoxAutoStatusRefresh.Name = "checkBoxAutoStatusRefresh";
			this.checkBoxAutoStatusRefresh.UseVisualStyleBackColor = true;
			// 
			// panelSupervision
			// 
			this.panelSupervision.Controls.Add(this.labelSupervision);
			this.panelSupervision.Controls.Add(this.checkBoxSupervision);
			resources.ApplyResources(this.panelSupervision, "panelSupervision");
			this.panelSupervision.Name = "panelSupervision";
			// 
			// labelSupervision
			// 
			resources.ApplyResources(this.labelSupervision, "labelSupervision");
			this.labelSupervision.Name = "labelSupervision";
			// 
			// checkBoxSupervision
			// 
			this.checkBoxSupervision.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.checkBoxSupervision, "checkBoxSupervision");
			this.checkBoxSupervision.Name = "checkBoxSupervision";
			this.checkBoxSupervision.UseVisualStyleBackColor = true;
			// 
			// panelDoorChime
			// 
			resources.ApplyResources(this.panelDoorChime, "panelDoorChime");
			this.panelDoorChime.Controls.Add(this.labelDoorChime);
			this.panelDoorChime.Controls.Add(this.checkBoxDoorChime);
			this.panelDoorChime.Name = "panelDoorChime";
			// 
			// labelDoorChime
			// 
			resources.ApplyResources(this.labelDoorChime, "labelDoorChime");
			this.labelDoorChime.Name = "labelDoorChime";
			// 
			// checkBoxDoorChime
			// 
			this.checkBoxDoorChime.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.checkBoxDoorChime, "checkBoxDoorChime");
			this.checkBoxDoorChime.Name = "checkBoxDoorChime";
			this.checkBoxDoorChime.UseVisualStyleBackColor = true;
			// 
			// panelExitBeepsAtStay
			// 
			resources.ApplyResources(this.panelExitBeepsAtStay, "panelExitBeepsAtStay");
			this.panelExitBeepsAtStay.Controls.Add(this.labelExitBeepsAtStay);
			this.panelExitBeepsAtStay.Controls.Add(this.checkBoxExitBeepsAtStay);
			this.panelExitBeepsAtStay.Name = "panelExitBeepsAtStay";
			// 
			// labelExitBeepsAtStay
			// 
			resources.ApplyResources(this.labelExitBeepsAtStay, "labelExitBeepsAtStay");
			this.labelExitBeepsAtStay.Name = "labelExitBeepsAtStay";
			// 
			// checkBoxExitBeepsAtStay
			// 
			this.checkBoxExitBeepsAtStay.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.checkBoxExitBeepsAtStay, "checkBoxExitBeepsAtStay");
			this.checkBoxExitBeepsAtStay.Name = "checkBoxExitBeepsAtStay";
			this.checkBoxExitBeepsAtStay.UseVisualStyleBackColor = true;
			// 
			// panelMultiView
			// 
			resources.ApplyResources(this.panelMultiView, "panelMultiView");
			this.panelMultiView.Controls.Add(this.labelMuiltView);
			this.panelMultiView.Controls.Add(this.checkBoxMuiltView);
			this.panelMultiView.Name = "panelMultiView";
			// 
			// labelMuiltView
			// 
			resources.ApplyResources(this.labelMuiltView, "labelMuiltView");
			this.labelMuiltView.Name = "labelMuiltView";
			// 
			// checkBoxMuiltView
			// 
			this.checkBoxMuiltView.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.checkBoxMuiltView, "checkBoxMuiltView");
			this.checkBoxMuiltView.Name = "checkBoxMuiltView";
			this.checkBoxMuiltView.UseVisualStyleBackColor = true;
			// 
			// panelEmergencyKey
			// 
			resources.ApplyResources(this.panelEmergencyKey, "panelEmergencyKey");
			this.panelEmergencyKey.Controls.Add(this.labelEmergencyKey);
			this.panelEmergencyKey.Controls.Add(this.checkBoxBoxEmergencyKey);
			this.panelEmergencyKey.Name = "panelEmergencyKey";
			// 
			// labelEmergencyKey
			// 
			resources.ApplyResources(this.labelEmergencyKey, "labelEmergencyKey");
			this.labelEmergencyKey.Name = "labelEmergencyKey";
			// 
			// checkBoxBoxEmergencyKey
			// 
			this.checkBoxBoxEmergencyKey.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.checkBoxBoxEmergencyKey, "checkBoxBoxEmergencyKey");
			this.checkBoxBoxEmergencyKey.Name = "checkBoxBoxEmergencyKey";
			this.checkBoxBoxEmergencyKey.UseVisualStyleBackColor = true;
			// 
			// panelSerialCode
			// 
			resources.ApplyResources(this.panelSerialCode, "panelSerialCode");
			this.panelSerialCode.Controls.Add(this.labelSerialCode);
			this.panelSerialCode.Controls.Add(this.textBoxSerialCode);
			this.panelSerialCode.Name = "panelSerialCode";
			// 
			// labelSerialCode
			// 
			resources.ApplyResources(this.labelSerialCode, "labelSerialCode");
			this.labelSerialCode.Name = "labelSerialCode";
			// 
			// textBoxSerialCode
			// 
			this.textBoxSerialCode.ContextMenuStrip = this.contextMenuStripControlBased;
			resources.ApplyResources(this.textBoxSerialCode, "textBoxSerialCode");
			this.textBoxSerialCode.Name = "textBoxSerialCode";
			this.textBoxSerialCode.ReadOnly = true;
			// 
			// contextMenuStripControlBased
			// 
			this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			// 
			// sendControlBasedToolStripMenuItem
			// 
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
			// 
			// receiveControlBasedToolStripMenuItem
			// 
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// restoreDefaultsControlBasedToolStripMenuItem
			// 
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// copyTextControlBasedToolStripMenuItem
			// 
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			// 
			// panel15
			// 
			resources.ApplyResources(this.panel15, "panel15");
			this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel15.Controls.Add(this.labelSubCaption);
			this.panel15.Controls.Add(this.panel16);
			this.panel15.Name = "panel15";
			// 
			// labelSubCaption
			// 
			this.labelSubCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			resources.ApplyResources(this.labelSubCaption, "labelSubCaption");
			this.labelSubCaption.Name = "labelSubCaption";
			this.labelSubCaption.Click += new System.EventHandler(this.labelSubCaption_Click);
			// 
			// panel16
			// 
			resources.ApplyResources(this.panel16, "panel16");
			this.panel16.Name = "panel16";
			// 
			// AdvancedKeyPadWindow
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel15);
			this.Controls.Add(this.panel2);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdvancedKeyPadWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2Way.ResumeLayout(false);
			this.panelRemark.ResumeLayout(false);
			this.panelRemark.PerformLayout();
			this.panelAssignUoToKey.ResumeLayout(false);
			this.panelAssignUoToKey.PerformLayout();
			this.panelFunctionKey.ResumeLayout(false);
			this.panelFunctionKey.PerformLayout();
			this.panelAutoStatusRefresh.ResumeLayout(false);
			this.panelAutoStatusRefresh.PerformLayout();
			this.panelSupervision.ResumeLayout(false);
			this.panelSupervision.PerformLayout();
			this.panelDoorChime.ResumeLayout(false);
			this.panelDoorChime.PerformLayout();
			this.panelExitBeepsAtStay.ResumeLayout(false);
			this.panelExitBeepsAtStay.PerformLayout();
			this.panelMultiView.ResumeLayout(false);
			this.panelMultiView.PerformLayout();
			this.panelEmergencyKey.ResumeLayout(false);
			this.panelEmergencyKey.PerformLayout();
			this.panelSerialCode.ResumeLayout(false);
			this.panelSerialCode.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Handle the event when button "OK" is clicked
		/// </summary>
		/// <param name="sender">The object that send the event.</param>
		/// <param name="e">The event arguments</param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// With AutoValidate set to EnableAllowFocusChange, this runs all child validators. If
			// any fails, the dialog stays open with no result set.
			if (!ValidateChildren())
			{
				return;
			}
			// Setting DialogResult before Close hands OK back to the code that showed the dialog.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Handle the event when button "cancel" is clicked
		/// </summary>
		/// <param name="sender">The object that send the event.</param>
		/// <param name="e">The event arguments</param>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// The same result is also produced by the Escape key, since buttonCancel is the form's
			// CancelButton.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void labelSubCaption_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Returns true unless the Assistant finds a command for the item whose version rule
		/// rejects DeviceVer. A missing command counts as eligible.
		/// </summary>
		bool VersionEnable(VariantItem vi)
		{
			var eligible = true;
			Command command = _assistant.GetCommand(vi);
			if (command != null && !command.VersionValidation.IsValid(DeviceVer))
				eligible = false;
			return eligible;
		}
		#endregion

		#region variables
		// ReSharper disable InconsistentNaming
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel2;
		private ButtonBlack buttonCancel;
		private ButtonBlack buttonOK;
		private System.Windows.Forms.Panel panelButtonRAlign;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Parent of every settings panel; the Editable setter locks controls through this
		/// container.
		/// </summary>
		private System.Windows.Forms.Panel panel2Way;
		private System.Windows.Forms.Label labelEmergencyKey;
		private System.Windows.Forms.Label labelExitBeepsAtStay;
		private System.Windows.Forms.Label labelMuiltView;
		/// <summary>
		/// Shared by every bound control; its Opening handler decides which items are enabled.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
		private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private System.Windows.Forms.TextBox textBoxRemark;
		/// <summary>
		/// Set read-only in the designer, so its value only changes through bindings and Receive.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxSerialCode;
		private System.Windows.Forms.Label labelRemark1Way;
		private System.Windows.Forms.Label labelSerialCode;
		private System.Windows.Forms.CheckBox checkBoxMuiltView;
		private System.Windows.Forms.CheckBox checkBoxBoxEmergencyKey;
		private System.Windows.Forms.CheckBox checkBoxExitBeepsAtStay;
		private System.Windows.Forms.Panel panelSerialCode;
		private System.Windows.Forms.Panel panelMultiView;
		private System.Windows.Forms.Panel panelEmergencyKey;
		private System.Windows.Forms.Panel panelRemark;
		private System.Windows.Forms.Panel panelExitBeepsAtStay;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Label labelSubCaption;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.Panel panelDoorChime;
		private System.Windows.Forms.Label labelDoorChime;
		private System.Windows.Forms.CheckBox checkBoxDoorChime;
		private System.Windows.Forms.Panel panelFunctionKey;
		private System.Windows.Forms.Label labelFunctionKey;
		private System.Windows.Forms.Panel panelAssignUoToKey;
		private System.Windows.Forms.ComboBox comboBoxUO3;
		private System.Windows.Forms.ComboBox comboBoxUO2;
		private System.Windows.Forms.ComboBox comboBoxUO1;
		private System.Windows.Forms.Label labelAssignUoToKey3;
		private System.Windows.Forms.Label labelAssignUoToKey2;
		private System.Windows.Forms.Label labelAssignUoToKey1;
		private System.Windows.Forms.ComboBox comboBoxFunctionKey;
		private System.Windows.Forms.Panel panelSupervision;
		private System.Windows.Forms.Label labelSupervision;
		private System.Windows.Forms.CheckBox checkBoxSupervision;
		private System.Windows.Forms.Panel panelAutoStatusRefresh;
		private System.Windows.Forms.Label labelAutoStatusRefresh;
		private System.Windows.Forms.CheckBox checkBoxAutoStatusRefresh;
		// ReSharper restore InconsistentNaming
		#endregion variables
	}
}
