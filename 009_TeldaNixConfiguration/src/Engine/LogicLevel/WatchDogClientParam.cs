/*
 * One watchdog slot: an empty ID marks it free, and WatchDog counts Counter down from TimeOut and
 * sets Event when it runs out.
 */
using System;
using System.Threading;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public class WatchDogClientParam
    {
        public Guid ID;
        public int TimeOut;
        public ManualResetEvent Event;
        public int Counter;

        public WatchDogClientParam()
        {
            Reset();
        }

        public void Reset()
        {
            ID = Guid.Empty;
            TimeOut = 0;
            Event = null;
            Counter = 0;
        }
    }
}
