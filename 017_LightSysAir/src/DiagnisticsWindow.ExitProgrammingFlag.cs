/*
 * Part of the window class: it forwards the IScreen exit-programming flag to the base form's own
 * flag and declares a panel-version constant.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using LightSysAir.Properties;

namespace LightSysAir
{
    public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region Constants

        private const decimal PanelVersionSupportWirelessDevicessSignalLevel = 3.01010001m;

        #endregion

        #region Implementation of IScreen

        /// <summary>
        /// Explicit implementation, so it is reachable only through an IScreen reference; gets and
        /// sets go straight to the base property, so both views share one value.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }
        #endregion
    }
}
