using System;
using System.IO;
using System.Linq;
using ProsysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Controls;
using Xunit;

namespace Tests.ProsysPlusTests
{
    /// <summary>
    /// The sequential confirmation dialog lists the zones of its range. It makes windows: run
    /// under xvfb-run.
    /// </summary>
    public class SequentialConfirmationWindowTests
    {
        public SequentialConfirmationWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        // The parent populates again (e.g. after a receive): each zone of the range is listed once.
        [Fact]
        public void ZonesAreListedOnceWhenTheParentPopulatesAgain()
        {
            Device device = ScreenTests.Shipped();
            var bank = new BankStorage(0, device, true);
            using (var parent = new MSWindow())
            using (var window = new SequentialConfirmationWindow(parent, 8, 16))
            {
                window.SetDevice(device);
                window.Populate(bank);
                window.Populate(bank);

                var grid = (GLListView)window.Controls.Find("glacialListViewZones", true).Single();
                Assert.Equal(8, grid.Items.Count);
            }
        }
    }
}
