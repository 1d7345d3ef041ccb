/*
 * Describes one bus device slot, built either from a VariantItem reply or from a single
 * pipe-separated record. Both constructors set the same defaults before one parser fills the bus
 * id, DIP switches, logical positions and device types. Channel is formatted as
 * "bus:expander:device", with the last two parts zero-padded to two digits. The VariantItem parser
 * derives IsAllocated and IsConnected from whether each type differs from "NONE". The record
 * parser leaves those flags false and instead chooses Allocate or Delete from the logical device
 * position.
 */
using System;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data.Device;

namespace TeldaNix.Configuration.Engine
{
    public class BusDeviceConnectedAllocated
    {
        /// <summary>
        /// Bus id given to the three module commands matched first in parsing.
        /// </summary>
        private const string DEVICE_NOT_ON_BUS = "255";
        /// <summary>
        /// Type text meaning an empty side. It is compared after parsing to set IsAllocated and
        /// IsConnected.
        /// </summary>
        private const string BUS_DEVICE_NONE_TYPE = "NONE";

        public String BusId;
        public String ExpanderDipSwitch;
        public String DeviceDipSwitch;
        public String Channel;
        public Boolean IsConnected;
        public Boolean IsAllocated;
        public VariantItem VariantItem;
        public String ConnectedBusDeviceType;
        public String AllocatedBusDeviceType;
        public TagScanAction Action;
        public String AlocCommandVariantName;
        public String DeleteCommandVariantName;
        public String RowInTable;

        public int LogicPositionBusDevice;
        public Boolean isBusDetector;
        public int LogicPositionBusExpander;
        public String BusDeviceSerialNumber;

        /// <summary>
        /// Parsing reads variantItem.VariantName and Value, so a null item throws
        /// NullReferenceException.
        /// </summary>
        public BusDeviceConnectedAllocated(VariantItem variantItem)
        {
            this.BusId = "0";
            this.DeviceDipSwitch = "0";
            this.ExpanderDipSwitch = "0";
            this.Channel = String.Empty;
            this.IsConnected = false;
            this.IsAllocated = false;
            this.VariantItem = variantItem;
            this.ConnectedBusDeviceType = String.Empty;
            this.AllocatedBusDeviceType = String.Empty;
            this.Action = TagScanAction.Allocate;
            this.AlocCommandVariantName = String.Empty;
            this.DeleteCommandVariantName = String.Empty;
            this.RowInTable = "0";
            this.LogicPositionBusDevice = 0;
            isBusDetector = false;
            LogicPositionBusExpander = 0;
            BusDeviceSerialNumber = "";

            parsing(variantItem);
        }

        /// <summary>
        /// Leaves VariantItem null. The record parser fills only the fields it finds, and Channel
        /// stays empty.
        /// </summary>
        public BusDeviceConnectedAllocated(String busDeviceValue)
        {
            this.BusId = "0";
            this.DeviceDipSwitch = "0";
            this.ExpanderDipSwitch = "0";
            this.Channel = String.Empty;
            this.IsConnected = false;
            this.IsAllocated = false;
            this.VariantItem = null;
            this.ConnectedBusDeviceType = String.Empty;
            this.AllocatedBusDeviceType = String.Empty;
            this.Action = TagScanAction.Allocate;
            this.AlocCommandVariantName = String.Empty;
            this.DeleteCommandVariantName = String.Empty;
            this.RowInTable = "0";
            this.LogicPositionBusDevice = 0;
            isBusDetector = false;
            LogicPositionBusExpander = 0;
            BusDeviceSerialNumber = String.Empty;

            ParsingNewMechanism(busDeviceValue);
        }

        void parsing(VariantItem variantItem)
        {
            // Splits the variant name on runs of non-digits. For example, "X23Y" gives ["", "23",
            // ""], so numbers[1] is the first digit group whenever the name starts with a
            // non-digit.
            String[] numbers = System.Text.RegularExpressions.Regex.Split(variantItem.VariantName, @"\D+");


            if (variantItem.VariantName == CommandsText.CommandExistsGsmModule ||
                    variantItem.VariantName == CommandsText.CommandExistsIpCard ||
                    variantItem.VariantName == CommandsText.CommandExistsDataModem)
            {
                this.BusId = DEVICE_NOT_ON_BUS;
                this.DeviceDipSwitch = "1";
                // Uses a literal bus 0 in the channel although BusId is "255", giving "0:00:01".
                this.Channel = String.Format("{0}:{1}:{2}", 0, ExpanderDipSwitch.PadLeft(2, '0'), DeviceDipSwitch.PadLeft(2, '0'));
                // Value has the form "position|allocatedType|connectedType". For example,
                // "3|NONE|ABC" gives position 3, not allocated but connected. Fewer than three
                // fields throws IndexOutOfRangeException, and a non-numeric position throws
                // FormatException.
                String[] PositionInListAndBusDeviceType = variantItem.Value.ToString().Trim().Split('|');
                this.LogicPositionBusDevice = Convert.ToInt16(PositionInListAndBusDeviceType[0].Trim());
                this.AllocatedBusDeviceType = PositionInListAndBusDeviceType[1].Trim();
                this.ConnectedBusDeviceType = PositionInListAndBusDeviceType[2].Trim();
            }
            else if (variantItem.VariantName == CommandsText.CommandExistsVoiceModuleOnBus(1) ||
                        variantItem.VariantName == CommandsText.CommandExistsVoiceModuleOnBus(2) ||
                        variantItem.VariantName == CommandsText.CommandExistsVoiceModuleOnBus(3) ||
                        variantItem.VariantName == CommandsText.CommandExistsVoiceModuleOnBus(4) ||
                    variantItem.VariantName == CommandsText.CommandExistsLrtOnBus(1) ||
                        variantItem.VariantName == CommandsText.CommandExistsLrtOnBus(2) ||
                        variantItem.VariantName == CommandsText.CommandExistsLrtOnBus(3) ||
                        variantItem.VariantName == CommandsText.CommandExistsLrtOnBus(4) ||
                    variantItem.VariantName == CommandsText.CommandExistsCobOnBus(1) ||
                        variantItem.VariantName == CommandsText.CommandExistsCobOnBus(2) ||
                        variantItem.VariantName == CommandsText.CommandExistsCobOnBus(3) ||
                        variantItem.VariantName == CommandsText.CommandExistsCobOnBus(4) ||
                        variantItem.VariantName == CommandsText.CommandExistsGsmModuleOnCob(1) ||
                        variantItem.VariantName == CommandsText.CommandExistsGsmModuleOnCob(2) ||
                        variantItem.VariantName == CommandsText.CommandExistsGsmModuleOnCob(3) ||
                        variantItem.VariantName == CommandsText.CommandExistsGsmModuleOnCob(4))
            {
                this.DeviceDipSwitch = "1";
                // The whole first digit group becomes BusId. For example, group "2" gives channel
                // "2:00:01".
                this.BusId = numbers[1];
                this.Channel = String.Format("{0}:{1}:{2}", BusId, ExpanderDipSwitch.PadLeft(2, '0'), DeviceDipSwitch.PadLeft(2, '0'));
                String[] PositionInListAndBusDeviceType = variantItem.Value.ToString().Trim().Split('|');
                this.LogicPositionBusDevice = Convert.ToInt16(PositionInListAndBusDeviceType[0].Trim());
                this.AllocatedBusDeviceType = PositionInListAndBusDeviceType[1].Trim();
                this.ConnectedBusDeviceType = PositionInListAndBusDeviceType[2].Trim();
            }
            else
            {
                // Value here is a comma-separated list of
                // "dip|position|allocatedType|connectedType" records. Each pass overwrites the
                // same fields, so only the last record's values remain.
                if (variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusZoneExpanderAllocDetect1To11) ||
                        variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusZoneExpanderAllocDetect12To22) ||
                        variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusZoneExpanderAllocDetect23To32))
                {
                    String[] strArr = variantItem.Value.ToString().Trim().Split(',');
                    foreach (String str in strArr)
                    {
                        String[] tempStr = str.Trim().Split('|');
                        this.LogicPositionBusDevice = Convert.ToInt16(tempStr[1].Trim());
                        this.DeviceDipSwitch = tempStr[0].Trim();
                        // The first digit is the bus and the rest is the expander DIP switch. For
                        // example, group "312" with dip "5" gives bus "3", expander "12" and
                        // channel "3:12:05". An empty group throws ArgumentOutOfRangeException.
                        this.BusId = numbers[1].Substring(0, 1);
                        this.ExpanderDipSwitch = numbers[1].Substring(1);
                        this.Channel = String.Format("{0}:{1}:{2}", this.BusId, ExpanderDipSwitch.PadLeft(2, '0'), DeviceDipSwitch.PadLeft(2, '0'));
                        this.AllocatedBusDeviceType = tempStr[2].Trim();
                        this.ConnectedBusDeviceType = tempStr[3].Trim();
                        isBusDetector = true;
                    }
                }
                else
                {
                    // The first digit is the bus and the remaining digits are the device DIP
                    // switch. For example, group "207" gives bus "2", device "07" and channel
                    // "2:00:07".
                    this.BusId = numbers[1].Substring(0, 1);
                    this.DeviceDipSwitch = numbers[1].Substring(1);
                    this.Channel = String.Format("{0}:{1}:{2}", BusId, ExpanderDipSwitch.PadLeft(2, '0'), DeviceDipSwitch.PadLeft(2, '0'));
                    String[] PositionInListAndBusDeviceType = variantItem.Value.ToString().Trim().Split('|');
                    this.LogicPositionBusDevice = Convert.ToInt16(PositionInListAndBusDeviceType[0].Trim());
                    this.AllocatedBusDeviceType = PositionInListAndBusDeviceType[1].Trim();
                    this.ConnectedBusDeviceType = PositionInListAndBusDeviceType[2].Trim();
                    if (variantItem.VariantName.Contains(CommandsText.BusDetectorDirectlyOnBusAllocDetect))
                    {
                        isBusDetector = true;
                    }
                }
            }

            // Any type other than exactly "NONE", including an empty field such as in "3||NONE",
            // counts as allocated or connected.
            this.IsAllocated = AllocatedBusDeviceType != BUS_DEVICE_NONE_TYPE;
            this.IsConnected = ConnectedBusDeviceType != BUS_DEVICE_NONE_TYPE;
        }

        void ParsingNewMechanism(String busDeviceValue)
        {
            // Expects exactly six fields:
            // type|bus|devicePosition|dipOrSerial|expanderPosition|expanderDip. Any other count
            // leaves every default in place. For example, "K|2|0|05|1|03" gives dip "05", bus "2",
            // expander position 1 and expander DIP "03".
            String[] busDeviceData = busDeviceValue.Trim().Split('|');
            if (busDeviceData.Length == 6)
            {
                // For type "DOR", field 3 is stored as the serial number and DeviceDipSwitch keeps
                // its default "0".
                if (busDeviceData[0].Trim() == "DOR")
                {
                    BusDeviceSerialNumber = busDeviceData[3].Trim();
                }
                else
                {
                    DeviceDipSwitch = busDeviceData[3].Trim();
                }
                BusId = busDeviceData[1].Trim();
                LogicPositionBusDevice = Convert.ToInt16(busDeviceData[2].Trim());
                LogicPositionBusExpander = Convert.ToInt16(busDeviceData[4].Trim());
                ExpanderDipSwitch = busDeviceData[5].Trim();
                // Position 0 means the device is not yet placed, so the type is recorded as
                // connected and the action is Allocate. Any other position records the type as
                // allocated and the action is Delete.
                if (LogicPositionBusDevice == 0)
                {
                    Action = TagScanAction.Allocate;
                    ConnectedBusDeviceType = busDeviceData[0].Trim();
                }
                else
                {
                    Action = TagScanAction.Delete;
                    AllocatedBusDeviceType = busDeviceData[0].Trim();
                }
            }
        }

    }
}
