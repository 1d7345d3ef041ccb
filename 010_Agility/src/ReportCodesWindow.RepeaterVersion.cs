/*
 * Adds one static read-only decimal to the partial ReportCodesWindow form.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using DataTable = System.Data.DataTable;
using Label = System.Windows.Forms.Label;

namespace Agility
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// As a decimal, 5.50 is held exactly, with no binary rounding, when compared.
        /// </summary>
        private static readonly decimal PanelVersionSupportRepeater = 5.50m;
    }
}
