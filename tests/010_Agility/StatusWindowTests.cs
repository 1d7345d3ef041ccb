using System.Linq;
using System.Windows.Forms;
using Agility;
using TeldaNix.Configuration.Data;
using Xunit;

namespace Tests.AgilityTests
{
    /// <summary>
    /// The status screen's populate. Makes a window: run under xvfb-run.
    /// </summary>
    public class StatusWindowTests
    {
        public StatusWindowTests()
        {
            AgilityPanel.SetUp();
        }

        [Fact]
        public void AReadOnlyPopulateLeavesTheLayoutRunning()
        {
            using (var window = new StatusWindow())
            {
                window.Editable = false;
                window.Populate(new BankStorage());

                Label label = window.Controls.Find("labelDeviceClock", true).Cast<Label>().Single();
                bool laidOut = false;
                label.Layout += (sender, e) => laidOut = true;
                label.PerformLayout();
                Assert.True(laidOut);
            }
        }
    }
}
