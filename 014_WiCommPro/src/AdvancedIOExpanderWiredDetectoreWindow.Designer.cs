namespace WiCommPro
{
    partial class AdvancedIOExpanderWiredDetectoreWindow
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedIOExpanderWiredDetectoreWindow));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1Way = new System.Windows.Forms.Panel();
            this.checkBoxPresence = new System.Windows.Forms.CheckBox();
            this.contextMenuStripControlBased = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.restoreDefaultsControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.copyTextControlBasedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxAbortAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxNoActivity = new System.Windows.Forms.CheckBox();
            this.comboBoxChime = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxForcedArm = new System.Windows.Forms.CheckBox();
            this.comboBoxDetectionMode = new System.Windows.Forms.ComboBox();
            this.comboBoxLoopResponse = new System.Windows.Forms.ComboBox();
            this.comboBoxTermination = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel1Way.SuspendLayout();
            this.contextMenuStripControlBased.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.Color.FromArgb(187, 194, 202);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
            this.buttonCancel.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.ForeColor = System.Drawing.Color.FromArgb(207, 212, 217);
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
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panel1Way);
            this.panel1.Name = "panel1";
            // 
            // panel1Way
            // 
            resources.ApplyResources(this.panel1Way, "panel1Way");
            this.panel1Way.Controls.Add(this.checkBoxPresence);
            this.panel1Way.Controls.Add(this.checkBoxAbortAlarm);
            this.panel1Way.Controls.Add(this.checkBoxNoActivity);
            this.panel1Way.Controls.Add(this.comboBoxChime);
            this.panel1Way.Controls.Add(this.label1);
            this.panel1Way.Controls.Add(this.checkBoxForcedArm);
            this.panel1Way.Controls.Add(this.comboBoxDetectionMode);
            this.panel1Way.Controls.Add(this.comboBoxLoopResponse);
            this.panel1Way.Controls.Add(this.comboBoxTermination);
            this.panel1Way.Controls.Add(this.label6);
            this.panel1Way.Controls.Add(this.label2);
            this.panel1Way.Controls.Add(this.label26);
            this.panel1Way.Name = "panel1Way";
            // 
            // checkBoxPresence
            // 
            resources.ApplyResources(this.checkBoxPresence, "checkBoxPresence");
            this.checkBoxPresence.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxPresence.Name = "checkBoxPresence";
            this.checkBoxPresence.UseVisualStyleBackColor = true;
            // 
            // contextMenuStripControlBased
            // 
            resources.ApplyResources(this.contextMenuStripControlBased, "contextMenuStripControlBased");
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
            resources.ApplyResources(this.sendControlBasedToolStripMenuItem, "sendControlBasedToolStripMenuItem");
            this.sendControlBasedToolStripMenuItem.Name = "sendControlBasedToolStripMenuItem";
            // 
            // receiveControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.receiveControlBasedToolStripMenuItem, "receiveControlBasedToolStripMenuItem");
            this.receiveControlBasedToolStripMenuItem.Name = "receiveControlBasedToolStripMenuItem";
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // restoreDefaultsControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.restoreDefaultsControlBasedToolStripMenuItem, "restoreDefaultsControlBasedToolStripMenuItem");
            this.restoreDefaultsControlBasedToolStripMenuItem.Name = "restoreDefaultsControlBasedToolStripMenuItem";
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // copyTextControlBasedToolStripMenuItem
            // 
            resources.ApplyResources(this.copyTextControlBasedToolStripMenuItem, "copyTextControlBasedToolStripMenuItem");
            this.copyTextControlBasedToolStripMenuItem.Name = "copyTextControlBasedToolStripMenuItem";
            // 
            // checkBoxAbortAlarm
            // 
            resources.ApplyResources(this.checkBoxAbortAlarm, "checkBoxAbortAlarm");
            this.checkBoxAbortAlarm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxAbortAlarm.Name = "checkBoxAbortAlarm";
            this.checkBoxAbortAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxNoActivity
            // 
            resources.ApplyResources(this.checkBoxNoActivity, "checkBoxNoActivity");
            this.checkBoxNoActivity.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxNoActivity.Name = "checkBoxNoActivity";
            this.checkBoxNoActivity.UseVisualStyleBackColor = true;
            // 
            // comboBoxChime
            // 
            resources.ApplyResources(this.comboBoxChime, "comboBoxChime");
            this.comboBoxChime.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxChime.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxChime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChime.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxChime.FormattingEnabled = true;
            this.comboBoxChime.Name = "comboBoxChime";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // checkBoxForcedArm
            // 
            resources.ApplyResources(this.checkBoxForcedArm, "checkBoxForcedArm");
            this.checkBoxForcedArm.ContextMenuStrip = this.contextMenuStripControlBased;
            this.checkBoxForcedArm.Name = "checkBoxForcedArm";
            this.checkBoxForcedArm.UseVisualStyleBackColor = true;
            // 
            // comboBoxDetectionMode
            // 
            resources.ApplyResources(this.comboBoxDetectionMode, "comboBoxDetectionMode");
            this.comboBoxDetectionMode.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxDetectionMode.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxDetectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDetectionMode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxDetectionMode.FormattingEnabled = true;
            this.comboBoxDetectionMode.Name = "comboBoxDetectionMode";
            // 
            // comboBoxLoopResponse
            // 
            resources.ApplyResources(this.comboBoxLoopResponse, "comboBoxLoopResponse");
            this.comboBoxLoopResponse.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxLoopResponse.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxLoopResponse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLoopResponse.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxLoopResponse.FormattingEnabled = true;
            this.comboBoxLoopResponse.Name = "comboBoxLoopResponse";
            // 
            // comboBoxTermination
            // 
            resources.ApplyResources(this.comboBoxTermination, "comboBoxTermination");
            this.comboBoxTermination.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.comboBoxTermination.ContextMenuStrip = this.contextMenuStripControlBased;
            this.comboBoxTermination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTermination.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.comboBoxTermination.FormattingEnabled = true;
            this.comboBoxTermination.Name = "comboBoxTermination";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(75, 96, 114);
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(117, 133, 147);
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.gpanel1);
            this.panel4.Name = "panel4";
            // 
            // AdvancedIOExpanderWiredDetectoreWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedIOExpanderWiredDetectoreWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1Way.ResumeLayout(false);
            this.panel1Way.PerformLayout();
            this.contextMenuStripControlBased.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1Way;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxDetectionMode;
        private System.Windows.Forms.ComboBox comboBoxLoopResponse;
        private System.Windows.Forms.ComboBox comboBoxTermination;
        private System.Windows.Forms.CheckBox checkBoxForcedArm;
        private System.Windows.Forms.ComboBox comboBoxChime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripControlBased;
        private System.Windows.Forms.ToolStripMenuItem sendControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem receiveControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsControlBasedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem copyTextControlBasedToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxNoActivity;
        private System.Windows.Forms.CheckBox checkBoxAbortAlarm;
        private System.Windows.Forms.CheckBox checkBoxPresence;
    }
}
