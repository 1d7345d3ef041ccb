/*
 * Names the stored settings of the MAT module as constant strings, covering the account, system,
 * periodic test, no-communication timeout and battery bypass. It also names the type and
 * allocation keys, DTYPMAT and DGETB1MAT. None of the properties take an index, so each setting
 * has exactly one name.
 */
namespace ProsysPlus.VariantNames
{
    public class MAT
    {
        public static string Account
        {
            get { return "MATACNT"; }
        }

        public static string System
        {
            get { return "MATSYS"; }
        }

        public static string PeriodicTestMin
        {
            get { return "MPRTSTM"; }
        }

        public static string PeriodicTestHour
        {
            get { return "MPRTSTH"; }
        }

        public static string NoCommTimeout
        {
            get { return "MNOCOM"; }
        }

        public static string BypassLowBatteryTrouble
        {
            get { return "MBYPLB"; }
        }

        public static string LrtType
        {
            get { return "DTYPMAT"; }
        }

        public static string AllocMatModule
        {
            get { return "DGETB1MAT"; }
        }
    }
}
