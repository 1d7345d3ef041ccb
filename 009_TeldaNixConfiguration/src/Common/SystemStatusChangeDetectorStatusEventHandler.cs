/*
 * Handler signature for system status detector color changes.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void SystemStatusChangeDetectorStatusEventHandler(Object sender, SystemStatusChangeDetectorStatusColorArgs e);
}
