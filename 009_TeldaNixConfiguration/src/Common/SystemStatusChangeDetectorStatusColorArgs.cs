/*
 * Event data that carries a single StatusColor value, assigned by the constructor and exposed as a
 * public field.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    using TeldaNix.Configuration.Data.Device;

    public class SystemStatusChangeDetectorStatusColorArgs : EventArgs
    {
        public StatusColor StatusColor;

        public SystemStatusChangeDetectorStatusColorArgs(StatusColor statusColor)
        {
            StatusColor = statusColor;
        }
    }
}
