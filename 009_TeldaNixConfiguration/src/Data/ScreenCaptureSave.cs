/*
 * Records which screen type was loaded for a device, when it was loaded, and the variant items it
 * held, so they can be written out again at save time. An instance built from live objects fills
 * Bank at once. An instance built from XML reads the three scalar fields and keeps only the
 * BankStorage node, so LoadBank must then be called with a device and client id to turn that node
 * into Bank. ToXML writes the scalars plus Bank's own XML under a ScreenCaptureSave element.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Common;
using System.Xml;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data {
    /// <summary>
    ///  keep the screens load by the op ~ for later use during save.
    /// </summary>
    public class ScreenCaptureSave : IXML {
        #region Data
        public string          DeviceSignature;
        public string          ScreenTypeName;
        public DateTime        TimeStamp;
        public BankStorage     Bank;
        /// <summary>
        /// Holds the raw BankStorage child until LoadBank supplies the device and client id needed
        /// to parse it. It is null when the node was absent or the instance was built from live
        /// objects.
        /// </summary>
        private XmlNode        _xml_bank;
        #endregion //Data
        
        #region Constructions
        /// <summary>
        /// Stores the screen's runtime full type name rather than the object itself, and copies the
        /// items into a new BankStorage.
        /// </summary>
        public ScreenCaptureSave(Device.Device device, IScreen screen, DateTime time_stamp, List<VariantItem> items) {
            Type  screen_type = screen.GetType();
            ScreenTypeName    = screen_type.FullName;
            DeviceSignature   = device.Signature;
            TimeStamp         = time_stamp;
            Bank              = new BankStorage();
            Bank.AddRange(items);
        }
        /// <summary>
        /// Bank stays null here, so ToXML cannot run on such an instance until LoadBank has built a
        /// bank.
        /// </summary>
        public ScreenCaptureSave() {
            ScreenTypeName = string.Empty;
            DeviceSignature = string.Empty;
            TimeStamp = DateTime.Now;
            Bank = null;
        }
        public ScreenCaptureSave(XmlNode xmlnode) : this()  {
            SerializeTypeConvert converter = new SerializeTypeConvert();

            XmlNode xn          = xmlnode.SelectSingleNode("ScreenTypeName");
            XmlNode ds          = xmlnode.SelectSingleNode("DeviceSignature");
            XmlNode ts          = xmlnode.SelectSingleNode("TimeStamp");
                    _xml_bank   = xmlnode.SelectSingleNode("BankStorage");

            if (xn != null) {
                ScreenTypeName  = (string)converter.ToObject(xn.InnerText, typeof(string));
            }
            if (ds != null) {
                DeviceSignature = (string)converter.ToObject(ds.InnerText, typeof(string));
            }
            if (ts != null) {
                TimeStamp       = (DateTime)converter.ToObject(ts.InnerText, typeof(DateTime));
            }
        }
        #endregion //Constructions
        
        #region IXML Members
        // convert our instance into xml
        public XmlNode ToXML(XmlDocument xmldocument) {
            SerializeTypeConvert converter = new SerializeTypeConvert();
            
            XmlNode savenode   = xmldocument.CreateNode(XmlNodeType.Element, "ScreenCaptureSave", string.Empty);
            XmlNode xn         = xmldocument.CreateNode(XmlNodeType.Element, "ScreenTypeName", string.Empty);
                    xn.InnerText = converter.ToString(ScreenTypeName);
            XmlNode ds         = xmldocument.CreateNode(XmlNodeType.Element, "DeviceSignature", string.Empty);
                    ds.InnerText = converter.ToString(DeviceSignature);
            XmlNode ts         = xmldocument.CreateNode(XmlNodeType.Element, "TimeStamp", string.Empty);
                    ts.InnerText = converter.ToString(TimeStamp);
            // Bank.ToXML is called directly, so Bank must be non-null. The reader looks for a
            // child named BankStorage, so a round trip relies on Bank.ToXML producing an element
            // of that name.
            XmlNode bs         = Bank.ToXML(xmldocument);

            savenode.AppendChild(xn);
            savenode.AppendChild(ds);
            savenode.AppendChild(ts);
            savenode.AppendChild(bs);
            return savenode;
        }
        #endregion //IXML Members

        /// <summary>
        /// Rebuilds Bank from the stored node on every call; without a stored node, Bank is left as
        /// it was. Returns true whenever Bank ends up non-null, so an instance made from live
        /// objects reports true without parsing anything.
        /// </summary>
        public bool LoadBank(Device.Device device, int client_id) {
            if (_xml_bank != null) {
                Bank = new BankStorage(_xml_bank, client_id, device);
            }

            return (Bank != null);
        }
    }
}
