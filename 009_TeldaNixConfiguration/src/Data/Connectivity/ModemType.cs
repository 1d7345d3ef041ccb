/*
 * Holds one modem's init and dial strings, baud rate, sleep time and 300-baud options, and
 * converts them to and from a "ModemType" XML element. The parameterless constructor fills every
 * field with a fixed default profile. The XmlNode constructor runs it first and then overwrites
 * only the fields whose child elements are present, so a partial element still yields a complete
 * object. ToXML writes every field back, putting the command strings in CDATA sections and the
 * other fields in plain element text. Reader and writer share their element names through the
 * constants and literal strings, so a name changed on one side only stops that field from loading
 * back.
 */
using System.Xml;

namespace TeldaNix.Configuration.Data.Connectivity
{
    // modem type
    public class ModemType : Common.IXML
    {
        // xml
        const string STR_0_TEXT = "STR0";
        const string STR_1_TEXT = "STR1";
        const string STR_1LSC_TEXT = "STR1LightSysCompatible";
        const string STR_GSM_TEXT = "STR_GSM";
        const string STR_VALID_LIST_TEXT = "ValidList";

        // fields
        public int Id;
        public string Name;
        public string SupportedBaudRate;
        public string STR0;
        public string STR1;
        public string STR1LightSysCompatible;
        public string STR_GSM;
        public string ToneDail;
        public string PulseDail;
        public int SleepTime;
        public string ValidList;        // expecting: Panel Talk, Event, Upload/Download
        public bool IsSupportHalfDuplexIn300;
        public string ModemProtocolTypeIn300;
        
        // Default is USR
        public ModemType()
        {
            // Id 6 and the name "USR" belong together in this default profile; the XML constructor
            // keeps both whenever the Id or Name element is absent.
            this.Id                 = 6;
            this.Name               = "USR";
            this.SupportedBaudRate  = "2400";
            this.STR0               = "ATZ";
            this.STR1               = "E0";
            // The LightSys-compatible init string defaults to empty, so a profile without that
            // element is written with an empty CDATA section.
            this.STR1LightSysCompatible = "";
            this.STR_GSM            = "E0+CBST=7,0,1";
            this.ToneDail           = "ATDT";
            this.PulseDail          = "ATPD";
            SleepTime               = 5000;     // default is 5 secondes in msec         
            // ValidList defaults to the single word ALL rather than listing the individual items.
            ValidList               = "ALL";
            IsSupportHalfDuplexIn300 = false;
            ModemProtocolTypeIn300  = "V21";
        }

        // XML to ModemType
        public ModemType( XmlNode xmlnode )
            : this()
        {
                // intialize
            Services.SerializeTypeConvert convert = new Services.SerializeTypeConvert();

            // retrive attributes
            XmlNode xml_id = xmlnode.SelectSingleNode( "Id" );
            XmlNode xml_name = xmlnode.SelectSingleNode( "Name" );
            // The element is looked up as SupportedBoudRate, the same name ToXML writes; renaming
            // it on one side only drops the baud rate on reload.
            XmlNode xml_supported_baud_rate = xmlnode.SelectSingleNode( "SupportedBoudRate" );
            XmlNode xml_modem_protocol_type = xmlnode.SelectSingleNode("ModemProtocolTypeIn300");

            XmlNode xml_str0        = xmlnode.SelectSingleNode( STR_0_TEXT );
            XmlNode xml_str1        = xmlnode.SelectSingleNode( STR_1_TEXT );
            XmlNode xml_str1lsc     = xmlnode.SelectSingleNode( STR_1LSC_TEXT );
            XmlNode xml_str_gsm     = xmlnode.SelectSingleNode( STR_GSM_TEXT );
            XmlNode xml_tone_dail   = xmlnode.SelectSingleNode( "ToneDail" );
            XmlNode xml_pulse_dail  = xmlnode.SelectSingleNode( "PulseDail" );     
            XmlNode xml_sleep_time  = xmlnode.SelectSingleNode( "SleepTime" );
            XmlNode xml_half_duplex = xmlnode.SelectSingleNode( "IsSupportHalfDuplexIn300" );

            XmlNode xml_valid_list  = xmlnode.SelectSingleNode( STR_VALID_LIST_TEXT );
            
            // Each block below runs only when its element exists, so a missing element keeps the
            // value the parameterless constructor set. A present element, even one with empty
            // text, replaces the default with whatever the converter returns for that text.
            if ( xml_id != null )
            {
                // The converter returns object, and the cast unboxes it, so the converter must
                // return an int for Id and SleepTime or the cast throws.
                this.Id = ( int ) convert.ToObject( xml_id.InnerText, typeof( int ) );
            }
            
            if ( xml_name != null )
            {
                this.Name = ( string ) convert.ToObject( xml_name.InnerText, typeof( string ) );
            }
            
            if ( xml_supported_baud_rate != null )
            {
                this.SupportedBaudRate = ( string ) convert.ToObject( xml_supported_baud_rate.InnerText, typeof( string ) );
            }
            
            if ( xml_modem_protocol_type != null )
            {
                this.ModemProtocolTypeIn300 = (string)convert.ToObject(xml_modem_protocol_type.InnerText, typeof(string));
            }
            
            if ( xml_str0 != null )
            {
                this.STR0 = ( string ) convert.ToObject( xml_str0.InnerText, typeof( string ) );
            }
                        
            if ( xml_str1 != null )
            {
                this.STR1 = ( string ) convert.ToObject( xml_str1.InnerText, typeof( string ) );
            }

            if ( xml_str1lsc != null )
            {
                this.STR1LightSysCompatible = (string)convert.ToObject(xml_str1lsc.InnerText, typeof(string));
            }

            if ( xml_str_gsm != null )
            {
                this.STR_GSM = ( string ) convert.ToObject( xml_str_gsm.InnerText, typeof( string ) );
            }
            
            if ( xml_tone_dail != null )
            {
                this.ToneDail = ( string ) convert.ToObject( xml_tone_dail.InnerText, typeof( string ) );
            }
            
            if ( xml_pulse_dail != null )
            {
                this.PulseDail = ( string ) convert.ToObject( xml_pulse_dail.InnerText, typeof( string ) );
            }

            if ( xml_half_duplex != null )
            {
                // This value is unboxed as bool, so the converter must return a bool for the
                // element's text.
                this.IsSupportHalfDuplexIn300 = ( bool ) convert.ToObject( xml_half_duplex.InnerText, typeof( bool ) );
            }
            
            if ( xml_sleep_time != null )
            {
                this.SleepTime = ( int ) convert.ToObject( xml_sleep_time.InnerText, typeof( int ) );
            }
            
            if ( xml_valid_list != null )
            {
                this.ValidList = ( string ) convert.ToObject( xml_valid_list.InnerText, typeof( string ) );
            }
        }

        // keep hard code for exporting varaibles
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            // initialize
            Services.SerializeTypeConvert convert = new Services.SerializeTypeConvert();

            // create node
            XmlNode node = xmldocument.CreateNode( System.Xml.XmlNodeType.Element, "ModemType", string.Empty );

            // create inner attribute and assign the initial value
            XmlNode node_id = xmldocument.CreateNode(XmlNodeType.Element, "Id", string.Empty);
            // Numeric and boolean fields are written as plain element text, using the same
            // converter class the reader uses.
            node_id.InnerText = convert.ToString(this.Id);

            XmlNode node_name = xmldocument.CreateNode(XmlNodeType.Element, "Name", string.Empty);
            node_name.InnerText = convert.ToString(this.Name);

            XmlNode node_boud_rate = xmldocument.CreateNode(XmlNodeType.Element, "SupportedBoudRate", string.Empty);
            node_boud_rate.InnerText = convert.ToString(this.SupportedBaudRate);

            // used for Send250 in HLD in 300bps remote Upload/Download
            XmlNode node_model_protocol_type = xmldocument.CreateNode(XmlNodeType.Element, "ModemProtocolTypeIn300", string.Empty);
            node_model_protocol_type.InnerText = convert.ToString(this.ModemProtocolTypeIn300);

            XmlNode node_str0 = xmldocument.CreateNode(XmlNodeType.Element, STR_0_TEXT, string.Empty);
            // Command strings go into CDATA sections so their characters are written unescaped. On
            // reading, the element's InnerText returns the CDATA content, so the XmlNode
            // constructor needs no special case for them.
            node_str0.AppendChild( xmldocument.CreateCDataSection( convert.ToString(this.STR0) ) );

            XmlNode node_str1 = xmldocument.CreateNode(XmlNodeType.Element, STR_1_TEXT, string.Empty);
            node_str1.AppendChild( xmldocument.CreateCDataSection( convert.ToString(this.STR1) ) );


            XmlNode node_str1lsc = xmldocument.CreateNode(XmlNodeType.Element, STR_1LSC_TEXT, string.Empty);
            node_str1lsc.AppendChild( xmldocument.CreateCDataSection( convert.ToString(this.STR1LightSysCompatible) ) );

            XmlNode node_str_gsm = xmldocument.CreateNode(XmlNodeType.Element, STR_GSM_TEXT, string.Empty);
            node_str_gsm.AppendChild( xmldocument.CreateCDataSection( convert.ToString(this.STR_GSM) ) );


            XmlNode node_tone_dail = xmldocument.CreateNode(XmlNodeType.Element, "ToneDail", string.Empty);
            node_tone_dail.AppendChild( xmldocument.CreateCDataSection( convert.ToString(this.ToneDail) ) );

            XmlNode node_pulse_dail = xmldocument.CreateNode(XmlNodeType.Element, "PulseDail", string.Empty);
            node_pulse_dail.AppendChild( xmldocument.CreateCDataSection( convert.ToString(this.PulseDail) ) );

            XmlNode node_sleep_time = xmldocument.CreateNode(XmlNodeType.Element, "SleepTime", string.Empty);
            node_sleep_time.InnerText = convert.ToString(this.SleepTime);

            XmlNode node_half_duplex = xmldocument.CreateNode(XmlNodeType.Element, "IsSupportHalfDuplexIn300", string.Empty);
            node_half_duplex.InnerText = convert.ToString(this.IsSupportHalfDuplexIn300);

            XmlNode node_valid_list = xmldocument.CreateNode(XmlNodeType.Element, STR_VALID_LIST_TEXT, string.Empty);
            node_valid_list.InnerText = convert.ToString(this.ValidList);

            // append childnotes
            node.AppendChild( node_id );
            // Children are appended in a different order than they were created:
            // ModemProtocolTypeIn300 follows IsSupportHalfDuplexIn300 near the end. The reader
            // looks each element up by name, so this order affects only the written layout.
            node.AppendChild( node_name );
            node.AppendChild( node_boud_rate );
            node.AppendChild( node_str0 );
            node.AppendChild( node_str1 );
            node.AppendChild( node_str1lsc );
            node.AppendChild( node_str_gsm );
            node.AppendChild( node_tone_dail );
            node.AppendChild( node_pulse_dail );
            node.AppendChild( node_sleep_time );
            node.AppendChild( node_half_duplex );
            node.AppendChild( node_model_protocol_type );
            node.AppendChild( node_valid_list );

            // The node is created by xmldocument but not attached to it; the caller must append it
            // where it belongs.
            return node;
        }
    }
}
