/*
 * Maps named data-access operations onto SQL Server Compact command text and runs it on one shared
 * connection. Each public Execute method takes a reflected method whose first custom attribute is
 * a FunctionAttribute. GetSqlCeCommandList uses that attribute's Name to pick one or more SQL
 * templates and fills them from the call's parameters. EscapeQuotedParameters checks and escapes
 * the string parameters on the way in. ExecuteNonQuery and ExecuteScalar run the resulting
 * statements inside a transaction. ExecuteReader passes the last reader to BuildResult, which
 * picks the result object from the reflected method's declared return type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.SqlServerCe;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DatabaseInterface.DatabaseObjectValue;

namespace SqlCompactEdition
{
    /// <summary>
    /// Holds one SqlCeConnection. Each execute method opens it on demand and leaves it open until
    /// CloseConnection is called, so later calls reuse the same open connection.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Ordinals in the AuditGetList SELECT list: UID 0, TimeStamp 1, Machine 2, Action 3,
        /// Additional 4, and FullName 5 from the joined ut_Users row.
        /// </summary>
        private const int AuditUidColumn = 0;
        private const int AuditTimeStampColumn = 1;
        private const int AuditMachineColumn = 2;
        private const int AuditActionColumn = 3;
        private const int AuditAdditionalColumn = 4;
        private const int AuditFullNameColumn = 5;
        /// <summary>
        /// Ordinals in the column order of the ClientGetList SELECT and of every ClientCheckExists
        /// query, from Id at 0 to OwnerMachineExtra at 18.
        /// </summary>
        private const int ClientIdColumn = 0;
        private const int ClientDeviceSignatureColumn = 1;
        private const int ClientNameColumn = 2;
        private const int ClientAccountColumn = 3;
        private const int ClientAddress1Column = 4;
        private const int ClientAddress2Column = 5;
        private const int ClientPhone1Column = 6;
        private const int ClientPhone2Column = 7;
        private const int ClientDefaultConnectionColumn = 8;
        private const int ClientParametersColumn = 9;
        private const int ClientUsedColumn = 10;
        private const int ClientTimeStampColumn = 11;
        private const int ClientLastExportedColumn = 12;
        private const int ClientInstalledColumn = 13;
        private const int ClientUpdatedColumn = 14;
        private const int ClientCommentsColumn = 15;
        private const int ClientCustomerIdColumn = 16;
        private const int ClientOwnerMachineIdColumn = 17;
        private const int ClientOwnerMachineExtraColumn = 18;
        /// <summary>
        /// Ordinals for ClientGetOwnerMachineInformation, whose SELECT returns only OwnerMachineID
        /// and OwnerMachineExtra, so these restart at 0.
        /// </summary>
        private const int ClientPartialOwnerMachineIdColumn = 0;
        private const int ClientPartialOwnerMachineExtraColumn = 1;
        /// <summary>
        /// Ordinals in the BankGetList SELECT: VariantName first, then Object.
        /// </summary>
        private const int BankVariantNameColumn = 0;
        private const int BankObjectValueColumn = 1;
        /// <summary>
        /// Ordinals in the GroupGetList SELECT: Id, Name, AccessRights, Description.
        /// </summary>
        private const int GroupIdColumn = 0;
        private const int GroupNameColumn = 1;
        private const int GroupAccessRightsColumn = 2;
        private const int GroupDescriptionColumn = 3;
        /// <summary>
        /// Ordinals in the UsersGetList SELECT, where the UID column is read as the user name and
        /// PWD as the password.
        /// </summary>
        private const int UserIdColumn = 0;
        private const int UserGroupIdColumn = 1;
        private const int UserUserNameColumn = 2;
        private const int UserPasswordColumn = 3;
        private const int UserFullNameColumn = 4;
        private const int UserDescriptionColumn = 5;
        private const int UserAccountDisabledColumn = 6;
        /// <summary>
        /// Ordinals for UserGetLoggedUserInformation: ut_Users.Id, ut_Users.UID, ut_Users.FullName,
        /// then AccessRights from the joined ut_Groups row.
        /// </summary>
        private const int UserPartialIdColumn = 0;
        private const int UserPartialUserIdColumn = 1;
        private const int UserPartialFullNameColumn = 2;
        private const int UserPartialAccessRightsColumn = 3;
        /// <summary>
        /// Ordinals for a two-column Name/Type result read into DatabaseObjectInformation.
        /// </summary>
        private const int DatabaseInformationNameColumn = 0;
        private const int DatabaseInformationTypeColumn = 1;
        /// <summary>
        /// Run after a successful ExecuteNonQuery when the caller asks for the identity, so an
        /// insert can return the new row's key instead of a row count.
        /// </summary>
        private const string SelectIdentity = "SELECT @@IDENTITY";

        /// <summary>
        /// Accepts blank text, or a comma-separated list where each item is a number such as -2.5
        /// or a single-quoted string with optional N prefix and doubled inner quotes. For example,
        /// "1, 2" and "N'it''s', 'b'" match, but "abc" does not. EscapeQuotedParameters applies it
        /// to values bound to unquoted placeholders, such as the IN lists in AuditGetList.
        /// </summary>
        private static readonly Regex LiteralListPattern = new Regex(
            @"^\s*(?:(?:-?\d+(?:\.\d+)?|N?'(?:[^']|'')*')(?:\s*,\s*(?:-?\d+(?:\.\d+)?|N?'(?:[^']|'')*'))*)?\s*$");

        /// <summary>
        /// The constructor only creates this connection and does not open it.
        /// </summary>
        private readonly SqlCeConnection _sqlCeConnection;

        public Database(string connectionstring)
        {
            _sqlCeConnection = new SqlCeConnection(connectionstring);
        }

        /// <summary>
        /// Closing only when the state is Open makes repeated calls, or a call before any query, do
        /// nothing.
        /// </summary>
        public void CloseConnection()
        {
            if (_sqlCeConnection.State == ConnectionState.Open)
            {
                _sqlCeConnection.Close();
            }
        }

        /// <summary>
        /// Returns the product of all affected-row counts, or the new identity when getIdentity is
        /// set. Returns int.MinValue when the operation name is unknown, a template cannot be
        /// built, or any statement fails.
        /// </summary>
        public int ExecuteNonQuery(DatabaseDataContext databaseDataContext, MethodInfo methodInfo, bool getIdentity,
                                   params object[] parameters)
        {
            // Starts at 1 so the loop multiplies the counts. ClientRemove deleting 1 client and 3
            // bank rows gives 1 × 3 = 3, but a client with no bank rows gives 1 × 0 = 0.
            var affectedRows = 1;
            var commandList = GetSqlCeCommandList(methodInfo, parameters);
            // An unknown Name yields an empty list and a build failure yields null; both are
            // reported with the same sentinel.
            if (commandList == null || commandList.Count == 0)
            {
                // int.MinValue is the failure sentinel, distinct from 0 affected rows.
                return int.MinValue;
            }

            SqlCeTransaction transaction = null;
            try
            {
                if (_sqlCeConnection.State != ConnectionState.Open)
                {
                    _sqlCeConnection.Open();
                }
                // All statements of a multi-statement operation, such as ClientRemove or
                // GroupRemove, share this transaction, so they commit or roll back together.
                transaction = _sqlCeConnection.BeginTransaction();
                var cmd = _sqlCeConnection.CreateCommand();
                cmd.Transaction = transaction;
                foreach (var commandText in commandList)
                {
                    cmd.CommandText = commandText;
                    // One command object is reused; only its text changes between statements, and
                    // it stays bound to the transaction.
                    affectedRows *= cmd.ExecuteNonQuery();
                }
                transaction.Commit();
            }
            catch
            {
                // The transaction is null when Open or BeginTransaction itself failed, so nothing
                // is rolled back in that case.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                // Swallows the exception; callers see only the sentinel.
                affectedRows = int.MinValue;
            }
            finally
            {
                // Runs after Commit, outside the transaction, on the same connection. It is
                // skipped when the statements failed, so a failure keeps the sentinel.
                if (getIdentity && affectedRows != int.MinValue && _sqlCeConnection != null)
                {
                    var cmd = _sqlCeConnection.CreateCommand();
                    cmd.CommandText = SelectIdentity;
                    var result = cmd.ExecuteScalar();
                    // Replaces the row count with the identity value; a null scalar maps back to
                    // int.MinValue.
                    affectedRows = result == null ? int.MinValue : Convert.ToInt32(result);
                }
            }
            return affectedRows;
        }

        /// <summary>
        /// Returns whatever BuildResult builds for the reflected method's return type, or null when
        /// the operation name is unknown or any step throws.
        /// </summary>
        public object ExecuteReader(DatabaseDataContext databaseDataContext, MethodInfo methodInfo,
                                    params object[] parameters)
        {
            var commandList = GetSqlCeCommandList(methodInfo, parameters);
            if (commandList == null || commandList.Count == 0)
            {
                return null;
            }
            try
            {
                if (_sqlCeConnection.State != ConnectionState.Open)
                {
                    _sqlCeConnection.Open();
                }
                // No transaction is used for reads.
                var cmd = _sqlCeConnection.CreateCommand();
                SqlCeDataReader reader = null;
                // Every command is executed, but each iteration overwrites the reader, so only the
                // last statement's rows reach BuildResult.
                foreach (var commandText in commandList)
                {
                    cmd.CommandText = commandText;
                    reader = cmd.ExecuteReader();
                }
                // The result type comes from the reflected method's return parameter, not from the
                // operation name.
                return BuildResult(methodInfo.ReturnParameter, reader);
            }
            catch
            {
                // Any exception, including a typed getter failing on a NULL column inside
                // BuildResult, becomes a null result.
                return null;
            }
        }

        /// <summary>
        /// Returns the first column of the first row from the last statement. Returns null on
        /// failure, for an unknown operation, or when that statement yields no rows.
        /// </summary>
        public object ExecuteScalar(DatabaseDataContext databaseDataContext, MethodInfo methodInfo, params object[] parameters)
        {
            object returnValue = null;
            var commandList = GetSqlCeCommandList(methodInfo, parameters);
            if (commandList == null || commandList.Count == 0)
            {
                return null;
            }

            SqlCeTransaction transaction = null;
            try
            {
                if (_sqlCeConnection.State != ConnectionState.Open)
                {
                    _sqlCeConnection.Open();
                }
                transaction = _sqlCeConnection.BeginTransaction();
                var cmd = _sqlCeConnection.CreateCommand();
                cmd.Transaction = transaction;
                foreach (var commandText in commandList)
                {
                    cmd.CommandText = commandText;
                    // Each statement overwrites the value, so only the last one's scalar is
                    // returned.
                    returnValue = cmd.ExecuteScalar();
                }
                transaction.Commit();
            }
            catch
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                // After a rollback, null is returned, the same value as for an empty result.
                returnValue = null;
            }
            return returnValue;
        }

        /// <summary>
        /// Uses its own connection string through SqlCeEngine and does not touch or open the shared
        /// connection.
        /// </summary>
        public void CreateDatabase(string connectionString)
        {
            var engine = new SqlCeEngine(connectionString);
            engine.CreateDatabase();
        }

        /// <summary>
        /// Runs arbitrary command text as one statement in its own transaction. Errors are rolled
        /// back and swallowed, so the caller gets no success or failure signal.
        /// </summary>
        public void ExecuteQuery(string connectionString, string query)
        {
            SqlCeTransaction transaction = null;
            try
            {
                if (_sqlCeConnection.State != ConnectionState.Open)
                {
                    _sqlCeConnection.Open();
                }
                transaction = _sqlCeConnection.BeginTransaction();
                var cmd = _sqlCeConnection.CreateCommand();
                cmd.Transaction = transaction;
                // The text is executed exactly as given, with no template formatting or parameter
                // escaping.
                cmd.CommandText = query;
                cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
            }
        }

        /// <summary>
        /// Turns a reflected method plus arguments into finished SQL strings. Returns null when the
        /// method has no attributes or when anything throws, including a non-FunctionAttribute
        /// first attribute, too few parameters for a template, or the escaping check rejecting a
        /// value. Returns an empty list for an unrecognised Name.
        /// </summary>
        private static List<string> GetSqlCeCommandList(ICustomAttributeProvider methodInfo, params object[] parameters)
        {
            try
            {
                // A method with no custom attributes has no operation name, so callers get null.
                if (methodInfo.GetCustomAttributes(false).Length == 0)
                {
                    return null;
                }
                // Only the first attribute is read; if it is not a FunctionAttribute the cast
                // throws and the catch returns null.
                var functionAttribute = ((FunctionAttribute) (methodInfo.GetCustomAttributes(false))[0]);
                var sqlCeMethodName = functionAttribute.Name;

                var returnValue = new List<string>();
                var cmdList = new List<string>();
                // Templates use string.Format placeholders. Quoted ones such as '{1}' take escaped
                // string values, and bare ones such as {0} take numbers or literal lists. The same
                // index can repeat, as {10} does three times in ClientInsert.
                switch (sqlCeMethodName)
                {
                    case "AuditInsert":
                        returnValue.Add(
                            "INSERT INTO ut_Audit (TimeStamp, UID, Action, Machine, Additional) VALUES ({0}, '{1}', {2}, '{3}', '{4}')");
                        break;
                    case "AuditGetList":
                        returnValue.Add(
                            "SELECT ut_Audit.UID, ut_Audit.TimeStamp, ut_Audit.Machine, ut_Audit.Action, ut_Audit.Additional, ut_Users.FullName FROM ut_Audit LEFT OUTER JOIN ut_Users ON ut_Audit.UID = ut_Users.UID WHERE (ut_Audit.TimeStamp BETWEEN {0} AND {1}) AND (ut_Audit.UID IN ({2})) AND (ut_Audit.Action IN ({3})) AND (ut_Audit.Machine = '{4}') ORDER BY ut_Audit.TimeStamp DESC");
                        break;
                    case "ClientInsert":
                        returnValue.Add(
                            "INSERT INTO ut_Clients (CustomerId, Name, Account, Address1, Address2, Phone1, Phone2, DeviceSignature, DefaultConnection, Parameters, Used, TimeStamp, LastExported,Installed, Updated, Comments) VALUES ('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', {8}, '{9}', 0, {10}, {10}, {11}, {10}, '{12}')");
                        break;
                    case "ClientGetList":
                        returnValue.Add(
                            "SELECT Id, DeviceSignature, Name, Account, Address1, Address2, Phone1, Phone2, DefaultConnection, Parameters,Used, TimeStamp, LastExported, Installed,Updated, Comments, CustomerId, OwnerMachineId, OwnerMachineExtra  FROM ut_Clients");
                        break;
                    case "ClientUpdateOwnerMachineInformation":
                        returnValue.Add(
                            "UPDATE ut_Clients SET OwnerMachineID = '{1}', OwnerMachineExtra = '{2}' WHERE Id = {0}");
                        break;
                    case "ClientGetOwnerMachineInformation":
                        returnValue.Add(
                            "SELECT OwnerMachineID, OwnerMachineExtra FROM ut_Clients WHERE Id = {0}");
                        break;
                    // The only operation whose SQL shape depends on the argument values. Its text
                    // arrives already filled in but still goes through the Format step below, so a
                    // brace left in the text makes that Format throw and the whole list comes back
                    // null. An empty string from the builder becomes a single empty command rather
                    // than an empty list.
                    case "ClientCheckExists":
                        returnValue.Add(BuildSpecialSqlCeCommand(sqlCeMethodName, parameters));
                        break;
                    case "ClientSetLastExport":
                        returnValue.Add("UPDATE ut_Clients SET LastExported = {1} WHERE Id = {0}");
                        break;
                    // Two statements sharing the client id; ExecuteNonQuery runs them in one
                    // transaction and multiplies their counts.
                    case "ClientRemove":
                        returnValue.Add("DELETE FROM ut_Clients WHERE Id = {0} ");
                        returnValue.Add("DELETE FROM ut_Bank WHERE ClientId = {0}");
                        break;
                    case "ClientUpdate":
                        returnValue.Add(
                            "UPDATE ut_Clients SET CustomerId = '{1}', Name = '{2}', Account = '{3}', Address1 = '{4}', Address2 = '{5}', Phone1 = '{6}', Phone2 = '{7}', Installed = {8}, DefaultConnection = {9}, Parameters = '{10}', Updated = {11}, Comments = '{12}' WHERE Id = {0}");
                        break;
                    case "ClientUpdatePersonalInformation":
                        returnValue.Add(
                            "UPDATE ut_Clients SET CustomerId = '{1}', Name = '{2}', Account = '{3}', Address1 = '{4}', Address2 = '{5}', Phone1 = '{6}', Phone2 = '{7}', Installed = {8}, Updated = {9}, Comments = '{10}' WHERE Id = {0}");
                        break;
                    case "ClientUpdateCommunicationInformation":
                        returnValue.Add(
                            "UPDATE ut_Clients SET DefaultConnection = {1}, Parameters = '{2}', Updated = {3} WHERE Id = {0}");
                        break;
                    case "BankSelect":
                        returnValue.Add("SELECT Object FROM ut_Bank WHERE ClientId = {0} AND VariantName = '{1}'");
                        break;
                    case "BankInsert":
                        returnValue.Add(
                            "INSERT INTO ut_Bank (ClientId, VariantName, Object)VALUES ({0}, '{1}', '{2}')");
                        break;
                    case "BankUpdate":
                        returnValue.Add(
                            "UPDATE ut_Bank SET Object = '{2}' WHERE ClientId = {0} AND VariantName = '{1}'");
                        break;
                    case "BankGetList":
                        returnValue.Add(
                            "SELECT VariantName, Object FROM ut_Bank WHERE ClientId = {0}");
                        break;
                    case "GroupInsert":
                        returnValue.Add(
                            "INSERT INTO ut_Groups (Name, AccessRights, Description) VALUES('{0}', '{1}', '{2}') ");
                        break;
                    // Deletes the group and then every user whose GroupId matches, in one
                    // transaction when run through ExecuteNonQuery.
                    case "GroupRemove":
                        returnValue.Add("DELETE FROM ut_Groups WHERE Id = {0}");
                        returnValue.Add("DELETE FROM ut_Users WHERE GroupId = {0}");
                        break;
                    case "GroupUpdate":
                        returnValue.Add(
                            "UPDATE ut_Groups SET Name = '{1}', AccessRights = '{2}', Description = '{3}' WHERE Id = {0}");
                        break;
                    case "GroupGetList":
                        returnValue.Add("SELECT Id, Name, AccessRights, Description FROM ut_Groups");
                        break;
                    case "UserInsert":
                        returnValue.Add(
                            "INSERT INTO ut_Users (GroupId, UID, PWD, FullName, Description, AccountDisabled) VALUES({0}, '{1}', '{2}', '{3}', '{4}', {5})");
                        break;
                    case "UserRemove":
                        returnValue.Add("DELETE FROM ut_Users WHERE Id = {0}");
                        break;
                    case "UserUpdate":
                        // parameters[3] must be a string, or the cast throws and null is returned.
                        // An empty password selects the second template, which leaves the PWD
                        // column unchanged.
                        if ((string) parameters[3] != string.Empty)
                        {
                            returnValue.Add(
                                "UPDATE ut_Users SET GroupId = {1}, UID = '{2}', PWD = '{3}', FullName = '{4}', Description = '{5}', AccountDisabled = {6} WHERE Id = {0}");
                        }
                        else
                        {
                            returnValue.Add(
                                "UPDATE ut_Users SET GroupId = {1}, UID = '{2}', FullName = '{4}', Description = '{5}', AccountDisabled = {6} WHERE Id = {0}");
                        }
                        break;
                    case "UsersGetList":
                        returnValue.Add(
                            "SELECT Id, GroupId, UID, PWD, FullName, Description, AccountDisabled FROM ut_Users");
                        break;
                    case "UserNameExists":
                        returnValue.Add("SELECT Id FROM ut_Users WHERE UID = '{0}'");
                        break;
                    case "UserLogin":
                        returnValue.Add("SELECT Id FROM ut_Users WHERE AccountDisabled = 0 AND UID = '{0}' AND PWD = '{1}'");
                        break;
                    case "UserAccountDisabled":
                        returnValue.Add("SELECT AccountDisabled FROM ut_Users WHERE UID = '{0}'");
                        break;
                    case "UserGetLoggedUserInformation":
                        returnValue.Add(
                            "SELECT ut_Users.Id AS Id, ut_Users.UID, ut_Users.FullName, ut_Groups.AccessRights FROM ut_Users INNER JOIN ut_Groups ON ut_Users.GroupId = ut_Groups.Id WHERE ut_Users.Id = '{0}'");
                        break;
                    // A single command text with the table definitions, primary keys and seed rows
                    // for ut_SYSTEM, an administrator group and one user. It contains no
                    // placeholders, so formatting leaves it unchanged.
                    case "LocalSystemInitialize":
                        returnValue.Add(
                            "CREATE TABLE [ut_Audit] ([TimeStamp] bigint NOT NULL, [UID] nvarchar(50) NOT NULL, [Action] smallint NOT NULL, [Machine] nvarchar(15) NULL, [Additional] nvarchar(500) NULL, [Id] bigint NOT NULL  IDENTITY (1,1) );  GO CREATE TABLE [ut_Bank] ([ClientId] int NOT NULL, [VariantName] nvarchar(50) NOT NULL, [Object] nvarchar(4000) NULL );  GO CREATE TABLE [ut_Clients] ([Id] int NOT NULL  IDENTITY (1,1), [DeviceSignature] nvarchar(20) NULL, [Name] nvarchar(50) NULL, [Account] nvarchar(20) NULL, [Address1] nvarchar(500) NULL, [Address2] nvarchar(500) NULL, [Phone1] nvarchar(50) NULL, [Phone2] nvarchar(50) NULL, [DefaultConnection] smallint NULL, [Parameters] nvarchar(4000) NULL, [Used] smallint NULL, [TimeStamp] bigint NOT NULL, [LastExported] bigint NOT NULL, [Installed] bigint NOT NULL, [Updated] bigint NOT NULL, [Comments] nvarchar(4000) NULL, [CustomerId] nvarchar(5) NOT NULL, [OwnerMachineId] nvarchar(64) NULL, [OwnerMachineExtra] nvarchar(256) NULL );  GO CREATE TABLE [ut_Groups] ([Id] int NOT NULL  IDENTITY (1,1), [Name] nvarchar(100) NOT NULL, [AccessRights] nvarchar(4000) NULL, [Description] nvarchar(4000) NULL );  GO CREATE TABLE [ut_SYSTEM] ([Version] nvarchar(50) NULL );  GO CREATE TABLE [ut_Users] ([Id] int NOT NULL  IDENTITY (1,1), [GroupId] int NULL, [UID] nvarchar(50) NULL, [PWD] nvarchar(200) NULL, [FullName] nvarchar(500) NULL, [Description] nvarchar(4000) NULL, [AccountDisabled] smallint NULL );  GO ALTER TABLE [ut_Audit] ADD PRIMARY KEY ([Id]);  GO ALTER TABLE [ut_Bank] ADD PRIMARY KEY ([ClientId],[VariantName]);  GO ALTER TABLE [ut_Clients] ADD PRIMARY KEY ([Id]) GO ALTER TABLE [ut_Groups] ADD PRIMARY KEY ([Id]) GO ALTER TABLE [ut_Users] ADD PRIMARY KEY ([Id]) GO INSERT INTO ut_SYSTEM (Version) VALUES ('1.0.18') GO INSERT INTO ut_Groups (Name, AccessRights, Description) VALUES ('Administrators', '<?xml version=\"1.0\"?><AccessRights><Operation><NewClient>True</NewClient><SearchClient>True</SearchClient><DeleteClient>True</DeleteClient><Backup>True</Backup><Restore>True</Restore><Export>True</Export><Import>True</Import></Operation><Connect><AllowDirect>True</AllowDirect><AllowPSTN>True</AllowPSTN><AllowGSM>True</AllowGSM><AllowIP>True</AllowIP></Connect><DataTransfer><ReceiveSelection>True</ReceiveSelection><SendSelection>True</SendSelection><RestoreDefaultsSelection>True</RestoreDefaultsSelection></DataTransfer><User><Arm>True</Arm><Disarm>True</Disarm><Bypass>True</Bypass><TamperBypass>True</TamperBypass><UO>True</UO><SetClock>True</SetClock></User><Devices><Device><Signature>RW132-1</Signature><Screens /></Device><Device><Signature>NoSIG</Signature><Screens /></Device></Devices></AccessRights>', 'Administrators have complete and unrestricted access.')INSERT INTO ut_Users (GroupId, UID, PWD, FullName, Description, AccountDisabled) VALUES (1, 'Admin', 'BQqwo4a87TvfJKv4af8h3g==', 'Administrator', 'Built-in account for administering.', 0)");
                        break;
                    case "LocalSystemSetVersion":
                        returnValue.Add("UPDATE ut_SYSTEM SET Version = '{0}'");
                        break;
                    case "LocalSystemGetDatabaseVersion":
                        returnValue.Add("SELECT Version FROM ut_SYSTEM");
                        break;
                }
                // Escaping is worked out per template, because whether an index is quoted differs
                // between templates. For example, in AuditGetList the Machine value at '{4}' gets
                // its quotes doubled, while the UID list at {2} must match LiteralListPattern.
                cmdList.AddRange(
                    from sqlCommand in returnValue
                    select string.Format(sqlCommand, EscapeQuotedParameters(sqlCommand, parameters)));
                return cmdList;
            }
            catch
            {
                // Any failure while building the commands is reported as null, which every caller
                // treats as a failed operation.
                return null;
            }
        }

        /// <summary>
        /// Returns a copy of the parameters in which each string bound to a quoted placeholder has
        /// every ' doubled. It throws ArgumentException when a string is bound to an unquoted
        /// placeholder but is not a number or literal list. Non-string values pass through
        /// unchanged and are formatted with their own ToString.
        /// </summary>
        private static object[] EscapeQuotedParameters(string sqlCommand, object[] parameters)
        {
            // With no parameters or no template there is nothing to check, and the input is
            // returned as is.
            if (parameters == null || sqlCommand == null)
            {
                return parameters;
            }
            // Clone gives a new array, so replacing elements leaves the caller's array untouched
            // for the next template.
            var escapedParameters = (object[]) parameters.Clone();
            for (var index = 0; index < escapedParameters.Length; index++)
            {
                var text = escapedParameters[index] as string;
                if (text == null)
                {
                    continue;
                }
                // Only the plain "{n}" form is recognised; the check looks for that exact text.
                var placeholder = "{" + index + "}";
                var quotedPlaceholder = "'" + placeholder + "'";
                // Removing the quoted occurrences first finds bare uses even when the same index
                // also appears quoted. For example, "DELETE ... WHERE Id = {0}" with "5" passes,
                // while "abc" throws.
                if (sqlCommand.Replace(quotedPlaceholder, string.Empty).Contains(placeholder) &&
                    !LiteralListPattern.IsMatch(text))
                {
                    throw new ArgumentException("Unquoted value must be a number or a list of literals.");
                }
                // Doubling quotes keeps a value such as O'Brien inside its literal: it becomes
                // O''Brien between the template's quotes.
                if (sqlCommand.Contains(quotedPlaceholder))
                {
                    escapedParameters[index] = text.Replace("'", "''");
                }
            }
            return escapedParameters;
        }

        /// <summary>
        /// Builds the ClientCheckExists query from parameters[0] (the LIKE text), parameters[1] and
        /// parameters[2]. Returns an empty string when the name does not match or anything throws.
        /// </summary>
        private static string BuildSpecialSqlCeCommand(IEquatable<string> sqlCeMethodName, params object[] parameters)
        {
            var returnValue = string.Empty;
            try
            {
                if (sqlCeMethodName.Equals("ClientCheckExists"))
                {
                    // Convert.ToString turns a null argument into an empty string, so a missing
                    // value selects a shorter query instead of throwing. Fewer than three
                    // parameters throws, and the catch returns an empty string.
                    var clientName = Convert.ToString(parameters[1]);
                    var clientPhone1 = Convert.ToString(parameters[2]);
                    // Four shapes: with both values non-empty the query adds Account = {1} and
                    // Phone1 = {2}, with one value only its own filter is added, and with neither
                    // only the Name LIKE filter on {0} remains. For example, parameters ("Ann",
                    // "", "555") give Name LIKE '%' + 'Ann' + '%' AND Phone1 = '555'.
                    if (clientName.Length > 0 && clientPhone1.Length > 0)
                    {
                        const string command =
                            "SELECT Id,DeviceSignature,Name,Account,Address1,Address2,Phone1,Phone2,DefaultConnection,Parameters,Used,TimeStamp,LastExported,Installed,Updated,Comments,CustomerId,OwnerMachineId,OwnerMachineExtra FROM ut_Clients WHERE Name LIKE '%' + '{0}' + '%' AND Account = '{1}' AND Phone1 = '{2}'";
                        returnValue =
                            string.Format(
                                command,
                                EscapeQuotedParameters(command, parameters));
                    }
                    else if (clientName.Length > 0)
                    {
                        const string command =
                            "SELECT Id,DeviceSignature,Name,Account,Address1,Address2,Phone1,Phone2,DefaultConnection,Parameters,Used,TimeStamp,LastExported,Installed,Updated,Comments,CustomerId,OwnerMachineId,OwnerMachineExtra FROM ut_Clients WHERE Name LIKE '%' + '{0}' + '%' AND Account = '{1}'";
                        returnValue =
                            string.Format(
                                command,
                                EscapeQuotedParameters(command, parameters));
                    }
                    else if (clientPhone1.Length > 0)
                    {
                        const string command =
                            "SELECT Id,DeviceSignature,Name,Account,Address1,Address2,Phone1,Phone2,DefaultConnection,Parameters,Used,TimeStamp,LastExported,Installed,Updated,Comments,CustomerId,OwnerMachineId,OwnerMachineExtra FROM ut_Clients WHERE Name LIKE '%' + '{0}' + '%' AND Phone1 = '{2}'";
                        returnValue =
                            string.Format(
                                command,
                                EscapeQuotedParameters(command, parameters));
                    }
                    else
                    {
                        const string command =
                            "SELECT Id,DeviceSignature,Name,Account,Address1,Address2,Phone1,Phone2,DefaultConnection,Parameters,Used,TimeStamp,LastExported,Installed,Updated,Comments,CustomerId,OwnerMachineId,OwnerMachineExtra FROM ut_Clients WHERE Name LIKE '%' + '{0}' + '%'";
                        returnValue =
                            string.Format(
                                command,
                                EscapeQuotedParameters(command, parameters));
                    }
                }
            }
            catch
            {
                // An empty string is returned on failure, so GetSqlCeCommandList receives empty
                // command text, not null.
                return string.Empty;
            }
            return returnValue;
        }

        /// <summary>
        /// Chooses the output shape by comparing the declared return type with each known type. For
        /// lists it reads every row into a new item; for the two single-object types it copies each
        /// row onto one object. It closes the reader in every matched branch. An unmatched return
        /// type returns null and leaves the reader open.
        /// </summary>
        public static object BuildResult(ParameterInfo returnParameter, SqlCeDataReader dataReader)
        {
            object result = null;
            var returnType = returnParameter.ParameterType;
            //Audit
            if (returnType == typeof(List<AuditDatabaseValue>))
            {
                var auditList = new List<AuditDatabaseValue>();
                while (dataReader.Read())
                {
                    // Fields read without an IsDBNull check, such as Action, Machine and
                    // Additional, make the typed getter throw when the column is NULL.
                    // ExecuteReader's catch then returns null for the whole call.
                    var auditDatabaseValue = new AuditDatabaseValue
                    {
                        Action = dataReader.GetInt16(AuditActionColumn),
                        Additional = dataReader.GetString(AuditAdditionalColumn),
                        FullName = dataReader.IsDBNull(AuditFullNameColumn) ? string.Empty : dataReader.GetString(AuditFullNameColumn),
                        Machine = dataReader.GetString(AuditMachineColumn),
                        TimeStamp = dataReader.GetInt64(AuditTimeStampColumn),
                        UserId = dataReader.GetString(AuditUidColumn)
                    };
                    auditList.Add(auditDatabaseValue);
                }
                // Closing here releases the reader before the list is returned, since
                // ExecuteReader never closes it.
                dataReader.Close();
                result = auditList;
            }
            //Client
            else if (returnType == typeof(List<ClientDatabaseValue>))
            {
                var clientList = new List<ClientDatabaseValue>();
                while (dataReader.Read())
                {
                    // Only CustomerId, DeviceSignature, Name, Parameters and the numeric columns
                    // are read without a NULL check; the other text columns default to an empty
                    // string.
                    var cliendDatabaseValue = new ClientDatabaseValue
                    {
                        Account = dataReader.IsDBNull(ClientAccountColumn) ? string.Empty : dataReader.GetString(ClientAccountColumn),
                        Address1 = dataReader.IsDBNull(ClientAddress1Column) ? string.Empty : dataReader.GetString(ClientAddress1Column),
                        Address2 = dataReader.IsDBNull(ClientAddress2Column) ? string.Empty : dataReader.GetString(ClientAddress2Column),
                        Comments = dataReader.IsDBNull(ClientCommentsColumn) ? string.Empty : dataReader.GetString(ClientCommentsColumn),
                        Connectivity = dataReader.GetInt16(ClientDefaultConnectionColumn),
                        CustomerId = dataReader.GetString(ClientCustomerIdColumn),
                        DeviceSignature = dataReader.GetString(ClientDeviceSignatureColumn),
                        Id = dataReader.GetInt32(ClientIdColumn),
                        Installed = dataReader.GetInt64(ClientInstalledColumn),
                        LastExported = dataReader.GetInt64(ClientLastExportedColumn),
                        Name = dataReader.GetString(ClientNameColumn),
                        OwnerMachineExtra =
                            dataReader.IsDBNull(ClientOwnerMachineExtraColumn)
                                ? string.Empty
                                : dataReader.GetString(ClientOwnerMachineExtraColumn),
                        OwnerMachineId =
                            dataReader.IsDBNull(ClientOwnerMachineIdColumn)
                                ? string.Empty
                                : dataReader.GetString(ClientOwnerMachineIdColumn),
                        Parameters = dataReader.GetString(ClientParametersColumn),
                        Phone1 = dataReader.IsDBNull(ClientPhone1Column) ? string.Empty : dataReader.GetString(ClientPhone1Column),
                        Phone2 = dataReader.IsDBNull(ClientPhone2Column) ? string.Empty : dataReader.GetString(ClientPhone2Column),
                        TimeStamp = dataReader.GetInt64(ClientTimeStampColumn),
                        Updated = dataReader.GetInt64(ClientUpdatedColumn),
                        Used = dataReader.GetInt16(ClientUsedColumn)
                    };

                    clientList.Add(cliendDatabaseValue);
                }
                dataReader.Close();
                result = clientList;
            }
            //Client
            else if (returnType == typeof(ClientGetOwnerMachineInformation))
            {
                var ownerMachineInformation = new ClientGetOwnerMachineInformation();
                // Each row overwrites the same object, so the last row wins. With no rows, the
                // object keeps the values its constructor gives it.
                while (dataReader.Read())
                {
                    ownerMachineInformation.OwnerMachineExtra = dataReader.IsDBNull(
                        ClientPartialOwnerMachineExtraColumn)
                                                                    ? string.Empty
                                                                    : dataReader.GetString(
                                                                        ClientPartialOwnerMachineExtraColumn);
                    ownerMachineInformation.OwnerMachineId = dataReader.IsDBNull(ClientPartialOwnerMachineIdColumn)
                                                                 ? string.Empty
                                                                 : dataReader.GetString(ClientPartialOwnerMachineIdColumn);
                }
                dataReader.Close();
                result = ownerMachineInformation;
            }
            //Bank
            else if (returnType == typeof(List<BankDatabaseValue>))
            {
                var bankList = new List<BankDatabaseValue>();
                while (dataReader.Read())
                {
                    var bankDatabaseValue = new BankDatabaseValue
                    {
                        ObjectValue = dataReader.IsDBNull(BankObjectValueColumn)
                                          ? string.Empty
                                          : dataReader.GetString(BankObjectValueColumn),
                        VariantName =
                            dataReader.IsDBNull(BankVariantNameColumn)
                                ? string.Empty
                                : dataReader.GetString(BankVariantNameColumn)
                    };

                    bankList.Add(bankDatabaseValue);
                }
                dataReader.Close();
                result = bankList;
            }
            //Group
            else if (returnType == typeof(List<GroupDatabaseValue>))
            {
                var groupList = new List<GroupDatabaseValue>();
                while (dataReader.Read())
                {
                    // Id is read with GetInt32 and no NULL check, unlike the three text columns.
                    var groupDatabaseValue = new GroupDatabaseValue
                    {
                        AccessRights =
                            dataReader.IsDBNull(GroupAccessRightsColumn)
                                ? string.Empty
                                : dataReader.GetString(GroupAccessRightsColumn),
                        Description =
                            dataReader.IsDBNull(GroupDescriptionColumn)
                                ? string.Empty
                                : dataReader.GetString(GroupDescriptionColumn),
                        Id = dataReader.GetInt32(GroupIdColumn),
                        Name = dataReader.IsDBNull(GroupNameColumn) ? string.Empty : dataReader.GetString(GroupNameColumn)
                    };

                    groupList.Add(groupDatabaseValue);
                }
                dataReader.Close();
                result = groupList;
            }
                //User
            else if (returnType == typeof(List<UserDatabaseValue>))
            {
                var userList = new List<UserDatabaseValue>();
                while (dataReader.Read())
                {
                    // GroupId and AccountDisabled are read without a NULL check although the
                    // ut_Users schema allows NULL in both.
                    var userDatabaseValue = new UserDatabaseValue
                    {
                        AccountDisabled = dataReader.GetInt16(UserAccountDisabledColumn),
                        Description =
                            dataReader.IsDBNull(UserDescriptionColumn) ? string.Empty : dataReader.GetString(UserDescriptionColumn),
                        FullName =
                            dataReader.IsDBNull(UserFullNameColumn) ? string.Empty : dataReader.GetString(UserFullNameColumn),
                        GroupId = dataReader.GetInt32(UserGroupIdColumn),
                        Id = dataReader.GetInt32(UserIdColumn),
                        Password =
                            dataReader.IsDBNull(UserPasswordColumn) ? string.Empty : dataReader.GetString(UserPasswordColumn),
                        UserName =
                            dataReader.IsDBNull(UserUserNameColumn) ? string.Empty : dataReader.GetString(UserUserNameColumn)
                    };
                    userList.Add(userDatabaseValue);
                }
                dataReader.Close();
                result = userList;
            }
                //UserGetLoggedUserInformation
            else if (returnType == typeof(UserGetLoggedUserInformation))
            {
                var userDatabaseValue = new UserGetLoggedUserInformation();
                // As with the owner-machine branch, each row overwrites the same object.
                // UserGetLoggedUserInformation filters on one Id, so normally at most one row
                // arrives.
                while (dataReader.Read())
                {
                    userDatabaseValue.AccessRights = dataReader.IsDBNull(UserPartialAccessRightsColumn)
                                                         ? string.Empty
                                                         : dataReader.GetString(UserPartialAccessRightsColumn);
                    userDatabaseValue.FullName = dataReader.IsDBNull(UserPartialFullNameColumn)
                                                     ? string.Empty
                                                     : dataReader.GetString(UserPartialFullNameColumn);
                    userDatabaseValue.Id = dataReader.GetInt32(UserPartialIdColumn);
                    userDatabaseValue.UserName = dataReader.IsDBNull(UserPartialUserIdColumn)
                                                     ? string.Empty
                                                     : dataReader.GetString(UserPartialUserIdColumn);
                }
                dataReader.Close();
                result = userDatabaseValue;
            }
                //DatabaseInformation
            else if (returnType == typeof(List<DatabaseObjectInformation>))
            {
                var databaseInformationList = new List<DatabaseObjectInformation>();
                while (dataReader.Read())
                {
                    // Both columns fall back to an empty string when NULL, so this branch never
                    // throws on missing values.
                    var databaseInformation = new DatabaseObjectInformation
                    {
                        Name =
                            dataReader.IsDBNull(DatabaseInformationNameColumn)
                                ? string.Empty
                                : dataReader.GetString(DatabaseInformationNameColumn),
                        Type =
                            dataReader.IsDBNull(DatabaseInformationTypeColumn)
                                ? string.Empty
                                : dataReader.GetString(DatabaseInformationTypeColumn)
                    };

                    databaseInformationList.Add(databaseInformation);
                }
                dataReader.Close();
                result = databaseInformationList;
            }
            // Null here means the return type matched none of the branches above.
            return result;
        }
    }
}
