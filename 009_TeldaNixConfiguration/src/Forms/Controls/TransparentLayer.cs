using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class TransparentLayer : Panel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TransparentLayer()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams params1 = base.CreateParams;
                // WS_EX_TRANSPARENT makes sibling windows beneath paint first, so they show
                // through this panel.
                params1.ExStyle |= 0x20;    // make the window transparent; 0x20 = WS_EX_TRANSPARENT

                return params1;
            }
        }

        /// <summary>
        /// Left empty so the background is never erased and the content beneath stays visible.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // don't paint the background
        }

        protected override void OnMove(EventArgs e)
        {
            // Rebuilding the handle repaints the panel over whatever now lies beneath it.
            // base.OnMove is not called, so Move handlers are not raised.
            RecreateHandle();   // redraw the control when the window is moved
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
