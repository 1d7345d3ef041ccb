using System.Linq;
using LightSysAir;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using Names = LightSysAir.VariantNames;

namespace Tests.LightSysAirTests
{
    /// <summary>
    /// The diagnostics screen online, populated from a bank the definition makes. Run under xvfb-run.
    /// </summary>
    public class DiagnisticsWindowTests
    {
        public DiagnisticsWindowTests()
        {
            Panel.UseTestLog();
        }

        // The receiver's level bar takes a number; the engine parses the panel's answer as the definition types it.
        [Fact]
        public void TheReceiversLevelShowsWhatThePanelAnswers()
        {
            Device device = Panel.Shipped();
            var bank = new BankStorage(0, device, true);
            string level = Names.Diagnostics.GetWirelessReceiverNoiseLevel(1);
            bank.SetValue(level, device.GetCommand(level).ParseValue("7"));
            using (var window = new DiagnisticsWindow())
            {
                window.SetDevice(device);
                window.SetOnline(true);
                window.Populate(bank, false, tagPopulationDispatch.Load);

                Assert.Equal(7, ((RSSI)window.Controls.Find("rssiWirelessReceiver", true).Single()).Value);
            }
        }

        // Selected online, NUD reads the screen's receive list once; an empty list went out as an empty bundle ("No Items in bundle").
        [Fact]
        public void OnlineTheScreenAsksThePanelForWhatItShows()
        {
            Device device = Panel.Shipped();
            using (var window = new DiagnisticsWindow())
            {
                window.SetDevice(device);
                window.SetOnline(true);
                window.Populate(new BankStorage(0, device, true), false, tagPopulationDispatch.Load);

                Assert.Contains(window.GetItems(tagOperationDirection.Receive), i => i.VariantName == Names.Diagnostics.MainBattery);
            }
        }
    }
}
