/*
 * Builds the text names for door-opener values, one static member per value. Each indexed method
 * returns a template ending in "(@INX@)" when the index equals Common.NoneIndex, and otherwise
 * appends the index in decimal to a fixed prefix. Allocated takes no index and returns one fixed
 * name. No state is kept, so the members can be called in any order.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// DoorOpener
    /// </summary>
    public class DoorOpener
    {
        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "DRLABEL(@INX@)" : "DRLABEL" + index.ToString();
        }

        /// <summary>
        /// This is a static overload that takes an int. A call to GetType() with no argument still
        /// reaches the inherited instance method and returns the runtime Type.
        /// </summary>
        public static string GetType(int index)
        {
            return index == Common.NoneIndex ? "DTYPDR(@INX@)" : "DTYPDR" + index.ToString();
        }

        public static string Allocated
        {
            get { return "DRALOC"; }
        }

        public static string GetOutput(int index)
        {
            return index == Common.NoneIndex ? "DRUO(@INX@)" : "DRUO" + index.ToString();
        }

        public static string GetRexInput(int index)
        {
            return index == Common.NoneIndex ? "DRREX(@INX@)" : "DRREX" + index.ToString();
        }

        public static string GetForcedDoor(int index)
        {
            return index == Common.NoneIndex ? "DRFORCE(@INX@)" : "DRFORCE" + index.ToString();
        }

        public static string GetMask(int index)
        {
            return index == Common.NoneIndex ? "DRMASK(@INX@)" : "DRMASK" + index.ToString();
        }

        public static string GetZoneInput(int index)
        {
            return index == Common.NoneIndex ? "DRIN(@INX@)" : "DRIN" + index.ToString();
        }

        public static string GetDoorOpenToLong(int index)
        {
            return index == Common.NoneIndex ? "DRDOTL(@INX@)" : "DRDOTL" + index.ToString();
        }

        /// <summary>
        /// The prefix is GETSND, which differs from the DR prefix used by the other members here,
        /// so the two kinds of name cannot be told apart by a shared start.
        /// </summary>
        public static string GetSerialCode(int index)
        {
            return index == Common.NoneIndex ? "GETSND(@INX@)" : "GETSND" + index.ToString();
        }

        public static string GetDescription(int index)
        {
            return index == Common.NoneIndex ? "DODESC(@INX@)" : "DODESC" + index.ToString();
        }
    }
}
