/*
 * Designer layout for the loading form: a gradient strip above a main panel holding the message
 * label, a loading picture and the elapsed-time panel, plus the two timers that drive the
 * sequence. Most sizes, positions and texts come from the form's resources.
 */
namespace NUD
{
    partial class LoadClientWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Both timers were created with this container, so disposing it also disposes them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadClientWindow));
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelMessage = new System.Windows.Forms.Panel();
            this.labelText = new TeldaNix.Configuration.Forms.Controls.ScrolledLabel();
            this.panelIcon = new System.Windows.Forms.Panel();
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            this.panelElapsedTime = new System.Windows.Forms.Panel();
            this.labelElapsedTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timerElapsedTime = new System.Windows.Forms.Timer(this.components);
            this.panelTopLine = new TeldaNix.Configuration.Forms.Controls.GPanel();
            this.timerLoad = new System.Windows.Forms.Timer(this.components);
            this.panelMain.SuspendLayout();
            this.panelMessage.SuspendLayout();
            this.panelIcon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.panelElapsedTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.AccessibleDescription = null;
            this.panelMain.AccessibleName = null;
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panelMain.BackgroundImage = null;
            this.panelMain.Controls.Add(this.panelMessage);
            this.panelMain.Controls.Add(this.panelIcon);
            this.panelMain.Controls.Add(this.panelElapsedTime);
            this.panelMain.Font = null;
            this.panelMain.Name = "panelMain";
            // 
            // panelMessage
            // 
            this.panelMessage.AccessibleDescription = null;
            this.panelMessage.AccessibleName = null;
            resources.ApplyResources(this.panelMessage, "panelMessage");
            this.panelMessage.BackgroundImage = null;
            this.panelMessage.Controls.Add(this.labelText);
            this.panelMessage.Font = null;
            this.panelMessage.Name = "panelMessage";
            // 
            // labelText
            // 
            this.labelText.AccessibleDescription = null;
            this.labelText.AccessibleName = null;
            resources.ApplyResources(this.labelText, "labelText");
            this.labelText.BackColor = System.Drawing.Color.Transparent;
            this.labelText.BackgroundImage = null;
            this.labelText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.labelText.Name = "labelText";
            // 
            // panelIcon
            // 
            this.panelIcon.AccessibleDescription = null;
            this.panelIcon.AccessibleName = null;
            resources.ApplyResources(this.panelIcon, "panelIcon");
            this.panelIcon.BackgroundImage = null;
            this.panelIcon.Controls.Add(this.pictureBoxIcon);
            this.panelIcon.Font = null;
            this.panelIcon.Name = "panelIcon";
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.AccessibleDescription = null;
            this.pictureBoxIcon.AccessibleName = null;
            resources.ApplyResources(this.pictureBoxIcon, "pictureBoxIcon");
            this.pictureBoxIcon.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pictureBoxIcon.BackgroundImage = null;
            this.pictureBoxIcon.Font = null;
            this.pictureBoxIcon.Image = global::NUD.Properties.Resources.Loading_2_small;
            this.pictureBoxIcon.ImageLocation = null;
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.TabStop = false;
            // 
            // panelElapsedTime
            // 
            this.panelElapsedTime.AccessibleDescription = null;
            this.panelElapsedTime.AccessibleName = null;
            resources.ApplyResources(this.panelElapsedTime, "panelElapsedTime");
            this.panelElapsedTime.BackgroundImage = null;
            this.panelElapsedTime.Controls.Add(this.labelElapsedTime);
            this.panelElapsedTime.Controls.Add(this.label1);
            this.panelElapsedTime.Font = null;
            this.panelElapsedTime.Name = "panelElapsedTime";
            // 
            // labelElapsedTime
            // 
            this.labelElapsedTime.AccessibleDescription = null;
            this.labelElapsedTime.AccessibleName = null;
            resources.ApplyResources(this.labelElapsedTime, "labelElapsedTime");
            this.labelElapsedTime.Font = null;
            this.labelElapsedTime.Name = "labelElapsedTime";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // timerElapsedTime
            // 
            this.timerElapsedTime.Interval = 1000;
            this.timerElapsedTime.Tick += new System.EventHandler(this.timerElapsedTime_Tick);
            // 
            // panelTopLine
            // 
            this.panelTopLine.AccessibleDescription = null;
            this.panelTopLine.AccessibleName = null;
            resources.ApplyResources(this.panelTopLine, "panelTopLine");
            this.panelTopLine.BackgroundImage = null;
            this.panelTopLine.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.panelTopLine.Font = null;
            this.panelTopLine.GradientColorDown = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(96)))), ((int)(((byte)(114)))));
            this.panelTopLine.GradientColorUp = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(133)))), ((int)(((byte)(147)))));
            this.panelTopLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelTopLine.Name = "panelTopLine";
            // 
            // timerLoad
            // 
            this.timerLoad.Interval = 500;
            this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
            // 
            // LoadClientWindow
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTopLine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadClientWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LoadClientWindow_Load);
            this.panelMain.ResumeLayout(false);
            this.panelMessage.ResumeLayout(false);
            this.panelIcon.ResumeLayout(false);
            this.panelIcon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.panelElapsedTime.ResumeLayout(false);
            this.panelElapsedTime.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TeldaNix.Configuration.Forms.Controls.GPanel panelTopLine;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelMessage;
        private TeldaNix.Configuration.Forms.Controls.ScrolledLabel labelText;
        private System.Windows.Forms.Panel panelIcon;
        private System.Windows.Forms.PictureBox pictureBoxIcon;
        private System.Windows.Forms.Panel panelElapsedTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelElapsedTime;
        /// <summary>
        /// Ticks every 1000 ms, matching the whole seconds the label shows.
        /// </summary>
        private System.Windows.Forms.Timer timerElapsedTime;
        /// <summary>
        /// Fires 500 ms after the Load handler enables it, and the tick handler turns it off at
        /// once.
        /// </summary>
        private System.Windows.Forms.Timer timerLoad;
    }
}
