/*
 * Builds fixed choice lists for drop-down controls. Each static method returns a new List of
 * DropDownItem objects, and each item pairs a small integer with a text constant from
 * Globals.DropDownText. The methods share no state and need no call order. Every call allocates a
 * fresh list, so a caller can sort, filter or extend the list it gets without changing what the
 * next call returns. The numbers are not always consecutive or in rising order, and several
 * methods return subsets of another method's numbers and texts, so an item's position in a list
 * and its number must not be treated as the same thing.
 */
using TeldaNix.Configuration.Forms;
using System.Collections.Generic;

namespace LightSysPlus
{
    partial class DropDownResourceManager
    {
        /// <summary>
        /// The numbers run 0, 1, 2, 4, 3, 5: the LRT entry (4) comes before the SIA IP entry (3).
        /// The fourth item in the list therefore carries 4, and the fifth carries 3.
        /// </summary>
        public static List<DropDownItem> GetMsChannel2()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_CHANNEL_SMS_TEXT),
                new DropDownItem(4, Globals.DropDownText.MS_CHANNEL_LRT_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_CHANNEL_SIA_IP_TEXT),
                new DropDownItem(5, Globals.DropDownText.MS_CHANNEL_EXTERNAL_COM_TEXT)
            };
        }
        /// <summary>
        /// Four entries numbered 0 to 3 in rising order, so here each item's position equals its
        /// number.
        /// </summary>
        public static List<DropDownItem> GetMsBackupVoice()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_BACKUP_VOICE_MODEN_GSM_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_BACKUP_VOICE_GSM_MODEM_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_BACKUP_VOICE_MODEM_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_BACKUP_VOICE_GSM_ONLY_TEXT)
            };
        }
        /// <summary>
        /// Returns only the last two entries of GetMsBackupVoice, with the same numbers 2 and 3 and
        /// the same texts. The first item carries 2, and a stored 0 or 1 has no matching entry in
        /// this list.
        /// </summary>
        public static List<DropDownItem> GetMsBackupVoice2()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(2, Globals.DropDownText.MS_BACKUP_VOICE_MODEM_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_BACKUP_VOICE_GSM_ONLY_TEXT)
            };
        }
        /// <summary>
        /// Four entries numbered 0 to 3 in order, so each position equals its number.
        /// </summary>
        public static List<DropDownItem> GetMsBackupIP()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_BACKUP_IP_IP_GPRS_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_BACKUP_IP_GPRS_IP_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_BACKUP_IP_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_BACKUP_IP_GPRS_ONLY_TEXT)
            };
        }
        /// <summary>
        /// Nine entries numbered 0 to 8 in rising order with no gaps, so each position equals its
        /// number. A new option appended as 9 keeps that property.
        /// </summary>
        public static List<DropDownItem> GetMsReportSplit()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_REPORT_SPLIT_NOT_CALL_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS1_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS2_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS3_TEXT),
                new DropDownItem(4, Globals.DropDownText.MS_REPORT_SPLIT_CALL_ALL_TEXT),
                new DropDownItem(5, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS1_AND_2_BACKUP_TEXT),
                new DropDownItem(6, Globals.DropDownText.MS_REPORT_SPLIT_1ST_BK_2ND_3RD_TEXT),
                new DropDownItem(7, Globals.DropDownText.MS_REPORT_SPLIT_1_BK_3_CALL_2_TEXT),
                new DropDownItem(8, Globals.DropDownText.MS_REPORT_SPLIT_2_BK_3_CALL_1_TEXT)
            };
        }
        /// <summary>
        /// Two entries, 0 and 1, each with its own format text.
        /// </summary>
        public static List<DropDownItem> GetMsFormat()
        {
            return new List<DropDownItem>()
            { 
                new DropDownItem(0, Globals.DropDownText.MS_FORMAT_CID_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_FORMAT_SIA_TEXT)
            };
        }
        /// <summary>
        /// The numbers are listed as 1, 2, 0, so the first item shown carries 1 and the item
        /// numbered 0 comes last. Choosing the first entry yields 1, not 0.
        /// </summary>
        public static List<DropDownItem> GetMsAlarmRestore()
        {
            return new List<DropDownItem>()
            { 
                new DropDownItem(1, Globals.DropDownText.MS_ALARM_RESET_BELL_TIMEOUT_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_ALARM_RESET_FOLLOW_ZONE_TEXT),
                new DropDownItem(0, Globals.DropDownText.MS_ALARM_RESET_DISARM_TEST)
            };
        }
        /// <summary>
        /// Numbers 0, 1, 3, 4, 5, with 2 left out. Across all the key fob button lists in this
        /// class, a given number is always paired with the same kind of text constant: 0 with a
        /// NOT_USED text, 1 ARM, 2 DISARM, 3 STAY, 4 GROUP, 5 OUTPUT, 6 PANIC and 7 STATUS_VOICE.
        /// Keep that pairing when adding entries.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton1()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_ARM_TEXT),
                new DropDownItem(3, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_STAY_TEXT),
                new DropDownItem(4, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_GROUP_TEXT),
                new DropDownItem(5, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_OUTPUT_TEXT)
            };
        }
        /// <summary>
        /// Only 0, 2 and 5. The number 2 with a DISARM text appears in this list and in
        /// GetKeyFobButtonDisarm but in no other button list.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton2()
        {
            return new List<DropDownItem>()
            {   
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_2_NOT_USED_TEXT),
                new DropDownItem(2, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_2_DISARM_TEXT),
                new DropDownItem(5, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_2_OUTPUT_TEXT)
            };
        }
        /// <summary>
        /// Same numbers as GetKeyFobButton1 plus 6 (panic). Item 6 is placed before 5, so the order
        /// is 0, 1, 3, 4, 6, 5 rather than rising.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton3()
        {
            return new List<DropDownItem>()
            {    
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_ARM_TEXT),
                new DropDownItem(3, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_STAY_TEXT),
                new DropDownItem(4, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_GROUP_TEXT),
                new DropDownItem(6, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                new DropDownItem(5, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT)
            };
        }
        /// <summary>
        /// Same numbers and order as GetKeyFobButton1, but built from the BUTTON_4 text constants.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButton4()
        {
            return new List<DropDownItem>()
            {    
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_ARM_TEXT),
                new DropDownItem(3, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_STAY_TEXT),
                new DropDownItem(4, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_GROUP_TEXT),
                new DropDownItem(5, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_OUTPUT_TEXT)
            };
        }
        /// <summary>
        /// Repeats GetKeyFobButton3 entry for entry, including its BUTTON_3 texts and the
        /// 6-before-5 order, then adds 7 with the status voice text at the end.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonAdvanced()
        {
            return new List<DropDownItem>()
            {    
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_ARM_TEXT),
                new DropDownItem(3, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_STAY_TEXT),
                new DropDownItem(4, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_GROUP_TEXT),
                new DropDownItem(6, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                new DropDownItem(5, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT),
                new DropDownItem(7, Globals.DropDownText.KEY_FOB_BUTTON_STATUS_VOICE_TEXT)
            };
        }
        /// <summary>
        /// A two-entry subset of GetKeyFobButton1 (0 and 1) with the same BUTTON_1 texts.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonArm()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_ARM_TEXT)
            };
        }
        /// <summary>
        /// A two-entry subset of GetKeyFobButton2 (0 and 2) with the same BUTTON_2 texts.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonDisarm()
        {
            return new List<DropDownItem>()
            {   
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_2_NOT_USED_TEXT),
                new DropDownItem(2, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_2_DISARM_TEXT)
            };
        }
        /// <summary>
        /// Numbers 0, 5 and 7, taking the NOT_USED and OUTPUT texts from the BUTTON_3 set and
        /// sharing the status voice entry with GetKeyFobButtonAdvanced.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonAsterisk()
        {
            return new List<DropDownItem>()
            {     
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(5, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT),
                new DropDownItem(7, Globals.DropDownText.KEY_FOB_BUTTON_STATUS_VOICE_TEXT)
            };
        }
        /// <summary>
        /// A two-entry subset of GetKeyFobButton4 (0 and 3) with the same BUTTON_4 texts.
        /// </summary>
        public static List<DropDownItem> GetKeyFobButtonStay()
        {
            return new List<DropDownItem>()
            {      
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_NOT_USED_TEXT),
                new DropDownItem(3, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_STAY_TEXT)
            };
        }
        /// <summary>
        /// Holds one entry with the number 127 and the output-none text.
        /// </summary>
        public static List<DropDownItem> GetKeyFobOutputBased()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(127, Globals.DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
            };
        }
        /// <summary>
        /// Uses the same output-none text as GetKeyFobOutputBased but with the number 0 instead of
        /// 127. Matching the two lists by text would not give the same number.
        /// </summary>
        public static List<DropDownItem> GetSchedulerOutputBased()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
            };
        }
        /// <summary>
        /// Numbers 0 and 1 with the one-way text constants. GetKeyFobDefinedAs2Way uses the same
        /// numbers with different texts.
        /// </summary>
        public static List<DropDownItem> GetKeyFobDefinedAs1Way()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_DEFINE_AS_UNSIGNED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_DEFINE_AS_1WAY_TEXT)
            };
        }
        /// <summary>
        /// Same numbers 0 and 1 as GetKeyFobDefinedAs1Way, but paired with the two-way text
        /// constants.
        /// </summary>
        public static List<DropDownItem> GetKeyFobDefinedAs2Way()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_2WAY_DEFINE_AS_UNSIGNED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_2WAY_DEFINE_AS_2WAY_TEXT)
            };
        }
        /// <summary>
        /// Three entries numbered 0 to 2 in order.
        /// </summary>
        public static List<DropDownItem> GetKeypadFunctionKey()
        {
            return new List<DropDownItem>()
            { 
                new DropDownItem(0, Globals.DropDownText.KEY_PAD_FUNCTION_KEY_NONE_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_PAD_FUNCTION_KEY_PANIC_TEXT),
                new DropDownItem(2, Globals.DropDownText.KEY_PAD_FUNCTION_KEY_MS_LISTEN_TALK_TEXT)
            };
        }
        /// <summary>
        /// Entry 0 uses the same do-not-call text as entry 0 of GetPeriodicTestDays. Entry 1 uses
        /// the interval text.
        /// </summary>
        public static List<DropDownItem> GetMsPeriodicTestAs()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT), 
                new DropDownItem(1, Globals.DropDownText.PERIODIC_TEST_AS_INTERVAL_TEXT)
            };
        }
        /// <summary>
        /// The numbers are 0, 8, 1, 2, 3, 4, 5, 6, 7, 9. For the one- to seven-day entries the
        /// number equals the day count in the text name. The one-hour entry carries 8 and is listed
        /// second, and the 30-day entry carries 9. For example, the second item yields 8, the third
        /// yields 1 and the last yields 9.
        /// </summary>
        public static List<DropDownItem> GetPeriodicTestDays()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT),
                new DropDownItem(8, Globals.DropDownText.PERIODIC_TEST_DAY_1_HOUR_TEXT),
                new DropDownItem(1, Globals.DropDownText.PERIODIC_TEST_DAY_1_DAY_TEXT),
                new DropDownItem(2, Globals.DropDownText.PERIODIC_TEST_DAY_2_DAY_TEXT),
                new DropDownItem(3, Globals.DropDownText.PERIODIC_TEST_DAY_3_DAY_TEXT),
                new DropDownItem(4, Globals.DropDownText.PERIODIC_TEST_DAY_4_DAY_TEXT),
                new DropDownItem(5, Globals.DropDownText.PERIODIC_TEST_DAY_5_DAY_TEXT),
                new DropDownItem(6, Globals.DropDownText.PERIODIC_TEST_DAY_6_DAY_TEXT),
                new DropDownItem(7, Globals.DropDownText.PERIODIC_TEST_DAY_7_DAY_TEXT),
                new DropDownItem(9, Globals.DropDownText.PERIODIC_TEST_DAY_30_DAY_TEXT)
            };
        }
        /// <summary>
        /// Three entries numbered 0 to 2 in order.
        /// </summary>
        public static List<DropDownItem> GetStrobeControl()
        {
            return new List<DropDownItem>()
            {    
                new DropDownItem(0, Globals.DropDownText.SOUNDERS_STROB_CONTROL_OFF_TEXT), 
                new DropDownItem(1, Globals.DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_BELL_TEXT),
                new DropDownItem(2, Globals.DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_ALARM_TEXT)
            };
        }
        /// <summary>
        /// Starts at 2: the numbers 2 to 6 match the digit in each text constant's name. There is
        /// no 0 or 1 entry, so a stored value below 2 or above 6 has no match here.
        /// </summary>
        public static List<DropDownItem> GetStrobeBlink()
        {
            return new List<DropDownItem>()
            {     
                new DropDownItem(2, Globals.DropDownText.SOUNDERS_STROB_BLINK_2_TEXT), 
                new DropDownItem(3, Globals.DropDownText.SOUNDERS_STROB_BLINK_3_TEXT),
                new DropDownItem(4, Globals.DropDownText.SOUNDERS_STROB_BLINK_4_TEXT),
                new DropDownItem(5, Globals.DropDownText.SOUNDERS_STROB_BLINK_5_TEXT),
                new DropDownItem(6, Globals.DropDownText.SOUNDERS_STROB_BLINK_6_TEXT)
            };
        }
        /// <summary>
        /// Two entries numbered 114 and 113, listed with the higher number first.
        /// </summary>
        public static List<DropDownItem> GetSoundersType()
        {
            return new List<DropDownItem>()
            {    
                new DropDownItem(114, Globals.DropDownText.SOUNDERS_TYPE_INTERNAL_TEXT),
                new DropDownItem(113, Globals.DropDownText.SOUNDERS_TYPE_EXTERNAL_TEXT)
            };
        }
        /// <summary>
        /// Four entries numbered 0 to 3 in order.
        /// </summary>
        public static List<DropDownItem> GetSystemTamperSound()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.SYSTEM_TAMPER_SOUND_SILENT_TEXT),
                new DropDownItem(1, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_TEXT),
                new DropDownItem(2, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BUZZER_TEXT),
                new DropDownItem(3, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_AND_BUZZER_TEXT)
            };
        }
        /// <summary>
        /// The numbers are 0 and 1, not the 4 and 6 that appear in the text constant names. A
        /// selected number cannot be used directly as a digit count.
        /// </summary>
        public static List<DropDownItem> GetCodeLength()
        {
            return new List<DropDownItem>()
            { 
                new DropDownItem(0, Globals.DropDownText.CODES_CODE_LENGTH_4_DIGITS_TEXT),
                new DropDownItem(1, Globals.DropDownText.CODES_CODE_LENGTH_6_DIGITS_TEXT)
            };
        }
        /// <summary>
        /// Entry 0 takes the ALL text and entry 1 the ANY text. GetFollowPartitionOperation uses
        /// the same numbering.
        /// </summary>
        public static List<DropDownItem> GetFollowZoneOperation()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.IOEXP_FOLLOW_ZONE_ALL_TEXT), 
                new DropDownItem(1, Globals.DropDownText.IOEXP_FOLLOW_ZONE_ANY_TEXT)
            };
        }
        /// <summary>
        /// Same 0 = ALL, 1 = ANY numbering as GetFollowZoneOperation, but with the partition text
        /// constants.
        /// </summary>
        public static List<DropDownItem> GetFollowPartitionOperation()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.IOEXP_FOLLOW_PARTITION_ALL_TEXT), 
                new DropDownItem(1, Globals.DropDownText.IOEXP_FOLLOW_PARTITION_ANY_TEXT)
            };
        }
        /// <summary>
        /// Four entries numbered 0 to 3 in order. The same numbering is used by GetMsBackupVoice.
        /// </summary>
        public static List<DropDownItem> GetFollowMeVoice()
        {
            return new List<DropDownItem>()
            { 
                new DropDownItem(0, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_PSTN_GSM_TEXT),
                new DropDownItem(1, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_PSTN_TEXT),
                new DropDownItem(2, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_PSTN_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_ONLY_TEXT)
            };
        }
        /// <summary>
        /// The last two entries of GetFollowMeVoice, keeping the numbers 2 and 3. Values 0 and 1
        /// have no entry here.
        /// </summary>
        public static List<DropDownItem> GetFollowMeVoice2()
        {
            return new List<DropDownItem>()
            {
                new DropDownItem(2, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_PSTN_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_ONLY_TEXT)
            };
        }
        /// <summary>
        /// Four entries numbered 0 to 3 in order, the same numbering as GetMsBackupIP but with the
        /// follow-me email texts.
        /// </summary>
        public static List<DropDownItem> GetFollowMeEmail()
        {
            return new List<DropDownItem>()
            { 
                new DropDownItem(0, Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_GPRS_TEXT),
                new DropDownItem(1, Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_IP_TEXT),
                new DropDownItem(2, Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_TEXT),
                new DropDownItem(3, Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_TEXT)
            };
        }
        /// <summary>
        /// Three entries numbered 0 to 2 in order.
        /// </summary>
        public static List<DropDownItem> GetFollowMeType()
        {
            return new List<DropDownItem>()
            { 
                new DropDownItem(0, Globals.DropDownText.FOLLOW_ME_TYPES_VOICE_TEXT),
                new DropDownItem(1, Globals.DropDownText.FOLLOW_ME_TYPES_EMAIL_TEXT),
                new DropDownItem(2, Globals.DropDownText.FOLLOW_ME_TYPES_SMS_TEXT)
            };
        }
        /// <summary>
        /// The numbers are 0, 1 and 3, with 2 left out. The third item carries 3, and a stored 2
        /// has no matching entry in this list.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorTermination()
        {
            return new List<DropDownItem>()
            {    
                new DropDownItem(0, Globals.DropDownText.IOEXP_DETECTORS_TERMINATION_NC_TEXT), 
                new DropDownItem(1, Globals.DropDownText.IOEXP_DETECTORS_TERMINATION_EOL_TEXT),
                new DropDownItem(3, Globals.DropDownText.IOEXP_DETECTORS_TERMINATION_NO_TEXT)
            };    
        }
    }
}
