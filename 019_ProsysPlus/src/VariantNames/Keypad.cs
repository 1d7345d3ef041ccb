namespace ProsysPlus.VariantNames
{

    public class Keypad
    {
        #region SetName

        /// <summary>
        /// Get Lable
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetLabel(int index)
        {
            // Example: index 5 gives "KPLABEL5". The index is appended as plain decimal with no
            // padding or range check, so 12 gives "KPLABEL12" and a negative value other than
            // NoneIndex still yields a name.
            return index.Equals(Common.NoneIndex) ? "KPLABEL(@INX@)" : string.Format("KPLABEL{0}", index);
        }

        /// <summary>
        /// Get Supervision
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetSupervision(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPSV(@INX@)" : string.Format("KPSV{0}", index);
        }

        /// <summary>
        /// Get AssignKey1
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetAssignKey1(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPASK1(@INX@)" : string.Format("KPASK1{0}", index);
        }

        /// <summary>
        /// Get AssignKey2
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetAssignKey2(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPASK2(@INX@)" : string.Format("KPASK2{0}", index);
        }

        /// <summary>
        /// Get Assign Key 3
        /// </summary>
        /// <param name="index">Index 0..31</param>
        public static string GetAssignKey3(int index)
        {
            // Uses == instead of Equals, but for int both compare by value, so the result matches
            // the sibling methods.
            return index == Common.NoneIndex ? "KPASK3(@INX@)" : $"KPASK3{index}";
        }

        /// <summary>
        /// Get SerialCode
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetSerialCode(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPSN(@INX@)" : string.Format("KPSN{0}", index);
        }

        /// <summary>
        /// Get Type
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetType(int index)
        {
            // Declaring a static GetType(int) hides nothing from object.GetType(), because the
            // parameter list differs. Calls with no argument still return the runtime type.
            return index.Equals(Common.NoneIndex) ? "DTYPKP(@INX@)" : string.Format("DTYPKP{0}", index);
        }

        /// <summary>
        /// Get Partition
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetPartition(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPPART(@INX@)" : string.Format("KPPART{0}", index);
        }

        /// <summary>
        /// Get MASK
        ///  </summary>
        /// <param name="index">index from 0 to 31</param>
        public static string GetMask(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPMASK(@INX@)" : string.Format("KPMASK{0}", index);
        }


        /// <summary>
        /// Get Serial Code Wireless
        /// </summary>
        /// <param name="index">index from 0 to 15</param>
        /// <returns></returns>
        public static string GetSerialCodeWireless(int index)
        {
            // The documented range here is 0..15, not 0..31, since only part of the keypads can be
            // wireless.
            return index.Equals(Common.NoneIndex) ? "GETSNK(@INX@)" : string.Format("GETSNK{0}", index);
        }
        /// <summary>
        /// Get Emergency Keys
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetEmergencyKeys(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPEKEY(@INX@)" : string.Format("KPEKEY{0}", index);
        }

        /// <summary>
        /// Get Multiview
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetMultiview(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPMULTIV(@INX@)" : string.Format("KPMULTIV{0}", index);
        }

        /// <summary>
        /// Get ExitBeepsAtStay
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetExitBeepsAtStay(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPEXBPS(@INX@)" : string.Format("KPEXBPS{0}", index);
        }

        /// <summary>
        /// Get Remarks
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetRemark(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPREMARK(@INX@)" : string.Format("KPREMARK{0}", index);
        }

        /// <summary>
        /// Get Chime
        /// </summary>
        /// <param name="index">index from 0 to 31</param>
        /// <returns></returns>
        public static string GetChime(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPCHIME(@INX@)" : string.Format("KPCHIME{0}", index);
        }

        /// <summary>
        /// Get RF Wake Up
        /// </summary>
        public static string RFWakeUp => "KPWAKEUP";
        /// <summary>
        /// Get Proximity
        /// </summary>
        public static string Proximity => "KPPROX";

        /// <summary>
        /// Get Allocated
        /// </summary>
        public static string Allocated => "KPALOC";
        /// <summary>
        /// Version name per keypad, following the same index or placeholder rule as the labels.
        /// </summary>
        public static string GetVersion(int index)
        {
            return index.Equals(Common.NoneIndex) ? "KPVER(@INX@)" : string.Format("KPVER{0}", index);
        }


        /// <summary>
        /// Get MACRO key
        /// </summary>
        public static string GetMacroA => "MACROA";

        /// <summary>
        /// Macro key names take no index, so each name is shared by all keypads.
        /// </summary>
        public static string GetMacroB => "MACROB";

        public static string GetMacroC => "MACROC";

        public static string GetMacroD => "MACROD";

        /// <summary>
        /// Get MACRO key labels
        /// </summary>
        /// <param name="index">index 0.. 31</param>
        /// <returns></returns>
        public static string GetMacroABCDLabel(int index)
        {
            // One label variable covers all four macro keys for the keypad given by the index.
            return index.Equals(Common.NoneIndex) ? "MACRO_ABCD_LABEL(@INX@)" : string.Format("MACRO_ABCD_LABEL{0}", index);
        }
        public static string GetDefSnKeypad => "DEF_KEYPAD_SN";

        

        /// <summary>
        /// Allocation names are fixed. "DGETKP" differs from the per-index "KPALOC" family and must
        /// not be swapped with it.
        /// </summary>
        public static string AllocKeypad
        {
            get { return "DGETKP"; }
        }
        public static string WirelessKeypadsAllocation {get { return "WKPALOC"; } }

        #endregion

        #region SetValue
        /// <summary>
        /// Functions in the SetValue region produce names used for writing values, not just for
        /// reading.
        /// </summary>
        public static string GeFunctionKey(int index)
        {
            return index == Common.NoneIndex ? "KPFUNC(@INX@)" : string.Format("KPFUNC{0}", index);
        }
        /// <summary>
        /// Set Keypad Type
        /// </summary>
        /// <param name="index">index</param>
        /// <returns></returns>
        public static string SetKeypadType(int index)
        {
            // The condition is inverted compared with the getters, but the result is the same: a
            // real index gives "SETEKP" plus the index, and NoneIndex gives the placeholder.
            return index != Common.NoneIndex ? "SETEKP" + index : string.Format("SETEKP(@INX@)");
        }

        /// <summary>
        /// Set new wierless keypad to allocated keypads, or assign S/N for exist wireless keypad.
        /// kp = keypad index, 
        /// used when assigning new keypad S/N. S/N @ blank = none,
        /// 9999999 = erase, I = ignore, otherwise SSSSSS or SSSSSS-XX is the S/N
        /// </summary>
        /// <param name="index">index</param>
        /// <returns></returns>
        public static string SetWirelessKeypad(int index)
        {
            // For example, index 2 gives "SETSNK2". The serial number value rules in the summary
            // apply to what is written to this name, not to the name itself.
            return index == Common.NoneIndex ? "SETSNK(@INX@)" : string.Format("SETSNK{0}", index);
        }

        #endregion

        /// <summary>
        /// Get Channel
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Return match command</returns>
        public static string GetChannel(int index)
        {
            // The name "DTYPKPD" differs from GetType's "DTYPKP" only by the trailing D, so the
            // two must not be confused.
            return index.Equals(Common.NoneIndex) ? "DTYPKPD(@INX@)" : "DTYPKPD" + index;

        }

        public static string SetKeypadChannel(int index)
        {
            // Write counterpart of GetChannel, with the same placeholder rule.
            return (index != Common.NoneIndex) ? $"SETCHKP{index}" : "SETCHKP(@INX@)";
        }
    }
}
