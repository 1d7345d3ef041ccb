/*
 * Turns the three-part image button from ImageCombine into a styled button by swapping its left,
 * middle and right images to match its state. The constructor and mouse-up set the regular images,
 * and mouse-down sets the pressed images. A change of Enabled picks the regular or disabled set
 * together with the matching text colour.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    public partial class ButtonOrange : ImageCombine
    {
        /// <summary>
        /// InitializeComponent must run first so the designer settings are in place before the
        /// regular images and black text are applied.
        /// </summary>
        public ButtonOrange()
        {
            InitializeComponent();

            this.ImageLeft = TeldaNix.Configuration.Properties.Resources.Manager_Button_Reg_Left;
            this.ImageMiddle = TeldaNix.Configuration.Properties.Resources.Manager_Button_Reg_Mid;
            this.ImageRight = TeldaNix.Configuration.Properties.Resources.Manager_Button_Reg_Right;

            this.ForeColor = Color.Black;
        }

        /// <summary>
        /// The pressed images are set before the base handler runs, so MouseDown subscribers
        /// already see the pressed look.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.ImageLeft = TeldaNix.Configuration.Properties.Resources.Manager_Botton_Press_Left;
            this.ImageMiddle = TeldaNix.Configuration.Properties.Resources.Manager_Botton_Press_Mid;
            this.ImageRight = TeldaNix.Configuration.Properties.Resources.Manager_Botton_Press_Right;

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Restores the regular set even if the mouse was released outside the button.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.ImageLeft = TeldaNix.Configuration.Properties.Resources.Manager_Button_Reg_Left;
            this.ImageMiddle = TeldaNix.Configuration.Properties.Resources.Manager_Button_Reg_Mid;
            this.ImageRight = TeldaNix.Configuration.Properties.Resources.Manager_Button_Reg_Right;

            base.OnMouseUp(e);
        }

        /// <summary>
        /// Keeps the images and text colour in step with Enabled. Otherwise a disabled button would
        /// keep showing its regular or pressed images.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled)
            {
                this.ImageLeft = TeldaNix.Configuration.Properties.Resources.Manager_Button_Reg_Left;
                this.ImageMiddle = TeldaNix.Configuration.Properties.Resources.Manager_Button_Reg_Mid;
                this.ImageRight = TeldaNix.Configuration.Properties.Resources.Manager_Button_Reg_Right;

                this.ForeColor = Color.Black;
            }
            else
            {
                this.ImageLeft = TeldaNix.Configuration.Properties.Resources.Manager_Button_Disable_Left;
                this.ImageMiddle = TeldaNix.Configuration.Properties.Resources.Manager_Button_Disable_Mid;
                this.ImageRight = TeldaNix.Configuration.Properties.Resources.Manager_Button_Disable_Right;

                this.ForeColor = Color.FromArgb(0x92, 0x7A, 0x5D);
            }

            // Forces a repaint so the new image set appears at once.
            this.Invalidate();

            base.OnEnabledChanged(e);
        }

    }
}
