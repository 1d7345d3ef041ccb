/*
 * Passes IScreen's exit-programming flag through to the base form, so both share one value.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using System.Windows.Forms;
namespace LightSysAir
{
	public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
	{
		/// <summary>
		/// Explicit implementation, so it can only be called through an IScreen reference.
		/// </summary>
		bool IScreen.ExitProgrammingFlag
		{
			get
			{
				return base.ExitProgrammingFlag;
			}
			set
			{
				base.ExitProgrammingFlag = value;
			}
		}
	}
}
