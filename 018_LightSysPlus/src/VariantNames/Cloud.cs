/*
 * Supplies fixed names for cloud connection settings and for arming, disarming and encryption
 * options tied to the app and web. Each member is a static get-only property that returns one
 * literal. None takes an index or consults Common.NoneIndex, and they can be read in any order.
 */
namespace LightSysPlus.VariantNames
{
    public class Cloud
    {
        public static string GetCloudEnable
        {
            get
            {
                return "ELASEN";
            }
        }
        public static string GetElasIPAddress
        {
            get
            {
                return "ELASIPA";
            }
        }
        public static string GetElasIPPort
        {
            get
            {
                return "ELASIPP";
            }
        }
        public static string GetElasPassw
        {
            get
            {
                return "ELASPASS";
            }
        }
        public static string GetElasConnChannel
        {
            get
            {
                return "ELASBCKP";
            }
        }
        /// <summary>
        /// The two backup call-all names are grouped with the other cloud entries, although their
        /// literals lack the ELAS prefix the others share.
        /// </summary>
        public static string GetElasBackupMSCallAll
        {
            get
            {
                return "MSCALLAL";
            }
        }
        public static string GetElasBackupFMCallAll
        {
            get
            {
                return "FMCALLAL";
            }
        }
        public static string ArmFromAppWeb
        {
            get
            {
                return "ELASARM";
            }
        }
        public static string DisarmFromAppWeb
        {
            get
            {
                return "ELASDARM";
            }
        }
        public static string ArmWithDelayFromAppWeb
        {
            get
            {
                return "ELASDLY";
            }
        }
        public static string EncryptionPanelCloud
        {
            get
            {
                return "ELASENCR";
            }
        }
    }
}
