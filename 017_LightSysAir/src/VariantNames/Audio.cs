/*
 * Supplies the fixed text tags for audio and voice-announcement settings, grouped into alarms,
 * arming, local system functions and system functions. Each member is a static read-only property
 * whose getter returns one string literal. The class therefore holds no state, needs no instance,
 * and its members can be read in any order.
 */
namespace LightSysAir.VariantNames
{

    public class Audio
    {

        #region Alarms

        /// <summary>
        /// All alarm, arming and local-function tags here start with ANN. Only the two
        /// voice-message tags in the system-functions group use a different start (VM).
        /// </summary>
        public static string IntruderAlarm
        {
            get
            {
                return "ANNINT";
            }
        }

        public static string FireAlarm
        {
            get
            {
                return "ANNFIRE";
            }
        }

        public static string Emergancy
        {
            get
            {
                return "ANNEMERG";
            }
        }

        public static string PanicAlarm
        {
            get
            {
                return "ANNPANC";
            }
        }

        public static string TamperAlarm
        {
            get
            {
                return "ANNTMP";
            }
        }

        public static string EnvironmentAlarm
        {
            get
            {
                // The property name and its tag text differ here: the environment alarm is looked
                // up under ANNTECH.
                return "ANNTECH";
            }
        }

        #endregion

        #region Arms Disarms

        public static string AwayArm
        {
            get
            {
                return "ANNARM";
            }
        }

        public static string StayArm
        {
            get
            {
                // Stay arm extends the away-arm tag text: ANNARMST begins with ANNARM, so the two
                // must be matched as whole strings.
                return "ANNARMST";
            }
        }

        public static string Disarm
        {
            get
            {
                return "ANNDIS";
            }
        }

        #endregion

        #region Local Syste Functions

        public static string AudibleStatus
        {
            get
            {
                return "ANNSTS";
            }
        }

        public static string ExitEntry
        {
            get
            {
                // ExitEntry's tag also starts with ANNARM, like AwayArm and StayArm. The three
                // differ only in their endings.
                return "ANNARMPR";
            }
        }

        public static string AutoArm
        {
            get
            {
                return "ANNATARM";
            }
        }

        public static string OutputOnOff
        {
            get
            {
                return "ANNOUT";
            }
        }

        #endregion

        #region System Functions

        public static string WalkTest
        {
            get
            {
                return "ANNWALKT";
            }
        }

        public static string MessageVoiceVolume
        {
            get
            {
                return "VMVOLUME";
            }
        }

        public static string MessageVoiceGender
        {
            get
            {
                return "VMGENDER";
            }
        }

        #endregion

    }

}
