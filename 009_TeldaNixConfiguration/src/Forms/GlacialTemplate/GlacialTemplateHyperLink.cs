/*
 * A user control holding a single link label, embedded in a Glacial list cell through
 * IGEmbeddedControl. Load puts the cell text into the label and keeps the user data and owner for
 * the host to read back, and Unload returns the label's current text. Clicking the link opens a
 * ZoneChannelWindow as a modal dialog; the stored user data and owner play no part in this, and
 * the window is disposed when it closes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GlacialComponents.Controls.GlacialTreeList;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
    public class GlacialTemplateHyperLink : System.Windows.Forms.UserControl, IGEmbeddedControl
    {
        #region variables
        private object _owner;
        private object _userData;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.LinkLabel linkLabel;

        #endregion variables

        #region constructors & destructors
        public GlacialTemplateHyperLink()
        {
            InitializeComponent();
        }

        #endregion

        #region IGEmbeddedControl Members

        public bool Load(string text, object userData, object owner)
        {
            this.linkLabel.Text = text;

            _userData = userData;
            _owner = owner;

            // Always reports success; the text is not checked.
            return true;            
        }

        public object Owner
        {
            get
            {
                return _owner;
            }
        }

        public string Unload()
        {
            return linkLabel.Text;
        }

        public object UserData
        {
            get
            {
                return _userData;
            }
        }

        #endregion

        #region event overrides
        private void linkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // ShowDialog blocks until the window closes, and the using block then disposes it,
            // because a form shown modally is not disposed when it closes.
            using (Forms.Dialogs.ZoneChannelWindow win = new Forms.Dialogs.ZoneChannelWindow())
            {
                win.ShowDialog();
            }
        }

        #endregion

        #region others
        ///<summary> 
        /// Clean up any resources being used.
        ///</summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // linkLabel
            // 
            this.linkLabel.AutoSize = true;
            this.linkLabel.Cursor = Cursors.Hand;
            this.linkLabel.Location = new System.Drawing.Point(0, 0);
            this.linkLabel.Name = "linkLabel";
            this.linkLabel.Size = new System.Drawing.Size(52, 13);
            this.linkLabel.TabIndex = 0;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = "link Label";
            this.linkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            // 
            // GlacialTemplateHyperLink
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add( this.linkLabel );
            this.Name = "GlacialTemplateHyperLink";
            this.Size = new System.Drawing.Size(244, 18);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
