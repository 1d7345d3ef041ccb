/*
 * Event data that carries one VariantItem reference, assigned by the constructor to a public
 * field.
 */
namespace TeldaNix.Configuration.Common
{
    using System;
    using TeldaNix.Configuration.Data.Device;

    public class OverviewGeneralStatusArgs : EventArgs
    {
        public VariantItem variantItem;

        public OverviewGeneralStatusArgs(VariantItem variantItem)
        {
            this.variantItem = variantItem;
        }
    }
}
