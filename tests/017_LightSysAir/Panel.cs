using System;
using System.IO;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;

namespace Tests.LightSysAirTests
{
    /// <summary>
    /// A LightSys Air panel for the screen tests: the shipped definition with the counts given, and
    /// a bank holding given values.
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

        public static Device Device(int partitions, int zones, int users)
        {
            var device = new Device(XMLE.ReadFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices", "LightSysAir.xml")));
            device.Panel.Quantities.Partitions = partitions;
            device.Panel.Quantities.Zones = zones;
            device.Panel.Quantities.Users = users;
            return device;
        }

        // The shipped definition of the family (LightSys Air unless named) with its defaults, as NUD's start reads them.
        public static Device Shipped(string family = "LightSysAir")
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
            var device = new Device(XMLE.ReadFromFile(Path.Combine(folder, family + ".xml")));
            var defaults = new CommandDefaults(device, XMLE.ReadFromFile(Path.Combine(folder, family, "Defaults.xml")), null);
            device.SetDefaultDelegateHandler((panel, name) => defaults.GetValue(name, null));
            return device;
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
