namespace LightSysAir.VariantNames
{
    /// <summary>
    /// The siren keys the LightSys Air screens read: ProsysPlus' keys, under this part's name.
    /// </summary>
    public class Sounders : ProsysPlus.VariantNames.Sounders
    {
    }
}
