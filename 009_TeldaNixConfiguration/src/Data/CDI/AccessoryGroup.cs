/*
 * Describes a group of accessories that is read from and written to XML: three text settings plus
 * one Identification entry per Identification child element. The XML constructor reads the
 * settings and then calls Load to append the entries. GetTypeAassemblyByAccessoryID maps a numeric
 * accessory id to a control type and assembly name and falls back to the group's defaults. ToXML
 * writes the settings first and then each entry under an AccessoryGroup element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.CDI
{
    public class AccessoryGroup : IXML
    {
        /// <summary>
        /// Filled only by Load; Load appends, so calling it twice with the same node duplicates the
        /// entries.
        /// </summary>
        private List<Identification> AccessoryList;
        public String AccessoryGroupType;
        public String ControlAssemblyName;
        public String DefaultTypeName;

        public AccessoryGroup()
        {
            AccessoryGroupType=String.Empty;
            ControlAssemblyName= String.Empty;
            DefaultTypeName= String.Empty;
            AccessoryList = new List<Identification>();
        }

        public AccessoryGroup(XmlNode xmlnode)
            : this()
        {
            // Each setting element is optional; a missing one keeps the empty string set by the
            // default constructor.
            SerializeTypeConvert converter = new SerializeTypeConvert();

            XmlNode accessory_group_node = xmlnode.SelectSingleNode("AccessoryGroupType");
            XmlNode control_assembly_node = xmlnode.SelectSingleNode("ControlAssemblyName");
            XmlNode default_type_node = xmlnode.SelectSingleNode("DefaultTypeName");

            if (accessory_group_node != null)
            {
                AccessoryGroupType = (String)converter.ToObject(accessory_group_node.InnerText, typeof(String));
            }

            if (control_assembly_node != null)
            {
                ControlAssemblyName = (String)converter.ToObject(control_assembly_node.InnerText, typeof(String));
            }

            if (default_type_node != null)
            {
                DefaultTypeName = (String)converter.ToObject(default_type_node.InnerText, typeof(String));
            }

            this.Load(xmlnode); 
        }

        public void Load(XmlNode xmlnode)
        {
            if (xmlnode != null)
            {
                // Only direct Identification children are read; a null node leaves the list
                // unchanged.
                XmlNodeList nodelist = xmlnode.SelectNodes("Identification");

                if (nodelist != null)
                {
                    foreach (XmlNode node_item in nodelist)
                    {
                        Identification ident = new Identification(node_item);
                        AccessoryList.Add(ident);
                    }
                }                
            }
        }

        /// <summary>
        /// Scans every entry without stopping, so when several entries share the id the last one
        /// wins. With no match, the group's DefaultTypeName and ControlAssemblyName are returned
        /// instead, so the method returns true on every normal return and both ref values are
        /// assigned.
        /// </summary>
        public bool GetTypeAassemblyByAccessoryID(int AccessoryID, ref string ControlType, ref string AssemblyName)
        {
            bool found = false;
            if (this.AccessoryList != null)
            {
                foreach (Identification item in this.AccessoryList)
                {
                    if (Convert.ToInt32(item.AccessoryType) == AccessoryID)
                    {
                        ControlType = item.ControlTypeName;
                        AssemblyName = item.ControlAssemblyName;
                        found = true;
                    }
                }
            }

            if(!found)
            {
                ControlType = this.DefaultTypeName;
                AssemblyName = this.ControlAssemblyName;
                found = true;
            }

            return found;
        }

        #region IXML Members

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();

            // These element names are the ones the XML constructor looks for, so a group written
            // here can be read back by that constructor.
            XmlNode accessory_group_node = xmldocument.CreateNode(XmlNodeType.Element, "AccessoryGroup", String.Empty);

            XmlNode accessory_group_node_type = xmldocument.CreateNode(XmlNodeType.Element, "AccessoryGroupType", String.Empty);
            accessory_group_node_type.InnerText = converter.ToString(AccessoryGroupType);

            XmlNode control_assembly_name = xmldocument.CreateNode(XmlNodeType.Element, "ControlAssemblyName", String.Empty);
            control_assembly_name.InnerText = converter.ToString(ControlAssemblyName);

            XmlNode default_type_name = xmldocument.CreateNode(XmlNodeType.Element, "DefaultTypeName", String.Empty);
            default_type_name.InnerText = converter.ToString(DefaultTypeName);

            accessory_group_node.AppendChild(accessory_group_node_type);
            accessory_group_node.AppendChild(control_assembly_name);
            accessory_group_node.AppendChild(default_type_name);

            foreach (Identification ident in AccessoryList)
            {
                XmlNode ident_node = ident.ToXML(xmldocument);
                accessory_group_node.AppendChild(ident_node);
            }
            return accessory_group_node;
        }

        #endregion
    }
}
