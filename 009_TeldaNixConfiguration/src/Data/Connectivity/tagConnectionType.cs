namespace TeldaNix.Configuration.Data.Connectivity
{
    /// <summary>
    /// External use for ervice tool to utilize System.ServiceProcess.ServiceController
    /// </summary>
    public enum tagConnectionType
    {
        /// <summary>
        /// Explicit codes start at 0x01, so a default of 0 matches no member.
        /// </summary>
        Direct = 0x01,
        TCPIP = 0x02,
        Modem = 0x03,
        GSM = 0x04,
        GPRS = 0x05,
        SMS = 0x06,

        //Cear Connection (TCP/IP)<User Code Level 2> 
        CloudTCPIP = 0x07,
    }
}
