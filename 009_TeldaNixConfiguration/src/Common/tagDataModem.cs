/*
 * Data modem types; the member's numeric value equals its DBValue code.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagDataModem : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("15300000001")]
        DataModem = 15300000001
    }
}
