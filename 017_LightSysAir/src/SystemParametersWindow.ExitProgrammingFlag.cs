/*
 * Exposes the exit-programming flag inherited from FormEx through the IScreen interface, keeping
 * no separate state of its own.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using System.Windows.Forms;

namespace LightSysAir
{
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// This explicit implementation is callable only through an IScreen reference; both
        /// accessors forward to the base flag.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }
    }
}
