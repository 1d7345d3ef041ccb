/*
 * Fixed variant names for the voice module; each static property returns a constant literal.
 */
namespace LightSysAir.VariantNames
{
    public class VoiceModule
    {
        #region Properties

        public static string GetLabel => "VoMLABEL";

        public static string GetTypes => "DTYPVM";

        public static string AllocVoiceModule => "DGETVM";

        #endregion
    }
}
