/*
 * An RSSI control that a GlacialComponents list view can embed in a cell through
 * IGEmbeddedControl; it is switched to GridMode when constructed. Load turns the cell text into
 * the control's Value and keeps the owner and user data for the Owner and UserData properties, and
 * Unload returns Text.
 */
using System;
using System.ComponentModel;
using GlacialComponents.Controls.GLVCommon;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
	public class GlacialTemplateRSSI : TeldaNix.Configuration.Forms.Controls.RSSI, IGEmbeddedControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public object Owner {
			get {return _owner;}
		}

		public object UserData {
			get {return _userdata;}
		}

		#region Embedded-Control Members

		private object _owner, _userdata;

		public string Unload()
		{
			return this.Text;
		}

		public bool Load(string text, object userData, object owner)
		{
			// Empty text gives 0. Any other text goes through Convert.ToInt32, so "42" becomes 42
			// and non-numeric text throws FormatException.
			if (text.Length>0)
				this.Value = Convert.ToInt32(text);
			else
				this.Value = 0;
			
			_owner = owner;
			_userdata = userData;
			return true;
		}
		#endregion Embedded-Control Members

		public GlacialTemplateRSSI()
		{
			InitializeComponent();
			GridMode = true;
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
