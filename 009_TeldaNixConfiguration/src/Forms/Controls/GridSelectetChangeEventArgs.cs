using System;

namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// Represents the argument that is used by GlacialGrid's SelectedChange event.
    /// </summary>
    public class GridSelectetChangeEventArgs : EventArgs
    {
        public bool Selected;
        public TagSelectedStatus Status;

        /// <summary>
        /// Both fields are public and writable, so handlers see any change an earlier handler made.
        /// </summary>
        public GridSelectetChangeEventArgs(bool selected, TagSelectedStatus status)
        {
            Selected = selected;
            Status = status;
        }
    }
}
