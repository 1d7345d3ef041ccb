/*
 * Callback signature that passes whether any device is in trouble.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIChangeTroublesIcon(bool isAnyDeviceInTrouble);
}
