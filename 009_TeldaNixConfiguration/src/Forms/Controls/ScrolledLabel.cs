/*
 * A scrollable panel that shows one label and sizes the label's height to fit its wrapped text, so
 * the panel's AutoScroll shows a vertical scrollbar for long messages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class ScrolledLabel : System.Windows.Forms.Panel
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMessage;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelMessage.Location = new System.Drawing.Point(0, 0);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(100, 23);
            this.labelMessage.TabIndex = 0;
            // 
            // ScrolledLabel
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.ResumeLayout(false);

        }

        #endregion

        // Properties
        [Browsable(true)]
        public override string Text
        {
            get
            {
                return labelMessage.Text;
            }
            set
            {
                labelMessage.Text = value;
                // The height estimate measures the text on one line, turns the overflow into a
                // line count, and adds one spare line. For example, with a width of 250 over 100,
                // Math.Round(2.5) gives 2 under its default to-even rounding, plus 1 makes 3
                // lines, and a measured height of 13 gives (13+1)*3 = 42. Height is recomputed
                // only here, when Text is set.
                Graphics grafics = labelMessage.CreateGraphics();
                SizeF size = grafics.MeasureString(labelMessage.Text, labelMessage.Font);
                grafics.Dispose();
                int textwidth = (int)(size.Width);
                int ScrolledWidth = 1;
                if (textwidth > labelMessage.Width)
                {
                    ScrolledWidth = (int)Math.Round((double)textwidth / labelMessage.Width) + 1;
                }
                labelMessage.Height = (((int)size.Height) + 1) * ScrolledWidth;
            }
        }
        public ScrolledLabel()
        {
            InitializeComponent();
            this.Controls.Add(labelMessage);

        }
        protected override void OnResize(EventArgs eventargs)
        {
            labelMessage.Location = new Point(0, 0);
            // Reserves room for the vertical scrollbar so the label's text is not hidden under it;
            // only the width is updated here, not the height.
            labelMessage.Width = this.Width - SystemInformation.VerticalScrollBarWidth;
            base.OnResize(eventargs);
        }
    }
}
