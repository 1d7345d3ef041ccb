/*
 * Network result codes: 0 for success, 21001 for a socket exception and 21002 for bind.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagNetworkError
    {
        SocketSuccess = 0,

        SocketException = 21001,

        Bind = 21002,
    }
}
