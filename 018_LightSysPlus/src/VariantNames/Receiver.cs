/*
 * Builds the text names for receiver values. Indexed members append the decimal index to a WM-,
 * SET- or DEL-style prefix, or return the "(@INX@)" template when the index equals
 * Common.NoneIndex. Allocated and AllocWirelessModule are fixed names, and nothing is stored.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// Receiver
    /// </summary>
    public class Receiver
    {
        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "WMLABEL(@INX@)" : "WMLABEL" + index.ToString();
        }

        /// <summary>
        /// This static overload taking an int does not replace the inherited GetType(). GetType(2)
        /// gives "DTYPWM2".
        /// </summary>
        public static string GetType(int index)
        {
            return index == Common.NoneIndex ? "DTYPWM(@INX@)" : "DTYPWM" + index.ToString();
        }

        public static string Allocated
        {
            get { return "WMEALOC"; }
        }

        public static string AllocWirelessModule
        {
            get { return "DGETWM"; }
        }

        public static string SetWirellessModule(int index)
        {
            return index == Common.NoneIndex ? "SETEWM(@INX@)" : "SETEWM" + index.ToString();
        }

        /// <summary>
        /// Only returns the name "DELALSN" plus the index. Nothing is deleted by this call.
        /// </summary>
        public static string SetDeleteAllWirelessDevices(int index)
        {
            return index == Common.NoneIndex ? "DELALSN(@INX@)" : "DELALSN" + index.ToString();
        }

        /// <summary>
        /// Despite the Set prefix, the method returns the name "WMBOXT" plus the index and changes
        /// no state.
        /// </summary>
        public static string SetBypassTamper(int index)
        {
            return index == Common.NoneIndex ? "WMBOXT(@INX@)" : "WMBOXT" + index.ToString();
        }

        public static string GetDescription(int index)
        {
            return index == Common.NoneIndex ? "WMDESC(@INX@)" : "WMDESC" + index.ToString();
        }
    }
}
