using System;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
	/// <summary>
	/// NumericUpDown embedded in a grid cell; the cell text is loaded as a number.
	/// </summary>
	public class GlacialTemplateNumericUpDown : NumericUpDown, IGEmbeddedControl
	{
		private object _owner, _userdata;

		public GlacialTemplateNumericUpDown()
		{
			// Any integer cell text can be loaded; the caller narrows the range afterwards.
			Minimum = Int32.MinValue;
			Maximum = Int32.MaxValue;
		}

		public object Owner {
			get {return _owner;}
		}

		public object UserData {
			get {return _userdata;}
		}

		/// <summary>
		/// Typed text is parsed into Value first: the AfterCellEdit handlers read Value.
		/// </summary>
		public string Unload()
		{
			ValidateEditText();
			return this.Text;
		}

		/// <summary>
		/// Empty text loads as 0. Other text must parse as a number, or Convert.ToDecimal throws.
		/// </summary>
		public bool Load(string text, object userData, object owner)
		{
			this.Value = text.Length > 0 ? Convert.ToDecimal(text) : 0;
			_owner = owner;
			_userdata = userData;
			return true;
		}
	}
}
