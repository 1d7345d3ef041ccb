namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// The state CommunicationServiceApi.GetStatus reports.
    /// </summary>
    public enum tagStatus
    {
        Disconnected,
        Connected,
        Paused,
    }
}
