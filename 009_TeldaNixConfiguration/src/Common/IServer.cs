/*
 * Describes a disposable network server that binds and unbinds ports one at a time and reports
 * status for each port. It sends bytes to a given endpoint from a chosen source port and raises
 * events for received data and client connection changes.
 */
using System;
using System.Net;
using System.Net.Sockets;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Encryption;


namespace TeldaNix.Configuration.Common
{
    public interface IServer : IDisposable
    {
        tagNetworkStatus Bind(Int32 port);

        Boolean Unbind(Int32 port);

        void Close();

        tagNetworkStatus GetStatus(Int32 port);

        String SourceHost { get; }

        bool Send(EndPoint endPoint, Int32 sourcePort, byte[] data);

        event SocketDatapReceivedEventHandler DataReceived;

        event ClientConnectionStatusChangeEventHandler ClientConnectionStatusChange;

        void SetEncryption(Cryptograph cryptograph);
    }
}
