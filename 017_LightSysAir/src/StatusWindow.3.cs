using System.Windows.Forms;
using CDI.CDIConversion;
using CDI.CDIExports;
using CDI.CDIUtils;
using SecurityCDILib;
using LightSysAir.Properties;
using TeldaNix.Configuration.Business;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Common.Interfaces;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Infrastructure;
using SysComm.ErrorManagement;

namespace LightSysAir
{
	public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
	{
		/// <summary>
		/// Tracks what a toggle on this screen is waiting for: idle, or an on, off, write or read
		/// change that has not yet completed.
		/// </summary>
		private enum buttonStatusWaitChange
		{
			/// <summary>
			/// Idle state, with no change pending.
			/// </summary>
			NotWatting,
			WaitForOn,
			WaitForOff,
			WaitWrite,
			WaitRead
		}
	}
}
