/*
 * Network status: Opened, Closed or Error; Opened is 0, the default.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagNetworkStatus
    {
        Opened,
        Closed,
        Error
    }
}
