/*
 * A WinForms popup dialog that edits the description of one bus expander entry in a device
 * configuration. The parent screen drives it: SetDevice creates the Assistant that the handlers
 * and Editable use, SetAutorization and SetOnline decide what the context menu enables, and the
 * parent's PopulateFinished and PostFinished events push bank values into the description box
 * through Linkage. Send, receive and restore-defaults choices on the description box's context
 * menu become bundles that are handed back to the parent screen to transfer. Dispose detaches the
 * dialog from the parent's events.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using LightSysPlus.Properties;
using Item = TeldaNix.Configuration.Data.Device.VariantItem;
using Group = TeldaNix.Configuration.Forms.Article.Group;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
	public class AdvancedBusZoneExpanderWindow : FormEx, IPopup
	{
		#region define

		/// <summary>
		/// Null until SetDevice runs; the parent event handlers return early while it is null.
		/// </summary>
		private Assistant _assistant;
		private Device _device;
		private readonly IScreen _parentUi;
		/// <summary>
		/// One-based: the constructor adds 1 to the index it is given, so index 0 becomes 1, and
		/// that value picks the description item in Populate.
		/// </summary>
		private readonly int _index;
		private bool _online;
		private bool _editable;
		private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
		private readonly string _className;
		/// <summary>
		/// Static and shared by all instances; it is fetched from the AppDomain data slot "LOG4NET"
		/// only when the first instance is built.
		/// </summary>
		private static RalnotixLoggingClass _ralnotixLoggingClass;
		/// <summary>
		/// Passed to PopulateLinkage on every link; it stays 0 until SetDeviceVersion is called.
		/// </summary>
		private decimal _deviceVer = 0;
		private TeldaNix.Configuration.Data.BankStorage _bank;

		#endregion

		#region Constructor
		
		public AdvancedBusZoneExpanderWindow(IScreen parentUi, int index)
		{
			// Used as the prefix of every logged function name built by FunctionName.
			_className = MethodBase.GetCurrentMethod()?.DeclaringType?.Name;
			if (_ralnotixLoggingClass == null)
			{
				_ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_ralnotixLoggingClass.ApplLog.SetClassName(_className);
			}

			_parentUi = parentUi;
			_index = index+1;
			_editable = true;
			// Must run before InitializeGUI and InitializeContextMenus, which both touch controls
			// that it creates.
			InitializeComponent();
			InitializeGUI();
			InitializeContextMenus();

			// These subscriptions are removed in Dispose; otherwise the parent would keep a
			// reference to the dialog and keep calling into it after it closes.
			_parentUi.PopulateFinished += OnParentPopulateFinished;
			_parentUi.PostFinished += OnParentPostFinished;
		}

		#endregion

		#region Initialization

		private void InitializeGUI()
		{
			panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
		}

		private void InitializeContextMenus()
		{
			contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
			sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
			receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
			restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
			copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
		}

		#endregion

		#region Event handling

		/// <summary>
		/// Get control that generate context menu
		/// </summary>
		/// <returns>Control that generate context menu</returns>
		private Control GetControlBased()
		{
			Control c = contextMenuStripControlBased.SourceControl;
			if (c == null)
			{
				return c;
			}

			// The type check is exact, so only a plain NumericUpDown is redirected to the
			// RangedNumericUpDown found by the assistant, and a derived type is left as it is.
			if (c.GetType() == typeof(NumericUpDown))
			{
				c = _assistant.GetRecursiveControl(c, typeof(RangedNumericUpDown));
			}

			return c;
		}

		private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control c = GetControlBased();
			if (c == null)
			{
				return;
			}

			// Whether this item is enabled is decided in ContextMenuStripControlBasedOpening, so
			// no online or authorization check is repeated here.
			Bundle bundle = _assistant.GenerateBandle(_parentUi, c, tagOperationDirection.RestoreDefaults);
			((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
		}

		private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control c = GetControlBased();
			if (c == null)
			{
				return;
			}

			Bundle bundle = _assistant.GenerateBandle(_parentUi, c, tagOperationDirection.Receive);
			((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
		}

		private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				Control c = GetControlBased();
				if (c == null)
				{
					return;
				}

				string text = _assistant.ClipText(c);
				// Clipboard.SetText rejects an empty string, so empty text leaves the clipboard
				// unchanged instead of raising an exception.
				if (text.Length > 0)
				{
					Clipboard.SetText(text);
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod()?.Name));
			}
		}

		private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control c = GetControlBased();
			if (c == null)
			{
				return;
			}

			// Values are only sent when the control's children validate; otherwise a warning is
			// shown and nothing is transferred.
			if (_assistant.ValidateChildren(c))
			{
				Bundle bundle = _assistant.GenerateBandle(_parentUi, c, tagOperationDirection.Send);
				((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
			}
			else
			{
				ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Read and write stay off unless a source control with a command is found; restore
			// stays on unless the serial number box is excluded below.
			bool enableRead = false;
			bool enableWrite = false;
			bool enableRestore = true;

			Control c = GetControlBased();
			if (c != null)
			{
				Item item = _assistant.GetItem(c);
				// The command's traffic direction sets the options: Receive or All allows reading,
				// and Send or All allows writing.
				TeldaNix.Configuration.Data.Device.Command command = _assistant.GetCommand(item);

				//determine read command options
				enableRead = (command.Traffic == TeldaNix.Configuration.Data.Device.tagTraffic.Receive ||
				              command.Traffic == TeldaNix.Configuration.Data.Device.tagTraffic.All);

				//determine write command options
				enableWrite = (command.Traffic == TeldaNix.Configuration.Data.Device.tagTraffic.Send ||
				               command.Traffic == TeldaNix.Configuration.Data.Device.tagTraffic.All);
			}

			// For the serial number box, send and restore are always disabled, whatever the
			// authorization allows.
			if (c != null && c.Name == "SerialNumberTextBox")
			{
				sendControlBasedToolStripMenuItem.Enabled = false;
				enableRestore = false;
			}
			else
			{
				// Offline always disables send; online it also needs both the send permission and
				// a writable command.
				sendControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend && enableWrite : false;
			}

			receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive && enableRead : false;
			// Unlike send and receive, restore does not depend on the online state.
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults && enableRestore;
		}

		#endregion

		#region Virtual methods of IPopup iterface

		/// <summary>
		/// Starts numbering groups at 1 and discards the updated counter.
		/// </summary>
		public List<Group> GetGroupsArticle()
		{
			int index = 1;
			return GetGroupsArticle(ref index);
		}

		/// <summary>
		/// Builds one group numbered startGroupIndex and post-increments the caller's counter, so a
		/// start of 3 gives group 3 and leaves 4 for the caller. The group holds a single field,
		/// index 1, tied to label25 and the description name at NoneIndex.
		/// </summary>
		public List<Group> GetGroupsArticle(ref int startGroupIndex)
		{
			var result = new List<Group>();
			int index = 1;

			Group group = new Group(startGroupIndex++, string.Empty);

			group.Add(index, new Filed(index, label25, 
			    VariantNames.BusExpander.GetDescription(VariantNames.Common.NoneIndex)));
			result.Add(group);

			return result;
		}

		public List<Item> GetItems()
		{
			return _assistant.GetItems();
		}

		public bool IsValidate()
		{
			return true;
		}

		public bool IsSaved()
		{
			return _assistant.Saved;
		}

		#endregion

		#region Virtual methods of IDialog iterface

		public bool Editable
		{
			get => _editable;
			set
			{
				_editable = value;
				Control[] excludeControls = new Control[] { 
					panel5 // description control
				};
				// Locks every control except panel5, which holds the description box; when not
				// editable, OK is hidden but Cancel stays.
				_assistant.LockControls(!_editable, excludeControls);

				buttonOK.Visible = _editable;
			}
		}

		public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen authorizeScreen)
		{
			_authorizeScreen = authorizeScreen;
		}

		public void SetDevice(Device device)
		{
			_device = device;
			// A new Assistant replaces any earlier one each time a device is set.
			_assistant = new Assistant(device);
		}

		public void SetDeviceVersion(decimal deviceVersion)
		{
			_deviceVer = deviceVersion;
		}


		/// <summary>
		/// Online mode on dialog
		/// </summary>
		public void SetOnline(bool online)
		{
			_online = online;
		}

		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager,
			TeldaNix.Configuration.Common.ClientItem clientItem)
		{
			// Not used for this dialog
		}

		#endregion

		#region Event listeners

		/// <summary>
		/// Handler of "post is finished" event
		/// </summary>
		private void OnParentPostFinished(object sender, TeldaNix.Configuration.Common.ScreenPostFinishedArgs e)
		{
			if (_assistant == null)
			{
				return;
			}

			Control c = null;
			// Only items that map to a control on this dialog are linked and marked as needing a
			// save.
			if (_assistant.SearchElement(e.Item, ref c))
			{
				Linkage(c, e.Item);
				_assistant.NeedSave();
			}
		}

		/// <summary>
		/// For example, Populate yields "AdvancedBusZoneExpanderWindow.Populate".
		/// </summary>
		public string FunctionName(string funcName)
		{
			return $"{_className}.{funcName}";
		}

		/// <summary>
		/// Handler of "populate is finished" event
		/// </summary>
		private void OnParentPopulateFinished(object sender, TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs e)
		{
			if (_assistant == null)
			{
				return;
			}
			Populate(e.Bank);
		}

		#endregion

		#region Some helpers

		private void Linkage(Control control, Item item)
		{
			try
			{
				// Errors are logged and swallowed, so one failing link does not abort the caller.
				_assistant.PopulateLinkage(control, item, _deviceVer);
			}
			catch (Exception e)
			{
				_ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod()?.Name));
			}
		}

		public void Populate(TeldaNix.Configuration.Data.BankStorage bank)
		{
			try
			{
				// Layout is resumed on both the normal path and the error path, so an exception
				// cannot leave the form suspended.
				_assistant.SuspendLayout(this);
				// Without a device, the bank is not stored and the description is not filled.
				if (_device != null)
				{
					_bank = bank;
					
					// Populate description
					Linkage(textBoxDescription, bank.GetItem(VariantNames.BusExpander.GetDescription(_index)));
				}

				_assistant.ResumeLayout(this);
			}
			catch (Exception e)
			{
				_ralnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod()?.Name));
				_assistant.ResumeLayout(this);
			}
		}
		#endregion

		#region Handlers of internal controls

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// If validation fails, the dialog stays open with no result set.
			if (!ValidateChildren())
			{
				return;
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			// Runs whether or not disposing is true, so the parent's events never keep a disposed
			// dialog attached.
			_parentUi.PopulateFinished -= OnParentPopulateFinished;
			_parentUi.PostFinished -= OnParentPostFinished;

			base.Dispose(disposing);
		}

		#endregion

		#region Designer generated code

		/// <summary>
		/// Builds the layout: panel4 holds the gradient header, panel1 holds the description area,
		/// and panel2 holds the OK and Cancel buttons. Only textBoxDescription gets the context
		/// menu, and AcceptButton and CancelButton map Enter and Escape to OK and Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedBusZoneExpanderWindow));
			panel2 = new System.Windows.Forms.Panel();
			panel6 = new System.Windows.Forms.Panel();
			buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			panelButtonRAlign = new System.Windows.Forms.Panel();
			panel1 = new System.Windows.Forms.Panel();
			panel5 = new System.Windows.Forms.Panel();
			panel13 = new System.Windows.Forms.Panel();
			panel14 = new System.Windows.Forms.Panel();
			textBoxDescription = new System.Windows.Forms.TextBox();
			panel15 = new System.Windows.Forms.Panel();
			label25 = new System.Windows.Forms.Label();
			panel16 = new System.Windows.Forms.Panel();
			contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(components);
			sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
			panel4 = new System.Windows.Forms.Panel();
			panel2.SuspendLayout();
			panel6.SuspendLayout();
			panel1.SuspendLayout();
			panel5.SuspendLayout();
			panel13.SuspendLayout();
			panel14.SuspendLayout();
			panel15.SuspendLayout();
			contextMenuStripControlBased.SuspendLayout();
			panel4.SuspendLayout();
			SuspendLayout();

			// panel2
			panel2.BackColor = System.Drawing.Color.FromArgb(187, 194, 202);
			panel2.Controls.Add(panel6);
			panel2.Controls.Add(panelButtonRAlign);
			resources.ApplyResources(panel2, "panel2");
			panel2.Name = "panel2";

			// panel6
			panel6.Controls.Add(buttonOK);
			panel6.Controls.Add(buttonCancel);
			resources.ApplyResources(panel6, "panel6");
			panel6.Name = "panel6";

			// buttonOK
			resources.ApplyResources(buttonOK, "buttonOK");
			buttonOK.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
			buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
			buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
			buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
			buttonOK.Name = "buttonOK";
			buttonOK.Click += buttonOK_Click;

			// buttonCancel
			buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
			buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
			buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
			buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Click += buttonCancel_Click;

			// panelButtonRAlign
			resources.ApplyResources(panelButtonRAlign, "panelButtonRAlign");
			panelButtonRAlign.Name = "panelButtonRAlign";

			// panel1
			resources.ApplyResources(panel1, "panel1");
			panel1.Controls.Add(panel5);
			panel1.Name = "panel1";

			// panel5
			resources.ApplyResources(panel5, "panel5");
			panel5.Controls.Add(panel13);
			panel5.Name = "panel5";

			// panel13
			panel13.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel13.Controls.Add(panel14);
			panel13.Controls.Add(panel15);
			resources.ApplyResources(panel13, "panel13");
			panel13.Name = "panel13";

			// panel14
			panel14.Controls.Add(textBoxDescription);
			resources.ApplyResources(panel14, "panel14");
			panel14.Name = "panel14";

			// textBoxDescription
			resources.ApplyResources(textBoxDescription, "textBoxDescription");
			textBoxDescription.ContextMenuStrip = contextMenuStripControlBased;
			textBoxDescription.Name = "textBoxDescription";

			// panel15
			panel15.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
			panel15.Controls.Add(label25);
			panel15.Controls.Add(panel16);
			resources.ApplyResources(panel15, "panel15");
			panel15.Name = "panel15";

			// label25
			label25.BackColor = System.Drawing.Color.FromArgb(218, 228, 238);
			resources.ApplyResources(label25, "label25");
			label25.Name = "label25";

			// panel16
			resources.ApplyResources(panel16, "panel16");
			panel16.Name = "panel16";

			// contextMenuStripControlBased
			resources.ApplyResources(contextMenuStripControlBased, "contextMenuStripControlBased");
			contextMenuStripControlBased.ImageScalingSize = new System.Drawing.Size(20, 20);
			contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			sendControlBasedToolStripMenuItem,
			receiveControlBasedToolStripMenuItem,
			toolStripMenuItem1,
			restoreDefaultsControlBasedToolStripMenuItem,
			toolStripSeparator2,
			copyTextControlBasedToolStripMenuItem});
			contextMenuStripControlBased.Name = "contextMenuStripControlBased";

			// sendControlBasedToolStripMenuItem
			sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			resources.ApplyResources(sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");

			// receiveControlBasedToolStripMenuItem
			receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			resources.ApplyResources(receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");

			// toolStripMenuItem1
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(toolStripMenuItem1, "toolStripMenuItem1");

			// restoreDefaultsControlBasedToolStripMenuItem
			restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			resources.ApplyResources(restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");

			// toolStripSeparator2
			toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");

			// copyTextControlBasedToolStripMenuItem
			copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			resources.ApplyResources(copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");

			// gpanel1
			gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			resources.ApplyResources(gpanel1, "gpanel1");
			gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
			gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
			gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			gpanel1.Name = "gpanel1";

			// panel4
			panel4.Controls.Add(gpanel1);
			resources.ApplyResources(panel4, "panel4");
			panel4.Name = "panel4";

			// AdvancedBusZoneExpanderWindow
			AcceptButton = buttonOK;
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			CancelButton = buttonCancel;
			Controls.Add(panel4);
			Controls.Add(panel1);
			Controls.Add(panel2);
			ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AdvancedBusZoneExpanderWindow";
			ShowIcon = false;
			ShowInTaskbar = false;
			panel2.ResumeLayout(false);
			panel6.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			panel5.ResumeLayout(false);
			panel13.ResumeLayout(false);
			panel14.ResumeLayout(false);
			panel14.PerformLayout();
			panel15.ResumeLayout(false);
			contextMenuStripControlBased.ResumeLayout(false);
			panel4.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel6;
		private ButtonBlack buttonCancel;
		private ButtonBlack buttonOK;
		private System.Windows.Forms.Panel panelButtonRAlign;
		private System.Windows.Forms.Panel panel1;
		private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel13;
		private System.Windows.Forms.Panel panel14;
		private System.Windows.Forms.Panel panel15;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Panel panel16;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
		private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private System.Windows.Forms.TextBox textBoxDescription;

		#endregion
	}
}
