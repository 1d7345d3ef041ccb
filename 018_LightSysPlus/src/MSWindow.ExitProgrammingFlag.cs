/*
 * Exposes MSWindow's own ExitProgrammingFlag through IScreen and declares the external
 * communication version constant.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LightSysPlus
{
    public partial class MSWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Explicit, so reachable only via IScreen; both accessors delegate, so the two views share
        /// one value.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get
            {
                return ExitProgrammingFlag;
            }
            set
            {
                ExitProgrammingFlag = value;
            }
        }

        // initial external com version
        const decimal LighsysExternalComVersion = 3.00000022M;
    }
}
