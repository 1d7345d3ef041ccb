// Stand-in for Microsoft.SqlServer.Management.Smo.SmoApplication (SQL Server management objects):
// lists the SQL Server instances that the framework's own enumerator finds, one row each with
// the Name column ("server" or "server\instance") that the callers read.
using System;
using System.Data;
using System.Data.Sql;

namespace Microsoft.SqlServer.Management.Smo
{
    public class SmoApplication
    {
        /// <summary>
        /// With localOnly, only the instances on this machine are kept.
        /// </summary>
        public static DataTable EnumAvailableSqlServers(bool localOnly)
        {
            var servers = new DataTable("SqlServers");
            servers.Columns.Add("Name", typeof(string));

            foreach (DataRow source in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
            {
                var server = source["ServerName"].ToString();
                if (localOnly && !string.Equals(server, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                var instance = source["InstanceName"].ToString();
                servers.Rows.Add(instance.Length == 0 ? server : server + "\\" + instance);
            }

            return servers;
        }
    }
}
