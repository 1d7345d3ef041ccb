/*
 * Implements IScreen.ExitProgrammingFlag by passing each read and write straight to the
 * ExitProgrammingFlag inherited from FormEx.
 */
using System.Windows.Forms;
using TeldaNix.Configuration.Forms.Controls;
using GlacialComponents.Controls.GlacialTreeList;
using System.Windows.Forms.VisualStyles;
using TeldaNix.Configuration.Common;
using System.Security.Cryptography;

namespace LightSys
{
    public partial class SystemParametersWindow : FormEx, IScreen, IWindowIdentifier, ITransferEventFireProvider
    {
        #region IScreen Members
        /// <summary>
        /// Being an explicit implementation, this property is reachable only through an IScreen
        /// reference.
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
    }
}
