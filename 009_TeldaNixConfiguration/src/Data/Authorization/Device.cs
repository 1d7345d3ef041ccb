/*
 * Holds one device's authorization data: a signature string and a table of screens keyed by screen
 * type name, with at most one screen per name. The XmlNode constructor reads a Signature element
 * and each child of a Screens element, passing every screen through Add, so a later screen with
 * the same type name replaces an earlier one. ToXML writes the same two elements back, so a saved
 * Device can be read again by that constructor. GetScreen reads the table and can hand back a
 * fresh default screen without storing it.
 */
using System.Collections.Generic;
using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Authorization
{
   public class Device :  IXML
    {
        public string Signature;
        /// <summary>
        /// Keyed by each screen's ScreenTypeName; Add is what keeps the key and the screen's name
        /// in step.
        /// </summary>
        private Dictionary<string, Screen> _screens;

        public Device(string signature)
        {
            _screens    = new Dictionary<string, Screen>();
            Signature   = signature;
        }

        /// <summary>
        /// Gives an empty Signature and no screens; the XML constructor starts from this state, so
        /// a missing Signature element leaves the empty string in place.
        /// </summary>
        public Device() : this(string.Empty)
        {
        }

        public Device(XmlNode xmlnode) : this()
        {
            SerializeTypeConvert converter  = new SerializeTypeConvert();
            XmlNode xmldevnode_s            = xmlnode.SelectSingleNode("Signature");
            XmlNode xmldevnode_screens      = xmlnode.SelectSingleNode("Screens");
           
            if (xmldevnode_s != null)
            {
                Signature = (string)converter.ToObject(xmldevnode_s.InnerText, typeof(string));
            }

            if (xmldevnode_screens != null)
            {
                foreach (XmlNode xmlscreennode in xmldevnode_screens.ChildNodes)
                {
                    Screen screen = new Screen(xmlscreennode);
                    Add(screen);
                }
            }
        }

        /// <summary>
        /// Removing first makes this a replace rather than a duplicate, since Dictionary.Add would
        /// throw on a repeated type name.
        /// </summary>
        public void Add(Screen screen)
        {
            Remove(screen.ScreenTypeName);
            _screens.Add(screen.ScreenTypeName, screen);
        }

        public void Remove(string screen_type_name)
        {
            if (_screens.ContainsKey(screen_type_name))
            {
                _screens.Remove(screen_type_name);
            }
        }

        public void Clear()
        {
            _screens.Clear();
        }

        /// <summary>
        /// Builds a new list on each read, so adding to or removing from the result does not change
        /// the device's screens.
        /// </summary>
        public List<Screen> Screens
        {
            get
            {
                List<Screen> l = new List<Screen>();
                foreach (KeyValuePair<string, Screen> item in _screens)
                {
                    l.Add(item.Value);
                }
                return l;
            }
        }
        
        /// <summary>
        /// Example: with only "Main" stored, GetScreen("Other", true) returns a new Screen("Other")
        /// that the device does not keep, so changes to it are lost unless it is passed to Add;
        /// with retrieve_default false the same call returns null.
        /// </summary>
        public Screen GetScreen(string scrren_type_name, bool retrieve_default)
        {
            Screen ret = null;
            if (_screens.ContainsKey(scrren_type_name))
            {
                ret = _screens[scrren_type_name]; 
            }
           if (ret == null)
            {
               if (retrieve_default)
               {
                   //in case it is not the only one we store just return a new one
                   ret = new Screen(scrren_type_name);
               }
            }
           return ret;
        }

        public Screen GetScreen(string scrren_type_name)
        {
            return GetScreen(scrren_type_name, true);
        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
           SerializeTypeConvert converter   = new SerializeTypeConvert();
           // The Screens element is written even when there are no screens, matching the reader,
           // which only walks its children.
           XmlNode xmldevnode               = xmldocument.CreateNode(XmlNodeType.Element, "Device", string.Empty);
           XmlNode xmldevnode_signature     = xmldocument.CreateNode(XmlNodeType.Element, "Signature", string.Empty);
           XmlNode xmldevnode_screens       = xmldocument.CreateNode(XmlNodeType.Element, "Screens", string.Empty);
            
            xmldevnode_signature.InnerText  = converter.ToString(Signature);
            
            foreach (KeyValuePair<string, Screen> item in _screens)
            {
                XmlNode xmldevnode_screen = item.Value.ToXML(xmldocument);
                xmldevnode_screens.AppendChild(xmldevnode_screen);
            }

            xmldevnode.AppendChild(xmldevnode_signature);
            xmldevnode.AppendChild(xmldevnode_screens);
    
            return xmldevnode;
        }
    }
}
