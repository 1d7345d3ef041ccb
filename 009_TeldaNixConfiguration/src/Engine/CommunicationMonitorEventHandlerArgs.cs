/*
 * Event arguments that carry one monitor text line, stored unchanged in sTextOut for subscribers.
 */
using System;

namespace TeldaNix.Configuration.Engine
{
    public class CommunicationMonitorEventHandlerArgs : EventArgs
    {
        public string sTextOut;
        public CommunicationMonitorEventHandlerArgs(string sMonitorText)
        {
            sTextOut = sMonitorText;
        }
    }
}
