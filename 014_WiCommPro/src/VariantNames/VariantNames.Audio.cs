/*
 * Supplies the fixed key strings for audio and announcement settings, plus indexed keys for four
 * macro, zone, partition and output message labels. Fixed keys come from property getters that
 * each return one literal. Each indexed builder compares its index with Common.NoneIndex first. On
 * a match it returns the label prefix followed by the literal "(@INX@)" placeholder; otherwise it
 * returns the prefix followed directly by the decimal index. The sixteen builders differ only in
 * the prefix they return.
 */
namespace WiCommPro.VariantNames
{
	using global::System;

	public class Audio
	{
		/// <summary>
		/// These are getters, not constants: each call returns the same literal, callers cannot
		/// reassign it, and editing the literal changes the key every reader sees.
		/// </summary>
		public static String AudioSelect
		{
			get
			{
				return "AUDIOSELECT";
			}
		}

		public static String AudioCalture
		{
			get
			{
				return "AUDIOCALTURE";
			}
		}
		public static String IntruderAlarm
		{
			get
			{
				return "ANNINT";
			}
		}

		public static String FireAlarm
		{
			get
			{
				return "ANNFIRE";
			}
		}

		public static String Emergancy
		{
			get
			{
				return "ANNEMERG";
			}
		}

		public static String PanicAlarm
		{
			get
			{
				return "ANNPANC";
			}
		}

		public static String TamperAlarm
		{
			get
			{
				return "ANNTMP";
			}
		}

		public static String EnvironmentAlarm
		{
			get
			{
				return "ANNTECH";
			}
		}

		public static String AwayArm
		{
			get
			{
				return "ANNARM";
			}
		}

		public static String StayArm
		{
			get
			{
				return "ANNARMST";
			}
		}

		public static String Disarm
		{
			get
			{
				return "ANNDIS";
			}
		}

		public static String AudibleStatus
		{
			get
			{
				return "ANNSTS";
			}
		}

		public static String ExitEntry
		{
			get
			{
				return "ANNARMPR";
			}
		}

		public static String AutoArm
		{
			get
			{
				return "ANNATARM";
			}
		}

		public static String OutputOnOff
		{
			get
			{
				return "ANNOUT";
			}
		}

		public static String WalkTest
		{
			get
			{
				return "ANNWALKT";
			}
		}

		public static String NoMovement
		{
			get
			{
				return "ANNNOMOV";
			}
		}

		public static String Miscellaneous
		{
			get
			{
				return "ANNMISC";
			}
		}

		/// <summary>
		/// The label number is part of the prefix and the index follows with no separator, so
		/// GetMacroMessage1(23) returns "VMLABEL123" and GetMacroMessage2(3) returns "VMLABEL23".
		/// </summary>
		public static String GetMacroMessage1(Int32 index)
		{
			// Only the exact sentinel value -9999 takes this branch; any other negative index
			// falls through, so GetMacroMessage1(-5) returns "VMLABEL1-5".
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				// The placeholder is returned as literal text, not formatted, so the parentheses
				// and the @INX@ marker reach the caller unchanged.
				return "VMLABEL1(@INX@)";
			}
			// String.Format writes the index in decimal with no padding: index 0 gives "VMLABEL10"
			// and index 7 gives "VMLABEL17".
			return String.Format("VMLABEL1{0}", index);
		}
		public static String GetMacroMessage2(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VMLABEL2(@INX@)";
			}
			return String.Format("VMLABEL2{0}", index);
		}
		public static String GetMacroMessage3(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VMLABEL3(@INX@)";
			}
			return String.Format("VMLABEL3{0}", index);
		}
		public static String GetMacroMessage4(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VMLABEL4(@INX@)";
			}
			return String.Format("VMLABEL4{0}", index);
		}
		/// <summary>
		/// Zone message builders use the VZLABEL prefix; index 4 for label 2 gives "VZLABEL24".
		/// </summary>
		public static String GetZoneMessage1(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VZLABEL1(@INX@)";
			}
			return String.Format("VZLABEL1{0}", index);
		}
		public static String GetZoneMessage2(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VZLABEL2(@INX@)";
			}
			return String.Format("VZLABEL2{0}", index);
		}
		public static String GetZoneMessage3(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VZLABEL3(@INX@)";
			}
			return String.Format("VZLABEL3{0}", index);
		}
		public static String GetZoneMessage4(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VZLABEL4(@INX@)";
			}
			return String.Format("VZLABEL4{0}", index);
		}
		/// <summary>
		/// Partition labels use the VPLABEL prefix and the same sentinel rule.
		/// </summary>
		public static String GetPartitionMessage1(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VPLABEL1(@INX@)";
			}
			return String.Format("VPLABEL1{0}", index);
		}
		public static String GetPartitionMessage2(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VPLABEL2(@INX@)";
			}
			return String.Format("VPLABEL2{0}", index);
		}
		public static String GetPartitionMessage3(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VPLABEL3(@INX@)";
			}
			return String.Format("VPLABEL3{0}", index);
		}
		public static String GetPartitionMessage4(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VPLABEL4(@INX@)";
			}
			return String.Format("VPLABEL4{0}", index);
		}
		/// <summary>
		/// Output labels use VULABEL; GetOutputMessage4(1) returns "VULABEL41".
		/// </summary>
		public static String GetOutputMessage1(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VULABEL1(@INX@)";
			}
			return String.Format("VULABEL1{0}", index);
		}
		public static String GetOutputMessage2(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VULABEL2(@INX@)";
			}
			return String.Format("VULABEL2{0}", index);
		}
		public static String GetOutputMessage3(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VULABEL3(@INX@)";
			}
			return String.Format("VULABEL3{0}", index);
		}
		public static String GetOutputMessage4(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "VULABEL4(@INX@)";
			}
			return String.Format("VULABEL4{0}", index);
		}
	}
}
