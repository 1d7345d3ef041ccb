/*
 * Lets a combo box act as an embedded editor in a Glacial list view cell. Load copies the cell
 * text into the box and keeps the owner and user data, which the read-only Owner and UserData
 * properties then return. Unload hands back whatever Text the box holds when editing ends.
 */
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
    public class GlacialTemplateComboBox : System.Windows.Forms.ComboBox, GlacialComponents.Controls.GLVCommon.IGEmbeddedControl
    {
        private System.ComponentModel.Container components = null;

        private object _owner;
        private object _userdata;

        public GlacialTemplateComboBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the component container only on explicit disposal, then lets ComboBox release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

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
        /// Always reports success; Owner and UserData can be set only through this call.
        /// </summary>
        public bool Load(string text, object userData, object owner)
        {
            this.Text = text;
            _owner = owner;
            _userdata = userData;

            return true;
        }
    }
}
