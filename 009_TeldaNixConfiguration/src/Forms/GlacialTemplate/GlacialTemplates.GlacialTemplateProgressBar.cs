/*
 * Progress bar fixed to a 0 to 100 range that a GlacialComponents list view cell can host, with
 * the cell text held as its Value.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
    public class GlacialTemplateProgressBar : ProgressBar, IGEmbeddedControl
    {
        private System.ComponentModel.Container components = null;
        private Object _owner;
        private Object _userdata;

        public GlacialTemplateProgressBar()
        {
            InitializeComponent();
            Minimum = 0;
            Maximum = 100;
            Value = 0;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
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
            this.components = new System.ComponentModel.Container();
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
        /// Returns Value as decimal text, so Load("42") followed by Unload gives "42".
        /// </summary>
        public string Unload()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Convert.ToInt32 turns null into 0 and throws FormatException on non-numeric text. A
        /// number outside 0 to 100 makes the Value setter throw ArgumentOutOfRangeException, and
        /// the owner and user data are then not stored.
        /// </summary>
        public bool Load(string text, object userData, object owner)
        {
            Value = Convert.ToInt32(text);
            this._owner = owner;
            this._userdata = userData;

            return true;
        }
        #endregion
    }
}
