/*
 * Builds the option lists for the I/O expander output and IP keep-alive drop-downs, each one a
 * fresh List of DropDownItem pairing a numeric value with a DropDownText caption. The methods
 * share no state and need no call order; each call allocates a new list, so a caller may change
 * what it gets without touching the next caller's copy. The partition lists form a chain: each
 * richer variant repeats the previous one and appends entries at the end. Entries are in display
 * order, not numeric order, so a value is never a list index.
 */
namespace ProsysPlus
{
    using TeldaNix.Configuration.Forms;
    using ProsysPlus.Globals;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;

    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Returns 26 entries for the partition-follow choice, covering every value from 0 through
        /// 0x18 (24) plus 0x1c (28). The value passed first to DropDownItem is the stored code and
        /// the order here is only the order shown; for example 7 sits after 13, and 0x17 comes
        /// before 0x16. Values 0x19 to 0x1b and 0x1d to 0x1f are absent here, so a stored code in
        /// that range has no matching entry in this list.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition()
        {
            // Hex and decimal literals are mixed: 20 equals 0x14, so the list still holds no
            // duplicate value. Anyone adding an entry must check both spellings to keep values
            // unique.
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
                new DropDownItem(0x17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),
                new DropDownItem(0x16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),
                new DropDownItem(0x1c, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),
                new DropDownItem(0x10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT),
                new DropDownItem(0x11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),
                new DropDownItem(0x12, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),
                new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TRIGGER_TEXT),
                new DropDownItem(0x15, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STROB_TRIGGER_TEXT),
                new DropDownItem(0x18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FAIL_TO_ARM_TEXT),
                new DropDownItem(0x13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT),
                new DropDownItem(9, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DURESS_TEXT)
            };
        }

        /// <summary>
        /// Same 26 entries and order as GetIoExpanderFollowPartition, with one entry added at the
        /// end for value 0x1d (29), giving 27 entries. It is written out in full rather than built
        /// from the first list, so an edit to a shared entry has to be made in both places.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition2()
        {
            // Every entry up to the duress item matches the first list one for one; only the final
            // 0x1d entry differs.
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
                new DropDownItem(0x17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),
                new DropDownItem(0x16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),
                new DropDownItem(0x1c, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),
                new DropDownItem(0x10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT),
                new DropDownItem(0x11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),
                new DropDownItem(0x12, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),
                new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TRIGGER_TEXT),
                new DropDownItem(0x15, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STROB_TRIGGER_TEXT),
                new DropDownItem(0x18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FAIL_TO_ARM_TEXT),
                new DropDownItem(0x13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT),
                new DropDownItem(9, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DURESS_TEXT),
                new DropDownItem(0x1d, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_HOLD_UP_CONFIRM_ALARM_TEXT)
            };
        }

        /// <summary>
        /// Extends GetIoExpanderFollowPartition2 with 0x19, 0x1a, 0x1b and 30 (0x1e), giving 31
        /// entries. With these, the values run through every number from 0 to 30 exactly once: 0 to
        /// 0x18 is 25 values, and 0x1c, 0x1d and the four new ones make 31.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition3()
        {
            // As in the other variants, this is written out in full and not derived from the
            // shorter list, so it must be kept in step by hand.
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
                new DropDownItem(0x17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),
                new DropDownItem(0x16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),
                new DropDownItem(0x1c, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),
                new DropDownItem(0x10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT),
                new DropDownItem(0x11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),
                new DropDownItem(0x12, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),
                new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TRIGGER_TEXT),
                new DropDownItem(0x15, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STROB_TRIGGER_TEXT),
                new DropDownItem(0x18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FAIL_TO_ARM_TEXT),
                new DropDownItem(0x13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT),
                new DropDownItem(9, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DURESS_TEXT),
                new DropDownItem(0x1d, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_HOLD_UP_CONFIRM_ALARM_TEXT),
                new DropDownItem(0x19, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_ALARM_TEXT),
                new DropDownItem(0x1a, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_PANIC_TEXT),
                new DropDownItem(0x1b, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_FIRE_TEXT),
                new DropDownItem(30, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_CONFIRM_ALARM_TEXT)
            };
        }

        /// <summary>
        /// Unlike the other partition variants, this one is built from
        /// GetIoExpanderFollowPartition3 rather than written out. It adds one entry, so the result
        /// has 32 entries covering every value 0 through 0x1f (31).
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition4()
        {
            // This relies on GetIoExpanderFollowPartition3 returning a new list on every call. If
            // that changed, the Add below would change the list that other callers of that method
            // see.
            List<DropDownItem> ioExpanderFollowPartition = GetIoExpanderFollowPartition3();
            // Appended last, so it shows at the bottom of the drop-down after the entries from
            // GetIoExpanderFollowPartition3.
            ioExpanderFollowPartition.Add(new DropDownItem(0x1f, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_EXCLUDE_TEXT));
            // The caller gets the same list instance that was just changed; nothing else holds a
            // reference to it.
            return ioExpanderFollowPartition;
        }

        /// <summary>
        /// Returns 19 entries for the system-follow choice, in display order. The values shown are
        /// 0 to 5, 7, 12 to 15, 0x11 to 0x13, 20 (0x14), 0x1a, 0x1b, 0x1d and 30 (0x1e). Values 6,
        /// 8 to 11, 0x10, 0x15 to 0x19, 0x1c and 0x1f are skipped, so a stored code among those has
        /// no entry here.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowSystem()
        {
            // Order differs from numeric order: 7 sits between 2 and 3, and 30 comes before 0x1d,
            // 0x1b and 0x1a. Keep each value tied to its own caption when reordering.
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
                new DropDownItem(0x1d, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_BURGLARY_TEXT),
                new DropDownItem(0x1b, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SCHEDULER_TEXT),
                new DropDownItem(0x1a, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SWITCHES_AUX_TEXT),
                new DropDownItem(14, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_TEST_TEXT),
                new DropDownItem(12, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_INSTALLATION_TEXT),
                new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_WALK_TEST_TEXT),
                new DropDownItem(15, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Burglary_TEXT),
                new DropDownItem(0x11, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Panic_TEXT),
                new DropDownItem(0x12, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Fire_TEXT),
                new DropDownItem(0x13, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Special_TEXT),
                new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_24Hour_TEXT)
            };
        }

        /// <summary>
        /// Returns four entries, 0 to 3, in numeric order. In the pairings shown, 0 and 2 carry the
        /// PULSE captions and 1 and 3 the LATCH captions, while 0 and 1 carry NC and 2 and 3 carry
        /// NO.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderOutputPattern()
        {
            // Here the list position equals the value, unlike the follow lists, but nothing in the
            // code depends on that.
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.IOEXP_OUTPUT_PATTERN_PULSE_NC_TEXT),
                new DropDownItem(1, DropDownText.IOEXP_OUTPUT_PATTERN_LATCH_NC_TEXT),
                new DropDownItem(2, DropDownText.IOEXP_OUTPUT_PATTERN_PULSE_NO_TEXT),
                new DropDownItem(3, DropDownText.IOEXP_OUTPUT_PATTERN_LATCH_NO_TEXT)
            };
        }

        /// <summary>
        /// Returns six entries, 0 to 5, in numeric order. Value 0 carries the disabled caption, and
        /// 1 to 5 carry interval captions that grow from 10 seconds up to one month.
        /// </summary>
        public static List<DropDownItem> GetIPKeepAliveRecurrence()
        {
            // Each call builds a new list, like every other method in this class.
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
    }
}
