/*
 * Returns fixed key strings for the GSM module. They cover its type, the SIM expiry and credit
 * messages, the APN and SMTP credentials, the SIM PIN, signal and loss settings, polling,
 * disabling, and the listener port and subnet. Each is a static getter with one literal, and none
 * takes an index.
 */
namespace WiCommPro.VariantNames
{
	using global::System;

	public class GSM
	{
		/// <summary>
		/// The GSM module's allocation type key (read by the cloud screen); hides object.GetType.
		/// </summary>
		public static String GetType
		{
			// Returns the key string DTYPGSM; it does not report a runtime type.
			get
			{
				return "DTYPGSM";
			}
		}

		public static String SIMExpirationTime
		{
			get
			{
				return "SIMEXP";
			}
		}

		/// <summary>
		/// SMSCreditMessage, PhoneToSendSMSCreditMessage and CreditBy share the SIMPP stem (SIMPPC,
		/// SIMPPP, SIMPPT); PhoneToReceiveSMSCreditMessage does not, and returns GPRVDR.
		/// </summary>
		public static String SMSCreditMessage
		{
			get
			{
				return "SIMPPC";
			}
		}

		public static String PhoneToSendSMSCreditMessage
		{
			get
			{
				return "SIMPPP";
			}
		}

		public static String PhoneToReceiveSMSCreditMessage
		{
			get
			{
				return "GPRVDR";
			}
		}

		public static String CallerId
		{
			get
			{
				return "GCALLID";
			}
		}

		public static String APN
		{
			get
			{
				return "GAPN";
			}
		}

		public static String APNUserName
		{
			get
			{
				return "GNAME";
			}
		}

		public static String APNPassword
		{
			get
			{
				return "GPWD";
			}
		}

		public static String MailHost
		{
			get
			{
				return "GSIP";
			}
		}

		public static String SMTPPort
		{
			get
			{
				return "GSIPP";
			}
		}

		public static String SMTPUserName
		{
			get
			{
				return "GSNAME";
			}
		}

		public static String SMTPPassword
		{
			get
			{
				return "GSPWD";
			}
		}

		public static String GSM_GPRS_ModuleEmailAddress
		{
			get
			{
				return "GMAIL";
			}
		}

		public static String SIMPINCode
		{
			get
			{
				return "SIMPIN";
			}
		}

		public static String GSMNetworkSensativity
		{
			get
			{
				return "GRSSI";
			}
		}

		public static String GSMLossDelay
		{
			get
			{
				return "GNETLOS";
			}
		}

		public static String SIMPhoneNumber
		{
			get
			{
				return "GTDUPPHN";
			}
		}

		public static String SMSCenterPhone
		{
			get
			{
				return "GCENTER";
			}
		}

		/// <summary>
		/// The polling keys are GSPOLPR for primary, GSPOLSEC for secondary and GSPOLBKP for
		/// backup.
		/// </summary>
		public static String PollingPrimary
		{
			get
			{
				return "GSPOLPR";
			}
		}

		public static String PollingSecondary
		{
			get
			{
				return "GSPOLSEC";
			}
		}

		public static String PollingBackup
		{
			get
			{
				return "GSPOLBKP";
			}
		}

		public static String CreditBy
		{
			get
			{
				return "SIMPPT";
			}
		}

		/// <summary>
		/// DisableGSM returns GBYPSIM; the key text, not the property name, is what is emitted.
		/// </summary>
		public static String DisableGSM
		{
			get
			{
				return "GBYPSIM";
			}
		}

		public static String ListenerPort
		{
			get
			{
				return "GLISPORT";
			}
		}

		public static String HostSubnet
		{
			get
			{
				return "GSUBNET";
			}
		}
	}
}
