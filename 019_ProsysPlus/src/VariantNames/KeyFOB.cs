/*
 * Names the stored settings of keyfobs, covering allocation, serial codes, per-button type, group,
 * delay, output and partition, two-way keyfob options, and channels. Per-keyfob settings are
 * static methods that take an index: Common.NoneIndex gives a template ending in (@INX@), and any
 * other value is appended as digits. Per-button methods hard-code the button number in the name,
 * so only the keyfob index varies at run time. A few members are index-free properties that return
 * one constant. No member holds state or calls another.
 */
namespace ProsysPlus.VariantNames
{
    public class KeyFOB
    {
        #region Keyfob parameters
        /// <summary>
        /// For example, index 2 gives ALOCSNF2. The names ALOCSNF, GETSNF and SETSNF all end in SNF
        /// but are three separate keys.
        /// </summary>
        public static string GetIdAndSerialCode(int index)
        {
            return index == Common.NoneIndex ? "ALOCSNF(@INX@)" : string.Format("ALOCSNF{0}", index);
        }
        /// <summary>
        /// The button number is part of the literal text, between FB and TYP. For example,
        /// GetKeyfobButton2Type(5) gives FB2TYP5 and GetKeyfobButton1Type(5) gives FB1TYP5.
        /// </summary>
        public static string GetKeyfobButton1Type(int index)
        {
            return index == Common.NoneIndex ? "FB1TYP(@INX@)" : string.Format("FB1TYP{0}", index);
        }

        public static string GetKeyfobButton2Type(int index)
        {
            return index == Common.NoneIndex ? "FB2TYP(@INX@)" : string.Format("FB2TYP{0}", index);
        }

        public static string GetKeyfobButton3Type(int index)
        {
            return index == Common.NoneIndex ? "FB3TYP(@INX@)" : string.Format("FB3TYP{0}", index);
        }

        public static string GetKeyfobButton4Type(int index)
        {
            return index == Common.NoneIndex ? "FB4TYP(@INX@)" : string.Format("FB4TYP{0}", index);
        }

        public static string GetParentControl(int index)
        {
            return index == Common.NoneIndex ? "FBPARENT(@INX@)" : string.Format("FBPARENT{0}", index);
        }

        /// <summary>
        /// Returns KFALOC, the same text for every keyfob, since it takes no index.
        /// </summary>
        public static string Allocated
        {
            get { return "KFALOC"; }
        }

        /// <summary>
        /// Despite the Get prefix this is a property, not a method. It returns DEF_KEYFOB_SN, the
        /// only key in this class that contains underscores.
        /// </summary>
        public static string GetDefSnKeyfob
        {
            get { return "DEF_KEYFOB_SN"; }
        }

        public static string GetVersion(int index)
        {
            return index == Common.NoneIndex ? "FBVER(@INX@)" : string.Format("FBVER{0}", index);
        }

        /// <summary>
        /// The group keys end in AREA. For example, GetKeyfobButton3Group(4) gives FB3AREA4.
        /// </summary>
        public static string GetKeyfobButton1Group(int index)
        {
            return index == Common.NoneIndex ? "FB1AREA(@INX@)" : string.Format("FB1AREA{0}", index);
        }

        public static string GetKeyfobButton2Group(int index)
        {
            return index == Common.NoneIndex ? "FB2AREA(@INX@)" : string.Format("FB2AREA{0}", index);
        }

        public static string GetKeyfobButton3Group(int index)
        {
            return index == Common.NoneIndex ? "FB3AREA(@INX@)" : string.Format("FB3AREA{0}", index);
        }

        public static string GetKeyfobButton4Group(int index)
        {
            return index == Common.NoneIndex ? "FB4AREA(@INX@)" : string.Format("FB4AREA{0}", index);
        }

        /// <summary>
        /// For example, GetKeyfobButton4Delay(10) gives FB4DLY10. The button digit 4 and the index
        /// 10 run together with no separator.
        /// </summary>
        public static string GetKeyfobButton1Delay(int index)
        {
            return index == Common.NoneIndex ? "FB1DLY(@INX@)" : string.Format("FB1DLY{0}", index);
        }

        public static string GetKeyfobButton2Delay(int index)
        {
            return index == Common.NoneIndex ? "FB2DLY(@INX@)" : string.Format("FB2DLY{0}", index);
        }

        public static string GetKeyfobButton3Delay(int index)
        {
            return index == Common.NoneIndex ? "FB3DLY(@INX@)" : string.Format("FB3DLY{0}", index);
        }

        public static string GetKeyfobButton4Delay(int index)
        {
            return index == Common.NoneIndex ? "FB4DLY(@INX@)" : string.Format("FB4DLY{0}", index);
        }

        /// <summary>
        /// GetOutput1 through GetOutput4 follow the same button pattern as the type keys:
        /// GetOutput1(3) gives FB1OUT3.
        /// </summary>
        public static string GetOutput1(int index)
        {
            return index == Common.NoneIndex ? "FB1OUT(@INX@)" : string.Format("FB1OUT{0}", index);
        }

        public static string GetOutput2(int index)
        {
            return index == Common.NoneIndex ? "FB2OUT(@INX@)" : string.Format("FB2OUT{0}", index);
        }

        public static string GetOutput3(int index)
        {
            return index == Common.NoneIndex ? "FB3OUT(@INX@)" : string.Format("FB3OUT{0}", index);
        }

        public static string GetOutput4(int index)
        {
            return index == Common.NoneIndex ? "FB4OUT(@INX@)" : string.Format("FB4OUT{0}", index);
        }

        /// <summary>
        /// These per-button partition keys differ from the partition of the two-way keyfob, which
        /// is FPART in GetKeyfob2WayPartition.
        /// </summary>
        public static string GetButton1Partition(int index)
        {
            return index == Common.NoneIndex ? "FB1PART(@INX@)" : string.Format("FB1PART{0}", index);
        }

        public static string GetButton2Partition(int index)
        {
            return index == Common.NoneIndex ? "FB2PART(@INX@)" : string.Format("FB2PART{0}", index);
        }

        public static string GetButton3Partition(int index)
        {
            return index == Common.NoneIndex ? "FB3PART(@INX@)" : string.Format("FB3PART{0}", index);
        }

        public static string GetButton4Partition(int index)
        {
            return index == Common.NoneIndex ? "FB4PART(@INX@)" : string.Format("FB4PART{0}", index);
        }

        /// <summary>
        /// GETSNF with the index, for example GETSNF1. The matching write-side name is SETSNF,
        /// built by SetWirelesskeyfob.
        /// </summary>
        public static string GetSerialCode(int index)
        {
            return index == Common.NoneIndex ? "GETSNF(@INX@)" : string.Format("GETSNF{0}", index);
        }

        public static string GetWirelessModuleAllocation(int index)
        {
            return index == Common.NoneIndex ? "GETWMF(@INX@)" : string.Format("GETWMF{0}", index);
        }
        #endregion

        #region 2Way Keyfob
        /// <summary>
        /// The two-way keys begin with FB2W, so a match on the prefix FB2 also catches the button-2
        /// keys such as FB2TYP. For example, GetAssignKey1(2) gives FB2WASK12.
        /// </summary>
        public static string GetAssignKey1(int index)
        {
            return index == Common.NoneIndex ? "FB2WASK1(@INX@)" : string.Format("FB2WASK1{0}", index);
        }

        public static string GetAssignKey2(int index)
        {
            return index == Common.NoneIndex ? "FB2WASK2(@INX@)" : string.Format("FB2WASK2{0}", index);
        }

        public static string GetAssignKey3(int index)
        {
            return index == Common.NoneIndex ? "FB2WASK3(@INX@)" : string.Format("FB2WASK3{0}", index);
        }

        public static string GetPinCode(int index)
        {
            return index == Common.NoneIndex ? "FB2WPIN(@INX@)" : string.Format("FB2WPIN{0}", index);
        }

        public static string GetPanic(int index)
        {
            return index == Common.NoneIndex ? "FB2WPANC(@INX@)" : string.Format("FB2WPANC{0}", index);
        }

        /// <summary>
        /// InstantArm, InstantStay and DisarmUsingCode take no index, so they name one value shared
        /// by all two-way keyfobs.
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
        /// Index 1 gives FPART1. This key lacks the FB prefix that most other keyfob keys have.
        /// </summary>
        public static string GetKeyfob2WayPartition(int index)
        {
            return index == Common.NoneIndex ? "FPART(@INX@)" : string.Format("FPART{0}", index);
        }

        #endregion

        /// <summary>
        /// The set and get channel names differ in form: SETCHKF3 here, against DTYPKF3 from
        /// GetChannel.
        /// </summary>
        public static string SetKeyfobChannel(int index)
        {
            return index == Common.NoneIndex ? "SETCHKF(@INX@)" : string.Format("SETCHKF{0}", index);
        }

        public static string SetWirelesskeyfob(int index)
        {
            return index == Common.NoneIndex ? "SETSNF(@INX@)" : string.Format("SETSNF{0}", index);
        }

        /// <summary>
        /// Returns DTYPKF plus the index; Output.GetChannel uses DTYPO, so the two stay distinct.
        /// </summary>
        public static string GetChannel(int index)
        {
            return index == Common.NoneIndex ? "DTYPKF(@INX@)" : string.Format("DTYPKF{0}", index);
        }
    }
}
