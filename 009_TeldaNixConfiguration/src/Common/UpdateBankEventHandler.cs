/*
 * Handler signature for bank updates that reuses OverviewGeneralStatusArgs as its argument.
 */
using System;

namespace TeldaNix.Configuration.Common
{
    public delegate void UpdateBankEventHandler(Object sender, OverviewGeneralStatusArgs e);
}
