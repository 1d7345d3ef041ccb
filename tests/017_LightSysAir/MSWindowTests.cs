using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LightSysAir;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using GlacialComponents.Controls.GLVCommon;
using GlacialComponents.Controls.GlacialListView;
using Xunit;
using Names = LightSysAir.VariantNames;

namespace Tests.LightSysAirTests
{
    /// <summary>
    /// The monitoring-station screen: the station grid filled from the bank and edited in its cells, and a change of the
    /// report format resetting the report codes on the panel.
    /// </summary>
    public class MSWindowTests
    {
        public MSWindowTests()
        {
            Panel.UseTestLog();
        }

        private static Device NewDevice()
        {
            return Panel.Device(8, 2, 2);
        }

        // Station 1 reports by voice (channel 0) with backup 1, station 2 by IP (channel 1) with backup 1.
        private static BankStorage NewBank(Device device)
        {
            var values = new List<object> { Names.MS.CommunicationFormat, 0 };
            for (int station = 1; station <= 3; station++)
            {
                values.AddRange(new object[]
                {
                    Names.MS.GetChannel(station), station == 2 ? 1 : 0, Names.MS.GetBackup(station), 1,
                    Names.MS.GetPhone(station), "035551234", Names.MS.GetIPAddress(station), "10.0.0.1",
                    Names.MS.GetIPPort(station), 5000
                });
            }
            return Panel.Bank(device, values.ToArray());
        }

        [Fact]
        public void AVoiceStationCannotBackUpOnVoiceOrIp()
        {
            Device device = NewDevice();
            using (var window = new MSWindow())
            {
                window.SetDevice(device);
                window.Populate(NewBank(device), false, tagPopulationDispatch.Load);

                List<VariantItem> items = window.GetItems(tagOperationDirection.Send);
                Assert.Equal(2, items.First(i => i.VariantName == Names.MS.GetBackup(1)).Value);
                Assert.Equal(1, items.First(i => i.VariantName == Names.MS.GetBackup(2)).Value);
            }
        }

        // A double click opens the phone cell's text box; Enter writes the typed number back to the panel item.
        [Fact]
        public void APhoneTypedIntoTheStationGridIsSent()
        {
            Device device = NewDevice();
            using (var window = new MSWindow())
            {
                window.SetDevice(device);
                window.Populate(NewBank(device), false, tagPopulationDispatch.Load);
                window.Show();
                var grid = (GlacialListView)window.Controls.Find("glacialListViewMonitoringStation", true).Single();
                System.Drawing.Rectangle cell = grid.GetSubItemRect(3, grid.Items[1]);

                Raise(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 2, cell.Y + 2, 0));
                GTextBox editor = grid.Controls.OfType<GTextBox>().Single();
                editor.Text = "0355";
                Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));

                Assert.Equal("0355", grid.Items[1].SubItems[3].Text);
                Assert.Equal("0355", window.GetItems(tagOperationDirection.Send).First(i => i.VariantName == Names.MS.GetPhone(2)).Value);
            }
        }

        // Send all asks each screen for its items: this screen's copies of the labels and names edited on the
        // system parameters and other screens must not go with its own (accounts, phones), or they overwrite them.
        [Fact]
        public void TheStationScreenSendsItsOwnItemsWithoutTheOtherScreensLabels()
        {
            Device device = NewDevice();
            using (var window = new MSWindow())
            {
                window.SetDevice(device);
                window.Populate(NewBank(device), false, tagPopulationDispatch.Load);

                List<string> sent = window.GetItems(tagOperationDirection.Send).Select(i => i.VariantName).ToList();
                Assert.Contains(Names.MS.GetAccountNumber(1), sent);
                Assert.Contains(Names.MS.GetPhone(1), sent);
                Assert.DoesNotContain(Names.Partition.GetLabel(1), sent);
                Assert.DoesNotContain(Names.Zone.GetLabel(1), sent);
                Assert.DoesNotContain(Names.Codes.GetFullName(1), sent);
            }
        }

        // The screen's description (printing, export) keeps the alarm restore setting beside the stations' keys.
        [Fact]
        public void TheScreenDescriptionKeepsAlarmRestoreAndTheFirstEncryptionKey()
        {
            // The accounts part of the description reads the partitions' labels as the defaults give them.
            Device device = Panel.Shipped();
            using (var window = new MSWindow())
            {
                window.SetDevice(device);
                window.Populate(NewBank(device), false, tagPopulationDispatch.Load);

                List<string> fields = window.GetScreenArticle().Groups.SelectMany(g => g.Items)
                    .OfType<TeldaNix.Configuration.Forms.Article.Filed>().Select(f => f.VariantName).ToList();
                Assert.Contains(Names.MS.AlarmRestore, fields);
                Assert.Contains(Names.MS.EncryptionKey(1), fields);
            }
        }

        private static void Raise(Control control, string method, System.EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        [Fact]
        public void ChangingTheReportFormatSendsTheReportCodesDefaults()
        {
            Device device = NewDevice();
            var bundles = new List<Bundle>();
            using (var window = new MSWindow())
            {
                window.RequestTransfer += (sender, e) => bundles.Add(e.Bundle);
                window.SetDevice(device);
                window.Populate(NewBank(device), false, tagPopulationDispatch.Load);
                Assert.Empty(bundles);

                var format = (ComboBox)window.Controls.Find("comboBoxCommunicationFormat", true).Single();
                format.SelectedIndex = 1;

                Bundle bundle = bundles.Single();
                Assert.Equal(tagOperationDirection.Send, bundle.Direction);
                Assert.NotNull(bundle.GetItem(Names.ReportCodes.Get_Detectors_AlarmEvent(2)));
                Assert.NotNull(bundle.GetItem(Names.ReportCodes.GetRepeaterEventCodeTamper()));
                Assert.Equal(1, window.GetItems(tagOperationDirection.ScreenLocalItems).Single().Value);
            }
        }
    }
}
