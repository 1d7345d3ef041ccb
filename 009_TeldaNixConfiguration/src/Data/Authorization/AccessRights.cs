/*
 * Holds a set of access-right sections plus a collection of Device entries keyed by their
 * Signature, and converts them to and from XML. The XML constructor first runs the default
 * constructor, so every section exists. It then replaces each section whose child element is
 * present and adds each child of Devices. ToXML writes the same element names that the XML
 * constructor looks up, with one Devices element holding each stored device.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Common;
using System.Xml;

namespace TeldaNix.Configuration.Data.Authorization
{
    public class AccessRights:IXML
    {
        private const string STR_XML_OPERATION = "Operation";

        private Operation _operation;
        private Connect _connect;
        private DataTransfer _data_transfer;
        private User _user;
        /// <summary>
        /// Keyed by Device.Signature; Add keeps this at most one device per signature.
        /// </summary>
        private Dictionary<string, Device> _devices;

        /// <summary>
        /// Creates empty sections so the section properties return an object even when no XML was
        /// read.
        /// </summary>
        public AccessRights()
        {
            _operation = new Operation();
            _connect = new Connect();
            _data_transfer = new DataTransfer();
            _user = new User();
            _devices = new Dictionary<string, Device>();
        }
        /// <summary>
        /// A missing element leaves the default-constructed section in place. Each child of Devices
        /// is passed to Device's XML constructor, whatever its element name.
        /// </summary>
        public AccessRights(XmlNode xmlnode)
            : this()
        {
            #region Node
            XmlNode node_operation = xmlnode.SelectSingleNode(STR_XML_OPERATION);
            XmlNode node_connect = xmlnode.SelectSingleNode("Connect");
            XmlNode node_data_transfer = xmlnode.SelectSingleNode("DataTransfer");
            XmlNode node_user = xmlnode.SelectSingleNode("User");
            XmlNode node_devices = xmlnode.SelectSingleNode("Devices");
            #endregion
            if (node_operation != null)
            {
                _operation = new Operation(node_operation);
            }
            if (node_connect != null)
            {
                _connect = new Connect(node_connect);
            }
            if (node_data_transfer != null)
            {
                _data_transfer = new DataTransfer(node_data_transfer);
            }
            if (node_user != null)
            {
                _user = new User(node_user);
            }
            if (node_devices != null)
            {
                Device dev;
                foreach (XmlNode node in node_devices.ChildNodes)
                {
                    dev = new Device(node);
                    // Goes through Add, so when two children share a signature the later one
                    // replaces the earlier.
                    Add(dev);
                }
            }
        }

        /// <summary>
        /// Removing the old entry first lets Dictionary.Add succeed when the signature is already
        /// present, so this replaces rather than throws.
        /// </summary>
        public void Add(Device device)
        {
            Remove(device.Signature);
            _devices.Add(device.Signature, device);
        }
        /// <summary>
        /// Does nothing when no device has that signature.
        /// </summary>
        public void Remove(string signature)
        {
            if (_devices.ContainsKey(signature))
            {
                _devices.Remove(signature);
            }
        }
        public void Clear()
        {
            _devices.Clear();
        }

        /// <summary>
        /// Builds a new list on each read, so adding to or removing from it does not change the
        /// stored devices; use Add, Remove or Clear for that.
        /// </summary>
        public List<Device> Devices
        {
            get
            {
                List<Device> list = new List<Device>();
                foreach (KeyValuePair<string, Device> item in _devices)
                {
                    list.Add(item.Value);
                }
                return list;
            }
        }
        /// <summary>
        /// Returns the stored device for the signature. Otherwise, when retrieve_default is true,
        /// it returns a new Device(signature) that is not stored, so each later lookup creates
        /// another one. Otherwise it returns null.
        /// </summary>
        public Device GetDevice(string signature, bool retrieve_default)
        {
            Device result = null;
            if (_devices.ContainsKey(signature))
            {
                result = _devices[signature];
            }
            if (result == null)
            {
                if (retrieve_default)
                {
                    result = new Device(signature);
                }
            }
            return result;
        }
        /// <summary>
        /// Always asks for the default, so a missing signature yields a new unsaved Device instead
        /// of null.
        /// </summary>
        public Device GetDevice(string signature)
        {
            return GetDevice(signature, true);
        }
        public bool DeviceExists(string signature)
        {
            return _devices.ContainsKey(signature);
        }

        #region ICollection<Device> Members


        public Operation Operation
        {
            get
            {
                return _operation;
            }
        }

        public Connect Connect
        {
            get
            {
                return _connect;
            }
        }

        public DataTransfer DataTransfer
        {
            get
            {
                return _data_transfer;
            }
        }

        public User User
        {
            get
            {
                return _user;
            }
        }
        #endregion

        #region IImportExportXML Members

        /// <summary>
        /// Always emits a Devices element, which is empty when there are no devices. Devices are
        /// written in the dictionary's enumeration order.
        /// </summary>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            XmlNode node_access_rights = xmldocument.CreateNode(XmlNodeType.Element, "AccessRights", string.Empty);

            XmlNode node_operation = _operation.ToXML(xmldocument);
            XmlNode node_connect = _connect.ToXML(xmldocument);
            XmlNode node_data_transfer = _data_transfer.ToXML(xmldocument);
            XmlNode node_user = _user.ToXML(xmldocument);
            XmlNode node_devices = xmldocument.CreateNode(XmlNodeType.Element, "Devices", string.Empty);
            XmlNode node_device;

            foreach (KeyValuePair<string, Device> item in _devices)
            {
                node_device = item.Value.ToXML(xmldocument);
                node_devices.AppendChild(node_device);
            }


            // The XML constructor looks elements up by name, so this child order does not affect
            // reading.
            node_access_rights.AppendChild(node_operation);
            node_access_rights.AppendChild(node_connect);
            node_access_rights.AppendChild(node_data_transfer);
            node_access_rights.AppendChild(node_user);
            node_access_rights.AppendChild(node_devices);
            return node_access_rights;
        }

        #endregion
    }
}
