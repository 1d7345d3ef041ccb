using TeldaNix.Cdi.Common;
using TeldaNix.Cdi.Common.Logging;
using TeldaNix.Cdi.Common.Message;
using TeldaNix.Cdi.Hardware;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Common.BoardInfo;
using TeldaNix.Configuration.Common.Events;
using TeldaNix.Configuration.Common.EventArguments;
using TeldaNix.Configuration.Common.Helpers;
using TeldaNix.Configuration.Common.Panel;
using TeldaNix.Configuration.Common.Partitions;
using TeldaNix.Configuration.Common.SmartConfiguration;
using TeldaNix.Configuration.Common.Zones;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Lib.Helpers;
using TeldaNix.Configuration.Lib.Logging;
using TeldaNix.Configuration.Lib.Screen;
using TeldaNix.Configuration.MVC;
using TeldaNix.Configuration.Resources;
using System.Windows.Forms;
namespace LightSysAir
{
	public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
	{
		/// <summary>
		/// Explicit implementation of the IScreen flag, reachable only through an IScreen
		/// reference. It stores nothing itself; reads and writes go straight to the FormEx base
		/// property, so callers using IScreen and code using the base class always see the same
		/// value.
		/// </summary>
		bool IScreen.ExitProgrammingFlag
		{
			get
			{
				return base.ExitProgrammingFlag;
			}
			set
			{
				// Writing through base avoids recursing into this interface property.
				base.ExitProgrammingFlag = value;
			}
		}
	}
}
