/*
 * Implements the screen-interface members of the overview window and builds its hover tooltips and
 * accessory controls. Each tooltip builder returns a list whose first entry is a header. An
 * optional second entry holds detail text read through _assistant by variant name, and the two
 * SetAccessoryToolTip overloads apply a list only when that detail entry exists. Accessory
 * controls come from a serial number: GenerateControlBySerialNumber asks the CDI manager supplied
 * through SetCdi, and the per-type GetCDIControl helpers fall back to a generic control and place
 * the result as the only child of a 1-based container slot. Each placed control carries an ID Tag
 * from GetCDIID, which the object overload of GetCDIControl searches for.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

using CDICommonLib;

using LightSysPlus.Properties;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Network;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;


using System.Drawing;
using TeldaNix.Configuration.Data.Connectivity;
using Manager = TeldaNix.Configuration.Data.CDI.Manager;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    public partial class OverviewWindow : FormEx, global::TeldaNix.Configuration.Common.IScreen, global::TeldaNix.Configuration.Common.IWindowIdentifier
    {
        /// <summary>
        /// Each read builds a new ScreenTraffic and calls None() on it, so callers never share an
        /// instance and changes to the returned object do not persist.
        /// </summary>
        public global::TeldaNix.Configuration.Data.Device.ScreenTraffic Traffic
        {
            get
            {
                global::TeldaNix.Configuration.Data.Device.ScreenTraffic screenTraffic = new global::TeldaNix.Configuration.Data.Device.ScreenTraffic();
                screenTraffic.None();
                return screenTraffic;
            }
        }

        /// <summary>
        /// Also a fresh instance on every read, so nothing set on it is kept.
        /// </summary>
        public global::TeldaNix.Configuration.Data.Device.Specific Specific => new global::TeldaNix.Configuration.Data.Device.Specific();

        public bool CanCapture => true;

        /// <summary>
        /// Empty body: the resource manager passed in is not stored, and tooltip text keeps coming
        /// from the Resources class.
        /// </summary>
        public void SetResourceProvider(ResourceManager resource_provider)
        {
        }

        /// <summary>
        /// Always null, so callers asking this screen for its article get nothing.
        /// </summary>
        public global::TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle() => null;

        /// <summary>
        /// Empty body; the audio glossaries are ignored.
        /// </summary>
        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }

        /// <summary>
        /// Stores the manager that GenerateControlBySerialNumber needs. Until this is called with a
        /// non-null manager, every accessory with a serial falls back to the generic control.
        /// </summary>
        public void SetCdi(Manager cdi_manager) => _cdi_manager = cdi_manager;

        /// <summary>
        /// Empty body; the online state is ignored.
        /// </summary>
        public void SetOnline(bool Online)
        {
        }


        public void SetDeviceVersion(Decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Always null: no control on this window maps back to a variant item.
        /// </summary>
        public VariantItem GetItemByControl(object obj) => null;

        /// <summary>
        /// Fixed value, the same for every instance.
        /// </summary>
        public global::TeldaNix.Configuration.Common.tagWindowIdentifier Identifier => global::TeldaNix.Configuration.Common.tagWindowIdentifier.DeviceDataWindow;

        /// <summary>
        /// Refreshes the four fixed tooltips (main board, GSM, PSTN, IP) from current data. A list
        /// with only its header leaves the title and text unchanged, so when data is missing a
        /// tooltip keeps whatever it showed before.
        /// </summary>
        private void SetAccessoryToolTip()
        {
            // The initial list is replaced at once. Clear before each later reassignment empties
            // the previous builder's list, which is not used again.
            var ToolTipList = new List<string>();
            ToolTipList = SetAgilityMainToolTip();
            if (ToolTipList.Count > 1)
            {
                toolTipAgilityMain.ToolTipTitle = ToolTipList[0];
                TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipAgilityMain, (Control)pictureBoxMainBoard, ToolTipList[1]);
            }

            ToolTipList.Clear();
            ToolTipList = SetGSMToolTip();
            if (ToolTipList.Count > 1)
            {
                toolTipGSM.ToolTipTitle = ToolTipList[0];
                TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipGSM, (Control)pictureGSMIcon, ToolTipList[1]);
            }

            ToolTipList.Clear();
            ToolTipList = SetPSTNToolTip();
            if (ToolTipList.Count > 1)
            {
                toolTipPSTN.ToolTipTitle = ToolTipList[0];
                TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipPSTN, (Control)picturePSTNIcon, ToolTipList[1]);
            }

            ToolTipList.Clear();
            ToolTipList = SetIPToolTip();
            if (ToolTipList.Count > 1)
            {
                toolTipIP.ToolTipTitle = ToolTipList[0];
                TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipIP, (Control)pictureIPIcon, ToolTipList[1]);
            }
        }

        /// <summary>
        /// Detail needs both the communication parameters and a GSM version item. For example, a
        /// missing version item leaves only the header, so the GSM tooltip is not touched. The
        /// phone number is not checked and may print empty.
        /// </summary>
        private List<string> SetGSMToolTip()
        {
            List<string> stringList = new List<string>();
            stringList.Add(Resources.TOOL_TIP_HEADER_GSM);
            if (_communication_parameters != null)
            {
                string gsmDataPhoneNumber = _communication_parameters.GSMDataPhoneNumber;
                VariantItem gsmVersion = _assistant.GetItem(VariantNames.Diagnostics.GsmVersion);
                if (gsmVersion != null)
                {
                    stringList.Add(string.Format("{0}: {1}\n{2}: {3}\n", (object)Resources.TOOL_TIP_PHONE_NUMBER, (object)gsmDataPhoneNumber, (object)Resources.TOOL_TIP_VERSION, gsmVersion.Value));
                }
              }
            return stringList;
        }

        /// <summary>
        /// Same shape as the GSM builder, using the modem phone and the modem version item.
        /// </summary>
        private List<string> SetPSTNToolTip()
        {
            List<string> stringList = new List<string>();
            stringList.Add(Resources.TOOL_TIP_HEADER_PSTN);
            if (_communication_parameters != null)
            {
                string modemPhone = _communication_parameters.ModemPhone;
                VariantItem modemVersion = _assistant.GetItem(VariantNames.Diagnostics.ModemVersion);
                if (modemVersion != null)
                {
                    stringList.Add(string.Format("{0}: {1}\n{2}: {3}\n", (object)Resources.TOOL_TIP_PHONE_NUMBER, (object)modemPhone, (object)Resources.TOOL_TIP_VERSION, modemVersion.Value));
                }
             }
            return stringList;
        }

        /// <summary>
        /// Unlike GSM and PSTN, no diagnostics item is needed, so detail is added whenever
        /// communication parameters exist. TCPIPHost must be non-null, since its Length is read.
        /// </summary>
        private List<string> SetIPToolTip()
        {
            List<string> stringList = new List<string>();
            stringList.Add(Resources.TOOL_TIP_HEADER_IP);
            if (_communication_parameters != null)
            {
                string tcpipHost = _communication_parameters.TCPIPHost;
                // The port is appended only to a non-empty host: host h with port 80 gives "h:80",
                // while an empty host stays empty instead of becoming ":80".
                if (tcpipHost.Length > 0)
                    tcpipHost += string.Format(":{0}", (object)_communication_parameters.TCPIPPort);
                // The local address is looked up on every call through NetworkSystem.GetIPAddress,
                // whose result must be non-null because ToString is called on it.
                stringList.Add(string.Format("{0}: {1}\n{2}: {3}\n{4}\n", (object)Resources.TOOL_TIP_IP_HOST_TEXT, (object)tcpipHost, (object)Resources.TOOL_TIP_LOCAL_IP_TEXT, (object)NetworkSystem.GetIPAddress().ToString(), (object)Resources.TOOL_TIP_VERSION));
            }
            return stringList;
        }

        /// <summary>
        /// Needs both the service name and the system label items; if either is missing, the list
        /// holds only the header. Unlike the other fixed tooltips, this one does not depend on
        /// communication parameters.
        /// </summary>
        private List<string> SetAgilityMainToolTip()
        {
            List<string> stringList = new List<string>();
            stringList.Add(Resources.TOOL_TIP_HEADER_MAIN);
            VariantItem serviceName = _assistant.GetItem(VariantNames.System.ServiceName.ToString());
            VariantItem systemLabel = _assistant.GetItem(VariantNames.System.SystemLabel.ToString());
            if (serviceName != null && systemLabel != null)
            {
                stringList.Add(string.Format("{0}: {1}\n{2}: {3}\n", (object)Resources.TOOL_TIP_NAME_TEXT, serviceName.Value, (object)Resources.UNIT_SYSTEM_TEXT, systemLabel.Value));
            }
            return stringList;
        }

        /// <summary>
        /// Subtracting BaseOffsetDetectors turns the caller's accessory index into the zone number
        /// used in the variant names. For example, an index of BaseOffsetDetectors + 4 reads zone
        /// 4. A result equal to NoneIndex or below zero yields only the header. The Accessory
        /// parameter is not read.
        /// </summary>
        private List<string> SetDetectorToolTip(Control Accessory, int index)
        {
            List<string> stringList = new List<string>();
            stringList.Add(Resources.TOOL_TIP_HEADER_DETECTORS);
            int index1 = index - BaseOffsetDetectors;
            if (index1 != TeldaNix.Configuration.Forms.Assistant.NoneIndex && index1 >= 0)
            {
                VariantItem label = _assistant.GetItem(VariantNames.Zone.GetLabel(index1));
                VariantItem partition = _assistant.GetItem(VariantNames.Zone.GetPartition(index1));
                VariantItem zoneType = _assistant.GetItem(VariantNames.Zone.GetZoneType(index1));
                VariantItem serialCode = _assistant.GetItem(VariantNames.Zone.GetSerialCode(index1));
                // Version is not among the required items: it is left out of the null check below,
                // so GetVersionText receives it whether or not it was found.
                VariantItem version = _assistant.GetItem(VariantNames.Zone.GetVersion(index1));
                // Label, partition, zone type and serial must all exist for the five-line detail
                // to be added.
                if (label != null && partition != null && zoneType != null && serialCode != null)
                {
                    stringList.Add(string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n{8}: {9}\n", (object)Resources.TOOL_TIP_NAME_TEXT, label.Value, (object)Resources.TOOL_TIP_PARTITION_TEXT, (object)GetPartitionsRelationText(partition), (object)Resources.TOOL_TIP_TYPE_TEXT, (object)GetZoneTypeText(zoneType), (object)Resources.TOOL_TIP_SERIAL_TEXT, (object)GetSerialText(serialCode), (object)Resources.TOOL_TIP_VERSION, (object)GetVersionText(version)));
                }
            }
            return stringList;
        }

        /// <summary>
        /// Same pattern as detectors, offset by BaseOffsetSiren. Partition, serial and label are
        /// required, and the siren version is optional.
        /// </summary>
        private List<string> SetSirenToolTip(Control Accessory, int index)
        {
            List<string> stringList = new List<string>();
            stringList.Add(Resources.TOOL_TIP_HEADER_SOUNDER);
            int index1 = index - BaseOffsetSiren;
            if (index1 != TeldaNix.Configuration.Forms.Assistant.NoneIndex && index1 >= 0)
            {
                VariantItem partition = _assistant.GetItem(VariantNames.Sounders.GetPartition(index1));
                VariantItem serialCode = _assistant.GetItem(VariantNames.Sounders.GetSerialCode(index1));
                VariantItem label = _assistant.GetItem(VariantNames.Sounders.GetLabel(index1));
                VariantItem sirenVersion = _assistant.GetItem(VariantNames.Sounders.GetSirenVersion(index1));
                if (partition != null && serialCode != null && label != null)
                {
                    stringList.Add(string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n", (object)Resources.TOOL_TIP_NAME_TEXT, label.Value, (object)Resources.TOOL_TIP_PARTITION_TEXT, (object)GetPartitionsRelationText(partition), (object)Resources.TOOL_TIP_SERIAL_TEXT, (object)GetSerialText(serialCode), (object)Resources.TOOL_TIP_VERSION, (object)GetVersionText(sirenVersion)));
                }
             }
            return stringList;
        }

        /// <summary>
        /// The index is offset by BaseOffsetSiren. Item names come from Codes (partition relation,
        /// full name), KeyFob (version) and WiCommPro.VariantNames.KeyFob (serial code). Partition
        /// relation, serial and full name are required; version is optional.
        /// </summary>
        private List<string> SetKeyFOBToolTip(Control Accessory, int index)
        {
            List<string> stringList = new List<string>();
            stringList.Add(Resources.TOOL_TIP_HEADER_KEYFOB);
            int index1 = index - BaseOffsetSiren;
            if (index1 != TeldaNix.Configuration.Forms.Assistant.NoneIndex && index1 >= 0)
            {
                VariantItem partitionRelation = _assistant.GetItem(VariantNames.Codes.GetPartitionRelation(index1));
                VariantItem serialCode = _assistant.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(index1));
                VariantItem fullName = _assistant.GetItem(VariantNames.Codes.GetFullName(index1));
                VariantItem version = _assistant.GetItem(VariantNames.KeyFOB.GetVersion(index1));
                if (partitionRelation != null && serialCode != null && fullName != null)
                {
                    stringList.Add(string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n", (object)Resources.TOOL_TIP_NAME_TEXT, fullName.Value, (object)Resources.TOOL_TIP_PARTITION_TEXT, (object)GetPartitionsRelationText(partitionRelation), (object)Resources.TOOL_TIP_SERIAL_TEXT, (object)GetSerialText(serialCode), (object)Resources.TOOL_TIP_VERSION, (object)GetVersionText(version)));
                }
             }
            return stringList;
        }

        /// <summary>
        /// A keypad has no partition line. Only serial and label are required, which gives a
        /// three-line detail.
        /// </summary>
        private List<string> SetKeyPadToolTip(Control Accessory, int index)
        {
            List<string> stringList = new List<string>();
            stringList.Add(Resources.TOOL_TIP_HEADER_KEYPAD);
            int index1 = index - BaseOffsetSiren;
            if (index1 != TeldaNix.Configuration.Forms.Assistant.NoneIndex && index1 >= 0)
            {
                VariantItem serialCode = _assistant.GetItem(VariantNames.Keypad.GetSerialCode(index1));
                VariantItem label = _assistant.GetItem(VariantNames.Keypad.GetLabel(index1));
                VariantItem version = _assistant.GetItem(VariantNames.Keypad.GetVersion(index1));
                if (serialCode != null && label != null)
                {
                    stringList.Add(string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n", (object)Resources.TOOL_TIP_NAME_TEXT, label.Value, (object)Resources.TOOL_TIP_SERIAL_TEXT, (object)GetSerialText(serialCode), (object)Resources.TOOL_TIP_VERSION, (object)GetVersionText(version)));
                }
             }
            return stringList;
        }

        /// <summary>
        /// No null checks: the result always holds the header plus the percent text followed by "%"
        /// and a newline, so the caller's Count check always passes for RSSI.
        /// </summary>
        private List<string> SetRssiToolTip(RSSI_SystemView Accessory)
        {
            List<string> stringList = new List<string>();
            stringList.Add(Resources.TOOL_TIP_HEADER_RF_RSSI);
            object[] objArray = new object[2]
            {
                (object) GetRssiPercentText(Accessory.Value),
                (object) "%"
            };
            stringList.Add(string.Format("{0}{1}\n", objArray));
            return stringList;
        }

        /// <summary>
        /// Per-accessory overload: AccType picks both the builder and the ToolTip object. A list
        /// with only its header leaves that control's existing tooltip as it was.
        /// </summary>
        private void SetAccessoryToolTip(
          Control Accessory,
          tagAccessoryType AccType,
          int index)
        {
            List<string> stringList = new List<string>();
            switch (AccType)
            {
                case tagAccessoryType.Detector:
                    stringList = SetDetectorToolTip(Accessory, index);
                    if (stringList.Count <= 1)
                        break;
                    toolTipDetectors.ToolTipTitle = stringList[0];
                    TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipDetectors, Accessory, stringList[1]);
                    break;
                case tagAccessoryType.Siren:
                    List<string> toolTip1 = SetSirenToolTip(Accessory, index);
                    if (toolTip1.Count <= 1)
                        break;
                    toolTipSiren.ToolTipTitle = toolTip1[0];
                    TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipSiren, Accessory, toolTip1[1]);
                    break;
                case tagAccessoryType.KeyFob:
                    stringList = SetKeyFOBToolTip(Accessory, index);
                    if (stringList.Count <= 1)
                        break;
                    toolTipKeyFob.ToolTipTitle = stringList[0];
                    TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipKeyFob, Accessory, stringList[1]);
                    break;
                case tagAccessoryType.Keypad:
                    stringList = SetKeyPadToolTip(Accessory, index);
                    if (stringList.Count <= 1)
                        break;
                    toolTipKeyPad.ToolTipTitle = stringList[0];
                    TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipKeyPad, Accessory, stringList[1]);
                    break;
                // Types without a case land here, and only a control whose exact runtime type is
                // RSSI_SystemView gets a tooltip. The GetType comparison excludes subclasses,
                // which an is check would accept.
                default:
                    if (!(Accessory.GetType() == typeof(RSSI_SystemView)))
                        break;
                    List<string> toolTip2 = SetRssiToolTip((RSSI_SystemView)Accessory);
                    if (toolTip2.Count <= 1)
                        break;
                    toolTipRssiLevel.ToolTipTitle = toolTip2[0];
                    TeldaNix.Configuration.Forms.Assistant.SetTextTootTip(toolTipRssiLevel, Accessory, toolTip2[1]);
                    break;
            }
        }

        /// <summary>
        /// Raises RequestExecute with this screen's ScreenId, the operation and its arguments. The
        /// null check skips the call when no handler is attached.
        /// </summary>
        private void FireRequestExecuteEvent(global::TeldaNix.Configuration.Common.tagOperationType opp, List<Object> args)
        {

            if (RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }

        private void alarmDetector_MouseDown(object sender, MouseEventArgs e)
        {
            MouseButtons button = e.Button;
        }

        /// <summary>
        /// The value is a hex mask, one digit per four partitions, in which the first digit's bit 0
        /// is partition 1, bit 1 is partition 2 and bit 2 is partition 3. For example, 50000000
        /// gives "partition 1, partition 3". A first digit of 0 or above 7 yields an empty string.
        /// </summary>
        private string GetPartitionsRelationText(VariantItem item)
        {
            string empty = string.Empty;
            // Only the first character counts, parsed as hex. The value must be a string of at
            // least one hex digit: Substring(0, 1) throws on a shorter string, and Convert.ToInt32
            // throws FormatException on a non-hex character.
            switch (Convert.ToInt32(((string)item.Value).Substring(0, 1), 16))
            {
                case 1:
                    empty = string.Format("{0}", (object)Resources.PARTITION_1_TEXT);
                    break;
                case 2:
                    empty = string.Format("{0}", (object)Resources.PARTITION_2_TEXT);
                    break;
                case 3:
                    empty = string.Format("{0}, {1}", (object)Resources.PARTITION_1_TEXT, (object)Resources.PARTITION_2_TEXT);
                    break;
                case 4:
                    empty = string.Format("{0}", (object)Resources.PARTITION_3_TEXT);
                    break;
                case 5:
                    empty = string.Format("{0}, {1}", (object)Resources.PARTITION_1_TEXT, (object)Resources.PARTITION_3_TEXT);
                    break;
                case 6:
                    empty = string.Format("{0}, {1}", (object)Resources.PARTITION_2_TEXT, (object)Resources.PARTITION_3_TEXT);
                    break;
                case 7:
                    empty = string.Format("{0}, {1}, {2}", (object)Resources.PARTITION_1_TEXT, (object)Resources.PARTITION_2_TEXT, (object)Resources.PARTITION_3_TEXT);
                    break;
            }
            return empty;
        }

        /// <summary>
        /// Builds the Tag ID for a CDI control: the type's serialized text, followed by ":index"
        /// for the six listed types. For example, Detector with index 3 gives that text plus ":3".
        /// Any other type gives the text alone, so those IDs do not differ by index.
        /// </summary>
        private string GetCDIID(
          int index,
          tagAccessoryType accessory_type)
        {
            string cdiId = new SerializeTypeConvert().ToString((object)accessory_type);
            switch (accessory_type)
            {
                case tagAccessoryType.Detector:
                case tagAccessoryType.Siren:
                case tagAccessoryType.KeyFob:
                case tagAccessoryType.Keypad:
                case tagAccessoryType.IO:
                case tagAccessoryType.IO_Outputs:
                    cdiId = string.Format("{0}:{1}", (object)cdiId, (object)index);
                    break;
            }
            return cdiId;
        }

        /// <summary>
        /// Returns a manager-supplied control set up for this window, or null in four cases: the
        /// serial fails Legality, it fails Validate under accessory logic, there is no CDI manager,
        /// or the manager has no control for it. The per-type helpers treat null as the cue either
        /// to use a generic control or to clear the slot.
        /// </summary>
        private ICDI GenerateControlBySerialNumber(
          string sn,
          int index,
          tagAccessoryType accessory_type)
        {
            ICDI controlBySerialNumber = null;
            if (TeldaNix.Configuration.Services.Parsers.SerialCode.Legality(sn) && this._cdi_manager != null)
            {
                SerialCode serialCode = new TeldaNix.Configuration.Services.Parsers.SerialCode(sn, tagSerialLogic.Accessories);
                if (serialCode.Validate() && this._cdi_manager != null)
                {
                    // The manager's result is cast to ICDI without a check, so it must implement
                    // ICDI.
                    Control control = this._cdi_manager.GetControl(sn, false);
                    if (control != null)
                    {
                        control.BackColor = Color.Transparent;
                        control.Dock = DockStyle.Fill;
                        ((ICDI)control).StatusColor = Color.FromArgb(224, 224, 224);
                        ((ICDI)control).BlinkColor = Color.Transparent;
                        ((ICDI)control).BlinkRate = 500;
                        ((ICDI)control).Blink = false;
                        control.Visible = true;
                        // The Tag links the control to its slot; GetCDIControl(object) finds the
                        // control by comparing against this ID.
                        control.Tag = (object)this.GetCDIID(index, accessory_type);
                        control.DoubleClick += new EventHandler(this.OnCDIControlDoubleClick);
                        controlBySerialNumber = (ICDI)control;
                    }
                }
            }
            return controlBySerialNumber;
        }

        /// <summary>
        /// Compares the first child of each detector, siren, key fob and keypad container with
        /// varient. Returns null when nothing matches. Every first child must have a Tag, since
        /// Equals is called on it.
        /// </summary>
        private Control GetCDIControl(object varient)
        {
            Control cdiControl = null;
            foreach (Control containersDetector in _containers_Detectors)
            {
                if (containersDetector.Controls.Count > 0)
                {
                    Control control = containersDetector.Controls[0];
                    if (control.Tag.Equals(varient))
                    {
                        cdiControl = control;
                        // break leaves only the current list's loop, so all four lists are still
                        // scanned, and a match in a later list replaces an earlier one.
                        break;
                    }
                }
            }
            foreach (Control containersSiren in _containers_Sirens)
            {
                if (containersSiren.Controls.Count > 0)
                {
                    Control control = containersSiren.Controls[0];
                    if (control.Tag.Equals(varient))
                    {
                        cdiControl = control;
                        break;
                    }
                }
            }
            foreach (Control containersKeyfob in _containers_keyfobs)
            {
                if (containersKeyfob.Controls.Count > 0)
                {
                    Control control = containersKeyfob.Controls[0];
                    if (control.Tag.Equals(varient))
                    {
                        cdiControl = control;
                        break;
                    }
                }
            }
            foreach (Control containersKeypad in _containersKeypads)
            {
                if (containersKeypad.Controls.Count > 0)
                {
                    Control control = containersKeypad.Controls[0];
                    if (control.Tag.Equals(varient))
                    {
                        cdiControl = control;
                        break;
                    }
                }
            }
            return cdiControl;
        }

        /// <summary>
        /// Dispatches by type to a per-type helper and brings any resulting control to the front. A
        /// type with no case here, such as IO_Outputs, returns the blank Control made at the start
        /// rather than null. The helpers themselves return null when the slot is cleared or the
        /// index is outside their container list.
        /// </summary>
        private Control GetCDIControl(
          VariantItem logic_item,
          int index,
          tagAccessoryType Type)
        {
            Control newControl = new Control();
            switch (Type)
            {
                case tagAccessoryType.Detector:
                    newControl = GetCDIControlDetectors(logic_item, index);
                    break;
                case tagAccessoryType.Siren:
                    newControl = GetCDIControlSiren(logic_item, index);
                    break;
                case tagAccessoryType.KeyFob:
                    newControl = GetCDIControlKeyFOB(logic_item, index);
                    break;
                case tagAccessoryType.Keypad:
                    newControl = GetCDIControlKeyPad(logic_item, index);
                    break;
                case tagAccessoryType.IO:
                    newControl = GetCDIControlIO(logic_item, index);
                    break;
            }
            if (newControl != null)
                newControl.BringToFront();
            return newControl;
        }

        /// <summary>
        /// The index is 1-based into _containers_Detectors, so index 2 uses the second container.
        /// An unused serial clears the slot and returns null. A serial the manager cannot supply
        /// gets a generic control. Either way, the control then becomes the container's only child.
        /// </summary>
        private Control GetCDIControlDetectors(VariantItem logicItem, int index)
        {
            string serialNumber = string.Empty;
            if (logicItem != null)
            {
                serialNumber = (string)logicItem.Value;
            }
            ICDI controlBySerialNumber = GenerateControlBySerialNumber(serialNumber, index, tagAccessoryType.Detector);
            Control control1 = null;
            // EMPTY_SERIAL_NUMBER marks an unused slot. With no manager control, the slot's
            // current child is removed from the container and null is returned.
            if (controlBySerialNumber == null && serialNumber == EMPTY_SERIAL_NUMBER)
            {
                Control control = new Control();
                if (index >= 1 && index <= _containers_Detectors.Count)
                {
                    control = _containers_Detectors[index - 1];
                    if (control != null && control.Controls.Count > 0)
                    {
                        Control neww = control.Controls[0];
                        if (neww != null)
                            control.Controls.Remove(neww);
                    }
                }
                return control1;
            }
            // Any other serial without a manager control gets a Generic control. It has the same
            // appearance, Tag and double-click handler that GenerateControlBySerialNumber sets, so
            // both kinds behave alike in the slot.
            if (controlBySerialNumber == null && serialNumber != EMPTY_SERIAL_NUMBER)
            {
                controlBySerialNumber = (ICDI)new TeldaNix.Configuration.Forms.Controls.Security.Default.Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)controlBySerialNumber).Visible = true;
                ((Control)controlBySerialNumber).Tag = (object)GetCDIID(index, tagAccessoryType.Detector);
                ((Control)controlBySerialNumber).DoubleClick += new EventHandler(OnCDIControlDoubleClick);
            }
            // At this point a control is always held: a null manager result has either returned
            // above or been replaced by the generic control.
            Control control2 = (Control)controlBySerialNumber;
            Control control3 = new Control();
            // Outside 1..Count nothing is placed, and null is returned even though a control was
            // built.
            if (index >= 1 && index <= _containers_Detectors.Count)
            {
                control3 = _containers_Detectors[index - 1];
                if (control3 != null)
                {
                    if (control3.Controls.Count > 0)
                    {
                        Control control4 = control3.Controls[0];
                        // An existing child of the same runtime type is kept, made visible and
                        // returned, and the new control is not added. The kept child also keeps
                        // its earlier Tag.
                        if (control4.GetType() == control2.GetType())
                        {
                            control4.Visible = true;
                            control1 = control4;
                        }
                        else
                        {
                            // Otherwise the old child is swapped for the new one. Each container
                            // therefore holds at most one child, which GetCDIControl(object)
                            // relies on when it reads Controls[0].
                            control3.Controls.Remove(control4);
                            control3.Controls.Add(control2);
                            control1 = control2;
                        }
                    }
                    else
                    {
                        control3.Controls.Add(control2);
                        control1 = control2;
                    }
                    // The container is shown only while it holds a child.
                    control3.Visible = control3.Controls.Count > 0;
                }
            }
            return control1;
        }

        /// <summary>
        /// Same flow as GetCDIControlDetectors, using _containers_Sirens and the Siren type for the
        /// control's ID.
        /// </summary>
        private Control GetCDIControlSiren(VariantItem logic_item, int index)
        {
            string serialNumber = string.Empty;
            if (logic_item != null)
            {
                serialNumber = (string)logic_item.Value;
            }
            ICDI controlBySerialNumber = GenerateControlBySerialNumber(serialNumber, index, tagAccessoryType.Siren);
            Control control1 = null;
            if (controlBySerialNumber == null && serialNumber == EMPTY_SERIAL_NUMBER)
            {
                Control control = new Control();
                if (index >= 1 && index <= _containers_Sirens.Count)
                {
                    control = _containers_Sirens[index - 1];
                    if (control != null && control.Controls.Count > 0)
                    {
                        Control neww = control.Controls[0];
                        if (neww != null)
                            control.Controls.Remove(neww);
                    }
                }
                return control1;
            }
            if (controlBySerialNumber == null && serialNumber != EMPTY_SERIAL_NUMBER)
            {
                controlBySerialNumber = (ICDI)new TeldaNix.Configuration.Forms.Controls.Security.Default.Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)controlBySerialNumber).Visible = true;
                ((Control)controlBySerialNumber).Tag = (object)GetCDIID(index, tagAccessoryType.Siren);
                ((Control)controlBySerialNumber).DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                }
            Control control2 = (Control)controlBySerialNumber;
            Control control3 = new Control();
            // Index 1 maps to _containers_Sirens[0]. An index outside the list places nothing and
            // returns null.
            if (index >= 1 && index <= _containers_Sirens.Count)
            {
                control3 = _containers_Sirens[index - 1];
                if (control3 != null)
                {
                    if (control3.Controls.Count > 0)
                    {
                        Control control4 = control3.Controls[0];
                        // A same-type child is reused, so the freshly built control is dropped and
                        // the earlier child's Tag stays.
                        if (control4.GetType() == control2.GetType())
                        {
                            control4.Visible = true;
                            control1 = control4;
                        }
                        else
                        {
                            control3.Controls.Remove(control4);
                            control3.Controls.Add(control2);
                            control1 = control2;
                        }
                    }
                    else
                    {
                        control3.Controls.Add(control2);
                        control1 = control2;
                    }
                    control3.Visible = control3.Controls.Count > 0;
                }
            }
            return control1;
        }

        /// <summary>
        /// Same flow again, using _containers_keyfobs and the KeyFob type for the control's ID.
        /// </summary>
        private Control GetCDIControlKeyFOB(VariantItem logic_item, int index)
        {
            string serialNumber = string.Empty;
            if (logic_item != null)
            {
                serialNumber = (string)logic_item.Value;
            }
            ICDI controlBySerialNumber = GenerateControlBySerialNumber(serialNumber, index, tagAccessoryType.KeyFob);
            Control control1 = null;
            if (controlBySerialNumber == null && serialNumber == EMPTY_SERIAL_NUMBER)
            {
                Control control = new Control();
                if (index >= 1 && index <= _containers_keyfobs.Count)
                {
                    control = _containers_keyfobs[index - 1];
                    if (control != null && control.Controls.Count > 0)
                    {
                        Control neww = control.Controls[0];
                        if (neww != null)
                            control.Controls.Remove(neww);
                    }
                }
                return control1;
            }
            if (controlBySerialNumber == null && serialNumber != EMPTY_SERIAL_NUMBER)
            {
                controlBySerialNumber = (ICDI)new TeldaNix.Configuration.Forms.Controls.Security.Default.Generic()
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)controlBySerialNumber).Visible = true;
                ((Control)controlBySerialNumber).Tag = (object)GetCDIID(index, tagAccessoryType.KeyFob);
                ((Control)controlBySerialNumber).DoubleClick += new EventHandler(OnCDIControlDoubleClick);
                }
            Control control2 = (Control)controlBySerialNumber;
            Control control3 = new Control();
            // Index 1 maps to _containers_keyfobs[0]. Out-of-range indexes return null, as in the
            // other helpers.
            if (index >= 1 && index <= _containers_keyfobs.Count)
            {
                control3 = _containers_keyfobs[index - 1];
                if (control3 != null)
                {
                    if (control3.Controls.Count > 0)
                    {
                        Control control4 = control3.Controls[0];
                        if (control4.GetType() == control2.GetType())
                        {
                            control4.Visible = true;
                            control1 = control4;
                        }
                        else
                        {
                            control3.Controls.Remove(control4);
                            control3.Controls.Add(control2);
                            control1 = control2;
                        }
                    }
                    else
                    {
                        control3.Controls.Add(control2);
                        control1 = control2;
                    }
                    // The key fob container is visible only while it has its single child.
                    control3.Visible = control3.Controls.Count > 0;
                }
            }
            return control1;
        }
    }
}
