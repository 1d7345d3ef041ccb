/*
 * Button drawn from three image pieces that switches between regular, pressed and disabled image
 * sets, with a text colour to match. The constructor applies the regular set and a bold Verdana
 * font. The mouse and enabled-state overrides swap the set before passing the event on to the base
 * class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class ButtonBlack : ImageCombine
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Images change before base.OnMouseDown runs, so MouseDown handlers already see the
        /// pressed look.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            ImageLeft = Properties.Resources.Popup_Button_Press_Left;
            ImageMiddle = Properties.Resources.Popup_Button_Press_Mid;
            ImageRight = Properties.Resources.Popup_Button_Press_Right;

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Release always restores the regular set, with no check of where the pointer is.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            ImageLeft = Properties.Resources.Popup_Button_Reg_Left;
            ImageMiddle = Properties.Resources.Popup_Button_Reg_Mid;
            ImageRight = Properties.Resources.Popup_Button_Reg_Right;

            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled)
            {
                ImageLeft = Properties.Resources.Popup_Button_Reg_Left;
                ImageMiddle = Properties.Resources.Popup_Button_Reg_Mid;
                ImageRight = Properties.Resources.Popup_Button_Reg_Right;
                ForeColor = Color.FromArgb(207, 212, 217);
            }
            else
            {
                ImageLeft = Properties.Resources.Popup_Button_Disable_Left;
                ImageMiddle = Properties.Resources.Popup_Button_Disable_Mid;
                ImageRight = Properties.Resources.Popup_Button_Disable_Right;
                ForeColor = Color.FromArgb(230, 233, 235);
            }

            // Queues a repaint with the new images and text colour before the base handlers run.
            Invalidate();

            base.OnEnabledChanged(e);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ButtonBlack
            // 
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ButtonBlack()
        {
            // InitializeComponent sets 8.25 pt Verdana first, and the last line makes a bold copy
            // of that font, so the order matters.
            InitializeComponent();
            ImageLeft = Properties.Resources.Popup_Button_Reg_Left;
            ImageMiddle = Properties.Resources.Popup_Button_Reg_Mid;
            ImageRight = Properties.Resources.Popup_Button_Reg_Right;
            ForeColor = Color.FromArgb(207, 212, 217);
            this.Font = new Font(Font, FontStyle.Bold);
        }
    }
}
