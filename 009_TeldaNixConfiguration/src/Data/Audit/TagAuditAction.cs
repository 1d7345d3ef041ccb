/*
 * Lists the actions written to the audit trail. Blank lines group them into application, client,
 * screen, user management, panel command, database, connection and device actions. Values are
 * implicit from Unknown = 0, so inserting a member changes the number of every later one.
 */
namespace TeldaNix.Configuration.Data.Audit
{
    public enum TagAuditAction
    {
        Unknown,
        ApplicationStart,
        ApplicationEnded,
        Login,
        Logout,

        CreateClient,
        LoadClient,
        RemoveClient,
        ImportClient,
        ExportClient,

        SaveScreen,
        SendScreen,
        ReceiveScreen,
        RestoreDefaultScreen,
        VerifyScreen,

        Configuration,

        CreateGroup,
        CreateUser,
        RemoveGroup,
        RemoveUser,
        GroupSettingsChanged,
        UserSettingsChanged,

        Arm,
        Disarm,
        Bypass,
        SetClock,

        InitializedDatabase,
        RecreateDatabse,
        DatabaseCreated,
        UpgradeDatabse,
        PrintScreen,

        Connect,
        Disconnect,
        LanguageChange,

        Reset,
        PanelRemoteUpgrade,
        PanelStatusActions,

        DeviceTestingActions,
        IXNEZOGenerated,
        DoorLockActions
    }
}
