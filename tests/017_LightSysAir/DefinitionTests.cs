using Tests.LightSysTests;
using Xunit;

namespace Tests.LightSysAirTests
{
    [Collection("Stored database configuration")]
    public class DefinitionTests : ClientOfDefinition
    {
        [Fact]
        public void ALightSysAirClientOpensWithEveryScreenOfItsTree()
        {
            LoadsAClientWithEveryScreen("LightSysAir", "LightSysAir");
        }
    }
}
