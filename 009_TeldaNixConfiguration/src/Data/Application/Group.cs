/*
 * Stores user groups through an IDatabaseEngine, and packs each group's access rights into
 * compressed XML text before they are stored. The constructor gets the class name by reflection.
 * It also seeds a logger that all instances share from the AppDomain slot "LOG4NET", and the
 * LoggingObj property repeats that lookup lazily. Add, Remove, Update and Enumeration each log a
 * debug line and make one engine call. They turn any exception into a logged error and a sentinel
 * result (int.MinValue, false or null) instead of rethrowing it.
 */
using System.Reflection;
using DatabaseInterface.DatabaseObjectValue;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.ZipLib;
using DatabaseInterface;

#region Using Directives
using System;
using System.Collections.Generic;
#endregion

namespace TeldaNix.Configuration.Data.Application
{
    public class Group
    {
        /// <summary>
        /// Name of the module that contains this class, taken by reflection in the constructor.
        /// </summary>
        private string _moduleName;
        private string _className;
        private static RalnotixLoggingClass _ralnotixLoggingClass;

        /// <summary>
        /// Returns the shared logger, reading the "LOG4NET" slot on first use if no constructor has
        /// filled it yet; unlike the constructor, this path does not set the class name on the
        /// logger.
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

        private readonly IDatabaseEngine _databaseEngine;

        public Group(string logger, IDatabaseEngine databaseEngine)
        {
            _moduleName = MethodBase.GetCurrentMethod().Module.Name;
            // GetCurrentMethod here is the constructor, so DeclaringType yields "Group";
            // FunctionName builds on this value.
            _className = MethodBase.GetCurrentMethod().DeclaringType.Name;
            // The logger is static, so only the first Group constructed reads it and sets its
            // class name. The slot "LOG4NET" must already hold a RalnotixLoggingClass at that
            // point. An empty slot makes the ApplLog access fail, and any other type makes the
            // cast throw.
            if (_ralnotixLoggingClass == null)
            {
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _ralnotixLoggingClass.ApplLog.SetClassName(_className);
            }
            _databaseEngine = databaseEngine;
        }

        public int Add(string name, Authorization.AccessRights accessRights, string description)
        {
            try
            {
                LoggingObj.ApplLog.Debug(string.Format("Name = {0}. Description = {1}.", name, description), MethodBase.GetCurrentMethod().Name);
                // Access rights are serialized to XML and then compressed, so the value handed to
                // GroupAdd is the compressed text, not raw XML.
                string accessRightsXmlData = XMLE.ToXMLS(accessRights);
                accessRightsXmlData = StringCompressor.CompressString(accessRightsXmlData);
                // The engine's return value passes through unchanged; only an exception produces
                // int.MinValue, so callers should treat that value as failure.
                return _databaseEngine.GroupAdd(name, accessRightsXmlData, description);
            }
            catch (Exception ex)
            {
                // If logging itself throws inside this catch, that exception leaves the method,
                // because the catch block has no guard of its own.
                LoggingObj.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                return int.MinValue;
            }
        }

        public bool Remove(int groupId)
        {
            try
            {
                LoggingObj.ApplLog.Debug(string.Format("GroupId = {0}", groupId), MethodBase.GetCurrentMethod().Name);
                int result = _databaseEngine.GroupRemove(groupId);
                // Any non-negative engine result, including 0, counts as success; only a negative
                // result or an exception gives false.
                return (result < 0) ? false : true;
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        public bool Update(int groupId, string name, Authorization.AccessRights accessRights, string description)
        {
            try
            {
                LoggingObj.ApplLog.Debug(string.Format("Id = {0} Name = {1}. Description = {2}.", groupId, name, description), MethodBase.GetCurrentMethod().Name);
                // Same serialization and compression as Add, so an updated group stores its rights
                // in the same form as a newly added one.
                string accessRightsXmlData = XMLE.ToXMLS(accessRights);
                accessRightsXmlData = StringCompressor.CompressString(accessRightsXmlData);
                int result = _databaseEngine.GroupUpdate(groupId, name, accessRightsXmlData, description);
                return (result < 0) ? false : true;
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }


        public List<GroupDatabaseValue> Enumeration()
        {
            try
            {
                LoggingObj.ApplLog.Debug(MethodBase.GetCurrentMethod().Name);
                // On failure this returns null rather than an empty list, so callers must check
                // for null before iterating.
                return _databaseEngine.GroupEnumeration();
            }
            catch (Exception ex)
            {
                LoggingObj.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        #region Service methiods

        /// <summary>
        /// Builds "ClassName.funcNameIn", e.g. "Group.Add" for "Add"; if either part is null it
        /// returns an empty string instead.
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            string funcName = string.Empty;
            if ((_className != null) && (funcNameIn != null))
            {
                funcName = string.Format("{0}.{1}", _className, funcNameIn);
            }
            return funcName;
        }
        #endregion
    }
}
