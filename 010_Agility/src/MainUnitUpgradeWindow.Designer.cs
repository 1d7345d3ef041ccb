namespace Agility
{
	partial class MainUnitUpgradeWindow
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainUnitUpgradeWindow));
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.radioButtonUpgradeGPRS = new System.Windows.Forms.RadioButton();
			this.radioButtonUpgradeIP = new System.Windows.Forms.RadioButton();
			this.buttonMainUpgrade = new TeldaNix.Configuration.Forms.Controls.ButtonOrange();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.panel4);
			this.panel3.Name = "panel3";
			// 
			// panel4
			// 
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Controls.Add(this.panel5);
			this.panel4.Name = "panel4";
			// 
			// panel5
			// 
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel5.Controls.Add(this.panel6);
			this.panel5.Controls.Add(this.panel7);
			this.panel5.Name = "panel5";
			// 
			// panel6
			// 
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Controls.Add(this.radioButtonUpgradeGPRS);
			this.panel6.Controls.Add(this.radioButtonUpgradeIP);
			this.panel6.Controls.Add(this.buttonMainUpgrade);
			this.panel6.Name = "panel6";
			// 
			// radioButtonUpgradeGPRS
			// 
			resources.ApplyResources(this.radioButtonUpgradeGPRS, "radioButtonUpgradeGPRS");
			this.radioButtonUpgradeGPRS.Name = "radioButtonUpgradeGPRS";
			this.radioButtonUpgradeGPRS.TabStop = true;
			this.radioButtonUpgradeGPRS.UseVisualStyleBackColor = true;
			// 
			// radioButtonUpgradeIP
			// 
			resources.ApplyResources(this.radioButtonUpgradeIP, "radioButtonUpgradeIP");
			this.radioButtonUpgradeIP.Checked = true;
			this.radioButtonUpgradeIP.Name = "radioButtonUpgradeIP";
			this.radioButtonUpgradeIP.TabStop = true;
			this.radioButtonUpgradeIP.UseVisualStyleBackColor = true;
			// 
			// buttonMainUpgrade
			// 
			resources.ApplyResources(this.buttonMainUpgrade, "buttonMainUpgrade");
			this.buttonMainUpgrade.ForeColor = System.Drawing.Color.Black;
			this.buttonMainUpgrade.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonMainUpgrade.ImageLeft")));
			this.buttonMainUpgrade.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonMainUpgrade.ImageMiddle")));
			this.buttonMainUpgrade.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonMainUpgrade.ImageRight")));
			this.buttonMainUpgrade.Name = "buttonMainUpgrade";
			this.buttonMainUpgrade.Click += new System.EventHandler(this.buttonMainUpgrade_Click);
			// 
			// panel7
			// 
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.panel7.Controls.Add(this.label4);
			this.panel7.Controls.Add(this.panel8);
			this.panel7.Name = "panel7";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
			this.label4.Name = "label4";
			// 
			// panel8
			// 
			resources.ApplyResources(this.panel8, "panel8");
			this.panel8.Name = "panel8";
			// 
			// MainUnitUpgradeWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.Controls.Add(this.panel3);
			this.Name = "MainUnitUpgradeWindow";
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private TeldaNix.Configuration.Forms.Controls.ButtonOrange buttonMainUpgrade;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.RadioButton radioButtonUpgradeGPRS;
		private System.Windows.Forms.RadioButton radioButtonUpgradeIP;
	}
}
