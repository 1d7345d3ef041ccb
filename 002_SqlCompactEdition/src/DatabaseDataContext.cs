/*
 * A LINQ to SQL DataContext whose public methods each stand for one named database routine, mapped
 * through Function and Parameter attributes. Each method passes this context, its own MethodInfo
 * (which carries those attributes) and its arguments, packed in declared order, to a shared
 * Database helper. The helper runs the call as a non-query, a reader or a scalar. Reader results
 * come back untyped and are cast to the list or record type the method declares, while scalar
 * results become sentinel ints or strings. BankSave chains a scalar lookup into either an insert
 * or an update, and a few pass-through methods create the database, run raw text queries or close
 * the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using DatabaseInterface.DatabaseObjectValue;

namespace SqlCompactEdition
{
	/// <summary>
	/// Every [Function] method follows the same pattern: GetCurrentMethod is cast to MethodInfo,
	/// which works because these are ordinary methods and not constructors. The object array must
	/// list the arguments in exactly the order the method declares them, since nothing else ties an
	/// array slot to a parameter.
	/// </summary>
	public class DatabaseDataContext : DataContext
	{
		/// <summary>
		/// Every constructor creates this helper from the same connection string the base
		/// DataContext receives, so both point at the same store. All query methods below go
		/// through it rather than through the base class's own execution methods.
		/// </summary>
		private readonly Database _database;
		/// <summary>
		/// A single static attribute-based mapping, built from the attributes on this class. It is
		/// shared by every instance made through the two constructors that take no MappingSource.
		/// </summary>
		private static readonly MappingSource MappingSource = new AttributeMappingSource();

		#region Constructors

		/// <summary>
		/// The one constructor that also copies the string onto the base Connection after base
		/// construction. As a result, Connection.ConnectionString and the helper both hold the
		/// caller's exact string.
		/// </summary>
		public DatabaseDataContext(string connection)
			: base(connection, MappingSource)
		{
		    _database = new Database(connection);
		    Connection.ConnectionString = connection;
		}

		/// <summary>
		/// Database receives only connection.ConnectionString, not the IDbConnection instance, so
		/// the helper does not share the caller's connection object.
		/// </summary>
		public DatabaseDataContext(IDbConnection connection)
			: base(connection, MappingSource)
		{
			_database = new Database(connection.ConnectionString);
		}

		/// <summary>
		/// Same as the string constructor but with a caller-chosen mapping.
		/// Connection.ConnectionString is not reassigned here.
		/// </summary>
		public DatabaseDataContext(string connection, MappingSource mappingSource)
			: base(connection, mappingSource)
		{
			_database = new Database(connection);
		}

		public DatabaseDataContext(IDbConnection connection, MappingSource mappingSource)
			: base(connection, mappingSource)
		{
			_database = new Database(connection.ConnectionString);
		}

		#endregion

		#region Audit

		/// <summary>
		/// Writes one audit row. The third argument true is also passed by ClientInsert,
		/// GroupInsert and UserInsert. Every other non-query in this class passes false, including
		/// BankInsert.
		/// </summary>
		[Function(Name = "AuditInsert")]
		public int AuditInsert([Parameter(Name = "TimeStamp", DbType = "BigInt")] long? timeStamp, [Parameter(Name = "UID", DbType = "VarChar(50)")] string uId, [Parameter(Name = "Action", DbType = "SmallInt")] short? action, [Parameter(Name = "Machine", DbType = "NVarChar(15)")] string machine, [Parameter(Name = "Additional", DbType = "NVarChar(500)")] string additional)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), true, new object[] {timeStamp, uId, action, machine, additional});
		}

		/// <summary>
		/// The two time stamps bound the range, and the UIDs and actions arrive as single
		/// expression strings of up to 2000 and 500 characters, which the routine itself
		/// interprets.
		/// </summary>
		[Function(Name = "AuditGetList")]
		public List<AuditDatabaseValue> AuditGetList([Parameter(Name = "FromTimeStamp", DbType = "BigInt")] long? fromTimeStamp, [Parameter(Name = "ToTimeStamp", DbType = "BigInt")] long? toTimeStamp, [Parameter(Name = "UIDsExpression", DbType = "VarChar(2000)")] string uIDsExpression, [Parameter(Name = "ActionsExpression", DbType = "VarChar(500)")] string actionsExpression, [Parameter(Name = "Machine", DbType = "NVarChar(15)")] string machine)
		{
			var e = _database.ExecuteReader(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] {fromTimeStamp, toTimeStamp, uIDsExpression, actionsExpression, machine});
			// The helper returns an object, so the cast throws InvalidCastException if its runtime
			// type is not List<AuditDatabaseValue>. A null result passes through as null, so
			// callers must check for it.
			return (List<AuditDatabaseValue>)e;
		}

		#endregion

		#region Client

		/// <summary>
		/// The signature wraps onto a second line, but the thirteen values in the array below
		/// follow the declared parameter order exactly, ending with comments.
		/// </summary>
		[Function(Name = "ClientInsert")]
		public int ClientInsert([Parameter(Name = "CustomerId", DbType = "VarChar(5)")] string customerId, [Parameter(Name = "Name", DbType = "NVarChar(50)")] string name, [Parameter(Name = "Account", DbType = "NVarChar(20)")] string account, [Parameter(Name = "Address1", DbType = "NVarChar(500)")] string address1, [Parameter(Name = "Address2", DbType = "NVarChar(500)")] string address2, [Parameter(Name = "Phone1", DbType = "VarChar(50)")] string phone1, [Parameter(Name = "Phone2", DbType = "VarChar(50)")] string phone2, [Parameter(Name = "DeviceSignature", DbType="VarChar(20)")] string deviceSignature,
	[Parameter(Name = "DefaultConnection", DbType = "SmallInt")] short? defaultConnection, [Parameter(Name = "Parameters", DbType = "NVarChar(MAX)")] string parameters, [Parameter(Name = "TimeStamp", DbType = "BigInt")] long? timeStamp, [Parameter(Name = "Installed", DbType = "BigInt")] long? installed, [Parameter(Name = "Comments", DbType = "NVarChar(MAX)")] string comments)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), true, new object[] {customerId, name, account, address1, address2, phone1, phone2, deviceSignature, defaultConnection, parameters, timeStamp, installed, comments});
		}

		[Function(Name = "ClientGetList")]
		public List<ClientDatabaseValue> ClientGetList()
		{
            // A parameterless routine still gets an empty array, not null, so the helper always
            // receives an argument list.
            var e = _database.ExecuteReader(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] { });
			return (List<ClientDatabaseValue>)e;
		}

        /// <summary>
        /// Unlike the other Client methods, clientId here is a non-nullable int, so a value is
        /// always sent.
        /// </summary>
        [Function(Name = "ClientUpdateOwnerMachineInformation")]
		public int ClientUpdateOwnerMachineInformation([Parameter(Name="ClientId", DbType = "Int")] int clientId, [Parameter(Name="OwnerMachineID", DbType = "VarChar(64)")] string ownerMachineId, [Parameter(Name="OwnerMachineExtraData", DbType = "NVarChar(256)")] string ownerMachineExtraData)
        {
            return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] { clientId, ownerMachineId, ownerMachineExtraData });
        }

        [Function(Name = "ClientGetOwnerMachineInformation")]
        public ClientGetOwnerMachineInformation ClientGetOwnerMachineInformation([Parameter(Name = "ClientId", DbType = "Int")] int clientId)
        {
            var e = _database.ExecuteReader(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] { clientId });
            // The result is a single record rather than a list, so the helper must produce that
            // exact type for the cast to succeed.
            return (ClientGetOwnerMachineInformation)e;
        }

        /// <summary>
        /// Returns the matching clients as a list. The existence test is left to the caller, for
        /// example by checking whether the list is empty or null.
        /// </summary>
        [Function(Name = "ClientCheckExists")]
		public List<ClientDatabaseValue> ClientCheckExists([Parameter(Name = "Name", DbType = "NVarChar(50)")] string name, [Parameter(Name = "Account", DbType = "NVarChar(20)")] string account, [Parameter(Name = "Phone1", DbType = "VarChar(50)")] string phone1)
		{
            var e = _database.ExecuteReader(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] { name, account, phone1 });
			return (List<ClientDatabaseValue>)e;
		}

		[Function(Name = "ClientSetLastExport")]
		public int ClientSetLastExport([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "TimeStamp", DbType = "BigInt")] long? timeStamp)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] {clientId, timeStamp});
		}

		[Function(Name = "ClientRemove")]
		public int ClientRemove([Parameter(Name = "ClientId", DbType = "Int")] int? clientId)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] {clientId});
		}

		/// <summary>
		/// Updates every client field in one call. Unlike ClientInsert, it takes Updated instead of
		/// TimeStamp and has no DeviceSignature.
		/// </summary>
		[Function(Name = "ClientUpdate")]
		public int ClientUpdate([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "CustomerId", DbType = "VarChar(5)")] string customerId, [Parameter(Name = "Name", DbType = "NVarChar(50)")] string name, [Parameter(Name = "Account", DbType = "NVarChar(20)")] string account, [Parameter(Name = "Address1", DbType = "NVarChar(500)")] string address1, [Parameter(Name = "Address2", DbType = "NVarChar(500)")] string address2, [Parameter(Name = "Phone1", DbType = "VarChar(50)")] string phone1, [Parameter(Name = "Phone2", DbType = "VarChar(50)")] string phone2, [Parameter(Name = "Installed", DbType = "BigInt")] long? installed,
			[Parameter(Name = "DefaultConnection", DbType = "SmallInt")] short? defaultConnection, [Parameter(Name = "Parameters", DbType = "NVarChar(MAX)")] string parameters, [Parameter(Name = "Updated", DbType = "BigInt")] long? updated, [Parameter(Name = "Comments", DbType = "NVarChar(MAX)")] string comments)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] {clientId, customerId, name, account, address1, address2, phone1, phone2, installed, defaultConnection, parameters, updated, comments});
		}

		/// <summary>
		/// Updates only the personal fields. DefaultConnection and Parameters are left to
		/// ClientUpdateCommunicationInformation.
		/// </summary>
		[Function(Name = "ClientUpdatePersonalInformation")]
		public int ClientUpdatePersonalInformation([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "CustomerId", DbType = "VarChar(5)")] string customerId, [Parameter(Name = "Name", DbType = "NVarChar(50)")] string name, [Parameter(Name = "Account", DbType = "NVarChar(20)")] string account, [Parameter(Name = "Address1", DbType = "NVarChar(500)")] string address1, [Parameter(Name = "Address2", DbType = "NVarChar(500)")] string address2, [Parameter(Name = "Phone1", DbType = "VarChar(50)")] string phone1, [Parameter(Name = "Phone2", DbType = "VarChar(50)")] string phone2, [Parameter(Name = "Installed", DbType = "BigInt")] long? installed, [Parameter(Name = "Updated", DbType = "BigInt")] long? updated, [Parameter(Name = "Comments", DbType = "NVarChar(MAX)")] string comments)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] {clientId, customerId, name, account, address1, address2, phone1, phone2, installed, updated, comments});
		}

		[Function(Name = "ClientUpdateCommunicationInformation")]
		public int ClientUpdateCommunicationInformation([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "DefaultConnection", DbType = "SmallInt")] short? defaultConnection, [Parameter(Name = "Parameters", DbType = "NVarChar(MAX)")] string parameters, [Parameter(Name = "Updated", DbType = "BigInt")] long? updated)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] {clientId, defaultConnection, parameters, updated});
		}

		#endregion

		#region Bank

		/// <summary>
		/// The method is mapped to the routine name BankSelect, so the scalar below runs as a
		/// lookup with only clientId and variantName, not the XML. A non-null scalar means a row
		/// exists and leads to BankUpdate, while null leads to BankInsert. For example, a first
		/// save for client 3, variant "A" finds nothing and inserts, and a second save with the
		/// same pair updates. clientId must have a value: either branch unwraps it and throws
		/// InvalidOperationException on null.
		/// </summary>
		[Function(Name = "BankSelect")]
		public int BankSave([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "VariantName", DbType = "VarChar(50)")] string variantName, [Parameter(Name = "Object", DbType = "NVarChar(MAX)")] string xmlObjectString)
		{
            var e = _database.ExecuteScalar(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] { clientId, variantName});
			if (e != null)
			{
				return BankUpdate((int)clientId, variantName, xmlObjectString);
			}
			return BankInsert(clientId.Value, variantName, xmlObjectString);
		}

		/// <summary>
		/// Private and reached only through BankSave. Its parameters carry no Parameter attributes,
		/// unlike the public methods.
		/// </summary>
		[Function(Name = "BankInsert")]
		private int BankInsert(int clientId, string variantName, string xmlObjectString)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] { clientId, variantName, xmlObjectString });
		}

		[Function(Name = "BankUpdate")]
		private int BankUpdate(int clientId, string variantName, string xmlObjectString)
		{
            return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] { clientId, variantName, xmlObjectString });
		}

		[Function(Name = "BankGetList")]
		public List<BankDatabaseValue> BankGetList([Parameter(Name = "ClientId", DbType = "Int")] int? clientId)
		{
            // Lists the saved bank objects for one client, one entry per variant, cast the same
            // way as the other list readers.
            var e = _database.ExecuteReader(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] { clientId});
			return (List<BankDatabaseValue>)e;
		}

		#endregion

		#region Group

		/// <summary>
		/// Access rights and description are sent as free text, and their content is not checked
		/// here.
		/// </summary>
		[Function(Name = "GroupInsert")]
		public int GroupInsert([Parameter(Name = "Name", DbType = "NVarChar(100)")] string name, [Parameter(Name = "AccessRights", DbType = "VarChar(MAX)")] string accessRights, [Parameter(Name = "Description", DbType = "NVarChar(MAX)")] string description)
		{
            return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), true, new object[] { name, accessRights, description });
		}

		[Function(Name = "GroupRemove")]
		public int GroupRemove([Parameter(Name = "GroupId", DbType = "Int")] int? groupId)
		{
            return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] { groupId });
		}

		[Function(Name = "GroupUpdate")]
		public int GroupUpdate([Parameter(Name = "GroupId", DbType = "Int")] int? groupId, [Parameter(Name = "Name", DbType="NVarChar(100)")] string name, [Parameter(Name = "AccessRights", DbType = "VarChar(MAX)")] string accessRights, [Parameter(Name = "Description", DbType = "NVarChar(MAX)")] string description)
		{
            return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] { groupId, name, accessRights, description });
		}

		/// <summary>
		/// Fetches all groups with no filter, following the same empty-argument and cast pattern as
		/// ClientGetList.
		/// </summary>
		[Function(Name = "GroupGetList")]
		public List<GroupDatabaseValue> GroupGetList()
		{
            var e = _database.ExecuteReader(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] {});
			return (List<GroupDatabaseValue>)e;
		}

		#endregion

		#region User

		/// <summary>
		/// The password is passed through as given, and accountDisabled is a SmallInt flag whose
		/// meaning is left to the routine.
		/// </summary>
		[Function(Name = "UserInsert")]
		public int UserInsert([Parameter(Name = "GroupId", DbType = "Int")] int? groupId, [Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId, [Parameter(Name = "Password", DbType = "NVarChar(200)")] string password, [Parameter(Name = "FullName", DbType = "NVarChar(500)")] string fullName, [Parameter(Name = "Description", DbType = "NVarChar(MAX)")] string description, [Parameter(Name = "AccountDisabled", DbType = "SmallInt")] short? accountDisabled)
		{
            return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), true, new object[] { groupId, uId, password, fullName, description, accountDisabled });
		}

		[Function(Name = "UserRemove")]
		public int UserRemove([Parameter(Name = "UserId", DbType = "Int")] int? userId)
		{
            return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] { userId });
		}

		[Function(Name = "UserUpdate")]
		public int UserUpdate([Parameter(Name = "UserId", DbType = "Int")] int? userId, [Parameter(Name = "GroupId", DbType = "Int")] int? groupId, [Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId, [Parameter(Name = "Password", DbType = "NVarChar(200)")] string password, [Parameter(Name = "FullName", DbType = "NVarChar(500)")] string fullName, [Parameter(Name = "Description", DbType = "NVarChar(MAX)")] string description, [Parameter(Name = "AccountDisabled", DbType = "SmallInt")] short? accountDisabled)
		{
            return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] { userId, groupId, uId, password, fullName, description, accountDisabled });
		}

		/// <summary>
		/// The routine name is UsersGetList, plural, even though the method is UserGetList. The
		/// Function name, not the C# name, is what the attribute records.
		/// </summary>
		[Function(Name = "UsersGetList")]
		public List<UserDatabaseValue> UserGetList()
		{
            var e = _database.ExecuteReader(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] {});
			return (List<UserDatabaseValue>)e;
		}

		[Function(Name = "UserNameExists")]
		public int UserNameExists([Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId)
		{
            var e = _database.ExecuteScalar(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] { uId });
			// Only the presence of a scalar matters, and its value is ignored. Any non-null result
			// yields 1, and no result yields Int32.MinValue, so callers test for 1 and not for
			// zero.
			return e != null ? 1 : Int32.MinValue;
		}

		[Function(Name = "UserLogin")]
		public int UserLogin([Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId, [Parameter(Name = "Password", DbType = "NVarChar(200)")] string password)
		{
            var e = _database.ExecuteScalar(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] { uId, password });
            // A returned scalar such as 7 becomes 7 through Convert.ToInt32, while no result
            // becomes Int32.MinValue. That sentinel keeps "no match" distinct from any real id,
            // including 0.
            return e != null ? Convert.ToInt32(e) : Int32.MinValue;
		}

		[Function(Name = "UserAccountDisabled")]
		public int UserAccountDisabled([Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId)
		{
            var e = _database.ExecuteScalar(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] { uId });
            // Follows the same conversion as UserLogin: the scalar's numeric value is returned,
            // and Int32.MinValue means the UID produced no result.
            return e != null ? Convert.ToInt32(e) : Int32.MinValue;
		}

		[Function(Name = "UserGetLoggedUserInformation")]
		public UserGetLoggedUserInformation UserGetLoggedUserInformation([Parameter(Name = "UserId", DbType = "Int")] int? userId)
		{
            var e = _database.ExecuteReader(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] { userId});
			// Returns one record for the given user id, cast the same way as the list readers.
			return (UserGetLoggedUserInformation)e;
		}

		#endregion

		#region LocalSystem

		/// <summary>
		/// Both this and LocalSystemSetVersion send only a version string of up to 50 characters.
		/// What distinguishes initialization from a version change is decided by the routines
		/// themselves.
		/// </summary>
		[Function(Name = "LocalSystemInitialize")]
		public int LocalSystemInitialize([Parameter(Name = "Version", DbType="VarChar(50)")] string version)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] {version});
		}

		[Function(Name = "LocalSystemSetVersion")]
		public int LocalSystemSetVersion([Parameter(Name = "Version", DbType = "VarChar(50)")] string version)
		{
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] { version});
		}

		[Function(Name = "LocalSystemGetDatabaseVersion")]
		public string LocalSystemGetDatabaseVersion()
		{
			var result = _database.ExecuteScalar(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] {});
            // A null scalar yields string.Empty rather than null, so callers can compare the
            // version without a null check. Any other scalar is converted to text with
            // Convert.ToString.
            return result != null ? Convert.ToString(result) : string.Empty;
		}

		[Function(Name = "LocalSystemGetTablesList")]
		public List<DatabaseObjectInformation> LocalSystemGetTablesList()
		{
            var e = _database.ExecuteReader(this, (MethodInfo)(MethodBase.GetCurrentMethod()), new object[] {});
			// Each DatabaseObjectInformation describes one table, as produced by the helper for
			// this routine.
			return (List<DatabaseObjectInformation>)e;
		}

		[Function(Name = "LocalSystemDropTable")]
		public int LocalSystemDropTable([Parameter(Name = "TableName", DbType = "VarChar(50)")] string tableName)
		{
			// The table name is bound as a parameter of at most 50 characters, unlike ExecuteQuery
			// below, which builds text.
			return _database.ExecuteNonQuery(this, (MethodInfo)(MethodBase.GetCurrentMethod()), false, new object[] {tableName});
		}

		#endregion

		#region Database Operations

        /// <summary>
        /// Uses the string passed here, not the one the context was built with, so a different
        /// database can be created from the same context.
        /// </summary>
        public void CreateDatabase(string connectionString)
        {
            _database.CreateDatabase(connectionString);
        }

        public void ExecuteQuery(string connectionString, string query, params object[] param)
        {
            // string.Format splices the params into the query text itself, not as command
            // parameters. For example, "DELETE FROM {0}" with "Audit" becomes "DELETE FROM Audit".
            // Literal braces in the query must be doubled even when no params are given, or Format
            // throws FormatException.
            query = string.Format(query, param);
            _database.ExecuteQuery(connectionString, query);
        }

		public void CloseConnection()
		{
		    // Closes the connection through the helper only. The DataContext itself is not
		    // disposed, so the instance can still be used for later calls.
		    _database.CloseConnection();
		}

		#endregion
	}
}
