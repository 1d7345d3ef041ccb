/*
 * Accepts TCP connections on one port and keeps one session per remote endpoint in a table shared
 * between threads. Open binds to the server's source host and starts two threads. The listener
 * thread accepts sockets, registers a session for each and raises a connected event. The
 * disconnection thread polls a queue that AppendRemoteDisconnectesd fills, removes and disposes
 * the matching session, and raises a disconnected event. Output is routed to a session by
 * endpoint, and input goes straight to the owning SocketServer. Close sets the flag that both
 * loops poll, disposes every session and closes the socket.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Network {

  internal class Listener: IDisposable {
    // data member declaration
    private const int RCV_TIMEOUT_INTERVAL   = 2500;
    private const int THREAD_LISTEN_SLEEP    = 50;
    private const int THREAD_DISCONNECT_SLEEP = 150;

    /// <summary>
    /// Maps each remote EndPoint to its Session, and every access locks the table object itself.
    /// </summary>
    private Hashtable _session_table;
    private int       _port;
    private Socket    _listener;
    private bool      _disposed;
    private Thread    _listener_thread;
    private Thread    _disconnection_thread;
    private SocketServer _server;
    private tagNetworkStatus _status;
    /// <summary>
    /// This queue is guarded by its own lock, which is never taken while the session table lock is
    /// held.
    /// </summary>
    private Queue<EndPoint> _remote_disconnected_queue;

    private string
      _moduleName,
      _className;
    /// <summary>
    /// The field is static, so all listeners share it, and each constructor replaces it. The last
    /// logger assigned, or the AppDomain's LOG4NET entry, serves every instance.
    /// </summary>
    private static RalnotixLoggingClass 
            _ralnotixLoggingClass = null;

    // used as an error id for the f/w
    public tagNetworkError ErrorID;

    public Listener (SocketServer server, int port, RalnotixLoggingClass rlc) {
      _server = server;
      _port = port;
      _session_table = new Hashtable();
      _listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
      _disposed = false;
      // Multi-thread
      _listener_thread = new Thread(new ThreadStart(OnListenerLOOP));
      _disconnection_thread = new Thread(new ThreadStart(OnClientDisconnectedLOOP));
      _status = tagNetworkStatus.Closed;
      _remote_disconnected_queue = new Queue<EndPoint>();

      _moduleName = MethodBase.GetCurrentMethod().Module.Name;
      _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

      _ralnotixLoggingClass = rlc;
      if (_ralnotixLoggingClass == null)
        _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

      _listener_thread.Name = "CSCoreLib.Network.Listener.THREAD";
      _listener_thread.IsBackground = true;

      _disconnection_thread.Name = "CSCoreLib.Network.Client.Disconnect.THREAD";
      _disconnection_thread.IsBackground = true;
    }

    /// <summary>
    /// Status indication
    /// </summary>
    public tagNetworkStatus Status {
      get { return _status; }
    }

    /// <summary>
    /// Port of the socket.
    /// </summary>
    public int Port {
      get {return _port; }
    }

    /// <summary>
    /// Destructor of the object.
    /// </summary>
    public void Dispose() {
      // Close also sets _disposed, so a Dispose after Close returns here.
      if(_disposed == true)
        return;

      _disposed = true;
      Close();
    }

    /// <summary>
    /// Open port for communication
    /// </summary>
    public tagNetworkStatus Open() {
      return Open(true);
    }

    /// <summary>
    /// Open port for communication
    /// </summary>
    public tagNetworkStatus Open(bool Block) {
      // An already opened listener returns at once, so repeated calls do not bind again.
      if(_status == tagNetworkStatus.Opened)
        return tagNetworkStatus.Opened;

      try {
        string host = _server.SourceHost;
        IPAddress addr = NetworkSystem.GetIPAddress(host);
        ErrorID = tagNetworkError.SocketSuccess;
        if(addr != null) {
          _listener.Bind(new IPEndPoint(addr, Port));
          _listener.Blocking = Block;
          _listener.Listen(-1);
          // The threads start only after Bind and Listen have succeeded, so Accept never runs on
          // an unbound socket.
          _listener_thread.Start();
          _disconnection_thread.Start();
          _status = tagNetworkStatus.Opened;
        } else {
          // When no address resolves, the threads stay unstarted and the failure is reported as a
          // Bind error.
          _status = tagNetworkStatus.Error;
          ErrorID = tagNetworkError.Bind;
        }
      } catch(Exception e) {
        _status = tagNetworkStatus.Error;
        LoggingObj.ApplLog.Error(e, FunctionName(MethodBase.GetCurrentMethod().Name));
        ErrorID = tagNetworkError.Bind;
      }

      return _status;
    }

    /// <summary>
    /// The close port's route.
    /// </summary>
    public void Close() {
      if(_status == tagNetworkStatus.Closed)
        return;

      // Be sure to change state to close at first,
      // Otherwise it will cross thread warning occurred
      // which state is opened in there but already delete
      // object and not be still Closed.
      _status = tagNetworkStatus.Closed;

      // Setting this flag ends both loops at their next check. Closing the socket below makes a
      // blocked Accept throw, and the listener loop logs that before it sees the flag.
      _disposed = true;
      try {
        Monitor.Enter(_session_table);
        foreach(DictionaryEntry Item in _session_table) {
          Session s = (Session)Item.Value;
          s.Dispose();
        }
        _session_table.Clear();
      } finally {
        Monitor.Exit(_session_table);
      }
      _listener.Close();
    }

    /// <summary>
    /// Enqueue the input data
    /// </summary>
    public void EnqueueInput(SessionObject item) {
      _server.EnqueueInput(item);
    }

    /// <summary>
    /// Enqueue the output data
    /// </summary>
    public void EnqueueOutput(SessionObject item) {
      Session s;
      object endpoint = item.EndPoint;
      try {
        Monitor.Enter(_session_table);
        // An item whose endpoint has no session is dropped without notice.
        if(_session_table.ContainsKey(endpoint)) {
          s = (Session)_session_table[endpoint];
          s.EnqueueOutput(item);
        }
      } finally {
        Monitor.Exit(_session_table);
      }
    }

    /// <summary>
    /// Client disconnected event come from receiver/sender thread, and it must trigger
    /// ConnectionStatus event on the main thread to change some status.
    /// We therefore use this mechanism to notify main thread.
    /// </summary>
    public void AppendRemoteDisconnectesd(EndPoint remote_endpoint) {
      try {
        Monitor.Enter(_remote_disconnected_queue);
        _remote_disconnected_queue.Enqueue(remote_endpoint);
      } finally {
        Monitor.Exit(_remote_disconnected_queue);
      }
    }

    private Session GetRemoteDisconnectedSession() {
      EndPoint endpoint = null;
      Session ses = null;
      try {
        Monitor.Enter(_remote_disconnected_queue);
        // Each call takes only one endpoint, so three queued disconnects take about three 150 ms
        // polls.
        if(_remote_disconnected_queue.Count > 0) {
          endpoint = _remote_disconnected_queue.Dequeue();
        }
      } finally {
        Monitor.Exit(_remote_disconnected_queue);
      }
      if(endpoint != null) {
        try {
          Monitor.Enter(_session_table);
          if(_session_table.ContainsKey(endpoint)) {
            ses = (Session)_session_table[endpoint];
            // The session is removed under the lock here, but the loop disposes it only after the
            // lock is released.
            _session_table.Remove(endpoint);
          }
        } finally {
          Monitor.Exit(_session_table);
        }
      }
      return ses;
    }
    /// <summary>
    /// On listener thread loop function.
    /// </summary>
    protected void OnListenerLOOP() {
      while(_disposed == false) {
        try {
          ErrorID = tagNetworkError.SocketSuccess;
          // In blocking mode this waits for a client. With Block set to false, it throws when no
          // connection is pending, and that lands in the catch below.
          Socket s = _listener.Accept();
          Session ses = new Session(this, s, LoggingObj.ApplLog.GetLogger());
          EndPoint remote = s.RemoteEndPoint;
          try {
            Monitor.Enter(_session_table);
            if(_session_table.ContainsKey(remote))
              ses.Dispose();
            _session_table.Add(remote, ses);
          } finally {
            Monitor.Exit(_session_table);
          }
          // The event is raised outside the lock, so handlers that take the session table lock do
          // not nest inside it.
          _server.FireClientConnectionStatusChangeEvent(true, remote);
        } catch(Exception e) {
          LoggingObj.ApplLog.Error(e);
          // Failures are logged and recorded in ErrorID, and the loop keeps running after the 50
          // ms sleep.
          ErrorID = tagNetworkError.SocketException;
        }
        Thread.Sleep(THREAD_LISTEN_SLEEP);
      }
      _listener_thread.Abort();
    }

    /// <summary>
    /// On client disconnected event, this must the one who register this event handler
    /// be concerned.
    /// </summary>
    protected void OnClientDisconnectedLOOP() {
      while(_disposed == false) {
        try {
          Session ses = GetRemoteDisconnectedSession();
          if(ses != null) {
            EndPoint remote = ses.RemoteEndPoint;
            ses.Dispose();
            // The event fires on this thread after the session is disposed, using the endpoint
            // read before disposal.
            _server.FireClientConnectionStatusChangeEvent(false, remote);
          }
        } catch(Exception e) {
          LoggingObj.ApplLog.Error(e);
        }
        Thread.Sleep(THREAD_DISCONNECT_SLEEP);
      }
      _disconnection_thread.Abort();
    }

    /// <summary>
    /// Builds names such as "Listener.Open" for log entries, and returns an empty string when
    /// either part is null.
    /// </summary>
    private string FunctionName(string funcNameIn) {
      string sFuncName = string.Empty;
      if (_className != null && funcNameIn != null) {
        sFuncName = string.Format("{0}.{1}", _className, funcNameIn);
      }

      return sFuncName;
    }

    /// <summary>
    /// When no logger has been set, this falls back lazily to the AppDomain's LOG4NET data slot.
    /// </summary>
    private static RalnotixLoggingClass LoggingObj {
      get {
        if (_ralnotixLoggingClass == null)
          _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
        return _ralnotixLoggingClass;
      }
    }
  }
}
