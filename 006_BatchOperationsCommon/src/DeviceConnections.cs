using TeldaNix.Configuration.Data.Connectivity;

namespace BatchOperationsCommon
{
    /// <summary>
    /// The channels a panel can be reached through. A channel left null is one it does not have.
    /// </summary>
    public class DeviceConnections
    {
        public IP IPConnection;
        public IP CloudIPConnection;
        public GPRS GPRSConnection;
        public GSM GSMConnection;
        public Modem ModemConnection;
        public SMS SMSConnection;
    }
}
