namespace TeldaNix.Configuration.Data.Device
{
    /// <summary>
    /// Normal is 0, the default value; SkipCheckSave must be chosen explicitly.
    /// </summary>
    public enum tagCommandBankAccount
    {
        /// <summary>
        /// Bank must be updated with this snapshot from Panel according to changes checker
        /// (callet for Capture Screen too)
        /// </summary>
        Normal,

        /// <summary>
        /// This snapshot from Panel Bank should be ignored (Go to Command tagName representing Panel status)
        /// (callet for Verify Screen too)
        /// </summary>
        SkipCheckSave
    }
}
