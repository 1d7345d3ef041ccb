/*
 * Lists boot outcomes in three numeric bands. None is 0, and the two success values are 1 and 2.
 * IPC failures sit in the range 16–25, and GSM failures in the range 48–58.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagBootResault
    {
        None,
        BootIPCSucceed,
        BootGSMSucceed,

        /// <summary>
        /// Numbering restarts here at 16, so IPC_LatestVersion ends up as 25.
        /// </summary>
        IPC_NoIPCard = 16,
        IPC_NoNetwork,
        IPC_DNSErr,
        IPC_NoServerConnection,
        IPC_FileNotFound,
        IPC_FlashErr,
        IPC_HTTPRequestTimeOut,
        IPC_ConnectionLost,
        IPC_CheksumErr,
        IPC_LatestVersion,

        /// <summary>
        /// Numbering restarts here at 48, so GASM_LatestVersion ends up as 58.
        /// </summary>
        GSM_NoGSMCard = 48,
        GSM_NoSIM,
        GSM_PUKCode,
        GSM_NoServerConnection,
        GSM_FileNotFound,
        GSM_FlashErr,
        GSM_HTTPRequestTimeout,
        GSM_AddressOverflow,
        GSM_ConnectionLost,
        GSM_ChecksumErr,
        GASM_LatestVersion

    }
}
