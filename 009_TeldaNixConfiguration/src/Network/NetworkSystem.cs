using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace TeldaNix.Configuration.Network
{
    /// <summary>
    /// Helpers that resolve local and remote addresses through DNS. The single-address methods
    /// prefer IPv4.
    /// </summary>
    public class NetworkSystem
    {
        ///<summary>Gets the IP address with which the device connects to the host.</summary>
        ///<param name="Host">The device host: name or address. Can be null or empty""</param>
        ///<returns>the first address matching the host criteria</returns>
        ///<summary>
        /// Gets the IP address with which the device connects to the host.
        ///</summary>
        ///<param name="Host">The device host: name or address. Can be null or empty""</param>
        ///<returns>the first address matching the host criteria</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public static IPAddress GetIPAddress(string Host)
        {
            // A literal address string comes back without a lookup, and a name goes through the
            // resolver. Null throws ArgumentNullException.
            IPAddress[] a_hosts = Dns.GetHostAddresses(Host);
            IPAddress sl = null;
            foreach (IPAddress hst in a_hosts)
            {
                // Only IPv4 is accepted. IPv6 entries are skipped even when they come first in
                // resolver order.
                if (hst.AddressFamily == AddressFamily.InterNetwork)
                {
                    sl = hst;
                    break;
                }
            }
            // Null when the host has no IPv4 address, so callers must check before use.
            return sl;
        }

        ///<summary>Gets the IP address with which the device connects to himself.</summary>
        ///<returns>the IP Address</returns>
        ///<summary>
        /// Gets the IP address with which the device connects to himself.
        ///</summary>
        ///<returns>the IP Address</returns>
        public static IPAddress GetIPAddress()
        {
            // Resolves this machine's own name and takes the first IPv4 entry in resolver order,
            // or null if there is none.
            IPHostEntry machineEntry = Dns.GetHostEntry(Dns.GetHostName());
            IPAddress[] a_hosts = machineEntry.AddressList;
            IPAddress sl = null;
            foreach (IPAddress hst in a_hosts)
            {
                if (hst.AddressFamily == AddressFamily.InterNetwork)
                {
                    sl = hst;
                    break;
                }
            }
            return sl;
        }

        ///<summary>Gets the list of IP addresses of dns associated to the localhost.</summary>
        ///<returns>the list of IP Addresses</returns>
        ///<summary>
        /// Gets the list of IP addresses of dns associated to the localhost.
        ///</summary>
        ///<returns>the list of IP Addresses</returns>
        public static List<IPAddress> GetMachineIPAddresses()
        {
            IPHostEntry machineEntry = Dns.GetHostEntry(Dns.GetHostName());
            IPAddress[] a_hosts = machineEntry.AddressList;
            // Unlike the methods above, this list keeps every address family, including IPv6.
            return a_hosts.ToList();
        }
        public static string MachineName
        {
            // The host name is queried again on each read and is not cached.
            get { return Dns.GetHostName(); }
        }
    }
}
