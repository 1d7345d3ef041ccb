/*
 * Callback signature that passes the last recorded Interruption.
 */
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;


namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIErrorNotifier(Interruption lastError);
}
