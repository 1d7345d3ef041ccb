/*
 * Callback signature that carries one string of text for the monitor.
 */
namespace TeldaNix.Configuration.Common
{
    public delegate void SyncGUIAppendMonitor(string text);
}
