/*
 * A button that a GlacialComponents list view can embed in a cell through IGEmbeddedControl. Load
 * puts the cell text on the button and keeps the owner and user data for the Owner and UserData
 * properties, and Unload hands the button text back. A new button shows "..." until Load runs.
 */
using System.ComponentModel;
using GlacialComponents.Controls.GLVCommon;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
	public class GlacialTemplateButton : System.Windows.Forms.Button, IGEmbeddedControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public object Owner {
			get {
				return _owner;
			}
		}

		public object UserData {
			get {
				return _userdata;
			}
		}

		#region Embedded-Control Members

		private object _owner, _userdata;

		public string Unload()
		{
			return this.Text;
		}

		public bool Load(string text, object userData, object owner)
		{
			this.Text = text;
			_owner = owner;
			_userdata = userData;
			return true;
		}
		#endregion Embedded-Control Members

		public GlacialTemplateButton()
		{
			InitializeComponent();
			this.Text = "...";
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
