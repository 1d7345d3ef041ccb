using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DatabaseInterface;
using NUD;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	// Application > Convert to LightSys Plus on a LightSys client of the shipped definitions, on a
	// database in a temporary folder made by SystemOrganizer's own initialise; run under xvfb-run.
	[Collection("Stored database configuration")]
	public class ConvertClientJobTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly string _configuration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionDatabseConfiguration.FileName);
		private readonly string _shipped;
		private readonly Timer _answer = new Timer { Interval = 100 };

		public ConvertClientJobTests()
		{
			if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
			{
				AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
			}
			AppDomain.CurrentDomain.SetData("APPLICATION_POINT", AppPointTag.Ralnotix);
			typeof(NUD.Program).GetField("_RalnotixLoggingClass", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, AppDomain.CurrentDomain.GetData("LOG4NET"));
			Directory.CreateDirectory(_folder);
			_shipped = File.ReadAllText(_configuration);
			var configuration = ConnectionDatabseConfiguration.Read();
			configuration.SqlCompactEditionConnectionString = "Data Source=" + Path.Combine(_folder, "ConfigurationSoftware.sdf") + ";Max Database Size=4090;Max Buffer Size=1024";
			configuration.Save();
			using (var setup = new SystemOrganizer.UI("[SYSTEM]", DatabaseEngineProvider.GetDatabaseEngineInstance(TagDatabaseEngaineType.SqlCompactEdition), TagDatabaseEngaineType.SqlCompactEdition, "TESTS.LOG"))
			{
				Call(setup, "buttonInitializeDatabase_Click", null, EventArgs.Empty);
			}
			DatabaseEngineProvider.UserInstance.Add(1, "installer", "secret", "Installer", string.Empty, false);
		}

		public void Dispose()
		{
			_answer.Dispose();
			File.WriteAllText(_configuration, _shipped);
			Directory.Delete(_folder, true);
		}

		private static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}

		[Fact]
		public void ALightSysClientConvertedIsStoredAsALightSysPlusClientWithTheTypedNameAndItsValues()
		{
			string devices = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder);
			var clientData = new Dictionary<string, ClientData>();
			DeviceManager loaded = NUD.Program.LoadDevices(devices, clientData);
			var client = new ClientItem { Name = "Lite Delta", CustomerId = "EN", DeviceSignature = TagSignature.RP432.ToString(), Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			client.Id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			var bank = new BankStorage(client.Id, loaded.GetDevice(client.DeviceSignature).Device, true);
			bank.SetValue("ZLBL1", "Kitchen");
			Assert.True(bank.Save(client.Id, new List<VariantItem> { bank.GetItem("ZLBL1") }, null));

			// The convert window gets the new name and Convert; the notes window and the messages are closed.
			_answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f =>
			{
				if (f is ConvertClientTypeMessagesWindow && (bool)f.GetType().GetField("_selectBusIdGui", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f))
				{
					f.Controls.Find("textBoxClientName", true).Single().Text = "Lite Delta Plus";
					Call(f, "buttonConvert_Click", null, EventArgs.Empty);
				}
				else if (f is ConvertClientTypeMessagesWindow || f is ExMessageBox || f is CCSMessagesWindow)
				{
					f.Close();
				}
			});
			_answer.Start();
			using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), loaded, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = clientData })
			{
				ui.Show();
				ui.LoadClient(client, client.Id);
				Call(ui, "convertToLightSysPlusToolStripMenuItem_Click", null, EventArgs.Empty);
			}

			var stored = DatabaseEngineProvider.ClientInstance.Enumeration().Single(c => c.Id != client.Id);
			Assert.Equal("Lite Delta Plus", stored.Name);
			Assert.Equal(TagSignature.RP432MP.ToString(), stored.DeviceSignature);
			var converted = new BankStorage();
			Assert.True(converted.Load(stored.Id, loaded.GetDevice(stored.DeviceSignature).Device));
			Assert.Equal("Kitchen", converted.GetValue("ZLBL1"));
		}

		// With unsaved changes in the open client, Cancel to the save question stops the convert: no
		// new client is stored.
		[Fact]
		public void CancelToTheSaveQuestionStoresNoConvertedClient()
		{
			var clientData = new Dictionary<string, ClientData>();
			DeviceManager loaded = NUD.Program.LoadDevices(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder), clientData);
			var client = new ClientItem { Name = "Lite Delta", CustomerId = "EN", DeviceSignature = TagSignature.RP432.ToString(), Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			client.Id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			_answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f =>
			{
				if (f is ConvertClientTypeMessagesWindow && (bool)f.GetType().GetField("_selectBusIdGui", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f))
				{
					f.Controls.Find("textBoxClientName", true).Single().Text = "Lite Delta Plus";
					Call(f, "buttonConvert_Click", null, EventArgs.Empty);
				}
				else if (f is ExMessageBox && ((Button)typeof(ExMessageBox).GetField("buttonCancel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Visible)
				{
					Call(f, "button_Click", typeof(ExMessageBox).GetField("buttonCancel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f), EventArgs.Empty);
				}
				else if (f is ConvertClientTypeMessagesWindow || f is ExMessageBox || f is CCSMessagesWindow)
				{
					f.Close();
				}
			});
			_answer.Start();
			using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), loaded, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = clientData })
			{
				ui.Show();
				ui.LoadClient(client, client.Id);
				ui.NeedSave = true;
				Call(ui, "convertToLightSysPlusToolStripMenuItem_Click", null, EventArgs.Empty);
			}

			Assert.Single(DatabaseEngineProvider.ClientInstance.Enumeration());
		}

		// The database refuses the converted client's values (a second row for a name): the convert says
		// the save failed, not that the panel was converted.
		[Fact]
		public void AConvertedClientWhoseValuesAreNotSavedIsReportedAsASaveFailure()
		{
			var clientData = new Dictionary<string, ClientData>();
			DeviceManager loaded = NUD.Program.LoadDevices(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder), clientData);
			var client = new ClientItem { Name = "Lite Delta", CustomerId = "EN", DeviceSignature = TagSignature.RP432.ToString(), Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			client.Id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			var bank = new BankStorage(client.Id, loaded.GetDevice(client.DeviceSignature).Device, true);
			bank.SetValue("ZLBL1", "Kitchen");
			Assert.True(bank.Save(client.Id, new List<VariantItem> { bank.GetItem("ZLBL1") }, null));
			using (var connection = new System.Data.SqlServerCe.SqlCeConnection(ConnectionDatabseConfiguration.Read().SqlCompactEditionConnectionString))
			using (var command = new System.Data.SqlServerCe.SqlCeCommand("CREATE UNIQUE INDEX [OneRowPerName] ON [ut_Bank] ([VariantName])", connection))
			{
				connection.Open();
				command.ExecuteNonQuery();
			}
			var messages = new List<string>();
			_answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f =>
			{
				if (f is ConvertClientTypeMessagesWindow && (bool)f.GetType().GetField("_selectBusIdGui", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f))
				{
					f.Controls.Find("textBoxClientName", true).Single().Text = "Lite Delta Plus";
					Call(f, "buttonConvert_Click", null, EventArgs.Empty);
				}
				else if (f is ConvertClientTypeMessagesWindow || f is ExMessageBox || f is CCSMessagesWindow)
				{
					messages.AddRange(f.Controls.Find("labelText", true).Select(c => c.Text));
					f.Close();
				}
			});
			_answer.Start();
			using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), loaded, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = clientData })
			{
				ui.Show();
				ui.LoadClient(client, client.Id);
				Call(ui, "convertToLightSysPlusToolStripMenuItem_Click", null, EventArgs.Empty);
			}

			Assert.Contains(NUD.Properties.Resources.SAVE_FAILED_TEXT, messages);
			Assert.DoesNotContain(string.Format(NUD.Properties.Resources.CONVERT_PANEL_SUCCESS_TEXT, "Lite Delta Plus"), messages);
		}

		// The converted client, connected to the stand-in, reads the panel's trace modules in Tools > Traces
		// (its trace count is LightSys Plus's, 3, not LightSys's empty one).
		[Fact]
		public void AConvertedClientsTracesListThePanelsModules()
		{
			string devices = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder);
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			var panel = Process.Start(new ProcessStartInfo("mono", string.Format("PanelStandIn.exe {0} \"{1}\"", port, Path.Combine(devices, "LightSysPlus.xml")))
			{
				WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true,
			});
			try
			{
				Assert.StartsWith("listening", panel.StandardOutput.ReadLine());
				panel.StandardInput.WriteLine("TRACEQTY=2");
				var clientData = new Dictionary<string, ClientData>();
				DeviceManager loaded = NUD.Program.LoadDevices(devices, clientData);
				var client = new ClientItem { Name = "L One", CustomerId = "EN", DeviceSignature = TagSignature.RP432.ToString(), Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
				client.Parameters.TCPIPHost = "127.0.0.1";
				client.Parameters.TCPIPPort = port;
				client.Id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
					client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
				_answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f =>
				{
					if (f is ConvertClientTypeMessagesWindow && (bool)f.GetType().GetField("_selectBusIdGui", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f))
					{
						f.Controls.Find("textBoxClientName", true).Single().Text = "L Plus";
						Call(f, "buttonConvert_Click", null, EventArgs.Empty);
					}
					else if (f is ExMessageBox)
					{
						// Yes: the converted client is opened.
						Button yes = (Button)typeof(ExMessageBox).GetField("buttonYes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
						Button ok = (Button)typeof(ExMessageBox).GetField("buttonOKOnly", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
						f.GetType().GetMethod("button_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { yes.Visible ? yes : ok, EventArgs.Empty });
					}
					else if (f is ConvertClientTypeMessagesWindow || f is CCSMessagesWindow)
					{
						f.Close();
					}
				});
				_answer.Start();
				// The convert opens the client it stores (Yes to its question).
				using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), loaded, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = clientData })
				{
					ui.Show();
					ui.LoadClient(client, client.Id);
					Call(ui, "convertToLightSysPlusToolStripMenuItem_Click", null, EventArgs.Empty);
					Call(ui, "EngineCommunicationToggling");
					Assert.True(ui._tree_nav.Online, "not connected");
					using (var window = new TracesWindow(ui, ui.GetDevice(), null))
					{
						window.Show();
						var traces = (TreeView)typeof(TracesWindow).GetField("treeViewTraces", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
						for (int i = 0; i < 300 && traces.Nodes.Count < 2; i++)
						{
							Application.DoEvents();
							Thread.Sleep(50);
						}
						Assert.Equal(new[] { "Module 1", "Module 2" }, traces.Nodes.Cast<TreeNode>().Select(node => node.Text));
					}
				}
			}
			finally
			{
				panel.Kill();
				panel.Dispose();
			}
		}
	}
}
