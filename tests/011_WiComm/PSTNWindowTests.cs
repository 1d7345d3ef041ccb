using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Services;
using WiComm;
using Xunit;

namespace Tests.WiCommTests
{
    /// <summary>
    /// The PSTN screen's item list: the screen-local direction gets none, every other direction
    /// (printing too) gets the linked items; a number typed into its rings box reaches the bank.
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

        [Fact]
        public void RingsTypedAndLeftWithoutEnterReachTheBank()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
            var device = new Device(XMLE.ReadFromFile(Path.Combine(folder, "WiComm.xml")));
            var defaults = new CommandDefaults(device, XMLE.ReadFromFile(Path.Combine(folder, "WiComm", "Defaults.xml")), null);
            device.SetDefaultDelegateHandler((panel, name) => defaults.GetValue(name, null));
            var bank = new BankStorage(0, device, true);

            using (var window = new PSTNWindow())
            {
                window.SetDevice(device);
                window.Populate(bank);
                window.Show();
                // "3" typed into the rings box (no Enter), then the screen validated as Tab or a click does.
                var rings = (RangedNumericUpDown)typeof(PSTNWindow).GetField("numericUpDownRingsBeforeAnswer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                rings.Controls.Find("numericUpDown1", true).Single().Text = "3";
                window.ValidateChildren();

                Assert.Equal("3", bank.GetValue(WiComm.VariantNames.PSTN.RingsBeforeAnswering).ToString());
            }
        }
    }
}
