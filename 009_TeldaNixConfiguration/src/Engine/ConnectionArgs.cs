using System;
using static TeldaNix.Configuration.Engine.Error.Errors.Comunication;
using TeldaNix.Configuration.Engine.SerialConnectionApi;

namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Error event from serial API event
    /// </summary>
    /// 
    public class ConnectionOnErrorEventArgs : EventArgs
    {
        public string sErrorText;

        public int OutBuffArrByteLength;

        public eSerialComm ErrorID;

        public ConnectionOnErrorEventArgs(string sErrText, eSerialComm ErrorID) : base()
        {
            this.sErrorText = sErrText;
            this.ErrorID = ErrorID;
        }

        /// <summary>
        /// Read-only alias of ErrorID; it always returns whatever ErrorID currently holds.
        /// </summary>
        public eSerialComm Resault
        {
            get
            {
                return this.ErrorID;
            }
        }
    }

    /// <summary>
    /// Server event from function receive bytes from serial connection API
    /// </summary>
    /// 
    public class ConnectionOnRcvEventArgs : EventArgs
    {

        /// <summary>
        /// Holds a private copy of exactly BuffArrByteLength bytes, so BuffArrByte.Length equals
        /// BuffArrByteLength after construction.
        /// </summary>
        public byte[] BuffArrByte;

        public int BuffArrByteLength;

        public SerialConnection.eEventFillterType eEndEvent;

        public ConnectionOnRcvEventArgs(byte[] OutBuffArrByte, int OutBuffArrByteLength, SerialConnection.eEventFillterType eEvent) : base()
        {
            // The bytes are copied into a new array of OutBuffArrByteLength, so later reuse of the
            // caller's buffer does not change this event. The source must hold at least that many
            // bytes, or Array.Copy throws.
            this.BuffArrByteLength = OutBuffArrByteLength;
            this.BuffArrByte = new byte[this.BuffArrByteLength];
            Array.Copy(OutBuffArrByte, this.BuffArrByte, Math.Min(OutBuffArrByteLength, this.BuffArrByte.Length));
            this.eEndEvent = eEvent;

        }
        /// <summary>
        /// Clone Existing Object
        /// </summary>
        /// <param name="inputArg">Input Args Object</param>
        public ConnectionOnRcvEventArgs(ConnectionOnRcvEventArgs inputArg)
            :this(inputArg.BuffArrByte,inputArg.BuffArrByteLength,inputArg.eEndEvent)
        {

        }
    }
    /// <summary>
    /// Connection indication event
    /// </summary>
    public class ConnectionOnIncommingEventArgs : EventArgs
    {
        public string _RemoteIP;
        /// <summary>
        /// Initialize Connection Incomming EventArgs
        /// </summary>
        /// <param name="RemoteIP"></param>
        public ConnectionOnIncommingEventArgs(string RemoteIP)
        {
            this._RemoteIP = RemoteIP;
        }
    }
    /// <summary>
    /// Alarm from serial connection API event
    /// </summary>
    /// 
    public class ConnectionOnAlarmEventArgs : EventArgs
    {

        /// <summary>
        /// Carries no data; raising the event is the whole signal.
        /// </summary>
        public ConnectionOnAlarmEventArgs() : base()
        {
        }
    }
    /// <summary>
    /// Status event of serial connection API
    /// </summary>
    /// 
    public class ConnectionOnStatusArgs : EventArgs
    {
        public eConnectStatus Status;

        public ConnectionOnStatusArgs(eConnectStatus ConState) : base()
        {
            this.Status = ConState;
        }
    }
}
