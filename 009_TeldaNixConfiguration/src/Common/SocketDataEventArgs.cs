/*
 * Event data for received bytes together with their endpoint and source port; the constructor
 * keeps its own copy of the buffer.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    using System.Net;

    public class SocketDataEventArgs : EventArgs
    {
        private readonly byte[] _buffer;
        private int _sourcePort;
        private EndPoint _endpoint;

        public SocketDataEventArgs(EndPoint endPoint, int port, byte[] buffer)
        {
            // Copying lets the caller reuse its receive buffer; the Buffer getter still returns
            // this copy itself, so handlers share it and can change it.
            _buffer = new byte[buffer.Length];
            _endpoint = endPoint;
            _sourcePort = port;
            Array.Copy(buffer, _buffer, buffer.Length);
        }
        public byte[] Buffer
        {
            get { return _buffer; }
        }

        public EndPoint EndPoint
        {
            get { return _endpoint; }
        }

        public int SourcePort
        {
            get { return _sourcePort; }
        }
    }
}
