/*
 * Builds names for user code entries and for a few fixed installer and access settings. The six
 * indexed builders and GetCodeRemark return a prefix with the index appended. When the index
 * equals Common.NoneIndex, they return the prefix plus "(@INX@)" instead. The four properties
 * return fixed literals.
 */
namespace LightSysPlus.VariantNames
{
    public class Codes
    {
        public static string GetFullName(int index)
        {
            if (index == VariantNames.Common.NoneIndex)
                return "ULBL(@INX@)";
            else
                return string.Format("ULBL{0}", index);
        }
        public static string GetAuthorityLevel(int index)
        {
            if (index == VariantNames.Common.NoneIndex)
                return "ULVL(@INX@)";
            else
                return string.Format("ULVL{0}", index);
        }
        public static string GetPartitionRelation(int index)
        {
            if (index == VariantNames.Common.NoneIndex)
                return "UPART(@INX@)";
            else
                return string.Format("UPART{0}", index);
        }
        public static string GetCode(int index)
        {
            if (index == VariantNames.Common.NoneIndex)
                return "UPIN(@INX@)";
            else
                return string.Format("UPIN{0}", index);
        }
        public static string GetParentControl(int index)
        {
            if (index == VariantNames.Common.NoneIndex)
                return "UPARENT(@INX@)";
            else
                return string.Format("UPARENT{0}", index);
        }
        public static string GetProximityTag(int index)
        {
            if (index == VariantNames.Common.NoneIndex)
                return "UPROX(@INX@)";
            else
                return string.Format("UPROX{0}", index);
        }
        /// <summary>
        /// Fixed, non-indexed entries that never vary with a user slot.
        /// </summary>
        public static string Installer
        {
            get
            {
                return "INSTPIN";
            }
        }
        public static string SunInstaller
        {
            get
            {
                return "SUBPIN";
            }
        }
        public static string AccessCode
        {
            get
            {
                return "RMTPHCD";
            }
        }
        public static string CodeLength
        {
            get
            {
                return "SIXDIG";
            }
        }
        public static string GetCodeRemark(int index)
        {
            if (index == VariantNames.Common.NoneIndex)
                return "CodeRemark" + "(@INX@)";
            else
                return "CodeRemark" + index.ToString();
        }
    }
}
