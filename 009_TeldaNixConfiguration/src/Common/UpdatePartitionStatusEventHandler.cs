/*
 * Handler signature for partition status update events.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void UpdatePartitionStatusEventHandler(Object sender, UpdatePartitionStatus e);
}
