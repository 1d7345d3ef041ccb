/*
 * Exposes the base form's exit-programming flag through the IScreen interface, and declares a
 * private set of wait states for button status changes.
 */
using TeldaNix.Configuration.Forms;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using Agility.Properties;
using TeldaNix.Configuration.Forms.Controls;

namespace Agility
{
    public partial class StatusWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier
    {
        #region IScreen Members

        /// <summary>
        /// This explicit implementation is reachable only through an IScreen reference, and both
        /// accessors forward to the base property, so interface and form share one stored value.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        #endregion

        /// <summary>
        /// NotWatting is the first member and therefore the default value.
        /// </summary>
        private enum buttonStatusWaitChange
        {
            NotWatting,
            WaitForOn,
            WaitForOff,
            WaitWrite,
            WaitRead
        }
    }
}
