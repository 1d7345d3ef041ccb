/*
 * Remote upgrade result bytes: 0x00 success, 0x01 general error, 0x02 wrong password.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagRemoteUpgradeResault
    {
        Success = 0x00,

        GeneralError = 0x01,

        WrongPassword = 0x02,
    }
}
