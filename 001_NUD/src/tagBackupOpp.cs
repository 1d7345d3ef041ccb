namespace NUD
{
	/// <summary>
	/// Backup operation direction. The values start at one.
	/// </summary>
	public enum TagBackupOpp
		{
			Import = 1,
			Export = 2,
		}
}
