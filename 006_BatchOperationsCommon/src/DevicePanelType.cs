namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// The panel family a batch device belongs to. Lightsys is 0, the default.
    /// </summary>
    public enum DevicePanelType
    {
        Lightsys,
        Agility3,
        Agility4
    }
}
