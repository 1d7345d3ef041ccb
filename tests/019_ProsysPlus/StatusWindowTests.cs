using System;
using System.Linq;
using System.Windows.Forms;
using ProsysPlus;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data;
using Xunit;

namespace Tests.ProsysPlusTests
{
    /// <summary>
    /// The status screen's populate. Makes a window: run under xvfb-run.
    /// </summary>
    public class StatusWindowTests
    {
        public StatusWindowTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
        }

        [Fact]
        public void AReadOnlyPopulateLeavesTheLayoutRunning()
        {
            var device = ScreenTests.Shipped();
            using (var window = new StatusWindow())
            {
                window.SetDevice(device);
                window.Editable = false;
                window.Populate(new BankStorage(0, device, true));

                Label label = window.Controls.Find("labelDeviceClock", true).Cast<Label>().Single();
                bool laidOut = false;
                label.Layout += (sender, e) => laidOut = true;
                label.PerformLayout();
                Assert.True(laidOut);
            }
        }
    }
}
