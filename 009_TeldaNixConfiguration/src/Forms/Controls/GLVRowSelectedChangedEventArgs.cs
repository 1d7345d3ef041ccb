/*
 * Event data carrying the GlacialListView item whose row selection changed.
 */
using GlacialComponents.Controls.GlacialListView;
using System;

namespace TeldaNix.Configuration.Forms.Controls
{
    public class GLVRowSelectedChangedEventArgs : EventArgs
    {
        public GLVItem Item;

        public GLVRowSelectedChangedEventArgs(GLVItem Item)
        {
            this.Item = Item;
        }
    }
}
