using System;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using WiCommPro;
using Xunit;

namespace Tests.WiCommProTests
{
    /// <summary>
    /// Saving a screen: NUD asks each screen for its items under the Bank direction and adds them
    /// to the client's bank, so no screen may answer that with nothing.
    /// </summary>
    public class SaveScreenTests
    {
        [Fact]
        public void ScreensHandTheirItemsToTheBankOnSave()
        {
            PanelData.UseTestLog();
            foreach (Type type in new[] { typeof(GSMWindow), typeof(EventLogWindow), typeof(IPWindow), typeof(SystemParametersWindow), typeof(MSWindow), typeof(UDWindow), typeof(FMWindow) })
            {
                using (var window = (System.Windows.Forms.Form)Activator.CreateInstance(type))
                {
                    Assert.True(((IScreen)window).GetItems(tagOperationDirection.Bank) != null, type.Name);
                }
            }
        }
    }
}
