/*
 * Carries an eIPStage for NetworkEvent handlers; with no argument, Status stays IPAllocate, the
 * enum's zero value.
 */
using System;

namespace TeldaNix.Configuration.Engine
{
    public class NetworkEventArgs : EventArgs
    {
        public eIPStage Status;

        public NetworkEventArgs() : base()
        {

        }

        public NetworkEventArgs(eIPStage stage)
            : base()
        {
            Status = stage;
        }
    }
}
