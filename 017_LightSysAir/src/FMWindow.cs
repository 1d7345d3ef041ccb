namespace LightSysAir
{
    /// <summary>
    /// The follow-me screen, the navigation target of the system parameters' follow-me check box: ProsysPlus' screen, under this part's name.
    /// </summary>
    public class FMWindow : ProsysPlus.FMWindow
    {
    }
}
