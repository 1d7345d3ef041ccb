/*
 * A bordered panel with a tinted header strip, which holds a label, over a padded panel that fills
 * the rest. The Text property reads and writes the header label, not the panel's own text.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
	public class GroupArea : System.Windows.Forms.Panel
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel17;
		private System.Windows.Forms.Panel panelContainer;
		private System.Windows.Forms.Panel panel19;
		private System.Windows.Forms.Label labelHeader;
		private System.Windows.Forms.Panel panel20;

		public GroupArea():
			base()
		{
			this.SetStyle(ControlStyles.ContainerControl, true);
			InitializeComponent();
		}

		/// <summary>
		/// Only calls the base, so a child added to GroupArea sits beside panel17, not inside
		/// panelContainer.
		/// </summary>
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
		}

		[Browsable(true)]
		public string Text
		{
			get { return labelHeader.Text; }
			set { labelHeader.Text = value; }
		}

		#region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing ) if(components != null) components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.panel17 = new System.Windows.Forms.Panel();
            this.panelContainer = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.labelHeader = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.panel17.SuspendLayout();
            this.panel19.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel17.Controls.Add(this.panelContainer);
            this.panel17.Controls.Add(this.panel19);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(393, 218);
            this.panel17.TabIndex = 58;
            // 
            // panelContainer
            // 
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 20);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Padding = new System.Windows.Forms.Padding(10);
            this.panelContainer.Size = new System.Drawing.Size(393, 198);
            this.panelContainer.TabIndex = 2;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.panel19.Controls.Add(this.labelHeader);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(393, 20);
            this.panel19.TabIndex = 1;
            // 
            // labelHeader
            // 
            this.labelHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(228)))), ((int)(((byte)(238)))));
            this.labelHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHeader.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.labelHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHeader.Location = new System.Drawing.Point(10, 0);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(383, 20);
            this.labelHeader.TabIndex = 0;
            this.labelHeader.Text = "Header in here";
            this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel20
            // 
            this.panel20.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(10, 20);
            this.panel20.TabIndex = 0;
            // 
            // GroupArea
            // 
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel17);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Size = new System.Drawing.Size(395, 220);
            this.panel17.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
	}
}
