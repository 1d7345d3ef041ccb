/*
 * Turns the rows of the bus scan list marked for allocation into one bundle of key/value items and
 * passes it on for transfer. A first pass handles rows that already have a logical position and
 * writes their slot with NoneString, or with the door-opener marker, as the leading field. A
 * second pass handles rows whose position is 0 and builds keys from numbered counters, or from a
 * serial-number command for some devices. Keys come from the first entry of
 * _busScanAndTestDescription for each device type. An empty bundle clears column 7 of the list;
 * otherwise the bundle is fired through FireRequestTransferEvent.
 */
#region Using Directives

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.XPath;

#endregion Using Directives

namespace LightSysPlus
{
	public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
		/// <summary>
		/// Reads every scan-list row, picks those whose Action is Allocate, and adds one
		/// VariantItem per usable row to a new bundle. The rows are grouped by device type in a
		/// fixed order. The first pass tests LogicPositionBusDevice != 0 and
		/// AllocatedBusDeviceType. The second pass tests LogicPositionBusDevice == 0 and
		/// ConnectedBusDeviceType. Because of the position test, no row is sent by both passes.
		/// Rows whose type is not a key of _busScanAndTestDescription are logged as errors and
		/// skipped. Nothing is returned; the result leaves through FireRequestTransferEvent.
		/// </summary>
		private void AllocateBusDevicesNewMechanism()
		{
			// Any exception from reading rows, indexing the description lists or building the
			// bundle is logged at the end. The method then returns without firing a transfer.
			try
			{
				// The bundle is created up front so every group below can append to it.
				// ReciveBundleBusAllocationFromScanDevice is registered here as its callback, with
				// the LightSys protocol and the Send direction.
				Bundle busAutoAllocation = Bundle.Generate(this, ReciveBundleBusAllocationFromScanDevice,
														   tagProtocol.LightSys, tagOperationDirection.Send);

				// Snapshot of the Tag objects behind the list rows. Every filter below queries
				// this list, not the control.
				List<BusDeviceConnectedAllocated> orgLearnItems = new List<BusDeviceConnectedAllocated>();
				String busDeviceAllocated = string.Empty;
				String equalsReplicator = string.Empty;
				// Reused for each device-type group. Each query builds a fresh list, so one
				// group's results never carry into the next.
				List<BusDeviceConnectedAllocated> devicesFilter;
				// Per-group running number for the "A"-suffixed keys of the second pass. It is
				// reset to 1 before most groups.
				Int32 logicalItems;

				// The cast to GLVItem and then to BusDeviceConnectedAllocated throws if a row's
				// Tag holds another type. The catch block then logs it, and nothing is sent.
				foreach (object item in glacialListViewScan.Items)
				{
					BusDeviceConnectedAllocated busScanItem = (BusDeviceConnectedAllocated)((GlacialComponents.Controls.GlacialListView.GLVItem)item).Tag;
					orgLearnItems.Add(busScanItem);
				}
				this.glacialListViewScan.Invalidate();

				// Logs how many rows were read. This counts all rows, not only those marked
				// Allocate.
				_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} items", orgLearnItems.Count), FunctionName(MethodInfo.GetCurrentMethod().Name));

				// MAT/VOICE/COB

				busDeviceAllocated = string.Empty;

				// First pass, first group: MAT, VOICE and COB rows that already have a logical
				// position. Their key is the bare description entry, with no position suffix.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.AllocatedBusDeviceType == "MAT" ||
														   it.AllocatedBusDeviceType == "VOICE" ||
														   it.AllocatedBusDeviceType == "COB"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						// Only rows with a non-zero logical position belong to the first pass.
						// Rows at position 0 are picked up by the matching group of the second
						// pass.
						if (item.LogicPositionBusDevice != 0)
						{
							equalsReplicator = string.Empty;

							// The key is the first element of the description entry for the
							// allocated type. Because every type in this filter is checked first,
							// a missing entry is logged and the row is skipped, rather than
							// indexing a key that is not there.
							if (_busScanAndTestDescription.ContainsKey(item.AllocatedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.AllocatedBusDeviceType][0];
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not MAT/VOICE/COB) {0}", item.AllocatedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								// continue skips only this row; later rows of the group and all
								// later groups still run.
								continue;
							}

							// The value is four comma-separated fields: NoneString, then bus id,
							// device DIP switch and expander DIP switch. Example: BusId 1,
							// DeviceDipSwitch 3, ExpanderDipSwitch 0 gives NoneString followed by
							// ",1,3,0".
							busDeviceAllocated = string.Format("{0},{1},{2},{3}", NoneString, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							// GroupSignature carries the row's table position, linking each bundle
							// item back to the scan row it came from.
							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// G2G3G

				busDeviceAllocated = string.Empty;

				// G2G3G rows with a position. Like MAT/VOICE/COB, the key has no position suffix.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  it.AllocatedBusDeviceType == "G2G3G")).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice != 0)
						{
							equalsReplicator = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.AllocatedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.AllocatedBusDeviceType][0];
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not G2G3G) {0}", item.AllocatedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", NoneString, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// PSTN

				busDeviceAllocated = string.Empty;

				// PSTN rows with a position, again keyed by the bare description entry.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  it.AllocatedBusDeviceType == "PSTN")).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice != 0)
						{
							equalsReplicator = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.AllocatedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.AllocatedBusDeviceType][0];
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not PSTN) {0}", item.AllocatedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", NoneString, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// OPR12/ODT15/WatIN/ILun3/iDTG3/iQUG3/iDTG2/iQUG2/BZ1/SEISM/BDTG3/BQUG3/BDTG2/BQUG2/ODT50/DT107

				busDeviceAllocated = string.Empty;

				// Bus zone device types with a position. From this group on, the first pass
				// appends the logical position to the key.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.AllocatedBusDeviceType == "OPR12" ||
														   it.AllocatedBusDeviceType == "ODT15" ||
														   it.AllocatedBusDeviceType == "WatIN" ||
														   it.AllocatedBusDeviceType == "ILun3" ||
														   it.AllocatedBusDeviceType == "iDTG3" ||
														   it.AllocatedBusDeviceType == "iQUG3" ||
														   it.AllocatedBusDeviceType == "iDTG2" ||
														   it.AllocatedBusDeviceType == "iQUG2" ||
														   it.AllocatedBusDeviceType == "BZ1" ||
														   it.AllocatedBusDeviceType == "SEISM" ||
														   it.AllocatedBusDeviceType == "BDTG3" ||
														   it.AllocatedBusDeviceType == "BQUG3" ||
														   it.AllocatedBusDeviceType == "BDTG2" ||
														   it.AllocatedBusDeviceType == "BQUG2" ||
														   it.AllocatedBusDeviceType == "ODT50" ||
														   it.AllocatedBusDeviceType == "DT107"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice != 0)
						{
							equalsReplicator = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.AllocatedBusDeviceType))
							{
								// The logical position is appended as decimal text. Example:
								// position 5 gives the description entry followed by "5", so two
								// rows of the same type at different positions get distinct keys.
								equalsReplicator = _busScanAndTestDescription[item.AllocatedBusDeviceType][0] + item.LogicPositionBusDevice.ToString();
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not OPR12/ODT15/WatIN.....) {0}", item.AllocatedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							// Same four-field NoneString value as the groups without a suffix;
							// only the key differs.
							busDeviceAllocated = string.Format("{0},{1},{2},{3}", NoneString, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// BZE32

				busDeviceAllocated = string.Empty;

				// BZE32 rows with a position. The key is the description entry plus the position.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														   it.AllocatedBusDeviceType == "BZE32")).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice != 0)
						{
							equalsReplicator = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.AllocatedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.AllocatedBusDeviceType][0] + item.LogicPositionBusDevice.ToString();
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not BZE32) {0}", item.AllocatedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", NoneString, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// NZE08 / NZE16

				busDeviceAllocated = string.Empty;

				// NZE08 and NZE16 rows with a position, keyed by the description entry plus the
				// position.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.AllocatedBusDeviceType == "NZE08" ||
														   it.AllocatedBusDeviceType == "NZE16"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice != 0)
						{
							equalsReplicator = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.AllocatedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.AllocatedBusDeviceType][0] + item.LogicPositionBusDevice.ToString();
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not NZE08/NZE16) {0}", item.AllocatedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", NoneString, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// WM / WVE

				busDeviceAllocated = string.Empty;

				// WM and WVE rows with a position, keyed the same way.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.AllocatedBusDeviceType == "WM" ||
														   it.AllocatedBusDeviceType == "WVE"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice != 0)
						{
							equalsReplicator = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.AllocatedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.AllocatedBusDeviceType][0] + item.LogicPositionBusDevice.ToString();
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not WM/WVE) {0}", item.AllocatedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", NoneString, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// Siren/Output Expander/Power Supply/KeyPad/KeyReader

				busDeviceAllocated = string.Empty;

				// Siren, output expander, power supply, keypad and key reader types with a
				// position. The two OUTPUT_EXPANDER_STU constants are compared by value like the
				// literals.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.AllocatedBusDeviceType == "SIRN" ||
														   it.AllocatedBusDeviceType == "SIRN2" ||
														   it.AllocatedBusDeviceType == "LUM8" ||
														   it.AllocatedBusDeviceType == "LCD" ||
														   it.AllocatedBusDeviceType == "LCDP" ||
														   it.AllocatedBusDeviceType == "LCDI" ||
														   it.AllocatedBusDeviceType == "LCDPI" ||
														   it.AllocatedBusDeviceType == "LCDE" ||
														   it.AllocatedBusDeviceType == "LCDPE" ||
														   it.AllocatedBusDeviceType == "LCDPA" ||
														   it.AllocatedBusDeviceType == "LCDPP" ||
														   it.AllocatedBusDeviceType == "RCTKP" ||
														   it.AllocatedBusDeviceType == "RCPKP" ||
														   it.AllocatedBusDeviceType == "UO02" ||
														   it.AllocatedBusDeviceType == "UO04" ||
														   it.AllocatedBusDeviceType == "UO08" ||
														   it.AllocatedBusDeviceType == "XO08" ||
														   it.AllocatedBusDeviceType == OUTPUT_EXPANDER_STU ||
														   it.AllocatedBusDeviceType == OUTPUT_EXPANDER_STU2 ||
														   it.AllocatedBusDeviceType == "PS02" ||
														   it.AllocatedBusDeviceType == "PS01" ||
														   it.AllocatedBusDeviceType == "PS03" ||
														   it.AllocatedBusDeviceType == "PKR"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice != 0)
						{
							equalsReplicator = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.AllocatedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.AllocatedBusDeviceType][0] + item.LogicPositionBusDevice.ToString();
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not Siren/Output Expander/PowerS upply/Keypad/KeyReader) {0}", item.AllocatedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", NoneString, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// DOORS

				busDeviceAllocated = string.Empty;

				// Door (DOR) rows with a position. Only the BusId is taken from the row; the value
				// has its own layout.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														   it.AllocatedBusDeviceType == "DOR")).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice != 0)
						{
							equalsReplicator = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.AllocatedBusDeviceType))
							{
								// The key is the description entry plus the position, as in the
								// groups before it.
								equalsReplicator = _busScanAndTestDescription[item.AllocatedBusDeviceType][0] + item.LogicPositionBusDevice.ToString();

							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not MAT/VOICE/COB) {0}", item.AllocatedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							// Unlike the comma-separated values above, this value is
							// pipe-separated. It holds BUS_DOOR_OPENER_DELETE_SERIAL_NUMBER, the
							// bus id and two fixed zeros. Example: BusId 2 gives that constant
							// followed by "|2|0|0". The row's DIP switches are not used.
							busDeviceAllocated = string.Format("{0}|{1}|{2}|{3}",
																   BUS_DOOR_OPENER_DELETE_SERIAL_NUMBER,
																   item.BusId,
																   0,
																   0);
							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// Automatic allocation by CDi

				logicalItems = 1;
				// Second pass: rows at logical position 0. serialNumberCount is shared by the
				// output-expander, PS03 and DOR groups and is never reset. The keys built from it
				// therefore keep counting across those groups.
				Int32 serialNumberCount = 1;

				// NZE08 / NZE16

				busDeviceAllocated = string.Empty;

				// NZE08 and NZE16 rows without a position, matched on ConnectedBusDeviceType
				// instead of the allocated type.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "NZE08" ||
														   it.ConnectedBusDeviceType == "NZE16"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						// The inverse of the first-pass test, so rows already handled there are
						// left out.
						if (item.LogicPositionBusDevice == 0)
						{
							equalsReplicator = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								// The key is the description entry, "A", then the running count,
								// which is incremented after use. With logicalItems at 1, the
								// first NZE row gets the entry plus "A1" and the next gets "A2".
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + logicalItems++;
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not NZE08/NZE16) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							// A nine-field value: connected type, bus id, both DIP switches, then
							// the fixed values 0, 1000, 1000, 1000, 0. Example: NZE08 on bus 2,
							// device switch 4, expander switch 1 gives
							// "NZE08,2,4,1,0,1000,1000,1000,0".
							busDeviceAllocated = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}",
															   item.ConnectedBusDeviceType,
															   item.BusId,
															   item.DeviceDipSwitch,
															   item.ExpanderDipSwitch,
															   0, 1000, 1000, 1000, 0);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// BZE32

				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// BZE32 rows without a position. The counter was reset just above, so numbering
				// starts again at A1.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														   it.ConnectedBusDeviceType == "BZE32")).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								// equalsReplicator is not cleared in this group. On the error path
								// the continue skips the row, so the stale value is never used.
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + logicalItems++;
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not BZE32) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							// A four-field value with the connected type in front, for example
							// "BZE32,1,6,0".
							busDeviceAllocated = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);
							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// Counter reset, so bus zone keys start at A1 independently of BZE32 and NZE.
				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// Bus zone device types without a position. The type list matches the first-pass
				// bus zone group, but it is tested against the connected type.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "OPR12" ||
														   it.ConnectedBusDeviceType == "ODT15" ||
														   it.ConnectedBusDeviceType == "WatIN" ||
														   it.ConnectedBusDeviceType == "ILun3" ||
														   it.ConnectedBusDeviceType == "iDTG3" ||
														   it.ConnectedBusDeviceType == "iQUG3" ||
														   it.ConnectedBusDeviceType == "iDTG2" ||
														   it.ConnectedBusDeviceType == "iQUG2" ||
														   it.ConnectedBusDeviceType == "BZ1" ||
														   it.ConnectedBusDeviceType == "SEISM" ||
														   it.ConnectedBusDeviceType == "BDTG3" ||
														   it.ConnectedBusDeviceType == "BQUG3" ||
														   it.ConnectedBusDeviceType == "BDTG2" ||
														   it.ConnectedBusDeviceType == "BQUG2" ||
														   it.ConnectedBusDeviceType == "ODT50" ||
														   it.ConnectedBusDeviceType == "DT107"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + logicalItems++;
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not bus zone type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							// A fifth field, the fixed letter "B", follows the DIP switches.
							// Example: ODT15 on bus 1, device switch 3, expander switch 0 gives
							// "ODT15,1,3,0,B".
							busDeviceAllocated = string.Format("{0},{1},{2},{3},{4}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch, "B");
							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// Counter reset for the siren group.
				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// Only SIRN, SIRN2 and LUM8 are in this group. Keypads and power supplies are
				// handled in their own groups below, each with its own counter.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "SIRN" ||
														   it.ConnectedBusDeviceType == "SIRN2" ||
														   it.ConnectedBusDeviceType == "LUM8"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + logicalItems++;
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not siren type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);
							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// Output expanders without a position. Each row takes one of two keying schemes,
				// depending on its serial number.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "UO02" ||
														   it.ConnectedBusDeviceType == "UO04" ||
														   it.ConnectedBusDeviceType == "UO08" ||
														   it.ConnectedBusDeviceType == "XO08" ||
														   it.ConnectedBusDeviceType == OUTPUT_EXPANDER_STU ||
														   it.ConnectedBusDeviceType == OUTPUT_EXPANDER_STU2))).ToList();
				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								// A row with a non-empty serial number is keyed by serial instead
								// of by type. A row whose serial equals string.Empty falls back to
								// the A-numbered type key.
								if (item.BusDeviceSerialNumber != string.Empty)
								{
									// The key is the serial-allocation command text plus the
									// shared serialNumberCount. Example: the first such row gets
									// that text plus "1", and a later PS03 or door row continues
									// with 2.
									equalsReplicator = CommandsText.BusAutomticAllocationBySerialNumber + serialNumberCount++;
									// The pipe-separated value holds serial number, bus id and two
									// zeros, for example the serial followed by "|3|0|0" on bus 3.
									// The DIP switches are not sent on this path.
									busDeviceAllocated = string.Format("{0}|{1}|{2}|{3}",
																	   item.BusDeviceSerialNumber,
																	   item.BusId,
																	   0,
																	   0);
								}
								else
								{
									// Rows without a serial use logicalItems. A serial-keyed row
									// does not advance it, so the numbering of type-keyed rows has
									// no gaps.
									equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + logicalItems++;
									busDeviceAllocated = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);
								}
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not Output Expander type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// Power supplies without a position. PS01 and PS02 use the type key, while PS03
				// always uses the serial key.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "PS01" ||
														   it.ConnectedBusDeviceType == "PS02" ||
														   it.ConnectedBusDeviceType == "PS03"))).ToList();
				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								// PS03 takes the serial path without checking
								// BusDeviceSerialNumber. An empty serial still yields a pipe value
								// beginning with "|".
								if (item.ConnectedBusDeviceType == "PS03")
								{
									equalsReplicator = CommandsText.BusAutomticAllocationBySerialNumber + serialNumberCount++;
									// Same pipe layout as the output expanders, drawing on the
									// same serialNumberCount.
									busDeviceAllocated = string.Format("{0}|{1}|{2}|{3}",
																	   item.BusDeviceSerialNumber,
																	   item.BusId,
																	   0,
																	   0);
								}
								else
								{
									equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + logicalItems++;
									busDeviceAllocated = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);
								}
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not siren type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// Keypad and LCD types without a position, numbered A1, A2 and so on within this
				// group.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "LCD" ||
														   it.ConnectedBusDeviceType == "LCDP" ||
														   it.ConnectedBusDeviceType == "LCDI" ||
														   it.ConnectedBusDeviceType == "LCDPI" ||
														   it.ConnectedBusDeviceType == "LCDE" ||
														   it.ConnectedBusDeviceType == "LCDPE" ||
														   it.ConnectedBusDeviceType == "LCDPA" ||
														   it.ConnectedBusDeviceType == "LCDPP" ||
														   it.ConnectedBusDeviceType == "RCTKP" ||
														   it.ConnectedBusDeviceType == "RCPKP"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + logicalItems++;
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not siren type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);
							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// WM and WVE rows without a position, with their own counter.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "WM" ||
														   it.ConnectedBusDeviceType == "WVE"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + logicalItems++;
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not siren type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							// Two fixed zero fields follow the DIP switches. Example:
							// "WM,1,2,0,0,0".
							busDeviceAllocated = string.Format("{0},{1},{2},{3},{4},{5}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch, 0, 0);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// Key readers (PKR) without a position, numbered within their own group.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "PKR"))).ToList();

				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + logicalItems++;
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not siren type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);
							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// MAT, COB and VOICE rows without a position. The counter reset above is not used
				// here, because these keys get no suffix.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "MAT" ||
														   it.ConnectedBusDeviceType == "COB" ||
														   it.ConnectedBusDeviceType == "VOICE"))).ToList();
				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								// The bare description entry is the key, so two rows of one type
								// in this group produce the same key.
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0];
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not MAT/COB/VOICE type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// Intrusion Communicator devices G2G3G
				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// G2G3G rows without a position, keyed by the bare description entry like
				// MAT/COB/VOICE.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "G2G3G"))).ToList();
				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0];
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not G2G3G type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				logicalItems = 1;

				busDeviceAllocated = string.Empty;

				// PSTN rows without a position, keyed the same way.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "PSTN"))).ToList();
				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0];
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not PSTN type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							busDeviceAllocated = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// Door rows without a position. No counter reset precedes this group, because its
				// keys use serialNumberCount.
				devicesFilter = orgLearnItems.Where(it => (it.Action == TagScanAction.Allocate &&
														  (it.ConnectedBusDeviceType == "DOR"))).ToList();
				if (devicesFilter.Count > 0)
				{
					foreach (BusDeviceConnectedAllocated item in devicesFilter)
					{
						if (item.LogicPositionBusDevice == 0)
						{
							busDeviceAllocated = string.Empty;

							if (_busScanAndTestDescription.ContainsKey(item.ConnectedBusDeviceType))
							{
								// The key mixes the type description and "A" with the shared
								// serial counter. After one serial-keyed expander and one PS03,
								// the first door gets the entry plus "A3".
								equalsReplicator = _busScanAndTestDescription[item.ConnectedBusDeviceType][0] + "A" + serialNumberCount++;
							}
							else
							{
								_ralnotixBaseClass.ApplLog.Error(string.Format("Aloc: unidentified device type (not G2G3G type) {0}", item.ConnectedBusDeviceType), FunctionName(MethodInfo.GetCurrentMethod().Name));
								continue;
							}

							// The value is the row's serial number, bus id and two zeros,
							// pipe-separated like the other serial-based values.
							busDeviceAllocated = string.Format("{0}|{1}|{2}|{3}",
															   item.BusDeviceSerialNumber,
															   item.BusId,
															   0,
															   0);

							_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", equalsReplicator, busDeviceAllocated), FunctionName(MethodInfo.GetCurrentMethod().Name));

							busAutoAllocation.Add(new VariantItem(equalsReplicator, busDeviceAllocated, true) { GroupSignature = item.RowInTable });
						}
					}
				}

				// No row produced an item, either because none was marked Allocate or because
				// every match was skipped. Column 7 of every row is blanked and the list is
				// redrawn, with nothing sent.
				if (busAutoAllocation.ItemsCount() == 0)
				{
					// Clears sub-item 7 of every row, not only the rows marked Allocate.
					foreach (object item in this.glacialListViewScan.Items)
					{
						((GlacialComponents.Controls.GlacialListView.GLVItem)item).SubItems[7].Text = string.Empty;
					}

					glacialListViewScan.Invalidate();

					// Leaving here keeps the send button enabled and fires no transfer.
					return;
				}

				// The send button is disabled before the transfer is fired. This method does not
				// enable it again.
				buttonSendAllocate.Enabled = false;

				// The direction repeats the value passed to Bundle.Generate and is set explicitly
				// just before firing.
				busAutoAllocation.Direction = tagOperationDirection.Send;
				// Sorting is switched off on the bundle before it is handed on, after all items
				// have been added in group order.
				busAutoAllocation.Sorting = false;

				// The count is positive on this path, since the empty case returned above.
				if (busAutoAllocation.ItemsCount() > 0)
				{
					// Hands the finished bundle to the transfer event.
					FireRequestTransferEvent(busAutoAllocation);
				}
			}
			catch (System.Exception e)
			{
				// Logs the exception with the method name. If it is thrown before the button is
				// disabled, the button stays enabled.
				_ralnotixBaseClass.ApplLog.Error(e, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}
		}
	}
}
