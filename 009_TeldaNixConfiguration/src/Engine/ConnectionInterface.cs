using System;
using static TeldaNix.Configuration.Engine.Error.Errors.Comunication;

namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Error event handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="RCEvent"></param>
    public delegate void ConnectionOnErrorEvent(object sender, ConnectionOnErrorEventArgs RCEvent);
    /// <summary>
    /// Connection Receive Event Handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="RCEvent"></param>
    public delegate void ConnectionOnRcvEvent(object sender, ConnectionOnRcvEventArgs RCEvent);
    /// <summary>
    /// Connection Alarm Event Handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="RCEvent"></param>
    public delegate void ConnectionOnAlarmEvent(object sender, ConnectionOnAlarmEventArgs RCEvent);
    /// <summary>
    /// Connection Indication Event Handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="RCEvent"></param>
    public delegate void ConnectionOnIncommingEvent(object sender, ConnectionOnIncommingEventArgs RCEvent);
    /// <summary>
    /// Connection Status Event Handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="RCEvent"></param>
    public delegate void ConnectionOnStatusEvent(object sender, ConnectionOnStatusArgs RCEvent);
    /// <summary>
    /// Connection Network Event Handler
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="RCEvent"></param>
    public delegate void NetworkEvent(object sender, NetworkEventArgs RCEvent);

    /// <summary>
    /// Status Events
    /// </summary>
    public enum eConnectStatus 
    {
        /// <summary>
        /// Closed is 0, so an eConnectStatus that was never assigned reads as Closed.
        /// </summary>
        Closed,//The connection is at closed mode
        Opened,//The connection is good and listening
        Disconnecting,//The connection is in disconnectiong process
        // Modem steps and line events, as ConnectionTypeModem and ConnectionTypeSMS report them
        RedirectToDrv,
        CommandMode,
        InitModem,
        Dial,
        WaitForCall,
        Ringing,
        PickUp,
        HangUp,
        DisconnectMode,
        RedirectToApllication,
        NoAnswer,
        NoCarrier,
        NoDialToneDial,
        Busy,
        Error,
        ErrorDisconnect,
        DeviceNoResponse,
        CallBack,
        SMSSent,
        SMSSentAccepted,
    }
    /// <summary>
    /// Network Events
    /// </summary>
    public enum eIPStage
    {
        /// <summary>
        /// IPAllocate is 0 and is the Status of a NetworkEventArgs built without a stage.
        /// </summary>
        IPAllocate,//Allocating IP address stage
        IPConfigured,//IP address configured
        IPRetrieve,//IP address ready
        NIClost,//Network card disconnected
        // Socket client events (SocketClient)
        NotValidIPAddress,
        Connected,
        ConnectionClosed,
    }

    /// <summary>
    /// Common Engine Connection API interface
    /// </summary>
    public interface IConnectionComponent
    {
        /// <summary>
        /// Event fired after any error occurrence
        /// </summary>
        event ConnectionOnErrorEvent OnError;
        /// <summary>
        /// Event fired after Alarm detection had occurred
        /// </summary>
        event ConnectionOnAlarmEvent OnAlarm;
        /// <summary>
        /// Event fired after incomming meesages detected
        /// </summary>
        event ConnectionOnIncommingEvent OnIncomming;
        /// <summary>
        /// Event fired after a request from serial connection object received 
        /// </summary>
        event ConnectionOnRcvEvent OnRcv;
        /// <summary>
        /// Event fired after the serial connections status changed
        /// </summary>
        event ConnectionOnStatusEvent OnStatus;

        /// <summary>
        /// The argument is typed as object, so the compiler cannot check it; what it must hold
        /// depends on the implementation.
        /// </summary>
        bool Connect(object oConnArgs);
        bool Disconnect();
        void SetSerialDeftOpenArgs();
        void ClearArgs();
        /// <summary>
        /// Buff is passed by ref, so the implementation may replace the array; read it back after
        /// the call.
        /// </summary>
        void BufTrailer(ref byte[] Buff, int Len);
        int BufAppend(byte[] Buff, int Len);
        int BufPop(byte[] Buff, int Len);
        int BufNumBytes { get; }
        /// <summary>
        /// The overloads differ only in the buffer type; Send(string) takes no length.
        /// </summary>
        int Send(byte Buff, int Len);
        int Send(string Buff, int Len);
        int Send(byte[] Buff, int Len);
        int Send(string Buff);
        bool IsClosed();
        void DumpString(string Str, int Len, int SleepTime, bool CheckUsious);
        void DumpArray(byte[] Array, int Len, int SleepTime, bool CheckUsious);
        void Open(object oConnArgs);
        /// <summary>
        /// inputBuffer is passed by ref, so after the call it may refer to a different array than
        /// the one the caller passed in.
        /// </summary>
        int Receive(ref byte[] inputBuffer, int Timeout);    
        /// <summary>
        /// Reports one of Closed, Opened or Disconnecting.
        /// </summary>
        eConnectStatus ConnectStatus { get; }
    }
}
