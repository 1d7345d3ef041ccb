using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;

namespace LightSys
{
	/// <summary>
	/// Diagnisitcs Window
	/// </summary>
	public partial class DiagnisticsWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
        #region Fields
        //Light sys 2.40 release version
        private static readonly decimal Lighsys2Version = 2.40m;
        //Light sys 5.00 release version
        private static readonly decimal Lighsys5Version = 5.00m;
        //this is the version that supports Cell On Board
        private static readonly decimal SupportCobVersion = 5.75m;
        // support try all Automatic APN settings
        private static readonly decimal SupportGsmAutoApnVersion = 5.73m;
        #endregion

        /// <summary>
        /// The Exit Programming Flag, passed through to the base form
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            // Explicit interface implementation: the flag is reachable only through an IScreen
            // reference, and it keeps no state of its own, so reads and writes always go to the
            // base form's ExitProgrammingFlag.
            get { return base.ExitProgrammingFlag; }
            // Writing through IScreen changes the base form's flag directly, so code using the
            // form as FormEx sees the same value; adding a separate field here would split the two
            // views.
            set { base.ExitProgrammingFlag = value; }
        }
    }
}
