/*
 * Callback signature that delivers a received Bundle to its target.
 */
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIBundleReceived(Bundle bundle);
}
