namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for "Keypad"
    /// </summary>
    public class Keypad
    {
        /// <summary>
        /// Keypad’s label.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetLabel(int index)
        {
            // The index is appended directly after the prefix, so index 1 gives "KPLABEL1". When
            // index equals Common.NoneIndex, the "(@INX@)" template is returned instead.
            return index == Common.NoneIndex ? "KPLABEL(@INX@)" : $"KPLABEL{index}";
        }

        /// <summary>
        /// Keypad’s supervision enabled flag.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetSupervision(int index)
        {
            return index == Common.NoneIndex ? "KPSV(@INX@)" : $"KPSV{index}";
        }

        /// <summary>
        /// Assigned Key1.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetAssignKey1(int index)
        {
            // The prefix ends in the key digit, so index 10 gives "KPASK110", and index 1 gives
            // "KPASK11".
            return index == Common.NoneIndex ? "KPASK1(@INX@)" : $"KPASK1{index}";
        }

        /// <summary>
        /// Assigned Key2.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetAssignKey2(int index)
        {
            // Index 10 gives "KPASK210".
            return index == Common.NoneIndex ? "KPASK2(@INX@)" : $"KPASK2{index}";
        }

        /// <summary>
        /// Assigned Key3.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetAssignKey3(int index)
        {
            // Index 10 gives "KPASK310".
            return index == Common.NoneIndex ? "KPASK3(@INX@)" : $"KPASK3{index}";
        }

        /// <summary>
        /// Keypad’s expected serial code.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetSerialCode(int index)
        {
            // "KPSN" is the expected serial code. The wireless required serial code uses the
            // separate name "GETSNK".
            return index == Common.NoneIndex ? "KPSN(@INX@)" : $"KPSN{index}";
        }

        /// <summary>
        /// Keypad’s type.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetType(int index)
        {
            // This is a static overload that takes an int. It does not replace the parameterless
            // object.GetType(), which still returns the runtime type.
            return index == Common.NoneIndex ? "DTYPKP(@INX@)" : $"DTYPKP{index}";
        }

        /// <summary>
        /// Keypad’s partition.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetPartition(int index)
        {
            return index == Common.NoneIndex ? "KPPART(@INX@)" : $"KPPART{index}";
        }

        /// <summary>
        /// Mask of the keypad.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetMask(int index)
        {
            // Index 3 gives "KPMASK3".
            return index == Common.NoneIndex ? "KPMASK(@INX@)" : $"KPMASK{index}";
        }

        /// <summary>
        /// keypad's required serial code.
        /// 8 bytes.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetSerialCodeWireless(int index)
        {
            // Index 3 gives "GETSNK3". "SETSNK", from SetWirelessKeypad, is the matching write
            // name.
            return index == Common.NoneIndex ? "GETSNK(@INX@)" : $"GETSNK{index}";
        }

        /// <summary>
        /// Enable emergency key pressing (Fire-Panic-Medical-Duress)..
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetEmergencyKeys(int index)
        {
            return index == Common.NoneIndex ? "KPEKEY(@INX@)" : $"KPEKEY{index}";
        }

        /// <summary>
        /// Keypad is assigned multiview (Will not control device(s) in “EXIT”, “DELAY RESTART” or “STAY DWELL DELAY” states).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetMultiview(int index)
        {
            return index == Common.NoneIndex ? "KPMULTIV(@INX@)" : $"KPMULTIV{index}";
        }

        /// <summary>
        /// Allow keypad to send exit beeps at Stay to external device.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetExitBeepsAtStay(int index)
        {
            return index == Common.NoneIndex ? "KPEXBPS(@INX@)" : $"KPEXBPS{index}";
        }

        /// <summary>
        /// Free text notes (to N).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetRemark(int index)
        {
            return index == Common.NoneIndex ? "KPREMARK(@INX@)" : $"KPREMARK{index}";
        }

        /// <summary>
        /// Enable chime on the keypad.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetChime(int index)
        {
            return index == Common.NoneIndex ? "KPCHIME(@INX@)" : $"KPCHIME{index}";
        }

        /// <summary>
        /// enable/Disable the keypad’s RF wake-up.
        /// </summary>
        public static string RFWakeUp { get { return "KPWAKEUP"; } }

        /// <summary>
        /// enable/Disable the keypad’s proximity capability.
        /// </summary>
        public static string Proximity { get { return "KPPROX"; } }

        /// <summary>
        /// Keypad allocation state.
        /// </summary>
        public static string Allocated { get { return "KPALOC"; } }

        /// <summary>
        /// Keypad version.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetVersion(int index)
        {
            // Index 3 gives "KPVER3".
            return index == Common.NoneIndex ? "KPVER(@INX@)" : $"KPVER{index}";
        }

        /// <summary>
        /// Macro A with 7 option keys.
        /// </summary>
        public static string GetMacroA { get { return "MACROA"; } }

        /// <summary>
        /// Macro B with 7 option keys.
        /// </summary>
        public static string GetMacroB { get { return "MACROB"; } }

        /// <summary>
        /// Macro C with 7 option keys.
        /// </summary>
        public static string GetMacroC { get { return "MACROC"; } }

        /// <summary>
        /// Macro D with 7 option keys.
        /// </summary>
        public static string GetMacroD { get { return "MACROD"; } }

        /// <summary>
        /// Macro ABCD label text that replaces “ABCD”.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetMacroABCDLabel(int index)
        {
            // Index 0 gives "MACRO_ABCD_LABEL0". This is the only keypad name containing
            // underscores, and the index follows them directly.
            return index == Common.NoneIndex ? "MACRO_ABCD_LABEL(@INX@)" : $"MACRO_ABCD_LABEL{index}";
        }

        /// <summary>
        /// Default wirelessKeypad Serial Number (8 bytes – string).
        /// </summary>
        public static string GetDefSnKeypad { get { return "DEF_KEYPAD_SN"; } }

        /// <summary>
        /// wireless Keypad allocation state.
        /// </summary>
        public static string WirelessKeypadsAllocation { get { return "WKPALOC"; } }

        /// <summary>
        /// Keypad’s function key.
        /// This key will be pressed by the panel if the keypad’s supervision found lost.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GeFunctionKey(int index)
        {
            // Index 2 gives "KPFUNC2".
            return index == Common.NoneIndex ? "KPFUNC(@INX@)" : $"KPFUNC{index}";
        }

        /// <summary>
        /// Set the keypad’s type.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string SetKeypadType(int index)
        {
            // The condition is written the other way round from the sibling methods, but the
            // result is the same. string.Format with no arguments and no braces returns the
            // template text unchanged.
            return (index != Common.NoneIndex) ? $"SETEKP{index}" : string.Format("SETEKP(@INX@)");
        }

        /// <summary>
        /// Set the wireless keypad data.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string SetWirelessKeypad(int index)
        {
            return index == Common.NoneIndex ? "SETSNK(@INX@)" : $"SETSNK{index}";
        }

        /// <summary>
        /// Gets the requested keypad channel number.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetChannel(int index)
        {
            // The keypad channel name "DTYPKPD" differs from the type name "DTYPKP" only by its
            // last letter. Index 1 gives "DTYPKPD1", while GetType(1) gives "DTYPKP1".
            return index == Common.NoneIndex ? "DTYPKPD(@INX@)" : $"DTYPKPD{index}";
        }

        /// <summary>
        /// Sets the wireless requested keypad channel number.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string SetKeypadChannel(int index)
        {
            // This is the write name paired with GetChannel's "DTYPKPD". Index 1 gives "SETCHKP1".
            return index == Common.NoneIndex ? "SETCHKP(@INX@)" : $"SETCHKP{index}";
        }

        /// <summary>
        /// wireless keypad assigned to panel or repeater.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string AssignToPanelOrRepeater(int index)
        {
            // Index 1 gives "KPREP1".
            return index == Common.NoneIndex ? "KPREP(@INX@)" : $"KPREP{index}";
        }
    }
}
