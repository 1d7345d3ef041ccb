using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Agility;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using Xunit;
using Names = Agility.VariantNames;

namespace Tests.AgilityTests
{
    /// <summary>
    /// The overview draws a tile per enrolled accessory and opens the accessory's screen on a
    /// double-click. (Its constructor reads the application point NUD's start stores; without it
    /// the unboxing throws, as the constructor's comment says.)
    /// </summary>
    public class OverviewWindowTests
    {
        public OverviewWindowTests()
        {
            AgilityPanel.SetUp();
        }

        [Fact]
        public void ShowsEnrolledDetectorsOnlyAndOpensTheDetectorScreenOnDoubleClick()
        {
            var items = new Dictionary<string, object>
            {
                { Names.Zone.GetSerialCode(1), "01612345678" },
                { Names.Zone.GetSerialCode(2), "00000000000" },
                { Names.Zone.GetLabel(1), "Door" },
                { Names.Diagnostics.PanelVersion, "1.10" },
                { Names.Diagnostics.GsmRSSI, 0 },
            };
            // The panel reports a signal level for every slot the overview draws.
            for (int i = 1; i <= 32; i++) items[Names.Diagnostics.GetZoneRSSI(i)] = 0;
            for (int i = 1; i <= 8; i++) items[Names.Diagnostics.GetKeyFOBRSSI(i)] = 0;
            for (int i = 1; i <= 4; i++) items[Names.Diagnostics.GetRepeaterRSSI(i)] = 0;
            for (int i = 1; i <= 3; i++)
            {
                items[Names.Diagnostics.GetKeyPadRSSI(i)] = 0;
                items[Names.Diagnostics.GetSirenRSSI(i)] = 0;
            }
            Device device;
            BankStorage bank = AgilityPanel.Bank(items, "<Zones>2</Zones><Sirens>0</Sirens><KeyFOBs>0</KeyFOBs><KeyPads>0</KeyPads><Repeaters>0</Repeaters>", out device);

            using (var window = new OverviewWindow())
            {
                RequestScreenPopupArgs popup = null;
                window.RequestScreenPopup += (sender, e) => popup = e;
                window.SetDevice(device);
                window.Show();
                window.Populate(bank, false, tagPopulationDispatch.Load);

                Control enrolled = AgilityPanel.Find<Control>(window, "panelDetector01").Controls[0];
                Assert.True(enrolled.Visible);
                Assert.False(AgilityPanel.Find<Control>(window, "panelDetector02").Controls[0].Visible);

                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(enrolled, new object[] { EventArgs.Empty });
                Assert.Equal(typeof(WiCommPro.DetectorsWindow).FullName, popup.ScreenTypeName);
                Assert.Equal(new[] { Names.Zone.GetLabel(1) }, popup.Parameters.VariantNames);

                Assert.Null(window.GetItems(tagOperationDirection.Receive));
            }
        }
    }
}
