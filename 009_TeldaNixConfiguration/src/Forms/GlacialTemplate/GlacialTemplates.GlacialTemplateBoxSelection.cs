/*
 * Lets a GlacialComponents list view host a BoxSelection editor in a cell through
 * IGEmbeddedControl. Load takes the cell text together with the owner and user data, and Unload
 * returns the control's Text for the cell.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
    public class GlacialTemplateBoxSelection : Controls.BoxSelection, IGEmbeddedControl
    {
        private System.ComponentModel.Container _components = null;
        private Object _owner;
        private Object _userdata;

        public GlacialTemplateBoxSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the container made in InitializeComponent only when disposing is true, then
        /// lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_components != null)
                    _components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._components = new System.ComponentModel.Container();
        }
        #endregion
        #region IGEmbeddedControl Members

        /// <summary>
        /// Null until Load has run; the same holds for UserData.
        /// </summary>
        public object Owner
        {
            get { return _owner; }
        }

        public object UserData
        {
            get { return _userdata; }
        }

        public string Unload()
        {
            return this.Text;
        }

        /// <summary>
        /// Sets Selection to the text exactly as given, stores the owner and user data, and always
        /// returns true. Null text throws NullReferenceException at Trim before anything is stored.
        /// </summary>
        public bool Load(string text, object userData, object owner)
        {
            if (text.Trim().Length > 0)
            {
                Int32 value;
                Boolean validNumber = Int32.TryParse(text, NumberStyles.Integer, null, out value);
                if (!validNumber)
                    validNumber = Int32.TryParse(text, NumberStyles.HexNumber, null, out value);
            }
            this.Selection = text;
            this._owner = owner;
            this._userdata = userData;

            return true;
        }
        #endregion
    }
}
