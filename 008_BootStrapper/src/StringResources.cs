/*
 * Supplies fixed display text: product names and versions that Deployment.Load copies into each
 * Installation, and the status words UIMain writes into the list's status column while a run
 * proceeds.
 */
using System;

namespace BootStrapper
{
	/// <summary>
	/// StringResources
	/// </summary>
	internal class StringResources
	{
		#region Public Properties

		public static string InstallSqlCompactNameText { get { return "Microsoft SQL Server Compact"; } }
		public static string InstallSqlCompactVersionText { get { return "3.5 SP2"; } }

		public static string InstallSqlExpressNameText { get { return "Microsoft SQL Express 2005 (TELDANIX)"; } }
		public static string InstallSqlExpressVersionText { get { return "Service Pack 2"; } }

		public static string InstallMainAppNameText { get { return "Configuration Software"; } }
		public static string InstallMainAppVersionText { get { return "4.1.0.0008"; } }

		public static string InstallStatusDoneText { get { return "Done"; } }
		public static string InstallStatusFailedText { get { return "Failed"; } }
		/// <summary>
		/// Shown while a row is checked or running; replaced by Done, Failed or Already Installed
		/// once that step ends.
		/// </summary>
		public static string InstallStatusInProgressText { get { return "In Progress..."; } }
		public static string InstallStatusInstalledText { get { return "Already Installed"; } }

		#endregion
	}
}
