/*
 * Shows a topmost message dialog while an RF operation runs, with text chosen by the operation
 * type. The constructor builds the controls, sizes the button area, fills in the text, and then
 * subscribes to the parent's Finished and Canceled events. The window closes by one of three
 * paths, each with its own DialogResult: OK when the parent reports Finished, Abort when the
 * parent reports Canceled, and Cancel when the user presses the Cancel button. A caller of
 * ShowDialog can use the result to tell these apart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls.Security.Default;

namespace WiCommPro
{
    //--------------------------------------------------------------
    // Class RFOperationsWindow 
    //--------------------------------------------------------------
    #region RFOperationsWindow
    public class RFOperationsWindow : Form
    {
        /// <summary>
        /// Raises the Finished and Canceled events that close this window from outside.
        /// </summary>
        private IOperationEventNotification _parent_ui;   // Interface for engage and abort event from base modal dialog
        /// <summary>
        /// Read only by Populate to pick the message text.
        /// </summary>
        private tagOperationType _rf_opp;                     // RF operation

        private IContainer components;
        private GPanel panelTopLine;
        private Panel panelMessage;
        private ScrolledLabel labelText;
        private Panel panelIcon;
        private PictureBox pictureBoxIcon;
        private Panel panel2;
        private Panel panel6;
        private ButtonBlack buttonCancel;
        private Panel panelButtonRAlign;

        public RFOperationsWindow(IOperationEventNotification parent_ui, tagOperationType rf_opp)
        {
            _parent_ui = parent_ui;
            _rf_opp    = rf_opp;
            // Must come first, because InitializeGUI and Populate both write to controls it
            // creates.
            InitializeComponent();
            InitializeGUI();
            // The events are attached after the text is set. From then on, the parent can close
            // the window at any time.
            Populate();

            // Finished event sent from the program receives to detect end of ui session
            _parent_ui.Finished += new EventHandler(OnFinished);

            // Cancel event used to close RF Operations windows
            _parent_ui.Canceled += new EventHandler(OnCanceled);
        }

        #region OnCanceled
        //--------------------------------------------------------------
        // OnCancel
        //--------------------------------------------------------------
        private void OnCanceled(object sender, EventArgs e)
        {
            // Abort separates a cancel raised by the parent from the user's own Cancel button,
            // which yields DialogResult.Cancel.
            this.DialogResult = DialogResult.Abort;
            Close();
        }
        #endregion

        #region OnFinished
        //--------------------------------------------------------------
        // OnFinished
        //--------------------------------------------------------------
        private void OnFinished(object sender, EventArgs e)
        {
            // OK marks that the parent reported the operation finished.
            this.DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region InitializeGUI
        //--------------------------------------------------------------
        // InitializeGUI
        //--------------------------------------------------------------
        private void InitializeGUI()
        {

            // The right-hand spacer panel takes its width from the shared GUI setting, which sets
            // how far the Cancel button sits from the right edge.
            panelButtonRAlign.Width = GUI.BottomRightAlignButtonWidth;
        }
        #endregion

        #region Populate
        //--------------------------------------------------------------
        // Populate
        //--------------------------------------------------------------
        private void Populate()
        {
            // An operation type not handled by the switch leaves the label empty.
            string text = string.Empty;

            switch (_rf_opp)
            {
                case tagOperationType.RFAutomaticLearn:
                  text = Properties.Resources.RF_AUTO_LERN_TEXT;
                  break;
                case tagOperationType.RFSerialNumberLearn:
                  text = Properties.Resources.RF_ALLOCATE_ACCESSORY_TEXT;
                  break;
                case tagOperationType.RFDeleteAll:
                  text = Properties.Resources.RF_DELETE_ALL_TEXT;
                  break;
                case tagOperationType.RFDeleteAccessory:
                  text = Properties.Resources.RF_DELETE_ACCESSORY_TEXT;
                  break;
                case tagOperationType.RFIdentification:
                  text                = Properties.Resources.RF_IDENTIFICATION_TEXT;
                  // Only identification also replaces the window title; the other cases keep the
                  // title from the resources.
                  this.Text           = Properties.Resources.RF_IDENTIFICATION_HEADER_TEXT;
                  break;
            }

            // Populate texts
            labelText.Text = text;
        }
        #endregion

        //--------------------------------------------------------------
        // Manage calls regrding modal exit
        //--------------------------------------------------------------
        #region buttonCancel_Click
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel marks that the user dismissed the dialog rather than the parent.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer layout: sizes, positions and texts come from the resources. The Cancel button's
        /// Click event is wired to buttonCancel_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RFOperationsWindow));
            this.panelTopLine = new GPanel();
            this.panelMessage = new Panel();
            this.labelText = new ScrolledLabel();
            this.panelIcon = new Panel();
            this.pictureBoxIcon = new PictureBox();
            this.panel2 = new Panel();
            this.panel6 = new Panel();
            this.buttonCancel = new ButtonBlack();
            this.panelButtonRAlign = new Panel();
            this.panelMessage.SuspendLayout();
            this.panelIcon.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopLine
            // 
            resources.ApplyResources(this.panelTopLine, "panelTopLine");
            this.panelTopLine.BorderStyle = Border3DStyle.Adjust;
            this.panelTopLine.GradientColorDown = Color.FromArgb(75, 96, 114);
            this.panelTopLine.GradientColorUp = Color.FromArgb(117, 133, 147);
            this.panelTopLine.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelTopLine.Name = "panelTopLine";
            // 
            // panelMessage
            // 
            resources.ApplyResources(this.panelMessage, "panelMessage");
            this.panelMessage.Controls.Add(this.labelText);
            this.panelMessage.Name = "panelMessage";
            // 
            // labelText
            // 
            resources.ApplyResources(this.labelText, "labelText");
            this.labelText.BackColor = Color.Transparent;
            this.labelText.ForeColor = Color.FromArgb(51, 51, 51);
            this.labelText.Name = "labelText";
            // 
            // panelIcon
            // 
            resources.ApplyResources(this.panelIcon, "panelIcon");
            this.panelIcon.Controls.Add(this.pictureBoxIcon);
            this.panelIcon.Name = "panelIcon";
            // 
            // pictureBoxIcon
            // 
            resources.ApplyResources(this.pictureBoxIcon, "pictureBoxIcon");
            this.pictureBoxIcon.BackColor = Color.FromArgb(240, 240, 240);
            this.pictureBoxIcon.Image = Properties.Resources.RF_small;
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.TabStop = false;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = Color.FromArgb(187, 194, 202);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panelButtonRAlign);
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.buttonCancel);
            this.panel6.Name = "panel6";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.ForeColor = Color.FromArgb(207, 212, 217);
            this.buttonCancel.ImageLeft = ((Image)(resources.GetObject("buttonCancel.ImageLeft")));
            this.buttonCancel.ImageMiddle = ((Image)(resources.GetObject("buttonCancel.ImageMiddle")));
            this.buttonCancel.ImageRight = ((Image)(resources.GetObject("buttonCancel.ImageRight")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // panelButtonRAlign
            // 
            resources.ApplyResources(this.panelButtonRAlign, "panelButtonRAlign");
            this.panelButtonRAlign.Name = "panelButtonRAlign";
            // 
            // RFOperationsWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.ControlBox = false;
            this.Controls.Add(this.panelMessage);
            this.Controls.Add(this.panelIcon);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelTopLine);
            this.ForeColor = Color.FromArgb(51, 51, 51);
            this.Name = "RFOperationsWindow";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.panelMessage.ResumeLayout(false);
            this.panelIcon.ResumeLayout(false);
            this.panelIcon.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion

}
