/*
 * Key reader types; the member's numeric value equals its DBValue code.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagKeyReader : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("15100000001")]
        ProximityKeyReader = 15100000001,
    }
}
