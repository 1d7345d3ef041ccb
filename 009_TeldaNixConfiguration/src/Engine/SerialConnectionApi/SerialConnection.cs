/*
 * Drives a System.IO.Ports serial port for request/response traffic. Callers open it for a modem
 * or for a directly attached device, send bytes, and get replies through the OnRcv event. That
 * event is raised by a background thread started in the constructor. The thread waits on three
 * manual-reset events (abort, read, restart), which Open, Close and Dispose set and reset, and
 * then reads one byte at a time into a growing buffer. After each pass it checks the receive
 * filter set by SetReceiveParam: a byte count, a text pattern or a read timeout. On a hit it
 * raises OnRcv with a copy of the buffered bytes and empties the buffer. Open and Close serialize
 * on a static lock, and read errors go to OnErr.
 */
using System;
using System.Data;
using System.Configuration;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Diagnostics;

using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Engine.Error;
using System.IO.Ports;
using System.Threading;
using System.Reflection;

using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Engine.SerialConnectionApi
{
    public class SerialConnection : IDisposable
    {
        string ClassName = "SerialConnection";

        /// <summary>
        /// Starting size of both buffers. UpBuffer also grows in steps of this size while data
        /// arrives without a filter hit.
        /// </summary>
        const int ConstMinReadBufferSize = 4096;
        /// <summary>
        /// Accumulates received bytes until the filter fires; nUpBufferIndex counts the valid ones.
        /// </summary>
        byte[] UpBuffer = new byte[ConstMinReadBufferSize];
        /// <summary>
        /// Holds the text pattern, zero-filled past its end. A zero first byte turns the text
        /// trigger off.
        /// </summary>
        byte[] RcvFillterOnByte = new byte[ConstMinReadBufferSize];
        public enum eClearType { ClearAll, ClearSend, ClearRecv };
        public enum eEventFillterType { MaxByte, TextIdentified, TimeOut, Cancel };
        private enum eEventEnum { ThreadAbort, ThreadRead, ThreadReStart };
        /// <summary>
        /// Static, so the lock in Open and Close is shared by every SerialConnection in the
        /// process. Opening one port waits while another is being opened or closed.
        /// </summary>
        static int[] SyncParam = new int[1];//change lock  object mastering object to value type

        /// <summary>
        /// Prefixed with "COM" to form the port name, so 3 opens COM3. It is read only when Open
        /// creates the port.
        /// </summary>
        public int nPortId = 3;
        public int nBaudRate = 9600;
        public System.IO.Ports.StopBits nStop = System.IO.Ports.StopBits.One;
        public int nDataLen = 8;
        public const int RES_SUCCESS = 0;
        /// <summary>
        /// Static, so every constructor call replaces the logger for all instances.
        /// </summary>
        static RalnotixLoggingClass _RalnotixLoggingClass;
        internal System.IO.Ports.SerialPort CommObj;
        /// <summary>
        /// Backing delegate for OnErr, invoked by the receive thread.
        /// </summary>
        private SerialConnectionOnErrorEventHandler aj;
        /// <summary>
        /// Backing delegate for OnRcv, invoked by the receive thread.
        /// </summary>
        private SerialConnectionOnRcvEventHandler ak;
        /// <summary>
        /// Number of valid bytes in UpBuffer. It is reset to 0 after each OnRcv.
        /// </summary>
        int nUpBufferIndex = 0;
        int nRcvFillterOnByteAcualLength;
        /// <summary>
        /// The default of 1 makes every received byte raise OnRcv. A value of 0 or less disables
        /// the byte-count trigger.
        /// </summary>
        int nRcvOnMaxByte = 1;
        /// <summary>
        /// Serves both as the port ReadTimeout and as the WaitAny timeout in the receive loop.
        /// </summary>
        int nRcvTimeOut = -1;//-1 means Inf
        /// <summary>
        /// Set by Close so that read exceptions caused by closing the port are not reported through
        /// OnErr.
        /// </summary>
        bool CommObjClosing = false;
        public System.IO.Ports.Parity nParity;
        public Data.Device.Device _device;
        private bool _disposed;
        /// <summary>
        /// Written by the receive thread to record why the last OnRcv fired, and passed in the
        /// event args.
        /// </summary>
        public eEventFillterType eEventCauseType;
        public eClearType ClearType;

        Thread RcvThread;
        /// <summary>
        /// Indexed by eEventEnum: 0 is abort, 1 is read, 2 is restart. WaitAny reports the lowest
        /// signalled index, so abort wins over read, and read masks restart while both are set.
        /// </summary>
        ManualResetEvent[] ReadThreadWaitHandles;

        /// <summary>
        /// Public event that notifies the caller a if there is an error.
        /// </summary>
        public event SerialConnectionOnErrorEventHandler OnErr
        {
            add
            {
                SerialConnectionOnErrorEventHandler newHandler = aj;
                SerialConnectionOnErrorEventHandler currentHandler;

                // Lock-free add. It retries until no other thread replaced the delegate between
                // reading it and the CompareExchange, so concurrent subscriptions are not lost.
                do
                {
                    currentHandler = newHandler;
                    newHandler = (SerialConnectionOnErrorEventHandler)Delegate.Combine(currentHandler, value);
                    newHandler = System.Threading.Interlocked.CompareExchange<SerialConnectionOnErrorEventHandler>(ref aj, newHandler, currentHandler);
                } while ((object)newHandler != (object)currentHandler);
            }

            remove
            {
                SerialConnectionOnErrorEventHandler newHandler = aj;
                SerialConnectionOnErrorEventHandler currentHandler;

                // Removal uses the same retry. Removing a handler that is not subscribed leaves
                // the delegate unchanged.
                do
                {
                    currentHandler = newHandler;
                    newHandler = (SerialConnectionOnErrorEventHandler)Delegate.Remove(currentHandler, value);
                    newHandler = System.Threading.Interlocked.CompareExchange<SerialConnectionOnErrorEventHandler>(ref aj, newHandler, currentHandler);
                } while ((object)newHandler != (object)currentHandler);
            }
        }

        /// <summary>
        /// Public event that notifies the caller when received data matches the receive filter.
        /// </summary>
        public event SerialConnectionOnRcvEventHandler OnRcv
        {
            add
            {
                SerialConnectionOnRcvEventHandler newHandler = ak;
                SerialConnectionOnRcvEventHandler currentHandler;

                do
                {
                    currentHandler = newHandler;
                    newHandler = (SerialConnectionOnRcvEventHandler)Delegate.Combine(currentHandler, value);
                    newHandler = System.Threading.Interlocked.CompareExchange<SerialConnectionOnRcvEventHandler>(ref ak, newHandler, currentHandler);
                } while ((object)newHandler != (object)currentHandler);
            }
            remove
            {
                SerialConnectionOnRcvEventHandler newHandler = ak;
                SerialConnectionOnRcvEventHandler currentHandler;
                do
                {
                    currentHandler = newHandler;
                    newHandler = (SerialConnectionOnRcvEventHandler)Delegate.Remove(currentHandler, value);
                    newHandler = System.Threading.Interlocked.CompareExchange<SerialConnectionOnRcvEventHandler>(ref ak, newHandler, currentHandler);
                } while ((object)newHandler != (object)currentHandler);
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public void Dispose()
        {
            // Repeated calls return here, so the events, port and thread are torn down once.
            if (_disposed)
            {
                return;
            }
            _disposed = true;
            ReadThreadWaitHandles[(int)eEventEnum.ThreadRead].Reset();//Change state to Not triggered - responsible for reading in else
            ReadThreadWaitHandles[(int)eEventEnum.ThreadAbort].Set();//Change state to Triggered - responsible for Aborting infinite thread
            if (CommObj != null)
            {
                // Disposing directly skips the buffer discard and the IsOpen wait that Close
                // performs.
                CommObj.Dispose();
                CommObj = null;
            }
            if (RcvThread != null)
            {
                // Aborts the receive thread even if it is blocked in a read; the loop's
                // ThreadAbortException handler logs and breaks out.
                RcvThread.Abort();
            }
        }

        /// <summary>
        /// Full constructor for the SerialConnection class.
        /// </summary>
        public SerialConnection()
            : this(null) { }
        /// <summary>
        /// When no logger is passed, this falls back to one stored in the AppDomain under
        /// "LOG4NET". Every method logs through it, so one must be available.
        /// </summary>
        public SerialConnection(RalnotixLoggingClass RLC)
        {
            _RalnotixLoggingClass = RLC;
            if (_RalnotixLoggingClass == null)
            {
                //When Running as a server - there is not Form1 - must use a context

                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
            }
            // All three events start unsignalled, so the new thread idles in WaitAny until the
            // first Open sets restart.
            ReadThreadWaitHandles = new ManualResetEvent[] { new ManualResetEvent(false), new ManualResetEvent(false), new ManualResetEvent(false) };
            if (ReadThreadWaitHandles != null)
            {
                RcvThread = new Thread(RcvDataLoop);
                if (RcvThread != null)
                {
                    RcvThread.Priority = ThreadPriority.Highest;
                    // RcvDataLoop sleeps one second before its first wait.
                    RcvThread.Start(this);
                    RcvThread.Name = "SerialConnection.SeRcvThread";
                    RcvThread.IsBackground = true;
                }
            }
        }
        /// <summary>
        /// Builds "SerialConnection.&lt;name&gt;" for log entries, or an empty string if either
        /// part is null.
        /// </summary>
        string FunctionName(string funcNameIn)
        {
            string retS = string.Empty;
            if (ClassName != null && funcNameIn != null)
            {
                retS = string.Format("{0}.{1}", ClassName, funcNameIn);
            }
            return retS;
        }

        /// <summary>
        /// Shared body of OpenForModem and Open. Returns Ok on success. Returns
        /// DirectPortNumberNotValid when the COM port is absent or the attached hardware does not
        /// fit the device signature. Returns CouldNotOpenModemPort or CouldNotOpenDirectPort when
        /// an exception occurs.
        /// </summary>
        private Errors.GeneralErrorObj.tagAgilityError Open(bool ForModem)
        {
            string sExecFuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            Errors.GeneralErrorObj.tagAgilityError retffError = Errors.GeneralErrorObj.tagAgilityError.Ok;

            bool entered = false;
            try
            {
                // A timeout of -1 waits without limit. The finally block releases the lock on
                // every path, including the early returns below.
                entered = Monitor.TryEnter(SyncParam, -1);
                _RalnotixLoggingClass.DrvLog.WriteLogFuncName(sExecFuncName);
                string[] PortNames = System.IO.Ports.SerialPort.GetPortNames();
                string ModemPortName = "COM" + nPortId;

                //iterate and compare
                bool bPortExist = false;

                // Exact, case-sensitive match against the names the system reports. For example,
                // nPortId 3 needs "COM3" in the list.
                for (int i = 0; i < PortNames.Length; i++)
                {
                    if (PortNames[i].Equals(ModemPortName))
                    {
                        bPortExist = true;
                        break;
                    }
                }
                if (!bPortExist)
                {
                    StackTrace stackTrace = new StackTrace(new StackFrame(true));
                    StackFrame stackFrame = stackTrace.GetFrame(0);
                    string check = ModemPortName + " not found";

                    _RalnotixLoggingClass.DrvLog.WriteLogInfo(sExecFuncName, (ulong)stackFrame.GetFileLineNumber(), check);

                    retffError = Errors.GeneralErrorObj.tagAgilityError.DirectPortNumberNotValid;
                }
                else
                {
                    StackTrace stackTrace = new StackTrace(new StackFrame(true));
                    StackFrame stackFrame = stackTrace.GetFrame(0);
                    string check = ModemPortName + " Selected";

                    _RalnotixLoggingClass.DrvLog.WriteLogInfo(sExecFuncName, (ulong)stackFrame.GetFileLineNumber(), check);


                    // The port object is created only when none exists. Baud rate, parity, data
                    // bits or stop bits changed afterwards take effect only after Close discards
                    // it.
                    if (CommObj == null)
                    {
                        CommObj = new SerialPort(ModemPortName, this.nBaudRate, this.nParity, this.nDataLen, this.nStop);
                        CommObj.ReadTimeout = nRcvTimeOut;
                    }

                    if (ForModem)
                    {
                        CommObj.Handshake = Handshake.None;
                        CommObj.RtsEnable = true;
                        CommObj.DtrEnable = true;
                    }
                    else
                    {
                        // An unknown signature string makes Enum.Parse throw, which the catch
                        // turns into CouldNotOpenDirectPort.
                        Data.Device.TagSignature signature = (Data.Device.TagSignature)Enum.Parse(typeof(Data.Device.TagSignature), _device.Signature);

                        bool bDeviceFound = false;
                        // Queries WMI for serial-port instances and finds the one bound to this
                        // COM name. It then checks whether that instance name carries a fixed
                        // vendor and product id pair.
                        using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\WMI","SELECT * FROM MSSerial_PortName"))
                        using (ManagementObjectCollection results = searcher.Get())
                        foreach (var name in results)
                        {
                            string port = name["PortName"].ToString();
                            if (ModemPortName == port)
                            {
                                string devName = name["InstanceName"].ToString();
                                // Takes the four characters following "VID_", and below those
                                // following "PID_", in the instance name.
                                int devNameIndex = devName.IndexOf("VID_");
                                string vid_1 = devName.Substring(devNameIndex + 4);
                                string vid_1_2 = vid_1.Substring(0, 4);

                                int pid_1_index = devName.IndexOf("PID_");
                                string pid_1_2 = devName.Substring(pid_1_index + 4);
                                string pid_1_3 = pid_1_2.Substring(0, 4);

                                if ((vid_1_2 == "1FC9") && (pid_1_3 == "0094"))
                                {
                                    bDeviceFound = true;
                                    break;
                                }

                            }
                        }

                        // Hardware and signature must agree. A found device is accepted only for
                        // RP432MP, and RP432MP only when the device is found. Otherwise Open
                        // returns before opening the port.
                        if (bDeviceFound)
                        {
                            if (signature == Data.Device.TagSignature.RP432MP)
                            {
                                //OK
                            }
                            else
                            {
                                return Errors.GeneralErrorObj.tagAgilityError.DirectPortNumberNotValid;
                            }
                        }
                        else
                        {
                            if (signature == Data.Device.TagSignature.RP432MP)
                            {
                                return Errors.GeneralErrorObj.tagAgilityError.DirectPortNumberNotValid;
                            }
                            else
                            {
                                //OK
                            }
                        }

                        // RP432MP uses RTS/CTS handshaking with DTR raised; every other signature
                        // uses no handshake.
                        if (signature == Data.Device.TagSignature.RP432MP)
                        {
                            CommObj.DtrEnable = true;
                            CommObj.Handshake = Handshake.RequestToSend;
                        }
                        else
                        {
                            CommObj.Handshake = Handshake.None;
                        }
                    }
                    // An already open port is not reopened, but the buffers are still discarded
                    // and restart is still signalled.
                    if (CommObj.IsOpen == false)
                    {
                        CommObj.Open();
                    }
                    CommObjClosing = false;
                    Clear(eClearType.ClearAll);
                    // Restart makes the receive loop clear its temporary buffer and set the read
                    // event, after which it reads on every pass.
                    ReadThreadWaitHandles[(int)eEventEnum.ThreadReStart].Set();//Change state to Triggered
                }
            }
            catch (Exception ex)
            {
                StackTrace stackTrace = new StackTrace(new StackFrame(true));
                StackFrame stackFrame = stackTrace.GetFrame(0);
                _RalnotixLoggingClass.DrvLog.WriteLogError(sExecFuncName, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());


                if (ForModem)
                {
                    retffError = Errors.GeneralErrorObj.tagAgilityError.CouldNotOpenModemPort;
                }
                else
                {
                    retffError = Errors.GeneralErrorObj.tagAgilityError.CouldNotOpenDirectPort;
                }
            }
            finally
            {
                if (entered)
                {
                    System.Threading.Monitor.Exit(SyncParam);
                }
            }
            return retffError;
        }

        public Errors.GeneralErrorObj.tagAgilityError OpenForModem()
        {
            return Open(true);
        }

        public Errors.GeneralErrorObj.tagAgilityError Open()
        {
            return Open(false);
        }

        /// <summary>
        /// Closes the serial port and releases all allocated resources.
        /// </summary>
        /// <returns>Success.</returns>
        public Errors.Comunication.eSerialComm Close()
        {
            bool entered = false;
            try
            {
                entered = Monitor.TryEnter(SyncParam, -1);

                // Set before the port is touched, so the receive thread does not raise OnErr for
                // read failures caused by this close.
                CommObjClosing = true;
                ReadThreadWaitHandles[(int)eEventEnum.ThreadRead].Reset();//Change state to Not triggered - responsible for reading in else
                if (CommObj != null)
                {
                    if (CommObj.IsOpen)
                    {
                        Clear(eClearType.ClearAll);
                    }
                    CommObj.Close();
                    // Polls IsOpen at most four times with 500 ms sleeps (loopNo 3, 2, 1, 0),
                    // about two seconds, then disposes either way.
                    int loopNo = 3;
                    while (CommObj.IsOpen == true)
                    {
                        System.Threading.Thread.Sleep(500);
                        if (loopNo == 0)
                        {
                            break;
                        }
                        loopNo--;
                    }
                    CommObj.Dispose();
                    // Nulling the field makes the next Open build a fresh port with the current
                    // settings. It also makes the receive loop skip reads.
                    CommObj = null;

                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; Close returns Success in every case.
                _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), 261, ex.Message.ToString());
            }
            finally
            {
                if (entered)
                {
                    System.Threading.Monitor.Exit(SyncParam);
                }
            }
            return Errors.Comunication.eSerialComm.Success;
        }

        /// <summary>
        /// Writes only when a port object exists. With no port nothing is sent and Success is still
        /// returned. Exceptions from Write reach the caller.
        /// </summary>
        public Errors.Comunication.eSerialComm Send(byte[] ArrSend, int ArrSendLength)
        {
            if (CommObj != null)
            {
                CommObj.Write(ArrSend, 0, ArrSendLength);
            }
            return Errors.Comunication.eSerialComm.Success;
        }

        public Errors.Comunication.eSerialComm Clear(eClearType eType)
        {

            if (CommObj != null)
            {
                switch (eType)
                {
                    case eClearType.ClearAll:
                        CommObj.DiscardInBuffer();
                        CommObj.DiscardOutBuffer();
                        break;
                    case eClearType.ClearRecv:
                        CommObj.DiscardInBuffer();
                        break;
                    case eClearType.ClearSend:
                        CommObj.DiscardOutBuffer();
                        break;
                    // Reached only by a value outside the three named members.
                    default:
                        StackTrace stackTrace = new StackTrace(new StackFrame(true));
                        StackFrame stackFrame = stackTrace.GetFrame(0);

                        _RalnotixLoggingClass.DrvLog.WriteLogError(FunctionName(MethodInfo.GetCurrentMethod().Name), (ulong)stackFrame.GetFileLineNumber(), "Out Of Case");
                        break;
                }
            }
            return Errors.Comunication.eSerialComm.Success;
        }

        /// <summary>
        /// Runs on the background thread for the object's lifetime. Each pass waits for the read or
        /// restart event or the timeout, reads at most one byte and appends it to UpBuffer. It then
        /// checks the filter and may raise OnRcv, so handlers run on this thread, not the caller's.
        /// </summary>
        public void RcvDataLoop(object Obj)
        {
            string sExecFuncName = FunctionName(MethodInfo.GetCurrentMethod().Name);
            byte[] TempBuf = new byte[UpBuffer.Length];
            int nReadIndex = 0;
            int nReadCnt = 0;
            bool bTimedOut = false;

            Thread.Sleep(1000);
            while (_disposed == false)
            {
                bTimedOut = false;
                try
                {
                    // With no event set this blocks up to nRcvTimeOut. A timeout returns
                    // WaitHandle.WaitTimeout, which no case handles, and the read below still runs
                    // if the port is open. While the read event stays set, this returns at once on
                    // each pass.
                    int signalled = WaitHandle.WaitAny(ReadThreadWaitHandles, nRcvTimeOut, false);

                    switch (signalled)
                    {
                        case (int)eEventEnum.ThreadAbort:
                            // Raises ThreadAbortException here, which the catch below turns into
                            // leaving the loop.
                            RcvThread.Abort();
                            break;
                        case (int)eEventEnum.ThreadRead:
                            break;
                        case (int)eEventEnum.ThreadReStart:
                            ReadThreadWaitHandles[(int)eEventEnum.ThreadReStart].Reset();//Change state to Not triggered
                            nReadIndex = 0;
                            Array.Clear(TempBuf, 0, TempBuf.Length);
                            ReadThreadWaitHandles[(int)eEventEnum.ThreadRead].Set();//Change state to Triggered for Reading
                            break;
                    }
                    nReadCnt = 0;
                    if (CommObj != null)
                    {
                        if (CommObj.IsOpen)
                        {
                            // Reads one byte into TempBuf, blocking until a byte arrives or
                            // ReadTimeout expires; the latter throws TimeoutException.
                            nReadCnt = CommObj.Read(TempBuf, nReadIndex, 1);
                        }
                    }
                }
                catch (System.TimeoutException te)
                {
                    // Marks the cause as TimeOut so that the end of this pass can deliver whatever
                    // is buffered, even zero bytes.
                    nReadIndex = 0;
                    Array.Clear(TempBuf, 0, TempBuf.Length);
                    eEventCauseType = eEventFillterType.TimeOut;
                    bTimedOut = true;
                    _RalnotixLoggingClass.DrvLog.WriteLogError(sExecFuncName, 334, te.ToString());
                }
                catch (System.Threading.ThreadAbortException ex)
                {
                    if (CommObj != null)
                    {
                        _RalnotixLoggingClass.DrvLog.WriteLogError(sExecFuncName, 335, "TimeOut " + CommObj.ReadTimeout.ToString() + "," + ex.ToString());
                    }
                    break;
                }
                catch (Exception ex)
                {
                    // Errors during Close are ignored. Others are logged and reported through
                    // OnErr with eSerialComm.Unknown.
                    if (CommObjClosing == false)
                    {
                        StackTrace stackTrace = new StackTrace(new StackFrame(true));
                        StackFrame stackFrame = stackTrace.GetFrame(0);
                        _RalnotixLoggingClass.DrvLog.WriteLogError(sExecFuncName, (ulong)stackFrame.GetFileLineNumber(), ex.Message.ToString());
                        if (aj != null)
                        {
                            aj.Invoke(this, new SerialConnectionOnErrorEventArgs("Error", Errors.Comunication.eSerialComm.Unknown));
                        }
                    }
                }
                if (nReadCnt > 0)
                {
                    // Grows only when full. For example, a length of 4096 at index 4096 with one
                    // byte read becomes max(4097, 8192) = 8192.
                    if (nUpBufferIndex >= UpBuffer.Length)
                    {
                        int ResizeBufferIndex = Math.Max((nUpBufferIndex + nReadCnt), UpBuffer.Length + ConstMinReadBufferSize);
                        Array.Resize(ref UpBuffer, ResizeBufferIndex);
                        _RalnotixLoggingClass.DrvLog.WriteLogWarn(sExecFuncName, 0, "Resizing Up buffer to " + ResizeBufferIndex.ToString());
                    }

                    Array.Copy(TempBuf, 0, UpBuffer, nUpBufferIndex, nReadCnt);
                    nUpBufferIndex += nReadCnt;
                    nReadIndex = 0;
                    Array.Clear(TempBuf, 0, TempBuf.Length);
                }

                // The filter is checked on every pass, including passes where nothing was read.
                if (CheckFillterCondisionAgility())
                {
                    StackTrace stackTrace = new StackTrace(new StackFrame(true));
                    StackFrame stackFrame = stackTrace.GetFrame(0);

                    if (ak != null)
                    {
                        // The args copy the first nUpBufferIndex bytes, so handlers keep valid
                        // data after UpBuffer is cleared below.
                        ak.Invoke(this, new SerialConnectionOnRcvEventArgs(UpBuffer, nUpBufferIndex, eEventCauseType));
                    }
                    nUpBufferIndex = 0;
                    // Shrinks a buffer grown by a long reception back to 8192 bytes before
                    // clearing it.
                    if (UpBuffer.Length > 8192)
                    {
                        Array.Resize(ref UpBuffer, 8192);
                    }
                    Array.Clear(UpBuffer, 0, UpBuffer.Length);
                }
                else
                {
                    // No filter hit but the read timed out, so the partial buffer is delivered
                    // with cause TimeOut.
                    if (bTimedOut && eEventCauseType == eEventFillterType.TimeOut)
                    {
                        if (ak != null)
                        {
                            ak.Invoke(this, new SerialConnectionOnRcvEventArgs(UpBuffer, nUpBufferIndex, eEventCauseType));
                        }
                        nUpBufferIndex = 0;
                        Array.Clear(UpBuffer, 0, UpBuffer.Length);
                    }
                }
            }
            RcvThread.Abort();
        }

        /// <summary>
        /// Uses 16 as the ignore byte: a pattern match preceded by an odd run of byte 16 counts as
        /// escaped and is not reported.
        /// </summary>
        private bool CheckFillterCondisionAgility()
        {
            return CheckFillterCondision(16);
        }
        private bool CheckFillterCondision(
            byte ignoreAfter)
        {
            // The byte-count trigger comes first. With the default nRcvOnMaxByte of 1, any
            // buffered byte fires MaxByte before the pattern is checked.
            if (nRcvOnMaxByte > 0 && nUpBufferIndex >= nRcvOnMaxByte)
            {
                eEventCauseType = eEventFillterType.MaxByte;
                return true;
            }
            else if ((RcvFillterOnByte[0] != 0 && nRcvFillterOnByteAcualLength <= nUpBufferIndex))
            {
                // Tries each start position in the buffered data; the first match that is not
                // escaped is reported.
                for (int iPosStart = 0; iPosStart < nUpBufferIndex; iPosStart++)
                {
                    int iCnt = 0;//search for all string
                    for (iCnt = 0; iCnt < nRcvFillterOnByteAcualLength; iCnt++)
                    {
                        if (UpBuffer[iPosStart + iCnt] != RcvFillterOnByte[iCnt])
                            break;//for both index's it failed to find the correct string[continue with starting from next"0'th" index][outer loop]
                    }
                    if (iCnt == nRcvFillterOnByteAcualLength)//all string found
                    {
                        if (ignoreAfter == 0)
                        {
                            eEventCauseType = eEventFillterType.TextIdentified;
                            return true;
                        }

                        else//Ignore Sequence (e.g. > echo printout) 
                        {
                            // iPosStart + iCnt - posForIgnoreChar is iPosStart - 1, the byte just
                            // before the match. The condition holds when iPosStart is 1 or more; a
                            // match at the first position has no byte before it and is reported.
                            int posForIgnoreChar = nRcvFillterOnByteAcualLength + 1;
                            if (iPosStart + iCnt >= posForIgnoreChar)//avoid buffer underrun
                            {
                                // Example with pattern "OK", ignore byte 16 and no byte-count
                                // trigger. Buffer X,16,'O','K' matches at 2 with 16 before it; the
                                // run counts 1, which is odd, so scanning continues and finds
                                // nothing. Buffer X,16,16,'O','K' counts 2, which is even, and is
                                // reported as TextIdentified.
                                if (UpBuffer[iPosStart + iCnt - posForIgnoreChar] != ignoreAfter)
                                {
                                    eEventCauseType = eEventFillterType.TextIdentified;
                                    return true;
                                }
                                else
                                {
                                    _RalnotixLoggingClass.DrvLog.WriteLogInfo(FunctionName(MethodInfo.GetCurrentMethod().Name), 438, "Found Ignore bye");
                                    int NumberOfSignByte = 1;
                                    // Counts further consecutive ignore bytes walking backwards;
                                    // the walk stops before index 0.
                                    for (int iCnt2 = iPosStart + iCnt - posForIgnoreChar - 1; iCnt2 > 0; iCnt2--)
                                    {
                                        if (UpBuffer[iCnt2] != ignoreAfter)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            NumberOfSignByte++;

                                        }
                                    }
                                    if (NumberOfSignByte % 2 == 0)
                                    {
                                        eEventCauseType = eEventFillterType.TextIdentified;
                                        return true;
                                    }
                                }
                            }
                            else
                            {
                                eEventCauseType = eEventFillterType.TextIdentified;
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets all three triggers. Each char is stored as one byte with its high byte dropped, and
        /// at most 4096 are kept, while the length comes from the string. An empty string disables
        /// the text trigger. A changed timeout reaches an existing port at once; otherwise Open
        /// applies nRcvTimeOut when it creates the port.
        /// </summary>
        public void SetReceiveParam(int nTimeOutMSec, int nMaxByte, string OnStringRcv)
        {
            nRcvOnMaxByte = nMaxByte;
            Array.Clear(RcvFillterOnByte, 0, RcvFillterOnByte.Length);
            SetActualSizeToRcvFillterByteArray();
            for (int itval = 0; itval < RcvFillterOnByte.Length && itval < OnStringRcv.Length; itval++)
            {
                RcvFillterOnByte[itval] = (byte)OnStringRcv[itval];
            }

            nRcvFillterOnByteAcualLength = OnStringRcv.Length;
            if (nRcvTimeOut != nTimeOutMSec)
            {
                if (CommObj != null)
                {
                    CommObj.ReadTimeout = nTimeOutMSec;
                }
                nRcvTimeOut = nTimeOutMSec;
            }
        }
        /// <summary>
        /// Timeout-only variant, where 0 means infinite (-1). With no port object it does nothing,
        /// so nRcvTimeOut keeps its old value.
        /// </summary>
        public void SetReceiveParam(int nTimeOutMSec)
        {
            if (CommObj != null)
            {
                int val = -1;
                if (nTimeOutMSec != 0)
                {
                    val = nTimeOutMSec;
                }

                CommObj.ReadTimeout = val;
                nRcvTimeOut = CommObj.ReadTimeout;
            }
        }
        /// <summary>
        /// Byte variant. The pattern length is the count before the first zero byte, so {13, 10}
        /// gives length 2, and a pattern containing 0 is cut at that byte.
        /// </summary>
        public void SetReceiveParam(int nTimeOutMSec, int nMaxByte, byte[] OnByteRcv)
        {
            nRcvOnMaxByte = nMaxByte;
            Array.Clear(RcvFillterOnByte, 0, RcvFillterOnByte.Length);
            Array.Copy(OnByteRcv, RcvFillterOnByte, Math.Min(RcvFillterOnByte.Length, OnByteRcv.Length));
            SetActualSizeToRcvFillterByteArray();
            if (nRcvTimeOut != nTimeOutMSec)
            {
                if (CommObj != null)
                {
                    CommObj.ReadTimeout = nTimeOutMSec;
                }
                nRcvTimeOut = nTimeOutMSec;
            }
        }
        /// <summary>
        /// Restores the defaults: an event for every byte, no text pattern, infinite timeout.
        /// </summary>
        public void ResetFillter()
        {
            nRcvOnMaxByte = 1;
            Array.Clear(RcvFillterOnByte, 0, RcvFillterOnByte.Length);
            SetActualSizeToRcvFillterByteArray();
            nRcvTimeOut = -1;
            if (CommObj != null)
            {
                CommObj.ReadTimeout = nRcvTimeOut;
            }
        }
        /// <summary>
        /// Counts up to the first zero byte; an array with no zero gives 4096.
        /// </summary>
        private void SetActualSizeToRcvFillterByteArray()
        {
            int iCnt = 0;

            for (iCnt = 0; iCnt < RcvFillterOnByte.Length; iCnt++)
            {
                if (RcvFillterOnByte[iCnt] == 0)
                    break;
            }
            nRcvFillterOnByteAcualLength = iCnt;
        }

        /// <summary>
        /// Gets the number of received bytes that activates the OnSerialEvent. By default
        /// this value is one.
        /// </summary>
        public int ReceivedBytesThreshold
        {
            // Reads the port object directly, so this throws NullReferenceException when no port
            // exists.
            get { return CommObj.ReceivedBytesThreshold; }
        }

        /// <summary>
        /// Sets the number of received bytes that activates the OnSerialEvent. By default
        /// this value is one.
        /// </summary>
        public void ReceivedBytesThresholdSet(int Val)
        {
            CommObj.ReceivedBytesThreshold = Val;
        }
    }

    /// <summary>
    /// Invoked by SerialConnection on its receive thread.
    /// </summary>
    public delegate void SerialConnectionOnErrorEventHandler(object sender, SerialConnectionOnErrorEventArgs e);
    public delegate void SerialConnectionOnRcvEventHandler(object sender, SerialConnectionOnRcvEventArgs e);

    public class SerialConnectionOnErrorEventArgs : EventArgs
    {
        public string sErrorText;
        public int OutBuffArrByteLength;
        public Errors.Comunication.eSerialComm ErrorID;

        public SerialConnectionOnErrorEventArgs(string sErrText, Errors.Comunication.eSerialComm ErrorID)
        {
            sErrorText = sErrText;
            this.ErrorID = ErrorID;
        }

        /// <summary>
        /// Returns the same value as ErrorID.
        /// </summary>
        public Errors.Comunication.eSerialComm Resault
        {
            get { return ErrorID; }
        }
    }

    public class SerialConnectionOnRcvEventArgs : EventArgs
    {
        public byte[] BuffArrByte;
        public int BuffArrByteLength;
        public SerialConnection.eEventFillterType eEndEvent;

        /// <summary>
        /// Copies OutBuffArrByteLength bytes into a new array, so the args do not share the
        /// connection's buffer; a length of 0 gives an empty array.
        /// </summary>
        public SerialConnectionOnRcvEventArgs(byte[] OutBuffArrByte, int OutBuffArrByteLength, SerialConnection.eEventFillterType eEvent)
        {
            BuffArrByteLength = OutBuffArrByteLength;
            BuffArrByte = new byte[BuffArrByteLength];
            Array.Copy(OutBuffArrByte, BuffArrByte, Math.Min(OutBuffArrByteLength, BuffArrByte.Length));
            eEndEvent = eEvent;
        }
    }
}
