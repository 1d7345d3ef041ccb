/*
 * Exposes the last Interruption that a transfer window recorded.
 */
using TeldaNix.Configuration.Data.Error;

namespace TeldaNix.Configuration.Common
{
    public interface ITransferWindow
    {
        Interruption GetLastError();
    }
}
