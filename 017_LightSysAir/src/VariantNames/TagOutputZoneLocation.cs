/*
 * Names output zone locations 1 to 5, so the default value 0 matches no member.
 */
namespace LightSysAir.VariantNames 
{
    public enum TagOutputZoneLocation
    {
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
        Five = 5
    }
}
