/*
 * Builds the key strings for numbered code entries and holds a few fixed ones. Each indexed method
 * appends the decimal index to its prefix. When index equals Common.NoneIndex, it instead returns
 * the prefix followed by the (@INX@) token.
 */
namespace ProsysPlus.VariantNames
{
    public class Codes
    {
        #region Codes
        /// <summary>
        /// GetFullName(5) gives "ULBL5"; the other five indexed methods work the same way, for
        /// example GetCode(5) gives "UPIN5".
        /// </summary>
        public static string GetFullName(int index)
        {
            return index == Common.NoneIndex ? "ULBL(@INX@)" : string.Format("ULBL{0}", index);
        }

        public static string GetAuthorityLevel(int index)
        {
            return index == Common.NoneIndex ? "ULVL(@INX@)" : string.Format("ULVL{0}", index);
        }

        public static string GetPartitionRelation(int index)
        {
            return index == Common.NoneIndex ? "UPART(@INX@)" : string.Format("UPART{0}", index);
        }

        public static string GetCode(int index)
        {
            return index == Common.NoneIndex ? "UPIN(@INX@)" : string.Format("UPIN{0}", index);
        }

        public static string GetParentControl(int index)
        {
            return index == Common.NoneIndex ? "UPARENT(@INX@)" : string.Format("UPARENT{0}", index);
        }

        public static string GetProximityTag(int index)
        {
            return index == Common.NoneIndex ? "UPROX(@INX@)" : string.Format("UPROX{0}", index);
        }

        public static string Installer => "INSTPIN";

        public static string SunInstaller => "SUBPIN";

        public static string AccessCode => "RMTPHCD";

        public static string CodeLength => "SIXDIG";

        /// <summary>
        /// Tests index != NoneIndex with the branches swapped, which gives the same result as the
        /// methods above: GetCodeRemark(2) yields "CodeRemark2".
        /// </summary>
        public static string GetCodeRemark(int index)
        {
            return index != Common.NoneIndex ? string.Format("CodeRemark{0}", index) : "CodeRemark(@INX@)";
        }
        #endregion
    }
}
