/*
 * Handler signature for overview general status events carrying OverviewGeneralStatusArgs.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void OverviewGeneralStatusEventHandler(Object sender, OverviewGeneralStatusArgs e);
}
