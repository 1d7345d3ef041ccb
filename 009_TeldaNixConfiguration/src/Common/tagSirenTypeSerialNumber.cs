/*
 * Lists siren models. Each member's numeric value equals its DBValue code, and NONE is 0.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagSirenTypeSerialNumber : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("32000000001")]
        Prosound = 32000000001,

        [DBValue("32000000002")]
        Lumin8 = 32000000002,

        /// <summary>
        /// The two reserved entries hold 32000000003 and 32000000004, so Prosound2 follows them at
        /// 32000000005.
        /// </summary>
        [DBValue("32000000003")]
        ReservedWirelessExternal = 32000000003,

        [DBValue("32000000004")]
        ReservedWirelessInternal = 32000000004,

        [DBValue("32000000005")]
        Prosound2 = 32000000005
    }
}
