using Tests.WiCommProTests;
using Xunit;

namespace Tests.WiCommTests
{
	[Collection("Stored database configuration")]
	public class DefinitionTests : ClientLoad
	{
		[Fact]
		public void AWiCommClientOpensWithEveryScreenOfItsTree()
		{
			LoadsAClientWithEveryScreen("WiComm", "RW232");
		}
	}
}
