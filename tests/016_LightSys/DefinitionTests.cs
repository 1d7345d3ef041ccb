using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DatabaseInterface;
using NUD;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;

namespace Tests.LightSysTests
{
    /// <summary>
    /// A client of a shipped definition (Devices/&lt;Key&gt;.xml beside the program), created and loaded
    /// through NUD's own path on a database in a temporary folder: every screen of its tree is made
    /// and populated from the new client's bank, its values passing the screen's own checks. Run under xvfb-run.
    /// </summary>
    public abstract class ClientOfDefinition : IDisposable
    {
        protected readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string _configuration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionDatabseConfiguration.FileName);
        private readonly string _shipped;
        private readonly Timer _confirm = new Timer { Interval = 50 };

        protected ClientOfDefinition()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
            AppDomain.CurrentDomain.SetData("APPLICATION_POINT", AppPointTag.Ralnotix);
            Directory.CreateDirectory(_folder);
            _shipped = File.ReadAllText(_configuration);
            var configuration = ConnectionDatabseConfiguration.Read();
            configuration.SqlCompactEditionConnectionString = "Data Source=" + Path.Combine(_folder, "ConfigurationSoftware.sdf") + ";Max Database Size=4090;Max Buffer Size=1024";
            configuration.Save();
            _confirm.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f is ExMessageBox || f is SystemOrganizer.UserChooseWindow).ToList().ForEach(f => f.Close());
            _confirm.Start();
            using (var setup = new SystemOrganizer.UI("[SYSTEM]", DatabaseEngineProvider.GetDatabaseEngineInstance(TagDatabaseEngaineType.SqlCompactEdition), TagDatabaseEngaineType.SqlCompactEdition, "TESTS.LOG"))
            {
                setup.GetType().GetMethod("buttonInitializeDatabase_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(setup, new object[] { null, EventArgs.Empty });
            }
            DatabaseEngineProvider.UserInstance.Add(1, "installer", "secret", "Installer", string.Empty, false);
        }

        public void Dispose()
        {
            _confirm.Dispose();
            File.WriteAllText(_configuration, _shipped);
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// A new client of the signature added to the database, and NUD's UI on the devices loaded from
        /// the folder with the client data read beside them: the test loads the client in the UI.
        /// </summary>
        protected static void WithNewClient(string folder, string name, string signature, Action<UI, ClientItem, int, Device, Dictionary<string, ClientData>> test)
        {
            // Main gives the start its logger before it loads the devices.
            typeof(Program).GetField("_RalnotixLoggingClass", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, AppDomain.CurrentDomain.GetData("LOG4NET"));
            var clientData = new Dictionary<string, ClientData>();
            DeviceManager devices = Program.LoadDevices(folder, clientData);
            Device device = devices.GetDevice(signature).Device;

            var client = new ClientItem { Name = name, DeviceSignature = signature, Connectivity = tagConnectionType.Direct };
            int id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                DateTime.Now, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
            using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), devices, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")))
            {
                ui.dicClientData = clientData;
                test(ui, client, id, device, clientData);
            }
        }

        /// <summary>
        /// The screens the tree of the UI's loaded client made.
        /// </summary>
        protected static Dictionary<TeldaNix.Configuration.Data.Device.Screen, IScreen> ScreensOfTree(UI ui)
        {
            return (Dictionary<TeldaNix.Configuration.Data.Device.Screen, IScreen>)typeof(ClientTreeNavigation).GetField("_screens_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui._tree_nav);
        }

        protected static void LoadsAClientWithEveryScreen(string key, string signature)
        {
            WithNewClient(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"), key + " client", signature, (ui, client, id, device, clientData) =>
            {
                Assert.True(clientData.ContainsKey(key));
                ui.StartLoadClient(client, id);

                var screens = ScreensOfTree(ui);
                Assert.Equal(device.Screens.Select(s => s.ScreenTypeName).OrderBy(n => n), screens.Values.Select(s => s.GetType().FullName).OrderBy(n => n));
                // A screen whose values fail its own checks keeps the user on it.
                Assert.All(screens.Values, screen => Assert.True(screen.IsValidate(), screen.GetType().FullName));
            });
        }
    }

    [Collection("Stored database configuration")]
    public class DefinitionTests : ClientOfDefinition
    {
        [Fact]
        public void ALightSysClientOpensWithEveryScreenOfItsTree()
        {
            LoadsAClientWithEveryScreen("LightSys", "RP432");
        }
    }
}
