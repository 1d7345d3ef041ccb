using System;
using System.IO;
using System.Xml;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;

namespace Tests.LightSysTests
{
    /// <summary>The shipped LightSys panel definition for the screens under test.</summary>
    internal static class Panel
    {
        // The definition beside the program, with the quantities given as the XML elements of one
        // Quantities (the others take their defaults).
        public static Device NewDevice(string quantities)
        {
            var device = new Device(XMLE.ReadFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices", "LightSys.xml")));
            var document = new XmlDocument();
            document.LoadXml("<Quantities>" + quantities + "</Quantities>");
            device.Panel.QuantitiesList[device.Panel.key] = new Quantities(document.DocumentElement);
            return device;
        }
    }
}
