/*
 * A Panel that shows a bold heading label above a thin line image, with both children docked to
 * the bottom. pictureBox5 has the higher index in Controls, so it is docked first and sits at the
 * very bottom, with labelHeader directly above it. The Text property is routed to the label, so
 * setting the header's text changes the visible heading and not the panel's own text.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
	/// <summary>
	/// Header is a container with default skin for collecting panels/controls.
	/// </summary>
	public class Header : Panel
    {
        #region variables

        #region Public
        #endregion

        #region Private

        // Private snippet variables
        private System.ComponentModel.IContainer components;

        private PictureBox pictureBox5;
        private Label labelHeader;
        #endregion
        #endregion

		#region C'Tor
        public Header()
		{
            //
            // Forms Designer Generated Code: Requirde to the current coding mode
            //
            this.InitializeComponent();
		}
		#endregion

		#region Properties
        /// <summary>
        /// Browsable(true) lists Text in the designer's property grid. Getting or setting it reads
        /// or writes labelHeader.Text.
        /// </summary>
        [Browsable(true)]
		public override string Text
        {
            get { return this.labelHeader.Text; }
            set { this.labelHeader.Text = value; }
        }
        #endregion

        #region Protected
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is released only on an explicit dispose, not during
            // finalisation.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
		#endregion

		#region Private
		/// <summary>
		/// Required designer method - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.labelHeader = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox5
            // 
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBox5.Image = global::TeldaNix.Configuration.Properties.Resources.Line;
            this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox5.Location = new System.Drawing.Point(0, 17);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(183, 3);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 74;
            this.pictureBox5.TabStop = false;
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = true;
            this.labelHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelHeader.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelHeader.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelHeader.Location = new System.Drawing.Point(0, 4);
            this.labelHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHeader.Name = "labelHeader";
            this.labelHeader.Size = new System.Drawing.Size(54, 13);
            this.labelHeader.TabIndex = 75;
            this.labelHeader.Text = "Header";
            // 
            // Header
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelHeader);
            this.Controls.Add(this.pictureBox5);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Size = new System.Drawing.Size(183, 20);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
