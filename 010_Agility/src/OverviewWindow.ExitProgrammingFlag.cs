/*
 * Forwards IScreen's ExitProgrammingFlag to the FormEx base property, so both views read and write
 * one shared value.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace Agility
{
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Explicit implementation, reachable only through an IScreen reference.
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
