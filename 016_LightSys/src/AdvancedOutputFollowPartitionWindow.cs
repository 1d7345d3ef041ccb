/*
 * Implements a popup for editing which partitions one output follows and the operations applied on
 * activation and deactivation. The constructor builds the controls and subscribes to the parent
 * screen's populate and post events. SetDevice must run before Populate, GetItems, IsSaved,
 * Editable or any context-menu action, because it creates the Assistant they all use. Populate
 * fills both combo boxes and links each control to the bank item for output _index + 1. The
 * context menu turns the clicked control into a transfer bundle that the parent screen carries
 * out. Dispose removes the parent subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace LightSys
{
	/// <summary>
	/// Popup for editing the partitions an output follows and its activation / deactivation operations.
	/// </summary>
	public class AdvancedOutputFollowPartitionWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IPopup
	{
		TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen;
		private TeldaNix.Configuration.Forms.Assistant _assistant;
		TeldaNix.Configuration.Data.Device.Device _device;
		private readonly TeldaNix.Configuration.Common.IScreen _parentUi;
		/// <summary>
		/// Zero-based output position; item names are built from _index + 1, so index 0 addresses
		/// output 1.
		/// </summary>
		private readonly int _index;
		private bool _online;
		private bool _editable;
		
		private readonly string _className;
		
		/// <summary>
		/// Static, so every instance shares one logger, fetched from the AppDomain slot "LOG4NET"
		/// only while the field is still null.
		/// </summary>
		private static TeldaNix.Configuration.BaseClass.RalnotixLoggingClass _ralnotixLoggingClass;
		
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel6;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
		private System.Windows.Forms.Panel panelButtonRAlign;
		private System.Windows.Forms.Panel panel1;
		private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel2Way;
		private TeldaNix.Configuration.Forms.Controls.BoxSelection boxSelectionPartitions;
		
		private System.Windows.Forms.ComboBox comboBoxActivation;
		private System.Windows.Forms.ComboBox comboBoxDeactivation;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
		private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		
		
		public AdvancedOutputFollowPartitionWindow(TeldaNix.Configuration.Common.IScreen parentUi, int index,
		                                           bool enableDeactivation)
		{
			_parentUi = parentUi;
			_index = index;
			_editable = true;

			// Resolves to "AdvancedOutputFollowPartitionWindow"; FunctionName prefixes it to
			// method names in log entries.
			_className = MethodBase.GetCurrentMethod().DeclaringType.Name;

			if (_ralnotixLoggingClass == null)
			{
				_ralnotixLoggingClass = (TeldaNix.Configuration.BaseClass.RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				_ralnotixLoggingClass.ApplLog.SetClassName(_className);
			}

			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			InitializeGui();
			
			InitializeContextMenus();

			// Both handlers return at once until SetDevice has created _assistant, so parent
			// events that arrive earlier are dropped.
			_parentUi.PopulateFinished += OnParentPopulateFinished;
			_parentUi.PostFinished += OnParentPostFinished;
			
			TeldaNix.Configuration.Services.Collector.SetControlEnabled(comboBoxDeactivation, enableDeactivation);
			// Runs after InitializeComponent, so it replaces the Integer style set by the
			// designer.
			boxSelectionPartitions.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.HexNumber;
		}
		
		public string FunctionName(string funcName)
		{
			return string.Format("{0}.{1}", _className, funcName);
		}
		
		void InitializeGui()
		{
			panelButtonRAlign.Width = TeldaNix.Configuration.Forms.GUI.BottomRightAlignButtonWidth;
		}
		
		void InitializeContextMenus()
		{
			contextMenuStripControlBased.Opening += ContextMenuStripControlBasedOpening;
			sendControlBasedToolStripMenuItem.Click += SendControlBasedToolStripMenuItemClick;
			receiveControlBasedToolStripMenuItem.Click += ReceiveControlBasedToolStripMenuItemClick;
			restoreDefaultsControlBasedToolStripMenuItem.Click += RestoreDefaultsControlBasedToolStripMenuItemClick;
			copyTextControlBasedToolStripMenuItem.Click += CopyTextControlBasedToolStripMenuItemClick;
		}
		
		
		/// <summary>
		/// When the posted item belongs to one of this form's controls, that control is re-linked
		/// to the new value and the form is marked as needing a save.
		/// </summary>
		private void OnParentPostFinished(object sender, TeldaNix.Configuration.Common.ScreenPostFinishedArgs e)
		{
			if (_assistant == null)
			{
				return;
			}
			
			Control control = null;
			if (_assistant.SearchElement(e.Item, ref control))
			{
				Linkage(control, e.Item);
				_assistant.NeedSave();
			}
		}
		
		
		private void OnParentPopulateFinished(object sender, TeldaNix.Configuration.Common.ScreenPopulasteFinishedArgs e)
		{
			if (_assistant == null)
			{
				return;
			}
			
			Populate(e.Bank);
		}
		
		#region Context menu handlers
		
		/// <summary>
		/// An inner NumericUpDown or TextBox is mapped to its enclosing Ranged wrapper by
		/// GetRecursiveControl. Any other type, including the BoxSelection, is returned unchanged.
		/// </summary>
		private Control GetControlBased()
		{
			Control sc = contextMenuStripControlBased.SourceControl;
			
			if (sc.GetType() == typeof(NumericUpDown))
			{
				sc = _assistant.GetRecursiveControl(sc, typeof(TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown));
			}
			else if (sc.GetType() == typeof(TextBox))
			{
				sc = _assistant.GetRecursiveControl(sc, typeof(TeldaNix.Configuration.Forms.Controls.RangedTextBox));
			}
			else if (sc.GetType() == typeof(TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown) ||
			         sc.GetType() == typeof(TeldaNix.Configuration.Forms.Controls.RangedTextBox) ||
			         sc.GetType() == typeof(CheckBox) ||
			         sc.GetType() == typeof(ComboBox))
			{
				// ok no change source control
			}
			
			return sc;
		}
		
		void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control sc = GetControlBased();
			
			if (sc != null)
			{
				TeldaNix.Configuration.Data.Device.Bundle bundle =
					_assistant.GenerateBandle(_parentUi, sc,
					                          TeldaNix.Configuration.Data.Device.tagOperationDirection.RestoreDefaults);
				
				((TeldaNix.Configuration.Common.ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
			}
		}
		
		/// <summary>
		/// Unlike Send, Receive and RestoreDefaults build their bundle without validating the
		/// control first.
		/// </summary>
		void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control sc = GetControlBased();
			
			if (sc != null)
			{
				TeldaNix.Configuration.Data.Device.Bundle bundle =
					_assistant.GenerateBandle(_parentUi, sc,
					                          TeldaNix.Configuration.Data.Device.tagOperationDirection.Receive);
				
				((TeldaNix.Configuration.Common.ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
			}
		}
		
		void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				Control sc = GetControlBased();
				
				if (sc != null)
				{
					string sText = _assistant.ClipText(sc);
					
					// Empty text leaves the clipboard unchanged.
					if (sText.Length > 0)
					{
						Clipboard.SetText(sText);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors from the clipboard or the assistant are logged rather than rethrown, so a
				// failed copy does not close the form.
				_ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
			}
		}
		
		void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control sc = GetControlBased();
			
			if (sc != null)
			{
				// Invalid input shows a warning and sends nothing.
				if (_assistant.ValidateChildren(sc))
				{
					TeldaNix.Configuration.Data.Device.Bundle bundle =
						_assistant.GenerateBandle(_parentUi, sc,
						                          TeldaNix.Configuration.Data.Device.tagOperationDirection.Send);
					
					((TeldaNix.Configuration.Common.ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundle);
				}
				else
				{
					TeldaNix.Configuration.Forms.Dialogs.ExMessageBox.Show(LightSys.Properties.Resources.INVALID_DATA_TEXT,
					                                                         LightSys.Properties.Resources.APP_TITLE,
					                                                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}
		
		/// <summary>
		/// _authorizeScreen is dereferenced here, so SetAutorization must be called before the menu
		/// can open. Send and Receive need the online state and their permission, RestoreDefaults
		/// needs only its permission, and Copy is always enabled.
		/// </summary>
		void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			sendControlBasedToolStripMenuItem.Enabled = _online? _authorizeScreen.AllowSend : false;
			receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive : false;
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
		}

		#endregion

		private void Linkage(Control control, TeldaNix.Configuration.Data.Device.VariantItem item)
		{
		   _assistant.PopulateLinkage(control, item, 0);
		}
		
		public void Populate(TeldaNix.Configuration.Data.BankStorage bank)
		{
			// Layout is suspended while controls are refilled and relinked, and it is resumed even
			// when _device is null and nothing is linked.
			_assistant.SuspendLayout(this);
			
			if (_device != null)
			{
				TeldaNix.Configuration.Services.Collector.Populate(comboBoxActivation
				                                                     ,DropDownResourceManager.GetFollowPartitionOperation()
				                                                     ,true);
				
				TeldaNix.Configuration.Services.Collector.Populate(comboBoxDeactivation
				                                                     ,DropDownResourceManager.GetFollowPartitionOperation()
				                                                     ,true);

				// Replaces the designer's five boxes with the device's partition count.
				boxSelectionPartitions.BoxCount = _device.Panel.Quantities.Partitions;
				
				// For _index 2, this links the activation item for output 3.
				Linkage(comboBoxActivation, bank.GetItem(VariantNames.Output.GetOutputActivation(_index + 1)));
				Linkage(comboBoxDeactivation, bank.GetItem(VariantNames.Output.GetOutputDeactivation(_index + 1)));
				Linkage(boxSelectionPartitions, bank.GetItem(VariantNames.Output.GetOutputExpandPartition(_index + 1)));
			}
			
			_assistant.ResumeLayout(this);
		}


		#region 'IPopup' implementation

		public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle()
		{
			// Group numbering starts at 1 when the caller does not supply a starting index.
			int index = 1;
			return GetGroupsArticle(ref index);
		}


		/// <summary>
		/// Builds one group, titled with the form's Text, holding three fields numbered 1 to 3:
		/// partitions, activation and deactivation. Their names use NoneIndex rather than this
		/// output's number. startGroupIndex advances by one, so passing 4 creates group 4 and
		/// leaves 5 for the next popup.
		/// </summary>
		public List<TeldaNix.Configuration.Forms.Article.Group> GetGroupsArticle(ref int startGroupIndex)
		{
			List<TeldaNix.Configuration.Forms.Article.Group> groups = new List<TeldaNix.Configuration.Forms.Article.Group>();

			int startArticleIndex = 1;


			TeldaNix.Configuration.Forms.Article.Group group = new TeldaNix.Configuration.Forms.Article.Group(startGroupIndex++, Text);

			group.Add(startArticleIndex
			          ,new TeldaNix.Configuration.Forms.Article.Filed(startArticleIndex++, label1
			                                                            ,VariantNames.Output.GetOutputExpandPartition(VariantNames.Common.NoneIndex)));

			group.Add(startArticleIndex
			          ,new TeldaNix.Configuration.Forms.Article.Filed(startArticleIndex++, label2
			                                                            ,VariantNames.Output.GetOutputActivation(VariantNames.Common.NoneIndex)));

			group.Add(startArticleIndex
			          ,new TeldaNix.Configuration.Forms.Article.Filed(startArticleIndex, label7
			                                                            ,VariantNames.Output.GetOutputDeactivation(VariantNames.Common.NoneIndex)));

			groups.Add(group);

			return groups;
		}

		public List<TeldaNix.Configuration.Data.Device.VariantItem> GetItems()
		{
			List<TeldaNix.Configuration.Data.Device.VariantItem> items =
				new List<TeldaNix.Configuration.Data.Device.VariantItem>();

			// Returns a new list, so callers can add to it without changing the assistant's own
			// collection.
			items.AddRange(_assistant.GetItems());

			return items;
		}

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
			set
			{
				_editable = value;

				// panel2Way, which holds every editing control, is passed to LockControls as its
				// exclusion.
				Control[] exclusions = { panel2Way };

				_assistant.LockControls(!_editable, exclusions);

				// Hiding OK while read-only leaves Cancel as the only way to close the dialog.
				buttonOK.Visible = _editable;
			}
		}
		
		public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen authorizeScreen)
		{
			_authorizeScreen = authorizeScreen;
		}

		public void SetDevice(TeldaNix.Configuration.Data.Device.Device device)
		{
			_device = device;
			
			// Each call creates a new Assistant, so links and save state from an earlier device
			// are not carried over.
			_assistant = new TeldaNix.Configuration.Forms.Assistant(device);
		}

		public void SetDeviceVersion(decimal deviceVersion)
		{
			//ignore
		}

		public void SetOnline(bool online)
		{
			_online = online;
		}

		public void SetConnectivity(TeldaNix.Configuration.Data.Connectivity.Manager communicationManager
		                            , TeldaNix.Configuration.Common.ClientItem clientItem)
		{
			//ignore
		}

		#endregion

		void buttonOK_Click(object sender, EventArgs e)
		{
			// Validation failures keep the dialog open with no result set.
			if (!ValidateChildren())
			{
				return;
			}
			
			DialogResult = DialogResult.OK;
			
			Close();
		}

		void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;

			Close();
		}
		void boxSelectionPartitions_SelectionChange(object sender, EventArgs e)
		{
			// The BoxSelection changes are the only edits this form reports to the assistant for
			// saving.
			_assistant.NeedSave();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			
			// Runs whether or not disposing is true, so the parent screen stops calling into this
			// form once it is disposed.
			_parentUi.PopulateFinished -= OnParentPopulateFinished;
			_parentUi.PostFinished -= OnParentPostFinished;
			
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the control tree with the Cancel and OK buttons, the three editing controls
		/// inside panel2Way, and the shared context menu attached to each editing control. Text and
		/// layout come from the form's resources. AutoValidate EnableAllowFocusChange lets focus
		/// leave an invalid control, so invalid input is caught by ValidateChildren when OK is
		/// pressed.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedOutputFollowPartitionWindow));
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelButtonRAlign = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2Way = new System.Windows.Forms.Panel();
			this.comboBoxActivation = new System.Windows.Forms.ComboBox();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.comboBoxDeactivation = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.boxSelectionPartitions = new TeldaNix.Configuration.Forms.Controls.BoxSelection();
			this.label1 = new System.Windows.Forms.Label();
			this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2Way.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.AccessibleDescription = null;
			this.panel2.AccessibleName = null;
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
			this.panel2.BackgroundImage = null;
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			this.panel2.Font = null;
			this.panel2.Name = "panel2";
			// 
			// panel6
			// 
			this.panel6.AccessibleDescription = null;
			this.panel6.AccessibleName = null;
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.BackgroundImage = null;
			this.panel6.Controls.Add(this.buttonCancel);
			this.panel6.Controls.Add(this.buttonOK);
			this.panel6.Font = null;
			this.panel6.Name = "panel6";
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = null;
			this.buttonCancel.AccessibleName = null;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.BackgroundImage = null;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
			this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
			this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.AccessibleDescription = null;
			this.buttonOK.AccessibleName = null;
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.BackgroundImage = null;
			this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
			this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
			this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// panelButtonRAlign
			// 
			this.panelButtonRAlign.AccessibleDescription = null;
			this.panelButtonRAlign.AccessibleName = null;
			resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
			this.panelButtonRAlign.BackgroundImage = null;
			this.panelButtonRAlign.Font = null;
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.panel2Way);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// panel2Way
			// 
			this.panel2Way.AccessibleDescription = null;
			this.panel2Way.AccessibleName = null;
			resources.ApplyResources(this.panel2Way, "panel2Way");
			this.panel2Way.BackgroundImage = null;
			this.panel2Way.Controls.Add(this.comboBoxActivation);
			this.panel2Way.Controls.Add(this.comboBoxDeactivation);
			this.panel2Way.Controls.Add(this.label7);
			this.panel2Way.Controls.Add(this.label2);
			this.panel2Way.Controls.Add(this.boxSelectionPartitions);
			this.panel2Way.Controls.Add(this.label1);
			this.panel2Way.Font = null;
			this.panel2Way.Name = "panel2Way";
			// 
			// comboBoxActivation
			// 
			this.comboBoxActivation.AccessibleDescription = null;
			this.comboBoxActivation.AccessibleName = null;
			resources.ApplyResources(this.comboBoxActivation, "comboBoxActivation");
			this.comboBoxActivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxActivation.BackgroundImage = null;
			this.comboBoxActivation.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxActivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxActivation.Font = null;
			this.comboBoxActivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxActivation.FormattingEnabled = true;
			this.comboBoxActivation.Name = "comboBoxActivation";
			// 
			// contextMenuStripControlBased
			// 
			this.contextMenuStripControlBased.AccessibleDescription = null;
			this.contextMenuStripControlBased.AccessibleName = null;
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.BackgroundImage = null;
			this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripSeparator2,
            this.copyTextControlBasedToolStripMenuItem});
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			// 
			// sendControlBasedToolStripMenuItem
			// 
			this.sendControlBasedToolStripMenuItem.AccessibleDescription = null;
			this.sendControlBasedToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
			this.sendControlBasedToolStripMenuItem.BackgroundImage = null;
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			this.sendControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// receiveControlBasedToolStripMenuItem
			// 
			this.receiveControlBasedToolStripMenuItem.AccessibleDescription = null;
			this.receiveControlBasedToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
			this.receiveControlBasedToolStripMenuItem.BackgroundImage = null;
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			this.receiveControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.AccessibleDescription = null;
			this.toolStripMenuItem1.AccessibleName = null;
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			// 
			// restoreDefaultsControlBasedToolStripMenuItem
			// 
			this.restoreDefaultsControlBasedToolStripMenuItem.AccessibleDescription = null;
			this.restoreDefaultsControlBasedToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
			this.restoreDefaultsControlBasedToolStripMenuItem.BackgroundImage = null;
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			this.restoreDefaultsControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AccessibleDescription = null;
			this.toolStripSeparator2.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// copyTextControlBasedToolStripMenuItem
			// 
			this.copyTextControlBasedToolStripMenuItem.AccessibleDescription = null;
			this.copyTextControlBasedToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			this.copyTextControlBasedToolStripMenuItem.BackgroundImage = null;
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			this.copyTextControlBasedToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// comboBoxDeactivation
			// 
			this.comboBoxDeactivation.AccessibleDescription = null;
			this.comboBoxDeactivation.AccessibleName = null;
			resources.ApplyResources(this.comboBoxDeactivation, "comboBoxDeactivation");
			this.comboBoxDeactivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.comboBoxDeactivation.BackgroundImage = null;
			this.comboBoxDeactivation.ContextMenuStrip = this.contextMenuStripControlBased;
			this.comboBoxDeactivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDeactivation.Font = null;
			this.comboBoxDeactivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.comboBoxDeactivation.FormattingEnabled = true;
			this.comboBoxDeactivation.Name = "comboBoxDeactivation";
			// 
			// label7
			// 
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			resources.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// boxSelectionPartitions
			// 
			this.boxSelectionPartitions.AccessibleDescription = null;
			this.boxSelectionPartitions.AccessibleName = null;
			resources.ApplyResources(this.boxSelectionPartitions, "boxSelectionPartitions");
			this.boxSelectionPartitions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.boxSelectionPartitions.BackgroundImage = null;
			this.boxSelectionPartitions.BoxColor = TeldaNix.Configuration.Forms.Controls.TagSelectedBoxColor.Red;
			this.boxSelectionPartitions.BoxCount = 5;
			this.boxSelectionPartitions.ContextMenuStrip = this.contextMenuStripControlBased;
			this.boxSelectionPartitions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.boxSelectionPartitions.GridMode = false;
			this.boxSelectionPartitions.Minimum = 1;
			this.boxSelectionPartitions.Name = "boxSelectionPartitions";
			this.boxSelectionPartitions.NumberStyle = TeldaNix.Configuration.Forms.Controls.TagNumberStyle.Integer;
			this.boxSelectionPartitions.ReadOnly = false;
			this.boxSelectionPartitions.Selection = ((object)(1));
			this.boxSelectionPartitions.SelectionType = TeldaNix.Configuration.Forms.Controls.TagSelectionType.Multiple;
			this.boxSelectionPartitions.TextOnSelectinBox = TeldaNix.Configuration.Forms.Controls.TagTextOnSelectinBox.Numeric;
			this.boxSelectionPartitions.SelectionChange += new System.EventHandler(this.boxSelectionPartitions_SelectionChange);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			// 
			// gpanel1
			// 
			this.gpanel1.AccessibleDescription = null;
			this.gpanel1.AccessibleName = null;
			resources.ApplyResources(this.gpanel1, "gpanel1");
			this.gpanel1.BackgroundImage = null;
			this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.gpanel1.Font = null;
			this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
			this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
			this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gpanel1.Name = "gpanel1";
			// 
			// panel4
			// 
			this.panel4.AccessibleDescription = null;
			this.panel4.AccessibleName = null;
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.BackgroundImage = null;
			this.panel4.Controls.Add(this.gpanel1);
			this.panel4.Font = null;
			this.panel4.Name = "panel4";
			// 
			// AdvancedOutputFollowPartitionWindow
			// 
			this.AcceptButton = this.buttonOK;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.BackgroundImage = null;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel2);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdvancedOutputFollowPartitionWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.panel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2Way.ResumeLayout(false);
			this.panel2Way.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
