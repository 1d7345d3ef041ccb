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

namespace Tests.WiCommProTests
{
	/// <summary>
	/// A client of a shipped definition (Devices/<Key>.xml beside the program), created and loaded
	/// through NUD's own path on a database in a temporary folder: every screen of its tree is made
	/// and populated from the new client's bank.
	/// </summary>
	public abstract class ClientLoad : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly string _configuration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionDatabseConfiguration.FileName);
		private readonly string _shipped;
		private readonly Timer _confirm = new Timer { Interval = 50 };

		protected ClientLoad()
		{
			PanelData.UseTestLog();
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

		protected static void LoadsAClientWithEveryScreen(string key, string signature)
		{
			// Main gives the start its logger before it loads the devices.
			typeof(Program).GetField("_RalnotixLoggingClass", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, AppDomain.CurrentDomain.GetData("LOG4NET"));
			var clientData = new Dictionary<string, ClientData>();
			DeviceManager devices = Program.LoadDevices(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"), clientData);
			Device device = devices.GetDevice(signature).Device;

			var client = new ClientItem { Name = key + " client", DeviceSignature = signature, Connectivity = tagConnectionType.Direct };
			int id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				DateTime.Now, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), devices, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")))
			{
				ui.dicClientData = clientData;
				ui.StartLoadClient(client, id);

				object navigation = typeof(UI).GetField("_tree_nav", BindingFlags.Instance | BindingFlags.Public).GetValue(ui);
				var screens = (Dictionary<TeldaNix.Configuration.Data.Device.Screen, IScreen>)navigation.GetType().GetField("_screens_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(navigation);
				Assert.Equal(device.Screens.Select(s => s.ScreenTypeName).OrderBy(n => n), screens.Values.Select(s => s.GetType().FullName).OrderBy(n => n));
				Assert.Same(clientData[key], ui.ClientData);
				// As selecting each screen in the tree populates it again from the client's bank.
				foreach (IScreen screen in screens.Values)
				{
					ui.PopulateScreenOriginBank(screen);
				}
			}
		}
	}

	[Collection("Stored database configuration")]
	public class DefinitionTests : ClientLoad
	{
		[Fact]
		public void AWiCommProClientOpensWithEveryScreenOfItsTree()
		{
			LoadsAClientWithEveryScreen("WiCommPro", "RW332");
		}
	}
}
