using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DatabaseInterface;
using DatabaseInterface.DatabaseObjectValue;
using SqlCompactEdition;
using Xunit;

namespace Tests.SqlCompactEditionTests
{
    /// <summary>
    /// The SQL Compact engine on a new database file in the temporary folder.
    /// </summary>
    public class DatabaseEngineTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
        private readonly DatabaseEngine _engine;

        public DatabaseEngineTests()
        {
            _engine = new DatabaseEngine("Data Source=" + _path + ";Persist Security Info=False");
            _engine.LocalSystemCreateNewDatabase();
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        private int AddClient(string name)
        {
            return _engine.ClientAdd("C1", name, "1234", "Street 1", "", "5550100", "", "SIG", 1, "<Parameters/>", 100, 50, "none");
        }

        [Fact]
        public void CreatesAndInitialisesANewDatabase()
        {
            Assert.True(File.Exists(_path));
            Assert.True(_engine.LocalSystemValidateConnection().Result);
            Assert.True(_engine.LocalSystemInitialize("1.0.18") > 0);
            Assert.Equal("1.0.18", _engine.LocalSystemGetDatabaseVersion());
            Assert.True(_engine.LocalSystemSetVersion("1.0.19") > 0);
            Assert.Equal("1.0.19", _engine.LocalSystemGetDatabaseVersion());
            var admin = _engine.UserEnumeration().Single();
            Assert.Equal("Admin", admin.UserName);
            Assert.Contains("<NewClient>True</NewClient>", _engine.UserGetLoggedUserInformation(admin.Id).AccessRights);
        }

        [Fact]
        public void ValidatingAMissingDatabaseFails()
        {
            File.Delete(_path);
            var result = _engine.LocalSystemValidateConnection();
            Assert.False(result.Result);
            Assert.NotEmpty(result.ErrorMessage);
        }

        [Fact]
        public void AddsListsUpdatesAndRemovesClients()
        {
            _engine.LocalSystemInitialize("1.0.18");
            var id = AddClient("O'Neil");
            Assert.Equal(1, id);
            Assert.Equal(2, AddClient("Other"));
            Assert.Equal("O'Neil", _engine.ClientEnumeration().Single(c => c.Id == id).Name);
            Assert.Equal(new[] { id }, _engine.ClientCheckExists("Nei", "1234", "5550100").Select(c => c.Id));
            Assert.Equal(1, _engine.ClientUpdate(id, "C2", "Smith", "99", "a", "b", "1", "2", 7, 3, "<P/>", 300, "x"));
            Assert.Equal(1, _engine.ClientUpdateOwnerMachineInformation(id, "machine", "extra"));
            var owner = _engine.ClientGetOwnerMachineInformation(id);
            Assert.Equal("machine", owner.OwnerMachineId);
            Assert.Equal("extra", owner.OwnerMachineExtra);
            var client = _engine.ClientEnumeration().Single(c => c.Id == id);
            Assert.Equal(new object[] { "Smith", "99", (short) 3, 300L }, new object[] { client.Name, client.Account, client.Connectivity, client.Updated });
            _engine.BankSave(id, "Zones", "<Zones/>");
            Assert.Equal(1, _engine.ClientRemove(id));
            Assert.Empty(_engine.BankEnumeration(id));
            Assert.Equal(new[] { 2 }, _engine.ClientEnumeration().Select(c => c.Id));
        }

        [Fact]
        public void SavesAndListsBankItems()
        {
            _engine.LocalSystemInitialize("1.0.18");
            var id = AddClient("Client");
            Assert.Equal(1, _engine.BankSave(id, "Zones", "<Zones>1</Zones>"));
            Assert.Equal(1, _engine.BankSave(id, "Zones", "<Zones>2</Zones>"));
            Assert.Equal(1, _engine.BankSave(id, "Users", "<Users/>"));
            Assert.Equal(2, _engine.BankEnumeration(id).Count);
            Assert.Equal("<Zones>2</Zones>", _engine.BankGetCommandValue(id, "Zones").Single().ObjectValue);
            Assert.Empty(_engine.BankGetCommandValue(id, "zones"));
        }

        [Fact]
        public void AddsUpdatesAndRemovesGroupsWithTheirUsers()
        {
            _engine.LocalSystemInitialize("1.0.18");
            var groupId = _engine.GroupAdd("Installers", "<AccessRights/>", "field staff");
            Assert.Equal(2, groupId);
            Assert.Equal(1, _engine.GroupUpdate(groupId, "Technicians", "<AccessRights/>", "d"));
            Assert.Equal("Technicians", _engine.GroupEnumeration().Single(g => g.Id == groupId).Name);
            _engine.UserAdd(groupId, "tech", "pwd", "Tech", "", 0);
            Assert.Equal(1, _engine.GroupRemove(groupId));
            Assert.Equal(new[] { "Administrators" }, _engine.GroupEnumeration().Select(g => g.Name));
            Assert.Equal(new[] { "Admin" }, _engine.UserEnumeration().Select(u => u.UserName));
        }

        [Fact]
        public void AddsUpdatesLogsInAndRemovesUsers()
        {
            _engine.LocalSystemInitialize("1.0.18");
            var userId = _engine.UserAdd(1, "op1", "secret", "Operator", "desk", 0);
            Assert.Equal(2, userId);
            Assert.Equal(1, _engine.UserExists("op1"));
            Assert.Equal(userId, _engine.UserLogin("op1", "secret"));
            Assert.Equal(1, _engine.UserUpdate(userId, 1, "op1", string.Empty, "Operator One", "desk", 1));
            var user = _engine.UserEnumeration().Single(u => u.Id == userId);
            Assert.Equal(new object[] { "secret", "Operator One", (short) 1 }, new object[] { user.Password, user.FullName, user.AccountDisabled });
            Assert.Equal(int.MinValue, _engine.UserLogin("op1", "secret"));
            Assert.Equal(1, _engine.UserAccountDisabled("op1"));
            Assert.Equal(1, _engine.UserRemove(userId));
            Assert.Equal(int.MinValue, _engine.UserExists("op1"));
        }

        [Fact]
        public void AddsAndListsAuditEntries()
        {
            _engine.LocalSystemInitialize("1.0.18");
            Assert.Equal(1, _engine.AuditAdd(10, "Admin", 1, "PC1", "<a/>"));
            Assert.Equal(2, _engine.AuditAdd(20, "Admin", 2, "PC1", ""));
            _engine.AuditAdd(30, "Admin", 1, "PC2", "");
            var entries = _engine.AuditEnumeration(0, 100, "'Admin', 'op1'", "1, 2", "PC1");
            Assert.Equal(new[] { 20L, 10L }, entries.Select(a => a.TimeStamp));
            Assert.Equal("Administrator", entries[0].FullName);
        }

        [Fact]
        public void WritersReportAFailureAsMinValueAndPassOtherResultsOn()
        {
            // No tables yet: every write fails.
            Assert.Equal(int.MinValue, AddClient("Client"));
            Assert.Equal(int.MinValue, _engine.GroupAdd("G", "", ""));
            Assert.Equal(int.MinValue, _engine.BankSave(1, "Zones", ""));
            Assert.Equal(int.MinValue, _engine.AuditAdd(1, "Admin", 1, "PC", ""));
            _engine.LocalSystemInitialize("1.0.18");
            // A write that reaches no row is no failure.
            Assert.Equal(0, _engine.ClientUpdateCommunicationInformation(42, 1, "", 1));
            Assert.Equal(0, _engine.GroupRemove(42));
        }

        [Fact]
        public void AnAuditFilterThatIsNoLiteralListGivesAnEmptyList()
        {
            _engine.LocalSystemInitialize("1.0.18");
            _engine.AuditAdd(10, "Admin", 1, "PC1", "");
            Assert.Empty(_engine.AuditEnumeration(0, 100, "Admin", "1", "PC1"));
        }

        [Fact]
        public void ConvertEnumerationTakesOnlyItsOwnPairs()
        {
            var owner = new ClientGetOwnerMachineInformation { OwnerMachineId = "m", OwnerMachineExtra = "e" };
            var client = (ClientDatabaseValue) _engine.ConvertEnumeration(owner, typeof(List<ClientDatabaseValue>));
            Assert.Equal(new[] { "m", "e" }, new[] { client.OwnerMachineId, client.OwnerMachineExtra });
            var logged = new UserGetLoggedUserInformation { Id = 3, UserName = "u", FullName = "f", AccessRights = "r" };
            var user = (UserDatabaseValue) _engine.ConvertEnumeration(logged, typeof(UserDatabaseValue));
            Assert.Equal(new object[] { 3, "u", "f", "r" }, new object[] { user.Id, user.UserName, user.FullName, user.AccessRights });
            Assert.Null(_engine.ConvertEnumeration(owner, typeof(ClientDatabaseValue)));
            Assert.Null(_engine.ConvertEnumeration(logged, typeof(List<UserDatabaseValue>)));
            Assert.Null(_engine.ConvertEnumeration(null, typeof(UserDatabaseValue)));
        }
    }
}
