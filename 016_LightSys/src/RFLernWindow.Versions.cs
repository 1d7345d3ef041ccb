/*
 * Holds the decimal version thresholds for this partial RF learn window, two delegate types, and
 * an explicit IScreen implementation of ExitProgrammingFlag that forwards to the base form.
 */
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Forms.Controls;
using System;
using System.Windows.Forms;

namespace LightSys
{
    /// <summary>
    /// Window that is used to Learn E.S.Ps*, that are linked by RF to (new) LightSys
    /// </summary>
    public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
    {
        #region LightSys 2/4

        // Version Lighsys 3/6
        static readonly decimal Lighsys2Version = 2.40m;
        static readonly decimal LIGHSYS_50_ZONES_PANEL_VERSION = 3m;
        // Version Lighsys 4/8
        static readonly decimal Lighsys4Version = 4.00m;
        // Version Lighsys 5
        static readonly decimal Lighsys5Version = 5.00m;
        static readonly decimal Lighsys513Version = 5.13m;
        /// <summary>
        /// The m suffix makes these exact decimal values, so a figure such as 2.65 is stored
        /// exactly rather than rounded as binary floating point would be.
        /// </summary>
        static readonly decimal Lighsys265Version = 2.65m;
        static readonly decimal Lighsys553Version = 5.53m;

        static readonly decimal SupportCobVersion = 5.75m;
        static readonly decimal SupportBusOutdoorCurtainVersion = 5.88m;
        static readonly decimal SupportRisControlKeypadFsVersion = 6.00m;

        #endregion

        /// <summary>
        /// Private, so only code inside this class can use this parameterless, void delegate type.
        /// </summary>
        private delegate void ClearAllDeleteAllOptionEventHandler();

        /// <summary>
        /// Public, so code outside the class can also use this parameterless delegate type.
        /// </summary>
        public delegate bool InvokeDelegate();



        /// <summary>
        /// This explicit implementation is reachable only through an IScreen reference, and both
        /// accessors go to the base class property, so the two views always share one value.
        /// </summary>
        bool IScreen.ExitProgrammingFlag
        {
            get { return base.ExitProgrammingFlag; }
            set { base.ExitProgrammingFlag = value; }
        }
    }
}
