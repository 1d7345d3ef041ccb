using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using WiCommPro;
using Xunit;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// The status screen's populate: a read-only screen still finishes it, and the bundle overload
    /// with a save flag returns. Makes a window: run under xvfb-run.
    /// </summary>
    public class StatusWindowTests
    {
        [Fact]
        public void AReadOnlyPopulateFinishesAndABundlePopulateReturns()
        {
            PanelData.UseTestLog();
            using (var window = new StatusWindow())
            {
                window.Populate((Bundle)null, true);

                bool finished = false;
                window.PopulateFinished += (sender, e) => finished = true;
                window.Editable = false;
                window.Populate(new BankStorage());
                Assert.True(finished);
            }
        }
    }
}
