/*
 * Manages application user accounts through an IDatabaseEngine: add, update, remove, list, look up
 * and log in. Passwords are hashed with PasswordSaltedHash before storage and checked against the
 * stored hash at login. Databases at version 1.0.18 or older instead get an AES-encoded Base64
 * string that the database itself compares. Every public method catches its own exceptions, logs
 * them through a logger kept in a static field, and returns a sentinel: Int32.MinValue, false,
 * null or the default value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;

using DatabaseInterface;
using DatabaseInterface.DatabaseObjectValue;

using TeldaNix.Configuration.Encryption;
using TeldaNix.Configuration.BaseClass;
using System.Linq;

namespace TeldaNix.Configuration.Data.Application
{
    public class User
    {
        private readonly IDatabaseEngine _databaseEngine;
        private string _moduleName;
        private string _className;
        /// <summary>
        /// Static, so one logger is shared by all instances; it is read from the AppDomain data
        /// slot "LOG4NET".
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        public User(string logger, IDatabaseEngine databaseEngine)
        {
            _databaseEngine = databaseEngine;
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Only the first instance fetches the logger and sets its class name; later instances
            // reuse the same logger.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }
        }

        public int Add(int groupId, string userName, string password, string fullName, 
                                        string description, bool accountDisabled)
        {
            try
            {
                Int16 accountDisabledAsInt = accountDisabled ? (short)1 : (short)0;
                PasswordSaltedHash passwordSaltedHasher = new PasswordSaltedHash();
                string hashedPassword = passwordSaltedHasher.GetHashedString(password);

                // The database engine's return value is passed straight through, and
                // Int32.MinValue marks a failure caught below.
                return _databaseEngine.UserAdd(groupId, userName, hashedPassword, fullName, description, accountDisabledAsInt);
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));                
            }
            return Int32.MinValue;
        }

        public bool Remove(int userId)
        {
            try
            {
                Int32 num = _databaseEngine.UserRemove(userId);
                // A count of zero still counts as success; only a negative result gives false.
                return (num < 0 ? false : true);
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }
            return false;            
        }

        public bool Update(int userId, int groupId, string userName, string password, string fullName,
                                            string description, bool accountDisabled)
        {
            try
            {
                Int16 accountDisabledAsInt = accountDisabled ? (Int16)1 : (Int16)0;
                PasswordSaltedHash passwordSaltedHasher = new PasswordSaltedHash();
                
                string hashedPassword = string.Empty;               
                // An empty password leaves hashedPassword empty, and that empty string is what
                // gets passed to UserUpdate.
                if (password != string.Empty)
                {                 
                    hashedPassword = passwordSaltedHasher.GetHashedString(password);
                }                

                _ralnotixLoggingClass.ApplLog.Information("DB type = " + _databaseEngine.DatabaseEngaineType + ":   User Name = " + userName,
                    MethodBase.GetCurrentMethod().Name);                

                int num = _databaseEngine.UserUpdate(userId, groupId, userName, hashedPassword, fullName, 
                                                                                     description, accountDisabledAsInt);
                return (num < 0 ? false : true);
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
                return false;
            }
        }

        public List<UserDatabaseValue> Enumeration()
        {
            try
            {
                return _databaseEngine.UserEnumeration();
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }                        
            return null;            
        }

        public bool Exists(string userName)
        {
            try
            {
                int num = _databaseEngine.UserExists(userName);
                // Only a strictly positive result means the user exists.
                return (num > 0 ? true : false);
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }            
            return false;            
        }

        public int CountOf(string userName)
        {
            try
            {
                return _databaseEngine.UserCountOf(userName);
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));                
            }                
            return Int32.MinValue;            
        }

        public int Login(string userName, string password)
        {
            try
            {
                string dataBaseVersion = _databaseEngine.LocalSystemGetDatabaseVersion();
                // Reads the version component by component, so "1.0.19", "1.1.0" and "2.0" all
                // count as newer than "1.0.18".
                Version tmp = new Version(dataBaseVersion);

                // A version without a third component has Build = -1, so "1.0" goes down the older
                // branch while "1.0.19" takes the salted-hash branch.
                if (tmp.Major > 1 || (tmp.Major == 1 && (tmp.Minor > 0 || tmp.Build > 18))) // version > 1.0.18
                {
                    PasswordSaltedHash passwordSaltedHasher = new PasswordSaltedHash();
                    
                    string dataBasePassword = string.Empty;
                    int userId = 0;
                    bool retValue = this.IsUserExistInDataBase(userName, ref dataBasePassword, ref userId);

                    if (retValue == false)
                    {
                        // An unknown user name gives the same Int32.MinValue as a wrong password,
                        // so a caller cannot tell the two apart.
                        return Int32.MinValue;
                    }

                    bool isPasswordCorrect = passwordSaltedHasher.VerifyHashString(password, dataBasePassword);
                    // Success returns the user's database Id, which is the value
                    // GetLoggedUserInformation expects.
                    return (isPasswordCorrect ? userId : Int32.MinValue);
                }
                else
                {
                    // On older databases the check happens in the database: the password is
                    // AES-encoded, Base64-encoded and compared by UserLogin.
                    Cryptograph crypto = new Cryptograph();
                    byte[] strCoded = crypto.RijndaelAES256_Encode(password);
                    string strHashed = Convert.ToBase64String(strCoded);
                    return _databaseEngine.UserLogin(userName, strHashed);
                }
            }
            catch (Exception ex)
            {
                // Failures, including a version string that Version cannot parse, are logged here
                // and end in Int32.MinValue.
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }

            return Int32.MinValue;
        }

        /// <summary>
        /// Loads the whole user list and takes the first entry whose name matches with ordinal,
        /// case-sensitive equality. The stored password and Id are written through the ref
        /// arguments only on a match.
        /// </summary>
        public bool IsUserExistInDataBase(string userName, ref string dataBasePassword, ref int userId)
        {
            bool retValue = false;

            try
            {
                List<UserDatabaseValue> lst = _databaseEngine.UserEnumeration();
                List<UserDatabaseValue> filtered = lst.FindAll(u => u.UserName == userName);

                if (filtered.Any())
                {
                    dataBasePassword = filtered[0].Password;
                    userId = filtered[0].Id;
                    retValue = true;
                }
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
                // A null list from UserEnumeration throws inside the try block, so it ends up here
                // and returns false.
                return false;
            }

            return retValue;
        }

        public bool AccountDisabled(string userName)
        {
            try
            {
                int result = _databaseEngine.UserAccountDisabled(userName);
                // Any nonzero result, including a negative one, is treated as disabled.
                return (result != 0 ? true : false);
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
            }            
            return false;
        }

        public UserDatabaseValue GetLoggedUserInformation(int userId)
        {
            try
            {
                return _databaseEngine.UserGetLoggedUserInformation(userId);
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, this.FunctionName(MethodBase.GetCurrentMethod().Name));
                return default(UserDatabaseValue);
            }                        
        }

        /// <summary>
        /// Builds the context label for log entries, for example "User.Add"; it returns an empty
        /// string if either part is null.
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            string result = string.Empty;
            if ((_className != null) && (funcNameIn != null))
            {
                result = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return result;
        }

        /// <summary>
        /// Fetches the shared logger lazily, so a catch block can log even if no constructor has
        /// run yet.
        /// </summary>
        private static RalnotixLoggingClass LoggingObj
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                {
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                }
                return _ralnotixLoggingClass;
            }

        }
    }
}
