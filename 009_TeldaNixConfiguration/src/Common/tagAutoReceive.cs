namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// Disabled is 0, the default value; the other values follow declaration order.
    /// </summary>
    public enum tagAutoReceive
    {
        Disabled,

        OnlyOnce,

        EveryPopulate,

        OnlyOnceWithProgressBar,

        EveryPopulateAfterExitFromInstallationWithProgressBar,

        /// <summary>
        /// Example: 
        /// Ignore if it's already done once per BankSlot per Connection
        /// Act only if tagOperationDirection is 
        /// Receive or 
        /// RestoreDefaults
        /// </summary>
        OnlyOnceWithConditionAndProgressBar 
    }
}
