/*
 * Part of a partial popup form class; this part holds only one fixed decimal version value.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Dialogs;

namespace WiComm
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Static readonly, so every instance shares the single value 5.50.
        /// </summary>
        private static readonly decimal PanelVersionSupportRepeater = 5.50m;
    }
}
