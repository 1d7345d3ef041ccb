/*
 * Holds enums with explicit values. The position and location enums start at 1, so their default
 * value 0 matches no member.
 */
namespace ProsysPlus.VariantNames
{
    //ID=CommSchedulerPosition
    public enum TagSchedulerPosition
    {
        First = 1,
        Second = 2
    }

    //ID=CommSchedulerStatus
    public enum TagSchedulerStatus
    {
        Start = 0,
        End = 1
    }

    //ID=OutputZoneLocation
    public enum TagOutputZoneLocation
    {
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5
    }
} // ProsysPlus.VariantNames
