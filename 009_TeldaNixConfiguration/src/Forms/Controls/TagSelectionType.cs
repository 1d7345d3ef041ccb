namespace TeldaNix.Configuration.Forms.Controls
{
    /// <summary>
    /// Whether a BoxSelection lets several boxes be checked or only one.
    /// </summary>
    public enum TagSelectionType
    {
        Multiple,
        Single
    }
}
