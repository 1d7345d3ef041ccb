/*
 * Enum tags for organizer tree nodes and for database create choices.
 */
namespace SystemOrganizer
{
    internal enum TagTreeNav
    {
        Root,
        Database,
        Language,
        Connection,
        ConnectionConfig,
        Insatll
    }

    public enum TagDbCreateChoose { Cancel, CreateNew, ReNew, Upgrade }
}
