/*
 * Builds name strings for indexed items. Each method returns its prefix followed by the decimal
 * index, or, when the index equals Common.NoneIndex, the prefix followed by the literal "(@INX@)"
 * placeholder. The properties return fixed names that take no index.
 */
namespace ProsysPlus.VariantNames
{
    public class Receiver
    {
        #region SetName
        /// <summary>
        /// Get Label
        /// </summary>
        /// <param name="index">index from 0 to 1</param>
        /// <returns></returns>
        public static string GetLabel(int index)
        {
            // For example, index 1 gives "WmLABEL1". No range check is made, so 5 still gives
            // "WmLABEL5".
            return index.Equals(Common.NoneIndex) ? "WmLABEL(@INX@)" : string.Format("WmLABEL{0}", index);
        }

        /// <summary>
        /// Get Type
        /// </summary>
        /// <param name="index">index from 0 to 1</param>
        /// <returns></returns>
        public static string GetType(int index)
        {
            return index.Equals(Common.NoneIndex) ? "DTYPWM(@INX@)" : string.Format("DTYPWM{0}", index);
        }
        /// <summary>
        /// Fixed names with no index or placeholder.
        /// </summary>
        public static string Allocated => "WMEALOC";
        public static string AllocWirelessModule => "DGETWM";
        #endregion
        public static string SetWirellessModule(int index)
        {
            return index.Equals(Common.NoneIndex) ? "SETEWM(@INX@)" : string.Format("SETEWM{0}", index);
        }
        public static string SetDeleteAllWirelessDevices(int index)
        {
            return index.Equals(Common.NoneIndex) ? "DELALSN(@INX@)" : string.Format("DELALSN{0}", index);
        }
        public static string SetBypassTamper(int index)
        {
            return index.Equals(Common.NoneIndex) ? "WMBOXT(@INX@)" : string.Format("WMBOXT{0}", index);
        }
    }
}
