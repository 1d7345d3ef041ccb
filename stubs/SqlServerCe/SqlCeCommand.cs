// Stand-in for System.Data.SqlServerCe.SqlCeCommand (SQL Server Compact): the command text is
// turned into SQLite's dialect and run through Mono.Data.Sqlite.
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand _inner = new SqliteCommand();
        private static readonly Regex StatementStart = new Regex(@"^(INSERT|UPDATE|DELETE|CREATE|ALTER|DROP)\b", RegexOptions.IgnoreCase);
        private static readonly Regex Batch = new Regex(@"^GO\b", RegexOptions.IgnoreCase);
        private static readonly Regex Identity = new Regex(@"\b(?:int|bigint)\s+NOT\s+NULL\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex AddPrimaryKey = new Regex(@"^ALTER\s+TABLE\s+\[?(\w+)\]?\s+ADD\s+PRIMARY\s+KEY\s*(\(.*\))\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex StringConcat = new Regex(@"('(?:[^']|'')*')(\s*\+\s*(?='))?");

        public SqlCeCommand()
        {
        }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeTransaction Transaction { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlCeConnection) value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (SqlCeTransaction) value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }

        public override void Cancel()
        {
            _inner.Cancel();
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return _inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            return Prepared().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            var result = Prepared().ExecuteScalar();
            return result is DBNull ? null : result;
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return new SqlCeDataReader(Prepared().ExecuteReader());
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(Prepared().ExecuteReader(behavior));
        }

        private SqliteCommand Prepared()
        {
            var transaction = Transaction ?? Connection.Transaction;
            _inner.Connection = Connection.Inner;
            _inner.Transaction = transaction == null ? null : transaction.Inner;
            _inner.CommandText = Translate(CommandText);
            return _inner;
        }

        /// <summary>
        /// SQL Server's batch as SQLite statements: split at GO, at semicolons and where a
        /// statement follows a closing bracket or quote directly; IDENTITY(1,1) columns become
        /// SQLite's own row ids, an added primary key a unique index, @@IDENTITY the last row id
        /// and + between strings a concatenation.
        /// </summary>
        internal static string Translate(string commandText)
        {
            var statements = new List<string>();
            foreach (var statement in Split(commandText ?? string.Empty))
            {
                var sql = Identity.Replace(statement, "INTEGER PRIMARY KEY AUTOINCREMENT");
                sql = sql.Replace("@@IDENTITY", "last_insert_rowid()");
                sql = StringConcat.Replace(sql, m => m.Groups[2].Success ? m.Groups[1].Value + " || " : m.Value);
                var primaryKey = AddPrimaryKey.Match(sql);
                if (primaryKey.Success)
                {
                    sql = string.Format("CREATE UNIQUE INDEX [PK_{0}] ON [{0}] {1}", primaryKey.Groups[1].Value, primaryKey.Groups[2].Value);
                }
                statements.Add(sql);
            }
            return string.Join(";\n", statements);
        }

        private static IEnumerable<string> Split(string text)
        {
            var current = new StringBuilder();
            var depth = 0;
            var quoted = false;
            var last = ' ';
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (!quoted && depth == 0)
                {
                    var rest = text.Substring(i);
                    var wordStart = i == 0 || !char.IsLetterOrDigit(text[i - 1]);
                    var atBatch = wordStart && Batch.IsMatch(rest);
                    if (c == ';' || atBatch || (wordStart && (last == ')' || last == '\'') && StatementStart.IsMatch(rest)))
                    {
                        if (current.ToString().Trim().Length > 0) yield return current.ToString().Trim();
                        current.Clear();
                        last = ' ';
                        if (atBatch) i++;
                        if (c == ';' || atBatch) continue;
                    }
                }
                if (c == '\'') quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')') depth--;
                if (!char.IsWhiteSpace(c)) last = c;
                current.Append(c);
            }
            if (current.ToString().Trim().Length > 0) yield return current.ToString().Trim();
        }
    }
}
