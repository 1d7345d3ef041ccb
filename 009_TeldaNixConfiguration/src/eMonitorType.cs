/// <summary>
/// Monitor entry types for sent and received traffic and three logging levels.
/// </summary>
public enum eMonitorType
{
    CommunicationSend,
    CommunicationRecv,
    LoggingInfo,
    LoggingWarn,
    LoggingError,
}
