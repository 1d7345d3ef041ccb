namespace NUD
{
    partial class TracesWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TracesWindow));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelTrace = new System.Windows.Forms.Panel();
            this.panelTraceAll = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.checkBoxAllWarning = new System.Windows.Forms.CheckBox();
            this.checkBoxError = new System.Windows.Forms.CheckBox();
            this.checkBoxAllInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxAllDebug = new System.Windows.Forms.CheckBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panelTraceOutput = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.buttonSendTraceOutput = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.labelTraceOutput = new System.Windows.Forms.Label();
            this.comboBoxTraceOutput = new System.Windows.Forms.ComboBox();
            this.buttonReceiveTraceOutput = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel19 = new System.Windows.Forms.Panel();
            this.labelTracesOutput = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panelButton = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.buttonOK = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.buttonCancel = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.panelTraceModule = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.treeViewTraces = new NUD.TreeViewNoDoubleClick();
            this.panelTracesButton = new System.Windows.Forms.Panel();
            this.buttonTreeViewSendTraceModule = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.buttonTreeViewReceiveTraceModule = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
            this.panel5 = new System.Windows.Forms.Panel();
            this.labelTraceModule = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel1.SuspendLayout();
            this.panelTrace.SuspendLayout();
            this.panelTraceAll.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panelTraceOutput.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panelTraceModule.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panelTracesButton.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.panelTrace);
            this.panel1.Name = "panel1";
            // 
            // panelTrace
            // 
            resources.ApplyResources(this.panelTrace, "panelTrace");
            this.panelTrace.Controls.Add(this.panelTraceAll);
            this.panelTrace.Controls.Add(this.panelTraceOutput);
            this.panelTrace.Controls.Add(this.panelButton);
            this.panelTrace.Controls.Add(this.panelTraceModule);
            this.panelTrace.Name = "panelTrace";
            // 
            // panelTraceAll
            // 
            resources.ApplyResources(this.panelTraceAll, "panelTraceAll");
            this.panelTraceAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelTraceAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTraceAll.Controls.Add(this.panel10);
            this.panelTraceAll.Controls.Add(this.panel11);
            this.panelTraceAll.Name = "panelTraceAll";
            // 
            // panel10
            // 
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.checkBoxAllWarning);
            this.panel10.Controls.Add(this.checkBoxError);
            this.panel10.Controls.Add(this.checkBoxAllInfo);
            this.panel10.Controls.Add(this.checkBoxAllDebug);
            this.panel10.Name = "panel10";
            // 
            // checkBoxAllWarning
            // 
            resources.ApplyResources(this.checkBoxAllWarning, "checkBoxAllWarning");
            this.checkBoxAllWarning.Name = "checkBoxAllWarning";
            this.checkBoxAllWarning.UseVisualStyleBackColor = true;
            this.checkBoxAllWarning.CheckedChanged += new System.EventHandler(this.checkBoxAllWarning_CheckedChanged);
            // 
            // checkBoxError
            // 
            resources.ApplyResources(this.checkBoxError, "checkBoxError");
            this.checkBoxError.Name = "checkBoxError";
            this.checkBoxError.UseVisualStyleBackColor = true;
            this.checkBoxError.CheckedChanged += new System.EventHandler(this.checkBoxError_CheckedChanged);
            // 
            // checkBoxAllInfo
            // 
            resources.ApplyResources(this.checkBoxAllInfo, "checkBoxAllInfo");
            this.checkBoxAllInfo.Name = "checkBoxAllInfo";
            this.checkBoxAllInfo.UseVisualStyleBackColor = true;
            this.checkBoxAllInfo.CheckedChanged += new System.EventHandler(this.checkBoxAllInfo_CheckedChanged);
            // 
            // checkBoxAllDebug
            // 
            resources.ApplyResources(this.checkBoxAllDebug, "checkBoxAllDebug");
            this.checkBoxAllDebug.Name = "checkBoxAllDebug";
            this.checkBoxAllDebug.UseVisualStyleBackColor = true;
            this.checkBoxAllDebug.CheckedChanged += new System.EventHandler(this.checkBoxAllDebug_CheckedChanged);
            // 
            // panel11
            // 
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Name = "panel11";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label2.Name = "label2";
            // 
            // panel12
            // 
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panelTraceOutput
            // 
            resources.ApplyResources(this.panelTraceOutput, "panelTraceOutput");
            this.panelTraceOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelTraceOutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTraceOutput.Controls.Add(this.panel18);
            this.panelTraceOutput.Controls.Add(this.panel19);
            this.panelTraceOutput.Name = "panelTraceOutput";
            // 
            // panel18
            // 
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Controls.Add(this.buttonSendTraceOutput);
            this.panel18.Controls.Add(this.labelTraceOutput);
            this.panel18.Controls.Add(this.comboBoxTraceOutput);
            this.panel18.Controls.Add(this.buttonReceiveTraceOutput);
            this.panel18.Name = "panel18";
            // 
            // buttonSendTraceOutput
            // 
            resources.ApplyResources(this.buttonSendTraceOutput, "buttonSendTraceOutput");
            this.buttonSendTraceOutput.ForeColor = System.Drawing.Color.Black;
            this.buttonSendTraceOutput.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSendTraceOutput.ImageLeft")));
            this.buttonSendTraceOutput.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSendTraceOutput.ImageMiddle")));
            this.buttonSendTraceOutput.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSendTraceOutput.ImageRight")));
            this.buttonSendTraceOutput.Name = "buttonSendTraceOutput";
            this.buttonSendTraceOutput.Click += new System.EventHandler(this.buttonSendTraceOutput_Click);
            // 
            // labelTraceOutput
            // 
            resources.ApplyResources(this.labelTraceOutput, "labelTraceOutput");
            this.labelTraceOutput.Name = "labelTraceOutput";
            // 
            // comboBoxTraceOutput
            // 
            resources.ApplyResources(this.comboBoxTraceOutput, "comboBoxTraceOutput");
            this.comboBoxTraceOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.comboBoxTraceOutput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTraceOutput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.comboBoxTraceOutput.FormattingEnabled = true;
            this.comboBoxTraceOutput.Name = "comboBoxTraceOutput";
            // 
            // buttonReceiveTraceOutput
            // 
            resources.ApplyResources(this.buttonReceiveTraceOutput, "buttonReceiveTraceOutput");
            this.buttonReceiveTraceOutput.ForeColor = System.Drawing.Color.Black;
            this.buttonReceiveTraceOutput.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonReceiveTraceOutput.ImageLeft")));
            this.buttonReceiveTraceOutput.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonReceiveTraceOutput.ImageMiddle")));
            this.buttonReceiveTraceOutput.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonReceiveTraceOutput.ImageRight")));
            this.buttonReceiveTraceOutput.Name = "buttonReceiveTraceOutput";
            this.buttonReceiveTraceOutput.Click += new System.EventHandler(this.buttonReceiveTraceOutput_Click);
            // 
            // panel19
            // 
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel19.Controls.Add(this.labelTracesOutput);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Name = "panel19";
            // 
            // labelTracesOutput
            // 
            resources.ApplyResources(this.labelTracesOutput, "labelTracesOutput");
            this.labelTracesOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelTracesOutput.Name = "labelTracesOutput";
            // 
            // panel20
            // 
            resources.ApplyResources(this.panel20, "panel20");
            this.panel20.Name = "panel20";
            // 
            // panelButton
            // 
            resources.ApplyResources(this.panelButton, "panelButton");
            this.panelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panelButton.Controls.Add(this.panel9);
            this.panelButton.Controls.Add(this.panelButtonRAlign);
            this.panelButton.Name = "panelButton";
            // 
            // panel9
            // 
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Controls.Add(this.buttonOK);
            this.panel9.Controls.Add(this.buttonCancel);
            this.panel9.Name = "panel9";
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
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            // panelTraceModule
            // 
            resources.ApplyResources(this.panelTraceModule, "panelTraceModule");
            this.panelTraceModule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelTraceModule.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTraceModule.Controls.Add(this.panel4);
            this.panelTraceModule.Controls.Add(this.panelTracesButton);
            this.panelTraceModule.Controls.Add(this.panel5);
            this.panelTraceModule.Name = "panelTraceModule";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Name = "panel4";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Name = "panel3";
            // 
            // panel8
            // 
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Controls.Add(this.treeViewTraces);
            this.panel8.Name = "panel8";
            // 
            // treeViewTraces
            // 
            resources.ApplyResources(this.treeViewTraces, "treeViewTraces");
            this.treeViewTraces.CheckBoxes = true;
            this.treeViewTraces.Name = "treeViewTraces";
            this.treeViewTraces.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewTraces_AfterCheck);
            // 
            // panelTracesButton
            // 
            resources.ApplyResources(this.panelTracesButton, "panelTracesButton");
            this.panelTracesButton.Controls.Add(this.buttonTreeViewSendTraceModule);
            this.panelTracesButton.Controls.Add(this.buttonTreeViewReceiveTraceModule);
            this.panelTracesButton.Name = "panelTracesButton";
            // 
            // buttonTreeViewSendTraceModule
            // 
            resources.ApplyResources(this.buttonTreeViewSendTraceModule, "buttonTreeViewSendTraceModule");
            this.buttonTreeViewSendTraceModule.ForeColor = System.Drawing.Color.Black;
            this.buttonTreeViewSendTraceModule.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonTreeViewSendTraceModule.ImageLeft")));
            this.buttonTreeViewSendTraceModule.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonTreeViewSendTraceModule.ImageMiddle")));
            this.buttonTreeViewSendTraceModule.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonTreeViewSendTraceModule.ImageRight")));
            this.buttonTreeViewSendTraceModule.Name = "buttonTreeViewSendTraceModule";
            this.buttonTreeViewSendTraceModule.Click += new System.EventHandler(this.buttonTreeViewSendTraceModule_Click);
            // 
            // buttonTreeViewReceiveTraceModule
            // 
            resources.ApplyResources(this.buttonTreeViewReceiveTraceModule, "buttonTreeViewReceiveTraceModule");
            this.buttonTreeViewReceiveTraceModule.ForeColor = System.Drawing.Color.Black;
            this.buttonTreeViewReceiveTraceModule.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonTreeViewReceiveTraceModule.ImageLeft")));
            this.buttonTreeViewReceiveTraceModule.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonTreeViewReceiveTraceModule.ImageMiddle")));
            this.buttonTreeViewReceiveTraceModule.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonTreeViewReceiveTraceModule.ImageRight")));
            this.buttonTreeViewReceiveTraceModule.Name = "buttonTreeViewReceiveTraceModule";
            this.buttonTreeViewReceiveTraceModule.Click += new System.EventHandler(this.buttonTreeViewReceiveTraceModule_Click);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel5.Controls.Add(this.labelTraceModule);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Name = "panel5";
            // 
            // labelTraceModule
            // 
            resources.ApplyResources(this.labelTraceModule, "labelTraceModule");
            this.labelTraceModule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelTraceModule.Name = "labelTraceModule";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Controls.Add(this.gpanel1);
            this.panel7.Name = "panel7";
            // 
            // gpanel1
            // 
            resources.ApplyResources(this.gpanel1, "gpanel1");
            this.gpanel1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.gpanel1.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.gpanel1.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.gpanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gpanel1.Name = "gpanel1";
            // 
            // TracesWindow
            // 
            this.AcceptButton = this.buttonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TracesWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.panel1.ResumeLayout(false);
            this.panelTrace.ResumeLayout(false);
            this.panelTraceAll.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panelTraceOutput.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panelTraceModule.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panelTracesButton.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelTrace;
        private System.Windows.Forms.Panel panelTraceModule;
        private System.Windows.Forms.Panel panel4;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonReceiveTraceOutput;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonSendTraceOutput;
        private System.Windows.Forms.ComboBox comboBoxTraceOutput;
        private System.Windows.Forms.Label labelTraceOutput;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label labelTraceModule;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelTracesButton;
        private System.Windows.Forms.Panel panel8;
        private TreeViewNoDoubleClick treeViewTraces;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonTreeViewSendTraceModule;
        private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonTreeViewReceiveTraceModule;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Panel panel9;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonOK;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonCancel;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel7;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panelTraceOutput;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label labelTracesOutput;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.CheckBox checkBoxError;
        private System.Windows.Forms.CheckBox checkBoxAllWarning;
        private System.Windows.Forms.CheckBox checkBoxAllDebug;
        private System.Windows.Forms.CheckBox checkBoxAllInfo;
        private System.Windows.Forms.Panel panelTraceAll;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel12;

    }
}
