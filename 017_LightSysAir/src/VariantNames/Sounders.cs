namespace LightSysAir.VariantNames
{
    /// <summary>
    /// The siren keys the LightSys Air screens read; ProsysPlus.VariantNames.Sounders carries the same keys.
    /// </summary>
    public class Sounders
    {
        public static string Allocated => "ODSALOC";

        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "SLABEL(@INX@)" : $"SLABEL{index}";
        }

        public static string WirelessSirensAllocation => "WSALOC";
    }
}
