using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using DatabaseInterface;
using System.Data.Linq;

namespace SqlCompactEdition
{
    /// <summary>
    /// Inherits DbConnectionStringBuilder, so ConnectionString is parsed into keyword and value
    /// pairs that ContainsKey and the indexer read. One instance is both the connection string and
    /// the gateway to the data context.
    /// </summary>
    public class DatabaseEngine : DbConnectionStringBuilder, IDatabaseEngine, IAudit, IClient, IBank, IGroup, IUser, ILocalSystem, IConnectionString
    {
        /// <summary>
        /// Owned by this instance; it is disposed and replaced only in DatabaseEngineReplace.
        /// </summary>
        private DatabaseDataContext _dataContext;
        /// <summary>
        /// These keywords are the only ones GetConnectionProperty and SetConnectionProperty can
        /// reach. They are looked up in the parsed string, where the builder matches keys without
        /// regard to case.
        /// </summary>
        private const string DataSourceKeyword = "Data Source";            // Keyword file name
        private const string MaxBufferSizeKeyword = "Max Buffer Size";     // Keyword max buffer
        private const string MaxDatabaseSizeKeyword = "Max Database Size"; // Keyword max database
        private const string EncryptDatabaseKeyword = "Encrypt Database";  // Keyword encrypt database
        private const string PasswordKeyword = "Password";                 // Keyword password
        private const string FileModeKeyword = "File Mode";                // Keyword file mode
        private const string PersistSecurityInfoKeyword = "Persist Security Info";   // Keyword persist security info
        
        public DatabaseEngine(string connectionString)
        {
            // Set before the data context is created, so keyword lookups work from the start and
            // both begin from the same string.
            ConnectionString = connectionString;
            _dataContext = new DatabaseDataContext(connectionString);
            DatabaseEngaineType = DatabaseInterface.TagDatabaseEngaineType.SqlCompactEdition;
        }
        
        public TagDatabaseEngaineType DatabaseEngaineType { get; set; }

        #region + IDatabaseEngine

        /// <summary>
        /// Converts enumeration.
        /// </summary>
        /// <param name="enumeration">The enumeration.</param>
        /// <param name="convertTo">The convert to.</param>
        /// <returns></returns>
        public object ConvertEnumeration(object enumeration, object convertTo)
        {
            // Dispatch depends on the runtime type of enumeration and an exact type token in
            // convertTo. Any other pair, or a null on either side, returns null.
            if (enumeration == null || convertTo == null) return null;
            // This branch is selected by typeof(List<ClientDatabaseValue>) but returns a single
            // ClientDatabaseValue, copying only the owner machine id and extra.
            // ClientGetOwnerMachineInformation passes this exact token and casts the result with
            // as.
            if ((enumeration is DatabaseInterface.DatabaseObjectValue.ClientGetOwnerMachineInformation) &&
                (convertTo == typeof(List<DatabaseInterface.DatabaseObjectValue.ClientDatabaseValue>)))
            {
                var value = new DatabaseInterface.DatabaseObjectValue.ClientDatabaseValue();
                var item = (DatabaseInterface.DatabaseObjectValue.ClientGetOwnerMachineInformation) enumeration;
                value.OwnerMachineExtra = item.OwnerMachineExtra;
                value.OwnerMachineId = item.OwnerMachineId;
                return value;
            }
            if ((enumeration is DatabaseInterface.DatabaseObjectValue.UserGetLoggedUserInformation) &&
                (convertTo == typeof(DatabaseInterface.DatabaseObjectValue.UserDatabaseValue)))
            {
                // Only AccessRights, Id, UserName and FullName are copied; every other field keeps
                // its default.
                var item = (DatabaseInterface.DatabaseObjectValue.UserGetLoggedUserInformation) enumeration;
                var value = new DatabaseInterface.DatabaseObjectValue.UserDatabaseValue
                                {
                                    AccessRights = item.AccessRights, Id = item.Id, UserName = item.UserName, FullName = item.FullName
                                };
                return value;
            }
            return null;
        }

        #endregion + IDatabaseEngine

        #region + IAudit

        /// <summary>
        /// Adds the specified user id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="timeStamp">The time stamp.</param>
        /// <param name="action">The action.</param>
        /// <param name="machine">The machine.</param>
        /// <param name="additionalXml">The additional XML.</param>
        /// <returns></returns>
        public int AuditAdd(long timeStamp, string userId, short action, string machine, string additionalXml)
        {
            var result = _dataContext.AuditInsert(timeStamp, userId, action, machine, additionalXml);
            // A negative result from the data context is reported as int.MinValue, so callers test
            // one sentinel; zero and positive values pass through. The client, group and bank
            // writers below follow the same rule.
            if (result < 0) return int.MinValue;
            return result;
        }

        /// <summary>
        /// Enumerations the of.
        /// </summary>
        /// <param name="fromTimestamp">From timestamp.</param>
        /// <param name="toTimestamp">To timestamp.</param>
        /// <param name="uidsInSql">The uids in SQL.</param>
        /// <param name="actionsInSql">The actions in SQL.</param>
        /// <param name="machine">The machine.</param>
        /// <returns></returns>
        public List<DatabaseInterface.DatabaseObjectValue.AuditDatabaseValue> AuditEnumeration(long fromTimestamp, long toTimestamp, string uidsInSql, string actionsInSql, string machine)
        {
            var enumeration = _dataContext.AuditGetList(fromTimestamp, toTimestamp, uidsInSql, actionsInSql, machine);
            return AuditConvertEnumeration(enumeration);
        }

        /// <summary>
        /// Converts the Enumeration.
        /// </summary>
        /// <param name="enumeration">The enumeration.</param>
        /// <returns></returns>
        public List<DatabaseInterface.DatabaseObjectValue.AuditDatabaseValue> AuditConvertEnumeration(object enumeration)
        {
            var resultEnumeration = new List<DatabaseInterface.DatabaseObjectValue.AuditDatabaseValue>();
            // Only a List<AuditDatabaseValue> is copied; null or any other type gives an empty
            // list, never null. The result is a new list, so changing it does not affect the
            // input.
            if (enumeration is List<DatabaseInterface.DatabaseObjectValue.AuditDatabaseValue>)
            {
                var items = (List<DatabaseInterface.DatabaseObjectValue.AuditDatabaseValue>) enumeration;
                resultEnumeration.AddRange(items);
            }
            return resultEnumeration;
        }

        #endregion + IAudit
        
        #region + IBank

        /// <summary>
        /// Saves the specified client id.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <param name="variantName">Name of the variant.</param>
        /// <param name="xmlObjectString">The XML object string.</param>
        /// <returns></returns>
        public int BankSave(int clientId, string variantName, string xmlObjectString)
        {
            var result = _dataContext.BankSave(clientId, variantName, xmlObjectString);
            if (result < 0) return int.MinValue;
            return result;
        }

        /// <summary>
        /// Enumerations the of.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <returns></returns>
        public List<DatabaseInterface.DatabaseObjectValue.BankDatabaseValue> BankEnumeration(int clientId)
        {
            return _dataContext.BankGetList(clientId);
        }

        /// <summary>
        /// Gets the B anking command value.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <param name="commandName">Name of the command.</param>
        /// <returns></returns>
        public List<DatabaseInterface.DatabaseObjectValue.BankDatabaseValue> BankGetCommandValue(int clientId, string commandName)
        {
            // Filters in memory after loading every variant of the client. The match is exact and
            // case-sensitive, and no match gives an empty list.
            var query = _dataContext.BankGetList(clientId).Where(val => val.VariantName == commandName);
            return query.ToList();
        }

        #endregion + IBank

        #region + IClient

        /// <summary>
        /// Adds the specified customer id.
        /// </summary>
        /// <param name="customerId">The customer id.</param>
        /// <param name="name">The name.</param>
        /// <param name="account">The account.</param>
        /// <param name="address1">The address1.</param>
        /// <param name="address2">The address2.</param>
        /// <param name="phone1">The phone1.</param>
        /// <param name="phone2">The phone2.</param>
        /// <param name="deviceSignature">The device signature.</param>
        /// <param name="defaultConnection">The default connection.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="timeStamp">The time stamp.</param>
        /// <param name="installed">The installed.</param>
        /// <param name="comments">The comments.</param>
        /// <returns></returns>
        public int ClientAdd(string customerId, string name, string account, string address1, string address2, string phone1, string phone2, string deviceSignature, short defaultConnection, string parameters, long timeStamp, long installed, string comments)
        {
            var result = _dataContext.ClientInsert(customerId, name, account, address1, address2, phone1, phone2, deviceSignature, defaultConnection, parameters, timeStamp, installed, comments);
            if (result < 0) return int.MinValue;
            return result;
        }

        /// <summary>
        /// Removes the specified client id.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <returns></returns>
        public int ClientRemove(int clientId)
        {
            var result = _dataContext.ClientRemove(clientId);
            if (result < 0) return int.MinValue;
            return result;
        }

        /// <summary>
        /// Updates the specified client id.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <param name="customerId">The customer id.</param>
        /// <param name="name">The name.</param>
        /// <param name="account">The account.</param>
        /// <param name="address1">The address1.</param>
        /// <param name="address2">The address2.</param>
        /// <param name="phone1">The phone1.</param>
        /// <param name="phone2">The phone2.</param>
        /// <param name="installed">The installed.</param>
        /// <param name="defaultConnection">The default connection.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="updated">The updated.</param>
        /// <param name="comments">The comments.</param>
        /// <returns></returns>
        public int ClientUpdate(int clientId, string customerId, string name, string account, string address1, string address2, string phone1, string phone2, long installed, short defaultConnection, string parameters, long updated, string comments)
        {
            var result = _dataContext.ClientUpdate(clientId, customerId, name, account, address1, address2, phone1, phone2, installed, defaultConnection, parameters, updated, comments);
            if (result < 0) return int.MinValue;
            return result;
        }

        /// <summary>
        /// Updates the specified client id.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <param name="customerId">The customer id.</param>
        /// <param name="name">The name.</param>
        /// <param name="account">The account.</param>
        /// <param name="address1">The address1.</param>
        /// <param name="address2">The address2.</param>
        /// <param name="phone1">The phone1.</param>
        /// <param name="phone2">The phone2.</param>
        /// <param name="installed">The installed.</param>
        /// <param name="updated">The updated.</param>
        /// <param name="comments">The comments.</param>
        /// <returns></returns>
        public int ClientUpdatePersonalInformation(int clientId, string customerId, string name, string account, string address1, string address2, string phone1, string phone2, long installed, long updated, string comments)
        {
            var result = _dataContext.ClientUpdatePersonalInformation(clientId, customerId, name, account, address1, address2, phone1, phone2, installed, updated, comments);
            if (result < 0) return int.MinValue;
            return result;
        }

        /// <summary>
        /// Updates the specified client id.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <param name="defaultConnection">The default connection.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="updated">The updated.</param>
        /// <returns></returns>
        public int ClientUpdateCommunicationInformation(int clientId, short defaultConnection, string parameters, long updated)
        {
            var result = _dataContext.ClientUpdateCommunicationInformation(clientId, defaultConnection, parameters, updated);
            if (result < 0) return int.MinValue;
            return result;
        }

        /// <summary>
        /// Updates the specified client id.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <param name="ownerId">The owner id.</param>
        /// <param name="ownerExtra">The owner extra.</param>
        /// <returns></returns>
        public int ClientUpdateOwnerMachineInformation(int clientId, string ownerId, string ownerExtra)
        {
            var result = _dataContext.ClientUpdateOwnerMachineInformation(clientId, ownerId, ownerExtra);
            if (result < 0) return int.MinValue;
            return result;
        }

        /// <summary>
        /// Clients the get owner machine information.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <returns></returns>
        public DatabaseInterface.DatabaseObjectValue.ClientDatabaseValue ClientGetOwnerMachineInformation(int clientId)
        {
            var enumeration = _dataContext.ClientGetOwnerMachineInformation(clientId);
            var value = ConvertEnumeration(enumeration, typeof(List<DatabaseInterface.DatabaseObjectValue.ClientDatabaseValue>)) as DatabaseInterface.DatabaseObjectValue.ClientDatabaseValue;
            // Null when the data context returns nothing the conversion recognizes.
            if (value != null) return value;
            return null;
        }

        /// <summary>
        /// Enumerations this instance.
        /// </summary>
        /// <returns></returns>
        public List<DatabaseInterface.DatabaseObjectValue.ClientDatabaseValue> ClientEnumeration()
        {
            return _dataContext.ClientGetList();
        }

        /// <summary>
        /// Enumerations this instance.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="account">The account.</param>
        /// <param name="phone1">The phone1.</param>
        /// <returns></returns>
        public List<DatabaseInterface.DatabaseObjectValue.ClientDatabaseValue> ClientCheckExists(string name, string account, string phone1)
        {
            return _dataContext.ClientCheckExists(name, account, phone1);
        }

        /// <summary>
        /// Clients the set last export.
        /// </summary>
        /// <param name="clientId">The client id.</param>
        /// <param name="timeStamp">The time stamp.</param>
        /// <returns></returns>
        public int ClientSetLastExport(int clientId, long timeStamp)
        {
            var result = _dataContext.ClientSetLastExport(clientId, timeStamp);
            if (result < 0) return int.MinValue;
            return result;
        }

        #endregion

        #region + IGroup

        public int GroupAdd(string name, string accessRights, string description)
        {
            var result = _dataContext.GroupInsert(name, accessRights, description);
            if (result < 0) return int.MinValue;
            return result;
        }

        public int GroupRemove(int groupId)
        {
            var result = _dataContext.GroupRemove(groupId);
            if (result < 0) return int.MinValue;
            return result;
        }

        public int GroupUpdate(int groupId, string name, string accessRights, string description)
        {
            var result = _dataContext.GroupUpdate(groupId, name, accessRights, description);
            if (result < 0) return int.MinValue;
            return result;
        }

        public List<DatabaseInterface.DatabaseObjectValue.GroupDatabaseValue> GroupEnumeration()
        {
            return _dataContext.GroupGetList();
        }

        #endregion + IGroup

        #region + IUser

        public int UserAdd(int groupId, string userName, string password, string fullName, string description, short accountDisabled)
        {
            // Unlike the client, group and bank writers, the user methods return the data context
            // result unchanged. Negative values here are not mapped to int.MinValue.
            return _dataContext.UserInsert(groupId, userName, password, fullName, description, accountDisabled);
        }

        public int UserRemove(int userId)
        {
            return _dataContext.UserRemove(userId);
        }

        public int UserUpdate(int userId, int groupId, string userName, string password, string fullName, string description, short accountDisabled)
        {
            return _dataContext.UserUpdate(userId, groupId, userName, password, fullName, description, accountDisabled);
        }

        public List<DatabaseInterface.DatabaseObjectValue.UserDatabaseValue> UserEnumeration()
        {
            return _dataContext.UserGetList();
        }

        public int UserExists(string userName)
        {
            return _dataContext.UserNameExists(userName);
        }

        public int UserCountOf(string userId)
        {
            // Runs the same check as UserExists, with userId passed as the user name.
            return _dataContext.UserNameExists(userId);
        }
        
        public int UserLogin(string userId, string password)
        {
            return _dataContext.UserLogin(userId, password);
        }

        public int UserAccountDisabled(string userId)
        {
            return _dataContext.UserAccountDisabled(userId);
        }
        
        public DatabaseInterface.DatabaseObjectValue.UserDatabaseValue UserGetLoggedUserInformation(int userId)
        {
            var enumeration = _dataContext.UserGetLoggedUserInformation(userId);
            var value = ConvertEnumeration(enumeration, typeof(DatabaseInterface.DatabaseObjectValue.UserDatabaseValue)) as DatabaseInterface.DatabaseObjectValue.UserDatabaseValue;
            // UserDatabaseValue is a reference type, since as is applied to it, so default is
            // null. The method returns null when nothing converts.
            if (value != null) return (DatabaseInterface.DatabaseObjectValue.UserDatabaseValue) value;
            return default(DatabaseInterface.DatabaseObjectValue.UserDatabaseValue);
        }

        #endregion + IUser

        #region + ILocalSystem

        /// <summary>
        /// Locals the system relationship file name.
        /// </summary>
        public string LocalSystemRelationshipFileName
        {
            get
            {
                // Fixed name, independent of the connection string.
                return "SqlCompactEditionRelationship.xml";
            }
        }
        
        
        /// <summary>
        /// Locals the system create new database command string.
        /// </summary>
        /// <returns></returns>
        public string LocalSystemCreateNewDatabaseCommandString
        {
            get
            {
                return ConnectionStringValue;
            }
        }
        
        /// <summary>
        /// Locals the system validate connection.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <returns></returns>
        public DatabaseInterface.DatabaseEngineException LocalSystemValidateConnection(string connectionString)
        {
            DatabaseInterface.DatabaseEngineException result;
            result = new DatabaseInterface.DatabaseEngineException();
            // The data context connection is set back to the builder's ConnectionString after the
            // test, so later calls keep using the configured string.
            try
            {
                // Fecha conexão se estiver aberta
                _dataContext.CloseConnection();

                // Modifica conexão
                _dataContext.Connection.ConnectionString = connectionString;
                
                // Testa conexão
                _dataContext.Connection.Open();
                // Result becomes true only after Open succeeds. A failure to open is reported as
                // a false Result. The finally block still closes any open connection.
                result.Result = true;
            }
            catch (Exception ex)
            {
                result.SetError(ex);
            }
            finally
            {
                // Fecha conexão se estiver aberta
                if (_dataContext.Connection.State == System.Data.ConnectionState.Open) _dataContext.Connection.Close();
                _dataContext.Connection.ConnectionString = ConnectionString;
            }
            return result;
        }
        
        /// <summary>
        /// Locals the system validate connection.
        /// </summary>
        /// <returns></returns>
        public DatabaseInterface.DatabaseEngineException LocalSystemValidateConnection()
        {
            // Tests the builder's current string. As a side effect the data context connection is
            // reset to that string.
            return LocalSystemValidateConnection(ConnectionString);
        }

        /// <summary>
        /// Locals the system get database version.
        /// </summary>
        /// <returns></returns>
        public string LocalSystemGetDatabaseVersion()
        {
            // Repoints the data context at the builder's string first, since
            // SetConnectionProperty may have left it on a different one.
            _dataContext.Connection.ConnectionString = ConnectionString;
            return _dataContext.LocalSystemGetDatabaseVersion();
        }
        
        /// <summary>
        /// Locals the system initialize.
        /// </summary>
        /// <param name="version">The product version.</param>
        /// <returns></returns>
        public int LocalSystemInitialize(string version)
        {
            return _dataContext.LocalSystemInitialize(version);
        }

        /// <summary>
        /// Locals the system set version.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <returns></returns>
        public int LocalSystemSetVersion(string version)
        {
            return _dataContext.LocalSystemSetVersion(version);
        }

        /// <summary>
        /// Locals the system get preliminary install items.
        /// </summary>
        /// <returns></returns>
        public List<DatabaseInterface.DatabaseInstallInformation> LocalSystemGetPreliminaryInstallItems()
        {
            var items = new List<DatabaseInterface.DatabaseInstallInformation>
                        {
                            new DatabaseInterface.DatabaseInstallInformation
                            {
                                // Index runs across the lists: preliminary steps are 0 and 1 and
                                // install steps are 2 and 3, while the upgrade step also uses 2.
                                // Percent climbs from 50 to 100 within each two-item list, and the
                                // single upgrade step stops at 25.
                                Description = SqlCompactEdition.Properties.Resources.VerifyCreatingDatabaseFile, Status = string.Empty, Percent = 50, Result = true, Index = 0
                            },
                            new DatabaseInterface.DatabaseInstallInformation
                            {
                                Description = SqlCompactEdition.Properties.Resources.GetDatabaseInfo, Status = string.Empty, Percent = 100, Result = true, Index = 1
                            },
                        };
            return items;
        }
        
        /// <summary>
        /// Locals the system get install items.
        /// </summary>
        /// <returns></returns>
        public List<DatabaseInterface.DatabaseInstallInformation> LocalSystemGetInstallItems()
        {
            var items = new List<DatabaseInterface.DatabaseInstallInformation>
                        {
                            new DatabaseInterface.DatabaseInstallInformation
                            {
                                Description = SqlCompactEdition.Properties.Resources.CreateDatabaseFile, Status = string.Empty, Percent = 50, Result = true, Index = 2
                            },
                            new DatabaseInterface.DatabaseInstallInformation
                            {
                                Description = SqlCompactEdition.Properties.Resources.InitializingDatabase, Status = string.Empty, Percent = 100, Result = true, Index = 3
                            },
                        };
            return items;
        }

        /// <summary>
        /// Locals the system get upgrade items.
        /// </summary>
        /// <returns></returns>
        public List<DatabaseInterface.DatabaseInstallInformation> LocalSystemGetUpgradeItems()
        {
            var items = new List<DatabaseInterface.DatabaseInstallInformation>
                        {
                            new DatabaseInterface.DatabaseInstallInformation
                            {
                                Description = SqlCompactEdition.Properties.Resources.UpgardeDatabase, Status = string.Empty, Percent = 25, Result = true, Index = 2
                            },
                        };
            return items;
        }

        /// <summary>
        /// Locals the system create new database.
        /// </summary>
        /// <param name="param">The parameters.</param>
        public void LocalSystemCreateNewDatabase(params object[] param)
        {
            // Obtém fullpath do arquivo de dados do banco de dados
            var filePath = (string) GetConnectionProperty(ConnectionProperty.ConnectionPropertyDataSource);
            
            // Fecha conexão se estiver aberta
            _dataContext.CloseConnection();
            
            // Apaga arquivo se ele existir
            if (File.Exists(filePath)) File.Delete(filePath);
            
            // Before this call the method closes the connection, so it does not hold the file, and
            // deletes any existing file at the Data Source path. Creation therefore starts with no
            // file present. The path comes from the parsed keyword. If Data Source is absent the
            // path is null, File.Exists(null) returns false and nothing is deleted. Creation
            // itself uses ConnectionStringValue, with quotes replaced by spaces.
            _dataContext.CreateDatabase(ConnectionStringValue);
        }
        
        /// <summary>
        /// Sets the connection string.
        /// </summary>
        /// <value>The set connection string.</value>
        public static string SetConnectionString
        {
            set
            {
                // Each assignment builds and saves the configuration at once, under the engine
                // type's name. There is no getter; reading goes through GetConnectionString.
                var item = new DatabaseInterface.ConnectionDatabseConfiguration(TagDatabaseEngaineType.SqlCompactEdition.ToString())
                           {
                               SqlCompactEditionConnectionString = value
                           };
                item.Save();
            }
        }

        /// <summary>
        /// Gets the connection string.
        /// </summary>
        /// <value>The get connection string.</value>
        public static string GetConnectionString
        {
            get
            {
                // Reads the stored configuration on every access; nothing is cached.
                var item = DatabaseInterface.ConnectionDatabseConfiguration.Read();
                return item.SqlCompactEditionConnectionString;
            }
        }
        
        #endregion + ILocalSystem

        #region + IConnectionString
        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="param">The param.</param>
        public void LocalSystemExecuteCommand(string command, params object[] param)
        {
            // Runs against ConnectionStringValue, the form with quotes replaced by spaces.
            _dataContext.ExecuteQuery(ConnectionStringValue, command, param);
        }

        /// <summary>
        /// Gets or sets the connection string value.
        /// </summary>
        /// <value>The get set connection string.</value>
        public string ConnectionStringValue
        {
            // Every double quote becomes a space, so this value can differ from ConnectionString.
            // For example Data Source="a b.sdf" comes back as Data Source= a b.sdf with a space on
            // each side. File creation and executed commands use this form, while the setter
            // stores the value exactly as given.
            get
            {
                // Retorna informação
                return ConnectionString.Replace('\"', ' ');
            }
            set
            {
                // The steps run in order: the live connection is repointed first, then the builder
                // reparses the string, then the value is saved through SetConnectionString. The
                // null check covers any call made while no data context exists.
                if (_dataContext != null) _dataContext.Connection.ConnectionString = value;
                ConnectionString = value;
                
                // Define configuração de acesso a base de dados
                SetConnectionString = value;
            }
        }

        /// <summary>
        /// Gets the connection property.
        /// </summary>
        /// <param name="keyword">The keyword.</param>
        /// <returns></returns>
        public object GetConnectionProperty(ConnectionProperty keyword)
        {
            // The base indexer throws ArgumentException for a keyword that is not in the string,
            // so each lookup is guarded and an absent keyword yields null. User name, server name
            // and database name have no keyword for this engine and always return null.
            switch (keyword)
            {
                case ConnectionProperty.ConnectionPropertyNone:
                    return null;
                case ConnectionProperty.ConnectionPropertyDataSource:
                    return (ContainsKey(DataSourceKeyword) ? this[DataSourceKeyword] : null);
                case ConnectionProperty.ConnectionPropertyUserName:
                    return null;
                case ConnectionProperty.ConnectionPropertyPassword:
                    return (ContainsKey(PasswordKeyword) ? this[PasswordKeyword] : null);
                case ConnectionProperty.ConnectionPropertyServerName:
                    return null;
                case ConnectionProperty.ConnectionPropertyDatabaseName:
                    return null;
                case ConnectionProperty.ConnectionPropertyMaxBufferSize:
                    return (ContainsKey(MaxBufferSizeKeyword) ? this[MaxBufferSizeKeyword] : null);
                case ConnectionProperty.ConnectionPropertyMaxDatabaseSize:
                    return (ContainsKey(MaxDatabaseSizeKeyword) ? this[MaxDatabaseSizeKeyword] : null);
                case ConnectionProperty.ConnectionPropertyEncryptDatabase:
                    return (ContainsKey(EncryptDatabaseKeyword) ? this[EncryptDatabaseKeyword] : null);
                case ConnectionProperty.ConnectionPropertyFileMode:
                    return (ContainsKey(FileModeKeyword) ? this[FileModeKeyword] : null);
                case ConnectionProperty.ConnectionPropertyPersistSecurityInfo:
                    return (ContainsKey(PersistSecurityInfoKeyword) ? this[PersistSecurityInfoKeyword] : null);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Sets the connection property.
        /// </summary>
        /// <param name="keyword">The keyword.</param>
        /// <param name="value">The value.</param>
        public void SetConnectionProperty(ConnectionProperty keyword, object value)
        {
            string propertyId;
            switch (keyword)
            {
                case ConnectionProperty.ConnectionPropertyNone:
                    propertyId = string.Empty;
                    break;
                case ConnectionProperty.ConnectionPropertyDataSource:
                    propertyId = DataSourceKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyUserName:
                    propertyId = string.Empty;
                    break;
                case ConnectionProperty.ConnectionPropertyPassword:
                    propertyId = PasswordKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyServerName:
                    propertyId = string.Empty;
                    break;
                case ConnectionProperty.ConnectionPropertyDatabaseName:
                    propertyId = string.Empty;
                    break;
                case ConnectionProperty.ConnectionPropertyMaxBufferSize:
                    propertyId = MaxBufferSizeKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyMaxDatabaseSize:
                    propertyId = MaxDatabaseSizeKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyEncryptDatabase:
                    propertyId = EncryptDatabaseKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyFileMode:
                    propertyId = FileModeKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyPersistSecurityInfo:
                    propertyId = PersistSecurityInfoKeyword;
                    break;
                default:
                    propertyId = string.Empty;
                    break;
            }
            
            // Properties with no keyword for this engine stop here, and nothing is saved.
            if (string.IsNullOrEmpty(propertyId)) return;
                
            // A keyword not already in the string is added with its value, then the configuration
            // is saved with the updated string.
            this[propertyId] = value;
            // Only the builder and the stored configuration change. The data context connection
            // keeps its previous string.
            SetConnectionString = ConnectionString;
        }
        #endregion

        /// <summary>
        /// Databases the engine replace.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public void DatabaseEngineReplace(string connectionString)
        {
            // The builder is updated first. The old context is then closed and disposed before the
            // new one is created, so its connection is released before the new context exists.
            // Unlike the ConnectionStringValue setter, this does not save the new string to the
            // configuration.
            ConnectionString = connectionString;
            _dataContext.CloseConnection();
            _dataContext.Dispose();
            _dataContext = new DatabaseDataContext(connectionString);
            DatabaseEngaineType = DatabaseInterface.TagDatabaseEngaineType.SqlCompactEdition;
        }

        public System.Exception ExceptionConnection { get; set; }
    }
}
