/*
 * Wireless module types; the member's numeric value equals its DBValue code.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagWirelessModule : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("15000000001")]
        WirelessModule = 15000000001
    }
}
