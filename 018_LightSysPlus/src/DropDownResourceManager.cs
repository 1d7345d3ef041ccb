/*
 * Supplies fixed lists of value and label pairs for drop-down selectors. Each static method builds
 * a fresh List of DropDownItem, taking its labels from DropDownText constants and its values from
 * the codes stored for the chosen option. No state is shared, so the methods can be called in any
 * order. Because every call allocates a new list, a caller may sort or edit its copy without
 * affecting later calls. Two lists encode four-bit masks as single hex-digit strings; the rest use
 * integer codes whose list order is the display order, which is not always numeric order.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Forms;
using LightSysPlus.Globals;

namespace LightSysPlus
{
    partial class DropDownResourceManager
    {
        /// <summary>
        /// Lists every four-bit partition mask as one uppercase hex digit string, with "0" (no bits
        /// set) meaning none selected. Each label names the set bits, counting bit 0 as partition
        /// 1. For "B", 0xB is 1011 in binary, so bits 0, 1 and 3 are set and the label reads the
        /// partition base text plus " 1 + 2 + 4". The values are strings, so code that reads or
        /// stores the selection must use this hex form, not an integer.
        /// </summary>
        public static List<DropDownItem> GetPartitionsMask()
        {
            return new List<DropDownItem>()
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
        /// Uses the same hex-digit bit encoding as GetPartitionsMask but starts at "1", so its 15
        /// options cannot express an empty mask. For example, "6" is 0110 and is labelled " 2 + 3".
        /// Labels are built from MASK_BASE_TEXT instead of the partition base text.
        /// </summary>
        public static List<DropDownItem> GetMaskText()
        {
            return new List<DropDownItem>()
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
        /// Covers every zone type code from 0 to 35, 36 entries in all, but the list order is the
        /// display order, not numeric order. Code 25 follows 3 and 26 follows 8, so each
        /// open-entry-2 option sits beside its entry-1 partner, and 32 (high temperature) comes
        /// before 31 (low temperature). Taking a selection's list index as its code gives wrong
        /// results from index 4 onward; read the item's value instead.
        /// </summary>
        public static List<DropDownItem> GetZoneTypes()
        {
            return new List<DropDownItem>()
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
        /// Matches GetZoneTypes in every value and position. The only difference is code 11, which
        /// carries the UO REX trigger label instead of the UO trigger label. A change made to
        /// either zone type list has to be repeated in the other if the two are to stay in step.
        /// </summary>
        public static List<DropDownItem> GetZoneTypes2()
        {
            return new List<DropDownItem>()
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
                new DropDownItem(11, DropDownText.ZONE_TYPE_UO_REX_TRIGGER_TEXT),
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
        /// Uses only even codes: 0 is silent and 8 is door chime. Code 6, bell and buzzer, equals 2
        /// (bell) plus 4 (buzzer), so the combined option carries the sum of the two single
        /// options.
        /// </summary>
        public static List<DropDownItem> GetZoneSoundsAtArm()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.ZONE_SOUND_SILENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SOUND_BELL_TEXT),
                new DropDownItem(4, DropDownText.ZONE_SOUND_BUZZER_TEXT),
                new DropDownItem(6, DropDownText.ZONE_SOUND_BELL_AND_BUZZER_TEXT),
                new DropDownItem(8, DropDownText.ZONE_SOUND_DOOR_CHIME_TEXT)
            };
        }

        /// <summary>
        /// Codes run without gaps from 0 (no chime) to 5. Code 1 is the internal buzzer chime, and
        /// 2 to 5 are the four numbered sounds.
        /// </summary>
        public static List<DropDownItem> GetZoneChime()
        {
            return new List<DropDownItem>()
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
        /// Offers only two levels, low as 1 and high as 2; there is no 0 option.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivityPIR()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(1, DropDownText.ZONE_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SENSITIVITY_HIGH_TEXT)
            };
        }

        /// <summary>
        /// Uses four levels, 1 to 4. The same high label maps to 3 here but to 2 in
        /// GetZoneSensitivityPIR, so a stored value has to be interpreted with the list that
        /// produced it.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivityWatchOut()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(1, DropDownText.ZONE_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SENSITIVITY_MEDIUM_TEXT),
                new DropDownItem(3, DropDownText.ZONE_SENSITIVITY_HIGH_TEXT),
                new DropDownItem(4, DropDownText.ZONE_SENSITIVITY_MAXIMUM_TEXT)
            };
        }

        /// <summary>
        /// Two options: 0 for one-way and 1 for two-way.
        /// </summary>
        public static List<DropDownItem> GetBDirectionals()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.B_DIRECTIONAL_1_WAY_TEXT),
                new DropDownItem(1, DropDownText.B_DIRECTIONAL_2_WAY_TEXT)
            };
        }

        /// <summary>
        /// Code 0 leaves the zones uncorrelated; 1 and 2 choose ordered or unordered correlation.
        /// </summary>
        public static List<DropDownItem> GetZoneCrossingCorrelation()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.ZONE_CRROSING_CORRELATION_NOT_CORRLATE_TEXT),
                new DropDownItem(1, DropDownText.ZONE_CRROSING_CORRELATION_ORDERED_CORRLATION_TEXT),
                new DropDownItem(2, DropDownText.ZONE_CRROSING_CORRELATION_UNORDERED_CORRLATION_TEXT)
            };
        }

        /// <summary>
        /// Code 0 is normal detection and 1 is fast; the trailing comma after the last item is
        /// allowed by the collection initializer.
        /// </summary>
        public static List<DropDownItem> GetZoneDetectionMode()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.ZONE_DETECTION_MODE_NORMAL_TEXT),
                new DropDownItem(1, DropDownText.ZONE_DETECTION_MODE_FAST_TEXT),
            };
        }

        /// <summary>
        /// Each authority value is a single power of two: 1, then 4 through 256. Every level
        /// therefore occupies its own bit, and value 2 is not offered. For example, 16 (armer) is
        /// bit 4 and 256 (duress) is bit 8.
        /// </summary>
        public static List<DropDownItem> GetCodesUserAutorityLevel()
        {
            return new List<DropDownItem>()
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
        /// Uses the same bit values and labels as GetCodesUserAutorityLevel except for value 1,
        /// which carries the UO door controller label instead of the UO controller label.
        /// </summary>
        public static List<DropDownItem> GetCodesUserAutorityLevel2()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(1, DropDownText.CODES_USER_UO_DOOR_CONTROLLER_TEXT),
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
        /// Signal levels are coded 1 for low, 2 for average and 3 for high; there is no 0 option.
        /// </summary>
        public static List<DropDownItem> GetGsmNetworkSensitivity()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(1, DropDownText.GSM_NETWORK_SENSATIVITY_LOW_SIGNAL_TEXT),
                new DropDownItem(2, DropDownText.GSM_NETWORK_SENSATIVITY_AVERAGE_SIGNAL_TEXT),
                new DropDownItem(3, DropDownText.GSM_NETWORK_SENSATIVITY_HIGH_SIGNAL_TEXT)
            };
        }

        /// <summary>
        /// Code 0 selects credit retrieval by SMS, 1 by voice call and 2 by service command.
        /// </summary>
        public static List<DropDownItem> GetGsmCreditBy()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.GSM_GET_CREDIT_SMS_TEXT),
                new DropDownItem(1, DropDownText.GSM_GET_CREDIT_VOICE_TEXT),
                new DropDownItem(2, DropDownText.GSM_GET_CREDIT_SERVICE_COMMAND_TEXT)
            };
        }

        /// <summary>
        /// Codes 0 to 4 are all present, but LRT (4) is listed before SIA IP (3), so display order
        /// differs from numeric order here as well.
        /// </summary>
        public static List<DropDownItem> GetMsChannel()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, DropDownText.MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, DropDownText.MS_CHANNEL_SMS_TEXT),
                new DropDownItem(4, DropDownText.MS_CHANNEL_LRT_TEXT),
                new DropDownItem(3, DropDownText.MS_CHANNEL_SIA_IP_TEXT)
            };
        }
    }
}
