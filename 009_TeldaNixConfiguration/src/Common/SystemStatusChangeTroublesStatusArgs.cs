/*
 * Event data that carries one boolean flag, set by the constructor.
 */
namespace TeldaNix.Configuration.Common
{
    using System;

    public class SystemStatusChangeTroublesStatusArgs : EventArgs
    {
        public bool Troubled;

        public SystemStatusChangeTroublesStatusArgs(bool troubled)
        {
            Troubled = troubled;
        }
    }
}
