/*
 * Exposes the base form's exit-programming flag through the IScreen interface and declares the
 * states a button can wait in.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using System.Net.Sockets;
using System.Windows.Forms;

namespace WiCommPro
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region IScreen Members

        /// <summary>
        /// The explicit implementation is reachable only through an IScreen reference, and it reads
        /// and writes the base flag directly, so both views share one value.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get
            {
                return base.ExitProgrammingFlag;
            }
            set
            {
                base.ExitProgrammingFlag = value;
            }
        }

        #endregion

        #region Enums

        /// <summary>
        /// Members take the values 0 to 4 in declaration order, so reordering them changes their
        /// numbers.
        /// </summary>
        enum buttonStatusWaitChange
        {
            NotWatting,// = 0,
            WaitForOn,// = 1,
            WaitForOff,// = 2,
            WaitWrite,// = 3,
            WaitRead,// = 4
        }
        #endregion
    }
}
