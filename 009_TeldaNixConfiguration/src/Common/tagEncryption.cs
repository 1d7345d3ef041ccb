/*
 * Encryption choice, either None or AES256; None is 0, the default.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagEncryption
    {
        None,

        AES256
    }
}
