/*
 * Turns the rows of the scan list into one outgoing transaction of allocation writes and hands it
 * on through FireRequestTransferEvent. The click handler reads each row's Tag as a
 * BusDeviceConnectedAllocated and runs a series of LINQ queries that filter by Action and by
 * allocation command name. For each matching device it formats a comma-separated value and appends
 * a VariantItem, tagged with the row's RowInTable as GroupSignature, to a single Bundle. That
 * bundle is created with ReciveBundleRfAllocationFromScanDevice passed to Bundle.Generate. When no
 * item was produced, sub-item 6 of every row is blanked and no transfer is requested.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.Xml.Serialization;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Data;
using GlacialComponents.Controls.GlacialListView;
using TeldaNix.Configuration;
using TeldaNix.Configuration.Engine;
using System.Windows.Forms.VisualStyles;
namespace ProsysPlus
{
	public partial class RFLernWindow : FormEx, IScreen, IWindowIdentifier, IOperationEventNotification
	{
		/// <summary>
		/// Builds one write bundle from every scanned row in two passes: rows marked Delete get a
		/// clear command (type field set to NoneString), then rows marked Allocate
		/// get an assign command carrying the connected or allocated device type. Order matters
		/// because both passes can target the same variant name, and the clear items must come
		/// before the assign items in the bundle.
		/// </summary>
		private void buttonSendAllocate_Click(object sender, EventArgs e)
		{
			// The bundle starts with direction SendTransaction and is switched to Send only after
			// all items are added and the bundle is known to be non-empty.
			Bundle bundle = Bundle.Generate(this, ReciveBundleRfAllocationFromScanDevice, tagProtocol.ProsysPlus, tagOperationDirection.SendTransaction);
			List<BusDeviceConnectedAllocated> devices = new List<BusDeviceConnectedAllocated>();
			// These two strings and value (below) are shared by all passes and overwritten on
			// every iteration; each path assigns them before they are formatted, so no value leaks
			// from one device into the next.
			string deleteCommandVariantName = string.Empty;
			string deviceType = string.Empty;
			// Every row's Tag has to hold a BusDeviceConnectedAllocated; a Tag of any other type
			// makes this cast throw before anything is sent.
			foreach (GLVItem listItem in glacialListViewScan.Items)
			{
				BusDeviceConnectedAllocated busDeviceConnectedAllocated = (BusDeviceConnectedAllocated)listItem.Tag;
				devices.Add(busDeviceConnectedAllocated);
			}
			glacialListViewScan.Invalidate();
			// The logged count is the number of rows in the list, not the number of items that end
			// up in the bundle.
			_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} items", devices.Count), FunctionName(MethodBase.GetCurrentMethod().Name));
			string value = string.Empty;
			// Mat card, voice module and COB module deletes share one format of four fields:
			// NoneString, then BusId reduced by one, then the two dip switch values; for example
			// BusId "3" is written as 2. Convert.ToInt16 throws if BusId is not a number.
			List<BusDeviceConnectedAllocated> selected = (from it in devices
				where it.Action == TagScanAction.Delete && (it.AlocCommandVariantName == CommandsText.MatCardAllocation || it.AlocCommandVariantName == CommandsText.VoiceModuleAllocation || it.AlocCommandVariantName == CommandsText.CobModuleAllocation)
				select it).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					// Only rows with a nonzero LogicPositionBusDevice produce a clear item in
					// every delete pass; a row with position 0 marked Delete adds nothing to the
					// bundle.
					if (device.LogicPositionBusDevice != 0)
					{
						// For these three module types the variant name is
						// DeleteCommandVariantName as it stands, without the position suffix that
						// the bus device passes further down append.
						value = $"{NoneString},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
						_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.DeleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
						bundle.Add(new VariantItem(device.DeleteCommandVariantName, value, true)
						{
							GroupSignature = device.RowInTable
						});
					}
				}
			}
			// IP card and data modem deletes use the same four-field layout, but BusId is written
			// unchanged instead of being reduced by one, so BusId "3" stays 3.
			selected = (from it in devices
				where it.Action == TagScanAction.Delete && (it.AlocCommandVariantName == CommandsText.IpCardAllocation || it.AlocCommandVariantName == CommandsText.DataModemAllocation)
				select it).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.LogicPositionBusDevice != 0)
					{
						value = $"{NoneString},{device.BusId},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
						_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.DeleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
						bundle.Add(new VariantItem(device.DeleteCommandVariantName, value, true)
						{
							GroupSignature = device.RowInTable
						});
					}
				}
			}
			// GSM module deletes choose the bus field per device: the DEVICE_NOT_ON_BUS marker is
			// copied verbatim and never goes through Convert.ToInt16, any other BusId is reduced
			// by one as in the other passes.
			selected = (from it in devices
				where it.Action == TagScanAction.Delete && (it.AlocCommandVariantName == CommandsText.GsmModuleAllocation)
				select it).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.LogicPositionBusDevice != 0)
					{
						string busIndex = string.Empty;
						if (device.BusId == DEVICE_NOT_ON_BUS)
						{
							busIndex = device.BusId;
						}
						else
						{
							busIndex = (Convert.ToInt16(device.BusId) - 1).ToString();
						}
						value = $"{NoneString},{busIndex},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
						_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.DeleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
						bundle.Add(new VariantItem(device.DeleteCommandVariantName, value, true)
						{
							GroupSignature = device.RowInTable
						});
					}
				}
			}
			// Bus detector deletes append LogicPositionBusDevice to the variant name, so a row at
			// position 5 writes to DeleteCommandVariantName followed by 5; the value carries a
			// fifth field, the character B, after the dip switches.
			selected = (from item in devices
				where item.Action == TagScanAction.Delete && item.AlocCommandVariantName == CommandsText.BusDetectorAllocationProsysPlus
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.LogicPositionBusDevice != 0)
					{
						// The same trailing B field is written by the bus detector assign pass, so
						// clear and assign values for a detector have the same five-field shape.
						value = $"{NoneString},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch},{'B'}";
						_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.DeleteCommandVariantName + device.LogicPositionBusDevice, value), FunctionName(MethodBase.GetCurrentMethod().Name));
						bundle.Add(new VariantItem(device.DeleteCommandVariantName + device.LogicPositionBusDevice, value, true)
						{
							GroupSignature = device.RowInTable
						});
					}
				}
			}
			// Bus expander deletes use the position-suffixed name and the plain four-field value.
			selected = (from item in devices
				where item.Action == TagScanAction.Delete && item.AlocCommandVariantName == CommandsText.BusExpanderAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.LogicPositionBusDevice != 0)
					{
						value = $"{NoneString},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
						_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.DeleteCommandVariantName + device.LogicPositionBusDevice, value), FunctionName(MethodBase.GetCurrentMethod().Name));
						bundle.Add(new VariantItem(device.DeleteCommandVariantName + device.LogicPositionBusDevice, value, true)
						{
							GroupSignature = device.RowInTable
						});
					}
				}
			}
			// Zone expander deletes use the position-suffixed name and a nine-field value.
			selected = (from item in devices
				where item.Action == TagScanAction.Delete && item.AlocCommandVariantName == CommandsText.ZoneExpanderAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.LogicPositionBusDevice != 0)
					{
						// The five constants after the dip switches are the same ones the zone
						// expander assign pass writes, with NoneString in place of the device
						// type, so both values have nine fields.
						value = $"{NoneString},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch},{0},{1000},{1000},{1000},{0}";
						_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.DeleteCommandVariantName + device.LogicPositionBusDevice, value), FunctionName(MethodBase.GetCurrentMethod().Name));
						bundle.Add(new VariantItem(device.DeleteCommandVariantName + device.LogicPositionBusDevice, value, true)
						{
							GroupSignature = device.RowInTable
						});
					}
				}
			}
			// Wireless module deletes write six fields: the usual four followed by two zeros,
			// matching the wireless assign pass.
			selected = (from item in devices
				where item.Action == TagScanAction.Delete && item.AlocCommandVariantName == CommandsText.WirelessModuleAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.LogicPositionBusDevice != 0)
					{
						value = $"{NoneString},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch},{0},{0}";
						_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.DeleteCommandVariantName + device.LogicPositionBusDevice, value), FunctionName(MethodBase.GetCurrentMethod().Name));
						bundle.Add(new VariantItem(device.DeleteCommandVariantName + device.LogicPositionBusDevice, value, true)
						{
							GroupSignature = device.RowInTable
						});
					}
				}
			}
			// Siren, output expander, power supply, keypad and key reader deletes share one pass,
			// one four-field value and the position-suffixed name.
			selected = (from item in devices
				where item.Action == TagScanAction.Delete && (item.AlocCommandVariantName == CommandsText.SirenAllocation || item.AlocCommandVariantName == CommandsText.OutputExpanderAllocation || item.AlocCommandVariantName == CommandsText.PowerSupplyAllocation || item.AlocCommandVariantName == CommandsText.KeypadAllocation || item.AlocCommandVariantName == CommandsText.KeyReaderAllocation)
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.LogicPositionBusDevice != 0)
					{
						value = $"{NoneString},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
						_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.DeleteCommandVariantName + device.LogicPositionBusDevice, value), FunctionName(MethodBase.GetCurrentMethod().Name));
						bundle.Add(new VariantItem(device.DeleteCommandVariantName + device.LogicPositionBusDevice, value, true)
						{
							GroupSignature = device.RowInTable
						});
					}
				}
			}
			// From here the Allocate passes run, all after every delete item has been added. index
			// numbers new slots within one device type and is reset to 1 before each type's pass,
			// so the first unallocated zone expander gets the suffix A1, the second A2, and the
			// first bus expander starts again at A1.
			int index = 1;
			selected = (from item in devices
				where item.Action == TagScanAction.Allocate && item.AlocCommandVariantName == CommandsText.ZoneExpanderAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					// A device that is already allocated keeps its slot: its name is the command
					// name plus its logical position, the same form the delete passes use. A
					// device that is not yet allocated gets a fresh "A"-numbered name instead.
					if (device.IsAllocated)
					{
						deleteCommandVariantName = device.AlocCommandVariantName + device.LogicPositionBusDevice;
						// Both branches here yield the connected type, because when the two
						// strings are equal the allocated one has the same value.
						if (device.AllocatedBusDeviceType == device.ConnectedBusDeviceType)
						{
							deviceType = device.AllocatedBusDeviceType;
						}
						else
						{
							deviceType = device.ConnectedBusDeviceType;
						}
					}
					else
					{
						// The post-increment uses the current index and then advances it; for
						// example with index 1 the name becomes AlocCommandVariantName + "A1" and
						// index becomes 2. Allocate passes check no LogicPositionBusDevice, so
						// every selected row produces an item.
						deleteCommandVariantName = device.AlocCommandVariantName + "A" + index++;
						deviceType = device.ConnectedBusDeviceType;
					}
					// Same nine-field layout as the zone expander clear at 151, with the chosen
					// device type as the first field and BusId reduced by one.
					value = $"{deviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch},{0},{1000},{1000},{1000},{0}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", deleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(deleteCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// Reset so bus expanders number their new slots from A1 independently of zone
			// expanders.
			index = 1;
			selected = (from item in devices
				where item.Action == TagScanAction.Allocate && item.AlocCommandVariantName == CommandsText.BusExpanderAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.IsAllocated)
					{
						deleteCommandVariantName = device.AlocCommandVariantName + device.LogicPositionBusDevice;
						if (device.AllocatedBusDeviceType == device.ConnectedBusDeviceType)
						{
							deviceType = device.AllocatedBusDeviceType;
						}
						else
						{
							deviceType = device.ConnectedBusDeviceType;
						}
					}
					else
					{
						deleteCommandVariantName = device.AlocCommandVariantName + "A" + index++;
						deviceType = device.ConnectedBusDeviceType;
					}
					// Bus expander assign value has the plain four fields.
					value = $"{deviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", deleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(deleteCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// Bus detectors get their own A-numbering starting at 1.
			index = 1;
			selected = (from item in devices
				where item.Action == TagScanAction.Allocate && item.AlocCommandVariantName == CommandsText.BusDetectorAllocationProsysPlus
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.IsAllocated)
					{
						deleteCommandVariantName = device.AlocCommandVariantName + device.LogicPositionBusDevice;
						if (device.AllocatedBusDeviceType == device.ConnectedBusDeviceType)
						{
							deviceType = device.AllocatedBusDeviceType;
						}
						else
						{
							deviceType = device.ConnectedBusDeviceType;
						}
					}
					else
					{
						deleteCommandVariantName = device.AlocCommandVariantName + "A" + index++;
						deviceType = device.ConnectedBusDeviceType;
					}
					// The trailing B field matches the detector clear value at 115.
					value = $"{deviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch},{'B'}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", deleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(deleteCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// Sirens get their own A-numbering starting at 1, with the same allocated/unallocated
			// naming as the passes above.
			index = 1;
			selected = (from item in devices
				where item.Action == TagScanAction.Allocate && item.AlocCommandVariantName == CommandsText.SirenAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.IsAllocated)
					{
						deleteCommandVariantName = device.AlocCommandVariantName + device.LogicPositionBusDevice;
						if (device.AllocatedBusDeviceType == device.ConnectedBusDeviceType)
						{
							deviceType = device.AllocatedBusDeviceType;
						}
						else
						{
							deviceType = device.ConnectedBusDeviceType;
						}
					}
					else
					{
						deleteCommandVariantName = device.AlocCommandVariantName + "A" + index++;
						deviceType = device.ConnectedBusDeviceType;
					}
					// Four-field value with BusId reduced by one.
					value = $"{deviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", deleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(deleteCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// Output expanders get their own A-numbering starting at 1.
			index = 1;
			selected = (from item in devices
				where item.Action == TagScanAction.Allocate && item.AlocCommandVariantName == CommandsText.OutputExpanderAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.IsAllocated)
					{
						deleteCommandVariantName = device.AlocCommandVariantName + device.LogicPositionBusDevice;
						if (device.AllocatedBusDeviceType == device.ConnectedBusDeviceType)
						{
							deviceType = device.AllocatedBusDeviceType;
						}
						else
						{
							deviceType = device.ConnectedBusDeviceType;
						}
					}
					else
					{
						deleteCommandVariantName = device.AlocCommandVariantName + "A" + index++;
						deviceType = device.ConnectedBusDeviceType;
					}
					value = $"{deviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", deleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(deleteCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// Power supplies get their own A-numbering starting at 1.
			index = 1;
			selected = (from item in devices
				where item.Action == TagScanAction.Allocate && item.AlocCommandVariantName == CommandsText.PowerSupplyAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.IsAllocated)
					{
						deleteCommandVariantName = device.AlocCommandVariantName + device.LogicPositionBusDevice;
						if (device.AllocatedBusDeviceType == device.ConnectedBusDeviceType)
						{
							deviceType = device.AllocatedBusDeviceType;
						}
						else
						{
							deviceType = device.ConnectedBusDeviceType;
						}
					}
					else
					{
						deleteCommandVariantName = device.AlocCommandVariantName + "A" + index++;
						deviceType = device.ConnectedBusDeviceType;
					}
					value = $"{deviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", deleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(deleteCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// Keypads get their own A-numbering starting at 1.
			index = 1;
			selected = (from item in devices
				where item.Action == TagScanAction.Allocate && item.AlocCommandVariantName == CommandsText.KeypadAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					if (device.IsAllocated)
					{
						deleteCommandVariantName = device.AlocCommandVariantName + device.LogicPositionBusDevice;
						if (device.AllocatedBusDeviceType == device.ConnectedBusDeviceType)
						{
							deviceType = device.AllocatedBusDeviceType;
						}
						else
						{
							deviceType = device.ConnectedBusDeviceType;
						}
					}
					else
					{
						deleteCommandVariantName = device.AlocCommandVariantName + "A" + index++;
						deviceType = device.ConnectedBusDeviceType;
					}
					value = $"{deviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", deleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(deleteCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// Wireless modules get their own A-numbering starting at 1.
			index = 1;
			selected = (from item in devices
				where item.Action == TagScanAction.Allocate && item.AlocCommandVariantName == CommandsText.WirelessModuleAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					// Unlike the passes above, an allocated wireless module takes
					// AllocatedBusDeviceType directly with no comparison, so when the connected
					// and allocated types differ the allocated type is written.
					if (device.IsAllocated)
					{
						deleteCommandVariantName = device.AlocCommandVariantName + device.LogicPositionBusDevice;
						deviceType = device.AllocatedBusDeviceType;
					}
					else
					{
						deleteCommandVariantName = device.AlocCommandVariantName + "A" + index++;
						deviceType = device.ConnectedBusDeviceType;
					}
					// Six fields with two trailing zeros, matching the wireless clear value at
					// 169.
					value = $"{deviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch},{0},{0}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", deleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(deleteCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// Key readers get their own A-numbering starting at 1.
			index = 1;
			selected = (from item in devices
				where item.Action == TagScanAction.Allocate && item.AlocCommandVariantName == CommandsText.KeyReaderAllocation
				select item).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					// As with wireless modules, an allocated key reader writes its allocated type
					// even when the connected type differs.
					if (device.IsAllocated)
					{
						deleteCommandVariantName = device.AlocCommandVariantName + device.LogicPositionBusDevice;
						deviceType = device.AllocatedBusDeviceType;
					}
					else
					{
						deleteCommandVariantName = device.AlocCommandVariantName + "A" + index++;
						deviceType = device.ConnectedBusDeviceType;
					}
					value = $"{deviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", deleteCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(deleteCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// Mat card, voice module and COB module assigns have no IsAllocated branch and no
			// index: the name is AlocCommandVariantName with no suffix, and the type is always the
			// connected type.
			selected = (from it in devices
				where it.Action == TagScanAction.Allocate && (it.AlocCommandVariantName == CommandsText.MatCardAllocation || it.AlocCommandVariantName == CommandsText.VoiceModuleAllocation || it.AlocCommandVariantName == CommandsText.CobModuleAllocation)
				select it).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					value = $"{device.ConnectedBusDeviceType},{Convert.ToInt16(device.BusId) - 1},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.AlocCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(device.AlocCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// IP card and data modem assigns write BusId unchanged, the same as their clear values
			// at 70.
			selected = (from it in devices
				where it.Action == TagScanAction.Allocate && (it.AlocCommandVariantName == CommandsText.IpCardAllocation || it.AlocCommandVariantName == CommandsText.DataModemAllocation)
				select it).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					value = $"{device.ConnectedBusDeviceType},{device.BusId},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.AlocCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(device.AlocCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// GSM assigns handle the DEVICE_NOT_ON_BUS marker the same way as the GSM delete pass
			// at 89.
			selected = (from it in devices
				where it.Action == TagScanAction.Allocate && it.AlocCommandVariantName == CommandsText.GsmModuleAllocation
				select it).ToList();
			if (selected.Count > 0)
			{
				foreach (BusDeviceConnectedAllocated device in selected)
				{
					string busIndex = string.Empty;
					if (device.BusId == DEVICE_NOT_ON_BUS)
					{
						busIndex = device.BusId;
					}
					else
					{
						busIndex = (Convert.ToInt16(device.BusId) - 1).ToString();
					}
					value = $"{device.ConnectedBusDeviceType},{busIndex},{device.DeviceDipSwitch},{device.ExpanderDipSwitch}";
					_ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", device.AlocCommandVariantName, value), FunctionName(MethodBase.GetCurrentMethod().Name));
					bundle.Add(new VariantItem(device.AlocCommandVariantName, value, true)
					{
						GroupSignature = device.RowInTable
					});
				}
			}
			// The bundle stays empty when no row is marked Delete or Allocate for one of the
			// listed command names, or when every Delete row has position 0. In that case sub-item
			// 6 of each row is blanked and the handler returns early, with the send button still
			// enabled and no transfer requested.
			if (bundle.ItemsCount() == 0)
			{
				foreach (GLVItem listItem in glacialListViewScan.Items)
				{
					listItem.SubItems[6].Text = string.Empty;
				}
				glacialListViewScan.Invalidate();
				return;
			}
			// The send button is disabled before the transfer is requested; nothing in this
			// handler turns it back on.
			buttonSendAllocate.Enabled = false;
			bundle.Direction = tagOperationDirection.Send;
			// Sorting is switched off here; the clear-before-assign order built above depends on
			// the items not being reordered.
			bundle.Sorting = false;
			// After the early return above the bundle holds at least one item, so the transfer
			// request is always made at this point.
			if (bundle.ItemsCount() > 0)
			{
				FireRequestTransferEvent(bundle);
			}
		}
	}
}
