/*
 * Supplies the option lists for drop-down choices: each static method builds and returns a new
 * List<DropDownItem> that pairs a numeric value with a display text. The methods share no state
 * and need no particular call order. Every call creates new items, so a caller may sort or edit
 * its list without changing another caller's copy. Item values are not list positions, because
 * several lists skip numbers or are out of numeric order, so a selection must be read through the
 * item's value. The first four methods pass long values, a text and a code string, and the rest
 * pass an int value and a DropDownText text.
 */
using System.Collections.Generic;
using TeldaNix.Configuration.Forms;
using LightSysPlus.Globals;
using LightSysPlus.Properties;

namespace LightSysPlus
{
    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Builds the expander list: value 0 with the NONE text and an empty code, then values 1
        /// through 6 in order, each with a Resources text and a model code such as "UO02". Value
        /// and code are stored in the same item, so a caller holding either one can find the other
        /// by searching this list. A new entry needs an unused value and its own code.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetOutputExpander()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                        new DropDownItem(1L, Resources.OUTPUT_EXPANDER_UO02_TYPE_TEXT, "UO02"),
                        new DropDownItem(2L, Resources.OUTPUT_EXPANDER_UO04_TYPE_TEXT, "UO04"),
                        new DropDownItem(3L, Resources.OUTPUT_EXPANDER_UO08_TYPE_TEXT, "UO08"),
                        new DropDownItem(4L, Resources.OUTPUT_EXPANDER_XO08_TYPE_TEXT, "XO08"),
                        new DropDownItem(5L, Resources.OUTPUT_EXPANDER_STU_TYPE_TEXT, "STU"),
                        new DropDownItem(6L, Resources.OUTPUT_EXPANDER_STU2_TYPE_TEXT, "STU2")
                    };
        }

        /// <summary>
        /// Holds only the NONE entry and the PS02 entry with value 2, and has no item with value 1.
        /// A stored 1 therefore matches nothing here, although GetPowerSupplay2 contains it. Value
        /// 2 and code "PS02" are the same as in GetPowerSupplay2, so a value chosen here reads back
        /// the same way there.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetPowerSupplay()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                        new DropDownItem(2L, Resources.POWER_SUPPLY_PS02_TYPE_TEXT, "PS02"),
                    };
        }

        /// <summary>
        /// Same as GetPowerSupplay with the PS01 entry, value 1, placed between NONE and PS02, so
        /// the items stay in ascending value order 0, 1, 2.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetPowerSupplay2()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                        new DropDownItem(1L, Resources.POWER_SUPPLY_PS01_TYPE_TEXT, "PS01"),
                        new DropDownItem(2L, Resources.POWER_SUPPLY_PS02_TYPE_TEXT, "PS02"),
                    };
        }

        /// <summary>
        /// The second item's value, 27200000001, is above Int32.MaxValue (2147483647). This is why
        /// these lists use long literals with the L suffix, because the value does not fit in an
        /// int.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetKeyfobType()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
                        new DropDownItem(27200000001L, DropDownText.KEYFOB_TEXT, "")
                    };
        }

        /// <summary>
        /// Twelve items with values 0 through 11 in list order, so here position and value match:
        /// index 3 has value 3 and the VERY_FAST text. From value 4 on, the entries go up in
        /// half-hour steps, and value = 3 + 2 × hours. For example, half an hour is 3 + 1 = 4 and
        /// four hours is 3 + 8 = 11.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetLoopResponse()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_LOOP_RESPONSE_NORMAL_TEXT),
                        new DropDownItem(1, DropDownText.ZONE_LOOP_RESPONSE_SLOW_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_LOOP_RESPONSE_FAST_TEXT),
                        new DropDownItem(3, DropDownText.ZONE_LOOP_RESPONSE_VERY_FAST_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_LOOP_RESPONSE_HALF_HOUR_TEXT),
                        new DropDownItem(5, DropDownText.ZONE_LOOP_RESPONSE_1_HOUR_TEXT),
                        new DropDownItem(6, DropDownText.ZONE_LOOP_RESPONSE_1_AND_HALF_TEXT),
                        new DropDownItem(7, DropDownText.ZONE_LOOP_RESPONSE_2_HOURS_TEXT),
                        new DropDownItem(8, DropDownText.ZONE_LOOP_RESPONSE_2_HOURS_AND_HALF_TEXT),
                        new DropDownItem(9, DropDownText.ZONE_LOOP_RESPONSE_3_HOURS_TEXT),
                        new DropDownItem(10, DropDownText.ZONE_LOOP_RESPONSE_3_HOURS_AND_HALF_TEXT),
                        new DropDownItem(11, DropDownText.ZONE_LOOP_RESPONSE_4_HOURS_TEXT)
                    };
        }

        /// <summary>
        /// The first three entries of GetLoopResponse with the same values 0, 1 and 2. A value
        /// saved from this list is also valid in the longer list, but a value from 3 to 11 saved
        /// from GetLoopResponse has no item here.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetBz1AndInputLoopResponse()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_LOOP_RESPONSE_NORMAL_TEXT),
                        new DropDownItem(1, DropDownText.ZONE_LOOP_RESPONSE_SLOW_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_LOOP_RESPONSE_FAST_TEXT)
                    };
        }

        /// <summary>
        /// Values go up by two (0, 2, 4, 6, 8), so odd numbers have no item, and index and value
        /// differ. For example, the third item, at index 2, has value 4.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetSoundAtArm()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_SOUND_AT_ARM_SILENT_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_SOUND_AT_ARM_BELL_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_SOUND_AT_ARM_BUZZER_TEXT),
                        new DropDownItem(6, DropDownText.ZONE_SOUND_AT_ARM_BELL_AND_BUZZER_TEXT),
                        new DropDownItem(8, DropDownText.ZONE_SOUND_AT_ARM_DOOR_CHIME_TEXT)
                    };
        }

        /// <summary>
        /// Same values and order as GetSoundAtArm but with the disarm texts, so a numeric setting
        /// can move between the two lists unchanged. Only the label constants differ.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetSoundAtDisarm()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_SOUND_AT_DISARM_SILENT_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_SOUND_AT_DISARM_BELL_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_SOUND_AT_DISARM_BUZZER_TEXT),
                        new DropDownItem(6, DropDownText.ZONE_SOUND_AT_DISARM_BELL_AND_BUZZER_TEXT),
                        new DropDownItem(8, DropDownText.ZONE_SOUND_AT_DISARM_DOOR_CHIME_TEXT)
                    };
        }

        /// <summary>
        /// Adds values 9 and 10 after 8 to the GetSoundAtDisarm list. These two break the
        /// step-by-two pattern, so code that halves a value to get an index would point to the
        /// wrong item: value 10 sits at index 6, not 5.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetSoundAtDisarm2()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_SOUND_AT_DISARM_SILENT_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_SOUND_AT_DISARM_BELL_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_SOUND_AT_DISARM_BUZZER_TEXT),
                        new DropDownItem(6, DropDownText.ZONE_SOUND_AT_DISARM_BELL_AND_BUZZER_TEXT),
                        new DropDownItem(8, DropDownText.ZONE_SOUND_AT_DISARM_DOOR_CHIME_TEXT),
                        new DropDownItem(9, DropDownText.ZONE_SOUND_AT_DISARM_DING_DONG_CHIME_TEXT),
                        new DropDownItem(10, DropDownText.ZONE_SOUND_AT_DISARM_WESTMINSTER_CHIME_TEXT)
                    };
        }

        /// <summary>
        /// GetSoundAtDisarm without its door-chime entry, which leaves values 0, 2, 4 and 6. A
        /// stored 8, 9 or 10 from the other disarm lists has no matching item here.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetSoundAtDisarm3()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_SOUND_AT_DISARM_SILENT_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_SOUND_AT_DISARM_BELL_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_SOUND_AT_DISARM_BUZZER_TEXT),
                        new DropDownItem(6, DropDownText.ZONE_SOUND_AT_DISARM_BELL_AND_BUZZER_TEXT)
                    };
        }

        /// <summary>
        /// Uses the same values, 0 to 8 in steps of two, as the arm and disarm lists, with the stay
        /// texts, so one stored number has the same position in all three.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetSoundAtStay()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_SOUND_AT_STAY_SILENT_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_SOUND_AT_STAY_BELL_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_SOUND_AT_STAY_BUZZER_TEXT),
                        new DropDownItem(6, DropDownText.ZONE_SOUND_AT_STAY_BELL_AND_BUZZER_TEXT),
                        new DropDownItem(8, DropDownText.ZONE_SOUND_AT_STAY_DOOR_CHIME_TEXT)
                    };
        }

        /// <summary>
        /// Values 0, 4 and 5, with 1 to 3 skipped. Value 4 here has the three-LED text, while in
        /// GetLeds2 the same value 4 has the ON text. So the label shown for a stored 4 depends on
        /// which list filled the control.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetLeds1()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_LEDS_OFF_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_LEDS_THREE_LED_TEXT),
                        new DropDownItem(5, DropDownText.ZONE_LEDS_RED_ONLY_TEXT)
                    };
        }

        /// <summary>
        /// Two entries, 0 and 4. A value of 5 taken from GetLeds1 has no item here.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetLeds2()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_LEDS_OFF_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_LEDS_ON_TEXT)
                    };
        }

        /// <summary>
        /// Only low and high, with values 1 and 4, the same as in GetPirSensitivity. Values 2 and 3
        /// are left out, and there is no value 0.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetPirSensitivity2()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(1, DropDownText.ZONE_PIR_SENSITIVITY_LOW_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_PIR_SENSITIVITY_HIGH_TEXT),
                    };
        }

        /// <summary>
        /// Values 0 to 7 go with level texts 1 to 8, so each value is one less than its level
        /// number: level 5 is stored as 4, and level 8 as 7.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetSEISMSensitivity()
        {
            return new System.Collections.Generic.List<DropDownItem>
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
        }

        /// <summary>
        /// Values 1 to 4 in ascending order with no value 0, so an int left at its default of 0
        /// matches no item.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetPirSensitivity()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(1, DropDownText.ZONE_PIR_SENSITIVITY_LOW_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_PIR_SENSITIVITY_MEDIUM_TEXT),
                        new DropDownItem(3, DropDownText.ZONE_PIR_SENSITIVITY_NORMAL_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_PIR_SENSITIVITY_HIGH_TEXT),
                    };
        }

        /// <summary>
        /// Same values as GetPirSensitivity, except that value 4 has the ACT text instead of HIGH.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetPirSensitivity3()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(1, DropDownText.ZONE_PIR_SENSITIVITY_LOW_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_PIR_SENSITIVITY_MEDIUM_TEXT),
                        new DropDownItem(3, DropDownText.ZONE_PIR_SENSITIVITY_NORMAL_TEXT),
                        new DropDownItem(4, DropDownText.ZONE_PIR_SENSITIVITY_ACT_TEXT),
                    };
        }

        /// <summary>
        /// The items run from minimum to maximum range, but their values run 7, 6, 5, 2, 1, 0, then
        /// 8 for the trimmer. So list position is not the value: MIN at index 0 has value 7, and
        /// MAX at index 5 has value 0. Values 3 and 4 are not used.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetMwRange1()
        {
            return new System.Collections.Generic.List<DropDownItem>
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

        /// <summary>
        /// Same values and order as GetMwRange1. Only the middle four labels change, from
        /// 25/50/65/85 percent to 20/40/60/80 percent, so a stored 5 reads as 50 percent in one
        /// list and 40 percent in the other.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetMwRange2()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(7, DropDownText.ZONE_MW_RANGE_MIN_TEXT),
                        new DropDownItem(6, DropDownText.ZONE_MW_RANGE_20_PERCENT_TEXT),
                        new DropDownItem(5, DropDownText.ZONE_MW_RANGE_40_PERCENT_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_MW_RANGE_60_PERCENT_TEXT),
                        new DropDownItem(1, DropDownText.ZONE_MW_RANGE_80_PERCENT_TEXT),
                        new DropDownItem(0, DropDownText.ZONE_MW_RANGE_MAX_TEXT),
                        new DropDownItem(8, DropDownText.ZONE_MW_RANGE_TRIMMER_TEXT)
                    };
        }

        /// <summary>
        /// GetMwRange2 without the trimmer entry of value 8, so a stored 8 matches nothing here.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetMwRange3()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(7, DropDownText.ZONE_MW_RANGE_MIN_TEXT),
                        new DropDownItem(6, DropDownText.ZONE_MW_RANGE_20_PERCENT_TEXT),
                        new DropDownItem(5, DropDownText.ZONE_MW_RANGE_40_PERCENT_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_MW_RANGE_60_PERCENT_TEXT),
                        new DropDownItem(1, DropDownText.ZONE_MW_RANGE_80_PERCENT_TEXT),
                        new DropDownItem(0, DropDownText.ZONE_MW_RANGE_MAX_TEXT)
                    };
        }

        /// <summary>
        /// Value 0 has the PIR-and-MW text and value 1 has the PIR-or-MW text. No other value has
        /// an item.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetAlarmLogic()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_ALARM_LOGIC_PIR_AND_MW_TEXT),
                        new DropDownItem(1, DropDownText.ZONE_ALARM_LOGIC_PIR_OR_MW_TEXT)
	                };
        }

        public static System.Collections.Generic.List<DropDownItem> GetLensType()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_LENS_TYPE_WIDE_ENGLE_TEXT),
                        new DropDownItem(1, DropDownText.ZONE_LENS_TYPE_BARRIER_OR_LR_TEXT)
	                };
        }

        /// <summary>
        /// Values 0 to 2 in order, with 0 for the off text.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetAuxiliaryRelayMode()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_AUXILIARY_RELAY_MODE_OFF_TEXT),
                        new DropDownItem(1, DropDownText.ZONE_AUXILIARY_RELAY_MODE_24_HOURS_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_AUXILIARY_RELAY_MODE_NIGHT_ONLY_TEXT)
	                };
        }

        /// <summary>
        /// Values 0 to 3 are not ordered by duration: 0 is 2.2 seconds, 1 is 2 minutes, 2 is 4
        /// seconds and 3 is 8 minutes. Comparing two values therefore does not compare their times.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetAuxiliaryRelayTime()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_AUXILIARY_RELAY_TIME_2_POINT_2_SEC_TEXT),
                        new DropDownItem(1, DropDownText.ZONE_AUXILIARY_RELAY_TIME_2_MIN_TEXT),
                        new DropDownItem(2, DropDownText.ZONE_AUXILIARY_RELAY_TIME_4_SEC_TEXT),
                        new DropDownItem(3, DropDownText.ZONE_AUXILIARY_RELAY_TIME_8_MIN_TEXT)
	                };
        }

        /// <summary>
        /// Value 0 has the remote text and value 1 has the local text.
        /// </summary>
        public static System.Collections.Generic.List<DropDownItem> GetSelfTest()
        {
            return new System.Collections.Generic.List<DropDownItem>
                    {
                        new DropDownItem(0, DropDownText.ZONE_SELF_TEST_REMOTE_TEXT),
                        new DropDownItem(1, DropDownText.ZONE_SELF_TEST_LOCAL_TEXT),
                    };
        }

        /// <summary>
        /// Fourteen items with values 0 to 13 in order. Value 0 is the custom choice, and 1 to 13
        /// use numbered texts whose number matches the value. This method and GetResistance2 are
        /// internal rather than public, so only code in the same assembly can call them.
        /// </summary>
        internal static System.Collections.Generic.List<DropDownItem> GetResistance()
        {
            return new System.Collections.Generic.List<DropDownItem>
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
                        new DropDownItem(13, DropDownText.ZoneExpanderResistance13)
	                };
        }

        /// <summary>
        /// Same as GetResistance except at value 2, which uses the TEOL2 text in place of
        /// ZoneExpanderResistance2. The values line up, so one stored number is valid in both lists
        /// and differs only in its label at 2.
        /// </summary>
        internal static System.Collections.Generic.List<DropDownItem> GetResistance2()
        {
            return new System.Collections.Generic.List<DropDownItem>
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
                        new DropDownItem(13, DropDownText.ZoneExpanderResistance13)
                    };
        }
    }
}
