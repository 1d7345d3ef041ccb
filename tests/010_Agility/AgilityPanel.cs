using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace Tests.AgilityTests
{
    /// <summary>
    /// A panel built from inline XML with one command per bank item, and the bank NUD hands to a
    /// screen's Populate. The screens read their logger and, for the overview, the application
    /// point from the AppDomain, as NUD's start sets them.
    /// </summary>
    internal static class AgilityPanel
    {
        public static void SetUp()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
            AppDomain.CurrentDomain.SetData("APPLICATION_POINT", AppPointTag.Ralnotix);
        }

        /// <param name="minimumVersions">Commands valid only from the given panel version.</param>
        public static BankStorage Bank(Dictionary<string, object> items, string quantities, out Device device, Dictionary<string, string> minimumVersions = null)
        {
            minimumVersions = minimumVersions ?? new Dictionary<string, string>();
            var document = new XmlDocument();
            document.LoadXml("<Device><Information><Name>Agility</Name><Signature>RW132</Signature></Information>" +
                "<Panel><Quantities>" + quantities + "</Quantities></Panel><Commands>" +
                string.Concat(items.Keys.Union(minimumVersions.Keys).Select(name => "<Command><VariantName>" + name + "</VariantName>" +
                    (minimumVersions.ContainsKey(name) ? "<CommandVersionValidation><Minimum>" + minimumVersions[name] + "</Minimum><Maximum>0</Maximum></CommandVersionValidation>" : "") +
                    "</Command>")) +
                "</Commands></Device>");
            device = new Device(document.DocumentElement);
            var bank = new BankStorage(0, device, false);
            foreach (var item in items)
            {
                bank.Add(new VariantItem(item.Key, item.Value, false));
            }
            return bank;
        }

        public static T Find<T>(Control window, string name) where T : Control
        {
            return (T)window.Controls.Find(name, true).Single();
        }
    }
}
