/*
 * Event arguments that pass a single Bundle to subscribers, stored by reference exactly as given
 * to the constructor.
 */
using System;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Engine
{
    public class CommunicationConnectEventHandlerArgs : EventArgs
    {
        public Bundle Bundle;
        public CommunicationConnectEventHandlerArgs(Bundle Bundle)
        {
            this.Bundle = Bundle;
        }
    }
}
