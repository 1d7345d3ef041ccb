/*
 * Builds the ordered list of setups the bootstrapper runs and models an embedded SQL Express
 * install. Deployment.Load fills Installations with Installation records whose paths sit next to
 * the running executable, and UIMain reads each record's SetupFile, UseShellExecute and Arguments.
 * Arguments is either a literal command line or a SQLExpressEmbeddedInstall, whose Verify methods
 * read SQL Server registry keys under HKLM and whose BuildCommandLine turns its fields into setup
 * switches.
 */
using System;
using System.IO;
using System.Collections;
using Microsoft.Win32;

namespace BootStrapper
{
	/// <summary>
	/// Installation
	/// </summary>
	internal class Installation
	{
		#region Public Variables

		public string Name;
		public string SetupFile;
		public string Version;
		/// <summary>
		/// A string is passed to the setup as it is; a SQLExpressEmbeddedInstall is checked and
		/// converted by UIMain; null or any other value yields an empty command line.
		/// </summary>
		public object Arguments;
		/// <summary>
		/// When true the file is opened through the shell, so an .msi runs through its file
		/// association; when false it must be directly executable.
		/// </summary>
		public bool UseShellExecute;

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public Installation()
		{
			Name = string.Empty;
			SetupFile = string.Empty;
			Version = string.Empty;
			Arguments = null;
			UseShellExecute = false;
		}
	}

	/// <summary>
	/// Deployment
	/// </summary>
	internal class Deployment
	{
		#region Public Variables

		/// <summary>
		/// Holds Installation objects in install order; UIMain casts each element back to
		/// Installation.
		/// </summary>
		public readonly ArrayList Installations;

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public Deployment()
		{
			Installations = new ArrayList();
		}

		/// <summary>
		/// Create Application Installation List
		/// </summary>
		/// <returns>Returns Instance of an Executable Instance</returns>
		public static Deployment Load()
		{
			var deployment = new Deployment();

			// Paths resolve against the executable's folder, falling back to a root backslash when
			// GetDirectoryName returns null. For C:\Setup\BootStrapper.exe this gives
			// C:\Setup\SSCERuntime_x86-ENU.msi, run through the shell with /passive.
			var sqlCompact = new Installation { 
				Name = StringResources.InstallSqlCompactNameText, 
				Version = StringResources.InstallSqlCompactVersionText,
				SetupFile = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)??"\\", ApplicationSettings.SqlCompactSetupFile),
				Arguments = "/passive",
				UseShellExecute = true
			};
		    // Runs setup.exe from the Configuration Software subfolder directly; its Arguments
		    // stay null, so it gets no command line.
		    Installation sqlRepoInstallation = new Installation {
		        Name = StringResources.InstallMainAppNameText,
		        Version = StringResources.InstallMainAppVersionText,
		        SetupFile = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath)??"\\", ApplicationSettings.ConfigurationSoftwareSetupFile)
		    };

		    // Add order is run order: the Compact runtime is installed before the main
		    // application.
		    deployment.Installations.Add(sqlCompact);
			deployment.Installations.Add(sqlRepoInstallation);

			return deployment;
		}
	}

	/// <summary>
	/// SQLExpressEmbeddedInstall
	/// </summary>
	public class SQLExpressEmbeddedInstall
	{
		#region Public Variables

		/// <summary>
		/// All fields are readonly and set only in the constructor; the three directory fields are
		/// never assigned, so they stay null and BuildCommandLine leaves them out.
		/// </summary>
		public readonly string InstanceName;
		public readonly string InstallSqlDirectory;
		public readonly string InstallSqlSharedDirectory;
		public readonly string InstallSqlDataDirectory;
		public readonly string AddLocal;
		public readonly bool AutoStart;
		public readonly bool BrowserAutoStart;
		public readonly string BrowserAccount;
		public readonly string BrowserPassword;
		public readonly string ServiceAccount;
		public readonly string ServicePassword;
		public readonly bool SecurityMode;
		public readonly string SaPassword;
		public readonly string Collation;
		public readonly bool DisableNetworkProtocols;
		public readonly bool ErrorReporting;

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		public SQLExpressEmbeddedInstall()
		{
			AutoStart = true;
			Collation = "SQL_Latin1_General_CP1_CI_AS";
			DisableNetworkProtocols = false;
			InstanceName = "TELDANIX";
			ErrorReporting = true;
			BrowserAutoStart = false;
			BrowserAccount = string.Empty;
			BrowserPassword = "<BROWSER_PASSWORD>";
			ServiceAccount = string.Empty;
			ServicePassword = string.Empty;
			SaPassword = "<SA_PASSWORD>";
			SecurityMode = true;
			AddLocal = "ALL";
		}

		/// <summary>
		/// Verify
		/// </summary>
		/// <returns>Whether this Machine has SQLExpress Installed</returns>
		public bool Verify()
		{
			// Opened read-only; a missing key or one with no subkeys means no instance is found.
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Microsoft SQL Server\", false))
			{
				if (key == null)
					return false;

				var subKeys = key.GetSubKeyNames();
				if (subKeys.Length == 0)
					return false;

				foreach (var subKey in subKeys)
				{
					// Only subkeys named MSSQL.* are checked, and the first whose Setup\Edition
					// value equals Express Edition ends the scan with true. The finally block
					// disposes the instance key even on that early return.
					if (subKey.StartsWith("MSSQL."))
					{
						var instanceSetupKeyPath = string.Format(@"{0}\Setup\", subKey);
						RegistryKey instanceKey = key.OpenSubKey(instanceSetupKeyPath, false);

						try
						{
							if (instanceKey != null && ((string)instanceKey.GetValue("Edition")) == "Express Edition")
							{
								return true;
							}
						}
						finally
						{
							if (instanceKey != null) ((IDisposable)instanceKey).Dispose();
						}
					}
				}
			}

			return false;
		}

		public bool Verify(string instanceName)
		{
			// Only tests that a key named after the instance exists under the SQL Server key;
			// edition and version are not checked.
			var subKey = string.Format(@"Software\Microsoft\Microsoft SQL Server\{0}", instanceName);
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(subKey, false))
			{
				return (key != null);
			}
		}

		/// <summary>
		/// BuildCommandLine
		/// </summary>
		/// <returns>SQLExpress specific Setup command line</returns>
		public string BuildCommandLine()
		{
			var sb = new System.Text.StringBuilder();
            // Every switch below begins with its own space, so the result has two spaces after
            // /qb.
            sb.Append("/qb ");
			// A null or empty string drops its switch entirely, while the boolean switches always
			// appear as 1 or 0; with the constructor's values the line ends SQLAUTOSTART=1
			// SQLBROWSERAUTOSTART=0, then the account switches, then DISABLENETWORKPROTOCOLS=0
			// ERRORREPORTING=1.
			if (!string.IsNullOrEmpty(InstanceName)) sb.Append(" INSTANCENAME=\"").Append(InstanceName).Append("\"");
			if (!string.IsNullOrEmpty(InstallSqlDirectory)) sb.Append(" INSTALLSQLDIR=\"").Append(InstallSqlDirectory).Append("\"");
			if (!string.IsNullOrEmpty(InstallSqlSharedDirectory)) sb.Append(" INSTALLSQLSHAREDDIR=\"").Append(InstallSqlSharedDirectory).Append("\"");
			if (!string.IsNullOrEmpty(InstallSqlDataDirectory)) sb.Append(" INSTALLSQLDATADIR=\"").Append(InstallSqlDataDirectory).Append("\"");
			if (!string.IsNullOrEmpty(AddLocal)) sb.Append(" ADDLOCAL=\"").Append(AddLocal).Append("\"");
			sb.Append(AutoStart ? " SQLAUTOSTART=1" : " SQLAUTOSTART=0");
			sb.Append(BrowserAutoStart ? " SQLBROWSERAUTOSTART=1" : " SQLBROWSERAUTOSTART=0");
			if (!string.IsNullOrEmpty(BrowserAccount)) sb.Append(" SQLBROWSERACCOUNT=\"").Append(BrowserAccount).Append("\"");
			if (!string.IsNullOrEmpty(BrowserPassword)) sb.Append(" SQLBROWSERPASSWORD=\"").Append(BrowserPassword).Append("\"");
			if (!string.IsNullOrEmpty(ServiceAccount)) sb.Append(" SQLACCOUNT=\"").Append(ServiceAccount).Append("\"");
			if (!string.IsNullOrEmpty(ServicePassword)) sb.Append(" SQLPASSWORD=\"").Append(ServicePassword).Append("\"");
			// SECURITYMODE is written only when true; false adds nothing rather than a 0 value.
			if (SecurityMode) sb.Append(" SECURITYMODE=SQL");
			if (!string.IsNullOrEmpty(SaPassword)) sb.Append(" SAPWD=\"").Append(SaPassword).Append("\"");
			if (!string.IsNullOrEmpty(Collation)) sb.Append(" SQLCOLLATION=\"").Append(Collation).Append("\"");
			sb.Append(DisableNetworkProtocols ? " DISABLENETWORKPROTOCOLS=1" : " DISABLENETWORKPROTOCOLS=0");
			sb.Append(ErrorReporting ? " ERRORREPORTING=1" : " ERRORREPORTING=0");
			return (sb.ToString());
		}
	}
}
