/*
 * Maps configuration settings to fixed string keys, one class per device or subsystem, and every
 * member returns its key without reading or changing any state. Settings that exist once return a
 * constant literal. Settings that repeat per device or slot are methods taking an index. Such a
 * method appends the index in decimal to a base key, or returns a template holding the literal
 * token @INX@ in parentheses when the index equals Common.NoneIndex. The classes do not call one
 * another, so calls can be made in any order.
 */
namespace WiCommPro.VariantNames {
    /// <summary>
    /// Every member here is a fixed key with no index parameter. The key texts share no single
    /// prefix, so code that matches keys has to compare the whole string.
    /// </summary>
    public class IP {
        /// <summary>
        /// The IP module's allocation type key (read by the cloud screen); hides object.GetType.
        /// </summary>
        public static string GetType {
            get {
                return "DTYPIPC";
            }
        }
        /// <summary>
        /// Each getter returns a string literal, and C# interns literals, so repeated reads give
        /// the same string instance with the same content.
        /// </summary>
        public static string DHCPEnabled {
            get {
                return "DHCP";
            }
        }

        public static string IPAddress {
            get {
                return "IPADDR";
            }
        }

        public static string SubnetMask {
            get {
                return "ISUBNET";
            }
        }


        public static string GatewayAddress {
            get {
                return "IGATEWAY";
            }
        }

        public static string DNSPrimary {
            get {
                return "IDNS1";
            }
        }

        public static string DNSSecondary {
            get {
                return "IDNS2";
            }
        }


        public static string MailHost {
            get {
                return "ISMTP";
            }
        }

        /// <summary>
        /// "ISMTP" is a prefix of "ISMTPP", so a StartsWith test on the MailHost key would also
        /// match the SMTPPort key, whereas an exact comparison tells them apart.
        /// </summary>
        public static string SMTPPort {
            get {
                return "ISMTPP";
            }
        }


        public static string EmailAddress {
            get {
                return "IMAIL";
            }
        }

        public static string SMTPUserName {
            get {
                return "IUSRNAM";
            }
        }

        /// <summary>
        /// Only the key name comes back here. No password value is held or returned by this class.
        /// </summary>
        public static string SMTPPassword {
            get {
                return "IUSRPWD";
            }
        }


        public static string PollingPrimary {
            get {
                return "IPPOLPR";
            }
        }

        public static string PollingSecondary {
            get {
                return "IPPOLSEC";
            }
        }

        public static string PollingBackup {
            get {
                return "IPPOLBKP";
            }
        }

        public static string NetworkName {
            get {
                return "INETBIOS";
            }
        }

        public static string MACAddress {
            get {
                return "IMAC";
            }
        }

        public static string DisableIP {
            get {
                return "IPCBYPNT";
            }
        }

        /// <summary>
        /// This key begins with "PNL" rather than the "I" most IP keys start with. Matching on a
        /// prefix such as "I" would miss it.
        /// </summary>
        public static string IPPort {
            get {
                return "PNLPORT";
            }
        }

        public static string WifiSsid {
            get {
                return "WIFISSID";
            }
        }

        public static string WifiSecurityType {
            get {
                return "WIFISEC";
            }
        }

        public static string WifiPassword {
            get {
                return "WIFIPASS";
            }
        }
        /// <summary>
        /// The three AddManually keys are the plain Wi-Fi keys with "AN" appended. "WIFISSID" is a
        /// prefix of "WIFISSIDAN", so only exact comparison keeps each pair apart.
        /// </summary>
        public static string WifiSsidAddManually {
            get {
                return "WIFISSIDAN";
            }
        }

        public static string WifiSecurityTypeAddManually {
            get {
                return "WIFISECAN";
            }
        }

        public static string WifiPasswordAddManually {
            get {
                return "WIFIPASSAN";
            }
        }
    }

    public class DoorLock {
        public static string GetPartition(int index){
            if (index == Common.NoneIndex) {
                return "DPART(@INX@)";
            }
            return string.Format("DPART{0}", index);
        }

        public static string GetSupervision(int index) {
            if (index == Common.NoneIndex) {
                return "DSV(@INX@)";
            }
            return string.Format("DSV{0}", index);
        }

        public static string GetSerialCode(int index) {
            if (index == Common.NoneIndex) {
                return "DSN(@INX@)";
            }
            return string.Format("DSN{0}", index);
        }

        public static string GetLabel(int index) {
            if (index == Common.NoneIndex) {
                return "DLBL(@INX@)";
            }
            return string.Format("DLBL{0}", index);
        }

        /// <summary>
        /// GetVersion(2) yields "DOORVER2". The base text is longer than the other door lock keys,
        /// so key length cannot be used to tell which setting a key belongs to.
        /// </summary>
        public static string GetVersion(int index) {
            if (index == Common.NoneIndex) {
                return "DOORVER(@INX@)";
            }
            return string.Format("DOORVER{0}", index);
        }

        /// <summary>
        /// Allocated takes no index, so one key covers all door locks, unlike the per-lock methods
        /// above.
        /// </summary>
        public static string Allocated {
            get {
                return "DALOC";
            }
        }
    }

    /// <summary>
    /// Per-fob settings are indexed methods built the same way as in DoorLock. InstantArm,
    /// InstantStay, DisarmUsingCode, Allocated and Customer are single keys with no index.
    /// </summary>
    public class KeyFOB {

        public static string GetLabel(int index) {
            if (index == Common.NoneIndex) {
                return "FBLABEL(@INX@)";
            }
            return string.Format("FBLABEL{0}", index);
        }

        public static string GetPartitionRelation(int index) {
            if (index == Common.NoneIndex) {
                return "FPART(@INX@)";
            }
            return string.Format("FPART{0}", index);
        }

        public static string GetSerialCode(int index) {
            if (index == Common.NoneIndex) {
                return "FBSN(@INX@)";
            }
            return string.Format("FBSN{0}", index);
        }

        /// <summary>
        /// The button number is part of the base key and the fob index follows it with no
        /// separator. GetButton3(12) gives "FB3TYP12", and GetButton1(12) gives "FB1TYP12".
        /// </summary>
        public static string GetButton1(int index) {
            if (index == Common.NoneIndex) {
                return "FB1TYP(@INX@)";
            }
            return string.Format("FB1TYP{0}", index);
        }

        public static string GetButton2(int index) {
            if (index == Common.NoneIndex) {
                return "FB2TYP(@INX@)";
            }
            return string.Format("FB2TYP{0}", index);
        }

        public static string GetButton3(int index) {
            if (index == Common.NoneIndex) {
                return "FB3TYP(@INX@)";
            }
            return string.Format("FB3TYP{0}", index);
        }

        /// <summary>
        /// Output keys exist only for buttons 3 and 4 in this class. Buttons 1 and 2 have a type
        /// key and no output key here.
        /// </summary>
        public static string GetOutput3(int index) {
            if (index == Common.NoneIndex) {
                return "FB3OUT(@INX@)";
            }
            return string.Format("FB3OUT{0}", index);
        }

        public static string GetButton4(int index) {
            if (index == Common.NoneIndex) {
                return "FB4TYP(@INX@)";
            }
            return string.Format("FB4TYP{0}", index);
        }

        public static string GetOutput4(int index) {
            if (index == Common.NoneIndex) {
                return "FB4OUT(@INX@)";
            }
            return string.Format("FB4OUT{0}", index);
        }

        public static string GetPinCode(int index) {
            if (index == Common.NoneIndex) {
                return "FB2WPIN(@INX@)";
            }
            return string.Format("FB2WPIN{0}", index);
        }

        /// <summary>
        /// The base key already ends in a digit, so the index lengthens the number.
        /// GetAssignKey1(2) gives "FB2WASK12" and GetAssignKey1(12) gives "FB2WASK112". Parsing the
        /// index back from such a key has to strip the exact base text, not read a trailing number.
        /// </summary>
        public static string GetAssignKey1(int index) {
            if (index == Common.NoneIndex) {
                return "FB2WASK1(@INX@)";
            }
            return string.Format("FB2WASK1{0}", index);
        }

        public static string GetAssignKey2(int index) {
            if (index == Common.NoneIndex) {
                return "FB2WASK2(@INX@)";
            }
            return string.Format("FB2WASK2{0}", index);
        }

        public static string GetAssignKey3(int index) {
            if (index == Common.NoneIndex) {
                return "FB2WASK3(@INX@)";
            }
            return string.Format("FB2WASK3{0}", index);
        }

        public static string GetDefinedAS1Way(int index) {
            if (index == Common.NoneIndex) {
                return "F1WAY(@INX@)";
            }
            return string.Format("F1WAY{0}", index);
        }

        public static string GetPanic(int index) {
            if (index == Common.NoneIndex) {
                return "FB2WPANC(@INX@)";
            }
            return string.Format("FB2WPANC{0}", index);
        }

        public static string GetParentControl(int index) {
            if (index == Common.NoneIndex) {
                return "FBPARENT(@INX@)";
            }
            return string.Format("FBPARENT{0}", index);
        }

        /// <summary>
        /// These three keys carry no index, so one value is shared rather than one per fob.
        /// </summary>
        public static string InstantArm {
            get {
                return "FB2WAWIN";
            }
        }

        public static string InstantStay {
            get {
                return "FB2WSTIN";
            }
        }

        public static string DisarmUsingCode {
            get {
                return "FB2WDARM";
            }
        }

        public static string Allocated {
            get {
                return "KFALOC";
            }
        }

        public static string GetVersion(int index) {
            if (index == Common.NoneIndex) {
                return "FBVER(@INX@)";
            }
            return string.Format("FBVER{0}", index);
        }

        /// <summary>
        /// "CUSTOMER" does not carry the "FB" or "KF" prefix used by the other keys in this class,
        /// so it cannot be picked out by that prefix.
        /// </summary>
        public static string Customer {
            get {
                return "CUSTOMER";
            }
        }
    }

    /// <summary>
    /// Indexed per-keypad keys sit beside single keys for wake-up, proximity, allocation and three
    /// lettered macro slots. Most base keys start with "KP", apart from the macro keys.
    /// </summary>
    public class Keypad {
        public static string GetLabel(int index) {
            if (index == Common.NoneIndex) {
                return "KPLABEL(@INX@)";
            }
            return string.Format("KPLABEL{0}", index);
        }

        public static string GetSupervision(int index) {
            if (index == Common.NoneIndex) {
                return "KPSV(@INX@)";
            }
            return string.Format("KPSV{0}", index);
        }

        /// <summary>
        /// As with the fob assign keys, the slot digit comes before the index. GetAssignKey2(4)
        /// gives "KPASK24".
        /// </summary>
        public static string GetAssignKey1(int index) {
            if (index == Common.NoneIndex) {
                return "KPASK1(@INX@)";
            }
            return string.Format("KPASK1{0}", index);
        }

        public static string GetAssignKey2(int index) {
            if (index == Common.NoneIndex) {
                return "KPASK2(@INX@)";
            }
            return string.Format("KPASK2{0}", index);
        }

        public static string GetAssignKey3(int index) {
            if (index == Common.NoneIndex) {
                return "KPASK3(@INX@)";
            }
            return string.Format("KPASK3{0}", index);
        }

        public static string GetBDirectional(int index) {
            if (index == Common.NoneIndex) {
                return "KPONEWAY(@INX@)";
            }
            return string.Format("KPONEWAY{0}", index);
        }

        public static string GetSerialCode(int index) {
            if (index == Common.NoneIndex) {
                return "KPSN(@INX@)";
            }
            return string.Format("KPSN{0}", index);
        }

        public static string GetEmergencyKeys(int index) {
            if (index == Common.NoneIndex) {
                return "KPEMRGCY(@INX@)";
            }
            return string.Format("KPEMRGCY{0}", index);
        }

        /// <summary>
        /// The method name is spelled GeFunctionKey. Callers must use that exact spelling.
        /// </summary>
        public static string GeFunctionKey(int index) {
            if (index == Common.NoneIndex) {
                return "KPFUNC(@INX@)";
            }
            return string.Format("KPFUNC{0}", index);
        }

        public static string RFWakeUp {
            get {
                return "KPWAKEUP";
            }
        }

        public static string Proximity {
            get {
                return "KPPROX";
            }
        }

        public static string Allocated {
            get {
                return "KPALOC";
            }
        }

        public static string GetVersion(int index) {
            if (index == Common.NoneIndex) {
                return "KPVER(@INX@)";
            }
            return string.Format("KPVER{0}", index);
        }

        public static string GetDoorSound(int index) {
            if (index == Common.NoneIndex) {
                return "KPMELODY(@INX@)";
            }
            return string.Format("KPMELODY{0}", index);
        }

        public static string GetOperationMode(int index) {
            if (index == Common.NoneIndex) {
                return "KPMODE(@INX@)";
            }
            return string.Format("KPMODE{0}", index);
        }

        /// <summary>
        /// These two members have no Get prefix but are still methods. They need an index and
        /// follow the same two-branch rule, e.g. AutoStatusRefresh(3) gives "KPAUTOST3".
        /// </summary>
        public static string AutoStatusRefresh(int index) {
            if (index == Common.NoneIndex) {
                return "KPAUTOST(@INX@)";
            }
            return string.Format("KPAUTOST{0}", index);
        }

        public static string AssignToPanelOrRepeater(int index) {
            if (index == Common.NoneIndex) {
                return "KPREP(@INX@)";
            }
            return string.Format("KPREP{0}", index);
        }

        public static string MacroKeyA {
            get {
                return "MACROAKEY";
            }
        }

        public static string MacroKeyB {
            get {
                return "MACROBKEY";
            }
        }

        public static string MacroKeyC {
            get {
                return "MACROCKEY";
            }
        }

        public static string MacroLabelA {
            get {
                return "MACROALABEL";
            }
        }

        public static string MacroLabelB {
            get {
                return "MACROBLABEL";
            }
        }

        public static string MacroLabelC {
            get {
                return "MACROCLABEL";
            }
        }

        /// <summary>
        /// "MACROA" is a prefix of both "MACROAKEY" and "MACROALABEL", and likewise for B and C.
        /// Lookups must compare whole keys to avoid mixing a macro string with its key or label.
        /// </summary>
        public static string MacroStringA {
            get {
                return "MACROA";
            }
        }

        public static string MacroStringB {
            get {
                return "MACROB";
            }
        }

        public static string MacroStringC {
            get {
                return "MACROC";
            }
        }
    }

    /// <summary>
    /// Indexed members give one key per numbered entry, from channel through receiver line. The
    /// remaining properties are single keys that cover the whole class.
    /// </summary>
    public class MS {
        public static string GetChannel(int index) {
            if (index == Common.NoneIndex) {
                return "MSCHNL(@INX@)";
            }
            return string.Format("MSCHNL{0}", index);
        }

        public static string GetBackup(int index) {
            if (index == Common.NoneIndex) {
                return "MSBCKP(@INX@)";
            }
            return string.Format("MSBCKP{0}", index);
        }

        public static string GetAccountNumber(int index) {
            if (index == Common.NoneIndex) {
                return "MSACCNT(@INX@)";
            }
            return string.Format("MSACCNT{0}", index);
        }

        public static string GetPhone(int index) {
            if (index == Common.NoneIndex) {
                return "MSPHONE(@INX@)";
            }
            return string.Format("MSPHONE{0}", index);
        }

        /// <summary>
        /// "MSIPA" and "MSIPP" differ only in their last letter. Index 1 gives "MSIPA1" for the
        /// address key and "MSIPP1" for the port key.
        /// </summary>
        public static string GetIPAddress(int index) {
            if (index == Common.NoneIndex) {
                return "MSIPA(@INX@)";
            }
            return string.Format("MSIPA{0}", index);
        }

        public static string GetIPPort(int index) {
            if (index == Common.NoneIndex) {
                return "MSIPP(@INX@)";
            }
            return string.Format("MSIPP{0}", index);
        }

        public static string CommunicationFormat {
            get {
                return "MSFMRT";
            }
        }

        public static string ARM_DISARM {
            get {
                return "MSARM";
            }
        }

        public static string MSUrgent {
            get {
                return "MSURG";
            }
        }

        public static string MSNotUrgent {
            get {
                return "MSNURG";
            }
        }

        public static string MSRetries {
            get {
                return "MSTRIES";
            }
        }

        /// <summary>
        /// AlarmRestore returns "RSTON", which lacks the "MS" prefix of most keys in this class.
        /// </summary>
        public static string AlarmRestore {
            get {
                return "RSTON";
            }
        }

        public static string PeriodicTestMinute {
            get {
                return "MSTSTMIN";
            }
        }

        public static string PeriodicTestHoure {
            get {
                return "MSTSTHR";
            }
        }

        public static string PeriodicTestDay {
            get {
                return "MSTSTDAY";
            }
        }

        public static string PeriodicTestType {
            get {
                return "MSTSTYP";
            }
        }

        public static string ReportDelay {
            get {
                return "MSDLY";
            }
        }

        public static string AbortAlarm {
            get {
                return "ABORTALM";
            }
        }

        public static string ConfirmTimeWindow {
            get {
                return "CONFWND";
            }
        }

        public static string ConfirmDelay {
            get {
                return "CONFSTRT";
            }
        }

        /// <summary>
        /// EncryptionKey is a method, not a property, and returns only a key name built from the
        /// index, e.g. "MSKEYBIN2". No key material passes through it.
        /// </summary>
        public static string EncryptionKey(int index) {
            if (index == Common.NoneIndex) {
                return "MSKEYBIN(@INX@)";
            }
            return string.Format("MSKEYBIN{0}", index);
        }

        /// <summary>
        /// Handshake and KissOff use a "VIEW" prefix rather than "MS". The two keys differ only in
        /// their last two letters.
        /// </summary>
        public static string Handshake {
            get {
                return "VIEWHS";
            }
        }

        public static string KissOff {
            get {
                return "VIEWKO";
            }
        }

        public static string NoArm {
            get {
                return "MSNOARM";
            }
        }

        public static string RandomPeriodicTest {
            get {
                return "MSTSTRND";
            }
        }

        /// <summary>
        /// The three SIA keys start with "SIA" and share no prefix with the other keys in this
        /// class.
        /// </summary>
        public static string SIAwithText {
            get {
                return "SIATEXT";
            }
        }

        public static string SIAIPPlusCPID {
            get {
                return "SIAVTSN";
            }
        }

        public static string SIAWithPartition {
            get {
                return "SIAPART";
            }
        }

        /// <summary>
        /// ReceiverNumber(3) gives "MSRECNUM3". ReceiverLineNumber below follows the same rule with
        /// "MSLINUM".
        /// </summary>
        public static string ReceiverNumber(int index) {
            if (index == Common.NoneIndex) {
                return "MSRECNUM(@INX@)";
            }
            return string.Format("MSRECNUM{0}", index);
        }


        public static string ReceiverLineNumber(int index) {
            if (index == Common.NoneIndex) {
                return "MSLINUM(@INX@)";
            }
            return string.Format("MSLINUM{0}", index);
        }
    }

    /// <summary>
    /// Both members are indexed, so each numbered partition gets its own label and confirmation
    /// key.
    /// </summary>
    public class Partition {
        public static string GetLabel(int index) {
            if (index == Common.NoneIndex) {
                return "PLBL(@INX@)";
            }
            return string.Format("PLBL{0}", index);
        }

        /// <summary>
        /// "CONF" is a prefix of the MS keys "CONFWND" and "CONFSTRT". GetConfirmed(4) gives
        /// "CONF4", so keys from different classes must be compared exactly to tell them apart.
        /// </summary>
        public static string GetConfirmed(int index) {
            if (index == Common.NoneIndex) {
                return "CONF(@INX@)";
            }
            return string.Format("CONF{0}", index);
        }


    }

    public class PSTN {
        public static string WaitForDailTone {
            get {
                return "DTWTIME";
            }
        }

        public static string AnswerMachineOverride {
            get {
                return "ANSMCHN";
            }
        }

        public static string AlarmLineCut {
            get {
                return "PHAL";
            }
        }

        public static string AreaCode {
            get {
                return "AREACODE";
            }
        }

        public static string PBXPrefix {
            get {
                return "PBX";
            }
        }

        public static string PSTNLossDelay {
            get {
                return "PHDLY";
            }
        }

        public static string RingsBeforeAnswering {
            get {
                return "RINGS";
            }
        }
    }

    public class Repeater {
        public static string GetSupervision(int index) {
            if (index == Common.NoneIndex) {
                return "RPSV(@INX@)";
            }
            return string.Format("RPSV{0}", index);
        }

        public static string GetSerialCode(int index) {
            if (index == Common.NoneIndex) {
                return "RPSN(@INX@)";
            }
            return string.Format("RPSN{0}", index);
        }

        public static string GetLabel(int index) {
            if (index == Common.NoneIndex) {
                return "RPLBL(@INX@)";
            }
            return string.Format("RPLBL{0}", index);
        }

        public static string GetVersion(int index) {
            if (index == Common.NoneIndex) {
                return "RPVER(@INX@)";
            }
            return string.Format("RPVER{0}", index);
        }

        /// <summary>
        /// Allocated takes no index and returns one key for all repeaters.
        /// </summary>
        public static string Allocated {
            get {
                return "RPALOC";
            }
        }
    }
}
