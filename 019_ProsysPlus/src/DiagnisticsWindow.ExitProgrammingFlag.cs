/*
 * Exposes the inherited ExitProgrammingFlag through IScreen and declares a decimal constant on the
 * window.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace ProsysPlus
{
	public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
        /// <summary>
        /// Explicit implementation, so it's reachable only through an IScreen reference; both
        /// accessors forward to FormEx, keeping one shared flag.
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

        private const decimal SupportCobVersion = 1.02010002M;
	}
}
