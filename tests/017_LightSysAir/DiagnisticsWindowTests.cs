using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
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

        // Below panel version 3.01.01.0001 the wireless zones' level column is not filled: an allocated zone's level cell stays grey and blank.
        [Fact]
        public void BelowTheSignalLevelVersionAZonesLevelCellStaysBlank()
        {
            Device device = Panel.Shipped();
            var bank = new BankStorage(0, device, true);
            bank.SetValue(Names.Zone.WirelessDetectorsAllocation, "1");
            bank.SetValue(Names.Diagnostics.GetZoneSignalLevel(1), "3");
            using (var window = new DiagnisticsWindow())
            {
                window.SetDevice(device);
                window.SetDeviceVersion(3.00m);
                window.SetOnline(true);
                window.Populate(bank, false, tagPopulationDispatch.Load);
                // Category: wireless zones.
                ((ComboBox)window.Controls.Find("comboBoxAccessoriesCategory", true).Single()).SelectedIndex = 1;

                Assert.Equal(string.Empty, ((GlacialListView)window.Controls.Find("glListViewWireless", true).Single()).Items[0].SubItems[2].Text);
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
