using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using System.Resources;
using System.Security.Policy;
using System.Windows.Forms;

namespace WiCommPro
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
        /// <summary>
        /// Serial-code category of the X73 shutter transmitter (as DetectorsWindow reads it).
        /// </summary>
        private const int X73F_SHUTTER_CATEGORY_ID = 15;
        /// <summary>
        /// Serial-code group of the two-way detectors whose slave zones Assistant.GetMutiTechDetectorType tells apart.
        /// </summary>
        private const int IR_BEAM_2WAY_CATEGORY_ID = (int)TeldaNix.Configuration.Forms.tagProduct.LightsysMainMultiTechZoneDetector;
    }
}
