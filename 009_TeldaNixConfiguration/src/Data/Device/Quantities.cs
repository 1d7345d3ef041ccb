/*
 * Holds the configured count of each kind of device element (zones, partitions, users, keypads,
 * outputs and more), and converts it to and from an element named Quantities with one child per
 * count, holding the number as text. The parameterless constructor sets 21 counts to 1 and the
 * other 12 to 0. The XmlNode constructor chains to it, so any missing child keeps that default.
 * ToXML always writes 30 counts, but writes Groups, ProximityReader and PowerSupply only when they
 * are above zero; on reload, an omitted one falls back to its default of 0.
 */
namespace TeldaNix.Configuration.Data.Device
{
    #region Using

    using System;
    using System.Xml;
    using Configuration.Services;
    using Configuration.Common;

    #endregion

    public class Quantities : IXML
    {
        #region Names

        /// <summary>
        /// Element names shared by the XmlNode constructor and ToXML; changing a value renames the
        /// element in both directions, and files that still use the old name would load that count
        /// at its default.
        /// </summary>
        private const string StrZones			    = "Zones";
        private const string StrPartitions	        = "Partitions";

        /// <summary>
        /// Name of the root element that ToXML creates; the XmlNode constructor does not check it
        /// and reads the children of whatever node it receives.
        /// </summary>
        private const string StrQuantities          = "Quantities";

        private const string StrZoneCrossing	    = "ZoneCrossing";
        /// <summary>
        /// Every element name equals the name of the field it carries, even where the constant's
        /// name differs, as with StrMacros for Macro or StrOutTracing for OutputTracing.
        /// </summary>
        private const string StrUos				    = "UOs";
        private const string StrUsers			    = "Users";
        /// <summary>
        /// XML names are case-sensitive, so a file with "Keypads" instead of "KeyPads" would not
        /// match, and KeyPads would keep its default of 1.
        /// </summary>
        private const string StrKeypads		        = "KeyPads";
        private const string StrKeyfobs		        = "KeyFOBs";
        private const string StrMonitorStations	    = "MonitoringStations";
        private const string StrFollowMe		    = "FollowMe";
        private const string StrSirens			    = "Sirens";
        private const string StrOutputs 	        = "Outputs";
        private const string StrWirelessKeypads     = "WirelessKeyPads";
        private const string StrWirelessSirens	    = "WirelessSirens";
        private const string StrExpanders           = "Expanders";
        private const string StrEvents              = "Events";
        private const string StrWiredOutputs	    = "WiredOutputs";
        private const string StrX10Outputs		    = "X10Outputs";
        private const string StrOutTracing		    = "OutputTracing";
        private const string StrMacros              = "Macro";
        private const string StrSchedulers          = "Schedulers";
        /// <summary>
        /// StrVavations holds "Vacations", so the Vacations field is read from and written to the
        /// element of that name.
        /// </summary>
        private const string StrVavations           = "Vacations";
        private const string StrGroups              = "Groups";
        private const string StrProximityReaders    = "ProximityReader";
        private const string StrPowerSupplies	    = "PowerSupply";
        private const string StrOutputExpanders		= "OutputExpanders";
        private const string StrWirelessModule		= "WirelessModule";
        private const string StrVoiceModule			= "VoiceModule";
        private const string StrBusZoneExpanders	= "BusZoneExpanders";
        private const string StrZonesOnBoard		= "ZonesOnBoard";
        private const string StrWirelessZones		= "WirelessZones";
        private const string StrDoorLock			= "DoorLock";
        private const string StrRepeaters			= "Repeaters";
        private const string StrDoorOpener			= "DoorOpener";

        #endregion

        #region Class Interface

        /// <summary>
        /// Fields accept any int; this class applies no bounds when setting, loading or writing
        /// them, apart from the positive-only rule ToXML uses for three counts.
        /// </summary>
        public int Partitions;

        public int Zones;
        public int ZoneCrossing;
        public int UOs;
        public int Users;
        public int KeyPads;
        public int KeyFOBs;
        public int MonitoringStations;
        public int FollowMe;
        public int Sirens;
        public int Outputs;
        public int WirelessKeyPads;
        public int WirelessSirens;
        public int Expanders;
        /// <summary>
        /// WirelessZones, DoorLock and Repeaters are declared among the counts that default to 1,
        /// but the constructor sets them to 0 like the counts further down.
        /// </summary>
        public int WirelessZones;
        public int DoorLock;
        public int Repeaters;

        public int Events;
        public int WiredOutputs;
        public int X10Outputs;
        public int OutputTracing;
        public int Macro;
        public int Schedulers;
        public int Vacations;

        /// <summary>
        /// Groups, ProximityReader and PowerSupply are the three counts that ToXML writes only when
        /// they are greater than zero.
        /// </summary>
        public int Groups;
        public int ProximityReader;
        public int PowerSupply;
        public int OutputExpanders;

        public int WirelessModule;
        public int VoiceModule;

        public int BusZoneExpanders;

        public int ZonesOnBoard;
        public int DoorOpener;

        #endregion

        #region Constructor & Destructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public Quantities()
        {
            // The first 21 counts, Partitions through Vacations, start at 1.
            Partitions			= 1;
            Zones 				= 1;
            ZoneCrossing		= 1;
            UOs					= 1;
            Users				= 1;
            KeyPads				= 1;
            KeyFOBs				= 1;
            MonitoringStations	= 1;
            FollowMe			= 1;
            Sirens				= 1;
            Outputs				= 1;
            WirelessKeyPads		= 1;
            WirelessSirens		= 1;
            Expanders			= 1;
            Events				= 1;
            WiredOutputs		= 1;
            X10Outputs			= 1;
            OutputTracing		= 1;
            Macro				= 1;
            Schedulers			= 1;
            Vacations			= 1;
            // The remaining 12 counts start at 0; for Groups, ProximityReader and PowerSupply,
            // this 0 is also what a reload yields when ToXML left their elements out.
            Groups				= 0;
            ProximityReader		= 0;
            PowerSupply			= 0;
            OutputExpanders		= 0;
            WirelessModule		= 0;
            VoiceModule			= 0;
            BusZoneExpanders	= 0;
            ZonesOnBoard		= 0;
            WirelessZones		= 0;
            DoorLock			= 0;
            Repeaters			= 0;
            DoorOpener			= 0;
        }

        /// <summary>
        /// Initializing Constructor
        /// </summary>
        /// <param name="xmlnode">XmlNode</param>
        public Quantities(XmlNode xmlnode) : this()
        {
            // One converter parses every value, and each result is unboxed straight to int, so the
            // converter must return a boxed int for the text or the cast throws
            // InvalidCastException.
            var converter = new SerializeTypeConvert();

            // A bare element name selects the first matching child of xmlnode; later duplicates
            // are ignored, and a missing child gives null.
            var xmlPartitions			    = xmlnode.SelectSingleNode(StrPartitions);
            var xmlZones 				    = xmlnode.SelectSingleNode(StrZones);
            var xmlZoneCrossing		        = xmlnode.SelectSingleNode(StrZoneCrossing);
            var xmlUos					    = xmlnode.SelectSingleNode(StrUos);
            var xmlUsers				    = xmlnode.SelectSingleNode(StrUsers);
            var xmlKeypads				    = xmlnode.SelectSingleNode(StrKeypads);
            var xmlKeyFobs				    = xmlnode.SelectSingleNode(StrKeyfobs);
            var xmlMonitorStations	        = xmlnode.SelectSingleNode(StrMonitorStations);
            var xmlFollowMe			        = xmlnode.SelectSingleNode(StrFollowMe);
            var xmlSirens				    = xmlnode.SelectSingleNode(StrSirens);
            var xmlOutputs				    = xmlnode.SelectSingleNode(StrOutputs);
            var xmlWirelessKeypads		    = xmlnode.SelectSingleNode(StrWirelessKeypads);
            var xmlWirelessSirens		    = xmlnode.SelectSingleNode(StrWirelessSirens);
            var xmlExpanders				= xmlnode.SelectSingleNode(StrExpanders);
            var xmlEvents					= xmlnode.SelectSingleNode(StrEvents);
            var xmlWiredOutputs			    = xmlnode.SelectSingleNode(StrWiredOutputs);
            var xmlX10Outputs				= xmlnode.SelectSingleNode(StrX10Outputs);
            var xmlOutTracing				= xmlnode.SelectSingleNode(StrOutTracing);
            var xmlMacros					= xmlnode.SelectSingleNode(StrMacros);
            var xmlSchedulers				= xmlnode.SelectSingleNode(StrSchedulers);
            var xmlVacations				= xmlnode.SelectSingleNode(StrVavations);
            var xmlGroups					= xmlnode.SelectSingleNode(StrGroups);
            var xmlProximityReaders	        = xmlnode.SelectSingleNode(StrProximityReaders);
            var xmlPowerSupplies			= xmlnode.SelectSingleNode(StrPowerSupplies);
            var xmlOutputExpanders			= xmlnode.SelectSingleNode(StrOutputExpanders);
            var xmlWirelessModule			= xmlnode.SelectSingleNode(StrWirelessModule);
            var xmlVoiceModule				= xmlnode.SelectSingleNode(StrVoiceModule);
            var xmlBusZoneExpanders		    = xmlnode.SelectSingleNode(StrBusZoneExpanders);
            var xmlZonesOnBoard			    = xmlnode.SelectSingleNode(StrZonesOnBoard);
            var xmlWirelessZones			= xmlnode.SelectSingleNode(StrWirelessZones);
            var xmlDoorLock				    = xmlnode.SelectSingleNode(StrDoorLock);
            var xmlRepeaters				= xmlnode.SelectSingleNode(StrRepeaters);
            var xmlDoorOpener				= xmlnode.SelectSingleNode(StrDoorOpener);

            // Each count is overwritten only when its element exists, so a node holding only
            // <Zones>8</Zones> yields Zones = 8, with every other count at its constructor
            // default.
            if (xmlPartitions != null)
                Partitions			    = (int)converter.ToObject(xmlPartitions.InnerText, typeof(int));
            if (xmlZones != null)
                Zones					= (int)converter.ToObject(xmlZones.InnerText, typeof(int));
            if (xmlZoneCrossing != null)
                ZoneCrossing		    = (int)converter.ToObject(xmlZoneCrossing.InnerText, typeof(int));
            if (xmlUos != null)
                UOs					    = (int)converter.ToObject(xmlUos.InnerText, typeof(int));
            if (xmlUsers != null)
                Users					= (int)converter.ToObject(xmlUsers.InnerText, typeof(int));
            if (xmlKeypads != null)
                KeyPads				    = (int)converter.ToObject(xmlKeypads.InnerText, typeof(int));
            if (xmlKeyFobs != null)
                KeyFOBs				    = (int)converter.ToObject(xmlKeyFobs.InnerText, typeof(int));
            if (xmlMonitorStations != null)
                MonitoringStations	    = (int)converter.ToObject(xmlMonitorStations.InnerText, typeof(int));
            if (xmlFollowMe != null)
                FollowMe				= (int)converter.ToObject(xmlFollowMe.InnerText, typeof(int));
            if (xmlSirens != null)
                Sirens					= (int)converter.ToObject(xmlSirens.InnerText, typeof(int));
            if (xmlOutputs != null)
                Outputs			        = (int)converter.ToObject(xmlOutputs.InnerText, typeof(int));
            if (xmlWirelessKeypads != null)
                WirelessKeyPads		    = (int)converter.ToObject(xmlWirelessKeypads.InnerText, typeof(int));
            if (xmlWirelessSirens != null)
                WirelessSirens		    = (int)converter.ToObject(xmlWirelessSirens.InnerText, typeof(int));
            if (xmlExpanders != null)
                Expanders			    = (int)converter.ToObject(xmlExpanders.InnerText, typeof(int));
            if (xmlEvents != null)
                Events				    = (int)converter.ToObject(xmlEvents.InnerText, typeof(int));
            if (xmlWiredOutputs != null)
                WiredOutputs		    = (int)converter.ToObject(xmlWiredOutputs.InnerText, typeof(int));
            if (xmlX10Outputs != null)
                X10Outputs			    = (int)converter.ToObject(xmlX10Outputs.InnerText, typeof(int));
            if (xmlOutTracing != null)
                OutputTracing		    = (int)converter.ToObject(xmlOutTracing.InnerText, typeof(int));
            if (xmlMacros != null)
                Macro					= (int)converter.ToObject(xmlMacros.InnerText, typeof(int));
            if (xmlSchedulers != null)
                Schedulers			    = (int)converter.ToObject(xmlSchedulers.InnerText, typeof(int));
            if (xmlVacations != null)
                Vacations				= (int)converter.ToObject(xmlVacations.InnerText, typeof(int));
            // Groups is read whenever present, even though ToXML writes it only when it is
            // positive; an explicit <Groups>0</Groups> loads the same as no element at all.
            if (xmlGroups != null)
                Groups				    = (int)converter.ToObject(xmlGroups.InnerText, typeof(int));
            if (xmlProximityReaders != null)
                ProximityReader	        = (int)converter.ToObject(xmlProximityReaders.InnerText, typeof(int));
            if (xmlPowerSupplies != null)
                PowerSupply			    = (int)converter.ToObject(xmlPowerSupplies.InnerText, typeof(int));
            if (xmlOutputExpanders != null)
                OutputExpanders		    = (int)converter.ToObject(xmlOutputExpanders.InnerText, typeof(int));
            if (xmlWirelessModule != null)
                WirelessModule		    = (int)converter.ToObject(xmlWirelessModule.InnerText, typeof(int));
            if (xmlVoiceModule != null)
                VoiceModule			    = (int)converter.ToObject(xmlVoiceModule.InnerText, typeof(int));
            if (xmlBusZoneExpanders != null)
                BusZoneExpanders	    = (int)converter.ToObject(xmlBusZoneExpanders.InnerText, typeof(int));
            if (xmlZonesOnBoard != null)
                ZonesOnBoard		    = (int)converter.ToObject(xmlZonesOnBoard.InnerText, typeof(int));
            // WirelessZones, DoorLock and Repeaters keep 0 when absent, unlike the neighbouring
            // counts declared with them, which keep 1.
            if (xmlWirelessZones != null)
                WirelessZones		    = (int)converter.ToObject(xmlWirelessZones.InnerText, typeof(int));
            if (xmlDoorLock != null)
                DoorLock			    = (int)converter.ToObject(xmlDoorLock.InnerText, typeof(int));
            if (xmlRepeaters != null)
                Repeaters				= (int)converter.ToObject(xmlRepeaters.InnerText, typeof(int));
            if (xmlDoorOpener != null)
                DoorOpener		        = (int)converter.ToObject(xmlDoorOpener.InnerText, typeof(int));
        }

        #endregion

        #region Methods - IXML

        /// <summary>
        /// Convert к XML представлению.
        /// </summary>
        /// <param name="xmldocument">XmlDocument</param>
        /// <returns>XmlNode</returns>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            // Builds a new Quantities element in xmldocument and returns it without attaching it;
            // the caller must append it where it belongs.
            var converter	    = new SerializeTypeConvert();

            // The root and all children use an empty namespace, so their names match the
            // unqualified lookups in the XmlNode constructor.
            var xmlquantities = xmldocument.CreateNode(XmlNodeType.Element, StrQuantities, string.Empty);

            // Each unconditional count gets its own element holding the converter's text for the
            // int, written even when the value is 0 or negative.
            var xmlpartitions = xmldocument.CreateNode(XmlNodeType.Element, StrPartitions, string.Empty);
            xmlpartitions.InnerText = converter.ToString(Partitions);

            var xmlzones = xmldocument.CreateNode(XmlNodeType.Element, StrZones, string.Empty);
            xmlzones.InnerText = converter.ToString(Zones);

            var xmlzonecrossing = xmldocument.CreateNode(XmlNodeType.Element, StrZoneCrossing, string.Empty);
            xmlzonecrossing.InnerText = converter.ToString(ZoneCrossing);

            var xmluos = xmldocument.CreateNode(XmlNodeType.Element, StrUos, string.Empty);
            xmluos.InnerText = converter.ToString(UOs);

            var xmlusers = xmldocument.CreateNode(XmlNodeType.Element, StrUsers, string.Empty);
            xmlusers.InnerText = converter.ToString(Users);

            var xmlkeypads = xmldocument.CreateNode(XmlNodeType.Element, StrKeypads, string.Empty);
            xmlkeypads.InnerText = converter.ToString(KeyPads);

            var xmlkeyfobs = xmldocument.CreateNode(XmlNodeType.Element, StrKeyfobs, string.Empty);
            xmlkeyfobs.InnerText = converter.ToString(KeyFOBs);

            var xmlmonitorstations = xmldocument.CreateNode(XmlNodeType.Element, StrMonitorStations, string.Empty);
            xmlmonitorstations.InnerText = converter.ToString(MonitoringStations);

            var xmlfollowme = xmldocument.CreateNode(XmlNodeType.Element, StrFollowMe, string.Empty);
            xmlfollowme.InnerText = converter.ToString(FollowMe);

            var xmlsirens = xmldocument.CreateNode(XmlNodeType.Element, StrSirens, string.Empty);
            xmlsirens.InnerText = converter.ToString(Sirens);

            var xmloutputs = xmldocument.CreateNode(XmlNodeType.Element, StrOutputs, string.Empty);
            xmloutputs.InnerText = converter.ToString(Outputs);

            var xmlwirelesskeypads = xmldocument.CreateNode(XmlNodeType.Element, StrWirelessKeypads, string.Empty);
            xmlwirelesskeypads.InnerText = converter.ToString(WirelessKeyPads);

            var xmlwirelesssirens = xmldocument.CreateNode(XmlNodeType.Element, StrWirelessSirens, string.Empty);
            xmlwirelesssirens.InnerText = converter.ToString(WirelessSirens);

            var xmlexpanders = xmldocument.CreateNode(XmlNodeType.Element, StrExpanders, string.Empty);
            xmlexpanders.InnerText = converter.ToString(Expanders);

            var xmlevents = xmldocument.CreateNode(XmlNodeType.Element, StrEvents, string.Empty);
            xmlevents.InnerText = converter.ToString(Events);

            var xmlwiredoutputs = xmldocument.CreateNode(XmlNodeType.Element, StrWiredOutputs, string.Empty);
            xmlwiredoutputs.InnerText = converter.ToString(WiredOutputs);

            var xmlx10outputs = xmldocument.CreateNode(XmlNodeType.Element, StrX10Outputs, string.Empty);
            xmlx10outputs.InnerText = converter.ToString(X10Outputs);

            var xmloutputtracing = xmldocument.CreateNode(XmlNodeType.Element, StrOutTracing, string.Empty);
            xmloutputtracing.InnerText = converter.ToString(OutputTracing);

            var xmlmacro = xmldocument.CreateNode(XmlNodeType.Element, StrMacros, string.Empty);
            xmlmacro.InnerText = converter.ToString(Macro);

            var xmlschedulers = xmldocument.CreateNode(XmlNodeType.Element, StrSchedulers, string.Empty);
            xmlschedulers.InnerText = converter.ToString(Schedulers);

            var xmlvacations = xmldocument.CreateNode(XmlNodeType.Element, StrVavations, string.Empty);
            xmlvacations.InnerText = converter.ToString(Vacations);

            // OutputExpanders, WirelessModule, VoiceModule and BusZoneExpanders default to 0 like
            // the optional three, but are written at any value.
            var xmloutputexpanders = xmldocument.CreateNode(XmlNodeType.Element, StrOutputExpanders, string.Empty);
            xmloutputexpanders.InnerText = converter.ToString(OutputExpanders);

            var xmlwirelessmodule = xmldocument.CreateNode(XmlNodeType.Element, StrWirelessModule, string.Empty);
            xmlwirelessmodule.InnerText = converter.ToString(WirelessModule);

            var xmlvoicemodule = xmldocument.CreateNode(XmlNodeType.Element, StrVoiceModule, string.Empty);
            xmlvoicemodule.InnerText = converter.ToString(VoiceModule);

            var xmlbuszoneexpanders = xmldocument.CreateNode(XmlNodeType.Element, StrBusZoneExpanders, string.Empty);
            xmlbuszoneexpanders.InnerText = converter.ToString(BusZoneExpanders);

            var xmlzonesonboard = xmldocument.CreateNode(XmlNodeType.Element, StrZonesOnBoard, string.Empty);
            xmlzonesonboard.InnerText = converter.ToString(ZonesOnBoard);

            // WirelessZones, DoorLock, Repeaters and DoorOpener are also written unconditionally,
            // so a 0 in any of them still appears in the output.
            var xmlWirelessZones = xmldocument.CreateNode(XmlNodeType.Element, StrWirelessZones, string.Empty);
            xmlWirelessZones.InnerText = converter.ToString(WirelessZones);

            var xmlDoorLock = xmldocument.CreateNode(XmlNodeType.Element, StrDoorLock, string.Empty);
            xmlDoorLock.InnerText = converter.ToString(DoorLock);

            var xmlRepeaters = xmldocument.CreateNode(XmlNodeType.Element, StrRepeaters, string.Empty);
            xmlRepeaters.InnerText = converter.ToString(Repeaters);

            var xmlDoorOpener = xmldocument.CreateNode(XmlNodeType.Element, StrDoorOpener, string.Empty);
            xmlDoorOpener.InnerText = converter.ToString(DoorOpener);

            // The append order sets the child order: the 21 counts that default to 1, then the 9
            // unconditional ones that default to 0, then the optional three; the reader finds
            // children by name, so loading does not depend on this order.
            xmlquantities.AppendChild(xmlpartitions);
            xmlquantities.AppendChild(xmlzones);
            xmlquantities.AppendChild(xmlzonecrossing);
            xmlquantities.AppendChild(xmluos);
            xmlquantities.AppendChild(xmlusers);
            xmlquantities.AppendChild(xmlkeypads);
            xmlquantities.AppendChild(xmlkeyfobs);
            xmlquantities.AppendChild(xmlmonitorstations);
            xmlquantities.AppendChild(xmlfollowme);
            xmlquantities.AppendChild(xmlsirens);
            xmlquantities.AppendChild(xmloutputs);
            xmlquantities.AppendChild(xmlwirelesskeypads);
            xmlquantities.AppendChild(xmlwirelesssirens);
            xmlquantities.AppendChild(xmlexpanders);
            xmlquantities.AppendChild(xmlevents);
            xmlquantities.AppendChild(xmlwiredoutputs);
            xmlquantities.AppendChild(xmlx10outputs);
            xmlquantities.AppendChild(xmloutputtracing);
            xmlquantities.AppendChild(xmlmacro);
            xmlquantities.AppendChild(xmlschedulers);
            xmlquantities.AppendChild(xmlvacations);
            xmlquantities.AppendChild(xmloutputexpanders);
            xmlquantities.AppendChild(xmlwirelessmodule);
            xmlquantities.AppendChild(xmlvoicemodule);
            xmlquantities.AppendChild(xmlbuszoneexpanders);
            xmlquantities.AppendChild(xmlzonesonboard);
            xmlquantities.AppendChild(xmlWirelessZones);
            xmlquantities.AppendChild(xmlDoorLock);
            xmlquantities.AppendChild(xmlRepeaters);
            xmlquantities.AppendChild(xmlDoorOpener);

            // Groups is written only when it is greater than 0: Groups = 3 adds
            // <Groups>3</Groups>, while 0 or -2 adds nothing, and a reload then gives 0.
            if (Groups > 0)
            {
                var xmlgroups = xmldocument.CreateNode(XmlNodeType.Element, StrGroups, string.Empty);
                xmlgroups.InnerText = converter.ToString(Groups);
                xmlquantities.AppendChild(xmlgroups);
            }

            // ProximityReader follows the same rule as Groups: only a positive count produces an
            // element.
            if (ProximityReader > 0)
            {
                var xmlproximityreaders = xmldocument.CreateNode(XmlNodeType.Element, StrProximityReaders, string.Empty);
                xmlproximityreaders.InnerText = converter.ToString(ProximityReader);
                xmlquantities.AppendChild(xmlproximityreaders);
            }

            // PowerSupply is the last optional child; when all three optional counts are 0 or
            // below, the element has exactly 30 children.
            if (PowerSupply > 0)
            {
                var xmlpowersupplies = xmldocument.CreateNode(XmlNodeType.Element, StrPowerSupplies, string.Empty);
                xmlpowersupplies.InnerText = converter.ToString(PowerSupply);
                xmlquantities.AppendChild(xmlpowersupplies);
            }

            return xmlquantities;
        }
        #endregion
    }
}
