/*
 * Adapts RangedTextBox for use as an embedded cell editor in the Glacial list controls by
 * implementing IGEmbeddedControl. Load copies the cell text into the box and remembers the owner
 * and user data it is given, and Unload hands the current text back to the caller.
 */
using System.ComponentModel;
using System.Windows.Forms;

using TeldaNix.Configuration.Forms.Controls;


using GlacialComponents.Controls;
using GlacialComponents.Controls.GLVCommon;



namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
    public class GlacialTemplateRangedTextBox : RangedTextBox, IGEmbeddedControl
    {
       
        private Container components = null;


        /// <summary>
        /// Both stay null until Load is called; the Owner and UserData properties expose them
        /// read-only.
        /// </summary>
        object _owner =null, _userdata=null;

        #region class constructors/destructors

        public GlacialTemplateRangedTextBox()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The text is cleared after InitializeComponent, so a new editor starts empty until
            // Load supplies its text.
            this.Text = string.Empty;
        }
        #endregion

        #region IGEmbeddedControl Members

        public object Owner
        {
            get
            {
                return _owner;
            }
        
        }
        public object UserData
        {
            get
            {
                return _userdata;
            }
        }
        /// <summary>
        /// Returns whatever the box holds at that moment, including any edits made since Load.
        /// </summary>
        public string Unload()
        {
            return Text;
        }
        /// <summary>
        /// Always returns true and does no check on text. The text is assigned before the owner and
        /// user data are stored.
        /// </summary>
        public bool Load(string text, object userData, object owner)
        {

            Text = text;
            _owner = owner;
            _userdata = userData;


            return true;

        }

        #endregion

        #region Dispose Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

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

    }
}
