using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DatabaseInterface;
using GlacialComponents.Controls.GlacialListView;
using NUD;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;

namespace Tests.NUDTests
{
	// NUD's start, login, audit trail and users and groups, on a database in a temporary folder made by
	// SystemOrganizer's own initialise (as the SystemOrganizer tests do). Run under xvfb-run.
	[Collection("Stored database configuration")]
	public class NUDJobTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly string _configuration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionDatabseConfiguration.FileName);
		private readonly string _shipped;
		private readonly Timer _confirm = new Timer { Interval = 50 };
		private string[] _answers;

		public NUDJobTests()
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
			// Message boxes are confirmed; the users-and-groups prompt gets the answers set by the test.
			_confirm.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(Answer);
			_confirm.Start();

			using (var setup = new SystemOrganizer.UI("[SYSTEM]", DatabaseEngineProvider.GetDatabaseEngineInstance(TagDatabaseEngaineType.SqlCompactEdition), TagDatabaseEngaineType.SqlCompactEdition, "TESTS.LOG"))
			{
				Call(setup, "buttonInitializeDatabase_Click", null, EventArgs.Empty);
			}
			DatabaseEngineProvider.UserInstance.Add(1, "installer", "secret", "Installer", string.Empty, false);
		}

		public void Dispose()
		{
			_confirm.Dispose();
			File.WriteAllText(_configuration, _shipped);
			Directory.Delete(_folder, true);
		}

		private void Answer(Form form)
		{
			if (form is ExMessageBox || form is SystemOrganizer.UserChooseWindow)
			{
				form.Close();
			}
			else if (_answers != null && form.Controls.Find("ok", true).Length == 1 && form.Controls.Find("text0", true).Length == 1)
			{
				for (int i = 0; i < _answers.Length; i++)
				{
					form.Controls.Find("text" + i, true).Single().Text = _answers[i];
				}
				_answers = null;
				form.DialogResult = DialogResult.OK;
			}
		}

		private static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}

		private static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		private static LoginWindow Login(string user, string password)
		{
			var login = new LoginWindow(NUD.Properties.Resources.APP_TITLE, "TESTS.LOG");
			login.Controls.Find("textBoxUID", true).Single().Text = user;
			login.Controls.Find("textBoxPWD", true).Single().Text = password;
			Call(login, "buttonOK_Click", null, EventArgs.Empty);
			return login;
		}

		// The main window's audit thread writes a queued entry (within 100 ms) on the database connection the
		// user and group writes share; a user answers the next dialog later than that, the test waits for it.
		private static void WaitForAudit(UI ui)
		{
			var queue = Field<Queue<Entry>>(ui, "_joined_audit_queue");
			for (int i = 0; i < 100 && queue.Count > 0; i++)
			{
				System.Threading.Thread.Sleep(100);
			}
			System.Threading.Thread.Sleep(500);
		}

		// As Main opens it once the login took the user.
		private static UI OpenMainWindow(int userId)
		{
			return new UI(userId, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(),
				NUD.Program.LoadDevices(Path.Combine(Path.GetTempPath(), "no devices here"), new Dictionary<string, TeldaNix.Configuration.Data.Device.ClientData>()), new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS"));
		}

		[Fact]
		public void AProsysPlusClientCreatedFromTheShippedDefinitionOpensWithEveryScreenOfItsTree()
		{
			// Main gives the start its logger before it loads the devices.
			typeof(NUD.Program).GetField("_RalnotixLoggingClass", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, AppDomain.CurrentDomain.GetData("LOG4NET"));
			// The shipped ProsysPlus files alone, as the build places them in the devices folder.
			string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder);
			string folder = Path.Combine(_folder, NUD.Program.DevicesFolder);
			Directory.CreateDirectory(Path.Combine(folder, "ProsysPlus"));
			File.Copy(Path.Combine(shipped, "ProsysPlus.xml"), Path.Combine(folder, "ProsysPlus.xml"));
			foreach (string file in Directory.GetFiles(Path.Combine(shipped, "ProsysPlus")))
			{
				File.Copy(file, Path.Combine(folder, "ProsysPlus", Path.GetFileName(file)));
			}
			var clientData = new Dictionary<string, TeldaNix.Configuration.Data.Device.ClientData>();
			DeviceManager devices = NUD.Program.LoadDevices(folder, clientData);
			DeviceItem prosysPlus = devices.GetDevice("RP512");
			var client = new ClientItem { Name = "Shop", DeviceSignature = "RP512", Installed = DateTime.Now, Address1 = string.Empty, Address2 = string.Empty, Comments = string.Empty };
			int id = DatabaseEngineProvider.ClientInstance.Add(client.CustomerId, client.Name, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
				client.Installed, client.DeviceSignature, client.Connectivity, client.Parameters, string.Empty);

			using (var ui = new UI(2, new TeldaNix.Configuration.Data.Audio.Manager(), new TeldaNix.Configuration.Data.CDI.Manager(), devices, new List<ClientItem>(), "TESTS.LOG", new MessageNotifier("TESTS")))
			{
				ui.dicClientData = clientData;
				ui.LoadClient(client, id);

				var screens = Field<Dictionary<TeldaNix.Configuration.Data.Device.Screen, IScreen>>(ui._tree_nav, "_screens_table");
				Assert.Equal(prosysPlus.Device.Screens.Select(screen => screen.ScreenTypeName), screens.Keys.Select(screen => screen.ScreenTypeName));
				Assert.Same(clientData["ProsysPlus"], ui.ClientData);
			}
		}

		// A definition whose loading fails part way (a screen whose online-only flag is no yes/no value) is skipped, not offered half-loaded.
		[Fact]
		public void ADefinitionThatFailsToLoadIsSkipped()
		{
			typeof(NUD.Program).GetField("_RalnotixLoggingClass", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, AppDomain.CurrentDomain.GetData("LOG4NET"));
			string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, NUD.Program.DevicesFolder);
			string folder = Path.Combine(_folder, NUD.Program.DevicesFolder);
			Directory.CreateDirectory(Path.Combine(folder, "ProsysPlus"));
			foreach (string file in Directory.GetFiles(Path.Combine(shipped, "ProsysPlus")))
			{
				File.Copy(file, Path.Combine(folder, "ProsysPlus", Path.GetFileName(file)));
			}
			File.WriteAllText(Path.Combine(folder, "ProsysPlus.xml"), File.ReadAllText(Path.Combine(shipped, "ProsysPlus.xml")).Replace("ProsysPlus_OverviewWindow.Text</ResourceId><OnlineOnly>false", "ProsysPlus_OverviewWindow.Text</ResourceId><OnlineOnly>no"));

			Assert.Null(NUD.Program.LoadDevices(folder, new Dictionary<string, TeldaNix.Configuration.Data.Device.ClientData>()).GetDevice("RP512"));
		}

		// With no client open there is no device: restoring defaults of several screens ends without a failure.
		[Fact]
		public void RestoringDefaultsOfSeveralScreensWithNoDeviceEndsWithoutAFailure()
		{
			using (var ui = OpenMainWindow(2))
			{
				ui.MultipleScreensRestoreDefaults(new List<IScreen>());
			}
		}

		[Fact]
		public void AWrongPasswordIsRefusedAndTheRightOneOpensTheMainWindowWithTheUsersName()
		{
			using (var wrong = Login("installer", "wrong"))
			{
				Assert.NotEqual(DialogResult.OK, wrong.DialogResult);
			}

			using (var login = Login("installer", "secret"))
			{
				Assert.Equal(DialogResult.OK, login.DialogResult);
				using (var ui = OpenMainWindow(login.UserId))
				{
					Assert.EndsWith("[Installer]", ui.Text);
				}
			}
		}

		[Fact]
		public void TheAuditTrailListsTheLoginThatWasWritten()
		{
			var entry = new Entry(TagAuditAction.Login, new TeldaNix.Configuration.Data.Audit.Additional.User(2, "installer", string.Empty)) { Uid = "installer" };
			DatabaseEngineProvider.AuditInstance.Add(entry);

			using (var ui = OpenMainWindow(2))
			using (var audit = new AuditWindow(ui, "TESTS.LOG"))
			{
				Call(audit, "PopulateAudit", DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), new List<string> { "installer" },
					new List<TagAuditAction> { TagAuditAction.Login }, System.Net.Dns.GetHostName());
				var row = Field<GlacialListView>(audit, "glacialListViewAudit").Items.Cast<GLVItem>().Single();
				Assert.Equal("Installer", row.SubItems[1].Text);
				Assert.Equal(Entry.GetAuditText(TagAuditAction.Login), row.SubItems[3].Text);
			}
		}

		// A record whose details are not well-formed XML is still listed, with empty details.
		[Fact]
		public void TheAuditTrailListsARecordWhoseDetailsAreNotWellFormed()
		{
			DatabaseEngineProvider.GetDatabaseEngineInstance(TagDatabaseEngaineType.SqlCompactEdition).AuditAdd(
				TeldaNix.Configuration.Services.Parsers.DateTime.ToLong(DateTime.Now), "installer", (short)TagAuditAction.Login, System.Net.Dns.GetHostName(), "<User>");

			using (var ui = OpenMainWindow(2))
			using (var audit = new AuditWindow(ui, "TESTS.LOG"))
			{
				Call(audit, "PopulateAudit", DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), new List<string> { "installer" },
					new List<TagAuditAction> { TagAuditAction.Login }, System.Net.Dns.GetHostName());
				var row = Field<GlacialListView>(audit, "glacialListViewAudit").Items.Cast<GLVItem>().Single();
				Assert.Equal(string.Empty, row.SubItems[4].Text);
			}
		}

		[Fact]
		public void UsersAndGroupsAddsAGroupAndAUserWhoCanThenLogIn()
		{
			using (var ui = OpenMainWindow(2))
			using (var window = new AutorizationWindow(ui, "TESTS.LOG", new RalnotixLoggingClass("TESTS.LOG", "TESTS")))
			{
				var navigation = Field<AutorizationTreeNavigation>(window, "_navigation");
				Assert.Contains(navigation.GetAllUsers(), user => user.Uid == "installer");

				_answers = new[] { "Technicians", "Field staff" };
				Call(window, "OnAddGroup", null, EventArgs.Empty);
				WaitForAudit(ui);
				var group = navigation.GetAllGroups().Single(g => g.Name == "Technicians");
				// As a click on the group node leaves it.
				typeof(AutorizationTreeNavigation).GetField("_selectedLastGroup", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(navigation, group);

				_answers = new[] { "tech1", "pass1", "Tech One" };
				Call(window, "OnAddUser", null, EventArgs.Empty);
				Assert.Equal(group.Id, navigation.GetAllUsers().Single(user => user.Uid == "tech1").GroupId);
				WaitForAudit(ui);
			}

			using (var login = Login("tech1", "pass1"))
			{
				Assert.Equal(DialogResult.OK, login.DialogResult);
			}
		}
	}
}
