/*
 * RF error codes that start at 1000; RF_Rejected is 1001 and RF_Cancel is 1002.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagRFErrorCode
    {
        RF_Error = 1000,

        RF_Rejected,

        RF_Cancel,
    }
}
