/*
 * Builds the accessory part of the system overview: it puts a status control in each numbered
 * container for detectors and sirens, shows or hides the IO expander panels, and fills the hover
 * tooltips for the main board, the communication paths and each accessory. A control comes from
 * _cdi_manager when its serial code is legal and valid; otherwise a grey Generic placeholder is
 * used. Either way it gets a Tag from GetCDIID and the shared OnCDIControlDoubleClick handler.
 * Each tooltip builder returns a list of title then body, and a tooltip is applied only when the
 * body is present.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CDICommonLib;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Connectivity;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Network;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using Agility.Properties;
using Resources = Agility.Properties.Resources;

namespace Agility
{

    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Shows the IO expander panels only when the bank holds a legal IO serial code. In that
        /// case it links the IO status control and its RSSI item, and adds one active Generic
        /// indicator to each IO detector and output container. In every other case all four IO
        /// panels are hidden.
        /// </summary>
        private void PopulateIO(BankStorage Bank)
        {
            // Stays false when the serial item is missing, so a missing item hides the IO panels
            // the same way an illegal serial does.
            bool mod_io_exits = false;
            VariantItem serial_code = Bank.GetItem(VariantNames.IOExpander.SerialCode);
            // The serial item is added to the assistant's bank before the null check, so this step
            // runs whether or not the bank had the item.
            _assistant.Bank.Add(serial_code);
            if (serial_code != null)
            {
                // The item's Value must be a string here, or the cast throws.
                mod_io_exits = SerialCode.Legality((string)serial_code.Value);
            }

            if (mod_io_exits == true)
            {
                // Index 1 is passed because the IO expander is handled as a single accessory.
                Linkage(GetCDIControl(serial_code, 1, tagAccessoryType.IO), serial_code, tagAccessoryType.IO, 1);
                Linkage(RssiIO, Bank.GetItem(VariantNames.Diagnostics.IORSSI));
                // Each IO detector container gets its own new indicator. Calling this method again
                // adds a further control to each container rather than replacing the one already
                // there.
                foreach (Control io_panel_top in _container_io_detectors)
                {
                    Generic c = new Generic();
                    c.Visible = true;
                    c.StatusColor = ACTIVE_CDI_COLOR;
                    c.Blink = false;
                    io_panel_top.Controls.Add(c);
                }

                foreach (Control io_panel_bottom in _container_io_outputs)
                {
                    Generic c = new Generic();
                    c.Visible = true;
                    c.StatusColor = ACTIVE_CDI_COLOR;
                    c.Blink = false;
                    io_panel_bottom.Controls.Add(c);
                }
            }
            // All four panels follow the same flag, so the IO area is shown or hidden as one unit.
            PanelMainIO.Visible = mod_io_exits;
            panelIODetectors.Visible = mod_io_exits;
            panelIOOutputs.Visible = mod_io_exits;
            panelIOLines.Visible = mod_io_exits;
            return;
        }

        /// <summary>
        /// Applies tooltips to the main board and to the GSM, PSTN, IP and IO icons. Each builder
        /// returns [title, body], and a tooltip is set only when the body exists. For example, if
        /// the GSM version item is missing, SetGSMToolTip returns only its title, Count is 1, and
        /// the GSM icon's tooltip is left unchanged.
        /// </summary>
        private void SetAccessoryToolTip()
        {
            List<string> ToolTipText = new List<string>();

            ToolTipText = SetAgilityMainToolTip();
            if (ToolTipText.Count > 1)
            {
                toolTipAgilityMain.ToolTipTitle = ToolTipText[0];
                Assistant.SetTextTootTip(toolTipAgilityMain, pictureBoxMainBoard, ToolTipText[1]);
            }

            // Clear empties the list from the previous builder, and the next line then replaces
            // the reference with a fresh list.
            ToolTipText.Clear();
            ToolTipText = SetGSMToolTip();
            if (ToolTipText.Count > 1)
            {
                toolTipGSM.ToolTipTitle = ToolTipText[0];
                Assistant.SetTextTootTip(toolTipGSM, pictureGSMIcon, ToolTipText[1]);
            }

            ToolTipText.Clear();
            ToolTipText = SetPSTNToolTip();
            if (ToolTipText.Count > 1)
            {
                toolTipPSTN.ToolTipTitle = ToolTipText[0];
                Assistant.SetTextTootTip(toolTipPSTN, picturePSTNIcon, ToolTipText[1]);
            }

            ToolTipText.Clear();
            ToolTipText = SetIPToolTip();
            if (ToolTipText.Count > 1)
            {
                toolTipIP.ToolTipTitle = ToolTipText[0];
                Assistant.SetTextTootTip(toolTipIP, pictureIPIcon, ToolTipText[1]);
            }

            ToolTipText.Clear();
            ToolTipText = SetIOToolTip();
            if (ToolTipText.Count > 1)
            {
                toolTipIO.ToolTipTitle = ToolTipText[0];
                Assistant.SetTextTootTip(toolTipIO, panelIO, ToolTipText[1]);
            }
        }

        /// <summary>
        /// Routes one accessory control to the tooltip builder and ToolTip component for its type.
        /// The index is passed through unchanged, and each builder subtracts its own base offset.
        /// An RSSI_SystemView control is matched only by its exact runtime type, in the default
        /// branch, so the AccType value passed with it does not matter.
        /// </summary>
        private void SetAccessoryToolTip(Control Accessory, tagAccessoryType AccType, int index)
        {
            List<string> ToolTipText = new List<string>();

            switch (AccType)
            {
                case tagAccessoryType.Detector:
                    ToolTipText = SetDetectorToolTip(Accessory, index);
                    if (ToolTipText.Count > 1)
                    {
                        toolTipDetectors.ToolTipTitle = ToolTipText[0];
                        Assistant.SetTextTootTip(toolTipDetectors, Accessory, ToolTipText[1]);
                    }
                    break;

                case tagAccessoryType.Siren:
                    ToolTipText = SetSirenToolTip(Accessory, index);
                    if (ToolTipText.Count > 1)
                    {
                        toolTipSiren.ToolTipTitle = ToolTipText[0];
                        Assistant.SetTextTootTip(toolTipSiren, Accessory, ToolTipText[1]);
                    }
                    break;

                case tagAccessoryType.KeyFob:
                    ToolTipText = SetKeyFOBToolTip(Accessory, index);
                    if (ToolTipText.Count > 1)
                    {
                        toolTipKeyFob.ToolTipTitle = ToolTipText[0];
                        Assistant.SetTextTootTip(toolTipKeyFob, Accessory, ToolTipText[1]);
                    }
                    break;

                case tagAccessoryType.Keypad:
                    ToolTipText = SetKeyPadToolTip(Accessory, index);
                    if (ToolTipText.Count > 1)
                    {
                        toolTipKeyPad.ToolTipTitle = ToolTipText[0];
                        Assistant.SetTextTootTip(toolTipKeyPad, Accessory, ToolTipText[1]);
                    }
                    break;

                case tagAccessoryType.Repeater:
                    ToolTipText = SetRepeaterToolTip(Accessory, index);
                    if (ToolTipText.Count > 1)
                    {
                        toolTipRepeater.ToolTipTitle = ToolTipText[0];
                        Assistant.SetTextTootTip(toolTipRepeater, Accessory, ToolTipText[1]);
                    }
                    break;

                default:
                    // An exact type comparison is used here, so a class derived from
                    // RSSI_SystemView would not get an RSSI tooltip.
                    if (Accessory.GetType() == typeof(RSSI_SystemView))
                    {
                        ToolTipText = SetRssiToolTip((RSSI_SystemView)Accessory);
                        if (ToolTipText.Count > 1)
                        {
                            toolTipRssiLevel.ToolTipTitle = ToolTipText[0];
                            Assistant.SetTextTootTip(toolTipRssiLevel, Accessory, ToolTipText[1]);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the body from the IO serial and version items. The body is only built when
        /// communication parameters are loaded and both items exist; otherwise only the title is
        /// returned.
        /// </summary>
        private List<string> SetIOToolTip()
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_IO);
            if (_communication_parameters != null)
            {
                VariantItem io_version = _assistant.GetItem(VariantNames.Diagnostics.IOVersion);
                VariantItem serial = _assistant.GetItem(VariantNames.IOExpander.SerialCode);
                if (io_version != null && serial != null)
                {
                    // The string has the form "serial label: text, newline, version label: value,
                    // newline". Each line ends with \n, so the body also ends with a newline.
                    string s = string.Format("{0}: {1}\n{2}: {3}\n",
                        Resources.TOOL_TIP_SERIAL_TEXT,
                        GetSerialText(serial),
                        Resources.TOOL_TIP_VERSION,
                        io_version.Value);
                    toolTipText.Add(s);
                }
            }
            return toolTipText;
        }
        /// <summary>
        /// Combines the GSM data phone number from the communication parameters with the GSM
        /// version item. The body is omitted when the version item is missing, even if a phone
        /// number is set.
        /// </summary>
        private List<string> SetGSMToolTip()
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_GSM);
            if (_communication_parameters != null)
            {
                string phone = _communication_parameters.GSMDataPhoneNumber;
                VariantItem gsm_version = _assistant.GetItem(VariantNames.Diagnostics.GsmVersion);
                if (gsm_version != null)
                {
                    string s = string.Format("{0}: {1}\n{2}: {3}\n",
                        Resources.TOOL_TIP_PHONE_NUMBER,
                        phone,
                        Resources.TOOL_TIP_VERSION,
                        gsm_version.Value);
                    toolTipText.Add(s);
                }
            }
            return toolTipText;
        }
        /// <summary>
        /// Unlike the other communication builders, this one needs no configuration item. A body is
        /// added whenever communication parameters are loaded, even if the modem phone is empty.
        /// </summary>
        private List<string> SetPSTNToolTip()
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_PSTN);
            if (_communication_parameters != null)
            {
                string phone = _communication_parameters.ModemPhone;
                string s = string.Format("{0}: {1}\n", Resources.TOOL_TIP_PHONE_NUMBER, phone);
                toolTipText.Add(s);
            }
            return toolTipText;
        }

        /// <summary>
        /// Shows the configured TCP/IP host, the local IP address and the IP module version. The
        /// body is added only when the version item exists.
        /// </summary>
        private List<string> SetIPToolTip()
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_IP);
            if (_communication_parameters != null)
            {
                string host = _communication_parameters.TCPIPHost;
                // The port is appended only to a non-empty host. For example, host "panel" with
                // port 8080 becomes "panel:8080", while an empty host stays empty and shows no
                // port.
                if (host.Length > 0)
                    host += string.Format(":{0}", _communication_parameters.TCPIPPort);

                // This is the local machine's address from NetworkSystem, not a value read from
                // the panel configuration.
                string ip = NetworkSystem.GetIPAddress().ToString();
                VariantItem ip_version = _assistant.GetItem(VariantNames.Diagnostics.IPVersion);
                if (ip_version != null)
                {
                    string s = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                        Resources.TOOL_TIP_IP_HOST_TEXT,
                        host,
                        Resources.TOOL_TIP_LOCAL_IP_TEXT,
                        ip,
                        Resources.TOOL_TIP_VERSION,
                        ip_version.Value);
                    toolTipText.Add(s);
                }
            }
            return toolTipText;
        }

        /// <summary>
        /// Unlike the communication builders, this one does not depend on
        /// _communication_parameters. It needs only the service name and system label items to
        /// build its body.
        /// </summary>
        private List<string> SetAgilityMainToolTip()
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_MAIN);
            VariantItem name = _assistant.GetItem(VariantNames.System.ServiceName.ToString());
            VariantItem unit_label = _assistant.GetItem(VariantNames.System.SystemLabel.ToString());
            if (name != null && unit_label != null)
            {
                string s = string.Format("{0}: {1}\n{2}: {3}\n",
                    Resources.TOOL_TIP_NAME_TEXT,
                    name.Value,
                    Resources.UNIT_SYSTEM_TEXT,
                    unit_label.Value);
                toolTipText.Add(s);
            }

            return toolTipText;
        }

        /// <summary>
        /// Converts the 1-based position used by the overview into a zone index by subtracting
        /// BaseOffsetDetectors, and skips the body when the result is negative or equals
        /// Assistant.NoneIndex. The version item is not required for the body; GetVersionText
        /// receives it even when it is null.
        /// </summary>
        private List<string> SetDetectorToolTip(Control Accessory, int index)
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_DETECTORS);
            index -= BaseOffsetDetectors;
            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem name = _assistant.GetItem(VariantNames.Zone.GetLabel(index));
                VariantItem partition = _assistant.GetItem(VariantNames.Zone.GetPartition(index));
                VariantItem type = _assistant.GetItem(VariantNames.Zone.GetZoneType(index));
                VariantItem serial = _assistant.GetItem(VariantNames.Zone.GetSerialCode(index));
                VariantItem version = _assistant.GetItem(VariantNames.Zone.GetVersion(index));
                // All four of these items must exist before the body is built. A zone with no
                // label, for example, shows only the header.
                if (name != null && partition != null && type != null && serial != null)
                {
                    string s = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n{8}: {9}\n",
                        Resources.TOOL_TIP_NAME_TEXT,
                        name.Value,
                        Resources.TOOL_TIP_PARTITION_TEXT,
                        GetPartitionsRelationText(partition),
                        Resources.TOOL_TIP_TYPE_TEXT,
                        GetZoneTypeText(type),
                        Resources.TOOL_TIP_SERIAL_TEXT,
                        GetSerialText(serial),
                        Resources.TOOL_TIP_VERSION,
                        GetVersionText(version));
                    toolTipText.Add(s);
                }
            }
            return toolTipText;
        }
        /// <summary>
        /// Uses the same index adjustment as the detector builder, but with BaseOffsetSiren. The
        /// body needs partition, serial and label items; the version is passed on whether or not it
        /// exists.
        /// </summary>
        private List<string> SetSirenToolTip(Control Accessory, int index)
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_SOUNDER);
            index -= BaseOffsetSiren;
            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem partition = _assistant.GetItem(VariantNames.Sounders.GetPartition(index));
                VariantItem serial = _assistant.GetItem(VariantNames.Sounders.GetSerialCode(index));
                VariantItem name = _assistant.GetItem(VariantNames.Sounders.GetLabel(index));
                VariantItem version = _assistant.GetItem(VariantNames.Sounders.GetVersion(index));
                if (partition != null && serial != null && name != null)
                {
                    string s = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                        Resources.TOOL_TIP_NAME_TEXT,
                        name.Value,
                        Resources.TOOL_TIP_PARTITION_TEXT,
                        GetPartitionsRelationText(partition),
                        Resources.TOOL_TIP_SERIAL_TEXT,
                        GetSerialText(serial),
                        Resources.TOOL_TIP_VERSION,
                        GetVersionText(version));
                    toolTipText.Add(s);
                }
            }
            return toolTipText;
        }
        /// <summary>
        /// The body depends on the key fob's serial code. A serial that fails validation, or has a
        /// direction other than the four listed, leaves only the title, so no tooltip is applied.
        /// </summary>
        private List<string> SetKeyFOBToolTip(Control Accessory, int index)
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_KEYFOB);
            index -= BaseOffsetSiren;
            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem partition = _assistant.GetItem(VariantNames.KeyFOB.GetPartitionRelation(index));
                VariantItem serial = _assistant.GetItem(VariantNames.KeyFOB.GetSerialCode(index));
                VariantItem name = _assistant.GetItem(VariantNames.KeyFOB.GetLabel(index));
                VariantItem version = _assistant.GetItem(VariantNames.KeyFOB.GetVersion(index));
                if (partition != null && serial != null && name != null)
                {
                    SerialCode serial_code = new SerialCode(serial.Value.ToString(), tagSerialLogic.Accessories);
                    if (serial_code.Validate())
                    {
                        // One-way fobs show name, partition and serial with no version line. This
                        // format string also has no trailing newline, unlike the two-way one.
                        if (serial_code.Bdirectional == tagGroupBdirectional.OneWay)
                        {
                            string s = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}",
                                Resources.TOOL_TIP_NAME_TEXT,
                                name.Value,
                                Resources.TOOL_TIP_PARTITION_TEXT,
                                GetPartitionsRelationText(partition),
                                Resources.TOOL_TIP_SERIAL_TEXT,
                                GetSerialText(serial));
                            toolTipText.Add(s);
                        }
                        else if (serial_code.Bdirectional == tagGroupBdirectional.TwoWay || serial_code.Bdirectional == tagGroupBdirectional.TwoWayWithSupEnamble || serial_code.Bdirectional == tagGroupBdirectional.TwoWayWithSupDisable)
                        {
                            string s = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                                Resources.TOOL_TIP_NAME_TEXT,
                                name.Value,
                                Resources.TOOL_TIP_PARTITION_TEXT,
                                GetPartitionsRelationText(partition),
                                Resources.TOOL_TIP_SERIAL_TEXT,
                                GetSerialText(serial),
                                Resources.TOOL_TIP_VERSION,
                                GetVersionText(version));
                            toolTipText.Add(s);
                        }
                    }
                }
            }
            return toolTipText;
        }
        /// <summary>
        /// Keypads have no partition line, so the body needs only the serial and label items. The
        /// version is formatted even when its item is missing.
        /// </summary>
        private List<string> SetKeyPadToolTip(Control Accessory, int index)
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_KEYPAD);
            index -= BaseOffsetSiren;
            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem serial = _assistant.GetItem(VariantNames.Keypad.GetSerialCode(index));
                VariantItem name = _assistant.GetItem(VariantNames.Keypad.GetLabel(index));
                VariantItem version = _assistant.GetItem(VariantNames.Keypad.GetVersion(index));
                if (serial != null && name != null)
                {
                    string s = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                            Resources.TOOL_TIP_NAME_TEXT,
                            name.Value,
                            Resources.TOOL_TIP_SERIAL_TEXT,
                            GetSerialText(serial),
                            Resources.TOOL_TIP_VERSION,
                            GetVersionText(version));
                        toolTipText.Add(s);
                }
            }
            return toolTipText;
        }

        /// <summary>
        /// Follows the same pattern as the keypad builder, reading the repeater's serial, label and
        /// version items.
        /// </summary>
        private List<string> SetRepeaterToolTip(Control Accessory, int index)
        {
            List<string> toolTipText = new List<string>();

            toolTipText.Add(Resources.TOOL_TIP_HEADER_REPEATER);
            index -= BaseOffsetSiren;
            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem serial = _assistant.GetItem(VariantNames.Repeater.GetSerialCode(index));
                VariantItem name = _assistant.GetItem(VariantNames.Repeater.GetLabel(index));
                VariantItem version = _assistant.GetItem(VariantNames.Repeater.GetVersion(index));
                if (serial != null && name != null)
                {
                    string s = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                            Resources.TOOL_TIP_NAME_TEXT,
                            name.Value,
                            Resources.TOOL_TIP_SERIAL_TEXT,
                            GetSerialText(serial),
                            Resources.TOOL_TIP_VERSION,
                            GetVersionText(version));
                    toolTipText.Add(s);
                }
            }
            return toolTipText;
        }

        /// <summary>
        /// Always returns both title and body, so the caller always applies this tooltip. The body
        /// is the control's current Value converted by GetRssiPercentText, followed by a percent
        /// sign.
        /// </summary>
        private List<string> SetRssiToolTip(RSSI_SystemView Accessory)
        {
            List<string> toolTipText = new List<string>();
            
            toolTipText.Add(Resources.TOOL_TIP_HEADER_RF_RSSI);
            string s = string.Format("{0}{1}\n", GetRssiPercentText(Accessory.Value), "%");
            toolTipText.Add(s);
            return toolTipText;
        }

        /// <summary>
        /// Raises RequestExecute with this screen's ScreenId, the operation and its arguments.
        /// Nothing happens when no handler is attached.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }
        
        #region Utilities

        private void alarmDetector_MouseDown(object sender, MouseEventArgs e)
        {
            MouseButtons MouseButton = e.Button;
        }

        /// <summary>
        /// Treats the value as a bit set of partitions: 1 is partition 1, 2 is partition 2, and 4
        /// is partition 3. For example, 6 (2 + 4) gives "partition 2, partition 3". Values outside
        /// 1 to 7, such as 0, return an empty string. The item's Value must be a boxed int for the
        /// cast to work.
        /// </summary>
        private string GetPartitionsRelationText(VariantItem item)
        {
            string text = string.Empty;
            switch ((int)item.Value)
            {
                case 1:
                    text = string.Format("{0}", Resources.PARTITION_1_TEXT);
                    break;
                case 2:
                    text = string.Format("{0}", Resources.PARTITION_2_TEXT);
                    break;
                case 3:
                    text = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT);
                    break;
                case 4:
                    text = string.Format("{0}", Resources.PARTITION_3_TEXT);
                    break;
                case 5:
                    text = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_3_TEXT);
                    break;
                case 6:
                    text = string.Format("{0}, {1}", Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT);
                    break;
                case 7:
                    text = string.Format("{0}, {1}, {2}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT);
                    break;
            }
            return text;
        }
        /// <summary>
        /// Builds the identifier stored in a control's Tag. The indexed accessory types get
        /// ":index" appended to the converted type name, so detector 3 becomes "&lt;type
        /// text&gt;:3". Other types, such as IO, use only the type text, so every control of such a
        /// type shares the same Tag.
        /// </summary>
        private string GetCDIID(int index, tagAccessoryType accessory_type)
        {
            string mod_text = (new SerializeTypeConvert()).ToString(accessory_type);
            switch (accessory_type)
            {
                case tagAccessoryType.Detector:
                case tagAccessoryType.Siren:
                case tagAccessoryType.KeyFob:
                case tagAccessoryType.Keypad:
                case tagAccessoryType.IO_Detectors:
                case tagAccessoryType.IO_Outputs:
                case tagAccessoryType.Repeater:
                    mod_text = string.Format("{0}:{1}", mod_text, index);
                    break;
            }
            return mod_text;
        }

        /// <summary>
        /// Returns a manager-supplied control for the serial code, styled like the Generic
        /// placeholder, or null. Null is returned when the serial is not legal, the manager is
        /// missing, validation fails, or the manager has no control for this serial. Callers treat
        /// null as a request for a placeholder.
        /// </summary>
        private ICDI GenerateControlBySerialNumber(string sn, int index, tagAccessoryType accessory_type)
        {
            ICDI c = null;
            if (SerialCode.Legality(sn) && _cdi_manager != null)
            {
                SerialCode _serial = new SerialCode(sn, tagSerialLogic.Accessories);
                if (_serial.Validate())
                {
                    if (_cdi_manager != null)
                    {
                        // The control is returned by serial code, so two accessories with the same
                        // serial get whatever the manager returns for that one key.
                        Control cdi_control = _cdi_manager.GetControl(sn);
                        if (cdi_control != null)
                        {
                            cdi_control.BackColor = Color.Transparent;
                            cdi_control.Dock = DockStyle.Fill;
                            ((ICDI)cdi_control).StatusColor = Color.FromArgb(0xE0, 0xE0, 0xE0); 
                            ((ICDI)cdi_control).BlinkColor = Color.Transparent;
                            ((ICDI)cdi_control).BlinkRate = 500;
                            ((ICDI)cdi_control).Blink = false;
                            cdi_control.Visible = true;
                            cdi_control.Tag = GetCDIID(index, accessory_type);
                            // A handler is attached each time this runs. If the manager returns
                            // the same control instance again, it is subscribed again and a
                            // double-click runs the handler once per subscription.
                            cdi_control.DoubleClick += OnCDIControlDoubleClick;
                            c = (ICDI)cdi_control;
                        }
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Finds the displayed accessory control whose Tag equals the given value. It checks only
        /// the first child of each detector, siren, key fob, keypad and repeater container. Each
        /// break exits only its own loop, so a match in a later group replaces an earlier one, and
        /// the result is null when nothing matches. IO controls are not searched.
        /// </summary>
        private Control GetCDIControl(object varient)
        {
            Control g_control = null;
            foreach (Control container in _containers_Detectors)
            {
                if (container.Controls.Count > 0)
                {
                    Control c = container.Controls[0];
                    if (c.Tag.Equals(varient))
                    {
                        g_control = c;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_Sirens)
            {
                if (container.Controls.Count > 0)
                {
                    Control c = container.Controls[0];
                    if (c.Tag.Equals(varient))
                    {
                        g_control = c;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_keyfobs)
            {
                if (container.Controls.Count > 0)
                {
                    Control c = container.Controls[0];
                    if (c.Tag.Equals(varient))
                    {
                        g_control = c;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_keypads)
            {
                if (container.Controls.Count > 0)
                {
                    Control c = container.Controls[0];
                    if (c.Tag.Equals(varient))
                    {
                        g_control = c;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_Repeaters)
            {
                if (container.Controls.Count > 0)
                {
                    Control c = container.Controls[0];
                    if (c.Tag.Equals(varient))
                    {
                        g_control = c;
                        break;
                    }
                }
            }
            return g_control;
        }

        /// <summary>
        /// Dispatches to the builder for the accessory type. For IP, GSM and Modem, and any other
        /// type, the new empty Control created here is returned. BringToFront is called on the
        /// result, so the builder must not return null.
        /// </summary>
        private Control GetCDIControl(VariantItem logic_item, int index, tagAccessoryType Type)
        {
            Control c = new Control();
            switch (Type)
            {
                case tagAccessoryType.Detector:
                    c = GetCDIControlDetectors(logic_item, index);
                    break;
                case tagAccessoryType.Siren:
                    c = GetCDIControlSiren(logic_item, index);
                    break;
                case tagAccessoryType.KeyFob:
                    c = GetCDIControlKeyFOB(logic_item, index);
                    break;
                case tagAccessoryType.Keypad:
                    c = GetCDIControlKeyPad(logic_item, index);
                    break;
                case tagAccessoryType.IO:
                    c = GetCDIControlIO(logic_item, index);
                    break;
                case tagAccessoryType.Repeater:
                    c = GetCDIControlRepeater(logic_item, index);
                    break;

                // Not yet used
                case tagAccessoryType.IP:
                    break;
                case tagAccessoryType.GSM:
                    break;
                case tagAccessoryType.Modem:
                    break;
            }
            c.BringToFront();
            return c;
        }

        /// <summary>
        /// Places the control for detector number index (1-based) into _containers_Detectors[index
        /// - 1] and returns it. It returns null when index is outside 1 to the container count. A
        /// control already in the container is kept when it has the same type and the detector has
        /// no multi-technology type; otherwise it is replaced.
        /// </summary>
        private Control GetCDIControlDetectors(VariantItem logic_item, int index)
        {
            string sn = string.Empty;
            if (logic_item != null)
                sn = (string)logic_item.Value;

            // An empty or missing serial reaches the legality check, so a detector with no serial
            // item ends up with a Generic placeholder.
            ICDI c = GenerateControlBySerialNumber(sn, index, tagAccessoryType.Detector);
            Control result = null;
            if (c == null)
            {
                Generic g = new Generic();
                g.BackColor = Color.Transparent;
                g.Dock = DockStyle.Fill;
                g.StatusColor = Color.FromArgb(0xE0, 0xE0, 0xE0); 
                g.BlinkColor = Color.Transparent;
                g.BlinkRate = 500;
                g.Blink = false;
                g.Visible = true;
                g.Tag = GetCDIID(index, tagAccessoryType.Detector);
                g.DoubleClick += OnCDIControlDoubleClick;
                c = g;
            }

            // A multi-technology detector type is stored on the control even when the control is a
            // fresh placeholder. That non-None type also forces replacement further down.
            TagMultiDetectorType type = _assistant.GetMutiTechDetectorType(_bank, index, sn);
            if (type != TagMultiDetectorType.None)
            {
                c.MultiDetectorType = type;
            }

            Control gcc = (Control)c;
            Control cont = new Control();
            // For example, with 8 containers, index 8 uses slot 7, while index 0 or 9 leaves the
            // result null and touches no container.
            if (index >= 1 && index <= _containers_Detectors.Count)
            {
                cont = _containers_Detectors[index - 1];
                if (cont != null)
                {
                    if (cont.Controls.Count > 0)
                    {
                        Control cc = cont.Controls[0];
                        // Reuse requires the exact same runtime type. A switch between a Generic
                        // placeholder and a manager control for the same slot therefore always
                        // swaps the child.
                        if (cc.GetType() == gcc.GetType() && type == TagMultiDetectorType.None)
                        {
                            // On reuse, the control built above is not added and is returned to
                            // nobody; the existing child keeps its Tag and settings from when it
                            // was placed.
                            cc.Visible = true;
                            result = cc;
                        }
                        else
                        {
                            // The removed control is detached from its DoubleClick handler and
                            // disposed.
                            cont.Controls.Remove(cc);
                            cc.DoubleClick -= OnCDIControlDoubleClick;
                            cc.Dispose();
                            cont.Controls.Add(gcc);
                            result = gcc;
                        }
                    }
                    else
                    {
                        cont.Controls.Add(gcc);
                        result = gcc;
                    }
                    // After either branch the container holds a child, so this sets the container
                    // visible.
                    cont.Visible = (cont.Controls.Count > 0);
                }
            }
            return result;
        }
        /// <summary>
        /// Follows the same placement as the detector builder, using _containers_Sirens and 1-based
        /// indexing, but without a multi-technology check. An existing child is reused whenever its
        /// runtime type matches the new control's type.
        /// </summary>
        private Control GetCDIControlSiren(VariantItem logic_item, int index)
        {
            string sn = string.Empty;
            if (logic_item != null)
                sn = (string)logic_item.Value;

            ICDI c = GenerateControlBySerialNumber(sn, index, tagAccessoryType.Siren);
            Control result = null;
            if (c == null)
            {
                Generic g = new Generic();
                g.BackColor = Color.Transparent;
                g.Dock = DockStyle.Fill;
                g.StatusColor = Color.FromArgb(0xE0, 0xE0, 0xE0); 
                g.BlinkColor = Color.Transparent;
                g.BlinkRate = 500;
                g.Blink = false;
                g.Visible = true;
                g.Tag = GetCDIID(index, tagAccessoryType.Siren);
                g.DoubleClick += OnCDIControlDoubleClick;
                c = g;
            }
            Control gcc = (Control)c;
            Control cont = new Control();
            if (index >= 1 && index <= _containers_Sirens.Count)
            {
                cont = _containers_Sirens[index - 1];
                if (cont != null)
                {
                    if (cont.Controls.Count > 0)
                    {
                        Control cc = cont.Controls[0];
                        if (cc.GetType() == gcc.GetType())
                        {
                            cc.Visible = true;
                            result = cc;
                        }
                        else
                        {
                            // Unlike the detector path, the DoubleClick handler is not detached
                            // here before Dispose.
                            cont.Controls.Remove(cc);
                            cc.Dispose();
                            cont.Controls.Add(gcc);
                            result = gcc;
                        }
                    }
                    else
                    {
                        cont.Controls.Add(gcc);
                        result = gcc;
                    }
                    // After either branch the container holds a child, so this sets the container
                    // visible.
                    cont.Visible = (cont.Controls.Count > 0);
                }
            }
            return result;
        }
        #endregion
    }
}
