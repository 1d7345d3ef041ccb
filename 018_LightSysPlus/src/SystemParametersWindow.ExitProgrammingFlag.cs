/*
 * Exposes the window's exit-programming flag through IScreen by forwarding every read and write to
 * the ExitProgrammingFlag inherited from FormEx, so IScreen callers see the base form's flag.
 */
using GlacialComponents.Controls;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using System.Windows.Forms;
namespace LightSysPlus
{
    public partial class SystemParametersWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    { 
        bool IScreen.ExitProgrammingFlag // Explicit interface to implement the interface. 
        {
            get
            {
                return base.ExitProgrammingFlag;
            }
            set
            {
                // Nothing is added here, so any effect of setting the flag comes from FormEx.
                base.ExitProgrammingFlag = value;
            }
        }
    }
}
