using System.Linq;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using WiCommPro;
using Xunit;
using Names = WiCommPro.VariantNames;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The zone crossing popup of the detectors screen: each crossing names its two zones by the
    /// labels the detectors screen holds, and a zone chosen in a cell is handed back to be saved.
    /// </summary>
    public class ZoneCrossingWindowTests
    {
        [Fact]
        public void CrossingsShowTheDetectorsScreensZoneNamesAndHandBackAChosenZone()
        {
            Device device;
            BankStorage bank = PanelData.Bank(out device, "<Zones>2</Zones><ZoneCrossing>1</ZoneCrossing><Expanders>0</Expanders>",
                Names.Zone.GetLabel(1), "Hall", Names.Zone.GetSerialCode(1), "0000000", Names.Zone.GetPartition(1), 1,
                Names.Zone.GetZoneType(1), 5, Names.Zone.GetSound(1), 2, Names.Zone.AssignToPanelOrRepeater(1), 0,
                Names.Zone.GetLabel(2), "Door", Names.Zone.GetSerialCode(2), "0000000", Names.Zone.GetPartition(2), 1,
                Names.Zone.GetZoneType(2), 1, Names.Zone.GetSound(2), 4, Names.Zone.AssignToPanelOrRepeater(2), 0,
                Names.Zone.GetCrossing1(1), 1, Names.Zone.GetCrossing2(1), 2, Names.Zone.GetCrossingTime(1), 30, Names.Zone.GetCrossingCorrelation(1), 0);
            using (var detectors = new DetectorsWindow())
            using (var window = new ZoneCrossingWindow(detectors))
            {
                detectors.SetDevice(device);
                detectors.Populate(bank, false, tagPopulationDispatch.Load);
                window.SetDevice(device);
                window.Populate(bank);
                var grid = (GLListView)window.Controls.Find("glacialListViewZones", true).Single();
                Assert.Equal(new[] { "1", "Hall", "Door", "30" }, grid.Items[0].SubItems.Cast<GLVSubItem>().Take(4).Select(cell => cell.Text));

                var zone = new GComboBox();
                zone.Items.Add(new DropDownItem(1, "Hall"));
                zone.SelectedIndex = 0;
                PanelData.Call(window, "OnGlacialListViewAfterCellEdit", grid, new GLVEmbeddedControlEventArgs(zone, grid.Items[0], 2));

                Assert.False(window.IsSaved());
                Assert.Equal(1, window.GetItems().Single(i => i.VariantName == Names.Zone.GetCrossing2(1)).Value);

                // Populated again (the detectors screen finishes another populate): still one row.
                window.Populate(bank);
                Assert.Equal(1, grid.Items.Count);
            }
        }
    }
}
