using System.Windows.Forms;
using TeldaNix.Common;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using DataTable = System.Data.DataTable;
using InVar = TeldaNix.Configuration.Common.InputVariable;
using Label = System.Windows.Forms.Label;
using OpVar = TeldaNix.Configuration.Common.OperationVariable;
using ProducibleVar = TeldaNix.Configuration.Common.ProducibleVariable;

namespace Agility
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// Lowest panel firmware version from which a repeater is supported; as a decimal, 5.50m
        /// compares exactly without binary rounding.
        /// </summary>
        private static readonly decimal PanelVersionSupportRepeater = 5.50m;
    }
}
