/*
 * COB module types, stored as ordinals 0 and 1, each with a long DBValue code.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagCobModule : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("38000000001")]
        CobModule = 1
    }
}
