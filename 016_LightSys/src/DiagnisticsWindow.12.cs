using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Common.Communication;
using TeldaNix.Configuration.Common.Configuration.Controls;
using TeldaNix.Configuration.Common.EventsArg;
using TeldaNix.Configuration.Common.Language;
using TeldaNix.Configuration.Common.Localization;
using TeldaNix.Configuration.Common.Networking;
using TeldaNix.Configuration.Common.Protocol;
using TeldaNix.Configuration.Common.SupportedModels;
using TeldaNix.Configuration.Common.Utility;
using TeldaNix.Configuration.Common.Utility.ConfigFilesUtility;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.AppThemeColors;
using TeldaNix.Processor;
using TeldaNix.Processor.PartitionDispatcher;
using TeldaNix.Processor.Protocol;
using TeldaNix.Processor.Protocol.Lightsys;
using TeldaNix.Processor.Protocol.Lightsys.IP150;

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
