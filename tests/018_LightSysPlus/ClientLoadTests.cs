using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUD;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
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

        // Send all to a panel on firmware below 2.0 with a PSTN data modem allocated: the messages
        // window lists the modem as not supported.
        [Fact]
        public void SendingAllToAnOldLightSysPlusWithAPstnModemListsTheModemAsNotSupported()
        {
            WithNewClient(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"), "LightSys Plus client", "RP432MP", (ui, client, id, device, clientData) =>
            {
                ui.StartLoadClient(client, id);
                ui._bank.SetValue(CommandsText.DataModemAllocation, "PSTN,NONE,1,0");
                var listed = new List<string>();
                using (var close = new Timer { Interval = 50 })
                {
                    close.Tick += (sender, e) => Application.OpenForms.OfType<ConvertClientTypeMessagesWindow>().ToList().ForEach(window =>
                    {
                        listed.AddRange(((List<ConvertClientType.ConvertPanelError>)typeof(ConvertClientTypeMessagesWindow).GetField("_convertPanelError", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window)).Select(error => error.CommandName));
                        window.Close();
                    });
                    close.Start();
                    typeof(UI).GetMethod("CheckLightsysPlusSupportDevices", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { true });
                }

                Assert.Equal(new[] { CommandsText.DataModemAllocation }, listed);
            });
        }
    }
}
