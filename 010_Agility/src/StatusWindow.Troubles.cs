using System.Collections.Generic;
using GlacialComponents.Controls.GlacialTreeList;
using TeldaNix.Configuration.Common;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Forms.Controls;
using Resources = Agility.Properties.Resources;

namespace Agility
{
    public partial class StatusWindow : FormEx, IScreen, IWindowIdentifier
    {
        /// <summary>
        /// Main-unit troubles go straight into the flat sub-item list, like the I/O troubles.
        /// </summary>
        private void SetSystemTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes) {
            if (gtl_subitems != null) {
                StatusSystemArgs system = new StatusSystemArgs((string)_assistant.Bank.GetItem(VariantNames.Status.System).Value);
                if (system.ACTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                }
                if (system.LowBatteryTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                }
                if (system.BoxTamper) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
                }
                if (system.JammingTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
                }
                if (system.PhoneLineTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PHONE_LINE_TEXT));
                }
                if (system.ClockTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_CLOCK_TEXT));
                }
                if (system.MS1ReportTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MS1_REPORT_TEXT));
                }
                if (system.MS2ReportTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MS2_REPORT_TEXT));
                }
                if (system.MS3ReportTrouble) {
                    gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MS3_REPORT_TEXT));
                }
            }
        }

        /// <summary>
        /// GSM troubles, only while the panel reports the GSM module present.
        /// </summary>
        private void SetGSMTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes) {
            if (gtl_subitems != null) {
                StatusGSMArgs gsm = new StatusGSMArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GSM).Value);
                if (gsm.IsExists) {
                    if (gsm.SIMTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SIM_TEXT));
                    }
                    if (gsm.PinCodeTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PIN_CODE_TEXT));
                    }
                    if (gsm.PUKCodeTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PUK_CODE_TEXT));
                    }
                    if (gsm.NetworkAvailabilityTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_AVAILABILITY_TEXT));
                    }
                    if (gsm.NetworkQualityTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_QUALITY_TEXT));
                    }
                    if (gsm.GPRSTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_GPRS_TEXT));
                    }
                    if (gsm.ModuleCommTrouble || gsm.AccessoryCommunicationTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION));
                    }
                }
            }
        }

        /// <summary>
        /// IP troubles, only while the panel reports the IP module present.
        /// </summary>
        private void SetIPTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes) {
            if (gtl_subitems != null) {
                StatusIPCArgs ip = new StatusIPCArgs((string)_assistant.Bank.GetItem(VariantNames.Status.IPC).Value);
                if (ip.IsExists) {
                    if (ip.NetworkTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_TEXT));
                    }
                    if (ip.DHCPTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_DHCP_TEXT));
                    }
                    if (ip.NTPTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NTP_TEXT));
                    }
                    if (ip.AccessoryCommunicationTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION));
                    }
                }
            }
        }

        /// <summary>
        /// One node per repeater that has troubles, as for the sirens; the list is cleared after
        /// each repeater.
        /// </summary>
        private void SetRepeaterTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes) {
            if (gtl_subitems != null) {
                for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++) {
                    StatusRepeaterArgs args = new StatusRepeaterArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetRepeater(i + 1)).Value);
                    if (args.Tamper) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
                    }
                    if (args.AcTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                    }
                    if (args.LowBatteryTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    }
                    if (args.BatteryChargingTrouble) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BATTERY_CHARGING_TEXT));
                    }
                    if (args.JammingDetection) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
                    }
                    if (args.Lost) {
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                    }
                    if (gtl_subitems.Count > 0) {
                        VariantItem item = _assistant.Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1), TagItemBehavior.Stored);
                        gtl_nodes.Add(GenerateTroubleNode(string.Format("{0}. {1}", (i + 1), (string)item.Value), gtl_subitems));
                    }
                    gtl_subitems.Clear();
                }
            }
        }
    }
}
