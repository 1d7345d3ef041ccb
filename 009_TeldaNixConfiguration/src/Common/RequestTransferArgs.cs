/*
 * Event data that hands one Bundle, stored by reference, to the handler of the transfer request.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    using TeldaNix.Configuration.Data.Device;

    public class RequestTransferArgs : EventArgs
    {
        public Bundle Bundle;

        public RequestTransferArgs(Bundle bundle)
        {
            Bundle = bundle;
        }
    }
}
