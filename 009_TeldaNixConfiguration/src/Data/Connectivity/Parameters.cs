/*
 * Holds the settings for a device link and converts them to and from a Parameters XML element. The
 * settings cover modem, GSM data and SMS numbers, a TCP/IP endpoint, answer-machine and
 * dialling-pause options, and cloud endpoint, account and authentication values. The XML
 * constructor and ToXML both take their element names from the private Text constants, which keeps
 * the two aligned. Reading chains to the default constructor and replaces only the values whose
 * child element exists, so absent entries keep their defaults. Compare reports whether two
 * instances hold identical values for every stored setting.
 */
using System;
using System.Runtime.InteropServices;										// For GUID

using System.Text;															// Datatype
using System.IO;															// File I/O
using System.Threading;														// Threads

using System.Data;															// DataSet

using System.Windows.Forms;													// RichTextBox
using System.Diagnostics;													// Debug only

using System.Xml;															// XML System

namespace TeldaNix.Configuration.Data.Connectivity
{
	public class Parameters
		: TeldaNix.Configuration.Common.IXML
	{
		/// <summary>
		/// These strings are the element names in the XML, and several differ from the property
		/// names: GSMDataPhoneNumber is stored as GSMPhone, AnswerMachineEnabled as AnswerMachine
		/// and SMSPhoneNumber as SMSPhone. Renaming one means XML written earlier no longer
		/// supplies that value, so it falls back to its default on load.
		/// </summary>
		const String TextModemPhone = "ModemPhone";
		const String TextCsdPhone = "GSMPhone";
		
        const String TextTcpIPAddr = "TCPIPHost";
		const String TextTcpIPPort = "TCPIPPort"; 

		const String TextAnswerMachine = "AnswerMachine";
		const String TextPauseDialling = "PauseDialling";
		
		const String TextSMSPhone = "SMSPhone";

		const String TextCloudTcpIPAddr = "CloudTCPIPHost";
		const String TextCloudTcpIPPort = "CloudTCPIPPort";

		const String TextCPID = "CPID";
		const String TextCloudAccessServiceURL = "CloudAccessServiceURL";
		const String TextCloudUser = "CloudUser";
		const String TextCloudPass = "CloudPass";

		const string TextCloudAdvancedAuthentication = "CloudAdvancedAuthentication";

		public String ModemPhone { get; set; }
		public String GSMDataPhoneNumber { get; set; }
        public String TCPIPHost { get; set; }
        public Int32 TCPIPPort { get; set; }
        /// <summary>
        /// Joins host and port with a colon. Host "hostA" with port 1 gives "hostA:1", and the
        /// defaults give ":1" because TCPIPHost starts empty. The value is derived only, so it is
        /// neither serialized nor compared.
        /// </summary>
        public String TCPIPAddress
        {
            get
            {
                return String.Format("{0}:{1}", TCPIPHost, TCPIPPort);
            }
        }
		/// <summary>
		/// This is a public field rather than a property, but it is read, written and compared
		/// exactly like the properties.
		/// </summary>
		public Boolean AnswerMachineEnabled;
		public Int32 PauseDialling;
		
		public String SMSPhoneNumber { get; set; }

		public String CloudTCPIPHost { get; set; }
		public Int32 CloudTCPIPPort { get; set; }
		/// <summary>
		/// Built the same way as TCPIPAddress for the cloud endpoint, so the defaults give
		/// ":34000".
		/// </summary>
		public String CloudAddress 
		{
			get
			{
				return String.Format("{0}:{1}", CloudTCPIPHost, CloudTCPIPPort);
			}
		}
		public String CPID { get; set; }

		public String CloudAccessServiceURL { get; set; }
		public String CloudUser { get; set; }
		public String CloudPass { get; set; }	


		/// <summary>
		/// Values | True / False
		/// Default: True
		/// </summary>
		public Boolean CloudAdvancedAuthentication;
		
		/// <summary>
        /// Constructor (default)
        /// </summary>
		public Parameters()
		{
			// Text settings start empty rather than null, so a Parameters built without XML holds
			// a defined string in each of them.
			ModemPhone = String.Empty;
			GSMDataPhoneNumber = String.Empty;
            TCPIPHost = String.Empty;
            // These defaults are what any element missing from the loaded XML falls back to: port
            // 1 for TCP/IP, 34000 for the cloud, a PauseDialling of 5, and true for both Boolean
            // options.
            TCPIPPort = 1;

			AnswerMachineEnabled = true;
			PauseDialling = 5;

			SMSPhoneNumber = String.Empty;

			CloudTCPIPHost = String.Empty;
			CloudTCPIPPort = 34000;

			CPID = String.Empty;
			CloudAccessServiceURL = String.Empty;
			CloudUser = String.Empty;
			CloudPass = String.Empty;

			CloudAdvancedAuthentication = true;
		}

		/// <summary>
        /// Constructor (XML)
        /// </summary>
		public Parameters(System.Xml.XmlNode xmlnode)
			: this()
		{
			TeldaNix.Configuration.Services.SerializeTypeConvert s = new TeldaNix.Configuration.Services.SerializeTypeConvert();

			// Every setting below uses the same step. When the named child exists,
			// SerializeTypeConvert converts its InnerText to the property's type; otherwise the
			// value from this() remains.
			System.Xml.XmlNode xmlValueModem_1 = xmlnode.SelectSingleNode(Parameters.TextModemPhone);
			if (xmlValueModem_1 != null)
				ModemPhone = (String)s.ToObject(xmlValueModem_1.InnerText, typeof(System.String));

			System.Xml.XmlNode xmlValueCSDPhone = xmlnode.SelectSingleNode(Parameters.TextCsdPhone);
			if (xmlValueCSDPhone != null)
				GSMDataPhoneNumber = (String)s.ToObject(xmlValueCSDPhone.InnerText, typeof(System.String));

            System.Xml.XmlNode xmlValueIpAddr = xmlnode.SelectSingleNode(Parameters.TextTcpIPAddr);
            if (xmlValueIpAddr != null)
                TCPIPHost = (String)s.ToObject(xmlValueIpAddr.InnerText, typeof(System.String));

            System.Xml.XmlNode xmlValueIpPort = xmlnode.SelectSingleNode(Parameters.TextTcpIPPort);
            if (xmlValueIpPort != null)
                TCPIPPort = (Int32)s.ToObject(xmlValueIpPort.InnerText, typeof(System.Int32));

			System.Xml.XmlNode xmlValueAnswerMachine = xmlnode.SelectSingleNode(Parameters.TextAnswerMachine);
			if (xmlValueAnswerMachine != null)
				AnswerMachineEnabled = (Boolean)s.ToObject(xmlValueAnswerMachine.InnerText, typeof(System.Boolean));
			
			System.Xml.XmlNode xmlValuePauseDialling = xmlnode.SelectSingleNode(Parameters.TextPauseDialling);
			if (xmlValuePauseDialling != null)
				PauseDialling = (Int32)s.ToObject(xmlValuePauseDialling.InnerText, typeof(System.Int32));

			System.Xml.XmlNode xmlValueSMS = xmlnode.SelectSingleNode(Parameters.TextSMSPhone);
			if (xmlValueSMS != null)
				SMSPhoneNumber = (String)s.ToObject(xmlValueSMS.InnerText, typeof(System.String));

			System.Xml.XmlNode xmlValueCloudTCPIPHost = xmlnode.SelectSingleNode(Parameters.TextCloudTcpIPAddr);
			if (xmlValueCloudTCPIPHost != null)
				CloudTCPIPHost = (String)s.ToObject(xmlValueCloudTCPIPHost.InnerText, typeof(System.String));

			System.Xml.XmlNode xmlValueCloudTCPIPPort = xmlnode.SelectSingleNode(Parameters.TextCloudTcpIPPort);
			if (xmlValueCloudTCPIPPort != null)
				CloudTCPIPPort = (Int32)s.ToObject(xmlValueCloudTCPIPPort.InnerText, typeof(System.Int32));

			System.Xml.XmlNode xmlValueCPID = xmlnode.SelectSingleNode(Parameters.TextCPID);
			if (xmlValueCPID != null)
				CPID = (String)s.ToObject(xmlValueCPID.InnerText, typeof(System.String));

			System.Xml.XmlNode xmlValueAccessService = xmlnode.SelectSingleNode(Parameters.TextCloudAccessServiceURL);
			if (xmlValueAccessService != null)
				CloudAccessServiceURL = (String)s.ToObject(xmlValueAccessService.InnerText, typeof(System.String));

			System.Xml.XmlNode xmlValueCloudUser = xmlnode.SelectSingleNode(Parameters.TextCloudUser);
			if (xmlValueCloudUser != null)
				CloudUser = (String)s.ToObject(xmlValueCloudUser.InnerText, typeof(System.String));

			System.Xml.XmlNode xmlValueCloudPass = xmlnode.SelectSingleNode(Parameters.TextCloudPass);
			if (xmlValueCloudPass != null)
				CloudPass = (String)s.ToObject(xmlValueCloudPass.InnerText, typeof(System.String));

			// This line uses the constant without the Parameters prefix, but it names the same
			// private constant, so it behaves like the other lookups.
			System.Xml.XmlNode xmlValueAdvanced = xmlnode.SelectSingleNode(TextCloudAdvancedAuthentication);
			if (xmlValueAdvanced != null)
				CloudAdvancedAuthentication = (Boolean)s.ToObject(xmlValueAdvanced.InnerText, typeof(System.Boolean));
		}

		/// <summary>
        /// Convert an object to XmlNode
        /// </summary>
        /// <param name="xmldocument">Document that owns the new node</param>
        /// <returns>Return an XmlNode</returns>
		public System.Xml.XmlNode ToXML(System.Xml.XmlDocument xmldocument)
		{
			TeldaNix.Configuration.Services.SerializeTypeConvert s = new TeldaNix.Configuration.Services.SerializeTypeConvert();

			// Node
			System.Xml.XmlNode xmlnode = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, "Parameters", String.Empty);
			
			// Children are created here in one order but appended further down in another. Readers
			// find each child by name, so the order only affects the layout of the written XML.
			System.Xml.XmlNode xmlSubnodeModemPhone = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextModemPhone, String.Empty);
			xmlSubnodeModemPhone.InnerText = s.ToString(ModemPhone);

			System.Xml.XmlNode xmlSubnodeCSDPhone = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextCsdPhone, String.Empty);
			xmlSubnodeCSDPhone.InnerText = s.ToString(GSMDataPhoneNumber);
			
            System.Xml.XmlNode xmlSubnodeIpAddr = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextTcpIPAddr, String.Empty);
            xmlSubnodeIpAddr.InnerText = s.ToString(TCPIPHost);

            System.Xml.XmlNode xmlSubnodeIpPort = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextTcpIPPort, String.Empty);
            xmlSubnodeIpPort.InnerText = s.ToString(TCPIPPort);

			System.Xml.XmlNode xmlSubnodeAnswerMachine = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextAnswerMachine, String.Empty);
			xmlSubnodeAnswerMachine.InnerText = s.ToString(AnswerMachineEnabled);
			
			System.Xml.XmlNode xmlSubnodePauseDialling = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextPauseDialling, String.Empty);
			xmlSubnodePauseDialling.InnerText = s.ToString(PauseDialling);
			
			System.Xml.XmlNode xmlSubnodeSMSPhone = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextSMSPhone, String.Empty);
			xmlSubnodeSMSPhone.InnerText = s.ToString(SMSPhoneNumber);

			System.Xml.XmlNode xmlSubnodeCloudTCPIPHost = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextCloudTcpIPAddr, String.Empty);
			xmlSubnodeCloudTCPIPHost.InnerText = s.ToString(CloudTCPIPHost);

			System.Xml.XmlNode xmlSubnodeCloudTCPIPPort = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextCloudTcpIPPort, String.Empty);
			xmlSubnodeCloudTCPIPPort.InnerText = s.ToString(CloudTCPIPPort);

			System.Xml.XmlNode xmlSubnodeCPID = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextCPID, String.Empty);
			xmlSubnodeCPID.InnerText = s.ToString(CPID);

			System.Xml.XmlNode xmlSubnodeAccessService = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextCloudAccessServiceURL, String.Empty);
			xmlSubnodeAccessService.InnerText = s.ToString(CloudAccessServiceURL);

			System.Xml.XmlNode xmlSubnodeCloudUser = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextCloudUser, String.Empty);
			xmlSubnodeCloudUser.InnerText = s.ToString(CloudUser);

			System.Xml.XmlNode xmlSubnodeCloudPass = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, Parameters.TextCloudPass, String.Empty);
			xmlSubnodeCloudPass.InnerText = s.ToString(CloudPass);

			System.Xml.XmlNode xmlSubnodeCloudAdvAuth = xmldocument.CreateNode(System.Xml.XmlNodeType.Element, TextCloudAdvancedAuthentication, string.Empty);
			xmlSubnodeCloudAdvAuth.InnerText = s.ToString(CloudAdvancedAuthentication);

			// Add subnodes to node
			xmlnode.AppendChild(xmlSubnodeModemPhone);
			// AnswerMachine and PauseDialling are placed straight after ModemPhone, ahead of the
			// GSM, TCP/IP and SMS entries.
			xmlnode.AppendChild(xmlSubnodeAnswerMachine);
			xmlnode.AppendChild(xmlSubnodePauseDialling);

			xmlnode.AppendChild(xmlSubnodeCSDPhone);
            xmlnode.AppendChild(xmlSubnodeIpAddr);
            xmlnode.AppendChild(xmlSubnodeIpPort);
			xmlnode.AppendChild(xmlSubnodeSMSPhone);

			xmlnode.AppendChild(xmlSubnodeCloudTCPIPHost);
			xmlnode.AppendChild(xmlSubnodeCloudTCPIPPort);
			xmlnode.AppendChild(xmlSubnodeCPID);
			xmlnode.AppendChild(xmlSubnodeAccessService);
			xmlnode.AppendChild(xmlSubnodeCloudUser);
			xmlnode.AppendChild(xmlSubnodeCloudPass);
			// Every setting is written even when it still holds its default, so XML produced here
			// reloads with all fourteen values stated explicitly.
			xmlnode.AppendChild(xmlSubnodeCloudAdvAuth);

			return xmlnode;			
		}

		/// <summary>
        /// Compare Parameters Object
        /// </summary>
		/// <param name="inParam"> Parameters to compare with </param>
        /// <returns>Return if the objects are equal</returns>
		public Boolean Compare(Parameters inParam)
		{
			// Stays false unless every clause of the condition below holds, and the && chain stops
			// at the first mismatch.
			Boolean testOK = false;

			// Strings are compared with ==, which is ordinal and case-sensitive, so "Host" and
			// "host" count as different. A null inParam throws NullReferenceException on the first
			// member access. TCPIPAddress and CloudAddress are not checked because they follow
			// from the host and port values.
			if ((ModemPhone == inParam.ModemPhone) &&
				(GSMDataPhoneNumber == inParam.GSMDataPhoneNumber) &&
				(TCPIPHost == inParam.TCPIPHost) &&
                (TCPIPPort == inParam.TCPIPPort) &&
				(AnswerMachineEnabled == inParam.AnswerMachineEnabled) &&
				(PauseDialling == inParam.PauseDialling) &&
				(SMSPhoneNumber == inParam.SMSPhoneNumber) &&
				(CloudTCPIPHost == inParam.CloudTCPIPHost) &&
				(CloudTCPIPPort == inParam.CloudTCPIPPort) &&
				(CPID == inParam.CPID) &&
				(CloudAccessServiceURL == inParam.CloudAccessServiceURL) &&
				(CloudUser == inParam.CloudUser) &&
				(CloudPass == inParam.CloudPass) &&
				(CloudAdvancedAuthentication == inParam.CloudAdvancedAuthentication)
				)
			{
				testOK = true;
			}
			return testOK;
		}
	}

}
