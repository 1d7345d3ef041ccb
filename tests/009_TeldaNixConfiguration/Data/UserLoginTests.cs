using System;
using System.IO;
using SqlCompactEdition;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Data.Application;
using TeldaNix.Configuration.Encryption;
using Xunit;

namespace Tests.TeldaNixConfigurationTests
{
    /// <summary>
    /// User.Login against a new SQL Compact database: from version 1.0.19 on the stored salted
    /// hash is checked here, before that the database compares the encrypted password.
    /// </summary>
    public class UserLoginTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
        private readonly DatabaseEngine _engine;

        public UserLoginTests()
        {
            if (AppDomain.CurrentDomain.GetData("LOG4NET") == null)
            {
                AppDomain.CurrentDomain.SetData("LOG4NET", new RalnotixLoggingClass("TESTS.LOG", "TESTS"));
            }
            _engine = new DatabaseEngine("Data Source=" + _path + ";Persist Security Info=False");
            _engine.LocalSystemCreateNewDatabase();
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void ChecksTheStoredSaltedHash()
        {
            _engine.LocalSystemInitialize("1.0.18");
            _engine.LocalSystemSetVersion("1.0.19");
            var user = new User("User", _engine);
            int id = user.Add(1, "op1", "secret", "Operator", "desk", false);

            Assert.NotEqual("secret", _engine.UserEnumeration().Find(u => u.Id == id).Password);
            Assert.Equal(id, user.Login("op1", "secret"));
            Assert.Equal(int.MinValue, user.Login("op1", "Secret"));
            Assert.Equal(int.MinValue, user.Login("op2", "secret"));
        }

        [Fact]
        public void AVersionAfter1018WithAHigherMinorChecksTheSaltedHash()
        {
            _engine.LocalSystemInitialize("1.0.18");
            _engine.LocalSystemSetVersion("1.1.0");
            var user = new User("User", _engine);
            int id = user.Add(1, "op1", "secret", "Operator", "desk", false);

            Assert.Equal(id, user.Login("op1", "secret"));
        }

        [Fact]
        public void OlderDatabasesCompareTheEncryptedPassword()
        {
            _engine.LocalSystemInitialize("1.0.18");
            string encrypted = Convert.ToBase64String(new Cryptograph().RijndaelAES256_Encode("secret"));
            int id = _engine.UserAdd(1, "op1", encrypted, "Operator", "desk", 0);
            var user = new User("User", _engine);

            Assert.Equal(id, user.Login("op1", "secret"));
            Assert.Equal(int.MinValue, user.Login("op1", "other"));
        }
    }
}
