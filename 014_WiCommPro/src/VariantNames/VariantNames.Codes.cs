/*
 * Builds per-user keys from an index for label, level, partition relation, code, parent control
 * and proximity tag, and returns fixed keys for Installer, SunInstaller, CodeLength and
 * PassVisible. Each builder returns its prefix with "(@INX@)" when the index equals
 * Common.NoneIndex; for any other index it returns the prefix with the index appended.
 */
namespace WiCommPro.VariantNames
{
	using global::System;

	public class Codes
	{
		public static String GetFullName(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "ULBL(@INX@)";
			}
			return String.Format("ULBL{0}", index);
		}

		public static String GetAuthorityLevel(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "ULVL(@INX@)";
			}
			return String.Format("ULVL{0}", index);
		}


		public static String GetPartitionRelation(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "UPART(@INX@)";
			}
			return String.Format("UPART{0}", index);
		}


		public static String GetCode(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "UPIN(@INX@)";
			}
			return String.Format("UPIN{0}", index);
		}

		public static String GetParentControl(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "UPARENT(@INX@)";
			}
			return String.Format("UPARENT{0}", index);
		}

		public static String GetProximityTag(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "UPROX(@INX@)";
			}
			return String.Format("UPROX{0}", index);
		}

		/// <summary>
		/// This key is wrapped in underscores, unlike every other key in this class.
		/// </summary>
		public static String PassVisible
		{
			get
			{
				return "_PASSVISIBLE_";
			}
		}

		public static String Installer
		{
			get
			{
				return "INSTPIN";
			}
		}

		public static String SunInstaller
		{
			get
			{
				return "SUBPIN";
			}
		}

		public static String CodeLength
		{
			get
			{
				return "SIXDIG";
			}
		}
	}
}
