/*
 * Describes a disposable network client that opens a connection to a target host and port, sends
 * byte arrays, and raises events for received data and connection status changes. It can also
 * reconnect and accept a Cryptograph for encryption.
 */
using System;
using System.Net.Sockets;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Encryption;
using TeldaNix.Configuration.Engine;

namespace TeldaNix.Configuration.Common
{
    public interface IClient : IDisposable
    {
        void Open();

        void Open(String targetHost, Int32 targetPort);

        void Close();

        tagNetworkStatus Status { get; }

        String TargetHost { get; }

        Int32 TargetPort { get; }

        bool Send(byte[] data, bool bSendAsIs = false);

        event SocketDatapReceivedEventHandler DataReceived;

        event NetworkEvent ServerConnectionStatusChange;

        void Reconnect();

        void SetEncryption(Cryptograph cryptograph);
    }
}
