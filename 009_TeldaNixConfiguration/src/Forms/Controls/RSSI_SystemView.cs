namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// The signal-strength bar as the system overview screens show it, and the one whose
    /// GetPercentRssi they use for their tooltip figures.
    /// </summary>
    public class RSSI_SystemView : RSSI
    {
    }
}
