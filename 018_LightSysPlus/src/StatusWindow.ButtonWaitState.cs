/*
 * Adds a private five-member enum of wait states to the partial StatusWindow class.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSysPlus;

public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
{
	private enum buttonStatusWaitChange
	{
		/// <summary>
		/// Listed first, so it is the enum's default zero value.
		/// </summary>
		NotWatting,
		WaitForOn,
		WaitForOff,
		WaitWrite,
		WaitRead
	}
}
