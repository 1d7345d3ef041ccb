/*
 * Event data that names a screen type and carries the ScreenPopupParameters built from the
 * constructor's remaining arguments.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public class RequestScreenPopupArgs : EventArgs
    {
        public string ScreenTypeName;
        public ScreenPopupParameters Parameters;

        public RequestScreenPopupArgs(string screenTypeName, IEnumerable<string> variantNames, bool popupOnly, bool selectFullRow, Color backColor, Color foreColor)
        {
            ScreenTypeName = screenTypeName;
            Parameters = new ScreenPopupParameters(variantNames, popupOnly, selectFullRow, backColor, foreColor);
        }

        /// <summary>
        /// Shorter form that leaves PopupOnly and SelectFullRow false and otherwise matches the
        /// full constructor.
        /// </summary>
        public RequestScreenPopupArgs(string screenTypeName, IEnumerable<string> variantNames, Color backColor, Color foreColor)
            : this(screenTypeName, variantNames, false, false, backColor, foreColor)
        {
            
        }
    }
}
