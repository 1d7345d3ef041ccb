/*
 * Supplies the fixed choice lists for drop-down fields that set how an I/O expander output follows
 * a partition or the system, its output pattern, the IP keep-alive interval, the audio selector
 * and schedule settings. Each static method builds and returns a new List of DropDownItem, pairing
 * an integer with a DropDownText entry. The methods share no state, so calls may come in any
 * order. Display order is set by each initializer and often differs from numeric order. The three
 * partition-follow lists grow step by step: the third repeats the second and adds four items, and
 * the fourth repeats the third and adds one.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Forms;
using LightSys.Globals;
using System.Resources;

namespace LightSys
{
    partial class DropDownResourceManager
    {

        /// <summary>
        /// Returns 27 partition-follow choices whose numbers cover 0 to 24 plus 28 and 29. The
        /// numbers 25, 26, 27, 30 and 31 are left out and appear only in the later variants. A new
        /// list is built on each call, so a caller can sort, filter or add to the result without
        /// changing what the next call returns.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition2()
        {
            // Items are listed in display order, not by number. Position 7 holds 8, 7 itself sits
            // at position 12, and 9 is placed near the end. From position 7 on, no item's number
            // equals its list index, so an index can't stand in for the number. The trailing
            // comments give the English wording beside each text key.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT),			// "Ready",
                new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT),			// "Alarm",
                new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT),     			// "Arm",
                new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BURGLARY_TEXT),      	// "Burglary",
                new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT),    			// "Fire",
                new DropDownItem(5, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT),    			// "Panic",
                new DropDownItem(6, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_MEDIC_TEXT),     		// "Medic",
                new DropDownItem(8, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BUZZER_TEXT),			// "Buzzer",
                new DropDownItem(10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT),			// "Chime",
                new DropDownItem(11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT),	// "ExitEntry",
                new DropDownItem(12, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TROUBLE_TEXT), 	// "FireTrouble",
                new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DAY_TROUBLE_TEXT), 	// "DayTrouble",
                new DropDownItem(7, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TROUBLE_TEXT),        	// "Trouble",
                new DropDownItem(14, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT),     	// "StayArm",
                new DropDownItem(15, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TAMPER_TEXT),      	// "Tamper",
                new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),     	// "Disarm",
                new DropDownItem(22, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),    		// "Bell",
                new DropDownItem(28, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),// "BellAndStayOff",
                new DropDownItem(16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT), 	// "ZoneBypass",
                new DropDownItem(17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),     	// "AutoArm",
                new DropDownItem(18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),  	// "SupLostZone",
                new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TRIGGER_TEXT),	// "BellTrigger",
                new DropDownItem(21, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STROB_TRIGGER_TEXT),	// "StrobTrigger",
                new DropDownItem(24, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FAIL_TO_ARM_TEXT),  	// "FailToArm",
                new DropDownItem(19, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT),	// "ConfirmAlarm",
                new DropDownItem(9, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DURESS_TEXT),	//"Duress"
                new DropDownItem(29, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_HOLD_UP_CONFIRM_ALARM_TEXT)// "HoldUpConfirmAlarm"

            };
        }


        /// <summary>
        /// Returns the 27 items of GetIoExpanderFollowPartition2 in the same order, then appends
        /// 25, 26, 27 and 30. That gives 31 choices that together cover every number from 0 to 30
        /// exactly once.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition3()
        {
            // The first 27 entries are a separate copy of the list in
            // GetIoExpanderFollowPartition2, not built from it. A text key or number changed in
            // one copy is not picked up by the other variants, so edits must be repeated by hand.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT),			// "Ready",
                new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT),			// "Alarm",
                new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT),     			// "Arm",
                new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BURGLARY_TEXT),      	// "Burglary",
                new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT),    			// "Fire",
                new DropDownItem(5, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT),    			// "Panic",
                new DropDownItem(6, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_MEDIC_TEXT),     		// "Medic",
                new DropDownItem(8, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BUZZER_TEXT),			// "Buzzer",
                new DropDownItem(10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT),			// "Chime",
                new DropDownItem(11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT),	// "ExitEntry",
                new DropDownItem(12, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TROUBLE_TEXT), 	// "FireTrouble",
                new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DAY_TROUBLE_TEXT), 	// "DayTrouble",
                new DropDownItem(7, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TROUBLE_TEXT),        	// "Trouble",
                new DropDownItem(14, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT),     	// "StayArm",
                new DropDownItem(15, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TAMPER_TEXT),      	// "Tamper",
                new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),     	// "Disarm",
                new DropDownItem(22, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),    		// "Bell",
                new DropDownItem(28, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),// "BellAndStayOff",
                new DropDownItem(16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT), 	// "ZoneBypass",
                new DropDownItem(17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),     	// "AutoArm",
                new DropDownItem(18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),  	// "SupLostZone",
                new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TRIGGER_TEXT),	// "BellTrigger",
                new DropDownItem(21, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STROB_TRIGGER_TEXT),	// "StrobTrigger",
                new DropDownItem(24, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FAIL_TO_ARM_TEXT),  	// "FailToArm",
                new DropDownItem(19, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT),	// "ConfirmAlarm",
                new DropDownItem(9, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DURESS_TEXT),	//"Duress",
                new DropDownItem(29, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_HOLD_UP_CONFIRM_ALARM_TEXT),// "HoldUpConfirmAlarm",
                new DropDownItem(25, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_ALARM_TEXT),//"StuAlarm"
                new DropDownItem(26, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_PANIC_TEXT),//"StuPanic"
                new DropDownItem(27, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_FIRE_TEXT),//"StuFire"
                new DropDownItem(30, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_CONFIRM_ALARM_TEXT)//"STUConfirmAlarm"
            };
        }

        /// <summary>
        /// Extends the GetIoExpanderFollowPartition3 list by one item, 31, so its 32 choices cover
        /// 0 to 31 with no gaps and no duplicates.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition4()
        {
            // The new item comes last, after 30. The order of the 31 entries it shares with the
            // third variant is kept, and only the tail differs.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT),			// "Ready",
                new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT),			// "Alarm",
                new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT),     			// "Arm",
                new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BURGLARY_TEXT),      	// "Burglary",
                new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT),    			// "Fire",
                new DropDownItem(5, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT),    			// "Panic",
                new DropDownItem(6, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_MEDIC_TEXT),     		// "Medic",
                new DropDownItem(8, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BUZZER_TEXT),			// "Buzzer",
                new DropDownItem(10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT),			// "Chime",
                new DropDownItem(11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT),	// "ExitEntry",
                new DropDownItem(12, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TROUBLE_TEXT), 	// "FireTrouble",
                new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DAY_TROUBLE_TEXT), 	// "DayTrouble",
                new DropDownItem(7, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TROUBLE_TEXT),        	// "Trouble",
                new DropDownItem(14, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT),     	// "StayArm",
                new DropDownItem(15, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TAMPER_TEXT),      	// "Tamper",
                new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),     	// "Disarm",
                new DropDownItem(22, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),    		// "Bell",
                new DropDownItem(28, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),// "BellAndStayOff",
                new DropDownItem(16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT), 	// "ZoneBypass",
                new DropDownItem(17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),     	// "AutoArm",
                new DropDownItem(18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),  	// "SupLostZone",
                new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TRIGGER_TEXT),	// "BellTrigger",
                new DropDownItem(21, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STROB_TRIGGER_TEXT),	// "StrobTrigger",
                new DropDownItem(24, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FAIL_TO_ARM_TEXT),  	// "FailToArm",
                new DropDownItem(19, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT),	// "ConfirmAlarm",
                new DropDownItem(9, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DURESS_TEXT),	//"Duress",
                new DropDownItem(29, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_HOLD_UP_CONFIRM_ALARM_TEXT),// "HoldUpConfirmAlarm",
                new DropDownItem(25, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_ALARM_TEXT),//"StuAlarm"
                new DropDownItem(26, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_PANIC_TEXT),//"StuPanic"
                new DropDownItem(27, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_FIRE_TEXT),//"StuFire"
                new DropDownItem(30, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STU_CONFIRM_ALARM_TEXT),//"STUConfirmAlarm"
                new DropDownItem(31, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_EXCLUDE_TEXT)//"ZoneExclude"
            };
        }
        /// <summary>
        /// Returns 19 system-follow choices whose numbers are sparse. The numbers 0 to 5, 7, 12 to
        /// 15, 17 to 20, 26, 27, 29 and 30 are present. The numbers 6, 8 to 11, 16, 21 to 25 and 28
        /// have no entry, so a value outside the present set matches no item in this list.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowSystem()
        {
            // Display order mixes the numbers: 7 comes between 2 and 3, and 30, 29, 27 and 26 come
            // before 14, 12 and 13. The trailing comment on 5 and the one on 13 both describe a
            // walk test, but they use different text keys and different numbers.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_TEXT),				// Bell
                new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_NO_PHONE_LINE_TEXT),	// No Phone Line
                new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MS_COMM_TROUBLE_TEXT), 	// MS/COMM Trouble
                new DropDownItem(7, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_TROUBLE_TEXT),			// Trouble
                new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MAN_LOW_BAT_TEXT), 		// Manual Low Battery Test
                new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_AC_LOSS_TEXT), 				// AC Loss
                new DropDownItem(5, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SENSORS_TEST_TEXT), 	// Sensors Test (Walk)
                new DropDownItem(30, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BATTERY_TEST_TEXT),		//BatteryTest
                new DropDownItem(29, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_BURGLARY_TEXT),		//BellBurglary
                new DropDownItem(27, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SCHEDULER_TEXT),		//Scheduler
                new DropDownItem(26, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SWITCHES_AUX_TEXT),		//SwitchesAux
                new DropDownItem(14, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_TEST_TEXT),		//BellTest
                new DropDownItem(12, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_INSTALLATION_TEXT),		//Installation

                new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_WALK_TEST_TEXT),		//WalkTest
                new DropDownItem(15, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Burglary_TEXT),		//AnyBurglary
                new DropDownItem(17, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Panic_TEXT),		//AnyPanic
                new DropDownItem(18, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Fire_TEXT),		//AnyFire
                new DropDownItem(19, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_Special_TEXT),		//AnySpecial
                new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_Any_24Hour_TEXT),		//Any24Hour
            };
        }

        /// <summary>
        /// Returns the four output pattern choices, numbered 0 to 3 in display order, so here list
        /// index and number agree. By the trailing comments, pulse and latch come first for N.C and
        /// then again for N.O.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderOutputPattern()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IOEXP_OUTPUT_PATTERN_PULSE_NC_TEXT),  				// Pulse  N.C
                new DropDownItem(1, DropDownText.IOEXP_OUTPUT_PATTERN_LATCH_NC_TEXT),  				// Latch  N.C
                new DropDownItem(2, DropDownText.IOEXP_OUTPUT_PATTERN_PULSE_NO_TEXT), 				// Pulse  N.O
                new DropDownItem(3, DropDownText.IOEXP_OUTPUT_PATTERN_LATCH_NO_TEXT),  				// Latch  N.O
            };
        }


        /// <summary>
        /// Returns six keep-alive choices numbered 0 to 5 in display order. Number 0 is the
        /// disabled setting. Numbers 1 to 5 step up through 10 seconds, 1 minute, 1 hour, 1 day and
        /// 1 month, as the trailing comments give them.
        /// </summary>
        public static List<DropDownItem> GetIPKeepAliveRecurrence()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IP_KEEP_ALIVE_TEST_DISABLED_TEXT), 				// IP Keep Alive Test. Test is disabled.
                new DropDownItem(1, DropDownText.IP_KEEP_ALIVE_10_SEC_TEXT), 						// 10 Seconds.
                new DropDownItem(2, DropDownText.IP_KEEP_ALIVE_1_MIN_TEXT), 						// 1 Minute.
                new DropDownItem(3, DropDownText.IP_KEEP_ALIVE_1_HOUR_TEXT), 						// 1 Hour
                new DropDownItem(4, DropDownText.IP_KEEP_ALIVE_1_DAY_TEXT), 						// 1 Day.
                new DropDownItem(5, DropDownText.IP_KEEP_ALIVE_1_MONTH_TEXT), 					// 1 Month.

            };
        }

        /// <summary>
        /// Returns four audio selector choices shown as zone, partition, output and macro, while
        /// their numbers run 3, 1, 2, 0. The first item shown carries 3 and the last carries 0.
        /// Sorting by number would instead put macro first and zone last, so neither index nor
        /// numeric order reproduces this layout.
        /// </summary>
        public static List<DropDownItem> GetAudioSelector()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(3, DropDownText.AUDIO_SELECT_ZONE_TEXT),
                new DropDownItem(1, DropDownText.AUDIO_SELECT_PARTITION_TEXT),
                new DropDownItem(2, DropDownText.AUDIO_SELECT_OUTPUT_TEXT),
                new DropDownItem(0, DropDownText.AUDIO_SELECT_MACRO_TEXT),
            };
        }

        /// <summary>
        /// Returns three schedule type choices numbered 0 to 2 in display order, keyed by the
        /// partition, UO and user limit texts as they stand.
        /// </summary>
        public static List<DropDownItem> GetScheduleType()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SCHEDULE_TYPE_PARTITION_TEXT),
                new DropDownItem(1, DropDownText.SCHEDULE_TYPE_UO_TEXT),
                new DropDownItem(2, DropDownText.SCHEDULE_TYPE_USER_LIMIT),
            };
        }

        /// <summary>
        /// Returns the two arming modes, 0 for away and 1 for stay, with no group choice.
        /// </summary>
        public static List<DropDownItem> GetScheduleArmingMode()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SCHEDULE_ARM_MODE_AWAY_TEXT),
                new DropDownItem(1, DropDownText.SCHEDULE_ARM_MODE_STAY_TEXT)
            };
        }

        /// <summary>
        /// Repeats GetScheduleArmingMode and appends a group choice as 2. Numbers 0 and 1 pair with
        /// the same texts in both lists, and 2 exists only here.
        /// </summary>
        public static List<DropDownItem> GetScheduleArmingMode2()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SCHEDULE_ARM_MODE_AWAY_TEXT),
                new DropDownItem(1, DropDownText.SCHEDULE_ARM_MODE_STAY_TEXT),
                new DropDownItem(2, DropDownText.SCHEDULE_ARM_MODE_GROUP_TEXT)
            };
        }
    }
}
