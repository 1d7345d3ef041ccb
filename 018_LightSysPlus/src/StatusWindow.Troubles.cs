using System;
using System.Collections.Generic;
using System.Reflection;
using TeldaNix.Configuration.Data;
using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using GlacialComponents.Controls.GlacialTreeList;
using Resources = LightSysPlus.Properties.Resources;

namespace LightSysPlus
{
    /// <summary>
    /// The status screen's trouble tree sections for the main unit, the communication modules, the
    /// bus accessories and the repeaters, which SetTroublesOnly gathers (as ProsysPlus's same screen has them).
    /// </summary>
    public partial class StatusWindow
    {
        /// <summary>
        /// Main unit troubles, read from the system status.
        /// </summary>
        private void SetSystemTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    StatusSystemArgs cmd = new StatusSystemArgs((string)_assistant.Bank.GetItem(VariantNames.Status.System).Value);
                    if (cmd.LowBatteryTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    if (cmd.ACTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                    if (cmd.PhoneLineTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PHONE_LINE_TEXT));
                    if (cmd.ClockTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_CLOCK_TEXT));
                    if (cmd.MS1ReportTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MS1_REPORT_TEXT));
                    if (cmd.MS2ReportTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MS2_REPORT_TEXT));
                    if (cmd.MS3ReportTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MS3_REPORT_TEXT));
                    if (cmd.BoxTamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
                    if (cmd.JammingTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
                    if (cmd.AuxTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AUX_TROUBLE_TEXT));
                    if (cmd.Rs485BusTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BUS_TEXT));
                    if (cmd.BellTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BELL_TEXT));
                    if (cmd.BellTamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BELL_TAMPER_TEXT));
                    if (cmd.ServiceExpired)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SERVICE_EXPIRED_TEXT));
                    if (cmd.PaymentExpired)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PAYMENT_EXPIRED_TEXT));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// GSM module troubles.
        /// </summary>
        private void SetGSMTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    StatusGSMArgs cmd = new StatusGSMArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GSM).Value);
                    if (cmd.SIMTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SIM_TEXT));
                    if (cmd.NetworkAvailabilityTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_AVAILABILITY_TEXT));
                    if (cmd.NetworkQualityTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_QUALITY_TEXT));
                    if (cmd.PinCodeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PIN_CODE_TEXT));
                    if (cmd.PUKCodeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PUK_CODE_TEXT));
                    if (cmd.ModuleCommTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                    if (cmd.GPRSTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_GPRS_TEXT));
                    if (cmd.AccessoryCommunicationTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// COB module troubles.
        /// </summary>
        private void SetCobTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    StatusCobArgs cmd = new StatusCobArgs((string)_assistant.Bank.GetItem(VariantNames.Status.COB).Value);
                    if (cmd.Tamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                    if (cmd.CommTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                    if (cmd.LowBattery)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    if (cmd.ChargeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_CHARGE_TROUBLE_TEXT));
                    if (cmd.AcTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                    if (cmd.MultipleGsmInstalled)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MULTIPLE_GSM_TEXT));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Long range radio (MAT) module troubles.
        /// </summary>
        private void SetLRTModuleTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    StatusMat cmd = new StatusMat((string)_assistant.Bank.GetItem(VariantNames.Status.MAT).Value);
                    if (cmd.HardwareOrFrequencyLockTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_FREQUENCY_LOCK_TEXT));
                    if (cmd.LowBatteryTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    if (cmd.NoBatteryTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_BATTERY_TEXT));
                    if (cmd.AccountNumberOutOfRangeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_ACCOUNT_OUT_OF_RANGE_TEXT));
                    if (cmd.SystemOutOfRangeTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_SYSTEM_OUT_OF_RANGE_TEXT));
                    if (cmd.Tamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                    if (cmd.MatCommunicationTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// IP module troubles.
        /// </summary>
        private void SetIPTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    StatusIPCArgs cmd = new StatusIPCArgs((string)_assistant.Bank.GetItem(VariantNames.Status.IPC).Value);
                    if (cmd.NetworkTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NETWORK_TEXT));
                    if (cmd.DHCPTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_DHCP_TEXT));
                    if (cmd.NTPTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NTP_TEXT));
                    if (cmd.WifiRssiTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_WIFI_RSSI_TEXT));
                    if (cmd.AccessoryCommunicationTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_NO_COMMUNICATION_WITH_ACCESSORY));
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Voice module troubles, one node for the module.
        /// </summary>
        private void SetVoiceModuleTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    StatusVM cmd = new StatusVM((string)_assistant.Bank.GetItem(VariantNames.Status.GetVoiceModule).Value);
                    if (cmd.Tamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                    if (cmd.CommunicationTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                    if (gtl_subitems.Count > 0)
                    {
                        VariantItem label = _assistant.Bank.GetItem(VariantNames.VoiceModule.GetLabel, TagItemBehavior.Stored);
                        gtl_nodes.Add(GenerateTroubleNode((string)label.Value, gtl_subitems));
                    }
                    gtl_subitems.Clear();
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Zone expander troubles, one node per expander with troubles.
        /// </summary>
        private void SetZoneExpanderTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.Expanders; i++)
                    {
                        StatusZE cmd = new StatusZE((string)_assistant.Bank.GetItem(VariantNames.Status.GetZoneExpander(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (cmd.AuxTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AUX_TROUBLE_TEXT));
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.ZoneExpander.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Bus expander troubles, one node per expander with troubles.
        /// </summary>
        private void SetBusExpanderTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.BusZoneExpanders; i++)
                    {
                        StatusBE cmd = new StatusBE((string)_assistant.Bank.GetItem(VariantNames.Status.GetBusExpander(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.BusExpander.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Output expander troubles, one node per expander with troubles.
        /// </summary>
        private void SetOutputExpanderTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.OutputExpanders; i++)
                    {
                        StatusOE cmd = new StatusOE((string)_assistant.Bank.GetItem(VariantNames.Status.GetOutputExpander(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (cmd.PhoneLineTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_PHONE_LINE_TEXT));
                        if (cmd.DualPathTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_DUAL_PATH_TEXT));
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.OutputExpender.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Power supply troubles, one node per power supply with troubles.
        /// </summary>
        private void SetPowerSupplyTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.PowerSupply; i++)
                    {
                        StatusPS cmd = new StatusPS((string)_assistant.Bank.GetItem(VariantNames.Status.GetPowerSupply(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (cmd.ACTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                        if (cmd.LowBattery)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                        if (cmd.AuxTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AUX_TROUBLE_TEXT));
                        if (cmd.BellTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BELL_TEXT));
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.PowerSupply.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Wireless receiver troubles, one node per receiver with troubles.
        /// </summary>
        private void SetWirelessModuleTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.WirelessModule; i++)
                    {
                        StatusWM cmd = new StatusWM((string)_assistant.Bank.GetItem(VariantNames.Status.GetWirelessModule(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (cmd.Jamming)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
                        if (cmd.LostSignal)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.Receiver.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Proximity key reader troubles, one node per reader with troubles.
        /// </summary>
        private void SetKeyReaderTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems != null)
                {
                    for (int i = 0; i < _device.Panel.Quantities.ProximityReader; i++)
                    {
                        StatusKR cmd = new StatusKR((string)_assistant.Bank.GetItem(VariantNames.Status.GetKeyReader(i + 1)).Value);
                        if (cmd.Tamper)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_TAMPER));
                        if (cmd.CommunicationTrouble)
                            gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_MODULE_COMM));
                        if (gtl_subitems.Count > 0)
                        {
                            VariantItem label = _assistant.Bank.GetItem(VariantNames.ProximityReader.GetLabel(i + 1), TagItemBehavior.Stored);
                            gtl_nodes.Add(GenerateTroubleNode($"{i + 1}. {(string)label.Value}", gtl_subitems));
                        }
                        gtl_subitems.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }

        /// <summary>
        /// Repeater troubles, one node for each repeater that has any.
        /// </summary>
        private void SetRepeaterTroublesOnly(ref List<GTLSubItem> gtl_subitems, ref List<GTLTreeNode> gtl_nodes)
        {
            try
            {
                if (gtl_subitems == null)
                    return;

                for (int i = 0; i < _device.Panel.Quantities.Repeaters; i++)
                {
                    StatusRepeaterArgs statusItem = new StatusRepeaterArgs((string)_assistant.Bank.GetItem(VariantNames.Status.GetRepeater(i + 1)).Value);
                    if (statusItem.AcTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_AC_TEXT));
                    if (statusItem.LowBatteryTrouble)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOW_BATTERY_TEXT));
                    if (statusItem.Tamper)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_BOX_TAMPER_TEXT));
                    if (statusItem.JammingDetection)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_JAMMING_TEXT));
                    if (statusItem.Lost)
                        gtl_subitems.Add(GenerateTroubleSubItem(Resources.TROUBLE_LOST));

                    if (gtl_subitems.Count > 0)
                    {
                        VariantItem label = _assistant.Bank.GetItem(VariantNames.Repeater.GetLabel(i + 1), TagItemBehavior.Stored);
                        GTLTreeNode node = GenerateTroubleNode(string.Format("{0}. {1}", (i + 1), (string)label.Value), gtl_subitems);
                        gtl_nodes.Add(node);
                    }

                    gtl_subitems.Clear();
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, FunctionName(MethodBase.GetCurrentMethod().Name));
            }
        }
    }
}
