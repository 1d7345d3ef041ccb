/*
 * Builds fixed option lists for configuration dropdowns, each pairing a stored value with a
 * display text taken from the DropDownText constants. Every static method creates and returns a
 * new List<DropDownItem> on each call, so a caller can sort, filter or extend its copy without
 * changing what other callers receive. Values are either hex-digit strings (the two mask lists) or
 * integers (all other lists), using the two DropDownItem constructor forms. The methods share no
 * state and need no call order; each is independent.
 */
using LightSys.Globals;
using TeldaNix.Configuration.Forms;
using System.Collections.Generic; 

namespace LightSys
{
    partial class DropDownResourceManager
    {
        /// <summary>
        /// Returns the sixteen hex digits "0" to "F" as a four-bit partition mask, where bit 0
        /// stands for partition 1, bit 1 for 2, bit 2 for 3 and bit 3 for 4; "0" (no bit set) is
        /// the not-selected entry.
        /// </summary>
        public static List<DropDownItem> GetPartitionsMask()
        {
            // Each text is the base text, a space and the numbers of the set bits, so "B" is 8 + 2
            // + 1 = 1011 binary and reads "1 + 2 + 4", and "F" is all four bits; keep the digit
            // and its text in step when editing.
            return new List<DropDownItem>
            {
                new DropDownItem("0", DropDownText.PARTITION_MASK_NOT_SELECTED_TEXT),
                new DropDownItem("1", DropDownText.PARTITION_MASK_BASE_TEXT + " 1"),
                new DropDownItem("2", DropDownText.PARTITION_MASK_BASE_TEXT + " 2"),
                new DropDownItem("3", DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 2"),
                new DropDownItem("4", DropDownText.PARTITION_MASK_BASE_TEXT + " 3"),
                new DropDownItem("5", DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 3"),
                new DropDownItem("6", DropDownText.PARTITION_MASK_BASE_TEXT + " 2 + 3"),
                new DropDownItem("7", DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 2 + 3"),
                new DropDownItem("8", DropDownText.PARTITION_MASK_BASE_TEXT + " 4"),
                new DropDownItem("9", DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 4"),
                new DropDownItem("A", DropDownText.PARTITION_MASK_BASE_TEXT + " 2 + 4"),
                new DropDownItem("B", DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 2 + 4"),
                new DropDownItem("C", DropDownText.PARTITION_MASK_BASE_TEXT + " 3 + 4"),
                new DropDownItem("D", DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 3 + 4"),
                new DropDownItem("E", DropDownText.PARTITION_MASK_BASE_TEXT + " 2 + 3 + 4"),
                new DropDownItem("F", DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 2 + 3 + 4")
            };
        }

        /// <summary>
        /// Same hex-digit mask as GetPartitionsMask, with its own base text, but it starts at "1":
        /// there is no empty-mask entry, so each selection has at least one bit set. The list has
        /// 15 items against 16 there.
        /// </summary>
        public static List<DropDownItem> GetMaskText()
        {
            return new List<DropDownItem>
            {
                new DropDownItem("1", DropDownText.MASK_BASE_TEXT + " 1"),
                new DropDownItem("2", DropDownText.MASK_BASE_TEXT + " 2"),
                new DropDownItem("3", DropDownText.MASK_BASE_TEXT + " 1 + 2"),
                new DropDownItem("4", DropDownText.MASK_BASE_TEXT + " 3"),
                new DropDownItem("5", DropDownText.MASK_BASE_TEXT + " 1 + 3"),
                new DropDownItem("6", DropDownText.MASK_BASE_TEXT + " 2 + 3"),
                new DropDownItem("7", DropDownText.MASK_BASE_TEXT + " 1 + 2 + 3"),
                new DropDownItem("8", DropDownText.MASK_BASE_TEXT + " 4"),
                new DropDownItem("9", DropDownText.MASK_BASE_TEXT + " 1 + 4"),
                new DropDownItem("A", DropDownText.MASK_BASE_TEXT + " 2 + 4"),
                new DropDownItem("B", DropDownText.MASK_BASE_TEXT + " 1 + 2 + 4"),
                new DropDownItem("C", DropDownText.MASK_BASE_TEXT + " 3 + 4"),
                new DropDownItem("D", DropDownText.MASK_BASE_TEXT + " 1 + 3 + 4"),
                new DropDownItem("E", DropDownText.MASK_BASE_TEXT + " 2 + 3 + 4"),
                new DropDownItem("F", DropDownText.MASK_BASE_TEXT + " 1 + 2 + 3 + 4")
            };
        }

        /// <summary>
        /// Offers the zone type codes 0 to 35, each exactly once, with 0 as the not-used entry.
        /// </summary>
        public static List<DropDownItem> GetZoneTypes()
        {
            // The list is not in value order: 25 follows 3, 26 follows 8, and 32 comes before 31.
            // Code that selects an item should match on the value, not on the list position,
            // because positions and values differ from the fourth entry on.
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_TYPE_NOT_USED_TEXT),
                new DropDownItem(1, DropDownText.ZONE_TYPE_EXIT_ENTRY_1_TEXT),
                new DropDownItem(2, DropDownText.ZONE_TYPE_EXIT_ENTRY_2_TEXT),
                new DropDownItem(3, DropDownText.ZONE_TYPE_EXIT_OPEN_ENTRY_1_TEXT),
                new DropDownItem(25, DropDownText.ZONE_TYPE_EXIT_OPEN_ENTRY_2_TEXT),
                new DropDownItem(4, DropDownText.ZONE_TYPE_ENTRY_FOLLOWER_TEXT),
                new DropDownItem(5, DropDownText.ZONE_TYPE_INSTANT_TEXT),
                new DropDownItem(6, DropDownText.ZONE_TYPE_INTERNAL_EXIT_ENTRY_1_TEXT),
                new DropDownItem(7, DropDownText.ZONE_TYPE_INTERNAL_EXIT_ENTRY_2_TEXT),
                new DropDownItem(8, DropDownText.ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_1_TEXT),
                new DropDownItem(26, DropDownText.ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_2_TEXT),
                new DropDownItem(9, DropDownText.ZONE_TYPE_INTERNAL_ENTRY_FOLLOWER_TEXT),
                new DropDownItem(10, DropDownText.ZONE_TYPE_INTERNAL_INSTANT_TEXT),
                new DropDownItem(11, DropDownText.ZONE_TYPE_UO_TRIGGER_TEXT),
                new DropDownItem(12, DropDownText.ZONE_TYPE_DAY_TEXT),
                new DropDownItem(13, DropDownText.ZONE_TYPE_24_HOUR_TEXT),
                new DropDownItem(14, DropDownText.ZONE_TYPE_FIRE_TEXT),
                new DropDownItem(15, DropDownText.ZONE_TYPE_PANIC_TEXT),
                new DropDownItem(16, DropDownText.ZONE_TYPE_SPECIAL_TEXT),
                new DropDownItem(17, DropDownText.ZONE_TYPE_KEY_SWITCH_PULSE_TEXT),
                new DropDownItem(18, DropDownText.ZONE_TYPE_FINAL_EXIT_TEXT),
                new DropDownItem(19, DropDownText.ZONE_TYPE_KEY_SWITCH_LATCH_TEXT),
                new DropDownItem(20, DropDownText.ZONE_TYPE_ENTRY_FOLLOWER_STAY_TEXT),
                new DropDownItem(21, DropDownText.ZONE_TYPE_KEY_SWITCH_PULSE_DELAYED_TEXT),
                new DropDownItem(22, DropDownText.ZONE_TYPE_KEY_SWITCH_LATCH_DELAYED_TEXT),
                new DropDownItem(23, DropDownText.ZONE_TYPE_TAMPER_TEXT),
                new DropDownItem(24, DropDownText.ZONE_TYPE_TECHNICAL_TEXT),
                new DropDownItem(27, DropDownText.ZONE_TYPE_WATER_TEXT),
                new DropDownItem(28, DropDownText.ZONE_TYPE_GAS_TEXT),
                new DropDownItem(29, DropDownText.ZONE_TYPE_CO_TEXT),
                new DropDownItem(30, DropDownText.ZONE_TYPE_EXIT_TERMINATOR_TEXT),
                new DropDownItem(32, DropDownText.ZONE_TYPE_HIGH_TEMPERATURE_TEXT),
                new DropDownItem(31, DropDownText.ZONE_TYPE_LOW_TEMPERATURE_TEXT),
                new DropDownItem(33, DropDownText.ZONE_TYPE_KEY_BOX_TEXT),
                new DropDownItem(34, DropDownText.ZONE_TYPE_KEY_SWITCH_ARM_TEXT),
                new DropDownItem(35, DropDownText.ZONE_TYPE_KEY_SWITCH_DELAYED_ARM_TEXT)
            };
        }

        /// <summary>
        /// Values are even and read as bits: 2 is bell, 4 is buzzer, and 6 = 2 + 4 is both
        /// together; 8 is door chime and 0 is silent. Bit 0 is never set by any entry here.
        /// </summary>
        public static List<DropDownItem> GetZoneSoundsAtArm()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SOUND_SILENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SOUND_BELL_TEXT), 
                new DropDownItem(4, DropDownText.ZONE_SOUND_BUZZER_TEXT), 
                new DropDownItem(6, DropDownText.ZONE_SOUND_BELL_AND_BUZZER_TEXT), 
                new DropDownItem(8, DropDownText.ZONE_SOUND_DOOR_CHIME_TEXT)
            };
        }

        /// <summary>
        /// Consecutive codes 0 to 5, where 0 is no chime and 1 to 5 are the chime texts in the
        /// order listed.
        /// </summary>
        public static List<DropDownItem> GetZoneChime()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_CHIME_NO_CHIME_TEXT),
                new DropDownItem(1, DropDownText.ZONE_CHIME_INTERNAL_BUZZER_CHIME_TEXT),
                new DropDownItem(2, DropDownText.ZONE_CHIME_SOUND_1_TEXT),
                new DropDownItem(3, DropDownText.ZONE_CHIME_SOUND_2_TEXT),
                new DropDownItem(4, DropDownText.ZONE_CHIME_SOUND_3_TEXT),
                new DropDownItem(5, DropDownText.ZONE_CHIME_SOUND_4_TEXT)
            };
        }

        /// <summary>
        /// Only two levels, 1 and 2, with no zero entry; note that HIGH text maps to 2 here.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivityPIR()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.ZONE_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SENSITIVITY_HIGH_TEXT)
            };
        }

        /// <summary>
        /// Four levels 1 to 4 that reuse the LOW and HIGH texts of GetZoneSensitivityPIR, but HIGH
        /// maps to 3 in this list, not 2. A stored 2 therefore shows as HIGH under the PIR list and
        /// as MEDIUM under this one, so pick the list that matches the stored setting.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivityWatchOut()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.ZONE_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SENSITIVITY_MEDIUM_TEXT),
                new DropDownItem(3, DropDownText.ZONE_SENSITIVITY_HIGH_TEXT),
                new DropDownItem(4, DropDownText.ZONE_SENSITIVITY_MAXIMUM_TEXT)
            };
        }

        /// <summary>
        /// Two-choice list, 0 for the one-way text and 1 for the two-way text.
        /// </summary>
        public static List<DropDownItem> GetBDirectionals()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.B_DIRECTIONAL_1_WAY_TEXT), 
                new DropDownItem(1, DropDownText.B_DIRECTIONAL_2_WAY_TEXT)
            };
        }

        /// <summary>
        /// Stored values are the indices 0 to 3, not seconds; 0 is the none entry and the other
        /// three map to the timed texts.
        /// </summary>
        public static List<DropDownItem> GetJammingTime()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.COMBOBOX_JAMM_TIME_NONE_TEXT),
                new DropDownItem(1, DropDownText.COMBOBOX_JAMM_TIME_10_SEC_TEXT),
                new DropDownItem(2, DropDownText.COMBOBOX_JAMM_TIME_20_SEC_TEXT),
                new DropDownItem(3, DropDownText.COMBOBOX_JAMM_TIME_30_SEC_TEXT)
            };
        }

        /// <summary>
        /// Three codes 0 to 2: no correlation, ordered correlation and unordered correlation, in
        /// that value order.
        /// </summary>
        public static List<DropDownItem> GetZoneCrossingCorrelation()
        {
            return new List<DropDownItem>{
                new DropDownItem(0, DropDownText.ZONE_CRROSING_CORRELATION_NOT_CORRLATE_TEXT),
                new DropDownItem(1, DropDownText.ZONE_CRROSING_CORRELATION_ORDERED_CORRLATION_TEXT),
                new DropDownItem(2, DropDownText.ZONE_CRROSING_CORRELATION_UNORDERED_CORRLATION_TEXT)
            };
        }

        /// <summary>
        /// Binary choice, 0 for normal and 1 for fast detection.
        /// </summary>
        public static List<DropDownItem> GetZoneDetectionMode()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_DETECTION_MODE_NORMAL_TEXT),
                new DropDownItem(1, DropDownText.ZONE_DETECTION_MODE_FAST_TEXT)
            };
        }

        /// <summary>
        /// Each value is a single power of two, so every level occupies its own bit: 1, then 4
        /// through 256 doubling each step. Value 2 is not offered, and 256 needs a ninth bit, so
        /// the stored field cannot be a single byte. Each item is one level on its own; the list
        /// holds no combined values.
        /// </summary>
        public static List<DropDownItem> GetCodesUserAutorityLevel()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.CODES_USER_UO_CONTROLLER_TEXT),
                new DropDownItem(4, DropDownText.CODES_USER_MASTER_TEXT),
                new DropDownItem(8, DropDownText.CODES_USER_USER_TEXT),
                new DropDownItem(16, DropDownText.CODES_USER_ARMER_TEXT),
                new DropDownItem(32, DropDownText.CODES_USER_MAID_TEXT),
                new DropDownItem(64, DropDownText.CODES_USER_UNBYPASS_TEXT),
                new DropDownItem(128, DropDownText.CODES_USER_GUARD_TEXT),
                new DropDownItem(256, DropDownText.CODES_USER_DURESS_TEXT)
            };
        }

        /// <summary>
        /// Three levels 1 to 3 with no zero entry, ordered from low to high signal text.
        /// </summary>
        public static List<DropDownItem> GetGsmNetworkSensitivity()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.GSM_NETWORK_SENSATIVITY_LOW_SIGNAL_TEXT), 
                new DropDownItem(2, DropDownText.GSM_NETWORK_SENSATIVITY_AVERAGE_SIGNAL_TEXT), 
                new DropDownItem(3, DropDownText.GSM_NETWORK_SENSATIVITY_HIGH_SIGNAL_TEXT)
            };
        }

        /// <summary>
        /// Codes 0 to 2 selecting SMS, voice or service command text.
        /// </summary>
        public static List<DropDownItem> GetGsmCreditBy()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.GSM_GET_CREDIT_SMS_TEXT), 
                new DropDownItem(1, DropDownText.GSM_GET_CREDIT_VOICE_TEXT), 
                new DropDownItem(2, DropDownText.GSM_GET_CREDIT_SERVICE_COMMAND_TEXT)
            };
        }

        /// <summary>
        /// Base channel list with values 0, 1, 2 and 4; value 3 is not in this list.
        /// </summary>
        public static List<DropDownItem> GetMsChannel()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, DropDownText.MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, DropDownText.MS_CHANNEL_SMS_TEXT),
                new DropDownItem(4, DropDownText.MS_CHANNEL_LRT_TEXT)
            };
        }

        /// <summary>
        /// Same four entries as GetMsChannel with identical values, plus value 3 for the SIA IP
        /// text appended after 4, so the list is not in value order.
        /// </summary>
        public static List<DropDownItem> GetMsChannel2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, DropDownText.MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, DropDownText.MS_CHANNEL_SMS_TEXT),
                new DropDownItem(4, DropDownText.MS_CHANNEL_LRT_TEXT),
                new DropDownItem(3, DropDownText.MS_CHANNEL_SIA_IP_TEXT)
                
            };
        }

        /// <summary>
        /// Extends GetMsChannel2 with value 5 for the external text at the end. Across the three
        /// channel lists a given value always maps to the same text, so a stored value reads the
        /// same whichever of them a form shows.
        /// </summary>
        public static List<DropDownItem> GetMsChannel3()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, DropDownText.MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, DropDownText.MS_CHANNEL_SMS_TEXT),
                new DropDownItem(4, DropDownText.MS_CHANNEL_LRT_TEXT),
                new DropDownItem(3, DropDownText.MS_CHANNEL_SIA_IP_TEXT),
                new DropDownItem(5, DropDownText.MS_CHANNEL_EXTERNAL_COM_TEXT)

            };
        }

        /// <summary>
        /// Codes 0 to 3 covering the two fallback orders and the two single-path options, in that
        /// order.
        /// </summary>
        public static List<DropDownItem> GetMsBackupVoice()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.MS_BACKUP_VOICE_MODEN_GSM_TEXT),
                new DropDownItem(1, DropDownText.MS_BACKUP_VOICE_GSM_MODEM_TEXT),
                new DropDownItem(2, DropDownText.MS_BACKUP_VOICE_MODEM_ONLY_TEXT),
                new DropDownItem(3, DropDownText.MS_BACKUP_VOICE_GSM_ONLY_TEXT)
            };
        }

        /// <summary>
        /// Same 0 to 3 layout as GetMsBackupVoice: two fallback orders first, then the two
        /// single-path choices.
        /// </summary>
        public static List<DropDownItem> GetMsBackupIP()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.MS_BACKUP_IP_IP_GPRS_TEXT),
                new DropDownItem(1, DropDownText.MS_BACKUP_IP_GPRS_IP_TEXT),
                new DropDownItem(2, DropDownText.MS_BACKUP_IP_ONLY_TEXT),
                new DropDownItem(3, DropDownText.MS_BACKUP_IP_GPRS_ONLY_TEXT)
            };
        }

        /// <summary>
        /// Codes 0 to 8 in value order; 0 is the no-call entry, 1 to 4 call one or all targets, and
        /// 5 to 8 combine a call target with a backup.
        /// </summary>
        public static List<DropDownItem> GetMsReportSplit()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.MS_REPORT_SPLIT_NOT_CALL_TEXT),
                new DropDownItem(1, DropDownText.MS_REPORT_SPLIT_CALL_MS1_TEXT),
                new DropDownItem(2, DropDownText.MS_REPORT_SPLIT_CALL_MS2_TEXT),
                new DropDownItem(3, DropDownText.MS_REPORT_SPLIT_CALL_MS3_TEXT),
                new DropDownItem(4, DropDownText.MS_REPORT_SPLIT_CALL_ALL_TEXT),
                new DropDownItem(5, DropDownText.MS_REPORT_SPLIT_CALL_MS1_AND_2_BACKUP_TEXT),
                new DropDownItem(6, DropDownText.MS_REPORT_SPLIT_1ST_BK_2ND_3RD_TEXT),
                new DropDownItem(7, DropDownText.MS_REPORT_SPLIT_1_BK_3_CALL_2_TEXT),
                new DropDownItem(8, DropDownText.MS_REPORT_SPLIT_2_BK_3_CALL_1_TEXT)
            };
        }

        /// <summary>
        /// Two formats, 0 for CID and 1 for SIA.
        /// </summary>
        public static List<DropDownItem> GetMsFormat()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.MS_FORMAT_CID_TEXT),
                new DropDownItem(1, DropDownText.MS_FORMAT_SIA_TEXT)
            };
        }

        /// <summary>
        /// Value 0 is listed last, after 1 and 2, so the first item shown is not the zero value;
        /// select by value, not by index.
        /// </summary>
        public static List<DropDownItem> GetMsAlarmRestore()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.MS_ALARM_RESET_BELL_TIMEOUT_TEXT),
                new DropDownItem(2, DropDownText.MS_ALARM_RESET_FOLLOW_ZONE_TEXT),
                new DropDownItem(0, DropDownText.MS_ALARM_RESET_DISARM_TEST)
            };
        }

        /// <summary>
        /// Offers 0, 1, 3, 4 and 5; value 2 is not in this list.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton1()
        { 
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_1_NOT_USED_TEXT),
                new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_1_ARM_TEXT),                
                new DropDownItem(3, DropDownText.KEY_FOB_1WAY_BUTTON_1_STAY_TEXT),
                new DropDownItem(4, DropDownText.KEY_FOB_1WAY_BUTTON_1_GROUP_TEXT),
                new DropDownItem(5, DropDownText.KEY_FOB_1WAY_BUTTON_1_OUTPUT_TEXT)
            };
        }

        /// <summary>
        /// Offers only 0, 2 and 5. It uses 0 and 5 for not-used and output as GetKeyFobButton1
        /// does, and 2, which that list leaves out, for the disarm text.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_2_NOT_USED_TEXT),
                new DropDownItem(2, DropDownText.KEY_FOB_1WAY_BUTTON_2_DISARM_TEXT),                
                new DropDownItem(5, DropDownText.KEY_FOB_1WAY_BUTTON_2_OUTPUT_TEXT)
            };
        }
    }
}
