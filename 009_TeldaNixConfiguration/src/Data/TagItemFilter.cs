namespace TeldaNix.Configuration.Data
{
    /// <summary>
    /// All is 0, the default filter, covering both Normal and Stored.
    /// </summary>
    public enum TagItemFilter
    {
        /// <summary>
        /// includes the behaviors Normal and Stored
        /// </summary>
        All,
        
        NormalOnly,
        
        StoredOnly,
        
        NormalOrForCapture
    }
}
