/*
 * Supplies the fixed option sets for drop-down controls covering key fob buttons, keypad function
 * keys, periodic tests, sounders, code length, follow-me routing and I/O expander detectors and
 * outputs. Every method builds and returns a new list of DropDownItem entries, each pairing a
 * numeric setting value with a DropDownText label. The methods share no state and can be called in
 * any order. A caller can change a returned list without affecting later calls. The number carries
 * the setting, not the position: several lists put values out of numeric order or skip numbers, so
 * an item's index often differs from its value.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Forms;
using ProsysPlus.Globals;

namespace ProsysPlus
{
    partial class DropDownResourceManager
    {
        /// <summary>
        /// Key fob button lists share one code set: 0 not used, 1 arm, 3 stay, 4 group, 5 output, 6
        /// panic. Value 2 is the disarm code, which appears only in GetKeyFobButtonDisarm, so it is
        /// absent here. Panic (6) is listed before output (5), so the fifth entry has value 6, not
        /// 4.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton3()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_3_ARM_TEXT),
                new DropDownItem(3, DropDownText.KEY_FOB_1WAY_BUTTON_3_STAY_TEXT),
                new DropDownItem(4, DropDownText.KEY_FOB_1WAY_BUTTON_3_GROUP_TEXT),
                new DropDownItem(6, DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                new DropDownItem(5, DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT)
            };
        }

        /// <summary>
        /// Uses the same codes as GetKeyFobButton3 with button 4 labels and no panic entry, leaving
        /// values 0, 1, 3, 4 and 5 in ascending order.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton4()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_4_NOT_USED_TEXT),
                new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_4_ARM_TEXT),
                new DropDownItem(3, DropDownText.KEY_FOB_1WAY_BUTTON_4_STAY_TEXT),
                new DropDownItem(4, DropDownText.KEY_FOB_1WAY_BUTTON_4_GROUP_TEXT),
                new DropDownItem(5, DropDownText.KEY_FOB_1WAY_BUTTON_4_OUTPUT_TEXT)
            };
        }

        /// <summary>
        /// The first six entries match GetKeyFobButton3 item for item, button 3 labels included.
        /// Value 7, status voice, is appended last.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonAdvanced()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_3_ARM_TEXT),
                new DropDownItem(3, DropDownText.KEY_FOB_1WAY_BUTTON_3_STAY_TEXT),
                new DropDownItem(4, DropDownText.KEY_FOB_1WAY_BUTTON_3_GROUP_TEXT),
                new DropDownItem(6, DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                new DropDownItem(5, DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT),
                new DropDownItem(7, DropDownText.KEY_FOB_BUTTON_STATUS_VOICE_TEXT)
            };
        }

        /// <summary>
        /// Two-entry list for a button that can only be off (0) or arm (1), labelled with the
        /// button 1 texts.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonArm()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_1_NOT_USED_TEXT),
                new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_1_ARM_TEXT)
            };
        }

        /// <summary>
        /// Pairs 0 for not used with disarm as code 2, using the button 2 labels. This is the only
        /// key fob button list that offers value 2.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonDisarm()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_2_NOT_USED_TEXT),
                new DropDownItem(2, DropDownText.KEY_FOB_1WAY_BUTTON_2_DISARM_TEXT)
            };
        }

        /// <summary>
        /// Narrows the advanced set to not used (0), output (5) and status voice (7), borrowing the
        /// button 3 labels for the first two.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonAsterisk()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(5, DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT),
                new DropDownItem(7, DropDownText.KEY_FOB_BUTTON_STATUS_VOICE_TEXT)
            };
        }

        /// <summary>
        /// Offers only not used (0) or stay (3) with the button 4 labels, so the stay code matches
        /// the one in GetKeyFobButton4.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonStay()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_4_NOT_USED_TEXT),
                new DropDownItem(3, DropDownText.KEY_FOB_1WAY_BUTTON_4_STAY_TEXT)
            };
        }

        /// <summary>
        /// Holds a single "none" entry whose value is 127. Because the list is new on each call,
        /// adding output entries to it does not change later results.
        /// </summary>
        public static List<DropDownItem> GetKeyFobOutputBased()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(127, DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
            };
        }

        /// <summary>
        /// Uses the same "none" label as GetKeyFobOutputBased but with value 0, so a stored value
        /// matched against one list will not find the other list's "none" item.
        /// </summary>
        public static List<DropDownItem> GetSchedulerOutputBased()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
            };
        }

        /// <summary>
        /// 0 leaves the fob unsigned and 1 defines it as one-way. GetKeyFobDefinedAs2Way uses the
        /// same two values with two-way labels.
        /// </summary>
        public static List<DropDownItem> GetKeyFobDefinedAs1Way()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_FOB_1WAY_DEFINE_AS_UNSIGNED_TEXT),
                new DropDownItem(1, DropDownText.KEY_FOB_1WAY_DEFINE_AS_1WAY_TEXT),
            };
        }
        
        public static List<DropDownItem> GetKeyFobDefinedAs2Way()
        {
            return new List<DropDownItem>()
            {
               new DropDownItem(0, DropDownText.KEY_FOB_2WAY_DEFINE_AS_UNSIGNED_TEXT),
               new DropDownItem(1, DropDownText.KEY_FOB_2WAY_DEFINE_AS_2WAY_TEXT)
            };
        }

        /// <summary>
        /// Values run 0 none, 1 panic, 2 listen/talk; they are consecutive from zero, so here index
        /// and value agree.
        /// </summary>
        public static List<DropDownItem> GetKeypadFunctionKey()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.KEY_PAD_FUNCTION_KEY_NONE_TEXT),
                new DropDownItem(1, DropDownText.KEY_PAD_FUNCTION_KEY_PANIC_TEXT),
                new DropDownItem(2, DropDownText.KEY_PAD_FUNCTION_KEY_MS_LISTEN_TALK_TEXT)
            };
        }

        /// <summary>
        /// Two choices, 0 for not calling and 1 for interval. The 0 entry reuses the do-not-call
        /// label that GetPeriodicTestDays also shows for 0.
        /// </summary>
        public static List<DropDownItem> GetMsPeriodicTestAs()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT),
                new DropDownItem(1, DropDownText.PERIODIC_TEST_AS_INTERVAL_TEXT)
            };
        }

        /// <summary>
        /// Values are codes, not day counts: 1 to 7 stand for that many days, but 8 is the one-hour
        /// entry and 9 is the 30-day entry. The one-hour item sits second, right after 0 for do not
        /// call. The order is therefore 0, 8, 1 to 7, then 9, and choosing the 30-day label yields
        /// 9.
        /// </summary>
        public static List<DropDownItem> GetPeriodicTestDays()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT),
                new DropDownItem(8, DropDownText.PERIODIC_TEST_DAY_1_HOUR_TEXT),
                new DropDownItem(1, DropDownText.PERIODIC_TEST_DAY_1_DAY_TEXT),
                new DropDownItem(2, DropDownText.PERIODIC_TEST_DAY_2_DAY_TEXT),
                new DropDownItem(3, DropDownText.PERIODIC_TEST_DAY_3_DAY_TEXT),
                new DropDownItem(4, DropDownText.PERIODIC_TEST_DAY_4_DAY_TEXT),
                new DropDownItem(5, DropDownText.PERIODIC_TEST_DAY_5_DAY_TEXT),
                new DropDownItem(6, DropDownText.PERIODIC_TEST_DAY_6_DAY_TEXT),
                new DropDownItem(7, DropDownText.PERIODIC_TEST_DAY_7_DAY_TEXT),
                new DropDownItem(9, DropDownText.PERIODIC_TEST_DAY_30_DAY_TEXT)
            };
        }

        /// <summary>
        /// Values run 0 off, 1 follow bell, 2 follow alarm, consecutive from zero.
        /// </summary>
        public static List<DropDownItem> GetStrobeControl()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SOUNDERS_STROB_CONTROL_OFF_TEXT),
                new DropDownItem(1, DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_BELL_TEXT),
                new DropDownItem(2, DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_ALARM_TEXT)
            };
        }

        /// <summary>
        /// Starts at 2 with no 0 or 1 entry, so a stored 0 or 1 matches no item. Each value, 2
        /// through 6, matches the number in its text constant's name.
        /// </summary>
        public static List<DropDownItem> GetStrobeBlink()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(2, DropDownText.SOUNDERS_STROB_BLINK_2_TEXT),
                new DropDownItem(3, DropDownText.SOUNDERS_STROB_BLINK_3_TEXT),
                new DropDownItem(4, DropDownText.SOUNDERS_STROB_BLINK_4_TEXT),
                new DropDownItem(5, DropDownText.SOUNDERS_STROB_BLINK_5_TEXT),
                new DropDownItem(6, DropDownText.SOUNDERS_STROB_BLINK_6_TEXT)
            };
        }

        /// <summary>
        /// Only two values, 114 and 113, with the larger listed first for internal. There is no 0
        /// entry, so a zero value matches neither item.
        /// </summary>
        public static List<DropDownItem> GetSoundersType()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(114, DropDownText.SOUNDERS_TYPE_INTERNAL_TEXT),
                new DropDownItem(113, DropDownText.SOUNDERS_TYPE_EXTERNAL_TEXT)
            };
        }

        /// <summary>
        /// Values 0 to 3 give silent, bell, buzzer, and bell plus buzzer. The last value, 3, equals
        /// bell (1) plus buzzer (2).
        /// </summary>
        public static List<DropDownItem> GetSystemTamperSound()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.SYSTEM_TAMPER_SOUND_SILENT_TEXT),
                new DropDownItem(1, DropDownText.SYSTEM_TAMPER_SOUND_BELL_TEXT),
                new DropDownItem(2, DropDownText.SYSTEM_TAMPER_SOUND_BUZZER_TEXT),
                new DropDownItem(3, DropDownText.SYSTEM_TAMPER_SOUND_BELL_AND_BUZZER_TEXT)
            };
        }

        /// <summary>
        /// The value is a selector, not a digit count: 0 means four digits and 1 means six.
        /// </summary>
        public static List<DropDownItem> GetCodeLength()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.CODES_CODE_LENGTH_4_DIGITS_TEXT),
                new DropDownItem(1, DropDownText.CODES_CODE_LENGTH_6_DIGITS_TEXT)
            };
        }

        /// <summary>
        /// 0 means all and 1 means any; GetFollowPartitionOperation uses the same two values for
        /// partitions.
        /// </summary>
        public static List<DropDownItem> GetFollowZoneOperation()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IOEXP_FOLLOW_ZONE_ALL_TEXT),
                new DropDownItem(1, DropDownText.IOEXP_FOLLOW_ZONE_ANY_TEXT)
            };
        }

        public static List<DropDownItem> GetFollowPartitionOperation()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IOEXP_FOLLOW_PARTITION_ALL_TEXT),
                new DropDownItem(1, DropDownText.IOEXP_FOLLOW_PARTITION_ANY_TEXT)
            };
        }

        /// <summary>
        /// The value picks the voice path order by label: 0 PSTN then GSM, 1 GSM then PSTN, 2 PSTN
        /// only, 3 GSM only.
        /// </summary>
        public static List<DropDownItem> GetFollowMeVoice()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.FOLLOW_ME_TYPE_VOICE_PSTN_GSM_TEXT),
                new DropDownItem(1, DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_PSTN_TEXT),
                new DropDownItem(2, DropDownText.FOLLOW_ME_TYPE_VOICE_PSTN_ONLY_TEXT),
                new DropDownItem(3, DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_ONLY_TEXT)
            };        
        }

        /// <summary>
        /// Same layout as the voice list with IP and GPRS: 0 IP then GPRS, 1 GPRS then IP, 2 IP
        /// only, 3 GPRS only.
        /// </summary>
        public static List<DropDownItem> GetFollowMeEmail()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_GPRS_TEXT),
                new DropDownItem(1, DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_IP_TEXT),
                new DropDownItem(2, DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_TEXT),
                new DropDownItem(3, DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_TEXT)
            };
        }

        /// <summary>
        /// Values 0 voice, 1 email and 2 SMS are consecutive, so index and value agree.
        /// </summary>
        public static List<DropDownItem> GetFollowMeType()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.FOLLOW_ME_TYPES_VOICE_TEXT),
                new DropDownItem(1, DropDownText.FOLLOW_ME_TYPES_EMAIL_TEXT),
                new DropDownItem(2, DropDownText.FOLLOW_ME_TYPES_SMS_TEXT)
            };
        }

        /// <summary>
        /// Value 2 is skipped: normally closed is 0, end of line is 1 and normally open is 3, so
        /// the third entry has value 3.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorTermination()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IOEXP_DETECTORS_TERMINATION_NC_TEXT),
                new DropDownItem(1, DropDownText.IOEXP_DETECTORS_TERMINATION_EOL_TEXT),
                new DropDownItem(3, DropDownText.IOEXP_DETECTORS_TERMINATION_NO_TEXT)
            };
        }

        /// <summary>
        /// Values 0 to 2 give normal, slow and fast, and 3 is skipped. Values 4 to 11 are the
        /// hour-based entries in increasing order, ending with the 4-hour label at 11, so list
        /// index and value differ by one from the fourth entry on.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorLoopResponse()
        {
            return new List<DropDownItem>()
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
        /// Has no 0 entry: normal is 1 and fast is 2.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorReport()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(1, DropDownText.IOEXP_DETECTORS_REPORT_NORMAL_TEXT),
                new DropDownItem(2, DropDownText.IOEXP_DETECTORS_REPORT_FAST_TEXT)
            };
        }

        /// <summary>
        /// Values run 0 none, then 1 system, 2 partition, 3 zone and 4 code, all consecutive.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderOutputType()
        {
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, DropDownText.IOEXP_OUTPUT_TYPE_NONE_TEXT),
                new DropDownItem(1, DropDownText.IOEXP_OUTPUT_TYPE_SYSTEM_TEXT),
                new DropDownItem(2, DropDownText.IOEXP_OUTPUT_TYPE_PARTITION_TEXT),
                new DropDownItem(3, DropDownText.IOEXP_OUTPUT_TYPE_ZONE_TEXT),
                new DropDownItem(4, DropDownText.IOEXP_OUTPUT_TYPE_CODE_TEXT)
            };
        }

        /// <summary>
        /// Values run 0, 1, 2, then disarm jumps to 23, so the fourth entry at index 3 carries
        /// value 23.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowDetector()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ZONE_TEXT),
                new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ALARM_TEXT),
                new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ARM_TEXT),
                new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_DISARM_TEXT)
            };
        }
    }
}
