/*
 * Implements a TCP client that connects asynchronously and moves data through three background
 * threads started in the constructor. Send can encrypt each packet and, in tunneling mode, frame
 * it. It then queues the packet in _input_queue and wakes the send thread, which writes every
 * queued packet to a connected socket. The receive thread reads chunks of up to 1500 bytes into
 * _output_queue and wakes the output thread, which decrypts them and raises DataReceived. Each
 * thread waits on its own pair of events, and while the status is Opened it re-signals itself on
 * timeout so that it keeps polling. The _status field is shared by all threads and by Open,
 * OnConnect, Disconnect and Close, and connection events go out through
 * ServerConnectionStatusChange.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Reflection;


using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Encryption;

namespace TeldaNix.Configuration.Network
{
    /// <summary>
    /// Basic Socket Client Class
    /// </summary>
    public class SocketClient : IClient, IDisposable
    {
        private const int THREAD_SYNC_SLEEP = 5;                        // millisecond
        /// <summary>
        /// Wait timeout of the send thread. Each wake sends every item queued at that time.
        /// </summary>
        private const int SEND_SOCKET_INTERVAL = 500;                   // millisecond
        /// <summary>
        /// Timeout of the receive thread's wait; while Opened it re-enters the blocking Receive
        /// within about 10 ms of the previous read.
        /// </summary>
        private const int RECEIVE_SOCKET_INTERVAL = 10;                 // millisecond
        /// <summary>
        /// Timeout of the output thread's wait; that thread delivers at most one received packet
        /// per wake.
        /// </summary>
        private const int INPUT_THREAD_INTERVAL = 100;                  // millisecond

        private string ModuleName;
        private const int SOCKET_PACKET_LENGTH = 4;
        
        /// <summary>
        /// Largest chunk one Receive call takes. A longer burst from the server is split across
        /// several SessionObjects, and no message framing is applied on the receive side.
        /// </summary>
        private const int RECEIVE_MAX_SOCKET_LEN = 1500;
        /// <summary>
        /// In either loop, a SocketException with this error code closes the socket and raises
        /// ConnectionClosed. The send loop only logs any other socket error, and the receive loop
        /// ignores it.
        /// </summary>
        private const int SOCKET_EXCEPTION_HOST_WAS_CLOSED = 10054;
        /// <summary>
        /// Number of zero-length reads tolerated before the receive loop treats the connection as
        /// closed. Because the counter is post-incremented before the comparison, the close happens
        /// on the 22nd such read.
        /// </summary>
        private const int SOCKET_CLOSED_NO_RECEIVE_CLOSE_COUNT = 20;

        private string ClassName;

        private string _host;
        private int _port;
        private tagNetworkStatus _status;
        private bool _disposed;

        /// <summary>
        /// When true, Send wraps each packet in the frame built by PackageRequestForTunnelingMode,
        /// which uses StrCPID.
        /// </summary>
        public bool IsTunnelingMode = false;
        public string StrCPID = String.Empty;
    
        private Socket _socket;
        /// <summary>
        /// Received packets waiting for the output thread; the receive loop fills it and
        /// OnOutputLOOP drains it.
        /// </summary>
        private Queue<SessionObject> _output_queue;
        /// <summary>
        /// Outgoing packets queued by Send and drained by the send loop. Each queue is locked with
        /// Monitor on the queue object itself.
        /// </summary>
        private Queue<SessionObject> _input_queue;

        private Thread _send_thread;
        /// <summary>
        /// Each worker thread waits on a pair of events: index 0, when set, aborts the thread, and
        /// index 1 is the work signal. The receive and output pairs follow the same layout.
        /// </summary>
        private ManualResetEvent[] _send_threadWaitHandles;
        private Thread _receive_thread;
        private ManualResetEvent[] _receive_threadWaitHandles;
        private Thread _output_thread;
        private ManualResetEvent[] _output_threadWaitHandles;

        /// <summary>
        /// Set only in OnConnect after a successful connect; Send queues nothing while it is null.
        /// </summary>
        private EndPoint _remote_endpoint;

        private Cryptograph _cryptograph;

        /// <summary>
        /// This field is static, so every SocketClient instance shares the logger of the most
        /// recently constructed one.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// Event indicate server side data arrived
        /// </summary>
        public event SocketDatapReceivedEventHandler DataReceived;

        /// <summary>
        /// Event indicate Server Connection Status Change
        /// </summary>
        public event NetworkEvent ServerConnectionStatusChange;

        /// <summary>
        /// The three worker threads start here, before any Open, and run as background threads
        /// until Dispose. They only idle on their timeouts while the status is not Opened.
        /// </summary>
        public SocketClient(string TargetHost, int TargetPort, RalnotixLoggingClass RLC)
        {
            // initial class level parameters
            _disposed = false;
            _host = TargetHost;
            _port = TargetPort;
            _status = tagNetworkStatus.Closed;
            _socket = null;

            _output_queue = new Queue<SessionObject>();     
            _input_queue = new Queue<SessionObject>();     

            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            _RalnotixLoggingClass = RLC;

            // Falls back to a logger stored in the AppDomain data under the key LOG4NET.
            if(_RalnotixLoggingClass == null)
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            _send_threadWaitHandles = new ManualResetEvent[] { new ManualResetEvent(false), new ManualResetEvent(false) };
            if (_send_threadWaitHandles != null)
            {
                _send_thread = new Thread(new ThreadStart(OnSendLOOP));
                if (_send_thread != null)
                {
                    _send_thread.Name = "SynopSYSCoreLib.Network.Socket.Client.Send.THREAD";
                    _send_thread.IsBackground = true;
                    _send_thread.Start();
                }
            }

            _receive_threadWaitHandles = new ManualResetEvent[] { new ManualResetEvent(false), new ManualResetEvent(false) };
            if (_receive_threadWaitHandles != null)
            {
                _receive_thread = new Thread(new ThreadStart(OnReceiveLOOP));
                if (_receive_thread != null)
                {
                    _receive_thread.Name = "SynopSYSCoreLib.Network.Socket.Client.Receive.THREAD";
                    _receive_thread.IsBackground = true;
                    _receive_thread.Start();
                }
            }

            _output_threadWaitHandles = new ManualResetEvent[] { new ManualResetEvent(false), new ManualResetEvent(false) };
            if (_output_threadWaitHandles != null)
            {
                _output_thread = new Thread(new ThreadStart(OnOutputLOOP));
                if (_output_thread != null)
                {
                    _output_thread.Name = "SynopSYSCoreLib.Network.Socket.Client.Output.THREAD";
                    _output_thread.IsBackground = true;
                    _output_thread.Start();
                }
            }

            _remote_endpoint = null;

            _cryptograph = null;
        }

        /// <summary>
        /// Setting _disposed makes each worker loop stop after its current wait, which lasts at
        /// most 500 ms for the send thread. Close then shuts down the socket.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            Close();
        }

        /// <summary>
        /// Set Cryptograph for data encryption after Socket Send and data decryption before Socket Receive
        /// </summary>
        /// <param name="Cryptograph"></param>
        public void SetEncryption(Cryptograph Cryptograph)
        {
            // Takes effect for the next Send and the next delivered packet; passing null turns
            // encryption off in both directions.
            _cryptograph = Cryptograph;
        }

        /// <summary>
        /// Get the IP Address of Server
        /// </summary>
        public string TargetHost
        {
            get
            {
                return _host;
            }
        }

        /// <summary>
        /// Get the Socket Port of Server
        /// </summary>
        public int TargetPort
        {
            get
            {
                return _port;
            }
        }

        /// <summary>
        /// Open Socket to Target IP and Port
        /// </summary>
        public void Open()
        {
            Open(TargetHost, TargetPort);
        }

        /// <summary>
        /// Open Socket to Specific IP and Port
        /// </summary>
        /// <param name="TargetHost"></param>
        /// <param name="TargetPort"></param>
        public void Open(string TargetHost, int TargetPort)
        {
            // Only an Opened status returns early. While an earlier BeginConnect is still pending
            // the status is not yet Opened, so calling Open again closes and replaces that socket.
            if (_status == tagNetworkStatus.Opened)
                return;

            try
            {
                _port = TargetPort;
                this._host = RemoveUnwantedZeroFromIPAddress(TargetHost);

                // Get IPAddress
                IPAddress serverIP = null;
                try
                {
                    serverIP = NetworkSystem.GetIPAddress(this._host);
                }
                catch (Exception)
                {
                    _RalnotixLoggingClass.ApplLog.Error(String.Format("Not a valid IP {0}, Original {1}", this._host, TargetHost), FunctionName(MethodBase.GetCurrentMethod().Name));
                }

                if (serverIP != null)
                {
                    IPEndPoint remoteEndPoint = new IPEndPoint(serverIP, this.TargetPort);

                    if (_socket != null)
                        _socket.Close();
                    // A new socket is created on every open, because a Socket cannot be reused
                    // after Close.
                    _socket = new Socket(remoteEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                    _socket.Blocking = true;
                    AsyncCallback connectSuccess = new AsyncCallback(OnConnect);
                    // The connect completes later in OnConnect, which is where the status becomes
                    // Opened. When Open returns, the status is unchanged unless an error occurred.
                    _socket.BeginConnect(remoteEndPoint, connectSuccess, _socket);
                }
                else
                {
                    // A failed address lookup is reported as eIPStage.NotValidIPAddress by the
                    // check below.
                    _status = tagNetworkStatus.Error;
                }
            }
            catch (Exception e)
            {
                _status = tagNetworkStatus.Error;
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            // Error during connection establish
            if (_status == tagNetworkStatus.Error)
            {
                // fire invalid ip address event
                FireServerConnectionStatusChangeEvent(new NetworkEventArgs(eIPStage.NotValidIPAddress));
            }
        }

        /// <summary>
        /// Disconnect from Server
        /// </summary>
        public void Disconnect()
        {
            // The status becomes Closed before the shutdown so that the worker loops stop
            // re-signalling themselves. Disconnect(true) leaves the socket reusable, whereas Close
            // releases it.
            if (_status == tagNetworkStatus.Closed)
                return;

            _status = tagNetworkStatus.Closed;
            if (_socket != null && _socket.Connected)
            {
                _socket.Shutdown(SocketShutdown.Both);
                _socket.Disconnect(true);
            }
        }

        /// <summary>
        /// Close Socket Connection
        /// </summary>
        public void Close()
        {
            // Even when already Closed, the socket is still closed here, so calling Close after
            // Disconnect releases the socket that Disconnect kept.
            if (_status == tagNetworkStatus.Closed)
            {
                if (_socket != null)
                    _socket.Close();
                return;
            }

            _status = tagNetworkStatus.Closed;
            if (_socket != null && _socket.Connected)
            {
                _socket.Shutdown(SocketShutdown.Both);
                _socket.Close();
            }
        }

        /// <summary>
        /// Reconnect to Existed Server
        /// </summary>
        public void Reconnect()
        {
            // Disconnect first sets the status to Closed, so the Open call that follows is not
            // short-circuited.
            if (_status == tagNetworkStatus.Opened)
                return;

            Disconnect();
            Open();
        }

        /// <summary>
        /// Socket Status
        /// </summary>
        public tagNetworkStatus Status
        {
            get
            {
                return _status;
            }
        }

        /// <summary>
        /// Send Data by Socket Connection
        /// </summary>
        /// <param name="Data"></param>
        public bool Send(byte[] Data,bool isHandshake = false)
        {
            // Returns false and queues nothing until OnConnect has stored the remote endpoint, so
            // data passed in before the first successful connect is not sent.
            if (_remote_endpoint != null)
            {
                byte[] encrypeddata = null;
                string encryptedStr;

                if (_cryptograph != null)
                {
                    // With a Cryptograph set, the bytes go through its GetString and
                    // RijndaelAES256_Encode, and the encoded bytes are what get queued.
                    encryptedStr = _cryptograph.GetString(Data);
                    encrypeddata = _cryptograph.RijndaelAES256_Encode(encryptedStr);
                }
                else
                    encrypeddata = Data;

                int packetsize = encrypeddata.Length;

                byte[] packet = new byte[packetsize];
                System.Array.Copy(encrypeddata, 0, packet, 0, encrypeddata.Length);

                if (IsTunnelingMode)
                {

                    packet = PackageRequestForTunnelingMode(packet);
                }
                
                // Queue data until open
                SessionObject item = new SessionObject(_remote_endpoint, TargetPort, packet);
                // Outgoing packets go into _input_queue, which is the queue the send loop drains.
                EnqueueInput(item);

                // Each Send signals the send thread once, and each signal sends all queued
                // packets.
                _send_threadWaitHandles[1].Set();    // trigger enqueue event
                Thread.Sleep(0);                     // give cpu be more efficiently
                return true;
            }
            return false;
        }
        /// <summary>
        /// Builds a frame from these parts: a 0x00 byte, a two-byte length, a one-byte CPID length,
        /// the UTF-8 CPID, the payload, and a closing checksum byte.
        /// </summary>
        private byte[] PackageRequestForTunnelingMode(byte[] buffer)
        { 
            List <byte>list = new List<byte>();
            var cpidBytes = Encoding.UTF8.GetBytes(this.StrCPID );
            var cpidLenBytes = BitConverter.GetBytes(cpidBytes.Length);

            // The length counts the CPID bytes, the payload and one more byte. For a 2-byte CPID
            // and a 3-byte payload it is 6, while the whole frame is 10 bytes. The cast to short
            // keeps only the low 16 bits of a larger total.
            var lenMsg = (short)(cpidBytes.Length + buffer.Length + sizeof(byte));

            // BitConverter writes the two length bytes in the machine's byte order, which is
            // little-endian on x86 and x64.
            var lenBuffer = BitConverter.GetBytes(lenMsg);

            list.Add(0x00);
            list.AddRange(lenBuffer);//帧长度
            // Only the first byte of BitConverter's four is written, which is the low byte on
            // little-endian machines, so this one-byte field holds the CPID length modulo 256.
            list.Add(cpidLenBytes[0]);
            list.AddRange(cpidBytes);//cpid
            list.AddRange(buffer);//数据

            // The checksum covers every byte already in the list, including the leading 0x00 and
            // the length field, and it is appended last.
            var framCrc = CalcFrameCRC(list.ToArray(), list.Count);
            list.Add(framCrc);


            return list.ToArray();
        }
        /// <summary>
        /// XORs buffer[0] with buffer[currentIndex] through buffer[len - 1] and then inverts the
        /// result. With the default currentIndex of 1, each byte up to len is covered once. For
        /// example, 00 05 00 01 XORs to 04, which inverts to FB.
        /// </summary>
        public static  byte CalcFrameCRC(byte[] buffer, int len, int currentIndex = 1)
        {
            byte sum = buffer[0];
            for (int i = currentIndex; i < len; i++)
            {
                sum ^= buffer[i];
            }

            sum ^= 0xff;

            return sum;
        }

        private void FireServerConnectionStatusChangeEvent(NetworkEventArgs e)
        {
            // Copying the delegate to a local means a handler removed on another thread between
            // the null check and the call cannot cause a null invocation.
            NetworkEvent statusChange = ServerConnectionStatusChange;
            if (statusChange != null)
                statusChange(this, e);
        }

        /// <summary>
        /// Runs on the thread that completes BeginConnect. An EndConnect failure is only logged,
        /// and the result is taken from _socket.Connected.
        /// </summary>
        protected void OnConnect(IAsyncResult ar)
        {
            try
            {
                ((Socket)ar.AsyncState).EndConnect(ar);
            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            if (_socket.Connected)
            {
                _remote_endpoint = _socket.RemoteEndPoint;
                _status = tagNetworkStatus.Opened;
            }
            else
            {
                _status = tagNetworkStatus.Closed;
            }

            // eIPStage.Connected is raised whether or not the connect succeeded, so handlers must
            // read Status to tell the two cases apart.
            FireServerConnectionStatusChangeEvent(new NetworkEventArgs(eIPStage.Connected) );
        }

        public bool IsConnected()
        {
            // Socket.Connected reflects the last socket operation, so it can stay true after the
            // peer has gone until a send or receive fails.
            if (_socket != null && _socket.Connected)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Runs on the thread that called Send while the send loop dequeues at the same time.
        /// Monitor.Enter and Exit in try/finally give the same locking as a lock statement.
        /// </summary>
        private void EnqueueInput(SessionObject item)
        {
            if (_output_queue != null)
            {
                try
                {
                    Monitor.Enter(_input_queue);
                    _input_queue.Enqueue(item);
                }
                finally
                {
                    Monitor.Exit(_input_queue);
                }
            }
        }

        private void EnqueueOutput(SessionObject item)
        {
            if (_output_queue != null)
            {
                try
                {
                    Monitor.Enter(_output_queue);
                    _output_queue.Enqueue(item);
                }
                finally
                {
                    Monitor.Exit(_output_queue);
                }
            }
        }

        /// <summary>
        /// Returns null when the queue is empty, which ends the send loop's draining while loop.
        /// </summary>
        private SessionObject GetInputSessionObject()
        {
            SessionObject item = null;
            if (_input_queue != null)
            {
                try
                {
                    Monitor.Enter(_input_queue);
                    if (_input_queue.Count > 0)
                        item = _input_queue.Dequeue();
                }
                finally
                {
                    Monitor.Exit(_input_queue);
                }
            }
            return item;
        }

        /// <summary>
        /// Returns null when nothing is queued, and the output loop then does nothing until its
        /// next wake.
        /// </summary>
        private SessionObject GetOutputSessionObject()
        {
            SessionObject item = null;
            if (_output_queue != null)
            {
                try
                {
                    Monitor.Enter(_output_queue);
                    if (_output_queue.Count > 0)
                        item = _output_queue.Dequeue();
                }
                finally
                {
                    Monitor.Exit(_output_queue);
                }
            }
            return item;
        }

        /// <summary>
        /// Reads from the socket and hands each chunk to the output thread. It also detects a
        /// closed connection through a disconnected socket, repeated zero-length reads or the reset
        /// error code, and in each case reports it once by first checking that the status is not
        /// already Closed.
        /// </summary>
        protected void OnReceiveLOOP()
        {

            int socketClosedNoReceiveCount = 0;

            while (!_disposed)
            {
                try
                {
                    // Returns 0 or 1 for a signalled handle, or WaitTimeout after 10 ms.
                    int index = ManualResetEvent.WaitAny(_receive_threadWaitHandles, RECEIVE_SOCKET_INTERVAL, false);
                    switch (index)
                    {
                        case 0:
                            {
                                _receive_threadWaitHandles[index].Reset();
                                // A set stop handle ends the thread by aborting it from inside its
                                // own loop.
                                _receive_thread.Abort();
                                break;
                            }
                        case 1:
                            {
                                _receive_threadWaitHandles[index].Reset();

                                if (_socket.Connected)
                                {
                                    // Receive TCP message
                                    byte[] packet = new byte[RECEIVE_MAX_SOCKET_LEN];
                                    // This call blocks, because the socket was created with
                                    // Blocking = true, until the server sends data or closes. A
                                    // return of 0 means the peer has shut down its side.
                                    int len = _socket.Receive(packet, SocketFlags.None);
                                    if (len > 0)
                                    {
                                        // Only the received bytes are copied, so each queued
                                        // packet has its exact length.
                                        byte[] buffer = new byte[len];
                                        for (int i = 0; i < len; i++)
                                            buffer[i] = packet[i];
                                        SessionObject item = new SessionObject(_socket.RemoteEndPoint, TargetPort, buffer);
                                        EnqueueOutput(item);

                                        if (_output_threadWaitHandles.Length > 1)
                                        {
                                            _output_threadWaitHandles[1].Set();    // trigger enqueue event
                                            Thread.Sleep(0);                       // give cpu be more efficiently
                                        }
                                    }
                                    else // socket close
                                    {
                                        // Zero-length reads add up over the thread's lifetime;
                                        // once there are more than
                                        // SOCKET_CLOSED_NO_RECEIVE_CLOSE_COUNT of them, the socket
                                        // is closed and ConnectionClosed is raised.
                                        if (socketClosedNoReceiveCount++ > SOCKET_CLOSED_NO_RECEIVE_CLOSE_COUNT)
                                        {
                                            if (_status != tagNetworkStatus.Closed)
                                            {
                                                _socket.Close();
                                                _status = tagNetworkStatus.Closed;
                                                FireServerConnectionStatusChangeEvent(new NetworkEventArgs(eIPStage.ConnectionClosed));
                                            }
                                        }
                                    }
                                }
                                else // socket close
                                {
                                    if (_status != tagNetworkStatus.Closed)
                                    {
                                        _socket.Close();
                                        _status = tagNetworkStatus.Closed;
                                        FireServerConnectionStatusChangeEvent(new NetworkEventArgs(eIPStage.ConnectionClosed));
                                    }

                                }

                                break;
                            }

                        case ManualResetEvent.WaitTimeout:
                            {
                                // Re-signalling itself while Opened turns the timed wait into a
                                // poll, so case 1 runs on the next iteration without waiting.
                                if (_status == tagNetworkStatus.Opened)
                                {
                                    _receive_threadWaitHandles[1].Set();    // trigger enqueue event
                                }
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }

                }
                catch (SocketException SE)
                {
                    int error = SE.ErrorCode;
                    // Only this code closes the socket; any other socket error is swallowed, and
                    // the loop tries again on its next wake.
                    if (error == SOCKET_EXCEPTION_HOST_WAS_CLOSED)
                    {
                        _socket.Close();
                        _status = tagNetworkStatus.Closed;
                        FireServerConnectionStatusChangeEvent(new NetworkEventArgs(eIPStage.ConnectionClosed));
                    }
                }
                catch (Exception e)
                {
                    _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
                }
            }
            _receive_thread.Abort();
        }

        /// <summary>
        /// Sends queued packets. bSocketBad records whether the socket was last seen as
        /// disconnected, so the timeout branch raises ConnectionClosed only once after the status
        /// leaves Opened while the socket had been seen connected.
        /// </summary>
        protected void OnSendLOOP()
        {
            bool bSocketBad = true;

            while (!_disposed)
            {
                try
                {
                    int index = ManualResetEvent.WaitAny(_send_threadWaitHandles, SEND_SOCKET_INTERVAL, false);
                    switch (index)
                    {
                        case 0:
                            _send_threadWaitHandles[index].Reset();
                            _send_thread.Abort();
                            break;
                        case 1:
                            {
                                _send_threadWaitHandles[index].Reset();    // check connection to avoid unnecessary send

                                // Each wake sends everything queued at that moment, one
                                // Socket.Send per SessionObject, in FIFO order.
                                if (_socket.Connected)
                                {
                                    bSocketBad = false;

                                    // Send queued start
                                    SessionObject item = GetInputSessionObject();
                                    while (item != null)
                                    {
                                        byte[] buffer = item.GetBuffer();

                                        // Send TCP message
                                        _socket.Send(buffer);
                                        item = GetInputSessionObject();
                                    }
                                    // Send queued end
                                }
                                else
                                {
                                    // A socket found disconnected is closed and reported only
                                    // while the status is not already Closed, which prevents
                                    // repeat events.
                                    if (_status != tagNetworkStatus.Closed)
                                    {
                                        _socket.Close();
                                        _status = tagNetworkStatus.Closed;
                                        FireServerConnectionStatusChangeEvent(new NetworkEventArgs(eIPStage.ConnectionClosed));
                                        bSocketBad = true;
                                    }

                                }

                                break;
                            }

                        case ManualResetEvent.WaitTimeout:
                            {
                                if (_status == tagNetworkStatus.Opened)
                                {
                                    // While Opened, the timeout re-signals so that packets queued
                                    // without a wake are still sent within 500 ms.
                                    _send_threadWaitHandles[1].Set();    // trigger enqueue event
                                }
                                else
                                {
                                    // Covers a status change made elsewhere, for example by Close
                                    // or the receive loop: the first timeout after it raises
                                    // ConnectionClosed once, and setting bSocketBad stops any
                                    // repeat.
                                    if (bSocketBad == false)
                                    {
                                        FireServerConnectionStatusChangeEvent(new NetworkEventArgs(eIPStage.ConnectionClosed));
                                        bSocketBad = true;
                                    }
                                }

                                break;
                            }

                        default:
                            {  // should not reach here
                                break;
                            }
                    }
                }
                catch (SocketException SE)
                {
                    // Unlike the receive loop, this loop logs every socket error before checking
                    // for the reset code.
                    _RalnotixLoggingClass.ApplLog.Error(SE, FunctionName(MethodBase.GetCurrentMethod().Name));
                    int error = SE.ErrorCode;
                    if (error == SOCKET_EXCEPTION_HOST_WAS_CLOSED)
                    {
                        _socket.Close();
                        _status = tagNetworkStatus.Closed;
                        FireServerConnectionStatusChangeEvent(new NetworkEventArgs(eIPStage.ConnectionClosed));
                    }
                }
                catch (Exception e)
                {
                    _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
                }
            }

            _send_thread.Abort();
        }

        /// <summary>
        /// Delivers received packets to DataReceived on this thread, one per wake. A wake comes
        /// from the receive loop after each packet, or from this loop's own re-signal after a 100
        /// ms timeout while Opened.
        /// </summary>
        protected void OnOutputLOOP()
        {
            while (!_disposed)
            {
                try
                {
                    int index = ManualResetEvent.WaitAny(_output_threadWaitHandles, INPUT_THREAD_INTERVAL, false);
                    switch (index)
                    {
                        case 0:
                            {
                                _output_threadWaitHandles[index].Reset();
                                _output_thread.Abort();
                                break;
                            }
                        case 1:
                            {
                                _output_threadWaitHandles[index].Reset();
             
                                SessionObject item = GetOutputSessionObject();
                                if (item != null)
                                {
                                    // When no handler is attached, the dequeued packet is
                                    // discarded.
                                    SocketDatapReceivedEventHandler dataReceived = DataReceived;
                                    if (dataReceived != null)
                                    {
                                        byte[] dataBuf = null;
                                        if (_cryptograph != null)
                                        {
                                            // Decoding reverses Send: RijndaelAES256_Decode
                                            // produces text, and GetBytes turns it back into
                                            // bytes.
                                            string s = _cryptograph.RijndaelAES256_Decode(item.GetBuffer());
                                            dataBuf = _cryptograph.GetBytes(s);
                                        }
                                        else
                                            dataBuf = item.GetBuffer();

                                        // Handlers run on the output thread, and an exception they
                                        // throw is caught and logged by this loop.
                                        dataReceived(this, new SocketDataEventArgs(item.EndPoint, item.SourcePort, dataBuf));
                                    }
                                }
                        
                                break;
                            }

                        case ManualResetEvent.WaitTimeout:
                            {
                                if (_status == tagNetworkStatus.Opened)
                                {
                                    _output_threadWaitHandles[1].Set();    // trigger enqueue event
                                }
                                break;
                            }

                        default:
                            {  // should not reach here
                                break;
                            }
                    }

                }
                catch (Exception e)
                {
                    _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
                }
            }

            _output_thread.Abort();
        }

        public bool IsDelegateDataReceivedInUse()
        {
            // Lets outside code test for subscribers, since an event cannot be compared to null
            // outside its declaring class.
            if (DataReceived != null)
                return true;

            return false;

        }

        public bool IsDelegateServerConnectionStatusChangeInUse()
        {
            if (ServerConnectionStatusChange != null)
                return true;

            return false;
        }


        /// <summary>
        /// Requires at least four dot-separated parts made only of digits; any other input,
        /// including a host name, returns an empty string.
        /// </summary>
        public string RemoveUnwantedZeroFromIPAddress(string hostIP)
        {
            string formattedIP = string.Empty;
            char dotDelimiter = '.';

            try
            {
                // Check valid IP consist of 4 separated by dot
                string[] IPaddressList = hostIP.Split(dotDelimiter);

                if (IPaddressList.Length >= 4)
                {
                    // Check each parameters contains digit
                    bool isDigits = true;
                    // An empty part passes this check, because it has no characters to test.
                    foreach (string s in IPaddressList)
                    {
                        foreach (char c in s)
                        {
                            if (!Char.IsDigit(c))
                            {
                                isDigits = false;
                                break;
                            }
                        }
                        if (isDigits == false)
                            break;
                    }
                    //Check valid IP;
                    if (isDigits == true)
                    {
                        // remove unwanted zero
                        int recordCount = IPaddressList.Length;
                        // Each part is parsed and re-printed in decimal, which drops leading
                        // zeros: 010 becomes 10 and 000 becomes 0. More than four parts are kept,
                        // so 1.2.3.4.5 stays as given.
                        foreach (string s in IPaddressList)
                        {
                            // An empty or over-large part makes Convert.ToInt32 throw; the error
                            // is logged and the partly built text is returned.
                            Int32 val = Convert.ToInt32(s);
                            formattedIP += val.ToString();

                            // append dot
                            if (--recordCount > 0)
                                formattedIP += dotDelimiter;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                _RalnotixLoggingClass.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return formattedIP;
        }

        /// <summary>
        /// Prefixes the class name taken by reflection in the constructor, so Open becomes
        /// SocketClient.Open. It returns an empty string when either part is null.
        /// </summary>
        public string FunctionName(string funcNameIn)
        {
            String result = String.Empty;

            if (ClassName != null && funcNameIn != null)
                result = String.Format("{0}.{1}", ClassName, funcNameIn);

            return result;
        }
    }
}
