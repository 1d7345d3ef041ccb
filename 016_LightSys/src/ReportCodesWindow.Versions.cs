/*
 * Adds two fixed decimal version numbers to the report codes window class.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSys
{
	public partial class ReportCodesWindow : FormEx, IPopup
	{
		/// <summary>
		/// The m suffix makes these exact decimal values rather than floating point.
		/// </summary>
		private static readonly decimal Lighsys2Version = 2.40m;
		private static readonly decimal SupportCobVersion = 5.75m;
	}
}
