/*
 * Holds the window's fixed version thresholds and delegate types, and maps the IScreen exit flag
 * onto the base form's own flag.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using System.Media;
using System.Windows.Forms;
using System.Linq.Expressions;


namespace LightSysPlus
{
    /// <summary>
    /// Allows user to teach remotes into the panel.
    /// </summary>
    public partial class RFLernWindow : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.IOperationEventNotification
    {
        /// <summary>
        /// Explicit implementation, so the flag is reached through IScreen while reads and writes
        /// go straight to the base form's ExitProgrammingFlag with no state of its own.
        /// </summary>
        bool IScreen.ExitProgrammingFlag { get { return base.ExitProgrammingFlag; } set { base.ExitProgrammingFlag = value; } }
        /// <summary>
        /// Thresholds are static readonly decimals, so their exact decimal digits are kept without
        /// binary rounding; this one and the next share the same value.
        /// </summary>
        private static readonly decimal PanelVersionSupportDoorOpener = 2.00000004m;
        private static readonly decimal PanelVersionSupportNewMechanismBusScanAndAutoBusAllocation = 2.00000004m;
        private static readonly decimal SupportProsysAndFlatKeypadsFsVersion = 1.01000001m;
        private static readonly decimal PanelVersionSupportRepeater = 3.00000003m;

        private static readonly decimal PanelVersionSupportPowerSupplyPS03 = 3.00000004m;
        private static readonly decimal PanelVersionSupportOutputExpanderUo4SerialNumber = 3.00000021m;
        private static readonly decimal SupportRisControlProximityKeypadsFsVersion = 3.00020001m;
        private static readonly decimal PanelVersionSupportMultiTechDetector = 3.02000002m;

        /// <summary>
        /// Parameterless delegate returning a bool; public, unlike the two private delegates below.
        /// </summary>
        public delegate bool InvokeDelegate();
        
        private delegate void PopulateReceiverComboBoxEventHandler();
        private delegate void SetStatusAtGlacialListViewScanEventHandler(object o);
    }
}
