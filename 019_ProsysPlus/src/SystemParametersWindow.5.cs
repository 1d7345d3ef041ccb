using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.DAL.DataLayerObjects.SourceCode;
using TeldaNix.ProsysPlus.Forms.Classes.Attributes.SourceCode;
using TeldaNix.ProsysPlus.Forms.Classes.ProductParams;
using TeldaNix.ProsysPlus.Forms.Classes.ProductParams.Trouble;
using TeldaNix.ProsysPlus.Forms.Controls.SystemParam;

namespace ProsysPlus
{
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        /// <summary>
        /// Explicit IScreen implementation that forwards to the FormEx base property, so the
        /// session's exit-programming flag lives in one place whether read through the screen
        /// interface or the form.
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
    }
}
