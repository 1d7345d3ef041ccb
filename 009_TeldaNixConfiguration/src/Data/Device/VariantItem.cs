/*
 * Represents one named device variable: its current and previous value, the name of the checksum
 * group it belongs to, a status, an error id, a last-update time and a flag saying whether the
 * value matches the device. Every constructor chains down to the seven-argument one, which allows
 * the sync flag only when the group signature is non-empty. Two XML constructors rebuild an item
 * from the element ToXML writes; they convert the stored text to the type a Command names and fall
 * back to the device's default value when conversion fails. Before saving, PrepareForSave drops
 * the group signature of an unsynced item and stamps the update time when the value has changed.
 */
using System;
using System.Xml;

namespace TeldaNix.Configuration.Data.Device
{
    // struct for variant
    public class VariantItem : Configuration.Common.IXML
    {
        /// <summary>
        /// This constant and the ones below are the child element names that ToXML writes and both
        /// XML constructors look up.
        /// </summary>
        private const string NodeLastUpdate         = "LastUpdate";

        // xml define
        private const string STR_XML_CRC            = "CRC";
        private const string STR_XML_VALUE          = "Value";
        private const string STR_XML_NAME           = "Name";

        // fields
        public string VariantName;
        /// <summary>
        /// Held as object, so its runtime type is whatever the caller or the converter produced;
        /// this matters to SetItemValue and SetValueLastUpdated, which compare values with Equals.
        /// </summary>
        public object Value;
        /// <summary>
        /// Name of the group's CRC command, or empty when the group has no checksum. An empty value
        /// keeps InSyncWithDevcie false in the main constructor.
        /// </summary>
        public string GroupSignature;
        public tagVariantStatus Status;
        public int ErrorID;
        public DateTime LastUpdate;
        /// <summary>
        /// The value as of the last time SetValueLastUpdated stamped LastUpdate; it is compared
        /// against Value to decide whether the stamp moves.
        /// </summary>
        public object PreviousValue;
        public bool InSyncWithDevcie;

        /// <summary>
        /// if is necessary to override it
        /// </summary>
        public VariantItem( string   variantName,
                            object   value,
                            string   crc,
                            tagVariantStatus 
                                     status,
                            DateTime updated,
                            bool     syncWithDevcie,
                            object   previosValue )
        {
            // DB item is used for updated both from device and user
            // therefore no tagDataItemOrigin is required
            this.VariantName        = variantName;
            this.Value              = value;
            this.GroupSignature     = crc;
            this.Status             = status;
            this.LastUpdate         = updated;
            this.PreviousValue      = previosValue;
            // ErrorID is reset to 0 on every construction, including the copy constructor, so a
            // copy never carries the source's error.
            this.ErrorID            = 0;

            // InSyncWithDevcie is always false for
            // those groups(crc is string.empty) which have no
            // physical CRC, e.g. password group
            this.InSyncWithDevcie = false;
            // crc must not be null here, because its Length is read. Example: crc "" with
            // syncWithDevcie true still leaves the flag false, while a non-empty crc keeps the
            // caller's value.
            if ( this.GroupSignature.Length > 0 )
            {
                this.InSyncWithDevcie = syncWithDevcie;
            }
        }

        /// <summary>
        /// Sets the status to Success.
        /// </summary>
        public VariantItem( string   variantName,
                            object   value,
                            string   crc,
                            DateTime updated,
                            bool     syncWithDevcie,
                            object   previosVaule )
            : this( variantName, value, crc, tagVariantStatus.Success, updated, syncWithDevcie, previosVaule )
        {
        }

        /// <summary>
        /// Uses DateTime.MinValue as the update time.
        /// </summary>
        public VariantItem( string   variantName,
                            object   value,
                            string   crc,
                            bool     syncWithDevcie,
                            object   previosVaule )
            : this( variantName, value, crc, DateTime.MinValue, syncWithDevcie, previosVaule )
        {
        }

        /// <summary>
        /// Passes no group signature, so the sync flag ends up false whatever syncWithDevcie says.
        /// </summary>
        public VariantItem( string variantName,
                            object value,
                            bool   syncWithDevcie )
            : this( variantName, value, string.Empty, DateTime.MinValue, syncWithDevcie, null )
        {
        }

        public VariantItem( string variantName )
            : this( variantName, null, string.Empty, DateTime.MinValue, false, null )
        {
        }

        public VariantItem()
            : this( string.Empty, null, string.Empty, DateTime.MinValue, false, null )
        {
        }

        /// <summary>
        /// Copies every field except ErrorID, which the chained constructor resets to 0. The sync
        /// flag is derived again, so it carries over only when the source has a group signature.
        /// Value and PreviousValue end up as the same objects as in the source, not clones.
        /// </summary>
        public VariantItem( VariantItem source )
            : this( source.VariantName,
                    source.Value,
                    source.GroupSignature,
                    source.Status,
                    source.LastUpdate,
                    source.InSyncWithDevcie,
                    source.PreviousValue )
        {
        }

        // XML to vairant
        public VariantItem( XmlNode xmlnode, Device device, Command baseCommand, Command crcCommand )
            : this()
        {
            // intialize
            Services.SerializeTypeConvert convert = new Services.SerializeTypeConvert();

            // retrive CRC variable
            XmlNode xml_val = xmlnode.SelectSingleNode( STR_XML_VALUE );
            XmlNode xml_crc = xmlnode.SelectSingleNode( STR_XML_CRC );
            
            // retirve update time
            XmlNode xml_last_update = xmlnode.SelectSingleNode ( NodeLastUpdate );

            // retrieve command
            this.VariantName    = baseCommand.VariantName;

            // The CRC element's own text is never read. Its presence only marks the item as a
            // member of a checksum group, and the signature is taken from crcCommand instead; with
            // no crcCommand the signature stays empty.
            if ( xml_crc != null )
            {
                // initialize
                this.GroupSignature = string.Empty;

                if ( crcCommand != null )
                {
                    this.GroupSignature = crcCommand.VariantName;
                }
            }

            if ( xml_val != null )
            {
                // convert string to correct type
                string val  = xml_val.InnerText;
                object v    = null;


                // If the stored text cannot be converted to the command's value type, the device's
                // default for that command is used, so a conversion failure does not abort loading
                // the item.
                try
                {
                    v = convert.ToObject( val, baseCommand.ValueType );
                }
                catch( Exception )
                {
                    v = device.GetDefaultValue( baseCommand );
                }

                this.Value = v;
            }

            if ( xml_last_update != null )
            {
                // No try/catch guards this conversion, so any exception the converter throws
                // leaves the constructor.
                this.LastUpdate = ( System.DateTime ) convert.ToObject( xml_last_update.InnerText, typeof ( System.DateTime ) );
            }
        }

        // XML to vairant
        public VariantItem( XmlNode xmlnode, Device device )
            : this()
        {
            // intialize
            Services.SerializeTypeConvert convert = new Services.SerializeTypeConvert();

            // retrive NAME variable
            XmlNode xml_name = xmlnode.SelectSingleNode( STR_XML_NAME );

            // retrive CRC variable
            XmlNode xml_val = xmlnode.SelectSingleNode( STR_XML_VALUE );

            // retirve update time
            XmlNode xml_last_update = xmlnode.SelectSingleNode( NodeLastUpdate );

            // Without a Name element nothing else is read, so Value and LastUpdate keep their
            // defaults even when those elements are present.
            if ( xml_name != null )
            {
                // converts to devcieVariantItem
                this.VariantName = ( string ) convert.ToObject( xml_name.InnerText, typeof( string ) );
                Command command = device.GetCommand( this.VariantName );

                // A name the device does not know leaves Value null instead of failing.
                if ( xml_val != null && command != null)
                {
                    // convert string to correct type
                    string val  = xml_val.InnerText;
                    object v = null;


                    try
                    {
                        v = convert.ToObject( val, command.ValueType );
                    }
                    catch( Exception )
                    {
                        v = device.GetDefaultValue( command );
                    }

                    this.Value = v;
                }

                if ( xml_last_update != null )
                {
                    this.LastUpdate = ( System.DateTime ) convert.ToObject( xml_last_update.InnerText, typeof( System.DateTime ) );
                }
            }
        }

        /// <summary>
        /// this method is required to serilize the vairantItem, 
        /// to replace BinaryFonatter                      
        /// </summary>
        public XmlNode ToXML( XmlDocument xmldocument )
        {
            // initialize
            Services.SerializeTypeConvert convert = new Services.SerializeTypeConvert();

            // create node
            XmlNode node = xmldocument.CreateNode( System.Xml.XmlNodeType.Element, "VariantItem", string.Empty );

            // create inner attribute and assign the initial value
            XmlNode node_name   = xmldocument.CreateNode( XmlNodeType.Element, STR_XML_NAME, string.Empty );
            node_name.InnerText = convert.ToString( this.VariantName );

            XmlNode node_val    = xmldocument.CreateNode( XmlNodeType.Element, STR_XML_VALUE, string.Empty );
            // Value is written as text only, without its type. This is why the readers need a
            // Command's ValueType to convert it back.
            node_val.InnerText  = convert.ToString( this.Value );

            XmlNode node_crc    = xmldocument.CreateNode( XmlNodeType.Element, STR_XML_CRC, string.Empty );
            node_crc.InnerText  = convert.ToString( this.GroupSignature );

            XmlNode node_last_update = xmldocument.CreateNode( XmlNodeType.Element, NodeLastUpdate, string.Empty );
            node_last_update.InnerText = convert.ToString( this.LastUpdate );

            // append childnotes
            node.AppendChild( node_name );
            node.AppendChild( node_val );
            node.AppendChild( node_crc );
            // Status, ErrorID, PreviousValue and InSyncWithDevcie are not written, so a reloaded
            // item has Success status, no previous value and the sync flag false.
            node.AppendChild( node_last_update );

            return node;
        }
        
        // swap two variant
        public void Replace( VariantItem x, VariantItem y )
        {
            // copy x to local device
            this.VariantName            = x.VariantName;
            // x and y swap contents, with this used as scratch space; this ends up holding x's old
            // values. Example: x named A and y named B give x B, y A, this A. ErrorID and
            // InSyncWithDevcie are left unchanged on all three objects.
            this.Value                  = x.Value;
            this.GroupSignature         = x.GroupSignature;
            this.Status                 = x.Status;
            this.LastUpdate             = x.LastUpdate;
            this.PreviousValue          = x.PreviousValue;

            x.VariantName               = y.VariantName;
            x.Value                     = y.Value;
            x.GroupSignature            = y.GroupSignature;
            x.Status                    = y.Status;
            x.LastUpdate                = y.LastUpdate;
            x.PreviousValue             = y.PreviousValue;


            y.VariantName              = this.VariantName;
            y.Value                    = this.Value;
            y.GroupSignature           = this.GroupSignature;
            y.Status                   = this.Status;
            y.LastUpdate               = this.LastUpdate;
            y.PreviousValue            = this.PreviousValue;
        }

        public int Compare ( VariantItem x, VariantItem y )
        {
            if ( x != null && y != null )
            {
                // A null on either side counts as equal and returns 0. Names are compared with
                // string.CompareTo, which is culture-sensitive.
                return x.VariantName.CompareTo( y.VariantName );
            }
            
            return 0;
        }

        public int Compare ( VariantItem y )
        {
            if ( y != null )
            {
                return this.VariantName.CompareTo( y.VariantName );
            }

            return 0;
        }

        /// <summary>
        /// called when VariantItem variable is null 
        /// </summary>
        public static VariantItem Empty
        {
            get
            {
                // Returns a new instance on each call, so two Empty results are distinct objects
                // and changing one does not affect the next.
                return new VariantItem();
            }
        }

        public void PrepareForSave()
        {
            // An unsynced item loses its group signature here, so it is no longer tied to the
            // group's checksum when saved.
            if ( this.InSyncWithDevcie == false && this.GroupSignature.Length > 0 )
            {
                // this variant does not sync
                this.GroupSignature = string.Empty;
            }

            // Runs after the signature check and stamps LastUpdate only if Value changed since the
            // last stamp.
            this.SetValueLastUpdated();
        }

        public bool CompareValue( VariantItem vi )
        {
            bool result = false;

            try
            {
                if ( vi != null )
                {
                    if ( vi.Value == null && this.Value == null )
                    { 
                        result = true;
                    }
                    else
                    {
                        // Values are compared by their ToString text, so the int 1 and the string
                        // "1" count as equal. A null on one side only gives false, both null gives
                        // true, and an exception from ToString also gives false.
                        if ( ( this.Value != null ) && ( vi.Value != null ) && (this.Value.ToString() == vi.Value.ToString() ) )
                        {
                            result = true;
                        }
                    }
                }
            }
            catch (Exception) 
            {
                result = false;
            }

            return result;
        }

        public bool SetItemValue(object value)
        {
            bool valueChanged = false;
            // object.Equals compares boxed values by type and content. Setting the int 5 over an
            // existing int 5 changes nothing, but setting the long 5 over the int 5 counts as a
            // change and clears the sync flag.
            if ( ! object.Equals( this.Value, value ) )
            {
                this.InSyncWithDevcie = false;
                this.Value = value;
                valueChanged = true;
            }
            return valueChanged;
        }


        private bool SetValueLastUpdated()
        {
            bool result = false;

            try
            {
                // A null Value never moves the stamp. Example: Value 7 with PreviousValue null
                // copies 7 into PreviousValue, sets LastUpdate to the current UTC time and returns
                // true; a second call with Value still 7 returns false. An exception from Equals
                // also returns false.
                if ( this.Value != null )
                {
                    if ( ( this.PreviousValue == null ) || ( ! this.PreviousValue.Equals( this.Value ) ) )
                    {
                        this.PreviousValue  = this.Value;
                        this.LastUpdate     = DateTime.Now.ToUniversalTime();

                        result = true;
                    }
                }
            }
            catch (Exception) 
            {
            }

            return result;
        }
    }
}
