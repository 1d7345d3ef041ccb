using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DatabaseInterface;
using GlacialComponents.Controls.GlacialListView;
using NUD;
using NUD.Backup;
using SYVIVIO;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests.NUDTests
{
	// NUD's client jobs with the shipped Agility definition: a backup file exported and imported
	// back, a screen printed to its report table (and a ProsysPlus client printed whole), the shown screen saved, a log out in the audit
	// trail; a WiComm client's PSTN screen saved. On a database in a temporary folder made by SystemOrganizer's own initialise; run under
	// xvfb-run.
	[Collection("Stored database configuration")]
	public class ClientJobTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly string _configuration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionDatabseConfiguration.FileName);
		private readonly string _shipped;
		private readonly Timer _confirm = new Timer { Interval = 50 };
		private readonly List<string> _messages = new List<string>();
		private readonly Dictionary<string, ClientData> _clientData = new Dictionary<string, ClientData>();
		private readonly DeviceManager _devices;
		private readonly RalnotixLoggingClass _log = new RalnotixLoggingClass("TESTS.LOG", "TESTS");

		public ClientJobTests()
		{
			if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
			{
				AppDomain.CurrentDomain.SetData("LOG4NET", _log);
			}
			AppDomain.CurrentDomain.SetData("APPLICATION_POINT", AppPointTag.Ralnotix);
			Directory.CreateDirectory(_folder);
			_shipped = File.ReadAllText(_configuration);
			var configuration = ConnectionDatabseConfiguration.Read();
			configuration.SqlCompactEditionConnectionString = "Data Source=" + Path.Combine(_folder, "ConfigurationSoftware.sdf") + ";Max Database Size=4090;Max Buffer Size=1024";
			configuration.Save();
			// Message boxes are read and closed.
			_confirm.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f is ExMessageBox || f is SystemOrganizer.UserChooseWindow).ToList().ForEach(f =>
			{
				_messages.Add(string.Join(" ", f.Controls.Find("labelText", true).Select(c => c.Text)));
				f.Close();
			});
			_confirm.Start();

			using (var setup = new SystemOrganizer.UI("[SYSTEM]", DatabaseEngineProvider.GetDatabaseEngineInstance(TagDatabaseEngaineType.SqlCompactEdition), TagDatabaseEngaineType.SqlCompactEdition, "TESTS.LOG"))
			{
				setup.GetType().GetMethod("buttonInitializeDatabase_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(setup, new object[] { null, EventArgs.Empty });
			}
			DatabaseEngineProvider.UserInstance.Add(1, "installer", "secret", "Installer", string.Empty, false);
			// The Agility definition as NUD's start loads it (its loader looks for the plug-in beside the
			// running program, which here is the test runner).
			string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
			var agility = new Device(XMLE.ReadFromFile(Path.Combine(folder, "Agility.xml"))) { SourcePath = Path.Combine(folder, "Agility") };
			Assembly assembly = typeof(Agility.OverviewWindow).Assembly;
			_devices = new DeviceManager();
			_devices.Add(new DeviceItem(agility, assembly, agility.GetResourceProvider(assembly), new CommandDefaults(agility, XMLE.ReadFromFile(Path.Combine(agility.SourcePath, "Defaults.xml")), _log)));
			_clientData["Agility"] = new ClientData(XMLE.ReadFromFile(Path.Combine(agility.SourcePath, "ClientData.xml"))) { PathName = Path.Combine(agility.SourcePath, "ClientData.xml") };
		}

		public void Dispose()
		{
			_confirm.Dispose();
			File.WriteAllText(_configuration, _shipped);
			Directory.Delete(_folder, true);
		}

		private UI OpenMainWindow(DeviceManager devices)
		{
			return new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), devices, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = _clientData };
		}

		// A stored Agility client whose bank holds the given label.
		private ClientItem StoreClient(string name, string labelKey, string label)
		{
			var client = new ClientItem { Name = name, CustomerId = "EN", DeviceSignature = TagSignature.RW132.ToString(), Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			client.Id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			var bank = new BankStorage(client.Id, _devices.GetDevice(client.DeviceSignature).Device, true);
			bank.SetValue(labelKey, label);
			Assert.True(bank.Save(client.Id, new List<VariantItem> { bank.GetItem(labelKey) }, null));
			return client;
		}

		// As Export does once the file is chosen: each client's stored bank into one backup file.
		private string Export(params ClientItem[] clients)
		{
			string file = Path.Combine(_folder, "clients");
			var manager = new BackupManager(_log) { FileBackupModeUserSelect = StoreFileMode.Spread };
			foreach (ClientItem client in clients)
			{
				var bank = new BankStorage();
				Assert.True(bank.Load(client.Id, _devices.GetDevice(client.DeviceSignature).Device));
				manager.AddClient(new BackupClient(client, bank));
			}
			Assert.True(manager.Save(file, false));
			return file + ".bcx";
		}

		// Import of the named clients, checked in the list as the user does it.
		private static void Import(UI ui, string file, params string[] names)
		{
			using (var window = new BackupClientsWindow(TagBackupOpp.Import, ui, null, new[] { file }))
			{
				foreach (GLVItem item in ((GlacialListView)window.Controls.Find("glacialListViewClients", true).Single()).Items)
				{
					item.Checked = names.Contains(((ClientItem)item.Tag).Name);
				}
				window.GetType().GetMethod("buttonImport_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { null, EventArgs.Empty });
			}
		}

		[Fact]
		public void TwoClientsExportedToABackupFileAndOneDeletedComesBackFromTheFile()
		{
			ClientItem shop = StoreClient("Shop", "ZLBL1", "Front door");
			ClientItem office = StoreClient("Office", "ZLBL1", "Back door");
			string file = Export(shop, office);
			Assert.True(DatabaseEngineProvider.ClientInstance.Remove(shop.Id));

			using (var ui = OpenMainWindow(_devices))
			{
				Import(ui, file, "Shop");
			}

			var names = DatabaseEngineProvider.ClientInstance.Enumeration().Select(c => c.Name).ToList();
			Assert.Equal(new[] { "Office", "Shop" }, names.OrderBy(n => n));
			int restored = DatabaseEngineProvider.ClientInstance.Enumeration().Single(c => c.Name == "Shop").Id;
			var bank = new BankStorage();
			Assert.True(bank.Load(restored, _devices.GetDevice(TagSignature.RW132.ToString()).Device));
			Assert.Equal("Front door", bank.GetValue("ZLBL1"));
		}

		[Fact]
		public void ImportingAClientOfAPanelTypeWithNoDefinitionShowsTheImportFailedMessage()
		{
			string file = Export(StoreClient("Shop", "ZLBL1", "Front door"));
			int before = DatabaseEngineProvider.ClientInstance.Enumeration().Count;

			using (var ui = OpenMainWindow(new DeviceManager()))
			{
				Import(ui, file, "Shop");
			}

			Assert.Contains(NUD.Properties.Resources.IMPORT_LOAD_FAILED_TEXT, _messages);
			Assert.Equal(before, DatabaseEngineProvider.ClientInstance.Enumeration().Count);
		}

		[Fact]
		public void PrintingAnOpenClientsScreenGivesTheReportTableOfItsItems()
		{
			ClientItem shop = StoreClient("Shop", "RPLBL1", "Garage");
			using (var ui = OpenMainWindow(_devices))
			{
				ui.LoadClient(shop, shop.Id);
				var screens = (Dictionary<TeldaNix.Configuration.Data.Device.Screen, IScreen>)typeof(ClientTreeNavigation).GetField("_screens_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui._tree_nav);
				IScreen repeaters = screens.Values.Single(s => s.GetType().Name == "RepeaterWindow");
				Assert.True(repeaters.Printable);

				using (var report = new TableReportViewer(ui, new List<IScreen> { repeaters }))
				{
					var table = (DataTable)typeof(TableReportViewer).GetMethod("GetDataTable", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null).Invoke(report, new object[] { false });
					var cells = table.Rows.Cast<DataRow>().SelectMany(row => row.ItemArray).Cast<string>().ToList();
					Assert.Contains(repeaters.GetScreenArticle().Text, cells);
					Assert.Contains("Garage", cells);
				}
			}
		}

		// A screen whose layout places one bus device type three times, as a repeated variant.
		private class RepeatedTypeScreen : System.Runtime.Remoting.Proxies.RealProxy
		{
			private readonly VariantItem _item;
			public RepeatedTypeScreen(VariantItem item) : base(typeof(IScreen)) { _item = item; }
			public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage message)
			{
				var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)message;
				var article = new TeldaNix.Configuration.Forms.Article.Screen(Guid.Empty, "Bus devices");
				var group = new TeldaNix.Configuration.Forms.Article.Group(1, "Types");
				for (int i = 1; i <= 3; i++) group.Add(i, new TeldaNix.Configuration.Forms.Article.Filed(i, "Type", _item.VariantName));
				article.Add(group.Index, group);
				object result = call.MethodName == "GetScreenArticle" ? article : call.MethodName == "GetItems" ? new List<VariantItem> { _item } : null;
				return new System.Runtime.Remoting.Messaging.ReturnMessage(result, null, 0, call.LogicalCallContext, call);
			}
		}

		[Fact]
		public void PrintingARepeatedBusDeviceTypeWithTwoFieldsGivesTheReportTable()
		{
			ClientItem shop = StoreClient("Shop", "RPLBL1", "Garage");
			using (var ui = OpenMainWindow(_devices))
			{
				ui.LoadClient(shop, shop.Id);
				var screen = (IScreen)new RepeatedTypeScreen(new VariantItem("DTYPZE", "ZE,1", false)).GetTransparentProxy();

				using (var report = new TableReportViewer(ui, new List<IScreen> { screen }))
				{
					var table = (DataTable)typeof(TableReportViewer).GetMethod("GetDataTable", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null).Invoke(report, new object[] { false });
					Assert.Contains("--", table.Rows.Cast<DataRow>().SelectMany(row => row.ItemArray).Cast<string>());
				}
			}
		}

		// A screen of one labelled field under the given caption.
		private class CaptionedScreen : System.Runtime.Remoting.Proxies.RealProxy
		{
			private readonly string _caption;
			private readonly VariantItem _item;
			public CaptionedScreen(string caption, VariantItem item) : base(typeof(IScreen)) { _caption = caption; _item = item; }
			public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage message)
			{
				var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)message;
				var article = new TeldaNix.Configuration.Forms.Article.Screen(Guid.Empty, _caption);
				var group = new TeldaNix.Configuration.Forms.Article.Group(1, "Repeaters");
				group.Add(1, new TeldaNix.Configuration.Forms.Article.Filed(1, "Label", _item.VariantName));
				article.Add(group.Index, group);
				object result = call.MethodName == "GetScreenArticle" ? article : call.MethodName == "GetItems" ? new List<VariantItem> { _item } : null;
				return new System.Runtime.Remoting.Messaging.ReturnMessage(result, null, 0, call.LogicalCallContext, call);
			}
		}

		// The XML report of a screen whose caption holds characters not allowed in an XML name.
		[Fact]
		public void PrintingToXmlAScreenWithParenthesesInItsCaptionKeepsTheScreen()
		{
			ClientItem shop = StoreClient("Shop", "RPLBL1", "Garage");
			using (var ui = OpenMainWindow(_devices))
			{
				ui.LoadClient(shop, shop.Id);
				var screen = (IScreen)new CaptionedScreen("Repeaters (wireless)", new VariantItem("RPLBL1", "Garage", false)).GetTransparentProxy();

				using (var report = new TableReportViewer(ui, new List<IScreen> { screen }))
				{
					var xml = (System.Xml.Linq.XElement)typeof(TableReportViewer).GetMethod("CreateScreens", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null);
					Assert.Equal("Garage", xml.Elements().Single().Element("Item").Element("Value").Value);
				}
			}
		}

		// A screen with no caption gives no XML element: the report fails instead of being saved without it.
		[Fact]
		public void PrintingToXmlAScreenWithoutACaptionFails()
		{
			ClientItem shop = StoreClient("Shop", "RPLBL1", "Garage");
			using (var ui = OpenMainWindow(_devices))
			{
				ui.LoadClient(shop, shop.Id);
				var screen = (IScreen)new CaptionedScreen(string.Empty, new VariantItem("RPLBL1", "Garage", false)).GetTransparentProxy();

				using (var report = new TableReportViewer(ui, new List<IScreen> { screen }))
				{
					Assert.Throws<TargetInvocationException>(() => typeof(TableReportViewer).GetMethod("CreateScreens", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null));
				}
			}
		}

		[Fact]
		public void PrintingAllOfAProsysPlusClientGivesTheReportTableOfEachPrintableScreen()
		{
			// The shipped definitions as NUD's start loads them, and a ProsysPlus client with a value
			// stored on its system parameters and its upload/download screen.
			typeof(NUD.Program).GetField("_RalnotixLoggingClass", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, _log);
			var clientData = new Dictionary<string, ClientData>();
			DeviceManager devices = NUD.Program.LoadDevices(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder), clientData);
			var client = new ClientItem { Name = "Shop", CustomerId = "EN", DeviceSignature = "RP512", Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			client.Id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			var bank = new BankStorage(client.Id, devices.GetDevice("RP512").Device, true);
			bank.SetValue(ProsysPlus.VariantNames.System.ServiceName, "SvcAlpha");
			bank.SetValue(ProsysPlus.VariantNames.UploadDownload.AccessCode, "4321");
			Assert.True(bank.Save(client.Id, new List<VariantItem> { bank.GetItem(ProsysPlus.VariantNames.System.ServiceName), bank.GetItem(ProsysPlus.VariantNames.UploadDownload.AccessCode) }, null));

			var cells = new List<string>();
			using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), devices, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")) { dicClientData = clientData })
			using (var read = new Timer { Interval = 50 })
			{
				ui.LoadClient(client, client.Id);
				// The report viewer opens modal: its table is read and it is closed.
				read.Tick += (sender, e) => Application.OpenForms.OfType<TableReportViewer>().ToList().ForEach(report =>
				{
					var table = (DataTable)typeof(TableReportViewer).GetMethod("GetDataTable", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null).Invoke(report, new object[] { false });
					cells.AddRange(table.Rows.Cast<DataRow>().SelectMany(row => row.ItemArray).Cast<string>());
					report.Close();
				});
				read.Start();
				ui.GetType().GetMethod("printAllToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { null, EventArgs.Empty });

				Assert.DoesNotContain(NUD.Properties.Resources.REPORT_EXECUTE_FAILED_TEXT, _messages);
				foreach (IScreen screen in ui._tree_nav.GetScreens(tagScreenTraffic.All).Where(screen => screen.Printable))
				{
					Assert.Contains(screen.GetScreenArticle().Text, cells);
				}
				Assert.Contains("SvcAlpha", cells);
				Assert.Contains("4321", cells);
			}
		}

		[Fact]
		public void SavingTheShownScreenStoresTheValueChangedInIt()
		{
			ClientItem shop = StoreClient("Shop", "RPLBL1", "Garage");
			using (var ui = OpenMainWindow(_devices))
			{
				ui.Show();
				ui.LoadClient(shop, shop.Id);
				ui._tree_nav.Popup("WiCommPro.SystemParametersWindow");
				Application.DoEvents();
				var screens = (Dictionary<TeldaNix.Configuration.Data.Device.Screen, IScreen>)typeof(ClientTreeNavigation).GetField("_screens_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui._tree_nav);
				IScreen parameters = screens.Values.Single(s => s.GetType().FullName == "WiCommPro.SystemParametersWindow");
				((Control)parameters.GetType().GetField("textBoxServiceName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(parameters)).Text = "Alpha Service";

				ui.GetType().GetMethod("saveCurrentScreenToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { null, EventArgs.Empty });
			}

			var bank = new BankStorage();
			Assert.True(bank.Load(shop.Id, _devices.GetDevice(TagSignature.RW132.ToString()).Device));
			Assert.Equal("Alpha Service", bank.GetValue(WiCommPro.VariantNames.System.ServiceName));
		}

		// The open client opened again (Find, the same client) stays locked by this workstation.
		[Fact]
		public void ReopeningTheOpenClientKeepsItLockedByThisWorkstation()
		{
			ClientItem shop = StoreClient("Shop", "RPLBL1", "Garage");
			using (var ui = OpenMainWindow(_devices))
			{
				ui.Show();
				ui.LoadClient(shop, shop.Id);
				ui.LoadClient(shop, shop.Id);

				Assert.Equal(System.Net.Dns.GetHostName(), DatabaseEngineProvider.ClientInstance.ClientGetOwnerMachineInformation(shop.Id).OwnerMachineId);
			}
		}

		[Fact]
		public void SavingWithThePersonalDetailsShownStoresThemAndKeepsTheCustomerId()
		{
			ClientItem shop = StoreClient("Shop", "RPLBL1", "Garage");
			using (var ui = OpenMainWindow(_devices))
			{
				ui.Show();
				ui.LoadClient(shop, shop.Id);
				var tree = (GlacialComponents.Controls.GlacialTreeList.GlacialTreeList)typeof(ClientTreeNavigation).GetField("_tree", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui._tree_nav);
				tree.Nodes[0].Nodes[0].Nodes.Cast<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode>().Single(n => Equals(n.Tag, tagClientTreeNodeIdentifier.PersonalInformation)).Selected = true;
				Application.DoEvents();
				var details = (PersonalInfoWindow)((ScreenViewer)typeof(UI).GetField("screenViewerUI", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui)).GetWindow();
				((TextBox)typeof(PersonalInfoWindow).GetField("_account", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(details)).Text = "A-1001";

				ui.GetType().GetMethod("toolStripButtonSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { null, EventArgs.Empty });
			}

			var stored = DatabaseEngineProvider.ClientInstance.Enumeration().Single(c => c.Id == shop.Id);
			Assert.Equal("A-1001", stored.Account);
			Assert.Equal("EN", stored.CustomerId);
		}

		// Capture with the personal details shown (no screen of the panel) says the screen is not found.
		[Fact]
		public void CapturingWithThePersonalDetailsShownSaysScreenNotFound()
		{
			ClientItem shop = StoreClient("Shop", "RPLBL1", "Garage");
			using (var ui = OpenMainWindow(_devices))
			{
				ui.Show();
				ui.LoadClient(shop, shop.Id);
				var tree = (GlacialComponents.Controls.GlacialTreeList.GlacialTreeList)typeof(ClientTreeNavigation).GetField("_tree", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ui._tree_nav);
				tree.Nodes[0].Nodes[0].Nodes.Cast<GlacialComponents.Controls.GlacialTreeList.GTLTreeNode>().Single(n => Equals(n.Tag, tagClientTreeNodeIdentifier.PersonalInformation)).Selected = true;
				Application.DoEvents();

				ui.GetType().GetMethod("captureToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { null, EventArgs.Empty });
			}

			Assert.Contains(NUD.Properties.Resources.SCREEN_NOT_FOUND_TEXT, _messages);
		}

		[Fact]
		public void LoggingOutWritesALogoutEntryToTheAuditTrail()
		{
			using (var ui = OpenMainWindow(_devices))
			{
				ui.Show();
				ui.GetType().GetMethod("logoutToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { null, EventArgs.Empty });
				Assert.True(ui.Logout);
			}

			List<DatabaseInterface.DatabaseObjectValue.AuditDatabaseValue> entries = null;
			for (int i = 0; i < 50 && (entries == null || entries.Count == 0); i++)
			{
				Thread.Sleep(100);
				entries = DatabaseEngineProvider.AuditInstance.Enumeration(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), new List<string> { "installer" },
					new List<TagAuditAction> { TagAuditAction.Logout }, System.Net.Dns.GetHostName());
			}
			Assert.Single(entries);
		}

		// With each system status the engine reports the panel's programming mode, which NUD posts as
		// a nameless item: a WiComm client's PSTN screen (no monitoring-station screen in its tree)
		// still shows its defaults, and the rings before answering set in it are saved and reloaded.
		[Fact]
		public void RingsBeforeAnsweringSetInThePSTNScreenAreSavedAndReloaded()
		{
			var clientData = new Dictionary<string, ClientData>();
			DeviceManager devices = NUD.Program.LoadDevices(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder), clientData);
			var kiosk = new ClientItem { Name = "Kiosk", CustomerId = "EN", DeviceSignature = TagSignature.RW232.ToString(), Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			kiosk.Id = DatabaseEngineProvider.ClientInstance.Add(kiosk.CustomerId, kiosk.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				kiosk.Installed, kiosk.DeviceSignature, kiosk.Connectivity, kiosk.Parameters, string.Empty);
			var stored = new BankStorage(kiosk.Id, devices.GetDevice(kiosk.DeviceSignature).Device, true);
			stored.SetValue(WiComm.VariantNames.PSTN.PSTNLossDelay, 1);
			Assert.True(stored.Save(kiosk.Id, new List<VariantItem> { stored.GetItem(WiComm.VariantNames.PSTN.PSTNLossDelay) }, null));
			using (var ui = OpenMainWindow(devices))
			{
				ui.dicClientData = clientData;
				ui.Show();
				ui.LoadClient(kiosk, kiosk.Id);
				ui.GetType().GetMethod("OnCommunicationEngineNotification", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { null,
					new TeldaNix.Configuration.Engine.CommunicationPanelNotificationEventHandlerArgs(Guid.Empty, tagOperationType.PanelStatus, tagPanelStatus.InProgMode, new List<object> { new TeldaNix.Configuration.Engine.PanelInProgArgs(true) }) });
				for (int i = 0; i < 50 && !ui._bank.Exists(string.Empty); i++)
				{
					Thread.Sleep(100);
				}
				ui._tree_nav.Popup("WiComm.PSTNWindow");
				Application.DoEvents();
				IScreen pstn = ui._tree_nav.GetScreen("WiComm.PSTNWindow");
				((TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown)pstn.GetType().GetField("numericUpDownRingsBeforeAnswer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pstn)).Value = 3;
				ui.GetType().GetMethod("saveCurrentScreenToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui, new object[] { null, EventArgs.Empty });
			}

			var bank = new BankStorage();
			Assert.True(bank.Load(kiosk.Id, devices.GetDevice(kiosk.DeviceSignature).Device));
			Assert.Equal("3", bank.GetValue(WiComm.VariantNames.PSTN.RingsBeforeAnswering).ToString());
		}

		// A client with both a LAN host and a cloud host, as the batch panel list gathers its
		// connections: the one IP entry keeps the LAN host and port.
		[Fact]
		public void ABatchPanelWithALanAndACloudHostKeepsItsLanHostInTheIPConnection()
		{
			var client = new ClientItem { Name = "Shop", DeviceSignature = TagSignature.RW132.ToString(), Connectivity = tagConnectionType.TCPIP };
			client.Parameters.TCPIPHost = "192.168.1.20";
			client.Parameters.TCPIPPort = 10001;
			client.Parameters.CloudTCPIPHost = "cloud.example";
			client.Parameters.CPID = "C7";

			var connections = (List<object>)typeof(BatchOperation).GetMethod("GetSelectedDeviceConnectivities", BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(new BatchOperation(client, null), new object[] { new TeldaNix.Configuration.Data.Connectivity.Manager() });

			IP ip = Assert.Single(connections.OfType<IP>());
			Assert.Equal("192.168.1.20", ip.Host);
			Assert.Equal(10001, ip.TCPPort);
		}

		// Batch operations, a new scenario with two operations: the second, moved up, is still first
		// when the operations tab is shown, which lists the scenario's operations again.
		[Fact]
		public void AnOperationMovedUpInABatchScenarioStaysThereWhenItsTabIsShown()
		{
			// The form reads its operations list and scenarios from the current folder: the shipped list.
			string current = Environment.CurrentDirectory;
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BasicOperations.xml"), Path.Combine(_folder, "BasicOperations.xml"));
			Environment.CurrentDirectory = _folder;
			try
			{
				using (var ui = OpenMainWindow(_devices))
				using (var form = new NUD.BatchOperations.BatchOperationsForm(ui, _log))
				{
					Action<string> click = name => form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
					var basic = (TeldaNix.Configuration.Forms.Controls.GLListView)form.Controls.Find("glListViewBasicOperations", true).Single();
					var operations = (TeldaNix.Configuration.Forms.Controls.GLListView)form.Controls.Find("glListViewSenarioOperations", true).Single();
					form.Show();
					click("buttonBlackBachAdd_Click");
					foreach (GLVItem item in basic.Items)
					{
						basic.SetSelectedRow(item);
						click("buttonAddOperation_Click");
					}
					operations.SetSelectedRow(operations.Items[1]);
					click("buttonOperationUp_Click");
					((TabControl)form.Controls.Find("tabControlScenario", true).Single()).SelectedIndex = 1;

					Assert.Equal(new[] { "Set panel clock", "Read panel version" }, operations.Items.Cast<GLVItem>().Select(item => item.Text));
				}
			}
			finally
			{
				Environment.CurrentDirectory = current;
			}
		}

		// Batch operations, a new scenario with "Set panel clock" whose clock value is then edited:
		// the operation in the list to add from keeps its empty value.
		[Fact]
		public void AValueEditedInABatchScenarioStaysOutOfTheListOfOperations()
		{
			string current = Environment.CurrentDirectory;
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BasicOperations.xml"), Path.Combine(_folder, "BasicOperations.xml"));
			Environment.CurrentDirectory = _folder;
			try
			{
				using (var ui = OpenMainWindow(_devices))
				using (var form = new NUD.BatchOperations.BatchOperationsForm(ui, _log))
				{
					Action<string> click = name => form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
					var basic = (TeldaNix.Configuration.Forms.Controls.GLListView)form.Controls.Find("glListViewBasicOperations", true).Single();
					var operations = (TeldaNix.Configuration.Forms.Controls.GLListView)form.Controls.Find("glListViewSenarioOperations", true).Single();
					var parameters = (TeldaNix.Configuration.Forms.Controls.GLListView)form.Controls.Find("glListViewParameters", true).Single();
					form.Show();
					click("buttonBlackBachAdd_Click");
					GLVItem clock = basic.Items.Cast<GLVItem>().Single(item => item.Text == "Set panel clock");
					basic.SetSelectedRow(clock);
					click("buttonAddOperation_Click");
					operations.SetSelectedRow(operations.Items[0]);
					click("glListViewSenarioOperations_Click");
					parameters.Items[0].SubItems[1].Text = "12:00";
					form.GetType().GetMethod("glListViewParameters_AfterCellEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });

					Assert.Equal(string.Empty, ((global::BatchOperationsCommon.BasicOperation)clock.Tag).Parameters[0].Value);
				}
			}
			finally
			{
				Environment.CurrentDirectory = current;
			}
		}

		// Batch operations, a saved scenario whose customer id filter no client has any more: it opens
		// for editing.
		[Fact]
		public void ABatchScenarioWithAFilterValueNoClientHasOpensForEditing()
		{
			Directory.CreateDirectory(Path.Combine(_folder, "BatchOperations"));
			File.WriteAllText(Path.Combine(_folder, "BatchOperations", "Old.xml"), "<?xml version='1.0'?><BatchScenario Id='1' Name='Old'><Filters><Filter Type='CUSTOMER_ID' Value='4711' /></Filters></BatchScenario>");
			string current = Environment.CurrentDirectory;
			Environment.CurrentDirectory = _folder;
			try
			{
				using (var ui = OpenMainWindow(_devices))
				using (var form = new NUD.BatchOperations.BatchOperationsForm(ui, _log))
				{
					form.Show();
					form.GetType().GetMethod("buttonBlackBachEdit_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

					Assert.Equal("Old", form.Controls.Find("textBoxBatchName", true).Single().Text);
				}
			}
			finally
			{
				Environment.CurrentDirectory = current;
			}
		}

		// Batch operations, a saved scenario deleted and the question answered Yes: it leaves the list
		// and its file.
		[Fact]
		public void ADeletedBatchScenarioLeavesTheListAndItsFile()
		{
			string file = Path.Combine(_folder, "BatchOperations", "Old.xml");
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, "<?xml version='1.0'?><BatchScenario Id='1' Name='Old' />");
			string current = Environment.CurrentDirectory;
			Environment.CurrentDirectory = _folder;
			var yes = new Timer { Interval = 50 };
			yes.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.DialogResult = DialogResult.Yes);
			try
			{
				using (var ui = OpenMainWindow(_devices))
				using (var form = new NUD.BatchOperations.BatchOperationsForm(ui, _log))
				{
					var scenarios = (TeldaNix.Configuration.Forms.Controls.GLListView)form.Controls.Find("glacialListViewBatchScenarios", true).Single();
					form.Show();
					scenarios.SetSelectedRow(scenarios.Items[0]);
					yes.Start();
					form.GetType().GetMethod("buttonBlackBachDelete_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

					Assert.Equal(0, scenarios.Items.Count);
					Assert.False(File.Exists(file));
				}
			}
			finally
			{
				yes.Dispose();
				Environment.CurrentDirectory = current;
			}
		}

		// Batch operations under the Dalvelor application point, a stored client whose device did not
		// load (a LightSys client beside the Agility definition alone): a new scenario lists it, with
		// no panel type.
		[Fact]
		public void ABatchPanelWhoseDeviceDidNotLoadIsListedUnderDalvelor()
		{
			var client = new ClientItem { Name = "Kiosk", CustomerId = "EN", DeviceSignature = TagSignature.RP432MP.ToString(), Connectivity = tagConnectionType.TCPIP, Installed = DateTime.Now };
			DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);
			object point = AppDomain.CurrentDomain.GetData("APPLICATION_POINT");
			string current = Environment.CurrentDirectory;
			Environment.CurrentDirectory = _folder;
			AppDomain.CurrentDomain.SetData("APPLICATION_POINT", AppPointTag.Dalvelor);
			try
			{
				using (var ui = OpenMainWindow(_devices))
				using (var form = new NUD.BatchOperations.BatchOperationsForm(ui, _log))
				{
					form.Show();
					form.GetType().GetMethod("buttonBlackBachAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

					GLVItem panel = Assert.Single(((GlacialListView)form.Controls.Find("glListViewBatchPanels", true).Single()).Items.Cast<GLVItem>());
					Assert.Equal("Kiosk", panel.SubItems[1].Text);
					Assert.Equal(string.Empty, panel.SubItems[2].Text);
				}
			}
			finally
			{
				AppDomain.CurrentDomain.SetData("APPLICATION_POINT", point);
				Environment.CurrentDirectory = current;
			}
		}
	}
}
