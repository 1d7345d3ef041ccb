namespace TeldaNix.Configuration.Services
{
    /// <summary>
    /// Which indexes AllocationAccessory.GetList returns: all of them, the allocated ones, or the
    /// free ones.
    /// </summary>
    public enum AllocationListOption
    {
        All,

        NotFree,

        Free
    }
}
