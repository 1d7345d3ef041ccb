/*
 * Pairs a customer type string, stored unchanged, with the fixed variant name CUSTOMER.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives



    #endregion // Using Directives

    public class CustomerTypeArgs
    {
        public string CustomerType;
        public string VariantName;

        public CustomerTypeArgs(string CusType)
        {
            VariantName = "CUSTOMER";
            CustomerType = CusType;
        }
    }
}
