/*
 * Groups seven StatusColor values, one per sounder state such as tamper, trouble, lost or active,
 * and saves them as children of a single Sounder element. Each state's child name comes from a
 * private constant that both the XmlNode constructor and ToXML use, and StatusColor builds and
 * parses each child given that name. States missing from the XML keep the fresh StatusColor
 * created by the parameterless constructor.
 */
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Settings;

namespace TeldaNix.Configuration.Data.Device
{
    public class SounderAppearance : IXML
    {
        #region Private Constants

        /// <summary>
        /// Root element name for ToXML; the XmlNode constructor does not check it and reads the
        /// children of whatever node it is given.
        /// </summary>
        private const string NAME_ACCESSORY = "Sounder";
        private const string NAME_TAMPER = "Tamper";
        private const string NAME_TROUBLE = "Trouble";
        private const string NAME_LOST = "Lost";
        private const string NAME_LOW_BATTERY = "LowBattery";
        private const string NAME_COMMUNICATION_TRBL = "CommunicationTrouble";
        private const string NAME_NONE = "None";
        private const string NAME_ACTIVE = "Active";

        #endregion

        #region Public Data Members

        /// <summary>
        /// Every field starts as a new StatusColor, so none is null unless a caller assigns null,
        /// since the fields are public.
        /// </summary>
        public StatusColor Tamper;
        public StatusColor Trouble;
        public StatusColor Lost;
        public StatusColor LowBattery;
        public StatusColor CommunicationTrouble;
        public StatusColor None;
        public StatusColor Active;

        #endregion

        #region Constructors

        public SounderAppearance()
        {
            Tamper = new StatusColor();
            Trouble = new StatusColor();
            Lost = new StatusColor();
            LowBattery = new StatusColor();
            CommunicationTrouble = new StatusColor();
            None = new StatusColor();
            Active = new StatusColor();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so each field is replaced only when its
        /// named child exists.
        /// </summary>
        public SounderAppearance(XmlNode xmlnode): this()
        {
            XmlNode TamperNode = xmlnode.SelectSingleNode(NAME_TAMPER);
            XmlNode TroubleNode = xmlnode.SelectSingleNode(NAME_TROUBLE);
            XmlNode LostNode = xmlnode.SelectSingleNode(NAME_LOST);
            XmlNode LowBatteryNode = xmlnode.SelectSingleNode(NAME_LOW_BATTERY);
            XmlNode CommunicationTroubleNode = xmlnode.SelectSingleNode(NAME_COMMUNICATION_TRBL);
            XmlNode NoneNode = xmlnode.SelectSingleNode(NAME_NONE);
            XmlNode ActiveNode = xmlnode.SelectSingleNode(NAME_ACTIVE);

            if (TamperNode != null)
                Tamper = new StatusColor(TamperNode);
            if (TroubleNode != null)
                Trouble = new StatusColor(TroubleNode);
            if (LostNode != null)
                Lost = new StatusColor(LostNode);
            if (LowBatteryNode != null)
                LowBattery = new StatusColor(LowBatteryNode);
            if (CommunicationTroubleNode != null)
                CommunicationTrouble = new StatusColor(CommunicationTroubleNode);
            if (NoneNode != null)
                None = new StatusColor(NoneNode);
            if (ActiveNode != null)
                Active = new StatusColor(ActiveNode);
        }

        #endregion

        #region IXML Members

        /// <summary>
        /// Each StatusColor.ToXML call gets the same name the constructor looks up, keeping save
        /// and load symmetric; renaming a constant changes the stored format, and files written
        /// earlier would then fall back to the default for that state.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialize_convert = new SerializeTypeConvert();
            XmlNode SounderAppearanceNode = xmldocument.CreateNode(XmlNodeType.Element, NAME_ACCESSORY, string.Empty);
            XmlNode TamperNode = Tamper.ToXML(xmldocument, NAME_TAMPER);
            XmlNode TroubleNode = Trouble.ToXML(xmldocument, NAME_TROUBLE);
            XmlNode LostNode = Lost.ToXML(xmldocument, NAME_LOST);
            XmlNode LowBatteryNode = LowBattery.ToXML(xmldocument, NAME_LOW_BATTERY);
            XmlNode CommunicationTroubleNode = CommunicationTrouble.ToXML(xmldocument, NAME_COMMUNICATION_TRBL);
            XmlNode NoneNode = None.ToXML(xmldocument, NAME_NONE);
            XmlNode ActiveNode = Active.ToXML(xmldocument, NAME_ACTIVE);

            // The order follows the field declarations; loading finds children by name, so the
            // order does not matter when reading.
            SounderAppearanceNode.AppendChild(TamperNode);
            SounderAppearanceNode.AppendChild(TroubleNode);
            SounderAppearanceNode.AppendChild(LostNode);
            SounderAppearanceNode.AppendChild(LowBatteryNode);
            SounderAppearanceNode.AppendChild(CommunicationTroubleNode);
            SounderAppearanceNode.AppendChild(NoneNode);
            SounderAppearanceNode.AppendChild(ActiveNode);

            return SounderAppearanceNode;
        }

        #endregion
    }
}
