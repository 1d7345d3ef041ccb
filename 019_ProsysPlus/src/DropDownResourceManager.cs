/*
 * Builds drop-down option lists, each as a static method returning a new List<DropDownItem> that
 * pairs a stored value with a label constant from ProsysPlus.Globals.DropDownText through the
 * static using. The methods share no state and need no call order. Every call allocates a fresh
 * list, so a caller can sort or edit its copy without changing what later calls return. The two
 * mask lists use single hexadecimal-digit string values whose bits pick the numbers named in the
 * label. The other lists use integer values that are sometimes out of numeric order, so matching
 * an item should go by its value rather than its position.
 */
using TeldaNix.Configuration.Forms;
using System.Collections.Generic;
using static ProsysPlus.Globals.DropDownText;

namespace ProsysPlus
{
    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Each value is one hex digit whose four bits select partitions 1 to 4, with bit 0 for
        /// partition 1 up to bit 3 for partition 4, and the label names the set bits. For example
        /// "B" is 11 = 8 + 2 + 1, so its label ends in "1 + 2 + 4". "0" has no bits set and gets
        /// the not-selected label instead. All sixteen digits appear in ascending order, so a
        /// digit's numeric value equals its index.
        /// </summary>
        public static List<DropDownItem> GetPartitionsMask()
        {
            return new List<DropDownItem>
            {
                new DropDownItem("0", PARTITION_MASK_NOT_SELECTED_TEXT),
                new DropDownItem("1", $"{PARTITION_MASK_BASE_TEXT} 1"),
                new DropDownItem("2", $"{PARTITION_MASK_BASE_TEXT} 2"),
                new DropDownItem("3", $"{PARTITION_MASK_BASE_TEXT} 1 + 2"),
                new DropDownItem("4", $"{PARTITION_MASK_BASE_TEXT} 3"),
                new DropDownItem("5", $"{PARTITION_MASK_BASE_TEXT} 1 + 3"),
                new DropDownItem("6", $"{PARTITION_MASK_BASE_TEXT} 2 + 3"),
                new DropDownItem("7", $"{PARTITION_MASK_BASE_TEXT} 1 + 2 + 3"),
                new DropDownItem("8", $"{PARTITION_MASK_BASE_TEXT} 4"),
                new DropDownItem("9", $"{PARTITION_MASK_BASE_TEXT} 1 + 4"),
                new DropDownItem("A", $"{PARTITION_MASK_BASE_TEXT} 2 + 4"),
                new DropDownItem("B", $"{PARTITION_MASK_BASE_TEXT} 1 + 2 + 4"),
                new DropDownItem("C", $"{PARTITION_MASK_BASE_TEXT} 3 + 4"),
                new DropDownItem("D", $"{PARTITION_MASK_BASE_TEXT} 1 + 3 + 4"),
                new DropDownItem("E", $"{PARTITION_MASK_BASE_TEXT} 2 + 3 + 4"),
                new DropDownItem("F", $"{PARTITION_MASK_BASE_TEXT} 1 + 2 + 3 + 4"),
            };
        }

        /// <summary>
        /// Uses the same bit scheme as GetPartitionsMask but with MASK_BASE_TEXT and no "0" entry.
        /// That leaves fifteen items, and every offered value has at least one bit set; for example
        /// "6" = 4 + 2 gives "2 + 3". Since "1" sits at index 0, an item's index is its digit value
        /// minus one.
        /// </summary>
        public static List<DropDownItem> GetMaskText()
        {
            return new List<DropDownItem>
            {
                new DropDownItem("1", $"{MASK_BASE_TEXT} 1"),
                new DropDownItem("2", $"{MASK_BASE_TEXT} 2"),
                new DropDownItem("3", $"{MASK_BASE_TEXT} 1 + 2"),
                new DropDownItem("4", $"{MASK_BASE_TEXT} 3"),
                new DropDownItem("5", $"{MASK_BASE_TEXT} 1 + 3"),
                new DropDownItem("6", $"{MASK_BASE_TEXT} 2 + 3"),
                new DropDownItem("7", $"{MASK_BASE_TEXT} 1 + 2 + 3"),
                new DropDownItem("8", $"{MASK_BASE_TEXT} 4"),
                new DropDownItem("9", $"{MASK_BASE_TEXT} 1 + 4"),
                new DropDownItem("A", $"{MASK_BASE_TEXT} 2 + 4"),
                new DropDownItem("B", $"{MASK_BASE_TEXT} 1 + 2 + 4"),
                new DropDownItem("C", $"{MASK_BASE_TEXT} 3 + 4"),
                new DropDownItem("D", $"{MASK_BASE_TEXT} 1 + 3 + 4"),
                new DropDownItem("E", $"{MASK_BASE_TEXT} 2 + 3 + 4"),
                new DropDownItem("F", $"{MASK_BASE_TEXT} 1 + 2 + 3 + 4")
            };
        }

        /// <summary>
        /// Values cover 0 to 35 once each, but the list does not keep numeric order. 25 and 26 sit
        /// after 3 and 8, and 32 comes before 31. The fifth entry holds 25 and the sixth holds 4,
        /// so an index cannot be used in place of a value.
        /// </summary>
        public static List<DropDownItem> GetZoneTypes()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, ZONE_TYPE_NOT_USED_TEXT),
                new DropDownItem(1, ZONE_TYPE_EXIT_ENTRY_1_TEXT),
                new DropDownItem(2, ZONE_TYPE_EXIT_ENTRY_2_TEXT),
                new DropDownItem(3, ZONE_TYPE_EXIT_OPEN_ENTRY_1_TEXT),
                new DropDownItem(25, ZONE_TYPE_EXIT_OPEN_ENTRY_2_TEXT),
                new DropDownItem(4, ZONE_TYPE_ENTRY_FOLLOWER_TEXT),
                new DropDownItem(5, ZONE_TYPE_INSTANT_TEXT),
                new DropDownItem(6, ZONE_TYPE_INTERNAL_EXIT_ENTRY_1_TEXT),
                new DropDownItem(7, ZONE_TYPE_INTERNAL_EXIT_ENTRY_2_TEXT),
                new DropDownItem(8, ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_1_TEXT),
                new DropDownItem(26, ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_2_TEXT),
                new DropDownItem(9, ZONE_TYPE_INTERNAL_ENTRY_FOLLOWER_TEXT),
                new DropDownItem(10, ZONE_TYPE_INTERNAL_INSTANT_TEXT),
                new DropDownItem(11, ZONE_TYPE_UO_TRIGGER_TEXT),
                new DropDownItem(12, ZONE_TYPE_DAY_TEXT),
                new DropDownItem(13, ZONE_TYPE_24_HOUR_TEXT),
                new DropDownItem(14, ZONE_TYPE_FIRE_TEXT),
                new DropDownItem(15, ZONE_TYPE_PANIC_TEXT),
                new DropDownItem(16, ZONE_TYPE_SPECIAL_TEXT),
                new DropDownItem(17, ZONE_TYPE_KEY_SWITCH_PULSE_TEXT),
                new DropDownItem(18, ZONE_TYPE_FINAL_EXIT_TEXT),
                new DropDownItem(19, ZONE_TYPE_KEY_SWITCH_LATCH_TEXT),
                new DropDownItem(20, ZONE_TYPE_ENTRY_FOLLOWER_STAY_TEXT),
                new DropDownItem(21, ZONE_TYPE_KEY_SWITCH_PULSE_DELAYED_TEXT),
                new DropDownItem(22, ZONE_TYPE_KEY_SWITCH_LATCH_DELAYED_TEXT),
                new DropDownItem(23, ZONE_TYPE_TAMPER_TEXT),
                new DropDownItem(24, ZONE_TYPE_TECHNICAL_TEXT),
                new DropDownItem(27, ZONE_TYPE_WATER_TEXT),
                new DropDownItem(28, ZONE_TYPE_GAS_TEXT),
                new DropDownItem(29, ZONE_TYPE_CO_TEXT),
                new DropDownItem(30, ZONE_TYPE_EXIT_TERMINATOR_TEXT),
                new DropDownItem(32, ZONE_TYPE_HIGH_TEMPERATURE_TEXT),
                new DropDownItem(31, ZONE_TYPE_LOW_TEMPERATURE_TEXT),
                new DropDownItem(33, ZONE_TYPE_KEY_BOX_TEXT),
                new DropDownItem(34, ZONE_TYPE_KEY_SWITCH_ARM_TEXT),
                new DropDownItem(35, ZONE_TYPE_KEY_SWITCH_DELAYED_ARM_TEXT),
            };
        }

        /// <summary>
        /// All values are even, and the combined option is the sum of two others: bell 2 plus
        /// buzzer 4 gives 6 for bell and buzzer. Odd values have no item, so a stored 1 or 3
        /// matches nothing here.
        /// </summary>
        public static List<DropDownItem> GetZoneSoundsAtArm()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, ZONE_SOUND_SILENT_TEXT),
                new DropDownItem(2, ZONE_SOUND_BELL_TEXT),
                new DropDownItem(4, ZONE_SOUND_BUZZER_TEXT),
                new DropDownItem(6, ZONE_SOUND_BELL_AND_BUZZER_TEXT),
                new DropDownItem(8, ZONE_SOUND_DOOR_CHIME_TEXT),
            };
        }

        /// <summary>
        /// Values run 0 to 5 in list order, so here position and value coincide.
        /// </summary>
        public static List<DropDownItem> GetZoneChime()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, ZONE_CHIME_NO_CHIME_TEXT),
                new DropDownItem(1, ZONE_CHIME_INTERNAL_BUZZER_CHIME_TEXT),
                new DropDownItem(2, ZONE_CHIME_SOUND_1_TEXT),
                new DropDownItem(3, ZONE_CHIME_SOUND_2_TEXT),
                new DropDownItem(4, ZONE_CHIME_SOUND_3_TEXT),
                new DropDownItem(5, ZONE_CHIME_SOUND_4_TEXT)
            };
        }

        /// <summary>
        /// Low is 1 in both sensitivity lists, but high is 2 here and 3 in
        /// GetZoneSensitivityWatchOut. A stored 2 therefore reads as high only through this list.
        /// No item has value 0.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivityPIR()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, ZONE_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, ZONE_SENSITIVITY_HIGH_TEXT)
            };
        }

        /// <summary>
        /// Offers four levels, 1 to 4 in order. Here a stored 2 means the medium label, not the
        /// high label it maps to in GetZoneSensitivityPIR.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivityWatchOut()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, ZONE_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, ZONE_SENSITIVITY_MEDIUM_TEXT),
                new DropDownItem(3, ZONE_SENSITIVITY_HIGH_TEXT),
                new DropDownItem(4, ZONE_SENSITIVITY_MAXIMUM_TEXT)
            };
        }

        public static List<DropDownItem> GetBDirectionals()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, B_DIRECTIONAL_1_WAY_TEXT),
                new DropDownItem(1, B_DIRECTIONAL_2_WAY_TEXT)
            };
        }

        /// <summary>
        /// The stored value is 0 to 3 paired with a label. So 2 selects
        /// COMBOBOX_JAMM_TIME_20_SEC_TEXT rather than holding a count of seconds.
        /// </summary>
        public static List<DropDownItem> GetJammingTime()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, COMBOBOX_JAMM_TIME_NONE_TEXT),
                new DropDownItem(1, COMBOBOX_JAMM_TIME_10_SEC_TEXT),
                new DropDownItem(2, COMBOBOX_JAMM_TIME_20_SEC_TEXT),
                new DropDownItem(3, COMBOBOX_JAMM_TIME_30_SEC_TEXT)
            };
        }

        /// <summary>
        /// Values 0 to 2 in order, with 0 paired with the not-correlate label.
        /// </summary>
        public static List<DropDownItem> GetZoneCrossingCorrelation()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, ZONE_CRROSING_CORRELATION_NOT_CORRLATE_TEXT),
                new DropDownItem(1, ZONE_CRROSING_CORRELATION_ORDERED_CORRLATION_TEXT),
                new DropDownItem(2, ZONE_CRROSING_CORRELATION_UNORDERED_CORRLATION_TEXT)
            };
        }

        public static List<DropDownItem> GetZoneDetectionMode()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, ZONE_DETECTION_MODE_NORMAL_TEXT),
                new DropDownItem(1, ZONE_DETECTION_MODE_FAST_TEXT)
            };
        }

        /// <summary>
        /// Every value is a distinct power of two from 1 to 256, skipping 2, so each option is a
        /// single bit. For example, 4 pairs with the master label and 256 with the duress label. No
        /// item combines bits, so a value with several bits set, such as 12 = 4 + 8, matches no
        /// single entry. 256 also needs more than eight bits to hold.
        /// </summary>
        public static List<DropDownItem> GetCodesUserAutorityLevel()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, CODES_USER_UO_CONTROLLER_TEXT),
                new DropDownItem(4, CODES_USER_MASTER_TEXT),
                new DropDownItem(8, CODES_USER_USER_TEXT),
                new DropDownItem(16, CODES_USER_ARMER_TEXT),
                new DropDownItem(32, CODES_USER_MAID_TEXT),
                new DropDownItem(64, CODES_USER_UNBYPASS_TEXT),
                new DropDownItem(128, CODES_USER_GUARD_TEXT),
                new DropDownItem(256, CODES_USER_DURESS_TEXT)
            };
        }

        /// <summary>
        /// Values 1 to 3 with no 0 entry, so a stored 0 matches no item.
        /// </summary>
        public static List<DropDownItem> GetGsmNetworkSensitivity()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, GSM_NETWORK_SENSATIVITY_LOW_SIGNAL_TEXT),
                new DropDownItem(2, GSM_NETWORK_SENSATIVITY_AVERAGE_SIGNAL_TEXT),
                new DropDownItem(3, GSM_NETWORK_SENSATIVITY_HIGH_SIGNAL_TEXT)
            };
        }

        /// <summary>
        /// Values 0 to 2 in order.
        /// </summary>
        public static List<DropDownItem> GetGsmCreditBy()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, GSM_GET_CREDIT_SMS_TEXT),
                new DropDownItem(1, GSM_GET_CREDIT_VOICE_TEXT),
                new DropDownItem(2, GSM_GET_CREDIT_SERVICE_COMMAND_TEXT)
            };
        }

        /// <summary>
        /// List order differs from value order: the LRT option has value 4 yet comes before SIA IP
        /// at 3. The five items still cover every value from 0 to 4.
        /// </summary>
        public static List<DropDownItem> GetMsChannel()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, MS_CHANNEL_SMS_TEXT),
                new DropDownItem(4, MS_CHANNEL_LRT_TEXT),
                new DropDownItem(3, MS_CHANNEL_SIA_IP_TEXT)
            };
        }

        /// <summary>
        /// Values 0 to 3 in order, the same range GetMsBackupIP uses with its own labels.
        /// </summary>
        public static List<DropDownItem> GetMsBackupVoice()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, MS_BACKUP_VOICE_MODEN_GSM_TEXT),
                new DropDownItem(1, MS_BACKUP_VOICE_GSM_MODEM_TEXT),
                new DropDownItem(2, MS_BACKUP_VOICE_MODEM_ONLY_TEXT),
                new DropDownItem(3, MS_BACKUP_VOICE_GSM_ONLY_TEXT)
            };
        }
        
        /// <summary>
        /// Values 0 to 3 in order. The same number selects a different label here than in
        /// GetMsBackupVoice, so the two lists are not interchangeable.
        /// </summary>
        public static List<DropDownItem> GetMsBackupIP()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, MS_BACKUP_IP_IP_GPRS_TEXT),
                new DropDownItem(1, MS_BACKUP_IP_GPRS_IP_TEXT),
                new DropDownItem(2, MS_BACKUP_IP_ONLY_TEXT),
                new DropDownItem(3, MS_BACKUP_IP_GPRS_ONLY_TEXT)
            };
        }

        /// <summary>
        /// Nine options with values 0 to 8 in order, so index and value match.
        /// </summary>
        public static List<DropDownItem> GetMsReportSplit()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, MS_REPORT_SPLIT_NOT_CALL_TEXT),
                new DropDownItem(1, MS_REPORT_SPLIT_CALL_MS1_TEXT),
                new DropDownItem(2, MS_REPORT_SPLIT_CALL_MS2_TEXT),
                new DropDownItem(3, MS_REPORT_SPLIT_CALL_MS3_TEXT),
                new DropDownItem(4, MS_REPORT_SPLIT_CALL_ALL_TEXT),
                new DropDownItem(5, MS_REPORT_SPLIT_CALL_MS1_AND_2_BACKUP_TEXT),
                new DropDownItem(6, MS_REPORT_SPLIT_1ST_BK_2ND_3RD_TEXT),
                new DropDownItem(7, MS_REPORT_SPLIT_1_BK_3_CALL_2_TEXT),
                new DropDownItem(8, MS_REPORT_SPLIT_2_BK_3_CALL_1_TEXT)
            };
        }

        /// <summary>
        /// Two values, 0 and 1, paired with the CID and SIA labels respectively.
        /// </summary>
        public static List<DropDownItem> GetMsFormat()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, MS_FORMAT_CID_TEXT),
                new DropDownItem(1, MS_FORMAT_SIA_TEXT)
            };
        }

        /// <summary>
        /// The disarm option has value 0 but is listed last, after 1 and 2. The first item is
        /// therefore not the zero value, and a default taken by position picks 1.
        /// </summary>
        public static List<DropDownItem> GetMsAlarmRestore()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, MS_ALARM_RESET_BELL_TIMEOUT_TEXT),
                new DropDownItem(2, MS_ALARM_RESET_FOLLOW_ZONE_TEXT),
                new DropDownItem(0, MS_ALARM_RESET_DISARM_TEST)
            };
        }

        /// <summary>
        /// Button 1 offers 0, 1, 3, 4 and 5 and skips 2, the value GetKeyFobButton2 pairs with its
        /// disarm label. Both key fob lists pair 0 with not used and 5 with output.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton1()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, KEY_FOB_1WAY_BUTTON_1_NOT_USED_TEXT),
                new DropDownItem(1, KEY_FOB_1WAY_BUTTON_1_ARM_TEXT),
                new DropDownItem(3, KEY_FOB_1WAY_BUTTON_1_STAY_TEXT),
                new DropDownItem(4, KEY_FOB_1WAY_BUTTON_1_GROUP_TEXT),
                new DropDownItem(5, KEY_FOB_1WAY_BUTTON_1_OUTPUT_TEXT)
            };
        }

        /// <summary>
        /// Offers only three values, 0, 2 and 5. A stored 1, 3 or 4, all valid in GetKeyFobButton1
        /// except 2, has no item here.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, KEY_FOB_1WAY_BUTTON_2_NOT_USED_TEXT),
                new DropDownItem(2, KEY_FOB_1WAY_BUTTON_2_DISARM_TEXT),
                new DropDownItem(5, KEY_FOB_1WAY_BUTTON_2_OUTPUT_TEXT)
            };
        }
    }
}
