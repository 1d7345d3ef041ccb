/*
 * Holds panel-version thresholds as decimal constants and exposes the base form's exit-programming
 * flag through the IScreen interface.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSysPlus
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Constants
        /// <summary>
        /// The m suffix makes each threshold an exact decimal, keeping all eight fractional digits
        /// as written.
        /// </summary>
        private const decimal PanelVersionSupportDoorOpener = 2.00000004m;
        private const decimal SupportPstnFsVersion = 2.00000009m;
        private const decimal PanelVersionSupportRepeater = 3.00000003m;
        private const decimal PanelVersionSupportOutputExpander4BySerial = 3.00000021m;
        private const decimal PanelVersionSupportWirelessDevicessSignalLevel = 3.01010001m;
        #endregion Constants
        #region Properties

        /// <summary>
        /// This explicit implementation forwards to the base property, so reads and writes through
        /// IScreen use the same flag as the base form.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }
        #endregion Properties
    }
}
