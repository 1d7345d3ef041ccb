namespace TeldaNix.Configuration.Reports
{
    /// <summary>
    /// Colour scheme of an HTMLTable; Gray is the default.
    /// </summary>
    public enum tagTableStyle
    {
        Gray,

        Olive
    }
}
