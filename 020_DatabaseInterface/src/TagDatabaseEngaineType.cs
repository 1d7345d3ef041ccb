namespace DatabaseInterface
{
    /// <summary>
    /// The engine behind a data store. The member names are the type aliases of the engines in the
    /// container configuration, so an engine's name can be parsed back into its member.
    /// </summary>
    public enum TagDatabaseEngaineType
    {
        Unknown,
        SqlCompactEdition,
        SqlExpressEdition,
        FireBride,
        MultiDbEngine,
        NoRelationshipFoundOrSetDefaultRelationshipName
    }

    /// <summary>
    /// A part of a connection string that an engine reads or writes under its own keyword.
    /// </summary>
    public enum ConnectionProperty
    {
        ConnectionPropertyNone,
        ConnectionPropertyDataSource,
        ConnectionPropertyUserName,
        ConnectionPropertyPassword,
        ConnectionPropertyServerName,
        ConnectionPropertyDatabaseName,
        ConnectionPropertyMaxBufferSize,
        ConnectionPropertyMaxDatabaseSize,
        ConnectionPropertyEncryptDatabase,
        ConnectionPropertyFileMode,
        ConnectionPropertyPersistSecurityInfo,
        ConnectionPropertyTimeOutSec,
        ConnectionPropertyTrustedConnection,
        ConnectionPropertyNetwork,
        ConnectionPropertyPassPhrase,
        ConnectionPropertyExceptionConnection
    }
}
