/*
 * Holds a client's numeric id and name as extra data for an audit entry, and converts the pair to
 * and from XML. ToXML emits a Client element with Id and Name children. The XmlNode constructor
 * reads those same children from the node it is given, so passing the emitted element back
 * restores both values.
 */
using System;
using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Audit.Additional
{
    /// <summary>
    /// this class is a specific audit entry type holding client data
    /// </summary>
    public class Client : IXML
    {
        public int      Id;
        public String   Name;

        /// <summary>
        /// ctor for a class
        /// </summary>
        public Client(int Id, String Name)
        { 
            this.Id = Id;
            this.Name = Name;
        }

        public Client() : this (0, String.Empty) { }

        /// <summary>
        /// Each child is optional. A missing Id keeps 0 and a missing Name keeps the empty string
        /// set by the chained default constructor.
        /// </summary>
        public Client(XmlNode xmlnode) : this()
        {
            SerializeTypeConvert serialise = new SerializeTypeConvert();
            XmlNode xmlid = xmlnode.SelectSingleNode("Id");
            XmlNode xmlname = xmlnode.SelectSingleNode("Name");

            if (xmlid != null)
            {
                Id = (int)serialise.ToObject(xmlid.InnerText, typeof(int));
            }
            if (xmlname != null)
            {
                Name = (String)serialise.ToObject(xmlname.InnerText, typeof(String));
            }
        }

        #region IXML

        /// <summary>
        /// general function to write data as XML
        /// </summary>
        /// <param name="xmldocument">current xmldocument</param>
        /// <returns></returns>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert serialise = new SerializeTypeConvert();
            XmlNode clientnode;
            XmlNode id;
            XmlNode name;

            clientnode = xmldocument.CreateNode(XmlNodeType.Element, "Client", String.Empty);

            id = xmldocument.CreateNode(XmlNodeType.Element, "Id", String.Empty);
            // Id and Name are written through the same converter that the XmlNode constructor uses
            // to read them back.
            id.InnerText = serialise.ToString(Id);

            name = xmldocument.CreateNode(XmlNodeType.Element, "Name", String.Empty);
            name.InnerText = serialise.ToString(Name);

            clientnode.AppendChild(id);
            clientnode.AppendChild(name);

            return clientnode;
        }

        #endregion IXML

        #region ToString override

        /// <summary>
        /// Returns Name as stored, so a client built with a null name yields null here.
        /// </summary>
        public override String ToString()
        {
            return Name;
        }

        #endregion ToString override
    }
}
