using System;
using System.IO;
using System.Linq;
using TeldaNix.Configuration.Common;
using Xunit;

namespace Tests.LightSysPlusTests
{
    /// <summary>
    /// A LightSys Plus client of the shipped definition, created and loaded through NUD's own path:
    /// every screen of its tree is made and populated, and populates again from the client's bank
    /// as NUD does when the screen is selected in the tree. Run under xvfb-run.
    /// </summary>
    [Collection("Stored database configuration")]
    public class ClientLoadTests : Tests.LightSysTests.ClientOfDefinition
    {
        [Fact]
        public void ALightSysPlusClientOpensWithEveryScreenOfItsTree()
        {
            WithNewClient(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"), "LightSys Plus client", "RP432MP", (ui, client, id, device, clientData) =>
            {
                Assert.True(clientData.ContainsKey("LightSysPlus"));
                ui.StartLoadClient(client, id);

                var screens = ScreensOfTree(ui);
                Assert.Equal(device.Screens.Select(s => s.ScreenTypeName).OrderBy(n => n), screens.Values.Select(s => s.GetType().FullName).OrderBy(n => n));

                // Selecting a screen populates it (and the popups it feeds) from the bank again.
                foreach (IScreen screen in screens.Values)
                {
                    ui.PopulateScreenOriginBank(screen);
                }
            });
        }
    }
}
