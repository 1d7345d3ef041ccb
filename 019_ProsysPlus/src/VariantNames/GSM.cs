/*
 * Names the stored settings of the GSM module as fixed strings. Each member is a static read-only
 * property that returns one constant and takes no index, so there is only one name per setting.
 * Several members share their names with members of the IP class, such as MailHost, SMTPPort,
 * SMTPUserName, SMTPPassword, the Polling keys, GetType and LedEnabled, yet return different text.
 * The class qualifier therefore decides which module's key a caller gets.
 */
namespace ProsysPlus.VariantNames
{
    public class GSM
    {

        public static string SIMExpirationTime
        {
            get { return "SIMEXP"; }
        }

        public static string SMSCreditMessage
        {
            get { return "SIMPPC"; }
        }

        public static string PhoneToSendSMSCreditMessage
        {
            get { return "GPRVDR"; }
        }

        public static string PhoneToReceiveSMSCreditMessage
        {
            get { return "SIMPPP"; }
        }

        public static string CallerId
        {
            get { return "GCALLID"; }
        }
        public static string APN
        {
            get { return "GAPN"; }
        }

        public static string APNUserName
        {
            get { return "GNAME"; }
        }

        public static string APNPassword
        {
            get { return "GPWD"; }
        }

        /// <summary>
        /// Gives GSIP, whereas IP.MailHost gives ISMTP, so the same property name leads to two
        /// distinct keys.
        /// </summary>
        public static string MailHost
        {
            get { return "GSIP"; }
        }

        public static string SMTPPort
        {
            get { return "GSIPP"; }
        }

        public static string SMTPUserName
        {
            get { return "GSNAME"; }
        }

        public static string SMTPPassword
        {
            get { return "GSPWD"; }
        }

        public static string GSM_GPRS_ModuleEmailAddress
        {
            get { return "GMAIL"; }
        }

        public static string SIMPINCode
        {
            get { return "SIMPIN"; }
        }

        public static string GSMNetworkSensativity
        {
            get { return "GRSSI"; }
        }

        public static string GsmRssiGsmDuration
        {
            get { return "GRSSILOS"; }
        }

        public static string GsmNetworkLoss
        {
            get { return "GNETLOS"; }
        }

        public static string SIMPhoneNumber
        {
            get { return "GTDUPPHN"; }
        }

        public static string SMSCenterPhone
        {
            get { return "GCENTER"; }
        }

        public static string PollingPrimary
        {
            get { return "GSPOLPR"; }
        }

        public static string PollingSecondary
        {
            get { return "GSPOLSEC"; }
        }

        public static string PollingBackup
        {
            get { return "GSPOLBKP"; }
        }

        public static string CreditBy
        {
            get { return "SIMPPT"; }
        }

        /// <summary>
        /// GSM.GetType is a static string property that returns DTYPGSM. Code that wants the
        /// runtime type of this class has to use typeof(GSM).
        /// </summary>
        public static string GetType
        {
            get { return "DTYPGSM"; }
        }

        /// <summary>
        /// The keys DGETGSM and DTYPGSM share the D prefix with IP and MAT keys such as DGETIPC and
        /// DTYPMAT.
        /// </summary>
        public static string AllocGsm
        {
            get { return "DGETGSM"; }
        }

        public static string LedEnabled
        {
            get { return "GSMLED"; }
        }

    }
}
