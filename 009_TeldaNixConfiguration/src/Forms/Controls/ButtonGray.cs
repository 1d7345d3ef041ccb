/*
 * Button drawn from left, middle and right images that swaps its image set to match its state. The
 * constructor and mouse release use the regular set, and mouse down uses the pressed set. The
 * disabled set, with a muted text color, is used while Enabled is false. Each handler assigns the
 * images before calling the base handler, so the new images are already in place when the base
 * event logic and any subscribers run.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
	public class ButtonGray : ImageCombine
	{
        private System.ComponentModel.IContainer components;

        public ButtonGray()
        {

            //
            // Required for Windows.Forms Class Composition Designer support
            //
           InitializeComponent();

           ImageLeft = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Reg_Left;
           ImageMiddle = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Reg_Mid;
           ImageRight = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Reg_Right;
           this.ForeColor = Color.Black;

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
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

        /// <summary>
        /// The pressed images stay in place until OnMouseUp restores the regular set.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            ImageLeft = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Press_Left;
            ImageMiddle = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Press_Mid;
            ImageRight = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Press_Right;

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Restores the regular images wherever the pointer is released, ending the pressed look
        /// that OnMouseDown started.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {   
            ImageLeft = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Reg_Left;
            ImageMiddle = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Reg_Mid;
            ImageRight = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Reg_Right;
            base.OnMouseUp(e);
        }
        /// <summary>
        /// Both branches set the images and the text color together, so switching Enabled back and
        /// forth always returns to the same regular look the constructor set up.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled)
            {
                ImageLeft = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Reg_Left;
                ImageMiddle = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Reg_Mid;
                ImageRight = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Reg_Right;
                this.ForeColor = Color.Black;
            }
            else
            {
                ImageLeft = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Disable_Left;
                ImageMiddle = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Disable_Mid;
                ImageRight = global::TeldaNix.Configuration.Properties.Resources.Disarm_Button_Disable_Right;
                this.ForeColor = Color.FromArgb(146, 122, 93); 
            }
            // Forces a repaint so the swapped images show immediately instead of waiting for the
            // next paint.
            this.Invalidate();
            base.OnEnabledChanged(e);
        }
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // ButtonOrange
            //
            this.DoubleBuffered = true;
            this.Name = "ButtonOrange";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
