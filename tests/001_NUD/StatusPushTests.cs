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
	// NUD's Communication menu jobs (receive all, verify) with a ProsysPlus or LightSys Plus client
	// of the shipped definition connected over TCP/IP to the panel stand-in on a free loopback port;
	// on a database in a temporary folder made by SystemOrganizer's own initialise. Run under xvfb-run.
	[Collection("Stored database configuration")]
	public partial class StatusPushTests : IDisposable
	{
		private const int Limit = 240;
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly string _configuration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionDatabseConfiguration.FileName);
		private readonly string _shipped;
		private readonly Timer _answer = new Timer { Interval = 100 };
		private readonly Stopwatch _job = new Stopwatch();
		private readonly List<string> _panelLines = new List<string>();
		private Process _panel;
		private UI _ui;

		public StatusPushTests()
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
		}

		private void Connect(string key, string signature, params string[] panelValues)
		{
			// The stand-in plays the panel of the shipped definition.
			string devices = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder);
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			_panel = Process.Start(new ProcessStartInfo("mono", string.Format("PanelStandIn.exe {0} \"{1}\"", port, Path.Combine(devices, key + ".xml")))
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
			// Values the panel holds before NUD connects.
			foreach (string line in panelValues)
			{
				_panel.StandardInput.WriteLine(line);
			}
			WaitFor(() => PanelLinesFrom(0).Count >= panelValues.Length);

			// A new client of the family on the TCP/IP link to the stand-in, opened and connected as the user does.
			var clientData = new Dictionary<string, TeldaNix.Configuration.Data.Device.ClientData>();
			DeviceManager loaded = NUD.Program.LoadDevices(devices, clientData);
			var client = new ClientItem { Name = "Shop", CustomerId = "EN", DeviceSignature = signature, Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			client.Parameters.TCPIPHost = "127.0.0.1";
			client.Parameters.TCPIPPort = port;
			int id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			_ui = new UI(2, NUD.Program.LoadGlossaries(devices), new TeldaNix.Configuration.Data.CDI.Manager(), loaded, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = clientData };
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
			else if (form is CCSMessagesWindow)
			{
				// The notice shown after a LightSys Plus client is loaded.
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

		private object BankValue(string name)
		{
			return _ui._bank.GetValue(name);
		}

		// The engine routes the pushes by the commands' hierarchies: the system status is parsed into
		// its flags (written back one letter or '-' per flag) and the partition status reaches the
		// status window, which puts the partitions' state on the status bar.
		[Fact]
		public void AStatusPushedByThePanelReachesTheStatusHandling()
		{
			Connect("ProsysPlus", "RP512");
			Label partitions = (Label)typeof(UI).GetField("labelPartitionStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui);
			string before = partitions.Text;

			TypeOnPanel("SSTT=-A------X");
			TypeOnPanel("PSTT1=E-------R----T");

			WaitFor(() => "-A------X----------------".Equals(BankValue("SSTT")) && partitions.Text != before);
			Assert.Equal("-A------X----------------", BankValue("SSTT"));
			Assert.NotEqual(before, partitions.Text);
		}

		// An Agility client's auto learn on the RF Allocation screen, the stand-in answering as a
		// panel that learned detector 03312345678 into zone 1: the link stays up (the allocation
		// answers leave the engine's queue, so the idle polls go on), the learn's store puts the
		// serial into the client, and the delete by that serial sends the panel's delete.
		[Fact]
		public void AnAgilityClientsRFLearnKeepsTheLinkAndItsDetectorCanBeDeleted()
		{
			Connect("Agility", "RW132", "ALOCERR=0", "ALOCC=03312345678,32,0", "ZALOC=1", "ZSN1=03312345678", "ALOCDONE=1");
			_ui._tree_nav.Popup("Agility.RFLernWindow");
			Application.DoEvents();
			var screen = (Agility.RFLernWindow)_ui._tree_nav.GetScreen("Agility.RFLernWindow");
			var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			Call(screen, "buttonAllocate_MouseDown", null, left);
			WaitFor(() => "03312345678".Equals(BankValue("ZSN1")));
			Assert.Equal("03312345678", BankValue("ZSN1"));
			int learnt = PanelLinesFrom(0).Count;
			for (int i = 0; i < 4 && !PanelLinesFrom(learnt).Contains("<- 49SSTT"); i++) WaitFor(() => PanelLinesFrom(learnt).Contains("<- 49SSTT"));
			Assert.Contains("<- 49SSTT", PanelLinesFrom(learnt));

			((Control)typeof(Agility.RFLernWindow).GetField("textBoxDeleteSerialCode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Text = "03312345678";
			Call(screen, "buttonDelete_MouseDown", null, left);
			WaitFor(() => PanelLinesFrom(learnt).Any(l => l.EndsWith("ZSN1=00000000000")));
			Assert.Contains(PanelLinesFrom(learnt), l => l.EndsWith("ZSN1=00000000000"));
		}

		// A pushed armed partition turns the status bar's text to armed; the LED opens the status
		// screen, which is online and lists the partition as the panel holds it.
		[Fact]
		public void APushedArmedPartitionReachesTheStatusBarAndTheStatusScreen()
		{
			Connect("ProsysPlus", "RP512");
			Label partitions = (Label)typeof(UI).GetField("labelPartitionStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui);
			string armed = ProsysPlus.Properties.Resources.PARTITION_STATUS_ARM_TEXT;

			TypeOnPanel("PSTT1=EA---------------");
			WaitFor(() => partitions.Text == armed);
			Assert.Equal(armed, partitions.Text);

			Call(_ui, "OnStatusControlClick", typeof(UI).GetField("ledSystemStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui), EventArgs.Empty);
			var status = (GlacialComponents.Controls.GlacialListView.GlacialListView)typeof(ProsysPlus.StatusWindow).GetField("glacialListViewPartitions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui._tree_nav.GetScreen("ProsysPlus.StatusWindow"));
			WaitFor(() => status.Items.Count > 0 && status.Items[0].SubItems[2].Text == armed);
			Assert.Equal(armed, status.Items[0].SubItems[2].Text);
		}

		// A partition's trouble sets the status bar's trouble icon, which opens the status screen;
		// a pushed system trouble is listed in its trouble list, which lies just under the zones
		// the panel has (the boxes of the zones it lacks are hidden and take no room).
		[Fact]
		public void APushedTroubleReachesTheTroubleIconAndTheStatusScreensTroubleList()
		{
			Connect("ProsysPlus", "RP512");
			PictureBox icon = (PictureBox)typeof(UI).GetField("pictureBoxTrouble", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui);
			TypeOnPanel("PSTT1=E-------R----T");
			WaitFor(() => icon.Image != null);
			Assert.NotNull(icon.Image);

			Call(_ui, "OnStatusControlClick", icon, EventArgs.Empty);
			var status = (ProsysPlus.StatusWindow)_ui._tree_nav.GetScreen("ProsysPlus.StatusWindow");
			Func<string, Control> control = name => (Control)typeof(ProsysPlus.StatusWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(status);
			var troubles = (GlacialComponents.Controls.GlacialTreeList.GlacialTreeList)control("glacialTreeTroubles");
			TypeOnPanel("SSTT=B--------");
			WaitFor(() => troubles.Nodes.Count > 0);
			Assert.Equal(ProsysPlus.Properties.Resources.TROUBLE_LOW_BATTERY_TEXT, troubles.Nodes[0].Nodes[0].SubItems[1].Text);
			Func<Control, int> top = null;
			top = c => c == status ? 0 : c.Top + top(c.Parent);
			Control lastZone = control("panelDetector32").Parent;
			Assert.InRange(top(troubles) - top(lastZone), 0, 200);

			TypeOnPanel("PSTT1=E-------R--------");
			WaitFor(() => icon.Image == null);
			Assert.Null(icon.Image);
		}

		// A LightSys Plus client's pushed armed partition turns the status bar's text to armed too,
		// and the LED opens the status screen (the status window has an id of its own).
		[Fact]
		public void APushedArmedPartitionOfALightSysPlusClientReachesTheStatusBar()
		{
			Connect("LightSysPlus", "RP432MP");
			Label partitions = (Label)typeof(UI).GetField("labelPartitionStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui);
			string armed = LightSysPlus.Properties.Resources.PARTITION_STATUS_ARM_TEXT;

			TypeOnPanel("PSTT1=EA---------------");
			WaitFor(() => partitions.Text == armed);
			Assert.Equal(armed, partitions.Text);

			Call(_ui, "OnStatusControlClick", typeof(UI).GetField("ledSystemStatus", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui), EventArgs.Empty);
			Assert.IsType<LightSysPlus.StatusWindow>(((ScreenViewer)typeof(UI).GetField("screenViewerUI", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui)).GetWindow());
		}

		// A LightSys Plus panel whose zones 1 and 9 are allocated (ZALOC, one hex digit per four
		// zones): receive all takes the allocation into the client (the engine reports it as a
		// SendedConnectCommand notice), and the zone statuses the panel pushes reach the status
		// screen, whose tiles of those zones then read them (the definition routes ZSTT by its
		// StatusZone hierarchy).
		[Fact]
		public void ZoneStatusesPushedForALightSysPlusClientReachTheirStatusScreenTiles()
		{
			Connect("LightSysPlus", "RP432MP");
			TypeOnPanel("ZALOC=101");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			WaitFor(() => "101".Equals(_ui._bank.GetValue("ZALOC")));
			_ui._tree_nav.Popup("LightSysPlus.StatusWindow");
			Application.DoEvents();
			var status = (LightSysPlus.StatusWindow)_ui._tree_nav.GetScreen("LightSysPlus.StatusWindow");
			Func<string, object> field = name => typeof(LightSysPlus.StatusWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(status);
			Func<string, string> tile = name => ((ToolTip)field("toolTipDetectors")).GetToolTip(((Control)field(name)).Controls[0]);

			TypeOnPanel("ZSTT1=--a------------");
			TypeOnPanel("ZSTT9=-------Y-------");

			WaitFor(() => tile("panelDetector09").Contains(LightSysPlus.Properties.Resources.ZONE_STATUS_BYPASS_TEXT));
			Assert.Contains(LightSysPlus.Properties.Resources.ZONE_STATUS_ALARM_TEXT, tile("panelDetector01"));
			Assert.Contains(LightSysPlus.Properties.Resources.ZONE_STATUS_BYPASS_TEXT, tile("panelDetector09"));
		}

		// A LightSys Plus zone label typed on the detectors screen and Send all: the monitoring-stations
		// screen, which shows the other screens' labels, does not write its old copy after it.
		[Fact]
		public void ALightSysPlusSendAllLeavesAnEditedZoneLabelOnThePanel()
		{
			Connect("LightSysPlus", "RP432MP");
			_ui._tree_nav.Popup("WiCommPro.DetectorsWindow");
			Application.DoEvents();
			var assistant = (TeldaNix.Configuration.Forms.Assistant)typeof(WiCommPro.DetectorsWindow).GetField("_assistant", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui._tree_nav.GetScreen("WiCommPro.DetectorsWindow"));
			int row = 0, column = 0;
			Assert.True(assistant.SearchElement("ZLBL2", ref row, ref column));
			assistant.SetValue(row, column, "Kitchen");
			int from = PanelLinesFrom(0).Count;

			Job("sendAllToolStripMenuItem_Click", null, EventArgs.Empty);

			// Zone 2's label is written once, by the detectors screen: its own or a group from zone 1 or 2.
			List<string> written = PanelLinesFrom(from).Where(line => line.StartsWith("<- ") && System.Text.RegularExpressions.Regex.IsMatch(line, @"ZLBL(2|\*[12]:\d+)=")).ToList();
			Assert.Single(written);
			Assert.Matches(@"ZLBL(2=|\*2:\d+=|\*1:\d+=[^\t]*\t)Kitchen(\t|$)", written[0]);
		}

		// A LightSys Plus panel holding two log rows: Read log on the event log screen sends the
		// definition's log request, the panel answers each row and then the end row, and the list
		// holds the two rows (time and description) and gives Read log back.
		[Fact]
		public void ALightSysPlusEventLogReadListsThePanelsRowsAndGivesReadLogBack()
		{
			Connect("LightSysPlus", "RP432MP", "ELOG=15/12/2026 10:00:01 Arm partition 1", "ELOG=15/12/2026 10:05:00 Disarm partition 1");
			_ui._tree_nav.Popup("LightSysPlus.EventLogWindow");
			Application.DoEvents();
			var screen = (LightSysPlus.EventLogWindow)_ui._tree_nav.GetScreen("LightSysPlus.EventLogWindow");
			Func<string, object> field = name => typeof(LightSysPlus.EventLogWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
			var list = (GlacialComponents.Controls.GlacialListView.GlacialListView)field("glacialListViewEvens");
			var read = (Control)field("buttonReadLog");

			Call(screen, "buttonReadLog_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			WaitFor(() => read.Enabled);

			Assert.True(read.Enabled);
			Assert.Equal("15/12/2026 10:00:01", list.Items[0].SubItems[1].Text);
			Assert.Equal("Arm partition 1", list.Items[0].SubItems[2].Text);
			Assert.Equal("15/12/2026 10:05:00", list.Items[1].SubItems[1].Text);
			Assert.Equal("Disarm partition 1", list.Items[1].SubItems[2].Text);
		}

		// A ProsysPlus panel's zone allocation is read by receive all (from the allocations its
		// screens name, as LightSys Plus's), and an Agility panel's by the connect reads: the zone
		// statuses pushed then reach the status screen's tiles of those zones, and no other tile.
		[Fact]
		public void ZoneStatusesPushedForAProsysPlusClientReachTheirTilesAfterReceiveAll()
		{
			Connect("ProsysPlus", "RP512", "ZALOC=101");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			PushedZoneStatusesReachTheirTiles(typeof(ProsysPlus.StatusWindow), ProsysPlus.Properties.Resources.ZONE_STATUS_ALARM_TEXT, ProsysPlus.Properties.Resources.ZONE_STATUS_BYPASS_TEXT);
		}

		[Fact]
		public void ZoneStatusesPushedForAnAgilityClientReachTheTilesItsConnectAllocated()
		{
			Connect("Agility", "RW132", "ZALOC=101");
			PushedZoneStatusesReachTheirTiles(typeof(Agility.StatusWindow), Agility.Properties.Resources.ZONE_STATUS_ALARM_TEXT, Agility.Properties.Resources.ZONE_STATUS_BYPASS_TEXT);
		}

		private void PushedZoneStatusesReachTheirTiles(Type screen, string alarm, string bypass)
		{
			_ui._tree_nav.Popup(screen.FullName);
			Application.DoEvents();
			object status = _ui._tree_nav.GetScreen(screen.FullName);
			Func<string, Control> tile = name => (Control)screen.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(status);
			Func<string, string> tip = name => ((ToolTip)screen.GetField("toolTipDetectors", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(status)).GetToolTip(tile(name).Controls[0]);

			TypeOnPanel("ZSTT1=--a------------");
			TypeOnPanel("ZSTT9=-------Y-------");
			TypeOnPanel("ZSTT2=--a------------");

			WaitFor(() => tile("panelDetector09").Controls.Count > 0 && tip("panelDetector09").Contains(bypass));
			Assert.Contains(alarm, tip("panelDetector01"));
			Assert.Contains(bypass, tip("panelDetector09"));
			// A zone the panel does not allocate shows no detector (some screens hide it).
			Assert.Equal(new[] { true, false }, new[] { "panelDetector01", "panelDetector02" }.Select(name => tile(name).Controls.Cast<Control>().Any(c => c.Visible)));
		}

		// A LightSys client's connect reads the panel's receiver allocation, so its diagnostics
		// screen's Wireless tab lists the panel's receiver.
		[Fact]
		public void ALightSysClientsDiagnosticsListTheReceiverItsConnectRead()
		{
			Connect("LightSys", "RP432", "WMEALOC=1");
			WaitFor(() => "1".Equals(BankValue("WMEALOC")));
			_ui._tree_nav.Popup("LightSys.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("LightSys.DiagnisticsWindow");
			Assert.Equal(new object[] { 1 }, ((ComboBox)diagnostics.Controls.Find("comboBoxReceiver", true).Single()).Items.Cast<object>());
		}

		// A LightSys Air client's connect reads the panel's receiver allocation too, so its
		// diagnostics screen offers the receiver's RSSI and calibration.
		[Fact]
		public void ALightSysAirClientsReceiverButtonsFollowTheAllocationItsConnectRead()
		{
			Connect("LightSysAir", "LightSysAir", "WMEALOC=1");
			WaitFor(() => "1".Equals(BankValue("WMEALOC")));
			_ui._tree_nav.Popup("LightSysAir.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("LightSysAir.DiagnisticsWindow");
			Assert.Equal(new[] { true, true }, new[] { "buttonOrangeWirelessReceiverRssi", "buttonCalibrationWirelessReceiver" }.Select(name => diagnostics.Controls.Find(name, true).Single().Enabled));
		}

		// A LightSys Air client's connect reads the key fob and wireless keypad allocations and the
		// GSM module's type, so its diagnostics screen enables the key fob, keypad and GSM tests.
		[Fact]
		public void ALightSysAirClientsKeyFobKeypadAndGsmTestsFollowWhatItsConnectRead()
		{
			Connect("LightSysAir", "LightSysAir", "KFALOC=1", "WKPALOC=1", "DTYPGSM=G2G3G");
			WaitFor(() => "G2G3G".Equals(BankValue("DTYPGSM")));
			_ui._tree_nav.Popup("LightSysAir.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("LightSysAir.DiagnisticsWindow");
			var category = (ComboBox)diagnostics.Controls.Find("comboBoxAccessoriesCategory", true).Single();
			Control test = diagnostics.Controls.Find("buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver", true).Single();
			// Categories: key fobs, wireless keypads.
			Assert.Equal(new[] { true, true }, new[] { 2, 3 }.Select(value =>
			{
				category.SelectedItem = category.Items.Cast<TeldaNix.Configuration.Forms.DropDownItem>().Single(item => Convert.ToInt32(item.Value) == value);
				return test.Enabled;
			}));
			Assert.True(diagnostics.Controls.Find("buttonOrangeGsmTest", true).Single().Enabled);
		}

		// A LightSys client whose zones 1 and 2 are allocated: the status screen gives both wired
		// zones one serial, so the detectors screen opened after it receives its items from the
		// panel; it writes nothing, and the panel's zone label stays and is shown.
		[Fact]
		public void ALightSysDetectorsScreenOpenedAfterTheStatusScreenReadsThePanelsLabel()
		{
			Connect("LightSys", "RP432", "ZALOC=3", "ZLBL1=Garage");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			_ui._tree_nav.Popup("LightSys.StatusWindow");
			Application.DoEvents();
			int from = PanelLinesFrom(0).Count;

			_ui._tree_nav.Popup("WiCommPro.DetectorsWindow");
			Application.DoEvents();

			var assistant = (TeldaNix.Configuration.Forms.Assistant)typeof(WiCommPro.DetectorsWindow).GetField("_assistant", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui._tree_nav.GetScreen("WiCommPro.DetectorsWindow"));
			int row = 0, column = 0;
			Assert.True(assistant.SearchElement("ZLBL1", ref row, ref column));
			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("-> ") && l.Contains("ZLBL")) && "Garage".Equals(assistant.GetValue(row, column)));
			Assert.DoesNotContain(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("="));
			Assert.Equal("Garage", assistant.GetValue(row, column));
		}

		// A LightSys client's RF learn screen allocates a wireless zone by its serial number at the
		// first free index of the zone map its connect read: NUD enters programming and writes the
		// zone's serial with the receiver; the panel's allocation done closes the dialog.
		[Fact]
		public void ALightSysClientsRfLearnAllocatesAZoneBySerialNumber()
		{
			Connect("LightSys", "RP432", "WMEALOC=1");
			WaitFor(() => "0".Equals(BankValue("WZALOC")));
			_ui._tree_nav.Popup("LightSys.RFLernWindow");
			Application.DoEvents();
			var rfLearn = (Control)_ui._tree_nav.GetScreen("LightSys.RFLernWindow");
			Func<string, Control> control = name => rfLearn.Controls.Find(name, true).Single();
			((ComboBox)control("comboBoxWirelessAllocateBy")).SelectedIndex = 1;
			control("textBoxAllocateSerialCode").Text = "03312345678";
			int from = PanelLinesFrom(0).Count;
			new Thread(() =>
			{
				// The panel reports the allocation done once the serial is written.
				for (int i = 0; i < 100 && !PanelLinesFrom(from).Any(l => l.Contains("ZSN1=")); i++) Thread.Sleep(100);
				_panel.StandardInput.WriteLine("ALOCDONE=1");
			}) { IsBackground = true }.Start();

			_job.Restart();
			Call(rfLearn, "buttonWirelessExecute_MouseDown", control("buttonWirelessExecute"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			_job.Stop();

			List<string> sent = PanelLinesFrom(from).Where(l => l.StartsWith("<- ")).Select(l => l.Substring(5)).ToList();
			Assert.Equal(new[] { "PROG=1", "ZSN1=1,03312345678" }, sent.Where(l => l.StartsWith("PROG=1") || l.StartsWith("ZSN")));
		}

		// A LightSys Plus client's Devices learn screen allocates a wireless zone by its serial number;
		// once the panel reports the allocation done, the screen reads the allocation maps again, so
		// its index lists follow what the panel holds.
		[Fact]
		public void ALightSysPlusAllocationBySerialNumberIsFollowedByTheMapRead()
		{
			Connect("LightSysPlus", "RP432MP", "WMEALOC=1");
			_ui._tree_nav.Popup("LightSysPlus.RFLernWindow");
			Application.DoEvents();
			var rfLearn = (Control)_ui._tree_nav.GetScreen("LightSysPlus.RFLernWindow");
			Func<string, Control> control = name => rfLearn.Controls.Find(name, true).Single();
			((ComboBox)control("comboBoxWirelessAllocateBy")).SelectedIndex = 1;
			control("textBoxAllocateSerialCode").Text = "03212345678";
			int from = PanelLinesFrom(0).Count;
			new Thread(() =>
			{
				for (int i = 0; i < 100 && !PanelLinesFrom(from).Any(l => l.Contains("ZSN1=")); i++) Thread.Sleep(100);
				_panel.StandardInput.WriteLine("ALOCDONE=1");
			}) { IsBackground = true }.Start();

			Call(rfLearn, "buttonWirelessExecute_MouseDown", control("buttonWirelessExecute"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

			WaitFor(() => PanelLinesFrom(from).Any(l => l.EndsWith("WZALOC?")));
			List<string> sent = PanelLinesFrom(from).Where(l => l.StartsWith("<- ")).Select(l => l.Substring(5)).ToList();
			Assert.Equal(new[] { "ZSN1=1,03212345678", "PROG=2", "WZALOC?" }, sent.Where(l => l.StartsWith("ZSN") || l == "PROG=2" || l == "WZALOC?"));
		}

		// A LightSys client's manual allocation of a bus detector on the RF learn screen: the chosen
		// index offers the zone link, and Allocate writes the detector (type, main bus) at the index.
		[Fact]
		public void ALightSysClientsRfLearnAllocatesABusDetectorByHand()
		{
			Connect("LightSys", "RP432");
			_ui._tree_nav.Popup("LightSys.RFLernWindow");
			Application.DoEvents();
			var rfLearn = (Control)_ui._tree_nav.GetScreen("LightSys.RFLernWindow");
			Func<string, ComboBox> combo = name => (ComboBox)rfLearn.Controls.Find(name, true).Single();
			combo("comboBoxManualAccessory").SelectedItem = combo("comboBoxManualAccessory").Items.Cast<TeldaNix.Configuration.Forms.DropDownItem>().Single(i => "BZALOC".Equals(i.Value));
			combo("comboBoxManualType").SelectedIndex = 1;
			combo("comboBoxManualIndexed").SelectedIndex = 4;
			int from = PanelLinesFrom(0).Count;

			Call(rfLearn, "buttonAllocate_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.EndsWith("ALOCBD5=B,0,5,OPR12")));
			Assert.Contains(PanelLinesFrom(from), l => l.EndsWith("ALOCBD5=B,0,5,OPR12"));
		}

		// A LightSys client's RF learn screen allocates a key fob by its serial number (a two-way
		// key fob with supervision): NUD writes the key fob's serial with the receiver at the first
		// free index; the panel's allocation done closes the dialog.
		[Fact]
		public void ALightSysClientsRfLearnAllocatesAKeyFobBySerialNumber()
		{
			Connect("LightSys", "RP432", "WMEALOC=1");
			WaitFor(() => "0".Equals(BankValue("KFALOC")));
			_ui._tree_nav.Popup("LightSys.RFLernWindow");
			Application.DoEvents();
			var rfLearn = (Control)_ui._tree_nav.GetScreen("LightSys.RFLernWindow");
			Func<string, Control> control = name => rfLearn.Controls.Find(name, true).Single();
			var accessory = (ComboBox)control("comboBoxWirelessAccessoryType");
			accessory.SelectedItem = accessory.Items.Cast<TeldaNix.Configuration.Forms.DropDownItem>().Single(i => "KFALOC".Equals(i.Value));
			((ComboBox)control("comboBoxWirelessAllocateBy")).SelectedIndex = 1;
			control("textBoxAllocateSerialCode").Text = "04812345678";
			int from = PanelLinesFrom(0).Count;
			new Thread(() =>
			{
				for (int i = 0; i < 100 && !PanelLinesFrom(from).Any(l => l.Contains("SNF1=")); i++) Thread.Sleep(100);
				_panel.StandardInput.WriteLine("ALOCDONE=1");
			}) { IsBackground = true }.Start();

			Call(rfLearn, "buttonWirelessExecute_MouseDown", control("buttonWirelessExecute"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

			Assert.Contains(PanelLinesFrom(from), l => l.EndsWith("GETSNF1=1,04812345678"));
		}

		// A LightSys Plus client's bus scan on the Devices learn screen: once the panel has reported
		// the scan done, the screen reads the bus maps and then the mapped devices (a keypad and a
		// zone expander on bus 1, neither allocated), which its scan list shows.
		[Fact]
		public void ALightSysPlusBusScanListsTheBusDevicesThePanelReports()
		{
			var values = new List<string> { "DMAPZE1=1", "DMAPKP1=1", "DMAPGSM=0", "DMAPDM=0" };
			for (int bus = 1; bus <= 3; bus++)
			{
				values.AddRange(new[] { "BD", "BE", "KP", "KR", "OE", "PS", "SN", "WM", "ZE" }.Select(d => string.Format("DGET{0}B{1}1=0|NONE|NONE", d, bus)));
				values.AddRange(new[] { "COB", "GSM", "MAT", "VM" }.Select(d => string.Format("DGET{0}B{1}=0|NONE|NONE", d, bus)));
				values.AddRange(new[] { "F", "S", "T" }.Select(d => string.Format("DGBEZ{0}B{1}1=", d, bus)));
			}
			values.AddRange(new[] { "DGETKPB11=1|NONE|LCD", "DGETZEB11=1|NONE|NZE08" });
			Connect("LightSysPlus", "RP432MP", values.ToArray());
			_ui._tree_nav.Popup("LightSysPlus.RFLernWindow");
			Application.DoEvents();
			var screen = (LightSysPlus.RFLernWindow)_ui._tree_nav.GetScreen("LightSysPlus.RFLernWindow");
			var list = (GlacialComponents.Controls.GlacialListView.GlacialListView)typeof(LightSysPlus.RFLernWindow).GetField("glacialListViewScan", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);

			// What the screen does when the panel reports the scan done (DSCNSTT=100).
			Call(screen, "SendBusScanMappingPerBusBundle");

			WaitFor(() => list.Items.Count == 2);
			Assert.Equal(2, list.Items.Count);
		}

		// A LightSys Plus client's power supply test on the diagnostics screen (power supply 1 in the
		// allocation the connect read, its type as an allocation leaves it): NUD sends the test with
		// the power supply's number; once the panel reports it done, the screen reads the readings
		// and shows them.
		[Fact]
		public void ALightSysPlusPowerSupplyTestSendsItsNumberAndShowsTheReadings()
		{
			Connect("LightSysPlus", "RP432MP", "PSALOC=1", "DSPSBV1=135");
			WaitFor(() => "1".Equals(BankValue("PSALOC")));
			_ui._bank.GetItem("DTYPPS1").Value = "PS02";
			_ui._tree_nav.Popup("LightSysPlus.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("LightSysPlus.DiagnisticsWindow");
			var type = (ComboBox)diagnostics.Controls.Find("comboBoxBusDeviceType", true).Single();
			type.SelectedItem = type.Items.Cast<TeldaNix.Configuration.Forms.DropDownItem>().Single(i => i.Text == "Power supply");
			int from = PanelLinesFrom(0).Count;
			new Thread(() =>
			{
				// The panel reports the test done once it is sent.
				for (int i = 0; i < 100 && !PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("DSPSU")); i++) Thread.Sleep(100);
				_panel.StandardInput.WriteLine("DSPSDN=1");
			}) { IsBackground = true }.Start();

			Call(diagnostics, "buttonOrangeTestBusDevicePowerSupply_Click", null, EventArgs.Empty);

			Control voltage = diagnostics.Controls.Find("rangedTextBoxBusDevicePowerSupplyBatterryVoltage", true).Single();
			WaitFor(() => voltage.Text.StartsWith("13"));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("DSPSU1"));
			Assert.StartsWith("13", voltage.Text);
		}

		// A LightSys Plus client's diagnostics, Bus device tab, bus zone expander 1 (in the allocation
		// the connect read): Test reads the expander's version from the panel and shows it.
		[Fact]
		public void ALightSysPlusBusZoneExpanderTestReadsItsVersionAndShowsIt()
		{
			Connect("LightSysPlus", "RP432MP", "FSVER=3.05", "BZEALOC=1", "BZEVER1=2.05");
			WaitFor(() => "1".Equals(BankValue("BZEALOC")));
			_ui._tree_nav.Popup("LightSysPlus.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("LightSysPlus.DiagnisticsWindow");
			// Type: Bus zone expander.
			var type = (ComboBox)diagnostics.Controls.Find("comboBoxBusDeviceType", true).Single();
			type.SelectedItem = type.Items.Cast<TeldaNix.Configuration.Forms.DropDownItem>().Single(i => 6.Equals(i.Value));
			Control version = diagnostics.Controls.Find("rangedTextBoxBusZoneExpanderVersion", true).Single();
			int from = PanelLinesFrom(0).Count;

			Call(diagnostics, "buttonOrangeBusDeviceBusZoneExpander_Click", null, EventArgs.Empty);

			WaitFor(() => version.Text == "2.05");
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Contains("BZEVER1"));
			Assert.Equal("2.05", version.Text);
		}

		// A ProsysPlus client's RF learn, bus devices: Allocate selected writes the scanned, not yet
		// allocated keypad and zone expander into new positions of their bus maps.
		[Fact]
		public void AProsysPlusBusScanAllocatesTheScannedDevices()
		{
			var values = new List<string> { "DMAPZE1=1", "DMAPKP1=1", "DMAPGSM=0", "DMAPDM=0", "DMAPIPC=0" };
			for (int bus = 1; bus <= 4; bus++)
			{
				values.AddRange(new[] { "BD", "BE", "KP", "KR", "OE", "PS", "SN", "WM", "ZE" }.Select(d => string.Format("DGET{0}B{1}1=0|NONE|NONE", d, bus)));
				values.AddRange(new[] { "COB", "GSM", "MAT", "VM" }.Select(d => string.Format("DGET{0}B{1}=0|NONE|NONE", d, bus)));
				values.AddRange(new[] { "F", "S", "T" }.Select(d => string.Format("DGBEZ{0}B{1}1=", d, bus)));
			}
			values.AddRange(new[] { "DGETKPB11=1|NONE|LCD", "DGETZEB11=1|NONE|NZE08" });
			Connect("ProsysPlus", "RP512", values.ToArray());
			_ui._tree_nav.Popup("ProsysPlus.RFLernWindow");
			Application.DoEvents();
			var screen = (ProsysPlus.RFLernWindow)_ui._tree_nav.GetScreen("ProsysPlus.RFLernWindow");
			var list = (GlacialComponents.Controls.GlacialListView.GlacialListView)typeof(ProsysPlus.RFLernWindow).GetField("glacialListViewScan", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
			Call(screen, "SendBusScanMappingPerBusBundle");
			WaitFor(() => list.Items.Count == 2);

			int from = PanelLinesFrom(0).Count;
			Call(screen, "buttonSendAllocate_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.Contains("DTYPZEA1=")));
			List<string> sent = PanelLinesFrom(from).Where(l => l.StartsWith("<- ") && l.Contains("DTYP") && l.Contains("=")).Select(l => l.Substring(5)).ToList();
			Assert.Equal(new[] { "DTYPKPA1=LCD,0,1,0", "DTYPZEA1=NZE08,0,1,0,0,1000,1000,1000,0" }, sent);
		}

		// A ProsysPlus client connected to a panel holding wireless zones 1 and 2: RF learn offers
		// those two to delete, from the allocation map the connect read.
		[Fact]
		public void AProsysPlusClientsRfLearnOffersThePanelsAllocatedZonesToDelete()
		{
			Connect("ProsysPlus", "RP512", "WMEALOC=1", "WZALOC=3");
			_ui._tree_nav.Popup("ProsysPlus.RFLernWindow");
			Application.DoEvents();
			var rfLearn = (Control)_ui._tree_nav.GetScreen("ProsysPlus.RFLernWindow");
			Func<string, ComboBox> combo = name => (ComboBox)rfLearn.Controls.Find(name, true).Single();
			combo("comboBoxAllocationOperation").SelectedIndex = 1;

			Assert.Equal(new[] { "1", "2" }, combo("comboBoxWirelessAlocateIndex").Items.Cast<object>().Select(i => i.ToString()));
		}

		// A ProsysPlus client's Read code after an allocation by RF: the panel's "not done" answers to
		// the done poll end nothing, its done shows the identified serial.
		[Fact]
		public void AProsysPlusClientsReadCodeAfterAnAllocationWaitsForThePanelsDone()
		{
			Connect("ProsysPlus", "RP512", "WMEALOC=1");
			_ui._tree_nav.Popup("ProsysPlus.RFLernWindow");
			Application.DoEvents();
			var rfLearn = (Control)_ui._tree_nav.GetScreen("ProsysPlus.RFLernWindow");
			Func<string, Control> control = name => rfLearn.Controls.Find(name, true).Single();
			((ComboBox)control("comboBoxAllocationOperation")).SelectedIndex = 1;
			((ComboBox)control("comboBoxAllocationOperation")).SelectedIndex = 0;
			var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			Action<Func<bool>, string[]> answer = (seen, lines) => new Thread(() =>
			{
				for (int i = 0; i < 200 && !seen(); i++) Thread.Sleep(100);
				foreach (string line in lines) _panel.StandardInput.WriteLine(line);
			}) { IsBackground = true }.Start();
			answer(() => PanelLinesFrom(0).Any(l => l.EndsWith("ALOCRFZ1=1")), new[] { "ALOCDONE=1" });
			Call(rfLearn, "buttonWirelessExecute_MouseDown", null, left);
			WaitFor(() => PanelLinesFrom(0).Any(l => l.EndsWith("ZEALOC?")));
			TypeOnPanel("ALOCDONE=0");

			int from = PanelLinesFrom(0).Count;
			answer(() => PanelLinesFrom(from).Count(l => l.StartsWith("-> ") && l.EndsWith("ALOCDONE=0")) > 1, new[] { "ALOCC=03212345678,32,0", "ALOCDONE=1" });
			Call(rfLearn, "buttonReadCode_MouseDown", null, left);

			WaitFor(() => control("textBoxIdentificationSerialCode").Text != string.Empty);
			Assert.Equal("03212345678", control("textBoxIdentificationSerialCode").Text);
		}

		// A ProsysPlus client whose panel holds zone 1's detector: after Receive all the overview
		// shows its icon, whose right-click menu offers Delete; Yes resets the zone and the icon goes.
		[Fact]
		public void AProsysPlusOverviewDeletesAReceivedZoneFromItsIconsMenu()
		{
			Connect("ProsysPlus", "RP512", "ZSN1=03212345678");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			_ui._tree_nav.Popup("ProsysPlus.OverviewWindow");
			Application.DoEvents();
			var overview = (Control)_ui._tree_nav.GetScreen("ProsysPlus.OverviewWindow");
			Control slot = overview.Controls.Find("panelDetector01", true).Single();
			Control icon = slot.Controls[0];
			Assert.True(icon.Visible);

			// The right-click's context-menu message, as the window system hands it to the icon.
			System.Drawing.Point at = icon.PointToScreen(new System.Drawing.Point(2, 2));
			Call(icon, "WndProc", Message.Create(icon.Handle, 0x7B, icon.Handle, (IntPtr)((at.Y << 16) | at.X)));
			ToolStripItem delete = icon.ContextMenuStrip.Items["deleteToolStripMenuItem"];
			Assert.True(delete.Enabled);
			delete.PerformClick();

			Assert.False(slot.Controls.Count > 0 && slot.Controls[0].Visible, "the icon stays");
			var screenBank = (BankStorage)typeof(TeldaNix.Configuration.Forms.Assistant).GetProperty("Bank").GetValue(overview.GetType().GetField("_assistant", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(overview));
			Assert.Equal(string.Empty, screenBank.GetValue("ZSN1"));
		}

		// A ProsysPlus panel whose zone 1 is wireless (its type's last field W): the status screen's
		// fills (online, then on disconnect) keep the zone's serial that Receive all read.
		[Fact]
		public void AProsysPlusStatusScreenKeepsTheSerialOfAWirelessZone()
		{
			Connect("ProsysPlus", "RP512", "ZALOC=1", "DTYPZ1=0,0,1,W", "ZSN1=03212345678");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			_ui._tree_nav.Popup("ProsysPlus.StatusWindow");
			Application.DoEvents();
			Job("EngineCommunicationToggling");
			Assert.Equal("03212345678", BankValue("ZSN1"));
		}

		// A ProsysPlus status screen's partition menu (right-click on partition 1's LED) Arm
		// sends the panel the arm of that partition alone.
		[Fact]
		public void AProsysPlusStatusScreenArmsOnePartition()
		{
			Connect("ProsysPlus", "RP512");
			_ui._tree_nav.Popup("ProsysPlus.StatusWindow");
			Application.DoEvents();
			var status = (ProsysPlus.StatusWindow)_ui._tree_nav.GetScreen("ProsysPlus.StatusWindow");
			Func<string, object> field = name => typeof(ProsysPlus.StatusWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(status);
			int from = PanelLinesFrom(0).Count;
			// The right-click's context-menu message, as the window system hands it to the LED.
			var led = (Control)field("Partition1Led");
			System.Drawing.Point at = led.PointToScreen(new System.Drawing.Point(2, 2));
			Call(led, "WndProc", Message.Create(led.Handle, 0x7B, led.Handle, (IntPtr)((at.Y << 16) | at.X)));
			((ToolStripItem)field("toolStripMenuItemPartitionArmDisarm")).PerformClick();
			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("ARM")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("ARM=1"));
		}

		// A ProsysPlus client's diagnostics, Wireless, Zones, with wireless zone 1 on the panel:
		// Test reads the zone's signal level and status, and the list shows the level read.
		[Fact]
		public void AProsysPlusWirelessZonesTestReadsTheZonesLevelAndShowsIt()
		{
			Connect("ProsysPlus", "RP512", "WMEALOC=1", "WZALOC=1", "ZRSSI1=7");
			WaitFor(() => "1".Equals(BankValue("WZALOC")));
			_ui._tree_nav.Popup("ProsysPlus.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("ProsysPlus.DiagnisticsWindow");
			var category = (ComboBox)diagnostics.Controls.Find("comboBoxAccessoriesCategory", true).Single();
			// Zones.
			category.SelectedItem = category.Items.Cast<TeldaNix.Configuration.Forms.DropDownItem>().Single(i => (int)i.Value == 1);
			var list = (GlacialComponents.Controls.GlacialListView.GlacialListView)diagnostics.Controls.Find("glListViewWireless", true).Single();
			int from = PanelLinesFrom(0).Count;

			Call(diagnostics, "buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver_Click", null, EventArgs.Empty);

			WaitFor(() => list.Items.Count > 0 && list.Items[0].SubItems[2].Text == "7");
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("ZRSSI1?"));
			Assert.Equal("7", list.Items[0].SubItems[2].Text);
		}

		// A ProsysPlus panel with a GSM module: the connect reads the module's type, so the
		// diagnostics' GSM test is offered; it reads the signal level and shows it (50: 40 %).
		[Fact]
		public void AProsysPlusGsmTestIsOfferedAndShowsTheSignalLevel()
		{
			Connect("ProsysPlus", "RP512", "DTYPGSM=G2G3G", "GETRSSI=50");
			_ui._tree_nav.Popup("ProsysPlus.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("ProsysPlus.DiagnisticsWindow");
			var type = (ComboBox)diagnostics.Controls.Find("comboBoxCommunicationType", true).Single();
			// GSM.
			type.SelectedItem = type.Items.Cast<TeldaNix.Configuration.Forms.DropDownItem>().Single(i => (int)i.Value == 1);
			var level = (TeldaNix.Configuration.Forms.Controls.RSSI)diagnostics.Controls.Find("rssiGsmNetworkSignalLevel", true).Single();
			Assert.True(diagnostics.Controls.Find("buttonOrangeGsmTest", true).Single().Enabled, "GSM test greyed");
			int from = PanelLinesFrom(0).Count;

			Call(diagnostics, "buttonOrangeGsmTest_Click", null, EventArgs.Empty);

			WaitFor(() => level.GetPercentRssi() == 40);
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("GETRSSI?"));
			Assert.Equal(40, level.GetPercentRssi());
		}

		// A ProsysPlus client's diagnostics, Bus test, with bus detector 1 on the panel: once the
		// panel reports the test done, the detector's result is read and listed as a row.
		[Fact]
		public void AProsysPlusBusTestListsTheBusDetector()
		{
			Connect("ProsysPlus", "RP512", "BZALOC=1", "DTSRBD1=OPR12,0,1,0,0,OK");
			WaitFor(() => "1".Equals(BankValue("BZALOC")));
			_ui._tree_nav.Popup("ProsysPlus.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("ProsysPlus.DiagnisticsWindow");
			var list = (GlacialComponents.Controls.GlacialListView.GlacialListView)diagnostics.Controls.Find("glListViewBusTest", true).Single();
			int from = PanelLinesFrom(0).Count;
			new Thread(() =>
			{
				// The panel reports the bus test done once it was started.
				for (int i = 0; i < 100 && !PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.EndsWith("DTST")); i++) Thread.Sleep(100);
				_panel.StandardInput.WriteLine("DTSTSTT=100");
			}) { IsBackground = true }.Start();

			_job.Restart();
			Call(diagnostics, "buttonOrangeTestBusTest_Click", null, EventArgs.Empty);
			_job.Stop();

			WaitFor(() => list.Items.Count > 0);
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("DTSRBD1?"));
			Assert.Equal("OPR12", list.Items.Cast<GlacialComponents.Controls.GlacialListView.GLVItem>().Single().SubItems[2].Text);
		}

		// Connected, the receive-screen items follow the shown screen's traffic: off on the
		// diagnostics screen, which receives nothing, on on the zones screen.
		[Fact]
		public void TheReceiveScreenItemsFollowTheShownScreensTraffic()
		{
			Connect("LightSysPlus", "RP432MP");
			Func<string, ToolStripItem> item = name => (ToolStripItem)typeof(UI).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui);

			_ui._tree_nav.Popup("LightSysPlus.DiagnisticsWindow");
			Application.DoEvents();
			Assert.False(item("receiveScreenToolStripMenuItem").Enabled || item("toolStripButtonUploadScreen").Enabled);

			_ui._tree_nav.Popup("WiCommPro.DetectorsWindow");
			Application.DoEvents();
			Assert.True(item("receiveScreenToolStripMenuItem").Enabled && item("toolStripButtonUploadScreen").Enabled);
		}

		// A WiComm Pro client's status screen: zone 1's right-click menu, Bypass, sends the panel the
		// zone bypass (the definition's command of the CommandZoneBypass hierarchy with the zone).
		[Fact]
		public void AWiCommProZoneBypassedOnTheStatusScreenIsSentToThePanel()
		{
			Connect("WiCommPro", "RW332", "ZALOC=3");
			_ui._tree_nav.Popup("WiCommPro.StatusWindow");
			Application.DoEvents();
			object status = _ui._tree_nav.GetScreen("WiCommPro.StatusWindow");
			Control detector = ((Control)typeof(WiCommPro.StatusWindow).GetField("panelDetector01", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(status)).Controls[0];
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(detector, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0) });
			int from = PanelLinesFrom(0).Count;

			((ToolStripItem)typeof(WiCommPro.StatusWindow).GetField("bypassToolStripMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(status)).PerformClick();

			WaitFor(() => PanelLinesFrom(from).Any(line => line.StartsWith("<- ") && line.EndsWith("BYPASS=1")));
			Assert.Contains(PanelLinesFrom(from), line => line.StartsWith("<- ") && line.EndsWith("BYPASS=1"));
		}

		// An Agility scheduler row's name typed into its cell and Send screen: the screen validates (its
		// partitions box reads its selection) and the scheduler's items go to the panel.
		[Fact]
		public void AnAgilitySchedulerRowEditedAndSentWritesItsItems()
		{
			Connect("Agility", "RW132");
			_ui._tree_nav.Popup("Agility.SchedulerWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("Agility.SchedulerWindow");
			// The name typed into row 1's Name cell: a click on the cell, the text, Enter.
			var grid = (GlacialComponents.Controls.GlacialListView.GlacialListView)typeof(Agility.SchedulerWindow).GetField("glListViewScheduler", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
			System.Drawing.Rectangle cell = grid.GetSubItemRect(1, grid.Items[0]);
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0) });
			TextBox editor = grid.Controls.OfType<TextBox>().Single();
			editor.Text = "Night";
			typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, new object[] { new KeyEventArgs(Keys.Enter) });
			// Partition 2 ticked in the row's partitions box.
			((TeldaNix.Configuration.Forms.Controls.BoxSelection)typeof(Agility.SchedulerWindow).GetField("boxSelectionPartitions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Selection = 2;
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			Assert.Contains(PanelLinesFrom(from), line => line.StartsWith("<- ") && line.Contains("SCLABEL*1:4=Night\t"));
			Assert.Contains(PanelLinesFrom(from), line => line.StartsWith("<- ") && line.Contains("SCMASK*1:4=2\t"));
		}

		// Agility's diagnostics main test reads the main unit's values from the panel and shows them.
		[Fact]
		public void AnAgilityDiagnosticsMainTestReadsTheMainUnitAndShowsIt()
		{
			Connect("Agility", "RW132", "MAINBAT=13.2");
			_ui._tree_nav.Popup("Agility.DiagnisticsWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("Agility.DiagnisticsWindow");
			var battery = (Control)typeof(Agility.DiagnisticsWindow).GetField("labelMainBatery", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
			int from = PanelLinesFrom(0).Count;

			Call(screen, "buttonMainTest_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

			WaitFor(() => battery.Text.Contains("13.2"));
			Assert.Contains(PanelLinesFrom(from), line => line.StartsWith("<- ") && line.EndsWith("MAINBAT?"));
			Assert.Contains("13.2", battery.Text);
		}

		// Agility's status Buzzer button, reading off, turns the buzzer on: BUZZER=1 goes to the
		// panel, and the button reads on once the panel's answer is read back.
		[Fact]
		public void AnAgilityBuzzerTurnedOnIsSentAndTheButtonReadsOn()
		{
			Connect("Agility", "RW132");
			_ui._tree_nav.Popup("Agility.StatusWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("Agility.StatusWindow");
			var buzzer = (Control)typeof(Agility.StatusWindow).GetField("buttonBuzzer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
			Assert.Equal(Agility.Properties.Resources.BUZZER_STATUS_OFF, buzzer.Text);
			int from = PanelLinesFrom(0).Count;

			Call(screen, "buttonBuzzer_MouseDown", buzzer, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

			WaitFor(() => buzzer.Text == Agility.Properties.Resources.BUZZER_STATUS_ON);
			Assert.Contains(PanelLinesFrom(from), line => line.StartsWith("<- ") && line.EndsWith("BUZZER=1"));
			Assert.Equal(Agility.Properties.Resources.BUZZER_STATUS_ON, buzzer.Text);
		}

		// A screen the engine ends (its replies counted complete) while five of its writes wait:
		// none of them stays queued, not every other one.
		[Fact]
		public void AScreenEndedByTheEngineLeavesNoneOfItsItemsQueued()
		{
			Connect("Agility", "RW132");
			var logic = _ui._comm_engine._LogicAgility;
			var bundle = new TeldaNix.Configuration.Data.Device.Bundle();
			bundle.Direction = TeldaNix.Configuration.Data.Device.tagOperationDirection.Send;
			bundle.Destination = TeldaNix.Configuration.Data.Device.tagBundleDestination.Screen;
			for (int i = 1; i <= 6; i++)
			{
				bundle.Add(new TeldaNix.Configuration.Data.Device.VariantItem { VariantName = "ZLBL" + i, Value = "Zone " + i });
			}
			// Queued not ready to go, so the panel answers none of them.
			logic.SendBundleTransaction(bundle, false);
			bundle.ItemCountDown = 1;

			logic.UpdateStatusInSendArray(logic.cmdForSend.GetbyBundleID(bundle.Id).VarCmd, "ACK");

			Assert.Null(logic.cmdForSend.GetbyBundleID(bundle.Id));
		}

		// LightSys Air's wireless zones test on a panel with zones 1 and 2: the panel's ACK to the
		// noise test's start is taken (sent once, not retried), and after the panel's done the
		// zones' RSSI is read and shown (hexadecimal 1F: 31).
		[Fact]
		public void ALightSysAirWirelessZonesNoiseTestTakesTheAckAndShowsTheRssi()
		{
			Connect("LightSysAir", "LightSysAir", "WZALOC=3", "ZRSSI1=1F");
			_ui._tree_nav.Popup("LightSysAir.StatusWindow");
			Application.DoEvents();
			WaitFor(() => "3".Equals(BankValue("WZALOC")));
			_ui._tree_nav.Popup("LightSysAir.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("LightSysAir.DiagnisticsWindow");
			var category = (ComboBox)diagnostics.Controls.Find("comboBoxAccessoriesCategory", true).Single();
			// Category: wireless zones.
			category.SelectedIndex = 1;
			var list = (GlacialComponents.Controls.GlacialListView.GlacialListView)diagnostics.Controls.Find("glListViewWireless", true).Single();
			int from = PanelLinesFrom(0).Count;
			new Thread(() =>
			{
				// The panel reports the noise test done a second after it acknowledged its start.
				for (int i = 0; i < 100 && !PanelLinesFrom(from).SkipWhile(l => !l.EndsWith("ZNNOISE")).Any(l => l.StartsWith("-> ") && l.EndsWith("ACK")); i++) Thread.Sleep(100);
				Thread.Sleep(1000);
				_panel.StandardInput.WriteLine("DSBZDN=1");
			}) { IsBackground = true }.Start();

			_job.Restart();
			Call(diagnostics, "buttonOrangeTestZonesKeypadsKeyfobsOnWirelessReceiver_Click", null, EventArgs.Empty);
			_job.Stop();

			WaitFor(() => list.Items.Count > 0 && list.Items[0].SubItems[3].Text == "31");
			Assert.Single(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("ZNNOISE"));
			Assert.Equal("31", list.Items[0].SubItems[3].Text);
		}

		// Agility's status screen, Entry/exit beep (WiComm Pro's dialog), keypad 1 clicked on a
		// panel with keypad 1 enrolled: KPEXENBP1=1 goes to the panel, and once the panel's ACK is
		// read the stored beep reads on, so the next click on keypad 1 sends 0.
		[Fact]
		public void AnAgilityKeypadsEntryExitBeepSetReadsOnAndTheNextClickUnsetsIt()
		{
			Connect("Agility", "RW132", "KPSN1=06412345678");
			Job("receiveAllToolStripMenuItem_Click", null, EventArgs.Empty);
			_ui._tree_nav.Popup("Agility.StatusWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("Agility.StatusWindow");
			var left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
			// Keypad 1's picture clicked in the dialog the button opens.
			var click = new Timer { Interval = 100 };
			click.Tick += (sender, e) => Application.OpenForms.OfType<WiCommPro.KeypadExEnBeepWindowForm>().ToList().ForEach(dialog =>
				Call(dialog, "OnCDIControlMouseDown", ((Control)typeof(WiCommPro.KeypadExEnBeepWindowForm).GetField("panelKeyPad1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Controls[0], left));
			click.Start();
			int from = PanelLinesFrom(0).Count;

			Call(screen, "buttonOrangeKpExEnBeep_MouseDown", null, left);
			WaitFor(() => true.Equals(BankValue("KPEXENBP1")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("KPEXENBP1=1"));
			Assert.Equal(true, BankValue("KPEXENBP1"));

			from = PanelLinesFrom(0).Count;
			Call(screen, "buttonOrangeKpExEnBeep_MouseDown", null, left);
			click.Dispose();
			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("KPEXENBP1=")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("KPEXENBP1=0"));
		}

		// Restore defaults on a LightSys client's detectors screen (WiCommPro's) puts the zone
		// labels' defaults into the bank, as on the outputs screen, and sends nothing.
		[Fact]
		public void ALightSysDetectorsRestoreDefaultsRestoresTheLabels()
		{
			Connect("LightSys", "RP432", "ZLBL1=Back door");
			_ui._tree_nav.Popup("WiCommPro.DetectorsWindow");
			Application.DoEvents();
			Job("toolStripButtonUploadScreen_Click", null, EventArgs.Empty);
			WaitFor(() => "Back door".Equals(BankValue("ZLBL1")));
			Assert.Equal("Back door", BankValue("ZLBL1"));
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonRestoreDefaultScreen_Click", null, EventArgs.Empty);

			Assert.Equal("Zone 1", BankValue("ZLBL1"));
			Assert.DoesNotContain(PanelLinesFrom(from), line => line.StartsWith("<- ") && line.Contains("ZLBL"));
		}

		// A LightSys client's diagnostics, Bus device tab: Test siren on the panel's bus siren 1
		// sends the siren's indexed test command; once the panel reports the test done, the screen
		// reads the siren's readings and shows the battery voltage the panel holds (12: 1.2 V).
		[Fact]
		public void ALightSysBusSirenTestSendsItsIndexedCommandAndShowsTheAnswer()
		{
			Connect("LightSys", "RP432", "ODSALOC=1", "DSSRBV1=12");
			_ui._tree_nav.Popup("LightSys.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("LightSys.DiagnisticsWindow");
			// Type: Siren.
			((ComboBox)diagnostics.Controls.Find("comboBoxBusDeviceType", true).Single()).SelectedIndex = 2;
			Control voltage = diagnostics.Controls.Find("rangedTextBoxBusDeviceSirenBatteryVoltage", true).Single();
			int from = PanelLinesFrom(0).Count;
			new Thread(() =>
			{
				// The panel reports the siren test done once it was asked for it.
				for (int i = 0; i < 100 && !PanelLinesFrom(from).Any(l => l.Contains("DSSRN")); i++) Thread.Sleep(100);
				_panel.StandardInput.WriteLine("DSSRDN=1");
			}) { IsBackground = true }.Start();

			_job.Restart();
			Call(diagnostics, "buttonOrangeTestBusDeviceSiren_Click", null, EventArgs.Empty);
			_job.Stop();

			WaitFor(() => voltage.Text == "1.2");
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Substring(5) == "DSSRN1");
			Assert.Equal("1.2", voltage.Text);
		}

		// A LightSys client's diagnostics, Bus device tab, LRT (the panel's LRT module): Test LRT
		// reads the module's protocol and version from the panel and shows the version it holds.
		[Fact]
		public void ALightSysLrtTestReadsTheModulesVersionAndShowsIt()
		{
			Connect("LightSys", "RP432", "DTYPMAT=MAT", "MATVER=L2.0");
			_ui._tree_nav.Popup("LightSys.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("LightSys.DiagnisticsWindow");
			// Type: LRT.
			((ComboBox)diagnostics.Controls.Find("comboBoxBusDeviceType", true).Single()).SelectedIndex = 4;
			Control version = diagnostics.Controls.Find("rangedTextBoxBusDeviceLrtVersion", true).Single();
			int from = PanelLinesFrom(0).Count;

			Call(diagnostics, "buttonOrangeTestBusDeviceLrt_Click", null, EventArgs.Empty);

			WaitFor(() => version.Text == "L2.0");
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Substring(5) == "MATVER?");
			Assert.Equal("L2.0", version.Text);
		}

		// A LightSys client's diagnostics, Wireless tab, receiver 1 (in the allocation the connect
		// read): Calibration sends the receiver's indexed calibration command, and the level the
		// panel answers fills the receiver's bar.
		[Fact]
		public void ALightSysReceiverCalibrationSendsItsIndexedCommandAndShowsTheLevel()
		{
			Connect("LightSys", "RP432", "WMEALOC=1", "DSWMCL1=40");
			WaitFor(() => "1".Equals(BankValue("WMEALOC")));
			_ui._tree_nav.Popup("LightSys.DiagnisticsWindow");
			Application.DoEvents();
			var diagnostics = (Control)_ui._tree_nav.GetScreen("LightSys.DiagnisticsWindow");
			var level = (TeldaNix.Configuration.Forms.Controls.RSSI)diagnostics.Controls.Find("rssiWirelessReceiver", true).Single();
			int from = PanelLinesFrom(0).Count;

			_job.Restart();
			Call(diagnostics, "buttonCalibrationWirelessReceiver_Click", null, EventArgs.Empty);
			_job.Stop();

			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.Substring(5) == "DSWMCL1");
			Assert.Equal(40, level.Value);
		}

		// A LightSys client's status screen: Box tamper bypass, answered with ACK, then Arm of
		// partition 1 from its menu, answered with ACK: the partitions' status reads OK, not the
		// bypass left over as an error.
		[Fact]
		public void ALightSysArmAfterABoxTamperBypassReadsOk()
		{
			Connect("LightSys", "RP432");
			_ui._tree_nav.Popup("LightSys.StatusWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("LightSys.StatusWindow");
			Func<string, object> field = name => typeof(LightSys.StatusWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
			var status = (Control)field("labelPartitionStatus");
			int from = PanelLinesFrom(0).Count;
			Call(screen, "buttonBypassMainUnitTamper_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("-> ") && l.EndsWith("ACK")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("BYPBOX=1"));

			from = PanelLinesFrom(0).Count;
			var partitions = (GlacialComponents.Controls.GlacialListView.GlacialListView)field("glacialListViewPartitions");
			Call(partitions, "SetItemSelected", partitions.Items[0]);
			Call(screen, "toolStripMenuItemPartitionArmDisarm_Click", null, EventArgs.Empty);
			WaitFor(() => status.Text != LightSys.Properties.Resources.ITEM_STATUS_PLEASE_WAIT);
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && l.EndsWith("ARM=1"));
			Assert.Equal(LightSys.Properties.Resources.ITEM_STATUS_OK_TEXT, status.Text);
		}

		// A WiComm Pro panel with a Wi-Fi IP card, connected and active on Wi-Fi: its "1"s reach the
		// diagnostics screen's IP test as booleans, shown as connected on Wi-Fi. The first test reads
		// the card's version, the screen selected again knows the card, the second reads the Wi-Fi.
		[Fact]
		public void AWiCommProIpTestReadsTheWifiConnectionStatusAsBooleans()
		{
			Connect("WiCommPro", "RW332", "PNLVER=RW332 5.30", "PNLCNF=RW332:4VGMI", "IPCVER=RP512IPW 1.00", "WIFICONNSTT=1", "IPCWIFI=1");
			object diagnostics = null;
			for (int i = 0; i < 2; i++)
			{
				_ui._tree_nav.Popup("WiCommPro.DiagnisticsWindow");
				Application.DoEvents();
				diagnostics = _ui._tree_nav.GetScreen("WiCommPro.DiagnisticsWindow");
				int from = PanelLinesFrom(0).Count;
				Call(diagnostics, "buttonIPTest_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
				WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("-> ") && l.Contains(i == 0 ? "IPCVER=" : "WIFIMAC=")));
			}
			Control status = ((Control)diagnostics).Controls.Find("labelWifiConnStatus", true).Single();
			Control active = ((Control)diagnostics).Controls.Find("textBoxIpactive", true).Single();
			WaitFor(() => status.Text == WiCommPro.Properties.Resources.DIAGNISTICS_WIFI_CONNECTED_TEXT);

			Assert.Equal(new[] { WiCommPro.Properties.Resources.DIAGNISTICS_WIFI_CONNECTED_TEXT, WiCommPro.Properties.Resources.DIAGNISTICS_WIFI_TEXT }, new[] { status.Text, active.Text });
		}
	}
}
