/*
 * Builds the text names for keyfob values. Indexed members append the decimal index to a fixed
 * prefix, or return "PREFIX(@INX@)" when the index equals Common.NoneIndex. Properties return one
 * fixed name with no index part. Per-button values put the button number 1 to 4 inside the prefix,
 * so the index always comes after that digit. Nothing is stored between calls, and the only
 * dependency is Common.NoneIndex.
 */
namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// KeyFOB
    /// </summary>
    public class KeyFOB
    {
        /// <summary>
        /// Example: GetIdAndSerialCode(7) gives "ALOCSNF7". This prefix differs from
        /// GetSerialCode's GETSNF, so the two return different names for the same index.
        /// </summary>
        public static string GetIdAndSerialCode(int index)
        {
            return index == Common.NoneIndex ? "ALOCSNF(@INX@)" : "ALOCSNF" + index.ToString();
        }

        /// <summary>
        /// The button number is fixed in the prefix and the index follows it directly.
        /// GetKeyfobButton1Type(12) gives "FB1TYP12", so a reader of the name must split after the
        /// prefix rather than after the first digit.
        /// </summary>
        public static string GetKeyfobButton1Type(int index)
        {
            return index == Common.NoneIndex ? "FB1TYP(@INX@)" : "FB1TYP" + index.ToString();
        }

        public static string GetKeyfobButton2Type(int index)
        {
            return index == Common.NoneIndex ? "FB2TYP(@INX@)" : "FB2TYP" + index.ToString();
        }

        public static string GetKeyfobButton3Type(int index)
        {
            return index == Common.NoneIndex ? "FB3TYP(@INX@)" : "FB3TYP" + index.ToString();
        }

        public static string GetKeyfobButton4Type(int index)
        {
            return index == Common.NoneIndex ? "FB4TYP(@INX@)" : "FB4TYP" + index.ToString();
        }

        public static string GetParentControl(int index)
        {
            return index == Common.NoneIndex ? "FBPARENT(@INX@)" : "FBPARENT" + index.ToString();
        }

        /// <summary>
        /// Returns one fixed name with no index and no template form, unlike the indexed members.
        /// </summary>
        public static string Allocated
        {
            get { return "KFALOC"; }
        }

        /// <summary>
        /// Although named like a method, this is a property, so it is read without parentheses and
        /// returns one fixed name.
        /// </summary>
        public static string GetDefSnKeyfob
        {
            get { return "DEF_KEYFOB_SN"; }
        }

        public static string GetVersion(int index)
        {
            return index == Common.NoneIndex ? "FBVER(@INX@)" : "FBVER" + index.ToString();
        }

        /// <summary>
        /// The group members build their names on an AREA suffix, as in "FB3AREA4" for button 3 and
        /// index 4.
        /// </summary>
        public static string GetKeyfobButton1Group(int index)
        {
            return index == Common.NoneIndex ? "FB1AREA(@INX@)" : "FB1AREA" + index.ToString();
        }

        public static string GetKeyfobButton2Group(int index)
        {
            return index == Common.NoneIndex ? "FB2AREA(@INX@)" : "FB2AREA" + index.ToString();
        }

        public static string GetKeyfobButton3Group(int index)
        {
            return index == Common.NoneIndex ? "FB3AREA(@INX@)" : "FB3AREA" + index.ToString();
        }

        public static string GetKeyfobButton4Group(int index)
        {
            return index == Common.NoneIndex ? "FB4AREA(@INX@)" : "FB4AREA" + index.ToString();
        }

        /// <summary>
        /// The delay names follow the same numbered-prefix scheme. GetKeyfobButton4Delay(1) gives
        /// "FB4DLY1".
        /// </summary>
        public static string GetKeyfobButton1Delay(int index)
        {
            return index == Common.NoneIndex ? "FB1DLY(@INX@)" : "FB1DLY" + index.ToString();
        }

        public static string GetKeyfobButton2Delay(int index)
        {
            return index == Common.NoneIndex ? "FB2DLY(@INX@)" : "FB2DLY" + index.ToString();
        }

        public static string GetKeyfobButton3Delay(int index)
        {
            return index == Common.NoneIndex ? "FB3DLY(@INX@)" : "FB3DLY" + index.ToString();
        }

        public static string GetKeyfobButton4Delay(int index)
        {
            return index == Common.NoneIndex ? "FB4DLY(@INX@)" : "FB4DLY" + index.ToString();
        }

        /// <summary>
        /// GetOutput1 to GetOutput4 map to FB1OUT to FB4OUT. The number in the method name is the
        /// same digit as in the prefix.
        /// </summary>
        public static string GetOutput1(int index)
        {
            return index == Common.NoneIndex ? "FB1OUT(@INX@)" : "FB1OUT" + index.ToString();
        }

        public static string GetOutput2(int index)
        {
            return index == Common.NoneIndex ? "FB2OUT(@INX@)" : "FB2OUT" + index.ToString();
        }

        public static string GetOutput3(int index)
        {
            return index == Common.NoneIndex ? "FB3OUT(@INX@)" : "FB3OUT" + index.ToString();
        }

        public static string GetOutput4(int index)
        {
            return index == Common.NoneIndex ? "FB4OUT(@INX@)" : "FB4OUT" + index.ToString();
        }

        /// <summary>
        /// The per-button partition names use FBnPART, which is separate from the FPART name
        /// returned by GetKeyfob2WayPartition.
        /// </summary>
        public static string GetButton1Partition(int index)
        {
            return index == Common.NoneIndex ? "FB1PART(@INX@)" : "FB1PART" + index.ToString();
        }

        public static string GetButton2Partition(int index)
        {
            return index == Common.NoneIndex ? "FB2PART(@INX@)" : "FB2PART" + index.ToString();
        }

        public static string GetButton3Partition(int index)
        {
            return index == Common.NoneIndex ? "FB3PART(@INX@)" : "FB3PART" + index.ToString();
        }

        public static string GetButton4Partition(int index)
        {
            return index == Common.NoneIndex ? "FB4PART(@INX@)" : "FB4PART" + index.ToString();
        }

        public static string GetSerialCode(int index)
        {
            return index == Common.NoneIndex ? "GETSNF(@INX@)" : "GETSNF" + index.ToString();
        }

        public static string GetWirelessModuleAllocation(int index)
        {
            return index == Common.NoneIndex ? "GETWMF(@INX@)" : "GETWMF" + index.ToString();
        }

        /// <summary>
        /// The key number is part of the prefix and is followed immediately by the index, so
        /// GetAssignKey1(4) gives "FB2WASK14" and GetAssignKey1(14) gives "FB2WASK114".
        /// </summary>
        public static string GetAssignKey1(int index)
        {
            return index == Common.NoneIndex ? "FB2WASK1(@INX@)" : "FB2WASK1" + index.ToString();
        }

        public static string GetAssignKey2(int index)
        {
            return index == Common.NoneIndex ? "FB2WASK2(@INX@)" : "FB2WASK2" + index.ToString();
        }

        public static string GetAssignKey3(int index)
        {
            return index == Common.NoneIndex ? "FB2WASK3(@INX@)" : "FB2WASK3" + index.ToString();
        }

        /// <summary>
        /// Returns only the name built on the FB2WPIN prefix, not a PIN value.
        /// </summary>
        public static string GetPinCode(int index)
        {
            return index == Common.NoneIndex ? "FB2WPIN(@INX@)" : "FB2WPIN" + index.ToString();
        }

        public static string GetPanic(int index)
        {
            return index == Common.NoneIndex ? "FB2WPANC(@INX@)" : "FB2WPANC" + index.ToString();
        }

        /// <summary>
        /// InstantArm, InstantStay and DisarmUsingCode each return a single fixed name and have no
        /// per-index form.
        /// </summary>
        public static string InstantArm
        {
            get { return "FB2WAWIN"; }
        }

        public static string InstantStay
        {
            get { return "FB2WSTIN"; }
        }

        public static string DisarmUsingCode
        {
            get { return "FB2WDARM"; }
        }

        /// <summary>
        /// The FPART prefix carries no button digit, so GetKeyfob2WayPartition(2) gives "FPART2".
        /// </summary>
        public static string GetKeyfob2WayPartition(int index)
        {
            return index == Common.NoneIndex ? "FPART(@INX@)" : "FPART" + index.ToString();
        }

        /// <summary>
        /// Despite the Set prefix, the method only returns a name, "SETCHKF" plus the index. It
        /// changes no state.
        /// </summary>
        public static string SetKeyfobChannel(int index)
        {
            return index == Common.NoneIndex ? "SETCHKF(@INX@)" : "SETCHKF" + index.ToString();
        }

        public static string SetWirelesskeyfob(int index)
        {
            return index == Common.NoneIndex ? "SETSNF(@INX@)" : "SETSNF" + index.ToString();
        }

        /// <summary>
        /// The channel name is built on the DTYPKF prefix. GetChannel(5) gives "DTYPKF5".
        /// </summary>
        public static string GetChannel(int index)
        {
            return index == Common.NoneIndex ? "DTYPKF(@INX@)" : "DTYPKF" + index.ToString();
        }

        public static string AssignToPanelOrRepeater(int index)
        {
            return index == Common.NoneIndex ? "KFREP(@INX@)" : "KFREP" + index.ToString();
        }
    }
}
