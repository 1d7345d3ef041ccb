/*
 * Voice module types; the member's numeric value equals its DBValue code.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagVoiceModule : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("15200000001")]
        VoiceModule = 15200000001,
    }
}
