/*
 * Forwards the IScreen.ExitProgrammingFlag property to the FormEx base flag, so code holding the
 * window as IScreen reads and writes that one flag.
 */
using System.Windows;
using System.Windows.Forms;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;
using System.Net.NetworkInformation;
using GlacialComponents.Controls;

namespace LightSys
{
	public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
	{
		// Explicit interface implementation
		bool IScreen.ExitProgrammingFlag
		{
			get
			{
				return base.ExitProgrammingFlag;
			}
			set
			{
				// No separate field is kept here, so a write through IScreen changes the value
				// that FormEx members read.
				base.ExitProgrammingFlag = value;
			}
		}
	}
}
