namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// Ralnotix is 0, the default value; Dalvelor is 1.
    /// </summary>
    public enum AppPointTag
    {
        Ralnotix,

        Dalvelor
    }
}
