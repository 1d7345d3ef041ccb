/*
 * Holds a device signature, a culture id and a set of text messages keyed by index, and converts
 * them to and from a Glossary XML element with Device and Messages children. The XML constructor
 * starts from empty values and fills in only what it finds. Each Messages child goes through Add,
 * so a later message with an already-seen index replaces the earlier one. ToXML writes the same
 * layout back, with messages in the dictionary's enumeration order. Messages hands out a fresh
 * list snapshot.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Audio
{
    public class Glossary : IXML
    {
        public string DeviceSignature;
        public string CultureId; //LCID
        public string smxFilePath;
        public string vmxFilePath;
        /// <summary>
        /// Keyed by Message.Index; because of how Add works, there is at most one message per
        /// index.
        /// </summary>
        public Dictionary<int, Message> _dictionary;

        #region Ctors

        public Glossary(string DeviceSignature, string CultureId)
        {
            this.DeviceSignature = DeviceSignature;
            this.CultureId = CultureId;
            this._dictionary = new Dictionary<int, Message>();
            smxFilePath = String.Empty;
        }

        public Glossary()
            : this(String.Empty, String.Empty)
        {
        }

        public Glossary(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert sc = new SerializeTypeConvert();
            // A null node leaves every value as the parameterless constructor set it: empty
            // signature and culture, and no messages.
            if (xmlnode != null)
            {
                XmlNode deviceNode = xmlnode.SelectSingleNode("Device");
                XmlNode messagesNode = xmlnode.SelectSingleNode("Messages");

                if (deviceNode != null)
                {
                    XmlNode signatureNode = deviceNode.SelectSingleNode("Signature");
                    XmlNode cultureNode = deviceNode.SelectSingleNode("Culture");
                    if (signatureNode != null)
                    {
                        DeviceSignature = (string)sc.ToObject(signatureNode.InnerText, typeof(string));
                    }

                    if (cultureNode != null)
                    {
                        CultureId = (string)sc.ToObject(cultureNode.InnerText, typeof(string));
                    }
                }

                if (messagesNode != null)
                {
                    foreach (XmlNode messageNode in messagesNode.ChildNodes)
                    {
                        // Goes through Add, so if two children both have index 3, only the second
                        // one's text is kept.
                        Add(new Message(messageNode));
                    }
                }
            }
        }
        #endregion ctor

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert sc = new SerializeTypeConvert();

            XmlNode glossaryNode = xmldocument.CreateNode(XmlNodeType.Element, "Glossary", String.Empty);
            XmlNode deviceNode = xmldocument.CreateNode(XmlNodeType.Element, "Device", String.Empty);
            XmlNode messagesNode = xmldocument.CreateNode(XmlNodeType.Element, "Messages", String.Empty);

            XmlNode signatureNode = xmldocument.CreateNode(XmlNodeType.Element, "Signature", String.Empty);
            signatureNode.InnerText = sc.ToString(DeviceSignature);

            XmlNode cultureNode = xmldocument.CreateNode(XmlNodeType.Element, "Culture", String.Empty);
            cultureNode.InnerText = sc.ToString(CultureId);

            deviceNode.AppendChild(signatureNode);
            deviceNode.AppendChild(cultureNode);

            XmlNode messageNode;
            foreach (KeyValuePair<int, Message> element in this._dictionary)
            {
                messageNode = element.Value.ToXML(xmldocument);
                messagesNode.AppendChild(messageNode);
            }
            
            glossaryNode.AppendChild(deviceNode);
            glossaryNode.AppendChild(messagesNode);

            return glossaryNode;
        }

        public void Clear()
        {
            _dictionary.Clear();
        }

        /// <summary>
        /// Stores a new Message built from Index and Text, not the instance passed in.
        /// </summary>
        public void Add(Message Message)
        {
            Add(Message.Index, Message.Text);
        }

        public void Add(int Index, String Text)
        {
            // Removing first lets Dictionary.Add replace an existing entry instead of throwing
            // ArgumentException on a duplicate key.
            Remove(Index);
            _dictionary.Add(Index, new Message(Index, Text));
        }

        public void Remove(int Index)
        {
            if (_dictionary.ContainsKey(Index))
            {
                _dictionary.Remove(Index);
            }
        }

        public List<Message> Messages
        {
            get
            {
                // A new list is built on each call, so adding or removing items in it does not
                // change the glossary; the Message objects in it are still shared.
                List<Message> newList = new List<Message>();
                foreach (KeyValuePair<int, Message> element in this._dictionary)
                {
                    newList.Add(element.Value);
                }
                return newList;
            }
        }
    }
}
