using System;
using System.Globalization;
using System.Windows.Forms;
using GlacialComponents.Controls.GLVCommon;
using TeldaNix.Configuration.Forms.UITypeEditors;

namespace TeldaNix.Configuration.Forms.GlacialTemplate
{
	/// <summary>
	/// DateTimePicker embedded in a grid cell. The cell text is read as a date or time, and the
	/// picker's text in its current format goes back into the cell.
	/// </summary>
	public class GlacialTemplateDateTimePicker : DateTimePicker, IGEmbeddedControl
	{
		private object _owner, _userdata;

		public object Owner {
			get {return _owner;}
		}

		public object UserData {
			get {return _userdata;}
		}

		/// <summary>
		/// Typed digits are taken into Value first, as on leaving the picker: the AfterCellEdit handlers read Value.
		/// </summary>
		public string Unload()
		{
			OnLostFocus(EventArgs.Empty);
			return this.Text;
		}

		/// <summary>
		/// Text that is empty or can't be read as a date or time loads as the current time. The
		/// culture's date and time patterns in invariant symbols, as the screens write the cells, are
		/// read first.
		/// </summary>
		public bool Load(string text, object userData, object owner)
		{
			DateTime value;
			this.Value = DateTime.TryParseExact(text, new[] { DateTimeTypeEditor.CustomCultureDateTimeFormat(), DateTimeTypeEditor.CustomCultureTimeFormat() }, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out value) || DateTime.TryParse(text, out value) ? value : DateTime.Now;
			_owner = owner;
			_userdata = userData;
			return true;
		}
	}
}
