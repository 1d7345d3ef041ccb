/*
 * Builds the fixed option lists that pair a stored value with its display text for the
 * configuration drop-downs. Every static method constructs and returns a fresh List<DropDownItem>
 * on each call, so the class keeps no shared state and needs no call order, and a caller may add,
 * remove or reorder items without affecting later calls. Most values are integers, a few are
 * strings (house letters, language codes, sort keywords), and the text comes from DropDownText
 * constants except in the two shutter pulse lists, which use literals. Many lists are declared out
 * of numeric order or with gaps, so an item has to be found by its value, not by its position. The
 * same number often means different things in different lists, so a stored value is only
 * meaningful together with the list it came from.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Forms;
using WiCommPro.Globals;

namespace WiCommPro
{
    /// <summary>
    /// Holds only static factory methods and no fields; declared without an access modifier, so as
    /// a top-level class it is internal to its assembly.
    /// </summary>
    class DropDownResourceManager
    {
        /// <summary>
        /// Offers every non-empty combination of three partitions as a bit mask: partition 1 is 1,
        /// partition 2 is 2, partition 3 is 4, and a combination is their sum, so 5 is labelled 1 +
        /// 3 and 7 is all three. Values run 1 to 7 in numeric order, and there is no 0 entry for an
        /// empty mask.
        /// </summary>
        public static List<DropDownItem> GetPartitionsMask()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(1, DropDownText.PARTITION_MASK_BASE_TEXT + " 1"),
                    new DropDownItem(2, DropDownText.PARTITION_MASK_BASE_TEXT + " 2"),
                    new DropDownItem(3, DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 2"),
                    new DropDownItem(4, DropDownText.PARTITION_MASK_BASE_TEXT + " 3"),
                    new DropDownItem(5, DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 3"),
                    new DropDownItem(6, DropDownText.PARTITION_MASK_BASE_TEXT + " 2 + 3"),
                    new DropDownItem(7, DropDownText.PARTITION_MASK_BASE_TEXT + " 1 + 2 + 3")
                };
        }

        /// <summary>
        /// Lists zone types in a display grouping rather than numeric order; values run from 0 to
        /// 35 with no repeats. The second exit-open variants take 32 and 33 and sit right after
        /// their first variants (3 and 8), and 0 is the not-used type. Because position and value
        /// differ throughout, a selection must be matched on value.
        /// </summary>
        public static List<DropDownItem> GetZoneTypes()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.ZONE_TYPE_NOT_USED_TEXT),
                    new DropDownItem(1, DropDownText.ZONE_TYPE_EXIT_ENTRY_1_TEXT),
                    new DropDownItem(2, DropDownText.ZONE_TYPE_EXIT_ENTRY_2_TEXT),
                    new DropDownItem(3, DropDownText.ZONE_TYPE_EXIT_OPEN_ENTRY_1_TEXT),
                    new DropDownItem(32, DropDownText.ZONE_TYPE_EXIT_OPEN_ENTRY_2_TEXT),
                    new DropDownItem(4, DropDownText.ZONE_TYPE_ENTRY_FOLLOWER_TEXT),
                    new DropDownItem(5, DropDownText.ZONE_TYPE_INTRUDER_TEXT),
                    new DropDownItem(6, DropDownText.ZONE_TYPE_INTERNAL_EXIT_ENTRY_1_TEXT),
                    new DropDownItem(7, DropDownText.ZONE_TYPE_INTERNAL_EXIT_ENTRY_2_TEXT),
                    new DropDownItem(8, DropDownText.ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_1_TEXT),
                    new DropDownItem(33, DropDownText.ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_2_TEXT),
                    new DropDownItem(9, DropDownText.ZONE_TYPE_INTERNAL_ENTRY_FOLLOWER_TEXT),
                    new DropDownItem(10, DropDownText.ZONE_TYPE_INTERNAL_INTRUDER_TEXT),
                    new DropDownItem(20, DropDownText.ZONE_TYPE_ENTRY_FOLLOWER_STAY_TEXT),
                    new DropDownItem(13, DropDownText.ZONE_TYPE_24_HOUR_TEXT),
                    new DropDownItem(14, DropDownText.ZONE_TYPE_FIRE_TEXT),
                    new DropDownItem(15, DropDownText.ZONE_TYPE_PANIC_TEXT),
                    new DropDownItem(16, DropDownText.ZONE_TYPE_SPECIAL_TEXT),
                    new DropDownItem(29, DropDownText.ZONE_TYPE_TAMPER_TEXT),
                    new DropDownItem(24, DropDownText.ZONE_TYPE_WATER_TEXT),
                    new DropDownItem(25, DropDownText.ZONE_TYPE_GAS_TEXT),
                    new DropDownItem(26, DropDownText.ZONE_TYPE_CO_TEXT),
                    new DropDownItem(27, DropDownText.ZONE_TYPE_HIGH_TEMPERATURE_TEXT),
                    new DropDownItem(28, DropDownText.ZONE_TYPE_LOW_TEMPERATURE_TEXT),
                    new DropDownItem(23, DropDownText.ZONE_TYPE_TECHNICAL_TEXT),
                    new DropDownItem(30, DropDownText.ZONE_TYPE_FINAL_EXIT_TEXT),
                    new DropDownItem(31, DropDownText.ZONE_TYPE_EXIT_TERMINATOR_TEXT),
                    new DropDownItem(11, DropDownText.ZONE_TYPE_UO_TRIGGER_TEXT),
                    new DropDownItem(12, DropDownText.ZONE_TYPE_DAY_TEXT),
                    new DropDownItem(17, DropDownText.ZONE_TYPE_KEY_SWITCH_PULSE_TEXT),
                    new DropDownItem(21, DropDownText.ZONE_TYPE_KEY_SWITCH_PULSE_DELAYED_TEXT),
                    new DropDownItem(19, DropDownText.ZONE_TYPE_KEY_SWITCH_LATCH_TEXT),
                    new DropDownItem(22, DropDownText.ZONE_TYPE_KEY_SWITCH_LATCH_DELAYED_TEXT),
                    new DropDownItem(34, DropDownText.ZONE_TYPE_KEY_BOX),
                    new DropDownItem(35, DropDownText.ZONE_TYPE_KEY_BOX_OPEN_DELAY),
                };
        }

        /// <summary>
        /// Bell is 2 and buzzer 4, and the combined bell-and-buzzer entry is 6, their sum. The odd
        /// value 1 covers bell at arm with buzzer at disarm and is listed last, though it is the
        /// second smallest number.
        /// </summary>
        public static List<DropDownItem> GetZoneSounds()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.ZONE_SOUND_SILENT_TEXT),
                    new DropDownItem(2, DropDownText.ZONE_SOUND_BELL_TEXT),
                    new DropDownItem(4, DropDownText.ZONE_SOUND_BUZZER_TEXT),
                    new DropDownItem(6, DropDownText.ZONE_SOUND_BELL_AND_BUZZER_TEXT),
                    new DropDownItem(1, DropDownText.ZONE_SOUND_BELL_AT_ARM_BUZZER_AT_DISARM_TEXT)
                };
        }

        /// <summary>
        /// Only 0 for no chime and 1 for the internal buzzer chime are offered.
        /// </summary>
        public static List<DropDownItem> GetZoneChime()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.ZONE_CHIME_NO_CHIME_TEXT),
                    new DropDownItem(1, DropDownText.ZONE_CHIME_INTERNAL_BUZZER_CHIME_TEXT)
                };
        }

        /// <summary>
        /// Only low (1) and high (2); the same value 2 means medium in GetZoneSensitivityWatchOUT,
        /// so a stored sensitivity has to be read with the list it came from.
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
        /// Four levels 1 to 4 rising from low through medium and high to maximum; there is no 0
        /// entry, so a stored 0 has no matching item.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivityWatchOUT()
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
        /// Values 1 to 4 map to 225, 450, 675 and 900 ms, rising in 225 ms steps (value × 225 ms,
        /// so 3 gives 675 ms). GetZoneMwSensitivityIrBeam covers the same four times in the
        /// opposite direction, with 1 at 900 ms.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivity2WayIRBeam()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(1, DropDownText.ZONE_SENSITIVITY_225_MS),
                    new DropDownItem(2, DropDownText.ZONE_SENSITIVITY_450_MS),
                    new DropDownItem(3, DropDownText.ZONE_SENSITIVITY_675_MS),
                    new DropDownItem(4, DropDownText.ZONE_SENSITIVITY_900_MS)
                };
        }

        /// <summary>
        /// One-way is 0 and two-way is 1, a zero-based choice unlike the one-based sensitivity
        /// lists above.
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
        /// 0 turns jamming time off; values 1 to 3 give 10, 20 and 30 seconds, ten seconds per
        /// step, so 2 means 20 s.
        /// </summary>
        public static List<DropDownItem> GetJammingTime()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.NONE_TEXT),
                    new DropDownItem(1, DropDownText.COMBOBOX_JAMM_TIME_10_SEC_TEXT),
                    new DropDownItem(2, DropDownText.COMBOBOX_JAMM_TIME_20_SEC_TEXT),
                    new DropDownItem(3, DropDownText.COMBOBOX_JAMM_TIME_30_SEC_TEXT)
                };
        }

        /// <summary>
        /// Three-way choice: 0 leaves zones uncorrelated, while 1 and 2 select ordered and
        /// unordered correlation.
        /// </summary>
        public static List<DropDownItem> GetZoneCrossingCorrelation()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.ZONE_CRROSING_CORRELATION_NOT_CORRLATE_TEXT),
                    new DropDownItem(1, DropDownText.ZONE_CRROSING_CORRELATION_ORDERED_CORRLATION_TEXT),
                    new DropDownItem(2, DropDownText.ZONE_CRROSING_CORRELATION_UNORDERED_CORRLATION_TEXT)
                };
        }

        /// <summary>
        /// Normal detection is 0 and fast is 1; GetIoExpanderDetectorReport uses 1 and 2 for the
        /// same pair of words.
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
        /// Authority levels are sparse codes 3, 5, 4, 13, 14 and 11 in display order; 0 to 2 are
        /// not offered, so a code outside this set has no item to select.
        /// </summary>
        public static List<DropDownItem> GetCodesUserAutorityLevel()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(3, DropDownText.CODES_USER_USER_TEXT),
                    new DropDownItem(5, DropDownText.CODES_USER_CLEANER_TEXT),
                    new DropDownItem(4, DropDownText.CODES_USER_ARM_ONLY_TEXT),
                    new DropDownItem(13, DropDownText.CODES_USER_DURESS_TEXT),
                    new DropDownItem(14, DropDownText.CODES_USER_BYPASS_UNIT_TEXT),
                    new DropDownItem(11, DropDownText.CODES_IP_CS_TEXT)
                };
        }

        /// <summary>
        /// Three signal thresholds 1 to 3 from low to high; the list is one-based with no zero
        /// entry.
        /// </summary>
        public static List<DropDownItem> GetGSMNetworkSensitivity()
        { 
            return new List<DropDownItem>
                { 
                    new DropDownItem(1, DropDownText.GSM_NETWORK_SENSATIVITY_LOW_SIGNAL_TEXT),
                    new DropDownItem(2, DropDownText.GSM_NETWORK_SENSATIVITY_AVERAGE_SIGNAL_TEXT),
                    new DropDownItem(3, DropDownText.GSM_NETWORK_SENSATIVITY_HIGH_SIGNAL_TEXT), 
                };
        }

        /// <summary>
        /// Credit is queried by SMS (0) or by service command (2); value 1 is not offered.
        /// </summary>
        public static List<DropDownItem> GetGSMCreditBy()
        { 
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.GSM_GET_CREDIT_SMS_TEXT),
                    new DropDownItem(2, DropDownText.GSM_GET_CREDIT_SERVICE_COMMAND_TEXT)
                };
        }

        /// <summary>
        /// Channel codes 0 to 2 stand for voice, IP and SMS; GetMSChannel3 reuses 1 and 2 with the
        /// same labels.
        /// </summary>
        public static List<DropDownItem> GetMSChannel()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.MS_CHANNEL_VOICE_TEXT),
                    new DropDownItem(1, DropDownText.MS_CHANNEL_IP_TEXT),
                    new DropDownItem(2, DropDownText.MS_CHANNEL_SMS_TEXT)
                };
        }
        /// <summary>
        /// Variant of GetMSChannel without the voice entry 0 and with an added SIA IP entry 3, so a
        /// stored 0 has no match here and the first item is value 1.
        /// </summary>
        public static List<DropDownItem> GetMSChannel3()
        {
            return new List<DropDownItem>
                { 
                
                    new DropDownItem(1, DropDownText.MS_CHANNEL_IP_TEXT),
                    new DropDownItem(2, DropDownText.MS_CHANNEL_SMS_TEXT),
                    new DropDownItem(3, DropDownText.MS_CHANNEL_SIA_IP_TEXT),
                
                };
        }
        /// <summary>
        /// Holds a single entry, GSM only with value 3, so a choice from this list always yields 3.
        /// </summary>
        public static List<DropDownItem> GetMSBackupVoice()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(3, DropDownText.MS_BACKUP_VOICE_GSM_ONLY_TEXT)
                };
        }

        /// <summary>
        /// Codes 0 to 3: 0 and 1 use both channels in opposite priority, IP then GPRS and GPRS then
        /// IP, while 2 and 3 each use one channel alone. GetFollowMeEmail and GetPicChannel repeat
        /// this layout value for value.
        /// </summary>
        public static List<DropDownItem> GetMSBackupIP()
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
        /// Codes 0 to 5 in numeric order: 0 does not call, 1 to 3 call MS1, MS2 or MS3 alone, 4
        /// calls all, and 5 calls MS1 with MS2 as backup.
        /// </summary>
        public static List<DropDownItem> GetMSReportSplit()
        {
			return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.MS_REPORT_SPLIT_NOT_CALL_TEXT),
					new DropDownItem(1, DropDownText.MS_REPORT_SPLIT_CALL_MS1_TEXT),
					new DropDownItem(2, DropDownText.MS_REPORT_SPLIT_CALL_MS2_TEXT),
					new DropDownItem(3, DropDownText.MS_REPORT_SPLIT_CALL_MS3_TEXT),
					new DropDownItem(4, DropDownText.MS_REPORT_SPLIT_CALL_ALL_TEXT),
                    new DropDownItem(5, DropDownText.MS_REPORT_SPLIT_CALL_MS1_AND_2_BACKUP_TEXT)
                };
        }

        /// <summary>
        /// Two report formats, CID as 0 and SIA as 1.
        /// </summary>
        public static List<DropDownItem> GetMSFormat()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.MS_FORMAT_CID_TEXT),
                    new DropDownItem(1, DropDownText.MS_FORMAT_SIA_TEXT)
                };
        }

        /// <summary>
        /// Declared as 1, 2, 0, so the first item is bell timeout (1) and the zero entry, tied to
        /// disarm, is shown last.
        /// </summary>
        public static List<DropDownItem> GetMSAlarmRestore()
        {
            return new List<DropDownItem>
                {
					new DropDownItem(1, DropDownText.MS_ALARM_RESET_BELL_TIMEOUT_TEXT),
					new DropDownItem(2, DropDownText.MS_ALARM_RESET_FOLLOW_ZONE_TEXT),
                    new DropDownItem(0, DropDownText.MS_ALARM_RESET_DISARM_TEST)
                };
        }

        /// <summary>
        /// Button 1 offers not used (0), arm (1) and stay (2); GetKeyFOBButton4 reuses 1 and 2 for
        /// the same actions and adds output at 4.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton1()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_1_NOT_USED_TEXT),
                    new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_1_ARM_TEXT),
                    new DropDownItem(2, DropDownText.KEY_FOB_1WAY_BUTTON_1_STAY_TEXT)
                };
        }

        /// <summary>
        /// Button 2 is limited to not used (0) or disarm (1), so value 1 means disarm here but arm
        /// for buttons 1 and 4.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton2()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_2_NOT_USED_TEXT),
                    new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_2_DISARM_TEXT)
                };
        }

        /// <summary>
        /// Button 3 offers not used, panic and output as 0 to 2; GetKeyFOBButton3_WithStatus is
        /// this list plus status at 3.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton3()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                    new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                    new DropDownItem(2, DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT)
                };
        }
        /// <summary>
        /// Its first three entries match GetKeyFOBButton3 value for value and label for label, so a
        /// value saved from either list names the same action; the extra status entry takes 3.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton3_WithStatus()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                    new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                    new DropDownItem(2, DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT),
                    new DropDownItem(3, DropDownText.KEY_FOB_1WAY_BUTTON_3_STATUS_TEXT),
                };
        }

        /// <summary>
        /// Values 0, 1, 2 and 4; 3 is not offered, so output sits at 4 instead of following
        /// straight after stay.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton4()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_FOB_1WAY_BUTTON_4_NOT_USED_TEXT),
                    new DropDownItem(1, DropDownText.KEY_FOB_1WAY_BUTTON_4_ARM_TEXT),
                    new DropDownItem(2, DropDownText.KEY_FOB_1WAY_BUTTON_4_STAY_TEXT),
                    new DropDownItem(4, DropDownText.KEY_FOB_1WAY_BUTTON_4_OUTPUT_TEXT)
                };
        }

        /// <summary>
        /// Holds only the none entry, with value 127, whereas GetKeyFOB2WayOutputBased and
        /// GetSchedulerOutputBased give the same text the value 0; code that recognises none must
        /// compare against the value of the list in use.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBOutputBased()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(127, DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
                };
        }
        /// <summary>
        /// Same single none label as GetKeyFOBOutputBased, but with value 0 instead of 127.
        /// </summary>
        public static List<DropDownItem> GetKeyFOB2WayOutputBased()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
                };
        }

        /// <summary>
        /// Single none entry with value 0, identical in content to GetKeyFOB2WayOutputBased; the
        /// text constant is the one the key fob lists use.
        /// </summary>
        public static List<DropDownItem> GetSchedulerOutputBased()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
                };
        }

        /// <summary>
        /// For 1-way fobs, 0 is unsigned and 1 defined as 1-way; GetKeyFOBDefinedAs2Way uses the
        /// same two codes with its own labels.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBDefinedAs1Way()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_FOB_1WAY_DEFINE_AS_UNSIGNED_TEXT),
                    new DropDownItem(1, DropDownText.KEY_FOB_1WAY_DEFINE_AS_1WAY_TEXT)
                };
        }

        /// <summary>
        /// Mirrors GetKeyFOBDefinedAs1Way value for value, differing only in its text constants.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBDefinedAs2Way()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_FOB_2WAY_DEFINE_AS_UNSIGNED_TEXT),
                    new DropDownItem(1, DropDownText.KEY_FOB_2WAY_DEFINE_AS_2WAY_TEXT)
                };
        }

        /// <summary>
        /// 0 leaves the function key unassigned and 1 makes it a panic key.
        /// </summary>
        public static List<DropDownItem> GetKeypadFunctionKey()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.KEY_PAD_FUNCTION_KEY_NONE_TEXT),
                    new DropDownItem(1, DropDownText.KEY_PAD_FUNCTION_KEY_PANIC_TEXT)
                };
        }

        /// <summary>
        /// 0 disables the periodic test and 1 selects the interval form; the do-not-call label is
        /// the same one GetPeriodicTestDays uses for 0.
        /// </summary>
        public static List<DropDownItem> GetMSPeriodicTestAs()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT),
                    new DropDownItem(1, DropDownText.PERIODIC_TEST_AS_INTERVAL_TEXT)
                };
        }

        /// <summary>
        /// Values 1 to 7 equal the number of days, 8 is one hour and 9 thirty days, so the value
        /// does not grow with the interval: 8 (one hour) is listed second, before 1 (one day). 0
        /// turns the test off.
        /// </summary>
        public static List<DropDownItem> GetPeriodicTestDays()
        {
            return new List<DropDownItem>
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
        /// Strobe is off at 0, follows the bell at 1 and follows the alarm at 2.
        /// </summary>
        public static List<DropDownItem> GetStrobeControl()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.SOUNDERS_STROB_CONTROL_OFF_TEXT),
                    new DropDownItem(1, DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_BELL_TEXT),
                    new DropDownItem(2, DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_ALARM_TEXT)
                };
        }

        /// <summary>
        /// Values 2 to 6 equal the blink counts in the labels; there is no 0 or 1 entry, so the
        /// smallest selectable value is 2.
        /// </summary>
        public static List<DropDownItem> GetStrobeBlink()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(2, DropDownText.SOUNDERS_STROB_BLINK_2_TEXT),
                    new DropDownItem(3, DropDownText.SOUNDERS_STROB_BLINK_3_TEXT),
                    new DropDownItem(4, DropDownText.SOUNDERS_STROB_BLINK_4_TEXT),
                    new DropDownItem(5, DropDownText.SOUNDERS_STROB_BLINK_5_TEXT),
                    new DropDownItem(6, DropDownText.SOUNDERS_STROB_BLINK_6_TEXT),
                    
                };
        }

        /// <summary>
        /// Uses the codes 114 for internal and 113 for external instead of small indexes; internal
        /// is listed first although it has the larger value, and the codes are stored exactly as
        /// given.
        /// </summary>
        public static List<DropDownItem> GetSoundersType()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(114, DropDownText.SOUNDERS_TYPE_INTERNAL_TEXT),
                    new DropDownItem(113, DropDownText.SOUNDERS_TYPE_EXTERNAL_TEXT)
                };
        }

        /// <summary>
        /// Codes run 0 to 5 in order and are not bit sums: bell is 1 and bell-and-buzzer 3 here,
        /// whereas GetZoneSounds uses 2 and 6, so tamper and zone sound values cannot be mixed.
        /// </summary>
        public static List<DropDownItem> GetSystemTamperSound()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.SYSTEM_TAMPER_SOUND_SILENT_TEXT),
                    new DropDownItem(1, DropDownText.SYSTEM_TAMPER_SOUND_BELL_TEXT),
                    new DropDownItem(2, DropDownText.SYSTEM_TAMPER_SOUND_BUZZER_TEXT),
                    new DropDownItem(3, DropDownText.SYSTEM_TAMPER_SOUND_BELL_AND_BUZZER_TEXT),
                    new DropDownItem(4, DropDownText.SYSTEM_TAMPER_SOUND_BELL_ARM_BUZZER_DISARM_TEXT),
                    new DropDownItem(5, DropDownText.SYSTEM_TAMPER_SOUND_BELL_ARM_SILENT_DISARM_TEXT)
                };
        }

        /// <summary>
        /// Offers only the single-channel options, Ethernet only (2) and GPRS only (3), so the
        /// first item has value 2 and 0 and 1 are absent.
        /// </summary>
        public static List<DropDownItem> GetCloudConnMethod()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(2, DropDownText.CLOUD_IP_ETHERNET_ONLY),
                    new DropDownItem(3, DropDownText.CLOUD_IP_GPRS_ONLY)
                };
        }

        /// <summary>
        /// Extends GetCloudConnMethod by appending the two fallback orders, 0 and 1, after 2 and 3,
        /// so the first two positions hold the same values in both lists.
        /// </summary>
        public static List<DropDownItem> GetCloudConnMethod2()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(2, DropDownText.CLOUD_IP_ETHERNET_ONLY),
                    new DropDownItem(3, DropDownText.CLOUD_IP_GPRS_ONLY),
                    new DropDownItem(0, DropDownText.CLOUD_IP_OR_GPRS),
                    new DropDownItem(1, DropDownText.CLOUD_GPRS_OR_IP)
                };
        }

        /// <summary>
        /// 0 selects four-digit codes and 1 six-digit codes; the value is a choice index, not the
        /// digit count.
        /// </summary>
        public static List<DropDownItem> GetCodeLength()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.CODES_CODE_LENGTH_4_DIGITS_TEXT),
                    new DropDownItem(1, DropDownText.CODES_CODE_LENGTH_6_DIGITS_TEXT)
                };
        }

        /// <summary>
        /// 0 requires all followed zones and 1 any of them; GetFollowPartitionOperation uses the
        /// same 0/1 meaning for partitions.
        /// </summary>
        public static List<DropDownItem> GetFollowZoneOperation()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.IOEXP_FOLLOW_ZONE_ALL_TEXT),
                    new DropDownItem(1, DropDownText.IOEXP_FOLLOW_ZONE_ANY_TEXT)
                };
        }

        /// <summary>
        /// Partition counterpart of GetFollowZoneOperation with the same all (0) and any (1) codes.
        /// </summary>
        public static List<DropDownItem> GetFollowPartitionOperation()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.IOEXP_FOLLOW_PARTITION_ALL_TEXT),
                    new DropDownItem(1, DropDownText.IOEXP_FOLLOW_PARTITION_ANY_TEXT)
                };
        }

        /// <summary>
        /// Single GSM-only voice option with value 3, the same code and sole entry that
        /// GetMSBackupVoice offers.
        /// </summary>
        public static List<DropDownItem> GetFollowMeVoice()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(3, DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_ONLY_TEXT)
                };
        }

        /// <summary>
        /// Four email channel orders 0 to 3 laid out as in GetMSBackupIP: IP then GPRS, GPRS then
        /// IP, then IP alone and GPRS alone.
        /// </summary>
        public static List<DropDownItem> GetFollowMeEmail()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_GPRS_TEXT),
                    new DropDownItem(1, DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_IP_TEXT),
                    new DropDownItem(2, DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_TEXT),
                    new DropDownItem(3, DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_TEXT)
                };
        }

        /// <summary>
        /// Email is 1 and SMS 2; there is no 0 entry.
        /// </summary>
        public static List<DropDownItem> GetFollowMeType()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(1, DropDownText.FOLLOW_ME_TYPES_EMAIL_TEXT),
                    new DropDownItem(2, DropDownText.FOLLOW_ME_TYPES_SMS_TEXT)
                };
        }

        /// <summary>
        /// NC is 0, EOL 1 and NO 3, with 2 left out; the X73 termination lists reuse 0 for NC and 3
        /// for NO and put their DEOL option at 2.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorTermination()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.IOEXP_DETECTORS_TERMINATION_NC_TEXT),
                    new DropDownItem(1, DropDownText.IOEXP_DETECTORS_TERMINATION_EOL_TEXT),
                    new DropDownItem(3, DropDownText.IOEXP_DETECTORS_TERMINATION_NO_TEXT)
                };
        }

        /// <summary>
        /// 0 to 2 are normal, slow and fast, matching GetLoopResponse; 3 is skipped, and 4 to 11
        /// step through the hour-based timings in the order of their constant names, ending at the
        /// four-hour entry.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorLoopResponse()
        {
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
                    new DropDownItem(11, DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_4_HOUR_TEXT),
                };
        }

        /// <summary>
        /// Normal is 1 and fast 2; the list starts at 1, unlike GetZoneDetectionMode, where normal
        /// and fast are 0 and 1.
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
        /// Output type 0 is none, and 1 to 4 name what the output follows: system, partition, zone
        /// and code.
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
        /// Zone events are 0 ready, 1 alarm, 2 arm and 23 disarm; GetIoExpanderFollowPartition
        /// gives the codes 0, 1, 2 and 23 the same event names, so the two lists share that
        /// numbering.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowDetector()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_READY_TEXT), 
                    new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ALARM_TEXT), 
                    new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ARM_TEXT),
					new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_DISARM_TEXT)
                };
        }

        /// <summary>
        /// Sixteen partition events listed by grouping, not by value; codes run from 0 to 28 with
        /// gaps, and the state entries ready, arm and disarm (0, 2, 23) come before the alarm
        /// kinds.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT),
                    new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT),
                    new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),
                    new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT),
                    new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_INTRUDER_TEXT),
                    new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT),
                    new DropDownItem(5, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT),
                    new DropDownItem(6, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_SPECIAL_TEXT),
                    new DropDownItem(11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT),
                    new DropDownItem(16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT),
                    new DropDownItem(17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),
                    new DropDownItem(18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),
                    new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT),
                    new DropDownItem(10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT),
                    new DropDownItem(28, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),
                    new DropDownItem(22, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT)
                };
        }

        /// <summary>
        /// Same sixteen entries in the same order as GetIoExpanderFollowPartition, followed by no
        /// activity (19) and confirm alarm (20), so both lists agree on every shared position and
        /// value.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT),
                new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT),
                new DropDownItem(23, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),
                new DropDownItem(1, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT),
                new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_INTRUDER_TEXT),
                new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT),
                new DropDownItem(5, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT),
                new DropDownItem(6, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_SPECIAL_TEXT),
                new DropDownItem(11, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT),
                new DropDownItem(16, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT),
                new DropDownItem(17, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),
                new DropDownItem(18, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),
                new DropDownItem(13, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT),
                new DropDownItem(10, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT),
                new DropDownItem(28, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),
                new DropDownItem(22, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),
                new DropDownItem(19, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_NO_ACTIVITY_TEXT),
                new DropDownItem(20, DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT)
            };
        }

        /// <summary>
        /// Twelve system events with sparse codes from 0 to 31 in display order. The numbering
        /// differs from the partition list: 2 is MS communication trouble here but arm in
        /// GetIoExpanderFollowPartition, so a follow code only has a meaning together with its
        /// output type.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowSystem()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_TEXT),
                    new DropDownItem(2, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MS_COMM_TROUBLE_TEXT),
                    new DropDownItem(7, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_GENERAL_TROUBLE_TEXT),
                    new DropDownItem(3, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MAN_LOW_BAT_TEXT),
                    new DropDownItem(4, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_AC_LOSS_TEXT),
                    new DropDownItem(29, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_BURGLARY_TEXT),
                    new DropDownItem(27, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SCHEDULER_TEXT),
                    new DropDownItem(14, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_TAMPER_TEXT),
                    new DropDownItem(15, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_DURESS_TEXT),
                    new DropDownItem(11, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_GSM_TROUBLE_TEXT),
                    new DropDownItem(30, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_OPEN_DELAY_TEXT),
                    new DropDownItem(31, DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_DOOR_BELL_TEXT)
                };
        }

        /// <summary>
        /// The value is two independent bits: the low bit picks latch (1) over pulse (0) and the
        /// next bit picks NO (2) over NC (0), so 3 is latch NO and 2 is pulse NO.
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
        /// 0 disables the keep-alive test, and 1 to 5 give ten seconds, one minute, one hour, one
        /// day and one month, the interval rising with the value.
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
                    new DropDownItem(5, DropDownText.IP_KEEP_ALIVE_1_MONTH_TEXT),
                };
        }

        /// <summary>
        /// Declared as 3, 1, 2, 0, so the first item is zone (3), while value 0 belongs to macro at
        /// the end.
        /// </summary>
        public static List<DropDownItem> GetAudioSelector()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(3, DropDownText.AUDIO_SELECT_ZONE_TEXT),
                    new DropDownItem(1, DropDownText.AUDIO_SELECT_PARTITION_TEXT),
                    new DropDownItem(2, DropDownText.AUDIO_SELECT_OUTPUT_TEXT),
                    new DropDownItem(0, DropDownText.AUDIO_SELECT_MACRO_TEXT)
                };
        }

        /// <summary>
        /// A schedule targets a partition (0) or a UO (1).
        /// </summary>
        public static List<DropDownItem> GetScheduleType()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.SCHEDULE_TYPE_PARTITION_TEXT),
                    new DropDownItem(1, DropDownText.SCHEDULE_TYPE_UO_TEXT)
                };
        }

        /// <summary>
        /// Away arming is 0 and stay arming 1.
        /// </summary>
        public static List<DropDownItem> GetScheduleArmingMode()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.SCHEDULE_ARM_MODE_AWAY_TEXT), 
                    new DropDownItem(1, DropDownText.SCHEDULE_ARM_MODE_STAY_TEXT)
                };
        }

        /// <summary>
        /// String-valued list of the sixteen letters A to P, each with its own text constant; the
        /// value is the letter itself, so it is compared as a string rather than as an index.
        /// </summary>
        public static List<DropDownItem> GetIOExpanderHouseId()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem("A", DropDownText.IOEXP_HOUSEID_A_TEXT),
                    new DropDownItem("B", DropDownText.IOEXP_HOUSEID_B_TEXT),
                    new DropDownItem("C", DropDownText.IOEXP_HOUSEID_C_TEXT),
                    new DropDownItem("D", DropDownText.IOEXP_HOUSEID_D_TEXT),
                    new DropDownItem("E", DropDownText.IOEXP_HOUSEID_E_TEXT),
                    new DropDownItem("F", DropDownText.IOEXP_HOUSEID_F_TEXT),
                    new DropDownItem("G", DropDownText.IOEXP_HOUSEID_G_TEXT),
                    new DropDownItem("H", DropDownText.IOEXP_HOUSEID_H_TEXT),
                    new DropDownItem("I", DropDownText.IOEXP_HOUSEID_I_TEXT),
                    new DropDownItem("J", DropDownText.IOEXP_HOUSEID_J_TEXT),
                    new DropDownItem("K", DropDownText.IOEXP_HOUSEID_K_TEXT),
                    new DropDownItem("L", DropDownText.IOEXP_HOUSEID_L_TEXT),
                    new DropDownItem("M", DropDownText.IOEXP_HOUSEID_M_TEXT),
                    new DropDownItem("N", DropDownText.IOEXP_HOUSEID_N_TEXT),
                    new DropDownItem("O", DropDownText.IOEXP_HOUSEID_O_TEXT),
                    new DropDownItem("P", DropDownText.IOEXP_HOUSEID_P_TEXT),
                };
        }
        /// <summary>
        /// Values 0 to 33 are contiguous and rise with the offset, from the S 12:00 entry at 0
        /// through GMT at 14 to the A 13:00 entry at 33. The value is an index, not an offset:
        /// half-hour and 05:45 entries take their own slots, so 22 is A 05:30 and 23 is A 05:45.
        /// </summary>
        public static List<DropDownItem> GetTimeZone()
        {
             return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.TIME_ZONE_S_12_00_TEXT),
                    new DropDownItem(1, DropDownText.TIME_ZONE_S_11_00_TEXT),
                    new DropDownItem(2, DropDownText.TIME_ZONE_S_10_00_TEXT),
                    new DropDownItem(3, DropDownText.TIME_ZONE_S_09_00_TEXT),
                    new DropDownItem(4, DropDownText.TIME_ZONE_S_08_00_TEXT),
                    new DropDownItem(5, DropDownText.TIME_ZONE_S_07_00_TEXT),
                    new DropDownItem(6, DropDownText.TIME_ZONE_S_06_00_TEXT),
                    new DropDownItem(7, DropDownText.TIME_ZONE_S_05_00_TEXT),
                    new DropDownItem(8, DropDownText.TIME_ZONE_S_04_30_TEXT),
                    new DropDownItem(9, DropDownText.TIME_ZONE_S_04_00_TEXT),
                    new DropDownItem(10, DropDownText.TIME_ZONE_S_03_30_TEXT),
                    new DropDownItem(11, DropDownText.TIME_ZONE_S_03_00_TEXT),
                    new DropDownItem(12, DropDownText.TIME_ZONE_S_02_00_TEXT),
                    new DropDownItem(13, DropDownText.TIME_ZONE_S_01_00_TEXT),
                    new DropDownItem(14, DropDownText.TIME_ZONE_GMT_TEXT),
                    new DropDownItem(15, DropDownText.TIME_ZONE_A_01_00_TEXT), 
                    new DropDownItem(16, DropDownText.TIME_ZONE_A_02_00_TEXT), 
                    new DropDownItem(17, DropDownText.TIME_ZONE_A_03_00_TEXT), 
                    new DropDownItem(18, DropDownText.TIME_ZONE_A_03_30_TEXT), 
                    new DropDownItem(19, DropDownText.TIME_ZONE_A_04_00_TEXT), 
                    new DropDownItem(20, DropDownText.TIME_ZONE_A_04_30_TEXT), 
                    new DropDownItem(21, DropDownText.TIME_ZONE_A_05_00_TEXT), 
                    new DropDownItem(22, DropDownText.TIME_ZONE_A_05_30_TEXT), 
                    new DropDownItem(23, DropDownText.TIME_ZONE_A_05_45_TEXT), 
                    new DropDownItem(24, DropDownText.TIME_ZONE_A_06_00_TEXT), 
                    new DropDownItem(25, DropDownText.TIME_ZONE_A_06_30_TEXT), 
                    new DropDownItem(26, DropDownText.TIME_ZONE_A_07_00_TEXT), 
                    new DropDownItem(27, DropDownText.TIME_ZONE_A_08_00_TEXT), 
                    new DropDownItem(28, DropDownText.TIME_ZONE_A_09_00_TEXT), 
                    new DropDownItem(29, DropDownText.TIME_ZONE_A_09_30_TEXT), 
                    new DropDownItem(30, DropDownText.TIME_ZONE_A_10_00_TEXT), 
                    new DropDownItem(31, DropDownText.TIME_ZONE_A_11_00_TEXT), 
                    new DropDownItem(32, DropDownText.TIME_ZONE_A_12_00_TEXT), 
                    new DropDownItem(33, DropDownText.TIME_ZONE_A_13_00_TEXT),
                };
        }
        /// <summary>
        /// String-valued list of 22 two-letter codes matched exactly as written; several follow
        /// this table's own scheme rather than standard language tags, for example UK labelled
        /// United Kingdom and AR labelled Argentina, so they cannot be mapped through culture
        /// names.
        /// </summary>
        public static List<DropDownItem> GetLanguages()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem("EN", DropDownText.LANGUAGE_ENGLISH_TEXT),
                    new DropDownItem("DE", DropDownText.LANGUAGE_GERMAN_TEXT),
                    new DropDownItem("ES", DropDownText.LANGUAGE_SPANISH_TEXT),
                    new DropDownItem("CA", DropDownText.LANGUAGE_CATALAN_TEXT),
                    new DropDownItem("IT", DropDownText.LANGUAGE_ITALIAN_TEXT),
                    new DropDownItem("PL", DropDownText.LANGUAGE_POLISH_TEXT),
                    new DropDownItem("CZ", DropDownText.LANGUAGE_CZECH_TEXT),
                    new DropDownItem("PR", DropDownText.LANGUAGE_PORTUGUESE_PORTUGAL_TEXT),
                    new DropDownItem("UK", DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT),
                    new DropDownItem("FL", DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
                    new DropDownItem("SE", DropDownText.LANGUAGE_SWEDISH_TEXT),
                    new DropDownItem("NO", DropDownText.LANGUAGE_NORWEGIAN_TEXT),
                    new DropDownItem("FI", DropDownText.LANGUAGE_FINNISH_TEXT),
                    new DropDownItem("RU", DropDownText.LANGUAGE_RUSSIAN_TEXT),
                    new DropDownItem("IL", DropDownText.LANGUAGE_HEBREW_TEXT),
                    new DropDownItem("FR", DropDownText.LANGUAGE_FRENCH_TEXT),
                    new DropDownItem("NL", DropDownText.LANGUAGE_NETHERLANDS_TEXT),
                    new DropDownItem("AR", DropDownText.LANGUAGE_ARGENTINA_TEXT),
                    new DropDownItem("DK", DropDownText.LANGUAGE_DANISH_TEXT),
                    new DropDownItem("TH", DropDownText.LANGUAGE_THAI_TEXT),
                    new DropDownItem("CN", DropDownText.LANGUAGE_CHINESE_TEXT),
                    new DropDownItem("AU", DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT)
                };
        }
        /// <summary>
        /// Same content and order as GetLanguages with GR for Greek appended as the 23rd entry;
        /// each method builds its own list, so an edit to one leaves the other unchanged.
        /// </summary>
        public static List<DropDownItem> GetLanguages2()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem("EN", DropDownText.LANGUAGE_ENGLISH_TEXT),
                    new DropDownItem("DE", DropDownText.LANGUAGE_GERMAN_TEXT),
                    new DropDownItem("ES", DropDownText.LANGUAGE_SPANISH_TEXT),
                    new DropDownItem("CA", DropDownText.LANGUAGE_CATALAN_TEXT),
                    new DropDownItem("IT", DropDownText.LANGUAGE_ITALIAN_TEXT),
                    new DropDownItem("PL", DropDownText.LANGUAGE_POLISH_TEXT),
                    new DropDownItem("CZ", DropDownText.LANGUAGE_CZECH_TEXT),
                    new DropDownItem("PR", DropDownText.LANGUAGE_PORTUGUESE_PORTUGAL_TEXT),
                    new DropDownItem("UK", DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT),
                    new DropDownItem("FL", DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
                    new DropDownItem("SE", DropDownText.LANGUAGE_SWEDISH_TEXT),
                    new DropDownItem("NO", DropDownText.LANGUAGE_NORWEGIAN_TEXT),
                    new DropDownItem("FI", DropDownText.LANGUAGE_FINNISH_TEXT),
                    new DropDownItem("RU", DropDownText.LANGUAGE_RUSSIAN_TEXT),
                    new DropDownItem("IL", DropDownText.LANGUAGE_HEBREW_TEXT),
                    new DropDownItem("FR", DropDownText.LANGUAGE_FRENCH_TEXT),
                    new DropDownItem("NL", DropDownText.LANGUAGE_NETHERLANDS_TEXT),
                    new DropDownItem("AR", DropDownText.LANGUAGE_ARGENTINA_TEXT),
                    new DropDownItem("DK", DropDownText.LANGUAGE_DANISH_TEXT),
                    new DropDownItem("TH", DropDownText.LANGUAGE_THAI_TEXT),
                    new DropDownItem("CN", DropDownText.LANGUAGE_CHINESE_TEXT),
                    new DropDownItem("AU", DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT),
                    new DropDownItem("GR", DropDownText.LANGUAGE_GREEK_TEXT)
                };
        }
        /// <summary>
        /// String values ASC and DESC for ascending and descending order; unlike most lists here
        /// they are strings, not numeric codes.
        /// </summary>
        public static List<DropDownItem> GetEventOrderBy()
        {
             return new List<DropDownItem>
                {
                    new DropDownItem("ASC", DropDownText.EVENT_ORDER_ASC_TEXT),
                    new DropDownItem("DESC", DropDownText.EVENT_ORDER_DESC_TEXT)
                };
        }

        /// <summary>
        /// NTP is 1 and the date-time protocol 2; there is no 0 entry.
        /// </summary>
        public static List<DropDownItem> GetProtocol()
        {
            return new List<DropDownItem>
                { 
                    new DropDownItem(1, DropDownText.PROTOCOL_NTP),
                    new DropDownItem(2, DropDownText.PROTOCOL_DATE_TIME)
                };
        }

        /// <summary>
        /// Same 0 to 3 layout as GetMSBackupIP: IP or GPRS as primary first, then each channel
        /// alone.
        /// </summary>
        public static List<DropDownItem> GetPicChannel()
        {
            return new List<DropDownItem>
                { 
                    new DropDownItem(0, DropDownText.PIC_CHANNEL_IP_PRIMARY),
                    new DropDownItem(1, DropDownText.PIC_CHANNEL_GPRS_PRIMARY),
                    new DropDownItem(2, DropDownText.PIC_CHANNEL_IP_ONLY),
                    new DropDownItem(3, DropDownText.PIC_CHANNEL_GPRS_ONLY),
                };
        }

        /// <summary>
        /// QVGA 320×240 is 0 and VGA 640×480 is 1, so the larger value gives the larger image.
        /// </summary>
        public static List<DropDownItem> GetImageResolution()
        {
            return new List<DropDownItem>
                { 
                    new DropDownItem(0, DropDownText.PIR_CAMERA_IMAGE_RESOLUTION_QVGA_320X240),
                    new DropDownItem(1, DropDownText.PIR_CAMERA_IMAGE_RESOLUTION_VGA_640X480),       
                };
        }

        /// <summary>
        /// 1 to 3 give half a second, one second and two seconds, each step doubling the interval.
        /// </summary>
        public static List<DropDownItem> GetImageInterval()
        {
            return new List<DropDownItem>
                { 
                    new DropDownItem(1, DropDownText.PIR_CAMERA_IMAGE_INTERVAL_HALF_SECOND),
                    new DropDownItem(2, DropDownText.PIR_CAMERA_IMAGE_INTERVAL_1_SECOND),
                    new DropDownItem(3, DropDownText.PIR_CAMERA_IMAGE_INTERVAL_2_SECOND),
                };
        }

        /// <summary>
        /// Low image quality is 0 and high 1.
        /// </summary>
        public static List<DropDownItem> GetImageQuality()
        {
            return new List<DropDownItem>
                { 
                    new DropDownItem(0, DropDownText.PIR_CAMERA_IMAGE_QUALITY_LOW ),
                    new DropDownItem(1, DropDownText.PIR_CAMERA_IMAGE_QUALITY_HIGH),             
                };
        }

        /// <summary>
        /// None is 0 and the three chime sounds take 2 to 4; value 1 is not offered.
        /// </summary>
        public static List<DropDownItem> GetSlimKeypadDoorSound()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.WIRELESS_SLIM_KEYPAD_DOOR_SOUND_NONE_TEXT),
                    new DropDownItem(2, DropDownText.WIRELESS_SLIM_KEYPAD_DOOR_SOUND_CHIME_SOUND_1_TEXT),
                    new DropDownItem(3, DropDownText.WIRELESS_SLIM_KEYPAD_DOOR_SOUND_CHIME_SOUND_2_TEXT),
                    new DropDownItem(4, DropDownText.WIRELESS_SLIM_KEYPAD_DOOR_SOUND_CHIME_SOUND_3_TEXT)
                };
        }
        /// <summary>
        /// 0 runs the unit as a LED keypad and 1 as a bypass unit.
        /// </summary>
        public static List<DropDownItem> GetSlimKeypadOperationMode()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.WIRELESS_SLIM_KEYPAD_LED_KEYPAD_TEXT),
                    new DropDownItem(1, DropDownText.WIRELESS_SLIM_KEYPAD_BYPASS_UNIT_TEXT)
                };
        }

        /// <summary>
        /// NC is 0, NO 3 and DEOL 2, declared in that order; GetX73Input2Termination repeats these
        /// three and adds shutter at 4.
        /// </summary>
        public static List<DropDownItem> GetX73Input1Termination()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.X73M_INPUT_1_TERMINATION_NC_TEXT),
                    new DropDownItem(3, DropDownText.X73M_INPUT_1_TERMINATION_NO_TEXT),
                    new DropDownItem(2, DropDownText.X73M_INPUT_1_TERMINATION_DEOL_TEXT)
                };
        }

        /// <summary>
        /// The input 1 set plus shutter at 4; among the X73 lists only input 2 offers the shutter
        /// mode, which the shutter pulse lists below accompany by name.
        /// </summary>
        public static List<DropDownItem> GetX73Input2Termination()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.X73M_INPUT_2_TERMINATION_NC_TEXT),
                    new DropDownItem(3, DropDownText.X73M_INPUT_2_TERMINATION_NO_TEXT),
                    new DropDownItem(2, DropDownText.X73M_INPUT_2_TERMINATION_DEOL_TEXT),
                    new DropDownItem(4, DropDownText.X73M_INPUT_2_TERMINATION_SHUTTER_TEXT)
                };
        }
        /// <summary>
        /// 10 ms is 1 and 500 ms is 0; the faster option is listed first although it has the higher
        /// value.
        /// </summary>
        public static List<DropDownItem> GetX73InputResponseTime()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(1, DropDownText.X73M_INPUT_RESPONSE_TIME_10MS_TEXT),
                    new DropDownItem(0, DropDownText.X73M_INPUT_RESPONSE_TIME_500MS_TEXT)
                };
        }

        /// <summary>
        /// Smoke is 0, heat 1, and smoke and heat together 2; the combined mode is its own code,
        /// not the sum of the other two.
        /// </summary>
        public static List<DropDownItem> GetSmokeDetectorOperationMode()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.SMOKE_DETECTOR_OPERATION_MODE_SMOKE_TEXT),
                    new DropDownItem(1, DropDownText.SMOKE_DETECTOR_OPERATION_MODE_HEAT_TEXT),
                    new DropDownItem(2, DropDownText.SMOKE_DETECTOR_OPERATION_MODE_SMOKE_AND_HEAT_TEXT)
                };
        }

        /// <summary>
        /// Six steps 1 to 6 rising from minimum through 25, 50, 65 and 85 percent to maximum.
        /// GetMwRange1 uses the same percentages with values that fall as the percentage rises.
        /// </summary>
        public static List<DropDownItem> GetZoneMwSensitivityIWaveDT()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(1, DropDownText.ZONE_MW_SENSITIVITY_MINIMUM),
                    new DropDownItem(2, DropDownText.ZONE_MW_SENSITIVITY_25_PERCENT),
                    new DropDownItem(3, DropDownText.ZONE_MW_SENSITIVITY_50_PERCENT),
                    new DropDownItem(4, DropDownText.ZONE_MW_SENSITIVITY_65_PERCENT),
                    new DropDownItem(5, DropDownText.ZONE_MW_SENSITIVITY_85_PERCENT),
                    new DropDownItem(6, DropDownText.ZONE_MW_SENSITIVITY_MAXIMUM)
                };
        }

        /// <summary>
        /// Values 1 to 4 grow with sensitivity while the time in each label shrinks: 1 is low at
        /// 900 ms and 4 maximum at 225 ms, the reverse of the time order in
        /// GetZoneSensitivity2WayIRBeam.
        /// </summary>
        public static List<DropDownItem> GetZoneMwSensitivityIrBeam()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(1, DropDownText.ZONE_MW_SENSITIVITY_LOW_900_MS),
                    new DropDownItem(2, DropDownText.ZONE_MW_SENSITIVITY_MEDIUM_675_MS),
                    new DropDownItem(3, DropDownText.ZONE_MW_SENSITIVITY_HIGH_450_MS),
                    new DropDownItem(4, DropDownText.ZONE_MW_SENSITIVITY_MAXIMUM_225_MS)
                };
        }

        /// <summary>
        /// An open network is 0 and WPA 1.
        /// </summary>
        public static List<DropDownItem> GetWifiSecurityType()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(0, DropDownText.WIFI_SECURITY_TYPE_OPEN_TEXT),
                    new DropDownItem(1, DropDownText.WIFI_SECURITY_TYPE_WPA_TEXT)
                };
        }

        /// <summary>
        /// Values 1 to 16 with literal text equal to the number, so these labels come from string
        /// literals instead of DropDownText constants.
        /// </summary>
        public static List<DropDownItem> GetX73ShutterPulses()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(1, "1"),
                    new DropDownItem(2, "2"),
                    new DropDownItem(3, "3"),
                    new DropDownItem(4, "4"),
                    new DropDownItem(5, "5"),
                    new DropDownItem(6, "6"),
                    new DropDownItem(7, "7"),
                    new DropDownItem(8, "8"),
                    new DropDownItem(9, "9"),
                    new DropDownItem(10, "10"),
                    new DropDownItem(11, "11"),
                    new DropDownItem(12, "12"),
                    new DropDownItem(13, "13"),
                    new DropDownItem(14, "14"),
                    new DropDownItem(15, "15"),
                    new DropDownItem(16, "16")
                };
           
        }
        /// <summary>
        /// Only the even counts 2 to 16, eight entries, again with literal labels; an odd count
        /// such as 5 from GetX73ShutterPulses has no match here.
        /// </summary>
        public static List<DropDownItem> GetX73ShutterPulses2()
        {
            return new List<DropDownItem>
                {
                    new DropDownItem(2, "2"),
                    new DropDownItem(4, "4"),
                    new DropDownItem(6, "6"),
                    new DropDownItem(8, "8"),
                    new DropDownItem(10, "10"),
                    new DropDownItem(12, "12"),
                    new DropDownItem(14, "14"),
                    new DropDownItem(16, "16")
                };
        }

        // ------------- Zone Properties --------------

        public static List<DropDownItem> GetLoopResponse()
        {
            // Loop response 0 to 3, normal, slow, fast and very fast, in numeric order; the first
            // three codes match GetIoExpanderDetectorLoopResponse, which has no very fast entry
            // and skips 3.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_LOOP_RESPONSE_NORMAL_TEXT),
                new DropDownItem(1, DropDownText.ZONE_LOOP_RESPONSE_SLOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_LOOP_RESPONSE_FAST_TEXT),
                new DropDownItem(3, DropDownText.ZONE_LOOP_RESPONSE_VERY_FAST_TEXT)
            };
            return aList;
        }

        public static List<DropDownItem> GetSoundAtDisarm()
        {
            // Even codes 0 to 8: bell 2 and buzzer 4 add up to 6 for bell-and-buzzer as in
            // GetZoneSounds, and 8 is the door chime; GetSoundAtStay uses the same codes.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SOUND_AT_DISARM_SILENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SOUND_AT_DISARM_BELL_TEXT),
                new DropDownItem(4, DropDownText.ZONE_SOUND_AT_DISARM_BUZZER_TEXT),
                new DropDownItem(6, DropDownText.ZONE_SOUND_AT_DISARM_BELL_AND_BUZZER_TEXT),
                new DropDownItem(8, DropDownText.ZONE_SOUND_AT_DISARM_DOOR_CHIME_TEXT),
            };
            return aList;
        }

        public static List<DropDownItem> GetSoundAtStay()
        {
            // Stay counterpart of GetSoundAtDisarm with the same five codes and meanings.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SOUND_AT_STAY_SILENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SOUND_AT_STAY_BELL_TEXT),
                new DropDownItem(4, DropDownText.ZONE_SOUND_AT_STAY_BUZZER_TEXT),
                new DropDownItem(6, DropDownText.ZONE_SOUND_AT_STAY_BELL_AND_BUZZER_TEXT),
                new DropDownItem(8, DropDownText.ZONE_SOUND_AT_STAY_DOOR_CHIME_TEXT),
            };
            return aList;
        }

        public static List<DropDownItem> GetLeds1()
        {
            // Off is 0, three-LED mode 4 and red only 5; values 1 to 3 are not offered.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_LEDS_OFF_TEXT),
                new DropDownItem(4, DropDownText.ZONE_LEDS_THREE_LED_TEXT),
                new DropDownItem(5, DropDownText.ZONE_LEDS_RED_ONLY_TEXT)
            };
            return aList;
        }

        public static List<DropDownItem> GetMwRange1()
        {
            // Values fall as range rises: minimum is 7, 25 percent 6, 50 percent 5, 65 percent 2,
            // 85 percent 1 and maximum 0, with no 3 or 4 entry. Trimmer, 8, stands outside this
            // scale and is listed last.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(7, DropDownText.ZONE_MW_RANGE_MIN_TEXT),
                new DropDownItem(6, DropDownText.ZONE_MW_RANGE_25_PERCENT_TEXT),
                new DropDownItem(5, DropDownText.ZONE_MW_RANGE_50_PERCENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_MW_RANGE_65_PERCENT_TEXT),
                new DropDownItem(1, DropDownText.ZONE_MW_RANGE_85_PERCENT_TEXT),
                new DropDownItem(0, DropDownText.ZONE_MW_RANGE_MAX_TEXT),
                new DropDownItem(8, DropDownText.ZONE_MW_RANGE_TRIMMER_TEXT)
            };
            return aList;
        }

        public static List<DropDownItem> GetAlarmLogic()
        {
            // 0 requires PIR and MW together, 1 accepts either one.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_ALARM_LOGIC_PIR_AND_MW_TEXT),
                new DropDownItem(1, DropDownText.ZONE_ALARM_LOGIC_PIR_OR_MW_TEXT)
            };
            return aList;
        }

        public static List<DropDownItem> GetLensType()
        {
            // Wide angle lens is 0, barrier or LR lens 1.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_LENS_TYPE_WIDE_ENGLE_TEXT),
                new DropDownItem(1, DropDownText.ZONE_LENS_TYPE_BARRIER_OR_LR_TEXT)
            };
            return aList;
        }

        public static List<DropDownItem> GetAuxiliaryRelayMode()
        {
            // The auxiliary relay is off at 0, active 24 hours at 1 and night only at 2.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_AUXILIARY_RELAY_MODE_OFF_TEXT),
                new DropDownItem(1, DropDownText.ZONE_AUXILIARY_RELAY_MODE_24_HOURS_TEXT),
                new DropDownItem(2, DropDownText.ZONE_AUXILIARY_RELAY_MODE_NIGHT_ONLY_TEXT)
            };
            return aList;
        }

        public static List<DropDownItem> GetAuxiliaryRelayTime()
        {
            // Time does not grow with the value: 0 is 2.2 seconds, 1 two minutes, 2 four seconds
            // and 3 eight minutes, so the short times sit on the even codes and the long ones on
            // the odd codes.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_AUXILIARY_RELAY_TIME_2_POINT_2_SEC_TEXT),
                new DropDownItem(1, DropDownText.ZONE_AUXILIARY_RELAY_TIME_2_MIN_TEXT),
                new DropDownItem(2, DropDownText.ZONE_AUXILIARY_RELAY_TIME_4_SEC_TEXT),
                new DropDownItem(3, DropDownText.ZONE_AUXILIARY_RELAY_TIME_8_MIN_TEXT)
            };
            return aList;
        }

        public static List<DropDownItem> GetSelfTest()
        {
            // Remote self-test is 0 and local 1.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SELF_TEST_REMOTE_TEXT),
                new DropDownItem(1, DropDownText.ZONE_SELF_TEST_LOCAL_TEXT),
            };
            return aList;
        }

        public static List<DropDownItem> GetPirSensitivity()
        {
            // Four levels 1 to 4 declared as low, medium, normal and high, so normal ranks above
            // medium in this list.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.ZONE_PIR_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_PIR_SENSITIVITY_MEDIUM_TEXT),
                new DropDownItem(3, DropDownText.ZONE_PIR_SENSITIVITY_NORMAL_TEXT),
                new DropDownItem(4, DropDownText.ZONE_PIR_SENSITIVITY_HIGH_TEXT)
            };
            return aList;
        }

        public static List<DropDownItem> GetSEISMSensitivity()
        {
            // Levels 1 to 8 are stored one lower, as 0 to 7, so level 5 is saved as 4.
            List<DropDownItem> aList = new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_1),
                new DropDownItem(1, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_2),
                new DropDownItem(2, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_3),
                new DropDownItem(3, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_4),
                new DropDownItem(4, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_5),
                new DropDownItem(5, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_6),
                new DropDownItem(6, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_7),
                new DropDownItem(7, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_8)
            };
            return aList;
        }

        public static List<DropDownItem> GetSeismicInterferenceTime()
        {
            // Each step doubles the time, 10 × 2^value seconds: 0 is 10 s, 1 is 20 s, 2 is 40 s
            // and 3 is 80 s.
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.BUS_ZONE_SEISMIC_INTERFERENCE_TIME_10SEC_TEXT),
                new DropDownItem(1, DropDownText.BUS_ZONE_SEISMIC_INTERFERENCE_TIME_20SEC_TEXT),
                new DropDownItem(2, DropDownText.BUS_ZONE_SEISMIC_INTERFERENCE_TIME_40SEC_TEXT),
                new DropDownItem(3, DropDownText.BUS_ZONE_SEISMIC_INTERFERENCE_TIME_80SEC_TEXT)
            };
        }

        public static List<DropDownItem> GetSeismicExplosionSensitivity()
        {
            // Explosion sensitivity is a switch, 0 off and 1 on.
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.BUS_ZONE_SEISMIC_EXPLOSION_SENSITIVITY_OFF_TEXT),
                new DropDownItem(1, DropDownText.BUS_ZONE_SEISMIC_EXPLOSION_SENSITIVITY_ON_TEXT)
            };
        }

        public static List<DropDownItem> GetSeismicTemperature()
        {
            // Temperature setting with the same 0 off, 1 on codes as the explosion sensitivity
            // switch.
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.BUS_ZONE_SEISMIC_TEMPERATURE_OFF_TEXT),
                new DropDownItem(1, DropDownText.BUS_ZONE_SEISMIC_TEMPERATURE_ON_TEXT)
            };
        }
    }
}
