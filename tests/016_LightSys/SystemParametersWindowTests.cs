using System;
using System.Linq;
using LightSys;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.LightSysTests
{
    /// <summary>
    /// The system parameters screen: the printed article holds every field the panel version has,
    /// and a partition label pushed by the panel shows in its own row.
    /// </summary>
    [Collection("LightSys screens")]
    public class SystemParametersWindowTests
    {
        public SystemParametersWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        [Fact]
        public void TheArticleKeepsTheFieldsBeforeTheVersionedOnes()
        {
            Device device = LightSysAirTests.Panel.Shipped("LightSys");
            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                window.SetDeviceVersion(99m);
                window.Populate(new BankStorage(0, device, true), false, tagPopulationDispatch.Load);

                var names = window.GetScreenArticle().Groups.SelectMany(group => group.Items.OfType<Filed>()).Select(field => field.VariantName).ToList();

                Assert.Contains(LightSys.VariantNames.System.InActiveTimer, names);
                Assert.Contains(LightSys.VariantNames.System.TXSupervision, names);
                Assert.Contains(LightSys.VariantNames.System.FMEnable, names);
                Assert.Contains(LightSys.VariantNames.Cloud.GetCloudEnable, names);
            }
        }

        // Post finds the cell by the lead, row and column it was linked with and updates that row.
        [Fact]
        public void APostedPartitionLabelShowsInItsOwnRow()
        {
            Device device = LightSysAirTests.Panel.Shipped("LightSys");
            using (var window = new SystemParametersWindow())
            {
                window.SetDevice(device);
                window.Populate(new BankStorage(0, device, true), false, tagPopulationDispatch.Load);

                window.Post(new VariantItem(LightSys.VariantNames.Partition.GetLabel(2), "Garage", true));

                var grid = (GLListView)window.Controls.Find("glacialListViewPartitions", true).Single();
                Assert.Equal("Garage", grid.Items[1].SubItems[1].Text);
            }
        }
    }
}
