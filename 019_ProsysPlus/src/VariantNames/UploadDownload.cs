/*
 * Provides upload/download name strings. GetPhone appends its index, or the literal (@INX@) for
 * Common.NoneIndex, so GetPhone(2) gives UDPHONE2. The properties return fixed names.
 */
namespace ProsysPlus.VariantNames
{
    public class UploadDownload
    {
        public static string GetPhone(int index)
        {
            return index == Common.NoneIndex ? "UDPHONE(@INX@)" : $"UDPHONE{index}";
        }

        public static string AccessCode => "UDACCID";
        public static string RemoteIdCode => "UDRMTID";
        public static string MSLock => "MSLOCK";
        public static string CallBack => "CALLBACK";
        public static string IPPort => "UDPORT";
        public static string CSGPRSIP => "CSGPRSIP";
        public static string CSGPRSPort => "CSGPRSPORT";
        public static string UserInitiateCall => "UDUINIT";
    }
}
