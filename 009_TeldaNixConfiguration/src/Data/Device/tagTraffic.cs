/*
 * Traffic direction: None, Send, Receive or All.
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum tagTraffic
    {
        None,
        Send,
        Receive,
        All
    }
}
