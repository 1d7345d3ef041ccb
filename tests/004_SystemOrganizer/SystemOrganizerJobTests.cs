using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DatabaseInterface;
using SystemOrganizer;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Culture;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Dialogs;
using Xunit;
using Resources = SystemOrganizer.Properties.Resources;

// One test at a time: Mono's drawing library is not safe for windows made on several threads at
// once (it crashed the run), open message boxes are the whole process's, and these jobs rewrite
// the stored configuration that other tests read.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.SystemOrganizerTests
{
	// The set-up program's jobs, on a database in a temporary folder: while a test runs, the stored
	// configuration beside the program points there; it is put back afterwards. The windows are
	// made but not shown (run under xvfb-run); each message box they open is confirmed.
	public class SystemOrganizerJobTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
		private readonly string _configuration = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConnectionDatabseConfiguration.FileName);
		private readonly string _shipped;
		private readonly Timer _confirm = new Timer { Interval = 50 };

		public SystemOrganizerJobTests()
		{
			if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
			{
				AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
			}
			AppDomain.CurrentDomain.SetData("APPLICATION_POINT", AppPointTag.Ralnotix);
			Directory.CreateDirectory(_folder);
			_shipped = File.ReadAllText(_configuration);
			var configuration = ConnectionDatabseConfiguration.Read();
			configuration.SqlCompactEditionConnectionString = "Data Source=" + DatabaseFile + ";Max Database Size=4090;Max Buffer Size=1024";
			configuration.Save();
			_confirm.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(box => box is ExMessageBox || box is UserChooseWindow).ToList().ForEach(box => box.Close());
			_confirm.Start();
		}

		public void Dispose()
		{
			_confirm.Dispose();
			File.WriteAllText(_configuration, _shipped);
			Directory.Delete(_folder, true);
		}

		private string DatabaseFile
		{
			get { return Path.Combine(_folder, "ConfigurationSoftware.sdf"); }
		}

		private static object Call(object target, string method, params object[] args)
		{
			var type = target as Type ?? target.GetType();
			return type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).Invoke(target is Type ? null : target, args);
		}

		private static T Control<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		// As Main opens it: the engine the configuration names.
		private static UI OpenMainWindow(TagDatabaseEngaineType engineType)
		{
			return new UI("[SYSTEM]", DatabaseEngineProvider.GetDatabaseEngineInstance(engineType), engineType, "TESTS.LOG");
		}

		private void Initialise()
		{
			using (var ui = OpenMainWindow(TagDatabaseEngaineType.SqlCompactEdition))
			{
				Call(ui, "buttonInitializeDatabase_Click", null, EventArgs.Empty);
				Assert.Equal(Resources.OperationCompletedSuccessfully, Control<TextBox>(ui, "textBoxInitilazeMessage").Text);
			}
		}

		[Fact]
		public void StartAsksForALoginOnceTheConfiguredEnginesDatabaseExistsAndTakesAUserMadeByUserAdd()
		{
			var engineType = (TagDatabaseEngaineType)Enum.Parse(typeof(TagDatabaseEngaineType), DatabaseEngineProvider.GetDatabaseTypesFromUnityConfigFile().Single());
			object[] check = { engineType, false };
			Assert.NotNull(Call(typeof(Program), "CheckDatabaseExists", check));
			Assert.False((bool)check[1]);

			Initialise();
			Assert.NotNull(Call(typeof(Program), "CheckDatabaseExists", check));
			Assert.True((bool)check[1]);

			DatabaseEngineProvider.UserInstance.Add(1, "installer", "secret", "Installer", string.Empty, false);
			using (var login = new LoginWindow(Resources.APP_TITLE, "TESTS.LOG"))
			{
				login.Controls.Find("textBoxUID", true).Single().Text = "installer";
				login.Controls.Find("textBoxPWD", true).Single().Text = "secret";
				Call(login, "buttonOK_Click", null, EventArgs.Empty);
				Assert.Equal(DialogResult.OK, login.DialogResult);
				Assert.Equal("installer", login.UserName);
			}
		}

		[Fact]
		public void InitialisingCreatesTheDatabaseWithItsAdministratorsAndStoresItsConnection()
		{
			Initialise();

			var engine = new SqlCompactEdition.DatabaseEngine("Data Source=" + DatabaseFile);
			Assert.Equal(TeldaNix.Configuration.Settings.Database.Version, engine.LocalSystemGetDatabaseVersion());
			Assert.Equal("Administrators", engine.GroupEnumeration().Single().Name);
			Assert.Single(engine.UserEnumeration());
			Assert.Contains(DatabaseFile, ConnectionDatabseConfiguration.Read().SqlCompactEditionConnectionString);
		}

		[Fact]
		public void AnUpgradeRunsEveryScriptBeforeItStoresTheNewVersion()
		{
			Initialise();
			var engine = new SqlCompactEdition.DatabaseEngine("Data Source=" + DatabaseFile);
			engine.LocalSystemSetVersion("1.0.18");

			var scripts = new System.Collections.Generic.List<string> { "CREATE TABLE [ut_One] ([Id] int NOT NULL)", "CREATE TABLE [ut_Two] ([Id] int NOT NULL)" };
			Assert.True(new LocalSystem("LocalSystem", engine).UpgradeDatabase(scripts).Result);

			engine.LocalSystemExecuteCommand("INSERT INTO ut_Two (Id) VALUES (2)");
			Assert.Equal(TeldaNix.Configuration.Settings.Database.Version, engine.LocalSystemGetDatabaseVersion());
		}

		[Fact]
		public void ClosingTheExistingDatabaseChoiceLeavesTheDatabaseAsItIs()
		{
			Initialise();
			DatabaseEngineProvider.UserInstance.Add(1, "installer", "secret", "Installer", string.Empty, false);

			using (var ui = OpenMainWindow(TagDatabaseEngaineType.SqlCompactEdition))
			{
				// The choice window opens because the database exists; closed, it answers Cancel.
				Call(ui, "buttonInitializeDatabase_Click", null, EventArgs.Empty);
				Assert.Equal(string.Empty, Control<TextBox>(ui, "textBoxInitilazeMessage").Text);
			}

			Assert.Equal(2, new SqlCompactEdition.DatabaseEngine("Data Source=" + DatabaseFile).UserEnumeration().Count);
		}

		[Fact]
		public void TheChosenEngineIsStoredForEveryDataStore()
		{
			var configuration = ConnectionDatabseConfiguration.Read();
			var localSystem = DatabaseEngineProvider.LocalSystemInstance;
			using (var window = new SelectDatabaseEngineWindow(ref configuration, ref localSystem, TagDatabaseEngaineType.SqlExpressEdition))
			{
				// SQL Express is not installed here: the choice is refused and nothing is stored.
				Call(window, "buttonSelect_Click", null, EventArgs.Empty);
				Assert.Equal("SqlCompactEdition", ConnectionDatabseConfiguration.Read().UserDatabaseEngine);

				Control<ComboBox>(window, "comboBoxDatabaseEngine").Text = "SqlCompactEdition";
				foreach (var store in new[] { "Audit", "Bank", "Client", "Group", "System", "User" })
				{
					Control<ComboBox>(window, "comboBox" + store + "Engine").Text = "SqlCompactEdition";
				}
				Call(window, "buttonSelect_Click", null, EventArgs.Empty);
				Assert.Equal(TagDatabaseEngaineType.SqlCompactEdition, window.DatabaseEngaineType);
			}

			Assert.Equal("SqlCompactEdition", ConnectionDatabseConfiguration.Read().UserDatabaseEngine);
			Assert.Equal(new[] { "SqlCompactEdition" }, DatabaseEngineProvider.GetDatabaseTypesFromUnityConfigFile());
		}

		[Fact]
		public void TheChosenLanguageIsSavedAndSelectedAtTheNextStart()
		{
			// The language file lies in Culture/ beside the running program: here, the test runner.
			var folder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Culture");
			var file = Path.Combine(folder, "culture.xml");
			var made = !Directory.Exists(folder);
			var kept = made || !File.Exists(file) ? null : File.ReadAllText(file);
			Directory.CreateDirectory(folder);
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Culture", "culture.xml"), file, true);
			try
			{
				using (var ui = OpenMainWindow(TagDatabaseEngaineType.SqlCompactEdition))
				{
					var languages = Control<ComboBox>(ui, "comboBoxLanguages");
					languages.SelectedItem = languages.Items.Cast<DropDownItem>().Single(item => ((CultureInfo)item.Value).Name == "en-GB");
					Call(ui, "buttonSetLanguage_Click", null, EventArgs.Empty);
				}

				Assert.Equal("en-GB", LanguageInfo.Load().CurrentCulture.Name);
				using (var ui = OpenMainWindow(TagDatabaseEngaineType.SqlCompactEdition))
				{
					Assert.Equal("en-GB", ((CultureInfo)((DropDownItem)Control<ComboBox>(ui, "comboBoxLanguages").SelectedItem).Value).Name);
				}
			}
			finally
			{
				if (made) Directory.Delete(folder, true);
				else if (kept == null) File.Delete(file);
				else File.WriteAllText(file, kept);
			}
		}

		[Fact]
		public void ACompactDatabaseFolderIsTestedWithoutLeavingAFileAndThenStored()
		{
			var moved = Directory.CreateDirectory(Path.Combine(_folder, "moved")).FullName;
			using (var ui = OpenMainWindow(TagDatabaseEngaineType.SqlCompactEdition))
			{
				Control<TextBox>(ui, "textBoxSqlCompactEditionDatabaseLocation").Text = moved;
				Call(ui, "buttonSqlCompactEditionSave_Click", null, EventArgs.Empty);
			}

			Assert.Empty(Directory.GetFiles(moved));
			Assert.Contains(Path.Combine(moved, "ConfigurationSoftware.sdf"), ConnectionDatabseConfiguration.Read().SqlCompactEditionConnectionString);
		}

		[Fact]
		public void AnExpressServerThatDoesNotAnswerFailsItsTestAndNoServerIsListed()
		{
			using (var ui = OpenMainWindow(TagDatabaseEngaineType.SqlExpressEdition))
			{
				Control<TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown>(ui, "TimeOutNumericUpDownSqlExpressEdition").Value = 1;
				Assert.False(((DatabaseEngineException)Call(ui, "TestConnection", false)).Result);
			}
			Assert.Empty((System.Collections.Generic.List<string>)Call(typeof(UI), "GetAvailableSqlServers"));
		}

		// Save connection on the SQL Express page with a server that does not answer: the failed test
		// is reported with its error text and the tried server is not stored.
		[Fact]
		public void AnExpressSaveWhoseTestFailsSaysWhyAndStoresNothing()
		{
			_confirm.Stop();
			string shown = null;
			using (var answer = new Timer { Interval = 50 })
			using (var ui = OpenMainWindow(TagDatabaseEngaineType.SqlExpressEdition))
			{
				answer.Tick += (sender, e) => Application.OpenForms.OfType<ExMessageBox>().ToList().ForEach(box => { shown = box.Message; box.Close(); });
				answer.Start();
				Control<ComboBox>(ui, "comboBoxSqlExpressEditionServerName").Text = "127.0.0.1,1";
				Control<TeldaNix.Configuration.Forms.Controls.RangedNumericUpDown>(ui, "TimeOutNumericUpDownSqlExpressEdition").Value = 1;
				Call(ui, "buttonSqlExpressEditionSaveConnection_Click", null, EventArgs.Empty);
			}
			Assert.StartsWith(Resources.CONNECTION_SAVE_CONNECTION_FAILED + "\n", shown);
			Assert.DoesNotContain("127.0.0.1,1", ConnectionDatabseConfiguration.Read().SqlExpressEditionConnectionString);
		}

		[Fact]
		public void InstallingSqlExpressStopsAtItsMissingSetupFile()
		{
			using (var ui = OpenMainWindow(TagDatabaseEngaineType.SqlCompactEdition))
			{
				Call(ui, "StartInstallDatabase");
				Assert.Equal(Resources.SQL_SERVER_SETUP_FILE_MISSING, Control<Label>(ui, "labelInstallationStatus").Text);
			}
		}
	}
}
