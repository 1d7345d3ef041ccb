/*
 * Handler signature that reports a monitored banked item.
 */
namespace TeldaNix.Configuration.Data
{
    public delegate void BankedItemMonitored(object sender, BankedItemMonitorEventArgs e);
}
