using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DatabaseInterface;
using GlacialComponents.Controls.GlacialListView;
using NUD;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Forms;
using Xunit;

namespace Tests.NUDTests
{
	public partial class StatusPushTests
	{
		// Agility Audio, with the voice glossaries NUD's start loads: the language list holds a
		// language, zone 1's first message cell lists its messages, one is chosen and Send screen
		// sends it; the screen then lets the focus go and another node opens.
		[Fact]
		public void AnAgilityZoneVoiceMessageChosenIsSent()
		{
			ConnectAgilityAsNUDStarts();
			_ui._tree_nav.Popup("Agility.AudioWindow");
			Application.DoEvents();
			object screen = _ui._tree_nav.GetScreen("Agility.AudioWindow");
			Assert.NotEmpty(Field<ComboBox>(screen, "comboBoxLanguages").Items);
			ComboBox selector = Field<ComboBox>(screen, "comboBoxAudioSelector");
			selector.SelectedItem = selector.Items.Cast<DropDownItem>().Single(item => (int)item.Value == 3);
			var grid = Field<GlacialListView>(screen, "glacialListViewMessages");
			Rectangle message = grid.GetSubItemRect(2, grid.Items[0]);
			Func<ComboBox> cell = () => grid.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Visible && c.Bounds.Contains(message.X + 2, message.Y + 2));
			WaitFor(() => cell() != null);
			cell().Focus();
			Application.DoEvents();
			Assert.True(cell().Items.Count > 1, "no messages");
			cell().SelectedIndex = 1;
			object chosen = ((DropDownItem)cell().SelectedItem).Value;
			int from = PanelLinesFrom(0).Count;

			Job("toolStripButtonDownloadScreen_Click", null, EventArgs.Empty);

			WaitFor(() => PanelLinesFrom(from).Any(l => l.StartsWith("<- ") && l.Contains("VZLABEL1*1:")));
			Assert.Contains(PanelLinesFrom(from), l => l.StartsWith("<- ") && System.Text.RegularExpressions.Regex.IsMatch(l, @"VZLABEL1\*1:\d+=" + chosen + "\t"));
			Assert.True(((Form)screen).ValidateChildren());
			_ui._tree_nav.Popup("Agility.SchedulerWindow");
			Application.DoEvents();
			Assert.IsType<Agility.SchedulerWindow>(((ScreenViewer)typeof(UI).GetField("screenViewerUI", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_ui)).GetWindow());
		}

		// Connect's Agility client on the stand-in, in a UI given the audio glossaries as NUD's start
		// loads them from the device folders.
		private void ConnectAgilityAsNUDStarts()
		{
			string devices = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder);
			var free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			_panel = Process.Start(new ProcessStartInfo("mono", string.Format("PanelStandIn.exe {0} \"{1}\"", port, Path.Combine(devices, "Agility.xml")))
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
			var client = new ClientItem { Name = "Shop", CustomerId = "EN", DeviceSignature = "RW132", Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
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
	}
}
