/*
 * Holds static decimal version constants, which are private but visible to every part of the
 * ReportCodesWindow partial class.
 */
using GlacialComponents.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using System.Windows.Forms;

namespace WiCommPro
{
    public partial class ReportCodesWindow : FormEx, IPopup
    {
        /// <summary>
        /// The M suffix makes these exact decimal literals, so comparing against them avoids binary
        /// floating-point rounding.
        /// </summary>
        private readonly static decimal DOOR_LOCK_SUPPORT_MIN_VERSION = 1.04M;
        private readonly static decimal DOOR_LOCK_SUPPORT_MAX_VERSION = 3.79M;
        /// <summary>
        /// 5.50M keeps its trailing zero as scale, yet compares equal to 5.5M.
        /// </summary>
        private readonly static decimal PanelVersionSupportRepeater = 5.50M;
    }
}
