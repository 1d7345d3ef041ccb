// The LightSysPlus screens read the same panel variant names as ProsysPlus for these groups: each
// class below is ProsysPlus's class under this part's name, so its static members resolve here.
namespace LightSysPlus.VariantNames
{
    public class FollowMe : ProsysPlus.VariantNames.FollowMe { }
    public class GSM : ProsysPlus.VariantNames.GSM { }
    public class IP : ProsysPlus.VariantNames.IP { }
    public class MAT : ProsysPlus.VariantNames.MAT { }
    internal class Output : ProsysPlus.VariantNames.Output { }
    public class ReportCodes : ProsysPlus.VariantNames.ReportCodes { }
    public class Scheduler : ProsysPlus.VariantNames.Scheduler { }
    public class Sounders : ProsysPlus.VariantNames.Sounders { }
    public class Status : ProsysPlus.VariantNames.Status { }
    public class System : ProsysPlus.VariantNames.System { }
    public class VoiceModule : ProsysPlus.VariantNames.VoiceModule { }
    public class Zone : ProsysPlus.VariantNames.Zone { }
    public class ZoneExpander : ProsysPlus.VariantNames.ZoneExpander { }
}
