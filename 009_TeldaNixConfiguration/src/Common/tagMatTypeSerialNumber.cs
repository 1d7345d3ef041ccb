/*
 * MAT types; MAT uses the same number as tagKeypadTypeSerialNumber.LCD, so only the enum type
 * tells them apart.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagMatTypeSerialNumber : long
    {
        [DBValue("0")]
        NONE = 0,

        [DBValue("25600000001")]
        MAT = 25600000001,
    }
}
