/*
 * Lists detector type codes in which each member's numeric value equals the number in its DBValue
 * text. The long base type is required because these values exceed Int32's maximum of
 * 2,147,483,647.
 */
namespace TeldaNix.Configuration.Common
{
    public enum tagDetectorTypeSerialNumber : long
    {
        [DBValue("0")]
        NONE = 0,

        /// <summary>
        /// Entries after NONE run consecutively from 12800000000 for WIRED up to 12800000016 for
        /// DT107.
        /// </summary>
        [DBValue("12800000000")]
        WIRED = 12800000000,

        [DBValue("12800000001")]
        OPR12 = 12800000001,

        [DBValue("12800000002")]
        ODT15 = 12800000002,

        [DBValue("12800000003")]
        WatIN = 12800000003,

        [DBValue("12800000004")]
        ILun3 = 12800000004,

        [DBValue("12800000005")]
        iDTG3 = 12800000005,

        [DBValue("12800000006")]
        iQUG3 = 12800000006,

        [DBValue("12800000007")]
        iDTG2 = 12800000007,

        [DBValue("12800000008")]
        iQUG2 = 12800000008,

        [DBValue("12800000009")]
        BZ1 = 12800000009,

        [DBValue("12800000010")]
        SEISM = 12800000010,

        [DBValue("12800000011")]
        BDTG3 = 12800000011,

        [DBValue("12800000012")]
        BQUG3 = 12800000012,

        [DBValue("12800000013")]
        BDTG2 = 12800000013,

        [DBValue("12800000014")]
        BQUG2 = 12800000014,

        [DBValue("12800000015")]
        ODT50 = 12800000015,

        [DBValue("12800000016")]
        DT107 = 12800000016,
    }
}
