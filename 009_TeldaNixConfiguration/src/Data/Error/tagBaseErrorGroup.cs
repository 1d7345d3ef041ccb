/*
 * Lists error groups spaced 10000 apart, from Initialize at 10000 to Database at 50000, with
 * Unknown at 0.
 */
namespace TeldaNix.Configuration.Data.Error
{
    public enum tagBaseErrorGroup
    {
        Unknown,

        Initialize = 10000,

        Engine = 20000,

        Device = 30000,

        MainApplication = 40000,

        Database = 50000
    }
}
