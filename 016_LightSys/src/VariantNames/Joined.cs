// The LightSys screens read the same panel variant names as ProsysPlus: each class below is
// ProsysPlus's class under this part's name, so its static members resolve here. Only the
// names that no part holds are written, from their callers.
namespace LightSys.VariantNames
{
    public class Audio : ProsysPlus.VariantNames.Audio { }
    public class BusExpander : ProsysPlus.VariantNames.BusExpander { }
    public class COB : ProsysPlus.VariantNames.COB { }
    public class Codes : ProsysPlus.VariantNames.Codes { }
    public class Common : ProsysPlus.VariantNames.Common { }
    public class FollowMe : ProsysPlus.VariantNames.FollowMe { }
    public class GSM : ProsysPlus.VariantNames.GSM { }
    public class IP : ProsysPlus.VariantNames.IP { }
    public class KeyFOB : ProsysPlus.VariantNames.KeyFOB { }
    public class MAT : ProsysPlus.VariantNames.MAT { }
    public class MS : ProsysPlus.VariantNames.MS { }
    public class OutputExpender : ProsysPlus.VariantNames.OutputExpender { }
    public class PSTN : ProsysPlus.VariantNames.PSTN { }
    public class Partition : ProsysPlus.VariantNames.Partition { }
    public class PowerSupply : ProsysPlus.VariantNames.PowerSupply { }
    public class ProximityReader : ProsysPlus.VariantNames.ProximityReader { }
    public class Receiver : ProsysPlus.VariantNames.Receiver { }
    public class ReportCodes : ProsysPlus.VariantNames.ReportCodes { }
    public class Scheduler : ProsysPlus.VariantNames.Scheduler { }
    public class Sounders : ProsysPlus.VariantNames.Sounders { }
    public class Status : ProsysPlus.VariantNames.Status { }
    public class UploadDownload : ProsysPlus.VariantNames.UploadDownload { }
    public class VoiceModule : ProsysPlus.VariantNames.VoiceModule { }

    public class Cloud : ProsysPlus.VariantNames.Cloud
    {
        public static string PanelBackupOnCloud => "ELASPBCK";
    }

    public class Keypad : ProsysPlus.VariantNames.Keypad
    {
        public static string AutoStatusRefresh(int index) => WiCommPro.VariantNames.Keypad.AutoStatusRefresh(index);
    }

    public class System : ProsysPlus.VariantNames.System
    {
        public static string ExternalCom => "EXCOMEN";
    }

    internal class Output : ProsysPlus.VariantNames.Output
    {
        /// <summary>The expander an output sits on, like Zone.GetExpanderID for zones.</summary>
        public static string GetExpanderId(int index) => index == Common.NoneIndex ? "OLNKEID(@INX@)" : $"OLNKEID{index}";

        /// <summary>The output's device id on its expander, like Zone.GetDeviceIdOnExpander for zones.</summary>
        public static string GetDeviceIdOnExpander(int index) => index == Common.NoneIndex ? "OLNKDID(@INX@)" : $"OLNKDID{index}";
    }

    /// <summary>
    /// The LightSys panel has one bus, so its bus scan keys take the device index alone.
    /// </summary>
    public class Diagnostics : ProsysPlus.VariantNames.Diagnostics
    {
        public static string GsmAutoApn => "GSMAAPN";
        public static string BusScanTestBusDetectorAllocDetect(int index) => $"DGETBD{index}";
        public static string BusScanTestBusZoneExpanderAllocDetect(int index) => $"DGETBE{index}";
        public static string BusScanTestZoneExpanderAllocDetect(int index) => $"DGETZE{index}";
        public static string BusScanTestSirenAllocDetect(int index) => $"DGETSN{index}";
        public static string BusScanTestKeypadAllocDetect(int index) => $"DGETKP{index}";
        public static string BusScanTestOutputExpanderAllocDetect(int index) => $"DGETOE{index}";
        public static string BusScanTestPowerSupplyAllocDetect(int index) => $"DGETPS{index}";
        public static string BusScanTestWirelessModuleAllocDetect(int index) => $"DGETWM{index}";
        public static string BusScanTestProximityReaderAllocDetect(int index) => $"DGETKR{index}";
        public static new string BusScanTestCobAllocDetect => "DGETCOB";
        public static new string BusScanTestMatAllocDetect => "DGETMAT";
    }
}
