/*
 * Implements one SQL Server database engine on top of a LINQ to SQL data context, covering audit,
 * client, bank, group, user and local-system operations. The class is also a connection string
 * builder. GetConnectionProperty and SetConnectionProperty read and change the keywords parsed
 * from its ConnectionString, and the data context's connection is pointed at the builder's string
 * before commands that depend on those changes. Most operations call one stored-procedure wrapper
 * on the shared data context. Each then either folds the integer result into a failure value
 * (int.MinValue or 0) or hands the result set to ConvertEnumeration, which maps rows into
 * DatabaseObjectValue types. Maintenance helpers validate connections, recreate the database, read
 * and set the stored version, and save the connection string to configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;
using DatabaseInterface;
using DatabaseObjectValue = DatabaseInterface.DatabaseObjectValue;

namespace SqlExpressEdition
{
    /// Method Exposure Declaration
    public class DatabaseEngine : DbConnectionStringBuilder, IDatabaseEngine, IAudit, IClient, IBank, IGroup, IUser, ILocalSystem, IConnectionString
    {
        #region Constant

        /// <summary>
        /// These are the keys used in the builder's own keyword dictionary. GetConnectionProperty
        /// and SetConnectionProperty translate ConnectionProperty values into these names, so
        /// changing one changes which connection string entry is read or written.
        /// </summary>
        private const string ServerKeyword          = "Server";
        private const string DatabaseKeyword        = "Database";
        private const string UserIdKeyword          = "User ID";
        private const string PasswordKeyword        = "Password";
        private const string TrustedConnectionKeyword = "Trusted_Connection";
        private const string ConnectTimeoutKeyword  = "Connect Timeout";

        #endregion

        #region Private Variables

        /// <summary>
        /// A single data context is shared by every operation. LocalSystemValidateConnection,
        /// LocalSystemCreateNewDatabase, LocalSystemExecuteCommand and the connection string
        /// setters reassign its Connection string so that it follows the builder.
        /// </summary>
        private readonly DatabaseDataContext _dataContext;

        #endregion

        #region Constructor | Destructor
        
        /// <summary>
        /// The base builder parses connectionString first, so keyword lookups work from
        /// construction on, and the data context receives the caller's string as given. Assigning
        /// the base ConnectionString rather than ConnectionStringValue means building an engine
        /// saves nothing to configuration.
        /// </summary>
        public DatabaseEngine(string connectionString) : base()
        {
            ConnectionString = connectionString;      
            _dataContext     = new DatabaseDataContext(connectionString);

            DatabaseEngaineType = TagDatabaseEngaineType.SqlExpressEdition;
        }
        
        #endregion

        #region IMethodTransport

        /// <summary>
        /// The constructor sets this to SqlExpressEdition, and callers may overwrite it.
        /// </summary>
        public TagDatabaseEngaineType DatabaseEngaineType { get; set; }
        /// <summary>
        /// Maps a LINQ to SQL result into the matching DatabaseObjectValue shape. It picks a branch
        /// from the runtime type of enumeration together with an exact Type match on convertTo. An
        /// ISingleResult can be enumerated only once, so a result passed here is consumed and
        /// cannot be read again afterwards.
        /// </summary>
        public object ConvertEnumeration(object enumeration, object convertTo)
        {
            // If either argument is null, the method returns null before any type test.
            if (enumeration == null || convertTo == null) return null;
            
            /// Audit
            if (enumeration is ISingleResult<usp_GetAuditResult> &&
                convertTo == typeof (List<DatabaseObjectValue.AuditDatabaseValue>))
            {
                List<DatabaseObjectValue.AuditDatabaseValue> enumerationReturn;
                enumerationReturn = new List<DatabaseObjectValue.AuditDatabaseValue>();

                ISingleResult<usp_GetAuditResult> valueConvert;
                valueConvert = (ISingleResult<usp_GetAuditResult>) enumeration;

                // Audit rows are copied field for field with no null handling, and UID lands in
                // UserId.
                foreach (var item in valueConvert)
                {
                    DatabaseObjectValue.AuditDatabaseValue singleItem;
                    singleItem = new DatabaseObjectValue.AuditDatabaseValue
                    {
                          Action       = item.Action
                        , Additional   = item.Additional
                        , FullName     = item.FullName
                        , Machine      = item.Machine
                        , TimeStamp    = item.TimeStamp
                        , UserId       = item.UID
                    };

                    enumerationReturn.Add(singleItem);
                }

                return enumerationReturn;
            }

            /// Client
            if (enumeration is ISingleResult<usp_EnumClientsResult> &&
                convertTo == typeof (List<DatabaseObjectValue.ClientDatabaseValue>))
            {
                List<DatabaseObjectValue.ClientDatabaseValue> enumerationReturn;
                enumerationReturn = new List<DatabaseObjectValue.ClientDatabaseValue>();

                ISingleResult<usp_EnumClientsResult> valueConvert;
                valueConvert = (ISingleResult<usp_EnumClientsResult>) enumeration;

                // Text columns that are null or empty become string.Empty, except Parameters,
                // which becomes null. DefaultConnection is read with .Value, so a row whose
                // DefaultConnection is null throws InvalidOperationException and stops the whole
                // conversion.
                foreach (usp_EnumClientsResult item in valueConvert)
                {
                    DatabaseObjectValue.ClientDatabaseValue singleItem;
                    singleItem = new DatabaseObjectValue.ClientDatabaseValue
                    {
                         Account             = string.IsNullOrEmpty(item.Account)             ? string.Empty : item.Account            
                        ,Name                = string.IsNullOrEmpty(item.Name)                ? string.Empty : item.Name               
                        ,Address1            = string.IsNullOrEmpty(item.Address1)            ? string.Empty : item.Address1           
                        ,Address2            = string.IsNullOrEmpty(item.Address2)            ? string.Empty : item.Address2           
                        ,Comments            = string.IsNullOrEmpty(item.Comments)            ? string.Empty : item.Comments           
                        ,Connectivity        = item.DefaultConnection.Value                                                            
                        ,CustomerId          = string.IsNullOrEmpty(item.CustomerId)          ? string.Empty : item.CustomerId         
                        ,DeviceSignature     = string.IsNullOrEmpty(item.DeviceSignature)     ? string.Empty : item.DeviceSignature    
                        ,Id                  = item.Id                                                                                 
                        ,Installed           = item.Installed                                                                          
                        ,LastExported        = item.LastExported                                                                       
                        ,Phone1              = string.IsNullOrEmpty(item.Phone1)              ? string.Empty : item.Phone1             
                        ,Phone2              = string.IsNullOrEmpty(item.Phone2)              ? string.Empty : item.Phone2             
                        ,TimeStamp           = item.TimeStamp                                                                          
                        ,Updated             = item.Updated                                    
                        ,Parameters          = string.IsNullOrEmpty(item.Parameters)          ? null         : item.Parameters
                        ,OwnerMachineExtra   = string.IsNullOrEmpty(item.OwnerMachineExtra)   ? string.Empty : item.OwnerMachineExtra
                        ,OwnerMachineId      = string.IsNullOrEmpty(item.OwnerMachineId)      ? string.Empty : item.OwnerMachineId
                    };

                    enumerationReturn.Add(singleItem);
                }

                return enumerationReturn;
            }

            // This is a single-object conversion: rows are folded into one ClientDatabaseValue.
            // With several rows, the last row's owner values win. With no rows, the caller still
            // gets a new object whose owner fields were never set, not null.
            if (enumeration is ISingleResult<usp_GetClientOwnerMachineInformationResult> &&
                convertTo   == typeof (DatabaseObjectValue.ClientDatabaseValue))
            {
                DatabaseObjectValue.ClientDatabaseValue enumerationReturn;
                enumerationReturn = new DatabaseObjectValue.ClientDatabaseValue();

                ISingleResult<usp_GetClientOwnerMachineInformationResult> valueConvert;
                valueConvert = (ISingleResult<usp_GetClientOwnerMachineInformationResult>) enumeration;

                foreach (usp_GetClientOwnerMachineInformationResult item in valueConvert)
                {
                    enumerationReturn.OwnerMachineExtra   = string.IsNullOrEmpty(item.OwnerMachineExtra) ? string.Empty : item.OwnerMachineExtra;
                    enumerationReturn.OwnerMachineId      = string.IsNullOrEmpty(item.OwnerMachineID)    ? string.Empty : item.OwnerMachineID;
                }

                return enumerationReturn;
            }

            // Applies the same mapping as the client list branch above to the existence-check
            // rows. Both branches share the target type List<ClientDatabaseValue>, so only the
            // runtime result type tells them apart.
            if (enumeration is ISingleResult<usp_EnumExistsClientResult>  &&
                convertTo   == typeof (List<DatabaseObjectValue.ClientDatabaseValue>))
            {
                List<DatabaseObjectValue.ClientDatabaseValue> enumerationReturn;
                enumerationReturn = new List<DatabaseObjectValue.ClientDatabaseValue>();

                ISingleResult<usp_EnumExistsClientResult> valueConvert;
                valueConvert = (ISingleResult<usp_EnumExistsClientResult>) enumeration;

                foreach (usp_EnumExistsClientResult item in valueConvert)
                {
                    DatabaseObjectValue.ClientDatabaseValue singleItem;
                    singleItem = new DatabaseObjectValue.ClientDatabaseValue
                    {
                         Account             = string.IsNullOrEmpty(item.Account)             ? string.Empty : item.Account            
                        ,Name                = string.IsNullOrEmpty(item.Name)                ? string.Empty : item.Name               
                        ,Address1            = string.IsNullOrEmpty(item.Address1)            ? string.Empty : item.Address1           
                        ,Address2            = string.IsNullOrEmpty(item.Address2)            ? string.Empty : item.Address2           
                        ,Comments            = string.IsNullOrEmpty(item.Comments)            ? string.Empty : item.Comments           
                        ,Connectivity        = item.DefaultConnection.Value                                                            
                        ,CustomerId          = string.IsNullOrEmpty(item.CustomerId)          ? string.Empty : item.CustomerId         
                        ,DeviceSignature     = string.IsNullOrEmpty(item.DeviceSignature)     ? string.Empty : item.DeviceSignature    
                        ,Id                  = item.Id                                                                                 
                        ,Installed           = item.Installed                                                                          
                        ,LastExported        = item.LastExported                                                                       
                        ,Phone1              = string.IsNullOrEmpty(item.Phone1)              ? string.Empty : item.Phone1             
                        ,Phone2              = string.IsNullOrEmpty(item.Phone2)              ? string.Empty : item.Phone2             
                        ,TimeStamp           = item.TimeStamp                                                                          
                        ,Updated             = item.Updated                          
                        ,Parameters          = string.IsNullOrEmpty(item.Parameters)          ? null         : item.Parameters
                        ,OwnerMachineExtra   = string.IsNullOrEmpty(item.OwnerMachineExtra)   ? string.Empty : item.OwnerMachineExtra
                        ,OwnerMachineId      = string.IsNullOrEmpty(item.OwnerMachineId)      ? string.Empty : item.OwnerMachineId
                    };

                    enumerationReturn.Add(singleItem);
                }

                return enumerationReturn;
            }

            /// Bank
            if (enumeration is ISingleResult<usp_EnumBankResult> &&
                convertTo == typeof (List<DatabaseObjectValue.BankDatabaseValue>))
            {
                List<DatabaseObjectValue.BankDatabaseValue> enumerationReturn;
                enumerationReturn = new List<DatabaseObjectValue.BankDatabaseValue>();

                ISingleResult<usp_EnumBankResult> valueConvert;
                valueConvert = (ISingleResult<usp_EnumBankResult>)enumeration;

                // Bank rows are copied without null handling, with Object stored as ObjectValue.
                foreach (usp_EnumBankResult item in valueConvert)
                {
                    DatabaseObjectValue.BankDatabaseValue singleItem;
                    singleItem = new DatabaseObjectValue.BankDatabaseValue
                    {
                        ObjectValue = item.Object
                        ,VariantName = item.VariantName
                    };

                    enumerationReturn.Add(singleItem);
                }

                return enumerationReturn;
            }

            /// Group
            if (enumeration is ISingleResult<usp_EnumGroupsResult> && 
                convertTo   == typeof (List<DatabaseObjectValue.GroupDatabaseValue>))
            {
                List<DatabaseObjectValue.GroupDatabaseValue> enumerationReturn;
                enumerationReturn = new List<DatabaseObjectValue.GroupDatabaseValue>();

                ISingleResult<usp_EnumGroupsResult> valueConvert;
                valueConvert = (ISingleResult<usp_EnumGroupsResult>)enumeration;

                // AccessRights, Description and Name fall back to string.Empty, while Id is copied
                // as is.
                foreach (usp_EnumGroupsResult item in valueConvert)
                {
                    DatabaseObjectValue.GroupDatabaseValue singleItem;
                    singleItem = new DatabaseObjectValue.GroupDatabaseValue
                    {
                        AccessRights = string.IsNullOrEmpty(item.AccessRights)  ? string.Empty : item.AccessRights
                        ,Description = string.IsNullOrEmpty(item.Description)   ? string.Empty : item.Description
                        ,Id          = item.Id
                        ,Name        = string.IsNullOrEmpty(item.Name) ? string.Empty : item.Name
                    };

                    enumerationReturn.Add(singleItem);
                }

                return enumerationReturn;
            }

            /// User
            if (enumeration is ISingleResult<usp_EnumUsersResult> && 
                convertTo   == typeof (List<DatabaseObjectValue.UserDatabaseValue>))
            {
                List<DatabaseObjectValue.UserDatabaseValue> enumerationReturn;
                enumerationReturn = new List<DatabaseObjectValue.UserDatabaseValue>();

                ISingleResult<usp_EnumUsersResult> valueConvert;
                valueConvert = (ISingleResult<usp_EnumUsersResult>)enumeration;

                // AccountDisabled and GroupId are read with .Value, so a null in either column
                // throws InvalidOperationException. PWD maps to Password and UID maps to UserName.
                foreach (usp_EnumUsersResult item in valueConvert)
                {
                    DatabaseObjectValue.UserDatabaseValue singleItem;
                    singleItem = new DatabaseObjectValue.UserDatabaseValue
                                     {
                                         AccountDisabled = item.AccountDisabled.Value
                                         ,Description     = string.IsNullOrEmpty(item.Description) ? string.Empty : item.Description
                                         ,FullName        = string.IsNullOrEmpty(item.FullName)    ? string.Empty : item.FullName
                                         ,GroupId         = item.GroupId.Value
                                         ,Id              = item.Id
                                         ,Password        = string.IsNullOrEmpty(item.PWD)         ? string.Empty : item.PWD
                                         ,UserName        = string.IsNullOrEmpty(item.UID)         ? string.Empty : item.UID
                                     };

                    enumerationReturn.Add(singleItem);
                }

                return enumerationReturn;
            }

            // As in the owner-machine branch, rows are folded into one object and the last row
            // wins. An empty result yields a UserDatabaseValue holding only default field values.
            if ((enumeration  is ISingleResult<usp_GetLoggedUserInformationResult>) &&
                (convertTo    == typeof (DatabaseObjectValue.UserDatabaseValue)))
            {
                DatabaseObjectValue.UserDatabaseValue enumerationReturn;
                enumerationReturn = new DatabaseObjectValue.UserDatabaseValue();

                ISingleResult<usp_GetLoggedUserInformationResult> valueConvert;
                valueConvert = (ISingleResult<usp_GetLoggedUserInformationResult>)enumeration;

                foreach (usp_GetLoggedUserInformationResult item in valueConvert)
                {
                    enumerationReturn.AccessRights   = string.IsNullOrEmpty(item.AccessRights)     ? string.Empty : item.AccessRights;
                    enumerationReturn.FullName       = string.IsNullOrEmpty(item.FullName)         ? string.Empty : item.FullName;
                    enumerationReturn.Id             = item.Id;
                    enumerationReturn.UserName       = string.IsNullOrEmpty(item.UID)              ? string.Empty : item.UID;
                }

                return enumerationReturn;
            }
            
            // Enumerating the Table runs a query, and the Version of the last row read is kept.
            // Any exception during the query is swallowed and reported as string.Empty. A null
            // Version in that last row is returned as null, which LocalSystemGetDatabaseVersion
            // then turns into string.Empty.
            if (enumeration is Table<LocalSystem> && convertTo == typeof (string))
            {
                string version;
                version = string.Empty;

                try
                {
                    Table<LocalSystem> valueConvert;
                    valueConvert = (Table<LocalSystem>) enumeration;

                    foreach (LocalSystem item in valueConvert)
                    {
                        version = item.Version;
                    }
                }
                catch
                {
                    version = string.Empty;
                }
                
                return version;
            }
          
            // This is reached when no branch matches, including a known result type paired with a
            // different convertTo.
            return null;
        }
        public void DatabaseEngineReplace(string connectionString)
        {
        }
        
        /// ------------
        /// IAudit
        /// ------------
        public int AuditAdd(long timeStamp, string userId, short action, string machine, string additionalXml)
        {
            // The wrapper's integer result is passed through, and any negative value is folded
            // into int.MinValue. For example, -1 becomes int.MinValue, while 0 or 1 come back
            // unchanged. The client, bank and group write methods below use the same rule.
            int retVal;
            retVal = _dataContext.AuditInsert(timeStamp , userId, action, machine, additionalXml);

            return retVal < 0 ? int.MinValue : retVal;
        }
        /// <summary>
        /// The filters go straight to the AuditGetList procedure. When no rows come back,
        /// ConvertEnumeration still builds a list, so the caller gets an empty list rather than
        /// null.
        /// </summary>
        public List<DatabaseObjectValue.AuditDatabaseValue> AuditEnumeration(long fromTimestamp, long toTimestamp, string uidsInSql, string actionsInSql, string machine)
        {
            ISingleResult<usp_GetAuditResult> retVal;
            retVal = _dataContext.AuditGetList(fromTimestamp, toTimestamp, uidsInSql, actionsInSql, machine);

            object resultConverted;
            resultConverted = ConvertEnumeration(retVal, typeof(List<DatabaseObjectValue.AuditDatabaseValue>));

            // The cast is needed because ConvertEnumeration returns object. Null arrives here only
            // when the procedure result itself is null.
            if (resultConverted != null)
                return (List<DatabaseObjectValue.AuditDatabaseValue>)resultConverted;

            return null;
        }
        
        /// ------------
        /// IClient 
        /// ------------
        public int ClientAdd(string customerId, string name, string account, string address1, string address2, string phone1, string phone2, string deviceSignature, short defaultConnection, string parameters, long timeStamp, long installed, string comments)
        {
            // retVal starts at int.MinValue and receives the new client id through the ref
            // argument, while functionRetVal holds the procedure's own return. A negative return
            // gives int.MinValue whatever the id is; otherwise the id is returned, so a return of
            // 0 with id 42 gives 42. If the procedure sets the id to null, retVal.Value throws.
            int? retVal;
            retVal = int.MinValue;

            int functionRetVal;
            functionRetVal = _dataContext.ClientInsert(customerId
                                                      ,name
                                                      ,account
                                                      ,address1
                                                      ,address2
                                                      ,phone1
                                                      ,phone2
                                                      ,deviceSignature
                                                      ,defaultConnection
                                                      ,parameters
                                                      ,timeStamp
                                                      ,installed
                                                      ,comments
                                                      ,ref retVal);

            return functionRetVal < 0 ? int.MinValue : retVal.Value;
        }
        public int ClientRemove(int clientId)
        {
            int retVal;
            retVal = _dataContext.ClientRemove(clientId);

            return retVal < 0 ? int.MinValue : retVal;
        }
        /// <summary>
        /// The parameter list is the union of those taken by ClientUpdatePersonalInformation and
        /// ClientUpdateCommunicationInformation below, all sent to one ClientUpdate procedure call.
        /// </summary>
        public int ClientUpdate(int clientId, string customerId, string name, string account, string address1, string address2, string phone1, string phone2, long installed, short defaultConnection, string parameters, long updated, string comments)
        {
            int retVal;
            retVal = _dataContext.ClientUpdate(clientId
                                                     ,customerId
                                                     ,name
                                                     ,account
                                                     ,address1
                                                     ,address2
                                                     ,phone1
                                                     ,phone2
                                                     ,installed
                                                     ,defaultConnection
                                                     ,parameters
                                                     ,updated
                                                     ,comments);
            
            return retVal < 0 ? int.MinValue : retVal;
        }
        public int ClientUpdatePersonalInformation(int clientId, string customerId, string name, string account, string address1, string address2, string phone1, string phone2, long installed, long updated, string comments)
        {
            int retVal;
            retVal = _dataContext.ClientUpdatePersonalInformation(clientId
                                                                , customerId
                                                                , name
                                                                , account
                                                                , address1
                                                                , address2
                                                                , phone1
                                                                , phone2
                                                                , installed
                                                                , updated
                                                                , comments);
            
            return retVal < 0 ? int.MinValue : retVal;
        }
        public int ClientUpdateCommunicationInformation(int clientId, short defaultConnection, string parameters, long updated)
        {
            int retVal;
            retVal = _dataContext.ClientUpdateCommunicationInformation(clientId
                                                                     , defaultConnection
                                                                     , parameters
                                                                     , updated);
            
            return retVal < 0 ? int.MinValue : retVal;
        }
        public int ClientUpdateOwnerMachineInformation(int clientId, string ownerId, string ownerExtra)
        {
            int retVal;
            retVal = _dataContext.ClientUpdateOwnerMachineInformation(clientId
                                                                    , ownerId
                                                                    , ownerExtra);
            
            return retVal < 0 ? int.MinValue : retVal;
        }

        /// <summary>
        /// An unknown clientId gives an empty result and therefore a new ClientDatabaseValue with
        /// unset owner fields. Null comes back only if the procedure result itself is null.
        /// </summary>
        public DatabaseObjectValue.ClientDatabaseValue  ClientGetOwnerMachineInformation(int clientId)
        {
            ISingleResult<usp_GetClientOwnerMachineInformationResult> retVal;
            retVal = _dataContext.ClientGetOwnerMachineInformation(clientId);

            object resultConverted;
            resultConverted = ConvertEnumeration(retVal, typeof (DatabaseObjectValue.ClientDatabaseValue));

            if (resultConverted != null)
                return (DatabaseObjectValue.ClientDatabaseValue)resultConverted;

            return null;
        }

        public List<DatabaseObjectValue.ClientDatabaseValue> ClientEnumeration()
        {
            ISingleResult<usp_EnumClientsResult> retVal;
            retVal = _dataContext.ClientGetList();

            object resultConverted;
            resultConverted = ConvertEnumeration(retVal, typeof (List<DatabaseObjectValue.ClientDatabaseValue>));

            if (resultConverted != null)
                return (List<DatabaseObjectValue.ClientDatabaseValue>)resultConverted;

            return null;
        }
        /// <summary>
        /// name, account and phone1 are passed to the ClientCheckExists procedure, and its rows are
        /// mapped the same way as in ClientEnumeration. An empty list results when the procedure
        /// returns no rows.
        /// </summary>
        public List<DatabaseObjectValue.ClientDatabaseValue> ClientCheckExists(string name, string account, string phone1)
        {
            ISingleResult<usp_EnumExistsClientResult> retVal;
            retVal = _dataContext.ClientCheckExists(name, account, phone1);

            object resultConverted;
            resultConverted = ConvertEnumeration(retVal, typeof (List<DatabaseObjectValue.ClientDatabaseValue>));

            if (resultConverted != null)
                return (List<DatabaseObjectValue.ClientDatabaseValue>)resultConverted;

            return null;
        }
        public int ClientSetLastExport(int clientId, long timeStamp)
        {
            int retVal;
            retVal = _dataContext.ClientSetLastExport(clientId, timeStamp);

            return retVal < 0 ? int.MinValue : retVal;
        }

        /// ------------
        /// IBank 
        /// ------------
        public int BankSave(int clientId, string variantName, string xmlObjectString)
        {
            int retVal;
            retVal = _dataContext.BankSave(clientId, variantName, xmlObjectString);
         
            return retVal < 0 ? int.MinValue : retVal;
        }
        /// <summary>
        /// Goes through the BankGetList procedure and returns an empty list, not null, when the
        /// procedure yields no rows.
        /// </summary>
        public List<DatabaseObjectValue.BankDatabaseValue> BankEnumeration(int clientId)
        {
            ISingleResult<usp_EnumBankResult> retVal;
            retVal = _dataContext.BankGetList(clientId);

            object resultConverted;
            resultConverted = ConvertEnumeration(retVal, typeof (List<DatabaseObjectValue.BankDatabaseValue>));
            
            if (resultConverted != null)
                return (List<DatabaseObjectValue.BankDatabaseValue>)resultConverted;
            
            return null;
        }
        /// <summary>
        /// Queries the Bank table directly instead of calling a stored procedure. Any and each
        /// First call run as separate IQueryable executions, so the database is queried up to three
        /// times. When several rows share clientId and commandName, both First calls take whichever
        /// row the server returns first, with no ordering. The result is null when nothing matches
        /// and otherwise a list with one item.
        /// </summary>
        public List<DatabaseObjectValue.BankDatabaseValue> BankGetCommandValue(int clientId, string commandName)
        {
            IQueryable<Bank> results;
            results = _dataContext.Banks.Where(val => val.ClientId == clientId && val.VariantName == commandName);

            return !results.Any()
                       ? null
                       : new List<DatabaseObjectValue.BankDatabaseValue>(1)
                             {
                                 new DatabaseObjectValue.BankDatabaseValue
                                     {
                                         VariantName = results.First().VariantName,
                                         ObjectValue = results.First().Object
                                     }
                             };
        }
        
        /// ------------
        /// IGroup
        /// ------------
        public int GroupAdd(string name, string accessRights, string description)
        {
            // GroupInsert's return value is ignored; the new id comes only through the ref
            // argument, and a negative id becomes int.MinValue. If the procedure leaves the id
            // null, retVal.Value throws.
            int? retVal;
            retVal = int.MinValue;
            
            _dataContext.GroupInsert(name, accessRights, description, ref retVal);

            return retVal.Value < 0 ? int.MinValue : retVal.Value;
        }
        public int GroupRemove(int groupId)
        {
            int retVal;
            retVal = _dataContext.GroupRemove(groupId);

            return retVal < 0 ? int.MinValue : retVal;
        }
        public int GroupUpdate(int groupId, string name, string accessRights, string description)
        {
            int retVal;
            retVal = _dataContext.GroupUpdate(groupId, name, accessRights, description);

            return retVal < 0 ? int.MinValue : retVal;
        }
        public List<DatabaseObjectValue.GroupDatabaseValue> GroupEnumeration()
        {
            ISingleResult<usp_EnumGroupsResult> retVal;
            retVal = _dataContext.GroupGetList();

            object resultConverted;
            resultConverted = ConvertEnumeration(retVal, typeof (List<DatabaseObjectValue.GroupDatabaseValue>));
            
            if (resultConverted != null)
                return (List<DatabaseObjectValue.GroupDatabaseValue>) resultConverted;

            return null;
        }
        
        /// ------------
        /// IUser
        /// ------------
        public int UserAdd(int groupId, string userName, string password, string fullName, string description, short accountDisabled)
        {
            // User methods use 0 rather than int.MinValue as the failure value: any result of zero
            // or below returns 0. For example, -5 and 0 both give 0, while 7 gives 7. Here the
            // procedure's own return is ignored and only the ref id counts.
            int? retVal;
            retVal = int.MinValue;
            
            _dataContext.UserInsert(groupId, userName, password, fullName, description, accountDisabled, ref retVal);

            return retVal.Value <= 0 ? 0 : retVal.Value;
        }
        public int UserRemove(int userId)
        {
            int retVal;
            retVal = _dataContext.UserRemove(userId);

            return retVal <= 0 ? 0 : retVal;
        }
        public int UserUpdate(int userId, int groupId, string userName, string password, string fullName, string description, short accountDisabled)
        {
            // Only a password equal to string.Empty takes the direct SQL path; null and every
            // other value go to the UserUpdate procedure.
            int retVal;
            retVal = 0;

            /// Caso a senha seja passada em branco, o sistema entende que senha não deve ser alterada, com isto
            /// a update será uma string propria do .NEt, pois a atualização nao sera por meio de story procedure;
            if (password == string.Empty)
            {
                // DataContext.ExecuteCommand turns the {0} to {5} placeholders into command
                // parameters, so argument order must match: userId fills {0} in the WHERE clause,
                // and groupId through accountDisabled fill {1} to {5}. The result is the
                // affected-row count, so a userId with no row yields 0.
                retVal = _dataContext.ExecuteCommand(@"UPDATE ut_Users SET GroupId = {1}, UID = {2}, FullName = {3}, Description = {4}, AccountDisabled = {5} WHERE Id = {0}",
                                                     userId, groupId, userName, fullName, description, accountDisabled);
            }
            else
            {
                retVal = _dataContext.UserUpdate(userId, groupId, userName, password, fullName, description, accountDisabled);
            }

            return retVal <= 0 ? 0 : retVal;
        }
        public List<DatabaseObjectValue.UserDatabaseValue> UserEnumeration()
        {
            ISingleResult<usp_EnumUsersResult> retVal;
            retVal = _dataContext.UserGetList();

            object resultConverted;
            resultConverted = ConvertEnumeration(retVal, typeof (List<DatabaseObjectValue.UserDatabaseValue>));

            if (resultConverted != null)
                return (List<DatabaseObjectValue.UserDatabaseValue>)resultConverted;

            return null;
        }
        /// <summary>
        /// The byte output starts at 0, so if the procedure does not set it, 0 is returned. Nonzero
        /// values are widened to int and passed through.
        /// </summary>
        public int UserExists(string userName)
        {
            byte? retVal;
            retVal = 0;
            
            _dataContext.UserNameExists(userName, ref retVal);
            
            return retVal.Value <= 0 ? 0 : retVal.Value;
        }
        /// <summary>
        /// Calls the same UserNameExists procedure as UserExists and returns the value by the same
        /// rule.
        /// </summary>
        public int UserCountOf(string userName)
        {
            byte? retVal;
            retVal = 0;
            
            _dataContext.UserNameExists(userName, ref retVal);
            
            return retVal.Value <= 0 ? 0 : retVal.Value;
        }
        /// <summary>
        /// The ref output starts at int.MinValue. Any zero or negative outcome is reported as 0,
        /// and a positive value is passed through.
        /// </summary>
        public int UserLogin(string userId, string password)
        {
            int? retVal;
            retVal = int.MinValue;

            _dataContext.UserLogin(userId, password, ref retVal);
            
            return retVal.Value <= 0 ? 0 : retVal.Value;
        }
        /// <summary>
        /// retVal starts at short.MinValue. A null output from the procedure returns 0 before
        /// .Value is read, and a zero or negative output also gives 0.
        /// </summary>
        public int UserAccountDisabled(string userId)
        {
            short? retVal;
            retVal = short.MinValue;
            
            _dataContext.UserAccountDisabled(userId, ref retVal);
            
            if (!((int?) retVal).HasValue)
                return 0;

            return retVal.Value <= 0 ? 0 : retVal.Value;
        }
        /// <summary>
        /// Uses the same folding as ClientGetOwnerMachineInformation: an unknown userId yields a
        /// new object with default fields, and null only when the procedure result is null.
        /// </summary>
        public DatabaseObjectValue.UserDatabaseValue UserGetLoggedUserInformation(int userId)
        {
            ISingleResult<usp_GetLoggedUserInformationResult> retVal;
            retVal = _dataContext.UserGetLoggedUserInformation(userId);

            object resultConverted;
            resultConverted = ConvertEnumeration(retVal, typeof (DatabaseObjectValue.UserDatabaseValue));
            
            if (resultConverted != null)
                return (DatabaseObjectValue.UserDatabaseValue)resultConverted;

            return default(DatabaseObjectValue.UserDatabaseValue);
        }
        
        /// ------------
        /// ILocalSystem
        /// ------------
        public string LocalSystemRelationshipFileName
        {
            // This engine's relationship file name is a fixed constant.
            get
            {
                return "SqlExpressEditionRelationship.xml";
            }
        }
        /// <summary>
        /// Builds a T-SQL batch run against master. It creates a login when no server principal has
        /// that name, then adds the login to the sysadmin server role. The IF guards only CREATE
        /// LOGIN, so the role assignment runs whether or not the login already existed. The default
        /// user id fills both {0} slots and the default password fills {1}.
        /// </summary>
        public string LocalSystemCreateNewDatabaseCommandString
        {
            get
            {
                return string.Format(@"USE [master] IF NOT EXISTS (SELECT * FROM sys.server_principals WHERE name = N'{0}') CREATE LOGIN [{0}] WITH PASSWORD=N'{1}', CHECK_EXPIRATION=OFF, CHECK_POLICY=ON EXEC master..sp_addsrvrolemember @loginame = N'{0}', @rolename = N'sysadmin'", 
                                            DatabaseInterface.DatabaseObjectValue.SqlExpressEditionDefault.DefauleSqlExpressEditionUserId, 
                                            DatabaseInterface.DatabaseObjectValue.SqlExpressEditionDefault.DefauleSqlExpressEditionPassword);
            }
        }
 
        public DatabaseEngineException LocalSystemValidateConnection(string connectionString)
        {
            DatabaseEngineException returnInformation;
            returnInformation = new DatabaseEngineException();

            try
            {
                // A failed Open is reported as a false Result, and the data context is set back to
                // the configured string afterwards. Changing the string works only while the connection is closed.
                _dataContext.Connection.ConnectionString = connectionString;
                _dataContext.Connection.Open();

                returnInformation.Result = true;
            }
            catch (Exception ex)
            {
                returnInformation.SetError(ex);
            }
            finally
            {
                if (_dataContext.Connection.State == ConnectionState.Open)
                    _dataContext.Connection.Close();
                // ConnectionStringValue reads the builder, so the data context ends up with the
                // builder's current string, including any SetConnectionProperty edits, not
                // necessarily the constructor argument.
                _dataContext.Connection.ConnectionString = ConnectionStringValue;
            }

            return returnInformation;
        }
        /// <summary>
        /// Validates the builder's current string, which may differ from the constructor argument
        /// after SetConnectionProperty calls.
        /// </summary>
        public DatabaseEngineException LocalSystemValidateConnection()
        {
            return LocalSystemValidateConnection(ConnectionString);
        }
        /// <summary>
        /// Returns string.Empty when the table is empty, the query fails, or the last row's Version
        /// is null; otherwise it returns that row's Version.
        /// </summary>
        public string LocalSystemGetDatabaseVersion()
        {
            Table<LocalSystem> results;
            results = _dataContext.LocalSystems;

            object resultConverted;
            resultConverted = ConvertEnumeration(results, typeof (string));

            if (resultConverted != null)
                return Convert.ToString(resultConverted);
            
            return string.Empty;
        }

        /// <summary>
        /// LocalSystemInitialize and LocalSystemSetVersion both fold zero or negative procedure
        /// results into 0 and pass positive results through.
        /// </summary>
        public int LocalSystemInitialize(string version)
        {
            int retVal;
            retVal = _dataContext.LocalSystemInitialize(version);

            return retVal <= 0 ? 0 : retVal;
        }
        public int LocalSystemSetVersion(string version)
        {
            int retVal;
            retVal = _dataContext.LocalSystemSetVersion(version);

            return retVal <= 0 ? 0 : retVal;
        }

        /// <summary>
        /// A fixed list of preliminary steps: Index runs from 0 to 2 with Percent values 20, 70 and
        /// 100. Each step starts with Result true and an empty Status.
        /// </summary>
        public List<DatabaseInstallInformation> LocalSystemGetPreliminaryInstallItems()
        {
            List<DatabaseInstallInformation> retVal;
            retVal = new List<DatabaseInstallInformation>
            {
                new DatabaseInstallInformation
                    {
                        Description = Properties.Resources.VerifySqlInstance,
                        Status      = string.Empty,
                        Percent     = 20,
                        Result      = true,
                        Index       = 0
                    },
                new DatabaseInstallInformation
                    {
                        Description = Properties.Resources.ValidateSqlService,
                        Status      = string.Empty,
                        Percent     = 70,
                        Result      = true,
                        Index       = 1
                    },
                new DatabaseInstallInformation
                    {
                        Description = Properties.Resources.GetDatabaseInfo,
                        Status      = string.Empty,
                        Percent     = 100,
                        Result      = true,
                        Index       = 2
                    }
            };

            return retVal;
        }
        /// <summary>
        /// Install steps continue the numbering with Index 3 and 4, at Percent 25 and 75.
        /// </summary>
        public List<DatabaseInstallInformation> LocalSystemGetInstallItems()
        {
            List<DatabaseInstallInformation> retVal;
            retVal = new List<DatabaseInstallInformation>
            {
                new DatabaseInstallInformation
                    {
                        Description = Properties.Resources.CreateDatabaseAndTables,
                        Status      = string.Empty,
                        Percent     = 25,
                        Result      = true,
                        Index       = 3
                    },
                new DatabaseInstallInformation
                    {
                        Description = Properties.Resources.InstallWorkspace,
                        Status      = string.Empty,
                        Percent     = 75,
                        Result      = true,
                        Index       = 4
                    }
            };

            return retVal;
        }
        /// <summary>
        /// Upgrade steps reuse Index 3 and 4, the same indexes as the install steps, with Percent
        /// 25 for both.
        /// </summary>
        public List<DatabaseInstallInformation> LocalSystemGetUpgradeItems()
        {
            List<DatabaseInstallInformation> retVal;
            retVal = new List<DatabaseInstallInformation>
            {
                new DatabaseInstallInformation
                    {
                        Description = Properties.Resources.UpgardeDatabase,
                        Status      = string.Empty,
                        Percent     = 25,
                        Result      = true,
                        Index       = 3
                    },
                new DatabaseInstallInformation
                    {
                        Description = Properties.Resources.UpdateVersion,
                        Status      = string.Empty,
                        Percent     = 25,
                        Result      = true,
                        Index       = 4
                    }
            };

            return retVal;
        }

        /// <summary>
        /// Drops the database if it already exists, then creates it from the data context's
        /// mapping. After a drop, the builder is switched to administrator credentials before
        /// CreateDatabase runs. The finally block puts the earlier user name and password back
        /// whatever the outcome. Any exception reaches the caller after that cleanup.
        /// </summary>
        public void LocalSystemCreateNewDatabase(params object[] param)
        {
            object userIdOld;
            object passwordOld;

            bool databaseWasStoreAndExists;
            
            // The prior user name and password are captured before anything changes so they can be
            // restored. Each is null when its keyword is absent from the builder.
            userIdOld   = GetConnectionProperty(ConnectionProperty.ConnectionPropertyUserName);
            passwordOld = GetConnectionProperty(ConnectionProperty.ConnectionPropertyPassword);

            // The flag stays false if DatabaseExists returns false or DeleteDatabase throws, and
            // in that case credentials are never switched or restored.
            databaseWasStoreAndExists = false;

            try
            {
                /// Delete All Database
                if (_dataContext.DatabaseExists())
                {
                    _dataContext.DeleteDatabase();
                    databaseWasStoreAndExists = true;
                }

                if (databaseWasStoreAndExists)
                {
                    /// Because If you enter into this IF to creating database, Your connection has removed user permission.
                    /// And because than, we need change this information to engine create with sa username and password.
                    SetConnectionProperty(ConnectionProperty.ConnectionPropertyUserName, "sa");
                    SetConnectionProperty(ConnectionProperty.ConnectionPropertyPassword, "<SA_PASSWORD>"); 
                }

                // SetConnectionProperty edits only the builder, so this assignment is what makes
                // the data context use the switched credentials for CreateDatabase.
                _dataContext.Connection.ConnectionString = ConnectionStringValue;
                _dataContext.CreateDatabase();
            }
            finally
            {
                // The connection is closed if open so that its string can be reassigned a few
                // lines below.
                if (_dataContext.Connection.State == ConnectionState.Open)
                    _dataContext.Connection.Close();

                // Restoring writes the saved values back into the builder, and the final line then
                // pushes the restored string into the data context.
                if (databaseWasStoreAndExists)
                {
                    SetConnectionProperty(ConnectionProperty.ConnectionPropertyUserName, userIdOld);
                    SetConnectionProperty(ConnectionProperty.ConnectionPropertyPassword, passwordOld);
                }

                _dataContext.Connection.ConnectionString = ConnectionStringValue;
            }
        }
        /// <summary>
        /// The data context is first pointed at the builder's string so that server or credential
        /// changes made through SetConnectionProperty apply. ExecuteCommand then binds param to the
        /// {0}-style placeholders in command as parameters.
        /// </summary>
        public void LocalSystemExecuteCommand(string command, params object[] param)
        {
            _dataContext.Connection.ConnectionString = ConnectionStringValue;
            _dataContext.ExecuteCommand(command, param);
        }
        
        /// <summary>
        /// Reads one keyword from the builder's parsed entries. Null is returned when the keyword
        /// is absent and for every ConnectionProperty kind this engine has no keyword for.
        /// ConnectionPropertyDataSource maps to the Database keyword, not Server.
        /// </summary>
        public object GetConnectionProperty(ConnectionProperty keyword)
        {
            object functionRetval;

            switch (keyword)
            {
                case ConnectionProperty.ConnectionPropertyServerName:
                    functionRetval = ContainsKey(ServerKeyword) ? this[ServerKeyword] : null;
                    break;
                case ConnectionProperty.ConnectionPropertyDataSource:
                    functionRetval = ContainsKey(DatabaseKeyword) ? this[DatabaseKeyword] : null;
                    break;
                case ConnectionProperty.ConnectionPropertyUserName:
                    functionRetval = ContainsKey(UserIdKeyword) ? this[UserIdKeyword] : null;
                    break;
                case ConnectionProperty.ConnectionPropertyPassword:
                    functionRetval = ContainsKey(PasswordKeyword) ? this[PasswordKeyword] : null;
                    break;
                case ConnectionProperty.ConnectionPropertyTrustedConnection:
                    functionRetval = ContainsKey(TrustedConnectionKeyword) ? this[TrustedConnectionKeyword] : null;
                    break;
                case ConnectionProperty.ConnectionPropertyTimeOutSec:
                    functionRetval = ContainsKey(ConnectTimeoutKeyword) ? this[ConnectTimeoutKeyword] : null;
                    break;
                case ConnectionProperty.ConnectionPropertyNetwork:
                    functionRetval = null;
                    break;
                case ConnectionProperty.ConnectionPropertyPassPhrase:
                    functionRetval = null;
                    break;
                case ConnectionProperty.ConnectionPropertyPersistSecurityInfo:
                    functionRetval = null;
                    break;
                case ConnectionProperty.ConnectionPropertyEncryptDatabase:
                    functionRetval = null;
                    break;
                case ConnectionProperty.ConnectionPropertyExceptionConnection:
                    functionRetval = null;
                    break;
                default:
                    functionRetval = null;
                    break;
            }

            return functionRetval;
        }
        /// <summary>
        /// Writes one builder keyword, and kinds that map to an empty item are ignored without
        /// error. The change stays in the builder until a method copies ConnectionStringValue into
        /// the data context.
        /// </summary>
        public void SetConnectionProperty(ConnectionProperty keyword, object value)
        {
            string item;

            switch (keyword)
            {
                case ConnectionProperty.ConnectionPropertyServerName:
                    item = ServerKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyDataSource:
                    item = DatabaseKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyUserName:
                    item = UserIdKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyPassword:
                    item = PasswordKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyTrustedConnection:
                    item = TrustedConnectionKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyTimeOutSec:
                    item = ConnectTimeoutKeyword;
                    break;
                case ConnectionProperty.ConnectionPropertyNetwork:
                    item = string.Empty;
                    break;
                case ConnectionProperty.ConnectionPropertyPassPhrase:
                    item = string.Empty;
                    break;
                case ConnectionProperty.ConnectionPropertyPersistSecurityInfo:
                    item = string.Empty;
                    break;
                case ConnectionProperty.ConnectionPropertyEncryptDatabase:
                    item = string.Empty;
                    break;
                case ConnectionProperty.ConnectionPropertyExceptionConnection:
                    item = string.Empty;
                    break;
                default:
                    item = string.Empty;
                    break;
            }

            // Kinds with no keyword leave item empty and end the method here.
            if(string.IsNullOrEmpty(item))
                return;

            if (!ContainsKey(item)) Add(item, value);
            this[item] = value;
        }

        public Exception ExceptionConnection { get; set; }
        /// <summary>
        /// The getter returns the builder's string, which reflects SetConnectionProperty edits. The
        /// setter updates the data context, reparses the builder and saves the value to
        /// configuration through SetConnectionString, so every assignment writes to storage. The
        /// null check skips the data context if it has not been created.
        /// </summary>
        public string    ConnectionStringValue
        {
            get
            {
                return ConnectionString;
            }
            set
            {
                if(_dataContext != null) _dataContext.Connection.ConnectionString = value;
                ConnectionString = value;

                SetConnectionString = value;
            }
        }

        /// <summary>
        /// Reads the saved configuration on every access and returns its stored string for this
        /// engine. It does not depend on any instance.
        /// </summary>
        public static string GetConnectionString
        {
            get
            {
                return DatabaseInterface.ConnectionDatabseConfiguration.Read().SqlExpressEditionConnectionString;
            }
        }
        /// <summary>
        /// This setter is write-only. It builds a configuration object named after the
        /// SqlExpressEdition engine type, stores the value, saves it, then updates the data
        /// context. It does not touch the builder, so when set directly rather than through
        /// ConnectionStringValue, the builder keeps its previous string.
        /// </summary>
        public string SetConnectionString
        {
            set
            {
                ConnectionDatabseConfiguration connectionTemp;
                connectionTemp = new ConnectionDatabseConfiguration(TagDatabaseEngaineType.SqlExpressEdition.ToString());

                connectionTemp.SqlExpressEditionConnectionString = value;
                connectionTemp.Save();

                if (_dataContext != null)
                    _dataContext.Connection.ConnectionString = value;
            }
        }

        #endregion
    }
}
