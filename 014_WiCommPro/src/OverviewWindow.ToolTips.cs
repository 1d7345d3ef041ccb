/*
 * Fills the overview form's communication and IO sections from a bank of configuration items, and
 * builds the tooltip text shown over the main board, the communication icons, the IO panel,
 * accessory controls and RSSI views. Each tooltip builder returns a list with a header at index 0.
 * A body is added at index 1 only when the items it needs are found in _assistant, and the setters
 * apply a tip only when that body exists. Accessory controls are created from a serial code
 * through _cdi_manager and tagged with a type-and-index id, and that tag is compared later to find
 * them again across the container groups. _cdi_manager must be stored through SetCdi before any
 * accessory control can be generated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging; 
using System.Windows.Forms;

using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Audio;
using TeldaNix.Configuration.Data.CDI;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms;
using TeldaNix.Configuration.Forms.Article;
using TeldaNix.Configuration.Forms.Controls;
using TeldaNix.Configuration.Forms.Controls.Security.Default;
using TeldaNix.Configuration.Network;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using WiCommPro.Properties;

using CDICommonLib;
using Resources = WiCommPro.Properties.Resources;

namespace WiCommPro
{ 
    #region Overview
    public partial class OverviewWindow : FormEx, IScreen, IWindowIdentifier
    {
        #region REGION: Attributes...

        //********************************************ROW SECTION************************************************
        private void PopulateCommunication(BankStorage Bank)
        {            
            // The converter turns each icon's accessory type into the string stored in its Tag.
            // GetCDIID returns the same bare string for IP and GSM, because it appends an index
            // only to the accessory types it lists.
            SerializeTypeConvert To = new SerializeTypeConvert();
            // Both icons default to hidden. They show only when the device configuration item
            // exists and its parsed status reports the IP or GSM module.
            bool ip_pic = false;                  
            bool gsm_pic = false;          
            VariantItem system_configuration = Bank.GetItem(CommandsText.CommandDeviceConfiguration);            

            _assistant.Bank.Add(system_configuration); 

            if (system_configuration!=null)
            {
                // Value is cast to string, so the configuration item must hold its status as text
                // for StatusSystemConfigurationArgs to parse. Any other boxed type throws
                // InvalidCastException here.
                StatusSystemConfigurationArgs s_status = new StatusSystemConfigurationArgs((string)system_configuration.Value);              
                
                ip_pic = s_status.IP;                 
                gsm_pic = s_status.GSM;
            }                          
           
            pictureIPIcon.Visible= ip_pic;                      
            // The icons share OnCDIControlDoubleClick with the accessory controls, so the type
            // string in Tag is what tells that handler which icon was double-clicked.
            pictureIPIcon.Tag = To.ToString(tagAccessoryType.IP);
            pictureIPIcon.DoubleClick += OnCDIControlDoubleClick;

            pictureGSMIcon.Visible = gsm_pic;          
            pictureGSMIcon.Tag = To.ToString(tagAccessoryType.GSM);
            pictureGSMIcon.DoubleClick += OnCDIControlDoubleClick;
        }

        private void PopulateIO(BankStorage Bank)
        {
            // result stays false when the IO expander serial code item is missing or fails
            // SerialCode.Legality. In that case no IO controls are built and all four IO panels
            // are hidden.
            bool result = false;
            VariantItem v_SerialCodeIO = Bank.GetItem(VariantNames.IOExpander.SerialCode);
            _assistant.Bank.Add(v_SerialCodeIO);
            
            if (v_SerialCodeIO != null)
            {
                result = SerialCode.Legality((string)v_SerialCodeIO.Value);
            }

            if (result == true)
            {
                // The IO control is always requested at index 1 and linked to its serial code
                // item. The RSSI view is then linked to the IO RSSI diagnostic item, which is
                // looked up in the same bank.
                Linkage(GetCDIControl(v_SerialCodeIO, 1, tagAccessoryType.IO), v_SerialCodeIO, tagAccessoryType.IO, 1);

                Linkage(RssiIO, Bank.GetItem(VariantNames.Diagnostics.IORSSI));

                // Controls.Add appends, so every detector and output container gets one more
                // Generic indicator each time this branch runs. Each indicator uses the active
                // color with blinking off.
                foreach (Control container in _container_io_detectors)
                {
                    Generic detector = new Generic();

                    detector.Visible = true;
                    detector.StatusColor = ACTIVE_CDI_COLOR;
                    detector.Blink = false;

                    container.Controls.Add(detector);
                }

                foreach (Control container in _container_io_outputs)
                {
                    Generic output = new Generic();

                    output.Visible = true;
                    output.StatusColor = ACTIVE_CDI_COLOR;
                    output.Blink = false;

                    container.Controls.Add(output);
                }
            }

            // The main panel and the three IO sub-panels all follow the same legality result, so
            // they are either all shown or all hidden.
            PanelMainIO.Visible = result;                       
            panelIODetectors.Visible = result;
            panelIOOutputs.Visible = result;
            panelIOLines.Visible = result;
        }

                
        #region ToolTip Methods..
        /// <summary>
        /// Builds the four fixed tooltips in turn: main board, GSM icon, IP icon and IO panel. A
        /// Count above 1 means the builder found its items and added a body. With only the header
        /// present, nothing is set and the control keeps any tip it already had.
        /// </summary>
        private void SetAccessoryToolTip()
        {
            List<string> toolTip = new List<string>();

            toolTip = SetAgilityMainToolTip();
            if (toolTip.Count > 1)
            {
                toolTipAgilityMain.ToolTipTitle = toolTip[0];
                Assistant.SetTextTootTip(toolTipAgilityMain, pictureBoxMainBoard, toolTip[1]);
            }

            toolTip.Clear();
            toolTip = SetGSMToolTip();           
            if (toolTip.Count > 1)
            {
                toolTipGSM.ToolTipTitle = toolTip[0];
                Assistant.SetTextTootTip(toolTipGSM, pictureGSMIcon, toolTip[1]);
            }

            toolTip.Clear();
            toolTip = SetIPToolTip();            
            if (toolTip.Count > 1)
            {
                toolTipIP.ToolTipTitle = toolTip[0];
                Assistant.SetTextTootTip(toolTipIP, pictureIPIcon, toolTip[1]);
            }

            toolTip.Clear();
            toolTip = SetIOToolTip();

            if (toolTip.Count > 1)
            {
                toolTipIO.ToolTipTitle = toolTip[0];
                // The IO tip is attached to panelIO as a whole rather than to a single picture
                // box.
                Assistant.SetTextTootTip(toolTipIO, panelIO, toolTip[1]);
            }
        }

        /// <summary>
        /// Dispatches on the accessory type to the matching builder, passing the control's index,
        /// and sets that type's own ToolTip component on the given control. Each type keeps a
        /// separate component, so a title set for one type does not change the title shown for
        /// another.
        /// </summary>
        private void SetAccessoryToolTip(Control Accessory, tagAccessoryType AccType, int index)
        {
            List<string> toolTip = new List<string>();

            switch (AccType)
            {
                case tagAccessoryType.Detector:
                    {
                        toolTip = SetDetectorToolTip(Accessory, index);

                        if (toolTip.Count > 1)
                        {
                            toolTipDetectors.ToolTipTitle = toolTip[0];
                            Assistant.SetTextTootTip(toolTipDetectors, Accessory, toolTip[1]);
                        }
                        break;
                    }

                case tagAccessoryType.Siren:
                    {
                        toolTip = SetSirenToolTip(Accessory, index);

                        if (toolTip.Count > 1)
                        {
                            toolTipSiren.ToolTipTitle = toolTip[0];
                            Assistant.SetTextTootTip(toolTipSiren, Accessory, toolTip[1]);
                        }

                        break;
                    }

                case tagAccessoryType.KeyFob:
                    {
                        toolTip = SetKeyFOBToolTip(Accessory, index);

                        if (toolTip.Count > 1)
                        {
                            toolTipKeyFob.ToolTipTitle = toolTip[0];
                            Assistant.SetTextTootTip(toolTipKeyFob, Accessory, toolTip[1]);
                        }

                        break;
                    }

                case tagAccessoryType.Keypad:
                    {
                        toolTip = SetKeyPadToolTip(Accessory, index);

                        if (toolTip.Count > 1)
                        {
                            toolTipKeyPad.ToolTipTitle = toolTip[0];
                            Assistant.SetTextTootTip(toolTipKeyPad, Accessory, toolTip[1]);
                        }

                        break;
                    }

                case tagAccessoryType.DoorOpener:
                    {
                        toolTip = SetDoorLockToolTip(Accessory, index);

                        if (toolTip.Count > 1)
                        {
                            toolTipDoorLock.ToolTipTitle = toolTip[0];
                            Assistant.SetTextTootTip(toolTipDoorLock, Accessory, toolTip[1]);
                        }

                        break;
                    }

                case tagAccessoryType.Repeater:
                    {
                        toolTip = SetRepeaterToolTip(Accessory, index);

                        if (toolTip.Count > 1)
                        {
                            toolTipRepeater.ToolTipTitle = toolTip[0];
                            Assistant.SetTextTootTip(toolTipRepeater, Accessory, toolTip[1]);
                        }

                        break;
                    }
                default:
                    {
                        // Types without a case reach this branch, where only a control whose
                        // runtime type is exactly RSSI_SystemView gets a tip. The comparison uses
                        // GetType equality, so a class derived from RSSI_SystemView does not
                        // match.
                        if(Accessory.GetType() == typeof(RSSI_SystemView))
                        {                           
                            toolTip = SetRssiToolTip((RSSI_SystemView)Accessory);

                            if (toolTip.Count > 1)
                            {
                                toolTipRssiLevel.ToolTipTitle = toolTip[0];
                                Assistant.SetTextTootTip(toolTipRssiLevel, Accessory, toolTip[1]);
                            }
                        }

                        break;
                    }
            }
        }
       
        /// <summary>
        /// The IO body holds two lines, serial text and version. It is added only when
        /// _communication_parameters is set and both the IO version diagnostic and the expander
        /// serial code are found. _communication_parameters is only tested for null here; none of
        /// its values are read.
        /// </summary>
        private List<string> SetIOToolTip()
        {
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_IO);

            if (_communication_parameters != null)
            {
                VariantItem item_version = _assistant.GetItem(VariantNames.Diagnostics.IOVersion);
                VariantItem item_serial_code = _assistant.GetItem(VariantNames.IOExpander.SerialCode);                

                if (item_version != null && item_serial_code !=null)
                {
                    string Property = string.Format("{0}: {1}\n{2}: {3}\n",
                                                    Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(item_serial_code),
                                                    Resources.TOOL_TIP_VERSION, item_version.Value
                                                   );

                    toolTip.Add(Property);
                }           
            }

            return toolTip;
        }

        /// <summary>
        /// The GSM body pairs the data phone number from the communication parameters with the GSM
        /// version. Only the version item is required, and a null phone number is rendered as empty
        /// text by string.Format.
        /// </summary>
        private List<string> SetGSMToolTip()
        {
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_GSM);

            if (_communication_parameters != null)
            {
                string PhoneNumber = _communication_parameters.GSMDataPhoneNumber;                
                VariantItem item_version = _assistant.GetItem(VariantNames.Diagnostics.GsmVersion);

                if (item_version != null)
                {
                    string Property = string.Format("{0}: {1}\n{2}: {3}\n", 
                                                    Resources.TOOL_TIP_PHONE_NUMBER, PhoneNumber,
                                                    Resources.TOOL_TIP_VERSION, item_version.Value);
                    toolTip.Add(Property);
                }
            }

            return toolTip;
        }

        /// <summary>
        /// Unlike the other builders, this one looks up no items, so it has a body whenever the
        /// communication parameters are set.
        /// </summary>
        private List<string> SetPSTNToolTip()
        {
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_PSTN);

            if (_communication_parameters != null)
            {
                string PhoneNumber = _communication_parameters.ModemPhone;

                string Property = string.Format("{0}: {1}\n", Resources.TOOL_TIP_PHONE_NUMBER, PhoneNumber);

                toolTip.Add(Property);
            }

            return toolTip;
        }

        private List<string> SetIPToolTip()
        {
            List<string> toolTip = new List<string>();
            toolTip.Add(Resources.TOOL_TIP_HEADER_IP);

            if (_communication_parameters != null)
            {
                var Host = _communication_parameters.TCPIPHost;
                // The port is appended only when a host is configured. For example, host "gateway"
                // with port 5000 gives "gateway:5000", while an empty host stays empty with no
                // ":port" suffix.
                if (Host.Length > 0)
                {
                    Host = Host+string.Format(":{0}", _communication_parameters.TCPIPPort) ;
                }

                // The local address comes from NetworkSystem each time the tip is built, not from
                // the stored configuration.
                string IP = NetworkSystem.GetIPAddress().ToString();
                VariantItem item_version = _assistant.GetItem(VariantNames.Diagnostics.IPVersion);

                if (item_version != null)
                {
                    string Property = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                                                    Resources.TOOL_TIP_IP_HOST_TEXT, Host,
                                                    Resources.TOOL_TIP_LOCAL_IP_TEXT, IP,
                                                    Resources.TOOL_TIP_VERSION, item_version.Value);
                    toolTip.Add(Property);
                }
            }

            return toolTip;
        }

        /// <summary>
        /// Unlike the communication tips, the main board tip does not depend on
        /// _communication_parameters. It needs both the service name and the system label items,
        /// and its body is two lines.
        /// </summary>
        private List<string> SetAgilityMainToolTip()
        {
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_MAIN);

            VariantItem item_name = _assistant.GetItem(VariantNames.System.ServiceName.ToString());
            VariantItem item_unit = _assistant.GetItem(VariantNames.System.SystemLabel.ToString());

            if ((item_name != null) && (item_unit != null))
            {
                string Property = string.Format("{0}: {1}\n{2}: {3}\n", Resources.TOOL_TIP_NAME_TEXT, item_name.Value,
                                                Resources.UNIT_SYSTEM_TEXT,item_unit.Value);
                toolTip.Add(Property);
            }

            return toolTip;
        }

        /// <summary>
        /// The incoming index is the control index. Subtracting BaseOffsetDetectors turns it into
        /// the zone slot used by VariantNames.Zone. A result equal to Assistant.NoneIndex, or below
        /// zero, leaves only the header, so no tip is shown.
        /// </summary>
        private List<string> SetDetectorToolTip(Control Accessory, int index)
        {
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_DETECTORS);

            index -= BaseOffsetDetectors;

            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem item_labe = _assistant.GetItem(VariantNames.Zone.GetLabel(index));
                VariantItem item_partition = _assistant.GetItem(VariantNames.Zone.GetPartition(index));
                VariantItem item_zonetype = _assistant.GetItem(VariantNames.Zone.GetZoneType(index));
                VariantItem item_serialcode = _assistant.GetItem(VariantNames.Zone.GetSerialCode(index));
                VariantItem item_version = _assistant.GetItem(VariantNames.Zone.GetVersion(index));

                // Label, partition, zone type and serial code are required, but the version is
                // not. item_version goes to GetVersionText as found, even when it is null.
                if ((item_labe != null) && (item_partition != null) && (item_zonetype != null) && (item_serialcode != null))
                {
                    // The body has five lines: name, partitions, zone type, serial and version,
                    // each ending in a newline.
                    string Property = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n{8}: {9}\n",
                                                    Resources.TOOL_TIP_NAME_TEXT, item_labe.Value,
                                                    Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(item_partition),
                                                    Resources.TOOL_TIP_TYPE_TEXT, GetZoneTypeText(item_zonetype),
                                                    Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(item_serialcode),
                                                    Resources.TOOL_TIP_VERSION, GetVersionText(item_version));
                    toolTip.Add(Property);                    
                }
            }

            return toolTip;
        }

        private List<string> SetSirenToolTip(Control Accessory, int index)
        {
           
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_SOUNDER);

            // The control index is shifted into a sounder slot for the VariantNames.Sounders
            // lookups. A result that is negative or equal to NoneIndex yields a header-only list.
            index -= BaseOffsetSiren;

            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem item_partition = _assistant.GetItem(VariantNames.Sounders.GetPartition(index));
                VariantItem item_serialcode = _assistant.GetItem(VariantNames.Sounders.GetSerialCode(index));
                VariantItem item_name = _assistant.GetItem(VariantNames.Sounders.GetLabel(index));
                VariantItem item_version = _assistant.GetItem(VariantNames.Sounders.GetVersion(index));

                // Name, partition and serial code are required here, and the version is passed on
                // whether or not it was found. The body has four lines.
                if ((item_partition != null) && (item_serialcode != null) && (item_name != null))
                {
                    string Property = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                                                    Resources.TOOL_TIP_NAME_TEXT, item_name.Value,
                                                    Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(item_partition),                                                   
                                                    Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(item_serialcode),
                                                    Resources.TOOL_TIP_VERSION, GetVersionText(item_version));
                    toolTip.Add(Property);
                }
            }

            return toolTip;
        }

        private List<string> SetKeyFOBToolTip(Control Accessory, int index)
        {
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_KEYFOB);

            index -= BaseOffsetSiren;

            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem item_partition = _assistant.GetItem(VariantNames.KeyFOB.GetPartitionRelation(index));
                VariantItem item_serialcode = _assistant.GetItem(VariantNames.KeyFOB.GetSerialCode(index));
                VariantItem item_name = _assistant.GetItem(VariantNames.KeyFOB.GetLabel(index));
                VariantItem item_version = _assistant.GetItem(VariantNames.KeyFOB.GetVersion(index));

                if ((item_partition != null) && (item_serialcode != null) && (item_name != null))
                {                    
                    // The serial code is parsed again here because its bidirectional group decides
                    // the layout. A one-way fob shows name, partition and serial only, a two-way one
                    // also the version. Any other group, or a code that fails validation, leaves
                    // only the header, so no tip is set.
                    SerialCode serialcode = new SerialCode(item_serialcode.Value.ToString(), tagSerialLogic.Accessories);

                    if (serialcode.Validate() == true)
                    {
                        if (serialcode.Bdirectional == tagGroupBdirectional.OneWay)
                        {
                            // The one-way layout has three lines and no trailing newline, unlike
                            // the other bodies in this file.
                            string Property = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}",
                                Resources.TOOL_TIP_NAME_TEXT, item_name.Value,
                                Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(item_partition),                                
                                Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(item_serialcode));
                            toolTip.Add(Property);
                        }
                        else if (serialcode.Bdirectional == tagGroupBdirectional.TwoWay || serialcode.Bdirectional == tagGroupBdirectional.TwoWayWithSupEnamble || serialcode.Bdirectional == tagGroupBdirectional.TwoWayWithSupDisable)
                        {
                            string Property = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                                                   Resources.TOOL_TIP_NAME_TEXT, item_name.Value,
                                                   Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(item_partition),
                                                   Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(item_serialcode),
                                                   Resources.TOOL_TIP_VERSION, GetVersionText(item_version));
                            toolTip.Add(Property);
                        }                       
                    }                  
                }
            }

            return toolTip;
        }

        /// <summary>
        /// Keypad tips have no partition line, so no partition item is looked up or required. Only
        /// the serial code and label must exist.
        /// </summary>
        private List<string> SetKeyPadToolTip(Control Accessory, int index)
        {
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_KEYPAD);

            index -= BaseOffsetSiren; 

            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem item_serialcode = _assistant.GetItem(VariantNames.Keypad.GetSerialCode(index));
                VariantItem item_name = _assistant.GetItem(VariantNames.Keypad.GetLabel(index));
                VariantItem item_version = _assistant.GetItem(VariantNames.Keypad.GetVersion(index));

                if ((item_serialcode != null) && (item_name != null))
                {
                    string Property = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                                                    Resources.TOOL_TIP_NAME_TEXT, item_name.Value,
                                                    Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(item_serialcode),
                                                    Resources.TOOL_TIP_VERSION, GetVersionText(item_version));
                    toolTip.Add(Property);
                }
            }

            return toolTip;
        }

        /// <summary>
        /// Door lock tips have the same four-line layout as sirens: name, partition, serial and
        /// version.
        /// </summary>
        private List<string> SetDoorLockToolTip(Control Accessory, int index)
        {
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_DOOR_LOCK);

            index -= BaseOffsetSiren;

            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem item_serialcode = _assistant.GetItem(VariantNames.DoorLock.GetSerialCode(index));
                VariantItem item_name = _assistant.GetItem(VariantNames.DoorLock.GetLabel(index));
                VariantItem item_partition = _assistant.GetItem(VariantNames.DoorLock.GetPartition(index));
                VariantItem item_version = _assistant.GetItem(VariantNames.DoorLock.GetVersion(index));

                // The door lock partition is required too. GetPartitionsRelationText reads its
                // Value.
                if ((item_serialcode != null) && (item_name != null) && (item_partition != null))
                {
                    string Property = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n{6}: {7}\n",
                                                    Resources.TOOL_TIP_NAME_TEXT, item_name.Value,
                                                    Resources.TOOL_TIP_PARTITION_TEXT, GetPartitionsRelationText(item_partition),
                                                    Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(item_serialcode),
                                                    Resources.TOOL_TIP_VERSION, GetVersionText(item_version));
                    toolTip.Add(Property);
                }
            }

            return toolTip;
        }

        /// <summary>
        /// Repeater tips have the same three-line layout as keypads: name, serial and version.
        /// Partition is neither read nor required.
        /// </summary>
        private List<string> SetRepeaterToolTip(Control Accessory, int index)
        {
            List<string> toolTip = new List<string>();

            toolTip.Add(Resources.TOOL_TIP_HEADER_REPEATER);

            index -= BaseOffsetSiren;

            if (index != Assistant.NoneIndex && index >= 0)
            {
                VariantItem item_serialcode = _assistant.GetItem(VariantNames.Repeater.GetSerialCode(index));
                VariantItem item_name = _assistant.GetItem(VariantNames.Repeater.GetLabel(index));
                VariantItem item_version = _assistant.GetItem(VariantNames.Repeater.GetVersion(index));

                if ((item_serialcode != null) && (item_name != null))
                {
                    string Property = string.Format("{0}: {1}\n{2}: {3}\n{4}: {5}\n",
                                                    Resources.TOOL_TIP_NAME_TEXT, item_name.Value,
                                                    Resources.TOOL_TIP_SERIAL_TEXT, GetSerialText(item_serialcode),
                                                    Resources.TOOL_TIP_VERSION, GetVersionText(item_version));
                    toolTip.Add(Property);
                }
            }

            return toolTip;
        }

        /// <summary>
        /// The RSSI tip always has a body, so SetAccessoryToolTip always applies it. The view's
        /// current Value is formatted by GetRssiPercentText, and a percent sign is appended.
        /// </summary>
        private List<string> SetRssiToolTip(RSSI_SystemView Accessory)
        {
            List<string> tooltip = new List<string>();

            tooltip.Add(Resources.TOOL_TIP_HEADER_RF_RSSI);

            string Proerty = string.Format("{0}{1}\n", GetRssiPercentText(Accessory.Value), "%");
            tooltip.Add(Proerty);

            return tooltip;
        }

        #endregion ToolTip [E]

        /// <summary>
        /// The event is raised only when it has subscribers, which avoids invoking a null delegate.
        /// The arguments carry this screen's ScreenId so that handlers can tell which screen asked
        /// for the operation.
        /// </summary>
        private void FireRequestExecuteEvent(tagOperationType opp, List<object> args)
        {
            if (RequestExecute != null)
            {
                RequestExecute(this, new RequestExecuteArgs(ScreenId, opp, args));
            }
        }

        #region Event Methods...

        private void alarmDetector_MouseDown(object sender, MouseEventArgs e)
        {
            MouseButtons Buttonid = e.Button;
        }

        #endregion Event Methods [E] 

        #region Helper Methods..
        /// <summary>
        /// Value is read as a partition bitmask: 1 is partition 1, 2 is partition 2 and 4 is
        /// partition 3. For example, 5 = 1 + 4 gives partitions 1 and 3, and 7 lists all three.
        /// Values of 0 or above 7 produce an empty string. The unboxing cast requires Value to be a
        /// boxed int, or it throws InvalidCastException.
        /// </summary>
        private string GetPartitionsRelationText(VariantItem item)
        {
            string Result = string.Empty;

            switch ((int)item.Value)
            {
                case 1:
                    {
                        Result = string.Format("{0}", Resources.PARTITION_1_TEXT);
                        break;
                    }
                case 2:
                    {
                        Result = string.Format("{0}", Resources.PARTITION_2_TEXT);
                        break;
                    }
                case 3:
                    {
                        Result = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT);
                        break;
                    }
                case 4:
                    {
                        Result = string.Format("{0}", Resources.PARTITION_3_TEXT);
                        break;
                    }
                case 5:
                    {
                        Result = string.Format("{0}, {1}", Resources.PARTITION_1_TEXT, Resources.PARTITION_3_TEXT);
                        break;
                    }
                case 6:
                    {
                        Result = string.Format("{0}, {1}", Resources.PARTITION_2_TEXT, Resources.PARTITION_3_TEXT);
                        break;
                    }
                case 7:
                    {
                        Result = string.Format("{0}, {1}, {2}", Resources.PARTITION_1_TEXT, Resources.PARTITION_2_TEXT,
                                               Resources.PARTITION_3_TEXT);
                        break;
                    }
            }
            return Result;
        }

        /// <summary>
        /// Builds the Tag id that links a control to its slot. For the listed accessory types the
        /// result is the serialized type name, a colon and the index, so a keypad at index 2 ends
        /// in ":2". Every other type, IO included, gets the bare type name whatever the index.
        /// </summary>
        private string GetCDIID(int index, tagAccessoryType accessory_type)
        {
            SerializeTypeConvert Serialize = new SerializeTypeConvert();
            string AccName = Serialize.ToString(accessory_type);

            switch (accessory_type)
            {
                case tagAccessoryType.Detector:
                case tagAccessoryType.Siren:
                case tagAccessoryType.KeyFob:
                case tagAccessoryType.Keypad:
                case tagAccessoryType.IO_Detectors:
                case tagAccessoryType.IO_Outputs:
                case tagAccessoryType.DoorOpener:
                case tagAccessoryType.Repeater:
                    {
                        AccName = string.Format("{0}:{1}", AccName, index);                       
                        break;


                    }
            }
            return (AccName);
        }
        #endregion Helper Methods [E]

        #region Generate Accessory Method...

        /// <summary>
        /// Returns null unless the serial code passes Legality, _cdi_manager is set, the parsed
        /// code validates, and the manager returns a control for that serial number.
        /// </summary>
        private ICDI GenerateControlBySerialNumber(string sn, int index, tagAccessoryType accessory_type)
        {
            ICDI Control = null;


            if ((SerialCode.Legality(sn) == true) && (_cdi_manager != null))
            {
                SerialCode serialcode = new SerialCode(sn, tagSerialLogic.Accessories);

                if (serialcode.Validate() == true)
                {
                    if (_cdi_manager != null)
                    {
                        Control cdi = _cdi_manager.GetControl(sn, false);

                        if (cdi != null)
                        {
                            // The control is restyled before use: it has a transparent background,
                            // fills its container, shows a neutral grey status and does not blink.
                            cdi.BackColor = Color.Transparent;
                            cdi.Dock = DockStyle.Fill;

                            ((ICDI)cdi).StatusColor = Color.FromArgb(224, 224, 224);

                            ((ICDI)cdi).BlinkColor = Color.Transparent;
                            ((ICDI)cdi).BlinkRate = 500;
                            ((ICDI)cdi).Blink = false;            

                            cdi.Visible = true;

                            // The tag written here is what GetCDIControl(object) compares against,
                            // and what the shared double-click handler receives.
                            cdi.Tag = GetCDIID(index, accessory_type);                            
                            
                            cdi.DoubleClick += OnCDIControlDoubleClick;

                            Control = (ICDI)cdi;
                        }
                    }
                }
            }

            return (Control);
        }
        

        #endregion Generate Accessory [E]

        #region Get Accessory method

        /// <summary>
        /// Compares the Tag of the first child in each container across five groups: detectors,
        /// sirens, key fobs, keypads and repeaters. Door openers and IO are not searched. break
        /// leaves only the current group's loop, so a match in a later group replaces one found
        /// earlier. Returns null when nothing matches. Tags are compared with Equals, so string ids
        /// match by value.
        /// </summary>
        private Control GetCDIControl( object varient)
        {
            Control varientCDIControl = null;

            foreach (Control container in _containers_Detectors)
            {
                if (container.Controls.Count > 0)
                {
                    Control CDIControl = container.Controls[0];

                    if (CDIControl.Tag.Equals(varient) )
                    {
                        varientCDIControl = CDIControl;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_Sirens)
            {
                if (container.Controls.Count > 0)
                {
                    Control CDIControl = container.Controls[0];

                    if (CDIControl.Tag.Equals(varient))
                    {
                        varientCDIControl = CDIControl;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_keyfobs)
            {
                if (container.Controls.Count > 0)
                {
                    Control CDIControl = container.Controls[0];

                    if (CDIControl.Tag.Equals(varient))
                    {
                        varientCDIControl = CDIControl;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_keypads)
            {
                if (container.Controls.Count > 0)
                {
                    Control CDIControl = container.Controls[0];

                    if (CDIControl.Tag.Equals(varient))
                    {
                        varientCDIControl = CDIControl;
                        break;
                    }
                }
            }

            foreach (Control container in _containers_Repeaters)
            {
                if (container.Controls.Count > 0)
                {
                    Control CDIControl = container.Controls[0];

                    if (CDIControl.Tag.Equals(varient))
                    {
                        varientCDIControl = CDIControl;
                        break;
                    }
                }
            }

            return varientCDIControl;
        }

        /// <summary>
        /// Starts from a new blank Control, so a type with no case returns that empty, unparented
        /// control instead of null. Detector, siren, key fob, keypad, IO, door opener and repeater
        /// each use their own lookup with the same item and index.
        /// </summary>
        private Control GetCDIControl(VariantItem logic_item, int index, tagAccessoryType Type)
        {
            Control cdi_control = new Control();

            switch (Type)
            {
                case tagAccessoryType.Detector:
                    {
                        cdi_control = GetCDIControlDetectors(logic_item, index);                       
                        break;
                    }
                case tagAccessoryType.Siren:
                    {
                        cdi_control = GetCDIControlSiren(logic_item, index);
                        break;
                    }
                case tagAccessoryType.KeyFob:
                    {
                        cdi_control = GetCDIControlKeyFOB(logic_item, index);
                        break;
                    }
                case tagAccessoryType.Keypad:
                    {
                        cdi_control = GetCDIControlKeyPad(logic_item, index);                        
                        break;
                    }
                case tagAccessoryType.IO:
                    {
                        cdi_control = GetCDIControlIO(logic_item, index);
                        break;
                    }
                case tagAccessoryType.DoorOpener:
                    {
                        cdi_control = GetCDIControlDoorLock(logic_item, index);
                        break;
                    }
                case tagAccessoryType.Repeater:
                    {
                        cdi_control = GetCDIControlRepeater(logic_item, index);
                        break;
                    }
            }

            // Raises the control above its siblings in the container so it is not drawn behind
            // other children there.
            cdi_control.BringToFront();

            return cdi_control;
        }
        
        #endregion Get Accessory [E]

        /// <summary>
        /// Always reports that capture is allowed.
        /// </summary>
        public bool CanCapture
        {
            get
            {
                return true;
            }
        }

        #endregion REGION [E]

        #region IConfigLoaderPage

        public void SetResourceProvider(System.Resources.ResourceManager resource_provider)
        {

        }

        /// <summary>
        /// Returns no article for this screen.
        /// </summary>
        public TeldaNix.Configuration.Forms.Article.Screen GetScreenArticle()
        {
            return null;
        }

        public void SetAudio(List<Glossary> audio_glossaries)
        {
        }

        /// <summary>
        /// Stores the manager that GenerateControlBySerialNumber requires. Until this is called,
        /// that method returns null for every serial code.
        /// </summary>
        public void SetCdi(TeldaNix.Configuration.Data.CDI.Manager cdi_manager)
        {
            _cdi_manager = cdi_manager;
        }

        public void SetOnline(bool Online)
        {

        }

        /// <summary>
        /// Stores the device version in DeviceVer; nothing else in this file reads it.
        /// </summary>
        public void SetDeviceVersion(decimal deviceVersion)
        {
            DeviceVer = deviceVersion;
        }

        #endregion IConfigLoaderPage

        #region IWindowIdentifier

        /// <summary>
        /// The identifier is constant, so every instance of this window reports itself as the
        /// device data window.
        /// </summary>
        public tagWindowIdentifier Identifier
        {
            get
            {
                return tagWindowIdentifier.DeviceDataWindow;
            }
        }
        #endregion
    }
    #endregion

}
