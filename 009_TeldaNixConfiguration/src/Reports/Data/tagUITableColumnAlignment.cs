namespace TeldaNix.Configuration.Reports.Data
{
    /// <summary>
    /// Horizontal alignment of a report column, stored as the "align" attribute.
    /// </summary>
    public enum tagUITableColumnAlignment
    {
        Left,

        Center,

        Right
    }
}
