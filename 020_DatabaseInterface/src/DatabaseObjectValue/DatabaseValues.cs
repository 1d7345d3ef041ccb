namespace DatabaseInterface.DatabaseObjectValue
{
    /// <summary>
    /// Rows as the engines hand them to the data stores.
    /// </summary>
    public class AuditDatabaseValue
    {
        public long TimeStamp { get; set; }
        public string UserId { get; set; }
        public short Action { get; set; }
        public string Machine { get; set; }
        public string Additional { get; set; }
        public string FullName { get; set; }
    }

    public class ClientDatabaseValue
    {
        public int Id { get; set; }
        public string CustomerId { get; set; }
        public string DeviceSignature { get; set; }
        public string Name { get; set; }
        public string Account { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public short Connectivity { get; set; }
        public object Parameters { get; set; }
        public short Used { get; set; }
        public long TimeStamp { get; set; }
        public long LastExported { get; set; }
        public long Installed { get; set; }
        public long Updated { get; set; }
        public string Comments { get; set; }
        public string OwnerMachineId { get; set; }
        public string OwnerMachineExtra { get; set; }
    }

    public class ClientGetOwnerMachineInformation
    {
        public string OwnerMachineId { get; set; }
        public string OwnerMachineExtra { get; set; }
    }

    public class BankDatabaseValue
    {
        public string VariantName { get; set; }
        public string ObjectValue { get; set; }
    }

    public class GroupDatabaseValue
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string AccessRights { get; set; }
        public string Description { get; set; }
    }

    public class UserDatabaseValue
    {
        public int Id { get; set; }
        public int GroupId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FullName { get; set; }
        public string Description { get; set; }
        public short AccountDisabled { get; set; }
        public string AccessRights { get; set; }
    }

    public class UserGetLoggedUserInformation
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
        public string AccessRights { get; set; }
    }

    public class DatabaseObjectInformation
    {
        public string Name { get; set; }
        public string Type { get; set; }
    }

    /// <summary>
    /// The login that the SQL Express engine creates for the program on a new server.
    /// </summary>
    public static class SqlExpressEditionDefault
    {
        public const string DefauleSqlExpressEditionUserId = "sa";
        public const string DefauleSqlExpressEditionPassword = "<DATABASE_PASSWORD>";
    }
}
