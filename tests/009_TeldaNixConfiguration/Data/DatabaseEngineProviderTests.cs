using System;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Database;
using Xunit;

namespace Tests.TeldaNixConfigurationTests
{
    /// <summary>
    /// The data stores come from the container that the settings' container text builds, with the
    /// engines named in the shipped ConnectionDatabseConfiguration.xml (SQL Compact).
    /// </summary>
    public class DatabaseEngineProviderTests
    {
        [Fact]
        public void ResolvesTheStoresOnTheConfiguredEngine()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }

            Client client = DatabaseEngineProvider.ClientInstance;

            Assert.NotNull(client);
            Assert.IsType<SqlCompactEdition.DatabaseEngine>(client.GetIDatabaseEngine);
            Assert.NotNull(DatabaseEngineProvider.UserInstance);
            Assert.Equal(new[] { "SqlCompactEdition" }, DatabaseEngineProvider.GetDatabaseTypesFromUnityConfigFile());
        }

        [Fact]
        public void ADatabaseScriptIsSplitOnlyAtAGoOfItsOwn()
        {
            Assert.Equal(new[] { "CREATE TABLE [ut_GOODS] ([Id] int)", "INSERT INTO ut_GOODS (Id) VALUES (1)" },
                Scripter.Parse("CREATE TABLE [ut_GOODS] ([Id] int)\r\nGO\r\nINSERT INTO ut_GOODS (Id) VALUES (1)"));
        }
    }
}
