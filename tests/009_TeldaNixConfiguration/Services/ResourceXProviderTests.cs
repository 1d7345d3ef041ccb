using System.Globalization;
using System.IO;
using TeldaNix.Configuration.Services;
using Xunit;

namespace Tests.TeldaNixConfigurationTests
{
    /// <summary>
    /// The .resx store's file names: a culture other than en-US reads and writes its own file.
    /// </summary>
    public class ResourceXProviderTests
    {
        [Fact]
        public void ASpanishFileIsNamedWithItsLanguageEvenWhenTheNameEndsInIt()
        {
            // "Zones" ends in "es", the Spanish code; the file is still Zones.es.resx.
            var provider = new ResourceXProvider(new CultureInfo("es-ES"));

            Assert.Equal(Path.Combine("res", "Zones.es.resx"), provider.GetCultureEmbeddedFileName(Path.Combine("res", "Zones.resx")));
            Assert.Equal(Path.Combine("res", "Zones.es.resx"), provider.GetCultureEmbeddedFileName(Path.Combine("res", "Zones.es.resx")));
        }
    }
}
