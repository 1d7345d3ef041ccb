namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// The contract CommunicationServiceApi declares; no caller reaches the engine through it.
    /// </summary>
    public interface ICommunicationEngine
    {
    }
}
