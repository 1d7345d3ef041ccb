/*
 * Builds the fixed choice lists that drop-down controls show, each entry pairing a number or short
 * code with a display text from Globals.DropDownText. Every method is static, takes no input,
 * shares no state and constructs a new List<DropDownItem> on each call, so the methods can be
 * called in any order and a caller may change its copy without affecting later calls. Entries
 * appear in the order they are written, which in many lists differs from numeric order, so an
 * entry's position is not its number. Several methods return another method's entries with more
 * appended at the end, such as GetZoneTypes2 after GetZoneTypes; GetPeriodicTestDays2 instead
 * inserts its extra entry second.
 */
using System.Collections.Generic;
using System.Resources;
using TeldaNix.Configuration.Forms;

namespace Agility
{
    /// <summary>
    /// Holds only static list builders and no fields, so every list depends on nothing but the
    /// constants written here and the texts in Globals.DropDownText. Declared without an access
    /// modifier, the class is internal to its assembly.
    /// </summary>
    class DropDownResourceManager
    {
        /// <summary>
        /// The constructor sets nothing and every other member is static, so an instance carries no
        /// data and the lists are reached through the class name.
        /// </summary>
        public DropDownResourceManager()
        {

        }

        /// <summary>
        /// Offers the partition combinations as a mask in which partition 1 counts 1, partition 2
        /// counts 2 and partition 3 counts 4, each entry's number being the sum for the partitions
        /// its label names. For example, "1 + 3" gives 1 + 4 = 5 and "1 + 2 + 3" gives 1 + 2 + 4 =
        /// 7.
        /// </summary>
        public static List<DropDownItem> GetPartitionsMask()
        {
            // Mask 0, which would name no partition, has no entry, so the seven entries cover
            // every non-empty selection of the three partitions; each text appends the partition
            // numbers to the same PARTITION_MASK_BASE_TEXT prefix.
            return new List<DropDownItem>() { 
                new DropDownItem(1, Globals.DropDownText.PARTITION_MASK_BASE_TEXT + " 1"),
                new DropDownItem(2, Globals.DropDownText.PARTITION_MASK_BASE_TEXT +  " 2"),
                new DropDownItem(3, Globals.DropDownText.PARTITION_MASK_BASE_TEXT +  " 1 + 2"),
                new DropDownItem(4, Globals.DropDownText.PARTITION_MASK_BASE_TEXT +  " 3"),
                new DropDownItem(5, Globals.DropDownText.PARTITION_MASK_BASE_TEXT +  " 1 + 3"),
                new DropDownItem(6, Globals.DropDownText.PARTITION_MASK_BASE_TEXT +  " 2 + 3"),
                new DropDownItem(7, Globals.DropDownText.PARTITION_MASK_BASE_TEXT +  " 1 + 2 + 3")

            };
        }

        /// <summary>
        /// Returns 34 zone types whose numbers run from 0 to 34 with 18 not used. The entries are
        /// grouped by kind rather than sorted, so 32 sits right after 3 and 33 right after 8 to
        /// keep the second open-entry variants beside their first variants.
        /// </summary>
        public static List<DropDownItem> GetZoneTypes()
        {
            // Entry 0 pairs with the not-used text and comes first; the internal group runs 6 to
            // 10 with 33 inserted, and the key switch group lists 17, 21, 19, 22 so that each
            // delayed variant follows its plain one.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.ZONE_TYPE_NOT_USED_TEXT),

                new DropDownItem(1, Globals.DropDownText.ZONE_TYPE_EXIT_ENTRY_1_TEXT),
                new DropDownItem(2, Globals.DropDownText.ZONE_TYPE_EXIT_ENTRY_2_TEXT),
                new DropDownItem(3, Globals.DropDownText.ZONE_TYPE_EXIT_OPEN_ENTRY_1_TEXT),
                new DropDownItem(32, Globals.DropDownText.ZONE_TYPE_EXIT_OPEN_ENTRY_2_TEXT),

                new DropDownItem(4, Globals.DropDownText.ZONE_TYPE_ENTRY_FOLLOWER_TEXT),
                new DropDownItem(5, Globals.DropDownText.ZONE_TYPE_INTRUDER_TEXT),

                new DropDownItem(6, Globals.DropDownText.ZONE_TYPE_INTERNAL_EXIT_ENTRY_1_TEXT),
                new DropDownItem(7, Globals.DropDownText.ZONE_TYPE_INTERNAL_EXIT_ENTRY_2_TEXT),
                new DropDownItem(8, Globals.DropDownText.ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_1_TEXT),
                new DropDownItem(33, Globals.DropDownText.ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_2_TEXT),
                new DropDownItem(9, Globals.DropDownText.ZONE_TYPE_INTERNAL_ENTRY_FOLLOWER_TEXT),
                new DropDownItem(10, Globals.DropDownText.ZONE_TYPE_INTERNAL_INTRUDER_TEXT),

                new DropDownItem(20, Globals.DropDownText.ZONE_TYPE_ENTRY_FOLLOWER_STAY_TEXT),

                new DropDownItem(13, Globals.DropDownText.ZONE_TYPE_24_HOUR_TEXT),
                new DropDownItem(14, Globals.DropDownText.ZONE_TYPE_FIRE_TEXT),
                new DropDownItem(15, Globals.DropDownText.ZONE_TYPE_PANIC_TEXT),
                new DropDownItem(16, Globals.DropDownText.ZONE_TYPE_SPECIAL_TEXT),
                new DropDownItem(29, Globals.DropDownText.ZONE_TYPE_TAMPER_TEXT),
                new DropDownItem(24, Globals.DropDownText.ZONE_TYPE_WATER_TEXT),
                new DropDownItem(25, Globals.DropDownText.ZONE_TYPE_GAS_TEXT),
                new DropDownItem(26, Globals.DropDownText.ZONE_TYPE_CO_TEXT),
                new DropDownItem(27, Globals.DropDownText.ZONE_TYPE_HIGH_TEMPERATURE_TEXT),
                new DropDownItem(28, Globals.DropDownText.ZONE_TYPE_LOW_TEMPERATURE_TEXT),
                new DropDownItem(23, Globals.DropDownText.ZONE_TYPE_TECHNICAL_TEXT),
                new DropDownItem(30, Globals.DropDownText.ZONE_TYPE_FINAL_EXIT_TEXT),
                new DropDownItem(31, Globals.DropDownText.ZONE_TYPE_EXIT_TERMINATOR_TEXT),

                new DropDownItem(11, Globals.DropDownText.ZONE_TYPE_UO_TRIGGER_TEXT),
                new DropDownItem(12, Globals.DropDownText.ZONE_TYPE_DAY_TEXT),

                new DropDownItem(17, Globals.DropDownText.ZONE_TYPE_KEY_SWITCH_PULSE_TEXT),
                new DropDownItem(21, Globals.DropDownText.ZONE_TYPE_KEY_SWITCH_PULSE_DELAYED_TEXT),
                new DropDownItem(19, Globals.DropDownText.ZONE_TYPE_KEY_SWITCH_LATCH_TEXT),
                new DropDownItem(22, Globals.DropDownText.ZONE_TYPE_KEY_SWITCH_LATCH_DELAYED_TEXT),

                new DropDownItem(34, Globals.DropDownText.ZONE_TYPE_KEY_BOX)
            };
        }

        /// <summary>
        /// Returns the same 34 entries as GetZoneTypes in the same order, followed by a 35th entry
        /// numbered 35 for the key box open delay, so a list built here can show a number that
        /// GetZoneTypes has no entry for.
        /// </summary>
        public static List<DropDownItem> GetZoneTypes2()
        {
            // Any change to the shared entries above must be repeated in GetZoneTypes, because the
            // two lists are written out separately and do not reuse each other.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.ZONE_TYPE_NOT_USED_TEXT),

                new DropDownItem(1, Globals.DropDownText.ZONE_TYPE_EXIT_ENTRY_1_TEXT),
                new DropDownItem(2, Globals.DropDownText.ZONE_TYPE_EXIT_ENTRY_2_TEXT),
                new DropDownItem(3, Globals.DropDownText.ZONE_TYPE_EXIT_OPEN_ENTRY_1_TEXT),
                new DropDownItem(32, Globals.DropDownText.ZONE_TYPE_EXIT_OPEN_ENTRY_2_TEXT),

                new DropDownItem(4, Globals.DropDownText.ZONE_TYPE_ENTRY_FOLLOWER_TEXT),
                new DropDownItem(5, Globals.DropDownText.ZONE_TYPE_INTRUDER_TEXT),

                new DropDownItem(6, Globals.DropDownText.ZONE_TYPE_INTERNAL_EXIT_ENTRY_1_TEXT),
                new DropDownItem(7, Globals.DropDownText.ZONE_TYPE_INTERNAL_EXIT_ENTRY_2_TEXT),
                new DropDownItem(8, Globals.DropDownText.ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_1_TEXT),
                new DropDownItem(33, Globals.DropDownText.ZONE_TYPE_INTERNAL_EXIT_OPEN_ENTRY_2_TEXT),
                new DropDownItem(9, Globals.DropDownText.ZONE_TYPE_INTERNAL_ENTRY_FOLLOWER_TEXT),
                new DropDownItem(10, Globals.DropDownText.ZONE_TYPE_INTERNAL_INTRUDER_TEXT),

                new DropDownItem(20, Globals.DropDownText.ZONE_TYPE_ENTRY_FOLLOWER_STAY_TEXT),

                new DropDownItem(13, Globals.DropDownText.ZONE_TYPE_24_HOUR_TEXT),
                new DropDownItem(14, Globals.DropDownText.ZONE_TYPE_FIRE_TEXT),
                new DropDownItem(15, Globals.DropDownText.ZONE_TYPE_PANIC_TEXT),
                new DropDownItem(16, Globals.DropDownText.ZONE_TYPE_SPECIAL_TEXT),
                new DropDownItem(29, Globals.DropDownText.ZONE_TYPE_TAMPER_TEXT),
                new DropDownItem(24, Globals.DropDownText.ZONE_TYPE_WATER_TEXT),
                new DropDownItem(25, Globals.DropDownText.ZONE_TYPE_GAS_TEXT),
                new DropDownItem(26, Globals.DropDownText.ZONE_TYPE_CO_TEXT),
                new DropDownItem(27, Globals.DropDownText.ZONE_TYPE_HIGH_TEMPERATURE_TEXT),
                new DropDownItem(28, Globals.DropDownText.ZONE_TYPE_LOW_TEMPERATURE_TEXT),
                new DropDownItem(23, Globals.DropDownText.ZONE_TYPE_TECHNICAL_TEXT),
                new DropDownItem(30, Globals.DropDownText.ZONE_TYPE_FINAL_EXIT_TEXT),
                new DropDownItem(31, Globals.DropDownText.ZONE_TYPE_EXIT_TERMINATOR_TEXT),

                new DropDownItem(11, Globals.DropDownText.ZONE_TYPE_UO_TRIGGER_TEXT),
                new DropDownItem(12, Globals.DropDownText.ZONE_TYPE_DAY_TEXT),

                new DropDownItem(17, Globals.DropDownText.ZONE_TYPE_KEY_SWITCH_PULSE_TEXT),
                new DropDownItem(21, Globals.DropDownText.ZONE_TYPE_KEY_SWITCH_PULSE_DELAYED_TEXT),
                new DropDownItem(19, Globals.DropDownText.ZONE_TYPE_KEY_SWITCH_LATCH_TEXT),
                new DropDownItem(22, Globals.DropDownText.ZONE_TYPE_KEY_SWITCH_LATCH_DELAYED_TEXT),

                new DropDownItem(34, Globals.DropDownText.ZONE_TYPE_KEY_BOX),
                new DropDownItem(35, Globals.DropDownText.ZONE_TYPE_KEY_BOX_OPEN_DELAY)
            };
        }

        /// <summary>
        /// Lists five zone sounds out of numeric order. The combined bell and buzzer entry has
        /// number 6, which equals the bell number 2 plus the buzzer number 4, while the
        /// bell-at-arm, buzzer-at-disarm entry is numbered 1 and is listed last.
        /// </summary>
        public static List<DropDownItem> GetZoneSounds()
        {
            // These numbers differ from GetSystemTamperSound, where bell and buzzer together is 3,
            // so a number from one list cannot be looked up in the other.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.ZONE_SOUND_SILENT_TEXT),
                new DropDownItem(2, Globals.DropDownText.ZONE_SOUND_BELL_TEXT),
                new DropDownItem(4, Globals.DropDownText.ZONE_SOUND_BUZZER_TEXT),
                new DropDownItem(6, Globals.DropDownText.ZONE_SOUND_BELL_AND_BUZZER_TEXT),
                new DropDownItem(1, Globals.DropDownText.ZONE_SOUND_BELL_AT_ARM_BUZZER_AT_DISARM_TEXT),
            };
        }

        /// <summary>
        /// Numbers 0 to 5 follow list order; chime sound n is numbered n + 1 because 1 is taken by
        /// the internal buzzer chime, so sound 3 is 4.
        /// </summary>
        public static List<DropDownItem> GetZoneChime()
        {
            // GetSlimKeypadDoorSound uses the same n + 1 numbering for its chime sounds but leaves
            // out 1, so the two lists agree on the numbers 2 to 4.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.ZONE_CHIME_NO_CHIME_TEXT),
                new DropDownItem(1, Globals.DropDownText.ZONE_CHIME_INTERNAL_BUZZER_CHIME_TEXT),
                new DropDownItem(2, Globals.DropDownText.ZONE_CHIME_SOUND_1_TEXT),
                new DropDownItem(3, Globals.DropDownText.ZONE_CHIME_SOUND_2_TEXT),
                new DropDownItem(4, Globals.DropDownText.ZONE_CHIME_SOUND_3_TEXT),
                new DropDownItem(5, Globals.DropDownText.ZONE_CHIME_SOUND_4_TEXT),
            };
        }

        /// <summary>
        /// Offers only two PIR levels, numbered 1 for low and 2 for high; no entry uses 0.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivityPIR()
        {
            // The high text here is numbered 2, whereas GetZoneSensitivityWatchOUT gives the same
            // high text the number 3, so the number for a given text depends on which list is
            // used.
            return new List<DropDownItem>() { 
                new DropDownItem(1, Globals.DropDownText.ZONE_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, Globals.DropDownText.ZONE_SENSITIVITY_HIGH_TEXT),
            };
        }

        /// <summary>
        /// Four levels numbered 1 to 4 in rising order of sensitivity, from low through medium and
        /// high to maximum; 0 has no entry.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivityWatchOUT()
        {
            // The low and high texts are shared with GetZoneSensitivityPIR, but their numbers here
            // are 1 and 3.
            return new List<DropDownItem>() { 
                  new DropDownItem(1, Globals.DropDownText.ZONE_SENSITIVITY_LOW_TEXT),
                  new DropDownItem(2, Globals.DropDownText.ZONE_SENSITIVITY_MEDIUM_TEXT),
                  new DropDownItem(3, Globals.DropDownText.ZONE_SENSITIVITY_HIGH_TEXT),
                  new DropDownItem(4, Globals.DropDownText.ZONE_SENSITIVITY_MAXIMUM_TEXT)
            };
        }

        /// <summary>
        /// Numbers 1 to 4 pair with 225, 450, 675 and 900 millisecond texts, each time being the
        /// number times 225; for example 3 gives 675.
        /// </summary>
        public static List<DropDownItem> GetZoneSensitivity2WayIRBeam()
        {
            // GetZoneMwSensitivityIrBeam pairs the same four times with the numbers in reverse, 1
            // with 900 ms and 4 with 225 ms, so values must not be carried from one of these lists
            // to the other.
            return new List<DropDownItem>() { 
                  new DropDownItem(1, Globals.DropDownText.ZONE_SENSITIVITY_225_MS),
                  new DropDownItem(2, Globals.DropDownText.ZONE_SENSITIVITY_450_MS),
                  new DropDownItem(3, Globals.DropDownText.ZONE_SENSITIVITY_675_MS),
                  new DropDownItem(4, Globals.DropDownText.ZONE_SENSITIVITY_900_MS)
            };
        }

        /// <summary>
        /// Two entries, 0 for one-way and 1 for two-way, so the number is the way count minus one.
        /// </summary>
        public static List<DropDownItem> GetBDirectionals()
        {
            // Only 0 and 1 exist, so any other number has no matching entry in this list.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.B_DIRECTIONAL_1_WAY_TEXT),
                new DropDownItem(1, Globals.DropDownText.B_DIRECTIONAL_2_WAY_TEXT)
            };
        }

        /// <summary>
        /// Entry 0 uses the shared NONE_TEXT; entries 1 to 3 pair with 10, 20 and 30 second texts,
        /// so each number times 10 gives the seconds.
        /// </summary>
        public static List<DropDownItem> GetJammingTime()
        {
            // Listed in numeric order, so here the position of an entry equals its number.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.NONE_TEXT),
                new DropDownItem(1, Globals.DropDownText.COMBOBOX_JAMM_TIME_10_SEC_TEXT),
                new DropDownItem(2, Globals.DropDownText.COMBOBOX_JAMM_TIME_20_SEC_TEXT),
                new DropDownItem(3, Globals.DropDownText.COMBOBOX_JAMM_TIME_30_SEC_TEXT),
            };
        }

        /// <summary>
        /// Three correlation choices numbered 0 to 2 in list order: no correlation first, then
        /// ordered, then unordered.
        /// </summary>
        public static List<DropDownItem> GetZoneCrossingCorrelation()
        {
            // The constant names are used exactly as declared in Globals.DropDownText, so a rename
            // there must be matched here.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.ZONE_CRROSING_CORRELATION_NOT_CORRLATE_TEXT),
                new DropDownItem(1, Globals.DropDownText.ZONE_CRROSING_CORRELATION_ORDERED_CORRLATION_TEXT),
                new DropDownItem(2, Globals.DropDownText.ZONE_CRROSING_CORRELATION_UNORDERED_CORRLATION_TEXT)
            };
        }

        /// <summary>
        /// Two modes in list order, 0 for normal and 1 for fast detection.
        /// </summary>
        public static List<DropDownItem> GetZoneDetectionMode()
        {
            // With only 0 and 1, the chosen number fits in a single bit.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.ZONE_DETECTION_MODE_NORMAL_TEXT),
                new DropDownItem(1, Globals.DropDownText.ZONE_DETECTION_MODE_FAST_TEXT),
            };
        }

        /// <summary>
        /// Offers four user authority levels with gaps in numbering: 3 user, 5 cleaner, 4 arm only
        /// and 13 duress. The order is user, cleaner, arm only, duress, so 5 appears before 4.
        /// </summary>
        public static List<DropDownItem> GetCodesUserAutorityLevel()
        {
            // The numbers 0 to 2 and 6 to 12 have no entry here, so a level outside 3, 4, 5 and 13
            // cannot be chosen from this list.
            return new List<DropDownItem>() { 
                new DropDownItem(3, Globals.DropDownText.CODES_USER_USER_TEXT),
                new DropDownItem(5, Globals.DropDownText.CODES_USER_CLEANER_TEXT),
                new DropDownItem(4, Globals.DropDownText.CODES_USER_ARM_ONLY_TEXT),
                new DropDownItem(13, Globals.DropDownText.CODES_USER_DURESS_TEXT),
            };
        }

        /// <summary>
        /// Same four levels as GetCodesUserAutorityLevel in the same order, plus 14 for the bypass
        /// unit at the end.
        /// </summary>
        public static List<DropDownItem> GetCodesUserAutorityLevel2()
        {
            // Edits to the first four entries must be copied to GetCodesUserAutorityLevel, as each
            // list is written out on its own.
            return new List<DropDownItem>() { 
                new DropDownItem(3, Globals.DropDownText.CODES_USER_USER_TEXT),
                new DropDownItem(5, Globals.DropDownText.CODES_USER_CLEANER_TEXT),
                new DropDownItem(4, Globals.DropDownText.CODES_USER_ARM_ONLY_TEXT),
                new DropDownItem(13, Globals.DropDownText.CODES_USER_DURESS_TEXT),
                new DropDownItem(14, Globals.DropDownText.CODES_USER_BYPASS_UNIT_TEXT),
            };
        }

        /// <summary>
        /// Three signal levels numbered 1 to 3 from low to high; 0 has no entry.
        /// </summary>
        public static List<DropDownItem> GetGSMNetworkSensitivity()
        {
            // The list starts at 1, so each entry's position in the list is one less than its
            // number.
            return new List<DropDownItem>() { 
                new DropDownItem(1, Globals.DropDownText.GSM_NETWORK_SENSATIVITY_LOW_SIGNAL_TEXT),
                new DropDownItem(2, Globals.DropDownText.GSM_NETWORK_SENSATIVITY_AVERAGE_SIGNAL_TEXT),
                new DropDownItem(3, Globals.DropDownText.GSM_NETWORK_SENSATIVITY_HIGH_SIGNAL_TEXT)
            };
        }

        /// <summary>
        /// Three ways to request credit, numbered 0 to 2 in list order: SMS, voice call and service
        /// command.
        /// </summary>
        public static List<DropDownItem> GetGSMCreditBy()
        {
            // Numbers match list positions, so the first entry, SMS, is 0.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.GSM_GET_CREDIT_SMS_TEXT),
                new DropDownItem(1, Globals.DropDownText.GSM_GET_CREDIT_VOICE_TEXT),
                new DropDownItem(2, Globals.DropDownText.GSM_GET_CREDIT_SERVICE_COMMAND_TEXT)
            };
        }

        /// <summary>
        /// Three channels numbered 0 to 2: voice, IP and SMS.
        /// </summary>
        public static List<DropDownItem> GetMSChannel()
        {
            // GetMSChannel3 repeats these three entries and adds a fourth, so both lists must keep
            // 0 to 2 in step.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_CHANNEL_SMS_TEXT)
            };
        }

        /// <summary>
        /// The GetMSChannel entries followed by 3 for the SIA IP channel, giving numbers 0 to 3 in
        /// list order.
        /// </summary>
        public static List<DropDownItem> GetMSChannel3()
        {
            // Because the extra entry is last, positions and numbers still match: the fourth entry
            // is 3.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_CHANNEL_VOICE_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_CHANNEL_IP_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_CHANNEL_SMS_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_CHANNEL_SIA_IP_TEXT),
            };
        }

        /// <summary>
        /// Four voice backup orders, 0 to 3: modem then GSM, GSM then modem, modem only and GSM
        /// only.
        /// </summary>
        public static List<DropDownItem> GetMSBackupVoice()
        {
            // The first two numbers differ only in which path is tried first, and 2 and 3 allow a
            // single path each.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_BACKUP_VOICE_MODEN_GSM_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_BACKUP_VOICE_GSM_MODEM_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_BACKUP_VOICE_MODEM_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_BACKUP_VOICE_GSM_ONLY_TEXT)
            };
        }

        /// <summary>
        /// Four IP backup orders in the same pattern as GetMSBackupVoice: 0 IP then GPRS, 1 GPRS
        /// then IP, 2 IP only and 3 GPRS only.
        /// </summary>
        public static List<DropDownItem> GetMSBackupIP()
        {
            // Numbers match list positions, so selection index and number are the same for this
            // list.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_BACKUP_IP_IP_GPRS_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_BACKUP_IP_GPRS_IP_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_BACKUP_IP_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_BACKUP_IP_GPRS_ONLY_TEXT)
            };
        }

        /// <summary>
        /// Six report split choices, 0 to 5: no call, call MS1, MS2 or MS3 alone, call all, or MS1
        /// with MS2 as backup.
        /// </summary>
        public static List<DropDownItem> GetMSReportSplit()
        {
            // Number 4, call all, comes before 5 even though 5 involves fewer stations, so the
            // numbers do not count stations.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_REPORT_SPLIT_NOT_CALL_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS1_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS2_TEXT),
                new DropDownItem(3, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS3_TEXT),
                new DropDownItem(4, Globals.DropDownText.MS_REPORT_SPLIT_CALL_ALL_TEXT),
                new DropDownItem(5, Globals.DropDownText.MS_REPORT_SPLIT_CALL_MS1_AND_2_BACKUP_TEXT)
            };
        }

        /// <summary>
        /// Two formats: 0 for CID and 1 for SIA.
        /// </summary>
        public static List<DropDownItem> GetMSFormat()
        {
            // Only 0 and 1 appear, so the format fits in one bit.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.MS_FORMAT_CID_TEXT),
                new DropDownItem(1, Globals.DropDownText.MS_FORMAT_SIA_TEXT)
            };
        }

        /// <summary>
        /// Three restore rules listed out of numeric order: 1 for bell timeout, 2 for follow zone,
        /// and 0 for disarm shown last.
        /// </summary>
        public static List<DropDownItem> GetMSAlarmRestore()
        {
            // Because 0 is last, the first entry in the list has number 1, not 0.
            return new List<DropDownItem>()
            {
                new DropDownItem(1, Globals.DropDownText.MS_ALARM_RESET_BELL_TIMEOUT_TEXT),
                new DropDownItem(2, Globals.DropDownText.MS_ALARM_RESET_FOLLOW_ZONE_TEXT),
                new DropDownItem(0, Globals.DropDownText.MS_ALARM_RESET_DISARM_TEST)
            };
        }

        /// <summary>
        /// Button 1 choices: 0 not used, 1 arm and 2 stay.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton1()
        {
            // These numbers are local to button 1; button 4 uses the same 1 and 2 for arm and stay
            // but adds 4 for output.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_ARM_TEXT),
                new DropDownItem(2, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_1_STAY_TEXT)
            };
        }

        /// <summary>
        /// Button 2 has two choices only: 0 not used and 1 disarm.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton2()
        {
            // Any number above 1 has no entry for this button.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_2_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_2_DISARM_TEXT)
            };
        }

        /// <summary>
        /// Button 3 choices: 0 not used, 1 panic and 2 output.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton3()
        {
            // GetKeyFOBButton3_WithStatus repeats these three entries with one more, so the two
            // lists must keep the same numbers.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                new DropDownItem(2, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT)
            };
        }

        /// <summary>
        /// The GetKeyFOBButton3 entries with 3 for status added last.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton3_WithStatus()
        {
            // As the added entry is last, numbers still equal list positions: status is the fourth
            // entry and has number 3.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_PANIC_TEXT),
                new DropDownItem(2, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_OUTPUT_TEXT),
                new DropDownItem(3, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_3_STATUS_TEXT),
            };
        }

        /// <summary>
        /// Button 4 choices: 0 not used, 1 arm, 2 stay and 4 output; 3 has no entry.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBButton4()
        {
            // Output is numbered 4 here but 2 for button 3, so output is not a fixed number across
            // buttons.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_NOT_USED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_ARM_TEXT),
                new DropDownItem(2, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_STAY_TEXT),
                new DropDownItem(4, Globals.DropDownText.KEY_FOB_1WAY_BUTTON_4_OUTPUT_TEXT)
            };
        }

        /// <summary>
        /// Returns a one-entry list whose single entry pairs 127 with the no-output text.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBOutputBased()
        {
            // The no-output text is numbered 127 here but 0 in GetKeyFOB2WayOutputBased and
            // GetSchedulerOutputBased, so the number for this text depends on the list.
            return new List<DropDownItem>()
            {
                new DropDownItem(127, Globals.DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
            };
        }
        /// <summary>
        /// Returns a one-entry list pairing 0 with the same no-output text that
        /// GetKeyFOBOutputBased pairs with 127.
        /// </summary>
        public static List<DropDownItem> GetKeyFOB2WayOutputBased()
        {
            // A value read through this list and written through GetKeyFOBOutputBased, or the
            // reverse, would change from 0 to 127.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
            };
        }

        /// <summary>
        /// Returns a one-entry list pairing 0 with the no-output text, like
        /// GetKeyFOB2WayOutputBased.
        /// </summary>
        public static List<DropDownItem> GetSchedulerOutputBased()
        {
            // The entry is built anew on each call, so a caller that adds outputs to the returned
            // list does not change later results.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_OUTPUT_NONE_TEXT)
            };
        }

        /// <summary>
        /// Two choices for a one-way fob: 0 for unsigned and 1 for one-way.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBDefinedAs1Way()
        {
            // The texts are the one-way set; the two-way fob has its own texts in
            // GetKeyFOBDefinedAs2Way but uses the same 0 and 1.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_1WAY_DEFINE_AS_UNSIGNED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_1WAY_DEFINE_AS_1WAY_TEXT)
            };
        }

        /// <summary>
        /// Two choices for a two-way fob: 0 for unsigned and 1 for two-way.
        /// </summary>
        public static List<DropDownItem> GetKeyFOBDefinedAs2Way()
        {
            // Only 0 and 1 appear, matching the numbers in GetKeyFOBDefinedAs1Way.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_FOB_2WAY_DEFINE_AS_UNSIGNED_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_FOB_2WAY_DEFINE_AS_2WAY_TEXT)
            };
        }

        /// <summary>
        /// Three function key choices: 0 none, 1 panic and 2 listen and talk.
        /// </summary>
        public static List<DropDownItem> GetKeypadFunctionKey()
        {
            // Numbers follow list order, so the position in the list is the number.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.KEY_PAD_FUNCTION_KEY_NONE_TEXT),
                new DropDownItem(1, Globals.DropDownText.KEY_PAD_FUNCTION_KEY_PANIC_TEXT),
                new DropDownItem(2, Globals.DropDownText.KEY_PAD_FUNCTION_KEY_MS_LISTEN_TALK_TEXT)
            };
        }

        /// <summary>
        /// Two choices: 0 do not call and 1 call at an interval.
        /// </summary>
        public static List<DropDownItem> GetMSPeriodicTestAs()
        {
            // Entry 0 uses the same do-not-call text as entry 0 of GetPeriodicTestDays and
            // GetPeriodicTestDays2.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT),
                new DropDownItem(1, Globals.DropDownText.PERIODIC_TEST_AS_INTERVAL_TEXT)
            };
        }

        /// <summary>
        /// Numbers 1 to 7 pair with 1 to 7 day texts, so for these the number is the day count, but
        /// the 30 day entry is numbered 9 and 8 is not used.
        /// </summary>
        public static List<DropDownItem> GetPeriodicTestDays()
        {
            // The 30-day entry breaks the pattern: its number 9 does not equal its day count, so a
            // day count cannot be computed from the number alone.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, Globals.DropDownText.PERIODIC_TEST_DO_NOT_CALL_TEXT),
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
        /// The GetPeriodicTestDays entries with 8, the one-hour interval, inserted second, right
        /// after do not call.
        /// </summary>
        public static List<DropDownItem> GetPeriodicTestDays2()
        {
            // Numbering follows GetPeriodicTestDays, so 8 and 9 sit at positions 1 and 9 of this
            // list; positions and numbers differ for every entry after the first.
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
        /// Strobe control in three steps: 0 off, 1 follow bell and 2 follow alarm.
        /// </summary>
        public static List<DropDownItem> GetStrobeControl()
        {
            // Numbers match list positions here, starting at 0.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.SOUNDERS_STROB_CONTROL_OFF_TEXT),
                new DropDownItem(1, Globals.DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_BELL_TEXT),
                new DropDownItem(2, Globals.DropDownText.SOUNDERS_STROB_CONTROL_FOLLOW_ALARM_TEXT)
            };
        }

        /// <summary>
        /// Five blink settings numbered 2 to 6, each number matching the suffix of its text
        /// constant, so 4 pairs with SOUNDERS_STROB_BLINK_4_TEXT.
        /// </summary>
        public static List<DropDownItem> GetStrobeBlink()
        {
            // No entry uses 0 or 1, so the first entry in the list has number 2.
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
        /// Two sounder types whose numbers are 114 for internal and 113 for external, with internal
        /// listed first even though its number is higher.
        /// </summary>
        public static List<DropDownItem> GetSoundersType()
        {
            // These numbers are not positions; the first entry has 114, so a list index cannot
            // stand in for the number.
            return new List<DropDownItem>()
            {
                new DropDownItem(114, Globals.DropDownText.SOUNDERS_TYPE_INTERNAL_TEXT),
                new DropDownItem(113, Globals.DropDownText.SOUNDERS_TYPE_EXTERNAL_TEXT)
            };
        }

        /// <summary>
        /// Six tamper sound choices numbered 0 to 5 in list order, from silent up to bell at arm
        /// and silent at disarm.
        /// </summary>
        public static List<DropDownItem> GetSystemTamperSound()
        {
            // Here bell and buzzer together is 3, unlike GetZoneSounds, where the same combination
            // is 6.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.SYSTEM_TAMPER_SOUND_SILENT_TEXT),
                new DropDownItem(1, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_TEXT),
                new DropDownItem(2, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BUZZER_TEXT),
                new DropDownItem(3, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_AND_BUZZER_TEXT),
                new DropDownItem(4, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_ARM_BUZZER_DISARM_TEXT),
                new DropDownItem(5, Globals.DropDownText.SYSTEM_TAMPER_SOUND_BELL_ARM_SILENT_DISARM_TEXT)
            };
        }

        /// <summary>
        /// Two cloud connection methods: 2 for Ethernet only and 3 for GPRS only; 0 and 1 have no
        /// entry.
        /// </summary>
        public static List<DropDownItem> GetCloudConnMethod()
        {
            // GetCloudConnMethod2 starts with these same two entries, so the first two rows of
            // both lists match.
            return new List<DropDownItem>()
            {
                new DropDownItem(2, Globals.DropDownText.CLOUD_IP_ETHERNET_ONLY),
                new DropDownItem(3, Globals.DropDownText.CLOUD_IP_GPRS_ONLY)
            };
        }

        /// <summary>
        /// The GetCloudConnMethod entries followed by 0 for IP then GPRS and 1 for GPRS then IP.
        /// </summary>
        public static List<DropDownItem> GetCloudConnMethod2()
        {
            // Because 2 and 3 are listed before 0 and 1, the first entry has number 2 and the
            // third has number 0.
            return new List<DropDownItem>()
            {
                new DropDownItem(2, Globals.DropDownText.CLOUD_IP_ETHERNET_ONLY),
                new DropDownItem(3, Globals.DropDownText.CLOUD_IP_GPRS_ONLY),
                new DropDownItem(0, Globals.DropDownText.CLOUD_IP_OR_GPRS),
                new DropDownItem(1, Globals.DropDownText.CLOUD_GPRS_OR_IP)
            };
        }

        /// <summary>
        /// Two code lengths: 0 for four digits and 1 for six digits, so the number is a choice
        /// index rather than the digit count.
        /// </summary>
        public static List<DropDownItem> GetCodeLength()
        {
            // A stored 0 therefore means four digits, not zero digits.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.CODES_CODE_LENGTH_4_DIGITS_TEXT),
                new DropDownItem(1, Globals.DropDownText.CODES_CODE_LENGTH_6_DIGITS_TEXT)
            };
        }

        /// <summary>
        /// Zone following rule: 0 for all zones and 1 for any zone.
        /// </summary>
        public static List<DropDownItem> GetFollowZoneOperation()
        {
            // Matches GetFollowPartitionOperation, where 0 is also all and 1 is any.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.IOEXP_FOLLOW_ZONE_ALL_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_FOLLOW_ZONE_ANY_TEXT)
            };
        }

        /// <summary>
        /// Partition following rule: 0 for all partitions and 1 for any partition.
        /// </summary>
        public static List<DropDownItem> GetFollowPartitionOperation()
        {
            // Only 0 and 1 appear, so the rule fits in one bit.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, Globals.DropDownText.IOEXP_FOLLOW_PARTITION_ALL_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_FOLLOW_PARTITION_ANY_TEXT)
            };
        }

        /// <summary>
        /// Four voice follow-me routes, 0 to 3: PSTN then GSM, GSM then PSTN, PSTN only and GSM
        /// only.
        /// </summary>
        public static List<DropDownItem> GetFollowMeVoice()
        {
            // The numbering follows the same pattern as GetMSBackupVoice: two ordered pairs first,
            // then the two single-path choices.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_PSTN_GSM_TEXT),
                new DropDownItem(1, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_PSTN_TEXT),
                new DropDownItem(2, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_PSTN_ONLY_TEXT),
                new DropDownItem(3, Globals.DropDownText.FOLLOW_ME_TYPE_VOICE_GSM_ONLY_TEXT)
            };
        }

        /// <summary>
        /// Four email follow-me routes, 0 to 3: IP then GPRS, GPRS then IP, IP only and GPRS only.
        /// </summary>
        public static List<DropDownItem> GetFollowMeEmail()
        {
            // The numbers match GetMSBackupIP, where 0 to 3 stand for the same four route choices.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_GPRS_TEXT),
                new DropDownItem(1, Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_IP_TEXT),
                new DropDownItem(2, Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_IP_TEXT),
                new DropDownItem(3, Globals.DropDownText.FOLLOW_ME_TYPE_EMAIL_GPRS_TEXT)
            };
        }

        /// <summary>
        /// Three follow-me types: 0 voice, 1 email and 2 SMS.
        /// </summary>
        public static List<DropDownItem> GetFollowMeType()
        {
            // The type chosen here decides which of GetFollowMeVoice or GetFollowMeEmail fits the
            // entry; SMS has no route list in this class.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.FOLLOW_ME_TYPES_VOICE_TEXT),
                new DropDownItem(1, Globals.DropDownText.FOLLOW_ME_TYPES_EMAIL_TEXT),
                new DropDownItem(2, Globals.DropDownText.FOLLOW_ME_TYPES_SMS_TEXT)
            };
        }

        /// <summary>
        /// Three termination choices with 2 not used: 0 normally closed, 1 end of line and 3
        /// normally open.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorTermination()
        {
            // GetX73Input1Termination also numbers normally open as 3, but uses 2 rather than 1
            // for its end-of-line choice.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.IOEXP_DETECTORS_TERMINATION_NC_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_DETECTORS_TERMINATION_EOL_TEXT),
                new DropDownItem(3, Globals.DropDownText.IOEXP_DETECTORS_TERMINATION_NO_TEXT)
            };
        }

        /// <summary>
        /// Eleven loop response choices numbered 0 to 2 and 4 to 11; 3 has no entry.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorLoopResponse()
        {
            // After 2 the numbers jump to 4, so from the fifth entry on each number is one more
            // than its position.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_NORMAL_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_SLOW_TEXT),
                new DropDownItem(2, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_FAST_TEXT),
                new DropDownItem(4, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_1D2_HOUR_TEXT),
                new DropDownItem(5, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_1_HOUR_TEXT),
                new DropDownItem(6, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_1E5_HOUR_TEXT),
                new DropDownItem(7, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_2_HOUR_TEXT),
                new DropDownItem(8, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_2E5_HOUR_TEXT),
                new DropDownItem(9, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_3_HOUR_TEXT),
                new DropDownItem(10, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_3E5_HOUR_TEXT),
                new DropDownItem(11, Globals.DropDownText.IOEXP_DETECTORS_LOOP_RESPONSE_4_HOUR_TEXT)
            };
        }

        /// <summary>
        /// Two report speeds: 1 normal and 2 fast; 0 has no entry.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderDetectorReport()
        {
            // The list starts at 1, so the first entry's number is 1.
            return new List<DropDownItem>()
            {
                new DropDownItem(1, Globals.DropDownText.IOEXP_DETECTORS_REPORT_NORMAL_TEXT),
                new DropDownItem(2, Globals.DropDownText.IOEXP_DETECTORS_REPORT_FAST_TEXT)
            };
        }

        /// <summary>
        /// Five output types, 0 to 4: none, system, partition, zone and code.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderOutputType()
        {
            // The type chosen here decides which follow list applies: GetIoExpanderFollowSystem,
            // GetIoExpanderFollowPartition or GetIoExpanderFollowDetector.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.IOEXP_OUTPUT_TYPE_NONE_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_OUTPUT_TYPE_SYSTEM_TEXT),
                new DropDownItem(2, Globals.DropDownText.IOEXP_OUTPUT_TYPE_PARTITION_TEXT),
                new DropDownItem(3, Globals.DropDownText.IOEXP_OUTPUT_TYPE_ZONE_TEXT),
                new DropDownItem(4, Globals.DropDownText.IOEXP_OUTPUT_TYPE_CODE_TEXT)
            };
        }

        /// <summary>
        /// Four zone follow choices: 0 ready, 1 alarm, 2 arm and 23 disarm.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowDetector()
        {
            // The same four numbers mean the same things in GetIoExpanderFollowPartition, where 23
            // is also disarm.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_READY_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ALARM_TEXT),
                new DropDownItem(2, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_ARM_TEXT),
                new DropDownItem(23, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_ZONE_DISARM_TEXT)
            };
        }

        /// <summary>
        /// Sixteen partition follow choices listed in display order, not by number: 0, 2, 23, 1, 3
        /// to 6, 11, 16, 17, 18, 13, 10, 28, 22.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition()
        {
            // Ready, arm and disarm come first as in GetIoExpanderFollowDetector, so alarm, number
            // 1, is fourth in this list.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT),
                new DropDownItem(2, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT),
                new DropDownItem(23, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT),
                new DropDownItem(3, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_INTRUDER_TEXT),
                new DropDownItem(4, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT),
                new DropDownItem(5, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT),
                new DropDownItem(6, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_SPECIAL_TEXT),
                new DropDownItem(11, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT),
                new DropDownItem(16, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT),
                new DropDownItem(17, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),
                new DropDownItem(18, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),
                new DropDownItem(13, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT),
                new DropDownItem(10, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT),
                new DropDownItem(28, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),
                new DropDownItem(22, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT)
            };
        }

        /// <summary>
        /// The sixteen GetIoExpanderFollowPartition entries in the same order, plus 19 for no
        /// activity and 20 for confirmed alarm.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowPartition2()
        {
            // The extra entries are appended last, so the positions of the first sixteen match
            // GetIoExpanderFollowPartition.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_READY_TEXT),
                new DropDownItem(2, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ARM_TEXT),
                new DropDownItem(23, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_DISARM_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ALARM_TEXT),
                new DropDownItem(3, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_INTRUDER_TEXT),
                new DropDownItem(4, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_FIRE_TEXT),
                new DropDownItem(5, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_PANIC_TEXT),
                new DropDownItem(6, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_SPECIAL_TEXT),
                new DropDownItem(11, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_EXIT_ENTRY_TEXT),
                new DropDownItem(16, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_BYPASS_TEXT),
                new DropDownItem(17, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_AUTO_ARM_TEXT),
                new DropDownItem(18, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_ZONE_LOST_TEXT),
                new DropDownItem(13, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_STAY_ARM_TEXT),
                new DropDownItem(10, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CHIME_TEXT),
                new DropDownItem(28, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_AND_STAY_OFF_TEXT),
                new DropDownItem(22, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_BELL_TEXT),
                new DropDownItem(19, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_NO_ACTIVITY_TEXT),
                new DropDownItem(20, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_PARTITION_CONFIRM_ALARM_TEXT)
            };
        }

        /// <summary>
        /// Eleven system follow choices in display order: 0, 1, 2, 7, 3, 4, 29, 27, 14, 15, 11.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowSystem()
        {
            // General trouble, number 7, is placed fourth, right after the communication trouble
            // entry, so numbers and positions diverge from there on.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_NO_PHONE_LINE_TEXT),
                new DropDownItem(2, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MS_COMM_TROUBLE_TEXT),
                new DropDownItem(7, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_GENERAL_TROUBLE_TEXT),
                new DropDownItem(3, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MAN_LOW_BAT_TEXT),
                new DropDownItem(4, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_AC_LOSS_TEXT),
                new DropDownItem(29, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_BURGLARY_TEXT),
                new DropDownItem(27, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SCHEDULER_TEXT),
                new DropDownItem(14, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_TAMPER_TEXT),
                new DropDownItem(15, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_DURESS_TEXT),
                new DropDownItem(11, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_GSM_TROUBLE_TEXT)
            };
        }

        /// <summary>
        /// The eleven GetIoExpanderFollowSystem entries in the same order, plus 30 for open delay
        /// and 31 for door bell.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderFollowSystem2()
        {
            // Any edit to the first eleven entries must be repeated in GetIoExpanderFollowSystem,
            // since the two lists are written out separately.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(0, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_NO_PHONE_LINE_TEXT),
                new DropDownItem(2, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MS_COMM_TROUBLE_TEXT),
                new DropDownItem(7, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_GENERAL_TROUBLE_TEXT),
                new DropDownItem(3, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_MAN_LOW_BAT_TEXT),
                new DropDownItem(4, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_AC_LOSS_TEXT),
                new DropDownItem(29, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_BELL_BURGLARY_TEXT),
                new DropDownItem(27, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_SCHEDULER_TEXT),
                new DropDownItem(14, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_TAMPER_TEXT),
                new DropDownItem(15, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_DURESS_TEXT),
                new DropDownItem(11, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_GSM_TROUBLE_TEXT),
                new DropDownItem(30, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_OPEN_DELAY_TEXT),
                new DropDownItem(31, Globals.DropDownText.IOEXP_OUTPUT_FOLLOW_SYSTEM_DOOR_BELL_TEXT)
            };
        }

        /// <summary>
        /// Four output patterns, 0 to 3: pulse NC, latch NC, pulse NO and latch NO.
        /// </summary>
        public static List<DropDownItem> GetIoExpanderOutputPattern()
        {
            // In this numbering the low bit picks latch over pulse and the next bit picks NO over
            // NC; for example 3 is latch with NO.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.IOEXP_OUTPUT_PATTERN_PULSE_NC_TEXT),
                new DropDownItem(1, Globals.DropDownText.IOEXP_OUTPUT_PATTERN_LATCH_NC_TEXT),
                new DropDownItem(2, Globals.DropDownText.IOEXP_OUTPUT_PATTERN_PULSE_NO_TEXT),
                new DropDownItem(3, Globals.DropDownText.IOEXP_OUTPUT_PATTERN_LATCH_NO_TEXT)
            };
        }

        /// <summary>
        /// Six keep-alive choices, 0 to 5: disabled, then 10 seconds, 1 minute, 1 hour, 1 day and 1
        /// month.
        /// </summary>
        public static List<DropDownItem> GetIPKeepAliveRecurrence()
        {
            // Each number above 0 names a longer period than the one before, but the steps are not
            // equal, so the period cannot be computed from the number.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.IP_KEEP_ALIVE_TEST_DISABLED_TEXT),
                new DropDownItem(1, Globals.DropDownText.IP_KEEP_ALIVE_10_SEC_TEXT),
                new DropDownItem(2, Globals.DropDownText.IP_KEEP_ALIVE_1_MIN_TEXT),
                new DropDownItem(3, Globals.DropDownText.IP_KEEP_ALIVE_1_HOUR_TEXT),
                new DropDownItem(4, Globals.DropDownText.IP_KEEP_ALIVE_1_DAY_TEXT),
                new DropDownItem(5, Globals.DropDownText.IP_KEEP_ALIVE_1_MONTH_TEXT)
            };
        }

        /// <summary>
        /// Four audio sources listed out of numeric order: 3 zone, 1 partition, 2 output and 0
        /// macro.
        /// </summary>
        public static List<DropDownItem> GetAudioSelector()
        {
            // The first entry has number 3 and the last has 0, so list positions never equal
            // numbers in this list.
            return new List<DropDownItem>() 
            { 
                new DropDownItem(3, Globals.DropDownText.AUDIO_SELECT_ZONE_TEXT),
                new DropDownItem(1, Globals.DropDownText.AUDIO_SELECT_PARTITION_TEXT),
                new DropDownItem(2, Globals.DropDownText.AUDIO_SELECT_OUTPUT_TEXT),
                new DropDownItem(0, Globals.DropDownText.AUDIO_SELECT_MACRO_TEXT)
            };
        }

        /// <summary>
        /// Two schedule types: 0 partition and 1 UO.
        /// </summary>
        public static List<DropDownItem> GetScheduleType()
        {
            // Only 0 and 1 appear, so the type fits in one bit.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.SCHEDULE_TYPE_PARTITION_TEXT),
                new DropDownItem(1, Globals.DropDownText.SCHEDULE_TYPE_UO_TEXT)
            };
        }

        /// <summary>
        /// Two arming modes for schedules: 0 away and 1 stay.
        /// </summary>
        public static List<DropDownItem> GetScheduleArmingMode()
        {
            // The numbers match list positions starting at 0.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.SCHEDULE_ARM_MODE_AWAY_TEXT),
                new DropDownItem(1, Globals.DropDownText.SCHEDULE_ARM_MODE_STAY_TEXT)
            };
        }

        /// <summary>
        /// Sixteen house IDs, each stored as a one-letter string from "A" to "P" rather than a
        /// number, using the string constructor overload of DropDownItem.
        /// </summary>
        public static List<DropDownItem> GetIOExpanderHouseId()
        {
            // The letters run in alphabet order, so the n-th entry, counting from 0, holds the
            // n-th letter; for example the entry at position 3 holds "D".
            return new List<DropDownItem>() 
            { 
                new DropDownItem("A", Globals.DropDownText.IOEXP_HOUSEID_A_TEXT),
                new DropDownItem("B", Globals.DropDownText.IOEXP_HOUSEID_B_TEXT),
                new DropDownItem("C", Globals.DropDownText.IOEXP_HOUSEID_C_TEXT),
                new DropDownItem("D", Globals.DropDownText.IOEXP_HOUSEID_D_TEXT),
                new DropDownItem("E", Globals.DropDownText.IOEXP_HOUSEID_E_TEXT),
                new DropDownItem("F", Globals.DropDownText.IOEXP_HOUSEID_F_TEXT),
                new DropDownItem("G", Globals.DropDownText.IOEXP_HOUSEID_G_TEXT),
                new DropDownItem("H", Globals.DropDownText.IOEXP_HOUSEID_H_TEXT),
                new DropDownItem("I", Globals.DropDownText.IOEXP_HOUSEID_I_TEXT),
                new DropDownItem("J", Globals.DropDownText.IOEXP_HOUSEID_J_TEXT),
                new DropDownItem("K", Globals.DropDownText.IOEXP_HOUSEID_K_TEXT),
                new DropDownItem("L", Globals.DropDownText.IOEXP_HOUSEID_L_TEXT),
                new DropDownItem("M", Globals.DropDownText.IOEXP_HOUSEID_M_TEXT),
                new DropDownItem("N", Globals.DropDownText.IOEXP_HOUSEID_N_TEXT),
                new DropDownItem("O", Globals.DropDownText.IOEXP_HOUSEID_O_TEXT),
                new DropDownItem("P", Globals.DropDownText.IOEXP_HOUSEID_P_TEXT)
            };
        }

        /// <summary>
        /// Thirty-four time zones numbered 0 to 33 in list order, with 14 for GMT; lower numbers
        /// pair with the S texts and higher ones with the A texts.
        /// </summary>
        public static List<DropDownItem> GetTimeZone()
        {
            // The numbers are positions, not hour offsets, because half-hour and 45-minute zones
            // sit between whole hours: 20 pairs with A_04_30 and 23 with A_05_45, so moving from
            // 14 to 22 lands on A_05_30, not eight hours.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.TIME_ZONE_S_12_00_TEXT),
                new DropDownItem(1, Globals.DropDownText.TIME_ZONE_S_11_00_TEXT),
                new DropDownItem(2, Globals.DropDownText.TIME_ZONE_S_10_00_TEXT),
                new DropDownItem(3, Globals.DropDownText.TIME_ZONE_S_09_00_TEXT),
                new DropDownItem(4, Globals.DropDownText.TIME_ZONE_S_08_00_TEXT),
                new DropDownItem(5, Globals.DropDownText.TIME_ZONE_S_07_00_TEXT),
                new DropDownItem(6, Globals.DropDownText.TIME_ZONE_S_06_00_TEXT),
                new DropDownItem(7, Globals.DropDownText.TIME_ZONE_S_05_00_TEXT),
                new DropDownItem(8, Globals.DropDownText.TIME_ZONE_S_04_30_TEXT),
                new DropDownItem(9, Globals.DropDownText.TIME_ZONE_S_04_00_TEXT),
                new DropDownItem(10, Globals.DropDownText.TIME_ZONE_S_03_30_TEXT),
                new DropDownItem(11, Globals.DropDownText.TIME_ZONE_S_03_00_TEXT),
                new DropDownItem(12, Globals.DropDownText.TIME_ZONE_S_02_00_TEXT),
                new DropDownItem(13, Globals.DropDownText.TIME_ZONE_S_01_00_TEXT),
                new DropDownItem(14, Globals.DropDownText.TIME_ZONE_GMT_TEXT),
                new DropDownItem(15, Globals.DropDownText.TIME_ZONE_A_01_00_TEXT),
                new DropDownItem(16, Globals.DropDownText.TIME_ZONE_A_02_00_TEXT),
                new DropDownItem(17, Globals.DropDownText.TIME_ZONE_A_03_00_TEXT),
                new DropDownItem(18, Globals.DropDownText.TIME_ZONE_A_03_30_TEXT),
                new DropDownItem(19, Globals.DropDownText.TIME_ZONE_A_04_00_TEXT),
                new DropDownItem(20, Globals.DropDownText.TIME_ZONE_A_04_30_TEXT),
                new DropDownItem(21, Globals.DropDownText.TIME_ZONE_A_05_00_TEXT),
                new DropDownItem(22, Globals.DropDownText.TIME_ZONE_A_05_30_TEXT),
                new DropDownItem(23, Globals.DropDownText.TIME_ZONE_A_05_45_TEXT),
                new DropDownItem(24, Globals.DropDownText.TIME_ZONE_A_06_00_TEXT),
                new DropDownItem(25, Globals.DropDownText.TIME_ZONE_A_06_30_TEXT),
                new DropDownItem(26, Globals.DropDownText.TIME_ZONE_A_07_00_TEXT),
                new DropDownItem(27, Globals.DropDownText.TIME_ZONE_A_08_00_TEXT),
                new DropDownItem(28, Globals.DropDownText.TIME_ZONE_A_09_00_TEXT),
                new DropDownItem(29, Globals.DropDownText.TIME_ZONE_A_09_30_TEXT),
                new DropDownItem(30, Globals.DropDownText.TIME_ZONE_A_10_00_TEXT),
                new DropDownItem(31, Globals.DropDownText.TIME_ZONE_A_11_00_TEXT),
                new DropDownItem(32, Globals.DropDownText.TIME_ZONE_A_12_00_TEXT),
                new DropDownItem(33, Globals.DropDownText.TIME_ZONE_A_13_00_TEXT)
            };
        }

        /// <summary>
        /// Twenty-two languages, each stored as a two-letter string code such as "EN" or "DE"
        /// through the string constructor overload.
        /// </summary>
        public static List<DropDownItem> GetLanguages()
        {
            // The codes are stored exactly as written, so any lookup on a stored language must use
            // these same strings, for example "PR" for the Portugal text and "IL" for Hebrew.
            return new System.Collections.Generic.List<DropDownItem>()
            { 
                new DropDownItem("EN", Globals.DropDownText.LANGUAGE_ENGLISH_TEXT),
                new DropDownItem("DE", Globals.DropDownText.LANGUAGE_GERMAN_TEXT),
                new DropDownItem("ES", Globals.DropDownText.LANGUAGE_SPANISH_TEXT),
                new DropDownItem("CA", Globals.DropDownText.LANGUAGE_CATALAN_TEXT),
                new DropDownItem("IT", Globals.DropDownText.LANGUAGE_ITALIAN_TEXT),
                new DropDownItem("PL", Globals.DropDownText.LANGUAGE_POLISH_TEXT),
                new DropDownItem("CZ", Globals.DropDownText.LANGUAGE_CZECH_TEXT),
                new DropDownItem("PR", Globals.DropDownText.LANGUAGE_PORTUGUESE_PORTUGAL_TEXT),
                new DropDownItem("UK", Globals.DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT),
                new DropDownItem("FL", Globals.DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
                new DropDownItem("SE", Globals.DropDownText.LANGUAGE_SWEDISH_TEXT),
                new DropDownItem("NO", Globals.DropDownText.LANGUAGE_NORWEGIAN_TEXT),
                new DropDownItem("FI", Globals.DropDownText.LANGUAGE_FINNISH_TEXT),
                new DropDownItem("RU", Globals.DropDownText.LANGUAGE_RUSSIAN_TEXT),
                new DropDownItem("IL", Globals.DropDownText.LANGUAGE_HEBREW_TEXT),
                new DropDownItem("FR", Globals.DropDownText.LANGUAGE_FRENCH_TEXT),
                new DropDownItem("NL", Globals.DropDownText.LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("AR", Globals.DropDownText.LANGUAGE_ARGENTINA_TEXT),
                new DropDownItem("DK", Globals.DropDownText.LANGUAGE_DANISH_TEXT),
                new DropDownItem("TH", Globals.DropDownText.LANGUAGE_THAI_TEXT),
                new DropDownItem("AU", Globals.DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT),
                new DropDownItem("CN", Globals.DropDownText.LANGUAGE_CHINESE_TEXT)
            };
        }

        /// <summary>
        /// The 22 GetLanguages entries in the same order, plus "GR" for Greek at the end, giving
        /// 23.
        /// </summary>
        public static List<DropDownItem> GetLanguages2()
        {
            // Both language lists are written out separately, so a code change in one must be
            // copied to the other.
            return new System.Collections.Generic.List<DropDownItem>() 
            {
                new DropDownItem("EN", Globals.DropDownText.LANGUAGE_ENGLISH_TEXT),
                new DropDownItem("DE", Globals.DropDownText.LANGUAGE_GERMAN_TEXT),
                new DropDownItem("ES", Globals.DropDownText.LANGUAGE_SPANISH_TEXT),
                new DropDownItem("CA", Globals.DropDownText.LANGUAGE_CATALAN_TEXT),
                new DropDownItem("IT", Globals.DropDownText.LANGUAGE_ITALIAN_TEXT),
                new DropDownItem("PL", Globals.DropDownText.LANGUAGE_POLISH_TEXT),
                new DropDownItem("CZ", Globals.DropDownText.LANGUAGE_CZECH_TEXT),
                new DropDownItem("PR", Globals.DropDownText.LANGUAGE_PORTUGUESE_PORTUGAL_TEXT),
                new DropDownItem("UK", Globals.DropDownText.LANGUAGE_UNITED_KINGDOM_TEXT),
                new DropDownItem("FL", Globals.DropDownText.LANGUAGE_FLEMISH_BELGIAN_DUTCH_TEXT),
                new DropDownItem("SE", Globals.DropDownText.LANGUAGE_SWEDISH_TEXT),
                new DropDownItem("NO", Globals.DropDownText.LANGUAGE_NORWEGIAN_TEXT),
                new DropDownItem("FI", Globals.DropDownText.LANGUAGE_FINNISH_TEXT),
                new DropDownItem("RU", Globals.DropDownText.LANGUAGE_RUSSIAN_TEXT),
                new DropDownItem("IL", Globals.DropDownText.LANGUAGE_HEBREW_TEXT),
                new DropDownItem("FR", Globals.DropDownText.LANGUAGE_FRENCH_TEXT),
                new DropDownItem("NL", Globals.DropDownText.LANGUAGE_NETHERLANDS_TEXT),
                new DropDownItem("AR", Globals.DropDownText.LANGUAGE_ARGENTINA_TEXT),
                new DropDownItem("DK", Globals.DropDownText.LANGUAGE_DANISH_TEXT),
                new DropDownItem("TH", Globals.DropDownText.LANGUAGE_THAI_TEXT),
                new DropDownItem("AU", Globals.DropDownText.LANGUAGE_ENGLISH_AUSTRALIA_TEXT),
                new DropDownItem("CN", Globals.DropDownText.LANGUAGE_CHINESE_TEXT),
                new DropDownItem("GR", Globals.DropDownText.LANGUAGE_GREEK_TEXT)
            };
        }

        /// <summary>
        /// Two sort orders stored as the strings "ASC" and "DESC" rather than as numbers.
        /// </summary>
        public static List<DropDownItem> GetEventOrderBy()
        {
            // The values are fixed uppercase strings, so comparisons against them must use the
            // same spelling and case.
            return new System.Collections.Generic.List<DropDownItem>()
            {
                new DropDownItem("ASC", Globals.DropDownText.EVENT_ORDER_ASC_TEXT),
                new DropDownItem("DESC", Globals.DropDownText.EVENT_ORDER_DESC_TEXT),
            };
        }

        /// <summary>
        /// Two time protocols: 1 for NTP and 2 for date and time; 0 has no entry.
        /// </summary>
        public static List<DropDownItem> GetProtocol()
        {
            // The list starts at 1, so the first entry has number 1.
            return new List<DropDownItem>()
            {
                new DropDownItem(1, Globals.DropDownText.PROTOCOL_NTP),
                new DropDownItem(2, Globals.DropDownText.PROTOCOL_DATE_TIME)
            };
        }

        /// <summary>
        /// Four picture channels, 0 to 3: IP primary, GPRS primary, IP only and GPRS only.
        /// </summary>
        public static List<DropDownItem> GetPicChannel(){


            // The two primary choices come before the single-path ones, the same order
            // GetMSBackupIP uses.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PIC_CHANNEL_IP_PRIMARY),
                new DropDownItem(1, Globals.DropDownText.PIC_CHANNEL_GPRS_PRIMARY),
                new DropDownItem(2, Globals.DropDownText.PIC_CHANNEL_IP_ONLY),
                new DropDownItem(3, Globals.DropDownText.PIC_CHANNEL_GPRS_ONLY)
             };
        }

        /// <summary>
        /// Two image resolutions: 0 for QVGA 320x240 and 1 for VGA 640x480.
        /// </summary>
        public static List<DropDownItem> GetImageResolution(){


            // Only 0 and 1 appear, with the higher resolution on 1.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PIR_CAMERA_IMAGE_RESOLUTION_QVGA_320X240),
                new DropDownItem(1, Globals.DropDownText.PIR_CAMERA_IMAGE_RESOLUTION_VGA_640X480)
             };
        }

        /// <summary>
        /// Three image intervals numbered 1 to 3 for half a second, one second and two seconds; 0
        /// has no entry.
        /// </summary>
        public static List<DropDownItem> GetImageInterval(){


            // Each step doubles the interval, so number n pairs with 2^(n-2) seconds; for example
            // 3 gives 2 seconds.
            return new List<DropDownItem>()
            {
                new DropDownItem(1, Globals.DropDownText.PIR_CAMERA_IMAGE_INTERVAL_HALF_SECOND),
                new DropDownItem(2, Globals.DropDownText.PIR_CAMERA_IMAGE_INTERVAL_1_SECOND),
                new DropDownItem(3, Globals.DropDownText.PIR_CAMERA_IMAGE_INTERVAL_2_SECOND)
             };
        }

        /// <summary>
        /// Two image qualities: 0 low and 1 high.
        /// </summary>
        public static List<DropDownItem> GetImageQuality()
        {


            // The numbers match list positions starting at 0.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.PIR_CAMERA_IMAGE_QUALITY_LOW),
                new DropDownItem(1, Globals.DropDownText.PIR_CAMERA_IMAGE_QUALITY_HIGH)
             };
        }

        /// <summary>
        /// Four door sounds numbered 0, 2, 3 and 4; 1 has no entry.
        /// </summary>
        public static List<DropDownItem> GetSlimKeypadDoorSound()
        {
            // Chime sound n is numbered n + 1, as in GetZoneChime, so chime sound 2 pairs with 3.
            return new List<DropDownItem>() { 
                    new DropDownItem(0, Globals.DropDownText.WIRELESS_SLIM_KEYPAD_DOOR_SOUND_NONE_TEXT),
                    new DropDownItem(2, Globals.DropDownText.WIRELESS_SLIM_KEYPAD_DOOR_SOUND_CHIME_SOUND_1_TEXT),
                    new DropDownItem(3, Globals.DropDownText.WIRELESS_SLIM_KEYPAD_DOOR_SOUND_CHIME_SOUND_2_TEXT),
                    new DropDownItem(4, Globals.DropDownText.WIRELESS_SLIM_KEYPAD_DOOR_SOUND_CHIME_SOUND_3_TEXT)
            };
        }

        /// <summary>
        /// Two keypad operation modes: 0 LED keypad and 1 bypass unit.
        /// </summary>
        public static List<DropDownItem> GetSlimKeypadOperationMode()
        {
            // Only 0 and 1 appear, so the mode fits in one bit.
            return new List<DropDownItem>() { 
                    new DropDownItem(0, Globals.DropDownText.WIRELESS_SLIM_KEYPAD_LED_KEYPAD_TEXT),
                    new DropDownItem(1, Globals.DropDownText.WIRELESS_SLIM_KEYPAD_BYPASS_UNIT_TEXT)
            };
        }

        /// <summary>
        /// Three input 1 terminations listed out of numeric order: 0 NC, 3 NO and 2 DEOL; 1 has no
        /// entry.
        /// </summary>
        public static List<DropDownItem> GetX73Input1Termination()
        {
            // The second entry has number 3 and the third has 2, so list position and number
            // differ for both.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.X73M_INPUT_1_TERMINATION_NC_TEXT),
                new DropDownItem(3, Globals.DropDownText.X73M_INPUT_1_TERMINATION_NO_TEXT),
                new DropDownItem(2, Globals.DropDownText.X73M_INPUT_1_TERMINATION_DEOL_TEXT)       
            };
        }

        /// <summary>
        /// The three GetX73Input1Termination choices with input 2 texts, plus 4 for shutter at the
        /// end.
        /// </summary>
        public static List<DropDownItem> GetX73Input2Termination()
        {
            // Only input 2 has a shutter entry, so number 4 has no match in
            // GetX73Input1Termination.
            return new List<DropDownItem>() { 
                new DropDownItem(0, Globals.DropDownText.X73M_INPUT_2_TERMINATION_NC_TEXT),
                new DropDownItem(3, Globals.DropDownText.X73M_INPUT_2_TERMINATION_NO_TEXT),
                new DropDownItem(2, Globals.DropDownText.X73M_INPUT_2_TERMINATION_DEOL_TEXT),   
                new DropDownItem(4, Globals.DropDownText.X73M_INPUT_2_TERMINATION_SHUTTER_TEXT)
            };
        }

        /// <summary>
        /// Two response times with 1 for 10 ms listed first and 0 for 500 ms second.
        /// </summary>
        public static List<DropDownItem> GetX73InputResponseTime()
        {
            // The faster time carries the higher number, so the number does not grow with the
            // time.
            return new List<DropDownItem>() { 
                    new DropDownItem(1, Globals.DropDownText.X73M_INPUT_RESPONSE_TIME_10MS_TEXT),
                    new DropDownItem(0, Globals.DropDownText.X73M_INPUT_RESPONSE_TIME_500MS_TEXT)
            };
        }

        /// <summary>
        /// Three smoke detector modes, 0 to 2: smoke, heat, and smoke and heat.
        /// </summary>
        public static List<DropDownItem> GetSmokeDetectorOperationMode()
        {
            // The combined mode is numbered 2, not 0 plus 1, so the numbers are not added as
            // flags.
            return new List<DropDownItem>() { 
                    new DropDownItem(0, Globals.DropDownText.SMOKE_DETECTOR_OPERATION_MODE_SMOKE_TEXT),
                    new DropDownItem(1, Globals.DropDownText.SMOKE_DETECTOR_OPERATION_MODE_HEAT_TEXT),
                    new DropDownItem(2, Globals.DropDownText.SMOKE_DETECTOR_OPERATION_MODE_SMOKE_AND_HEAT_TEXT)
            };
        }

        /// <summary>
        /// Six microwave sensitivity steps numbered 1 to 6, rising from minimum through 25, 50, 65
        /// and 85 percent to maximum; 0 has no entry.
        /// </summary>
        public static List<DropDownItem> GetZoneMwSensitivityIWaveDT()
        {
            // The percentage steps are not evenly spaced, so a number cannot be converted to a
            // percentage by a formula.
            return new List<DropDownItem>()
            {
                new DropDownItem(1, Globals.DropDownText.ZONE_MW_SENSITIVITY_MINIMUM),
                new DropDownItem(2, Globals.DropDownText.ZONE_MW_SENSITIVITY_25_PERCENT),
                new DropDownItem(3, Globals.DropDownText.ZONE_MW_SENSITIVITY_50_PERCENT),
                new DropDownItem(4, Globals.DropDownText.ZONE_MW_SENSITIVITY_65_PERCENT),
                new DropDownItem(5, Globals.DropDownText.ZONE_MW_SENSITIVITY_85_PERCENT),
                new DropDownItem(6, Globals.DropDownText.ZONE_MW_SENSITIVITY_MAXIMUM)
            };
        }

        /// <summary>
        /// Four steps numbered 1 to 4, from low at 900 ms to maximum at 225 ms, so a higher number
        /// pairs with a shorter time.
        /// </summary>
        public static List<DropDownItem> GetZoneMwSensitivityIrBeam()
        {
            // GetZoneSensitivity2WayIRBeam pairs 1 with 225 ms and 4 with 900 ms, the reverse of
            // this list, so numbers from the two lists do not carry the same time.
            return new List<DropDownItem>()
            {
                new DropDownItem(1, Globals.DropDownText.ZONE_MW_SENSITIVITY_LOW_900_MS),
                new DropDownItem(2, Globals.DropDownText.ZONE_MW_SENSITIVITY_MEDIUM_675_MS),
                new DropDownItem(3, Globals.DropDownText.ZONE_MW_SENSITIVITY_HIGH_450_MS),
                new DropDownItem(4, Globals.DropDownText.ZONE_MW_SENSITIVITY_MAXIMUM_225_MS)
            };
        }

        /// <summary>
        /// Two Wi-Fi security types: 0 open and 1 WPA.
        /// </summary>
        public static List<DropDownItem> GetWifiSecurityType()
        {
            // Only 0 and 1 appear, so the type fits in one bit.
            return new List<DropDownItem>()
            {
                new DropDownItem(0, Globals.DropDownText.WIFI_SECURITY_TYPE_OPEN_TEXT),
                new DropDownItem(1, Globals.DropDownText.WIFI_SECURITY_TYPE_WPA_TEXT)
            };
        }

        /// <summary>
        /// Sixteen pulse counts numbered 1 to 16, each shown as its own number as text rather than
        /// a Globals.DropDownText constant.
        /// </summary>
        public static List<DropDownItem> GetX73ShutterPulses()
        {
             // Each number equals its shown text, so 7 is shown as "7".
             return new List<DropDownItem>(){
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
        /// Eight pulse counts holding only the even numbers from 2 to 16, each shown as its own
        /// number.
        /// </summary>
        public static List<DropDownItem> GetX73ShutterPulses2()
        {
             // Position n, counting from 0, holds the number 2(n + 1); for example the entry at
             // position 4 holds 10.
             return new List<DropDownItem>(){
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

    }
}
