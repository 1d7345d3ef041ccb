/*
 * Holds a fixed set of named InitCommand entries and converts them to and from a "Predefine" XML
 * element. Reading looks up one child element per field by name and replaces the field's default
 * InitCommand only when that element exists. Writing emits an element for every field, whatever
 * its state. Each field's element name is either a string literal or one of the node_ constants,
 * and the same name must be used in both directions for a value to round-trip.
 */
using System.Xml;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Data.Device
{
    public class Predefine : IXML
    {
        /// <summary>
        /// Element names shared by the reading constructor and ToXML. Some differ from the field
        /// they serve: KeyfobSerialNumber is stored as "RemoteControlSerialNumber",
        /// SirenSerialNumberAloc as "AlocSirenSerialNumber", SystemConfiguration as
        /// "Configuration", and DeviceSerialNumber as "DeviceId". Renaming a constant changes both
        /// the written XML and what is read back, so existing XML with the old name would no longer
        /// load into that field.
        /// </summary>
        private const string node_CUSTOMER = "Customer";
        private const string node_ZONE_BYPASS = "ZoneBypass";
        private const string node_EVENT_LOG = "EventLog";
        private const string node_TIME_EVENT_LOG = "TimeEventLog";
        private const string node_SIREN_SN = "SirenSerialNumber";
        private const string node_ZONE_SN = "ZoneSerialNumber";
        private const string node_KEYFOB_SN = "RemoteControlSerialNumber";
        private const string node_KEYPAD_SN = "KeypadSerialNumber";
        private const string node_SIREN_ALOC = "AlocSirenSerialNumber";		
        private const string node_IO_SN = "IOSerialNumber";
        /// <summary>
        /// The constant's name is spelled "AVTIVATE", but the element it produces is "ActivateUO".
        /// Code refers to the constant by its misspelled name.
        /// </summary>
        private const string node_AVTIVATE_UO = "ActivateUO";
        private const string node_SYSTEM_CONFIGURATION = "Configuration";
		/// <summary>
		/// The two connection-setting entries use element names that match their field names
		/// exactly, "CSGPRSIP" and "CSGPRSPORT".
		/// </summary>
		private const string node_GPRS_IP = "CSGPRSIP";
		private const string node_GPRS_PORT = "CSGPRSPORT";
        private const string node_REMOTE_RESET = "RemoteReset";
        private const string node_DEVICE_ID = "DeviceId";
        private const string node_ARM = "Arm";
        private const string node_DISARM = "Disarm";
		private const string node_REMOTE_UPGRADE_GPRS = "GPRSRemoteUpgrade";
		private const string node_REMOTE_UPGRADE_IP = "IPRemoteUpgrade";
		private const string node_MS_FORMAT = "MSReportCodeFormat";
        private const string node_IP_CONFIGURATION = "IpConfiguration";
        private const string node_GSM_CONFIGURATION = "GsmConfiguration";
        private const string node_FILE_SYSTEM_VERSION = "FileSystemVersion";
        private const string node_DOOR_LOCK_SN = "DoorLockSerialNumber";
        private const string node_REPEATER_SN = "RepeaterSerialNumber";

        #region public property definition

        /// <summary>
        /// Public fields, not properties, so callers can replace any entry directly. ToXML calls
        /// ToXML on each one, so assigning null to any of them makes serialization throw.
        /// </summary>
        public InitCommand Signature;
        public InitCommand Customer;
        public InitCommand Language;
        public InitCommand ConnectLocal;
        public InitCommand ConnectRemote;
        public InitCommand Disconnect;
        public InitCommand Transaction;
        public InitCommand Save;
        public InitCommand AccessId;
        public InitCommand RemoteId;
        public InitCommand Arm;
        public InitCommand Disarm;
        public InitCommand ZoneBypass;
        public InitCommand EventLog;
        public InitCommand TimeEventLog;
        public InitCommand SirenSerialNumber;
        public InitCommand ZoneSerialNumber;
        public InitCommand KeyfobSerialNumber;
        public InitCommand KeypadSerialNumber;
        public InitCommand SirenSerialNumberAloc;
        public InitCommand IOSerialNumber;
        public InitCommand ActivateUO;
        public InitCommand SystemConfiguration;
        public InitCommand SystemLock;
        public InitCommand InstallerCode;
        public InitCommand RemoteReset;
        public InitCommand DeviceSerialNumber;
		public InitCommand CSGPRSIP;
		public InitCommand CSGPRSPORT;
		public InitCommand RemoteUpgradeGPRS;
		public InitCommand RemoteUpgradeIP;
		public InitCommand MSFormat;
        public InitCommand IpConfiguration;
        public InitCommand GsmConfiguration;
        public InitCommand FileSystemVersion;
        public InitCommand DoorLockSerialNumber;
        public InitCommand RepeaterSerialNumber;

        #endregion

        /// <summary>
        /// Gives every field a fresh default InitCommand, so no field is null after construction.
        /// The XML constructor chains here so that elements missing from the input keep these
        /// defaults.
        /// </summary>
        public Predefine()
		{
            this.Signature = new InitCommand();
            this.Customer = new InitCommand();
            this.Language = new InitCommand();
            this.ConnectLocal = new InitCommand();
            this.ConnectRemote = new InitCommand();
            this.Disconnect = new InitCommand();
            this.Transaction = new InitCommand();
            this.Save = new InitCommand();
            this.AccessId = new InitCommand();
            this.RemoteId = new InitCommand();
            this.Arm = new InitCommand();
            this.Disarm = new InitCommand();
            this.ZoneBypass = new InitCommand();
            this.EventLog = new InitCommand();
            this.TimeEventLog = new InitCommand();
            this.SirenSerialNumber  = new InitCommand();
            this.KeyfobSerialNumber = new InitCommand();
            this.KeypadSerialNumber = new InitCommand();
            this.SirenSerialNumberAloc = new InitCommand();
            this.ZoneSerialNumber = new InitCommand();
            this.IOSerialNumber = new InitCommand();
            this.ActivateUO = new InitCommand();
            this.SystemConfiguration = new InitCommand();
            this.SystemLock = new InitCommand();
            this.InstallerCode = new InitCommand();
            this.RemoteReset = new InitCommand();
            this.DeviceSerialNumber = new InitCommand();
			this.CSGPRSIP = new InitCommand();
			this.CSGPRSPORT = new InitCommand();
            this.RemoteUpgradeGPRS = new InitCommand();
            this.RemoteUpgradeIP = new InitCommand();
            this.MSFormat = new InitCommand();
            this.IpConfiguration = new InitCommand();
            this.GsmConfiguration = new InitCommand();
            this.FileSystemVersion = new InitCommand();
            this.DoorLockSerialNumber = new InitCommand();
            this.RepeaterSerialNumber = new InitCommand();
		}

        /// <summary>
        /// Input order does not matter, because each element is found by name with SelectSingleNode
        /// relative to xmlnode. If an element name occurs more than once, only the first match is
        /// used. Unknown child elements are ignored.
        /// </summary>
        public Predefine(XmlNode xmlnode)
            : this()
        {
            // Signature, Language, ConnectLocal, ConnectRemote, Disconnect, Transaction, Save,
            // AccessId, RemoteId, SystemLock and InstallerCode are looked up by inline literals,
            // not node_ constants. ToXML repeats the same literals, and the two must be kept in
            // step by hand.
            XmlNode signatureNode = xmlnode.SelectSingleNode("Signature");
            XmlNode customerNode = xmlnode.SelectSingleNode(node_CUSTOMER);
            XmlNode languageNode = xmlnode.SelectSingleNode("Language");
            XmlNode connectLocalNode = xmlnode.SelectSingleNode("ConnectLocal");
            XmlNode connectRemoteNode = xmlnode.SelectSingleNode("ConnectRemote");
            XmlNode disconnectNode = xmlnode.SelectSingleNode("Disconnect");
            XmlNode transactionNode = xmlnode.SelectSingleNode("Transaction");
            XmlNode saveNode = xmlnode.SelectSingleNode("Save");
            XmlNode accessIdNode = xmlnode.SelectSingleNode("AccessId");
            XmlNode remoteIdNode = xmlnode.SelectSingleNode("RemoteId");
            XmlNode armNode = xmlnode.SelectSingleNode(node_ARM);
            XmlNode disarmNode = xmlnode.SelectSingleNode(node_DISARM);
            XmlNode zoneBypass = xmlnode.SelectSingleNode(node_ZONE_BYPASS);
            XmlNode eventLog = xmlnode.SelectSingleNode(node_EVENT_LOG);
            XmlNode eventTimeLog = xmlnode.SelectSingleNode(node_TIME_EVENT_LOG);
            XmlNode sirenSerialNumberNode = xmlnode.SelectSingleNode(node_SIREN_SN);
            XmlNode zoneSerialNumberNode = xmlnode.SelectSingleNode(node_ZONE_SN);
            // The keyfob entry is read from "RemoteControlSerialNumber", not an element named
            // after the field.
            XmlNode keyfobSerialNumberNode = xmlnode.SelectSingleNode(node_KEYFOB_SN);
            XmlNode keypadSerialNumberNode = xmlnode.SelectSingleNode(node_KEYPAD_SN);
            XmlNode sirenAlocSerialNumberNode = xmlnode.SelectSingleNode(node_SIREN_ALOC);
            XmlNode ioSerialNumberNode = xmlnode.SelectSingleNode(node_IO_SN);
            XmlNode activateUONode = xmlnode.SelectSingleNode(node_AVTIVATE_UO);
            // SystemConfiguration is read from an element called just "Configuration".
            XmlNode systemConfigurationNode = xmlnode.SelectSingleNode(node_SYSTEM_CONFIGURATION);
            XmlNode systemLockNode = xmlnode.SelectSingleNode("SystemLock");
            XmlNode installerCodeNode = xmlnode.SelectSingleNode("InstallerCode");
            XmlNode remoteResetNode = xmlnode.SelectSingleNode(node_REMOTE_RESET);
            // DeviceSerialNumber is read from "DeviceId". For example, an input holding only
            // DeviceId fills this field, and the other fields keep their defaults.
            XmlNode deviceSerialNumberNode = xmlnode.SelectSingleNode(node_DEVICE_ID);
			XmlNode csGPRSIPNode = xmlnode.SelectSingleNode(node_GPRS_IP);
			XmlNode csGPRSPORTNode = xmlnode.SelectSingleNode(node_GPRS_PORT);
            XmlNode remoteUpgradeGPRSNode = xmlnode.SelectSingleNode(node_REMOTE_UPGRADE_GPRS);
            XmlNode remoteUpgradeIPNode = xmlnode.SelectSingleNode(node_REMOTE_UPGRADE_IP);
            XmlNode msFormatNode = xmlnode.SelectSingleNode(node_MS_FORMAT);
            XmlNode ipConfigurationNode = xmlnode.SelectSingleNode(node_IP_CONFIGURATION);
            XmlNode gsmConfigurationNode = xmlnode.SelectSingleNode(node_GSM_CONFIGURATION);
            XmlNode fileSystemVersionNode = xmlnode.SelectSingleNode(node_FILE_SYSTEM_VERSION);
            XmlNode doorLockSerialNumberNode = xmlnode.SelectSingleNode(node_DOOR_LOCK_SN);
            XmlNode repeaterSerialNumberNode = xmlnode.SelectSingleNode(node_REPEATER_SN);
            
         
            // Each field is replaced only when its element was found. For example, XML with just
            // Arm and Disarm children leaves the remaining entries as the empty InitCommands from
            // the default constructor.
            if (signatureNode != null)
                this.Signature = new InitCommand(signatureNode);
            if (customerNode != null)
                this.Customer = new InitCommand(customerNode);
            if (languageNode != null)
                this.Language = new InitCommand(languageNode);
            if (connectLocalNode != null)
                this.ConnectLocal = new InitCommand(connectLocalNode);
            if (connectRemoteNode != null)
                this.ConnectRemote = new InitCommand(connectRemoteNode);
            if (disconnectNode != null)
                this.Disconnect = new InitCommand(disconnectNode);
            if (transactionNode != null)
                this.Transaction = new InitCommand(transactionNode);
            if (saveNode != null)
                this.Save = new InitCommand(saveNode);
            if (accessIdNode != null)
                this.AccessId = new InitCommand(accessIdNode);
            if (remoteIdNode != null)
                this.RemoteId = new InitCommand(remoteIdNode);
            if (armNode != null)
                this.Arm = new InitCommand(armNode);
            if (disarmNode != null)
                this.Disarm = new InitCommand(disarmNode);
            if (zoneBypass != null)
                this.ZoneBypass = new InitCommand(zoneBypass);
            if (eventLog != null)
                this.EventLog = new InitCommand(eventLog);
            if (eventTimeLog != null)
                this.TimeEventLog = new InitCommand(eventTimeLog);
            if (sirenSerialNumberNode != null)
                this.SirenSerialNumber = new InitCommand(sirenSerialNumberNode);
            if (zoneSerialNumberNode != null)
                this.ZoneSerialNumber = new InitCommand(zoneSerialNumberNode);
            if (keyfobSerialNumberNode != null)
                this.KeyfobSerialNumber = new InitCommand(keyfobSerialNumberNode);
            if (keypadSerialNumberNode != null)
                this.KeypadSerialNumber = new InitCommand(keypadSerialNumberNode);
            // The siren-allocation entry follows the same rule. A missing "AlocSirenSerialNumber"
            // element keeps the default.
            if(sirenAlocSerialNumberNode != null)
                this.SirenSerialNumberAloc = new InitCommand(sirenAlocSerialNumberNode);
            if (ioSerialNumberNode != null)
                this.IOSerialNumber = new InitCommand(ioSerialNumberNode);
            if (activateUONode != null)
                this.ActivateUO = new InitCommand(activateUONode);
            if (systemConfigurationNode != null)
                this.SystemConfiguration = new InitCommand(systemConfigurationNode);
            if (systemLockNode != null)
                this.SystemLock = new InitCommand(systemLockNode);
            if (installerCodeNode != null)
                this.InstallerCode = new InitCommand(installerCodeNode);
            if (remoteResetNode != null)
                this.RemoteReset = new InitCommand(remoteResetNode);
            if (deviceSerialNumberNode != null)
                this.DeviceSerialNumber = new InitCommand(deviceSerialNumberNode);
			if (csGPRSIPNode != null)
				this.CSGPRSIP = new InitCommand(csGPRSIPNode);
			if (csGPRSPORTNode != null)
				this.CSGPRSPORT = new InitCommand(csGPRSPORTNode);
            if (remoteUpgradeGPRSNode != null)
                this.RemoteUpgradeGPRS = new InitCommand(remoteUpgradeGPRSNode);
            if (remoteUpgradeIPNode != null)
                this.RemoteUpgradeIP = new InitCommand(remoteUpgradeIPNode);
            if (msFormatNode != null)
                this.MSFormat = new InitCommand(msFormatNode);
            if (ipConfigurationNode != null)
                this.IpConfiguration = new InitCommand(ipConfigurationNode);
            if (gsmConfigurationNode != null)
                this.GsmConfiguration = new InitCommand(gsmConfigurationNode);
            if (fileSystemVersionNode != null)
                this.FileSystemVersion = new InitCommand(fileSystemVersionNode);
            if (doorLockSerialNumberNode != null)
                this.DoorLockSerialNumber = new InitCommand(doorLockSerialNumberNode);
            if (repeaterSerialNumberNode != null)
                this.RepeaterSerialNumber = new InitCommand(repeaterSerialNumberNode);
            
        }

		/// <summary>
		/// Builds a detached "Predefine" element owned by xmldocument. Attaching it to the document
		/// is left to the caller. Every field is written, including ones never read from XML, so a
		/// default InitCommand still produces an element.
		/// </summary>
		public XmlNode ToXML(XmlDocument xmldocument)
		{
			// Created with an empty namespace, so the element and its children are unqualified.
			// The reading constructor's plain-name lookups depend on that.
			XmlNode root = xmldocument.CreateNode(XmlNodeType.Element, "Predefine", string.Empty);

			// Each child's element name is passed to InitCommand.ToXML, so the name used here
			// decides where the reading constructor finds the value later.
			XmlNode signature = this.Signature.ToXML(xmldocument, "Signature");
			XmlNode customer = this.Customer.ToXML(xmldocument, node_CUSTOMER);
			XmlNode language = this.Language.ToXML(xmldocument, "Language");
			XmlNode connectLocal = this.ConnectLocal.ToXML(xmldocument, "ConnectLocal");
			XmlNode connectRemote = this.ConnectRemote.ToXML(xmldocument, "ConnectRemote");
			XmlNode disconnect = this.Disconnect.ToXML(xmldocument, "Disconnect");
			XmlNode transaction = this.Transaction.ToXML(xmldocument, "Transaction");
			XmlNode save = this.Save.ToXML(xmldocument, "Save");
			XmlNode accessId = this.AccessId.ToXML(xmldocument, "AccessId");
			XmlNode remoteId = this.RemoteId.ToXML(xmldocument, "RemoteId");
			XmlNode arm = this.Arm.ToXML(xmldocument, node_ARM);
            XmlNode disarm = this.Disarm.ToXML(xmldocument, node_DISARM);
            // SystemLock and InstallerCode are built in this early block but appended later, after
            // SystemConfiguration. Creating a node does not place it, so only the AppendChild
            // sequence sets the output order.
            XmlNode systemLock = this.SystemLock.ToXML(xmldocument, "SystemLock");
            XmlNode installerCode = this.InstallerCode.ToXML(xmldocument, "InstallerCode");
            // RemoteReset and DeviceId are written with their node_ constants, matching the names
            // the reading constructor looks up.
            XmlNode remoteReset = this.RemoteReset.ToXML(xmldocument, node_REMOTE_RESET);
            XmlNode deviceId = this.DeviceSerialNumber.ToXML(xmldocument, node_DEVICE_ID);
			XmlNode csGPRSIP = this.CSGPRSIP.ToXML(xmldocument, node_GPRS_IP);
			XmlNode csGPRSPORT = this.CSGPRSPORT.ToXML(xmldocument, node_GPRS_PORT);
			XmlNode remoteUpgradeGPRS = this.RemoteUpgradeGPRS.ToXML(xmldocument, node_REMOTE_UPGRADE_GPRS);
			XmlNode remoteUpgradeIP = this.RemoteUpgradeIP.ToXML(xmldocument, node_REMOTE_UPGRADE_IP);
			XmlNode msFormat = this.MSFormat.ToXML(xmldocument, node_MS_FORMAT);

            // The zone, event-log and serial-number entries are created after the settings group,
            // but they are appended before it.
            XmlNode zoneBypass = this.ZoneBypass.ToXML(xmldocument, node_ZONE_BYPASS);
            XmlNode eventLog = this.EventLog.ToXML(xmldocument, node_EVENT_LOG);
            XmlNode eventTimeLog = this.TimeEventLog.ToXML(xmldocument, node_TIME_EVENT_LOG);
            XmlNode sirenSerialNumber = this.SirenSerialNumber.ToXML(xmldocument, node_SIREN_SN);
            XmlNode zoneSerialNumber = this.ZoneSerialNumber.ToXML(xmldocument, node_ZONE_SN);
            XmlNode keyfobSerialNumber = this.KeyfobSerialNumber.ToXML(xmldocument, node_KEYFOB_SN);
            XmlNode keypadSerialNumber = this.KeypadSerialNumber.ToXML(xmldocument, node_KEYPAD_SN);
            XmlNode sirenAlocSerialNumber = this.SirenSerialNumberAloc.ToXML(xmldocument, node_SIREN_ALOC);
            XmlNode ioSerialNumber = this.IOSerialNumber.ToXML(xmldocument, node_IO_SN);
            // ActivateUO is written under the element name from the misspelled constant, which is
            // "ActivateUO".
            XmlNode activateUONode = this.ActivateUO.ToXML(xmldocument, node_AVTIVATE_UO);
            XmlNode systemConfiguration = this.SystemConfiguration.ToXML(xmldocument, node_SYSTEM_CONFIGURATION);
            XmlNode ipConfiguration = this.IpConfiguration.ToXML(xmldocument, node_IP_CONFIGURATION);
            XmlNode gsmConfiguration = this.GsmConfiguration.ToXML(xmldocument, node_GSM_CONFIGURATION);
            XmlNode fileSystemVersionNode = this.FileSystemVersion.ToXML(xmldocument, node_FILE_SYSTEM_VERSION);
            XmlNode doorLockSerialNumber = this.DoorLockSerialNumber.ToXML(xmldocument, node_DOOR_LOCK_SN);
            XmlNode repeaterSerialNumber = this.RepeaterSerialNumber.ToXML(xmldocument, node_REPEATER_SN);
       
            // This sequence defines the element order in the output. Reading ignores order, so
            // reordering here changes only the written XML's layout, not what loads back.
            root.AppendChild(signature);
            root.AppendChild(customer);
            root.AppendChild(language);
			root.AppendChild(connectLocal);
			root.AppendChild(connectRemote);
			root.AppendChild(disconnect);
			root.AppendChild(transaction);
			root.AppendChild(save);
			root.AppendChild(accessId);
			root.AppendChild(remoteId);
			root.AppendChild(arm);
            root.AppendChild(disarm);
            root.AppendChild(zoneBypass);
            root.AppendChild(eventLog);
            root.AppendChild(eventTimeLog);
            // The serial-number group is appended in the order siren, zone, keyfob, keypad,
            // allocated siren, then IO.
            root.AppendChild(sirenSerialNumber);
            root.AppendChild(zoneSerialNumber);
			root.AppendChild(keyfobSerialNumber);
            root.AppendChild(keypadSerialNumber);
            root.AppendChild(sirenAlocSerialNumber);
            root.AppendChild(ioSerialNumber);
            root.AppendChild(activateUONode);
            root.AppendChild(systemConfiguration);
            // SystemLock and InstallerCode land here, after SystemConfiguration, although they
            // were created much earlier.
            root.AppendChild(systemLock);
            root.AppendChild(installerCode);
            root.AppendChild(remoteReset);
            root.AppendChild(deviceId);
			root.AppendChild(csGPRSIP);
			root.AppendChild(csGPRSPORT);
            root.AppendChild(remoteUpgradeGPRS);
            root.AppendChild(remoteUpgradeIP);
            root.AppendChild(msFormat);
            // The network and file-system entries end the sequence, followed by the door-lock and
            // repeater serial numbers.
            root.AppendChild(ipConfiguration);
            root.AppendChild(gsmConfiguration);
            root.AppendChild(fileSystemVersionNode);
            root.AppendChild(doorLockSerialNumber);
            root.AppendChild(repeaterSerialNumber);

			// Returns the filled element, with every field's child in place.
			return root;
		}
    }
}
