/*
 * Sort direction: ascending A2Z (0) or descending Z2A (1).
 */
namespace TeldaNix.Configuration.Data.Device
{
    public enum SortOrder
    {
        A2Z,
        
        Z2A
    }
}
