namespace BootStrapper
{
	/// <summary>
	/// Install Status Values
	/// </summary>
	internal enum TagInstallStatus
	{
		InProgress,
		/// <summary>
		/// UIMain uses Starting for a row not yet decided and Installed for one found already
		/// present.
		/// </summary>
		Starting,
		Installed,
		Done,
		Failed
	}
}
