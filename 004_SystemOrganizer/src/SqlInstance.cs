/*
 * A plain data holder for one SQL Server instance: its service, instance name, version, edition
 * and level.
 */
using System;

namespace SystemOrganizer
{
    public class SqlInstance
    {
        public string ServiceName { get; set; }
        public string InstanceName { get; set; }
        public Version Version { get; set; }
        public string Edition { get; set; }
        public string Level { get; set; }
    }
}
