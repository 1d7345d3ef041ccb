/*
 * A button built on ImageCombine that shows its state by swapping three image slices (left,
 * middle, right) taken from the project resources. It uses the regular images after construction,
 * on mouse up and when enabled, and the pressed images on mouse down. When disabled it uses the
 * disabled images together with a fixed muted text colour.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Properties;
namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
	/// Summary description for ButtonBlue.
	/// </summary>
	public class ButtonBlue : ImageCombine
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;


		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}




        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The images are set before the base handler runs, so any handler attached to the
            // MouseDown event already sees the pressed images.
            ImageLeft = Resources.Arm_Button_Press_Left;
            ImageMiddle = Resources.Arm_Button_Press_Mid;
            ImageRight = Resources.Arm_Button_Press_Right;

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Mouse up always restores the regular images, wherever the pointer is released.
            ImageLeft = Resources.Arm_Button_Reg_Left;
            ImageMiddle = Resources.Arm_Button_Reg_Mid;
            ImageRight = Resources.Arm_Button_Reg_Right;

            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            if (this.Enabled == true)
            {
                ImageLeft = Resources.Arm_Button_Reg_Left;
                ImageMiddle = Resources.Arm_Button_Reg_Mid;
                ImageRight = Resources.Arm_Button_Reg_Right;

                this.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                ImageLeft = Resources.Arm_Button_Disable_Left;
                ImageMiddle = Resources.Arm_Button_Disable_Mid;
                ImageRight = Resources.Arm_Button_Disable_Right;

                this.ForeColor = System.Drawing.Color.FromArgb(146, 122, 93);
            }

            // Invalidate requests a repaint so the new images and text colour show at once rather
            // than at the next unrelated redraw.
            this.Invalidate();

            base.OnEnabledChanged(e);
        }

        #region InitializeComponent
        private void InitializeComponent() 
		{
			this.SuspendLayout();

			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));

			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

        #region Public Methods
        /// <summary>
        /// The button starts with the same look as the enabled state. InitializeComponent sets the
        /// Verdana 8.25 pt font, then the regular slices and black text are applied.
        /// </summary>
        public ButtonBlue()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            ImageLeft = Resources.Arm_Button_Reg_Left;
            ImageMiddle = Resources.Arm_Button_Reg_Mid;
            ImageRight = Resources.Arm_Button_Reg_Right;

            this.ForeColor = System.Drawing.Color.Black;
        }
        #endregion

	}
}
