using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using System.Resources;
using System.Security.Policy;
using System.Windows.Forms;

namespace LightSysPlus
{
    public partial class AdvancedDetectorWindow : FormEx, IPopup
    {
        /// <summary>
        /// Minimum panel firmware version that supports the disarm chime sound option; compare
        /// panel versions against this before offering it.
        /// </summary>
        private const decimal SupportSoundDisarmDingDongWestminsterFsVersion = 2.00000001m;
        /// <summary>
        /// Minimum firmware version for the second input termination option on detectors.
        /// </summary>
        private const decimal SupportInput2TerminationFsVersion = 3.04020002m;
    }
}
