/*
 * Connects to a peer over TCP/IP, either as a client through SocketClient or as a listening host
 * through SocketServer, and turns the bytes it receives into read results and events. Socket
 * receive events feed Serial_OnRcv, which appends the bytes to UpBuffer, strips tunneling frames
 * when IsTunnelingMode is on and, once the max-byte or end-text filter is met, moves the data into
 * IoBuff and sets a wait handle. During a synchronous Read the handle it sets is in
 * ReadWaitHandles; otherwise it wakes the background MessageLoop thread, which the constructor
 * starts and which raises OnConnectionTypeRcv. In tunneling client mode, Open sends a handshake
 * after connecting and waits for Serial_OnRcv to decode the reply. Open and Close share a static
 * lock, and Dispose stops the message loop.
 */
using System;
using System.Text;
using TeldaNix.Configuration.Network;
using TeldaNix.Configuration.BaseClass;
using System.Reflection;
using System.Diagnostics;
using static TeldaNix.Configuration.Engine.Error.Errors;
using TeldaNix.Configuration.Common;
using System.Threading;
using TeldaNix.Configuration.Engine.SerialConnectionApi;
using System.Net;
using System.Collections;
using System.IO;
using System.Web;
using System.Web.Script.Serialization;
using System.Collections.Generic;

namespace TeldaNix.Configuration.Engine
{
    public class ConnectionTypeIP : IDisposable
    {
        /// <summary>
        /// Serial_OnRcv grows UpBuffer by at least this many bytes whenever incoming data would not
        /// fit.
        /// </summary>
        private const int ConstMinReadBufferSize = 4096;

        /// <summary>
        /// Read by Serial_OnRcv on every receive and copied into the SocketClient by Open. Set it
        /// before calling Open so that the handshake is sent and the frames are unwrapped.
        /// </summary>
        public bool IsTunnelingMode = false;
        /// <summary>
        /// Result of the last tunneling handshake. Serial_OnRcv writes it and the three-argument
        /// Open returns it once _handshakeReplyEvent fires.
        /// </summary>
        private GeneralErrorObj.tagAgilityError _globGeneralErr = GeneralErrorObj.tagAgilityError.Ok;
        /// <summary>
        /// While false, Serial_OnRcv parses incoming frames as a handshake reply rather than as
        /// command data. Open clears it before each handshake and Serial_OnRcv sets it once a whole
        /// reply has come.
        /// </summary>
        private bool _isHandshakeComplited = false;
        /// <summary>
        /// Used only by GetAccessToken. "GetToken" is appended to this URL, and CloudUser and
        /// CloudPass are sent as the request's network credentials.
        /// </summary>
        public string CloudAccessServiceURL;
        public string CloudUser;
        public string CloudPass;
        /// <summary>
        /// When true, the handshake sends a cloud access token from GetAccessToken instead of the
        /// fixed "RISCU" text.
        /// </summary>
        public bool CloudAdvancedAuthentication = false;

        /// <summary>
        /// Filled by JavaScriptSerializer from the token service's JSON reply. Open treats a Result
        /// of 0 as success and sends AccessToken in the handshake.
        /// </summary>
        [Serializable()]
        public class GetAccessTokenResponse
        {
            public int Result;
            public string AccessToken;
        }

        /// <summary>
        /// CheckFillterCondision stores which filter fired in eEventCauseType, and Serial_OnRcv
        /// maps TextIdentified, TimeOut and MaxByte to handle 1, 2 and 3. Read and MessageLoop
        /// report the cause with SerialConnection.eEventFillterType instead.
        /// </summary>
        public enum eEventFillterType : int { MaxByte, TextIdentified, TimeOut, Cancel }
        #region delegate Events

        /// <summary>
        /// OnConnectionTypeErr is raised from the status-change handlers, and OnConnectionTypeRcv
        /// and OnConnectionIncomming are raised on the MessageLoop thread. OnConnectionDisconnected
        /// is raised in host mode before the host socket is closed.
        /// </summary>
        public event ConnectionOnErrorEvent OnConnectionTypeErr;
        public event ConnectionOnRcvEvent OnConnectionTypeRcv;
        public event ConnectionOnIncommingEvent OnConnectionIncomming;
        public event ConnectionOnIncommingEvent OnConnectionDisconnected;
        #endregion


        /// <summary>
        /// _disposed is set first, so a second call returns at once and MessageLoop's while
        /// condition sees it.
        /// </summary>
        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;
           
            CloseMsgLoopThread();
        }

        /// <summary>
        /// Asks MessageLoop to stop and waits up to 1000 ms for its exit signal. If the signal does
        /// not come in time, the thread is aborted. The field is cleared either way, so a later
        /// call does nothing.
        /// </summary>
        private void CloseMsgLoopThread()
        {
            if (MsgLoopThread != null)
            {
                bool Finish = false;
                if (ThreadWaitHandles != null)
                {
                    // Index 6 is the stop request MessageLoop returns on, and index 7 is set after
                    // MessageLoop's while loop has ended.
                    ThreadWaitHandles[6].Set();
                    Finish = ThreadWaitHandles[7].WaitOne(1000);
                }

                if (!Finish) //ForceClose!
                    if (MsgLoopThread != null)
                        MsgLoopThread.Abort();

                MsgLoopThread = null;
            }

        }
    
        #region Private Fields

        Thread MsgLoopThread = null;
        /// <summary>
        /// Each instance has its own. Indices in use: 1 to 3 receive causes, 5 incoming
        /// connection, 6 stop request to MessageLoop, 7 MessageLoop's exit acknowledgement.
        /// </summary>
        ManualResetEvent[] ThreadWaitHandles = null; //Start, Exit
        /// <summary>
        /// Each instance has its own. Index 0 ends a Read and stops MessageLoop; 1 to 3 carry the
        /// receive cause as in ThreadWaitHandles.
        /// </summary>
        ManualResetEvent[] ReadWaitHandles = null; //Read Event, OnErr event
        /// <summary>
        /// Index 0 is set by either status-change handler and ends Open's 4 s wait.
        /// </summary>
        ManualResetEvent[] StatusChange = null;

        string _moduleName, _className; //For Logg

        string STR_CONNECTION_OPENED = "Connection Opened";
        string STR_CONNECTION_CLOSED = "Connection Closed";
        string STR_CONNECTION_ERROR = "Connection Error";

        SocketClient sc = null;
        SocketServer SocketHost = null;
        EndPoint remote_endpoint = null;
        /// <summary>
        /// Static, so every instance logs through the same object, and each constructor call
        /// replaces it for all instances.
        /// </summary>
        static private RalnotixLoggingClass _ralnotixLoggingClass = null;

        const int ConstReadBufferSize = 4096;
        /// <summary>
        /// Staging area that IoBuff.Get fills for Read and MessageLoop. ArrByteReadBufferPos holds
        /// how many bytes the last Get returned, so one delivery carries at most 4096 bytes.
        /// </summary>
        byte[] ArrByteReadBuffer = new byte[ConstReadBufferSize];
        int ArrByteReadBufferPos = 0;
        /// <summary>
        /// Queue between Serial_OnRcv, which adds each filtered block, and Read or MessageLoop,
        /// which take it out.
        /// </summary>
        public IOBuffers IoBuff = null;

        /// <summary>
        /// True only while a Read is waiting. It decides whether Serial_OnRcv signals
        /// ReadWaitHandles or ThreadWaitHandles.
        /// </summary>
        bool bReadSync = false; //true = Send and Wait ack
        /// <summary>
        /// nUpBufferIndex counts the valid bytes at the start of UpBuffer. In tunneling mode these
        /// can include the start of a frame whose remaining bytes have not come yet.
        /// </summary>
        int nUpBufferIndex = 0;
        byte[] UpBuffer = new byte[ConstReadBufferSize];

        //RevFillter
        byte[] RcvFillterOnByte = new byte[ConstReadBufferSize];
        /// <summary>
        /// nRcvOnMaxByte starts at 1, so with no filter set any single received byte triggers a
        /// MaxByte delivery. nRcvFillterOnByteAcualLength is the number of end-text bytes in
        /// RcvFillterOnByte.
        /// </summary>
        int nRcvOnMaxByte = 1, nRcvFillterOnByteAcualLength = 1, nRcvTimeOut = -1, nPort = 0;
        bool IsHost = false;

        /// <summary>
        /// Set by Serial_OnRcv when a whole handshake reply has been parsed. The three-argument
        /// Open resets it before sending and waits on it for up to 20 s.
        /// </summary>
        private ManualResetEvent _handshakeReplyEvent = new ManualResetEvent(false);

        /// <summary>
        /// Static lock object, so Open and Close are serialized across all instances, not just
        /// within one.
        /// </summary>
        static Int32[] SyncParam = new Int32[1];

        #endregion

        #region Public Properties

        /// <summary>
        /// Copied into the SocketClient on Open and sent as CPID in the token request. A CPID
        /// received in a tunneling frame that differs from it is only logged.
        /// </summary>
        public string StrCPID = "22400000010";

        private bool _disposed;
        public eEventFillterType eEventCauseType;

        /// <summary>
        /// Set to Opened by Open and OpenHost and to Closed by Close. Close returns at once while
        /// this is Closed.
        /// </summary>
        tagNetworkStatus _status = tagNetworkStatus.Closed;
        #endregion
        #region Constructor/Destructor

        // ------------------------  ctor ------------------------
        /// <summary>
        /// ctor
        /// </summary>
        public ConnectionTypeIP()
            : this(null)
        { }

        // ------------------------  ctor ------------------------
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="rlc">object of RalnotixLoggingClass</param>
        public ConnectionTypeIP(RalnotixLoggingClass rlc)
        {
            // Both names come from this constructor's reflection data. FunctionName prefixes log
            // entries with _className.
            _moduleName = MethodInfo.GetCurrentMethod().Module.Name;
            _className = MethodInfo.GetCurrentMethod().DeclaringType.Name;
            // Without a logger argument, the one stored in the AppDomain under "LOG4NET" is used.
            // Every method logs through it without checking for null.
            _ralnotixLoggingClass = rlc;
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            IoBuff = new IOBuffers(_ralnotixLoggingClass);

            // Eight handles, because MessageLoop waits on indices 0 to 7. Four read handles match
            // the indices that Read's switch handles.
            ThreadWaitHandles = new ManualResetEvent[] {    new ManualResetEvent(false), new ManualResetEvent(false),
                                                            new ManualResetEvent(false), new ManualResetEvent(false),
                                                            new ManualResetEvent(false), new ManualResetEvent(false),
                                                            new ManualResetEvent(false), new ManualResetEvent(false),
                                                        };
            ReadWaitHandles = new ManualResetEvent[] {  new ManualResetEvent(false),
                                                        new ManualResetEvent(false),
                                                        new ManualResetEvent(false),
                                                        new ManualResetEvent(false),
                                                        };

            if ((ThreadWaitHandles != null) && (ReadWaitHandles != null))
            {
                //Create and Start Recveive thread
                MsgLoopThread = new Thread(MessageLoop);
                // MessageLoop starts at once and blocks on the ThreadWaitHandles created just
                // above.
                if (MsgLoopThread != null)
                {
                    MsgLoopThread.Start(this);
                    MsgLoopThread.Name = "ConnectionTypeIP.MessageLoop";
                    MsgLoopThread.IsBackground = true;
                }
            }

            StatusChange = new ManualResetEvent[] { new ManualResetEvent(false), };


            
        }

        #endregion
        /// <summary>
        /// Builds "ClassName.method" for log entries. It returns an empty string when either name
        /// is null.
        /// </summary>
        public string FunctionName(string funcNameIn)
        {
            string funcName = String.Empty;
            if (_className != null && funcNameIn != null)
            {
                funcName = String.Format("{0}.{1}", _className, funcNameIn);
            }
            return funcName;
        }

        #region Private Event Handlers

        // ------------------------   Serial_OnErr  ------------------------
        /// <summary>
        /// Handler to "OnConnectionTypeErr" events that sent by OnConnectionTypeErr object
        /// </summary>
        private void Serial_OnErr(object sender, SerialConnectionOnErrorEventArgs e)
        {
            // Passes the serial error's text and ID on unchanged. With no subscribers, nothing
            // happens.
            if (this.OnConnectionTypeErr != null)
            {
                this.OnConnectionTypeErr(this, new ConnectionOnErrorEventArgs(e.sErrorText, e.ErrorID));
            }
        }

        /// <summary>
        /// Decodes one tunneling frame that starts at currentIndex. The frame is a 0x00 start byte,
        /// a 16-bit length, a CPID length byte, the CPID and then the payload; the length counts
        /// every byte after the 4-byte header. It returns the command bytes and moves currentIndex
        /// past the frame, or returns null. In handshake mode it only reads the result and checksum
        /// bytes, and always returns null.
        /// </summary>
        private byte[] UnPackageDataFromTunnelingMode(byte[] buffer, int len, out string cpid, out byte result, out byte checkSum, bool isHandshake, ref int currentIndex)
        { // Structure: [0x00][Len - HI][Len - LOW][CPID size][CPID as string][type command data][Result][Length]
            // Defaults kept when the matching bytes are never read. A handshake reply too short to
            // reach its result byte therefore keeps result 0x02.
            result = 0x02;
            checkSum = 0x00;
            cpid = "";
            if (len > buffer.Length)
                len = buffer.Length;
            // A missing header, wrong start byte or too-small length moves currentIndex to len so
            // that the caller's loop stops.
            if (currentIndex < 0 || currentIndex + 4 > len)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError("UnPackageDataFromTunnelingMode", 183, String.Format("frame header incomplete, len = {0}, currentIndex = {1}", len, currentIndex));
                currentIndex = len;
                return null;
            }
            if (buffer[currentIndex] != 0x00)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError("UnPackageDataFromTunnelingMode", 183, String.Format("bad start byte = {0}, len = {1}, currentIndex = {2}", (char)buffer[currentIndex], len, currentIndex));
                currentIndex = len;
                return null;
            }
            //Convert length from array to Int16 
            Int32 totalLenghtByte = BitConverter.ToInt16(buffer, currentIndex + 1);
            int lenCpid = buffer[currentIndex + 3];
            if (totalLenghtByte < (isHandshake ? 2 : 1))
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError("UnPackageDataFromTunnelingMode", 183, String.Format("bad frame length = {0}, len = {1}, currentIndex = {2}", totalLenghtByte, len, currentIndex));
                currentIndex = len;
                return null;
            }
            byte[] cpidToConvert = null;
            // The CPID is decoded only when more bytes were received than the header plus the CPID
            // length; otherwise cpid stays "".
            if ((len - 4) > (lenCpid + currentIndex))
            {
                cpidToConvert = new byte[lenCpid];
                Array.Copy(buffer, currentIndex + 4, cpidToConvert, 0, lenCpid);
                cpid = System.Text.Encoding.UTF8.GetString(cpidToConvert);
            }

            byte[] cmdData = null;
            // Example: a command frame with a 3-byte CPID, 3 payload bytes and a checksum has
            // length 7, so lenCmd = 7 - 1 - 3 = 3.
            int skipBytes = (isHandshake ? 2 : 1); //in handshake - no command just 1 byte result + 1 byte check sum. in command read - 1 byte check sum
            int lenCmd = totalLenghtByte - skipBytes - lenCpid;
            // Example: a reply with a 3-byte CPID has length 5 (CPID, result, checksum). The
            // result is then read at currentIndex + 4 + 5 - 2 = +7, and currentIndex ends on the
            // checksum at +8, not past it.
            if (isHandshake)
            {
                int realCmdPos = currentIndex + 4 + totalLenghtByte - 2;
                if (len  > (realCmdPos))
                    result = buffer[realCmdPos];
                currentIndex = realCmdPos + 1;
                if (currentIndex < len)
                    checkSum = buffer[currentIndex];
                if (checkSum != 0x00)
                {
                    byte calcCheckSum = SocketClient.CalcFrameCRC(buffer, currentIndex, 1);
                    if (checkSum != calcCheckSum)
                        _ralnotixLoggingClass.DrvLog.WriteLogDebug("UnPackageDataFromTunnelingMode", 183, "bad check sum on handshake calc= " + calcCheckSum + " packet=" + checkSum);
                }
            }
            else if (lenCmd > 0)
            {
                // Example: at currentIndex 0 with length 7 and CPID length 3, the frame ends at
                // 11. The payload is copied from 7 to 9, the checksum is read at 10, and
                // currentIndex becomes 11.
                int frameEnd = currentIndex + 4 + totalLenghtByte;
                // A command frame longer than the received bytes returns null with currentIndex
                // unchanged; Serial_OnRcv then keeps its buffer until the rest has come.
                if (frameEnd > len)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogError("UnPackageDataFromTunnelingMode", 183, String.Format("frame exceeds received data, frame length = {0}, len = {1}, currentIndex = {2}", totalLenghtByte, len, currentIndex));
                    return null;
                }
                cmdData = new byte[lenCmd];
                Array.Copy(buffer, 4 + lenCpid + currentIndex, cmdData, 0, lenCmd);
                checkSum = buffer[frameEnd - 1];
                // A checksum of 0 is not checked. A mismatch is only logged at debug level, and
                // the payload is still returned.
                if (checkSum != 0x00)
                {
                    byte calcCheckSum = SocketClient.CalcFrameCRC(buffer, currentIndex + 4 + totalLenghtByte - 1, currentIndex);
                    if (checkSum != calcCheckSum)
                        _ralnotixLoggingClass.DrvLog.WriteLogDebug("UnPackageDataFromTunnelingMode", 183, "bad check sum on handshake calc= " + calcCheckSum + " packet=" + checkSum);
                }
                currentIndex = currentIndex + 4 + totalLenghtByte;
            }
            return cmdData;
        }

        // ------------------------   Serial_OnRcv  ------------------------
        /// <summary>
        /// Handler to "Serial_OnRcv" events that sent by OnConnectionTypeRcv object
        /// </summary>
        private void Serial_OnRcv(object sender, SocketDataEventArgs RcvErg)
        {
            // Runs for every receive from the client or host socket. It buffers the bytes, unwraps
            // tunneling frames or finishes the handshake, then applies the read filter and wakes
            // either the waiting Read or MessageLoop. Any exception is logged and swallowed, and
            // whatever was buffered at that moment stays in UpBuffer.
            String FunctionNameLog = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                if (RcvErg.Buffer.Length > 0)
                {
                    //Resize upBuffer if needed
                    if (nUpBufferIndex + RcvErg.Buffer.Length > UpBuffer.Length)
                    {
                        // Grows to whichever is larger, the bytes needed or one more 4096-byte
                        // step. For example, at 4000 buffered bytes plus 200 received, the buffer
                        // grows from 4096 to max(4200, 8192) = 8192.
                        int NewSize = Math.Max(nUpBufferIndex + RcvErg.Buffer.Length, UpBuffer.Length + ConstMinReadBufferSize);
                        Array.Resize(ref UpBuffer, NewSize);
                        _ralnotixLoggingClass.DrvLog.WriteLogWarn(FunctionNameLog, 0, "Resizing Up buffer to " + NewSize.ToString());
                    }

                    Array.Copy(RcvErg.Buffer, 0, UpBuffer, nUpBufferIndex, RcvErg.Buffer.Length);
                    nUpBufferIndex += RcvErg.Buffer.Length;
                }
                if (IsTunnelingMode)
                {
                    // With fewer than 5 bytes, no frame header and payload can be complete, so the
                    // bytes wait for the next receive.
                    if (nUpBufferIndex < 5) return;
                    byte result = 0, checkSum = 0;
                    string cpid = "";
                    int currentIndexOfbuffer = 0;
                    byte[] newBufferForResult = null;
                    // Parses frames one after another from the start of the buffer. A frame that
                    // cannot be decoded moves the index to the end or leaves it in place, and both
                    // end the loop or the method below.
                    while (currentIndexOfbuffer + 1 < nUpBufferIndex)
                    {
                        int frameStart = currentIndexOfbuffer;
                        byte[] cmdData = UnPackageDataFromTunnelingMode(UpBuffer, nUpBufferIndex, out cpid, out result, out checkSum, !_isHandshakeComplited, ref currentIndexOfbuffer);
                        // Payloads of all the frames in this receive are joined in order into
                        // newBufferForResult. For example, frames carrying "AB" and "C" give
                        // "ABC".
                        if (_isHandshakeComplited && cmdData != null)
                        {
                            int currentPos = 0;
                            if (newBufferForResult == null)
                                newBufferForResult = new byte[cmdData.Length];
                            else
                            {
                                currentPos = newBufferForResult.Length;
                                Array.Resize(ref newBufferForResult, currentPos + cmdData.Length);
                                _ralnotixLoggingClass.DrvLog.WriteLogDebug(FunctionNameLog, 0, "command found and extracted :" + System.Text.Encoding.UTF8.GetString(cmdData));
                            }
                            Array.Copy(cmdData, 0, newBufferForResult, currentPos, cmdData.Length);
                        }
                        else if (_isHandshakeComplited)
                        {
                            // A frame whose header or length runs past the received bytes keeps
                            // everything buffered: the next receive appends the rest and all
                            // frames are parsed again from the start. Any other unparsable frame
                            // after the handshake drops everything buffered, including payloads
                            // already joined.
                            if (UpBuffer[frameStart] == 0x00 && (frameStart + 4 > nUpBufferIndex || frameStart + 4 + BitConverter.ToInt16(UpBuffer, frameStart + 1) > nUpBufferIndex))
                                return;
                            Array.Clear(UpBuffer, 0, nUpBufferIndex);
                            nUpBufferIndex = 0;
                            _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionNameLog, 0, "The command is incorrect structure or receive buffer is small (RECEIVE_MAX_SOCKET_LEN)");
                            return;
                        }

                    }
                    // result and cpid here come from the last frame parsed. A CPID mismatch is
                    // logged but does not reject the data.
                    if (!String.IsNullOrEmpty(cpid) && cpid != StrCPID)
                        _ralnotixLoggingClass.DrvLog.WriteLogDebug(FunctionNameLog, 0, "cpid not correct found=" + cpid + " panelID=" + StrCPID);
                    if (!_isHandshakeComplited)
                    {
                        // A reply whose length runs past the received bytes waits for the rest.
                        if (UpBuffer[0] == 0x00 && 4 + BitConverter.ToInt16(UpBuffer, 1) > nUpBufferIndex)
                            return;
                        // Any whole reply ends the handshake, whatever its result: the four listed
                        // codes map to specific errors, 0x43 to Ok and anything else to Unknown.
                        switch (result)
                        {
                            case 0x01:
                                _globGeneralErr = GeneralErrorObj.tagAgilityError.PanelNotConnected;
                                break;
                            case 0x02:
                                _globGeneralErr = GeneralErrorObj.tagAgilityError.AnotherPanelWithTheSameIDConnected;
                                break;
                            case 0x03:
                                _globGeneralErr = GeneralErrorObj.tagAgilityError.AccessTokenDoesNotMatch;
                                break;
                            case 0x04:
                                _globGeneralErr = GeneralErrorObj.tagAgilityError.AuthorizationWithoutAccessToken;
                                break;
                            default:
                                _globGeneralErr = result == 0x43 ? GeneralErrorObj.tagAgilityError.Ok : GeneralErrorObj.tagAgilityError.Unknown;
                                break;
                        }
                        _isHandshakeComplited = true;
                        _handshakeReplyEvent.Set();
                        Array.Clear(UpBuffer, 0, nUpBufferIndex);
                        nUpBufferIndex = 0;
                    }
                    else
                    {
                        // A last frame of which only the start byte has come is kept with the
                        // frames before it, as above.
                        if (newBufferForResult == null || (currentIndexOfbuffer < nUpBufferIndex && UpBuffer[currentIndexOfbuffer] == 0x00))
                            return;
                        Array.Clear(UpBuffer, 0, nUpBufferIndex);
                        nUpBufferIndex = 0;
                        // Only the joined payloads, without frame headers, stay in UpBuffer, so
                        // the filter below and IoBuff see plain command bytes.
                        Array.Copy(newBufferForResult, 0, UpBuffer, 0, newBufferForResult.Length);
                        nUpBufferIndex = newBufferForResult.Length;
                    }
                }
                //Check RCV conditions 
                if (CheckFillterCondision() && nUpBufferIndex > 0)
                {
                    //Handling
                    //- Syncronic Type:   Copy Cahe data to READ() buffer and set wait-Hanlde
                    //- Asyncronic Type: save in Buffers and set 'Rcv' wait-Hanlde
                    IoBuff.Add(UpBuffer, nUpBufferIndex);
                    nUpBufferIndex = 0;
                    // A buffer that grew for a large burst is brought back to 8192 bytes once its
                    // data has been handed to IoBuff.
                    if (UpBuffer.Length > 8192)
                        Array.Resize(ref UpBuffer, 8192);
                    Array.Clear(UpBuffer, 0, UpBuffer.Length);

                    // Only one handle is set for each delivery, chosen by the filter that fired,
                    // and IoBuff keeps the data until Read or MessageLoop takes it out.
                    if (!bReadSync)  //Asyncronic
                        switch (eEventCauseType)
                        {
                            case eEventFillterType.TextIdentified: ThreadWaitHandles[1].Set(); break;
                            case eEventFillterType.TimeOut: ThreadWaitHandles[2].Set(); break;
                            case eEventFillterType.MaxByte: ThreadWaitHandles[3].Set(); break;
                        }
                    else // Sync
                        switch (eEventCauseType)
                        {
                            case eEventFillterType.TextIdentified: ReadWaitHandles[1].Set(); break;
                            case eEventFillterType.TimeOut: ReadWaitHandles[2].Set(); break;
                            case eEventFillterType.MaxByte: ReadWaitHandles[3].Set(); break;
                        }
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                var sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionNameLog, (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
        }

        // ------------------------   sc_ServerConnectionStatusChange  ------------------------
        /// <summary>
        /// Handler to "ServerConnectionStatusChange" events that sent by the SocketClient object
        /// </summary>
        private void sc_ServerConnectionStatusChange(object sender, NetworkEventArgs e)
        {
            String FunctionNameLog = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                // Client mode only; host events arrive through
                // SocketHost_ClientConnectionStatusChange.
                if (!IsHost)
                {
                    var st = new StackTrace(new StackFrame(true));
                    var sf = st.GetFrame(0);
                    if (sc == null)
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionNameLog, 0, "SocketClient sc = null;");
                        return;
                    }
                    if (sc.Status == tagNetworkStatus.Opened)
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLog, (ulong)sf.GetFileLineNumber(), STR_CONNECTION_OPENED);
                    }
                    else if (sc.Status == tagNetworkStatus.Closed)
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLog, (ulong)sf.GetFileLineNumber(), STR_CONNECTION_CLOSED);
                    }
                    else if (sc.Status == tagNetworkStatus.Error)
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLog, (ulong)sf.GetFileLineNumber(), STR_CONNECTION_ERROR);
                        if (this.OnConnectionTypeErr != null)
                        {
                            // Any Error status is reported to subscribers with the
                            // IPDestinationAddressNotValid ID, whatever its cause.
                            this.OnConnectionTypeErr(this, new ConnectionOnErrorEventArgs(e.Status.ToString(), Comunication.eSerialComm.IPDestinationAddressNotValid));
                        }
                    }
                    // This ends the 4 s wait in the two-argument Open on any status, whether
                    // Opened, Closed or Error. Open then checks for Opened itself.
                    StatusChange[0].Set();
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionNameLog, 0, ex.ToString());
            }
        }

        // ------------------------   SocketHost_ClientConnectionStatusChange  ------------------------
        /// <summary>
        /// Handler to "ClientConnectionStatusChange" events that sent by the SocketServer object
        /// </summary>
        private void SocketHost_ClientConnectionStatusChange(object sender, ClientConnectionStatusChangeEventArgs e)
        {
            String FunctionNameLog = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);
			// Host mode only. remote_endpoint is overwritten on every status change, so Write
			// sends to the client of the latest event.
			if (IsHost)
            {
                var st = new StackTrace(new StackFrame(true));
                var sf = st.GetFrame(0);
                remote_endpoint = e.EndPoint;
                if (SocketHost.GetStatus(nPort) == tagNetworkStatus.Opened)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLog, (ulong)sf.GetFileLineNumber(), STR_CONNECTION_OPENED);
                    // MessageLoop takes index 5 and raises OnConnectionIncomming with this
                    // endpoint.
                    ThreadWaitHandles[5].Set();
                }
                else if (SocketHost.GetStatus(nPort) == tagNetworkStatus.Closed)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLog, (ulong)sf.GetFileLineNumber(), STR_CONNECTION_CLOSED);
                    if (this.OnConnectionDisconnected != null)
                    {
                        this.OnConnectionDisconnected(this, new ConnectionOnIncommingEventArgs(remote_endpoint.ToString()));
                    }
                    // Subscribers hear of the disconnect before Close unbinds the port and
                    // disposes the server.
                    Close();

                }
                else if (SocketHost.GetStatus(nPort) == tagNetworkStatus.Error)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLog, (ulong)sf.GetFileLineNumber(), STR_CONNECTION_ERROR);
                    if (this.OnConnectionTypeErr != null)
                    {
                        this.OnConnectionTypeErr(this, new ConnectionOnErrorEventArgs(STR_CONNECTION_ERROR, Comunication.eSerialComm.Unknown));
                    }
                }
                StatusChange[0].Set();
            }
        }

        #endregion
        /// <summary>
        /// Binds a SocketServer on Port and returns Ok, or CouldNotOpenGprsPort if binding fails or
        /// throws. Incoming clients are then reported through
        /// SocketHost_ClientConnectionStatusChange. When a host already exists, Close is called
        /// before a new one is made.
        /// </summary>
        public GeneralErrorObj.tagAgilityError OpenHost(String Host, Int32 Port)
        {
            String FunctionNameLog = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);
            GeneralErrorObj.tagAgilityError RetErr = GeneralErrorObj.tagAgilityError.Unknown;
            try
            {
                if (SocketHost != null)
                    Close();
                SocketHost = new SocketServer(Host, _ralnotixLoggingClass);

                if (SocketHost != null)
                {
                    _ralnotixLoggingClass.DrvLog.WriteLogInfo(FunctionNameLog, 269, String.Format("Open Host IP {0} Port {1}", Host, Port));

                    Thread.Sleep(100);
                    // bind to the event received
                    SocketHost.DataReceived += this.Serial_OnRcv;
                    SocketHost.ClientConnectionStatusChange += SocketHost_ClientConnectionStatusChange;

                    // Cleared before binding so that only status changes from this host can signal
                    // it.
                    StatusChange[0].Reset();

                    nPort = Port;
                    if (SocketHost.Bind((Int32)nPort) == tagNetworkStatus.Error)
                    {
                        Close();
                        RetErr = GeneralErrorObj.tagAgilityError.CouldNotOpenGprsPort;
                    }
                    else
                    {
                        // open the port
                        ThreadWaitHandles[5].Reset();
                        _status = tagNetworkStatus.Opened;
                        RetErr = GeneralErrorObj.tagAgilityError.Ok;
                    }
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                var sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionNameLog, (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
                RetErr = GeneralErrorObj.tagAgilityError.CouldNotOpenGprsPort;
            }
            return RetErr;
        }
        /// <summary>
        /// Resolves TargetHost and opens either a host (Host true) or a client. A client in
        /// tunneling mode then runs the handshake and returns its result. IsHost is set here and
        /// decides what Write and Close act on afterwards.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(String TargetHost, Int32 TargetPort, Boolean Host)
        {
            IPAddress targetIp = null;
            try
            {
                // The first resolved address is used, and it may be IPv6. If resolution fails, the
                // error is logged and TargetHost is used as given.
                var hostEntry = Dns.GetHostAddresses(TargetHost);
                if (hostEntry.Length > 0)
                {
                    IPAddress.TryParse(hostEntry[0].ToString(), out targetIp);
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                var sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(MethodInfo.GetCurrentMethod().Name, (ulong)sf.GetFileLineNumber(), ex.ToString());
            }

            if (targetIp != null)
                TargetHost = targetIp.ToString();

            if (Host)
            {
                IsHost = true;
                return OpenHost(TargetHost, TargetPort);
            }
            IsHost = false;
            // The two-argument Open does not change IsHost, so this method is what switches
            // between host and client mode.
            var connectiontype = Open(TargetHost, TargetPort);
            // The handshake runs only when the connect result equals the enum's zero value.
            if (IsTunnelingMode && connectiontype == 0)
            {
               
                _globGeneralErr = GeneralErrorObj.tagAgilityError.Ok;
                // Cleared before sending so the reply is parsed as a handshake rather than command
                // data, and the wait below cannot see an earlier reply nor the kept bytes of a
                // frame cut off on the last connection.
                _isHandshakeComplited = false;
                _handshakeReplyEvent.Reset();
                Array.Clear(UpBuffer, 0, nUpBufferIndex);
                nUpBufferIndex = 0;
                string str;
                if (!CloudAdvancedAuthentication)
                {
                    // Plain handshake: five ASCII bytes sent with the handshake flag set on the
                    // client.
                    str = "RISCU";
                    Write(Encoding.UTF8.GetBytes(str), str.Length, true);
                }
                else
                {
                    // An exception from GetAccessToken is logged there and rethrown out of this
                    // method.
                    GetAccessTokenResponse rspn = GetAccessToken();
                    if (rspn.Result != 0 /*CTokenResult.eOk */)
                    {
                        return GeneralErrorObj.tagAgilityError.CloudAccessError;
                    }
                    else
                    {
                        // The token is sent after one length byte. For example, "abc" is sent as
                        // 0x03 'a' 'b' 'c'.
                        List<byte> cmd = new List<byte>(Encoding.UTF8.GetBytes(rspn.AccessToken));
                        cmd.Insert(0, (byte)rspn.AccessToken.Length);
                        Write(cmd.ToArray(), cmd.Count, true);
                    }
                }
                // A timeout gives TimeOut; otherwise the code set by Serial_OnRcv is
                // returned.
                bool bSuccess = _handshakeReplyEvent.WaitOne(20000);
                connectiontype = (GeneralErrorObj.tagAgilityError)(bSuccess ? _globGeneralErr : GeneralErrorObj.tagAgilityError.TimeOut);
            }
            return connectiontype;
        }

        /// <summary>
        /// POSTs the panel CPID as JSON to the cloud token service with the configured credentials
        /// and a 20 s timeout, then deserializes the reply. Failures are logged and rethrown to
        /// Open.
        /// </summary>
        private GetAccessTokenResponse GetAccessToken()
        {
            try
            {
                string tokenUrl = CloudAccessServiceURL + (CloudAccessServiceURL.EndsWith("/") ? "GetToken" : "/GetToken");
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                WebRequest request = WebRequest.Create(tokenUrl);
                if (request != null)
                {
                    request.Method = "POST";
                    request.Timeout = 20000;
                    request.ContentType = "application/json";
                    request.Credentials = new NetworkCredential(CloudUser, CloudPass);
                    using (Stream requestStream = request.GetRequestStream())
                    {
                        using (StreamWriter writer = new StreamWriter(requestStream))
                        {
                            // Serialize quotes and escapes the CPID, giving for example {CPID:
                            // "22400000010"}.
                            var json = "{CPID: " + serializer.Serialize(StrCPID) + "}";
                            writer.Write(json);
                        }
                    }
                    using (Stream responseStream = request.GetResponse().GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(responseStream))
                        {
                            string result = reader.ReadToEnd();
                            return serializer.Deserialize<GetAccessTokenResponse>(result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name), 0, ex.ToString());
                throw;

            }
            return null;
        }

        /// <summary>
        /// XORs the first len bytes together and then inverts the result. For example, {0x01, 0x02}
        /// gives 0x03 ^ 0xFF = 0xFC. buffer[0] is always read, so the buffer needs at least one
        /// byte even when len is 0.
        /// </summary>
        private byte CalcFrameCRC(byte[] buffer, int len)
        {
            byte crc = buffer[0];
            for (int CRCIndex = 1; CRCIndex < len; ++CRCIndex)
            {
                crc = (byte)(crc ^ (buffer[CRCIndex]));
            }
            crc = (byte)(crc ^ 0xFF);
            return crc;
        }

        /// <summary>
        /// Replaces any existing client with a new SocketClient, starts connecting and waits for
        /// the first status change. It returns Ok only if the client reports Opened within 4 s;
        /// exceptions are logged and give CouldNotOpenTcpipPort.
        /// </summary>
        public GeneralErrorObj.tagAgilityError Open(String TargetHost, Int32 TargetPort)
        {
            // Stays CouldNotOpenTcpipPort unless the client reports Opened within 4 s of sc.Open.
            GeneralErrorObj.tagAgilityError RetErr = GeneralErrorObj.tagAgilityError.CouldNotOpenTcpipPort;
            Boolean TakeSem = false;
            try
            {
                // With a timeout of -1, TryEnter waits without limit. Close takes the same lock
                // again inside this method, which Monitor allows on the same thread.
                TakeSem = Monitor.TryEnter(SyncParam, -1);
                if (sc != null)
                {
                    sc.Disconnect();
                    Close();
                }
                sc = new SocketClient(TargetHost, TargetPort, _ralnotixLoggingClass);
                // These settings are copied now, so changing IsTunnelingMode or StrCPID later does
                // not reach this client.
                sc.IsTunnelingMode = this.IsTunnelingMode;
                sc.StrCPID = this.StrCPID;
                if (sc != null)
                {
                    Thread.Sleep(100);
                    // bind to the event received
                    sc.DataReceived += this.Serial_OnRcv;
                    sc.ServerConnectionStatusChange += this.sc_ServerConnectionStatusChange;
                    // Reset after subscribing and before sc.Open, so a status change raised during
                    // connecting is caught and one from an earlier client is not.
                    StatusChange[0].Reset();

                    // open the port
                    sc.Open(TargetHost, TargetPort);
                    if (WaitHandle.WaitAny(StatusChange, 4000, false) == 0 && sc.Status == tagNetworkStatus.Opened)
                    {
                        _status = tagNetworkStatus.Opened;
                        RetErr = GeneralErrorObj.tagAgilityError.Ok;
                    }
                }
            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                var sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
            finally
            {
                if (TakeSem) Monitor.Exit(SyncParam);
            }
            return RetErr;
        }
        /// <summary>
        /// Releases whichever socket matches the current IsHost: it unbinds the host port or
        /// disconnects the client, unsubscribes this instance's handlers and disposes the socket.
        /// It always returns 0; exceptions are logged.
        /// </summary>
        public int Close()
        {
            Boolean TakeSem = false;
            try
            {
                TakeSem = Monitor.TryEnter(SyncParam, -1);
                if (_status == tagNetworkStatus.Closed)
                    return 0;

                if (IsHost)
                {
                    if (SocketHost != null)
                    {
                        SocketHost.Unbind(nPort);
                        // unbind the events
                        if (SocketHost.IsDelegateDataReceivedInUse())
                        { SocketHost.DataReceived -= this.Serial_OnRcv; }
                        if (SocketHost.IsDelegateClientConnectionStatusChangeInUse())
                        { SocketHost.ClientConnectionStatusChange -= SocketHost_ClientConnectionStatusChange; }
                        SocketHost.Dispose();
                        SocketHost = null;
                    }
                }
                else
                {
                    if (sc != null)
                    {
                        if (sc.IsDelegateDataReceivedInUse())
                        { sc.DataReceived -= this.Serial_OnRcv; }
                        if (sc.IsDelegateServerConnectionStatusChangeInUse())
                        { sc.ServerConnectionStatusChange -= sc_ServerConnectionStatusChange; }
                        sc.Dispose();
                        sc = null;

                    }
                }

                _status = tagNetworkStatus.Closed;

            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                var sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name), (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
            finally
            {
                if (TakeSem) Monitor.Exit(SyncParam);
            }
            return 0;
        }
        /// <summary>
        /// In host mode, sends to the endpoint recorded by the last status change on the bound
        /// port; otherwise sends through the client, passing isHandshake to it. With no socket,
        /// nothing is sent and 0 is returned. Exceptions are logged and rethrown.
        /// </summary>
        public int Write(Byte[] ArrByteSend, int nArrByteSendLength, bool isHandshake = false)
        {
            try
            {
                if (IsHost)
                {
                    if (SocketHost != null)
                    {
                        SocketHost.Send(remote_endpoint, nPort, ArrByteSend);
                    }
                }
                else
                {
                    if (sc != null)
                    {
                        sc.Send(ArrByteSend, isHandshake);
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name), 0, ex.ToString());
                throw;
            }
            return 0;
        }

        /// <summary>
        /// Each element of dataSend must be a Byte for the copy into the array to succeed. Sends
        /// with no handshake flag and, in host mode, only once a client endpoint is known.
        /// </summary>
        public int Write(ArrayList dataSend)
        {
            try
            {
                byte[] send = new byte[dataSend.Count];
                dataSend.CopyTo(send);
                if (IsHost)
                {
                    if ((SocketHost != null) && (remote_endpoint != null))
                    {
                        SocketHost.Send(remote_endpoint, nPort, send);
                    }
                }
                else if (sc != null)
                {
                    sc.Send(send, false);
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name), 0, ex.ToString());
                throw;
            }
            return 0;
        }
        /// <summary>
        /// Blocks until Serial_OnRcv delivers filtered data or nTimeOut passes, then copies up to
        /// nArrByteReadLength bytes into ArrByteRead. For example, 25 delivered bytes with a length
        /// of 10 copies and returns 10. eEvent tells which filter fired.
        /// </summary>
        public int Read(Byte[] ArrByteRead, int nArrByteReadLength, int nTimeOut, ref SerialConnection.eEventFillterType eEvent)
        {
            String fn = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                bReadSync = true;
                // The wait below ends after nTimeOut ms (-1 waits without limit) as TimeOut with no
                // bytes.
                SetReadFillter(nTimeOut);
                // bReadSync stays true during this wait, so deliveries go to ReadWaitHandles and
                // not to MessageLoop.
                Int32 ret = WaitHandle.WaitAny(ReadWaitHandles, nTimeOut, false);
                switch (ret)
                {
                    case 0:
                        ReadWaitHandles[ret].Reset();
                        CloseMsgLoopThread();	//Close thread
                        break;
                    case 1:
                        ReadWaitHandles[ret].Reset();
                        eEvent = SerialConnection.eEventFillterType.TextIdentified;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case 2:
                        ReadWaitHandles[ret].Reset();
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case 3:
                        ReadWaitHandles[ret].Reset();
                        eEvent = SerialConnection.eEventFillterType.MaxByte;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case WaitHandle.WaitTimeout:
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        ArrByteReadBufferPos = 0;
                        break;

                }
                // Bytes delivered beyond nArrByteReadLength are not kept for the next Read,
                // because IoBuff.Get has already taken them.
                Array.Copy(ArrByteReadBuffer, ArrByteRead, Math.Min(ArrByteReadBufferPos, nArrByteReadLength));
                bReadSync = false;

            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                var sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(fn, (ulong)sf.GetFileLineNumber(), ex.Message.ToString());
            }
            return Math.Min(ArrByteReadBufferPos, nArrByteReadLength);
        }
        /// <summary>
        /// Works like the byte-array Read, but turns the delivered bytes into a string and returns
        /// its length.
        /// </summary>
        public int Read(ref String sRead, int nTimeOut, ref SerialConnection.eEventFillterType eEvent)
        {
            String fn = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                bReadSync = true;
                sRead = "";

                SetReadFillter(nTimeOut);
                Int32 ret = WaitHandle.WaitAny(ReadWaitHandles, nTimeOut, false);
                switch (ret)
                {
                    case 0:
                        ReadWaitHandles[ret].Reset();
                        CloseMsgLoopThread();	//Close thread
                        break;
                    case 1:
                        ReadWaitHandles[ret].Reset();
                        eEvent = SerialConnection.eEventFillterType.TextIdentified;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case 2:
                        ReadWaitHandles[ret].Reset();
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case 3:
                        ReadWaitHandles[ret].Reset();
                        eEvent = SerialConnection.eEventFillterType.MaxByte;
                        ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                        break;
                    case WaitHandle.WaitTimeout:
                        eEvent = SerialConnection.eEventFillterType.TimeOut;
                        ArrByteReadBufferPos = 0;
                        break;
                }

                // Each byte becomes the char with the same code, so 0x41 gives 'A' and 0xE9 gives
                // U+00E9. No text decoding is applied.
                for (Int32 i = 0; i < ArrByteReadBufferPos; ++i)
                    sRead += (Char)ArrByteReadBuffer[i];

                bReadSync = false;

            }
            catch (Exception ex)
            {
                var st = new StackTrace(new StackFrame(true));
                var sf = st.GetFrame(0);
                _ralnotixLoggingClass.DrvLog.WriteLogError(fn, (ulong)sf.GetFileLineNumber(), ex.Message.ToString());

            }
            return sRead.Length;
        }
        /// <summary>
        /// The SetReadFillter overloads only pass their arguments on to the matching
        /// SetReceiveParam and always return 0.
        /// </summary>
        public Int32 SetReadFillter(Int32 nReadTimeOut, Int32 nMaxChar, String sEndText)
        {
            SetReceiveParam(nReadTimeOut, nMaxChar, sEndText);
            return 0;
        }
        public Int32 SetReadFillter(Int32 nReadTimeOut, Int32 nMaxChar, Byte[] EndText)
        {
            SetReceiveParam(nReadTimeOut, nMaxChar, EndText);
            return 0;
        }
        public Int32 SetReadFillter(Int32 nReadTimeOut)
        {
            SetReceiveParam(nReadTimeOut);
            return 0;
        }
        /// <summary>
        /// Runs on the background thread started by the constructor and handles one signalled
        /// handle at a time. Indices 1 to 3 take the data out of IoBuff and raise
        /// OnConnectionTypeRcv, index 5 raises OnConnectionIncomming, and index 6 returns.
        /// Subscriber handlers run on this thread.
        /// </summary>
        public void MessageLoop(object Obj)
        {
            String fn = FunctionName(System.Reflection.MethodInfo.GetCurrentMethod().Name);
            try
            {
                while (!_disposed)
                {
                    try
                    {
                        if (ThreadWaitHandles == null)
                        {
                            Thread.Sleep(1000);
                            _ralnotixLoggingClass.DrvLog.WriteLogError(fn, 0, "ThreadWaitHandles == NULL");
                            continue;
                        }
                        // Waits without a timeout, so the loop checks _disposed only after some
                        // handle has been set.
                        Int32 ret = WaitHandle.WaitAny(ThreadWaitHandles);
                        switch (ret)
                        {
                            case 6:
                                ThreadWaitHandles[ret].Reset();
                                _ralnotixLoggingClass.DrvLog.WriteLogInfo(fn, 0, "Thread recv Abort command");
                                return;
                            // Subscribers get the instance's own ArrByteReadBuffer with the count,
                            // and the next delivery or Read fills that array again.
                            case 1:
                                {
                                    ThreadWaitHandles[ret].Reset();
                                    SerialConnection.eEventFillterType eEventCause = SerialConnection.eEventFillterType.TextIdentified;
                                    ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                                    if (OnConnectionTypeRcv != null)
                                    {
                                        OnConnectionTypeRcv(this, new ConnectionOnRcvEventArgs(ArrByteReadBuffer, ArrByteReadBufferPos, eEventCause));
                                    }
                                }
                                break;
                            // -----
                            case 2:
                                {
                                    ThreadWaitHandles[ret].Reset();
                                    SerialConnection.eEventFillterType eEventCause = SerialConnection.eEventFillterType.TimeOut;
                                    ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                                    if (OnConnectionTypeRcv != null)
                                    {
                                        OnConnectionTypeRcv(this, new ConnectionOnRcvEventArgs(ArrByteReadBuffer, ArrByteReadBufferPos, eEventCause));
                                    }
                                }
                                break;
                            // -----
                            case 3:
                                {
                                    ThreadWaitHandles[ret].Reset();
                                    SerialConnection.eEventFillterType eEventCause = SerialConnection.eEventFillterType.MaxByte;
                                    ArrByteReadBufferPos = IoBuff.Get(ArrByteReadBuffer, ArrByteReadBuffer.Length);
                                    if (OnConnectionTypeRcv != null)
                                    {
                                        OnConnectionTypeRcv(this, new ConnectionOnRcvEventArgs(ArrByteReadBuffer, ArrByteReadBufferPos, eEventCause));
                                    }
                                }
                                break;

                            case 5:
                                {
                                    ThreadWaitHandles[ret].Reset();
                                    // Takes the endpoint stored by the last host status change,
                                    // not one saved when index 5 was set.
                                    String RemoteHost = remote_endpoint.ToString();
                                    if (OnConnectionIncomming != null)
                                    {
                                        OnConnectionIncomming(this, new ConnectionOnIncommingEventArgs(RemoteHost));
                                    }
                                }
                                break;

                        }
                    }
                    catch (TimeoutException ex)
                    {
                        // A TimeoutException is logged and the loop keeps waiting.
                        String s = "TimeOut ";s += ex.ToString();_ralnotixLoggingClass.DrvLog.WriteLogInfo(fn, 0, s);
                    }

                    catch (ThreadAbortException ex)
                    {
                        _ralnotixLoggingClass.DrvLog.WriteLogError(fn, 0, ex.ToString());
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Any other exception, including one thrown by a subscriber's handler,
                        // ends the loop, and no more asynchronous receive or incoming events are
                        // raised after that.
                        _ralnotixLoggingClass.DrvLog.WriteLogError(fn, 0, ex.ToString());
                        break;
                    }
                }
            }
            finally
            {
                _ralnotixLoggingClass.DrvLog.WriteLogInfo(fn, 0, "Thread Aborted");
            }
            try
            {
                // Lets CloseMsgLoopThread's wait on index 7 finish without aborting the thread.
                if (ThreadWaitHandles != null)
                {
                    ThreadWaitHandles[7].Set();
                }

            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.DrvLog.WriteLogError(fn, 0, ex.ToString());
            }
        }

        /// <summary>
        /// Decides whether the buffered bytes should be delivered and records why in
        /// eEventCauseType. The byte count is checked before the end text, so with the default
        /// nRcvOnMaxByte of 1 every receive is delivered as MaxByte.
        /// </summary>
        Boolean CheckFillterCondision()
        {
            //MaxChars
            if ((nRcvOnMaxByte > 0) && (nUpBufferIndex >= nRcvOnMaxByte))
            {
                eEventCauseType = eEventFillterType.MaxByte;
                return true;
            }

            // Searches every start position in the buffered bytes for the end text. For example,
            // "OK\r" is found at position 1 of "AOK\r". An end text starting with a 0 byte turns
            // this search off.
            if ((RcvFillterOnByte[0] != 0) && (nRcvFillterOnByteAcualLength <= nUpBufferIndex))
            {
                for (Int32 i = 0; i < nUpBufferIndex; ++i)
                {
                    Int32 j = 0;
                    {
                        for (j = 0; j < nRcvFillterOnByteAcualLength; ++j)
                        {
                            if (UpBuffer[i + j] != RcvFillterOnByte[j])
                                break;
                        }

                        if (j == nRcvFillterOnByteAcualLength)
                        {
                            eEventCauseType = eEventFillterType.TextIdentified;
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Sets the byte limit and the end text given as a string. An empty string turns text
        /// matching off. Each char is stored as its low byte, and the timeout is stored only when
        /// it differs.
        /// </summary>
        public void SetReceiveParam(Int32 nTimeOutMSec, Int32 nMaxByte, String OnStringRcv)
        {
            nRcvOnMaxByte = nMaxByte;
            Array.Clear(RcvFillterOnByte, 0, RcvFillterOnByte.Length);
            SetActualSizeToRcvFillterByteArray();

            // Copies at most 4096 chars, but the stored length is the whole string's length.
            for (Int32 i = 0; ((i < RcvFillterOnByte.Length) && (i < OnStringRcv.Length)); ++i)
                RcvFillterOnByte[i] = (Byte)OnStringRcv[i];
            nRcvFillterOnByteAcualLength = OnStringRcv.Length;

            if (nRcvTimeOut != nTimeOutMSec)
                SetReceiveParam(nTimeOutMSec);
        }
        /// <summary>
        /// Only stores the timeout; the wait in Read uses its own nTimeOut argument.
        /// </summary>
        public void SetReceiveParam(Int32 nTimeOutMSec)
        {
            nRcvTimeOut = nTimeOutMSec;
        }
        /// <summary>
        /// The end-text length stops at the first 0 byte. For example, {0x0D, 0x0A} gives 2, while
        /// {0x41, 0x00, 0x42} gives 1.
        /// </summary>
        public void SetReceiveParam(Int32 nTimeOutMSec, Int32 nMaxByte, Byte[] OnByteRcv)
        {
            nRcvOnMaxByte = nMaxByte;
            Array.Clear(RcvFillterOnByte, 0, RcvFillterOnByte.Length);
            Array.Copy(OnByteRcv, RcvFillterOnByte, Math.Min(RcvFillterOnByte.Length, OnByteRcv.Length));
            SetActualSizeToRcvFillterByteArray();

            if (nRcvTimeOut != nTimeOutMSec)
                SetReceiveParam(nTimeOutMSec);
        }

        /// <summary>
        /// Back to the constructor's defaults: deliver after every byte, no end text and a timeout
        /// of -1.
        /// </summary>
        public void ResetFillter()
        {
            nRcvOnMaxByte = 1;
            Array.Clear(RcvFillterOnByte, 0, RcvFillterOnByte.Length);
            SetActualSizeToRcvFillterByteArray();
            nRcvTimeOut = -1;
        }

        /// <summary>
        /// Counts the bytes before the first 0 in RcvFillterOnByte, giving 4096 if there is no 0.
        /// </summary>
        private void SetActualSizeToRcvFillterByteArray()
        {
            Int32 ActualSize = 0;
            for (ActualSize = 0; ActualSize < RcvFillterOnByte.Length; ++ActualSize)
                if (RcvFillterOnByte[ActualSize] == 0)
                    break;
            nRcvFillterOnByteAcualLength = ActualSize;
        }

        #region Delegate do not delete
        // ------------------------ IsDelegateOnConnectionTypeErrInUse ------------------------
        /// <summary>
        /// IsDelegateOnConnectionTypeErrInUse
        /// </summary>
        /// <returns></returns>
        public bool IsDelegateOnConnectionTypeErrInUse()
        {
            // These checks report whether any handler is subscribed to the matching event.
            if (OnConnectionTypeErr != null)
            {
                return true;
            }
            return false;
        }

        // ------------------------ IsDelegateOnConnectionTypeRcvInUse ------------------------
        /// <summary>
        /// IsDelegateOnConnectionTypeRcvInUse
        /// </summary>
        /// <returns></returns>
        public bool IsDelegateOnConnectionTypeRcvInUse()
        {
            if (OnConnectionTypeRcv != null)
            {
                return true;
            }
            return false;
        }

        // ------------------------ IsDelegateOnConnectionIncomming ------------------------
        /// <summary>
        /// IsDelegateOnConnectionIncomming
        /// </summary>
        /// <returns></returns>
        public bool IsDelegateOnConnectionIncommingInUse()
        {
            if (OnConnectionIncomming != null)
            {
                return true;
            }
            return false;
        }

        // ------------------------ IsDelegateOnConnectionDisconnected ------------------------
        /// <summary>
        /// IsDelegateOnConnectionDisconnected
        /// </summary>
        /// <returns></returns>
        public bool IsDelegateOnConnectionDisconnectedInUse()
        {
            if (OnConnectionDisconnected != null)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
