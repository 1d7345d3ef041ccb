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
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	// NUD's transfer jobs (receive all, send all, verify, restore defaults, a control's send) with a
	// ProsysPlus client of the shipped definition connected over TCP/IP to the panel stand-in on a free
	// loopback port; on a database in a temporary folder made by SystemOrganizer's own initialise. Run
	// under xvfb-run.
	[Collection("Stored database configuration")]
	public class ScreenTransferTests : IDisposable
	{
		private const int Limit = 240;
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly string _configuration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionDatabseConfiguration.FileName);
		private readonly string _shipped;
		private readonly Timer _answer = new Timer { Interval = 100 };
		private readonly Stopwatch _job = new Stopwatch();
		private readonly List<string> _panelLines = new List<string>();
		private readonly List<string> _compared = new List<string>();
		private readonly Process _panel;
		private readonly UI _ui;

		public ScreenTransferTests()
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
			_answer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(Answer);
			_answer.Start();

			// The stand-in plays the panel of the shipped definition.
			string devices = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder);
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			_panel = Process.Start(new ProcessStartInfo("mono", string.Format("PanelStandIn.exe {0} \"{1}\"", port, Path.Combine(devices, "ProsysPlus.xml")))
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

			// A new ProsysPlus client on the TCP/IP link to the stand-in, opened and connected as the user does.
			var clientData = new Dictionary<string, TeldaNix.Configuration.Data.Device.ClientData>();
			DeviceManager loaded = NUD.Program.LoadDevices(devices, clientData);
			var client = new ClientItem { Name = "Shop", CustomerId = "EN", DeviceSignature = "RP512", Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			client.Parameters.TCPIPHost = "127.0.0.1";
			client.Parameters.TCPIPPort = port;
			int id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			_ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), loaded, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = clientData };
			_ui.Show();
			_ui.LoadClient(client, id);
			Job("EngineCommunicationToggling");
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
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
		}

		// A menu item's job, with its questions answered and its windows closed after the time limit.
		private void Job(string method, params object[] args)
		{
			_job.Restart();
			Call(_ui, method, args);
			_job.Stop();
			Assert.True(_job.Elapsed.TotalSeconds < Limit, method + " took too long");
		}

		private void Answer(Form form)
		{
			if (form is ExMessageBox)
			{
				// Yes to the 'about to send/receive' questions, OK to the rest.
				Button yes = (Button)typeof(ExMessageBox).GetField("buttonYes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				Button ok = (Button)typeof(ExMessageBox).GetField("buttonOKOnly", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				Call(form, "button_Click", yes.Visible ? yes : ok, EventArgs.Empty);
			}
			else if (form is CompareVerifyViewer)
			{
				// The compare viewer: the variants its tree lists are kept, then it is closed.
				object tree = typeof(CompareVerifyViewer).GetField("glTreeViewVerify", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
				Compared((System.Collections.IEnumerable)tree.GetType().GetProperty("Nodes").GetValue(tree));
				form.Close();
			}
			else if (form != _ui && _job.IsRunning && _job.Elapsed.TotalSeconds > Limit)
			{
				form.DialogResult = DialogResult.Abort;
				form.Close();
			}
		}

		private void TypeOnPanel(string line)
		{
			// The stand-in pushes the value to NUD; its acknowledgement is waited for.
			int from = PanelLinesFrom(0).Count;
			_panel.StandardInput.WriteLine(line);
			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- 5") && l.EndsWith("ACK")));
		}

		private List<string> PanelLinesFrom(int from)
		{
			lock (_panelLines) { return _panelLines.Skip(from).ToList(); }
		}

		private static void WaitFor(Func<bool> done)
		{
			for (int i = 0; i < 200 && !done(); i++)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
		}

		// The tree's node types are GlacialComponents', which this project does not reference: read by reflection.
		private void Compared(System.Collections.IEnumerable nodes)
		{
			foreach (object node in nodes)
			{
				if (node.GetType().GetProperty("Tag").GetValue(node) is CompareVerifyVariantItem item)
				{
					_compared.Add(item.VariantName);
				}
				Compared((System.Collections.IEnumerable)node.GetType().GetProperty("Nodes").GetValue(node));
			}
		}

		private IScreen Screen(string typeName)
		{
			var screens = (Dictionary<TeldaNix.Configuration.Data.Device.Screen, IScreen>)typeof(ClientTreeNavigation).GetField("_screens_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui._tree_nav);
			return screens.Values.Single(screen => screen.GetType().FullName == typeName);
		}

		private Form ShownScreen(string typeName)
		{
			_ui._tree_nav.Popup(typeName);
			Application.DoEvents();
			return (Form)Screen(typeName);
		}

		private static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		private object BankValue(string name)
		{
			return _ui._bank.GetValue(name);
		}

		// Every screen of the receive-all list is read from the panel (its system parameters, zone
		// labels and communication settings among them) and the transfer window closes by itself.
		[Fact]
		public void ReceiveAllReadsEveryListedScreenFromThePanel()
		{
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);

			List<string> asked = PanelLinesFrom(0).Where(line => line.StartsWith("<- ") && line.EndsWith("?")).ToList();
			Assert.Contains(asked, line => line.Contains("PLBL"));
			Assert.Contains(asked, line => line.Contains("ZLBL"));
			Assert.Contains(asked, line => line.Contains("SIMPPT"));
		}

		// A zone label changed on the panel reaches the bank through receive all (the detectors
		// screen's large bundle is done only after its replies), and one changed in NUD reaches the
		// panel through send all.
		[Fact]
		public void ReceiveAllThenSendAllCarryAZoneLabelBothWays()
		{
			TypeOnPanel("ZLBL1=Front door");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			WaitFor(() => "Front door".Equals(BankValue("ZLBL1")));
			Assert.Equal("Front door", BankValue("ZLBL1"));

			// Typed into the detectors screen's label cell: its grid's after-edit handler stores it so.
			var assistant = Field<TeldaNix.Configuration.Forms.Assistant>(Screen("WiCommPro.DetectorsWindow"), "_assistant");
			int row = 0, column = 0;
			Assert.True(assistant.SearchElement("ZLBL1", ref row, ref column));
			assistant.SetValue(row, column, "Back door");
			int from = PanelLinesFrom(0).Count;
			Job("sendAllToolStripMenuItem_Click", null, EventArgs.Empty);

			Assert.Contains(PanelLinesFrom(from), line => line.StartsWith("<- ") && line.Contains("ZLBL") && line.Contains("Back door"));
		}

		// The compare viewer opens by itself after the verify (the UI's bundle loop has filled the
		// compare list by then) and lists the sounder label changed on the panel, not the others;
		// the bank keeps its value.
		[Fact]
		public void VerifyingAScreenListsTheValueChangedOnThePanel()
		{
			TypeOnPanel("SLABEL2=Hall siren");

			Job("VerifyScreensTransfer", new List<IScreen> { Screen("WiCommPro.SoundersWindow") });

			Assert.Contains("SLABEL2", _compared);
			Assert.DoesNotContain("SLABEL1", _compared);
			Assert.Equal("Siren 2", BankValue("SLABEL2"));
		}

		// A verify of several screens ends by itself although the follow-me screen among them gives
		// no items to verify (it is left out), and the compare viewer lists the value changed on the panel.
		[Fact]
		public void VerifyingSeveralScreensEndsByItselfAndListsTheValueChangedOnThePanel()
		{
			TypeOnPanel("SLABEL2=Hall siren");

			Job("VerifyScreensTransfer", new List<IScreen> { Screen("WiCommPro.SoundersWindow"), Screen("WiCommPro.GSMWindow"), Screen("ProsysPlus.FMWindow") });

			Assert.Contains("SLABEL2", _compared);
		}

		// Restore defaults of the shown screen puts the definition's default into the screen
		// itself (the UI repopulates the shown screen only when it knows it for a panel screen).
		[Fact]
		public void RestoringTheShownScreensDefaultsShowsThemInTheScreen()
		{
			Form parameters = ShownScreen("ProsysPlus.SystemParametersWindow");
			Control name = Field<Control>(parameters, "textBoxServiceName");
			name.Text = "Alpha Service";

			Job("toolStripButtonRestoreDefaultScreen_Click", null, EventArgs.Empty);

			Assert.Equal(string.Empty, name.Text);
		}

		// A screen's right-click "send" of one control (as the upload/download screen offers it)
		// writes that value to the panel.
		[Fact]
		public void SendingOneControlFromItsRightClickMenuWritesItToThePanel()
		{
			Form parameters = ShownScreen("ProsysPlus.SystemParametersWindow");
			Control name = Field<Control>(parameters, "textBoxServiceName");
			name.Text = "Alpha Service";
			var assistant = Field<TeldaNix.Configuration.Forms.Assistant>(parameters, "_assistant");
			int from = PanelLinesFrom(0).Count;

			Job("AppendRequestTransfer", assistant.GenerateBandle((IScreen)parameters, name, TeldaNix.Configuration.Data.Device.tagOperationDirection.Send));

			Assert.Contains(PanelLinesFrom(from), line => line.StartsWith("<- ") && line.EndsWith("INAME=Alpha Service"));
		}
	}
}
