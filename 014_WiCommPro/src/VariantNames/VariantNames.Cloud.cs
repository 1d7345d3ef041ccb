/*
 * Returns fixed key strings for the cloud connection settings and for the arm, disarm,
 * delayed-arm, encryption and panel-backup options, each from a static getter with one literal.
 * None of them takes an index, so Common.NoneIndex plays no part here.
 */
namespace WiCommPro.VariantNames
{
	using global::System;

	public class Cloud
	{
		public static String GetCloudEnable
		{
			get
			{
				return "ELASEN";
			}
		}

		public static String GetElasIPAddress
		{
			get
			{
				return "ELASIPA";
			}
		}

		public static String GetElasIPPort
		{
			get
			{
				return "ELASIPP";
			}
		}

		public static String GetElasPassw
		{
			get
			{
				return "ELASPASS";
			}
		}

		public static String GetElasConnChannel
		{
			get
			{
				return "ELASBCKP";
			}
		}

		/// <summary>
		/// These two keys lack the ELAS prefix that every other key in this class starts with.
		/// </summary>
		public static String GetElasBackupMSCallAll
		{
			get
			{
				return "MSCALLAL";
			}
		}

		public static String GetElasBackupFMCallAll
		{
			get
			{
				return "FMCALLAL";
			}
		}

		public static String ArmFromAppWeb
		{
			get
			{
				return "ELASARM";
			}
		}

		public static String DisarmFromAppWeb
		{
			get
			{
				return "ELASDARM";
			}
		}

		public static String ArmWithDelayFromAppWeb
		{
			get
			{
				return "ELASDLY";
			}
		}

		public static String EncryptionPanelCloud
		{
			get
			{
				return "ELASENCR";
			}
		}

		public static String PanelBackupOnCloud
		{
			get
			{
				return "ELASPBCK";
			}
		}
	}
}
