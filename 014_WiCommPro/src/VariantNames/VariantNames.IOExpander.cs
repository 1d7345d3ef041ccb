/*
 * Builds indexed keys for expander detector settings and for output settings, including the zone,
 * partition and user expansion keys, plus fixed keys for supervision, quick output, serial code,
 * house id, allocation and assignment. Every builder returns its prefix with "(@INX@)" for
 * Common.NoneIndex, and the prefix with the decimal index otherwise.
 */
namespace WiCommPro.VariantNames
{
	using global::System;

	public class IOExpander
	{
		/// <summary>
		/// Detector keys start with EZ (EZTERM, EZRSPNS, EZRPORT); detector 3 gives EZTERM3.
		/// </summary>
		public static String GetDetectorsTermination(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "EZTERM(@INX@)";
			}
			return String.Format("EZTERM{0}", index);
		}

		public static String GetDetectorsLoopResponse(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "EZRSPNS(@INX@)";
			}
			return String.Format("EZRSPNS{0}", index);
		}

		public static String GetDetectorsReport(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "EZRPORT(@INX@)";
			}
			return String.Format("EZRPORT{0}", index);
		}

		public static String GetOutputLabel(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "OLBL(@INX@)";
			}
			return String.Format("OLBL{0}", index);
		}

		/// <summary>
		/// The output type key is OGROP and the pattern key from GetOutputPattern is OTYPE; the
		/// literal decides the key, not the method name.
		/// </summary>
		public static String GetOutputType(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "OGROP(@INX@)";
			}
			return String.Format("OGROP{0}", index);
		}

		public static String GetOutputFollowEvent(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "OFLLOW(@INX@)";
			}
			return String.Format("OFLLOW{0}", index);
		}

		public static String GetOutputPattern(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "OTYPE(@INX@)";
			}
			return String.Format("OTYPE{0}", index);
		}

		public static String GetOutputPulse(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "OPULSE(@INX@)";
			}
			return String.Format("OPULSE{0}", index);
		}

		public static String GetOutputActivation(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "OACTV(@INX@)";
			}
			return String.Format("OACTV{0}", index);
		}

		public static String GetOutputDeactivation(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "ODACTV(@INX@)";
			}
			return String.Format("ODACTV{0}", index);
		}

		public static String GetOutputExpandZone(Int32 index, TagOutputZoneLocation location)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return String.Format("OZONE{0}(@INX@)", (int)location);
			}
			return String.Format("OZONE{0}{1}", (int)location, index);
		}

		public static String GetOutputExpandPartition(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "OPART(@INX@)";
			}
			return String.Format("OPART{0}", index);
		}

		public static String GetOutputExpandUser(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "OUSER(@INX@)";
			}
			return String.Format("OUSER{0}", index);
		}

		/// <summary>
		/// The fixed keys below take no index.
		/// </summary>
		public static String Supervision
		{
			get
			{
				return "IOSV";
			}
		}

		public static String QuickOutputOperation
		{
			get
			{
				return "QUO";
			}
		}

		public static String SerialCode
		{
			get
			{
				return "IOSN";
			}
		}

		public static String HouseId
		{
			get
			{
				return "IOHOUSE";
			}
		}

		public static String Allocated
		{
			get
			{
				return "IOALOC";
			}
		}

		public static String AssignToPanelOrRepeater
		{
			get
			{
				return "IOREP";
			}
		}
	}
}
