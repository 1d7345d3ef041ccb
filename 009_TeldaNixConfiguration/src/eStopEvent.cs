/// <summary>
/// Stop events: exit, read outcomes such as identified text, timeout, maximum length or cancel, an
/// incoming connection, and abort.
/// </summary>
public enum eStopEvent
{
    StopExit,
    ReadTextIdentified,
    ReadTimeOut,
    ReadMaxLength,
    ReadCancel,
    IncommingConnection,
    Abort,
    Aborted
}
