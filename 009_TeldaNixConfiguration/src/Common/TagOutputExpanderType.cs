/*
 * Lists output expander models. The numeric values here are small ordinals from 0 to 6, while the
 * DBValue text holds the long code. So casting U08 to long gives 3, not 30900000003.
 */
namespace TeldaNix.Configuration.Common
{
    public enum TagOutputExpanderType : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("30900000001")]
        U02 = 1,

        [DBValue("30900000002")]
        U04 = 2,

        [DBValue("30900000003")]
        U08 = 3,

        [DBValue("30900000004")]
        X08 = 4,

        [DBValue("30900000005")]
        STU = 5,

        [DBValue("30900000006")]
        STU2 = 6
    }
}
