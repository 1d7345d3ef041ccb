/*
 * Shows a top-most dialog that displays a message for one RF operation while another component
 * carries it out. The message, and for identification also the caption, is chosen from the
 * operation type given to the constructor. The dialog subscribes to the notifier's Finished and
 * Canceled events and closes with OK or Abort when one is raised; the Cancel button closes it with
 * Cancel. Each close path removes both event subscriptions in OnFormClosed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace Agility
{
	public class RFOperationsWindow : Form
	{
		// Objects
		private readonly IOperationEventNotification _parent_ui;
		/// <summary>
		/// Selects the message text in Populate. It is stored once and not read again.
		/// </summary>
		private readonly tagOperationType _rf_opp;

		private System.ComponentModel.IContainer components;
		private TeldaNix.Configuration.Forms.Controls.GPanel panelTopLine;
		private System.Windows.Forms.Panel panelMessage;
		private TeldaNix.Configuration.Forms.Controls.ScrolledLabel labelText;
		private System.Windows.Forms.Panel panelIcon;
		private System.Windows.Forms.PictureBox pictureBoxIcon;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel6;
		private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
		private System.Windows.Forms.Panel panelButtonRAlign;
		
		/// <summary>
		/// Initializes RFDelete IOperationEventNotification
		/// </summary>
		/// <param name="parent_ui">The interface implementation</param>
		/// <param name="rf_opp">RF opertion type</param>
		public RFOperationsWindow(IOperationEventNotification parent_ui, tagOperationType rf_opp)
		{
			// Save parameters
			_parent_ui = parent_ui;
			_rf_opp = rf_opp;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Init ui
			InitializeGUI();
			// Both InitializeGUI and Populate depend on controls that InitializeComponent creates,
			// so they must run after it.
			Populate();
			// Subscribe for finish event
			_parent_ui.Finished += OnFinished;
			// The subscriptions are made last, once the controls are built, so a handler cannot
			// close a half-initialised form.
			_parent_ui.Canceled += OnCanceled;
		}

		private void OnCanceled(object sender, EventArgs e)
		{
			// Abort separates a cancellation reported by the notifier from a user pressing Cancel,
			// which yields Cancel.
			DialogResult = DialogResult.Abort;
			Close();
		}


		private void OnFinished(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Detaching here means the notifier no longer references this closed form and cannot
			// call Close on it again.
			_parent_ui.Finished -= OnFinished;
			_parent_ui.Canceled -= OnCanceled;
			base.OnFormClosed(e);
		}


		private void InitializeGUI()
		{
			// Sets the right-hand spacer to the shared button width so the Cancel button lines up
			// with other dialogs.
			this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
		}

		private void Populate()
		{
			// Init message
			string labelTxt = string.Empty;
			// An operation type with no case here leaves the label empty and keeps the caption
			// taken from the resources.
			switch (_rf_opp)
			{
				case tagOperationType.RFAutomaticLearn:
					labelTxt = Properties.Resources.RF_AUTO_LERN_TEXT;
					break;
				case tagOperationType.RFSerialNumberLearn:
					labelTxt = Properties.Resources.RF_ALLOCATE_ACCESSORY_TEXT;
					break;
				case tagOperationType.RFDeleteAll:
					labelTxt = Properties.Resources.RF_DELETE_ALL_TEXT;
					break;
				case tagOperationType.RFDeleteAccessory:
					labelTxt = Properties.Resources.RF_DELETE_ACCESSORY_TEXT;
					break;
				case tagOperationType.RFIdentification:
					labelTxt = Properties.Resources.RF_IDENTIFICATION_TEXT;
					// Only identification also replaces the window caption.
					this.Text = Properties.Resources.RF_IDENTIFICATION_HEADER_TEXT;
					break;
			}
			labelText.Text = labelTxt;
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Only sets the result and closes; nothing here tells the notifier to stop the
			// operation.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RFOperationsWindow));
			this.panelTopLine = new TeldaNix.Configuration.Forms.Controls.GPanel();
			this.panelMessage = new System.Windows.Forms.Panel();
			this.labelText = new TeldaNix.Configuration.Forms.Controls.ScrolledLabel();
			this.panelIcon = new System.Windows.Forms.Panel();
			this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
			this.panelButtonRAlign = new System.Windows.Forms.Panel();
			this.panelMessage.SuspendLayout();
			this.panelIcon.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTopLine
			// 
			resources.ApplyResources(this.panelTopLine, "panelTopLine");
			this.panelTopLine.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.panelTopLine.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
			this.panelTopLine.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
			this.panelTopLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelTopLine.Name = "panelTopLine";
			// 
			// panelMessage
			// 
			resources.ApplyResources(this.panelMessage, "panelMessage");
			this.panelMessage.Controls.Add(this.labelText);
			this.panelMessage.Name = "panelMessage";
			// 
			// labelText
			// 
			resources.ApplyResources(this.labelText, "labelText");
			this.labelText.BackColor = System.Drawing.Color.Transparent;
			this.labelText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.labelText.Name = "labelText";
			// 
			// panelIcon
			// 
			resources.ApplyResources(this.panelIcon, "panelIcon");
			this.panelIcon.Controls.Add(this.pictureBoxIcon);
			this.panelIcon.Name = "panelIcon";
			// 
			// pictureBoxIcon
			// 
			resources.ApplyResources(this.pictureBoxIcon, "pictureBoxIcon");
			this.pictureBoxIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.pictureBoxIcon.Image = global::Agility.Properties.Resources.RF_small;
			this.pictureBoxIcon.Name = "pictureBoxIcon";
			this.pictureBoxIcon.TabStop = false;
			// 
			// panel2
			// 
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
			this.panel2.Controls.Add(this.panel6);
			this.panel2.Controls.Add(this.panelButtonRAlign);
			this.panel2.Name = "panel2";
			// 
			// panel6
			// 
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Controls.Add(this.buttonCancel);
			this.panel6.Name = "panel6";
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
			this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
			this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
			this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelButtonRAlign
			// 
			resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
			this.panelButtonRAlign.Name = "panelButtonRAlign";
			// 
			// RFOperationsWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.ControlBox = false;
			this.Controls.Add(this.panelMessage);
			this.Controls.Add(this.panelIcon);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panelTopLine);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.Name = "RFOperationsWindow";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.panelMessage.ResumeLayout(false);
			this.panelIcon.ResumeLayout(false);
			this.panelIcon.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
