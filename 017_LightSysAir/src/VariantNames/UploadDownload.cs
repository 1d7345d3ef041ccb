/*
 * Holds fixed variant names for settings grouped here under upload/download; each static property
 * returns a constant literal and takes no index.
 */
namespace LightSysAir.VariantNames
{
    public class UploadDownload
    {
        #region Properties

        public static string AccessCode => "UDACCID";

        public static string RemoteIdCode => "UDRMTID";

        public static string MSLock => "MSLOCK";

        public static string IPPort => "UDPORT";

        public static string CSGPRSIP => "CSGPRSIP";

        public static string CSGPRSPort => "CSGPRSPORT";

        public static string UserInitiateCall => "UDUINIT";

        #endregion
    }
}
