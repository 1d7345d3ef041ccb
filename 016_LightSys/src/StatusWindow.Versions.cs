/*
 * Declares part of the status window: the IScreen exit-programming flag mapped onto the base
 * form's flag, two decimal constants, and an enum of button wait states.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms;



namespace LightSys
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Explicit interface implementation, so IScreen callers read and write the same FormEx
        /// base flag as the form itself.
        /// </summary>
        bool IScreen.ExitProgrammingFlag { set { base.ExitProgrammingFlag = value; } get { return base.ExitProgrammingFlag; } }

        private static readonly decimal Lighsys2Version = 2.40M;
        private static readonly decimal Lighsys5PartitionTroubel = 5.19M;
        private enum buttonStatusWaitChange
        {
            NotWatting = 0,
            WaitForOn = 1,
            WaitForOff = 2, 
            WaitWrite = 3, 
            WaitRead = 4
        }
    }
}
