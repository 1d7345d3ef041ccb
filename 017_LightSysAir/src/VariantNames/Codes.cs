namespace LightSysAir.VariantNames
{

    /// <summary>
    /// Variant names of the codes collection
    /// </summary>
    public class Codes
    {

        /// <summary>
        /// Gets the name of the code's full name.
        /// </summary>
        public static string GetFullName(int index)
        {
            // Asking with the none index returns a list template, with "(@INX@)" standing where
            // the item number would go. Any other value, including zero or a negative number, is
            // formatted in as is. For example, 3 gives "ULBL3".
            if (index == Common.NoneIndex)
            {
                return "ULBL(@INX@)";
            }
            else
            {
                return string.Format("ULBL{0}", index);
            }
        }

        /// <summary>
        /// Gets the name of the code's authority level.
        /// </summary>
        public static string GetAuthorityLevel(int index)
        {
            // This uses the same template-or-item rule as the full name. For example, 12 gives
            // "ULVL12".
            if (index == Common.NoneIndex)
            {
                return "ULVL(@INX@)";
            }
            return string.Format("ULVL{0}", index);
        }

        /// <summary>
        /// Gets the name of the code's partition relation.
        /// </summary>
        public static string GetPartitionRelation(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "UPART(@INX@)";
            }
            return string.Format("UPART{0}", index);
        }

        /// <summary>
        /// Gets the name of the code.
        /// </summary>
        public static string GetCode(int index)
        {
            // The PIN tag follows the same pattern. For example, 5 gives "UPIN5", and the none
            // index gives "UPIN(@INX@)".
            if (index == Common.NoneIndex)
            {
                return "UPIN(@INX@)";
            }
            return string.Format("UPIN{0}", index);
        }

        /// <summary>
        /// Gets the name of the code's parent control.
        /// </summary>
        public static string GetParentControl(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "UPARENT(@INX@)";
            }
            return string.Format("UPARENT{0}", index);
        }

        /// <summary>
        /// Gets the name of the code's proximity tag.
        /// </summary>
        public static string GetProximityTag(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "UPROX(@INX@)";
            }
            return string.Format("UPROX{0}", index);
        }

        /// <summary>
        /// Gets the name of the tag of the installer code
        /// </summary>
        public static string Installer
        {
            get
            {
                return "INSTPIN";
            }
        }

        /// <summary>
        ///  Gets the name of the tag of the sub-installer code
        /// </summary>
        public static string SunInstaller
        {
            get
            {
                return "SUBPIN";
            }
        }

        /// <summary>
        /// Gets the name of the tag of the RCM code.
        /// </summary>
        /// <value>The RCM code.</value>
        public static string AccessCode
        {
            get
            {
                return "RMTPHCD";
            }
        }

        /// <summary>
        /// Gets the name of the tag of the codes' length.
        /// </summary>
        public static string CodeLength
        {
            get
            {
                return "SIXDIG";
            }
        }

        #region Code Voice Remark

        /// <summary>
        /// Gets the name of the tag of the codes' voice remark
        /// </summary>
        public static string GetCodeRemark(int index)
        {
            // The test here is inverted compared with the methods above, but the result is the
            // same: an item tag for a real index and a template for the none index.
            if (index != Common.NoneIndex)
            {
                return string.Format("CodeRemark{0}", index);
            }
            return "CodeRemark(@INX@)";
        }

        #endregion

        #region Code Allocation

        /// <summary>
        /// Gets the name of the tag of the codes allocation list.
        /// </summary>
        public static string Allocated
        {
            get 
            { 
                return "USRALOC"; 
            }
        }

        #endregion

    }

}
