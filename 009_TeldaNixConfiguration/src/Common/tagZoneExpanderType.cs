/*
 * Zone expander models NZE08 and NZE16, whose numeric values equal their DBValue codes; NONE is 0.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagZoneExpanderType : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("28800000001")]
        NZE08 = 28800000001,

        [DBValue("28800000002")]
        NZE16 = 28800000002,
    }
}
