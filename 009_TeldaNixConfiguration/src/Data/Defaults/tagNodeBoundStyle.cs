namespace TeldaNix.Configuration.Data.Defaults
{
    /// <summary>
    /// Static is 0, the default binding style.
    /// </summary>
    public enum tagNodeBoundStyle
    {
        /// <summary>
        /// Bounds will be set at the TreeView as they persists
        /// </summary>
        Static,

        /// <summary>
        /// Bounds will be set by specified type IDefaultTreeNodeBinding
        /// </summary>
        Dynamic
    }
}
