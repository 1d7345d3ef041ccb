/*
 * Event arguments that report progress for a screen. Percent and totalPercent are stored as given,
 * with no range check and no relation enforced between them.
 */
using System;

namespace TeldaNix.Configuration.Engine
{
    public class CommunicationProgressStatusEventHandlerArgs : EventArgs
    {
        public Guid ScreenId;
        public int Percent;
        public int totalPercent;
        public CommunicationProgressStatusEventHandlerArgs(Guid ScreenId, int Percent, int totalPercent)
        {
            this.ScreenId = ScreenId;
            this.Percent = Percent;
            this.totalPercent = totalPercent;
        }
    }
}
