/*
 * Scheduler status codes start at 0, while position codes start at 1.
 */
namespace LightSysAir.VariantNames {
    public enum TagSchedulerStatus 
    {
        Start = 0,
        End = 1
    }

    public enum TagSchedulerPosition 
    {
        First = 1,
        Second = 2
    }
}
