/*
 * Lists keypad models. Each member's numeric value equals its DBValue code, so the long base type
 * is needed.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagKeypadTypeSerialNumber : long
    {
        [DBValue("0")]
        NONE = 0,

        /// <summary>
        /// Models run consecutively from LCD at 25600000001 to RCTKP at 25600000010.
        /// </summary>
        [DBValue("25600000001")]
        LCD = 25600000001,

        [DBValue("25600000002")]
        LCDP = 25600000002,

        [DBValue("25600000003")]
        WLKP = 25600000003,

        [DBValue("25600000004")]
        LCDI = 25600000004,

        [DBValue("25600000005")]
        LCDPI = 25600000005,

        [DBValue("25600000006")]
        LCDE = 25600000006,

        [DBValue("25600000007")]
        LCDPE = 25600000007,

        [DBValue("25600000008")]
        LCDPA = 25600000008,

        [DBValue("25600000009")]
        LCDPP = 25600000009,

        [DBValue("25600000010")]
        RCTKP = 25600000010,
    }
}
