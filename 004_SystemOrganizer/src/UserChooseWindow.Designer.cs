namespace SystemOrganizer
{
    using TeldaNix.Configuration.Forms;

    partial class UserChooseWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserChooseWindow));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panelBase = new System.Windows.Forms.Panel();
            this.panelCancelText = new System.Windows.Forms.Panel();
            this.pictureBoxCancel = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.panelUpgrateText = new System.Windows.Forms.Panel();
            this.pictureBoxUpgrade = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panelRecreateText = new System.Windows.Forms.Panel();
            this.pictureBoxRecreate = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.labelCurrentDBVersion = new System.Windows.Forms.Label();
            this.labelRequiredDBVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonSelect = new TeldaNix.Configuration.Forms.Controls.ButtonBlack();
            this.panelButtonRAlign = new System.Windows.Forms.Panel();
            this.gpanel1 = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panelBase.SuspendLayout();
            this.panelCancelText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCancel)).BeginInit();
            this.panelUpgrateText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpgrade)).BeginInit();
            this.panelRecreateText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRecreate)).BeginInit();
            this.panel23.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.labelCurrentDBVersion);
            this.panel1.Controls.Add(this.labelRequiredDBVersion);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.AccessibleDescription = null;
            this.panel2.AccessibleName = null;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.Controls.Add(this.panel21);
            this.panel2.Font = null;
            this.panel2.Name = "panel2";
            // 
            // panel21
            // 
            this.panel21.AccessibleDescription = null;
            this.panel21.AccessibleName = null;
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.BackgroundImage = null;
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21.Controls.Add(this.panelBase);
            this.panel21.Controls.Add(this.panel23);
            this.panel21.Font = null;
            this.panel21.Name = "panel21";
            // 
            // panelBase
            // 
            this.panelBase.AccessibleDescription = null;
            this.panelBase.AccessibleName = null;
            resources.ApplyResources(this.panelBase, "panelBase");
            this.panelBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panelBase.BackgroundImage = null;
            this.panelBase.Controls.Add(this.panelCancelText);
            this.panelBase.Controls.Add(this.panelUpgrateText);
            this.panelBase.Controls.Add(this.panelRecreateText);
            this.panelBase.Font = null;
            this.panelBase.Name = "panelBase";
            // 
            // panelCancelText
            // 
            this.panelCancelText.AccessibleDescription = null;
            this.panelCancelText.AccessibleName = null;
            resources.ApplyResources(this.panelCancelText, "panelCancelText");
            this.panelCancelText.BackgroundImage = null;
            this.panelCancelText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCancelText.Controls.Add(this.pictureBoxCancel);
            this.panelCancelText.Controls.Add(this.label8);
            this.panelCancelText.Controls.Add(this.label10);
            this.panelCancelText.Font = null;
            this.panelCancelText.Name = "panelCancelText";
            this.panelCancelText.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.panelCancelText.Click += new System.EventHandler(this.control_Click);
            this.panelCancelText.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // pictureBoxCancel
            // 
            this.pictureBoxCancel.AccessibleDescription = null;
            this.pictureBoxCancel.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxCancel, "pictureBoxCancel");
            this.pictureBoxCancel.BackgroundImage = null;
            this.pictureBoxCancel.Font = null;
            this.pictureBoxCancel.Image = global::SystemOrganizer.Properties.Resources.green_right_arrow_16X16;
            this.pictureBoxCancel.ImageLocation = null;
            this.pictureBoxCancel.Name = "pictureBoxCancel";
            this.pictureBoxCancel.TabStop = false;
            this.pictureBoxCancel.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.pictureBoxCancel.Click += new System.EventHandler(this.control_Click);
            this.pictureBoxCancel.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8";
            this.label8.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.label8.Click += new System.EventHandler(this.control_Click);
            this.label8.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.Name = "label10";
            this.label10.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.label10.Click += new System.EventHandler(this.control_Click);
            this.label10.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // panelUpgrateText
            // 
            this.panelUpgrateText.AccessibleDescription = null;
            this.panelUpgrateText.AccessibleName = null;
            resources.ApplyResources(this.panelUpgrateText, "panelUpgrateText");
            this.panelUpgrateText.BackgroundImage = null;
            this.panelUpgrateText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelUpgrateText.Controls.Add(this.pictureBoxUpgrade);
            this.panelUpgrateText.Controls.Add(this.label6);
            this.panelUpgrateText.Controls.Add(this.label7);
            this.panelUpgrateText.Font = null;
            this.panelUpgrateText.Name = "panelUpgrateText";
            this.panelUpgrateText.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.panelUpgrateText.Click += new System.EventHandler(this.control_Click);
            this.panelUpgrateText.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // pictureBoxUpgrade
            // 
            this.pictureBoxUpgrade.AccessibleDescription = null;
            this.pictureBoxUpgrade.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxUpgrade, "pictureBoxUpgrade");
            this.pictureBoxUpgrade.BackgroundImage = null;
            this.pictureBoxUpgrade.Font = null;
            this.pictureBoxUpgrade.ImageLocation = null;
            this.pictureBoxUpgrade.Name = "pictureBoxUpgrade";
            this.pictureBoxUpgrade.TabStop = false;
            this.pictureBoxUpgrade.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.pictureBoxUpgrade.Click += new System.EventHandler(this.control_Click);
            this.pictureBoxUpgrade.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            this.label6.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.label6.Click += new System.EventHandler(this.control_Click);
            this.label6.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.label7.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.label7.Click += new System.EventHandler(this.control_Click);
            this.label7.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // panelRecreateText
            // 
            this.panelRecreateText.AccessibleDescription = null;
            this.panelRecreateText.AccessibleName = null;
            resources.ApplyResources(this.panelRecreateText, "panelRecreateText");
            this.panelRecreateText.BackgroundImage = null;
            this.panelRecreateText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRecreateText.Controls.Add(this.pictureBoxRecreate);
            this.panelRecreateText.Controls.Add(this.label5);
            this.panelRecreateText.Controls.Add(this.label4);
            this.panelRecreateText.Font = null;
            this.panelRecreateText.Name = "panelRecreateText";
            this.panelRecreateText.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.panelRecreateText.Click += new System.EventHandler(this.control_Click);
            this.panelRecreateText.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // pictureBoxRecreate
            // 
            this.pictureBoxRecreate.AccessibleDescription = null;
            this.pictureBoxRecreate.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxRecreate, "pictureBoxRecreate");
            this.pictureBoxRecreate.BackgroundImage = null;
            this.pictureBoxRecreate.Font = null;
            this.pictureBoxRecreate.ImageLocation = null;
            this.pictureBoxRecreate.Name = "pictureBoxRecreate";
            this.pictureBoxRecreate.TabStop = false;
            this.pictureBoxRecreate.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.pictureBoxRecreate.Click += new System.EventHandler(this.control_Click);
            this.pictureBoxRecreate.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            this.label5.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.label5.Click += new System.EventHandler(this.control_Click);
            this.label5.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.label4.Click += new System.EventHandler(this.control_Click);
            this.label4.MouseEnter += new System.EventHandler(this.panel_MouseEnter);
            // 
            // panel23
            // 
            this.panel23.AccessibleDescription = null;
            this.panel23.AccessibleName = null;
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel23.BackgroundImage = null;
            this.panel23.Controls.Add(this.label3);
            this.panel23.Controls.Add(this.panel24);
            this.panel23.Font = null;
            this.panel23.Name = "panel23";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.label3.Name = "label3";
            // 
            // panel24
            // 
            this.panel24.AccessibleDescription = null;
            this.panel24.AccessibleName = null;
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.BackgroundImage = null;
            this.panel24.Font = null;
            this.panel24.Name = "panel24";
            // 
            // labelCurrentDBVersion
            // 
            this.labelCurrentDBVersion.AccessibleDescription = null;
            this.labelCurrentDBVersion.AccessibleName = null;
            resources.ApplyResources(this.labelCurrentDBVersion, "labelCurrentDBVersion");
            this.labelCurrentDBVersion.Name = "labelCurrentDBVersion";
            // 
            // labelRequiredDBVersion
            // 
            this.labelRequiredDBVersion.AccessibleDescription = null;
            this.labelRequiredDBVersion.AccessibleName = null;
            resources.ApplyResources(this.labelRequiredDBVersion, "labelRequiredDBVersion");
            this.labelRequiredDBVersion.Name = "labelRequiredDBVersion";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // panel5
            // 
            this.panel5.AccessibleDescription = null;
            this.panel5.AccessibleName = null;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(194)))), ((int)(((byte)(202)))));
            this.panel5.BackgroundImage = null;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panelButtonRAlign);
            this.panel5.Font = null;
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.buttonSelect);
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            // 
            // buttonSelect
            // 
            this.buttonSelect.AccessibleDescription = null;
            this.buttonSelect.AccessibleName = null;
            resources.ApplyResources(this.buttonSelect, "buttonSelect");
            this.buttonSelect.BackgroundImage = null;
            this.buttonSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(212)))), ((int)(((byte)(217)))));
            this.buttonSelect.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonSelect.ImageLeft")));
            this.buttonSelect.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonSelect.ImageMiddle")));
            this.buttonSelect.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonSelect.ImageRight")));
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Click += new System.EventHandler(this.buttonClose_Click);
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
            // UserChooseWindow
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.gpanel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserChooseWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panelBase.ResumeLayout(false);
            this.panelCancelText.ResumeLayout(false);
            this.panelCancelText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCancel)).EndInit();
            this.panelUpgrateText.ResumeLayout(false);
            this.panelUpgrateText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUpgrade)).EndInit();
            this.panelRecreateText.ResumeLayout(false);
            this.panelRecreateText.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRecreate)).EndInit();
            this.panel23.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private TeldaNix.Configuration.Forms.Controls.GPanel gpanel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelButtonRAlign;
        private System.Windows.Forms.Panel panel6;
        private TeldaNix.Configuration.Forms.Controls.ButtonBlack buttonSelect;
        private System.Windows.Forms.Label labelRequiredDBVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelCurrentDBVersion;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panelBase;
        private System.Windows.Forms.Panel panelRecreateText;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panelCancelText;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelUpgrateText;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBoxCancel;
        private System.Windows.Forms.PictureBox pictureBoxUpgrade;
        private System.Windows.Forms.PictureBox pictureBoxRecreate;
    }
}
