namespace LightSysAir.VariantNames
{

    /// <summary>
    /// Variant's names of the GSM communication
    /// </summary>
    public class GSM
    {

        /// <summary>
        /// Gets the name of tag of the SIM expiration time.
        /// </summary>
        public static string SIMExpirationTime
        {
            get
            {
                return "SIMEXP";
            }
        }

        /// <summary>
        /// Gets the name of tag of the SMS credit message.
        /// </summary>
        public static string SMSCreditMessage
        {
            get
            {
                return "SIMPPC";
            }
        }

        /// <summary>
        /// Gets the name of tag of the phone number to send SMS credit message.
        /// </summary>
        public static string PhoneToSendSMSCreditMessage
        {
            // The phone number that SMS credit requests are sent to uses "GPRVDR". Receiving uses
            // "SIMPPP", and the message itself uses "SIMPPC".
            get
            {
                return "GPRVDR";
            }
        }

        /// <summary>
        /// Gets the name of tag of the phone to receive SMS credit message.
        /// </summary>
        public static string PhoneToReceiveSMSCreditMessage
        {
            get
            {
                return "SIMPPP";
            }
        }

        /// <summary>
        /// Gets the name of tag of the caller id.
        /// </summary>
        public static string CallerId
        {
            get
            {
                return "GCALLID";
            }
        }

        /// <summary>
        /// Gets the name of tag of the APN.
        /// </summary>
        public static string APN
        {
            get
            {
                return "GAPN";
            }
        }

        /// <summary>
        /// Gets the name of tag of the APN user name.
        /// </summary>
        public static string APNUserName
        {
            get
            {
                return "GNAME";
            }
        }

        /// <summary>
        /// Gets the name of tag of the APN password.
        /// </summary>
        public static string APNPassword
        {
            get
            {
                return "GPWD";
            }
        }

        /// <summary>
        /// Gets the name of tag of the mail host.
        /// </summary>
        public static string MailHost
        {
            // The mail host and SMTP settings use "GS" prefixes that are easy to confuse with the
            // polling tags "GSPOL...".
            get
            {
                return "GSIP";
            }
        }

        /// <summary>
        /// Gets the name of tag of the SMTP port.
        /// </summary>
        public static string SMTPPort
        {
            get
            {
                return "GSIPP";
            }
        }

        /// <summary>
        /// Gets the name of tag of the SMTP user name.
        /// </summary>
        public static string SMTPUserName
        {
            get
            {
                return "GSNAME";
            }
        }

        /// <summary>
        /// Gets the name of tag of the SMTP password.
        /// </summary>
        public static string SMTPPassword
        {
            get
            {
                return "GSPWD";
            }
        }

        /// <summary>
        /// Gets the name of tag of the GSM/GPRS module email address.
        /// </summary>
        public static string GSM_GPRS_ModuleEmailAddress
        {
            get
            {
                return "GMAIL";
            }
        }

        /// <summary>
        /// Gets the name of tag of the SIM PIN code.
        /// </summary>
        public static string SIMPINCode
        {
            get
            {
                return "SIMPIN";
            }
        }

        /// <summary>
        /// Gets the name of tag of the GSM network sensitivity.
        /// </summary>
        public static string GSMNetworkSensativity
        {
            get
            {
                return "GRSSI";
            }
        }

        /// <summary>
        /// Gets the name of tag of the GSM RSSI (GSM switch) duration.
        /// </summary>
        public static string GsmRssiGsmDuration
        {
            // "GRSSILOS" is the duration setting, separate from the sensitivity tag "GRSSI".
            get
            {
                return "GRSSILOS";
            }
        }

        /// <summary>
        /// Gets the name of tag of the GSM network loss time.
        /// </summary>
        public static string GsmNetworkLoss
        {
            get
            {
                return "GNETLOS";
            }
        }

        /// <summary>
        /// Gets the name of tag of the SIM phone number.
        /// </summary>
        public static string SIMPhoneNumber
        {
            get
            {
                return "GTDUPPHN";
            }
        }

        /// <summary>
        /// Gets the name of tag of the the SMS center phone.
        /// </summary>
        public static string SMSCenterPhone
        {
            get
            {
                return "GCENTER";
            }
        }

        /// <summary>
        /// Gets the name of tag of the GSM polling primary.
        /// </summary>
        public static string PollingPrimary
        {
            get
            {
                return "GSPOLPR";
            }
        }

        /// <summary>
        /// Gets the name of tag of the GSM polling secondary.
        /// </summary>
        public static string PollingSecondary
        {
            get
            {
                return "GSPOLSEC";
            }
        }

        /// <summary>
        /// Gets the name of tag of the GSM polling backup.
        /// </summary>
        public static string PollingBackup
        {
            get
            {
                return "GSPOLBKP";
            }
        }

        /// <summary>
        /// Gets the name of tag of the SMS credit information.
        /// </summary>
        public static string CreditBy
        {
            get
            {
                return "SIMPPT";
            }
        }

        /// <summary>
        /// Gets the name of tag of the GSM/GPRS module type.
        /// </summary>
        public static string GetType
        {
            get
            {
                return "DTYPGSM";
            }
        }

        /// <summary>
        /// Gets the name of tag of the GSM LED (on the keypad) enabled.
        /// </summary>
        public static string LedEnabled
        {
            get
            {
                return "GSMLED";
            }
        }

    }

}
