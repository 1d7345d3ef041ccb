/*
 * A topmost dialog without a control box that waits on an IOperationEventNotification source and
 * closes itself when the operation ends. The source's Finished and Canceled events close it with
 * OK or Abort, the Cancel button closes it with Cancel, and a timer closes it after 125 seconds.
 * On FormClosed, the timer is stopped and disposed and both subscriptions are removed, so later
 * events from the source no longer reach the closed form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Properties;

namespace TeldaNix.Configuration.Forms.Dialogs
{
	/// <summary>
	/// Dialog shown while operations are being executed.
	/// </summary>
	public class ExecutingOperationsWindow : System.Windows.Forms.Form
	{
		private IOperationEventNotification _parent_ui;
		private System.Windows.Forms.Timer _timer;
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

		public ExecutingOperationsWindow(IOperationEventNotification parent_ui, string message = "")
		{
			_parent_ui = parent_ui;
			InitializeComponent();
			InitializeGUI();

			// The interval is in milliseconds, so 125000 is 125 seconds. The timer closes the
			// dialog without setting DialogResult itself.
			_timer = new Timer{Interval = 125000};
			_timer.Tick += (s, e) =>
				{
					Close();
				};
			_timer.Start();
			// Adds message on a new line after the label's resource text. With the default empty
			// message, the label only gains a trailing space and line break.
			labelText.Text = string.Format("{0} \n{1}", labelText.Text, message);
			
			_parent_ui.Finished += OnFinished;
			_parent_ui.Canceled += OnCanceled;
			// Unsubscribing here matters because the source outlives the dialog, and its events
			// would otherwise call Close on a closed form.
			FormClosed += (s, e) =>
				{
					_timer.Stop();
					_timer.Dispose();
					_parent_ui.Finished -= OnFinished;
					_parent_ui.Canceled -= OnCanceled;
				};
		}

		private void OnCanceled(object sender, EventArgs e)
		{
			DialogResult=DialogResult.Abort;
			Close();
		}

		private void OnFinished(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

	private void InitializeGUI()
	{
		panelButtonRAlign.Width  = GUI.BottomRightAlignButtonWidth;
	}

    private void buttonCancel_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    public void setCancelButtonVisible(bool flag)
    {
        this.buttonCancel.Visible = flag;
    }
    /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecutingOperationsWindow));
		this.panelMessage = new System.Windows.Forms.Panel();
		this.labelText = new TeldaNix.Configuration.Forms.Controls.ScrolledLabel();
		this.panelIcon = new System.Windows.Forms.Panel();
		this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
		this.panel2 = new System.Windows.Forms.Panel();
		this.panel6 = new System.Windows.Forms.Panel();
		this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
		this.panelButtonRAlign = new System.Windows.Forms.Panel();
		this.panelTopLine = new TeldaNix.Configuration.Forms.Controls.GPanel();
		this.panelMessage.SuspendLayout();
		this.panelIcon.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
		this.panel2.SuspendLayout();
		this.panel6.SuspendLayout();
		this.SuspendLayout();
		// 
		// panelMessage
		// 
		this.panelMessage.Controls.Add(this.labelText);
		resources.ApplyResources(this.panelMessage, "panelMessage");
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
		this.panelIcon.Controls.Add(this.pictureBoxIcon);
		resources.ApplyResources(this.panelIcon, "panelIcon");
		this.panelIcon.Name = "panelIcon";
		// 
		// pictureBoxIcon
		// 
		this.pictureBoxIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		this.pictureBoxIcon.Image = global::TeldaNix.Configuration.Properties.Resources.execute;
		resources.ApplyResources(this.pictureBoxIcon, "pictureBoxIcon");
		this.pictureBoxIcon.Name = "pictureBoxIcon";
		this.pictureBoxIcon.TabStop = false;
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
		resources.ApplyResources(this.panel6, "panel6");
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
		// panelTopLine
		// 
		this.panelTopLine.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
		resources.ApplyResources(this.panelTopLine, "panelTopLine");
		this.panelTopLine.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
		this.panelTopLine.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
		this.panelTopLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
		this.panelTopLine.Name = "panelTopLine";
		// 
		// ExecutingOperationsWindow
		// 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
		this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
		resources.ApplyResources(this, "$this");
		this.ControlBox = false;
		this.Controls.Add(this.panelMessage);
		this.Controls.Add(this.panelIcon);
		this.Controls.Add(this.panel2);
		this.Controls.Add(this.panelTopLine);
		this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
		this.Name = "ExecutingOperationsWindow";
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
