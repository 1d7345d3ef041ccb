/*
 * Peach-styled button that can sit inside a GlacialComponents list cell through IGEmbeddedControl.
 * Load puts the given text on the button and keeps the owner and user data. Unload hands the
 * button's text back.
 */
using GlacialComponents.Controls.GLVCommon;
using System.Windows.Forms;
using System.ComponentModel;
using TeldaNix.Configuration.Forms.Controls;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
    public class GlacialTemplateButtonPeach : TeldaNix.Configuration.Forms.Controls.ButtonPeach, IGEmbeddedControl
    {
        #region components

        private System.ComponentModel.Container components = null;

        #endregion

        private object _owner;
        private object _userdata;

        public GlacialTemplateButtonPeach()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        // Clean up any resources being used.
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

        #region Initialize

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion



        #region IGEmbeddedControl Members

        public object Owner
        {
            get { return _owner; }
        }

        public object UserData
        {
            get { return _userdata; }
        }

        /// <summary>
        /// Returns the current Text, so any change made to the button after Load is reflected.
        /// </summary>
        public string Unload()
        {
            return this.Text;
        }

        /// <summary>
        /// Always reports success; Owner and UserData stay null until the first Load.
        /// </summary>
        public bool Load(string text, object userData, object owner)
        {
            this.Text = text;
            _owner = owner;
            _userdata = userData;
            return true;
        }
        #endregion
    }
}
