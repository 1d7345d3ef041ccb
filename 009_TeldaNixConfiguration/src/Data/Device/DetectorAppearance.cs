/*
 * Holds the display colour settings for each detector state as sixteen StatusColor fields, and
 * reads and writes them as XML. The XML constructor starts from the defaults made by the
 * parameterless constructor and replaces only the states whose child element is present. ToXML
 * always writes all sixteen under a "Detector" element, using the same child names the constructor
 * reads, so a node from ToXML reads back into the same set of states.
 */
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
	public class DetectorAppearance:IXML
	{
		/// <summary>
		/// Used only by ToXML as the wrapper element name. The constructor does not check the name
		/// of the node it is given.
		/// </summary>
		const string NAME_ACCESSORY = "Detector";
		const string NAME_TRIP = "Trip";
		const string NAME_ARM = "Arm";
		const string NAME_ALARM = "Alarm";
		const string NAME_TAMPER = "Tamper";
		const string NAME_TROUBLE = "Trouble";
		const string NAME_LOST = "Lost";
		const string NAME_LOW_BATTERY = "LowBattery";
		const string NAME_COMMUNICATION_TRBL = "CommunicationTrouble";
		const string NAME_NONE = "None";
		const string NAME_ACTIVE = "Active";
		const string NAME_24_HOURS = "Hours24";
		const string NAME_NOT_USED = "NotUsed";
		const string NAME_FORCED_OPEN = "ForcedOpen";
		const string NAME_DOOR_OPEN_TOO_LONG = "DoorOpenTooLong";

		#region Public Fields
		/// <summary>
		/// Every field is non-null after either constructor, which ToXML relies on when it calls
		/// ToXML on each field.
		/// </summary>
		public StatusColor Trip;
		public StatusColor Arm;
		public StatusColor Alarm;
		public StatusColor Tamper;
		public StatusColor Trouble;
		public StatusColor Lost;
		public StatusColor LowBattery;
		public StatusColor Bypass;
		public StatusColor CommunicationTrouble;
		public StatusColor None;
		public StatusColor Active;
		public StatusColor SoakTest;
		public StatusColor Hours24;
		public StatusColor NotUsed;
		public StatusColor ForcedOpen;
		public StatusColor DoorOpenTooLong;
		#endregion

		#region C'Tor & D'Tor
		public DetectorAppearance()
		{
			Trip = new StatusColor();
			Arm = new StatusColor();
			Alarm = new StatusColor();
			Tamper = new StatusColor();
			Trouble = new StatusColor();
			Lost = new StatusColor();
			LowBattery = new StatusColor();
			Bypass = new StatusColor();
			CommunicationTrouble = new StatusColor();
			None = new StatusColor();
			Active = new StatusColor();
			SoakTest = new StatusColor();
			Hours24 = new StatusColor();
			NotUsed = new StatusColor();
			ForcedOpen = new StatusColor();
			DoorOpenTooLong = new StatusColor();
		}
		/// <summary>
		/// Expects the node whose direct children are the state elements, such as the "Detector"
		/// node written by ToXML. The order of children does not matter, because each state is
		/// looked up by name.
		/// </summary>
		public DetectorAppearance(XmlNode xmlnode)
		: this ()
		{
			XmlNode ndTrip = xmlnode.SelectSingleNode(NAME_TRIP);
			XmlNode ndArm = xmlnode.SelectSingleNode(NAME_ARM);
			XmlNode ndAlarm = xmlnode.SelectSingleNode(NAME_ALARM);
			XmlNode ndTamper = xmlnode.SelectSingleNode(NAME_TAMPER);
			XmlNode ndTrouble = xmlnode.SelectSingleNode(NAME_TROUBLE);
			XmlNode ndLost = xmlnode.SelectSingleNode(NAME_LOST);
			XmlNode ndLowBattery = xmlnode.SelectSingleNode(NAME_LOW_BATTERY);
			// "Bypass" and "SoakTest" are written as literals rather than constants. ToXML must
			// use the same text, or these states will not read back.
			XmlNode ndBypass = xmlnode.SelectSingleNode("Bypass");
			XmlNode ndCommunicationTrouble = xmlnode.SelectSingleNode(NAME_COMMUNICATION_TRBL);
			XmlNode ndNone = xmlnode.SelectSingleNode(NAME_NONE);
			XmlNode ndActive = xmlnode.SelectSingleNode(NAME_ACTIVE);
			XmlNode ndSoakTest = xmlnode.SelectSingleNode("SoakTest");
			XmlNode nd24Hours = xmlnode.SelectSingleNode(NAME_24_HOURS);
			XmlNode ndNotUsed = xmlnode.SelectSingleNode(NAME_NOT_USED);
			XmlNode ndForcedOpen = xmlnode.SelectSingleNode(NAME_FORCED_OPEN);
			XmlNode ndDoorOpenTooLong = xmlnode.SelectSingleNode(NAME_DOOR_OPEN_TOO_LONG);

			if (ndTrip != null)
			{
				Trip = new StatusColor(ndTrip);
			}
			if (ndArm != null)
			{
				Arm = new StatusColor(ndArm);
			}
			if (ndAlarm != null)
			{
				Alarm = new StatusColor(ndAlarm);
			}
			if (ndTamper != null)
			{
				Tamper = new StatusColor(ndTamper);
			}
			if (ndTrouble != null)
			{
				Trouble = new StatusColor(ndTrouble);
			}
			if (ndLost != null)
			{
				Lost = new StatusColor(ndLost);
			}
			if (ndLowBattery != null)
			{
				LowBattery = new StatusColor(ndLowBattery);
			}
			if (ndBypass != null)
			{
				Bypass = new StatusColor(ndBypass);
			}
			if (ndCommunicationTrouble != null)
			{
				CommunicationTrouble = new StatusColor(ndCommunicationTrouble);
			}
			if (ndNone != null)
			{
				None = new StatusColor(ndNone);
			}
			if (ndActive != null)
			{
				Active = new StatusColor(ndActive);
			}
			if (ndSoakTest != null)
			{
				SoakTest = new StatusColor(ndSoakTest);
			}
			if (nd24Hours != null)
			{
				Hours24 = new StatusColor(nd24Hours);
			}
			if (ndNotUsed != null)
			{
				NotUsed = new StatusColor(ndNotUsed);
			}
			if (ndForcedOpen != null)
			{
				ForcedOpen = new StatusColor(ndForcedOpen);
			}
			if (ndDoorOpenTooLong != null)
			{
				DoorOpenTooLong = new StatusColor(ndDoorOpenTooLong);
			}
		}
		#endregion
		#region IXML Members

		/// <summary>
		/// Each StatusColor is told its element name by the caller, so the names come from this
		/// class.
		/// </summary>
		public XmlNode ToXML(XmlDocument xmldocument)
		{
			SerializeTypeConvert serializeTypeConvert = new SerializeTypeConvert();

			XmlNode ndDetector = xmldocument.CreateNode(XmlNodeType.Element, NAME_ACCESSORY, string.Empty);
			XmlNode ndTrip = Trip.ToXML(xmldocument, NAME_TRIP);
			XmlNode ndArm = Arm.ToXML(xmldocument, NAME_ARM);
			XmlNode ndAlarm = Alarm.ToXML(xmldocument, NAME_ALARM);
			XmlNode ndTamper = Tamper.ToXML(xmldocument, NAME_TAMPER);
			XmlNode ndTrouble = Trouble.ToXML(xmldocument, NAME_TROUBLE);
			XmlNode ndLost = Lost.ToXML(xmldocument, NAME_LOST);
			XmlNode ndLowBattery = LowBattery.ToXML(xmldocument, NAME_LOW_BATTERY);
			XmlNode ndBypass = Bypass.ToXML(xmldocument, "Bypass");
			XmlNode ndCommunicationTrouble = CommunicationTrouble.ToXML(xmldocument, NAME_COMMUNICATION_TRBL);
			XmlNode ndNone = None.ToXML(xmldocument, NAME_NONE);
			XmlNode ndActive = Active.ToXML(xmldocument, NAME_ACTIVE);
			XmlNode ndSoakTest = SoakTest.ToXML(xmldocument, "SoakTest");
			XmlNode nd24Hours = Hours24.ToXML(xmldocument, NAME_24_HOURS);
			XmlNode ndNotUsed = NotUsed.ToXML(xmldocument, NAME_NOT_USED);
			XmlNode ndForcedOpen = ForcedOpen.ToXML(xmldocument, NAME_FORCED_OPEN);
			XmlNode ndDoorOpenTooLong = DoorOpenTooLong.ToXML(xmldocument, NAME_DOOR_OPEN_TOO_LONG);

			// The append order sets the order of elements in the output. It does not affect
			// reading, which finds each state by name.
			ndDetector.AppendChild(ndTrip);
			ndDetector.AppendChild(ndArm);
			ndDetector.AppendChild(ndAlarm);
			ndDetector.AppendChild(ndTamper);
			ndDetector.AppendChild(ndTrouble);
			ndDetector.AppendChild(ndLost);
			ndDetector.AppendChild(ndLowBattery);
			ndDetector.AppendChild(ndBypass);
			ndDetector.AppendChild(ndCommunicationTrouble);
			ndDetector.AppendChild(ndNone);
			ndDetector.AppendChild(ndActive);
			ndDetector.AppendChild(ndSoakTest);
			ndDetector.AppendChild(nd24Hours);
			ndDetector.AppendChild(ndNotUsed);
			ndDetector.AppendChild(ndForcedOpen);
			ndDetector.AppendChild(ndDoorOpenTooLong);

			return ndDetector;
		}
		#endregion
	}
}
