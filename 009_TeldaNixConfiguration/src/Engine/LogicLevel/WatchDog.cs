/*
 * Watches up to 10 clients for timeouts on a background thread. Each client registers a time-out
 * in milliseconds and a ManualResetEvent into a free WatchDogClientParam slot. Every TimeCount
 * milliseconds the thread subtracts that amount from each slot's Counter; when a registered slot's
 * Counter falls below 1, it sets the client's event and frees the slot. Clients stay registered by
 * calling ResetCounter before their time runs out. Every slot change locks the ClientParam array,
 * which callers and the thread share.
 */
using System;
using System.Threading;


using log4net.Config;
using log4net;
using log4net.Appender;
using log4net.Layout;

using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Engine;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    public class WatchDog
    {
        #region General

        private const int MAX_WATCH_DOG_DEVICES = 10;
        private string sClassName = "WatchDog";
        private Thread ThreadMain;
        /// <summary>
        /// Index 0 is the stop signal: when it is set, WaitAny returns 0 and the loop aborts its
        /// own thread.
        /// </summary>
        private ManualResetEvent[] ThreadWaitHandles;
        /// <summary>
        /// Tick length in milliseconds, used both as the wait timeout in MainLoop and as the amount
        /// subtracted from each Counter per tick.
        /// </summary>
        private int TimeCount = 100;
        public WatchDogClientParam[] ClientParam;
        /// <summary>
        /// Number of occupied slots, kept by Register and UnRegister and zeroed by ResetAll;
        /// MainLoop skips the countdown while it is 0.
        /// </summary>
        private int ExistingClientsCounter;
        private bool _disposed = false;

        //LOG ======================
        TeldaNix.Configuration.Services.Lognet lognet =
                 new TeldaNix.Configuration.Services.Lognet("CommunicationLogicAgility");
        //==========================

        public void Dispose()
        {
            // The flag is set before the abort so a repeated call returns at once, and MainLoop
            // leaves its loop when it sees the flag.
            if (_disposed == true)
            {
                return;
            }
            _disposed = true;
            if (ThreadMain != null)
            {
                ThreadMain.Abort();
            }
        }
        public WatchDog()
        {
            ClientParam = new WatchDogClientParam[WatchDog.MAX_WATCH_DOG_DEVICES];
            for (int i = 0; i < ClientParam.Length; i++)
            {
                ClientParam[i] = new WatchDogClientParam();
            }
            ResetAll();
            ThreadWaitHandles = new ManualResetEvent[]
            {
                new ManualResetEvent(false) // 0 = Abort Thread
            };

            if (ThreadWaitHandles != null)
            {
                // Creating the Thread
                ThreadMain = new Thread(this.MainLoop);
                if (ThreadMain != null)
                {
                    // The worker takes the creating thread's culture and runs as a background
                    // thread, so it does not keep the process alive on its own.
                    ThreadMain.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    ThreadMain.Start(this);
                    ThreadMain.Name = "LogicLevel.WatchDog";
                    ThreadMain.IsBackground = true;
                }
            }
        }
        #endregion

        #region Methods
        public void ResetAll()
        {
            //Unregister all indexes
            try
            {
                Monitor.Enter(ClientParam);
                foreach (WatchDogClientParam item in ClientParam)
                {
                    if (item != null)
                        item.Reset();
                }
                ExistingClientsCounter = 0;
            }
            finally
            {
                Monitor.Exit(ClientParam);
            }
        }
        public Guid Register(int TimeOut, ref ManualResetEvent Event)
        {
            // Register a new client without specifying an ID
            Guid ID = Guid.NewGuid();
            return Register(ID, TimeOut, ref Event);
        }
        public Guid Register(Guid ID, int TimeOut, ref ManualResetEvent Event)
        {
            //Register a new device

            Guid Result = Guid.Empty;
            try
            {
                Monitor.Enter(ClientParam);
                foreach (WatchDogClientParam Item in ClientParam)
                {
                    // Takes the first slot with an empty ID; when all 10 are taken, nothing is
                    // stored and Guid.Empty is returned. IDs are not checked for duplicates, so
                    // later lookups act on the first slot holding a given ID.
                    if (Item.ID == Guid.Empty)
                    {
                        Item.ID = ID;
                        Item.TimeOut = TimeOut;
                        Item.Event = Event;
                        // Example: TimeOut 250 counts down to 150, 50 and -50 over three ticks, so
                        // the event is set about 300 ms after registering; TimeOut 0 fires on the
                        // first tick.
                        Item.Counter = TimeOut;
                        ExistingClientsCounter++;
                        Result = ID;
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(ClientParam);
            }
            return Result;
        }
        public Guid UnRegister(Guid ID)
        {
            // Returns the ID when a slot was freed and Guid.Empty when no slot matched.
            Guid Result = Guid.Empty;
            try
            {
                Monitor.Enter(ClientParam);
                foreach (WatchDogClientParam Item in ClientParam)
                {
                    if (Item.ID == ID)
                    {
                        Item.Reset();
                        Result = ID;
                        ExistingClientsCounter--;
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(ClientParam);
            }
            return Result;
        }
        public Guid UnRegister(ManualResetEvent Event)
        {
            Guid Result = Guid.Empty;
            try
            {
                Monitor.Enter(ClientParam);
                foreach (WatchDogClientParam Item in ClientParam)
                {
                    // Matches by event reference and returns the freed slot's ID.
                    if (Item.Event == Event)
                    {
                        Item.Reset();
                        Result = Item.ID;
                        ExistingClientsCounter--;
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(ClientParam);
            }
            return Result;
        }
        public int ResetCounter(Guid ID)
        {
            //Update timeout counter
            int Result = 0;
            try
            {
                Monitor.Enter(ClientParam);
                foreach (WatchDogClientParam Item in ClientParam)
                {
                    if (Item.ID == ID)
                    {
                        // Returns the time left before the reset, or 0 when the ID is not
                        // registered. Example: TimeOut 1000 after three ticks returns 700 and
                        // restores 1000.
                        Result = Item.Counter;
                        Item.Counter = Item.TimeOut;
                        break;
                    }
                }
            }
            finally
            {
                Monitor.Exit(ClientParam);
            }
            return Result;
        }
        private void CheckAndWakeUpThread()
        {
            try
            {
                Monitor.Enter(ClientParam);
                foreach (WatchDogClientParam Item in ClientParam)
                {
                    // Free slots have Counter 0 and are not decremented; the ID check keeps them
                    // from firing.
                    if (Item.Counter > 0)
                    {
                        Item.Counter -= TimeCount;
                    }
                    if (Item.Counter < 1 &&
                        Item.ID != Guid.Empty)
                    {
                        Item.Event.Set();
                        // UnRegister enters the same Monitor again, which the owning thread may do
                        // without blocking. It only resets the slot's fields, so the foreach goes
                        // on.
                        UnRegister(Item.ID);
                    }
                }
            }

            finally
            {
                Monitor.Exit(ClientParam);
            }
        }
        public void MainLoop(object Obj)
        {
            String Method = sClassName + ".MainLoop";

            while (!_disposed)
            {
                try
                {
                    // The timed wait on the stop handle is also the tick: a timeout returns
                    // WaitHandle.WaitTimeout and runs one countdown step.
                    int WaitIndex = WaitHandle.WaitAny(ThreadWaitHandles, TimeCount, false);
                    switch (WaitIndex)
                    {
                        case 0: // The floowing command was received {Abort Thread}
                            ThreadMain.Abort(); // Stop the Thread
                            break;
                        case WaitHandle.WaitTimeout:
                            if (ExistingClientsCounter >= 1)
                            {
                                CheckAndWakeUpThread();
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (TimeoutException ex)
                {
                    string StrError = string.Empty;
                    StrError = string.Format("{0}, In ", ex.Message.ToString(), "System.TimeoutException");
                    lognet.Error(StrError, Method);
                }
                catch (Exception ex)
                {
                    string StrError = string.Empty;
                    StrError = string.Format("{0}, In Line {1}", ex.Message.ToString(), "System.Exception");
                    lognet.Error(StrError, Method);
                }
            }
            ThreadMain.Abort(); // Stop the Thread
        } // End MainLoop
        #endregion
    }
}
