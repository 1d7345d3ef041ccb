/*
 * Lets its holder raise a transfer request for a given Bundle.
 */
using TeldaNix.Configuration.Data.Device;


namespace TeldaNix.Configuration.Common
{
    public interface ITransferEventFireProvider
    {
        void FireRequestTransferEvent(Bundle bundle);
    }
}
