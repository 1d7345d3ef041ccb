/*
 * Handler signature for a screen's request to start a transfer.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void RequestTransferEventHandler(Object sender, RequestTransferArgs e);
}
