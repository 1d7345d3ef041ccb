/*
 * Lists connection progress states. Error is 0, so an unset status reads as Error.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagConnectStatus
    {
        Error,
        Initialize,
        Dial,
        NoDialTone,
        NoCarrier,
        NoAnswer,
        Busy,

        Ringing,
        Connected,
        WaitForCall,
        LinePickedUp,

        NoResponse,
        CallBack,
    }
}
