using System.Windows.Forms;
using TeldaNix.Configuration.Common;

namespace ProsysPlus
{
    public partial class StatusWindow
        : TeldaNix.Configuration.Forms.Controls.FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier
    {
        /// <summary>
        /// State a button is in while it waits for the panel; NotWatting, value 0, is the default
        /// for a fresh field.
        /// </summary>
        enum buttonStatusWaitChange : int
        {
            NotWatting = 0,
            WaitForOn = 1,
            WaitForOff = 2,
            WaitWrite = 3,
            WaitRead = 4
        }

        /// <summary>
        /// Reset kind sent, as its integer, with the remote reset request.
        /// </summary>
        enum tagResetType
        {
            Normal
        }
    }
}
