using System;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Forms.Controls;
using System.ComponentModel;
using System.Drawing.Design;


namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
	/// <summary>
	/// Summary description for GlacialTemplateRangedNumericUpDown.
	/// </summary>
	public class GlacialTemplateRangedNumericUpDown : RangedNumericUpDown, IGEmbeddedControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Both are null until Load sets them.
		/// </summary>
		private object _owner     = null;
		private object _userdata  = null;

		public GlacialTemplateRangedNumericUpDown()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Widens the range to all of Int32 so that any integer cell text can be loaded.
            this.Minimum = Int32.MinValue;
            this.Maximum = Int32.MaxValue;
		}
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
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
        /// Returns the displayed Text, not Value, as the cell's content.
        /// </summary>
        public String Unload()
        {
            return  this.Text;
        }

        
        /// <summary>
        /// Text goes through Convert.ToInt32. Null gives 0, while non-numeric or out-of-range text
        /// throws before owner and user data are stored. Otherwise the method always returns true.
        /// </summary>
        public bool Load(string text, object userData, object owner)
        {
            this.Value = Convert.ToInt32(text);
            _owner = owner;
            _userdata = userData;

            return true;
        }

        #endregion

        
    }
}
