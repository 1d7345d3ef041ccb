/*
 * Builds the text names for power-supply values. Indexed members append the decimal index to a
 * fixed prefix, or return "PREFIX(@INX@)" when the index equals Common.NoneIndex. Allocated and
 * AllocPowerSuplly return fixed names. No state is shared.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// PowerSupply
    /// </summary>
    public class PowerSupply
    {
        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "PSLBL(@INX@)" : "PSLBL" + index.ToString();
        }

        /// <summary>
        /// This is a static overload taking an int, so GetType() with no argument is left to the
        /// inherited method. GetType(1) gives "DTYPPS1".
        /// </summary>
        public static string GetType(int index)
        {
            return index == Common.NoneIndex ? "DTYPPS(@INX@)" : "DTYPPS" + index.ToString();
        }

        /// <summary>
        /// The returned name is built on the PSMASK prefix, so GetPartition(2) gives "PSMASK2".
        /// </summary>
        public static string GetPartition(int index)
        {
            return index == Common.NoneIndex ? "PSMASK(@INX@)" : "PSMASK" + index.ToString();
        }

        public static string GetBellLS(int index)
        {
            return index == Common.NoneIndex ? "PSHORN(@INX@)" : "PSHORN" + index.ToString();
        }

        public static string Allocated
        {
            get { return "PSALOC"; }
        }
        public static string AllocPowerSuplly
        {
            get { return "DGETPS"; }
        }

        /// <summary>
        /// string.Format without arguments leaves this brace-free text unchanged.
        /// </summary>
        public static string SetPowerSupplyType(int index)
        {
            return index == Common.NoneIndex ? string.Format("SETEPS(@INX@)") : "SETEPS" + index.ToString();
        }

        public static string GetSerialCode(int index)
        {
            return index == Common.NoneIndex ? "GETSNP(@INX@)" : "GETSNP" + index.ToString();
        }

        public static string GetDescription(int index)
        {
            return index == Common.NoneIndex ? "PSDESC(@INX@)" : "PSDESC" + index.ToString();
        }
    }
}
