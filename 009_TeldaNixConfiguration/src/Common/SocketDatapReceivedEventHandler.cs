/*
 * Handler signature for socket data received, used by both IClient and IServer.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void SocketDatapReceivedEventHandler(Object sender, SocketDataEventArgs e);
}
