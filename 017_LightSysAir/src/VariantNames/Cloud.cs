/*
 * Holds the fixed text tags for the cloud connection settings and for arming or disarming from the
 * app or web. Each member is a static property returning a constant string literal, so nothing is
 * shared between calls and no call order matters.
 */
namespace LightSysAir.VariantNames
{

    public class Cloud
    {

        /// <summary>
        /// Members named Get... here are still parameterless properties, read without parentheses.
        /// </summary>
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
        /// Unlike every other tag in this class, the two backup call-all tags do not start with
        /// ELAS.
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
