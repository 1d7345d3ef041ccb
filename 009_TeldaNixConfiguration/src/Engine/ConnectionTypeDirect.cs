/*
 * Drives a serial port through SerialConnection and hands the received bytes to callers either
 * synchronously or through an event. Open builds and opens the port and subscribes Serial_OnRcv.
 * Serial_OnRcv appends each non-empty chunk to the shared IoBuff and sets one of four
 * ManualResetEvents, chosen by how the chunk ended. While a Read call is running, the ReadSync
 * flag routes that signal to ReadWaitHandles so that Read drains IoBuff itself. Otherwise
 * ThreadWaitHandles wake the background MessageLoop thread, which drains IoBuff and raises
 * OnConnectionTypeRcv. Both paths stage data in ArrByteReadBuffer, and Open and Close on every
 * instance serialize on one static lock.
 */
using System;
using System.Threading;
using TeldaNix.Configuration.BaseClass;
using System.Reflection;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine.SerialConnectionApi;
using System.Collections;
using System.IO.Ports;

using static TeldaNix.Configuration.Engine.Error.Errors;

namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Owns at most one SerialConnection at a time plus a background thread that is started in the
    /// constructor, not in Open; Dispose closes the port and aborts that thread.
    /// </summary>
    public class ConnectionTypeDirect : IDisposable
    {
        String ModuleName;
        String ClassName;

        ConnectionOnErrorEvent co;
        /// <summary>
        /// Handlers are added with a compare-and-swap loop instead of a lock: the current delegate
        /// is read, combined with the new handler, and written back only if the field still holds
        /// what was read; if another thread changed it in between, the loop retries with the fresh
        /// value, so no concurrent subscription is lost.
        /// </summary>
        public event ConnectionOnErrorEvent OnConnectionTypeErr
        {
            add
            {
                ConnectionOnErrorEvent tempEH = this.co;
                ConnectionOnErrorEvent eh;
                do
                {
                    eh = tempEH;
                    ConnectionOnErrorEvent newEH = (ConnectionOnErrorEvent)System.Delegate.Combine(eh, value);
                    tempEH = System.Threading.Interlocked.CompareExchange(ref this.co, newEH, eh);
                }
                while ((object)tempEH != (object)eh);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that is not
            // subscribed leaves the list unchanged, and removing the last one sets the field back
            // to null.
            remove
            {
                ConnectionOnErrorEvent tempEH = this.co;
                ConnectionOnErrorEvent eh;
                do
                {
                    eh = tempEH;
                    ConnectionOnErrorEvent newEH = (ConnectionOnErrorEvent)System.Delegate.Remove(eh, value);
                    tempEH = System.Threading.Interlocked.CompareExchange(ref this.co, newEH, eh);
                }
                while ((object)tempEH != (object)eh);
            }
        }

        ConnectionOnRcvEvent cp;
        /// <summary>
        /// Raised only from MessageLoop, never from Read, with the bytes drained from IoBuff; it
        /// uses the same lock-free subscription loop as OnConnectionTypeErr.
        /// </summary>
        public event ConnectionOnRcvEvent OnConnectionTypeRcv
        {
            add
            {
                ConnectionOnRcvEvent tempEH = this.cp;
                ConnectionOnRcvEvent eh;
                do
                {
                    eh = tempEH;
                    ConnectionOnRcvEvent newEH = (ConnectionOnRcvEvent)System.Delegate.Combine(eh, value);
                    tempEH = System.Threading.Interlocked.CompareExchange(ref this.cp, newEH, eh);
                }
                while ((object)tempEH != (object)eh);
            }
            remove
            {
                ConnectionOnRcvEvent tempEH = this.cp;
                ConnectionOnRcvEvent eh;
                do
                {
                    eh = tempEH;
                    ConnectionOnRcvEvent newEH = (ConnectionOnRcvEvent)System.Delegate.Remove(eh, value);
                    tempEH = System.Threading.Interlocked.CompareExchange(ref this.cp, newEH, eh);
                }
                while ((object)tempEH != (object)eh);
            }
        }

        /// <summary>
        /// Runs MessageLoop; created once per instance in the constructor, so it outlives
        /// individual Open and Close calls.
        /// </summary>
        Thread MsgLoop;

        /// <summary>
        /// Slots 1, 2 and 3 are set by Serial_OnRcv for text-identified, timeout and max-byte
        /// endings, and slot 0 makes the waiter abort the message thread. Manual-reset events stay
        /// signalled until Reset, so each waiter resets the slot it woke on before draining.
        /// </summary>
        ManualResetEvent[] ThreadWaitHandles;
        /// <summary>
        /// Same slot layout, used instead of ThreadWaitHandles while ReadSync is true, so that a
        /// blocking Read, not MessageLoop, consumes the data.
        /// </summary>
        ManualResetEvent[] ReadWaitHandles;

        SerialConnection SerialConnPort;

        /// <summary>
        /// Static, so every construction overwrites it and all instances log through the most
        /// recently supplied logger.
        /// </summary>
        static RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// Shared between the serial callback thread, which appends, and whichever consumer drains
        /// it; IOBuffers takes its own lock on each call.
        /// </summary>
        public IOBuffers IoBuff;
        /// <summary>
        /// The _disposed check makes repeated calls do nothing. The port is closed before the
        /// thread is aborted; MessageLoop re-reads _disposed only after a wait returns, so Abort is
        /// what ends a thread that is blocked in WaitAny.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;

            Close();

            if (MsgLoop != null)
                MsgLoop.Abort();
        }

        /// <summary>
        /// Staging buffer that both Read overloads and MessageLoop drain IoBuff into, so one
        /// delivery is capped at 4096 bytes.
        /// </summary>
        byte[] ArrByteReadBuffer = new byte[4096];
        bool ReadSync;//tell if a read has synchronize function is inuse i.e. is the read function is inuse
        private bool _disposed;
        public Device _device = null;

        public ConnectionTypeDirect()
            :
            this(null)
        {
        }

        /// <summary>
        /// Falls back to the logger stored in the AppDomain under the key LOG4NET when none is
        /// passed. The message thread starts here, so receive events can be delivered as soon as a
        /// port is opened.
        /// </summary>
        public ConnectionTypeDirect(RalnotixLoggingClass RLC)
        {
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            _RalnotixLoggingClass = RLC;
            //if ralnotixLog == null try get from AppDomain
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }

            IoBuff = new IOBuffers(_RalnotixLoggingClass);

            ThreadWaitHandles = new ManualResetEvent[] {new ManualResetEvent(false), 
                                                                            new ManualResetEvent(false), 
                                                                            new ManualResetEvent(false),
                                                                            new ManualResetEvent(false)};

            ReadWaitHandles = new ManualResetEvent[] {new ManualResetEvent(false), 
                                                                            new ManualResetEvent(false), 
                                                                            new ManualResetEvent(false),
                                                                            new ManualResetEvent(false)};
            if (ThreadWaitHandles != null && ReadWaitHandles != null)
            {
                MsgLoop = new Thread(new ParameterizedThreadStart(MessageLoop));
                if (MsgLoop != null)
                {
                    MsgLoop.Start(this);
                    MsgLoop.Name = string.Format("{0}.MessageLoop", ClassName);
                    // A background thread does not keep the process alive at exit.
                    MsgLoop.IsBackground = true;
                }
            }
        }

        private string FunctionName(string funcNameIn)
        {
            string sFuncName = string.Empty;
            if (ClassName != null && funcNameIn != null)
                sFuncName = string.Format("{0}.{1}", ClassName, funcNameIn);
            return sFuncName;
        }

        /// <summary>
        /// Re-raises the port's error as OnConnectionTypeErr with this instance as the sender; the
        /// error is dropped when no handler is subscribed.
        /// </summary>
        private void Serial_OnErr(object sender, SerialConnectionOnErrorEventArgs e)
        {
            if (co != null)
                co(this, new ConnectionOnErrorEventArgs(e.sErrorText, e.ErrorID));
        }

        private void Serial_OnRcv(object sender, SerialConnectionOnRcvEventArgs RcvErg)
        {
            try
            {
                // Empty chunks are ignored, except for a timeout during a synchronous Read. That
                // case must still wake Read so it can return with whatever IoBuff holds, possibly
                // nothing, because Read waits with no timeout of its own.
                if (RcvErg.BuffArrByteLength > 0 || (ReadSync && RcvErg.eEndEvent == SerialConnection.eEventFillterType.TimeOut))
                {
                    // Data is appended before any handle is set, so the woken thread finds it in
                    // IoBuff.
                    if (RcvErg.BuffArrByteLength > 0)
                        IoBuff.Add(RcvErg.BuffArrByte, RcvErg.BuffArrByteLength);

                    // ReadSync selects the consumer: MessageLoop through ThreadWaitHandles, or a
                    // blocked Read through ReadWaitHandles. Any other end type leaves the bytes
                    // buffered without waking anyone.
                    if (!ReadSync)
                    {
                        switch (RcvErg.eEndEvent)
                        {
                            case SerialConnection.eEventFillterType.MaxByte:
                                ThreadWaitHandles[3].Set();
                                break;
                            case SerialConnection.eEventFillterType.TextIdentified:
                                ThreadWaitHandles[1].Set();
                                break;
                            case SerialConnection.eEventFillterType.TimeOut:
                                //if we got timeout fill the thread array
                                ThreadWaitHandles[2].Set();
                                break;
                        }
                    }
                    else
                    {
                        switch (RcvErg.eEndEvent)
                        {
                            case SerialConnection.eEventFillterType.TextIdentified:
                                ReadWaitHandles[1].Set();
                                break;
                            case SerialConnection.eEventFillterType.TimeOut:
                                //if we got timeout fill the thread array
                                ReadWaitHandles[2].Set();
                                break;
                            case SerialConnection.eEventFillterType.MaxByte:
                                //if we got maxByte chars fill the thread array
                                ReadWaitHandles[3].Set();
                                break;
                        }
                    }
                    // Yields the rest of the time slice so the woken thread can run.
                    Thread.Sleep(0);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged here rather than thrown back into SerialConnection's
                // callback; the line number comes from the frame's debug information and is 0 when
                // that is not available.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
        }

        #region Internal Methods
        /// <summary>
        /// Any previous port is closed first. The new SerialConnection is then built, subscribed
        /// and opened under the static SyncParam lock, and the result of its Open is returned.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(int nPort, int nBaudRate, Parity nParity, StopBits nStop, int nDataLen, Device device = null)
        {
            GeneralErrorObj.tagAgilityError Funcret = GeneralErrorObj.tagAgilityError.Unknown;

            bool bEnterCriticalSectionTaken = false;

            Close();//call close in case we are in a midl'e of the process

            try
            {
                // TryEnter with an infinite timeout blocks like Enter but records whether the lock
                // was taken, so finally exits only when it was; because the lock is static, Open
                // and Close calls on all instances run one at a time.
                bEnterCriticalSectionTaken = Monitor.TryEnter(SyncParam, Timeout.Infinite);

                SerialConnPort = new SerialConnection(_RalnotixLoggingClass);
                if (SerialConnPort != null)
                {
                    SerialConnPort.OnRcv += Serial_OnRcv;
                    SerialConnPort.OnErr += Serial_OnErr;
                    SerialConnPort.nPortId = nPort;
                    SerialConnPort.nBaudRate = nBaudRate;
                    SerialConnPort.nParity = nParity;
                    SerialConnPort.nStop = nStop;
                    SerialConnPort.nDataLen = nDataLen;
                    // An explicit device argument wins; otherwise the public _device field is
                    // used, and that may also be null.
                    SerialConnPort._device = device ?? _device;
                    Funcret = SerialConnPort.Open();
                    // On failure the half-open port is torn down; Close re-enters SyncParam, which
                    // works because Monitor locks are reentrant on the same thread, and finally
                    // still releases the outer hold.
                    if (Funcret != GeneralErrorObj.tagAgilityError.Ok)
                    {
                        Close();//if we cant open we close the connection
                        Console.Beep();
                        return Funcret;
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged, and the method returns Funcret as it stood, which is
                // Unknown if SerialConnPort.Open never returned.
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
            finally
            {
                if (bEnterCriticalSectionTaken)
                {
                    Monitor.Exit(SyncParam);
                }
            }
            return Funcret;
        }

        public GeneralErrorObj.tagAgilityError Open(string sPort, int nBaudRate, Parity nParity, StopBits nStop, int nDataLen)
        {
            int nPortId = 1;
            try
            {
                // Keeps only digit characters, stepping i back after each removal because the next
                // character has shifted into position i; for example "COM12" becomes "12", giving
                // port 12.
                for (int i = 0; i < sPort.Length; i++)
                {
                    if (char.IsDigit(sPort[i]) == false)
                    {
                        sPort = sPort.Remove(i, 1);
                        i--;
                    }
                }
                // A name with no digits leaves an empty string, which Convert.ToInt32 rejects; a
                // null name fails on sPort.Length, and a value too large for int overflows. All of
                // these land in the catch and return DirectPortNumberNotValid.
                nPortId = Convert.ToInt32(sPort);
            }
            catch (Exception e)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
                return GeneralErrorObj.tagAgilityError.DirectPortNumberNotValid;
            }

            // No device is passed, so the _device field applies.
            return Open(nPortId, nBaudRate, nParity, nStop, nDataLen, null);
        }

        /// <summary>
        /// Returns -1 when no port is open and 0 after tearing one down.
        /// </summary>
        public int Close()
        {
            bool bEnterCriticalSectionTaken = false;
            //if serial port was not successfuly open we will return
            if (SerialConnPort == null)
                return -1;
            try
            {
                bEnterCriticalSectionTaken = Monitor.TryEnter(SyncParam, Timeout.Infinite);
                // Handlers are detached before closing, so the closing port no longer reaches
                // Serial_OnRcv or Serial_OnErr.
                SerialConnPort.OnRcv -= Serial_OnRcv;
                SerialConnPort.OnErr -= Serial_OnErr;
                SerialConnPort.Close();
                SerialConnPort.Dispose();
            }
            finally
            {
                // Cleared in finally so the instance counts as closed even if Close or Dispose
                // throws; that exception still propagates, since there is no catch.
                SerialConnPort = null;
                if (bEnterCriticalSectionTaken)
                {
                    Monitor.Exit(SyncParam);
                }
            }
            return 0;
        }

        /// <summary>
        /// Passes the array and length to SerialConnection.Send; it does nothing when no port is
        /// open and always returns 0, so the result reports nothing about delivery.
        /// </summary>
        public int Write(byte[] ArrByteSend, int nArrByteSendLength)
        {
            if (SerialConnPort != null)
                SerialConnPort.Send(ArrByteSend, nArrByteSendLength);

            return 0;
        }

        public int Write(ArrayList dataSend)
        {
            // The ArrayList elements must be boxed bytes for CopyTo into a byte array; any other
            // element type makes the copy throw, and that exception reaches the caller.
            byte[] Ar = new byte[dataSend.Count];
            dataSend.CopyTo(Ar);

            if (SerialConnPort != null)
                SerialConnPort.Send(Ar, Ar.Length);
            return 0;
        }

        public int Read(byte[] ArrByteRead, int nArrByteReadLength, int nTimeOut, ref SerialConnection.eEventFillterType eEvent)
        {
            int nRcvSize = 0, nIdx;
            try
            {
                if (SerialConnPort == null)
                    return 0;
                // ReadSync is set before the filter is armed, so the data and the end signal go to
                // ReadWaitHandles rather than to MessageLoop.
                ReadSync = true;
                // The WaitAny below has no timeout of its own and relies on this receive timeout
                // producing a TimeOut event through Serial_OnRcv.
                SetReadFillter(nTimeOut);

                nIdx = (int)WaitHandle.WaitAny(ReadWaitHandles);

                // Each slot is reset before draining so the next Read waits for a new event; Get
                // removes at most min(4096, nArrByteReadLength) bytes. For example, with 25 bytes
                // buffered and a request of 10, Read returns 10 and the other 15 stay in IoBuff
                // for the next call.
                switch (nIdx)
                {
                    case 0:
                        MsgLoop.Abort();
                        break;
                    case 1:
                        ReadWaitHandles[nIdx].Reset();
                        eEvent = SerialConnection.eEventFillterType.TextIdentified;
                        nRcvSize = IoBuff.Get(ArrByteReadBuffer, Math.Min(ArrByteReadBuffer.Length, nArrByteReadLength));
                        break;
                    case 2:
                        ReadWaitHandles[nIdx].Reset();
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        nRcvSize = IoBuff.Get(ArrByteReadBuffer, Math.Min(ArrByteReadBuffer.Length, nArrByteReadLength));
                        break;
                    case 3:
                        ReadWaitHandles[nIdx].Reset();
                        eEvent = SerialConnection.eEventFillterType.MaxByte;
                        nRcvSize = IoBuff.Get(ArrByteReadBuffer, Math.Min(ArrByteReadBuffer.Length, nArrByteReadLength));
                        break;
                }

                // Copies from the staging buffer into the caller's array; the same count is
                // returned.
                Array.Copy(ArrByteReadBuffer, ArrByteRead, Math.Min(nRcvSize, nArrByteReadLength));
                ReadSync = false;
            }
            catch (Exception e)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodBase.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
            return Math.Min(nRcvSize, nArrByteReadLength);
        }

        public int Read(ref string sRead, int nTimeOut, ref SerialConnection.eEventFillterType eEvent)
        {
            int nRcvSize = 0, nIdx, nLoop;
            try
            {
                nRcvSize = 0;
                sRead = "";
                if (SerialConnPort == null)
                    return 0;
                ReadSync = true;

                SetReadFillter(nTimeOut);

                nIdx = (int)WaitHandle.WaitAny(ReadWaitHandles);

                switch (nIdx)
                {
                    case 0:
                        MsgLoop.Abort();
                        break;
                    case 1:
                        ReadWaitHandles[nIdx].Reset();
                        eEvent = SerialConnection.eEventFillterType.TextIdentified;
                        // Drains up to the full 4096-byte staging buffer; this overload takes no
                        // caller limit.
                        nRcvSize = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case 2:
                        ReadWaitHandles[nIdx].Reset();
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        nRcvSize = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case 3:
                        ReadWaitHandles[nIdx].Reset();
                        eEvent = SerialConnection.eEventFillterType.MaxByte;
                        nRcvSize = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                }

                // Each byte becomes the char with the same code, 0 to 255, with no text decoding,
                // so the string length equals the number of bytes read.
                for (nLoop = 0; nLoop < nRcvSize; nLoop++)
                {
                    sRead = sRead + ((char)ArrByteReadBuffer[nLoop]);
                }
                ReadSync = false;
            }
            catch (Exception e)
            {
                System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true));
                System.Diagnostics.StackFrame sf = st.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(FunctionName(MethodBase.GetCurrentMethod().Name)), (ulong)sf.GetFileLineNumber(), e.Message.ToString());
            }
            // sRead was emptied at entry, so a closed port, or an exception before any bytes are
            // appended, gives an empty string and 0.
            return sRead.Length;
        }

        /// <summary>
        /// These overloads forward the timeout, the maximum byte count and the end marker to
        /// SerialConnection.SetReceiveParam; they do nothing without an open port and always return
        /// 0.
        /// </summary>
        public int SetReadFillter(int nReadTimeOut, int nMaxChar, string sEndText)
        {
            if (SerialConnPort != null)
                SerialConnPort.SetReceiveParam(nReadTimeOut, nMaxChar, sEndText);

            return 0;
        }

        public int SetReadFillter(int nReadTimeOut, int nMaxChar, byte[] EndText)
        {
            if (SerialConnPort != null)
                SerialConnPort.SetReceiveParam(nReadTimeOut, nMaxChar, EndText);

            return 0;
        }

        public int SetReadFillter(int nReadTimeOut)
        {
            if (SerialConnPort != null)
                SerialConnPort.SetReceiveParam(nReadTimeOut);

            return 0;
        }
        #endregion

        #region Delegates Wrapper
        /// <summary>
        /// Runs on MsgLoop for the life of the instance and turns ThreadWaitHandles signals into
        /// OnConnectionTypeRcv events.
        /// </summary>
        public void MessageLoop(Object Obj)
        {
            int nRcvSize = 0;
            while (!_disposed)
            {
                try
                {
                    if (ThreadWaitHandles == null)
                    {
                        Thread.Sleep(1000);
                        _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(FunctionName(MethodBase.GetCurrentMethod().Name)), 0, "ThreadWaitHandles == NULL");
                        continue;
                    }
                    // Blocks with no timeout until Serial_OnRcv sets a slot outside a synchronous
                    // Read.
                    int nIdx = (int)WaitHandle.WaitAny(ThreadWaitHandles);

                    switch (nIdx)
                    {
                        case 0:
                            MsgLoop.Abort();
                            break;
                        case 1:
                            // Each case resets its slot, drains up to 4096 bytes from IoBuff into
                            // the staging buffer and raises the event with the byte count and end
                            // type; with no subscriber, the bytes are still removed from IoBuff
                            // and dropped.
                            ThreadWaitHandles[nIdx].Reset();
                            SerialConnection.eEventFillterType eEvent1 = SerialConnection.eEventFillterType.TextIdentified;
                            nRcvSize = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                            if (cp != null)
                                cp(this, new ConnectionOnRcvEventArgs(ArrByteReadBuffer, nRcvSize, eEvent1));
                            break;
                        case 2:
                            ThreadWaitHandles[nIdx].Reset();
                            SerialConnection.eEventFillterType eEvent2 = SerialConnection.eEventFillterType.TimeOut;
                            nRcvSize = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                            if (cp != null)
                                cp(this, new ConnectionOnRcvEventArgs(ArrByteReadBuffer, nRcvSize, eEvent2));
                            break;
                        case 3:
                            ThreadWaitHandles[nIdx].Reset();
                            SerialConnection.eEventFillterType eEvent3 = SerialConnection.eEventFillterType.MaxByte;
                            nRcvSize = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                            if (cp != null)
                                cp(this, new ConnectionOnRcvEventArgs(ArrByteReadBuffer, nRcvSize, eEvent3));
                            break;
                    }
                }
                catch (TimeoutException e)
                {
                    // A TimeoutException is logged as information and the loop keeps waiting; an
                    // abort or any other exception is logged as an error and ends the loop.
                    string sTemp = "TimeOut ";
                    sTemp += e.ToString();
                    _RalnotixLoggingClass.DrvLog.WriteLogInfo(FunctionName(FunctionName(MethodBase.GetCurrentMethod().Name)), 0, sTemp);
                }
                catch (ThreadAbortException e)
                {
                    _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(FunctionName(MethodBase.GetCurrentMethod().Name)), 0, e.ToString());
                    break;
                }
                catch (Exception e)
                {
                    _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(FunctionName(MethodBase.GetCurrentMethod().Name)), 0, e.ToString());
                    break;
                }
            }
            // The thread finishes by aborting itself, which raises ThreadAbortException on this
            // thread.
            MsgLoop.Abort();
        }

        /// <summary>
        /// return if the event OnConnectionTypeErr is in use
        /// </summary>
        /// <returns></returns>
        public bool IsDelegateOnConnectionTypeErrInUse()
        {
            // A null field means no handler is attached, since removing the last handler sets it
            // back to null.
            if (this.co != null)
                return true;
            return false;
        }

        /// <summary>
        /// return if the event OnConnectionTypeRcv is in use
        /// </summary>
        /// <returns></returns>
        public bool IsDelegateOnConnectionTypeRcvInUse()
        {
            if (this.cp != null)
                return true;
            return false;
        }
        #endregion

        /// <summary>
        /// One-element array used only as a lock object; being static, it is shared by every
        /// ConnectionTypeDirect.
        /// </summary>
        static int[] SyncParam = new int[1];
    }
}
