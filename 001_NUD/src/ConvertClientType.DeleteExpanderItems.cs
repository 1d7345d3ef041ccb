/*
 * Removes the stored entries for one indexed item from a BankStorage, with one method per item
 * kind: output expander, bus zone expander, wireless module and keyfob. Each method builds every
 * key as a fixed prefix followed by the one-based position i + 1, so a zero-based index of 2
 * targets keys ending in 3. The removals run in a fixed sequence inside one try block, and any
 * exception is logged under the calling method's name instead of being passed to the caller. The
 * methods share no state beyond the logger field of the partial class.
 */
using System;
using System.Reflection;
using TeldaNix.Configuration.Data;


namespace NUD
{
	public partial class ConvertClientType
	{
		#region Delete Expander Items

		/// <summary>
		/// i is zero-based while the keys are one-based, so i = 0 removes DTYPOEA1, OESTT1, DTSROE1
		/// and OeLABEL1.
		/// </summary>
		private void RemoveOutputExpanderItemsCommand(BankStorage bank, int i)
		{
			try
			{

				bank.Remove(string.Format("{0}{1}", "DTYPOEA", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "OESTT", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "DTSROE", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "OeLABEL", (i + 1)));
			}
			catch (Exception err)
			{
				// If a removal throws, the keys before it in this block are already removed and
				// the keys after it are not, and the caller gets no signal of this.
				_ralnotixLoggingClass.ApplLog.Error(err, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void RemoveBusZoneExpanderItemsCommand(BankStorage bank, int i)
		{
			try
			{

				bank.Remove(string.Format("{0}{1}", "BESTT", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "DTSRBE", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "DTYPBEA", (i + 1)));
			}
			catch (Exception err)
			{
				_ralnotixLoggingClass.ApplLog.Error(err, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void RemoveWirelessModuleItemsCommand(BankStorage bank, int i)
		{
			try
			{
				bank.Remove(string.Format("{0}{1}", "DTYPWMA", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "WMBOXT", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "WMBOXT", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "WmLABEL", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "DTSRWM", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "DSWMNL", (i + 1)));
			}
			catch (Exception err)
			{
				_ralnotixLoggingClass.ApplLog.Error(err, MethodBase.GetCurrentMethod().Name);
			}
		}

		private void RemoveKeyfobItemsCommand(BankStorage bank, int i)
		{
			try
			{
				// Keyfob keys mix families numbered 1 to 4 inside the prefix with single keys, and
				// the item's position is still appended after the prefix, so i = 1 gives FB3DLY2.
				bank.Remove(string.Format("{0}{1}", "FBPARENT", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB1TYP", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2TYP", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB3TYP", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB4TYP", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB1AREA", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2AREA", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB3AREA", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB4AREA", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB1DLY", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2DLY", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB3DLY", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB4DLY", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB1OUT", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2OUT", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB3OUT", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB4OUT", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB1PART", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2PART", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB3PART", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB4PART", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2WPANC", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FPART", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2WPIN", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2WASK1", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2WASK2", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FB2WASK3", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "FBRSSI", (i + 1)));
				bank.Remove(string.Format("{0}{1}", "KFSTT", (i + 1)));
			}
			catch (Exception err)
			{
				_ralnotixLoggingClass.ApplLog.Error(err, MethodBase.GetCurrentMethod().Name);
			}
		}

		#endregion
	}
}
