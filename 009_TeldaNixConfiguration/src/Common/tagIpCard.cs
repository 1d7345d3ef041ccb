/*
 * IP card types, stored as ordinals 0 to 2, each with a long DBValue code.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagIpCard : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("34800000001")]
        IpCard = 1,

        [DBValue("34800000002")]
        IpCard2 = 2
    }
}
