namespace TeldaNix.Configuration.Services
{
    /// <summary>
    /// Log level shared by every Lognet in the application domain.
    /// </summary>
    public enum tagLogLevel
    {
        Level1 = 1
    }
}
