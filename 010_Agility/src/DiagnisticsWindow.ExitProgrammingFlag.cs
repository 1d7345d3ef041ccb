/*
 * Passes the IScreen exit-programming flag through to the base form and holds a static decimal
 * version value.
 */
namespace Agility
{
    using System.Drawing.Imaging;
    using System.Resources;
    using System.Windows.Forms;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Forms.Controls;

    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        /// <summary>
        /// Being explicit, this property is reachable only through an IScreen reference, and it
        /// keeps no state of its own.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        private static readonly decimal PanelVersionSupportRepeater = 5.50M;
    }
}
