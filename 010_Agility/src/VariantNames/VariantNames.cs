/*
 * Gives the Agility code one class per settings area that inherits the static name members of its
 * WiCommPro counterpart, so callers can reach both inherited names and local ones through the
 * Agility class name. Four classes add their own string keys: MS, ReportCodes, Status and System.
 */
namespace Agility.VariantNames
{
    // The Agility screens read the same variant names as WiCommPro: each class takes its names
    // from WiCommPro.VariantNames and adds only those that WiCommPro does not hold.

    public class Audio : WiCommPro.VariantNames.Audio { }

    public class Codes : WiCommPro.VariantNames.Codes { }

    public class Common : WiCommPro.VariantNames.Common { }

    public class Diagnostics : WiCommPro.VariantNames.Diagnostics { }

    public class GSM : WiCommPro.VariantNames.GSM { }

    /// <summary>
    /// Internal, so only code in this assembly can use this class, unlike most of its neighbours.
    /// </summary>
    internal class IOExpander : WiCommPro.VariantNames.IOExpander { }

    public class IP : WiCommPro.VariantNames.IP { }

    public class KeyFOB : WiCommPro.VariantNames.KeyFOB { }

    public class Keypad : WiCommPro.VariantNames.Keypad { }

    public class MS : WiCommPro.VariantNames.MS
    {
        public static string ListenIn => "LISTENIN";
    }

    public class Partition : WiCommPro.VariantNames.Partition { }

    public class Repeater : WiCommPro.VariantNames.Repeater { }

    public class ReportCodes : WiCommPro.VariantNames.ReportCodes
    {
        /// <summary>
        /// These names are methods, so callers write parentheses, unlike the property names in MS,
        /// Status and System.
        /// </summary>
        public static string Miscellaneous_ListenIn() { return "RCLIN"; }

        public static string Miscellaneous_Trouble() { return "RCTRBL"; }

        /// <summary>
        /// Each restore code is its trouble code with a trailing R, as "RCTRBL" becomes "RCTRBLR"
        /// and "RCPHON" becomes "RCPHONR".
        /// </summary>
        public static string Miscellaneous_Trouble_Restore() { return "RCTRBLR"; }

        public static string MonitoringStation_EventCode_PhoneTrouble() { return "RCPHON"; }

        public static string MonitoringStation_RestoreCode_PhoneTrouble() { return "RCPHONR"; }
    }

    public class Scheduler : WiCommPro.VariantNames.Scheduler { }

    public class Sounders : WiCommPro.VariantNames.Sounders { }

    public class Status : WiCommPro.VariantNames.Status
    {
        public static string SirenTamperMute => "SNMUTCMD";
    }

    /// <summary>
    /// Inside this namespace, a bare System resolves to this class before the System namespace, so
    /// framework types there need global::System.
    /// </summary>
    public class System : WiCommPro.VariantNames.System
    {
        public static string DisableIncomingCall => "GINCAL";
    }

    internal class UO : WiCommPro.VariantNames.UO { }

    public class Zone : WiCommPro.VariantNames.Zone { }
}
