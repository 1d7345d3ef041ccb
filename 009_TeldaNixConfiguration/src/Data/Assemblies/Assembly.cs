/*
 * Maps an assembly description to and from XML: an Assembly element with Name, File and a
 * Dependencies list of Dependency elements, each holding a File. Reading goes through the XmlNode
 * constructors, which look up child elements by name and convert their text with
 * SerializeTypeConvert. Writing goes through ToXML, which builds nodes in the given XmlDocument
 * but leaves attaching the returned root to the caller. Missing elements keep the defaults from
 * the parameterless constructors.
 */
namespace TeldaNix.Configuration.Data.Assemblies
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using Services;

    public class Dependency
    {
        public string File;
        
        public Dependency()
        {
        }

        /// <summary>
        /// A missing File child leaves File null, since no default is set.
        /// </summary>
        public Dependency(XmlNode xmlnode)
            : this()
        {
            var serializeType = new SerializeTypeConvert();
            XmlNode fileNode = xmlnode.SelectSingleNode("File");

            if (fileNode != null)
            {
                File = (string)serializeType.ToObject(fileNode.InnerText, typeof(String));
            }
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            var serializeType = new SerializeTypeConvert();
            XmlNode root = xmldocument.CreateNode(XmlNodeType.Element, "Dependency", String.Empty);

            XmlNode fileNode = xmldocument.CreateNode(XmlNodeType.Element, "File", string.Empty);
            fileNode.InnerText = serializeType.ToString(File);

            root.AppendChild(fileNode);
            return root;
        }
    }
    
    public class Assembly
    {
        #region public

        public string Name;
        public string File;
        private readonly List<Dependency> _dependencies;

        #endregion

        #region constructors

        public Assembly()
        {
            _dependencies = new List<Dependency>();
            File = string.Empty;
            Name = string.Empty;
        }

        public Assembly(XmlNode xmlnode)
            : this()
        {
            var serializeType = new SerializeTypeConvert();
            // fileNode holds the Name element and dllNode the File element.
            XmlNode fileNode = xmlnode.SelectSingleNode("Name");
            XmlNode dllNode = xmlnode.SelectSingleNode("File");
            XmlNode dependNode = xmlnode.SelectSingleNode("Dependencies");


            if (dllNode != null)
            {
                File = (string)serializeType.ToObject(dllNode.InnerText, typeof (String));
            }

            if (fileNode != null)
            {
                Name = (string)serializeType.ToObject(fileNode.InnerText, typeof(String));
            }

            if (dependNode != null)
            {
                // Every child node becomes a Dependency, whatever its name; one without a File
                // element gets a null File.
                foreach (XmlNode node in dependNode.ChildNodes)
                {
                    var dependency = new Dependency(node);
                    Dependencies.Add(dependency);
                }
            }
        }
        #endregion

        #region XmlNode pattern convert methods

        /// <summary>
        /// Writes Name, File, then Dependencies, the names the XmlNode constructor reads back; an
        /// empty list still writes an empty Dependencies element.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            var serializeType = new SerializeTypeConvert();
            XmlNode root = xmldocument.CreateNode(XmlNodeType.Element, "Assembly", String.Empty);

            XmlNode fileNode = xmldocument.CreateNode(XmlNodeType.Element, "Name", string.Empty);
            fileNode.InnerText = serializeType.ToString(Name);

            XmlNode dllNode = xmldocument.CreateNode(XmlNodeType.Element, "File", string.Empty);
            dllNode.InnerText = serializeType.ToString(File);

            XmlNode dependsNode = xmldocument.CreateNode(XmlNodeType.Element, "Dependencies", string.Empty);

            foreach (Dependency be in Dependencies)
            {
                XmlNode node = be.ToXML(xmldocument);
                dependsNode.AppendChild(node);
            }

            root.AppendChild(fileNode);
            root.AppendChild(dllNode);
            root.AppendChild(dependsNode);

            return root;
        }

        #endregion

        /// <summary>
        /// Returns the live list, so callers add or remove dependencies directly.
        /// </summary>
        public List<Dependency> Dependencies
        {
            get { return _dependencies; }
        }
    }
}
