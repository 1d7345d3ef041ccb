using System;
using System.Xml;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace NUD.Backup
{
    /// <summary>
    /// One customer's backup record: header, client details and bank storage, read from or written
    /// to a BackupClient XML element.
    /// </summary>
    public class BackupClient
    {
        public HeaderItem Header;
        public ClientItem Client;
        public StoreFileMode FileMode { get; set; }
        private readonly XmlNode _xmlnode;

        public BankStorage Bank { get; private set; }

        /// <summary>
        /// The client item is copied, so later edits to the caller's item do not reach the backup
        /// record.
        /// </summary>
        public BackupClient(ClientItem clientItem, BankStorage bank)
        {
            Header = new HeaderItem();
            Client = new ClientItem(clientItem);
            Bank = bank;
        }
        /// <summary>
        /// Missing HeaderItem or ClientItem children leave Header or Client null.
        /// </summary>
        public BackupClient(XmlNode xmlnode)
        {
            _xmlnode = xmlnode;
            var headerItem = _xmlnode.SelectSingleNode("HeaderItem");
            var clientItem = _xmlnode.SelectSingleNode("ClientItem");
            if (headerItem != null)
            {
                Header = new HeaderItem(headerItem);
            }
            if (clientItem != null)
            {
                Client = new ClientItem(clientItem);
            }
        }

        public BankStorage LoadBank(int clientID, Device device)
        {
            
            return LoadBank(clientID, device, true);
        }
        
        /// <summary>
        /// In Compress mode the bank is built from the client ID and device, not from the XML node.
        /// In Spread mode a missing BankStorage node leaves Bank null.
        /// </summary>
        public BankStorage LoadBank(int clientID, Device device, bool setDefaultToCommands)
        {
            Bank = null;
            try
            {
                if (FileMode == StoreFileMode.Compress)
                {
                    Bank = new BankStorage(clientID, device, true);
                }
                else
                {
                    var bankXmlNode = _xmlnode.SelectSingleNode("BankStorage");
                    if (bankXmlNode != null)
                    {
                        const bool fromBackup = true;
                        Bank = new BankStorage(bankXmlNode, clientID, device, fromBackup, setDefaultToCommands);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return Bank;
        }

        /// <summary>
        /// Client details are serialized first and their cloud login is blanked afterwards, so the
        /// XML written to the file holds empty CloudUser and CloudPass values.
        /// </summary>
        public XmlNode ToXml(XmlDocument xmldocument)
        {
            if (Bank == null)
            {
                Bank = new BankStorage();
            }
            XmlNode backupClient = xmldocument.CreateNode(XmlNodeType.Element, "BackupClient", string.Empty);
            XmlNode xmlHeader = Header.ToXML(xmldocument);
            XmlNode xmlClient = Client.ToXML(xmldocument);
            XmlNode xmlBank = Bank.ToXML(xmldocument, true);
            RemoveUserNameAndPasswordFromBcxFile(xmlClient);
            backupClient.AppendChild(xmlHeader);
            backupClient.AppendChild(xmlClient);
            backupClient.AppendChild(xmlBank);
            return backupClient;
        }

        /// <summary>
        /// Both nodes must exist, or this throws. The queries start with //, so they search the
        /// whole document, not only this client's node.
        /// </summary>
        private void RemoveUserNameAndPasswordFromBcxFile(XmlNode xmlClient)
        {
            XmlNode xmlUserName = xmlClient.SelectSingleNode("//CloudUser");
            xmlUserName.InnerText = string.Empty;
            XmlNode xmlPass = xmlClient.SelectSingleNode("//CloudPass");
            xmlPass.InnerText = string.Empty;
        }
    }
}
