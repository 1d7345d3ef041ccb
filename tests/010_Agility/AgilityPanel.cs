using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;

namespace Tests.AgilityTests
{
    /// <summary>
    /// The shipped Agility panel, and the bank NUD hands to a screen's Populate. The screens read
    /// their logger and, for the overview, the application point from the AppDomain, as NUD's start
    /// sets them.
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

        /// <summary>
        /// The shipped Agility definition beside the program with its defaults, the quantities given
        /// as the XML elements of one Quantities (the others take their defaults), and a bank holding
        /// the items given.
        /// </summary>
        /// <param name="minimumVersions">Commands valid only from the given panel version.</param>
        public static BankStorage Bank(Dictionary<string, object> items, string quantities, out Device device, Dictionary<string, string> minimumVersions = null)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
            device = new Device(XMLE.ReadFromFile(Path.Combine(folder, "Agility.xml")));
            var defaults = new CommandDefaults(device, XMLE.ReadFromFile(Path.Combine(folder, "Agility", "Defaults.xml")), null);
            device.SetDefaultDelegateHandler((panel, name) => defaults.GetValue(name, null));
            var document = new XmlDocument();
            document.LoadXml("<Quantities>" + quantities + "</Quantities>");
            device.Panel.QuantitiesList[device.Panel.key] = new Quantities(document.DocumentElement);
            foreach (var minimum in minimumVersions ?? new Dictionary<string, string>())
            {
                device.GetCommand(minimum.Key).VersionValidation = new CommandVersionValidation(minimum.Value, "0");
            }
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
