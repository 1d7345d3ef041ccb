/*
 * GSM module types, stored as ordinals 0 to 2, each with a long DBValue code.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagGsmModule : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("34900000001")]
        GsmModule = 1,

        [DBValue("34900000002")]
        GsmModule2 = 2,

    }
}
