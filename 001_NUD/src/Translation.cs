/*
 * Maps a connection type to its localized display text from the project resources.
 */
using System;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Common;
using System.Windows.Forms;

namespace NUD
{
    internal class Translation
    {
        /// <summary>
        /// Each listed type returns its own resource string. Any other value falls to the default
        /// branch and returns String.Empty, so callers get a blank text rather than an exception.
        /// For example, passing GSM returns CONN_GSM_TEXT, while an unlisted value returns an empty
        /// string.
        /// </summary>
        public static string GetConnectivityText(TeldaNix.Configuration.Data.Connectivity.tagConnectionType connectionType)
        {
            string connectivity_text = String.Empty;
            switch (connectionType)
            {
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.Direct:
                    connectivity_text = Properties.Resources.CONN_DIRECT_TEXT;
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.GSM:
                    connectivity_text = Properties.Resources.CONN_GSM_TEXT;
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.Modem:
                    connectivity_text = Properties.Resources.CONN_MODEM_TEXT;
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.TCPIP:
                    connectivity_text = Properties.Resources.CONN_TCPIP_TEXT;
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.CloudTCPIP:
                    connectivity_text = Properties.Resources.CONN_CloudTCPIP_TEXT;
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.GPRS:
                    connectivity_text = Properties.Resources.CONN_GPRS_TEXT;
                    break;
                case TeldaNix.Configuration.Data.Connectivity.tagConnectionType.SMS:
                    connectivity_text = Properties.Resources.CONN_SMS_TEXT;
                    break;
                default:
                    break;
            };

            return connectivity_text;
        }
    }
}
