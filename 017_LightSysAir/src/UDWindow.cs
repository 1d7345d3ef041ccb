namespace LightSysAir
{
    /// <summary>
    /// The upload/download screen, the navigation target of the system parameters' UD check box: ProsysPlus' screen, under this part's name.
    /// </summary>
    public class UDWindow : ProsysPlus.UDWindow
    {
    }
}
