/*
 * Rewrites a BankStorage of panel settings in place, keyed by item name, in two passes: one for
 * monitoring-station settings and report codes, one for user codes and PINs. Both passes change
 * only the bank they are given and send long runs of items, some named by a 1-based index, through
 * CheckLsValueDiffFromLspDefault. The number of per-user and per-zone items comes from
 * device.Panel.Quantities. Each pass catches any exception and writes it to the application log,
 * so a failure partway leaves the bank partly converted and the caller is not told.
 */
#region Using Directives

using System;
using System.Reflection;
using TeldaNix.Configuration.BaseClass;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;

#endregion

namespace NUD {
	/// <summary>
	/// Convert lightsys to lightsys plus.
	/// </summary>
	public partial class ConvertClientType {
		#region private void MsConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)

		/// <summary>
		/// Fans the three station account numbers out to new MSPRTACC items and deletes the
		/// originals. Then it passes every monitoring-station, report-code, per-user and per-zone
		/// item through CheckLsValueDiffFromLspDefault. All three account items are read before
		/// anything is removed, so their values are still available for copying.
		/// </summary>
		private void MsConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank) {
			try {
				// GetItem can return an item whose Value is null, so both the item and its Value
				// are checked before copying.
				var msAccount1Item = bank.GetItem("MSACCNT1");
				var msAccount2Item = bank.GetItem("MSACCNT2");
				var msAccount3Item = bank.GetItem("MSACCNT3");

				// The copies interleave the accounts across MSPRTACC1 to MSPRTACC10, one index in
				// three. Account 1 fills 1, 4, 7 and 10, account 2 fills 2, 5 and 8, and account 3
				// fills 3, 6 and 9. Ten slots over three accounts gives account 1 one slot more
				// than the others.
				if (msAccount1Item != null && msAccount1Item.Value != null) {
					var deviceItem1 = new VariantItem("MSPRTACC1");
					deviceItem1.Value = msAccount1Item.Value;
					bank.Add(deviceItem1);

					var deviceItem2 = new VariantItem("MSPRTACC4");
					deviceItem2.Value = msAccount1Item.Value;
					bank.Add(deviceItem2);

					var deviceItem3 = new VariantItem("MSPRTACC7");
					deviceItem3.Value = msAccount1Item.Value;
					bank.Add(deviceItem3);

					var deviceItem4 = new VariantItem("MSPRTACC10");
					deviceItem4.Value = msAccount1Item.Value;
					bank.Add(deviceItem4);
				}
				else _ralnotixLoggingClass.ApplLog.Error("msAccount1Item == null or msAccount1Item.Value == null --> MSACCNT1", MethodBase.GetCurrentMethod().Name);

				if (msAccount2Item != null && msAccount2Item.Value != null) {
					var deviceItem5 = new VariantItem("MSPRTACC2");
					deviceItem5.Value = msAccount2Item.Value;
					bank.Add(deviceItem5);

					var deviceItem6 = new VariantItem("MSPRTACC5");
					deviceItem6.Value = msAccount2Item.Value;
					bank.Add(deviceItem6);

					var deviceItem7 = new VariantItem("MSPRTACC8");
					deviceItem7.Value = msAccount2Item.Value;
					bank.Add(deviceItem7);
				}
				else _ralnotixLoggingClass.ApplLog.Error("msAccount2Item == null or msAccount2Item.Value == null --> MSACCNT2", MethodBase.GetCurrentMethod().Name);

				if (msAccount3Item != null && msAccount3Item.Value != null) {
					var deviceItem8 = new VariantItem("MSPRTACC3");
					deviceItem8.Value = msAccount3Item.Value;
					bank.Add(deviceItem8);

					var deviceItem9 = new VariantItem("MSPRTACC6");
					deviceItem9.Value = msAccount3Item.Value;
					bank.Add(deviceItem9);

					var deviceItem10 = new VariantItem("MSPRTACC9");
					deviceItem10.Value = msAccount3Item.Value;
					bank.Add(deviceItem10);
				}
				else _ralnotixLoggingClass.ApplLog.Error("msAccount3Item == null or msAccount3Item.Value == null --> MSACCNT3", MethodBase.GetCurrentMethod().Name);

				// These removals sit outside the null checks, so the old account items are deleted
				// even when their value was not copied. They also run only after all three
				// accounts have been read.
				bank.Remove("MSACCNT1");
				bank.Remove("MSACCNT2");
				bank.Remove("MSACCNT3");

				// The loop runs ms from 0 to 2 and appends ms + 1, so it builds the suffixes 1 to
				// 3. For example, ms = 0 gives MSCHNL1, MSBCKP1, MSPHONE1, MSIPA1 and MSIPP1.
				for (var ms = 0; ms < 3; ms++) {
					//ms pm destinations
					CheckLsValueDiffFromLspDefault(bank.GetItem("MSCHNL" + (ms + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("MSBCKP" + (ms + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("MSPHONE" + (ms + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("MSIPA" + (ms + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("MSIPP" + (ms + 1)), bank);
				}

				// From here on, each item is handed over exactly as GetItem returns it, with no
				// null check here. Any handling of a missing key is left to
				// CheckLsValueDiffFromLspDefault.
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSKEYBIN1"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSKEYBIN2"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSKEYBIN3"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("MSRECNUM1"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSRECNUM2"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSRECNUM3"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("MSLINUM1"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSLINUM2"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSLINUM3"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("MSFMRT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSARM"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSURG"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSNURG"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("MSTRIES"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RSTON"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("MSTSTDAY"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSTSTHR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSTSTMIN"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSDLY"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("ABORTALM"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("LISTENIN"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("CONFWND"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("CONFSTRT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("VIEWHS"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("VIEWKO"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("CALLSAVE"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("AUDIKO"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("SIATEXT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("MSTSTRND"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("SIAPART"), bank);

				// The report-code items that follow are checked in a fixed order. Any exception
				// stops the rest of the list and goes to the catch block.
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCDURS"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCFIRE"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCMED"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPA"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBTMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCRECCLS"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBLTMP"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCAL"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCDURSR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCFIRER"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCMEDR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPAR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBRMPRR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBLTMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCHOLD"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBAT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBATR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCAC"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCACR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCLK"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCLKR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBELLT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBELLTR"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPHON"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPHONR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCAUXT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCAUXTR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBUSTR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBUSTRR"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCOD"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCODR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCGTR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCGTRR"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCIPNET"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCIPNETR"), bank);


				// Per-user arm and disarm report codes take their index from the panel's user
				// count. With 4 users, the loop checks RCUARM1 to RCUARM4 and RCUDARM1 to
				// RCUDARM4.
				for (var user = 0; user < device.Panel.Quantities.Users; user++) {
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCUARM" + (user + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCUDARM" + (user + 1)), bank);
				}

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSWARM"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSWDAR"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCAARM"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCADARM"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCRARM"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCRDARM"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCFARM"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCQARM"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCAFLT"), bank);

				// Nine report codes per zone, sized by the panel's zone count. With 2 zones, it
				// checks RCZAL1 to RCZBATR1 and then RCZAL2 to RCZBATR2, which is 18 calls.
				for (var zone = 0; zone < device.Panel.Quantities.Zones; zone++) {
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCZAL" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCZALR" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCZTR" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCZTRR" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCZBYP" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCZTMPR" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCZTMPRR" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCZBAT" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("RCZBATR" + (zone + 1)), bank);
				}

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCZSOAKF"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCZSOAKR"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCZLOST"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCZLOSTR"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCTSTOK"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCTSTFLT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCIENTR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCIEXT"), bank);

				CheckLsValueDiffFromLspDefault(bank.GetItem("RCMSTST"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPOL"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBAKC"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCRST"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCLIN"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCTSTEND"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCNCL"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCTSTSTR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCEXTERR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBATSTR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBATEND"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCKTMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCKTMPRR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCZETMP"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCZETMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCUOTMP"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCUOTMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSTMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSTMPRR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSBAT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSBATR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBELLT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBELLTR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSAUX"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSAUXR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSTR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCSTRR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCWMTMP"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCWMTMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCJAM"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCJAMR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCFBARM"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCFDARM"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCFBAT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCFBATR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSTMP"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSTMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSBAT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSBATR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSBEL"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSBELR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSAC"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSACR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSAUX"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSAUXR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSOVL"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCPSOVLR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCVMTMP"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCVMTMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBETMP"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCBETMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCTMPR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCTMPRR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCAC"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCACR"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCBAT"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RCCBATR"), bank);
			}
			catch (Exception ex) {
				// The error is logged and swallowed. Any items not yet processed keep their
				// unconverted values, and nothing is returned to tell the caller.
				_ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		#endregion

		#region private void CodeConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank)

		/// <summary>
		/// Reworks each user's UPART value, checks that user's label, level, PIN and proximity
		/// items, then checks four PIN-related settings. Unlike the station pass, it writes through
		/// bank.SetValue rather than adding new items.
		/// </summary>
		private void CodeConvertLightsysToLightsysPlusUpdateCommands(Device device, BankStorage bank) {
			try {
				// Although the counter is named zone, it runs over the panel's user count, and
				// zone + 1 is the 1-based user index.
				for (var zone = 0; zone < device.Panel.Quantities.Users; zone++) {
					var uPartVar = bank.GetItem("UPART" + (zone + 1));
					// Right-pads the stored text to 8 characters with '0'. For example, "12"
					// becomes "12000000", while a value already 8 or more characters long is left
					// as it is. If UPARTn or its Value is null, this line throws. The catch then
					// skips all remaining users and the four settings after the loop.
					bank.SetValue("UPART" + (zone + 1), uPartVar.Value.ToString().PadRight(8, '0'));
					CheckLsValueDiffFromLspDefault(bank.GetItem("ULBL" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("ULVL" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("UPIN" + (zone + 1)), bank);
					CheckLsValueDiffFromLspDefault(bank.GetItem("UPROX" + (zone + 1)), bank);

					// User 1 gets special treatment. The padded UPART1 just written is replaced
					// with the default from GetCommandDefaultValue, looked up on
					// _deviceItemConvertedClient and its Device rather than on the device
					// parameter. Every other user's padded UPART goes through
					// CheckLsValueDiffFromLspDefault.
					if (zone == 0) {
						var deafultVal = GetCommandDefaultValue(_deviceItemConvertedClient.Device, _deviceItemConvertedClient, "UPART" + (zone + 1), bank);
						var varItem = bank.GetItem("UPART" + (zone + 1));
						bank.SetValue("UPART" + (zone + 1), deafultVal.ToString());
					}
					else CheckLsValueDiffFromLspDefault(bank.GetItem("UPART" + (zone + 1)), bank);
				}
				// These four settings are checked once, after the user loop. They are reached only
				// if every user iteration finished without an exception.
				CheckLsValueDiffFromLspDefault(bank.GetItem("SIXDIG"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("INSTPIN"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("SUBPIN"), bank);
				CheckLsValueDiffFromLspDefault(bank.GetItem("RMTPHCD"), bank);
			}
			catch (Exception ex) {
				// As in the station pass, the exception is logged and swallowed, and the bank
				// keeps whatever was written before the failure.
				_ralnotixLoggingClass.ApplLog.Error(ex, MethodBase.GetCurrentMethod().Name);
			}
		}

		#endregion
	}
}
