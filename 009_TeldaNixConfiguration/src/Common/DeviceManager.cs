/*
 * Keeps device items keyed by the Signature of each item's Device, so it holds at most one item
 * per signature. Adding an item whose signature is already present replaces the earlier item, and
 * lookups return null rather than throwing when nothing matches.
 */
using System.Collections.Generic;

namespace TeldaNix.Configuration.Common
{
    public class DeviceManager
    {
        private readonly Dictionary<string, DeviceItem> _deviceTable;

        public DeviceManager()
        {
            _deviceTable = new Dictionary<string, DeviceItem>();
        }

        /// <summary>
        /// Dictionary.Add throws on a key that is already present, so any old entry is removed
        /// first; a null Signature makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public void Add(DeviceItem deviceItem)
        {
            string signature = deviceItem.Device.Signature;
            if (_deviceTable.ContainsKey(signature))
            {
                _deviceTable.Remove(signature);
            }
            _deviceTable.Add(signature, deviceItem);
        }

        public void Remove(string signature)
        {
            if (_deviceTable.ContainsKey(signature))
            {
                _deviceTable.Remove(signature);
            }
        }

        public void Clear()
        {
            _deviceTable.Clear();
        }

        /// <summary>
        /// Scans the entries with ordinal string Equals, so it finds the same item a keyed lookup
        /// would; a null or unknown signature returns null.
        /// </summary>
        public DeviceItem GetDevice(string signature)
        {
            DeviceItem deviceItem = null;
            if (signature != null)
            {
                foreach (KeyValuePair<string, DeviceItem> item in _deviceTable)
                {
                    if (signature.Equals(item.Key))
                    {
                        deviceItem = item.Value;
                        break;
                    }
                }
            }

            return deviceItem;
        }

        /// <summary>
        /// Builds a new list on each call, so adding to it or removing from it leaves the table
        /// unchanged; the items themselves are the stored references, in the dictionary's
        /// enumeration order.
        /// </summary>
        public List<DeviceItem> GetEnumeration()
        {
            List<DeviceItem> list = new List<DeviceItem>();
            foreach (KeyValuePair<string, DeviceItem> item in _deviceTable)
            {
                list.Add(item.Value);
            }

            return list;
        }
    }
}
