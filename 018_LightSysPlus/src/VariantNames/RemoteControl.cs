namespace LightSysPlus.VariantNames
{
    /// <summary>
    /// RemoteControl
    /// </summary>
    public class RemoteControl
    {
    }
}
