/*
 * Adds a private five-member enum, buttonStatusWaitChange, to the partial StatusWindow form.
 */
using System.Windows.Forms;
using LightSysAir.Properties;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSysAir
{
	public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
	{
		private enum buttonStatusWaitChange
		{
			/// <summary>
			/// Being first with no explicit values, NotWatting equals zero, the default for any
			/// unassigned field of this type.
			/// </summary>
			NotWatting,
			WaitForOn,
			WaitForOff,
			WaitWrite,
			WaitRead
		}
	}
}
