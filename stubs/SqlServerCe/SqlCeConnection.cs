// Stand-in for System.Data.SqlServerCe.SqlCeConnection (SQL Server Compact): the database file
// named by Data Source is opened as an SQLite database through Mono.Data.Sqlite.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string _connectionString;
        internal readonly SqliteConnection Inner = new SqliteConnection();
        internal SqlCeTransaction Transaction;

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value;
                Inner.ConnectionString = string.Format("Data Source={0};FailIfMissing=True", FilePath(value));
            }
        }

        /// <summary>
        /// The file of a SQL Compact connection string: its Data Source, with |DataDirectory|
        /// standing for the program's folder. Password, encryption, sizes and file mode have no
        /// SQLite counterpart and are not used.
        /// </summary>
        internal static string FilePath(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? string.Empty };
            object dataSource;
            if (!builder.TryGetValue("Data Source", out dataSource)) return string.Empty;
            var directory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            var path = ((string) dataSource).Trim().Replace("|DataDirectory|", directory + Path.DirectorySeparatorChar);
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public override string Database { get { return string.Empty; } }
        public override string DataSource { get { return FilePath(_connectionString); } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
            Transaction = null;
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public new SqlCeTransaction BeginTransaction()
        {
            return (SqlCeTransaction) BeginDbTransaction(IsolationLevel.Unspecified);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            Transaction = new SqlCeTransaction(this, Inner.BeginTransaction());
            return Transaction;
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection _connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return _connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            Inner.Commit();
            _connection.Transaction = null;
        }

        public override void Rollback()
        {
            _connection.Transaction = null;
            Inner.Rollback();
        }
    }

    /// <summary>
    /// Creates the database file of a connection string.
    /// </summary>
    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine(string connectionString)
        {
            LocalConnectionString = connectionString;
        }

        public string LocalConnectionString { get; set; }

        public void CreateDatabase()
        {
            var path = SqlCeConnection.FilePath(LocalConnectionString);
            if (File.Exists(path)) throw new IOException("The database file already exists: " + path);
            SqliteConnection.CreateFile(path);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The provider that LINQ to SQL looks up under the invariant name System.Data.SqlServerCe.3.5
    /// for a Data Source ending in .sdf (registered in the program's config file).
    /// </summary>
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlCeCommand();
        }
    }
}
