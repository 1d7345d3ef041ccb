// Stand-in for the two installers that BootStrapper starts (the SQL Server Compact .msi and the
// configuration software's setup.exe): other products' installers, which can't be had here.
// It installs nothing; it ends at once with success, so the BootStrapper row reaches Done.
namespace SetupStandIn
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			System.Console.WriteLine("setup stand-in: " + string.Join(" ", args));
			return 0;
		}
	}
}
