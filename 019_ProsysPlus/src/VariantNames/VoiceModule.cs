/*
 * Returns three fixed voice-module names through properties that take no index, despite the Get
 * prefix on two of them.
 */
namespace ProsysPlus.VariantNames
{
    public class VoiceModule
    {
        public static string GetLabel
        {
            get { return "VoMLABEL"; }
        }

        public static string GetTypes
        {
            get { return "DTYPVM"; }
        }

        public static string AllocVoiceModule
        {
            get { return "DGETVM"; }
        }
    }
}
