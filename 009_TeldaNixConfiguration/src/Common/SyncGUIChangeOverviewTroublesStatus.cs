/*
 * Callback signature that carries overview general status for the troubles display.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIChangeOverviewTroublesStatus(OverviewGeneralStatusArgs e);
}
