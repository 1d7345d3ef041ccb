/*
 * Declares the handler signature for client connection status change notifications.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void ClientConnectionStatusChangeEventHandler(Object sender, ClientConnectionStatusChangeEventArgs e);
}
