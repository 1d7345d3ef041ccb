using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace SqlExpressEdition
{
    /// <summary>
    /// The program's SQL Server database: its stored procedures, and the ut_Bank and ut_SYSTEM
    /// tables that the engine queries directly.
    /// </summary>
    public class DatabaseDataContext : DataContext
    {
        private static readonly MappingSource MappingSource = new AttributeMappingSource();

        public DatabaseDataContext(string connection)
            : base(connection, MappingSource)
        {
        }

        public Table<Bank> Banks
        {
            get { return GetTable<Bank>(); }
        }

        public Table<LocalSystem> LocalSystems
        {
            get { return GetTable<LocalSystem>(); }
        }

        #region Audit

        [Function(Name = "dbo.usp_AddAudit")]
        public int AuditInsert([Parameter(Name = "TimeStamp", DbType = "BigInt")] long? timeStamp, [Parameter(Name = "UID", DbType = "VarChar(50)")] string uId, [Parameter(Name = "Action", DbType = "SmallInt")] short? action, [Parameter(Name = "Machine", DbType = "NVarChar(15)")] string machine, [Parameter(Name = "Additional", DbType = "NVarChar(500)")] string additional)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), timeStamp, uId, action, machine, additional).ReturnValue;
        }

        [Function(Name = "dbo.usp_GetAudit")]
        public ISingleResult<usp_GetAuditResult> AuditGetList([Parameter(Name = "FromTimeStamp", DbType = "BigInt")] long? fromTimeStamp, [Parameter(Name = "ToTimeStamp", DbType = "BigInt")] long? toTimeStamp, [Parameter(Name = "UIDsExpression", DbType = "VarChar(2000)")] string uIDsExpression, [Parameter(Name = "ActionsExpression", DbType = "VarChar(500)")] string actionsExpression, [Parameter(Name = "Machine", DbType = "NVarChar(15)")] string machine)
        {
            return (ISingleResult<usp_GetAuditResult>) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), fromTimeStamp, toTimeStamp, uIDsExpression, actionsExpression, machine).ReturnValue;
        }

        #endregion

        #region Client

        [Function(Name = "dbo.usp_AddClient")]
        public int ClientInsert([Parameter(Name = "CustomerId", DbType = "VarChar(5)")] string customerId, [Parameter(Name = "Name", DbType = "NVarChar(50)")] string name, [Parameter(Name = "Account", DbType = "NVarChar(20)")] string account, [Parameter(Name = "Address1", DbType = "NVarChar(500)")] string address1, [Parameter(Name = "Address2", DbType = "NVarChar(500)")] string address2, [Parameter(Name = "Phone1", DbType = "VarChar(50)")] string phone1, [Parameter(Name = "Phone2", DbType = "VarChar(50)")] string phone2, [Parameter(Name = "DeviceSignature", DbType = "VarChar(20)")] string deviceSignature, [Parameter(Name = "DefaultConnection", DbType = "SmallInt")] short? defaultConnection, [Parameter(Name = "Parameters", DbType = "NVarChar(MAX)")] string parameters, [Parameter(Name = "TimeStamp", DbType = "BigInt")] long? timeStamp, [Parameter(Name = "Installed", DbType = "BigInt")] long? installed, [Parameter(Name = "Comments", DbType = "NVarChar(MAX)")] string comments, [Parameter(Name = "ClientId", DbType = "Int")] ref int? clientId)
        {
            var result = ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), customerId, name, account, address1, address2, phone1, phone2, deviceSignature, defaultConnection, parameters, timeStamp, installed, comments, clientId);
            clientId = (int?) result.GetParameterValue(13);
            return (int) result.ReturnValue;
        }

        [Function(Name = "dbo.usp_RemoveClient")]
        public int ClientRemove([Parameter(Name = "ClientId", DbType = "Int")] int? clientId)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), clientId).ReturnValue;
        }

        [Function(Name = "dbo.usp_UpdateClient")]
        public int ClientUpdate([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "CustomerId", DbType = "VarChar(5)")] string customerId, [Parameter(Name = "Name", DbType = "NVarChar(50)")] string name, [Parameter(Name = "Account", DbType = "NVarChar(20)")] string account, [Parameter(Name = "Address1", DbType = "NVarChar(500)")] string address1, [Parameter(Name = "Address2", DbType = "NVarChar(500)")] string address2, [Parameter(Name = "Phone1", DbType = "VarChar(50)")] string phone1, [Parameter(Name = "Phone2", DbType = "VarChar(50)")] string phone2, [Parameter(Name = "Installed", DbType = "BigInt")] long? installed, [Parameter(Name = "DefaultConnection", DbType = "SmallInt")] short? defaultConnection, [Parameter(Name = "Parameters", DbType = "NVarChar(MAX)")] string parameters, [Parameter(Name = "Updated", DbType = "BigInt")] long? updated, [Parameter(Name = "Comments", DbType = "NVarChar(MAX)")] string comments)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), clientId, customerId, name, account, address1, address2, phone1, phone2, installed, defaultConnection, parameters, updated, comments).ReturnValue;
        }

        [Function(Name = "dbo.usp_UpdateClientPersonalInformation")]
        public int ClientUpdatePersonalInformation([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "CustomerId", DbType = "VarChar(5)")] string customerId, [Parameter(Name = "Name", DbType = "NVarChar(50)")] string name, [Parameter(Name = "Account", DbType = "NVarChar(20)")] string account, [Parameter(Name = "Address1", DbType = "NVarChar(500)")] string address1, [Parameter(Name = "Address2", DbType = "NVarChar(500)")] string address2, [Parameter(Name = "Phone1", DbType = "VarChar(50)")] string phone1, [Parameter(Name = "Phone2", DbType = "VarChar(50)")] string phone2, [Parameter(Name = "Installed", DbType = "BigInt")] long? installed, [Parameter(Name = "Updated", DbType = "BigInt")] long? updated, [Parameter(Name = "Comments", DbType = "NVarChar(MAX)")] string comments)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), clientId, customerId, name, account, address1, address2, phone1, phone2, installed, updated, comments).ReturnValue;
        }

        [Function(Name = "dbo.usp_UpdateClientCommunicationInformation")]
        public int ClientUpdateCommunicationInformation([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "DefaultConnection", DbType = "SmallInt")] short? defaultConnection, [Parameter(Name = "Parameters", DbType = "NVarChar(MAX)")] string parameters, [Parameter(Name = "Updated", DbType = "BigInt")] long? updated)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), clientId, defaultConnection, parameters, updated).ReturnValue;
        }

        [Function(Name = "dbo.usp_UpdateClientOwnerMachineInformation")]
        public int ClientUpdateOwnerMachineInformation([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "OwnerMachineID", DbType = "VarChar(64)")] string ownerMachineId, [Parameter(Name = "OwnerMachineExtraData", DbType = "NVarChar(256)")] string ownerMachineExtraData)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), clientId, ownerMachineId, ownerMachineExtraData).ReturnValue;
        }

        [Function(Name = "dbo.usp_GetClientOwnerMachineInformation")]
        public ISingleResult<usp_GetClientOwnerMachineInformationResult> ClientGetOwnerMachineInformation([Parameter(Name = "ClientId", DbType = "Int")] int? clientId)
        {
            return (ISingleResult<usp_GetClientOwnerMachineInformationResult>) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), clientId).ReturnValue;
        }

        [Function(Name = "dbo.usp_EnumClients")]
        public ISingleResult<usp_EnumClientsResult> ClientGetList()
        {
            return (ISingleResult<usp_EnumClientsResult>) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod()).ReturnValue;
        }

        [Function(Name = "dbo.usp_EnumExistsClient")]
        public ISingleResult<usp_EnumExistsClientResult> ClientCheckExists([Parameter(Name = "Name", DbType = "NVarChar(50)")] string name, [Parameter(Name = "Account", DbType = "NVarChar(20)")] string account, [Parameter(Name = "Phone1", DbType = "VarChar(50)")] string phone1)
        {
            return (ISingleResult<usp_EnumExistsClientResult>) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), name, account, phone1).ReturnValue;
        }

        [Function(Name = "dbo.usp_SetClientLastExport")]
        public int ClientSetLastExport([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "TimeStamp", DbType = "BigInt")] long? timeStamp)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), clientId, timeStamp).ReturnValue;
        }

        #endregion

        #region Bank

        [Function(Name = "dbo.usp_SaveBank")]
        public int BankSave([Parameter(Name = "ClientId", DbType = "Int")] int? clientId, [Parameter(Name = "VariantName", DbType = "VarChar(50)")] string variantName, [Parameter(Name = "Object", DbType = "NVarChar(MAX)")] string xmlObjectString)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), clientId, variantName, xmlObjectString).ReturnValue;
        }

        [Function(Name = "dbo.usp_EnumBank")]
        public ISingleResult<usp_EnumBankResult> BankGetList([Parameter(Name = "ClientId", DbType = "Int")] int? clientId)
        {
            return (ISingleResult<usp_EnumBankResult>) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), clientId).ReturnValue;
        }

        #endregion

        #region Group

        [Function(Name = "dbo.usp_AddGroup")]
        public int GroupInsert([Parameter(Name = "Name", DbType = "NVarChar(100)")] string name, [Parameter(Name = "AccessRights", DbType = "VarChar(MAX)")] string accessRights, [Parameter(Name = "Description", DbType = "NVarChar(MAX)")] string description, [Parameter(Name = "GroupId", DbType = "Int")] ref int? groupId)
        {
            var result = ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), name, accessRights, description, groupId);
            groupId = (int?) result.GetParameterValue(3);
            return (int) result.ReturnValue;
        }

        [Function(Name = "dbo.usp_RemoveGroup")]
        public int GroupRemove([Parameter(Name = "GroupId", DbType = "Int")] int? groupId)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), groupId).ReturnValue;
        }

        [Function(Name = "dbo.usp_UpdateGroup")]
        public int GroupUpdate([Parameter(Name = "GroupId", DbType = "Int")] int? groupId, [Parameter(Name = "Name", DbType = "NVarChar(100)")] string name, [Parameter(Name = "AccessRights", DbType = "VarChar(MAX)")] string accessRights, [Parameter(Name = "Description", DbType = "NVarChar(MAX)")] string description)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), groupId, name, accessRights, description).ReturnValue;
        }

        [Function(Name = "dbo.usp_EnumGroups")]
        public ISingleResult<usp_EnumGroupsResult> GroupGetList()
        {
            return (ISingleResult<usp_EnumGroupsResult>) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod()).ReturnValue;
        }

        #endregion

        #region User

        [Function(Name = "dbo.usp_AddUser")]
        public int UserInsert([Parameter(Name = "GroupId", DbType = "Int")] int? groupId, [Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId, [Parameter(Name = "Password", DbType = "NVarChar(200)")] string password, [Parameter(Name = "FullName", DbType = "NVarChar(500)")] string fullName, [Parameter(Name = "Description", DbType = "NVarChar(MAX)")] string description, [Parameter(Name = "AccountDisabled", DbType = "SmallInt")] short? accountDisabled, [Parameter(Name = "UserId", DbType = "Int")] ref int? userId)
        {
            var result = ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), groupId, uId, password, fullName, description, accountDisabled, userId);
            userId = (int?) result.GetParameterValue(6);
            return (int) result.ReturnValue;
        }

        [Function(Name = "dbo.usp_RemoveUser")]
        public int UserRemove([Parameter(Name = "UserId", DbType = "Int")] int? userId)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), userId).ReturnValue;
        }

        [Function(Name = "dbo.usp_UpdateUser")]
        public int UserUpdate([Parameter(Name = "UserId", DbType = "Int")] int? userId, [Parameter(Name = "GroupId", DbType = "Int")] int? groupId, [Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId, [Parameter(Name = "Password", DbType = "NVarChar(200)")] string password, [Parameter(Name = "FullName", DbType = "NVarChar(500)")] string fullName, [Parameter(Name = "Description", DbType = "NVarChar(MAX)")] string description, [Parameter(Name = "AccountDisabled", DbType = "SmallInt")] short? accountDisabled)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), userId, groupId, uId, password, fullName, description, accountDisabled).ReturnValue;
        }

        [Function(Name = "dbo.usp_EnumUsers")]
        public ISingleResult<usp_EnumUsersResult> UserGetList()
        {
            return (ISingleResult<usp_EnumUsersResult>) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod()).ReturnValue;
        }

        [Function(Name = "dbo.usp_UserNameExists")]
        public int UserNameExists([Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId, [Parameter(Name = "Exists", DbType = "TinyInt")] ref byte? exists)
        {
            var result = ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), uId, exists);
            exists = (byte?) result.GetParameterValue(1);
            return (int) result.ReturnValue;
        }

        [Function(Name = "dbo.usp_UserLogin")]
        public int UserLogin([Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId, [Parameter(Name = "Password", DbType = "NVarChar(200)")] string password, [Parameter(Name = "UserId", DbType = "Int")] ref int? userId)
        {
            var result = ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), uId, password, userId);
            userId = (int?) result.GetParameterValue(2);
            return (int) result.ReturnValue;
        }

        [Function(Name = "dbo.usp_UserAccountDisabled")]
        public int UserAccountDisabled([Parameter(Name = "UID", DbType = "NVarChar(50)")] string uId, [Parameter(Name = "AccountDisabled", DbType = "SmallInt")] ref short? accountDisabled)
        {
            var result = ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), uId, accountDisabled);
            accountDisabled = (short?) result.GetParameterValue(1);
            return (int) result.ReturnValue;
        }

        [Function(Name = "dbo.usp_GetLoggedUserInformation")]
        public ISingleResult<usp_GetLoggedUserInformationResult> UserGetLoggedUserInformation([Parameter(Name = "UserId", DbType = "Int")] int? userId)
        {
            return (ISingleResult<usp_GetLoggedUserInformationResult>) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), userId).ReturnValue;
        }

        #endregion

        #region LocalSystem

        [Function(Name = "dbo.usp_InitializeLocalSystem")]
        public int LocalSystemInitialize([Parameter(Name = "Version", DbType = "VarChar(50)")] string version)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), version).ReturnValue;
        }

        [Function(Name = "dbo.usp_SetLocalSystemVersion")]
        public int LocalSystemSetVersion([Parameter(Name = "Version", DbType = "VarChar(50)")] string version)
        {
            return (int) ExecuteMethodCall(this, (MethodInfo) MethodBase.GetCurrentMethod(), version).ReturnValue;
        }

        #endregion
    }

    [Table(Name = "dbo.ut_Bank")]
    public class Bank
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)] public int ClientId { get; set; }
        [Column(DbType = "NVarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)] public string VariantName { get; set; }
        [Column(DbType = "NVarChar(MAX)")] public string Object { get; set; }
    }

    [Table(Name = "dbo.ut_SYSTEM")]
    public class LocalSystem
    {
        [Column(DbType = "NVarChar(50)", IsPrimaryKey = true)] public string Version { get; set; }
    }

    public class usp_GetAuditResult
    {
        [Column] public string UID { get; set; }
        [Column] public long TimeStamp { get; set; }
        [Column] public string Machine { get; set; }
        [Column] public short Action { get; set; }
        [Column] public string Additional { get; set; }
        [Column] public string FullName { get; set; }
    }

    public class usp_EnumClientsResult
    {
        [Column] public int Id { get; set; }
        [Column] public string DeviceSignature { get; set; }
        [Column] public string Name { get; set; }
        [Column] public string Account { get; set; }
        [Column] public string Address1 { get; set; }
        [Column] public string Address2 { get; set; }
        [Column] public string Phone1 { get; set; }
        [Column] public string Phone2 { get; set; }
        [Column] public short? DefaultConnection { get; set; }
        [Column] public string Parameters { get; set; }
        [Column] public long TimeStamp { get; set; }
        [Column] public long LastExported { get; set; }
        [Column] public long Installed { get; set; }
        [Column] public long Updated { get; set; }
        [Column] public string Comments { get; set; }
        [Column] public string CustomerId { get; set; }
        [Column] public string OwnerMachineId { get; set; }
        [Column] public string OwnerMachineExtra { get; set; }
    }

    public class usp_EnumExistsClientResult
    {
        [Column] public int Id { get; set; }
        [Column] public string DeviceSignature { get; set; }
        [Column] public string Name { get; set; }
        [Column] public string Account { get; set; }
        [Column] public string Address1 { get; set; }
        [Column] public string Address2 { get; set; }
        [Column] public string Phone1 { get; set; }
        [Column] public string Phone2 { get; set; }
        [Column] public short? DefaultConnection { get; set; }
        [Column] public string Parameters { get; set; }
        [Column] public long TimeStamp { get; set; }
        [Column] public long LastExported { get; set; }
        [Column] public long Installed { get; set; }
        [Column] public long Updated { get; set; }
        [Column] public string Comments { get; set; }
        [Column] public string CustomerId { get; set; }
        [Column] public string OwnerMachineId { get; set; }
        [Column] public string OwnerMachineExtra { get; set; }
    }

    public class usp_GetClientOwnerMachineInformationResult
    {
        [Column] public string OwnerMachineID { get; set; }
        [Column] public string OwnerMachineExtra { get; set; }
    }

    public class usp_EnumBankResult
    {
        [Column] public string VariantName { get; set; }
        [Column] public string Object { get; set; }
    }

    public class usp_EnumGroupsResult
    {
        [Column] public int Id { get; set; }
        [Column] public string Name { get; set; }
        [Column] public string AccessRights { get; set; }
        [Column] public string Description { get; set; }
    }

    public class usp_EnumUsersResult
    {
        [Column] public int Id { get; set; }
        [Column] public int? GroupId { get; set; }
        [Column] public string UID { get; set; }
        [Column] public string PWD { get; set; }
        [Column] public string FullName { get; set; }
        [Column] public string Description { get; set; }
        [Column] public short? AccountDisabled { get; set; }
    }

    public class usp_GetLoggedUserInformationResult
    {
        [Column] public int Id { get; set; }
        [Column] public string UID { get; set; }
        [Column] public string FullName { get; set; }
        [Column] public string AccessRights { get; set; }
    }
}
