/*
 * Shows a topmost dialog with no control box while an operation runs, and closes it when the
 * operation's notifier raises Finished or Canceled, when Cancel is pressed, or after a timeout.
 * Each path sets DialogResult first: OK for Finished, Abort for Canceled, Cancel for the button,
 * while the timeout sets none. The caller's message is shown under the label's designer text.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ProsysPlus
{
    public class ExecutingOperationsWindow : Form
    {
        private IOperationEventNotification _parent_ui;
        private Timer _timer;
        private IContainer components;
        private global::TeldaNix.Configuration.Forms.Controls.GPanel panelTopLine;
        private Panel panelMessage;
        private global::TeldaNix.Configuration.Forms.Controls.ScrolledLabel labelText;
        private Panel panelIcon;
        private PictureBox pictureBoxIcon;
        private Panel panel2;
        private Panel panel6;
        private global::TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private Panel panelButtonRAlign;

        public ExecutingOperationsWindow(IOperationEventNotification parent_ui, string message = "")
        {
            this._parent_ui = parent_ui;
            this.InitializeComponent();
            // Must follow InitializeComponent, which creates panelButtonRAlign.
            this.InitializeGUI();
            this._timer = new Timer();
            // Interval is in milliseconds, so 125000 closes the window after 125 seconds.
            this._timer.Interval = 125000;
            this._timer.Tick += (EventHandler)((s, e) =>
            {
                this.Close();
            });
            this._timer.Start();
            this.FormClosed += (FormClosedEventHandler)((s, e) =>
            {
                // Disposing on close stops the timer so it cannot tick again.
                this._timer.Dispose();
            });
            // With the default empty message the label still gets a trailing space and newline.
            this.labelText.Text = string.Format("{0} \n{1}", (object)this.labelText.Text, (object)message);
            this._parent_ui.Finished += new EventHandler(this.OnFinished);
            this._parent_ui.Canceled += new EventHandler(this.OnCanceled);
        }

        private void OnCanceled(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void OnFinished(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeGUI()
        {
            this.panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public void SetCancelButtonVisible(bool flag)
        {
            // Hiding the button leaves Finished, Canceled and the timeout as the only ways to
            // close.
            this.buttonCancel.Visible = flag;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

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
            this.panelMessage.AccessibleDescription = null;
            this.panelMessage.AccessibleName = null;
            resources.ApplyResources(this.panelMessage, "panelMessage");
            this.panelMessage.BackgroundImage = null;
            this.panelMessage.Controls.Add(this.labelText);
            this.panelMessage.Font = null;
            this.panelMessage.Name = "panelMessage";
            // 
            // labelText
            // 
            this.labelText.AccessibleDescription = null;
            this.labelText.AccessibleName = null;
            resources.ApplyResources(this.labelText, "labelText");
            this.labelText.BackColor = System.Drawing.Color.Transparent;
            this.labelText.BackgroundImage = null;
            this.labelText.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.labelText.Name = "labelText";
            // 
            // panelIcon
            // 
            this.panelIcon.AccessibleDescription = null;
            this.panelIcon.AccessibleName = null;
            resources.ApplyResources(this.panelIcon, "panelIcon");
            this.panelIcon.BackgroundImage = null;
            this.panelIcon.Controls.Add(this.pictureBoxIcon);
            this.panelIcon.Font = null;
            this.panelIcon.Name = "panelIcon";
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.AccessibleDescription = null;
            this.pictureBoxIcon.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxIcon, "pictureBoxIcon");
            this.pictureBoxIcon.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pictureBoxIcon.BackgroundImage = null;
            this.pictureBoxIcon.Font = null;
            this.pictureBoxIcon.Image = ProsysPlus.Properties.Resources.execute;
            this.pictureBoxIcon.ImageLocation = null;
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(187, 194, 202);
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
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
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
            // panelTopLine
            // 
            this.panelTopLine.AccessibleDescription = null;
            this.panelTopLine.AccessibleName = null;
            resources.ApplyResources(this.panelTopLine, "panelTopLine");
            this.panelTopLine.BackgroundImage = null;
            this.panelTopLine.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panelTopLine.Font = null;
            this.panelTopLine.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
            this.panelTopLine.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
            this.panelTopLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelTopLine.Name = "panelTopLine";
            // 
            // ExecutingOperationsWindow
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.panelIcon);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTopLine);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Icon = null;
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
    }
}
