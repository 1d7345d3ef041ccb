/*
 * Handler signature for transfer progress events.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void TransferProgressEventHandler(Object sender, TransferProgressEventArgs e);
}
