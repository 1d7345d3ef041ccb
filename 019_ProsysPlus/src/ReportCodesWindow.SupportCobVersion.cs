/*
 * Adds one fixed decimal version value to the ReportCodesWindow partial class.
 */
using System;

namespace ProsysPlus {
    public partial class ReportCodesWindow : TeldaNix.Configuration.Forms.Controls.FormEx,
        TeldaNix.Configuration.Common.IPopup {
        /// <summary>
        /// The M suffix keeps all eight fractional digits exact as a decimal.
        /// </summary>
        private static readonly Decimal SupportCobVersion = 1.02010002M;
    }
}
