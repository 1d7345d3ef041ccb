namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// What an RF or bus scan does with a found accessory.
    /// </summary>
    public enum TagScanAction
    {
        NoAction,
        Allocate,
        Delete,
    }
}
