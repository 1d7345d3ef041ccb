namespace LightSysAir.VariantNames
{

    /// <summary>
    /// Variant names common stuff
    /// </summary>
    public class Common
    {

        #region Common Variant Names

        /// <summary>
        /// Returns the value of none item in tlv.
        /// </summary>
        public static int NoneIndex
        {
            get
            {
                return -9999;
            }
        }

        #endregion

    }

}
