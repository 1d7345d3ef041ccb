using System;
using System.IO;
using System.Linq;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using WiComm;
using Xunit;

namespace Tests.WiCommTests
{
    /// <summary>
    /// The PSTN screen's item list: the screen-local direction gets none, every other direction
    /// (printing too) gets the linked items.
    /// </summary>
    public class PSTNWindowTests
    {
        public PSTNWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        [Fact]
        public void ScreenLocalDirectionGetsNoItemListWhileOtherDirectionsGetOne()
        {
            // The shipped WiComm definition beside the program, and a new client's bank of its defaults.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
            var device = new Device(XMLE.ReadFromFile(Path.Combine(folder, "WiComm.xml")));
            var defaults = new CommandDefaults(device, XMLE.ReadFromFile(Path.Combine(folder, "WiComm", "Defaults.xml")), null);
            device.SetDefaultDelegateHandler((panel, name) => defaults.GetValue(name, null));

            using (var window = new PSTNWindow())
            {
                window.SetDevice(device);
                window.Populate(new BankStorage(0, device, true));

                Assert.Null(window.GetItems(tagOperationDirection.ScreenLocalItems));
                Assert.Equal(new[] { "ANSMCHN", "AREACODE", "DTWTIME", "PBX", "PHAL", "PHDLY", "RINGS" },
                    window.GetItems(tagOperationDirection.Send).Select(item => item.VariantName).OrderBy(name => name));
            }
        }
    }
}
