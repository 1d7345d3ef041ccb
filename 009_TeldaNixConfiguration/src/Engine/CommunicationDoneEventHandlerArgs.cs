/*
 * Event arguments that pass a single Bundle to subscribers, stored by reference exactly as given
 * to the constructor.
 */
using System;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Engine
{
    public class CommunicationDoneEventHandlerArgs : EventArgs
    {

        public Bundle Bundle;
        public CommunicationDoneEventHandlerArgs(Bundle Bundle)
        {
            this.Bundle = Bundle;
        }
    }
}
