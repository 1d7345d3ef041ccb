/*
 * Lets code holding OverviewWindow as an IScreen read and set the exit-programming flag,
 * forwarding both directions to the FormEx base class.
 */
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Reports;

namespace ProsysPlus
{
    public partial class OverviewWindow:FormEx, IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
    {
#region Overriding Property Members

        /// <summary>
        /// Explicit implementation, so it is reachable only through an IScreen reference and keeps
        /// no state of its own.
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

#endregion //Overriding Property Members
    }
}
