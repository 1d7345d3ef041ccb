/*
 * Turns the rows of the scan list into one bundle of LightSys variant commands and hands it on for
 * transfer. AllocateBusDevices reads the BusDeviceConnectedAllocated object stored in each row's
 * Tag. It first adds delete commands for rows whose Action is Delete, then allocation commands for
 * rows whose Action is Allocate, going device type by device type in a fixed order. Each command
 * is a VariantItem: its name is the row's delete or allocation variant name, sometimes with a
 * logic-position suffix, and its parameter is a comma-separated string of device name, bus, device
 * DIP switch, expander DIP switch and, for some types, fixed extra values. If no command results,
 * column 7 of the list is cleared; otherwise the send button is disabled and the bundle goes to
 * FireRequestTransferEvent.
 */
namespace LightSysPlus
{
    using GlacialComponents.Controls.GlacialListView;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Engine;
    using TeldaNix.Configuration.Forms.Controls;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO.Ports;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    public partial class RFLernWindow : FormEx, TeldaNix.Configuration.Common.IScreen, TeldaNix.Configuration.Common.IWindowIdentifier, TeldaNix.Configuration.Common.IOperationEventNotification
    {
        /// <summary>
        /// AllocateBusDevices
        /// </summary>
        private void AllocateBusDevices()
        {
            // The bundle is created with the SendTransaction direction, and
            // ReciveBundleBusAllocationFromScanDevice is passed to Bundle.Generate. The direction
            // is replaced by Send just before the transfer at the end of the method.
            TeldaNix.Configuration.Data.Device.Bundle BundleSend = TeldaNix.Configuration.Data.Device.Bundle.Generate(this, ReciveBundleBusAllocationFromScanDevice, TeldaNix.Configuration.Data.Device.tagProtocol.LightSys, TeldaNix.Configuration.Data.Device.tagOperationDirection.SendTransaction);
            // A snapshot of every row's tag, in grid order. Every filter below runs over this one
            // list, so within a device type the commands come out in the order the rows appear in
            // the grid.
            List<BusDeviceConnectedAllocated> listRows = new List<BusDeviceConnectedAllocated>();
            // Shared by all allocation blocks below. Each loop iteration assigns both this and
            // deviceName before reading them, so no value carries over from one row to the next.
            string alocCommandVariantName = string.Empty;
            string deviceName = string.Empty;
            // Each row's Tag is expected to hold its BusDeviceConnectedAllocated; the as-cast
            // gives null for a tag of any other type.
            foreach(GLVItem item in this.glacialListViewScan.Items)
            {
                BusDeviceConnectedAllocated bdA = item.Tag as BusDeviceConnectedAllocated;
                listRows.Add(bdA);
            }
            this.glacialListViewScan.Invalidate();
            // Logs how many rows were collected, not how many commands will be built. A row whose
            // action and variant name match none of the blocks below adds nothing to the bundle.
            this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} items", listRows.Count), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
            // Passed unchanged as the third VariantItem argument of every command built in this
            // method.
            bool useDeviceLogicPosition = true;
            //// MatCardAllocation
            //// VoiceModuleAllocation
            //// CobModuleAllocation
            string param = string.Empty;
            // All delete commands are added before any allocation command, so in the bundle every
            // removal comes ahead of the new allocations. These three types share one block
            // because they use the same four-field parameter and an unsuffixed delete name.
            List<BusDeviceConnectedAllocated> filteredRows = listRows.Where(it => it.Action == TagScanAction.Delete &&
                                (it.AlocCommandVariantName == CommandsText.MatCardAllocation ||
                                 it.AlocCommandVariantName == CommandsText.VoiceModuleAllocation ||
                                 it.AlocCommandVariantName == CommandsText.CobModuleAllocation)).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    // A row whose LogicPositionBusDevice is 0 yields no delete command; only rows
                    // that hold a non-zero logic position are deleted. The same check guards every
                    // delete block below.
                    if (item.LogicPositionBusDevice != 0)
                    {
                        // The device-name slot is filled with NoneString, and the bus is BusId
                        // minus one. For example, BusId "3" with device DIP 5 and expander DIP 0
                        // gives NoneString,2,5,0.
                        param = string.Format("{0},{1},{2},{3}", NoneString, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                        this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.DeleteCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        // GroupSignature carries the row's RowInTable value along with the
                        // command. For these three types the delete variant name is used exactly
                        // as stored, with no logic position appended.
                        BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.DeleteCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                    }
                }
            }
            //// DataModemAllocation
            filteredRows = listRows.Where(it => it.Action == TagScanAction.Delete &&
                               it.AlocCommandVariantName == CommandsText.DataModemAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.LogicPositionBusDevice != 0)
                    {
                        // Data modem rows send BusId unchanged, unlike the other types: BusId "2"
                        // goes out as 2, not 1.
                        param = string.Format("{0},{1},{2},{3}", NoneString, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);
                        this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.DeleteCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.DeleteCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                    }
                }
            }
            //// GsmModuleAllocation
            filteredRows = listRows.Where(it => it.Action == TagScanAction.Delete &&
                               it.AlocCommandVariantName == CommandsText.GsmModuleAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.LogicPositionBusDevice != 0)
                    {
                        string busId = string.Empty;
                        // GSM rows pass the value 255 through as it is and reduce any other bus by
                        // one. So "255" stays 255, and "4" becomes 3.
                        if(item.BusId == "255")
                        {
                            busId = item.BusId;
                        }
                        else
                        {
                            // Convert.ToInt16 throws FormatException on a BusId that is not a
                            // number. Here and at every other BusId conversion in this method,
                            // that ends the method before anything is sent.
                            busId = (Convert.ToInt16(item.BusId) - 1).ToString();
                        }
                        param = string.Format("{0},{1},{2},{3}", NoneString, busId, item.DeviceDipSwitch, item.ExpanderDipSwitch);
                        this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.DeleteCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.DeleteCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                    }
                }
            }
            //// BusDetectorAllocationProsysPlus
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Delete &&
                                    item.AlocCommandVariantName == CommandsText.BusDetectorAllocationProsysPlus).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.LogicPositionBusDevice != 0)
                    {
                        // Bus detectors get a fifth field, the fixed letter B, after the two DIP
                        // switches.
                        param = string.Format("{0},{1},{2},{3},{4}", NoneString, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch, "B");
                        // From this type on, the delete variant name has LogicPositionBusDevice
                        // appended: position 7 gives the stored delete name followed by 7. The log
                        // line and the VariantItem both use this combined name.
                        this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                    }
                }
            }
            //// :BusExpanderAllocation
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Delete &&
                                    item.AlocCommandVariantName == CommandsText.BusExpanderAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.LogicPositionBusDevice != 0)
                    {
                        // Same four-field layout as the mat card group, but with the
                        // logic-position suffix on the command name.
                        param = string.Format("{0},{1},{2},{3}", NoneString, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                        this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                    }
                }
            }
            //// ZoneExpanderAllocation
            filteredRows = listRows.Where(it => it.Action == TagScanAction.Delete &&
                                    it.AlocCommandVariantName == CommandsText.ZoneExpanderAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.LogicPositionBusDevice != 0)
                    {
                        // Zone expanders send nine fields. After the name, bus and DIP switches
                        // come the fixed values 0,1000,1000,1000,0, the same ones the zone
                        // expander allocation block sends.
                        param = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", NoneString, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch, 0, 1000, 1000, 1000, 0);
                        this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                    }
                }
            }
            //// WirelessModuleAllocation
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Delete &&
                                    item.AlocCommandVariantName == CommandsText.WirelessModuleAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.LogicPositionBusDevice != 0)
                    {
                        // Wireless modules append two fixed zeros, giving six fields in all.
                        param = string.Format("{0},{1},{2},{3},{4},{5}", NoneString, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch, 0, 0);
                        this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                    }
                }
            }
            //// SirenAllocation
            //// OutputExpanderAllocation
            //// PowerSupplyAllocation
            //// KeypadAllocation
            //// KeyReaderAllocation
            filteredRows = listRows.Where(it => it.Action == TagScanAction.Delete &&
                   (it.AlocCommandVariantName == CommandsText.SirenAllocation ||
                    it.AlocCommandVariantName == CommandsText.OutputExpanderAllocation ||
                    it.AlocCommandVariantName == CommandsText.PowerSupplyAllocation ||
                    it.AlocCommandVariantName == CommandsText.KeypadAllocation ||
                    it.AlocCommandVariantName == CommandsText.KeyReaderAllocation)).ToList();
            // These five types share one block because their delete parameters have the same
            // four-field layout and all use the logic-position suffix.
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.LogicPositionBusDevice != 0)
                    {
                        param = string.Format("{0},{1},{2},{3}", NoneString, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                        this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                        BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.DeleteCommandVariantName + item.LogicPositionBusDevice.ToString(), param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                    }
                }
            }
            // Running number for the names of rows that are not yet allocated. It is set back to 1
            // before each device type's allocation block, so numbering starts again for every
            // type.
            int logicPosition = 1;
            //// ZoneExpanderAllocation
            //// 0=DEVICE_NAME,
            //// 1=PI_BUS,
            //// 2=PI_DEVICE_ADDRESS,
            //// 3=PI_EXPANDER_JUMP,
            //// 4=BI_BOARD_TYPE,
            //// 5=PI_SWSENSOR,
            //// 6=PI_SWTAMPER,
            //// 7=PI_SWPANIC,
            //// 8=PI_PARALLEL);
            filteredRows = listRows.Where(it => it.Action == TagScanAction.Allocate &&
                                    it.AlocCommandVariantName == CommandsText.ZoneExpanderAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    // An allocated row reuses its existing logic position in the variant name,
                    // while an unallocated row gets A plus the running number. With two
                    // unallocated zone expanders the names end in A1 and A2; an allocated one at
                    // position 3 ends in 3.
                    if (item.IsAllocated)
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + item.LogicPositionBusDevice.ToString();
                        // When the types match, the allocated type is taken; otherwise the
                        // connected type is. Either way the string written equals the type found
                        // on the bus.
                        if (item.AllocatedBusDeviceType == item.ConnectedBusDeviceType)
                        {
                            deviceName = item.AllocatedBusDeviceType;
                        }
                        else
                        {
                            deviceName = item.ConnectedBusDeviceType;
                        }
                    }
                    else
                    {
                        // Post-increment: the current number is used in the name, and
                        // logicPosition then grows by one for the next unallocated row of this
                        // type.
                        alocCommandVariantName = item.AlocCommandVariantName + "A" + logicPosition++.ToString();
                        deviceName = item.ConnectedBusDeviceType;
                    }
                    // Unlike the delete commands, allocation writes the actual device name in the
                    // first field instead of NoneString. The bus is still BusId minus one.
                    param = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", deviceName, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch, 0, 1000, 1000, 1000, 0);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", alocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    // Every zone expander row marked Allocate gets a command here. There is no
                    // LogicPositionBusDevice check as in the delete blocks.
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(alocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// BusExpanderAllocation
            //// 0=DEVICE_NAME,
            //// 1=PI_BUS  ,
            //// 2=PI_DEVICE_ADDRESS,
            //// 3=PI_EXPANDER_JUMP));
            logicPosition = 1;
            // Bus expanders follow the same naming and device-name rule as zone expanders, with
            // only four parameter fields.
            filteredRows = listRows.Where(it => it.Action == TagScanAction.Allocate &&
                                    it.AlocCommandVariantName == CommandsText.BusExpanderAllocation).ToList();

            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.IsAllocated)
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + item.LogicPositionBusDevice.ToString();
                        if (item.AllocatedBusDeviceType == item.ConnectedBusDeviceType)
                        {
                            deviceName = item.AllocatedBusDeviceType;
                        }
                        else
                        {
                            deviceName = item.ConnectedBusDeviceType;
                        }
                    }
                    else
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + "A" + logicPosition++.ToString();
                        deviceName = item.ConnectedBusDeviceType;
                    }
                    // For example, an unallocated bus expander of type X on BusId "1" with device
                    // DIP 4 and expander DIP 0 gives X,0,4,0 under the allocation name ending in
                    // A1.
                    param = string.Format("{0},{1},{2},{3}", deviceName, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", alocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(alocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// BusDetectorAllocationProsysPlus
            //// 0=DEVICE_NAME,
            //// 1=PI_BUS,
            //// 2=PI_DEVICE_ADDRESS,
            //// 3=PI_EXPANDER_JUMP,
            //// 4=PI_PARALLEL";
            logicPosition = 1;
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Allocate &&
                                    item.AlocCommandVariantName == CommandsText.BusDetectorAllocationProsysPlus).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.IsAllocated)
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + item.LogicPositionBusDevice.ToString();
                        if (item.AllocatedBusDeviceType == item.ConnectedBusDeviceType)
                        {
                            deviceName = item.AllocatedBusDeviceType;
                        }
                        else
                        {
                            deviceName = item.ConnectedBusDeviceType;
                        }
                    }
                    else
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + "A" + logicPosition++.ToString();
                        deviceName = item.ConnectedBusDeviceType;
                    }
                    // The trailing B matches the fifth field of the bus detector delete command.
                    param = string.Format("{0},{1},{2},{3},{4}", deviceName, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch, "B");
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", alocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(alocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// SirenAllocation
            //// 0=DEVICE_NAME,
            //// 1=PI_BUS,
            //// 2=PI_DEVICE_ADDRESS,
            //// 3=PI_EXPANDER_JUMP));
            logicPosition = 1;
            // Sirens, output expanders, power supplies and keypads each have their own block, with
            // the same naming rule, device-name rule and four-field layout. Each resets the
            // running number first.
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Allocate &&
                                    item.AlocCommandVariantName == CommandsText.SirenAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.IsAllocated)
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + item.LogicPositionBusDevice.ToString();
                        if (item.AllocatedBusDeviceType == item.ConnectedBusDeviceType)
                        {
                            deviceName = item.AllocatedBusDeviceType;
                        }
                        else
                        {
                            deviceName = item.ConnectedBusDeviceType;
                        }
                    }
                    else
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + "A" + logicPosition++.ToString();
                        deviceName = item.ConnectedBusDeviceType;
                    }
                    // Same parameter layout as the siren delete command, except that the device
                    // name replaces NoneString.
                    param = string.Format("{0},{1},{2},{3}", deviceName, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", alocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(alocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// OutputExpanderAllocation
            //// 0=DEVICE_NAME,
            //// 1=PI_BUS,
            //// 2=PI_DEVICE_ADDRESS,
            //// 3=PI_EXPANDER_JUMP));
            logicPosition = 1;
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Allocate &&
                                    item.AlocCommandVariantName == CommandsText.OutputExpanderAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.IsAllocated)
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + item.LogicPositionBusDevice.ToString();
                        if (item.AllocatedBusDeviceType == item.ConnectedBusDeviceType)
                        {
                            deviceName = item.AllocatedBusDeviceType;
                        }
                        else
                        {
                            deviceName = item.ConnectedBusDeviceType;
                        }
                    }
                    else
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + "A" + logicPosition++.ToString();
                        deviceName = item.ConnectedBusDeviceType;
                    }
                    param = string.Format("{0},{1},{2},{3}", deviceName, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", alocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(alocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// PowerSupplyAllocation
            logicPosition = 1;
            // The running number restarts at 1 here as well, so the first unallocated power supply
            // ends in A1 no matter how many unallocated rows came before it.
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Allocate &&
                                    item.AlocCommandVariantName == CommandsText.PowerSupplyAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.IsAllocated)
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + item.LogicPositionBusDevice.ToString();
                        if (item.AllocatedBusDeviceType == item.ConnectedBusDeviceType)
                        {
                            deviceName = item.AllocatedBusDeviceType;
                        }
                        else
                        {
                            deviceName = item.ConnectedBusDeviceType;
                        }
                    }
                    else
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + "A" + logicPosition++.ToString();
                        deviceName = item.ConnectedBusDeviceType;
                    }
                    param = string.Format("{0},{1},{2},{3}", deviceName, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", alocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(alocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// KeypadAllocation
            //// 0=DEVICE_NAME,
            //// 1=PI_BUS,
            //// 2=PI_DEVICE_ADDRESS,
            //// 3=PI_EXPANDER_JUMP);
            logicPosition = 1;
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Allocate &&
                                    item.AlocCommandVariantName == CommandsText.KeypadAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.IsAllocated)
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + item.LogicPositionBusDevice.ToString();
                        if (item.AllocatedBusDeviceType == item.ConnectedBusDeviceType)
                        {
                            deviceName = item.AllocatedBusDeviceType;
                        }
                        else
                        {
                            deviceName = item.ConnectedBusDeviceType;
                        }
                    }
                    else
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + "A" + logicPosition++.ToString();
                        deviceName = item.ConnectedBusDeviceType;
                    }
                    param = string.Format("{0},{1},{2},{3}", deviceName, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", alocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(alocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// WirelessModuleAllocation
            logicPosition = 1;
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Allocate &&
                                   item.AlocCommandVariantName == CommandsText.WirelessModuleAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    // For wireless modules, an allocated row takes AllocatedBusDeviceType
                    // directly, without comparing it with the connected type.
                    if (item.IsAllocated)
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + item.LogicPositionBusDevice.ToString();
                        // If the allocated and connected types differ, the allocated one is
                        // written here, unlike the zone expander through keypad blocks.
                        deviceName = item.AllocatedBusDeviceType;
                    }
                    else
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + "A" + logicPosition++.ToString();
                        deviceName = item.ConnectedBusDeviceType;
                    }
                    // Six fields, with the same two fixed zeros as the wireless delete command.
                    param = string.Format("{0},{1},{2},{3},{4},{5}", deviceName, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch, 0, 0);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", alocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(alocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            // Reset before the key reader filter, with the same effect as the resets at the other
            // types.
            logicPosition = 1;
            //// KeyReaderAllocation
            //// 0=DEVICE_NAME,
            //// 1=PI_BUS,
            //// 2=PI_DEVICE_ADDRESS,
            //// 3=PI_EXPANDER_JUMP);
            filteredRows = listRows.Where(item => item.Action == TagScanAction.Allocate &&
                                    item.AlocCommandVariantName == CommandsText.KeyReaderAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    if (item.IsAllocated)
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + item.LogicPositionBusDevice.ToString();
                        // As in the wireless block, an allocated key reader keeps its allocated
                        // type even when a different type is connected.
                        deviceName = item.AllocatedBusDeviceType;
                    }
                    else
                    {
                        alocCommandVariantName = item.AlocCommandVariantName + "A" + logicPosition++.ToString();
                        deviceName = item.ConnectedBusDeviceType;
                    }
                    param = string.Format("{0},{1},{2},{3}", deviceName, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", alocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(alocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// MatCardAllocation
            //// VoiceModuleAllocation
            //// CobModuleAllocation
            filteredRows = listRows.Where(it => it.Action == TagScanAction.Allocate &&
                                      (it.AlocCommandVariantName == CommandsText.MatCardAllocation ||
                                       it.AlocCommandVariantName == CommandsText.VoiceModuleAllocation ||
                                       it.AlocCommandVariantName == CommandsText.CobModuleAllocation)).ToList();
            // Mat card, voice and COB rows use the allocation variant name as stored, with no
            // suffix and no running number. There is no IsAllocated distinction, and the connected
            // type is always the device name.
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    // The bus is BusId minus one here, as in the matching delete block for these
                    // three types.
                    param = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, (Convert.ToInt16(item.BusId) - 1), item.DeviceDipSwitch, item.ExpanderDipSwitch);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.AlocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.AlocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// DataModemAllocation
            filteredRows = listRows.Where(it => it.Action == TagScanAction.Allocate &&
                                      it.AlocCommandVariantName == CommandsText.DataModemAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    // Data modem rows again send BusId unchanged, matching their delete command,
                    // and use the connected type with the unsuffixed allocation name.
                    param = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, item.BusId, item.DeviceDipSwitch, item.ExpanderDipSwitch);
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.AlocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.AlocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            //// GsmModuleAllocation
            filteredRows = listRows.Where(it => it.Action == TagScanAction.Allocate &&
                                      it.AlocCommandVariantName == CommandsText.GsmModuleAllocation).ToList();
            if (filteredRows.Count > 0)
            {
                foreach (BusDeviceConnectedAllocated item in filteredRows)
                {
                    string busId = string.Empty;
                    // Same 255 rule as the GSM delete block: 255 passes through, and any other
                    // value is reduced by one. For example, "1" becomes 0.
                    if (item.BusId == "255")
                    {
                        busId = item.BusId;
                    }
                    else
                    {
                        busId = (Convert.ToInt16(item.BusId) - 1).ToString();
                    }
                    param = string.Format("{0},{1},{2},{3}", item.ConnectedBusDeviceType, busId, item.DeviceDipSwitch, item.ExpanderDipSwitch );
                    this._ralnotixBaseClass.ApplLog.Debug(string.Format("Aloc:{0} = {1}", item.AlocCommandVariantName, param), FunctionName(System.Reflection.MethodBase.GetCurrentMethod().Name));
                    BundleSend.Add(new TeldaNix.Configuration.Data.Device.VariantItem(item.AlocCommandVariantName, param, useDeviceLogicPosition) { GroupSignature = item.RowInTable });
                }
            }
            // When no command was built, nothing is sent and the send button keeps its state.
            // Instead, column 7 of every row is emptied and the grid is redrawn.
            if (BundleSend.ItemsCount() == 0)
            {
                foreach(GLVItem item in this.glacialListViewScan.Items)
                {
                    item.SubItems[7].Text = string.Empty;
                }
                this.glacialListViewScan.Invalidate();
                return;
            }
            // The button is disabled before the transfer is requested. Nothing in this method
            // enables it again.
            this.buttonSendAllocate.Enabled = false;
            // Replaces the SendTransaction direction given at creation before the bundle is handed
            // over.
            BundleSend.Direction = TeldaNix.Configuration.Data.Device.tagOperationDirection.Send;
            // Sorting is switched off for this bundle. The items were added deletes first, then
            // allocations type by type, in grid order within each type.
            BundleSend.Sorting = false;
            if (BundleSend.ItemsCount() > 0)
            {
                // Reached only with a non-empty bundle, because the empty case has already
                // returned above.
                this.FireRequestTransferEvent(BundleSend);
            }
        }
    }
}
