/*
 * Display options for a popup screen: the variant names to show, popup and row-selection flags,
 * and back and fore colours.
 */
namespace TeldaNix.Configuration.Common
{
    using System.Collections.Generic;
    using System.Drawing;

    public class ScreenPopupParameters
    {
        public List<string> VariantNames;
        public bool PopupOnly;
        public bool SelectFullRow;

        public Color BackColor;
        public Color ForeColor;

        public ScreenPopupParameters(IEnumerable<string> variantNames, bool popupOnly, bool selectFullRow, Color backColor, Color foreColor)
        {
            PopupOnly = popupOnly;
            SelectFullRow = selectFullRow;
            BackColor = backColor;
            ForeColor = foreColor;
            // The names are copied into a new list, so the caller's sequence can change
            // afterwards; a null sequence makes AddRange throw.
            VariantNames = new List<string>();
            VariantNames.AddRange(variantNames);
        }

        /// <summary>
        /// Both flags default to false.
        /// </summary>
        public ScreenPopupParameters(IEnumerable<string> variantNames, Color backColor, Color foreColor)
            : this(variantNames, false, false, backColor, foreColor)
        {
             
        }
    }
}
