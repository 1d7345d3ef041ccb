/*
 * Writes audit entries to the database and reads them back by time range, user ids, actions and
 * machine, through an injected IDatabaseEngine. Timestamps are converted to long values by
 * Parsers.DateTime.ToLong before they reach the engine. Both database paths catch every exception
 * and log it through a logging object shared by all instances. They report failure as false or
 * null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DatabaseInterface;
using DatabaseInterface.DatabaseObjectValue;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Database;
using TeldaNix.Configuration.Data.Audit;
using TeldaNix.Configuration.Services;

namespace TeldaNix.Configuration.Data.Application
{
    public class Audit
    {
        private readonly IDatabaseEngine _databaseEngine;
        private string ModuleName;
        private string ClassName;
        /// <summary>
        /// Shared across all instances. The first constructor call fills it from the application
        /// domain data slot "LOG4NET", so that slot must be set before any Audit is created.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass;

        public Audit(string logger, IDatabaseEngine databaseEngine)
        {
            _databaseEngine = databaseEngine;
            ModuleName = MethodBase.GetCurrentMethod().Module.Name;
            // Resolves to "Audit", the type declaring this constructor; FunctionName uses it as
            // the log prefix.
            ClassName = MethodBase.GetCurrentMethod().DeclaringType.Name;

            // Retrieve the common class.
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                // Runs only for the first instance, since later ones find the shared field already
                // set.
                _RalnotixLoggingClass.ApplLog.SetClassName(ClassName);
            }
        }

        public bool Add(string uid, TagAuditAction action)
        {
            return Add(new Entry(uid, action));
        }

        /// <summary>
        /// Returns true when the engine reports a result of zero or more, and false for a negative
        /// result or any exception. Additional data is stored as an XML string, or as an empty
        /// string when there is none.
        /// </summary>
        public bool Add(Entry entry)
        {
            bool result;

            try
            {
                string strXML = string.Empty;
                if (entry.Additional != null)
                {
                    strXML = XMLE.ToXMLS(entry.Additional);
                }

                int resultAudit = _databaseEngine.AuditAdd(TeldaNix.Configuration.Services.Parsers.DateTime.ToLong(entry.TimeStamp), entry.Uid, 
                    (short)entry.Action, entry.Machine, strXML);
                result = resultAudit < 0 ? false : true;
            }
            catch (Exception error)
            {
                _RalnotixLoggingClass.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Returns null instead of a list when anything fails. That includes null uiDs or actions,
        /// which make the foreach loops throw and are caught below. Filtering goes through
        /// SQLHelper IN expressions built from boxed values, with actions passed as their integer
        /// enum values.
        /// </summary>
        public List<AuditDatabaseValue> Enumeration(DateTime fromTimestamp, DateTime toTimestamp,
            List<string> uiDs, List<TagAuditAction> actions, String machine)
        {
            List<AuditDatabaseValue> enumeration_audits;
            try
            {
                List<object> uids = new List<object>();
                List<object> indexes = new List<object>();

                foreach (string uid in uiDs)
                {
                    uids.Add(uid);
                }

                foreach (TagAuditAction action in actions)
                {
                    indexes.Add((int)action);
                }

                String uids_is_expression = SQLHelper.GenerateINExpression(uids);
                String indexes_is_expression = SQLHelper.GenerateINExpression(indexes);

                enumeration_audits = _databaseEngine.AuditEnumeration(TeldaNix.Configuration.Services.Parsers.DateTime.ToLong(fromTimestamp),
                    TeldaNix.Configuration.Services.Parsers.DateTime.ToLong(toTimestamp), uids_is_expression, indexes_is_expression, machine);
            }
            catch (Exception error)
            {
                _RalnotixLoggingClass.ApplLog.Error(error, FunctionName(MethodBase.GetCurrentMethod().Name));
                enumeration_audits = null;
            }

            return enumeration_audits;
        }

        /// <summary>
        /// Builds log labels such as "Audit.Add"; returns an empty string if either part is null.
        /// </summary>
        private string FunctionName(string funcNameIn)
        {
            string strFuncName = string.Empty;
            if (ClassName != null && funcNameIn != null)
            {
                strFuncName = string.Format("{0}.{1}", ClassName, funcNameIn);
            }

            return strFuncName;
        }
    }
}
