using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DatabaseInterface;
using NUD;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Connectivity;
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
            var clientData = new Dictionary<string, ClientData>();
            DeviceManager devices = Program.LoadDevices(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"), clientData);
            Device device = devices.GetDevice("RP432MP").Device;
            Assert.True(clientData.ContainsKey("LightSysPlus"));

            var client = new ClientItem { Name = "LightSys Plus client", DeviceSignature = "RP432MP", Connectivity = tagConnectionType.Direct };
            int id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                DateTime.Now, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
            using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), devices, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")))
            {
                ui.dicClientData = clientData;
                ui.StartLoadClient(client, id);

                var screens = (Dictionary<TeldaNix.Configuration.Data.Device.Screen, IScreen>)typeof(ClientTreeNavigation).GetField("_screens_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui._tree_nav);
                Assert.Equal(device.Screens.Select(s => s.ScreenTypeName).OrderBy(n => n), screens.Values.Select(s => s.GetType().FullName).OrderBy(n => n));

                // Selecting a screen populates it (and the popups it feeds) from the bank again.
                foreach (IScreen screen in screens.Values)
                {
                    ui.PopulateScreenOriginBank(screen);
                }
            }
        }
    }
}
