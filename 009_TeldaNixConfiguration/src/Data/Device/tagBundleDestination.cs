namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// Connect is explicitly 1, so the later members run from 2 to 6 and 0 matches none.
    /// </summary>
    public enum tagBundleDestination
    {
        Connect = 0x01,

        Screen,

        Disconnect,

        CommunicationInternal,

        /// <summary>
        /// Right Menu at the Technician/Diagnostic
        /// </summary>
        RightMenu,

        /// <summary>
        /// Define the programming mode
        /// </summary>
        PopupWithProgressBar,
    }
}
