using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProsysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;
using Names = ProsysPlus.VariantNames;

namespace Tests.ProsysPlusTests
{
    /// <summary>
    /// The system parameters screen: its partitions' grid, the maximum partitions box and its
    /// article. These make windows: run under xvfb-run.
    /// </summary>
    public class SystemParametersWindowTests
    {
        public SystemParametersWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // Receiving a panel whose partition quantity differs from the device's count: the grid
        // has one row per partition of the panel, so its cells can be edited.
        [Fact]
        public void PartitionRowsFollowTheReceivedPartitionQuantity()
        {
            Device device = ScreenTests.Shipped();
            var bank = new BankStorage(0, device, true);
            bank.SetValue(Names.System.PartitionQuantity, "16");
            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                window.Populate(bank, false, tagPopulationDispatch.Receive);

                var grid = (GLListView)window.Controls.Find("glacialListViewPartitions", true).Single();
                Assert.Equal(16, grid.Items.Count);
                Assert.Equal(16, device.Panel.Quantities.Partitions);
            }
        }

        // Offline, a box left below the raised minimum of 8 is clamped to 8, and the device's
        // partition count follows the clamped value.
        [Fact]
        public void OfflinePartitionCountFollowsTheClampedMaximumPartitions()
        {
            Device device = ScreenTests.Shipped();
            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                window.Populate(new BankStorage(0, device, true), false, tagPopulationDispatch.Load);
                var box = (RangedNumericUpDown)window.Controls.Find("rangedNumericUpDownlabelMaximumPartitions", true).Single();
                // An earlier, lower minimum let the box hold 4.
                var upDown = (NumericUpDown)box.Controls.Find("numericUpDown1", true).Single();
                upDown.Minimum = 1;

                upDown.Value = 4;

                Assert.Equal(8, box.Value);
                Assert.Equal(8, device.Panel.Quantities.Partitions);
            }
        }

        // The article (print, export) gives every field of a group its own number.
        [Fact]
        public void ArticleHoldsEveryFieldUnderItsOwnNumber()
        {
            Device device = ScreenTests.Shipped();
            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                window.Populate(new BankStorage(0, device, true), false, tagPopulationDispatch.Load);

                var names = window.GetScreenArticle().Groups.SelectMany(g => g.Items).OfType<Filed>().Select(f => f.VariantName).ToList();

                foreach (var name in new[]
                {
                    Names.System.MainZoneTeolResistor, Names.System.Language, Names.System.InActiveTimer, Names.System.TXSupervision,
                    Names.System.ServiceTime, Names.System.FMEnable, Names.Cloud.GetCloudEnable, Names.System.SpeakerAlarmVolume,
                })
                {
                    Assert.Contains(name, names);
                }
            }
        }
    }
}
