/*
 * Defines -9999 as NoneIndex, the value key builders test to return placeholder keys.
 */
namespace WiCommPro.VariantNames
{
	using global::System;

	public class Common
	{
		public static Int32 NoneIndex
		{
			get
			{
				return -9999;
			}
		}
	}
}
