namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// Single-letter members, numbered 0 to 4 by declaration order.
    /// </summary>
    public enum tagDetectorSourceType
    {
        E,
        B,
        W,
        I,
        N,
    }
}
