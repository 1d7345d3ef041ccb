/*
 * Variant status, including NotSupportedInVersion; Success is 0, the default.
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum tagVariantStatus
    {
        Success,

        Error,

        StandBy,

        Cancel,

        NotSupportedInVersion
    }
}
