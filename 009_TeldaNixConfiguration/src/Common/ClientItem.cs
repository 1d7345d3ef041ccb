/*
 * Holds one client record (contact details, connection type, Parameters and timestamps) and moves
 * it between three forms: an XML element, a database value object and a copy of another
 * ClientItem. Every constructor chains to the parameterless one first, so any field the source
 * leaves unset keeps the defaults set there. ToXML and the XmlNode constructor share the
 * element-name constants and SerializeTypeConvert, so an item that is written reads back with the
 * same text encoding. Id is neither written nor read in XML. Compare decides equality on a chosen
 * subset of fields, and Parameters are compared through their own Compare.
 */
#region Using directives

using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Services;
using System;
using System.Xml;

#endregion

namespace TeldaNix.Configuration.Common
{
  public class ClientItem : IXML
  {
    /// <summary>
    /// Element names shared by ToXML and the XmlNode constructor. If one is renamed, existing XML
    /// no longer fills that field, because a missing element just keeps the default.
    /// </summary>
    const string TEXT_OWNER_MACHINE_ID = @"CurrentOwnerMachine";
    const string TEXT_OWNER_MACHINE_EXTRA_DATA = @"CurrentOwnerMachineExtra";
    const string TEXT_CUSTOMER_ID = @"CustomerId";
    const string TEXT_IS_BANK_STORAGE_COMPRESSED = @"IsBankStorageCompress";

    public int Id;
    public string Name;
    public string Account;
    public string Address1;
    public string Address2;
    public string Phone1;
    public string Phone2;
    public string DeviceSignature;
    public tagConnectionType Connectivity;
    public Parameters Parameters;
    public DateTime TimeStamp;
    public DateTime LastExported;
    public DateTime Installed;
    public DateTime Updated;
    public string Comments;

    public string CustomerId;

    /// <summary>
    /// Defaults to true, and the database constructor sets true whatever its source holds.
    /// </summary>
    public bool IsBankStorageCompress { get; set; }

    /// <summary>
    /// Both owner fields go to and from XML but are ignored by Compare. The database constructor
    /// does not set them, so they stay null there.
    /// </summary>
    public string CurrentClientOwner;
    public string CurrentClientOwnerExtra;

    /// <summary>
    /// Baseline every other constructor starts from. Strings not set here stay null, and the four
    /// DateTime fields stay DateTime.MinValue.
    /// </summary>
    public ClientItem()
    {
      Connectivity = tagConnectionType.Direct;
      Parameters = new Parameters();
      CustomerId = @"EN";
      IsBankStorageCompress = true;
    }

    public ClientItem(ClientItem source)
      : this()
    {
      // A null source yields an item that has only the defaults from this().
      if (source == null)
      {
        return;
      }

      Id = source.Id;
      CustomerId = source.CustomerId;
      Name = source.Name;
      Account = source.Account;
      Address1 = source.Address1;
      Address2 = source.Address2;
      Phone1 = source.Phone1;
      Phone2 = source.Phone2;
      DeviceSignature = source.DeviceSignature;
      Connectivity = source.Connectivity;
      TimeStamp = source.TimeStamp;
      LastExported = source.LastExported;
      Installed = source.Installed;
      Updated = source.Updated;
      Comments = source.Comments;

      IsBankStorageCompress = source.IsBankStorageCompress;

      // A new Parameters is built so the copy never shares its Parameters object with source. Only
      // the members listed here are carried over; any other member keeps what new Parameters()
      // gives it. source.Parameters must not be null.
      Parameters = new Parameters
      {
        GSMDataPhoneNumber = source.Parameters.GSMDataPhoneNumber,
        ModemPhone = source.Parameters.ModemPhone,
        AnswerMachineEnabled = source.Parameters.AnswerMachineEnabled,
        PauseDialling = source.Parameters.PauseDialling,
        TCPIPHost = source.Parameters.TCPIPHost,
        TCPIPPort = source.Parameters.TCPIPPort,
        SMSPhoneNumber = source.Parameters.SMSPhoneNumber,
        CloudTCPIPHost = source.Parameters.CloudTCPIPHost,
        CloudTCPIPPort = source.Parameters.CloudTCPIPPort,
        CPID = source.Parameters.CPID,
        CloudAccessServiceURL = source.Parameters.CloudAccessServiceURL,
        CloudUser = source.Parameters.CloudUser,
        CloudPass = source.Parameters.CloudPass,
        CloudAdvancedAuthentication = source.Parameters.CloudAdvancedAuthentication
      };

      // The copy takes its owner from source's TCPIPHost, not from source.CurrentClientOwner, and
      // its extra owner data is always cleared.
      CurrentClientOwner = source.Parameters.TCPIPHost;
      CurrentClientOwnerExtra = string.Empty;
    }

    /// <summary>
    /// Reads each field from a direct child element of xmlnode by name, and a missing child leaves
    /// the default. Text goes through SerializeTypeConvert.ToObject, which returns null for empty
    /// or unparsable text. A string field then becomes empty or null, while the unboxing casts for
    /// the DateTime, bool and enum fields throw on that null.
    /// </summary>
    public ClientItem(XmlNode xmlnode)
      : this()
    {
      SerializeTypeConvert s = new SerializeTypeConvert();

      XmlNode nodeCustomerId = xmlnode.SelectSingleNode(TEXT_CUSTOMER_ID);

      XmlNode nodeName = xmlnode.SelectSingleNode(@"Name");
      XmlNode nodeAccount = xmlnode.SelectSingleNode(@"Account");
      XmlNode nodeAddress1 = xmlnode.SelectSingleNode(@"Address1");
      XmlNode nodeAddress2 = xmlnode.SelectSingleNode(@"Address2");
      XmlNode nodePhone1 = xmlnode.SelectSingleNode(@"Phone1");
      XmlNode nodePhone2 = xmlnode.SelectSingleNode(@"Phone2");
      XmlNode nodeConnectivity = xmlnode.SelectSingleNode(@"Connectivity");
      XmlNode nodeSignature = xmlnode.SelectSingleNode(@"DeviceSignature");
      XmlNode nodeTimeStamp = xmlnode.SelectSingleNode(@"TimeStamp");
      XmlNode nodeLastExported = xmlnode.SelectSingleNode(@"LastExported");
      XmlNode nodeInstalled = xmlnode.SelectSingleNode(@"Installed");
      XmlNode nodeUpdated = xmlnode.SelectSingleNode(@"Updated");
      XmlNode nodeParameters = xmlnode.SelectSingleNode(@"Parameters");
      XmlNode nodeComments = xmlnode.SelectSingleNode(@"Comments");
      XmlNode nodeIsBankStorageCompressed = xmlnode.SelectSingleNode(TEXT_IS_BANK_STORAGE_COMPRESSED);
      XmlNode nodeCurrentClientOwner = xmlnode.SelectSingleNode(TEXT_OWNER_MACHINE_ID);
      XmlNode nodeCurrentClientOwnerExtra = xmlnode.SelectSingleNode(TEXT_OWNER_MACHINE_EXTRA_DATA);

      if (nodeCustomerId != null)
      {
        CustomerId = (string)s.ToObject(nodeCustomerId.InnerText, typeof(string));
      }

      if (nodeName != null)
      {
        Name = (string)s.ToObject(nodeName.InnerText, typeof(string));
      }
      if (nodeAccount != null)
      {
        Account = (string)s.ToObject(nodeAccount.InnerText, typeof(string));
      }
      if (nodeAddress1 != null)
      {
        Address1 = (string)s.ToObject(nodeAddress1.InnerText, typeof(string));
      }
      if (nodeAddress2 != null)
      {
        Address2 = (string)s.ToObject(nodeAddress2.InnerText, typeof(string));
      }
      if (nodePhone1 != null)
      {
        Phone1 = (string)s.ToObject(nodePhone1.InnerText, typeof(string));
      }
      if (nodePhone2 != null)
      {
        Phone2 = (string)s.ToObject(nodePhone2.InnerText, typeof(string));
      }
      if (nodeSignature != null)
      {
        DeviceSignature = (string)s.ToObject(nodeSignature.InnerText, typeof(string));
      }
      if (nodeConnectivity != null)
      {
        Connectivity = (tagConnectionType)s.ToObject(nodeConnectivity.InnerText, typeof(tagConnectionType));
      }
      if (nodeTimeStamp != null)
      {
        // Dates are expected in the 18-character form that ToXML writes: four digits for the year,
        // two each for month, day, hour, minute and second, and four for milliseconds. Non-empty
        // text shorter than 14 characters falls back to DateTimeFromString's defaults.
        TimeStamp = (DateTime)s.ToObject(nodeTimeStamp.InnerText, typeof(DateTime));
      }
      if (nodeLastExported != null)
      {
        LastExported = (DateTime)s.ToObject(nodeLastExported.InnerText, typeof(DateTime));
      }
      if (nodeInstalled != null)
      {
        Installed = (DateTime)s.ToObject(nodeInstalled.InnerText, typeof(DateTime));
      }
      if (nodeUpdated != null)
      {
        Updated = (DateTime)s.ToObject(nodeUpdated.InnerText, typeof(DateTime));
      }
      if (nodeParameters != null)
      {
        // The Parameters element is parsed by Parameters itself and replaces the default instance.
        Parameters = new Parameters(nodeParameters);
      }
      if (nodeComments != null)
      {
        Comments = (string)s.ToObject(nodeComments.InnerText, typeof(string));
      }

      if (nodeIsBankStorageCompressed != null)
      {
        IsBankStorageCompress = (bool)s.ToObject(nodeIsBankStorageCompressed.InnerText, typeof(bool));
      }

      if (nodeCurrentClientOwner != null)
      {
        CurrentClientOwner = (string)s.ToObject(nodeCurrentClientOwner.InnerText, typeof(string));
      }

      if (nodeCurrentClientOwnerExtra != null)
      {
        CurrentClientOwnerExtra = (string)s.ToObject(nodeCurrentClientOwnerExtra.InnerText, typeof(string));
      }
    }

    /// <summary>
    /// Builds an item from a database value object, which must not be null. Date fields go through
    /// Services.Parsers.DateTime.ToDateTime, and Connectivity and Parameters are converted by cast.
    /// IsBankStorageCompress is forced to true, and both owner fields stay null.
    /// </summary>
    public ClientItem(DatabaseInterface.DatabaseObjectValue.ClientDatabaseValue clientDatabaseValue)
      : this()
    {
      this.Id = clientDatabaseValue.Id;
      this.CustomerId = clientDatabaseValue.CustomerId;
      this.Name = clientDatabaseValue.Name;
      this.Account = clientDatabaseValue.Account;
      this.Address1 = clientDatabaseValue.Address1;
      this.Address2 = clientDatabaseValue.Address2;
      this.Phone1 = clientDatabaseValue.Phone1;
      this.Phone2 = clientDatabaseValue.Phone2;
      this.DeviceSignature = clientDatabaseValue.DeviceSignature;
      this.TimeStamp = Services.Parsers.DateTime.ToDateTime(clientDatabaseValue.TimeStamp);
      this.Connectivity = (tagConnectionType)clientDatabaseValue.Connectivity;
      this.Parameters = (Parameters)clientDatabaseValue.Parameters;
      this.TimeStamp = Services.Parsers.DateTime.ToDateTime(clientDatabaseValue.TimeStamp);
      this.LastExported = Services.Parsers.DateTime.ToDateTime(clientDatabaseValue.LastExported);
      this.Installed = Services.Parsers.DateTime.ToDateTime(clientDatabaseValue.Installed); ;
      this.Updated = Services.Parsers.DateTime.ToDateTime(clientDatabaseValue.Updated); ;
      IsBankStorageCompress = true;
      this.Comments = clientDatabaseValue.Comments;
    }

    /// <summary>
    /// Returns a detached ClientItem element created by xmldocument, which the caller must append.
    /// Each field becomes one child element in a fixed order. Null strings are written as empty
    /// elements, so they read back as empty strings rather than null.
    /// </summary>
    public XmlNode ToXML(XmlDocument xmldocument)
    {
      SerializeTypeConvert s = new SerializeTypeConvert();

      XmlNode nodeParent = xmldocument.CreateNode(XmlNodeType.Element, @"ClientItem", string.Empty);
      // Built here but appended after Updated. The reader looks elements up by name, so the order
      // only shapes the file's layout.
      XmlNode nodeParameters = Parameters.ToXML(xmldocument);

      XmlNode nodeCustomerId = xmldocument.CreateNode(XmlNodeType.Element, TEXT_CUSTOMER_ID, string.Empty);
      nodeCustomerId.InnerText = s.ToString(CustomerId);

      XmlNode nodeName = xmldocument.CreateNode(XmlNodeType.Element, @"Name", string.Empty);
      nodeName.InnerText = s.ToString(Name);
      XmlNode nodeAccount = xmldocument.CreateNode(XmlNodeType.Element, @"Account", string.Empty);
      nodeAccount.InnerText = s.ToString(Account);
      XmlNode nodeAddress1 = xmldocument.CreateNode(XmlNodeType.Element, @"Address1", string.Empty);
      nodeAddress1.InnerText = s.ToString(Address1);
      XmlNode nodeAddress2 = xmldocument.CreateNode(XmlNodeType.Element, @"Address2", string.Empty);
      nodeAddress2.InnerText = s.ToString(Address2);
      XmlNode nodePhone1 = xmldocument.CreateNode(XmlNodeType.Element, @"Phone1", string.Empty);
      nodePhone1.InnerText = s.ToString(Phone1);
      XmlNode nodePhone2 = xmldocument.CreateNode(XmlNodeType.Element, @"Phone2", string.Empty);
      nodePhone2.InnerText = s.ToString(Phone2);
      XmlNode nodeConnectivity = xmldocument.CreateNode(XmlNodeType.Element, @"Connectivity", string.Empty);
      nodeConnectivity.InnerText = s.ToString(Connectivity);
      XmlNode nodeSignature = xmldocument.CreateNode(XmlNodeType.Element, @"DeviceSignature", string.Empty);
      nodeSignature.InnerText = s.ToString(DeviceSignature);
      XmlNode nodeTimeStamp = xmldocument.CreateNode(XmlNodeType.Element, @"TimeStamp", string.Empty);
      nodeTimeStamp.InnerText = s.ToString(TimeStamp);
      XmlNode nodeLastExported = xmldocument.CreateNode(XmlNodeType.Element, @"LastExported", string.Empty);
      nodeLastExported.InnerText = s.ToString(LastExported);
      XmlNode nodeInstalled = xmldocument.CreateNode(XmlNodeType.Element, @"Installed", string.Empty);
      nodeInstalled.InnerText = s.ToString(Installed);
      XmlNode nodeUpdated = xmldocument.CreateNode(XmlNodeType.Element, @"Updated", string.Empty);
      nodeUpdated.InnerText = s.ToString(Updated);
      XmlNode nodeComments = xmldocument.CreateNode(XmlNodeType.Element, @"Comments", string.Empty);
      nodeComments.InnerText = s.ToString(Comments);
      XmlNode nodeIsBankStorageCompressed = xmldocument.CreateNode(XmlNodeType.Element, TEXT_IS_BANK_STORAGE_COMPRESSED, string.Empty);
      nodeIsBankStorageCompressed.InnerText = s.ToString(IsBankStorageCompress);
      XmlNode nodeCurrentClientOwner = xmldocument.CreateNode(XmlNodeType.Element, TEXT_OWNER_MACHINE_ID, string.Empty);
      nodeCurrentClientOwner.InnerText = s.ToString(CurrentClientOwner);
      XmlNode nodeCurrentClientOwnerExtra = xmldocument.CreateNode(XmlNodeType.Element, TEXT_OWNER_MACHINE_EXTRA_DATA, string.Empty);
      nodeCurrentClientOwnerExtra.InnerText = s.ToString(CurrentClientOwnerExtra);

      nodeParent.AppendChild(nodeCustomerId);
      nodeParent.AppendChild(nodeName);
      nodeParent.AppendChild(nodeAccount);
      nodeParent.AppendChild(nodeAddress1);
      nodeParent.AppendChild(nodeAddress2);
      nodeParent.AppendChild(nodePhone1);
      nodeParent.AppendChild(nodePhone2);
      nodeParent.AppendChild(nodeConnectivity);
      nodeParent.AppendChild(nodeSignature);
      nodeParent.AppendChild(nodeTimeStamp);
      nodeParent.AppendChild(nodeLastExported);
      nodeParent.AppendChild(nodeInstalled);
      nodeParent.AppendChild(nodeUpdated);
      nodeParent.AppendChild(nodeParameters);
      nodeParent.AppendChild(nodeComments);
      nodeParent.AppendChild(nodeIsBankStorageCompressed);
      nodeParent.AppendChild(nodeCurrentClientOwner);
      nodeParent.AppendChild(nodeCurrentClientOwnerExtra);

      return nodeParent;
    }

    /// <summary>
    /// Delegates to Parameters.Compare with this item's Parameters as the receiver, so those
    /// Parameters must not be null.
    /// </summary>
    public bool CompareParameters(Parameters inParam)
    {
      return Parameters.Compare(inParam);
    }

    /// <summary>
    /// Returns true only when ci is not null and its Parameters and every listed field match. Id,
    /// CustomerId, TimeStamp, LastExported, Updated, IsBankStorageCompress and both owner fields
    /// are ignored, so items differing only there compare equal. String == is ordinal, so null and
    /// an empty string differ.
    /// </summary>
    public bool Compare(ClientItem ci)
    {
      bool result = false;

      if (ci != null)
      {
        if (CompareParameters(ci.Parameters)
          && Name == ci.Name
          && Account == ci.Account
          && Address1 == ci.Address1
          && Address2 == ci.Address2
          && Phone1 == ci.Phone1
          && Phone2 == ci.Phone2
          && DeviceSignature == ci.DeviceSignature
          && Connectivity == ci.Connectivity
          && Installed == ci.Installed
          && Comments == ci.Comments
        )
        {
          result = true;
        }
      }

      return result;
    }
  }
}
