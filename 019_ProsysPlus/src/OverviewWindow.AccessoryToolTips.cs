/*
 * Supplies the overview window's screen-interface members and builds its accessory tooltips and
 * accessory status controls. Each tooltip builder returns a list whose first entry is a header and
 * whose optional second entry is a body built from items read through _assistant. The
 * SetAccessoryToolTip overloads apply the title and body only when both are present. Accessory
 * controls come from the CDI manager stored by SetCdi, looked up by serial number, or else from a
 * Generic control. Each is tagged with an ID from GetCDIID so that GetCDIControl can find it
 * again. Each accessory kind keeps a list of containers indexed from 1, and the first child of
 * each container is that slot's control.
 */
namespace ProsysPlus
{
    using CDICommonLib;
    using GlacialComponents.Controls;
    using Properties;
    using TeldaNix.Configuration.Common;
    using TeldaNix.Configuration.Data.Audio;
    using TeldaNix.Configuration.Data.CDI;
    using TeldaNix.Configuration.Data.Connectivity;
    using TeldaNix.Configuration.Data.Device;
    using TeldaNix.Configuration.Forms;
    using TeldaNix.Configuration.Forms.Article;
    using TeldaNix.Configuration.Forms.Controls;
    using TeldaNix.Configuration.Forms.Controls.Security.Default;
    using TeldaNix.Configuration.Network;
    using TeldaNix.Configuration.Services;
    using TeldaNix.Configuration.Services.Parsers;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using Manager = TeldaNix.Configuration.Data.CDI.Manager;
    using Resources = ProsysPlus.Properties.Resources;

    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Builds a new ScreenTraffic on every read and calls None on it before returning it, so
        /// callers never share one instance.
        /// </summary>
        public ScreenTraffic Traffic
        {
            get
            {
                var result = new ScreenTraffic();
                result.None();
                return result;
            }
        }

        /// <summary>
        /// Returns a new default Specific on every read; nothing is cached between reads.
        /// </summary>
        public Specific Specific
        {
            get
            {
                return new Specific();
            }
        }

        /// <summary>
        /// Always reports that this window can be captured.
        /// </summary>
        public bool CanCapture
        {
            get { return true; }
        }

        /// <summary>
        /// The body is empty, so the resource manager passed in is not stored.
        /// </summary>
        public void SetResourceProvider(ResourceManager resource_provider)
        {
        }

        /// <summary>
        /// Returns null, so callers get no article screen from this window.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        { 
            return null;
        }

        /// <summary>
        /// The body is empty, so the audio glossaries passed in are ignored here.
        /// </summary>
        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }

        /// <summary>
        /// Stores the CDI manager that GenerateControlBySerialNumber needs. Until a manager is set,
        /// that method returns null, and slots with a non-empty serial fall back to Generic
        /// controls.
        /// </summary>
        public void SetCdi(Manager cdi_manager)
        {
            _cdi_manager = cdi_manager;
        }

        /// <summary>
        /// The body is empty, so the online state is not used by this window.
        /// </summary>
        public void SetOnline(bool Online)
        {
        }

        /// <summary>
        /// Keeps the device version in DeviceVer for other members of this class.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        /// <summary>
        /// Returns null for any control passed in.
        /// </summary>
        public VariantItem GetItemByControl(object obj)
        {
            return null;
        }

        /// <summary>
        /// Identifies this window as the device data window.
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;
            }
        }

        /// <summary>
        /// Refreshes the four fixed tooltips for the main board, GSM, PSTN and IP. For each one,
        /// index 0 of the returned list becomes the ToolTip title and index 1 becomes the text on
        /// the matching picture box. A list that holds only its header leaves that tooltip as it
        /// was.
        /// </summary>
        private void SetAccessoryToolTip()
        {
            var tooltipList = new List<string>();

            tooltipList = SetAgilityMainToolTip();
            // A Count above 1 means the builder added a body after the header, which happens only
            // when all of its required items were found.
            if (tooltipList.Count > 1)
            {
                toolTipAgilityMain.ToolTipTitle = tooltipList[0];
                Assistant.SetTextTootTip(toolTipAgilityMain, pictureBoxMainBoard,
                    tooltipList[1]);
            }
            tooltipList.Clear();

            tooltipList = SetGSMToolTip();
            if (tooltipList.Count > 1)
            {
                toolTipGSM.ToolTipTitle = tooltipList[0];
                Assistant.SetTextTootTip(toolTipGSM, pictureGSMIcon,
                    tooltipList[1]);
            }
            tooltipList.Clear();

            tooltipList = SetPSTNToolTip();
            if (tooltipList.Count > 1)
            {
                toolTipPSTN.ToolTipTitle = tooltipList[0];
                Assistant.SetTextTootTip(toolTipPSTN, picturePSTNIcon,
                    tooltipList[1]);
            }
            tooltipList.Clear();

            tooltipList = SetIPToolTip();
            if (tooltipList.Count > 1)
            {
                toolTipIP.ToolTipTitle = tooltipList[0];
                Assistant.SetTextTootTip(toolTipIP, pictureIPIcon,
                    tooltipList[1]);
            }
        }

        /// <summary>
        /// Sets the tooltip for one accessory control, choosing the builder and ToolTip component
        /// by AccType. The index is passed through raw, and each builder subtracts its own base
        /// offset. Each kind has its own ToolTip component, so setting one kind's title does not
        /// change another kind's title.
        /// </summary>
        private void SetAccessoryToolTip(Control Accessory, tagAccessoryType AccType, int index)
        {
            var tooltipList = new List<string>();
            switch (AccType)
            {
                case tagAccessoryType.Detector:
                    tooltipList = SetDetectorToolTip(Accessory, index);
                    if (tooltipList.Count > 1)
                    {
                        toolTipDetectors.ToolTipTitle = tooltipList[0];
                        Assistant.SetTextTootTip(toolTipDetectors, Accessory,
                            tooltipList[1]);
                    }
                    break;
                case tagAccessoryType.Siren:
                    tooltipList = SetSirenToolTip(Accessory, index);
                    if (tooltipList.Count > 1)
                    {
                        toolTipSiren.ToolTipTitle = tooltipList[0];
                        Assistant.SetTextTootTip(toolTipSiren, Accessory,
                            tooltipList[1]);
                    }
                    break;
                case tagAccessoryType.KeyFob:
                    tooltipList = SetKeyFOBToolTip(Accessory, index);
                    if (tooltipList.Count > 1)
                    {
                        toolTipKeyFob.ToolTipTitle = tooltipList[0];
                        Assistant.SetTextTootTip(toolTipKeyFob, Accessory,
                            tooltipList[1]);
                    }

                    break;
                case tagAccessoryType.Keypad:
                    tooltipList = SetKeyPadToolTip(Accessory, index);
                    if (tooltipList.Count > 1)
                    {
                        toolTipKeyPad.ToolTipTitle = tooltipList[0];
                        Assistant.SetTextTootTip(toolTipKeyPad, Accessory,
                            tooltipList[1]);
                    }
                    break;
                default:
                    // Uses exact type equality, so a subclass of RSSI_SystemView gets no tooltip.
                    // Other unmatched types also get none.
                    if (Accessory.GetType() == typeof(RSSI_SystemView))
                    {
                        tooltipList = SetRssiToolTip((RSSI_SystemView)Accessory);
                        if (tooltipList.Count > 1)
                        {
                            toolTipRssiLevel.ToolTipTitle = tooltipList[0];
                            Assistant.SetTextTootTip(toolTipRssiLevel, Accessory,
                                tooltipList[1]);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the GSM tooltip. The header is always added; a body with the phone number and
        /// version is added only when communication parameters are loaded and the GSM version
        /// diagnostic item exists. The phone number is read even when no body results.
        /// </summary>
        private List<string> SetGSMToolTip()
        {
            var listOfGsmTextTooltip = new List<string>();
            listOfGsmTextTooltip.Add(Resources.TOOL_TIP_HEADER_GSM);

            if (_communication_parameters != null)
            {
                //PhoneNumber
                var PhoneNumber = _communication_parameters.GSMDataPhoneNumber;

                //Version
                VariantItem versionItem = _assistant.GetItem(VariantNames.Diagnostics.GsmVersion);
                if (versionItem != null)
                {
                    // Each label and value pair ends with a newline, so the body ends with a
                    // trailing newline.
                    var gsmVersionText = string.Format("{0}: {1}\n" + "{2}: {3}\n"
                            , Resources.TOOL_TIP_PHONE_NUMBER, PhoneNumber, Resources.TOOL_TIP_VERSION,
                            versionItem.Value);
                    listOfGsmTextTooltip.Add(gsmVersionText);
                }
            }
            return listOfGsmTextTooltip;
        }

        /// <summary>
        /// Same shape as the GSM builder, but it uses the modem phone number and the modem version
        /// item; without that item only the header is returned.
        /// </summary>
        private List<string> SetPSTNToolTip()
        {
            var listOfPstnTextTooltip = new List<string>();
            listOfPstnTextTooltip.Add(Resources.TOOL_TIP_HEADER_PSTN);

            if (_communication_parameters != null)
            {
                //PhoneNumber
                var PhoneNumber = _communication_parameters.ModemPhone;

                //Version
                VariantItem versionItem = _assistant.GetItem(VariantNames.Diagnostics.ModemVersion);
                if (versionItem != null)
                {
                    var pstnVersionText = string.Format("{0}: {1}\n" + "{2}: {3}\n"
                            , Resources.TOOL_TIP_PHONE_NUMBER, PhoneNumber, Resources.TOOL_TIP_VERSION, versionItem.Value);
                    listOfPstnTextTooltip.Add(pstnVersionText);
                }
            }
            return listOfPstnTextTooltip;
        }

        /// <summary>
        /// Builds the IP tooltip from the remote host and port, this computer's address and the IP
        /// module version. The body is added only when the IP version item exists.
        /// </summary>
        private List<string> SetIPToolTip()
        {
            var listOfIpTextTooltip = new List<string>();
            listOfIpTextTooltip.Add(Resources.TOOL_TIP_HEADER_IP);

            if (_communication_parameters != null)
            {
                //IP Host and Port
                var IpHost = _communication_parameters.TCPIPHost;
                // Appends the port only to a non-empty host. A host h with port 5000 reads h:5000,
                // while an empty host stays empty instead of showing a bare :5000.
                if (IpHost.Length > 0)
                {
                    IpHost = IpHost + String.Format(":{0}", _communication_parameters.TCPIPPort);
                }

                //Local IP
                var LocalHost = NetworkSystem.GetIPAddress().ToString();

                VariantItem versionItem = _assistant.GetItem(VariantNames.Diagnostics.IPVersion);
                if (versionItem != null)
                {
                    var ipVersionText = string.Format("{0}: {1}\n" + "{2}: {3}\n" + "{4}: {5}\n", Resources.TOOL_TIP_IP_HOST_TEXT, IpHost,
                        Resources.TOOL_TIP_LOCAL_IP_TEXT, LocalHost, Resources.TOOL_TIP_VERSION, versionItem.Value);
                    listOfIpTextTooltip.Add(ipVersionText);
                }
            }
            return listOfIpTextTooltip;
        }

        /// <summary>
        /// The main board tooltip needs both the service name and system label items; if either is
        /// missing, only the header is returned.
        /// </summary>
        private List<string> SetAgilityMainToolTip()
        {
            var listOfMainTextTooltip = new List<string>();
            listOfMainTextTooltip.Add(Resources.TOOL_TIP_HEADER_MAIN);

            VariantItem nameItem = _assistant.GetItem(VariantNames.System.ServiceName.ToString());
            VariantItem systemItem = _assistant.GetItem(VariantNames.System.SystemLabel.ToString());
            if (nameItem != null && systemItem != null)
            {
                var mainText = string.Format("{0}: {1}\n" + "{2}: {3}\n", Resources.TOOL_TIP_NAME_TEXT, nameItem.Value,
                    Resources.UNIT_SYSTEM_TEXT, systemItem.Value);
                listOfMainTextTooltip.Add(mainText);
            }
            return listOfMainTextTooltip;
        }

        /// <summary>
        /// Builds the detector tooltip. Subtracting BaseOffsetDetectors from index gives the zone
        /// number used in the zone item names. A result equal to Assistant.NoneIndex, or below
        /// zero, yields only the header.
        /// </summary>
        private List<string> SetDetectorToolTip(Control Accessory, int index)
        {
            var listOfDetectorTextTooltip = new List<string>();
            listOfDetectorTextTooltip.Add(Resources.TOOL_TIP_HEADER_DETECTORS);

            // For example, an index equal to BaseOffsetDetectors becomes zone 0 and passes both
            // checks that follow.
            index -= BaseOffsetDetectors;

            if (index != Assistant.NoneIndex)
            {
                if (index >= 0)
                {
                    VariantItem nameItem = _assistant.GetItem(VariantNames.Zone.GetLabel(index));
                    VariantItem partitionItem = _assistant.GetItem(VariantNames.Zone.GetPartition(index));
                    VariantItem typeItem = _assistant.GetItem(VariantNames.Zone.GetZoneType(index));
                    VariantItem serialItem = _assistant.GetItem(VariantNames.Zone.GetSerialCode(index));
                    VariantItem verItem = _assistant.GetItem(VariantNames.Zone.GetVersion(index));

                    // Name, partition, type and serial must all exist. The version item is not
                    // checked, so GetVersionText may receive null.
                    if (nameItem != null && partitionItem != null && typeItem != null && serialItem != null)
                    {
                        //Format for tool-tip infomration
                        var detectorText = string.Format("{0}: {1}\n" + "{2}: {3}\n" + "{4}: {5}\n" + "{6}: {7}\n" + "{8}: {9}\n",
                            Resources.TOOL_TIP_NAME_TEXT, nameItem.Value,
                            Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(partitionItem),
                            Resources.TOOL_TIP_TYPE_TEXT, GetZoneTypeText(typeItem),
                            Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(serialItem),
                            Resources.TOOL_TIP_VERSION, GetVersionText(verItem));
                        listOfDetectorTextTooltip.Add(detectorText);
                    }
                }
            }
            return listOfDetectorTextTooltip;
        }

        /// <summary>
        /// Builds the sounder tooltip with the same flow as the detector builder, using
        /// BaseOffsetSiren. Name, partition and serial are required and the version is optional;
        /// there is no zone type line.
        /// </summary>
        private List<string> SetSirenToolTip(Control Accessory, int index)
        {
            var listOfSirenTextTooltip = new List<string>();
            listOfSirenTextTooltip.Add(Resources.TOOL_TIP_HEADER_SOUNDER);

            index -= BaseOffsetSiren;

            if (index != Assistant.NoneIndex)
            {
                if (index >= 0)
                {
                    VariantItem partitionItem = _assistant.GetItem(VariantNames.Sounders.GetPartition(index));
                    VariantItem serialItem = _assistant.GetItem(VariantNames.Sounders.GetSerialCode(index));
                    VariantItem nameItem = _assistant.GetItem(VariantNames.Sounders.GetLabel(index));
                    VariantItem verItem = _assistant.GetItem(VariantNames.Sounders.GetSirenVersion(index));

                    // The version item may be null here, because only partition, serial and name
                    // are required before formatting.
                    if (partitionItem != null && serialItem != null && nameItem != null)
                    {
                        var sounderText = string.Format("{0}: {1}\n" + "{2}: {3}\n" + "{4}: {5}\n" + "{6}: {7}\n",
                                                    Resources.TOOL_TIP_NAME_TEXT, nameItem.Value,
                                                    Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(partitionItem),
                                                    Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(serialItem),
                                                    Resources.TOOL_TIP_VERSION, GetVersionText(verItem));
                        listOfSirenTextTooltip.Add(sounderText);
                    }

                }
            }
            return listOfSirenTextTooltip;
        }

        /// <summary>
        /// Builds the key fob tooltip after reducing index by BaseOffsetSiren. Name and partition
        /// relation come from the Codes items for that index, the serial from the WiCommPro KeyFOB
        /// items, and the version from the KeyFOB items.
        /// </summary>
        private List<string> SetKeyFOBToolTip(Control Accessory, int index)
        {
            var listOfKeyFobTextTooltip = new List<string>();
            listOfKeyFobTextTooltip.Add(Resources.TOOL_TIP_HEADER_KEYFOB);

            index -= BaseOffsetSiren;

            if (index != Assistant.NoneIndex)
            {
                if (index >= 0)
                {
                    VariantItem partitionItem = _assistant.GetItem(VariantNames.Codes.GetPartitionRelation(index));
                    VariantItem serialItem = _assistant.GetItem(WiCommPro.VariantNames.KeyFOB.GetSerialCode(index));
                    VariantItem nameItem = _assistant.GetItem(VariantNames.Codes.GetFullName(index));
                    VariantItem verItem = _assistant.GetItem(VariantNames.KeyFOB.GetVersion(index));

                    // As with sirens, the version item is not required, so a missing version still
                    // produces a body.
                    if (partitionItem != null && serialItem != null && nameItem != null)
                    {
                        var keyFobText = string.Format("{0}: {1}\n" + "{2}: {3}\n" + "{4}: {5}\n" + "{6}: {7}\n",
                            Resources.TOOL_TIP_NAME_TEXT, nameItem.Value,
                            Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(partitionItem),
                            Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(serialItem),
                            Resources.TOOL_TIP_VERSION, GetVersionText(verItem));
                        listOfKeyFobTextTooltip.Add(keyFobText);
                    }

                }
            }
            return listOfKeyFobTextTooltip;
        }

        /// <summary>
        /// Builds the keypad tooltip with name, serial and version only, with no partition line.
        /// Serial and name must exist, and the version may be missing.
        /// </summary>
        private List<string> SetKeyPadToolTip(Control Accessory, int index)
        {
            var listOfKeyPadTextTooltip = new List<string>();
            listOfKeyPadTextTooltip.Add(Resources.TOOL_TIP_HEADER_KEYPAD);

            index -= BaseOffsetSiren;

            if (index != Assistant.NoneIndex)
            {
                if (index >= 0)
                {
                    VariantItem serialItem = _assistant.GetItem(VariantNames.Keypad.GetSerialCode(index));
                    VariantItem nameItem = _assistant.GetItem(VariantNames.Keypad.GetLabel(index));
                    VariantItem verItem = _assistant.GetItem(VariantNames.Keypad.GetVersion(index));

                    if (serialItem != null && nameItem != null)
                    {
                        var keyPadText = string.Format("{0}: {1}\n" + "{2}: {3}\n" + "{4}: {5}\n"
                            , Resources.TOOL_TIP_NAME_TEXT, nameItem.Value
                            , Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(serialItem)
                            , Resources.TOOL_TIP_VERSION, GetVersionText(verItem));
                        listOfKeyPadTextTooltip.Add(keyPadText);
                    }

                }
            }
            return listOfKeyPadTextTooltip;
        }

        /// <summary>
        /// Always returns a header and a body, so the RSSI tooltip is set whenever this runs. The
        /// body is the control's Value as rendered by GetRssiPercentText, followed by a percent
        /// sign; if that returns 75, the text reads 75% followed by a newline.
        /// </summary>
        private List<string> SetRssiToolTip(RSSI_SystemView Accessory)
        {
            var listOfRssiTextTooltip = new List<string>();
            listOfRssiTextTooltip.Add(Resources.TOOL_TIP_HEADER_RF_RSSI);

            //RF RSSI
            var rssiText = string.Format("{0}{1}\n"
                                    , GetRssiPercentText(Accessory.Value), "%");
            listOfRssiTextTooltip.Add(rssiText);

            return listOfRssiTextTooltip;
        }

        /// <summary>
        /// Raises RequestExecute with this screen's ScreenId, the operation and its arguments. With
        /// no subscribers the request is dropped without any error.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (this.RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(this.ScreenId, opp, args));
            }
        }

        private void alarmDetector_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    break;
            }
        }

        /// <summary>
        /// Turns the partition item into a comma-separated list of partition names, using only the
        /// first character of its string Value. The cast requires Value to be a string. An empty
        /// string makes Substring throw, and a first character that is not hex makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        private string GetPartitionsRelationText(VariantItem item)
        {
            var partition = string.Empty;
            // The value is a hex mask of partitions, one digit per four; the first digit's bit 0 is
            // partition 1, bit 1 partition 2 and bit 2 partition 3. For example, 50000000 gives
            // partitions 1 and 3. A first digit outside 1 to 7, including 0, falls through and
            // returns an empty string.
            switch (System.Convert.ToInt32(((string)item.Value).Substring(0, 1), 16))
            {
                case 1:
                    partition = string.Format("{0}", Resources.PARTITION_1_TEXT);
                    break;
                case 2:
                    partition = string.Format("{0}", Resources.PARTITION_2_TEXT);
                    break;
                case 3:
                    // For example, a first digit of 3 has bits 0 and 1 set, which lists partitions
                    // 1 and 2.
                    partition = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT);
                    break;
                case 4:
                    partition = string.Format("{0}", Resources.PARTITION_3_TEXT);
                    break;
                case 5:
                    partition = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_3_TEXT);
                    break;
                case 6:
                    partition = string.Format("{0}, {1}", Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT);
                    break;
                case 7:
                    partition = string.Format("{0}, {1}, {2}", Resources.PARTITION_1_TEXT,
                        Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT);
                    break;
            }
            return partition;
        }

        /// <summary>
        /// Builds the tag that identifies a slot's control: the serialized type text, with a colon
        /// and the index appended for detector, siren, key fob, keypad, IO and IO output types. For
        /// a type text T and index 4 the tag is T:4. Any other type gets T alone, so all its
        /// controls share one tag.
        /// </summary>
        private string GetCDIID(int index, tagAccessoryType accessory_type)
        {
            var result = new SerializeTypeConvert().ToString(accessory_type);
            switch (accessory_type)
            {
                case tagAccessoryType.Detector:
                case tagAccessoryType.Siren:
                case tagAccessoryType.KeyFob:
                case tagAccessoryType.Keypad:
                case tagAccessoryType.IO:
                case tagAccessoryType.IO_Outputs:
                    result = string.Format("{0}:{1}", result, index);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Asks the CDI manager for a control that matches serial sn. The serial must be legal and
        /// must validate as an accessory serial, and a manager must be set. If any check fails, or
        /// the manager has no control for the serial, the method returns null and the caller builds
        /// a fallback.
        /// </summary>
        private ICDI GenerateControlBySerialNumber(string sn, int index, tagAccessoryType accessory_type)
        {
            ICDI Result = null;
            if (SerialCode.Legality(sn) &&
                _cdi_manager != null &&
                new SerialCode(sn, tagSerialLogic.Accessories).Validate() &&
                _cdi_manager != null)
            {
                var control = _cdi_manager.GetControl(sn, false);
                if (control != null)
                {
                    // Styles the control the same way as the Generic fallback in the GetCDIControl
                    // builders: transparent, filling its container, light grey status colour and
                    // blinking off at a 500 rate.
                    control.BackColor = Color.Transparent;
                    control.Dock = DockStyle.Fill;
                    ((ICDI)control).StatusColor = Color.FromArgb(224, 224, 224);
                    ((ICDI)control).BlinkColor = Color.Transparent;
                    ((ICDI)control).BlinkRate = 500;
                    ((ICDI)control).Blink = false;
                    control.Visible = true;
                    // The tag lets GetCDIControl(object) find this control later, and the
                    // double-click handler is attached here before the control is returned.
                    control.Tag = GetCDIID(index, accessory_type);
                    control.DoubleClick += OnCDIControlDoubleClick;
                    Result = (ICDI)control;
                }
            }
            return Result;
        }

        /// <summary>
        /// Finds a slot control by tag, checking the first child of every container in the
        /// detector, siren, key fob and keypad groups, in that order. The break exits only the
        /// current group's loop, so a match in a later group replaces one found earlier. Every
        /// first child needs a non-null Tag, because Tag.Equals is called on it. Returns null if
        /// nothing matches.
        /// </summary>
        private Control GetCDIControl(object varient)
        {
            Control Result = null;
            foreach (Control container in _containers_Detectors)
            {
                if (container.Controls.Count > 0)
                {
                    var ctrl = (Control)container.Controls[0];
                    if (ctrl.Tag.Equals(varient))
                    {
                        Result = ctrl;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_Sirens)
            {
                if (container.Controls.Count > 0)
                {
                    var ctrl = (Control)container.Controls[0];
                    if (ctrl.Tag.Equals(varient))
                    {
                        Result = ctrl;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_keyfobs)
            {
                if (container.Controls.Count > 0)
                {
                    var ctrl = (Control)container.Controls[0];
                    if (ctrl.Tag.Equals(varient))
                    {
                        Result = ctrl;
                        break;
                    }
                }
            }

            foreach (Control container in _containersKeypads)
            {
                if (container.Controls.Count > 0)
                {
                    var ctrl = (Control)container.Controls[0];
                    if (ctrl.Tag.Equals(varient))
                    {
                        Result = ctrl;
                        break;
                    }
                }
            }
            return Result;
        }


        /// <summary>
        /// Dispatches to the builder for the accessory type and brings the resulting control to the
        /// front. A type with no case returns the empty Control created at the start, not null. The
        /// detector, siren and key fob builders return null when a slot is cleared or the index is
        /// out of range.
        /// </summary>
        private Control GetCDIControl(VariantItem logic_item, int index, tagAccessoryType Type)
        {
            Control control = new Control();
            switch (Type)
            {
                case tagAccessoryType.Detector:
                    control = GetCDIControlDetectors(logic_item, index);
                    break;
                case tagAccessoryType.Siren:
                    control = GetCDIControlSiren(logic_item, index);
                    break;
                case tagAccessoryType.KeyFob:
                    control = GetCDIControlKeyFOB(logic_item, index);
                    break;
                case tagAccessoryType.Keypad:
                    control = GetCDIControlKeyPad(logic_item, index);
                    break;
                case tagAccessoryType.IO:
                    control = GetCDIControlIO(logic_item, index);
                    break;
            }
            if (control != null)
            {
                control.BringToFront();
            }
            return control;
        }

        /// <summary>
        /// Places the control for detector slot index, counted from 1 into _containers_Detectors,
        /// and returns it. The serial is read from logicItem, and a null item leaves the serial as
        /// an empty string.
        /// </summary>
        private Control GetCDIControlDetectors(VariantItem logicItem, int index)
        {
            string sn = string.Empty;

            if (logicItem != null)
            {
                sn = (string)logicItem.Value;
            }

            var controlCDI = GenerateControlBySerialNumber(sn, index, tagAccessoryType.Detector);
            Control result = null;

            // No manager control and the empty-serial marker mean the slot is unused. Its first
            // child is removed and null is returned, while the container's Visible flag is left
            // unchanged.
            if (controlCDI == null && sn == EMPTY_SERIAL_NUMBER)
            {
                var control = new Control();
                if ((index) >= 1 && (index) <= _containers_Detectors.Count)
                {
                    control = _containers_Detectors[index - 1];
                    if (control != null)
                    {
                        if (control.Controls.Count > 0)
                        {
                            var serialDraw = control.Controls[0];
                            if (serialDraw != null)
                                control.Controls.Remove(serialDraw);
                        }
                    }
                }
                return result;
            }

            //Cambiar el control si no se ha encontrado
            if (controlCDI == null && sn != EMPTY_SERIAL_NUMBER)
            {
                // Any other unresolved serial, including one that fails validation, gets a Generic
                // control styled like a manager-supplied one, so the slot still shows something.
                controlCDI = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)controlCDI).Visible = true;
                ((Control)controlCDI).Tag = GetCDIID(index, tagAccessoryType.Detector);
                ((Control)controlCDI).DoubleClick += OnCDIControlDoubleClick;
            }

            var ctrl = (Control)controlCDI;
            var container = new Control();
            // An index outside 1 to Count skips placement and returns null, and the control just
            // built is not added anywhere.
            if ((index) >= 1 && (index) <= _containers_Detectors.Count)
            {
                container = _containers_Detectors[index - 1];
                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        var cached = container.Controls[0];
                        //Mismo tipo de CDI
                        if (cached.GetType() == ctrl.GetType())
                        {
                            // The existing child has the same runtime type, so it is kept with its
                            // old Tag and handlers, and the newly built control is not added.
                            cached.Visible = true;
                            result = cached;
                        }
                        else
                        {
                            // The type differs, so the old child is replaced by the new control
                            // and the new control is returned.
                            container.Controls.Remove(cached);
                            container.Controls.Add(ctrl);
                            result = ctrl;
                        }
                    }
                    else
                    {
                        container.Controls.Add(ctrl);
                        result = ctrl;
                    }
                    // Shows the container only while it holds a control.
                    container.Visible = container.Controls.Count > 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Same flow as the detector method, but for _containers_Sirens, counted from 1; Generic
        /// fallbacks are tagged with the siren type.
        /// </summary>
        private Control GetCDIControlSiren(VariantItem logic_item, int index)
        {
            string sn = string.Empty;
            if (logic_item != null)
            {
                sn = (string)logic_item.Value;
            }

            var controlCDI = GenerateControlBySerialNumber(sn, index, tagAccessoryType.Siren);
            Control result = null;

            // The empty-serial marker clears the siren slot's first child and returns null,
            // leaving the container's visibility as it was.
            if (controlCDI == null && sn == EMPTY_SERIAL_NUMBER)
            {
                var control = new Control();
                if ((index) >= 1 && (index) <= _containers_Sirens.Count)
                {
                    control = _containers_Sirens[index - 1];
                    if (control != null)
                    {
                        if (control.Controls.Count > 0)
                        {
                            var serialDraw = control.Controls[0];
                            if (serialDraw != null)
                                control.Controls.Remove(serialDraw);
                        }
                    }
                }
                return result;
            }

            //Cambiar el control si no se ha encontrado
            if (controlCDI == null && sn != EMPTY_SERIAL_NUMBER)
            {
                controlCDI = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)controlCDI).Visible = true;
                ((Control)controlCDI).Tag = GetCDIID(index, tagAccessoryType.Siren);
                ((Control)controlCDI).DoubleClick += OnCDIControlDoubleClick;
            }

            var ctrl = (Control)controlCDI;
            var container = new Control();
            if ((index) >= 1 && (index) <= _containers_Sirens.Count)
            {
                container = _containers_Sirens[index - 1];
                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        var cached = container.Controls[0];
                        //Mismo tipo de CDI
                        if (cached.GetType() == ctrl.GetType())
                        {
                            // A child of the same type is reused, so its existing tag stays in
                            // place.
                            cached.Visible = true;
                            result = cached;
                        }
                        else
                        {
                            container.Controls.Remove(cached);
                            container.Controls.Add(ctrl);
                            result = ctrl;
                        }
                    }
                    else
                    {
                        container.Controls.Add(ctrl);
                        result = ctrl;
                    }
                    // Hides the siren container when it has no control.
                    container.Visible = container.Controls.Count > 0;
                }
            }
            return result;
        }

        /// <summary>
        /// Same flow as the detector method, but for _containers_keyfobs, counted from 1; Generic
        /// fallbacks are tagged with the key fob type.
        /// </summary>
        private Control GetCDIControlKeyFOB(VariantItem logic_item, int index)
        {
            string sn = string.Empty;
            if (logic_item != null)
            {
                sn = (string)logic_item.Value;
            }

            var controlCDI = GenerateControlBySerialNumber(sn, index, tagAccessoryType.KeyFob);
            Control result = null;

            // The empty-serial marker clears the key fob slot's first child and returns null.
            if (controlCDI == null && sn == EMPTY_SERIAL_NUMBER)
            {
                var control = new Control();
                if ((index) >= 1 && (index) <= _containers_keyfobs.Count)
                {
                    control = _containers_keyfobs[index - 1];
                    if (control != null)
                    {
                        if (control.Controls.Count > 0)
                        {
                            var serialDraw = control.Controls[0];
                            if (serialDraw != null)
                                control.Controls.Remove(serialDraw);
                        }
                    }
                }
                return result;
            }

            //Cambiar el control si no se ha encontrado
            if (controlCDI == null && sn != EMPTY_SERIAL_NUMBER)
            {
                controlCDI = new Generic
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    StatusColor = Color.FromArgb(224, 224, 224),
                    BlinkColor = Color.Transparent,
                    BlinkRate = 500,
                    Blink = false
                };
                ((Control)controlCDI).Visible = true;
                ((Control)controlCDI).Tag = GetCDIID(index, tagAccessoryType.KeyFob);
                ((Control)controlCDI).DoubleClick += OnCDIControlDoubleClick;
            }

            var ctrl = (Control)controlCDI;
            var container = new Control();
            if ((index) >= 1 && (index) <= _containers_keyfobs.Count)
            {
                container = _containers_keyfobs[index - 1];
                if (container != null)
                {
                    if (container.Controls.Count > 0)
                    {
                        var cached = container.Controls[0];
                        //Mismo tipo de CDI
                        if (cached.GetType() == ctrl.GetType())
                        {
                            // The cached child of the same type is kept, and the freshly built
                            // control is not added.
                            cached.Visible = true;
                            result = cached;
                        }
                        else
                        {
                            container.Controls.Remove(cached);
                            container.Controls.Add(ctrl);
                            result = ctrl;
                        }
                    }
                    else
                    {
                        container.Controls.Add(ctrl);
                        result = ctrl;
                    }
                    // Shows the key fob container only while it holds a control.
                    container.Visible = container.Controls.Count > 0;
                }
            }
            return result;
        }

    }
}
