/*
 * Keyfob types; the member's numeric value equals its DBValue code.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagKeyfobTypeSerialNumber : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("27200000001")]
        Keyfob = 27200000001,
    }
}
