using System;
using System.Collections.Generic;
using System.Management;
using TeldaNix.Configuration.Forms.Dialogs;

using SystemOrganizer.Properties;

namespace SystemOrganizer
{
    /// <summary>
    /// Detect SQL installation.
    /// Support only 2005, 2008, 2012, 2014 versions.
    /// </summary>
    public static class WMIExpressDetection
    {
        /// <summary>
        /// Shared static results of the last scan. GetMaxVersion sorts this list in place, so its
        /// order can change between calls.
        /// </summary>
        public static List<SqlInstance> SqlInstances = new List<SqlInstance>();

        /// <summary>
        /// Enumerate all instances of Sql engine.
        /// All data saved in the SqlInstances collection.
        /// </summary>
        public static void EnumerateSqlInstances()
        {
            // Cleared first so an empty or failed scan leaves no entries from an earlier run.
            SqlInstances.Clear();

            string wmiNameSpace = GetCorrectWmiNameSpace();

            // An empty namespace means no supported SQL Server WMI provider was found, so the list
            // stays empty.
            if (string.Equals(wmiNameSpace, string.Empty))
            {
                return;
            }

            try
            {
                using (ManagementObjectSearcher searcher= new ManagementObjectSearcher(wmiNameSpace, "select * from SqlServiceAdvancedProperty where SQLServiceType = 1 and PropertyName = 'instanceID'"))
                using (ManagementObjectCollection results = searcher.Get())
                {
                if (results.Count == 0)
                {
                    return;
                }

                // The query keeps only rows with PropertyName 'instanceID', so each row stands for
                // one engine service.
                foreach (ManagementBaseObject queryObj in results)
                {
                    SqlInstance sqlInstance = new SqlInstance();

                    sqlInstance.ServiceName = queryObj["ServiceName"].ToString();
                    sqlInstance.InstanceName = GetInstanceNameFromServiceName(sqlInstance.ServiceName);
                    // new Version throws when the property comes back empty. The empty catch below
                    // then ends the loop and keeps the instances already added.
                    sqlInstance.Version = new Version(GetWmiPropertyValueForEngineService(sqlInstance.ServiceName, wmiNameSpace, "Version"));
                    sqlInstance.Edition = GetWmiPropertyValueForEngineService(sqlInstance.ServiceName, wmiNameSpace, "SKUNAME");
                    sqlInstance.Level = GetWmiPropertyValueForEngineService(sqlInstance.ServiceName, wmiNameSpace, "SPLEVEL");  

                    SqlInstances.Add(sqlInstance);
                }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Gets a value indicating whether the instance exists by service name.
        /// </summary>
        /// <param name="serviceName">The name of the service.</param>
        /// <returns></returns>
        public static bool InstanceExistsByServiceName(string serviceName)
        {
            return SqlInstances.Exists(i => i.ServiceName == serviceName);
        }

        /// <summary>
        /// Gets a value indicating whether the instance exists by instance name.
        /// </summary>
        /// <param name="instanceName">Name of the instance.</param>
        /// <returns>
        ///   <c>true</c> if [is instance exists by instance name] [the specified instance name]; otherwise, <c>false</c>.
        /// </returns>
        public static bool InstanceExistsByInstanceName(string instanceName)
        {
            return SqlInstances.Exists(i => i.InstanceName == instanceName);
        }


        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <param name="serviceName">Name of the service.</param>
        /// <returns></returns>
        public static SqlInstance GetInstance(string serviceName)
        {
            return SqlInstances.Find(i => i.ServiceName == serviceName);
        }

        /// <summary>
        /// Gets the latest version of Sql engine.
        /// </summary>
        /// <returns></returns>
        public static Version GetMaxVersion()
        {
            if (SqlInstances.Count == 0)
            {
                return null;
            }

            // Nulls sort first and versions ascend, so the last element holds the highest version.
            SqlInstances.Sort(CompareSqlInstanceByVersion);
            return SqlInstances[SqlInstances.Count - 1].Version;
        }
        private static int CompareSqlInstanceByVersion(SqlInstance x, SqlInstance y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (y == null)
                {
                    return 1;
                }
                else
                {
                    return x.Version.CompareTo(y.Version);
                }
            }
        }

        /// <summary>
        /// Find WMI NameSpace for compatible Sql version.
        /// Support Sql server 2005, 2008, 2012, 2014.
        /// </summary>
        /// <returns></returns>
        public static string GetCorrectWmiNameSpace()
        {
            // The base namespace. Its child namespaces are listed through the __namespace class to
            // find which provider is registered.
            string wmiNameSpace = @"root\Microsoft\sqlserver";

            List<string> aryNamespaces = new List<string>();

            try
            {
                ManagementClass mClass = new ManagementClass(new ManagementScope(wmiNameSpace),
                    new ManagementPath("__namespace"), null);

                foreach (ManagementObject o in mClass.GetInstances())
                {
                    aryNamespaces.Add(o["Name"].ToString());// Add to temp array list.
                }
            }
            catch (ManagementException me)
            {
                // A missing namespace returns empty without a message. Other WMI errors are shown,
                // and the empty list then also yields an empty result.
                if (me.ErrorCode == ManagementStatus.InvalidNamespace)
                {
                    return string.Empty;
                }

                ExMessageBox.Show(me.Message, Resources.APP_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            if (aryNamespaces.Count > 0)
            {
                // The first match wins in this order, so the newest provider present is chosen.
                // Any other child namespace name gives an empty result.
                if (aryNamespaces.Contains("ComputerManagement12"))
                {
                    wmiNameSpace += "\\ComputerManagement12"; //Sql server 2014.
                }
                else if (aryNamespaces.Contains("ComputerManagement11"))
                {
                    wmiNameSpace += "\\ComputerManagement11"; //Sql server 2012.
                }
                else if (aryNamespaces.Contains("ComputerManagement10"))
                {
                    wmiNameSpace += "\\ComputerManagement10"; //Sql server 2008.
                }
                else if (aryNamespaces.Contains("ComputerManagement"))
                {
                    wmiNameSpace += "\\ComputerManagement"; //Sql server 2005.
                }
                else
                {
                    wmiNameSpace = string.Empty;
                }
            }
            else
            {
                wmiNameSpace = string.Empty;
            }

            return wmiNameSpace;
        }

        /// <summary>
        /// Gets the name of the instance from service name.
        /// </summary>
        /// <param name="serviceName">Name of the service.</param>
        /// <returns></returns>
        public static string GetInstanceNameFromServiceName(string serviceName)
        {
            // "MSSQLSERVER" (any case) is returned as is. "MSSQL$TELDANIX" gives "TELDANIX". A
            // name without '$' comes back whole, because IndexOf returns -1. Null or empty gives
            // an empty string.
            if (!string.IsNullOrEmpty(serviceName))
            {
                if (string.Equals(serviceName, "MSSQLSERVER", StringComparison.OrdinalIgnoreCase))
                {
                    return serviceName;
                }
                else
                {
                    // For "MSSQL$TELDANIX": IndexOf is 5, so the start is 6 and the length is 14 -
                    // 5 - 1 = 8, giving "TELDANIX".
                    return serviceName.Substring(serviceName.IndexOf('$') + 1, serviceName.Length - serviceName.IndexOf('$') - 1);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the WMI property value for engine service.
        /// </summary>
        /// <param name="serviceName">Name of the service.</param>
        /// <param name="wmiNamespace">The WMI namespace.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        public static string GetWmiPropertyValueForEngineService(string serviceName, string wmiNamespace, string propertyName)
        {
            string result = string.Empty;

            // Both values are escaped so a quote or backslash in them cannot end the WQL string
            // literal early.
            string query = string.Format("select * from SqlServiceAdvancedProperty where SQLServiceType = 1 and PropertyName = '{0}' and ServiceName = '{1}'", EscapeWql(propertyName), EscapeWql(serviceName));
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiNamespace, query))
            using (ManagementObjectCollection results = searcher.Get())
            {
            // No row leaves the empty string. If several rows match, the last one wins.
            foreach(ManagementBaseObject obj in results)
            {
                // SPLEVEL is numeric and comes from PropertyNumValue. Every other property is read
                // from PropertyStrValue. The name match is case-sensitive.
                result = propertyName.Equals("SPLEVEL")?obj["PropertyNumValue"].ToString():obj["PropertyStrValue"].ToString();
            }
            }

            return result;
        }

        /// <summary>
        /// Escapes a value for use inside a quoted WQL string literal.
        /// </summary>
        /// <param name="value">The value to escape.</param>
        /// <returns></returns>
        private static string EscapeWql(string value)
        {
            // Backslashes are doubled before quotes are escaped; otherwise the backslash added
            // before a quote would be doubled too. Example: O'Brien becomes O\'Brien.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Checks whether the Express edition instance with service pack 1 or greater is installed.
        /// </summary>
        /// <returns></returns>
        public static bool IsExpressInstalled()
        {
            bool exValue = false;
            bool spValue = false;

            try {
                // This queries the namespace that GetCorrectWmiNameSpace picks, for the service
                // MSSQL$TELDANIX.
                string wmiNameSpace = GetCorrectWmiNameSpace();

                if (string.Equals(wmiNameSpace, string.Empty))
                {
                    return false;
                }

                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(wmiNameSpace, "select * from SqlServiceAdvancedProperty where SQLServiceType = 1 and ServiceName = 'MSSQL$TELDANIX' and (PropertyName = 'SKUNAME' or PropertyName = 'SPLEVEL')"))
                using (ManagementObjectCollection results = searcher.Get())
                {
                if (results.Count == 0)
                {
                    return false;
                }

                foreach (ManagementBaseObject queryObj in results)
                {
                    if (queryObj["ServiceName"].ToString().Equals("MSSQL$TELDANIX"))
                    {
                        switch (queryObj["PropertyName"].ToString())
                        {
                            case "SKUNAME":
                                string skuName = queryObj["PropertyStrValue"].ToString();
                                // The match is a case-sensitive substring test on the edition
                                // name.
                                exValue = skuName.Contains("Express Edition") == true;
                                break;
                            case "SPLEVEL":
                                string spLevel = queryObj["PropertyNumValue"].ToString();
                                // int.Parse throws FormatException on a non-numeric level. Only
                                // ManagementException is caught here, so that exception leaves
                                // this method.
                                spValue = int.Parse(spLevel) >= 1;
                                break;
                        }
                    }
                }

                // Both rows must be present. If either the edition row or the level row is
                // missing, the result is false.
                return (exValue && spValue);
                }
            }
            catch (ManagementException me)
            {
                ExMessageBox.Show("Error: " + me.ErrorCode + ", " + me.Message, Resources.APP_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);    
            }

            return false;
           
        }
    }
}
