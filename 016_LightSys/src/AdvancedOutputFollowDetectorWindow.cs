/*
 * Edits how one output follows detector zones: five zone pickers plus activation and deactivation
 * operation pickers, each bound to a bank item through an Assistant. The host calls SetDevice
 * (which creates the Assistant), SetAutorization and SetOnline. The parent screen's
 * PopulateFinished event then fills and binds every picker, and PostFinished rebinds the single
 * control whose item changed. Each picker's context menu turns send, receive and restore requests
 * into Bundles and fires them back through the parent. The event handlers do nothing until an
 * Assistant exists, and Dispose detaches them from the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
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

using LightSys.Globals;
using LightSys.Properties;

using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSys.Properties.Resources;

namespace LightSys
{
	public class AdvancedOutputFollowDetectorWindow : FormEx, IPopup
	{
		/// <summary>
		/// Created only in SetDevice; the menu handlers, GetItems, IsSaved and the Editable setter
		/// use it directly, so SetDevice must come before them.
		/// </summary>
		private Assistant _assistant;
		private Device _device;
		private readonly IScreen _parentUi;
		/// <summary>
		/// Zero-based output number; bank item names are built from _index + 1.
		/// </summary>
		private readonly int _index;
		/// <summary>
		/// Gates the Send and Receive menu items together with the authorization flags.
		/// </summary>
		private bool _online;
		private bool _editable;
		/// <summary>
		/// Read each time the context menu opens, so SetAutorization must be called before any menu
		/// is shown.
		/// </summary>
		private Screen _authorizeScreen;
		
		private readonly string _className;
		/// <summary>
		/// Static, so all windows share it; only the first window built fetches it from the
		/// AppDomain "LOG4NET" slot and sets its class name.
		/// </summary>
		private static RalnotixLoggingClass _ralnotixLoggingClass;

		public AdvancedOutputFollowDetectorWindow(IScreen parentUi, int index, bool enableDeactivation)
		{
			_parentUi = parentUi;
			_index = index;
			_editable = true;
			_className = MethodBase.GetCurrentMethod().DeclaringType.Name;

			if (_ralnotixLoggingClass == null)
			{
				_ralnotixLoggingClass = (RalnotixLoggingClass) AppDomain.CurrentDomain.GetData("LOG4NET");
				_ralnotixLoggingClass.ApplLog.SetClassName(_className);
			}

			// The designer controls must exist before InitializeGui and InitializeContextMenus
			// touch them.
			InitializeComponent();
			InitializeGui();
			InitializeContextMenus();

			// Dispose removes these handlers; otherwise the parent's events would keep this form
			// reachable.
			_parentUi.PopulateFinished += OnParentPopulateFinished;
			_parentUi.PostFinished += OnParentPostFinished;

			// The constructor flag sets whether the deactivation picker is enabled.
			Collector.SetControlEnabled(comboBoxDeactivation, enableDeactivation);
		}

		private void InitializeGui()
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

		private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
		{
			if (_assistant == null)
			{
				return;
			}

			Control control = null;
			// SearchElement reports whether one of this form's controls is bound to e.Item and
			// returns that control through the ref argument.
			if (_assistant.SearchElement(e.Item, ref control))
			{
				Linkage(control, e.Item);
				// A rebound value marks the form as changed, which IsSaved then reports.
				_assistant.NeedSave();
			}
		}

		private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
		{
			if (_assistant == null)
			{ 
				return;
			}

			Populate(e.Bank);
		}

		public string FunctionName(string funcName)
		{
			return String.Format("{0}.{1}", _className, funcName);
		}

		/// <summary>
		/// Returns the control the context menu opened on. A bare NumericUpDown or TextBox is
		/// swapped for what GetRecursiveControl finds for the Ranged type. The checks compare exact
		/// types, so subclasses and this form's combo boxes pass through unchanged. Returns null
		/// when the menu has no source control.
		/// </summary>
		private Control GetControlBased()
		{
			Control control = contextMenuStripControlBased.SourceControl;
			if (control == null)
			{
				return control;
			}

			if (control.GetType() == typeof (NumericUpDown))
			{
				control = _assistant.GetRecursiveControl(control, typeof (RangedNumericUpDown));
			}
			else if(control.GetType() == typeof (TextBox))
			{
				control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
			}

			return control;
		}

		private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if (control != null)
			{
				// The cast throws unless the parent screen implements ITransferEventFireProvider;
				// the same holds for Receive and Send.
				Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
				((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
			}
		}

		private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if (control != null)
			{
				Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
				((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
			}
		}

		private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				Control control = GetControlBased();
				if (control != null)
				{
					string text = _assistant.ClipText(control);
					// Clipboard.SetText rejects an empty string, so empty text is skipped; any
					// error in this handler is logged rather than raised.
					if (text.Length > 0)
					{
						Clipboard.SetText(text);
					}
				}
			}
			catch (Exception ex)
			{
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}

		private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if (control != null)
			{
				// Nothing is sent while the control's value fails validation; the user gets a
				// warning instead.
				if (_assistant.ValidateChildren(control))
				{
					Bundle bundle = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);
					((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
				}
				else
				{
					ExMessageBox.Show(Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void ContextMenuStripControlBasedOpening(object sender, CancelEventArgs e)
		{
			// Send and Receive need both a connection and permission, and Restore needs only
			// permission. Copy is never disabled.
			sendControlBasedToolStripMenuItem.Enabled = _online && _authorizeScreen.AllowSend;
			receiveControlBasedToolStripMenuItem.Enabled = _online && _authorizeScreen.AllowReceive;
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
		}

		private void Linkage(Control control, VariantItem item)
		{
			_assistant.PopulateLinkage(control, item, decimal.Zero);
		}

		public void Populate(BankStorage bank)
		{
			// Layout stays suspended while all seven pickers are refilled and rebound. With no
			// device, nothing changes.
			_assistant.SuspendLayout(this);

			if (_device != null)
			{
				List<DropDownItem> zones = new List<DropDownItem>();

				// Value 0 means no zone. Real zones follow as values 1..N, labelled with each
				// zone's name from the bank. For example, with Zones = 3 the list holds values 0,
				// 1, 2, 3.
				zones.Add(new DropDownItem(0, DropDownText.IOEXP_FOLLOW_ZONE_NONE_TEXT));

				for (int zoneIndex = 0; zoneIndex < _device.Panel.Quantities.Zones; zoneIndex++)
				{
					VariantItem item = bank.GetItem(VariantNames.Zone.GetLabel(zoneIndex + 1));
					DropDownItem dropDownItem = new DropDownItem(zoneIndex + 1, (string)item.Value);
					zones.Add(dropDownItem);
				}

				// All five zone pickers get the same zone list.
				Collector.Populate(comboBox1Zone, zones, true);
				Collector.Populate(comboBox2Zone, zones, true);
				Collector.Populate(comboBox3Zone, zones, true);
				Collector.Populate(comboBox4Zone, zones, true);
				Collector.Populate(comboBox5Zone, zones, true);

				Collector.Populate(comboBoxActivation, DropDownResourceManager.GetFollowZoneOperation(), true);
				Collector.Populate(comboBoxDeactivation, DropDownResourceManager.GetFollowZoneOperation(), true);
				
				// Bank items are addressed by the one-based output number. Each picker is bound
				// only after its list has been filled.
				Linkage(comboBoxActivation, bank.GetItem(VariantNames.Output.GetOutputActivation(_index + 1)));
				Linkage(comboBoxDeactivation, bank.GetItem(VariantNames.Output.GetOutputDeactivation(_index + 1)));

				// Zone positions One through Five go to comboBox1Zone through comboBox5Zone in
				// order.
				Linkage(comboBox1Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.One)));
				Linkage(comboBox2Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Two)));
				Linkage(comboBox3Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Three)));
				Linkage(comboBox4Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Four)));
				Linkage(comboBox5Zone, bank.GetItem(VariantNames.Output.GetOutputExpandZone(_index + 1, ProsysPlus.VariantNames.TagOutputZoneLocation.Five)));
			}

			_assistant.ResumeLayout(this);
		}

		public List<Group> GetGroupsArticle()
		{
			int startGroupIndex = 1;
			// A parameterless call numbers the group 1.
			return GetGroupsArticle(ref startGroupIndex);
		}

		/// <summary>
		/// Builds one group numbered startGroupIndex and advances the caller's counter by one. The
		/// group has seven fields in order: the zone labels label2–label6, then activation (label1)
		/// and deactivation (label7). Names use NoneIndex instead of _index, so the layout does not
		/// depend on which output is open.
		/// </summary>
		public List<Group> GetGroupsArticle(ref int startGroupIndex)
		{
			List<Group> groups = new List<Group>();

			int controlOrder = 1;

			Group articulation = new Group(startGroupIndex++, Text);
			articulation.Add(controlOrder, new Filed(controlOrder++, label2, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.One)));
			articulation.Add(controlOrder, new Filed(controlOrder++, label3, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.Two)));
			articulation.Add(controlOrder, new Filed(controlOrder++, label4, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.Three)));
			articulation.Add(controlOrder, new Filed(controlOrder++, label5, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.Four)));
			articulation.Add(controlOrder, new Filed(controlOrder++, label6, VariantNames.Output.GetOutputExpandZone(VariantNames.Common.NoneIndex, ProsysPlus.VariantNames.TagOutputZoneLocation.Five)));
			articulation.Add(controlOrder, new Filed(controlOrder++, label1, VariantNames.Output.GetOutputActivation(VariantNames.Common.NoneIndex)));
			// No increment here because this is the last field.
			articulation.Add(controlOrder, new Filed(controlOrder, label7, VariantNames.Output.GetOutputDeactivation(VariantNames.Common.NoneIndex)));
			
			groups.Add(articulation);

			return groups;
		}

		public List<VariantItem> GetItems()
		{
			List<VariantItem> pers = new List<VariantItem>();
			List<VariantItem> current = new List<VariantItem>();

			// The returned list holds new VariantItem objects made from the Assistant's items, not
			// those items themselves.
			current.AddRange(_assistant.GetItems());

			foreach (VariantItem t in current)
			{
				var item = new VariantItem(t);
				pers.Add(item);
			}

			return pers;
		}

		public bool IsValidate()
		{
			// This window never reports invalid data through this check.
			return true;
		}

		public bool IsSaved()
		{
			return _assistant.Saved;
		}

		public bool Editable
		{
			get { return _editable; }

			set
			{
				_editable = value;
				// Locks or unlocks everything in panel2Way and shows OK only while editing is
				// allowed.
				_assistant.LockControls( !_editable, panel2Way);
				buttonOK.Visible = _editable;
			}
		}

		public void SetAutorization(Screen authorizeScreen)
		{
			_authorizeScreen = authorizeScreen;
		}

		public void SetDevice(Device device)
		{
			_device = device;
			// Each call replaces the Assistant with a new one for the given device.
			_assistant = new Assistant(device);
		}

		/// <summary>
		/// The device version is not used by this window.
		/// </summary>
		public void SetDeviceVersion(decimal deviceVersion)
		{
		}

		public void SetOnline(bool online)
		{
			_online = online;
		}

		/// <summary>
		/// Connectivity is not used by this window.
		/// </summary>
		public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
		{
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Validation runs here; while a value is refused the dialog stays open.
			if (!ValidateChildren())
			{
				return;
			}
			// OK sets the dialog result in code, while Cancel also has it set in the designer.
			DialogResult = DialogResult.OK;
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The parent handlers are detached whether or not disposing is true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			_parentUi.PopulateFinished -= OnParentPopulateFinished;
			_parentUi.PostFinished -= OnParentPostFinished;

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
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
		private Label label3;
		private Label label2;
		private Label label6;
		private Label label5;
		private Label label4;
		private ComboBox comboBox5Zone;
		private ComboBox comboBox4Zone;
		private ComboBox comboBox3Zone;
		private ComboBox comboBox2Zone;
		private ComboBox comboBox1Zone;
		private ComboBox comboBoxActivation;
		private ComboBox comboBoxDeactivation;
		private Label label7;
		private Label label1;

		private ContextMenuStrip contextMenuStripControlBased;
		private ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

		/// <summary>
		/// All seven pickers share one context menu and use DropDownList, so only listed values can
		/// be chosen. AcceptButton and CancelButton tie Enter and Esc to OK and Cancel, and
		/// AutoValidate lets focus leave a field that holds an invalid value.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AdvancedOutputFollowDetectorWindow));
			this.panel2 = new Panel();
			this.panel6 = new Panel();
			this.buttonCancel = new ButtonBlack();
			this.buttonOK = new ButtonBlack();
			this.panelButtonRAlign = new Panel();
			this.panel1 = new Panel();
			this.panel2Way = new Panel();
			this.comboBoxActivation = new ComboBox();
			this.contextMenuStripControlBased = new ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.comboBoxDeactivation = new ComboBox();
			this.label7 = new Label();
			this.label1 = new Label();
			this.comboBox5Zone = new ComboBox();
			this.comboBox4Zone = new ComboBox();
			this.comboBox3Zone = new ComboBox();
			this.comboBox2Zone = new ComboBox();
			this.comboBox1Zone = new ComboBox();
			this.label6 = new Label();
			this.label5 = new Label();
			this.label4 = new Label();
			this.label3 = new Label();
			this.label2 = new Label();
			this.gpanel1 = new GPanel();
			this.panel4 = new Panel();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2Way.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel4.SuspendLayout();
			base.SuspendLayout();
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackColor = Color.FromArgb(187, 194, 202);
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			this.panel2.Name = "panel2";
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Controls.Add(this.buttonCancel);
			this.panel6.Controls.Add(this.buttonOK);
			this.panel6.Name = "panel6";
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
			this.buttonCancel.ImageLeft = (Image)resources.GetObject("buttonCancel.ImageLeft");
			this.buttonCancel.ImageMiddle = (Image)resources.GetObject("buttonCancel.ImageMiddle");
			this.buttonCancel.ImageRight = (Image)resources.GetObject("buttonCancel.ImageRight");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.ForeColor = Color.FromArgb(207, 212, 217);
			this.buttonOK.ImageLeft = (Image)resources.GetObject("buttonOK.ImageLeft");
			this.buttonOK.ImageMiddle = (Image)resources.GetObject("buttonOK.ImageMiddle");
			this.buttonOK.ImageRight = (Image)resources.GetObject("buttonOK.ImageRight");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.panel2Way);
			this.panel1.Name = "panel1";
			resources.ApplyResources(this.panel2Way, "panel2Way");
			this.panel2Way.Controls.Add(this.comboBoxActivation);
			this.panel2Way.Controls.Add(this.comboBoxDeactivation);
			this.panel2Way.Controls.Add(this.label7);
			this.panel2Way.Controls.Add(this.label1);
			this.panel2Way.Controls.Add(this.comboBox5Zone);
			this.panel2Way.Controls.Add(this.comboBox4Zone);
			this.panel2Way.Controls.Add(this.comboBox3Zone);
			this.panel2Way.Controls.Add(this.comboBox2Zone);
			this.panel2Way.Controls.Add(this.comboBox1Zone);
			this.panel2Way.Controls.Add(this.label6);
			this.panel2Way.Controls.Add(this.label5);
			this.panel2Way.Controls.Add(this.label4);
			this.panel2Way.Controls.Add(this.label3);
			this.panel2Way.Controls.Add(this.label2);
			this.panel2Way.Name = "panel2Way";
			resources.ApplyResources(this.comboBoxActivation, "comboBoxActivation");
			this.comboBoxActivation.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxActivation.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxActivation.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxActivation.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxActivation.FormattingEnabled = true;
			this.comboBoxActivation.Name = "comboBoxActivation";
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.Items.AddRange(new ToolStripItem[] { this.sendControlBasedToolStripMenuItem, this.receiveControlBasedToolStripMenuItem, this.toolStripMenuItem1, this.restoreDefaultsControlBasedToolStripMenuItem, this.toolStripSeparator2, this.copyTextControlBasedToolStripMenuItem });
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			resources.ApplyResources(this.comboBoxDeactivation, "comboBoxDeactivation");
			this.comboBoxDeactivation.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBoxDeactivation.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxDeactivation.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxDeactivation.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBoxDeactivation.FormattingEnabled = true;
			this.comboBoxDeactivation.Name = "comboBoxDeactivation";
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.comboBox5Zone, "comboBox5Zone");
			this.comboBox5Zone.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBox5Zone.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox5Zone.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox5Zone.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBox5Zone.FormattingEnabled = true;
			this.comboBox5Zone.Name = "comboBox5Zone";
			resources.ApplyResources(this.comboBox4Zone, "comboBox4Zone");
			this.comboBox4Zone.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBox4Zone.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox4Zone.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox4Zone.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBox4Zone.FormattingEnabled = true;
			this.comboBox4Zone.Name = "comboBox4Zone";
			resources.ApplyResources(this.comboBox3Zone, "comboBox3Zone");
			this.comboBox3Zone.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBox3Zone.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox3Zone.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox3Zone.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBox3Zone.FormattingEnabled = true;
			this.comboBox3Zone.Name = "comboBox3Zone";
			resources.ApplyResources(this.comboBox2Zone, "comboBox2Zone");
			this.comboBox2Zone.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBox2Zone.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox2Zone.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox2Zone.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBox2Zone.FormattingEnabled = true;
			this.comboBox2Zone.Name = "comboBox2Zone";
			resources.ApplyResources(this.comboBox1Zone, "comboBox1Zone");
			this.comboBox1Zone.BackColor = Color.FromArgb(250, 250, 250);
			this.comboBox1Zone.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBox1Zone.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1Zone.ForeColor = Color.FromArgb(51, 51, 51);
			this.comboBox1Zone.FormattingEnabled = true;
			this.comboBox1Zone.Name = "comboBox1Zone";
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			resources.ApplyResources(this.gpanel1, "gpanel1");
			this.gpanel1.BorderStyle = Border3DStyle.Adjust;
			this.gpanel1.GradientColorDown = Color.FromArgb(75, 96, 114);
			this.gpanel1.GradientColorUp = Color.FromArgb(117, 133, 147);
			this.gpanel1.GradientMode = LinearGradientMode.Vertical;
			this.gpanel1.Name = "gpanel1";
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Controls.Add(this.gpanel1);
			this.panel4.Name = "panel4";

			this.AcceptButton = buttonOK;
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.None;
			this.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.BackColor = Color.FromArgb(240, 240, 240);
			this.CancelButton = buttonCancel;
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.panel4);
			base.Controls.Add(this.panel2);
			this.ForeColor = Color.FromArgb(51, 51, 51);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AdvancedOutputFollowDetectorWindow";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.panel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2Way.ResumeLayout(false);
			this.panel2Way.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		#endregion
	}
}
