/*
 * Callback signature that posts one VariantItem to a screen.
 */
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIPost(IScreen screen, VariantItem item);
}
