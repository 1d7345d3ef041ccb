using System;
using System.Drawing;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.UITypeEditors;

namespace TeldaNix.Configuration.Forms.Dialogs
{
    /// <summary>
    /// Asks for one date and time, the panel clock the status screens set. It starts at the
    /// current time; TimeStamp is what the user left in the picker.
    /// </summary>
    public class DateTimeBoxWindow : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GPanel panel1;
        private Panel panel2;
        private Panel panel6;
        private Panel panelButtonRAlign;
        private Panel panelWorkSheet;
        private ButtonBlack buttonOK;
        private ButtonBlack buttonCancel;
        private Label label1;
        private DateTimePicker dateTimePickerTimeStamp;

        public DateTimeBoxWindow()
        {
            InitializeComponent();
            panelButtonRAlign.Width = Properties.Settings.Default.BottomRightAlignButtonWidth;
            dateTimePickerTimeStamp.CustomFormat = DateTimeTypeEditor.CustomCultureDateTimeFormat();
            dateTimePickerTimeStamp.Value = DateTime.Now;
        }

        public DateTime TimeStamp
        {
            get { return dateTimePickerTimeStamp.Value; }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new GPanel();
            this.panel2 = new Panel();
            this.panel6 = new Panel();
            this.panelButtonRAlign = new Panel();
            this.panelWorkSheet = new Panel();
            this.buttonOK = new ButtonBlack();
            this.buttonCancel = new ButtonBlack();
            this.label1 = new Label();
            this.dateTimePickerTimeStamp = new DateTimePicker();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelWorkSheet.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = DockStyle.Top;
            this.panel1.GradientColorDown = Color.FromArgb(75, 96, 114);
            this.panel1.GradientColorUp = Color.FromArgb(117, 133, 147);
            this.panel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(340, 4);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(187, 194, 202);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(340, 44);
            this.panel2.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonOK);
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(330, 44);
            this.panel6.TabIndex = 0;
            // 
            // panelButtonRAlign
            // 
            this.panelButtonRAlign.Dock = DockStyle.Right;
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            this.panelButtonRAlign.Size = new Size(10, 44);
            this.panelButtonRAlign.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonOK.Location = new Point(154, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(82, 26);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.Location = new Point(242, 9);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(82, 26);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // panelWorkSheet
            // 
            this.panelWorkSheet.Controls.Add(this.dateTimePickerTimeStamp);
            this.panelWorkSheet.Controls.Add(this.label1);
            this.panelWorkSheet.Dock = DockStyle.Fill;
            this.panelWorkSheet.Name = "panelWorkSheet";
            this.panelWorkSheet.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Date and time:";
            // 
            // dateTimePickerTimeStamp
            // 
            this.dateTimePickerTimeStamp.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerTimeStamp.Location = new Point(120, 20);
            this.dateTimePickerTimeStamp.Name = "dateTimePickerTimeStamp";
            this.dateTimePickerTimeStamp.ShowUpDown = true;
            this.dateTimePickerTimeStamp.Size = new Size(205, 21);
            this.dateTimePickerTimeStamp.TabIndex = 0;
            // 
            // DateTimeBoxWindow
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.ClientSize = new Size(340, 110);
            this.Controls.Add(this.panelWorkSheet);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Verdana", 8.25F);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateTimeBoxWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Set the panel clock";
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panelWorkSheet.ResumeLayout(false);
            this.panelWorkSheet.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
