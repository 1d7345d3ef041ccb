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
using NUD.IXNEZO;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	// NUD's trace window, display monitor and IXNEZO window (Tools > IXNEZO) with a LightSys Air
	// client of the shipped definition connected over TCP/IP to the panel stand-in on a free loopback
	// port, on a database in a temporary folder made by SystemOrganizer's own initialise. Run under
	// xvfb-run.
	[Collection("Stored database configuration")]
	public class TraceJobTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly string _configuration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionDatabseConfiguration.FileName);
		private readonly string _shipped;
		private readonly Timer _answer = new Timer { Interval = 100 };
		private readonly List<string> _panelLines = new List<string>();
		private readonly Process _panel;
		private readonly UI _ui;

		public TraceJobTests()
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
			// Message boxes are answered OK; the CCS notice shown after the load is closed.
			_answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f is ExMessageBox || f is CCSMessagesWindow).ToList().ForEach(f => f.Close());
			_answer.Start();

			string devices = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder);
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			_panel = Process.Start(new ProcessStartInfo("mono", string.Format("PanelStandIn.exe {0} \"{1}\"", port, Path.Combine(devices, "LightSysAir.xml")))
			{
				WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
			});
			Assert.StartsWith("listening", _panel.StandardOutput.ReadLine());
			new Thread(() =>
			{
				string line;
				while ((line = _panel.StandardOutput.ReadLine()) != null)
				{
					lock (_panelLines) { _panelLines.Add(line); }
				}
			}) { IsBackground = true }.Start();

			var clientData = new Dictionary<string, TeldaNix.Configuration.Data.Device.ClientData>();
			DeviceManager loaded = NUD.Program.LoadDevices(devices, clientData);
			var client = new ClientItem { Name = "Shop", CustomerId = "EN", DeviceSignature = "LightSysAir", Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			client.Parameters.TCPIPHost = "127.0.0.1";
			client.Parameters.TCPIPPort = port;
			int id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			_ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), loaded, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = clientData };
			_ui.Show();
			_ui.LoadClient(client, id);
			Call(_ui, "EngineCommunicationToggling");
			Assert.True(_ui._tree_nav.Online, "not connected");
		}

		public void Dispose()
		{
			_answer.Dispose();
			_ui.Dispose();
			_panel.Kill();
			_panel.Dispose();
			File.WriteAllText(_configuration, _shipped);
			Directory.Delete(_folder, true);
		}

		private static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}

		private static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		// Keeps the window's messages flowing (the engine's replies come back through Invoke) until the condition holds.
		private static bool WaitFor(Func<bool> condition)
		{
			var time = Stopwatch.StartNew();
			while (!condition() && time.Elapsed.TotalSeconds < 30)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			return condition();
		}

		private bool PanelGot(string text)
		{
			lock (_panelLines) { return _panelLines.Any(line => line.StartsWith("<- ") && line.Contains(text)); }
		}

		[Fact]
		public void TheTraceWindowReadsTheTracesFromThePanelAndWritesAChangedOneBack()
		{
			// Opened right after the connect, before the first idle poll; the stand-in is held until the window is up, so the
			// panel answers after it, as a panel on a serial line does.
			Process.Start("kill", "-STOP " + _panel.Id).WaitForExit();
			using (var window = new TracesWindow(_ui, _ui.GetDevice(), null))
			{
				window.Show();
				Process.Start("kill", "-CONT " + _panel.Id).WaitForExit();
				TreeView traces = Field<TreeView>(window, "treeViewTraces");
				Assert.True(WaitFor(() => traces.Nodes.Count == 3), "no trace list");
				Assert.True(PanelGot("TRACE1?"));
				Assert.Equal(new[] { "Module 1", "Module 2", "Module 3" }, traces.Nodes.Cast<TreeNode>().Select(node => node.Text));
				// The panel's mask 1: the first level (info) on, the others off.
				Assert.Equal(new[] { true, false, false, false }, traces.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Checked));

				traces.Nodes[0].LastNode.Checked = true;
				Call(window, "buttonTreeViewSendTraceModule_Click", null, EventArgs.Empty);

				Assert.True(WaitFor(() => PanelGot("=9,Module 1")), "the changed trace was not written");
			}
		}

		// The panel's trace count read at connect holds no value: the trace window closes at once.
		[Fact]
		public void TheTraceWindowClosesWhenThePanelGaveNoTraceCount()
		{
			_ui._bank.GetItem(TeldaNix.Configuration.Data.Device.CommandsText.GetTraceQuantity).Value = null;
			using (var window = new TracesWindow(_ui, _ui.GetDevice(), null))
			{
				Assert.Equal(DialogResult.Cancel, window.DialogResult);
			}
		}

		[Fact]
		public void TheDisplayMonitorListsTheFramesGoingOutAndComingIn()
		{
			RichTextBox text = Field<RichTextBox>(Field<MonitorWindow>(_ui, "_monitor_win"), "_text");

			Assert.True(WaitFor(() => text.Text.Contains("[COMM] Panel -->")), "no frame from the panel");
			Assert.Contains("[COMM] Pc    -->", text.Text);
			Assert.Contains("PNLVER=LightSysAir", text.Text);
		}

		[Fact]
		public void TheIxnezoWindowListsWhatThePanelAnswers()
		{
			WaitFor(() => PanelGot("49SSTT"));
			Assert.True(_ui.IsIxnezoEnabled());
			// The panel's reading, changed on the stand-in (which pushes it to NUD, acknowledged 50ACK).
			_panel.StandardInput.WriteLine("LIGHTSNS=57");
			Assert.True(WaitFor(() => PanelGot("50ACK")));
			// The menu opens the window modally: a timer inside its loop takes the list once it is filled and closes it.
			string[] listed = null;
			var time = Stopwatch.StartNew();
			using (var watch = new Timer { Interval = 100 })
			{
				watch.Tick += (sender, e) =>
				{
					IXNEZOForm window = Application.OpenForms.OfType<IXNEZOForm>().FirstOrDefault();
					ListBox results = window == null ? null : Field<ListBox>(window, "_results");
					if (results != null && (results.Items.Count > 0 || time.Elapsed.TotalSeconds > 30))
					{
						listed = results.Items.Cast<string>().ToArray();
						window.Close();
					}
				};
				watch.Start();
				Call(_ui, "ixneZoToolStripMenuItem_Click", null, EventArgs.Empty);
			}

			Assert.True(PanelGot("LIGHTSNS?"), "the test was not sent");
			Assert.Equal(new[] { "LIGHTSNS = 57" }, listed);
		}
	}
}
