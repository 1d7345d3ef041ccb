using System;
using System.IO;
using System.Linq;
using NUD;
using Tests.LightSysTests;
using Xunit;

namespace Tests.AgilityTests
{
    /// <summary>
    /// An Agility client of the shipped definition (Devices/Agility.xml beside the program), created
    /// and loaded through NUD's own path on a database in a temporary folder: every screen of its
    /// tree is made and populated from the new client's bank.
    /// </summary>
    [Collection("Stored database configuration")]
    public class DefinitionTests : ClientOfDefinition
    {
        [Fact]
        public void AnAgilityClientOpensWithEveryScreenOfItsTree()
        {
            // The shipped Agility files alone, as the build places them in the devices folder.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Program.DevicesFolder);
            string folder = Path.Combine(_folder, Program.DevicesFolder);
            Directory.CreateDirectory(Path.Combine(folder, "Agility"));
            File.Copy(Path.Combine(shipped, "Agility.xml"), Path.Combine(folder, "Agility.xml"));
            foreach (string file in Directory.GetFiles(Path.Combine(shipped, "Agility")))
            {
                File.Copy(file, Path.Combine(folder, "Agility", Path.GetFileName(file)));
            }
            WithNewClient(folder, "Agility client", "RW132", (ui, client, id, device, clientData) =>
            {
                ui.LoadClient(client, id);

                var screens = ScreensOfTree(ui);
                Assert.Equal(device.Screens.Select(s => s.ScreenTypeName).OrderBy(n => n), screens.Values.Select(s => s.GetType().FullName).OrderBy(n => n));
                Assert.Same(clientData["Agility"], ui.ClientData);
            });
        }
    }
}
