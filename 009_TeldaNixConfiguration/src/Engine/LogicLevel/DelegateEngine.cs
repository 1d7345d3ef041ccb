/**
 * this program is For Store  DriverX Events And Handle them In Order. This Program Activate A New 
 * Thread  To Execute That.
 *
NotificationPool*     - CommunicationPanelNotificationEventHandler +
CommunicationProgressPool*  - CommunicationProgressStatusEventHandler +
TransferDonePool       - CommunicationDoneEventHandler +
PartitionStatusPool     - CommunicationPanelAlarmEventHandler +
MonitorPool      - CommunicationMonitorEventHandler +
CallbackPool      - CommunicationConnectedEventHandler +
ConnectedPool      - CommunicationConnectedEventHandler+
DisconnectedPool      - CommunicationDisconnectedEventHandler+
ErrorPool      - CommunicationErrorEventHandler+
HandShakePool     - CommunicationHandShakeEventHandler-
 */

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// Queues communication events from any thread in eleven FIFO lists and raises the matching
    /// public events later, on one background thread that this object starts in its constructor.
    /// Each Add method appends under the list's own lock and then signals the Job handle. MainLoop
    /// wakes on that signal, or after TimeCount ms, and drains a few entries per pool per pass.
    /// Subscribers therefore run on MainLoop's thread, not on the thread that queued the event.
    /// </summary>
    public class DelegateEngine
    {
        private string ModuleName;
        /// <summary>
        /// Set once in the constructor from reflection and used by FunctionName to prefix every log
        /// entry with the class name.
        /// </summary>
        private string ClassName;
        /// <summary>
        /// The values are indexes into ThreadWaitHandles. WaitHandle.WaitAny returns the lowest
        /// index among several signalled handles, so Abort (0) wins over Job (1) when both are set.
        /// Aborted (2) is set only in MainLoop's finally block, after the loop has ended.
        /// </summary>
        private enum PoolEvent : int { Abort = 0, Job = 1, Aborted = 2 }

        #region CallBack EventHandler

        public event CommunicationHandShakeEventHandler CommunicationHandShake;
        public event CommunicationErrorEventHandler CommunicationError;
        public event CommunicationConnectedEventHandler CommunicationConnected;
        public event CommunicationDisconnectedEventHandler CommunicationDisconnected;
        /// <summary>
        /// Uses the connected handler type but is fed only from CallbackPool, so Callback and
        /// Connected subscribers receive separate event streams.
        /// </summary>
        public event CommunicationConnectedEventHandler CommunicationCallback;
        public event CommunicationStatusEventHandler CommunicationStatus;
        public event CommunicationDoneEventHandler CommunicationTransferDone;
        public event CommunicationPanelNotificationEventHandler CommunicationNotification;
        public event CommunicationPanelAlarmEventHandler CommunicationDeviceStatus;
        /// <summary>
        /// Raised with a fresh EventArgs; the object queued through AddFinish is not passed to
        /// subscribers.
        /// </summary>
        public event System.EventHandler CommunicationTransferFinished;
        public event CommunicationMonitorEventHandler CommunicationMonitoring;

        #endregion

        #region Pool's

        /// <summary>
        /// Milliseconds, used in three places: the WaitAny timeout in MainLoop, the fallback
        /// wake-up that re-sets Job, and the Join timeout in Dispose. Raising it slows the idle
        /// re-check and lengthens Dispose's wait.
        /// </summary>
        private int TimeCount = 2000;
        /// <summary>
        /// Each pool is a plain List used as a FIFO queue: items are added at the end and taken
        /// from index 0. The list object itself serves as the lock for both the Add and the
        /// GetFirst methods.
        /// </summary>
        private List<CommunicationPanelNotificationEventHandlerArgs> NotificationPool = new List<CommunicationPanelNotificationEventHandlerArgs>();
        private List<CommunicationConnectEventHandlerArgs> ConnectedPool = new List<CommunicationConnectEventHandlerArgs>();
        private List<CommunicationConnectEventHandlerArgs> DisconnectedPool = new List<CommunicationConnectEventHandlerArgs>();
        private List<CommunicationConnectEventHandlerArgs> CallbackPool = new List<CommunicationConnectEventHandlerArgs>();
        private List<CommunicationErrorEventHandlerArgs> ErrorPool = new List<CommunicationErrorEventHandlerArgs>();
        /// <summary>
        /// Only the count of entries matters here; each entry raises one
        /// CommunicationTransferFinished.
        /// </summary>
        private List<EventArgs> FinishPool = new List<EventArgs>();
        private List<CommunicationProgressStatusEventHandlerArgs> CommunicationProgressPool = new List<CommunicationProgressStatusEventHandlerArgs>();
        private List<CommunicationDoneEventHandlerArgs> TransferDonePool = new List<CommunicationDoneEventHandlerArgs>();
        /// <summary>
        /// Entries are forwarded only while IsAlarm() is true; see SendPartitionStatus.
        /// </summary>
        private List<StatusPartitionArgs> PartitionStatusPool = new List<StatusPartitionArgs>();
        private List<CommunicationMonitorEventHandlerArgs> MonitorPool = new List<CommunicationMonitorEventHandlerArgs>();
        /// <summary>
        /// Holds one entry per pending handshake; the EventArgs stored here are not passed on,
        /// because the event is raised with only the sender.
        /// </summary>
        private List<System.EventArgs> HandShakePool = new List<EventArgs>();

        #endregion

        // private members

        private static RalnotixLoggingClass _RalnotixLoggingClass;
        /// <summary>
        /// The MainLoop thread. Dispose compares it with the current thread to detect a call made
        /// from inside an event handler.
        /// </summary>
        private System.Threading.Thread ThreadMain = null;
        /// <summary>
        /// Three manual-reset events indexed by PoolEvent. Manual reset means Job stays signalled
        /// until MainLoop explicitly resets it after finding every pool empty.
        /// </summary>
        private ManualResetEvent[] ThreadWaitHandles = null;
        /// <summary>
        /// Set by Dispose before anything else. MainLoop checks it at the top of each pass, so the
        /// loop also stops on its own once the current wait returns.
        /// </summary>
        private bool _disposed;

        public DelegateEngine()
        {
            // ClassName resolves to the declaring type's name, so FunctionName produces entries
            // such as "DelegateEngine.AddError".
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // The logger is static and fetched once, from the "LOG4NET" data slot of the current
            // AppDomain. That slot must hold a RalnotixLoggingClass before the first instance is
            // built, or the next line throws.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }

            #region Create Wait Objects

            // All three start unsignalled, so MainLoop's first wait blocks until something is
            // queued or TimeCount elapses.
            ThreadWaitHandles = new ManualResetEvent[] {
                new ManualResetEvent(false),
                new ManualResetEvent(false),
                new ManualResetEvent(false)
            };

            #endregion

            #region start a main loop in background
            if (ThreadWaitHandles != null)
            {
                // One thread per instance, and it runs for the object's lifetime. The thread holds
                // the instance, so it must be ended through Dispose.
                ThreadMain = new Thread(MainLoop);
                if (ThreadMain != null)
                {
                    // Handlers run on this thread, so copying the creator's culture keeps their
                    // number and date formatting the same as on the calling thread.
                    ThreadMain.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    // MainLoop receives this instance as Obj but does not use it.
                    ThreadMain.Start(this);
                    ThreadMain.Name = "Services.DelegateEngine";
                    // A background thread does not keep the process alive on its own when
                    // foreground threads end.
                    ThreadMain.IsBackground = true;
                }
            }
            #endregion
        }

        #region Dispose

        public void Dispose()
        {
            // A second call returns at once, so the handles are closed at most once.
            if (_disposed) return;
            _disposed = true;
            // A handler that closes the engine runs on MainLoop's own thread: the loop ends once it
            // returns, and its handles are left to the collector.
            bool onMainLoop = Thread.CurrentThread == ThreadMain;
            // From any other thread, the loop is asked to stop and is given up to 1000 ms to
            // confirm before it is aborted.
            if (!onMainLoop) CloseMainLoopThread();
            // Events still queued are dropped without being raised.
            ResetAll();
            // The handles are closed only after the thread is known to have ended: either it never
            // existed, or Join returned within TimeCount (2000 ms). Otherwise they stay open,
            // because the thread may still be waiting on them.
            if (ThreadWaitHandles != null && !onMainLoop && (ThreadMain == null || ThreadMain.Join(TimeCount)))
            {
                foreach (ManualResetEvent Handle in ThreadWaitHandles)
                    Handle.Close();
            }
        }

        #endregion

        // public members

        #region Delegates Functions

        public void ResetAll()
        {
            // Empties all eleven pools, each under its own lock. Job is left as it is, so
            // MainLoop's next pass finds nothing and resets it.
            if (HandShakePool != null) lock (HandShakePool) HandShakePool.Clear();
            if (NotificationPool != null) lock (NotificationPool) NotificationPool.Clear();
            if (ConnectedPool != null) lock (ConnectedPool) ConnectedPool.Clear();
            if (DisconnectedPool != null) lock (DisconnectedPool) DisconnectedPool.Clear();
            if (CallbackPool != null) lock (CallbackPool) CallbackPool.Clear();
            if (ErrorPool != null) lock (ErrorPool) ErrorPool.Clear();
            if (FinishPool != null) lock (FinishPool) FinishPool.Clear();
            if (CommunicationProgressPool != null) lock (CommunicationProgressPool) CommunicationProgressPool.Clear();
            if (TransferDonePool != null) lock (TransferDonePool) TransferDonePool.Clear();
            if (PartitionStatusPool != null) lock (PartitionStatusPool) PartitionStatusPool.Clear();
            if (MonitorPool != null) lock (MonitorPool) MonitorPool.Clear();
        }

        // method NotificationPool
        #region

        private string FunctionName(string Name)
        {
            // Joins ClassName and the given name with a dot; for example, "AddError" becomes
            // "DelegateEngine.AddError". The result is the source tag passed to the logger.
            return String.Format("{0}.{1}", ClassName, Name);
        }

        /// <summary>
        /// Dispatches at most MaxLoopCounter notifications in this pass, so one busy pool cannot
        /// starve the others; what remains waits for the next MainLoop pass. A handler exception is
        /// logged and ends this batch.
        /// </summary>
        private void SendNotification(int MaxLoopCounter)
        {
            try
            {
                // Counts down one per dispatched entry. It is set to 0 when GetFirstNotification
                // returns null, which happens when the pool is empty or a null was queued.
                int LoopCounter = MaxLoopCounter;
                while (LoopCounter > 0)
                {
                    CommunicationPanelNotificationEventHandlerArgs Arg = GetFirstNotification();
                    if (Arg != null)
                    {
                        // Subscribers receive a new args object built from the queued one's
                        // fields, not the queued instance itself.
                        if (CommunicationNotification != null)
                            CommunicationNotification(this, new CommunicationPanelNotificationEventHandlerArgs(Arg.ScreenId, Arg.OperationType, Arg.PanelStatus, Arg.Arguments));
                        // Yields the rest of the time slice between dispatches so producer threads
                        // can run.
                        Thread.Sleep(0);
                        LoopCounter--;
                    }
                    else LoopCounter = 0;
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Can be called from any thread. Exceptions are logged and swallowed, and the return value
        /// is 0 on every path.
        /// </summary>
        public int AddNotification(CommunicationPanelNotificationEventHandlerArgs Arg)
        {
            int dwRet = 0;
            try
            {
                // The same lock is held by GetFirstNotification, so adding and removing never
                // overlap.
                lock (NotificationPool)
                {
                    if (NotificationPool != null)
                    {
                        NotificationPool.Add(Arg);
                        // Wakes MainLoop while the lock is still held. MainLoop must take this
                        // lock in GetFirstNotification, so it cannot take this entry before the
                        // Add completes.
                        SendDelegate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));

            }
            return dwRet;
        }
        /// <summary>
        /// Removes and returns the oldest entry, or returns null when the pool is empty. Entries
        /// come out in the same order they were added.
        /// </summary>
        public CommunicationPanelNotificationEventHandlerArgs GetFirstNotification()
        {
            CommunicationPanelNotificationEventHandlerArgs Arg = null;
            try
            {
                lock (NotificationPool)
                {
                    if ((NotificationPool != null) && (NotificationPool.Count > 0))
                    {
                        // Remove finds the first element equal to Arg, and that element is the one
                        // at index 0.
                        Arg = NotificationPool[0];
                        NotificationPool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return Arg;
        }

        #endregion

        // method HandShakePool
        #region

        private void SendHandShake(int MaxLoopCounter)
        {
            // This method has no try block of its own, so a handler exception reaches MainLoop's
            // catch, is logged there, and skips the pools that follow in that pass.
            int LoopCounter = MaxLoopCounter;
            while (LoopCounter > 0)
            {
                EventArgs Arg = GetFirstHandShake();
                if (Arg != null)
                {
                    if (CommunicationHandShake != null)
                    {
                        // Raised with the sender only; the dequeued EventArgs only marks that one
                        // handshake is pending.
                        if (CommunicationHandShake != null)
                            CommunicationHandShake(this);
                    }
                    Thread.Sleep(0);
                    LoopCounter--;
                }
                else LoopCounter = 0;
            }
        }
        /// <summary>
        /// Queues one handshake and wakes MainLoop. The return value is 0 on every path.
        /// </summary>
        public int AddHandShake(EventArgs Arg)
        {
            int dwRet = 0;
            try
            {
                lock (HandShakePool)
                {
                    if (HandShakePool != null)
                    {
                        HandShakePool.Add(Arg);
                        SendDelegate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return dwRet;
        }
        public EventArgs GetFirstHandShake()
        {
            EventArgs Arg = null;
            try
            {
                lock (HandShakePool)
                {
                    if ((HandShakePool != null) && (HandShakePool.Count > 0))
                    {
                        Arg = HandShakePool[0];
                        HandShakePool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return Arg;
        }

        #endregion

        // method Connected
        #region

        private void SendConnected(int MaxLoopCounter)
        {
            // Has no try block, like SendHandShake; an exception from a Connected handler ends the
            // current MainLoop pass.
            int LoopCounter = MaxLoopCounter;
            while (LoopCounter > 0)
            {
                CommunicationConnectEventHandlerArgs Arg = GetFirstConnected();
                if (Arg != null)
                {
                    // Only the Bundle is copied into the new args.
                    if (CommunicationConnected != null)
                        CommunicationConnected(this, new CommunicationConnectEventHandlerArgs(Arg.Bundle));
                    Thread.Sleep(0);
                    LoopCounter--;
                }
                else LoopCounter = 0;
            }
        }
        /// <summary>
        /// Queues a connect event and wakes MainLoop. Exceptions are logged and swallowed, and the
        /// return value is 0 on every path.
        /// </summary>
        public int AddConnected(CommunicationConnectEventHandlerArgs Arg)
        {
            int dwRet = 0;
            try
            {
                lock (ConnectedPool)
                {
                    if (ConnectedPool != null)
                    {
                        ConnectedPool.Add(Arg);
                        SendDelegate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return dwRet;
        }
        /// <summary>
        /// FIFO removal under the ConnectedPool lock; returns null when the pool is empty.
        /// </summary>
        public CommunicationConnectEventHandlerArgs GetFirstConnected()
        {
            CommunicationConnectEventHandlerArgs Arg = null;
            try
            {
                lock (ConnectedPool)
                {
                    if ((ConnectedPool != null) && (ConnectedPool.Count > 0))
                    {
                        Arg = ConnectedPool[0];
                        ConnectedPool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return Arg;
        }

        #endregion

        // method Callback
        #region

        private void SendCallback(int MaxLoopCounter)
        {
            // Limited to one entry per pass by MainLoop, so each queued callback waits at least
            // one pass after the previous one.
            try
            {
                int LoopCounter = MaxLoopCounter;
                while (LoopCounter > 0)
                {
                    CommunicationConnectEventHandlerArgs Arg = GetFirstCallback();
                    if (Arg != null)
                    {
                        if (CommunicationCallback != null)
                            CommunicationCallback(this, new CommunicationConnectEventHandlerArgs(Arg.Bundle));
                        Thread.Sleep(0);
                        LoopCounter--;
                    }
                    else LoopCounter = 0;
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Queues a callback and wakes MainLoop. The return value is 0 on every path.
        /// </summary>
        public int AddCallback(CommunicationConnectEventHandlerArgs Arg)
        {
            int dwRet = 0;
            try
            {
                lock (CallbackPool)
                {
                    if (CallbackPool != null)
                    {
                        CallbackPool.Add(Arg);
                        SendDelegate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return dwRet;
        }
        /// <summary>
        /// FIFO removal under the CallbackPool lock; returns null when the pool is empty.
        /// </summary>
        public CommunicationConnectEventHandlerArgs GetFirstCallback()
        {
            CommunicationConnectEventHandlerArgs Arg = null;
            try
            {
                lock (CallbackPool)
                {
                    if ((CallbackPool != null) && (CallbackPool.Count > 0))
                    {
                        Arg = CallbackPool[0];
                        CallbackPool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return Arg;
        }

        #endregion

        // DisConnected
        #region

        private void SendDisconnected(int MaxLoopCounter)
        {
            // Has no try block, so a Disconnected handler's exception is caught and logged by
            // MainLoop, and the Monitor pool is skipped for that pass.
            int LoopCounter = MaxLoopCounter;
            while (LoopCounter > 0)
            {
                CommunicationConnectEventHandlerArgs Arg = GetFirstDisconnected();
                if (Arg != null)
                {
                    if (CommunicationDisconnected != null)
                        CommunicationDisconnected(this, new CommunicationConnectEventHandlerArgs(Arg.Bundle));
                    Thread.Sleep(0);
                    LoopCounter--;
                }
                else LoopCounter = 0;
            }
        }
        public int AddDisconnected(CommunicationConnectEventHandlerArgs Arg)
        {
            // The log tag is built from a literal instead of reflection, unlike the other Add
            // methods; the resulting text is the same form.
            string strMyName = FunctionName("AddDisconnected");
            int dwRet = 0;
            try
            {
                lock (DisconnectedPool)
                {
                    if (DisconnectedPool != null)
                    {
                        DisconnectedPool.Add(Arg);
                        SendDelegate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, strMyName);
            }
            return dwRet;
        }
        /// <summary>
        /// FIFO removal under the DisconnectedPool lock; returns null when the pool is empty.
        /// </summary>
        public CommunicationConnectEventHandlerArgs GetFirstDisconnected()
        {
            string strMyName = FunctionName("GetFirstDisconnected");
            CommunicationConnectEventHandlerArgs Arg = null;
            try
            {
                lock (DisconnectedPool)
                {
                    if ((DisconnectedPool != null) && (DisconnectedPool.Count > 0))
                    {
                        Arg = DisconnectedPool[0];
                        DisconnectedPool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, strMyName);
            }
            return Arg;

        }

        #endregion

        // method Error
        #region

        private void SendError(int MaxLoopCounter)
        {
            // Errors get the largest per-pass quota (5). For example, with 7 errors queued, the
            // first pass raises 5, Job stays set because 2 remain, and the next pass raises the
            // last 2.
            int LoopCounter = MaxLoopCounter;
            try
            {
                while (LoopCounter > 0)
                {
                    CommunicationErrorEventHandlerArgs Arg = GetFirstError();
                    if (Arg != null)
                    {
                        // The new args copy Bundle, sErrorText and LastError from the queued
                        // entry.
                        if (CommunicationError != null)
                            CommunicationError(this, new CommunicationErrorEventHandlerArgs(Arg.Bundle, Arg.sErrorText, Arg.LastError));
                        Thread.Sleep(0);
                        LoopCounter--;
                    }
                    else
                        LoopCounter = 0;
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Queues an error for later dispatch and wakes MainLoop. The return value is 0 on every
        /// path.
        /// </summary>
        public int AddError(CommunicationErrorEventHandlerArgs Arg)
        {
            int dwRet = 0;
            try
            {
                lock (ErrorPool)
                {
                    if (ErrorPool != null)
                    {
                        ErrorPool.Add(Arg);
                        SendDelegate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return dwRet;
        }
        /// <summary>
        /// FIFO removal under the ErrorPool lock; returns null when the pool is empty.
        /// </summary>
        public CommunicationErrorEventHandlerArgs GetFirstError()
        {
            CommunicationErrorEventHandlerArgs ret = null;
            try
            {
                lock (ErrorPool)
                {
                    if ((ErrorPool != null) && (ErrorPool.Count > 0))
                    {
                        ret = ErrorPool[0];
                        ErrorPool.Remove(ret);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return ret;
        }

        #endregion

        // method Finish
        #region

        private void SendFinish(int MaxLoopCounter)
        {
            // Raises CommunicationTransferFinished once per queued entry, at most MaxLoopCounter
            // times in this pass.
            try
            {
                int LoopCounter = MaxLoopCounter;
                while (LoopCounter > 0)
                {
                    EventArgs Arg = GetFirstFinish();
                    if (Arg != null)
                    {
                        if (CommunicationTransferFinished != null)
                            CommunicationTransferFinished(this, new EventArgs());
                        Thread.Sleep(0);
                        LoopCounter--;
                    }
                    else LoopCounter = 0;
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));

            }
        }
        /// <summary>
        /// Queues a finish marker, wakes MainLoop, and writes an information log line. The return
        /// value is 0 on every path.
        /// </summary>
        public int AddFinish(EventArgs Arg)
        {
            int dwRet = 0;
            try
            {
                lock (FinishPool)
                {
                    if (FinishPool != null)
                    {
                        FinishPool.Add(Arg);
                        SendDelegate();
                        // Logged on the caller's thread at queue time, not when the event is
                        // actually raised.
                        _RalnotixLoggingClass.ApplLog.Information("transfer finish ", FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return dwRet;
        }
        public EventArgs GetFirstFinish()
        {
            EventArgs Arg = null;
            try
            {
                lock (FinishPool)
                {
                    if ((FinishPool != null) && (FinishPool.Count > 0))
                    {
                        Arg = FinishPool[0];
                        FinishPool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));

            }
            return Arg;
        }

        #endregion

        // method CommunicationProgress
        #region

        private void SendCommunicationProgress(int MaxLoopCounter)
        {
            // Copies ScreenId, Percent and totalPercent into new args before raising
            // CommunicationStatus.
            try
            {
                int LoopCounter = MaxLoopCounter;
                while (LoopCounter > 0)
                {
                    CommunicationProgressStatusEventHandlerArgs Arg = GetFirstCommunicationProgress();
                    if (Arg != null)
                    {
                        /*
                         * When Uploading Configuration transfer use this event
                         */
                        if (CommunicationStatus != null)
                            CommunicationStatus(this, new CommunicationProgressStatusEventHandlerArgs(Arg.ScreenId, Arg.Percent, Arg.totalPercent));
                        Thread.Sleep(0);
                        LoopCounter--;
                    }
                    else LoopCounter = 0;
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Called only from AddCommunicationProgress while it holds the pool lock. It scans entries
        /// still waiting, so it returns true only when an identical triple has been queued but not
        /// yet dispatched.
        /// </summary>
        private bool FindMatchInCommunicationProgress(CommunicationProgressStatusEventHandlerArgs Arg)
        {
            foreach (CommunicationProgressStatusEventHandlerArgs item in CommunicationProgressPool)
            {
                // All three values must match. For example, (screen A, 40, 10) and (screen A, 40,
                // 11) are both kept.
                if ((item.ScreenId == Arg.ScreenId) && (item.Percent == Arg.Percent) && (item.totalPercent == Arg.totalPercent))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Drops a progress update if an identical one is still waiting. For example, if (A, 50,
        /// 20) is queued twice before MainLoop runs, only one is raised. After it is dispatched,
        /// the same triple can be queued again. The return value is 0 on every path.
        /// </summary>
        public int AddCommunicationProgress(CommunicationProgressStatusEventHandlerArgs Arg)
        {
            int dwRet = 0;
            try
            {
                lock (CommunicationProgressPool)
                {
                    // Evaluated left to right, so the duplicate scan runs only when the pool
                    // exists.
                    if (CommunicationProgressPool != null && !FindMatchInCommunicationProgress(Arg))
                    {
                        CommunicationProgressPool.Add(Arg);
                        SendDelegate();
                        string ScreenName = string.Empty;
                        if (Arg != null)
                        {
                            ScreenName = string.Format("transfer status current - {0} Total - {1}", Arg.Percent.ToString(), Arg.totalPercent.ToString());
                        }
                        else
                        {
                            ScreenName = string.Format("transfer status");
                        }
                        // Only updates at 99 percent or more reach the information log, which
                        // keeps routine progress out of it.
                        if (Arg.Percent >= 99) _RalnotixLoggingClass.ApplLog.Information(ScreenName, FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return dwRet;
        }
        /// <summary>
        /// FIFO removal under the CommunicationProgressPool lock; returns null when the pool is
        /// empty.
        /// </summary>
        public CommunicationProgressStatusEventHandlerArgs GetFirstCommunicationProgress()
        {
            CommunicationProgressStatusEventHandlerArgs Arg = null;
            try
            {
                lock (CommunicationProgressPool)
                {
                    if ((CommunicationProgressPool != null) && (CommunicationProgressPool.Count > 0))
                    {
                        Arg = CommunicationProgressPool[0];
                        CommunicationProgressPool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return Arg;
        }

        #endregion

        // method TransferDone
        #region

        private void SendTransferDone(int MaxLoopCounter)
        {
            // Each dequeued entry raises CommunicationTransferDone with a new args object built
            // from its Bundle.
            try
            {
                int LoopCounter = MaxLoopCounter;
                while (LoopCounter > 0)
                {
                    CommunicationDoneEventHandlerArgs Arg = GetFirstTransferDone();
                    if (Arg != null)
                    {
                        /*
                         * uploaded specific screen finished, this event will happened only when need to continue with next screen
                         */
                        if (CommunicationTransferDone != null)
                            CommunicationTransferDone(this, new CommunicationDoneEventHandlerArgs(Arg.Bundle));
                        Thread.Sleep(0);
                        LoopCounter--;
                    }
                    else LoopCounter = 0;
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Queues a done event, wakes MainLoop, and logs the screen tag on the caller's thread. The
        /// return value is 0 on every path.
        /// </summary>
        public int AddTransferDone(CommunicationDoneEventHandlerArgs Arg)
        {
            int dwRet = 0;
            try
            {
                lock (TransferDonePool)
                {
                    if (TransferDonePool != null)
                    {
                        TransferDonePool.Add(Arg);
                        SendDelegate();
                        string ScreenName = string.Empty;
                        // Each link is checked in turn, so a missing Arg, Bundle or Tag produces
                        // the "Empty" text instead of an exception.
                        if (Arg != null && Arg.Bundle != null && Arg.Bundle.Tag != null)
                        {
                            ScreenName = string.Format("transfer done Screen name - {0}", Arg.Bundle.Tag.ToString());
                        }
                        else
                        {
                            ScreenName = string.Format("transfer done Screen name - Empty");
                        }
                        _RalnotixLoggingClass.ApplLog.Information(ScreenName, FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return dwRet;
        }
        /// <summary>
        /// FIFO removal under the TransferDonePool lock; returns null when the pool is empty.
        /// </summary>
        public CommunicationDoneEventHandlerArgs GetFirstTransferDone()
        {
            CommunicationDoneEventHandlerArgs Arg = null;
            try
            {
                lock (TransferDonePool)
                {
                    if ((TransferDonePool != null) && (TransferDonePool.Count > 0))
                    {
                        Arg = TransferDonePool[0];
                        TransferDonePool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));

            }
            return Arg;
        }

        #endregion

        // method Monitor
        #region

        private void SendMonitor(int MaxLoopCounter)
        {
            // Processed last in each MainLoop pass, with a quota of 4 entries.
            try
            {
                int LoopCounter = MaxLoopCounter;
                while (LoopCounter > 0)
                {
                    CommunicationMonitorEventHandlerArgs Arg = GetFirstMonitor();
                    if (Arg != null)
                    {
                        // With no subscriber, the entry is still removed and counted against the
                        // quota, and an error line is logged instead of the event being raised.
                        if (CommunicationMonitoring != null)
                            CommunicationMonitoring(this, new CommunicationMonitorEventHandlerArgs(Arg.sTextOut));
                        else
                        {
                            _RalnotixLoggingClass.ApplLog.Error("CommunicationMonitoring == null", FunctionName(MethodBase.GetCurrentMethod().Name));
                        }
                        Thread.Sleep(0);
                        LoopCounter--;
                    }
                    else LoopCounter = 0;
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Queues monitor text and wakes MainLoop. The return value is 0 on every path.
        /// </summary>
        public int AddMonitor(CommunicationMonitorEventHandlerArgs Arg)
        {
            int dwRet = 0;
            try
            {
                lock (MonitorPool)
                {
                    if (MonitorPool != null)
                    {
                        MonitorPool.Add(Arg);
                        SendDelegate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));

            }
            return dwRet;
        }
        /// <summary>
        /// FIFO removal under the MonitorPool lock; returns null when the pool is empty.
        /// </summary>
        public CommunicationMonitorEventHandlerArgs GetFirstMonitor()
        {
            CommunicationMonitorEventHandlerArgs Arg = null;
            try
            {
                lock (MonitorPool)
                {
                    if ((MonitorPool != null) && (MonitorPool.Count > 0))
                    {
                        Arg = MonitorPool[0];
                        MonitorPool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));

            }
            return Arg;
        }

        #endregion

        // method PartitionStatus
        #region

        private void SendPartitionStatus(int MaxLoopCounter)
        {
            // Raises CommunicationDeviceStatus with the sender only; the StatusPartitionArgs are
            // not passed to subscribers.
            try
            {
                int LoopCounter = MaxLoopCounter;
                while (LoopCounter > 0)
                {
                    StatusPartitionArgs Arg = GetFirstPartitionStatus();
                    // An entry whose IsAlarm() is false has already been removed by
                    // GetFirstPartitionStatus. It raises nothing and ends this pass, so any alarms
                    // behind it wait for the next pass.
                    if (Arg != null && Arg.IsAlarm() == true)
                    {
                        if (CommunicationDeviceStatus != null)
                            CommunicationDeviceStatus(this);
                        Thread.Sleep(0);
                        LoopCounter--;
                    }
                    else LoopCounter = 0;
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
        /// <summary>
        /// Queues a partition status and wakes MainLoop. The return value is 0 on every path.
        /// </summary>
        public int AddPartitionStatus(StatusPartitionArgs Arg)
        {
            int ret = 0;
            try
            {
                lock (PartitionStatusPool)
                {
                    if (PartitionStatusPool != null)
                    {
                        PartitionStatusPool.Add(Arg);
                        SendDelegate();
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));

            }
            return ret;
        }
        /// <summary>
        /// FIFO removal under the PartitionStatusPool lock; returns null when the pool is empty.
        /// </summary>
        public StatusPartitionArgs GetFirstPartitionStatus()
        {
            StatusPartitionArgs Arg = null;
            try
            {
                lock (PartitionStatusPool)
                {
                    if ((PartitionStatusPool != null) && (PartitionStatusPool.Count > 0))
                    {
                        Arg = PartitionStatusPool[0];
                        PartitionStatusPool.Remove(Arg);
                    }
                }
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return Arg;
        }

        #endregion
        #endregion

        #region Thread Management

        // method CountWattingDelegates
        #region

        public int CountWattingDelegates()
        {
            // Sums the eleven pool counts without taking their locks, so the total is a snapshot
            // that producers may change at once. MainLoop uses a result of 0 to decide whether to
            // reset Job.
            int iCount = 0;
            try
            {
                iCount += NotificationPool.Count;
                iCount += ConnectedPool.Count;
                iCount += DisconnectedPool.Count;
                iCount += CallbackPool.Count;
                iCount += ErrorPool.Count;
                iCount += FinishPool.Count;
                iCount += CommunicationProgressPool.Count;
                iCount += TransferDonePool.Count;
                iCount += PartitionStatusPool.Count;
                iCount += MonitorPool.Count;
                iCount += HandShakePool.Count;
            }
            catch (System.Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return iCount;
        }

        #endregion

        // method CloseMainLoopThread
        #region

        private void CloseMainLoopThread()
        {
            // The tag is computed before the try block so the catch can use it.
            string TheFunctionName = FunctionName(MethodBase.GetCurrentMethod().Name);
            try
            {
                if (ThreadMain != null)
                {
                    bool WaitSucceed = false;
                    if (ThreadWaitHandles != null)
                    {
                        // Asks MainLoop to return. Abort takes priority over Job in WaitAny, so
                        // the request is seen on the next wait even while work is queued.
                        ThreadWaitHandles[(int)PoolEvent.Abort].Set();
                        // MainLoop sets Aborted in its finally block, so a true result means the
                        // thread has left its loop. The wait is capped at 1000 ms.
                        WaitSucceed = ThreadWaitHandles[(int)PoolEvent.Aborted].WaitOne(1000);
                    }
                    if (!WaitSucceed && ThreadMain != null)
                    {
                        // Forced stop used only when the loop did not confirm in time, for example
                        // when a handler is still running.
                        ThreadMain.Abort();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures here go to the driver log, not the application log used elsewhere in
                // this class.
                _RalnotixLoggingClass.DrvLog.WriteLogError(TheFunctionName, (uint)0, ex.Message.ToString());
            }
        }

        #endregion

        // method MainLoop
        #region

        public void MainLoop(object Obj)
        {
            // The thread body. Each pass waits on the three handles, then either stops, drains a
            // quota from every non-empty pool, or re-arms Job after a timeout. Exceptions inside a
            // pass are logged and the loop continues. The finally block confirms the exit to
            // CloseMainLoopThread.
            try
            {
                // Exits after Dispose sets the flag, or through the Abort case's return.
                while (_disposed == false)
                {
                    int WaitIndex;
                    string text = null;
                    try
                    {
                        // Blocks up to TimeCount ms. The last argument (exitContext) is false.
                        WaitIndex = WaitHandle.WaitAny(ThreadWaitHandles, TimeCount, false);
                        switch (WaitIndex)
                        {
                            case (int)PoolEvent.Abort:
                                {
                                    // Clearing Abort before returning stops a later wait on the
                                    // same handles from seeing a stale stop request.
                                    ThreadWaitHandles[WaitIndex].Reset();
                                    return;
                                }
                            case (int)PoolEvent.Job:
                                {
                                    // The only place Job is reset. It stays signalled while any
                                    // pool holds entries, so WaitAny returns at once and passes
                                    // repeat until all pools are empty.
                                    if (CountWattingDelegates() == 0)
                                        ThreadWaitHandles[WaitIndex].Reset();
                                    else
                                    {
                                        // The fixed order sets priority within a pass:
                                        // notifications go first, and Disconnected and Monitor go
                                        // last. The number passed to each call is that pool's
                                        // quota per pass.
                                        if (NotificationPool.Count > 0)
                                            SendNotification(3);
                                        if (CallbackPool.Count > 0)
                                            SendCallback(1);
                                        if (HandShakePool.Count > 0)
                                            SendHandShake(2);
                                        if (ConnectedPool.Count > 0)
                                            SendConnected(2);
                                        // The pool counts here are read without locks. An entry
                                        // added just after a check is picked up on the next pass,
                                        // because its Add has set Job.
                                        if (ErrorPool.Count > 0)
                                            SendError(5);
                                        if (CommunicationProgressPool.Count > 0)
                                            SendCommunicationProgress(3);
                                        if (TransferDonePool.Count > 0)
                                            SendTransferDone(3);
                                        if (PartitionStatusPool.Count > 0)
                                            SendPartitionStatus(3);
                                        if (FinishPool.Count > 0)
                                            SendFinish(2);
                                        if (DisconnectedPool.Count > 0)
                                            SendDisconnected(2);
                                        if (MonitorPool.Count > 0)
                                            SendMonitor(4);
                                    }
                                }
                                break;
                            // After TimeCount ms with no signal, Job is set so the next pass
                            // re-checks every pool. An empty result then resets it again.
                            case WaitHandle.WaitTimeout:
                                {
                                    ThreadWaitHandles[(int)PoolEvent.Job].Set();
                                    break;
                                }
                            // Reached when Aborted (index 2) is signalled; no action is taken.
                            default:
                                {
                                    break;
                                }
                        }
                    }
                    catch (System.TimeoutException ex)
                    {
                        // Timeouts are logged as text naming the exception type; other exceptions
                        // go to the logger with the exception object.
                        text = string.Empty;
                        text = String.Format("{0}, In {1}", ex.Message.ToString(), typeof(System.TimeoutException));
                        _RalnotixLoggingClass.ApplLog.Error(text, FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                    catch (System.Exception ex)
                    {
                        _RalnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
                    }
                }
            }
            finally
            {
                // Runs for both exit paths: the Abort return and the end of the while loop after
                // Dispose.
                _RalnotixLoggingClass.DrvLog.WriteLogInfo(FunctionName(MethodBase.GetCurrentMethod().Name), 0, "Thread Aborted");
                // Signals CloseMainLoopThread's wait that the loop has ended.
                ThreadWaitHandles[(int)PoolEvent.Aborted].Set();
            }
        }

        #endregion

        // method SendDelegate
        #region

        private void SendDelegate()
        {
            // Called by every Add method while it holds that pool's lock. Setting an already-set
            // manual-reset event has no further effect, so repeated calls are harmless.
            ThreadWaitHandles[(int)PoolEvent.Job].Set();
            // Sleep cause opertunity to MainLoop thread
            Thread.Sleep(0);
        }

        #endregion

        #endregion

        #region IsDelegate*DelegateIsUse
        /// <summary>
        /// Each IsDelegate method reports whether the named event currently has at least one
        /// subscriber, read at the moment of the call.
        /// </summary>
        public bool IsDelegateCommunicationErrorIsUse()
        {
            if (CommunicationError != null) return true;
            else return false;
        }
        /// <summary>
        /// Reports on CommunicationCallback, the same event that
        /// IsDelegateCommunicationCallBackIsUse checks.
        /// </summary>
        public bool IsDelegateCommunicationCallbackIsUse()
        {
            if (CommunicationCallback != null) return true;
            else return false;
        }
        public bool IsDelegateCommunicationHandShakeIsUse()
        {
            if (CommunicationHandShake != null) return true;
            else return false;
        }
        public bool IsDelegateCommunicationConnectedIsUse()
        {
            if (CommunicationConnected != null) return true;
            else return false;
        }
        /// <summary>
        /// Same check as IsDelegateCommunicationCallbackIsUse; the two differ only in the case of
        /// one letter in the name.
        /// </summary>
        public bool IsDelegateCommunicationCallBackIsUse()
        {
            if (CommunicationCallback != null) return true;
            else return false;
        }
        public bool IsDelegateCommunicationDisconnectedIsUse()
        {
            if (CommunicationDisconnected != null) return true;
            else return false;
        }
        public bool IsDelegateCommunicationStatusIsUse()
        {
            if (CommunicationStatus != null) return true;
            else return false;
        }
        public bool IsDelegateCommunicationTransferDoneIsUse()
        {
            if (CommunicationTransferDone != null) return true;
            else return false;
        }
        public bool IsDelegateCommunicationNotificationIsUse()
        {
            if (CommunicationNotification != null) return true;
            else return false;
        }
        public bool IsDelegateCommunicationDeviceStatusIsUse()
        {
            if (CommunicationDeviceStatus != null) return true;
            else return false;
        }
        public bool IsDelegateCommunicationTransferFinishedIsUse()
        {
            if (CommunicationTransferFinished != null) return true;
            else return false;
        }
        /// <summary>
        /// When this returns false, queued monitor entries are still consumed, and SendMonitor logs
        /// an error for each one.
        /// </summary>
        public bool IsDelegateCommunicationMonitorIsUse()
        {
            if (CommunicationMonitoring != null) return true;
            else return false;
        }



        #endregion
    }
}
