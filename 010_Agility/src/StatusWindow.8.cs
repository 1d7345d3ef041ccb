using TeldaNix.Configuration.Forms;
using System.Windows.Forms;
using TeldaNix.Configuration.Common;
using Agility.Categories.Commands;
using Agility.Common;
using Agility.Forms.Controls;
using Agility.Properties;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.MultipleLanguageDocker.Agility;
using TeldaNix.XmlClasses.TemplateClass;
using TeldaNix.Configuration.Common.Extensions;
using TeldaNix.Configuration.Forms.Extensions;

namespace Agility
{
    public partial class StatusWindow : TeldaNix.Configuration.Forms.Controls.FormEx, IScreen, IWindowIdentifier
    {
        #region IScreen Members

        /// <summary>
        /// Explicit implementation so the flag is reached only through IScreen; it keeps no state
        /// of its own and reads and writes the value held by FormEx.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }

        #endregion

        /// <summary>
        /// What a status button is waiting for after an action; NotWatting means no change is
        /// pending.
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
