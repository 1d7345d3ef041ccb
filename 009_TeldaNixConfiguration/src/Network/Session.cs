/*
 * Runs one accepted TCP connection on two background threads started by the constructor. The
 * receive loop reads blocks of up to 256 bytes and passes each block to the owning Listener's
 * input queue as a SessionObject. The send loop takes SessionObjects that EnqueueOutput put in a
 * locked queue and sends their buffers. A disconnect is reported to the Listener by endpoint.
 * Dispose sets a flag that both loops check on each pass, then closes the socket.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;

using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Network
{
    class Session : IDisposable
    {
        #region constants

        private const int THREAD_SYNC_SLEEP = 5;
        /// <summary>
        /// Delay in milliseconds while the output queue is empty, so an idle send thread checks
        /// about ten times a second.
        /// </summary>
        private const int SEND_SOCKET_INTERVAL = 100;
        /// <summary>
        /// Delay in milliseconds after each receive pass. The send loop also waits this long before
        /// retrying a failed send.
        /// </summary>
        private const int RECEIVE_SOCKET_INTERVAL = 10;
        private const int SOCKET_PACKET_LENGTH = 256;

        /// <summary>
        /// THis socket exception is triggered when the remote host closes 
        /// the connection
        /// </summary>
        private const int SOCKET_EXCEPTION_HOST_WAS_CLOSED = 10054;

        #endregion

        #region private members

        /// <summary>
        /// The only stop signal for both loops. It is set once by Dispose and never cleared.
        /// </summary>
        private bool                 _disposed;
        private Socket               _socket;
        private Listener             _listener;
        private Queue<SessionObject> _output_queue;
        private Thread               _send_thread;
        private Thread               _receive_thread;
        /// <summary>
        /// Copied at construction because a closed socket can no longer report its remote endpoint,
        /// and the disconnect report needs it afterwards.
        /// </summary>
        private EndPoint             _remote_endpoint;
        private Lognet               _lognet;

        #endregion

        #region constructor and destructor

        public Session(Listener listener, Socket socket, string logger) 
        {
            _disposed = false;
            _listener = listener;
            _socket = socket;
            
            _output_queue = new Queue<SessionObject>();
            
            _send_thread = new Thread(OnSendLOOP);
            _receive_thread = new Thread(OnReceiveLOOP);
            
            this._remote_endpoint = socket.RemoteEndPoint;
            this._lognet = new Lognet(logger, "TeldaNix.Configuration.Network.Session");

            _send_thread.Name = "SynopSYSCoreLib.Network.Session.Send.THREAD";
            _send_thread.IsBackground = true;            
            _receive_thread.Name = "SynopSYSCoreLib.Network.Session.Receive.THREAD";
            _receive_thread.IsBackground = true;            

            _send_thread.Start();
            _receive_thread.Start();            
        }        
        /// <summary>
        /// A second call returns early, so the socket is closed only once even when both loops and
        /// an outside caller dispose the session.
        /// </summary>
        public void Dispose() 
        {
            if (_disposed)
                return;

            _disposed = true;
            _socket.Close();

            return;
        }
        #endregion

        #region public properties

        public EndPoint RemoteEndPoint
        {
            get { return _remote_endpoint; }
        }        
        #endregion

        #region public methods

        /// <summary>
        /// Locks the same queue instance as GetOutputSessionObject, so callers on other threads and
        /// the send thread never change the Queue at the same time.
        /// </summary>
        public void EnqueueOutput(SessionObject item)
        {
            try 
            {
                System.Threading.Monitor.Enter(_output_queue);
                _output_queue.Enqueue(item);                
            }
            finally 
            { 
                System.Threading.Monitor.Exit(_output_queue); 
            }
        }        
        #endregion

        #region private methods

        /// <summary>
        /// Dequeue throws on an empty queue. The send loop calls this only after seeing Count &gt;
        /// 0, and its outer catch logs any exception that gets through.
        /// </summary>
        private SessionObject GetOutputSessionObject()
        {
            SessionObject obj = null;
            try
            {
                System.Threading.Monitor.Enter(_output_queue);
                obj = _output_queue.Dequeue();
            }
            finally
            {
                System.Threading.Monitor.Exit(_output_queue);
            }
            return obj;
        }
        private void ClientSessionClosed() 
        {
            _listener.AppendRemoteDisconnectesd(_remote_endpoint);
        }
        #endregion

        #region protected methods

        protected void OnReceiveLOOP()
        {
            while (!_disposed)
            {
                try
                {
                    // A new array is made on each pass, so the array given to an earlier
                    // SessionObject is never overwritten by a later Receive.
                    byte[] buffer = new byte[SOCKET_PACKET_LENGTH];
                    // Blocks until data arrives. A return of 0 (remote side closed gracefully) ends
                    // the session.
                    int len = _socket.Receive(buffer, SOCKET_PACKET_LENGTH, SocketFlags.None);
                    if (len > 0)
                    {
                        // len marks how much of the 256-byte buffer is valid; a 40-byte read
                        // passes the whole array with len 40.
                        SessionObject so = new SessionObject(_socket.RemoteEndPoint, _listener.Port, buffer, len);
                        _listener.EnqueueInput(so);
                    }
                    else if (len == 0)
                    {
                        ClientSessionClosed();
                        Dispose();
                    }
                }
                catch (SocketException se)
                {
                    int errcode = se.ErrorCode;
                    switch (errcode)
                    {
                        // 10054 is the Winsock connection-reset code. The listener is told of the
                        // disconnect, but this loop keeps running until the session is disposed.
                        // Other socket errors are logged, and the session is closed once the
                        // socket is no longer connected.
                        case SOCKET_EXCEPTION_HOST_WAS_CLOSED:
                            ClientSessionClosed();
                            break;
                        default:
                            _lognet.Error(se);
                            if (!_disposed && !_socket.Connected)
                            {
                                ClientSessionClosed();
                                Dispose();
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    _lognet.Error(ex);
                }
                Thread.Sleep(RECEIVE_SOCKET_INTERVAL);
            }
            _receive_thread.Abort();
        }
        protected void OnSendLOOP() 
        {
            while (!_disposed)
            {
                try
                {
                    SessionObject output_item = null;
                    // When the queue is empty, the loop sleeps and checks again; one item is sent
                    // per pass.
                    if (_output_queue.Count > 0)
                    {                        
                        output_item = GetOutputSessionObject();
                        if (output_item != null)
                        {
                            byte[] transmit = output_item.GetBuffer();

                            int len = 0;

                            // Retries the same buffer until Send succeeds or a connection reset
                            // ends the session. Any other socket error is logged and retried after
                            // a short pause.
                            while (true)
                            {
                                try
                                {
                                    len = _socket.Send(transmit);
                                    break;
                                }
                                catch (SocketException ex)
                                {
                                    _lognet.Error(ex);
                                    
                                    int errcode = ex.ErrorCode;

                                    switch (errcode)
                                    {
                                        // After a reset, the session is disposed and both breaks
                                        // leave the retry loop with len still 0, so "OnSendLOOP
                                        // Fail" is logged as well.
                                        case SOCKET_EXCEPTION_HOST_WAS_CLOSED:
                                            ClientSessionClosed();
                                            _lognet.Debug("CLOSE CLIENT SESSION");

                                            Dispose();
                                            break;
                                        default:
                                            _lognet.Debug("GO TO BEGIN");
                                            Thread.Sleep(RECEIVE_SOCKET_INTERVAL);
                                            continue;
                                    }
                                    break;
                                }
                            }
                            // A blocking Send returns the number of bytes accepted, so 0 here
                            // means the item was not sent, as in the reset case above.
                            if (len <= 0)
                                _lognet.Error("OnSendLOOP Fail");

                        }
                        else
                        {
                            _lognet.Debug("OnSendLOOP:GetOutputSessionObject object is null");
                        }
                    }
                    else
                    {
                        Thread.Sleep(SEND_SOCKET_INTERVAL);
                    }
                }
                catch (Exception e)
                {
                    _lognet.Error(e);
                }
            }
            _send_thread.Abort();
        }
        #endregion
    }
}
