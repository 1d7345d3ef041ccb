/*
 * Builds the fixed option lists for configuration drop-downs. Each static method allocates a new
 * list on every call, pairing a stored value with display text, mostly taken from DropDownText.
 * The methods share no state and need no call order, so a caller may reorder or trim the list it
 * gets without affecting later calls. Several settings come in variants that differ only in which
 * values they offer, and the caller picks the variant it needs. The numeric value is what
 * identifies a choice, while list order only sets the order shown; the two are not always the
 * same.
 */
using LightSys.Globals;
using TeldaNix.Configuration.Forms;
using System.Collections.Generic;

namespace LightSys
{
    internal partial class DropDownResourceManager
    {
        #region Panel

        #region Zone





        #region LightSys+
        /// <summary>
        /// Four loop response choices with consecutive values 0 to 3, Normal first.
        /// GetBz1AndInputLoopResponse keeps the same numbering but drops value 3, so a stored 3 has
        /// no matching entry there.
        /// </summary>
        public static List<DropDownItem> GetLoopResponse()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_LOOP_RESPONSE_NORMAL_TEXT),
                new DropDownItem(1, DropDownText.ZONE_LOOP_RESPONSE_SLOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_LOOP_RESPONSE_FAST_TEXT),
                new DropDownItem(3, DropDownText.ZONE_LOOP_RESPONSE_VERY_FAST_TEXT)
            };
        }
        #endregion


        #region LightSys2
        /// <summary>
        /// The first three entries of GetLoopResponse with the same values, without Very Fast (3).
        /// Code that switches between the two lists must handle a stored value of 3, which this
        /// list has no entry for.
        /// </summary>
        public static List<DropDownItem> GetBz1AndInputLoopResponse()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_LOOP_RESPONSE_NORMAL_TEXT),
                new DropDownItem(1, DropDownText.ZONE_LOOP_RESPONSE_SLOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_LOOP_RESPONSE_FAST_TEXT),
            };
        }
        #endregion

        #region LightSys+
        /// <summary>
        /// Sound choices when arming use only even values 0, 2, 4, 6 and 8, with no odd values in
        /// between. A stored odd value therefore matches no entry. GetSoundAtDisarm and
        /// GetSoundAtStay use exactly the same value set.
        /// </summary>
        public static List<DropDownItem> GetSoundAtArm()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SOUND_AT_ARM_SILENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SOUND_AT_ARM_BELL_TEXT),
                new DropDownItem(4, DropDownText.ZONE_SOUND_AT_ARM_BUZZER_TEXT),
                new DropDownItem(6, DropDownText.ZONE_SOUND_AT_ARM_BELL_AND_BUZZER_TEXT),
                new DropDownItem(8, DropDownText.ZONE_SOUND_AT_ARM_DOOR_CHIME_TEXT)
            };
        }
        #endregion

        #region LightSys+
        /// <summary>
        /// Uses the same 0/2/4/6/8 value set as GetSoundAtArm, with texts for the disarm case, so
        /// one stored value has the same meaning across the three sound lists.
        /// </summary>
        public static List<DropDownItem> GetSoundAtDisarm()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SOUND_AT_DISARM_SILENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SOUND_AT_DISARM_BELL_TEXT),
                new DropDownItem(4, DropDownText.ZONE_SOUND_AT_DISARM_BUZZER_TEXT),
                new DropDownItem(6, DropDownText.ZONE_SOUND_AT_DISARM_BELL_AND_BUZZER_TEXT),
                new DropDownItem(8, DropDownText.ZONE_SOUND_AT_DISARM_DOOR_CHIME_TEXT)
            };
        }
        #endregion

        #region LightSys+
        /// <summary>
        /// Same even value set as the arm and disarm sound lists, with texts for the stay case.
        /// </summary>
        public static List<DropDownItem> GetSoundAtStay()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SOUND_AT_STAY_SILENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SOUND_AT_STAY_BELL_TEXT),
                new DropDownItem(4, DropDownText.ZONE_SOUND_AT_STAY_BUZZER_TEXT),
                new DropDownItem(6, DropDownText.ZONE_SOUND_AT_STAY_BELL_AND_BUZZER_TEXT),
                new DropDownItem(8, DropDownText.ZONE_SOUND_AT_STAY_DOOR_CHIME_TEXT)
            };
        }
        #endregion





        #region LightSys2
        /// <summary>
        /// LED choices with values 0, 4 and 5; values 1 to 3 are not offered. GetLeds2 shares 0 and
        /// 4, but it pairs 4 with a plain On text where this list pairs 4 with the three-LED text.
        /// </summary>
        public static List<DropDownItem> GetLeds1()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_LEDS_OFF_TEXT),
                new DropDownItem(4, DropDownText.ZONE_LEDS_THREE_LED_TEXT),
                new DropDownItem(5, DropDownText.ZONE_LEDS_RED_ONLY_TEXT)
            };
        }
        #endregion

        #region LightSys2
        /// <summary>
        /// A two-choice LED list that reuses the values 0 and 4 from GetLeds1. A stored 5 (red
        /// only) has no entry here.
        /// </summary>
        public static List<DropDownItem> GetLeds2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_LEDS_OFF_TEXT),
                new DropDownItem(4, DropDownText.ZONE_LEDS_ON_TEXT)
            };
        }
        #endregion


        #region LightSys2

        /// <summary>
        /// Offers only the two ends of the PIR sensitivity scale, keeping the values used in
        /// GetPirSensitivity: Low is 1 and High is 4. The two lists therefore agree on these codes,
        /// and values 2 and 3 have no entry here.
        /// </summary>
        public static List<DropDownItem> GetPirSensitivity2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.ZONE_PIR_SENSITIVITY_LOW_TEXT),
                new DropDownItem(4, DropDownText.ZONE_PIR_SENSITIVITY_HIGH_TEXT),
            };
        }
        #endregion

        /// <summary>
        /// Eight sensitivity levels numbered 1 to 8 in the texts, stored as 0 to 7. The stored
        /// value is always the level number minus one, so level 5 is stored as 4.
        /// </summary>
        public static List<DropDownItem> GetSEISMSensitivity()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_1),
                new DropDownItem(1, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_2),
                new DropDownItem(2, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_3),
                new DropDownItem(3, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_4),
                new DropDownItem(4, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_5),
                new DropDownItem(5, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_6),
                new DropDownItem(6, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_7),
                new DropDownItem(7, DropDownText.ZONE_SEISM_SENSITIVITY_LEVEL_8),
            };
        }


        #region LightSys+
        /// <summary>
        /// The full PIR sensitivity scale with values 1 to 4 and no 0 entry, ordered from Low to
        /// High.
        /// </summary>
        public static List<DropDownItem> GetPirSensitivity()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.ZONE_PIR_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_PIR_SENSITIVITY_MEDIUM_TEXT),
                new DropDownItem(3, DropDownText.ZONE_PIR_SENSITIVITY_NORMAL_TEXT),
                new DropDownItem(4, DropDownText.ZONE_PIR_SENSITIVITY_HIGH_TEXT),
            };
        }
        #endregion
        #region LightSys+
        /// <summary>
        /// Same values 1 to 3 as GetPirSensitivity, but value 4 carries the ACT text instead of
        /// High. A stored 4 is therefore labelled differently depending on which of the two lists
        /// is bound.
        /// </summary>
        public static List<DropDownItem> GetPirSensitivity3()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(1, DropDownText.ZONE_PIR_SENSITIVITY_LOW_TEXT),
                new DropDownItem(2, DropDownText.ZONE_PIR_SENSITIVITY_MEDIUM_TEXT),
                new DropDownItem(3, DropDownText.ZONE_PIR_SENSITIVITY_NORMAL_TEXT),
                new DropDownItem(4, DropDownText.ZONE_PIR_SENSITIVITY_ACT_TEXT),
            };
        }
        #endregion

        #region LightSys+
        /// <summary>
        /// Microwave range choices. The display order runs from minimum to maximum, but the stored
        /// values fall: minimum is 7, 25% is 6, 50% is 5, 65% is 2, 85% is 1 and maximum is 0.
        /// Values 3 and 4 are skipped, and 8 selects the trimmer. Picking "50%" stores 5, so range
        /// and code must not be compared numerically.
        /// </summary>
        public static List<DropDownItem> GetMwRange1()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(7, DropDownText.ZONE_MW_RANGE_MIN_TEXT),
                new DropDownItem(6, DropDownText.ZONE_MW_RANGE_25_PERCENT_TEXT),
                new DropDownItem(5, DropDownText.ZONE_MW_RANGE_50_PERCENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_MW_RANGE_65_PERCENT_TEXT),
                new DropDownItem(1, DropDownText.ZONE_MW_RANGE_85_PERCENT_TEXT),
                new DropDownItem(0, DropDownText.ZONE_MW_RANGE_MAX_TEXT),
                new DropDownItem(8, DropDownText.ZONE_MW_RANGE_TRIMMER_TEXT)
            };
        }
        #endregion

        #region LightSys2
        /// <summary>
        /// Same values and percentage texts as GetMwRange1 without the trimmer entry (8). A stored
        /// 8 has no matching entry here.
        /// </summary>
        public static List<DropDownItem> GetMwRange3()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(7, DropDownText.ZONE_MW_RANGE_MIN_TEXT),
                new DropDownItem(6, DropDownText.ZONE_MW_RANGE_25_PERCENT_TEXT),
                new DropDownItem(5, DropDownText.ZONE_MW_RANGE_50_PERCENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_MW_RANGE_65_PERCENT_TEXT),
                new DropDownItem(1, DropDownText.ZONE_MW_RANGE_85_PERCENT_TEXT),
                new DropDownItem(0, DropDownText.ZONE_MW_RANGE_MAX_TEXT)
            };
        }
        #endregion

        #region LightSys2
        /// <summary>
        /// Reuses the stored values 7, 6, 5, 2, 1, 0 and 8 from GetMwRange1 but labels them with
        /// 20/40/60/80 percent steps. The same stored value, for example 5, reads as 50% in one
        /// list and 40% in this one.
        /// </summary>
        public static List<DropDownItem> GetMwRange2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(7, DropDownText.ZONE_MW_RANGE_MIN_TEXT),
                new DropDownItem(6, DropDownText.ZONE_MW_RANGE_20_PERCENT_TEXT),
                new DropDownItem(5, DropDownText.ZONE_MW_RANGE_40_PERCENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_MW_RANGE_60_PERCENT_TEXT),
                new DropDownItem(1, DropDownText.ZONE_MW_RANGE_80_PERCENT_TEXT),
                new DropDownItem(0, DropDownText.ZONE_MW_RANGE_MAX_TEXT),
                new DropDownItem(8, DropDownText.ZONE_MW_RANGE_TRIMMER_TEXT),
            };
        }
        #endregion


        #region LightSys2
        /// <summary>
        /// Two alarm logic choices: 0 requires both PIR and microwave, and 1 accepts either one.
        /// </summary>
        public static List<DropDownItem> GetAlarmLogic()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_ALARM_LOGIC_PIR_AND_MW_TEXT),
                new DropDownItem(1, DropDownText.ZONE_ALARM_LOGIC_PIR_OR_MW_TEXT)
            };
        }
        #endregion

        /// <summary>
        /// Two lens type choices: 0 for wide angle and 1 for barrier or long range.
        /// </summary>
        public static List<DropDownItem> GetLensType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_LENS_TYPE_WIDE_ENGLE_TEXT),
                new DropDownItem(1, DropDownText.ZONE_LENS_TYPE_BARRIER_OR_LR_TEXT)
            };
        }

        #region LightSys2
        /// <summary>
        /// Auxiliary relay mode: 0 is off, 1 is 24 hours and 2 is night only.
        /// </summary>
        public static List<DropDownItem> GetAuxiliaryRelayMode()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_AUXILIARY_RELAY_MODE_OFF_TEXT),
                new DropDownItem(1, DropDownText.ZONE_AUXILIARY_RELAY_MODE_24_HOURS_TEXT),
                new DropDownItem(2, DropDownText.ZONE_AUXILIARY_RELAY_MODE_NIGHT_ONLY_TEXT)
            };
        }
        #endregion
        #region LightSys2
        /// <summary>
        /// Relay time choices in value order 0 to 3. The durations do not rise with the value: 2.2
        /// s, 2 min, 4 s, 8 min. Code must map each value to its time through this table, not infer
        /// the time from the number.
        /// </summary>
        public static List<DropDownItem> GetAuxiliaryRelayTime()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_AUXILIARY_RELAY_TIME_2_POINT_2_SEC_TEXT),
                new DropDownItem(1, DropDownText.ZONE_AUXILIARY_RELAY_TIME_2_MIN_TEXT),
                new DropDownItem(2, DropDownText.ZONE_AUXILIARY_RELAY_TIME_4_SEC_TEXT),
                new DropDownItem(3, DropDownText.ZONE_AUXILIARY_RELAY_TIME_8_MIN_TEXT)
            };
        }
        #endregion

        /// <summary>
        /// Self-test choices: 0 is remote and 1 is local.
        /// </summary>
        public static List<DropDownItem> GetSelfTest()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_SELF_TEST_REMOTE_TEXT),
                new DropDownItem(1, DropDownText.ZONE_SELF_TEST_LOCAL_TEXT)
            };
        }


        #endregion



        #region Expander






        #region SPC5200Plus-SPC6330Plus
        /// <summary>
        /// Resistance choices with consecutive values 0 to 13. Value 0 is the custom option and
        /// values 1 to 13 map one-to-one to the numbered resistance texts. Unlike most methods
        /// here, it is internal.
        /// </summary>
        internal static List<DropDownItem> GetResistance()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZoneExpanderResistanceCustom),
                new DropDownItem(1, DropDownText.ZoneExpanderResistance1),
                new DropDownItem(2, DropDownText.ZoneExpanderResistance2),
                new DropDownItem(3, DropDownText.ZoneExpanderResistance3),
                new DropDownItem(4, DropDownText.ZoneExpanderResistance4),
                new DropDownItem(5, DropDownText.ZoneExpanderResistance5),
                new DropDownItem(6, DropDownText.ZoneExpanderResistance6),
                new DropDownItem(7, DropDownText.ZoneExpanderResistance7),
                new DropDownItem(8, DropDownText.ZoneExpanderResistance8),
                new DropDownItem(9, DropDownText.ZoneExpanderResistance9),
                new DropDownItem(10, DropDownText.ZoneExpanderResistance10),
                new DropDownItem(11, DropDownText.ZoneExpanderResistance11),
                new DropDownItem(12, DropDownText.ZoneExpanderResistance12),
                new DropDownItem(13, DropDownText.ZoneExpanderResistance13),
            };
        }
        #endregion
        #region LightSys2
        /// <summary>
        /// Identical to GetResistance, with values 0 to 13, except that value 2 uses the TEOL2 text
        /// instead of the second numbered resistance text.
        /// </summary>
        internal static List<DropDownItem> GetResistance2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZoneExpanderResistanceCustom),
                new DropDownItem(1, DropDownText.ZoneExpanderResistance1),
                new DropDownItem(2, DropDownText.ZoneExpanderResistanceTEOL2),
                new DropDownItem(3, DropDownText.ZoneExpanderResistance3),
                new DropDownItem(4, DropDownText.ZoneExpanderResistance4),
                new DropDownItem(5, DropDownText.ZoneExpanderResistance5),
                new DropDownItem(6, DropDownText.ZoneExpanderResistance6),
                new DropDownItem(7, DropDownText.ZoneExpanderResistance7),
                new DropDownItem(8, DropDownText.ZoneExpanderResistance8),
				new DropDownItem(9, DropDownText.ZoneExpanderResistance9),
                new DropDownItem(10, DropDownText.ZoneExpanderResistance10),
                new DropDownItem(11, DropDownText.ZoneExpanderResistance11),
                new DropDownItem(12, DropDownText.ZoneExpanderResistance12),
                new DropDownItem(13, DropDownText.ZoneExpanderResistance13),
			};
        }
        #endregion

        #endregion



        #region Other





        #region LightSys+
        /// <summary>
        /// Group mask choices keyed by a single hexadecimal digit string instead of an int. Each
        /// bit selects one group: bit 0 is A, bit 1 is B, bit 2 is C and bit 3 is D. For example,
        /// "B" is 11, binary 1011, which gives A + B + D. "0" is the none entry and "F" selects all
        /// four. The 16 entries cover every combination, and each label is the shared base text
        /// plus the group letters.
        /// </summary>
        public static List<DropDownItem> GetGroupsMask()
        {
            return new List<DropDownItem>
            {
                new DropDownItem("0", DropDownText.NONE_TEXT),
                new DropDownItem("1", DropDownText.GROUP_MASK_BASE_TEXT + " A"),
                new DropDownItem("2", DropDownText.GROUP_MASK_BASE_TEXT + " B"),
                new DropDownItem("3", DropDownText.GROUP_MASK_BASE_TEXT + " A + B"),
                new DropDownItem("4", DropDownText.GROUP_MASK_BASE_TEXT + " C"),
                new DropDownItem("5", DropDownText.GROUP_MASK_BASE_TEXT + " A + C"),
                new DropDownItem("6", DropDownText.GROUP_MASK_BASE_TEXT + " B + C"),
                new DropDownItem("7", DropDownText.GROUP_MASK_BASE_TEXT + " A + B + C"),
                new DropDownItem("8", DropDownText.GROUP_MASK_BASE_TEXT + " D"),
                new DropDownItem("9", DropDownText.GROUP_MASK_BASE_TEXT + " A + D"),
                new DropDownItem("A", DropDownText.GROUP_MASK_BASE_TEXT + " B + D"),
                new DropDownItem("B", DropDownText.GROUP_MASK_BASE_TEXT + " A + B + D"),
                new DropDownItem("C", DropDownText.GROUP_MASK_BASE_TEXT + " C + D"),
                new DropDownItem("D", DropDownText.GROUP_MASK_BASE_TEXT + " A + C + D"),
                new DropDownItem("E", DropDownText.GROUP_MASK_BASE_TEXT + " B + C + D"),
                new DropDownItem("F", DropDownText.GROUP_MASK_BASE_TEXT + " A + B + C + D")
            };
        }
        #endregion

        #region LightSys2
        /// <summary>
        /// Anti-mask sensitivity: 0 is low and 1 is high.
        /// </summary>
        public static List<DropDownItem> GetAntiMaskSensitivity()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.ZONE_ANTI_MASK_SESITIVITY_LOW_TEXT),
                new DropDownItem(1, DropDownText.ZONE_ANTI_MASK_SESITIVITY_HIGH_TEXT)
            };
        }
        #endregion

        /// <summary>
        /// Diagnostic targets on the receiver: 0 is the receiver itself, then wireless zones (1),
        /// key fobs (2) and keypads (3).
        /// </summary>
        public static List<DropDownItem> GetDiagnosticAccessoriesOnReceiver()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.DIAGNOSTIC_RECEIVER_TEXT),
                new DropDownItem(1, DropDownText.DIAGNOSTIC_WIRLESS_ZONES_TEXT),
                new DropDownItem(2, DropDownText.DIAGNOSTIC_WIRLESS_KEYFOBS_TEXT),
                new DropDownItem(3, DropDownText.DIAGNOSTIC_WIRLESS_KEYPADS_TEXT),
            };
        }
        /// <summary>
        /// Same entries 0 to 3 as GetDiagnosticAccessoriesOnReceiver, plus wireless sirens as value
        /// 4. Since the shared values match, a selection stored from either list reads the same in
        /// the other, except for 4.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticAccessoriesOnReceiver2()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.DIAGNOSTIC_RECEIVER_TEXT),
                new DropDownItem(1, DropDownText.DIAGNOSTIC_WIRLESS_ZONES_TEXT),
                new DropDownItem(2, DropDownText.DIAGNOSTIC_WIRLESS_KEYFOBS_TEXT),
                new DropDownItem(3, DropDownText.DIAGNOSTIC_WIRLESS_KEYPADS_TEXT),
                new DropDownItem(4, DropDownText.DIAGNOSTIC_WIRLESS_SIRENS_TEXT),


            };
        }
        /// <summary>
        /// Diagnostic communication path: 0 is IP and 1 is GSM.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticCommunicationType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.DIAGNOSTIC_COMMUNICATIO_IP_TEXT),
                new DropDownItem(1, DropDownText.DIAGNOSTIC_COMMUNICATIO_GSM_TEXT),
            };
        }

        /// <summary>
        /// Diagnostic bus device types with values 0 to 4: detector, zone expander, siren, power
        /// supply and the LRT device.
        /// </summary>
        public static List<DropDownItem> GetDiagnosticBusDeviceAccessories()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.DIAGNOSTIC_BUS_DETECTOR_TEXT),
                new DropDownItem(1, DropDownText.DIAGNOSTIC_ZONE_EXPANDER_TEXT),
                new DropDownItem(2, DropDownText.DIAGNOSTIC_SIREN_TEXT),
                new DropDownItem(3, DropDownText.DIAGNOSTIC_POWER_SUPPLY_TEXT),
                new DropDownItem(4, DropDownText.DIAGNOSTIC_LRT_TEXT),
            };
        }
        #region LightSys2
        /// <summary>
        /// PSTN modem protocol choices: 0 is V21 and 1 is Bell103. The display texts are literal
        /// strings rather than DropDownText entries, so they are not taken from the shared text
        /// source used by the other lists.
        /// </summary>
        public static List<DropDownItem> GetPstnModemProtocolType()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, "V21"),
                new DropDownItem(1, "Bell103")
            };
        }
        #endregion
        #region LightSys2
        /// <summary>
        /// PSTN dial method: 0 is DTMF tone dialling, while 1 and 2 are pulse dialling at 20 and 10
        /// pulses per second respectively.
        /// </summary>
        public static List<DropDownItem> GetPstnDialMethod()
        {
            return new List<DropDownItem>
            {
                new DropDownItem(0, DropDownText.PSTN_DIAL_METHOD_DTMF_TEXT),
                new DropDownItem(1, DropDownText.PSTN_DIAL_METHOD_PULSE_20_BPS_TEXT),
                new DropDownItem(2, DropDownText.PSTN_DIAL_METHOD_PULSE_10_BPS_TEXT)
            };
        }
        #endregion

        #endregion

        #endregion
    }
}
