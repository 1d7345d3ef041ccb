/*
 * Callback signature that carries OverviewGeneralStatusArgs without a sender.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIOverviewGeneralStatusEventHandler(OverviewGeneralStatusArgs e);
}
