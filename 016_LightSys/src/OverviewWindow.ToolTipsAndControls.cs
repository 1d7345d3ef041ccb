/*
 * Builds the hover texts and the per-slot device controls for the overview window's accessory
 * display, and implements the screen and window-identifier members the window exposes. Each
 * tooltip builder returns a list holding a header and, only when the needed items were found
 * through _assistant, a body; the SetAccessoryToolTip overloads copy both onto the matching
 * ToolTip and picture or accessory control. Slot controls come from the Manager stored by SetCdi
 * when a serial code validates; otherwise a Generic placeholder is built. The per-type
 * GetCDIControl methods then place the control into a 1-based container slot, reusing an existing
 * child of the same type. Every control gets a Tag from GetCDIID so GetCDIControl(object) can find
 * it again by that tag.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.Network;
using CDICommonLib;
using Manager = TeldaNix.Configuration.Data.CDI.Manager;

namespace LightSys {
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier {

        //Public Properties:
        public TeldaNix.Configuration.Data.Device.Specific Specific {
            // A new Specific instance is constructed on every read, so two reads never return the
            // same object and changes made to one are not seen through the property later.
            get { return new TeldaNix.Configuration.Data.Device.Specific(); }
        }
        public bool CanCapture {
            get { return true; }
        }
        //Public Methods:
        public void SetResourceProvider(System.Resources.ResourceManager resource_provider) {
        }
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle() { return null; }
        public void SetAudio(List<TeldaNix.Configuration.Data.Audio.Glossary> audio_glossaries) { }
        /// <summary>
        /// The stored manager is what GenerateControlBySerialNumber asks for device controls; until
        /// this runs, _cdi_manager stays null and every slot falls back to a Generic placeholder.
        /// </summary>
        public void SetCdi(Manager cdi_manager) {
            _cdi_manager = cdi_manager;
        }
        public void SetOnline(bool Online) {
        }
        /// <summary>
        /// Keeps the device version in DeviceVer for other code of this window; nothing in these
        /// methods reads it.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion){
            DeviceVer = deviceVersion;
        }
        /// <summary>
        /// The local is never assigned before the return, so every call yields null whatever object
        /// is passed.
        /// </summary>
        public VariantItem GetItemByControl(Object obj)
        {
            VariantItem Value = null;

            return Value;
        }
        /// <summary>
        /// The identifier is a fixed value, so every instance of this window reports
        /// DeviceDataWindow.
        /// </summary>
        public tagWindowIdentifier Identifier {
            get { return tagWindowIdentifier.DeviceDataWindow; }
        }

        /// <summary>
        /// Refreshes the four fixed tooltips (main board, GSM, PSTN, IP) in turn. Each builder
        /// returns header at [0] and body at [1]; a count of one means the body's data was missing,
        /// and then that tooltip keeps whatever title and text it had before.
        /// </summary>
        private void SetAccessoryToolTip()
        {
            List<string> tempToolTip = new List<string>();
            tempToolTip = SetAgilityMainToolTip();
            // Requiring more than one entry keeps the header from being shown over an empty or
            // stale body.
            if (tempToolTip.Count> 1)
            {
                toolTipAgilityMain.ToolTipTitle = tempToolTip[0];
                Assistant.SetTextTootTip(toolTipAgilityMain, pictureBoxMainBoard, tempToolTip[1]);
            }
            tempToolTip.Clear();
            tempToolTip = SetGSMToolTip();
            if (tempToolTip.Count > 1)
            {
                toolTipGSM.ToolTipTitle = tempToolTip[0];
                Assistant.SetTextTootTip(toolTipGSM, pictureGSMIcon, tempToolTip[1]);
            }
            tempToolTip.Clear();
            tempToolTip = SetPSTNToolTip();
            if (tempToolTip.Count > 1)
            {
                toolTipPSTN.ToolTipTitle = tempToolTip[0];
                Assistant.SetTextTootTip(toolTipPSTN, picturePSTNIcon, tempToolTip[1]);
            }
            tempToolTip.Clear();
            tempToolTip = SetIPToolTip();
            if (tempToolTip.Count > 1)
            {
                toolTipIP.ToolTipTitle = tempToolTip[0];
                Assistant.SetTextTootTip(toolTipIP, pictureIPIcon, tempToolTip[1]);
            }
        }
        /// <summary>
        /// Refreshes the tooltip of one accessory control. The index is passed raw; each builder
        /// subtracts its own base offset before looking items up. Accessory types without their own
        /// case reach the default branch, which only handles RSSI_SystemView controls and leaves
        /// any other control untouched.
        /// </summary>
        private void SetAccessoryToolTip(Control Accessory, tagAccessoryType AccType, int index)
        {
            List<string> tempToolTip = new List<string>();
            switch (AccType)
            {
                case tagAccessoryType.Detector:
                    tempToolTip = SetDetectorToolTip(Accessory, index);
                    if (tempToolTip.Count > 1)
                    {
                        toolTipDetectors.ToolTipTitle = tempToolTip[0];
                        Assistant.SetTextTootTip(toolTipDetectors, Accessory, tempToolTip[1]);
                    }
                    break;
                case tagAccessoryType.Siren:
                    tempToolTip = SetSirenToolTip(Accessory, index);
                    if (tempToolTip.Count > 1)
                    {
                        toolTipSiren.ToolTipTitle = tempToolTip[0];
                        Assistant.SetTextTootTip(toolTipSiren, Accessory, tempToolTip[1]);
                    }
                    break;
                case tagAccessoryType.KeyFob:
                    tempToolTip = SetKeyFOBToolTip(Accessory, index);
                    if (tempToolTip.Count > 1)
                    {
                        toolTipKeyFob.ToolTipTitle = tempToolTip[0];
                        Assistant.SetTextTootTip(toolTipKeyFob, Accessory, tempToolTip[1]);
                    }
                    break;
                case tagAccessoryType.Keypad:
                    tempToolTip = SetKeyPadToolTip(Accessory, index);
                    if (tempToolTip.Count > 1)
                    {
                        toolTipKeyPad.ToolTipTitle = tempToolTip[0];
                        Assistant.SetTextTootTip(toolTipKeyPad, Accessory, tempToolTip[1]);
                    }
                    break;
                default:
                    // The check is on the exact runtime type, so a class derived from
                    // RSSI_SystemView would not get a tooltip here.
                    if (Accessory.GetType() == typeof(RSSI_SystemView))
                    {
                        tempToolTip = SetRssiToolTip((RSSI_SystemView)Accessory);
                        if (tempToolTip.Count > 1)
                        {
                            toolTipRssiLevel.ToolTipTitle = tempToolTip[0];
                            Assistant.SetTextTootTip(toolTipRssiLevel, Accessory, tempToolTip[1]);
                        }
                    }
                    break;
            }
            
        }

        /// <summary>
        /// Body text is two lines, phone number then GSM version, each a resource label followed by
        /// a colon and the value.
        /// </summary>
        private List<string> SetGSMToolTip()
        {
            List<string> ResolutToolTip = new List<string>();
            ResolutToolTip.Add(LightSys.Properties.Resources.TOOL_TIP_HEADER_GSM);
            // Without communication parameters the list holds only the header, and
            // SetAccessoryToolTip then leaves the GSM tooltip as it was.
            if (_communication_parameters != null)
            {
                string GSMphone = _communication_parameters.GSMDataPhoneNumber;
                VariantItem versionItem;
                versionItem = _assistant.GetItem(VariantNames.Diagnostics.GsmVersion); 
                // The phone number alone is not enough; the body is built only when the GSM
                // version item exists, so a known number with no version still yields a
                // header-only list.
                if (versionItem != null)
                {
                    string tempToolTip = string.Format("{0}: {1}\n{2}: {3}\n",
                            LightSys.Properties.Resources.TOOL_TIP_PHONE_NUMBER, GSMphone,
                            LightSys.Properties.Resources.TOOL_TIP_VERSION, versionItem.Value);

                    ResolutToolTip.Add(tempToolTip);
                }
            }
            return ResolutToolTip;
        }
        /// <summary>
        /// Same two-line shape as the GSM tooltip, but the number comes from ModemPhone and the
        /// version from the modem diagnostics item.
        /// </summary>
        private List<string> SetPSTNToolTip()
        {
            List<string> ResolutToolTip = new List<string>();
            ResolutToolTip.Add(LightSys.Properties.Resources.TOOL_TIP_HEADER_PSTN);
            if (_communication_parameters != null)
            {
                string modemPhone = _communication_parameters.ModemPhone;
                VariantItem versionItem;
                versionItem = _assistant.GetItem(VariantNames.Diagnostics.ModemVersion);
                if (versionItem != null)
                {
                    string tempToolTip = string.Format("{0}: {1}\n{2}: {3}\n",
                            LightSys.Properties.Resources.TOOL_TIP_PHONE_NUMBER, modemPhone,
                            LightSys.Properties.Resources.TOOL_TIP_VERSION, versionItem.Value);

                    ResolutToolTip.Add(tempToolTip);
                }
            }
            return ResolutToolTip;
        }
        /// <summary>
        /// Body has three lines: remote host, local address and IP version, each gated on the
        /// communication parameters and the version item being present.
        /// </summary>
        private List<string> SetIPToolTip()
        {
            List<string> ResolutToolTip = new List<string>();
            ResolutToolTip.Add(LightSys.Properties.Resources.TOOL_TIP_HEADER_IP);
            if (_communication_parameters != null)
            {
                string tcpIP = _communication_parameters.TCPIPHost;
                // The port is appended only to a non-empty host, so a host name becomes
                // "name:port" while an empty host stays empty instead of showing a bare ":port".
                // TCPIPHost must not be null here, since Length is read from it directly.
                if (tcpIP.Length > 0)
                {
                    tcpIP += string.Format(":{0}", _communication_parameters.TCPIPPort);
                }
                // The local address is read before the version check, so it is fetched even when
                // the body ends up not being built.
                string tcplocalIP = NetworkSystem.GetIPAddress().ToString();
                VariantItem versionItem;
                versionItem = _assistant.GetItem(VariantNames.Diagnostics.IPVersion);
                if (versionItem != null)
                {
                    string tempToolTip = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                            LightSys.Properties.Resources.TOOL_TIP_IP_HOST_TEXT, tcpIP,
                            LightSys.Properties.Resources.TOOL_TIP_LOCAL_IP_TEXT, tcplocalIP,
                            LightSys.Properties.Resources.TOOL_TIP_VERSION, versionItem.Value);

                    ResolutToolTip.Add(tempToolTip);
                }
            }
            return ResolutToolTip;
        }
        /// <summary>
        /// Unlike the communication tooltips this one does not depend on _communication_parameters;
        /// it needs both the service name and the system label items, and a missing one leaves only
        /// the header.
        /// </summary>
        private List<string> SetAgilityMainToolTip()
        {
            List<string> ResolutToolTip = new List<string>();
            ResolutToolTip.Add(LightSys.Properties.Resources.TOOL_TIP_HEADER_MAIN);
            VariantItem serviceNameItem = _assistant.GetItem(VariantNames.System.ServiceName.ToString());
            VariantItem systemLabelItem = _assistant.GetItem(VariantNames.System.SystemLabel.ToString());

            if (serviceNameItem != null && systemLabelItem != null)
            {
                string tempToolTip = string.Format("{0}: {1}\n{2}: {3}\n",
                        LightSys.Properties.Resources.TOOL_TIP_NAME_TEXT, serviceNameItem.Value,
                        LightSys.Properties.Resources.UNIT_SYSTEM_TEXT, systemLabelItem.Value);

                ResolutToolTip.Add(tempToolTip);
            }
            return ResolutToolTip;
        }
        /// <summary>
        /// Converts the control's raw index into a zone index by subtracting BaseOffsetDetectors,
        /// then looks up label, partition, zone type, serial and version for that zone.
        /// </summary>
        private List<string> SetDetectorToolTip(Control Accessory, int index)
        {            
            List<string> ResolutToolTip = new List<string>();
            ResolutToolTip.Add(LightSys.Properties.Resources.TOOL_TIP_HEADER_DETECTORS);
            index -= BaseOffsetDetectors;
            // The NoneIndex test runs on the already shifted index, and the second test drops any
            // raw index smaller than the offset, so only zone indices of zero or more reach the
            // lookups.
            if (index != Assistant.NoneIndex)
            {
                if (index >= 0)
                {
                    VariantItem labelItem = _assistant.GetItem(VariantNames.Zone.GetLabel(index)); 
                    VariantItem partitionItem = _assistant.GetItem(VariantNames.Zone.GetPartition(index));
                    VariantItem zoneTypeItem = _assistant.GetItem(VariantNames.Zone.GetZoneType(index));

                    VariantItem serialItem = _assistant.GetItem(VariantNames.Zone.GetSerialCode(index));
                    VariantItem versionItem = _assistant.GetItem(VariantNames.Zone.GetVersion(index)); 

                    // Version is not among the required items, so it is passed to GetVersionText
                    // even when its lookup returned null; the other four must all exist or only
                    // the header is returned.
                    if (labelItem != null && partitionItem != null && zoneTypeItem != null && serialItem != null)
                    {
                        // Five lines in fixed order: name, partitions, type, serial, version.
                        // Partition and type are turned into text by helpers rather than shown as
                        // raw values.
                        string tempToolTip = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n{8}: {9}\n",
                                LightSys.Properties.Resources.TOOL_TIP_NAME_TEXT, labelItem.Value,
                                LightSys.Properties.Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(partitionItem),
                                LightSys.Properties.Resources.TOOL_TIP_TYPE_TEXT, GetZoneTypeText(zoneTypeItem),
                                LightSys.Properties.Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(serialItem),
                                LightSys.Properties.Resources.TOOL_TIP_VERSION, GetVersionText(versionItem));

                        ResolutToolTip.Add(tempToolTip);
                    }
                }
            }
            return ResolutToolTip;
        }
        /// <summary>
        /// Sounder tooltip: the raw index is shifted by BaseOffsetSiren, and the body needs
        /// partition, serial and label, with the version again optional.
        /// </summary>
        private List<string> SetSirenToolTip(Control Accessory, int index)
        {
            List<string> ResolutToolTip = new List<string>();
            ResolutToolTip.Add(LightSys.Properties.Resources.TOOL_TIP_HEADER_SOUNDER);
            index -= BaseOffsetSiren;
            if (index != Assistant.NoneIndex)
            {
                if (index >= 0)
                {
                    VariantItem partitionItem = _assistant.GetItem(VariantNames.Sounders.GetPartition(index));
                    VariantItem serialItem = _assistant.GetItem(VariantNames.Sounders.GetSerialCode(index));
                    VariantItem labelItem = _assistant.GetItem(VariantNames.Sounders.GetLabel(index));
                    VariantItem versionItem = _assistant.GetItem(VariantNames.Sounders.GetSirenVersion(index)); 

                    // There is no zone-type line for sounders, so the format has four pairs
                    // instead of the detector's five.
                    if (partitionItem != null && serialItem != null && labelItem != null)
                    {
                        string tempToolTip = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                                LightSys.Properties.Resources.TOOL_TIP_NAME_TEXT, labelItem.Value,
                                LightSys.Properties.Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(partitionItem),
                                LightSys.Properties.Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(serialItem),
                                LightSys.Properties.Resources.TOOL_TIP_VERSION, GetVersionText(versionItem));

                        ResolutToolTip.Add(tempToolTip);
                    }
                }
            }
            return ResolutToolTip;
        }
        /// <summary>
        /// Key fob tooltip: name and partition relation come from the Codes entries at the shifted
        /// index, while serial and version come from the KeyFOB entries at that same index.
        /// </summary>
        private List<string> SetKeyFOBToolTip(Control Accessory, int index)
        {
            List<string> ResolutToolTip = new List<string>();
            ResolutToolTip.Add(LightSys.Properties.Resources.TOOL_TIP_HEADER_KEYFOB);
            // The raw index is shifted by BaseOffsetSiren here as well, so the key fob controls'
            // indices must use the same base as the sounders for the lookups to land on the right
            // entry.
            index -= BaseOffsetSiren;
            if (index != Assistant.NoneIndex)
            {
                if (index >= 0)
                {
                    VariantItem partitionItem = _assistant.GetItem(VariantNames.Codes.GetPartitionRelation(index));
                    // The serial lookup goes through WiCommPro.VariantNames rather than the
                    // VariantNames used for the other three items in this method.
                    VariantItem serialItem = _assistant.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(index));
                    VariantItem nameItem = _assistant.GetItem(VariantNames.Codes.GetFullName(index));
                    VariantItem versionItem = _assistant.GetItem(VariantNames.KeyFOB.GetVersion(index));
                    
                    // Name, partition and serial must all be present; a missing version alone does
                    // not suppress the body.
                    if (partitionItem != null && serialItem != null && nameItem != null)
                    {
                        string tempToolTip = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                                LightSys.Properties.Resources.TOOL_TIP_NAME_TEXT, nameItem.Value,
                                LightSys.Properties.Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(partitionItem),
                                LightSys.Properties.Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(serialItem),
                                LightSys.Properties.Resources.TOOL_TIP_VERSION, GetVersionText(versionItem));

                        ResolutToolTip.Add(tempToolTip);
                    }
                }
            }
            return ResolutToolTip;
        }
        /// <summary>
        /// Keypad tooltip has no partition line: name, serial and version only, with the index
        /// shifted by BaseOffsetSiren as for key fobs and sounders.
        /// </summary>
        private List<string> SetKeyPadToolTip(Control Accessory, int index)
        {
            List<string> ResolutToolTip = new List<string>();
            ResolutToolTip.Add(LightSys.Properties.Resources.TOOL_TIP_HEADER_KEYPAD);
            index -= BaseOffsetSiren;
            if (index != Assistant.NoneIndex)
            {
                if (index >= 0)
                {
                    VariantItem serialItem = _assistant.GetItem(VariantNames.Keypad.GetSerialCode(index));
                    VariantItem labelItem = _assistant.GetItem(VariantNames.Keypad.GetLabel(index));
                    VariantItem versionItem = _assistant.GetItem(VariantNames.Keypad.GetVersion(index));

                    if (serialItem != null && labelItem != null)
                    {
                        string tempToolTip = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                                LightSys.Properties.Resources.TOOL_TIP_NAME_TEXT, labelItem.Value,
                                LightSys.Properties.Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(serialItem),
                                LightSys.Properties.Resources.TOOL_TIP_VERSION, GetVersionText(versionItem));

                        ResolutToolTip.Add(tempToolTip);
                    }
                }
            }
            return ResolutToolTip;
        }
        /// <summary>
        /// Always returns two entries, so the RSSI tooltip is set on every call; the body is the
        /// percentage text from GetRssiPercentText followed by a percent sign and a newline.
        /// </summary>
        private List<string> SetRssiToolTip(RSSI_SystemView Accessory)
        {
            List<string> ResolutToolTip = new List<string>();
            ResolutToolTip.Add(LightSys.Properties.Resources.TOOL_TIP_HEADER_RF_RSSI);

            string tempToolTip = string.Format("{0}{1}\n", GetRssiPercentText(Accessory.Value), "%");

            ResolutToolTip.Add(tempToolTip);

            return ResolutToolTip;
        }
        /// <summary>
        /// Raises RequestExecute with this window's ScreenId, the operation and its arguments; when
        /// no handler is attached the request is dropped without error.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args) {
            if (RequestExecute != null)
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
        }
        private void alarmDetector_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                return;
            }
        }

        /// <summary>
        /// Treats the item value as a three-bit partition mask: bit value 1 is partition 1, 2 is
        /// partition 2, 4 is partition 3. For example 5 = 1 + 4 gives "partition 1, partition 3"
        /// texts joined by a comma and space, and 7 lists all three.
        /// </summary>
        private string GetPartitionsRelationText(VariantItem item)
        {
            string PartitionRelationStr = string.Empty;
            // The value is unboxed straight to int, so it must hold a boxed int; any other boxed
            // type throws InvalidCastException here.
            switch ((int)item.Value)
            {
                case 1://partition1
                    PartitionRelationStr = string.Format("{0}", LightSys.Properties.Resources.PARTITION_1_TEXT);
                    break;
                case 2://partition2
                    PartitionRelationStr = string.Format("{0}", LightSys.Properties.Resources.PARTITION_2_TEXT);
                    break;
                case 3://partition1, partition2
                    PartitionRelationStr = string.Format("{0}, {1}", LightSys.Properties.Resources.PARTITION_1_TEXT, 
                        LightSys.Properties.Resources.PARTITION_2_TEXT);
                    break;
                case 4://partition3
                    PartitionRelationStr = string.Format("{0}", LightSys.Properties.Resources.PARTITION_3_TEXT);
                    break;
                case 5://partition1, partition3
                    PartitionRelationStr = string.Format("{0}, {1}", LightSys.Properties.Resources.PARTITION_1_TEXT, 
                        LightSys.Properties.Resources.PARTITION_3_TEXT);
                    break;
                case 6://partition2, partition3
                    PartitionRelationStr = string.Format("{0}, {1}", LightSys.Properties.Resources.PARTITION_2_TEXT, 
                        LightSys.Properties.Resources.PARTITION_3_TEXT);
                    break;
                case 7://partition1, partition2, partition3
                    PartitionRelationStr = string.Format("{0}, {1}, {2}", LightSys.Properties.Resources.PARTITION_1_TEXT, 
                        LightSys.Properties.Resources.PARTITION_2_TEXT, LightSys.Properties.Resources.PARTITION_3_TEXT);
                    break;
            }
            // Values outside 1 to 7, including 0, match no case and return an empty string.
            return PartitionRelationStr;
        }

        /// <summary>
        /// Builds the Tag that identifies a slot control: the serialized accessory type name, and
        /// for detector, key fob, keypad, siren and None types also a colon and the index, so
        /// detector 3 gets "&lt;type&gt;:3". Any other type gets the bare type text.
        /// </summary>
        private string GetCDIID(int index, tagAccessoryType accessory_type) {
            string tag = new SerializeTypeConvert().ToString(accessory_type);
            if (accessory_type == tagAccessoryType.Detector || accessory_type == tagAccessoryType.KeyFob || accessory_type == tagAccessoryType.Keypad 
                || accessory_type == tagAccessoryType.Siren || accessory_type == tagAccessoryType.Siren
                || accessory_type == tagAccessoryType.None) {
                    tag = string.Format("{0}:{1}", tag, index);
            }
            return tag;
        }
        /// <summary>
        /// Asks the Manager for a control matching a serial code and prepares it for a slot. It
        /// returns null when the serial is not legal, no Manager has been set, the serial does not
        /// validate as an accessory code, or the Manager returns no control.
        /// </summary>
        private ICDI GenerateControlBySerialNumber(string sn, int index, tagAccessoryType accessory_type) {
            ICDI control = null;
            // Legality is checked first so that SerialCode is only constructed and validated for a
            // string that passed this test.
            if (SerialCode.Legality(sn)) {
                if (_cdi_manager != null && new SerialCode(sn, tagSerialLogic.Accessories).Validate()) {
                    if (_cdi_manager != null) {
                        // The control returned must implement ICDI, because the status, blink and
                        // final cast below would throw InvalidCastException otherwise.
                        Control cdi_control = _cdi_manager.GetControl(sn, false);
                        if (cdi_control != null) {
                            cdi_control.BackColor = Color.Transparent;
                            cdi_control.Dock = DockStyle.Fill;
                            ((ICDI)cdi_control).StatusColor = Color.FromArgb(224, 224, 224);
                            ((ICDI)cdi_control).BlinkColor = Color.Transparent;
                            ((ICDI)cdi_control).BlinkRate = 500;
                            ((ICDI)cdi_control).Blink = false;
                            // Styling matches the Generic placeholder built in the slot methods:
                            // transparent back, filling its container, light grey status and
                            // blinking off, so a real and a placeholder control look alike until
                            // their status is changed.
                            cdi_control.Visible = true;
                            // The Tag is what GetCDIControl(object) later compares against to find
                            // this control.
                            cdi_control.Tag = GetCDIID(index, accessory_type);
                            // A new handler is attached on each call; a control that the Manager
                            // hands out again would gain another subscription each time it is
                            // prepared.
                            cdi_control.DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                            control = (ICDI)cdi_control;

                        }
                    }
                }
            }
            return control;
        }

        /// <summary>
        /// Looks for the slot control whose Tag equals the given value by checking only the first
        /// child of each container in the detector, siren, key fob and keypad lists. Every first
        /// child must carry a non-null Tag, since Equals is called on it.
        /// </summary>
        private Control GetCDIControl(object varient) {
            Control control = null;
            // The break leaves only the current list; the later lists are still scanned, so if two
            // lists held a match the one found last (keypads over key fobs over sirens over
            // detectors) is returned. No match returns null.
            foreach (Control item in _containers_Detectors) {
                if (item.Controls.Count > 0) {
                    Control first_child = item.Controls[0];
                    if (first_child.Tag.Equals(varient)) {
                        control = first_child;
                        break;
                    }
                }
            }
            foreach (Control item in _containers_Sirens) {
                if (item.Controls.Count > 0) {
                    Control first_child = item.Controls[0];
                    if (first_child.Tag.Equals(varient)) {
                        control = first_child;
                        break;
                    }
                }
            }
            foreach (Control item in _containers_keyfobs) {
                if (item.Controls.Count > 0) {
                    Control first_child = item.Controls[0];
                    if (first_child.Tag.Equals(varient)) {
                        control = first_child;
                        break;
                    }
                }
            }
            foreach (Control item in _containersKeypads) {
                if (item.Controls.Count > 0) {
                    Control first_child = item.Controls[0];
                    if (first_child.Tag.Equals(varient)) {
                        control = first_child;
                        break;
                    }
                }
            }
            return control;
        }
        /// <summary>
        /// Dispatches to the per-type slot builder. For a type with no case the freshly created
        /// empty Control is returned rather than null, and it is not placed in any container.
        /// </summary>
        private Control GetCDIControl(VariantItem logic_item, int index, tagAccessoryType Type) {
            Control TempAccessory = new Control();

            switch (Type) {
                case tagAccessoryType.Detector:
                    TempAccessory = GetCDIControlDetectors(logic_item, index);
                    break;
                case tagAccessoryType.Siren:
                    TempAccessory = GetCDIControlSiren(logic_item, index);
                    break;
                case tagAccessoryType.KeyFob:
                    TempAccessory = GetCDIControlKeyFOB(logic_item, index);
                    break;
                case tagAccessoryType.Keypad:
                    TempAccessory = GetCDIControlKeyPad(logic_item, index);
                    break;
                case tagAccessoryType.Main:
                    TempAccessory = GetCDIControlIO(logic_item, index);
                    break;
                default:
                    break;
            }
            // The per-type builders return null when a slot was emptied or the index was out of
            // range, so the null test keeps BringToFront from being called on nothing.
            if (TempAccessory != null)
                TempAccessory.BringToFront();
            return TempAccessory;
        }

        /// <summary>
        /// Fills detector slot index (1-based into _containers_Detectors) from the serial held in
        /// the logic item. Three outcomes: the empty serial clears the slot and returns null; an
        /// unknown serial gets a Generic placeholder; a known one gets the Manager's control.
        /// </summary>
        private Control GetCDIControlDetectors(VariantItem logicItem, int index)
        {
            string temp_sn = string.Empty;
            // The item value is cast directly, so it must be a string; a null item leaves the
            // serial as an empty string.
            if (logicItem != null) temp_sn = (string)logicItem.Value;
            ICDI control = GenerateControlBySerialNumber(temp_sn, index, tagAccessoryType.Detector);

            Control crnt_control = null;
            // When no device control exists and the serial equals EMPTY_SERIAL_NUMBER the slot is
            // cleared: its first child is removed and the method returns null without placing
            // anything.
            if (control == null && temp_sn == EMPTY_SERIAL_NUMBER)
            {
                Control container = new Control();

                if (index >= 1 && index <= _containers_Detectors.Count)
                {
                    container = _containers_Detectors[index - 1];
                    if (container != null)
                    {
                        if (container.Controls.Count > 0)
                        {
                            Control current_control = container.Controls[0];
                            if (current_control != null)
                            {
                                container.Controls.Remove(current_control);
                            }
                        }
                    }
                }
                return crnt_control;
            }
            else if (control == null && temp_sn != EMPTY_SERIAL_NUMBER)
            {
                // A non-empty serial the Manager could not supply still gets a visible
                // placeholder, styled and tagged like a Manager control so lookups and
                // double-clicks behave the same.
                control = new Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)control).Visible = true;
                ((Control)control).Tag = GetCDIID(index, tagAccessoryType.Detector);
                ((Control)control).DoubleClick += new EventHandler(OnCDIControlDoubleClick);                
            }

            // By this point control is non-null: the empty-serial case returned above and every
            // other null case built a Generic.
            Control new_control = (Control)control;
            Control container_detector = new Control();

            // Out-of-range indices, such as 0 or one past the list count, skip placement, and the
            // method returns null while the prepared control is never added to any container.
            if (index >= 1 && index <= _containers_Detectors.Count)
            {
                container_detector = _containers_Detectors[index - 1];
                if (container_detector != null)
                {
                    if (container_detector.Controls.Count > 0)
                    {
                        Control current_control = container_detector.Controls[0];
                        // Only the runtime types are compared: if the slot already holds a control
                        // of the same type, that one is kept and shown and the newly prepared
                        // control is dropped, so the existing Tag and handlers stay in place.
                        if (current_control.GetType() == new_control.GetType())
                        {
                            current_control.Visible = true;
                            crnt_control = current_control;
                        }
                        else
                        {
                            // A different type replaces the old child; the old one is disposed
                            // after removal so its handle and event subscriptions go with it.
                            container_detector.Controls.Remove(current_control);
                            current_control.Dispose();
                            container_detector.Controls.Add(new_control);
                            crnt_control = new_control;
                        }
                    }
                    else
                    {
                        container_detector.Controls.Add(new_control);
                        crnt_control = new_control;
                    }

                    // The slot container is shown only while it holds a child.
                    container_detector.Visible = ((container_detector.Controls.Count > 0) ? true : false);
                }
            }
            // Returns the control now in the slot, which is either the reused existing one or the
            // newly added one.
            return crnt_control;
        }
        /// <summary>
        /// Same three-way flow as the detector slot, but against _containers_Sirens and with siren
        /// tags, so changes to the placement rules need making in both.
        /// </summary>
        private Control GetCDIControlSiren(VariantItem logic_item, int index)
        {
            string temp_sn = string.Empty;
            if (logic_item != null) temp_sn = (string)logic_item.Value;
            ICDI control = GenerateControlBySerialNumber(temp_sn, index, tagAccessoryType.Siren);

            Control crnt_control = null;
            // An empty serial clears the siren slot and returns null before any placement happens.
            if (control == null && temp_sn == EMPTY_SERIAL_NUMBER)
            {
                Control container = new Control();
                if (index >= 1 && index <= _containers_Sirens.Count)
                {
                    container = _containers_Sirens[index - 1];
                    if (container != null)
                    {
                        if (container.Controls.Count > 0)
                        {
                            Control current_control = container.Controls[0];
                            if (current_control != null)
                            {
                                container.Controls.Remove(current_control);
                            }
                        }
                    }
                }
                return crnt_control;
            }
            else if (control == null && temp_sn != EMPTY_SERIAL_NUMBER)
            {
                // Placeholder for a siren serial the Manager did not supply; it is tagged with the
                // siren form of the id.
                control = new Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)control).Visible = true;
                ((Control)control).Tag = GetCDIID(index, tagAccessoryType.Siren);
                ((Control)control).DoubleClick += new EventHandler(OnCDIControlDoubleClick);              
            }

            Control new_control = (Control)control;
            Control container_detector = new Control();

            // Sirens use the same 1-based slot numbering, so index 1 maps to the first siren
            // container.
            if (index >= 1 && index <= _containers_Sirens.Count)
            {
                container_detector = _containers_Sirens[index - 1];
                if (container_detector != null)
                {
                    if (container_detector.Controls.Count > 0)
                    {
                        Control current_control = container_detector.Controls[0];
                        // As with detectors, a same-type child is reused and the just-prepared
                        // control is left unattached.
                        if (current_control.GetType() == new_control.GetType())
                        {
                            current_control.Visible = true;
                            crnt_control = current_control;
                        }
                        else
                        {
                            container_detector.Controls.Remove(current_control);
                            current_control.Dispose();
                            container_detector.Controls.Add(new_control);
                            crnt_control = new_control;
                        }
                    }
                    else
                    {
                        container_detector.Controls.Add(new_control);
                        crnt_control = new_control;
                    }
                    // The siren container's visibility follows whether it now holds a child.
                    container_detector.Visible = ((container_detector.Controls.Count > 0) ? true : false);
                }
            }
            return crnt_control;
        }
        /// <summary>
        /// Key fob counterpart of the detector and siren slot builders, working on
        /// _containers_keyfobs with key fob tags.
        /// </summary>
        private Control GetCDIControlKeyFOB(VariantItem logic_item, int index)
        {
            string temp_sn = string.Empty;
            if (logic_item != null) temp_sn = (string)logic_item.Value;
            // The Manager lookup receives the key fob type only for tagging; the serial checks are
            // the same accessory checks as for the other types.
            ICDI control = GenerateControlBySerialNumber(temp_sn, index, tagAccessoryType.KeyFob);

            Control crnt_control = null;
            // Clearing the key fob slot removes only its first child and returns null.
            if (control == null && temp_sn == EMPTY_SERIAL_NUMBER)
            {
                Control container = new Control();
                if (index >= 1 && index <= _containers_keyfobs.Count)
                {
                    container = _containers_keyfobs[index - 1];
                    if (container != null)
                    {
                        if (container.Controls.Count > 0)
                        {
                            Control current_control = container.Controls[0];
                            if (current_control != null)
                            {
                                container.Controls.Remove(current_control);
                            }
                        }
                    }
                }
                return crnt_control;
            }
            else if (control == null && temp_sn != EMPTY_SERIAL_NUMBER)
            {
                // A Generic placeholder stands in for a key fob serial with no Manager control.
                control = new Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)control).Visible = true;
                ((Control)control).Tag = GetCDIID(index, tagAccessoryType.KeyFob);
                ((Control)control).DoubleClick += new EventHandler(OnCDIControlDoubleClick);
            }

            Control new_control = (Control)control;
            Control container_detector = new Control();

            // Placement happens only for indices 1 to the key fob list count; anything else
            // returns null.
            if (index >= 1 && index <= _containers_keyfobs.Count)
            {
                container_detector = _containers_keyfobs[index - 1];
                if (container_detector != null)
                {
                    if (container_detector.Controls.Count > 0)
                    {
                        Control current_control = container_detector.Controls[0];
                        // Reuse is decided by runtime type alone, as in the other slot builders.
                        if (current_control.GetType() == new_control.GetType())
                        {
                            current_control.Visible = true;
                            crnt_control = current_control;
                        }
                        else
                        {
                            container_detector.Controls.Remove(current_control);
                            current_control.Dispose();
                            container_detector.Controls.Add(new_control);
                            crnt_control = new_control;
                        }
                    }
                    else
                    {
                        container_detector.Controls.Add(new_control);
                        crnt_control = new_control;
                    }
                    // Hides the key fob container whenever it ends up with no child.
                    container_detector.Visible = ((container_detector.Controls.Count > 0) ? true : false);
                }
            }
            // Null here means either the index was out of range or the slot container entry was
            // null.
            return crnt_control;
        }
    }
}
