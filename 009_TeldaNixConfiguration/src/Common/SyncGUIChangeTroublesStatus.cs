/*
 * Callback signature that carries troubles status arguments, with no sender.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIChangeTroublesStatus(SystemStatusChangeTroublesStatusArgs e);
}
