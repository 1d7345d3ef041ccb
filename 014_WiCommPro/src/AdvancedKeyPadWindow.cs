/*
 * Shows and edits the advanced settings of one keypad, chosen by a zero-based index, as a dialog
 * driven by a parent screen. SetDevice must run first, because it creates the Assistant that every
 * binding, lock and validation call goes through. When the parent finishes populating, Populate
 * reads the bank, fills the output drop-downs and uses the keypad's serial code to decide which
 * panels and check boxes show. Linkage binds each control to a bank item and hooks validation.
 * When the parent posts an item, that item is re-linked. The shared context menu sends, receives,
 * restores or copies one control's value as a Bundle fired back through the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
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
using TeldaNix.Configuration.Services.Parsers;
using WiCommPro.Properties;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Panel = System.Windows.Forms.Panel;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{
	public class AdvancedKeyPadWindow : FormEx, IPopup
	{
		private Assistant _assistant;

		private Device _device;

		private IScreen _parent_ui;

		private int _index;

		private bool _online;

		private bool _editable;

		private Screen _authorize_screen;

		/// <summary>
		/// Stays 0 until SetDeviceVersion is called, and VersionEnable checks every command's
		/// version rule against it.
		/// </summary>
		private decimal DeviceVer;

		private const int WIRELESS_SLIM_KEYPAD_TYPE1 = 3;

		private const int WIRELESS_SLIM_KEYPAD_TYPE2 = 4;

		private const int WIRELESS_KEYPAD_GROUP = 4;

		private const int WIRELESS_PANDA_KEYPAD_WITH_PROXIMITY_TYPE = 6;

		private const int WIRELESS_PANDA_KEYPAD_WITHOUT_PROXIMITY_TYPE = 7;

		private const int SLIM_KEYPAD_OM_LED = 0;

		private const int SLIM_KEYPAD_OM_OMIT = 1;

		/// <summary>
		/// Shared by all instances; it is fetched once from the AppDomain data slot by the first
		/// constructed window.
		/// </summary>
		private static RalnotixLoggingClass _RalnotixLoggingClass;

		private string ModuleName;

		private string ClassName;

		private ToolTip _toolTip;

		private IContainer components;

		private Panel panel2;

		private Panel panel6;

		private ButtonBlack buttonCancel;

		private ButtonBlack buttonOK;

		private Panel panelButtonRAlign;

		private Panel panel1;

		private GPanel gpanel1;

		private Panel panel4;

		private Panel panel2Way;

		private Label label4;

		private Label label9;

		private Label label8;

		private ComboBox comboBoxUO3;

		private ComboBox comboBoxUO2;

		private ComboBox comboBoxUO1;

		private ContextMenuStrip contextMenuStripControlBased;

		private ToolStripMenuItem sendControlBasedToolStripMenuItem;

		private ToolStripMenuItem receiveControlBasedToolStripMenuItem;

		private ToolStripSeparator toolStripMenuItem1;

		private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

		private Panel panelWirelessSlimKeypad;

		private ComboBox comboBoxOperationMode;

		private Label labelOperationMode;

		private ComboBox comboBoxDoorSound;

		private Label labelDoorSound;

		private Panel panelKeypadParm;

		private CheckBox checkBoxSupervision;

		private CheckBox checkBoxAutoStatusRefresh;

		/// <summary>
		/// Subscribes to the parent's populate and post events; Dispose removes both handlers, so a
		/// closed window is not called back by the parent. index is zero-based; bank names are
		/// built from index + 1.
		/// </summary>
		public AdvancedKeyPadWindow(IScreen parent_ui, int index)
		{
			ModuleName = MethodBase.GetCurrentMethod().Module.Name;
			ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;
			if (_RalnotixLoggingClass == null)
			{
				_RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
			}
			_parent_ui = parent_ui;
			_index = index;
			_editable = true;
			DeviceVer = default(decimal);
			InitializeComponent();
			InitializeGUI();
			InitializeContextMenus();
			_parent_ui.PopulateFinished += OnParentPopulateFinished;
			_parent_ui.PostFinished += OnParentPostFinished;
		}

		private void InitializeGUI()
		{
			panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
			_toolTip = new ToolTip
			{
				ToolTipIcon = ToolTipIcon.Info,
				IsBalloon = true,
				ToolTipTitle = Resources.TOOL_TIP_INFORATION_TEXT
			};
			_toolTip.SetToolTip(checkBoxAutoStatusRefresh, Resources.TOOL_TIP_AUTOMATIC_STATUS_REFRESH_TEXT);
		}

		private void InitializeContextMenus()
		{
			contextMenuStripControlBased.Opening += contextMenuStripControlBased_Opening;
			sendControlBasedToolStripMenuItem.Click += sendControlBasedToolStripMenuItem_Click;
			receiveControlBasedToolStripMenuItem.Click += receiveControlBasedToolStripMenuItem_Click;
			restoreDefaultsControlBasedToolStripMenuItem.Click += restoreDefaultsControlBasedToolStripMenuItem_Click;
			copyTextControlBasedToolStripMenuItem.Click += copyTextControlBasedToolStripMenuItem_Click;
		}

		/// <summary>
		/// A posted item only matters if the assistant finds a control bound to it; that control is
		/// re-linked to the new value and the window is marked as needing a save.
		/// </summary>
		private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
		{
			if (_assistant != null)
			{
				Control element = null;
				if (_assistant.SearchElement(e.Item, ref element))
				{
					Linkage(element, e.Item);
					_assistant.NeedSave();
				}
			}
		}

		private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
		{
			if (_assistant != null)
			{
				Populate(e.Bank);
			}
		}

		/// <summary>
		/// The right-clicked control may be the inner NumericUpDown or TextBox of a composite; this
		/// walks up to the enclosing RangedNumericUpDown or RangedTextBox so the bundle targets the
		/// bound control. The type match is exact, so subclasses are returned unchanged. It returns
		/// null if the menu has no source control.
		/// </summary>
		private Control GetControlBased()
		{
			Control control = contextMenuStripControlBased.SourceControl;
			if (control == null)
			{
				return control;
			}
			Type type = control.GetType();
			if (type == typeof(NumericUpDown))
			{
				control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
			}
			else if (type == typeof(TextBox))
			{
				control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
			}
			return control;
		}

		private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control controlBased = GetControlBased();
			if (controlBased != null)
			{
				Bundle bundle = _assistant.GenerateBandle(_parent_ui, controlBased, tagOperationDirection.RestoreDefaults);
				((ITransferEventFireProvider)(object)_parent_ui).FireRequestTransferEvent(bundle);
			}
		}

		private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control controlBased = GetControlBased();
			if (controlBased != null)
			{
				Bundle bundle = _assistant.GenerateBandle(_parent_ui, controlBased, tagOperationDirection.Receive);
				((ITransferEventFireProvider)(object)_parent_ui).FireRequestTransferEvent(bundle);
			}
		}

		private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control controlBased = GetControlBased();
			if (controlBased != null)
			{
				string text = _assistant.ClipText(controlBased);
				// An empty string leaves the clipboard untouched.
				if (text.Length > 0)
				{
					Clipboard.SetText(text);
				}
			}
		}

		private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control controlBased = GetControlBased();
			if (controlBased == null)
			{
				return;
			}
			// The control's children are validated before sending, so an out-of-range value is
			// never transferred; the user gets a warning instead.
			if (_assistant.ValidateChildren(controlBased))
			{
				Bundle bundle = _assistant.GenerateBandle(_parent_ui, controlBased, tagOperationDirection.Send);
				((ITransferEventFireProvider)(object)_parent_ui).FireRequestTransferEvent(bundle);
			}
			else
			{
				ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Send and Receive need both an online connection and permission, while Restore Defaults
		/// needs only permission. SetAutorization must have been called before the menu opens.
		/// </summary>
		private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
		{
			sendControlBasedToolStripMenuItem.Enabled = (_online ? _authorize_screen.AllowSend : false);
			receiveControlBasedToolStripMenuItem.Enabled = (_online ? _authorize_screen.AllowReceive : false);
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorize_screen.AllowRestoreDefaults;
		}

		/// <summary>
		/// There are three outcomes. A missing item leaves the control as is but colours it
		/// invalid; an item whose command rejects DeviceVer disables the control. Otherwise the
		/// control is enabled, given the command's range and value, and coloured by the assistant,
		/// or coloured invalid if the value would not fit.
		/// </summary>
		private void Linkage(Control control, VariantItem item)
		{
			if (item == null)
			{
				Validator.SetColor(control, valid: false);
			}
			else if (!VersionEnable(item))
			{
				control.Enabled = false;
			}
			else
			{
				control.Enabled = true;
				Command command = _assistant.GetCommand(item);
				Collector.SetControlRange(control, command);
				if (Collector.SetControlValue(control, item))
				{
					_assistant.SetColor(control, item);
				}
				else
				{
					Validator.SetColor(control, valid: false);
				}
				control.CausesValidation = true;
				// Removing before adding keeps exactly one Validating handler, even though Linkage
				// runs again on every populate and post.
				control.Validating -= OnControlValidating;
				control.Validating += OnControlValidating;
				_assistant.Linkage(control, item);
			}
		}

		/// <summary>
		/// A valid value is written back through the assistant. An invalid one cancels the event;
		/// with AutoValidate.EnableAllowFocusChange focus may still move, but ValidateChildren in
		/// buttonOK then returns false.
		/// </summary>
		private void OnControlValidating(object sender, CancelEventArgs e)
		{
			Control control = (Control)sender;
			object controlValue = Collector.GetControlValue(control);
			bool valid = _assistant.ValidateValue(control, controlValue);
			if (valid)
			{
				_assistant.SetValue(control, controlValue);
			}
			else
			{
				e.Cancel = true;
			}
			Validator.SetColor(control, valid);
		}

		public void Populate(BankStorage Bank)
		{
			// The assistant is used even when no device is set, so SetDevice must precede any
			// Populate call.
			_assistant.SuspendLayout(this);
			if (_device != null)
			{
				List<DropDownItem> list = new List<DropDownItem>();
				// Each wired and X10 output becomes a 1-based entry labelled from the bank; with 8
				// wired and 16 X10 outputs the list holds entries 1 to 24. All three key combos
				// share this list.
				for (int i = 0; i < _device.Panel.Quantities.WiredOutputs + _device.Panel.Quantities.X10Outputs; i++)
				{
					VariantItem item = Bank.GetItem(VariantNames.IOExpander.GetOutputLabel(i + 1));
					DropDownItem item2 = new DropDownItem(i + 1, (string)item.Value);
					list.Add(item2);
				}
				Collector.Populate(comboBoxUO1, list, bChangeSelectedIndex: true);
				Collector.Populate(comboBoxUO2, list, bChangeSelectedIndex: true);
				Collector.Populate(comboBoxUO3, list, bChangeSelectedIndex: true);
				Collector.Populate(comboBoxDoorSound, DropDownResourceManager.GetSlimKeypadDoorSound(), bChangeSelectedIndex: true);
				Collector.Populate(comboBoxOperationMode, DropDownResourceManager.GetSlimKeypadOperationMode(), bChangeSelectedIndex: true);
				SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();
				VariantItem item3 = Bank.GetItem(VariantNames.Keypad.GetSerialCode(_index + 1));
				SerialCode serialCode = new SerialCode(serializeTypeConvert.ToString(item3.Value), tagSerialLogic.Accessories);
				// The three key assignments are linked only for the two-way variants of the serial
				// code. For a one-way keypad they stay unlinked and the slim panel's visibility is
				// left as designed.
				if (serialCode.Bdirectional == tagGroupBdirectional.TwoWay || serialCode.Bdirectional == tagGroupBdirectional.TwoWayWithSupEnamble || serialCode.Bdirectional == tagGroupBdirectional.TwoWayWithSupDisable)
				{
					Linkage(comboBoxUO1, Bank.GetItem(VariantNames.Keypad.GetAssignKey1(_index + 1)));
					Linkage(comboBoxUO2, Bank.GetItem(VariantNames.Keypad.GetAssignKey2(_index + 1)));
					Linkage(comboBoxUO3, Bank.GetItem(VariantNames.Keypad.GetAssignKey3(_index + 1)));
					// Categories 3 and 4 equal WIRELESS_SLIM_KEYPAD_TYPE1 and TYPE2; only these
					// show the door-sound and operation-mode settings.
					if (serialCode.Category == 3 || serialCode.Category == 4)
					{
						panelWirelessSlimKeypad.Visible = true;
						Linkage(comboBoxDoorSound, Bank.GetItem(VariantNames.Keypad.GetDoorSound(_index + 1)));
						Linkage(comboBoxOperationMode, Bank.GetItem(VariantNames.Keypad.GetOperationMode(_index + 1)));
					}
					else
					{
						panelWirelessSlimKeypad.Visible = false;
					}
				}
				Linkage(checkBoxSupervision, Bank.GetItem(VariantNames.Keypad.GetSupervision(_index + 1)));
				checkBoxSupervision.Visible = VersionEnable(Bank.GetItem(VariantNames.Keypad.GetSupervision(_index + 1)));
				// Both tests are evaluated: group 4 (WIRELESS_KEYPAD_GROUP) and category 6 or 7
				// (the two panda keypad types) are required for automatic status refresh. Any
				// other keypad hides the box.
				if (serialCode.Group == 4 & (serialCode.Category == 6 || serialCode.Category == 7))
				{
					Linkage(checkBoxAutoStatusRefresh, Bank.GetItem(VariantNames.Keypad.AutoStatusRefresh(_index + 1)));
					checkBoxAutoStatusRefresh.Visible = VersionEnable(Bank.GetItem(VariantNames.Keypad.AutoStatusRefresh(_index + 1)));
				}
				else
				{
					checkBoxAutoStatusRefresh.Visible = false;
				}
			}
			_assistant.ResumeLayout(this);
		}

		public List<Group> GetGroupsArticle()
		{
			int StartGroupIndex = 1;
			return GetGroupsArticle(ref StartGroupIndex);
		}

		/// <summary>
		/// Builds one group of seven numbered fields, each pairing a label or check box with its
		/// variant name under NoneIndex rather than this keypad's index. StartGroupIndex is
		/// advanced by one, so a caller passing 5 gets group 5 and is left with 6 for the next
		/// window.
		/// </summary>
		public List<Group> GetGroupsArticle(ref int StartGroupIndex)
		{
			Assistant assistant = new Assistant();
			List<Group> list = new List<Group>();
			int StartFiledIndex = 1;
			Group group = new Group(StartGroupIndex++, string.Empty);
			group.Add(StartFiledIndex, new Filed(StartFiledIndex++, label4, VariantNames.Keypad.GetAssignKey1(VariantNames.Common.NoneIndex)));
			group.Add(StartFiledIndex, new Filed(StartFiledIndex++, label8, VariantNames.Keypad.GetAssignKey2(VariantNames.Common.NoneIndex)));
			group.Add(StartFiledIndex, new Filed(StartFiledIndex++, label9, VariantNames.Keypad.GetAssignKey3(VariantNames.Common.NoneIndex)));
			group.Add(StartFiledIndex, new Filed(StartFiledIndex++, labelDoorSound, VariantNames.Keypad.GetDoorSound(VariantNames.Common.NoneIndex)));
			group.Add(StartFiledIndex, new Filed(StartFiledIndex++, labelOperationMode, VariantNames.Keypad.GetOperationMode(VariantNames.Common.NoneIndex)));
			group.Add(StartFiledIndex, new Filed(StartFiledIndex++, checkBoxSupervision, VariantNames.Keypad.GetSupervision(VariantNames.Common.NoneIndex)));
			group.Add(StartFiledIndex, new Filed(StartFiledIndex++, checkBoxAutoStatusRefresh, VariantNames.Keypad.AutoStatusRefresh(VariantNames.Common.NoneIndex)));
			list.Add(group);
			return list;
		}

		public List<VariantItem> GetItems()
		{
			return _assistant.GetItems();
		}

		/// <summary>
		/// Reports valid unconditionally; per-control checks happen in OnControlValidating and in
		/// buttonOK.
		/// </summary>
		public bool IsValidate()
		{
			return true;
		}

		public bool IsSaved()
		{
			return _assistant.Saved;
		}

		public bool Editable
		{
			get
			{
				return _editable;
			}
			// Locking applies to every control except panel2Way, and hiding OK leaves a read-only
			// dialog with Cancel as its only way out. The assistant must already exist.
			set
			{
				_editable = value;
				Control[] except = new Control[1] { panel2Way };
				_assistant.LockControls(!_editable, except);
				buttonOK.Visible = _editable;
			}
		}

		public void SetAutorization(Screen AuthorizeScreen)
		{
			_authorize_screen = AuthorizeScreen;
		}

		/// <summary>
		/// A new Assistant replaces any earlier one, so bindings and the saved flag start over for
		/// the new device.
		/// </summary>
		public void SetDevice(Device Device)
		{
			_device = Device;
			_assistant = new Assistant(Device);
		}

		public void SetDeviceVersion(decimal deviceVersion)
		{
			DeviceVer = deviceVersion;
		}

		public void SetOnline(bool Online)
		{
			_online = Online;
		}

		public void SetConnectivity(Manager communication_manager, ClientItem clientItem)
		{
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Runs Validating on every child; if any fails, the dialog stays open.
			if (!ValidateChildren())
			{
				return;
			}
			base.DialogResult = DialogResult.OK;
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void comboBoxOperationMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			// Only the first operation mode shows the key assignment panel.
			panel2Way.Visible = comboBox.SelectedIndex == 0;
		}

		/// <summary>
		/// Defaults to enabled: an item without a command, or a lookup that throws, counts as
		/// supported; the exception is logged.
		/// </summary>
		private bool VersionEnable(VariantItem vi)
		{
			bool result = true;
			try
			{
				Command command = _assistant.GetCommand(vi);
				if (command != null && !command.VersionValidation.IsValid(DeviceVer))
				{
					result = false;
				}
			}
			catch (Exception exception)
			{
				_RalnotixLoggingClass.ApplLog.Error(exception, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
			return result;
		}

		/// <summary>
		/// With funcName "VersionEnable" this yields "AdvancedKeyPadWindow.VersionEnable".
		/// </summary>
		public string FunctionName(string funcName)
		{
			return $"{ClassName}.{funcName}";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			_parent_ui.PopulateFinished -= OnParentPopulateFinished;
			_parent_ui.PostFinished -= OnParentPostFinished;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every combo and check box shares contextMenuStripControlBased, which is how
		/// GetControlBased learns the source control; OK and Cancel are the accept and cancel
		/// buttons.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiCommPro.AdvancedKeyPadWindow));
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelButtonRAlign = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelKeypadParm = new System.Windows.Forms.Panel();
			this.checkBoxAutoStatusRefresh = new System.Windows.Forms.CheckBox();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkBoxSupervision = new System.Windows.Forms.CheckBox();
			this.panel2Way = new System.Windows.Forms.Panel();
			this.comboBoxUO3 = new System.Windows.Forms.ComboBox();
			this.comboBoxUO2 = new System.Windows.Forms.ComboBox();
			this.comboBoxUO1 = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.panelWirelessSlimKeypad = new System.Windows.Forms.Panel();
			this.comboBoxOperationMode = new System.Windows.Forms.ComboBox();
			this.labelOperationMode = new System.Windows.Forms.Label();
			this.comboBoxDoorSound = new System.Windows.Forms.ComboBox();
			this.labelDoorSound = new System.Windows.Forms.Label();
			this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelKeypadParm.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel2Way.SuspendLayout();
			this.panelWirelessSlimKeypad.SuspendLayout();
			this.panel4.SuspendLayout();
			base.SuspendLayout();
			this.panel2.BackColor = System.Drawing.Color.FromArgb(187, 194, 202);
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			this.panel6.Controls.Add(this.buttonCancel);
			this.panel6.Controls.Add(this.buttonOK);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
			this.buttonCancel.ImageLeft = (System.Drawing.Image)resources.GetObject("buttonCancel.ImageLeft");
			this.buttonCancel.ImageMiddle = (System.Drawing.Image)resources.GetObject("buttonCancel.ImageMiddle");
			this.buttonCancel.ImageRight = (System.Drawing.Image)resources.GetObject("buttonCancel.ImageRight");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
			this.buttonOK.ImageLeft = (System.Drawing.Image)resources.GetObject("buttonOK.ImageLeft");
			this.buttonOK.ImageMiddle = (System.Drawing.Image)resources.GetObject("buttonOK.ImageMiddle");
			this.buttonOK.ImageRight = (System.Drawing.Image)resources.GetObject("buttonOK.ImageRight");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(buttonOK_Click);
			resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			this.panel1.Controls.Add(this.panelKeypadParm);
			this.panel1.Controls.Add(this.panel2Way);
			this.panel1.Controls.Add(this.panelWirelessSlimKeypad);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			this.panelKeypadParm.Controls.Add(this.checkBoxAutoStatusRefresh);
			this.panelKeypadParm.Controls.Add(this.checkBoxSupervision);
			resources.ApplyResources(this.panelKeypadParm, "panelKeypadParm");
			this.panelKeypadParm.Name = "panelKeypadParm";
			resources.ApplyResources(this.checkBoxAutoStatusRefresh, "checkBoxAutoStatusRefresh");
			this.checkBoxAutoStatusRefresh.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxAutoStatusRefresh.Name = "checkBoxAutoStatusRefresh";
			this.checkBoxAutoStatusRefresh.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[6] { this.sendControlBasedToolStripMenuItem, this.receiveControlBasedToolStripMenuItem, this.toolStripMenuItem1, this.restoreDefaultsControlBasedToolStripMenuItem, this.toolStripSeparator2, this.copyTextControlBasedToolStripMenuItem });
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			resources.ApplyResources(this.checkBoxSupervision, "checkBoxSupervision");
			this.checkBoxSupervision.ContextMenuStrip = this.contextMenuStripControlBased;
			this.checkBoxSupervision.Name = "checkBoxSupervision";
			this.checkBoxSupervision.UseVisualStyleBackColor = true;
			this.panel2Way.Controls.Add(this.comboBoxUO3);
			this.panel2Way.Controls.Add(this.comboBoxUO2);
			this.panel2Way.Controls.Add(this.comboBoxUO1);
			this.panel2Way.Controls.Add(this.label9);
			this.panel2Way.Controls.Add(this.label8);
			this.panel2Way.Controls.Add(this.label4);
			resources.ApplyResources(this.panel2Way, "panel2Way");
			this.panel2Way.Name = "panel2Way";
			this.comboBoxUO3.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBoxUO3.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxUO3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUO3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBoxUO3.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxUO3, "comboBoxUO3");
			this.comboBoxUO3.Name = "comboBoxUO3";
			this.comboBoxUO2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBoxUO2.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxUO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUO2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBoxUO2.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxUO2, "comboBoxUO2");
			this.comboBoxUO2.Name = "comboBoxUO2";
			this.comboBoxUO1.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBoxUO1.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxUO1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxUO1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBoxUO1.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxUO1, "comboBoxUO1");
			this.comboBoxUO1.Name = "comboBoxUO1";
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			this.panelWirelessSlimKeypad.Controls.Add(this.comboBoxOperationMode);
			this.panelWirelessSlimKeypad.Controls.Add(this.labelOperationMode);
			this.panelWirelessSlimKeypad.Controls.Add(this.comboBoxDoorSound);
			this.panelWirelessSlimKeypad.Controls.Add(this.labelDoorSound);
			resources.ApplyResources(this.panelWirelessSlimKeypad, "panelWirelessSlimKeypad");
			this.panelWirelessSlimKeypad.Name = "panelWirelessSlimKeypad";
			this.comboBoxOperationMode.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBoxOperationMode.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOperationMode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBoxOperationMode.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxOperationMode, "comboBoxOperationMode");
			this.comboBoxOperationMode.Name = "comboBoxOperationMode";
			this.comboBoxOperationMode.SelectedIndexChanged += new System.EventHandler(comboBoxOperationMode_SelectedIndexChanged);
			resources.ApplyResources(this.labelOperationMode, "labelOperationMode");
			this.labelOperationMode.Name = "labelOperationMode";
			this.comboBoxDoorSound.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.comboBoxDoorSound.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxDoorSound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDoorSound.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.comboBoxDoorSound.FormattingEnabled = true;
			resources.ApplyResources(this.comboBoxDoorSound, "comboBoxDoorSound");
			this.comboBoxDoorSound.Name = "comboBoxDoorSound";
			resources.ApplyResources(this.labelDoorSound, "labelDoorSound");
			this.labelDoorSound.Name = "labelDoorSound";
			this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			resources.ApplyResources(this.gpanel1, "gpanel1");
			this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
			this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
			this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gpanel1.Name = "gpanel1";
			this.panel4.Controls.Add(this.gpanel1);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			base.AcceptButton = this.buttonOK;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			base.CancelButton = this.buttonCancel;
			resources.ApplyResources(this, "$this");
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.panel2);
			this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AdvancedKeyPadWindow";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.panel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panelKeypadParm.ResumeLayout(false);
			this.panelKeypadParm.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel2Way.ResumeLayout(false);
			this.panel2Way.PerformLayout();
			this.panelWirelessSlimKeypad.ResumeLayout(false);
			this.panelWirelessSlimKeypad.PerformLayout();
			this.panel4.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
