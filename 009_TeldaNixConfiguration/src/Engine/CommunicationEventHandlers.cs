namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Handlers of the events that DelegateEngine raises and CommunicationServiceApi passes on.
    /// </summary>
    public delegate void CommunicationErrorEventHandler(object sender, CommunicationErrorEventHandlerArgs e);
    public delegate void CommunicationHandShakeEventHandler(object sender);
    public delegate void CommunicationConnectedEventHandler(object sender, CommunicationConnectEventHandlerArgs e);
    public delegate void CommunicationDisconnectedEventHandler(object sender, CommunicationConnectEventHandlerArgs e);
    public delegate void CommunicationStatusEventHandler(object sender, CommunicationProgressStatusEventHandlerArgs e);
    public delegate void CommunicationDoneEventHandler(object sender, CommunicationDoneEventHandlerArgs e);
    public delegate void CommunicationMonitorEventHandler(object sender, CommunicationMonitorEventHandlerArgs e);
    public delegate void CommunicationPanelNotificationEventHandler(object sender, CommunicationPanelNotificationEventHandlerArgs e);
    public delegate void CommunicationPanelAlarmEventHandler(object sender);
    public delegate void CommunicationCrcCmdCheckHandler(object sender);
}
