/*
 * Event data carrying the selected flag and the GlacialListView sub-item whose cell changed
 * selection.
 */
using System;
using GlacialComponents.Controls.GlacialListView;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class GLVCellSelectionChangedEventArgs : EventArgs
    {
        public bool Selected;

        public GLVSubItem SubItem;

        public GLVCellSelectionChangedEventArgs(bool Selected, GLVSubItem SubItem)
        {
            this.Selected = Selected;
            this.SubItem = SubItem;
        }
    }
}
