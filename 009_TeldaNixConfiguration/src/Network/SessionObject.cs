/*
 * Pairs a received byte buffer with its endpoint and source port, and keeps its own copy of the
 * bytes.
 */
using System;
using System.Net;

namespace TeldaNix.Configuration.Network
{
    class SessionObject
    {
        private byte[] _buffer;
        private EndPoint _endpoint;
        private int _source_port;
        
        public SessionObject(EndPoint endpoint, int source_port, byte[] buffer)
        {
            _endpoint = endpoint;
            _buffer = new byte[buffer.Length];
            _source_port = source_port;
            Array.Copy(buffer, 0, _buffer, 0, buffer.Length);
        }               

        /// <summary>
        /// Copies only the first BufferLen bytes, so a larger receive buffer can be passed along
        /// with the count actually read; a BufferLen larger than the buffer throws.
        /// </summary>
        public SessionObject(EndPoint endpoint, int source_port, byte[] buffer, int BufferLen)
        {
            _endpoint = endpoint;
            _buffer = new byte[BufferLen];
            _source_port = source_port;
            Array.Copy(buffer, 0, _buffer, 0, BufferLen);
        }   
        
        public EndPoint EndPoint
        {
            get
            {
                return _endpoint;   
            }
        }

        public int SourcePort
        {
            get
            {
                return _source_port;
            }
        }

        /// <summary>
        /// Returns the internal copy itself, so changes made by the caller alter what this object
        /// holds.
        /// </summary>
        public Byte[] GetBuffer()
        {
            return _buffer;
        }

        public int BufferSize
        {
            get
            {
                return _buffer.Length;
            }
        }
    }
}
