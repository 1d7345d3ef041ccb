namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// The program that opens the engine. It chooses the idle commands: None and CS poll the
    /// device's idle list, IntegrationTest polls the clock.
    /// </summary>
    public enum AplicationType
    {
        None,
        CS,
        IntegrationTest,
    }
}
