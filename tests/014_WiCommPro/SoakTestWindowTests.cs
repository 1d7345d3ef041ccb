using System.Linq;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using WiCommPro;
using Xunit;
using Names = WiCommPro.VariantNames;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The soak test popup of the detectors screen: one row per zone of its range, a ticked test
    /// hands the changed item back, and a value the parent screen receives repaints the row.
    /// </summary>
    public class SoakTestWindowTests
    {
        [Fact]
        public void ShowsItsZoneRangeHandsBackEditsAndFollowsTheParentsPosts()
        {
            Device device;
            BankStorage bank = PanelData.Bank(out device, "<Zones>3</Zones>",
                Names.Zone.GetLabel(2), "Hall", Names.Zone.GetTest(2), false,
                Names.Zone.GetLabel(3), "Door", Names.Zone.GetTest(3), false);
            using (var detectors = new DetectorsWindow())
            using (var window = new SoakTestWindow(detectors, 1, 3))
            {
                detectors.SetDevice(device);
                window.SetDevice(device);
                window.Populate(bank);
                var grid = (GLListView)window.Controls.Find("glacialListViewZones", true).Single();
                Assert.Equal(new[] { "Hall", "Door" }, grid.Items.Cast<GLVItem>().Select(row => row.SubItems[1].Text));
                Assert.True(window.IsSaved());

                PanelData.Call(window, "OnGlacialListViewItemCheck", grid, new GLVItemCheckEventArgs(grid.Items[1], 2, CheckState.Checked));

                Assert.False(window.IsSaved());
                Assert.Equal(new object[] { false, true }, window.GetItems().Select(i => i.Value));

                detectors.Post(new VariantItem(Names.Zone.GetTest(2), true, false));
                Assert.True(grid.Items[0].SubItems[2].Checked);
            }
        }

        // The bank holds no label or test for the last zone of the range: the popup still shows
        // every row, that zone's cells empty.
        [Fact]
        public void ShowsEveryRowWhenTheBankLacksAZonesItems()
        {
            Device device;
            PanelData.Bank(out device, "<Zones>3</Zones>");
            var bank = new BankStorage();
            bank.Add(new VariantItem(Names.Zone.GetLabel(2), "Hall", false));
            bank.Add(new VariantItem(Names.Zone.GetTest(2), false, false));
            using (var detectors = new DetectorsWindow())
            using (var window = new SoakTestWindow(detectors, 1, 3))
            {
                window.SetDevice(device);
                window.Populate(bank);
                var grid = (GLListView)window.Controls.Find("glacialListViewZones", true).Single();
                Assert.Equal(new[] { "Hall", "" }, grid.Items.Cast<GLVItem>().Select(row => row.SubItems[1].Text));
            }
        }
    }
}
