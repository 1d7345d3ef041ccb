namespace TeldaNix.Configuration.Common
{
    /// <summary>
    /// Ready is 0, the default value of this type.
    /// </summary>
    public enum tagPanelStatus
    {
        Ready,

        Armed,

        Alarmed,

        Done,

        Error,

        /// <summary>
        /// Panel reply when Access code is wrong
        /// </summary>
        InProgMode,

        /// <summary>
        /// When Cancel button pressed
        /// </summary>
        Cancel,
    }
}
