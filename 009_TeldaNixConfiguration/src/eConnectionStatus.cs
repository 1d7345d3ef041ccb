/// <summary>
/// Connection states, declared in the global namespace; ConnStConnecting is 0, the default.
/// </summary>
public enum eConnectionStatus
{
    ConnStConnecting,
    ConnStOpen,
    ConnStDisconnecting,
    ConnStClose,
    ConnStDialling,
    ConnStBusy
}
