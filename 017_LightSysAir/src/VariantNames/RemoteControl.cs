namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for "RemoteControl"
    /// </summary>
    public class RemoteControl
    {
    }
}
