using System;
using System.IO;
using System.Linq;
using BootStrapper;
using Xunit;

namespace Tests.BootStrapper
{
	public class DeploymentTests
	{
		[Fact]
		public void LoadListsSqlCompactBeforeTheConfigurationSoftware()
		{
			var rows = Deployment.Load().Installations.Cast<Installation>().ToList();

			Assert.Equal(new[] { StringResources.InstallSqlCompactNameText, StringResources.InstallMainAppNameText }, rows.Select(r => r.Name));
			Assert.EndsWith(ApplicationSettings.SqlCompactSetupFile, rows[0].SetupFile);
			Assert.Equal("/passive", rows[0].Arguments);
			Assert.True(rows[0].UseShellExecute);
			Assert.EndsWith(ApplicationSettings.ConfigurationSoftwareSetupFile, rows[1].SetupFile);
			Assert.Null(rows[1].Arguments);
		}

		[Fact]
		public void InstallRunsEachRowsSetupFileToItsEnd()
		{
			// The build places the stand-in installer beside the programs under both rows' names.
			var folder = AppDomain.CurrentDomain.BaseDirectory;
			var files = new[] { ApplicationSettings.SqlCompactSetupFile, ApplicationSettings.ConfigurationSoftwareSetupFile };
			var rows = Deployment.Load().Installations.Cast<Installation>().ToList();
			for (var i = 0; i < rows.Count; i++)
			{
				Assert.True(UIMain.Install(rows[i].Name, Path.Combine(folder, files[i]), rows[i].Arguments as string ?? string.Empty, rows[i].UseShellExecute), rows[i].Name);
			}
		}

		[Fact]
		public void EmbeddedInstallCommandLineQuotesStringsAndWritesFlagsAsDigits()
		{
			var line = new SQLExpressEmbeddedInstall().BuildCommandLine();

			Assert.StartsWith("/qb  INSTANCENAME=\"TELDANIX\" ADDLOCAL=\"ALL\" SQLAUTOSTART=1 SQLBROWSERAUTOSTART=0", line);
			Assert.Contains(" SECURITYMODE=SQL", line);
			Assert.EndsWith(" DISABLENETWORKPROTOCOLS=0 ERRORREPORTING=1", line);
		}
	}
}
