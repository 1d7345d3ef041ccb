namespace TeldaNix.Configuration.Engine.LogicLevel
{
    /// <summary>
    /// The contract CommunicationLogicAgility declares; no caller reaches the logic through it.
    /// </summary>
    public interface InterfaceLogic
    {
    }
}
