/*
 * Static factories that each build a fresh list of DropDownItem choices for I/O expander, IP
 * keep-alive, audio selector and schedule settings, pairing a numeric value with a DropDownText
 * entry. No method reads or changes shared state, and none depends on another, so they can be
 * called in any order and as often as needed. Lists are often not in value order and skip numbers,
 * so callers should match entries by value rather than by position.
 */
using TeldaNix.Configuration.Forms;
using System.Collections.Generic;
using LightSysPlus.Globals;

namespace LightSysPlus
{
    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Loop response choices: three named speeds, then hour-based ones. Values run 0, 1, 2,
        /// then jump to 4 through 11, so no entry carries 3. An entry's index and value differ from
        /// the fourth entry on: index 3 holds value 4, and index 10 holds value 11.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorLoopResponse()
        {
            // A new list is built on every call, so a caller that adds, removes or reorders
            // entries changes only its own copy.
            return new List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_NORMAL_TEXT),
                        new DropDownItem(1, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_SLOW_TEXT),
                        new DropDownItem(2, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_FAST_TEXT),
                        new DropDownItem(4, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_1D2_HOUR_TEXT),
                        new DropDownItem(5, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_1_HOUR_TEXT),
                        new DropDownItem(6, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_1E5_HOUR_TEXT),
                        new DropDownItem(7, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_2_HOUR_TEXT),
                        new DropDownItem(8, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_2E5_HOUR_TEXT),
                        new DropDownItem(9, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_3_HOUR_TEXT),
                        new DropDownItem(10, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_3E5_HOUR_TEXT),
                        new DropDownItem(11, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_4_HOUR_TEXT)
                    };
        }
        /// <summary>
        /// Detector report choices hold just two entries, numbered from 1, not 0. No entry carries
        /// 0, so a lookup by 0 in this list finds nothing.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorReport()
        {
            return new List<DropDownItem>
                    {
                        new DropDownItem(1, DropDownText.IOEXP_DETECTORS_REPORT_NORMAL_TEXT),
                        new DropDownItem(2, DropDownText.IOEXP_DETECTORS_REPORT_FAST_TEXT)
                    };
        }
        /// <summary>
        /// Output type choices, valued 0 to 4 with no gaps, so index and value match here. The
        /// None, System, Partition, Zone and Code entries line up by name with the follow lists
        /// below for system, partition, detector and code.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderOutputType()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(0, DropDownText.IOEXP_OUTPUT_TYPE_NONE_TEXT),
                           new DropDownItem(1, DropDownText.IOEXP_OUTPUT_TYPE_SYSTEM_TEXT),
                           new DropDownItem(2, DropDownText.IOEXP_OUTPUT_TYPE_PARTITION_TEXT),
                           new DropDownItem(3, DropDownText.IOEXP_OUTPUT_TYPE_ZONE_TEXT),
                           new DropDownItem(4, DropDownText.IOEXP_OUTPUT_TYPE_CODE_TEXT)
                       };
        }
        /// <summary>
        /// Detector follow choices: 0, 1 and 2 run in sequence, but the disarm entry is 23, not 3.
        /// That 23 is the same value the partition follow lists use for their disarm entry, so the
        /// two lists agree on that number.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowDetector()
        {
            // With four entries, the disarm entry sits at index 3 but carries value 23. Code that
            // takes a selected index as the stored value would record 3 here.
            return new List<DropDownItem>
                       {
                           new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ZONE_TEXT),
                           new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ALARM_TEXT),
                            new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ARM_TEXT),
                            new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_DISARM_TEXT)
                       };
        }
        /// <summary>
        /// Partition follow choices: 32 entries carrying the values 0 to 31, each once. They are
        /// listed in display grouping, not numeric order. Trouble (7) comes after day trouble (13),
        /// disarm (23) comes before bell (22), and duress (9) sits near the end.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition()
        {
            // Adding a choice means picking a value not already in this list. The partition set
            // uses every number from 0 to 31, so a new entry needs a value above 31.
            return new List<DropDownItem>
                   {
                       new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT),
                       new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT),
                       new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT),
                       new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BURGLARY_TEXT),
                       new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT),
                       new DropDownItem(5, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT),
                       new DropDownItem(6, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_MEDIC_TEXT),
                       new DropDownItem(8, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BUZZER_TEXT),
                       new DropDownItem(10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT),
                       new DropDownItem(11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT),
                       new DropDownItem(12, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TROUBLE_TEXT),
                       new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DAY_TROUBLE_TEXT),
                       new DropDownItem(7, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TROUBLE_TEXT),
                       new DropDownItem(14, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT),
                       new DropDownItem(15, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TAMPER_TEXT),
                       new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),
                       new DropDownItem(22, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),
                       new DropDownItem(28, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),
                       new DropDownItem(16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT),
                       new DropDownItem(17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),
                       new DropDownItem(18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),
                       new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TRIGGER_TEXT),
                       new DropDownItem(21, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STROB_TRIGGER_TEXT),
                       new DropDownItem(24, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FAIL_TO_ARM_TEXT),
                       new DropDownItem(19, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT),
                       new DropDownItem(9, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DURESS_TEXT),
                       new DropDownItem(29, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_HOLD_UP_CONFIRM_ALARM_TEXT),
                       new DropDownItem(25, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_ALARM_TEXT),
                       new DropDownItem(26, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_PANIC_TEXT),
                       new DropDownItem(27, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_FIRE_TEXT),
                       new DropDownItem(30, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_CONFIRM_ALARM_TEXT),
                       new DropDownItem(31, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_EXCLUDE_TEXT)
                   };
        }
        /// <summary>
        /// The same entries and values as GetIoExpanderFollowPartition, plus one more carrying
        /// value 32 for the disarm-after-alarm text. That gives 33 entries.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition2()
        {
            // The extra entry, value 32, is placed before the zone exclude entry (31) rather than
            // at the end. Every other entry keeps the value it has in the first partition list, so
            // one stored number means the same choice in both lists.
            return new List<DropDownItem>
                   {
                       new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT),
                       new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT),
                       new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT),
                       new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BURGLARY_TEXT),
                       new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT),
                       new DropDownItem(5, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT),
                       new DropDownItem(6, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_MEDIC_TEXT),
                       new DropDownItem(8, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BUZZER_TEXT),
                       new DropDownItem(10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT),
                       new DropDownItem(11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT),
                       new DropDownItem(12, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TROUBLE_TEXT),
                       new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DAY_TROUBLE_TEXT),
                       new DropDownItem(7, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TROUBLE_TEXT),
                       new DropDownItem(14, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT),
                       new DropDownItem(15, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TAMPER_TEXT),
                       new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),
                       new DropDownItem(22, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),
                       new DropDownItem(28, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),
                       new DropDownItem(16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT),
                       new DropDownItem(17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),
                       new DropDownItem(18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),
                       new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TRIGGER_TEXT),
                       new DropDownItem(21, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STROB_TRIGGER_TEXT),
                       new DropDownItem(24, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FAIL_TO_ARM_TEXT),
                       new DropDownItem(19, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT),
                       new DropDownItem(9, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DURESS_TEXT),
                       new DropDownItem(29, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_HOLD_UP_CONFIRM_ALARM_TEXT),
                       new DropDownItem(25, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_ALARM_TEXT),
                       new DropDownItem(26, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_PANIC_TEXT),
                       new DropDownItem(27, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_FIRE_TEXT),
                       new DropDownItem(30, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_CONFIRM_ALARM_TEXT),
                       new DropDownItem(32, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_DISARM_AFTER_ALARM_TEXT),
                       new DropDownItem(31, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_EXCLUDE_TEXT)

                   };
        }
        /// <summary>
        /// System follow choices, 20 entries in a grouped rather than numeric order: 7 follows 2,
        /// and 30, 29, 27 and 26 come before 11. The values 6, 8, 9, 10, 16, 21 to 25, and 28
        /// appear nowhere. A lookup by one of those missing numbers finds no entry.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowSystem()
        {
            // Entry order is the order written here. The List keeps insertion order, so moving a
            // line changes the position of that choice but not its value.
            return new List<DropDownItem>
                       {
                           new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_TEXT),
                            new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_NO_PHONE_LINE_TEXT),
                            new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MS_COMM_TROUBLE_TEXT),
                            new DropDownItem(7, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_TROUBLE_TEXT),
                            new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MAN_LOW_BAT_TEXT),
                            new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_AC_LOSS_TEXT),
                            new DropDownItem(5, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SENSORS_TEST_TEXT),
                            new DropDownItem(30, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BATTERY_TEST_TEXT),
                            new DropDownItem(29, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_BURGLARY_TEXT),
                            new DropDownItem(27, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SCHEDULER_TEXT),
                            new DropDownItem(26, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SWITCHES_AUX_TEXT),
                            new DropDownItem(11, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_GSM_ERROR_TEXT),
                            new DropDownItem(14, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_TEST_TEXT),
                            new DropDownItem(12, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_INSTALLATION_TEXT),
                            new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_WALK_TEST_TEXT),
                            new DropDownItem(15, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Burglary_TEXT),
                            new DropDownItem(17, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Panic_TEXT),
                            new DropDownItem(18, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Fire_TEXT),
                            new DropDownItem(19, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Special_TEXT),
                            new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_24Hour_TEXT)
                       };
        }
        /// <summary>
        /// Code follow choices, with values 0 and 1. Unlike the other I/O expander lists, their
        /// text keys carry no IOEXP prefix.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowCode()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(0, DropDownText.OUTPUT_FOLLOW_CODE_UTILITY_OUTPUT_TEXT),
                           new DropDownItem(1, DropDownText.OUTPUT_FOLLOW_CODE_DOOR_OPENER_TEXT)
                       };
        }
        /// <summary>
        /// Output pattern choices, valued 0 to 3. The entries alternate pulse and latch, and the
        /// first pair is listed as NC, the second as NO. So in this list bit 0 of the value goes
        /// with pulse versus latch, and bit 1 with NC versus NO. For example, 3 is latch NO.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderOutputPattern()
        {
            return new List<DropDownItem>
                       {
                           new DropDownItem(0, DropDownText.IOEXP_OUTPUT_PATTERN_PULSE_NC_TEXT),
                            new DropDownItem(1, DropDownText.IOEXP_OUTPUT_PATTERN_LATCH_NC_TEXT),
                            new DropDownItem(2, DropDownText.IOEXP_OUTPUT_PATTERN_PULSE_NO_TEXT),
                            new DropDownItem(3, DropDownText.IOEXP_OUTPUT_PATTERN_LATCH_NO_TEXT)
                       };
        }

        /// <summary>
        /// Keep-alive interval choices. Value 0 is the disabled entry, and 1 to 5 name longer and
        /// longer intervals, from ten seconds up to a month. The value is an ordinal step, not a
        /// time count. Value 3, for instance, is the one-hour entry, not three of anything.
        /// </summary>
        public static List<DropDownItem> GetIPKeepAliveRecurrence()
        {
            return new List<DropDownItem>
                        {
                            new DropDownItem(0, DropDownText.IP_KEEP_ALIVE_TEST_DISABLED_TEXT),
                            new DropDownItem(1, DropDownText.IP_KEEP_ALIVE_10_SEC_TEXT),
                            new DropDownItem(2, DropDownText.IP_KEEP_ALIVE_1_MIN_TEXT),
                            new DropDownItem(3, DropDownText.IP_KEEP_ALIVE_1_HOUR_TEXT),
                            new DropDownItem(4, DropDownText.IP_KEEP_ALIVE_1_DAY_TEXT),
                            new DropDownItem(5, DropDownText.IP_KEEP_ALIVE_1_MONTH_TEXT)
                        };
        }

        /// <summary>
        /// Audio selector choices, listed zone, partition, output, macro, with the values 3, 1, 2,
        /// 0. Display order here is the reverse of value order only at the ends. The first entry
        /// carries 3 and the last carries 0.
        /// </summary>
        public static List<DropDownItem> GetAudioSelector()
        {
            // Because value and index differ for the zone and macro entries, a selection has to be
            // turned back into a value through the item, not through its position in this list.
            return new List<DropDownItem>
                        {
                            new DropDownItem(3, DropDownText.AUDIO_SELECT_ZONE_TEXT),
                            new DropDownItem(1, DropDownText.AUDIO_SELECT_PARTITION_TEXT),
                            new DropDownItem(2, DropDownText.AUDIO_SELECT_OUTPUT_TEXT),
                            new DropDownItem(0, DropDownText.AUDIO_SELECT_MACRO_TEXT)
                        };
        }

        /// <summary>
        /// Schedule type choices valued 0 to 2. The third text key has no _TEXT suffix, unlike the
        /// other two.
        /// </summary>
        public static List<DropDownItem> GetScheduleType()
        {
            return new List<DropDownItem>
                        {
                            new DropDownItem(0, DropDownText.SCHEDULE_TYPE_PARTITION_TEXT),
                            new DropDownItem(1, DropDownText.SCHEDULE_TYPE_UO_TEXT),
                            new DropDownItem(2, DropDownText.SCHEDULE_TYPE_USER_LIMIT)
                        };
        }

        /// <summary>
        /// The same three entries as GetScheduleType, keeping values 0 to 2, with a door opener
        /// entry added as value 3. A value saved from either list means the same type in both.
        /// </summary>
        public static List<DropDownItem> GetScheduleType2()
        {
            return new List<DropDownItem>
                        {
                            new DropDownItem(0, DropDownText.SCHEDULE_TYPE_PARTITION_TEXT),
                            new DropDownItem(1, DropDownText.SCHEDULE_TYPE_UO_TEXT),
                            new DropDownItem(2, DropDownText.SCHEDULE_TYPE_USER_LIMIT),
                            new DropDownItem(3, DropDownText.SCHEDULE_TYPE_DOOR_OPENER)
                        };
        }

        /// <summary>
        /// Arming mode choices for a schedule: away, stay and group, valued 0 to 2. Index and value
        /// match for every entry.
        /// </summary>
        public static List<DropDownItem> GetScheduleArmingMode()
        {
            return new List<DropDownItem>
                        {
                            new DropDownItem(0, DropDownText.SCHEDULE_ARM_MODE_AWAY_TEXT),
                            new DropDownItem(1, DropDownText.SCHEDULE_ARM_MODE_STAY_TEXT),
                            new DropDownItem(2, DropDownText.SCHEDULE_ARM_MODE_GROUP_TEXT)
                        }; 
        }
    }
}
