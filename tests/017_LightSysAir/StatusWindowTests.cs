using System.Linq;
using System.Windows.Forms;
using LightSysAir;
using TeldaNix.Configuration.Data;
using Xunit;

namespace Tests.LightSysAirTests
{
    /// <summary>
    /// The status screen's populate. Makes a window: run under xvfb-run.
    /// </summary>
    public class StatusWindowTests
    {
        public StatusWindowTests()
        {
            Panel.UseTestLog();
        }

        [Fact]
        public void AReadOnlyPopulateLeavesTheLayoutRunning()
        {
            var device = Panel.Shipped();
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
