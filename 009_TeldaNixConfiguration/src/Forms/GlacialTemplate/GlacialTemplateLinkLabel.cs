/*
 * Lets a LinkLabel act as an embedded cell control for the Glacial list. Load fills in the label's
 * text and keeps the owner and user data passed in, and Unload hands the current text back.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GlacialComponents.Controls;
using GlacialComponents.Controls.GLVCommon;

namespace TeldaNix.Configuration.Forms.GlacialTemplate {
    public class GlacialTemplateLinkLabel : LinkLabel, IGEmbeddedControl{
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Both are set only by Load and stay null until it runs.
        /// </summary>
        private object _owner;
        private object _userdata;


        public GlacialTemplateLinkLabel() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing){
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }


        #endregion


        #region IGEmbeddedControl Members

        public object Owner
        {
            get {
                return _owner;
            }
        }

        public object UserData
        {
            get {
                return _userdata;
            }
        }

        public string Unload() {
            // Gives back the label text, which may differ from the text passed to Load if it was
            // changed since.
            return this.Text;
        }

        public bool Load(string text, object userData, object owner) {
            this.Text = text;
            _owner = owner;
            _userdata = userData;
            // Always accepts the data.
            return true;
        }

    #endregion

}
}
