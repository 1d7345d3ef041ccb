namespace TeldaNix.Configuration.Forms
{
    /// <summary>
    /// Accessory category of a multi-tech detector, as SerialCode.Category reads it: how its
    /// extra zones are wired, which sets how many zones follow the main one.
    /// </summary>
    public enum tagLoopDetectorCategory
    {
        Wireless,
        Hardwired,
        Locallooped,
    }
}
