/*
 * Event data that carries a tagNodeError and an optional Exception in public, writable fields.
 */
using System;

namespace NUD
{
    public class NodeSelectErrortArgs : EventArgs
    {
        public tagNodeError Error;
        public Exception Exception;

        /// <summary>
        /// Passes null to the two-argument constructor, so Exception stays null when only an error
        /// is given.
        /// </summary>
        public NodeSelectErrortArgs(tagNodeError Error)
            : this(Error, null)
        {
        }
        public NodeSelectErrortArgs(tagNodeError Error, Exception Exception)
        {
            this.Error = Error;
            this.Exception = Exception;
        }
    }
}
