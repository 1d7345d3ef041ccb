/*
 * Callback signature that carries detector status color arguments.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIChangeDetectorStatus(SystemStatusChangeDetectorStatusColorArgs e);
}
