/*
 * Bus expander types; BZE32's numeric value equals its DBValue code.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagBusExpanderType : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("30400000001")]
        BZE32 = 30400000001,
    }
}
