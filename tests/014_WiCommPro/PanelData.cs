using System;
using System.IO;
using System.Reflection;
using System.Xml;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The shipped WiComm Pro definition beside the program with its defaults, the quantities given
    /// as the XML elements of one Quantities (the others take their defaults), and a bank holding
    /// the values given, as NUD hands them to a screen.
    /// </summary>
    internal static class PanelData
    {
        public static void UseTestLog()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        public static BankStorage Bank(out Device device, string quantities, params object[] keysAndValues)
        {
            UseTestLog();
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
            device = new Device(XMLE.ReadFromFile(Path.Combine(folder, "WiCommPro.xml")));
            var defaults = new CommandDefaults(device, XMLE.ReadFromFile(Path.Combine(folder, "WiCommPro", "Defaults.xml")), null);
            device.SetDefaultDelegateHandler((panel, name) => defaults.GetValue(name, null));
            var document = new XmlDocument();
            document.LoadXml("<Quantities>" + quantities + "</Quantities>");
            device.Panel.QuantitiesList[device.Panel.key] = new Quantities(document.DocumentElement);

            var bank = new BankStorage(0, device, false);
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                bank.Add(new VariantItem((string)keysAndValues[i], keysAndValues[i + 1], false));
            }
            return bank;
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }
    }
}
