/*
 * Supplies the fixed option lists that configuration dropdowns for power supplies, keyfobs,
 * system, zone, tag and diagnostic properties bind to, each entry pairing a stored value with its
 * display text. Every method builds and returns a new list on each call, so callers may change
 * what they get without affecting other callers, and there is no shared state or required call
 * order. The order of entries is the display order, which does not always follow the stored
 * values. Some methods come in pairs where one list is a subset or a small variant of the other.
 */
using System.Collections.Generic;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;

using ProsysPlus.Globals;

namespace ProsysPlus
{
    internal partial class DropDownResourceManager
    {
        /// <summary>
        /// Starts with a value 0 entry whose third argument is empty, then one entry for each of
        /// two enum members, with the value taken by casting the member to long and the text from
        /// its name, so renumbering the enum changes the stored values here automatically.
        /// </summary>
        public static List<DropDownItem> GetPowerSupplay2()
        {
            List<DropDownItem> aList = new List<DropDownItem> {
				new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
				new DropDownItem((long)TagPowerSupplay.PS01, TagPowerSupplay.PS01.ToString(), "PS01"),
				new DropDownItem((long)TagPowerSupplay.PS02, TagPowerSupplay.PS02.ToString(), "PS02"),
			};
            return aList;
        }

        public static List<DropDownItem> GetKeyfobType()
        {
            // Offers only a value 0 entry and one entry with a fixed long constant, so that
            // constant is the only non-zero value this dropdown can store.
            List<DropDownItem> aList = new List<DropDownItem> {
				new DropDownItem(0L, DropDownText.NONE_TEXT, string.Empty),
				new DropDownItem(27200000001L, DropDownText.KEYFOB_TEXT,""),
			};
            return aList;
        }




        // ------------- System Properties --------------

        
		internal static List<DropDownItem> GetSystemWirelessLostSound()
		{
			// Two values, 0 and 1, choose between the trouble text and the tamper text for the
			// wireless lost sound.
			List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(0, DropDownText.SYSTEM_WIRELESS_LOST_SOUND_TROUBLE_TEXT),
				new DropDownItem(1, DropDownText.SYSTEM_WIRELESS_LOST_SOUND_TAMPER_TEXT),
			};
			return aList;
		}

        

		// ------------- Zone Properties --------------

        public static List<DropDownItem> GetLoopResponse2()
        {
            // Values run without gaps from 0 to 11, and the list position equals the value. Values
            // 0 to 2 carry the same texts as in GetBz1AndInputLoopResponse, so the two lists agree
            // on those codes.
            List<DropDownItem> aList = new List<DropDownItem>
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
                new DropDownItem(11, DropDownText.ZONE_LOOP_RESPONSE_4_HOURS_TEXT),
			};
            return aList;
        }

        public static List<DropDownItem> GetBz1AndInputLoopResponse()
        {
            // Keeps only values 0, 1 and 2 of the full loop response list, with the same texts, so
            // a value stored through either list means the same response.
            List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(0, DropDownText.ZONE_LOOP_RESPONSE_NORMAL_TEXT),
				new DropDownItem(1, DropDownText.ZONE_LOOP_RESPONSE_SLOW_TEXT),
				new DropDownItem(2, DropDownText.ZONE_LOOP_RESPONSE_FAST_TEXT)
			};
            return aList;
        }

		public static List<DropDownItem> GetSoundAtArm()
		{
			// Values step by 2 rather than 1, and the combined entry uses 6, which equals the bell
			// value 2 plus the buzzer value 4.
			List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(0, DropDownText.ZONE_SOUND_AT_ARM_SILENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_SOUND_AT_ARM_BELL_TEXT),
				new DropDownItem(4, DropDownText.ZONE_SOUND_AT_ARM_BUZZER_TEXT),
				new DropDownItem(6, DropDownText.ZONE_SOUND_AT_ARM_BELL_AND_BUZZER_TEXT),
                new DropDownItem(8, DropDownText.ZONE_SOUND_AT_ARM_DOOR_CHIME_TEXT),
			};
			return aList;
		}

		public static List<DropDownItem> GetLeds2()
		{
			// Only 0 and 4 are offered, so the off and on settings are stored as 0 and 4, not 0
			// and 1.
			List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(0, DropDownText.ZONE_LEDS_OFF_TEXT),
				new DropDownItem(4, DropDownText.ZONE_LEDS_ON_TEXT),

			};
			return aList;
		}

		public static List<DropDownItem> GetPirSensitivity2()
		{
			// Low and high use 1 and 4, the two ends of the 1 to 4 range that GetPirSensitivity3
			// fills in with medium and normal.
			List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(1, DropDownText.ZONE_PIR_SENSITIVITY_LOW_TEXT),
				new DropDownItem(4, DropDownText.ZONE_PIR_SENSITIVITY_HIGH_TEXT)
			};
			return aList;
		}

        public static List<DropDownItem> GetPirSensitivity3()
        {
            // Values 1 to 4 in order; 4 carries the ACT text here, where GetPirSensitivity2 shows
            // high for the same value.
            List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(1, DropDownText.ZONE_PIR_SENSITIVITY_LOW_TEXT),
				new DropDownItem(2, DropDownText.ZONE_PIR_SENSITIVITY_MEDIUM_TEXT),
				new DropDownItem(3, DropDownText.ZONE_PIR_SENSITIVITY_NORMAL_TEXT),
				new DropDownItem(4, DropDownText.ZONE_PIR_SENSITIVITY_ACT_TEXT)
			};
            return aList;
        }

		public static List<DropDownItem> GetMwRange2()
		{
			// Entries are listed from minimum to maximum range while their stored values fall 7,
			// 6, 5, 2, 1, 0, so 3 and 4 are skipped; the trimmer option is added last with value
			// 8.
			List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(7, DropDownText.ZONE_MW_RANGE_MIN_TEXT),
                new DropDownItem(6, DropDownText.ZONE_MW_RANGE_20_PERCENT_TEXT),
                new DropDownItem(5, DropDownText.ZONE_MW_RANGE_40_PERCENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_MW_RANGE_60_PERCENT_TEXT),
                new DropDownItem(1, DropDownText.ZONE_MW_RANGE_80_PERCENT_TEXT),
                new DropDownItem(0, DropDownText.ZONE_MW_RANGE_MAX_TEXT),
                new DropDownItem(8, DropDownText.ZONE_MW_RANGE_TRIMMER_TEXT)
			};
			return aList;
		}

        public static List<DropDownItem> GetMwRange3()
        {
            // Same entries and values as GetMwRange2, but without the trimmer entry with value 8.
            List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(7, DropDownText.ZONE_MW_RANGE_MIN_TEXT),
                new DropDownItem(6, DropDownText.ZONE_MW_RANGE_20_PERCENT_TEXT),
                new DropDownItem(5, DropDownText.ZONE_MW_RANGE_40_PERCENT_TEXT),
                new DropDownItem(2, DropDownText.ZONE_MW_RANGE_60_PERCENT_TEXT),
                new DropDownItem(1, DropDownText.ZONE_MW_RANGE_80_PERCENT_TEXT),
                new DropDownItem(0, DropDownText.ZONE_MW_RANGE_MAX_TEXT)
            };
            return aList;
        }

		internal static List<DropDownItem> GetResistance()
		{
			// Value 0 is the custom resistance, and values 1 to 13 each map to the resistance text
			// with the same number.
			List<DropDownItem> aList = new List<DropDownItem>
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
			return aList;
		}
				
		internal static List<DropDownItem> GetResistance2()
		{
			// Identical to GetResistance except that value 2 shows the TEOL2 resistance text
			// instead of the second plain one, so both lists store the same numbers.
			List<DropDownItem> aList = new List<DropDownItem>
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
			return aList;
		}
	
        // ------------- Tag Properties --------------

		public static List<DropDownItem> GetGroupsMask()
		{
			// Keys are single hexadecimal digit strings, and each bit of the digit selects one
			// group: A is 1, B is 2, C is 4 and D is 8. For example, key "B" is 11, which is 8 + 2
			// + 1, and its label is A + B + D. Key "0" selects no group and "F" selects all four.
			List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem("0", DropDownText.NONE_TEXT),
				new DropDownItem("1", DropDownText.GROUP_MASK_BASE_TEXT+ " A"),
				new DropDownItem("2", DropDownText.GROUP_MASK_BASE_TEXT+ " B"),
				new DropDownItem("3", DropDownText.GROUP_MASK_BASE_TEXT+ " A + B"),
				new DropDownItem("4", DropDownText.GROUP_MASK_BASE_TEXT+ " C"),
				new DropDownItem("5", DropDownText.GROUP_MASK_BASE_TEXT+ " A + C"),
				new DropDownItem("6", DropDownText.GROUP_MASK_BASE_TEXT+ " B + C"),
				new DropDownItem("7", DropDownText.GROUP_MASK_BASE_TEXT+ " A + B + C"),
                new DropDownItem("8", DropDownText.GROUP_MASK_BASE_TEXT+ " D"),
				new DropDownItem("9", DropDownText.GROUP_MASK_BASE_TEXT+ " A + D"),
				new DropDownItem("A", DropDownText.GROUP_MASK_BASE_TEXT+ " B + D"),
				new DropDownItem("B", DropDownText.GROUP_MASK_BASE_TEXT+ " A + B + D"),
				new DropDownItem("C", DropDownText.GROUP_MASK_BASE_TEXT+ " C + D"),
				new DropDownItem("D", DropDownText.GROUP_MASK_BASE_TEXT+ " A + C + D"),
				new DropDownItem("E", DropDownText.GROUP_MASK_BASE_TEXT+ " B + C + D"),
				new DropDownItem("F", DropDownText.GROUP_MASK_BASE_TEXT+ " A + B + C + D"),
			};
			return aList;
		}

		public static List<DropDownItem> GetAntiMaskSensitivity()
		{
			// Two values, 0 for low and 1 for high anti mask sensitivity.
			List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(0, DropDownText.ZONE_ANTI_MASK_SESITIVITY_LOW_TEXT),
				new DropDownItem(1, DropDownText.ZONE_ANTI_MASK_SESITIVITY_HIGH_TEXT)
			};
			return aList;
		}

        // ------------- Diagnostic Properties --------------

        public static List<DropDownItem> GetDiagnosticAccessoriesOnReceiver()
        {
            // Value 0 selects the receiver itself, and values 1 to 3 select the wireless zones,
            // keyfobs and keypads enrolled on it.
            List<DropDownItem> aList = new List<DropDownItem>
			{
				new DropDownItem(0, DropDownText.DIAGNOSTIC_RECEIVER_TEXT),
				new DropDownItem(1, DropDownText.DIAGNOSTIC_WIRLESS_ZONES_TEXT),
				new DropDownItem(2, DropDownText.DIAGNOSTIC_WIRLESS_KEYFOBS_TEXT),
				new DropDownItem(3, DropDownText.DIAGNOSTIC_WIRLESS_KEYPADS_TEXT),
            };
            return aList;
        }
    }
}
