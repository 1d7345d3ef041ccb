namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// What a click in grid mode did: Ctrl toggles one row, Shift starts a group, releasing Shift ends it.
    /// </summary>
    public enum TagSelectedStatus
    {
        ItemToggle,
        StartGrouping,
        EndGrouping
    }
}
