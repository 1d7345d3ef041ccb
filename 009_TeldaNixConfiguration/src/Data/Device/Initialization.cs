/*
 * Holds seven named InitCommand entries and converts them to and from an XML element. The
 * parameterless constructor gives every entry a default InitCommand, so no field is null right
 * after construction. The XmlNode constructor chains to it and then replaces only the entries
 * whose child element is present. ToXML writes all seven back under an element named
 * Initialization, using the same child names the reader looks for, so a node it writes can be read
 * back by the XmlNode constructor.
 */
using System.Xml;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Device
{
    public class Initialization : IXML
    {

        #region Public Data Members

        /// <summary>
        /// These are public, assignable fields. ToXML calls ToXML on every one of them, so each
        /// must be non-null when the object is serialized.
        /// </summary>
        public InitCommand Signature;
        public InitCommand Language;
        public InitCommand ConnectLocal;
        public InitCommand ConnectRemote;
        public InitCommand Disconnect;
        public InitCommand Transaction;
        public InitCommand Save;
        #endregion

        #region Public methods

        public Initialization()
        {
            Signature = new InitCommand();
            Language = new InitCommand();
            ConnectLocal = new InitCommand();
            ConnectRemote = new InitCommand();
            Disconnect = new InitCommand();
            Transaction = new InitCommand();
            Save = new InitCommand();
        }

        /// <summary>
        /// xmlnode must not be null. Each lookup is a relative name, so only direct child elements
        /// with exactly that name match. An absent child keeps the default from the parameterless
        /// constructor: a node with only a Save child yields six default entries and one parsed
        /// Save entry.
        /// </summary>
        public Initialization(XmlNode xmlnode)
            : this()
        {
            XmlNode node_signature = xmlnode.SelectSingleNode("Signature");
            XmlNode node_language = xmlnode.SelectSingleNode("Language");
            XmlNode node_connect_local = xmlnode.SelectSingleNode("ConnectLocal");
            XmlNode node_connect_remote = xmlnode.SelectSingleNode("ConnectRemote");
            XmlNode node_disconnect = xmlnode.SelectSingleNode("Disconnect");
            XmlNode node_transaction = xmlnode.SelectSingleNode("Transaction");
            XmlNode node_save = xmlnode.SelectSingleNode("Save");


            if (node_signature != null)
            {
                Signature = new InitCommand(node_signature);
            }
            if (node_language != null)
            {
                Language = new InitCommand(node_language);
            }
            if (node_connect_local != null)
            {
                ConnectLocal = new InitCommand(node_connect_local);
            }
            if (node_connect_remote != null)
            {
                ConnectRemote = new InitCommand(node_connect_remote);
            }
            if (node_disconnect != null)
            {
                Disconnect = new InitCommand(node_disconnect);
            }
            if (node_transaction != null)
            {
                Transaction = new InitCommand(node_transaction);
            }
            if (node_save != null)
            {
                Save = new InitCommand(node_save);
            }




        }

        public XmlNode ToXML(XmlDocument xmldocument)
        {
            // The element is created with no namespace. Children are appended in a fixed order,
            // Signature first and Save last, whether or not each one was present when the object
            // was read.
            XmlNode xmlnode = xmldocument.CreateNode(XmlNodeType.Element, "Initialization", string.Empty);
            XmlNode xmlnode_signature = Signature.ToXML(xmldocument, "Signature");
            XmlNode xmlnode_language = Language.ToXML(xmldocument, "Language");
            XmlNode xmlnode_connect_local = ConnectLocal.ToXML(xmldocument, "ConnectLocal");
            XmlNode xmlnode_connect_remote = ConnectRemote.ToXML(xmldocument, "ConnectRemote");
            XmlNode xmlnode_disconnect = Disconnect.ToXML(xmldocument, "Disconnect");
            XmlNode xmlnode_transaction = Transaction.ToXML(xmldocument, "Transaction");
            XmlNode xmlnode_save = Save.ToXML(xmldocument, "Save");

            xmlnode.AppendChild(xmlnode_signature);
            xmlnode.AppendChild(xmlnode_language);
            xmlnode.AppendChild(xmlnode_connect_local);
            xmlnode.AppendChild(xmlnode_connect_remote);
            xmlnode.AppendChild(xmlnode_disconnect);
            xmlnode.AppendChild(xmlnode_transaction);
            xmlnode.AppendChild(xmlnode_save);


            return xmlnode;


        }


        #endregion

    }
}
