/*
 * Holds one connection settings object per connection type, keyed by the type's string form, plus
 * a default type, and saves or loads them as Communication.xml in a folder the caller gives. The
 * constructor fills the table with default objects for six types. Save writes a Manager element
 * with the default type under Connectivity and each connection under Connections. Load reads the
 * modem pool from the same folder, then rebuilds the table from the Connections children and
 * attaches modem types to GSM and Modem entries. Both file methods catch exceptions raised inside
 * their try blocks and return false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;

using System.Xml;
using System.IO;

using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Common;

namespace TeldaNix.Configuration.Data.Connectivity
{
    public class Manager
    {
        #region Constants
        private const String FILE_NAME = "Communication.xml";
        private const String STR_XML_MANAGER = "Manager";
        private const String STR_XML_CONNECTIVITY = "Connectivity";
        private const String STR_XML_CONNECTIONS = "Connections";
        #endregion Constants

        #region Variables
        /// <summary>
        /// Keys are converter strings of tagConnectionType values and values are IXML objects; a
        /// Hashtable does not keep insertion order, so Save writes connections in its enumeration
        /// order.
        /// </summary>
        private Hashtable _connections_table;
        /// <summary>
        /// The type that the parameterless GetConnection looks up; it is Direct until Load reads a
        /// value from the file.
        /// </summary>
        public tagConnectionType DefaultConnection;
        #endregion

        #region Constructors & Destructor
        public Manager()
        {
            DefaultConnection = tagConnectionType.Direct;
            _connections_table = new Hashtable();

            // Each of the six types gets default settings, so a fresh manager can return a
            // connection before any Load; the private Load discards these.
            Direct direct_connection = new Direct();
            GSM gsm_connection = new GSM();
            Modem modem_connection = new Modem();
            IP ip_connection = new IP();
            GPRS gprs_connection = new GPRS();
            SMS sms_connection = new SMS();
            
            Add(tagConnectionType.Direct, direct_connection);
            Add(tagConnectionType.GSM, gsm_connection);
            Add(tagConnectionType.Modem, modem_connection);
            Add(tagConnectionType.TCPIP, ip_connection);
            Add(tagConnectionType.GPRS, gprs_connection);
            Add(tagConnectionType.SMS, sms_connection);
        }
        #endregion

        #region File Save / Load

        public bool FileExists(String common_path)
        {
            String path_name = Path.Combine(common_path, FILE_NAME);

            return File.Exists(path_name);
        }

        public bool Save(String common_path)
        {
            String path_name = Path.Combine(common_path, FILE_NAME);
            bool response = false;

            // A missing folder yields false and nothing is created; otherwise the writer creates
            // the file or overwrites it.
            if (Directory.Exists(common_path))
            {
                XmlTextWriter writer_file = null;
                try
                {
                    writer_file = new XmlTextWriter(path_name, System.Text.Encoding.Unicode);
                    XmlDocument xmldocument = new XmlDocument();
                    writer_file.Formatting = Formatting.Indented;

                    // The declaration must be appended before the Manager element, because
                    // XmlDocument allows a declaration only as its first node.
                    XmlNode declaration = xmldocument.CreateNode(XmlNodeType.XmlDeclaration, String.Empty, String.Empty);
                    XmlNode manager_node = this.ToXML(xmldocument);

                    xmldocument.AppendChild(declaration);
                    xmldocument.AppendChild(manager_node);

                    xmldocument.WriteTo(writer_file);
                    writer_file.Flush();

                    response = true;
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs on both success and failure; the writer is null only when its
                    // constructor threw, e.g. for a path that cannot be written.
                    if (writer_file != null)
                    {
                        writer_file.Close();
                    }
                }
            }

            return response;
        }

        public bool Load(String common_path)
        {
            String path_name = Path.Combine(common_path, FILE_NAME);
            bool response = false;

            if (File.Exists(path_name))
            {
                XmlTextReader reader_file = new XmlTextReader(path_name);

                try
                {
                    // The modem pool is loaded from the same folder first so that GSM and Modem
                    // entries can be linked to their modem types while the connections are read.
                    ModemPOOL modem_pool = new ModemPOOL();
                    modem_pool.Load(common_path, null, 9600);

                    XmlDocument xmldocument = new XmlDocument();

                    xmldocument.Load(reader_file);

                    // The root element must be named Manager; otherwise manager_node is null, the
                    // private Load throws, and the catch turns this into a false result.
                    XmlNode manager_node = xmldocument.SelectSingleNode(STR_XML_MANAGER);

                    this.Load(manager_node, modem_pool);

                    response = true;
                }
                catch (Exception)
                {
                }
                finally
                {
                    reader_file.Close();
                }
            }

            return response;
        }
        #endregion

        #region XML

        private void Load(XmlNode xmlnode, ModemPOOL modem_pool)
        {
            // The constructor's defaults are discarded here, so after a successful load only the
            // connections in the file exist, and GetConnection returns null for any type the file
            // lacks.
            _connections_table.Clear();
            SerializeTypeConvert converter = new SerializeTypeConvert();

            XmlNode connectivity_node = xmlnode.SelectSingleNode(STR_XML_CONNECTIVITY);
            // The Connectivity and Connections elements are both required; a missing one raises an
            // exception that the public Load reports as false.
            DefaultConnection = (tagConnectionType)converter.ToObject(connectivity_node.InnerText, typeof(tagConnectionType));

            XmlNode connections_node = xmlnode.SelectSingleNode(STR_XML_CONNECTIONS);

            foreach (XmlNode node_item in connections_node.ChildNodes)
            {
                // Each child's element name is the connection type in string form and is used
                // directly as the table key, matching the key Add builds; the Hashtable throws on
                // a repeated name, which also ends the load.
                string connection_name = node_item.Name;
                tagConnectionType connection_type = (tagConnectionType)converter.ToObject(connection_name, typeof(tagConnectionType));

                switch (connection_type)
                {
                    case tagConnectionType.Direct:
                        {
                            Direct direct_connect = new Direct(node_item);
                            _connections_table.Add(connection_name, direct_connect);
                            break;
                        }

                    case tagConnectionType.GSM:
                        {
                            GSM gsm_connect = new GSM(node_item);
                            // The pool's modem type is attached only when the pool knows the
                            // stored ModemId; otherwise the connection keeps whatever ModemType
                            // its XML constructor set. The Modem case below does the same.
                            ModemType gsm_modem_type = modem_pool.GetModem(gsm_connect.ModemId);
                            if (gsm_modem_type != null)
                            {
                                gsm_connect.ModemType = gsm_modem_type;
                            }
                            _connections_table.Add(connection_name, gsm_connect);
                            break;
                        }

                    case tagConnectionType.Modem:
                        {
                            Modem modem_connect = new Modem(node_item);
                            ModemType modem_modem_type = modem_pool.GetModem(modem_connect.ModemId);
                            if (modem_modem_type != null)
                            {
                                modem_connect.ModemType = modem_modem_type;
                            }
                            _connections_table.Add(connection_name, modem_connect);
                            break;
                        }

                    case tagConnectionType.TCPIP:
                        {
                            IP ip_connect = new IP(node_item);
                            _connections_table.Add(connection_name, ip_connect);
                            break;
                        }

                    case tagConnectionType.GPRS:
                        {
                            GPRS GPRS_connect = new GPRS(node_item);
                            _connections_table.Add(connection_name, GPRS_connect);
                            break;
                        }
                    case tagConnectionType.SMS:
                        {
                            SMS SMS_connect = new SMS(node_item);
                            _connections_table.Add(connection_name, SMS_connect);
                            break;
                        }
                }
            }
        }

        private XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();

            XmlNode manager_node = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_MANAGER, String.Empty);
            
            XmlNode connectivity_node = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_CONNECTIVITY, String.Empty);
            connectivity_node.InnerText = converter.ToString(this.DefaultConnection);

            XmlNode connections_node = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_CONNECTIONS, String.Empty);
            foreach (DictionaryEntry item in _connections_table)
            {
                IXML iitem = (IXML)item.Value;
                XmlNode node_item = iitem.ToXML(xmldocument);

                // For the TCP/IP connection the CloudUser and CloudPass text is emptied before the
                // node is appended, so those two values are not written to Communication.xml. The
                // check compares the exact runtime type, so a subclass of IP is written unchanged.
                if (iitem.GetType() == typeof(IP))
                {
                    node_item.SelectSingleNode("//CloudUser").InnerText = String.Empty;
                    node_item.SelectSingleNode("//CloudPass").InnerText = String.Empty;
                }
                connections_node.AppendChild(node_item);
            }                       

            manager_node.AppendChild(connectivity_node);
            manager_node.AppendChild(connections_node);

            return manager_node;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces any existing entry for the type, so the table holds at most one connection per
        /// type.
        /// </summary>
        public void Add(tagConnectionType connection_type, IXML connectivity)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            String key = converter.ToString(connection_type);

            if (_connections_table.ContainsKey(key))
            {
                _connections_table.Remove(key);
            }

            _connections_table.Add(key, connectivity);
        }

        /// <summary>
        /// Removing a type that has no entry does nothing.
        /// </summary>
        public void Remove(tagConnectionType connection_type)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            String key = converter.ToString(connection_type);

            if (_connections_table.ContainsKey(key))
            {
                _connections_table.Remove(key);
            }
        }

        public void Clear()
        {
            _connections_table.Clear();
        }
        #endregion

        #region Properties

        public bool Contains(tagConnectionType connection_type)
        {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            String key = converter.ToString(connection_type);
            return _connections_table.ContainsKey(key);
        }

        public IXML GetConnection()
        {
            return GetConnection(DefaultConnection);
        }

        /// <summary>
        /// Returns null when the type has no entry, e.g. after Remove or Clear, or after loading a
        /// file that lacks that type.
        /// </summary>
        public IXML GetConnection(tagConnectionType connection_type)
        {
            IXML iitem = null;
            SerializeTypeConvert converter = new SerializeTypeConvert();
            String key = converter.ToString(connection_type);

            if (_connections_table.ContainsKey(key))
            {
                iitem = (IXML)_connections_table[key];
            }

            return iitem;
        }
        #endregion
    }
}
