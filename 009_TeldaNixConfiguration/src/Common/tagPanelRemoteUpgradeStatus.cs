/*
 * Remote upgrade progress, from None and Start through to finished, failed or canceled.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagPanelRemoteUpgradeStatus
    {
        None,
        Start,
        Finished,
        Failed,

        CancelByUser,

        UpgradeCommandStatusIsFailed
    }
}
