/*
 * Callback signature that carries an UpdatePartitionStatus value.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIUpdatePartitionStatus(UpdatePartitionStatus e);
}
