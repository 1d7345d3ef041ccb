/*
 * Exposes the inherited exit-programming flag through IScreen, passing reads and writes straight
 * to the base window's flag.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;

namespace WiCommPro
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        private const decimal PanelVersionSupportRepeater = 5.50m;

        /// <summary>
        /// Explicit implementation, so callers reach it only through an IScreen reference.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }
    }
}
