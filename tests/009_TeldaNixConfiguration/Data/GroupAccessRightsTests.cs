using System;
using System.IO;
using SqlCompactEdition;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Data.Authorization;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.ZipLib;
using Xunit;

namespace Tests.TeldaNixConfigurationTests
{
    /// <summary>
    /// Group.Add stores a group's access rights compressed; a user of the group reads them back
    /// the way the login does: decompressed, then parsed.
    /// </summary>
    public class GroupAccessRightsTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
        private readonly DatabaseEngine _engine;

        public GroupAccessRightsTests()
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
        public void StoresAccessRightsCompressedForTheGroupsUsers()
        {
            var rights = new AccessRights();
            rights.Operation.Audit = true;
            rights.Operation.DeleteClient = false;
            int groupId = new Group("Group", _engine).Add("Installers", rights, "field staff");
            int userId = _engine.UserAdd(groupId, "tech", "pwd", "Tech", string.Empty, 0);

            string stored = _engine.UserGetLoggedUserInformation(userId).AccessRights;
            Assert.DoesNotContain("<AccessRights>", stored);
            var read = new AccessRights(XMLE.FromXMLS(StringCompressor.DecompressString(stored)));
            Assert.True(read.Operation.Audit);
            Assert.False(read.Operation.DeleteClient);
            Assert.Equal(XMLE.ToXMLS(rights), XMLE.ToXMLS(read));
        }
    }
}
