using Xunit;

namespace Tests.LightSysPlusTests
{
    /// <summary>
    /// A LightSys Plus client of the shipped definition, created and loaded through NUD's own path:
    /// every screen of its tree is made and populated. Run under xvfb-run.
    /// </summary>
    [Collection("Stored database configuration")]
    public class ClientLoadTests : Tests.LightSysTests.ClientOfDefinition
    {
        [Fact]
        public void ALightSysPlusClientOpensWithEveryScreenOfItsTree()
        {
            LoadsAClientWithEveryScreen("LightSysPlus", "RP432MP");
        }
    }
}
