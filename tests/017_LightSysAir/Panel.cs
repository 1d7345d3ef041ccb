using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

namespace Tests.LightSysAirTests
{
    /// <summary>
    /// A LightSys Air panel for the screen tests: a device whose commands are every key of the
    /// given variant-name classes (keys taking a number for 1 to 8), and a bank holding given values.
    /// </summary>
    internal static class Panel
    {
        public static void UseTestLog()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        public static Device Device(int partitions, int zones, int users, params Type[] variantNames)
        {
            var names = new HashSet<string>();
            foreach (Type type in variantNames)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy))
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (method.ReturnType != typeof(string))
                        continue;
                    if (parameters.Length == 0)
                        names.Add((string)method.Invoke(null, null));
                    else if (parameters.Length == 1 && parameters[0].ParameterType == typeof(int))
                        for (int i = 1; i <= 8; i++)
                            names.Add((string)method.Invoke(null, new object[] { i }));
                }
            }

            var xml = new StringBuilder("<Device><Information><Name>LightSys Air</Name><Signature>RW132</Signature></Information>");
            xml.AppendFormat("<Panel><Quantities><Partitions>{0}</Partitions><Zones>{1}</Zones><Users>{2}</Users>" +
                             "<MonitoringStations>3</MonitoringStations></Quantities></Panel><Commands>", partitions, zones, users);
            foreach (string name in names.Where(n => !string.IsNullOrEmpty(n)))
            {
                xml.AppendFormat("<Command><VariantName>{0}</VariantName><Traffic>All</Traffic><RegularExpression><Minimum>0</Minimum>" +
                                 "<Maximum>9999</Maximum><Legality>None</Legality></RegularExpression></Command>", name);
            }
            xml.Append("</Commands></Device>");

            var document = new XmlDocument();
            document.LoadXml(xml.ToString());
            return new Device(document.DocumentElement);
        }

        public static BankStorage Bank(Device device, params object[] namesAndValues)
        {
            var bank = new BankStorage(0, device, false);
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                bank.Add(new VariantItem((string)namesAndValues[i], namesAndValues[i + 1], false));
            }
            return bank;
        }
    }
}
