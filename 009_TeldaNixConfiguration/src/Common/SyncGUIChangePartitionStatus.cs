/*
 * Callback signature that carries partition status text arguments.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIChangePartitionStatus(SystemStatusChangePartitionStatusTextArgs e);
}
