/*
 * Holds the Cloud class's fixed key strings as static read-only properties. Each returns its own
 * literal, and none takes an index or keeps state.
 */
namespace ProsysPlus.VariantNames
{
    public class Cloud
    {
        #region Cloud

        public static string GetCloudEnable => "ELASEN";
        public static string GetElasIPAddress => "ELASIPA";
        public static string GetElasIPPort => "ELASIPP";
        public static string GetElasPassw => "ELASPASS";
        public static string GetElasConnChannel => "ELASBCKP";
        public static string GetElasBackupMSCallAll => "MSCALLAL";
        public static string GetElasBackupFMCallAll => "FMCALLAL";

        public static string ArmFromAppWeb => "ELASARM";
        public static string DisarmFromAppWeb => "ELASDARM";
        public static string ArmWithDelayFromAppWeb => "ELASDLY";

        #endregion

    }
}
