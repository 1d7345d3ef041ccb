namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// Values start at 0x01: SendTransaction 1, SendTest 2, Send 3, Receive 4, Bank 5,
    /// RestoreDefaults 6, Capture 7, Verify 8, Print 9, ScreenLocalItems 10, SendTransactionWithSN
    /// 11. No member is 0.
    /// </summary>
    public enum tagOperationDirection
    {
        /// <summary>
        /// This OperationDirection value should be used in Transaction from Screen to Screen
        /// </summary>
        SendTransaction = 0x01,

        /// <summary>
        /// This OperationDirection value should be used in Test mode (Connection with extern resources)
        /// </summary>
        SendTest,

        Send,

        Receive,

        Bank,

        RestoreDefaults,

        /// <summary>
        /// Configurator was forced to Capture and Save Tha Bank from current screen to *.bank file system
        /// </summary>
        Capture,

        Verify,

        /// <summary>
        /// Instead of Send() method use Post() define exchange between Screen elements
        /// </summary>
        Print,

        /// <summary>
        /// Screen drop down (One way) local operation on (downloaded)
        /// bank storage and device data loaded into screen
        /// </summary>
        ScreenLocalItems,

        /// <summary>
        /// SN and ID and are to be found in database or *.bin (*.db) file
        /// Example: while Programming offline you need to check SN&amp;ID has existed per Accessory
        /// </summary>
        SendTransactionWithSN
    }
}
