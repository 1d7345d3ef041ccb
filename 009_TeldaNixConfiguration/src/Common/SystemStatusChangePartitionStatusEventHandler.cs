/*
 * Handler signature for system status partition text changes.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void SystemStatusChangePartitionStatusEventHandler(Object sender, SystemStatusChangePartitionStatusTextArgs e);
}
