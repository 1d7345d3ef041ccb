/*
 * Holds the header of a saved file: the version of the software that wrote it, a file format
 * number and the encryption setting. It is serialised to and from a HeaderItem XML element through
 * SerializeTypeConvert. The XmlNode constructor starts from the defaults and overwrites only the
 * fields whose child elements exist.
 */
#region Using directives

using TeldaNix.Configuration.Services;
using System.Windows.Forms;
using System.Xml;

#endregion

namespace TeldaNix.Configuration.Common
{
  #region Class HeaderItem

  public class HeaderItem : IXML
  {
    public string SoftwareVersion;
    public int FileVersion;
    public tagEncryption Encryption;

    public HeaderItem()
      : base()
    {
      // New headers record the running application's product version, file version 1 and no
      // encryption. When reading, these values remain only if their element is absent.
      SoftwareVersion = Application.ProductVersion;
      FileVersion = 1;
      Encryption = tagEncryption.None;
    }

    public HeaderItem(XmlNode xmlnode)
      : this()
    {
      SerializeTypeConvert s = new SerializeTypeConvert();

      XmlNode nodeSoftwareVersion = xmlnode.SelectSingleNode(@"SoftwareVersion");
      XmlNode nodeFileVersion = xmlnode.SelectSingleNode(@"FileVersion");
      XmlNode nodeEncryption = xmlnode.SelectSingleNode(@"Encryption");

      if (nodeSoftwareVersion != null)
      {
        SoftwareVersion = (string)s.ToObject(nodeSoftwareVersion.InnerText, typeof(string));
      }

      if (nodeFileVersion != null)
      {
        // An empty FileVersion element makes ToObject return null, and this unboxing cast then
        // throws. Non-numeric text does the same, because the conversion error also yields null.
        FileVersion = (int)s.ToObject(nodeFileVersion.InnerText, typeof(int));
      }

      if (nodeEncryption != null)
      {
        Encryption = (tagEncryption)s.ToObject(nodeEncryption.InnerText, typeof(tagEncryption));
      }
    }

    /// <summary>
    /// Returns a detached element that the caller must append. Values are written as invariant
    /// text, so FileVersion 1 becomes "1" and Encryption is written by its enum name.
    /// </summary>
    public XmlNode ToXML(XmlDocument xmldocument)
    {
      SerializeTypeConvert s = new SerializeTypeConvert();

      XmlNode nodeParent = xmldocument.CreateNode(XmlNodeType.Element, @"HeaderItem", string.Empty);

      XmlNode nodeSoftwareVersion = xmldocument.CreateNode(XmlNodeType.Element, @"SoftwareVersion", string.Empty);
      nodeSoftwareVersion.InnerText = s.ToString(SoftwareVersion);
      XmlNode nodeFileVersion = xmldocument.CreateNode(XmlNodeType.Element, @"FileVersion", string.Empty);
      nodeFileVersion.InnerText = s.ToString(FileVersion);
      XmlNode nodeEncryption = xmldocument.CreateNode(XmlNodeType.Element, @"Encryption", string.Empty);
      nodeEncryption.InnerText = s.ToString(Encryption);

      nodeParent.AppendChild(nodeSoftwareVersion);
      nodeParent.AppendChild(nodeFileVersion);
      nodeParent.AppendChild(nodeEncryption);

      return nodeParent;
    }
  }
  #endregion
}
