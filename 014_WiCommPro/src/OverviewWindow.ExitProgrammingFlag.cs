/*
 * Exposes the inherited ExitProgrammingFlag through the IScreen interface, so reads and writes via
 * IScreen change the same value the base form holds.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace WiCommPro
{
    /// <summary>
    /// Window displaying an overview.
    /// </summary>
    public partial class OverviewWindow:FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Explicit implementation, so only callers holding an IScreen reference use this accessor.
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
