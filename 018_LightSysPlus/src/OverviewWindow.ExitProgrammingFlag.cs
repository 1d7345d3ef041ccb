/*
 * Exposes the IScreen flag by passing reads and writes straight through to the ExitProgrammingFlag
 * inherited from FormEx.
 */
#region Using Directives

using System.Windows.Forms;

using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Common;


#endregion

namespace LightSysPlus
{
	public partial class OverviewWindow :
		FormEx,
		IScreen,
		IWindowIdentifier
	{
		#region Properties / Indexers

		/// <summary>
		/// As an explicit implementation, this member is reachable only through an IScreen
		/// reference and holds no state of its own.
		/// </summary>
		bool IScreen.ExitProgrammingFlag
		{
			get { return base.ExitProgrammingFlag; }
			set { base.ExitProgrammingFlag = value; }
		}

		#endregion // Properties / Indexers
	}
}
