namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// Enabled is 0 and HiddenScreen is 1.
    /// </summary>
    public enum tagScreenNavigationChangeOperation
    {
        Enabled,

        /// <summary>
        /// It's by default Visible unless - 0x00 value at Hidden property
        /// </summary>
        HiddenScreen
    }
}
