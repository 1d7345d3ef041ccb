/*
 * Shows one power supply's description in a small WinForms dialog and keeps that text box bound to
 * a device's variant data through an Assistant. The parent screen drives it: callers pass the
 * device, authorization, online state and version through the popup members, the parent's populate
 * event then fills the box from a bank, and its post event re-links the control matching a posted
 * item and marks the data as needing save. A context menu on the text box turns send, receive and
 * restore-defaults requests into bundles that the parent fires as transfer events. OK closes the
 * dialog only after child validation passes.
 */
using System;
using System.Collections.Generic;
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
using LightSysPlus.Properties;
using Panel = System.Windows.Forms.Panel;
using Screen = TeldaNix.Configuration.Data.Authorization.Screen;
using Device = TeldaNix.Configuration.Data.Device.Device;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
	public class AdvancedPowerSupplyWindow : FormEx, IPopup
	{
		private Assistant _assistant;
		private Device _device;
		private readonly IScreen _parentUi;
		private readonly int _index;
		private bool _online;
		private bool _editable;
		private Screen _authorizeScreen;
		private readonly string _className;
		/// <summary>
		/// Static, so all instances share one logger taken from AppDomain data; only the first
		/// instance built sets its class name.
		/// </summary>
		private static RalnotixLoggingClass _ralnotixLoggingClass;
		private decimal _deviceVer;
		private BankStorage _bank;

		private System.ComponentModel.IContainer components;
		private Panel panel2;
		private Panel panel6;
		private ButtonBlack buttonCancel;
		private ButtonBlack buttonOK;
		private Panel panelButtonRAlign;
		private Panel panel1;
		private GPanel gpanel1;
		private Panel panel4;
		private Panel panel5;
		private Panel panel13;
		private Panel panel14;
		private Panel panel15;
		private Label label25;
		private Panel panel16;
		private ContextMenuStrip contextMenuStripControlBased;
		private ToolStripMenuItem sendControlBasedToolStripMenuItem;
		private ToolStripMenuItem receiveControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
		private TextBox textBoxDescription;

		public AdvancedPowerSupplyWindow(IScreen parentUi, int index)
		{
			// Resolved by reflection and used by FunctionName to prefix log entries.
			_className = MethodBase.GetCurrentMethod().DeclaringType.Name;
			if( _ralnotixLoggingClass == null )
			{
				_ralnotixLoggingClass = ( RalnotixLoggingClass )AppDomain.CurrentDomain.GetData( "LOG4NET" );
				_ralnotixLoggingClass.ApplLog.SetClassName( _className );
			}
			_deviceVer = 0.0m;
			_parentUi = parentUi;
			// Stored one-based: an index of 0 becomes 1, which Populate uses to pick this power
			// supply's description item.
			_index = index + 1;
			_editable = true;
			InitializeComponent();
			InitializeGUI();
			InitializeContextMenus();
			// Both handlers return early while _assistant is null, because it is only created in
			// SetDevice; Dispose removes these subscriptions.
			_parentUi.PopulateFinished += OnParentPopulateFinished;
			_parentUi.PostFinished += OnParentPostFinished;
		}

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

		/// <summary>
		/// Returns the control the menu was opened on, or null. A plain NumericUpDown is swapped
		/// for the RangedNumericUpDown the assistant finds for it, so the lookups that follow use
		/// that control.
		/// </summary>
		private Control GetControlBased()
		{
			Control sourceControl = contextMenuStripControlBased.SourceControl;
			if( sourceControl == null )
			{
				return sourceControl;
			}
			if( sourceControl.GetType() == typeof( NumericUpDown ) )
			{
				sourceControl = _assistant.GetRecursiveControl( sourceControl, typeof( RangedNumericUpDown ) );
			}

			return sourceControl;
		}

		private void RestoreDefaultsControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control controlBased = GetControlBased();
			if( controlBased != null )
			{
				Bundle parm = _assistant.GenerateBandle( _parentUi, controlBased, tagOperationDirection.RestoreDefaults );
				( ( ITransferEventFireProvider )_parentUi ).FireRequestTransferEvent( parm );
			}
		}

		private void ReceiveControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control controlBased = GetControlBased();
			if( controlBased != null )
			{
				Bundle parm = _assistant.GenerateBandle( _parentUi, controlBased, tagOperationDirection.Receive );
				( ( ITransferEventFireProvider )_parentUi ).FireRequestTransferEvent( parm );
			}
		}

		private void CopyTextControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				Control controlBased = GetControlBased();
				if( controlBased != null )
				{
					// Empty text leaves the clipboard untouched; any failure here is logged rather
					// than shown.
					string text = _assistant.ClipText( controlBased );
					if( text.Length > 0 )
					{
						Clipboard.SetText( text );
					}
				}
			}
			catch( Exception ex )
			{
				_ralnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodBase.GetCurrentMethod().Name ) );
			}
		}

		private void SendControlBasedToolStripMenuItemClick(object sender, EventArgs e)
		{
			Control controlBased = GetControlBased();
			if( controlBased == null )
			{
				return;
			}
			// Sending is refused when the assistant rejects the control's children, and the user
			// gets a warning instead of a transfer.
			if( _assistant.ValidateChildren( controlBased ) )
			{
				Bundle parm = _assistant.GenerateBandle( _parentUi, controlBased, tagOperationDirection.Send );
				( ( ITransferEventFireProvider )_parentUi ).FireRequestTransferEvent( parm );
			}
			else
			{
				ExMessageBox.Show( Resources.INVALID_DATA_TEXT, Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
			}
		}

		/// <summary>
		/// Enables items from the command's traffic direction, the online flag and the
		/// authorization set by SetAutorization, which must have been called first. For example,
		/// with Traffic Receive and online, Receive follows AllowReceive and Send stays off;
		/// offline, both are off and only Restore Defaults can be on.
		/// </summary>
		private void ContextMenuStripControlBasedOpening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			bool canReceive = false;
			bool canSend = false;
			bool canRestoreDefaults = true;
			Control controlBased = GetControlBased();
			if( controlBased != null )
			{
				VariantItem item = _assistant.GetItem( controlBased );
				Command command = _assistant.GetCommand( item );
				canReceive = ( command.Traffic == tagTraffic.Receive ) || ( command.Traffic == tagTraffic.All );
				canSend = ( command.Traffic == tagTraffic.Send ) || ( command.Traffic == tagTraffic.All );
			}
			// The serial number box never allows Send or Restore Defaults, whatever the
			// authorization says.
			if( controlBased != null && controlBased.Name == "SerialNumberTextBox" )
			{
				sendControlBasedToolStripMenuItem.Enabled = false;
				canRestoreDefaults = false;
			}
			else
			{
				sendControlBasedToolStripMenuItem.Enabled = _online ? ( _authorizeScreen.AllowSend & canSend ) : false;
			}
			receiveControlBasedToolStripMenuItem.Enabled = _online ? ( _authorizeScreen.AllowReceive && canReceive ) : false;
			restoreDefaultsControlBasedToolStripMenuItem.Enabled = ( _authorizeScreen.AllowRestoreDefaults && canRestoreDefaults );
		}

		#region IPopup Members
		public List<Group> GetGroupsArticle()
		{
			int num = 1;
			return GetGroupsArticle( ref num );
		}

		/// <summary>
		/// Advances the caller's index once per group built: passing 3 numbers the single group 3
		/// and leaves the variable at 4. The parameterless overload starts at 1.
		/// </summary>
		public List<Group> GetGroupsArticle(ref int startGroupIndex)
		{
			List<Group> list = new List<Group>();
			int num = 1;
			Group group = new Group( startGroupIndex++, string.Empty );
			group.Add( num, new Filed( num, label25, VariantNames.PowerSupply.GetDescription( VariantNames.Common.NoneIndex ) ) );
			list.Add( group );
			return list;
		}

		public List<VariantItem> GetItems()
		{
			return _assistant.GetItems();
		}

		public bool IsValidate()
		{
			// Reports valid unconditionally; checking happens at OK and before Send.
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
				// Needs SetDevice to have run, since _assistant is used directly. While not
				// editable, OK is hidden, so Cancel is the only way to close.
				Control[] exceptionControls = new Control[]	{ panel5 };
				_assistant.LockControls( (  ! _editable ), exceptionControls );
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
			// A fresh Assistant is built per device, replacing any earlier one.
			_assistant = new Assistant( device );
		}

		public void SetDeviceVersion(decimal deviceVersion)
		{
			_deviceVer = deviceVersion;
		}

		public void SetOnline(bool online)
		{
			_online = online;
		}

		public void SetConnectivity(Manager communicationManager, ClientItem clientItem)
		{
		}
		#endregion

		private void OnParentPostFinished(object sender, ScreenPostFinishedArgs e)
		{
			if( _assistant == null )
			{
				return;
			}
			Control control = null;
			// Only a posted item that maps to a control in this window is re-linked and marks the
			// data as needing save; others are ignored.
			if( _assistant.SearchElement( e.Item, ref control ) )
			{
				Linkage( control, e.Item );
				_assistant.NeedSave();
			}
		}

		/// <summary>
		/// Produces names such as "AdvancedPowerSupplyWindow.Populate" for log entries.
		/// </summary>
		public string FunctionName(string funcName)
		{
			return string.Format( "{0}.{1}", _className, funcName );
		}

		private void OnParentPopulateFinished(object sender, ScreenPopulasteFinishedArgs e)
		{
			if( _assistant == null )
			{
				return;
			}
			Populate( e.Bank );
		}

		private void Linkage(Control control, VariantItem item)
		{
			try
			{
				// Exceptions are logged and swallowed so one bad item does not abort the caller's
				// populate or post handling.
				_assistant.PopulateLinkage( control, item, _deviceVer );
			}
			catch( Exception ex )
			{
				_ralnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodBase.GetCurrentMethod().Name ) );
			}
		}

		/// <summary>
		/// Layout is suspended while linking. Without a device the bank is not kept and nothing is
		/// linked; a missing assistant throws here and is caught and logged.
		/// </summary>
		public void Populate(BankStorage bank)
		{
			try
			{
				_assistant.SuspendLayout( this );
				if( _device != null )
				{
					_bank = bank;
					// The item is chosen by the one-based _index set in the constructor.
					Linkage( textBoxDescription, bank.GetItem( VariantNames.PowerSupply.GetDescription( _index ) ) );
				}
				_assistant.ResumeLayout( this );
			}
			catch( Exception ex )
			{
				_ralnotixLoggingClass.ApplLog.Error( ex, FunctionName( MethodBase.GetCurrentMethod().Name ) );
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Validation commits pending edits. While a value is refused the dialog stays open
			// and does not close with OK.
			if( !ValidateChildren() )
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

		/// <summary>
		/// The parent events are removed regardless of the disposing flag, so the parent stops
		/// calling into a disposed window.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( ( disposing && ( components != null ) ) )
			{
				components.Dispose();
			}
			_parentUi.PopulateFinished -= OnParentPopulateFinished;
			_parentUi.PostFinished -= OnParentPostFinished;
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout, with positions and texts applied from the form's resources. The
		/// context menu is attached to the description box only. AutoValidate lets focus leave a
		/// field that fails validation, which leaves the check in the OK handler as what keeps the
		/// dialog open. Cancel is both the CancelButton and a DialogResult.Cancel button.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( AdvancedPowerSupplyWindow ) );
			this.panel2 = new Panel();
			this.panel6 = new Panel();
			this.buttonOK = new ButtonBlack();
			this.buttonCancel = new ButtonBlack();
			this.panelButtonRAlign = new Panel();
			this.panel1 = new Panel();
			this.panel5 = new Panel();
			this.panel13 = new Panel();
			this.panel14 = new Panel();
			this.textBoxDescription = new TextBox();
			this.panel15 = new Panel();
			this.label25 = new Label();
			this.panel16 = new Panel();
			this.contextMenuStripControlBased = new ContextMenuStrip( this.components );
			this.sendControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.receiveControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripMenuItem1 = new ToolStripSeparator();
			this.restoreDefaultsControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.copyTextControlBasedToolStripMenuItem = new ToolStripMenuItem();
			this.gpanel1 = new GPanel();
			this.panel4 = new Panel();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panel15.SuspendLayout();
			this.contextMenuStripControlBased.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = Color.FromArgb( 187, 194, 202 );
			this.panel2.Controls.Add( this.panel6 );
			this.panel2.Controls.Add( this.panelButtonRAlign );
			resources.ApplyResources( this.panel2, "panel2" );
			this.panel2.Name = "panel2";
			// 
			// panel6
			// 
			this.panel6.Controls.Add( this.buttonOK );
			this.panel6.Controls.Add( this.buttonCancel );
			resources.ApplyResources( this.panel6, "panel6" );
			this.panel6.Name = "panel6";
			// 
			// buttonOK
			// 
			resources.ApplyResources( this.buttonOK, "buttonOK" );
			this.buttonOK.ForeColor = Color.FromArgb( 207, 212, 217 );
			this.buttonOK.ImageLeft = ( Image )resources.GetObject( "buttonOK.ImageLeft" );
			this.buttonOK.ImageMiddle = ( Image )resources.GetObject( "buttonOK.ImageMiddle" );
			this.buttonOK.ImageRight = ( Image )resources.GetObject( "buttonOK.ImageRight" );
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Click += new EventHandler( this.buttonOK_Click );
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			resources.ApplyResources( this.buttonCancel, "buttonCancel" );
			this.buttonCancel.ForeColor = Color.FromArgb( 207, 212, 217 );
			this.buttonCancel.ImageLeft = ( Image )resources.GetObject( "buttonCancel.ImageLeft" );
			this.buttonCancel.ImageMiddle = ( Image )resources.GetObject( "buttonCancel.ImageMiddle" );
			this.buttonCancel.ImageRight = ( Image )resources.GetObject( "buttonCancel.ImageRight" );
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new EventHandler( this.buttonCancel_Click );
			// 
			// panelButtonRAlign
			// 
			resources.ApplyResources( this.panelButtonRAlign, "panelButtonRAlign" );
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			// 
			// panel1
			// 
			resources.ApplyResources( this.panel1, "panel1" );
			this.panel1.Controls.Add( this.panel5 );
			this.panel1.Name = "panel1";
			// 
			// panel5
			// 
			resources.ApplyResources( this.panel5, "panel5" );
			this.panel5.Controls.Add( this.panel13 );
			this.panel5.Name = "panel5";
			// 
			// panel13
			// 
			this.panel13.BackColor = Color.FromArgb( 250, 250, 250 );
			this.panel13.BorderStyle = BorderStyle.FixedSingle;
			this.panel13.Controls.Add( this.panel14 );
			this.panel13.Controls.Add( this.panel15 );
			resources.ApplyResources( this.panel13, "panel13" );
			this.panel13.Name = "panel13";
			// 
			// panel14
			// 
			this.panel14.Controls.Add( this.textBoxDescription );
			resources.ApplyResources( this.panel14, "panel14" );
			this.panel14.Name = "panel14";
			// 
			// textBoxDescription
			// 
			resources.ApplyResources( this.textBoxDescription, "textBoxDescription" );
			this.textBoxDescription.ContextMenuStrip = this.contextMenuStripControlBased;
			this.textBoxDescription.Name = "textBoxDescription";
			// 
			// panel15
			// 
			this.panel15.BackColor = Color.FromArgb( 218, 228, 238 );
			this.panel15.Controls.Add( this.label25 );
			this.panel15.Controls.Add( this.panel16 );
			resources.ApplyResources( this.panel15, "panel15" );
			this.panel15.Name = "panel15";
			// 
			// label25
			// 
			this.label25.BackColor = Color.FromArgb( 218, 228, 238 );
			resources.ApplyResources( this.label25, "label25" );
			this.label25.Name = "label25";
			// 
			// panel16
			// 
			resources.ApplyResources( this.panel16, "panel16" );
			this.panel16.Name = "panel16";
			// 
			// contextMenuStripControlBased
			// 
			resources.ApplyResources( this.contextMenuStripControlBased, "contextMenuStripControlBased" );
			this.contextMenuStripControlBased.ImageScalingSize = new Size( 20, 20 );
			this.contextMenuStripControlBased.Items.AddRange( new ToolStripItem[] {
				this.sendControlBasedToolStripMenuItem,
				this.receiveControlBasedToolStripMenuItem,
				this.toolStripMenuItem1,
				this.restoreDefaultsControlBasedToolStripMenuItem,
				this.toolStripSeparator2,
				this.copyTextControlBasedToolStripMenuItem } );
			this.contextMenuStripControlBased.Name = "contextMenuStripControlBased";
			// 
			// sendControlBasedToolStripMenuItem
			// 
			this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
			resources.ApplyResources( this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem" );
			// 
			// receiveControlBasedToolStripMenuItem
			// 
			this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
			resources.ApplyResources( this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem" );
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources( this.toolStripMenuItem1, "toolStripMenuItem1" );
			// 
			// restoreDefaultsControlBasedToolStripMenuItem
			// 
			this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
			resources.ApplyResources( this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem" );
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources( this.toolStripSeparator2, "toolStripSeparator2" );
			// 
			// copyTextControlBasedToolStripMenuItem
			// 
			this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
			resources.ApplyResources( this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem" );
			// 
			// gpanel1
			// 
			this.gpanel1.BorderStyle = Border3DStyle.Adjust;
			resources.ApplyResources( this.gpanel1, "gpanel1" );
			this.gpanel1.GradientColorDown = Color.FromArgb( 75, 96, 114 );
			this.gpanel1.GradientColorUp = Color.FromArgb( 117, 133, 147 );
			this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gpanel1.Name = "gpanel1";
			// 
			// panel4
			// 
			this.panel4.Controls.Add( this.gpanel1 );
			resources.ApplyResources( this.panel4, "panel4" );
			this.panel4.Name = "panel4";
			// 
			// AdvancedPowerSupplyWindow
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleMode = AutoScaleMode.None;
			resources.ApplyResources( this, "$this" );
			this.AutoValidate = AutoValidate.EnableAllowFocusChange;
			this.BackColor = Color.FromArgb( 240, 240, 240 );
			this.CancelButton = this.buttonCancel;
			this.Controls.Add( this.panel4 );
			this.Controls.Add( this.panel1 );
			this.Controls.Add( this.panel2 );
			this.ForeColor = Color.FromArgb( 51, 51, 51 );
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AdvancedPowerSupplyWindow";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.panel2.ResumeLayout( false );
			this.panel6.ResumeLayout( false );
			this.panel1.ResumeLayout( false );
			this.panel1.PerformLayout();
			this.panel5.ResumeLayout( false );
			this.panel13.ResumeLayout( false );
			this.panel14.ResumeLayout( false );
			this.panel14.PerformLayout();
			this.panel15.ResumeLayout( false );
			this.contextMenuStripControlBased.ResumeLayout( false );
			this.panel4.ResumeLayout( false );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
