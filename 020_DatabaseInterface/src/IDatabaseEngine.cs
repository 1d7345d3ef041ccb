using System;
using System.Collections.Generic;
using DatabaseInterface.DatabaseObjectValue;

namespace DatabaseInterface
{
    /// <summary>
    /// A database engine as the data stores see it: one object that serves audit, client, bank,
    /// group, user and local system calls over one connection string.
    /// </summary>
    public interface IDatabaseEngine : IAudit, IClient, IBank, IGroup, IUser, ILocalSystem, IConnectionString
    {
        TagDatabaseEngaineType DatabaseEngaineType { get; set; }
        object ConvertEnumeration(object enumeration, object convertTo);
        void DatabaseEngineReplace(string connectionString);
    }

    public interface IAudit
    {
        int AuditAdd(long timeStamp, string userId, short action, string machine, string additionalXml);
        List<AuditDatabaseValue> AuditEnumeration(long fromTimestamp, long toTimestamp, string uidsInSql, string actionsInSql, string machine);
    }

    public interface IBank
    {
        int BankSave(int clientId, string variantName, string xmlObjectString);
        List<BankDatabaseValue> BankEnumeration(int clientId);
        List<BankDatabaseValue> BankGetCommandValue(int clientId, string commandName);
    }

    public interface IClient
    {
        int ClientAdd(string customerId, string name, string account, string address1, string address2, string phone1, string phone2, string deviceSignature, short defaultConnection, string parameters, long timeStamp, long installed, string comments);
        int ClientRemove(int clientId);
        int ClientUpdate(int clientId, string customerId, string name, string account, string address1, string address2, string phone1, string phone2, long installed, short defaultConnection, string parameters, long updated, string comments);
        int ClientUpdatePersonalInformation(int clientId, string customerId, string name, string account, string address1, string address2, string phone1, string phone2, long installed, long updated, string comments);
        int ClientUpdateCommunicationInformation(int clientId, short defaultConnection, string parameters, long updated);
        int ClientUpdateOwnerMachineInformation(int clientId, string ownerId, string ownerExtra);
        ClientDatabaseValue ClientGetOwnerMachineInformation(int clientId);
        List<ClientDatabaseValue> ClientEnumeration();
        List<ClientDatabaseValue> ClientCheckExists(string name, string account, string phone1);
        int ClientSetLastExport(int clientId, long timeStamp);
    }

    public interface IGroup
    {
        int GroupAdd(string name, string accessRights, string description);
        int GroupRemove(int groupId);
        int GroupUpdate(int groupId, string name, string accessRights, string description);
        List<GroupDatabaseValue> GroupEnumeration();
    }

    public interface IUser
    {
        int UserAdd(int groupId, string userName, string password, string fullName, string description, short accountDisabled);
        int UserRemove(int userId);
        int UserUpdate(int userId, int groupId, string userName, string password, string fullName, string description, short accountDisabled);
        List<UserDatabaseValue> UserEnumeration();
        int UserExists(string userName);
        int UserCountOf(string userId);
        int UserLogin(string userId, string password);
        int UserAccountDisabled(string userId);
        UserDatabaseValue UserGetLoggedUserInformation(int userId);
    }

    public interface ILocalSystem
    {
        string LocalSystemRelationshipFileName { get; }
        string LocalSystemCreateNewDatabaseCommandString { get; }
        DatabaseEngineException LocalSystemValidateConnection(string connectionString);
        DatabaseEngineException LocalSystemValidateConnection();
        string LocalSystemGetDatabaseVersion();
        int LocalSystemInitialize(string version);
        int LocalSystemSetVersion(string version);
        List<DatabaseInstallInformation> LocalSystemGetPreliminaryInstallItems();
        List<DatabaseInstallInformation> LocalSystemGetInstallItems();
        List<DatabaseInstallInformation> LocalSystemGetUpgradeItems();
        void LocalSystemCreateNewDatabase(params object[] param);
    }

    public interface IConnectionString
    {
        string ConnectionStringValue { get; set; }
        void LocalSystemExecuteCommand(string command, params object[] param);
        object GetConnectionProperty(ConnectionProperty keyword);
        void SetConnectionProperty(ConnectionProperty keyword, object value);
        Exception ExceptionConnection { get; set; }
    }
}
