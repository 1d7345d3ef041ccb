/*
 * Stores two sets of permission flags, one for user actions and one for data-transfer choices, and
 * converts each set to and from an XML element. Each class has a parameterless constructor that
 * fixes the defaults. It also has an XmlNode constructor that chains to it and then overwrites
 * only the flags whose child elements are present, and ToXML, which writes every flag back as a
 * child element. Values pass through SerializeTypeConvert in both directions, so reading and
 * writing share one text format. Both sides take element names from the same strings, so the
 * matching constructor can read what ToXML writes.
 */
using System;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Authorization
{
    /// <summary>
    /// Nine boolean permissions plus a name. The constants below are both the element names ToXML
    /// writes and the names the XmlNode constructor looks up, so renaming one changes the stored
    /// format.
    /// </summary>
    public class User : IXML
    {
        /// <summary>
        /// Name of the enclosing element that ToXML produces; the XmlNode constructor does not
        /// check the name of the node it is given.
        /// </summary>
        const String _USER = "User";

        const String _ARM = "Arm";
        const String _DISARM = "Disarm";
        const String _BYPASS = "Bypass";
        const String _TAMPER_BYPASS = "TamperBypass";
        const String _UO = "UO";
        const String _SET_CLOCK = "SetClock";
        const String _SIREN_MUTE = "SirenMute";
        const String _SERVICE_MODE = "ServiceMode";
        const String _DOOR_LOCK = "DoorLock";

        public bool Arm;
        public bool Disarm;
        public bool Bypass;
        public bool TamperBypass;
        public bool UO;
        public bool SetClock;
        public bool SirenMute;
        public bool ServiceMode;
        public bool DoorLock;
        /// <summary>
        /// FullName is neither read nor written by the XML methods, so it does not survive a round
        /// trip through ToXML and the XmlNode constructor.
        /// </summary>
        public String FullName;

        /// <summary>
        /// Defaults: Arm, SetClock, SirenMute, ServiceMode and DoorLock start true; Disarm, Bypass,
        /// TamperBypass and UO start false.
        /// </summary>
        public User()
        {
            Arm = true;
            Disarm = false;
            Bypass = false;
            TamperBypass = false;
            UO = false;
            SetClock = true;
            SirenMute = true;
            ServiceMode = true;
            DoorLock = true;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so a flag whose element is absent keeps
        /// its default. For example, a node whose only child is a Disarm element changes Disarm
        /// alone and leaves the other eight flags at their defaults.
        /// </summary>
        public User(XmlNode xmlnode) : this()
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            // Arm
            XmlNode xArm = xmlnode.SelectSingleNode(_ARM);
            // SelectSingleNode with a bare name matches only a direct child element, so a deeper
            // element with that name is ignored; when several match, the first one is used.
            if (xArm != null)
                Arm = (Boolean)mySerializeTypeConvert.ToObject(xArm.InnerText, typeof(Boolean));

            // Disarm
            XmlNode xDisarm = xmlnode.SelectSingleNode(_DISARM);
            if (xDisarm != null)
                Disarm = (Boolean)mySerializeTypeConvert.ToObject(xDisarm.InnerText, typeof(Boolean));

            // Bypass
            XmlNode xBypass = xmlnode.SelectSingleNode(_BYPASS);
            if (xBypass != null)
                Bypass = (Boolean)mySerializeTypeConvert.ToObject(xBypass.InnerText, typeof(Boolean));

            // TamperBypass
            XmlNode xTamperBypass = xmlnode.SelectSingleNode(_TAMPER_BYPASS);
            if (xTamperBypass != null)
                TamperBypass = (Boolean)mySerializeTypeConvert.ToObject(xTamperBypass.InnerText, typeof(Boolean));

            // UO
            XmlNode xUO = xmlnode.SelectSingleNode(_UO);
            if (xUO != null)
                UO = (Boolean)mySerializeTypeConvert.ToObject(xUO.InnerText, typeof(Boolean));

            // SetClock
            XmlNode xSetClock = xmlnode.SelectSingleNode(_SET_CLOCK);
            if (xSetClock != null)
                SetClock = (Boolean)mySerializeTypeConvert.ToObject(xSetClock.InnerText, typeof(Boolean));

            // SirenMute
            XmlNode xSirenMute = xmlnode.SelectSingleNode(_SIREN_MUTE);
            if (xSirenMute != null)
                SirenMute = (Boolean)mySerializeTypeConvert.ToObject(xSirenMute.InnerText, typeof(Boolean));

            // ServiceMode
            XmlNode xServiceMode = xmlnode.SelectSingleNode(_SERVICE_MODE);
            if (xServiceMode != null)
                ServiceMode = (Boolean)mySerializeTypeConvert.ToObject(xServiceMode.InnerText, typeof(Boolean));

            // DoorLock
            XmlNode xDoorLock = xmlnode.SelectSingleNode(_DOOR_LOCK);
            if (xDoorLock != null)
                DoorLock = (Boolean)mySerializeTypeConvert.ToObject(xDoorLock.InnerText, typeof(Boolean));
        }


        /// <summary>
        /// Builds a detached "User" element holding all nine flags, whatever their values; the
        /// caller must append the returned node where it belongs.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            // An empty namespace URI puts every element in no namespace, matching the unqualified
            // names that the XmlNode constructor searches for.
            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, _USER, string.Empty);

            XmlNode xmlitem; 
            
            // Arm
            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, _ARM, string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(Arm);
            XmlNode xArm = xmlitem;

            // DisArm
            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, _DISARM, string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(Disarm);
            XmlNode xDisArm = xmlitem;

            // Bypass
            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, _BYPASS, string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(Bypass);
            XmlNode xBypass = xmlitem;

            // TamperBypass
            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, _TAMPER_BYPASS, string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(TamperBypass);
            XmlNode xTamperBypass = xmlitem;

            // UO
            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, _UO, string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(UO);
            XmlNode xUO = xmlitem;

            // SetClock
            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, _SET_CLOCK, string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(SetClock);
            XmlNode xSetClock = xmlitem;

            // SirenMute
            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, _SIREN_MUTE, string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(SirenMute);
            XmlNode xSirenMute = xmlitem;

            // ServiceMode
            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, _SERVICE_MODE, string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(ServiceMode);
            XmlNode xServiceMode = xmlitem;

            // DoorLock
            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, _DOOR_LOCK, string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(DoorLock);
            XmlNode xDoorLock = xmlitem;

            // Children are appended in this fixed order, which defines the written layout; reading
            // does not depend on the order because lookups go by element name.
            xmlnode.AppendChild(xArm);
            xmlnode.AppendChild(xDisArm);
            xmlnode.AppendChild(xBypass);
            xmlnode.AppendChild(xTamperBypass);
            xmlnode.AppendChild(xUO);
            xmlnode.AppendChild(xSetClock);
            xmlnode.AppendChild(xSirenMute);
            xmlnode.AppendChild(xServiceMode);
            xmlnode.AppendChild(xDoorLock);

            return xmlnode;
        }
    }

    /// <summary>
    /// Three flags, each true by default. Their element names are written as literals in both
    /// methods rather than shared constants, so the two must be kept in step by hand.
    /// </summary>
    public class DataTransfer : IXML
    {
        public bool ReceiveSelection;
        public bool SendSelection;
        public bool RestoreDefaultsSelection;

        public DataTransfer()
        {
            ReceiveSelection = true;
            SendSelection = true;
            RestoreDefaultsSelection = true;
        }

        /// <summary>
        /// Same pattern as User: a missing element leaves that flag at its true default.
        /// </summary>
        public DataTransfer(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            // All three lookups happen before any conversion, and each conversion touches only a
            // flag whose element exists.
            XmlNode xReceiveSelection = xmlnode.SelectSingleNode("ReceiveSelection");
            XmlNode xSendSelection = xmlnode.SelectSingleNode("SendSelection");
            XmlNode xRestoreDefaultsSelection = xmlnode.SelectSingleNode("RestoreDefaultsSelection");

            if (xReceiveSelection != null)
                ReceiveSelection = (Boolean)mySerializeTypeConvert.ToObject(xReceiveSelection.InnerText, typeof(Boolean));

            if (xSendSelection != null)
                SendSelection = (Boolean)mySerializeTypeConvert.ToObject(xSendSelection.InnerText, typeof(Boolean));

            if (xRestoreDefaultsSelection != null)
                RestoreDefaultsSelection = (Boolean)mySerializeTypeConvert.ToObject(xRestoreDefaultsSelection.InnerText, typeof(Boolean));
        }


        /// <summary>
        /// Writes "DataTransfer" with ReceiveSelection, SendSelection and RestoreDefaultsSelection
        /// in that order; the node is not attached to the document.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert mySerializeTypeConvert = new SerializeTypeConvert();

            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "DataTransfer", string.Empty);
            XmlNode xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "ReceiveSelection", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(ReceiveSelection);
            XmlNode xReceiveSelection = xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "SendSelection", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(SendSelection);
            XmlNode xSendSelection = xmlitem;

            xmlitem = xmldocument.CreateNode(XmlNodeType.Element, "RestoreDefaultsSelection", string.Empty);
            xmlitem.InnerText = mySerializeTypeConvert.ToString(RestoreDefaultsSelection);
            XmlNode xRestoreDefaultsSelection = xmlitem;

            xmlnode.AppendChild(xReceiveSelection);
            xmlnode.AppendChild(xSendSelection);
            xmlnode.AppendChild(xRestoreDefaultsSelection);

            return xmlnode;
        }
    }
}
