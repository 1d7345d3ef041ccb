/*
 * Handler signature for system status troubles changes.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void SystemStatusChangeTroublesStatusEventHandler(Object sender, SystemStatusChangeTroublesStatusArgs e);
}
