/*
 * Links the partial OverviewWindow's IScreen flag to its ScreenWindow base state.
 */
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using System;
using System.Windows.Forms;

namespace WiComm {
    public partial class OverviewWindow : ScreenWindow, IScreen, IWindowIdentifier {
        /// <summary>
        /// Visible only through an IScreen reference; both accessors forward to base, so no second
        /// flag is kept.
        /// </summary>
        Boolean IScreen.ExitProgrammingFlag { get { return base.ExitProgrammingFlag; } set { base.ExitProgrammingFlag = value; } }
    }
}
