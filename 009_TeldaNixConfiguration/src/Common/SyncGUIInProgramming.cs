/*
 * Callback signature that passes whether programming mode is on.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIInProgramming(bool programmingMode);
}
