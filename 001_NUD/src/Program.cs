using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

using DatabaseInterface;
using DatabaseInterface.DatabaseObjectValue;

using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Data.Culture;
using TeldaNix.Configuration.Data.Defaults;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Dialogs;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Appenders;
using TeldaNix.Configuration.Settings;
using Microsoft.Win32;

namespace NUD
{
    /// <summary>
    /// Class that define the Program structure.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The folder beside the program that holds the device definition files.
        /// </summary>
        internal const string DevicesFolder = "Devices";

        private static string ClassName;
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            _RalnotixLoggingClass = new RalnotixLoggingClass(Names.Main, "NUD.UI");
            _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            _RalnotixLoggingClass.ApplLog.Information("-------------------------------------");
            _RalnotixLoggingClass.ApplLog.Information(string.Format("START {0} {1}", Assembly.GetExecutingAssembly().GetName(false).Name, Application.ProductVersion));
            _RalnotixLoggingClass.ApplLog.Information("-------------------------------------");

            // Give the plugins an access to the ApplLog
            AppDomain.CurrentDomain.SetData("LOG4NET", _RalnotixLoggingClass);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Load language config and change environment culture.
            CultureInfo cultureInfo = LanguageInfo.Load().CurrentCulture;
            if (cultureInfo.IsNeutralCulture)
            {
                cultureInfo = new CultureInfo(Culture.Default);
            }
            Properties.Resources.Culture = cultureInfo;
            Application.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

            AppPointTag appPointTag = AppPointTag.Ralnotix;
            RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(@"Software\DIAPASON Next");
            if (registryKey != null)
            {
                object pVal = registryKey.GetValue("IsDalvelor");
                registryKey.Close();
                if (pVal != null && pVal.ToString() == 1.ToString())
                {
                    appPointTag = AppPointTag.Dalvelor;
                }
            }
            AppDomain.CurrentDomain.SetData("APPLICATION_POINT", appPointTag);

            if (!DatabaseExists())
            {
                MessageBox.Show(Globals.Errors.ERROR_ID_DESC_DATABASE_CONNECTION_FAILED_TEXT, Properties.Resources.APP_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageNotifier errorNotifier = new MessageNotifier(Properties.Resources.APP_TITLE);
            Dictionary<string, ClientData> clientData = new Dictionary<string, ClientData>();
            DeviceManager deviceManager = LoadDevices(Path.Combine(Application.StartupPath, DevicesFolder), clientData);
            TeldaNix.Configuration.Data.Audio.Manager audioManager = LoadGlossaries(Path.Combine(Application.StartupPath, DevicesFolder));

            // A log out closes the main window and asks for a login again.
            bool logout = true;
            while (logout)
            {
                int userId;
                string userName;
                using (LoginWindow loginWindow = new LoginWindow(Properties.Resources.APP_TITLE, Names.Main))
                {
                    if (loginWindow.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    userId = loginWindow.UserId;
                    userName = loginWindow.UserName;
                }

                UI ui = new UI(userId, audioManager, new TeldaNix.Configuration.Data.CDI.Manager(),
                    deviceManager, LoadClients(), Names.Main, errorNotifier);
                ui.dicClientData = clientData;
                ui.JoinAudit(TagAuditAction.Login, new TeldaNix.Configuration.Data.Audit.Additional.User(userId, userName, string.Empty));
                Application.Run(ui);
                logout = ui.Logout;
            }
        }

        /// <summary>
        /// Whether the configured database engine is there and its database answers.
        /// </summary>
        private static bool DatabaseExists()
        {
            try
            {
                List<string> dbEngineTypes = DatabaseEngineProvider.GetDatabaseTypesFromUnityConfigFile();
                if (dbEngineTypes == null || dbEngineTypes.Count != 1)
                {
                    return false;
                }

                TagDatabaseEngaineType engineType = (TagDatabaseEngaineType)Enum.Parse(typeof(TagDatabaseEngaineType), dbEngineTypes[0]);
                IDatabaseEngine databaseEngine = DatabaseEngineProvider.GetDatabaseEngineInstance(engineType);
                return databaseEngine != null && databaseEngine.LocalSystemValidateConnection().Result;
            }
            catch (Exception ex)
            {
                _RalnotixLoggingClass.ApplLog.Error(ex, "Program.DatabaseExists");
                return false;
            }
        }

        /// <summary>
        /// Reads every device definition file in the folder, loading the plug-in assembly each one
        /// names beside the program, with its resources and command defaults. The folder named as
        /// the file (without .xml) is the device's source path: it holds DeviceSpecific.xml,
        /// Defaults.xml and ClientData.xml, whose client data is kept under that name. A file that
        /// cannot be loaded is logged and skipped.
        /// </summary>
        internal static DeviceManager LoadDevices(string folder, Dictionary<string, ClientData> clientData)
        {
            DeviceManager deviceManager = new DeviceManager();
            if (!Directory.Exists(folder))
            {
                return deviceManager;
            }

            foreach (string file in Directory.GetFiles(folder, "*.xml"))
            {
                try
                {
                    Device device = new Device(XMLE.ReadFromFile(file));
                    if (!device.IsLoaddingDone)
                    {
                        continue;
                    }
                    device.SourcePath = Path.Combine(folder, Path.GetFileNameWithoutExtension(file));
                    Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, device.Assembly.FileName));
                    CommandDefaults defaults = new CommandDefaults(device, XMLE.ReadFromFile(Path.Combine(device.SourcePath, "Defaults.xml")), _RalnotixLoggingClass);
                    string clientDataFile = Path.Combine(device.SourcePath, "ClientData.xml");
                    clientData[Path.GetFileNameWithoutExtension(file)] = new ClientData(XMLE.ReadFromFile(clientDataFile)) { PathName = clientDataFile };
                    deviceManager.Add(new DeviceItem(device, assembly, device.GetResourceProvider(assembly), defaults));
                }
                catch (Exception ex)
                {
                    _RalnotixLoggingClass.ApplLog.Error(ex, string.Format("Program.LoadDevices {0}", file));
                }
            }
            return deviceManager;
        }

        /// <summary>
        /// The voice message glossaries: each .vmx file below the device folders (Devices/&lt;name&gt;/Voice/&lt;culture&gt;)
        /// is read as a glossary and kept under the device signature and culture it names. A file
        /// that cannot be read is logged and skipped.
        /// </summary>
        internal static TeldaNix.Configuration.Data.Audio.Manager LoadGlossaries(string folder)
        {
            TeldaNix.Configuration.Data.Audio.Manager audioManager = new TeldaNix.Configuration.Data.Audio.Manager();
            if (!Directory.Exists(folder))
            {
                return audioManager;
            }

            foreach (string file in Directory.GetFiles(folder, "*.vmx", SearchOption.AllDirectories))
            {
                try
                {
                    audioManager.Add(new TeldaNix.Configuration.Data.Audio.Glossary(XMLE.ReadFromFile(file)));
                }
                catch (Exception ex)
                {
                    _RalnotixLoggingClass.ApplLog.Error(ex, string.Format("Program.LoadGlossaries {0}", file));
                }
            }
            return audioManager;
        }

        /// <summary>
        /// The clients stored in the database.
        /// </summary>
        private static List<ClientItem> LoadClients()
        {
            List<ClientItem> clients = new List<ClientItem>();
            List<ClientDatabaseValue> values = DatabaseEngineProvider.ClientInstance.Enumeration();
            if (values != null)
            {
                foreach (ClientDatabaseValue value in values)
                {
                    clients.Add(new ClientItem(value));
                }
            }
            return clients;
        }
    }
}
