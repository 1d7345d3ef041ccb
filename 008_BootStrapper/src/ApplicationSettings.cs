/*
 * Holds fixed setup file names that Deployment.Load joins to the bootstrapper's own folder to
 * build installer paths.
 */
using System.Configuration;
using BootStrapper.Properties;

namespace BootStrapper
{
	/// <summary>
	/// ApplicationSettings
	/// </summary>
	internal class ApplicationSettings
	{
		#region Public Properties

		public static string SqlCompactSetupFile { get { return "SSCERuntime_x86-ENU.msi"; } }
		public static string ConfigurationSoftwareSetupFile { get { return @"Configuration Software\setup.exe"; } }

		#endregion
	}
}
