/*
 * Event data holding a list of VariantItem objects; both constructors create the list, so Items is
 * never null after construction.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    using System.Collections.Generic;

    using TeldaNix.Configuration.Data.Device;

    public class RequestBankSaveArgs : EventArgs
    {
        public List<VariantItem> Items;

        public RequestBankSaveArgs()
        {
            Items = new List<VariantItem>();
        }

        /// <summary>
        /// Copies the given sequence into the new list, so later changes to the caller's collection
        /// are not seen here.
        /// </summary>
        public RequestBankSaveArgs(IEnumerable<VariantItem> items)
            : this()
        {
            Items.AddRange(items);
        }
    }
}
