// The LightSysPlus screens read ProsysPlus's drop-down texts: this is ProsysPlus's resource class
// under this part's name, so its static members resolve here; the texts ProsysPlus lacks are kept
// in this part's Globals/DropDownText.resx.
namespace LightSysPlus.Globals
{
    internal class DropDownText : ProsysPlus.Globals.DropDownText
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static new global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("LightSysPlus.Globals.DropDownText", typeof(DropDownText).Assembly);
                return resourceMan;
            }
        }

        internal static string AutomaticAddDeleteDevices => ResourceManager.GetString("AutomaticAddDeleteDevices", Culture);

        internal static string BUS_ALLOCATION_ADD_TEXT => ResourceManager.GetString("BUS_ALLOCATION_ADD_TEXT", Culture);

        internal static string BusBySerialAllocate => ResourceManager.GetString("BusBySerialAllocate", Culture);

        internal static string BusByTypeAllocate => ResourceManager.GetString("BusByTypeAllocate", Culture);

        internal static string CODES_USER_UO_DOOR_CONTROLLER_TEXT => ResourceManager.GetString("CODES_USER_UO_DOOR_CONTROLLER_TEXT", Culture);

        internal static string CONFIRMED_ZONE_GROUP_NO_GROUP_TEXT => ResourceManager.GetString("CONFIRMED_ZONE_GROUP_NO_GROUP_TEXT", Culture);

        internal static string DIAGNOSTIC_BUS_ZONE_EXPANDER_TEXT => ResourceManager.GetString("DIAGNOSTIC_BUS_ZONE_EXPANDER_TEXT", Culture);

        internal static string DIAGNOSTIC_COMMUNICATIO_PSTN_TEXT => ResourceManager.GetString("DIAGNOSTIC_COMMUNICATIO_PSTN_TEXT", Culture);

        internal static string DIAGNOSTIC_DOOR_OPENER_TEXT => ResourceManager.GetString("DIAGNOSTIC_DOOR_OPENER_TEXT", Culture);

        internal static string DIAGNOSTIC_OUTPUT_EXPANDER_TEXT => ResourceManager.GetString("DIAGNOSTIC_OUTPUT_EXPANDER_TEXT", Culture);

        internal static string DIAGNOSTIC_WIRLESS_REPEATERS_TEXT => ResourceManager.GetString("DIAGNOSTIC_WIRLESS_REPEATERS_TEXT", Culture);

        internal static string DoorOpenerText => ResourceManager.GetString("DoorOpenerText", Culture);

        internal static string FAST_BUS3_FAST_TEXT => ResourceManager.GetString("FAST_BUS3_FAST_TEXT", Culture);

        internal static string FAST_BUS3_NORMAL_TEXT => ResourceManager.GetString("FAST_BUS3_NORMAL_TEXT", Culture);

        internal static string IOEXP_OUTPUT_FOLLOW_PARTITION_STU_DISARM_AFTER_ALARM_TEXT => ResourceManager.GetString("IOEXP_OUTPUT_FOLLOW_PARTITION_STU_DISARM_AFTER_ALARM_TEXT", Culture);

        internal static string IOEXP_OUTPUT_FOLLOW_SYSTEM_GSM_ERROR_TEXT => ResourceManager.GetString("IOEXP_OUTPUT_FOLLOW_SYSTEM_GSM_ERROR_TEXT", Culture);

        internal static string MS_CHANNEL_EXTERNAL_COM_TEXT => ResourceManager.GetString("MS_CHANNEL_EXTERNAL_COM_TEXT", Culture);

        internal static string OUTPUT_FOLLOW_CODE_DOOR_OPENER_TEXT => ResourceManager.GetString("OUTPUT_FOLLOW_CODE_DOOR_OPENER_TEXT", Culture);

        internal static string OUTPUT_FOLLOW_CODE_UTILITY_OUTPUT_TEXT => ResourceManager.GetString("OUTPUT_FOLLOW_CODE_UTILITY_OUTPUT_TEXT", Culture);

        internal static string PstnModuleText => ResourceManager.GetString("PstnModuleText", Culture);

        internal static string REPEATER_TEXT => ResourceManager.GetString("REPEATER_TEXT", Culture);

        internal static string SCHEDULE_TYPE_DOOR_OPENER => ResourceManager.GetString("SCHEDULE_TYPE_DOOR_OPENER", Culture);

        internal static string SIREN_MODE_BELL_TEXT => ResourceManager.GetString("SIREN_MODE_BELL_TEXT", Culture);

        internal static string SIREN_MODE_LOUDSPEAKER_TEXT => ResourceManager.GetString("SIREN_MODE_LOUDSPEAKER_TEXT", Culture);

        internal static string SIREN_MODE_NONE_TEXT => ResourceManager.GetString("SIREN_MODE_NONE_TEXT", Culture);

        internal static string X78_INPUT_2_TERMINATION_FLOOD_TEXT => ResourceManager.GetString("X78_INPUT_2_TERMINATION_FLOOD_TEXT", Culture);

        internal static string ZONE_SOUND_AT_DISARM_DING_DONG_CHIME_TEXT => ResourceManager.GetString("ZONE_SOUND_AT_DISARM_DING_DONG_CHIME_TEXT", Culture);

        internal static string ZONE_SOUND_AT_DISARM_WESTMINSTER_CHIME_TEXT => ResourceManager.GetString("ZONE_SOUND_AT_DISARM_WESTMINSTER_CHIME_TEXT", Culture);

        internal static string ZONE_TYPE_UO_REX_TRIGGER_TEXT => ResourceManager.GetString("ZONE_TYPE_UO_REX_TRIGGER_TEXT", Culture);
    }
}
