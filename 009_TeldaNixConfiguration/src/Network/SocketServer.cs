/*
 * Manages one Listener per local port, keyed by port number, and moves messages between callers
 * and those listeners. Outgoing data from Send is encrypted when a Cryptograph is set, prefixed
 * with a four-byte length and placed on the listener's output queue. Incoming SessionObjects come
 * in through EnqueueInput into a shared queue, which a background thread drains, decrypts when a
 * Cryptograph is set, and delivers through the DataReceived event. The listener table and the
 * input queue are each guarded by a Monitor lock on the collection itself. The input thread starts
 * in the constructor and runs until Dispose sets the disposed flag.
 */
using System;
using System.Collections.Generic;
using System.Net;
using TeldaNix.Configuration.Services;
using System.Threading;
using TeldaNix.Configuration.Encryption;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.BaseClass;

namespace TeldaNix.Configuration.Network
{
    public class SocketServer:IServer ,IDisposable 
    {
        #region Constants

        /// <summary>
        /// Sleep in milliseconds between polls of the input queue. Each pass dequeues at most one
        /// message, so delivery is capped at about ten messages per second.
        /// </summary>
        private const int INPUT_THREAD_INTERVAL = 100;
        /// <summary>
        /// Sentinel meaning any local address. The constructor replaces it with an address from
        /// NetworkSystem, so SourceHost reports a concrete IP.
        /// </summary>
        private const string LOCAL_EMPTY_IP_HOST = "0.0.0.0";

        #endregion

        #region Private Members

          private string _moduleName;
          private string _className;
          /// <summary>
          /// Filled by EnqueueInput and drained one item at a time by the input thread. Every
          /// access locks the queue object.
          /// </summary>
          private Queue<SessionObject> _input_queue ;
          private bool _disposed = false;
          /// <summary>
          /// Maps keys from CreateUniqueListenerKey to open listeners, so there is at most one
          /// listener per port. Every access locks the dictionary.
          /// </summary>
          private Dictionary<string, Listener> _listener_table;
          private Thread _intput_thread;
          /// <summary>
          /// While this is null, messages are sent and delivered as raw bytes.
          /// </summary>
          private Cryptograph _cryptograph = null;
          private string _source_host;
          /// <summary>
          /// This field is static, so it is shared by all SocketServer instances. Each constructor
          /// overwrites it, and LoggingObj refills it from AppDomain data while it is null.
          /// </summary>
          private static RalnotixLoggingClass _ralnotixLoggingClass = null;

        #endregion

        #region Delegation Members
            /// <summary>
            /// Raised on the input thread, not on the thread that called Send or Bind.
            /// </summary>
            public event SocketDatapReceivedEventHandler DataReceived;
            public event ClientConnectionStatusChangeEventHandler ClientConnectionStatusChange;    
        #endregion

        
        #region Public Methods
    
                /// <summary>
                /// Listen on Specific IP or all IP's.
                /// </summary>
                /// <param name="SourceHost">When '0.0.0.0' is set, connection will be made with any of the local ip addresses. when you set a
                /// a certain ip address, connection will be made with the choosed address.</param>
                public SocketServer(string SourceHost,RalnotixLoggingClass  rlc)
                {
                    _input_queue = new Queue<SessionObject>();
                    _listener_table = new Dictionary<string, Listener>();
                    _intput_thread = new Thread(OnInputLOOP);
                    _moduleName = System.Reflection.MethodBase.GetCurrentMethod().Module.Name;
                    // _className becomes SocketServer and is used by FunctionName to prefix log
                    // locations.
                    _className = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name;
                    _ralnotixLoggingClass = rlc;
                    // With no logger passed in, the logger stored in the AppDomain slot named
                    // LOG4NET is used.
                    if (_ralnotixLoggingClass == null)
                    {
                        _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                    }
                    // SourceHost must not be null, because Equals is called on it.
                    if (SourceHost.Equals(LOCAL_EMPTY_IP_HOST))
                    {
                        IPAddress ip = NetworkSystem.GetIPAddress();
                        _source_host = ip.ToString();
                    }
                    else
                    {
                        _source_host = SourceHost;
                    }
                    // The thread is a background thread, so it does not keep the process alive. It
                    // starts polling before any port is bound.
                    _intput_thread.Name = "CSCoreLib.Network.Socket.Server.Input.THREAD";
                    _intput_thread.IsBackground = true;
                    _intput_thread.Start();
                  
                }

                /// <summary>
                /// Only the first call has any effect. It sets the flag that ends the input loop
                /// after the loop's current sleep, then disposes all listeners through Close.
                /// </summary>
                public void Dispose()
                {
                    if (_disposed) return;
                    _disposed = true;
                    Close();
                   
                   
                }
                /// <summary>
                /// Builds the log location: Bind becomes SocketServer.Bind. Returns an empty string
                /// when either part is null.
                /// </summary>
                private string FunctionName(string funcNameIn)
                {
                    string FunctionName = string.Empty;
                    if (_className != null && funcNameIn != null)
                    {
                        FunctionName = string.Format("{0}.{1}", _className, funcNameIn); 
                    }
                    return FunctionName;
                }

               
                /// <summary>
                /// While the field is still null, every access re-reads the LOG4NET AppDomain slot.
                /// </summary>
                private static RalnotixLoggingClass LoggingObj
                {
                    get 
                    {
                        if (_ralnotixLoggingClass == null)
                        {
                            _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                        }
                         return _ralnotixLoggingClass;
                    }

                }

                /// <summary>
                /// Affects only sends made after the call, and messages the input thread takes from
                /// the queue after it. Each message is decoded with whatever Cryptograph is set at
                /// the moment it is dequeued.
                /// </summary>
                public void SetEncryption(Cryptograph Cryptograph)
                {
                    this._cryptograph = Cryptograph;
                }

                /// <summary>
                /// Port 5000, for example, gives LISTENER_PORT=5000. Bind, Unbind, GetStatus and
                /// Send all look up listeners with this key.
                /// </summary>
                private string CreateUniqueListenerKey(int port)
                {
                    return String.Format("LISTENER_PORT={0}",port);
                }

                /// <summary>
                /// Returns Error if the port is already bound. Otherwise it returns whatever
                /// Listener.Open reports and keeps the listener in the table for any status other
                /// than Error. An Error from Open is logged as a warning, and that listener is not
                /// stored.
                /// </summary>
                public tagNetworkStatus Bind(int Port)
                {
                    string key = CreateUniqueListenerKey(Port);
                    tagNetworkStatus status = tagNetworkStatus.Closed;
                    try
                    {
                         Monitor.Enter(_listener_table);
                        if (_listener_table.ContainsKey(key) == false)
                        {
                            Listener listener = new Listener(this, Port,LoggingObj);
                            status = listener.Open();
                            if (status != tagNetworkStatus.Error)
                            {
                                _listener_table.Add(key, listener);

                            }
                            else
                            {
                                 LoggingObj.ApplLog.Warning(String.Format("Could not open port {0}", Port),FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                            }
                        }
                        else
                        {
                            status = tagNetworkStatus.Error;
                        }
                    }
                    finally
                    {
                        Monitor.Exit(_listener_table);
                    }
                    return status;
                }

               
                /// <summary>
                /// Returns false when nothing is bound on the port. Otherwise it closes and
                /// disposes the listener, removes it from the table and returns true.
                /// </summary>
                public bool Unbind(int Port)
                {
                    string key = CreateUniqueListenerKey(Port);
                    bool status = false;
                    try
                    {
                        Monitor.Enter(_listener_table);
                        if (_listener_table.ContainsKey(key))
                        {
                            Listener listener = null;
                            if (_listener_table.TryGetValue(key, out listener))
                            {
                                listener.Close();
                                listener.Dispose();
                            }
                            _listener_table.Remove(key);
                            status = true;
                        }

                    }
                    finally
                    {
                        Monitor.Exit(_listener_table);
                    }
                    return status;
                }

                /// <summary>
                /// Disposes every listener and empties the table but leaves the input thread
                /// running; Dispose is what stops the thread.
                /// </summary>
                public void Close()
                {
                    try
                    {
                        Monitor.Enter(_listener_table);
                        foreach (System.Collections.Generic.KeyValuePair<string, Listener> pair in _listener_table)
                        {
                            pair.Value.Dispose();
                        }
                        _listener_table.Clear();
                    }
                    finally
                    {
                        Monitor.Exit(_listener_table);
                    }

                }

                /// <summary>
                /// Error is also the answer for a port with no listener, so a caller cannot tell an
                /// unbound port from a listener in the error state.
                /// </summary>
                public tagNetworkStatus GetStatus(int Port)
                {
                    string key = CreateUniqueListenerKey(Port);
                    tagNetworkStatus status = tagNetworkStatus.Error;
                    try
                    {
                        Monitor.Enter(_listener_table);
                        if (_listener_table.ContainsKey(key))
                        {
                            Listener listener = _listener_table[key];
                            status = listener.Status;
                        }
                    }
                    finally
                    {
                        Monitor.Exit(_listener_table);
                    }
                    return status;
                }


                public string SourceHost
                {
                    get { return _source_host; }
                   
                }
            
       
        #endregion

                #region Send
                /// <summary>
                /// Returns false and queues nothing when SourcePort has no listener. The lock on
                /// the listener table is held while the data is encrypted and framed, so Bind and
                /// Unbind wait until this finishes.
                /// </summary>
                public bool Send(EndPoint EndPoint, int SourcePort, byte[] Data)
                {
                    string key = CreateUniqueListenerKey(SourcePort);
                    bool status = false;
                    try
                    {
                        Monitor.Enter(_listener_table);
                        if (_listener_table.ContainsKey(key))
                        {
                            //Encrypt data
                            byte[] AES_inputbuffer = null;
                            string str = null;
                           
                            if (_cryptograph != null)
                            {
                                // Encryption passes through a string: the Cryptograph first turns
                                // the bytes into text, then encodes that text.
                                str = _cryptograph.GetString(Data);
                                AES_inputbuffer = _cryptograph.RijndaelAES256_Encode(str);

                            }
                            else
                            {
                                AES_inputbuffer = Data;
                            }

                            // The length prefix counts its own four bytes. A 10-byte payload gives
                            // DataLength 14, written little-endian as 0x0E 0x00 0x00 0x00 in bytes
                            // 0 to 3, with the payload following from byte 4.
                            int DataLength = AES_inputbuffer.Length + 4;//Message length(DWORD) + (message bytes)
                            //4 = message total bytes DWORD
                            //N (bytes) = message
                            byte[] output_buffer = new byte[DataLength];
                            //First 4 bytes of the package
                            output_buffer[0] = (byte)(DataLength & 0xFF);
                            output_buffer[1] = (byte)((DataLength >> 8) & 0xFF);
                            output_buffer[2] = (byte)((DataLength >> 16) & 0xFF);
                            output_buffer[3] = (byte)((DataLength >> 24) & 0xFF);
                            Array.Copy(AES_inputbuffer, 0, output_buffer, 4, AES_inputbuffer.Length);


                            Listener listener = _listener_table[key];
                            SessionObject session = new SessionObject(EndPoint, SourcePort, output_buffer);
                            // Send only queues the framed buffer on the listener, so true means
                            // queued, not delivered.
                            listener.EnqueueOutput(session);
                            status = true;
                        }
                    }
                    finally
                    {
                        Monitor.Exit(_listener_table);
                    }
                    return status;
                } 
                #endregion

                #region Input

                /// <summary>
                /// Does not block; returns null when the queue is empty.
                /// </summary>
                private SessionObject GetInputSessionObject()
                {
                     SessionObject MessageObject = null;
                        try
                        {
                            Monitor.Enter(_input_queue);
                            if (_input_queue.Count > 0)
                            {
                                MessageObject =_input_queue.Dequeue();
                            }
                        }
                        finally
                        {
                            Monitor.Exit(_input_queue);
                        }
                        return MessageObject;
                }
                /// <summary>
                /// Producer side of the input queue. It takes the queue lock, so it can be called
                /// from any thread.
                /// </summary>
                internal void EnqueueInput(SessionObject item)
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

                /// <summary>
                /// Runs on the input thread. Each pass takes at most one message, so a backlog
                /// drains at one message per interval.
                /// </summary>
                protected void OnInputLOOP()
                {
                    while (_disposed == false)
                    {
                        try
                        {
                            SessionObject messageObject = GetInputSessionObject();
                            if (messageObject != null)
                            {
                                // The event is copied to a local so that a handler removed by
                                // another thread between the null check and the call cannot cause
                                // a NullReferenceException. A message dequeued while no handler is
                                // attached is dropped.
                                SocketDatapReceivedEventHandler dataReceived = DataReceived;
                                if (dataReceived != null)
                                {
                                    //Decrypt data
                                    byte[] InputBuffer = null;
                                    string str = null;
                                    if (_cryptograph != null)
                                    {
                                        str = _cryptograph.RijndaelAES256_Decode(messageObject.GetBuffer());
                                        InputBuffer = _cryptograph.GetBytes(str);

                                    }
                                    else
                                    {
                                        InputBuffer = messageObject.GetBuffer();
                                    }

                                    dataReceived(this, new SocketDataEventArgs(messageObject.EndPoint, messageObject.SourcePort, InputBuffer));
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                               // Any failure while decrypting or inside a handler is logged, and
                               // the loop carries on with the next message.
                               LoggingObj.ApplLog.Error(ex,FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        }
                        //Avoid High CPU loading
                        Thread.Sleep(INPUT_THREAD_INTERVAL);

                    }
                    _intput_thread.Abort();

                }    
                #endregion

                #region Delegate Calls

                /// <summary>
                /// Runs on whatever thread calls it, using the same local-copy pattern as the input
                /// loop.
                /// </summary>
                internal void FireClientConnectionStatusChangeEvent(bool connected, EndPoint remote_endpoint)
                {

                    ClientConnectionStatusChangeEventHandler statusChange = ClientConnectionStatusChange;
                    if (statusChange != null)
                        statusChange(this, new ClientConnectionStatusChangeEventArgs(connected, remote_endpoint));

                }

                #endregion

                /// <summary>
                /// These two methods report whether any handler is attached to each event.
                /// </summary>
                public bool IsDelegateDataReceivedInUse()
                {
                    if (DataReceived != null)
                        return true;

                    return false;
                }

                public bool IsDelegateClientConnectionStatusChangeInUse()
                {

                    if (ClientConnectionStatusChange != null)
                        return true;

                    return false;

                }
       

    }

    
}
