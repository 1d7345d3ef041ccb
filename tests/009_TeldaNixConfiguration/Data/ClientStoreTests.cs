using System;
using System.IO;
using SqlCompactEdition;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Connectivity;
using Xunit;

namespace Tests.TeldaNixConfigurationTests
{
    /// <summary>
    /// A client saved through Client.Add comes back from Client.Enumeration with its connection
    /// parameters as a Parameters object, which ClientItem takes over.
    /// </summary>
    public class ClientStoreTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
        private readonly DatabaseEngine _engine;

        public ClientStoreTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
            _engine = new DatabaseEngine("Data Source=" + _path + ";Persist Security Info=False");
            _engine.LocalSystemCreateNewDatabase();
            _engine.LocalSystemInitialize("1.0.18");
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void ReadsBackTheClientsConnectionParameters()
        {
            var client = new Client("Client", _engine);
            var parameters = new Parameters { TCPIPHost = "panel.example", TCPIPPort = 1000, ModemPhone = "5550100" };
            int id = client.Add("C1", "Smith", "1234", "Street 1", string.Empty, "5550101", string.Empty,
                new DateTime(2020, 5, 1), "RW132", tagConnectionType.TCPIP, parameters, "none");

            var item = new ClientItem(client.Enumeration().Find(c => c.Id == id));

            Assert.Equal("Smith", item.Name);
            Assert.Equal(tagConnectionType.TCPIP, item.Connectivity);
            Assert.Equal("panel.example:1000", item.Parameters.TCPIPAddress);
            Assert.Equal("5550100", item.Parameters.ModemPhone);
        }

        [Fact]
        public void UpdateStoresTheCustomerIdItIsGiven()
        {
            var client = new Client("Client", _engine);
            int id = client.Add("C1", "Smith", "1234", "Street 1", string.Empty, "5550101", string.Empty,
                new DateTime(2020, 5, 1), "RW132", tagConnectionType.TCPIP, new Parameters(), "none");

            Assert.True(client.Update(id, "C2", "Smith", "1234", "Street 1", string.Empty, "5550101", string.Empty,
                new DateTime(2020, 5, 1), tagConnectionType.TCPIP, new Parameters(), "none", string.Empty, string.Empty));
            Assert.Equal("C2", client.Enumeration().Find(c => c.Id == id).CustomerId);
        }
    }
}
