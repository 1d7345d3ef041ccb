/*
 * A dialog that edits one code remark text, bound to a bank item through an Assistant built in
 * SetDevice. The constructor subscribes to the parent screen's PopulateFinished and PostFinished
 * events, and Dispose removes both handlers. When the parent finishes populating, the text box is
 * relinked to the bank. When a post finishes, the matching control is relinked and the assistant
 * is marked as needing a save. SetDevice must run before Editable, the context menu or the
 * populate and post handlers can do any work. The context menu turns the clicked control into a
 * transfer bundle and raises it through the parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using VarNames = ProsysPlus.VariantNames;
using Panel = System.Windows.Forms.Panel;
using Device = TeldaNix.Configuration.Data.Device.Device;

namespace ProsysPlus
{
	public class CodeRemarksWindow : FormEx, IPopup
	{
		#region - Ctors

		/// <summary>
		/// index is the zero-based remark position, used only when reading the bank in Populate.
		/// </summary>
		public CodeRemarksWindow(IScreen parentUi, int index)
		{
			// Reflection gives the declaring type's name, which FunctionName uses to prefix log
			// entries.
			_className = MethodBase.GetCurrentMethod().DeclaringType.Name;

			if (null == _ralnotixLoggingClass)
			{
				// The logger is static and shared by every instance, so it is fetched from the
				// application domain only once. The cast throws if the stored object is not a
				// RalnotixLoggingClass.
				_ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
				// Only the first instance reaches this call, because later instances find the
				// static logger already set.
				_ralnotixLoggingClass.ApplLog.SetClassName(_className);
			}

			InitializeComponent();

			_parentUi = parentUi;
			_index = index;
			_parentUi.PopulateFinished += OnParentPopulateFinished;
			_parentUi.PostFinished += OnParentPostFinished;
		}

		#endregion - Ctors

		#region - Events

		#region - ContextMenu

		/// <summary>
		/// Rebuilds the item enablement each time the menu opens. For example, a command with
		/// Receive traffic enables Receive but not Send while online, and offline both stay
		/// disabled. Restore defaults depends only on authorization. With no source control, both
		/// range flags stay false. SetAutorization and SetDevice must have been called before the
		/// menu opens.
		/// </summary>
		private void contextMenuStripControlBased_Opening(object sender, CancelEventArgs e)
		{
			bool rangeReceiveAllow = false;
			bool rangeSendAllow = false;
			Control control = GetControlBased();
			if (null != control)
			{
				VariantItem item = _assistant.GetItem(control);
				Command command = _assistant.GetCommand(item);
				rangeReceiveAllow = (tagTraffic.All == command.Traffic) ||
									(tagTraffic.Receive == command.Traffic);
				rangeSendAllow = (tagTraffic.Send == command.Traffic) ||
								 (tagTraffic.All == command.Traffic);
			}

			sendControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowSend & rangeSendAllow : false;
			receiveControlBasedToolStripMenuItem.Enabled = _online ? _authorizeScreen.AllowReceive & rangeReceiveAllow : false;
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = _authorizeScreen.AllowRestoreDefaults;
		}

		private void sendControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if (null == control)
				return;

			// Only Send checks the control's children first; Receive and Restore Defaults build
			// their bundle without validating.
			if (_assistant.ValidateChildren(control))
			{
				// The parent screen must implement ITransferEventFireProvider, or this cast throws
				// InvalidCastException.
				Bundle bundleStart = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Send);
				((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundleStart);
			}
			else
			{
				ExMessageBox.Show(Properties.Resources.INVALID_DATA_TEXT, Properties.Resources.APP_TITLE,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void receiveControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if (null == control)
				return;

			Bundle bundleStart = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.Receive);
			((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundleStart);
		}

		private void restoreDefaultsControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Control control = GetControlBased();
			if (null == control)
				return;

			Bundle bundleStart = _assistant.GenerateBandle(_parentUi, control, tagOperationDirection.RestoreDefaults);
			((ITransferEventFireProvider)_parentUi).FireRequestTransferEvent(bundleStart);
		}

		private void copyTextControlBasedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				Control control = GetControlBased();
				if (null != control)
				{
					// The empty case is skipped because Clipboard.SetText throws on an empty
					// string. Any exception is logged under the class-qualified method name.
					string text = _assistant.ClipText(control);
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

		#endregion - ContextMenu

		#endregion - Events

		#region - IPopup implementation

		public List<VariantItem> GetItems()
		{
			return _assistant.GetItems();
		}

		/// <summary>
		/// Always reports valid, because the only validation here runs when OK is clicked.
		/// </summary>
		public bool IsValidate()
		{
			return true;
		}

		public bool IsSaved()
		{
			// The assistant's Saved flag reflects the NeedSave calls made after each post.
			return _assistant.Saved;
		}

		#endregion - IPopup implementation

		#region - Methods

		#region - Authorize

		public void SetAutorization(TeldaNix.Configuration.Data.Authorization.Screen authorizeScreen)
		{
			_authorizeScreen = authorizeScreen;
		}

		#endregion - Authorize
		
		#region - Device

		/// Assigns Device
		public void SetDevice(Device device)
		{
			_device = device;
			// Each call replaces the assistant, so controls linked through an earlier device are
			// no longer tracked.
			_assistant = new Assistant(device);
		}
		
		public void SetDeviceVersion(decimal deviceVersion)
		{
		}

		#endregion - Device

		#region - Online

		public void SetOnline(bool online)
		{
			// Read only by the menu Opening handler, where false disables Send and Receive.
			_online = online;
		}

		#endregion - Online

		#region - Editable

		public bool Editable
		{
			get { return _editable; }
			set
			{
				_editable = value;

				// LockControls covers the panels listed: panel1 holds the remark text box and
				// panel6 holds OK and Cancel.
				Control[] lockExceptions = new Control[]
				{
					panel1,	panel6,
				};

				// The lock flag is the inverse of editable. A read-only dialog also hides OK,
				// which leaves only Cancel.
				_assistant.LockControls(!_editable, lockExceptions);
				buttonOK.Visible = _editable;
			}
		}

		#endregion - Editable

		#region - Populate

		/// <summary>
		/// Does nothing until SetDevice has run.
		/// </summary>
		public void Populate(BankStorage bank)
		{
			if (null == _device)
				return;

			// _index is zero-based, but the variant remark is one-based. For example, index 0
			// reads remark 1.
			Linkage(textBoxCodeRemark, bank.GetItem(VarNames.Codes.GetCodeRemark(_index + 1)));
		}

		#endregion - Populate

		#region - Article

		/// <summary>
		/// Builds one group with a single field (id 1) for the text box. The caller's counter is
		/// post-incremented, so a start of 3 gives group index 3 and leaves the counter at 4.
		/// </summary>
		public List<Group> GetGroupsArticle(ref int startGroupIndex)
		{
			List<Group> ret = new List<Group>();
			Group group = new Group(startGroupIndex++, string.Empty);

			// The field uses NoneIndex rather than _index, so it is named independently of which
			// remark this window shows.
			group.Add(1, new Filed(1, textBoxCodeRemark, VarNames.Codes.GetCodeRemark(VarNames.Common.NoneIndex)));

			ret.Add(group);
			return ret;
		}

		public List<Group> GetGroupsArticle()
		{
			// Standalone use numbers the only group as 1.
			int startGroupIndex = 1;

			return GetGroupsArticle(ref startGroupIndex);
		}

		#endregion - Article

		#region - Connectivity Manager

		public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
		{
		}

		#endregion - Connectivity Manager

		#region - Private

		#region - Events

		/// UI Populate handler
		private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
		{
			// Populate events that arrive before SetDevice are ignored.
			if (null == _assistant)
				return;

			Populate(e.Bank);
		}

		/// UI Post handler
		private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
		{
			if (null == this._assistant)
				return;

			Control control = null;

			// Posted items that have no control in this window are ignored and do not mark the
			// window as needing a save.
			if (!_assistant.SearchElement(e.Item, ref control))
			{
				return;
			}

			Linkage(control, e.Item);
			this._assistant.NeedSave();
		}

		#endregion - Events

		#region - Linkage

		/// Compound linkage of parameter identified with the control
		private void Linkage(Control control, VariantItem item)
		{
			// Populate and the post handler both bind through this single call.
			this._assistant.PopulateLinkage(control, item, 0);
		}

		#endregion - Linkage

		#region - Misc

		/// Format function name to review in log
		public string FunctionName(string funcName) //Add _className name for log file convenient review
		{
			// For example, "buttonOK_Click" becomes "CodeRemarksWindow.buttonOK_Click".
			return string.Format("{0}.{1}", _className, funcName);
		}


		#region - Misc

		private Control GetControlBased()
		{
			// The menu's source control is swapped for a Ranged wrapper found by
			// GetRecursiveControl. The type test is exact, so a RangedTextBox or any other
			// subclass is returned unchanged.
			Control control = this.contextMenuStripControlBased.SourceControl;

			if (null != control)
			{
				if (control.GetType() == typeof(NumericUpDown))
				{
					control = _assistant.GetRecursiveControl(control, typeof(RangedNumericUpDown));
				}
				else if (control.GetType() == typeof(TextBox))
				{
					control = _assistant.GetRecursiveControl(control, typeof(RangedTextBox));
				}
			}

			return control;
		}

		#endregion - Misc

		#endregion - Misc

		#endregion - Private

		#endregion - Methods

		#region - Dispose

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Validating first commits a pending edit in the focused box before closing. The
			// dialog stays open while a value is refused.
			if (!this.ValidateChildren())
			{
				return;
			}
			DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// The Cancel button also has DialogResult Cancel in the designer settings, so Escape
			// and clicking give the same result.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		/// Dispose.
		protected override void Dispose(bool disposing)
		{
			// Detaching from the parent's events stops the parent from keeping this form reachable
			// and from calling handlers on a disposed form.
			if (disposing)
			{
				if (null != _parentUi)
				{
					_parentUi.PopulateFinished -= OnParentPopulateFinished;
					_parentUi.PostFinished -= OnParentPostFinished;
				}

				if (null != components)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion - Dispose

		#region - Members

		private TeldaNix.Configuration.Data.Authorization.Screen _authorizeScreen = null;
		/// <summary>
		/// Static, so all windows of this class share one logger.
		/// </summary>
		private static RalnotixLoggingClass _ralnotixLoggingClass = null;
		private readonly string _className;
		private Assistant _assistant;
		/// <summary>
		/// The source of the populate and post events and the target of the transfer requests.
		/// </summary>
		private readonly IScreen _parentUi;
		private readonly int _index;
		private bool _online;
		private bool _editable;
		private Device _device;
		private readonly VariantItem _codeItem;

		#endregion - Members

		#region - InitializeComponent

		private System.ComponentModel.IContainer components;
		private Panel panel2;
		private Panel panel6;
		private ButtonBlack buttonCancel;
		private ButtonBlack buttonOK;
		private Panel panelButtonRAlign;
		private Panel panel1;
		
		private GPanel gpanel1;
		private Panel panel4;
		/// <summary>
		/// Its Opening handler recomputes which items are enabled from the control the menu was
		/// opened on.
		/// </summary>
		private ContextMenuStrip contextMenuStripControlBased;
		private ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private Label labelRemarks;
		private TextBox textBoxCodeRemark;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;

		/// InitializeComponent
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodeRemarksWindow));
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelButtonRAlign = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBoxCodeRemark = new System.Windows.Forms.TextBox();
			this.labelRemarks = new System.Windows.Forms.Label();
			this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.buttonCancel);
			this.panel6.Controls.Add(this.buttonOK);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
			this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
			this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonOK.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageLeft")));
			this.buttonOK.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageMiddle")));
			this.buttonOK.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonOK.ImageRight")));
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// panelButtonRAlign
			// 
			resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.textBoxCodeRemark);
			this.panel1.Controls.Add(this.labelRemarks);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// textBoxCodeRemark
			// 
			resources.ApplyResources(this.textBoxCodeRemark, "textBoxCodeRemark");
			this.textBoxCodeRemark.Name = "textBoxCodeRemark";
			// 
			// labelRemarks
			// 
			resources.ApplyResources(this.labelRemarks, "labelRemarks");
			this.labelRemarks.Name = "labelRemarks";
			// 
			// contextMenuStripControlBased
			// 
			resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
			this.contextMenuStripControlBased.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendControlBasedToolStripMenuItem,
            this.receiveControlBasedToolStripMenuItem,
            this.toolStripMenuItem1,
            this.restoreDefaultsControlBasedToolStripMenuItem,
            this.toolStripMenuItem2,
            this.copyTextControlBasedToolStripMenuItem});
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			this.contextMenuStripControlBased.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripControlBased_Opening);
			// 
			// sendControlBasedToolStripMenuItem
			// 
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
			this.sendControlBasedToolStripMenuItem.Click += new System.EventHandler(this.sendControlBasedToolStripMenuItem_Click);
			// 
			// receiveControlBasedToolStripMenuItem
			// 
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
			this.receiveControlBasedToolStripMenuItem.Click += new System.EventHandler(this.receiveControlBasedToolStripMenuItem_Click);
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
			this.restoreDefaultsControlBasedToolStripMenuItem.Click += new System.EventHandler(this.restoreDefaultsControlBasedToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			// 
			// copyTextControlBasedToolStripMenuItem
			// 
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
			this.copyTextControlBasedToolStripMenuItem.Click += new System.EventHandler(this.copyTextControlBasedToolStripMenuItem_Click);
			// 
			// gpanel1
			// 
			this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			resources.ApplyResources(this.gpanel1, "gpanel1");
			this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
			this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
			this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gpanel1.Name = "gpanel1";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.gpanel1);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// CodeRemarksWindow
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.CancelButton = this.buttonCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel2);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CodeRemarksWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.contextMenuStripControlBased.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion - InitializeComponent
    }
}
