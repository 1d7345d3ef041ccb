/*
 * Numeric up-down control that turns on SupportsTransparentBackColor and applies it through
 * UpdateStyles, so BackColor may be set to a transparent color.
 */
using System.Windows.Forms;

namespace TeldaNix.Configuration.Forms.Controls
{
	/// <summary>
	/// Summary description for TransparentNumericUpDown.
	/// </summary>
	public class TransparentNumericUpDown : NumericUpDown
	{
		public TransparentNumericUpDown()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			UpdateStyles();
		}
	}
}
