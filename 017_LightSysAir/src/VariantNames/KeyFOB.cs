namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for "KeyFOB"
    /// </summary>
    public class KeyFOB
    {
        /// <summary>
        /// Wireless keyfob serial translated code (8 bytes – string).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetIdAndSerialCode(int index)
        {
            // When index equals Common.NoneIndex the name keeps the literal "(@INX@)" placeholder
            // for a caller to fill in; any other value is appended in decimal with no separator,
            // so index 3 gives "ALOCSNF3". Every indexed method in these classes follows the same
            // rule.
            return index == Common.NoneIndex ? "ALOCSNF(@INX@)" : $"ALOCSNF{index}";
        }

        /// <summary>
        /// 2-way wireless keyfob's button 1 type
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton1Type(int index)
        {
            // The button number is part of the prefix, so index 12 gives "FB1TYP12". The same
            // index therefore selects the same keyfob in all four button-type names.
            return index == Common.NoneIndex ? "FB1TYP(@INX@)" : $"FB1TYP{index}";
        }

        /// <summary>
        /// 2-way wireless keyfob's button 2 type
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton2Type(int index)
        {
            // Same pattern as button 1: index 12 gives "FB2TYP12".
            return index == Common.NoneIndex ? "FB2TYP(@INX@)" : $"FB2TYP{index}";
        }

        /// <summary>
        /// 2-way wireless keyfob's button 3 type
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton3Type(int index)
        {
            // Same pattern as button 1: index 12 gives "FB3TYP12".
            return index == Common.NoneIndex ? "FB3TYP(@INX@)" : $"FB3TYP{index}";
        }

        /// <summary>
        /// 2-way wireless keyfob's button 4 type
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton4Type(int index)
        {
            // Same pattern as button 1: index 12 gives "FB4TYP12".
            return index == Common.NoneIndex ? "FB4TYP(@INX@)" : $"FB4TYP{index}";
        }

        /// <summary>
        /// 2-way wireless keyfob's parent. Ie, panel’s repeater index or 255 if parent is the panel.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetParentControl(int index)
        {
            // The index chooses the keyfob. The 255 described above is the parameter's value, not
            // an index passed to this method.
            return index == Common.NoneIndex ? "FBPARENT(@INX@)" : $"FBPARENT{index}";
        }

        /// <summary>
        /// 2-way wireless keyfob allocation state.
        /// </summary>
        public static string Allocated { get { return "KFALOC"; } }

        /// <summary>
        /// Default wirelessKeyfob Serial Number (8 bytes – string).
        /// </summary>
        public static string GetDefSnKeyfob { get { return "DEF_KEYFOB_SN"; } }

        /// <summary>
        /// 2-way wireless keyfob's Version.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetVersion(int index)
        {
            // Index 0 gives "FBVER0". There is no range check, so a negative index is appended
            // with its sign, for example "FBVER-1".
            return index == Common.NoneIndex ? "FBVER(@INX@)" : $"FBVER{index}";
        }

        /// <summary>
        /// Button areas of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        public static string GetKeyfobButton1Group(int index)
        {
            // The area, delay, output and partition names for buttons 1 to 4 differ only in the
            // digit after "FB". A keyfob index must be passed unchanged to all of them so that
            // they address the same device.
            return index == Common.NoneIndex ? "FB1AREA(@INX@)" : $"FB1AREA{index}";
        }

        /// <summary>
        /// Button 2 areas of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton2Group(int index)
        {
            // Index 5 gives "FB2AREA5".
            return index == Common.NoneIndex ? "FB2AREA(@INX@)" : $"FB2AREA{index}";
        }

        /// <summary>
        /// Button 3 areas of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton3Group(int index)
        {
            // Index 5 gives "FB3AREA5".
            return index == Common.NoneIndex ? "FB3AREA(@INX@)" : $"FB3AREA{index}";
        }

        /// <summary>
        /// Button 4 areas of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton4Group(int index)
        {
            // Index 5 gives "FB4AREA5".
            return index == Common.NoneIndex ? "FB4AREA(@INX@)" : $"FB4AREA{index}";
        }

        /// <summary>
        /// Button delay of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton1Delay(int index)
        {
            // Index 5 gives "FB1DLY5".
            return index == Common.NoneIndex ? "FB1DLY(@INX@)" : $"FB1DLY{index}";
        }

        /// <summary>
        /// Button 2 delay of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton2Delay(int index)
        {
            // Index 5 gives "FB2DLY5".
            return index == Common.NoneIndex ? "FB2DLY(@INX@)" : $"FB2DLY{index}";
        }

        /// <summary>
        /// Button 3 delay of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton3Delay(int index)
        {
            // Index 5 gives "FB3DLY5".
            return index == Common.NoneIndex ? "FB3DLY(@INX@)" : $"FB3DLY{index}";
        }

        /// <summary>
        /// Button4 delay of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfobButton4Delay(int index)
        {
            // Index 5 gives "FB4DLY5".
            return index == Common.NoneIndex ? "FB4DLY(@INX@)" : $"FB4DLY{index}";
        }

        /// <summary>
        /// Button output of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetOutput1(int index)
        {
            // Index 5 gives "FB1OUT5".
            return index == Common.NoneIndex ? "FB1OUT(@INX@)" : $"FB1OUT{index}";
        }

        /// <summary>
        /// Button 2 output of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetOutput2(int index)
        {
            // Index 5 gives "FB2OUT5".
            return index == Common.NoneIndex ? "FB2OUT(@INX@)" : $"FB2OUT{index}";
        }

        /// <summary>
        /// Button 3 output of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetOutput3(int index)
        {
            // Index 5 gives "FB3OUT5".
            return index == Common.NoneIndex ? "FB3OUT(@INX@)" : $"FB3OUT{index}";
        }

        /// <summary>
        /// Button 4 output of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetOutput4(int index)
        {
            // Index 5 gives "FB4OUT5".
            return index == Common.NoneIndex ? "FB4OUT(@INX@)" : $"FB4OUT{index}";
        }

        /// <summary>
        /// Button partition of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetButton1Partition(int index)
        {
            // Index 5 gives "FB1PART5".
            return index == Common.NoneIndex ? "FB1PART(@INX@)" : $"FB1PART{index}";
        }

        /// <summary>
        /// Button 2 partition of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetButton2Partition(int index)
        {
            // Index 5 gives "FB2PART5".
            return index == Common.NoneIndex ? "FB2PART(@INX@)" : $"FB2PART{index}";
        }

        /// <summary>
        /// Button 3 partition of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetButton3Partition(int index)
        {
            // Index 5 gives "FB3PART5".
            return index == Common.NoneIndex ? "FB3PART(@INX@)" : $"FB3PART{index}";
        }

        /// <summary>
        /// Button 4 partition of system’s keyfobs (byte array).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetButton4Partition(int index)
        {
            // Index 5 gives "FB4PART5".
            return index == Common.NoneIndex ? "FB4PART(@INX@)" : $"FB4PART{index}";
        }

        /// <summary>
        /// keyfob's required serial code.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetSerialCode(int index)
        {
            // This "GETSNF" name is separate from "ALOCSNF" in GetIdAndSerialCode, even though
            // both describe a keyfob serial code.
            return index == Common.NoneIndex ? "GETSNF(@INX@)" : $"GETSNF{index}";
        }

        /// <summary>
        /// wireless module allocation.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetWirelessModuleAllocation(int index)
        {
            // The name prefix has no separator before the index, so index 7 gives "GETWMF7".
            return index == Common.NoneIndex ? "GETWMF(@INX@)" : $"GETWMF{index}";
        }

        /// <summary>
        /// Assigned Key1.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetAssignKey1(int index)
        {
            // The prefix already ends in a digit and the index is appended directly after it.
            // Index 12 gives "FB2WASK112", and index 1 gives "FB2WASK11".
            return index == Common.NoneIndex ? "FB2WASK1(@INX@)" : $"FB2WASK1{index}";
        }

        /// <summary>
        /// Assigned Key2.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetAssignKey2(int index)
        {
            // As with key 1, the index follows the key digit directly: index 12 gives
            // "FB2WASK212".
            return index == Common.NoneIndex ? "FB2WASK2(@INX@)" : $"FB2WASK2{index}";
        }

        /// <summary>
        /// Assigned Key3.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetAssignKey3(int index)
        {
            // As with key 1, the index follows the key digit directly: index 12 gives
            // "FB2WASK312".
            return index == Common.NoneIndex ? "FB2WASK3(@INX@)" : $"FB2WASK3{index}";
        }

        /// <summary>
        /// Wireless keyfob's Pin code.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetPinCode(int index)
        {
            // The "2" in the prefix is fixed text, so index 4 gives "FB2WPIN4".
            return index == Common.NoneIndex ? "FB2WPIN(@INX@)" : $"FB2WPIN{index}";
        }

        /// <summary>
        /// Wireless keyfob's panic.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetPanic(int index)
        {
            // Index 4 gives "FB2WPANC4".
            return index == Common.NoneIndex ? "FB2WPANC(@INX@)" : $"FB2WPANC{index}";
        }

        /// <summary>
        /// Wireless keyfob's instant arm for 2 way keyfob.
        /// </summary>
        public static string InstantArm { get { return "FB2WAWIN"; } }

        /// <summary>
        /// Wireless keyfob's instant for 2 way keyfob.
        /// </summary>
        public static string InstantStay { get { return "FB2WSTIN"; } }

        /// <summary>
        /// Wireless keyfob's disarm using code for 2 way keyfob.
        /// </summary>
        public static string DisarmUsingCode { get { return "FB2WDARM"; } }

        /// <summary>
        /// Wireless keyfob's partition for 2 way keyfob.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetKeyfob2WayPartition(int index)
        {
            // This name has the short prefix "FPART", which is different from the per-button
            // "FBnPART" names. Index 2 gives "FPART2".
            return index == Common.NoneIndex ? "FPART(@INX@)" : $"FPART{index}";
        }

        /// <summary>
        /// Sets the wireless requested keyfob channel number.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string SetKeyfobChannel(int index)
        {
            // This is the set name paired with the "DTYPKF" name that GetChannel returns for
            // reading the detected channel.
            return index == Common.NoneIndex ? "SETCHKF(@INX@)" : $"SETCHKF{index}";
        }

        /// <summary>
        /// Sets the wireless keyfob data.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string SetWirelesskeyfob(int index)
        {
            // This is the write counterpart of the "GETSNF" and "ALOCSNF" serial-code names. Index
            // 2 gives "SETSNF2".
            return index == Common.NoneIndex ? "SETSNF(@INX@)" : $"SETSNF{index}";
        }

        /// <summary>
        /// Gets the wireless keyfob detected channel number.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetChannel(int index)
        {
            // The name starts with "DTYP" like type names do, but here it is used for the keyfob
            // channel. Index 2 gives "DTYPKF2".
            return index == Common.NoneIndex ? "DTYPKF(@INX@)" : $"DTYPKF{index}";
        }

        /// <summary>
        /// wireless keyfob assigned to panel or repeater.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string AssignToPanelOrRepeater(int index)
        {
            // Index 2 gives "KFREP2". The keypad and output expander use the matching names
            // "KPREP" and "OEREP".
            return index == Common.NoneIndex ? "KFREP(@INX@)" : $"KFREP{index}";
        }
    }
}
