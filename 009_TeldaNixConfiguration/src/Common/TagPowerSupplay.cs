/*
 * Power supply models, stored as ordinals 0 to 3 in code; the long codes exist only in the DBValue
 * text.
 */
namespace TeldaNix.Configuration.Common
{
    public enum TagPowerSupplay : long
    {
        [DBValue("0")]
        None = 0,

        [DBValue("33600000001")]
        PS01 = 1,

        [DBValue("33600000002")]
        PS02 = 2,

        [DBValue("33600000003")]
        PS03 = 3
    }
}
