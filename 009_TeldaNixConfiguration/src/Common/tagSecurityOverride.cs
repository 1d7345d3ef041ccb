/*
 * Security override, either Disabled (0) or Enabled (1).
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagSecurityOverride
    {
        Disabled,

        Enabled
    }
}
