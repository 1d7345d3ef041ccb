using System;
using System.Reflection;
using System.Xml;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// A panel definition with the given quantities and one command per key (typed by its value),
    /// and a bank holding those values, as NUD hands them to a screen.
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
            string commands = string.Empty;
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                commands += "<Command><VariantName>" + keysAndValues[i] + "</VariantName><ValueType>" +
                    keysAndValues[i + 1].GetType().FullName + "</ValueType></Command>";
            }
            var document = new XmlDocument();
            document.LoadXml("<Device><Information><Name>WiComm Pro</Name><Signature>RW332</Signature></Information>" +
                "<Panel><Quantities>" + quantities + "</Quantities></Panel><Commands>" + commands + "</Commands></Device>");
            device = new Device(document.DocumentElement);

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
