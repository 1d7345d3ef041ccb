/*
 * Implements the IScreen.ExitProgrammingFlag property by passing reads and writes through to the
 * flag inherited from the base form, so no separate copy is kept.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace ProsysPlus
{
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an IScreen
        /// reference.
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
