using System.Text;
using System.Xml;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace Tests.LightSysTests
{
    /// <summary>A LightSys panel definition for the screens under test.</summary>
    internal static class Panel
    {
        // Commands (in the LightSys command layout, after the base group) carry the names the bank
        // holds; the quantities are the XML elements given.
        public static Device NewDevice(BankStorage bank, string quantities)
        {
            var commands = new StringBuilder("<Command><VariantName>BASE_GROUP</VariantName><Quantity>1</Quantity></Command>");
            foreach (VariantItem item in bank.Items)
            {
                commands.AppendFormat("<Command><VariantName>{0}</VariantName></Command>", item.VariantName);
            }
            var document = new XmlDocument();
            document.LoadXml("<Device><Information><Name>LightSys</Name><Signature>RP432</Signature></Information>" +
                             "<Panel><Quantities>" + quantities + "</Quantities></Panel>" +
                             "<Commands>" + commands + "</Commands></Device>");
            return new Device(document.DocumentElement);
        }
    }
}
