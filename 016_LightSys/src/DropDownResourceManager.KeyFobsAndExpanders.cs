/*
 * Supplies the fixed choice lists for key fob, keypad, periodic test, sounder, code, follow-me and
 * I/O expander settings, as static methods of the partial DropDownResourceManager class. Each
 * method builds and returns a new List<DropDownItem>, pairing a numeric code with a text constant
 * from LightSys.Globals.DropDownText. No fields or shared state are involved, so the methods can
 * be called in any order and as often as needed. A caller that adds, removes or reorders entries
 * changes only its own copy, because every call allocates a new list. The order of the entries is
 * the order written here, which often differs from the numeric order of the codes.
 */
using TeldaNix.Configuration.Forms;
using System.Collections.Generic;

namespace LightSys
{
    partial class DropDownResourceManager
    {
        /// <summary>
        /// Returns six entries in the order 0, 1, 3, 4, 6, 5: the entry with code 6 comes before
        /// the entry with code 5, and code 2 is not offered.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton3()
        {
            // The code, not the position, is the value paired with each text, so the entry at
            // index 4 carries code 6 and the entry at index 5 carries code 5.
            return new List<DropDownItem>()
            {

                new DropDownItem(0, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(1, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_ARM_TEXT),
                new DropDownItem(3, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_STAY_TEXT),
                new DropDownItem(4, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_GROUP_TEXT),
                new DropDownItem(6, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                new DropDownItem(5, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT),
            };
        }

        /// <summary>
        /// Offers the same codes as GetKeyFobButton3 except 6, leaving five entries (0, 1, 3, 4,
        /// 5), and reads its texts from the BUTTON_4 constants rather than BUTTON_3.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton4()
        {
            // The codes here ascend with position, unlike GetKeyFobButton3, where 6 is listed
            // before 5.
            return new List<DropDownItem>()
            {

                new DropDownItem(0, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_NOT_USED_TEXT),
                new DropDownItem(1, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_ARM_TEXT),
                new DropDownItem(3, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_STAY_TEXT),
                new DropDownItem(4, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_GROUP_TEXT),
                new DropDownItem(5, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_OUTPUT_TEXT),
            };
        }

        /// <summary>
        /// Extends the GetKeyFobButton3 set with code 7, giving seven entries, and reuses the
        /// BUTTON_3 text constants for the first six.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonAdvanced()
        {
            // Code 7 is paired with KEY_FOB_BUTTON_STATUS_VOICE_TEXT, which has no button number
            // in its name, and this list shares that constant with GetKeyFobButtonAsterisk.
            return new List<DropDownItem>()
            {

                new DropDownItem(0, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(1, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_ARM_TEXT),
                new DropDownItem(3, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_STAY_TEXT),
                new DropDownItem(4, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_GROUP_TEXT),
                new DropDownItem(6, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                new DropDownItem(5, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT),
                new DropDownItem(7, LightSys.Globals.DropDownText.KEY_FOB_BUTTON_STATUS_VOICE_TEXT),
            };
        }


        /// <summary>
        /// Offers two entries, code 0 and code 1, using the BUTTON_1 text constants.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonArm()
        {
            // Code 1 is paired with the same kind of text here as in the BUTTON_3 and BUTTON_4
            // lists.
            return new List<DropDownItem>()
            {

                new DropDownItem(0, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_NOT_USED_TEXT),
                new DropDownItem(1, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_ARM_TEXT),
            };
        }

        /// <summary>
        /// Offers code 0 and code 2. This is the only key fob button list in which code 2 appears.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonDisarm()
        {
            // The list skips code 1, so a value of 1 has no matching entry here.
            return new List<DropDownItem>()
            {

                new DropDownItem(0, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_2_NOT_USED_TEXT),
                new DropDownItem(2, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_2_DISARM_TEXT),
            };
        }

        /// <summary>
        /// Offers three entries (0, 5, 7), mixing BUTTON_3 text constants with the status voice
        /// text.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonAsterisk()
        {
            // These codes are a subset of the GetKeyFobButtonAdvanced codes.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(5, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT),
                new DropDownItem(7, LightSys.Globals.DropDownText.KEY_FOB_BUTTON_STATUS_VOICE_TEXT),
            };
        }

        /// <summary>
        /// Offers code 0 and code 3 with the BUTTON_4 text constants, so the value 3 pairs with the
        /// same kind of text as in GetKeyFobButton4.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonStay()
        {
            // Codes 1 and 2 are absent, so a stored 1 or 2 matches no entry in this list.
            return new List<DropDownItem>()
            {

                new DropDownItem(0, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_NOT_USED_TEXT),
                new DropDownItem(3, LightSys.Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_STAY_TEXT),
            };
        }

        /// <summary>
        /// Returns one entry whose code is 127 and whose text is KEY_FOB_1WAY_OUTPUT_NONE_TEXT.
        /// </summary>
        public static List<DropDownItem> GetKeyFobOutputBased()
        {
            // The list has a single entry, so any further output choices must be added by the
            // caller to the returned list.
            return new List<DropDownItem>
            {
                new DropDownItem( 127, LightSys.Globals.DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT ),
            };
        }

        /// <summary>
        /// Uses the same NONE text as GetKeyFobOutputBased but pairs it with code 0 instead of 127,
        /// so the same displayed text maps to different values depending on which method built the
        /// list.
        /// </summary>
        public static List<DropDownItem> GetSchedulerOutputBased()
        {
            // A single entry again, with 0 as its code.
            return new List<DropDownItem>
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT ),
            };
        }


        /// <summary>
        /// Two entries, 0 and 1, using the 1WAY text constants.
        /// </summary>
        public static List<DropDownItem> GetKeyFobDefinedAs1Way()
        {
            // This list has the same shape as GetKeyFobDefinedAs2Way, and only the text constants
            // differ.
            return new List<DropDownItem>
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.KEY_FOB_1WAY_DEFINE_AS_UNSIGNED_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.KEY_FOB_1WAY_DEFINE_AS_1WAY_TEXT ),
            };
        }

        /// <summary>
        /// Two entries, 0 and 1, using the 2WAY text constants.
        /// </summary>
        public static List<DropDownItem> GetKeyFobDefinedAs2Way()
        {
            // The codes match the 1-way list, so the code alone does not say which list it came
            // from.
            return new List<DropDownItem>
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.KEY_FOB_2WAY_DEFINE_AS_UNSIGNED_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.KEY_FOB_2WAY_DEFINE_AS_2WAY_TEXT ),
            };
        }

        /// <summary>
        /// Three entries with codes 0, 1 and 2, in ascending order.
        /// </summary>
        public static List<DropDownItem> GetKeypadFunctionKey()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.KEY_PAD_FUNCTION_KEY_NONE_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.KEY_PAD_FUNCTION_KEY_PANIC_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.KEY_PAD_FUNCTION_KEY_MS_LISTEN_TALK_TEXT ),
            };
        }

        /// <summary>
        /// Two entries, 0 and 1. Code 0 uses the same PERIODIC_TEST_DO_NOT_CALL_TEXT constant as
        /// the first entry of GetPeriodicTestDays.
        /// </summary>
        public static List<DropDownItem> GetMsPeriodicTestAs()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.PERIODIC_TEST_AS_INTERVAL_TEXT ),
            };
        }

        /// <summary>
        /// Ten entries, with code 8 listed second, between 0 and 1.
        /// </summary>
        public static List<DropDownItem> GetPeriodicTestDays()
        {
            // The code is not the day count. For example, the 30-day text carries code 9, the
            // 1-hour text carries code 8, and codes 1 to 7 go with the 1-day to 7-day texts.
            return new List<DropDownItem>()
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT ),
                new DropDownItem( 8, LightSys.Globals.DropDownText.PERIODIC_TEST_DAY_1_HOUR_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.PERIODIC_TEST_DAY_1_DAY_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.PERIODIC_TEST_DAY_2_DAY_TEXT ),
                new DropDownItem( 3, LightSys.Globals.DropDownText.PERIODIC_TEST_DAY_3_DAY_TEXT ),
                new DropDownItem( 4, LightSys.Globals.DropDownText.PERIODIC_TEST_DAY_4_DAY_TEXT ),
                new DropDownItem( 5, LightSys.Globals.DropDownText.PERIODIC_TEST_DAY_5_DAY_TEXT ),
                new DropDownItem( 6, LightSys.Globals.DropDownText.PERIODIC_TEST_DAY_6_DAY_TEXT ),
                new DropDownItem( 7, LightSys.Globals.DropDownText.PERIODIC_TEST_DAY_7_DAY_TEXT ),
                new DropDownItem( 9, LightSys.Globals.DropDownText.PERIODIC_TEST_DAY_30_DAY_TEXT ),
            };
        }

        /// <summary>
        /// Three entries with codes 0, 1 and 2, in ascending order.
        /// </summary>
        public static List<DropDownItem> GetStrobeControl()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.SOUNDERS_STROB_CONTROL_OFF_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_BELL_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_ALARM_TEXT ),
            };
        }

        /// <summary>
        /// Five entries with codes 2 to 6. There is no entry for 0 or 1, so a stored value below 2
        /// matches nothing in this list.
        /// </summary>
        public static List<DropDownItem> GetStrobeBlink()
        {
            // Each code here matches the number in its text constant's name, for example code 4
            // with SOUNDERS_STROB_BLINK_4_TEXT.
            return new List<DropDownItem>()
            {
                new DropDownItem( 2, LightSys.Globals.DropDownText.SOUNDERS_STROB_BLINK_2_TEXT ),
                new DropDownItem( 3, LightSys.Globals.DropDownText.SOUNDERS_STROB_BLINK_3_TEXT ),
                new DropDownItem( 4, LightSys.Globals.DropDownText.SOUNDERS_STROB_BLINK_4_TEXT ), 
                new DropDownItem( 5, LightSys.Globals.DropDownText.SOUNDERS_STROB_BLINK_5_TEXT ),
                new DropDownItem( 6, LightSys.Globals.DropDownText.SOUNDERS_STROB_BLINK_6_TEXT ),
            };
        }

        /// <summary>
        /// Two entries, with code 114 listed before code 113, so the display order runs opposite to
        /// the numeric order.
        /// </summary>
        public static List<DropDownItem> GetSoundersType()
        {
            // These codes are far outside the small ranges used by the other lists, so they are
            // not positions in the list.
            return new List<DropDownItem>()
            {
                new DropDownItem( 114, LightSys.Globals.DropDownText.SOUNDERS_TYPE_INTERNAL_TEXT ),
                new DropDownItem( 113, LightSys.Globals.DropDownText.SOUNDERS_TYPE_EXTERNAL_TEXT ),
            };
        }

        /// <summary>
        /// Four entries, codes 0 to 3. Code 3 pairs with the bell-and-buzzer text, after the
        /// bell-only code 1 and the buzzer-only code 2.
        /// </summary>
        public static List<DropDownItem> GetSystemTamperSound()
        {
            // The list is in ascending code order with no gaps.
            return new List<DropDownItem>()
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.SYSTEM_TAMPER_SOUND_SILENT_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.SYSTEM_TAMPER_SOUND_BUZZER_TEXT ),
                new DropDownItem( 3, LightSys.Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_AND_BUZZER_TEXT ),
            };
        }

        /// <summary>
        /// Code 0 pairs with the 4-digit text and code 1 with the 6-digit text, so the stored value
        /// is a selector, not the number of digits.
        /// </summary>
        public static List<DropDownItem> GetCodeLength()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.CODES_CODE_LENGTH_4_DIGITS_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.CODES_CODE_LENGTH_6_DIGITS_TEXT ),
            };
        }
        /// <summary>
        /// Two entries, 0 and 1, paired with the ALL and ANY zone texts.
        /// </summary>
        public static List<DropDownItem> GetFollowZoneOperation()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.IOEXP_FOLLOW_ZONE_ALL_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.IOEXP_FOLLOW_ZONE_ANY_TEXT ),
            };
        }
        /// <summary>
        /// Same codes as GetFollowZoneOperation, but with the partition text constants.
        /// </summary>
        public static List<DropDownItem> GetFollowPartitionOperation()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.IOEXP_FOLLOW_PARTITION_ALL_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.IOEXP_FOLLOW_PARTITION_ANY_TEXT ),
            };
        }


        /// <summary>
        /// Four entries, codes 0 to 3, in ascending order.
        /// </summary>
        public static List<DropDownItem> GetFollowMeVoice()
        {
            return new List<DropDownItem> 
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_PSTN_GSM_TEXT),
                new DropDownItem( 1, LightSys.Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_PSTN_TEXT),
                new DropDownItem( 2, LightSys.Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_PSTN_ONLY_TEXT),
                new DropDownItem( 3, LightSys.Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_ONLY_TEXT),
            };
        }

        /// <summary>
        /// Four entries, codes 0 to 3, with the same code layout as GetFollowMeVoice but with the
        /// email text constants.
        /// </summary>
        public static List<DropDownItem> GetFollowMeEmail()
        {
            return new List<DropDownItem>
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_GPRS_TEXT),
                new DropDownItem( 1, LightSys.Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_IP_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_TEXT ),
                new DropDownItem( 3, LightSys.Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_TEXT ),
            };
        }

        /// <summary>
        /// Three entries, codes 0 to 2, in ascending order.
        /// </summary>
        public static List<DropDownItem> GetFollowMeType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.FOLLOW_ME_TYPES_VOICE_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.FOLLOW_ME_TYPES_EMAIL_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.FOLLOW_ME_TYPES_SMS_TEXT ),
            };
        }


        /// <summary>
        /// Three entries with codes 0, 1 and 3. Code 2 is skipped, so a stored 2 has no matching
        /// entry.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorTermination()
        {
            // The NO text carries code 3, placed last after the NC and EOL entries.
            return new List<DropDownItem>
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.IOEXP_DETECTORS_TERMINATION_NC_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.IOEXP_DETECTORS_TERMINATION_EOL_TEXT ),
                new DropDownItem( 3, LightSys.Globals.DropDownText.IOEXP_DETECTORS_TERMINATION_NO_TEXT ),
            };
        }

        /// <summary>
        /// Eleven entries with codes 0 to 2 and 4 to 11. Code 3 is absent.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorLoopResponse()
        {
            // From code 4 onward, each step of one in the code goes with the next text constant in
            // the list. For example, code 4 pairs with the 1D2_HOUR text and code 11 with the
            // 4_HOUR text.
            return new List<DropDownItem>()
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_NORMAL_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_SLOW_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_FAST_TEXT ),
                new DropDownItem( 4, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_1D2_HOUR_TEXT ),
                new DropDownItem( 5, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_1_HOUR_TEXT ),
                new DropDownItem( 6, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_1E5_HOUR_TEXT ),
                new DropDownItem( 7, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_2_HOUR_TEXT ),
                new DropDownItem( 8, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_2E5_HOUR_TEXT ),
                new DropDownItem( 9, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_3_HOUR_TEXT ),
                new DropDownItem( 10, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_3E5_HOUR_TEXT ),
                new DropDownItem( 11, LightSys.Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_4_HOUR_TEXT ),
            };
        }

        /// <summary>
        /// Two entries, codes 1 and 2, with no entry for 0.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorReport()
        {
            return new List<DropDownItem>
            {
                new DropDownItem( 1, LightSys.Globals.DropDownText.IOEXP_DETECTORS_REPORT_NORMAL_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.IOEXP_DETECTORS_REPORT_FAST_TEXT ),
            };
        }

        /// <summary>
        /// Five entries, codes 0 to 4, in ascending order.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderOutputType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.IOEXP_OUTPUT_TYPE_NONE_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.IOEXP_OUTPUT_TYPE_SYSTEM_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.IOEXP_OUTPUT_TYPE_PARTITION_TEXT ),
                new DropDownItem( 3, LightSys.Globals.DropDownText.IOEXP_OUTPUT_TYPE_ZONE_TEXT ),
                new DropDownItem( 4, LightSys.Globals.DropDownText.IOEXP_OUTPUT_TYPE_CODE_TEXT ),
            };
        }

        /// <summary>
        /// Four entries with codes 0, 1, 2 and 23. The disarm entry uses 23, the same code as the
        /// disarm entry in GetIoExpanderFollowPartition.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowDetector()
        {
            return new List<DropDownItem>
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ZONE_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ALARM_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ARM_TEXT ),
                new DropDownItem( 23, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_DISARM_TEXT ),
            };
        }

        /// <summary>
        /// Twenty-six entries covering every code from 0 to 24, plus code 28, with no entries for
        /// 25 to 27.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition()
        {
            // The display order is not numeric. For example, code 7 follows 13, code 23 precedes
            // 22, and codes 19 and 9 are the last two entries, so a lookup must match on the code,
            // not the index.
            return new List<DropDownItem>
            {
                new DropDownItem( 0, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT ),
                new DropDownItem( 1, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT ),
                new DropDownItem( 2, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT ),
                new DropDownItem( 3, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BURGLARY_TEXT ),
                new DropDownItem( 4, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT ),
                new DropDownItem( 5, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT ),
                new DropDownItem( 6, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_MEDIC_TEXT ),
                new DropDownItem( 8, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BUZZER_TEXT ),
                new DropDownItem( 10, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT ),
                new DropDownItem( 11, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT ),
                new DropDownItem( 12, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TROUBLE_TEXT ),
                new DropDownItem( 13, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DAY_TROUBLE_TEXT ),
                new DropDownItem( 7, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TROUBLE_TEXT ),
                new DropDownItem( 14, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT ),
                new DropDownItem( 15, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_TAMPER_TEXT ),
                new DropDownItem( 23, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT ),
                new DropDownItem( 22, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT ),
                new DropDownItem( 28, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT ),
                new DropDownItem( 16, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT ),
                new DropDownItem( 17, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT ),
                new DropDownItem( 18, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT ),
                new DropDownItem( 20, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TRIGGER_TEXT ),
                new DropDownItem( 21, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STROB_TRIGGER_TEXT ),
                new DropDownItem( 24, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FAIL_TO_ARM_TEXT ),
                new DropDownItem( 19, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT ),
                new DropDownItem( 9, LightSys.Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DURESS_TEXT ),
            };
        }
    }
}
