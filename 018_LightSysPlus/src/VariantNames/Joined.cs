// The LightSysPlus screens read the same panel variant names as ProsysPlus for these groups: each
// class below is ProsysPlus's class under this part's name, so its static members resolve here.
// The keys ProsysPlus lacks are those of the LightSys panels, as LightSys and LightSysAir name them.
namespace LightSysPlus.VariantNames
{
    public class FollowMe : ProsysPlus.VariantNames.FollowMe
    {
        public static string GetEventAlarmsHeat(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMHEAT(@INX@)";
            }
            else
            {
                return string.Format("FMHEAT{0}", index);
            }
        }

        public static string GetEventTroublesBatteryChargeTrouble(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMBATCRG(@INX@)";
            }
            else
            {
                return string.Format("FMBATCRG{0}", index);
            }
        }

        public static string GetRestoreTroublesBatteryChargeTrouble(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMBATCRGR(@INX@)";
            }
            else
            {
                return string.Format("FMBATCRGR{0}", index);
            }
        }
    }
    public class GSM : ProsysPlus.VariantNames.GSM { }
    public class IP : ProsysPlus.VariantNames.IP { }
    public class MAT : ProsysPlus.VariantNames.MAT { }
    internal class Output : ProsysPlus.VariantNames.Output
    {
        public static string GetExpanderId(int index) => index == Common.NoneIndex ? "OLNKEID(@INX@)" : $"OLNKEID{index}";

        public static string GetUoNumber(int index) => index == Common.NoneIndex ? "OLNKUON(@INX@)" : $"OLNKUON{index}";

        public static string GetOutputFollowZoneAnyZone(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("OALLZN{0}", index);
            }
            return "OALLZN(@INX@)";
        }

        public static string GetOutputFollowZoneRetriggerAfterBto(int index)
        {
            if (index != Common.NoneIndex)
            {
                return string.Format("ORETRIGG{0}", index);
            }
            return "ORETRIGG(@INX@)";
        }
    }
    public class ReportCodes : ProsysPlus.VariantNames.ReportCodes
    {
        public static string GetRepeaterEventCodeAcTrouble() { return "RCRAC"; }

        public static string GetRepeaterEventCodeBatteryChargeTrouble() { return "RCRCHA"; }

        public static string GetRepeaterEventCodeJamming() { return "RCRJAM"; }

        public static string GetRepeaterEventCodeLoss() { return "RCRLOST"; }

        public static string GetRepeaterEventCodeLowBattery() { return "RCRBAT"; }

        public static string GetRepeaterEventCodeTamper() { return "RCRTMPR"; }

        public static string GetRepeaterRestoreCodeAcTrouble() { return "RCRACR"; }

        public static string GetRepeaterRestoreCodeBatteryChargeTrouble() { return "RCRCHAR"; }

        public static string GetRepeaterRestoreCodeJamming() { return "RCRJAMR"; }

        public static string GetRepeaterRestoreCodeLoss() { return "RCRLOSTR"; }

        public static string GetRepeaterRestoreCodeLowBattery() { return "RCRBATR"; }

        public static string GetRepeaterRestoreCodeTamper() { return "RCRTMPRR"; }

        public static string AccessoryReceiverColumnLost => Properties.Resources.ACCESSORY_RECEIVER_COLUMN_LOST;

        public static string AccessoryReceiverColumnLostRestore => Properties.Resources.ACCESSORY_RECEIVER_COLUMN_LOSTRESTORE;

        public static string Get_Receiver_Lost() { return "RCWMLOST"; }

        public static string Get_Receiver_LostRestore() { return "RCWMLOSTR"; }

        public static string Get_Keypad_Loss() { return "RCKTR"; }

        public static string Get_Keypad_LossRestore() { return "RCKTRR"; }

        public static string Get_Keypad_LowBattery() { return "RCKBAT"; }

        public static string Get_Keypad_LowBatteryResore() { return "RCKBATR"; }

        public static string MonitoringStationEventCodeFailCloud { get { return "RCCLCMTR"; } }

        public static string MonitoringStationEventCodeMSTrouble(int station) { return string.Format("RCMSTR{0}", station); }

        public static string MonitoringStationRestoreCodeFailCloud { get { return "RCCLCMR"; } }

        public static string MonitoringStationRestoreCodeMSTrouble(int station) { return string.Format("RCMSTRR{0}", station); }
    }
    public class Scheduler : ProsysPlus.VariantNames.Scheduler
    {
        public static string GetDoorOpenerEnabled(int index)
        {
            return index == Common.NoneIndex ? "SCDOORS(@INX@)" : $"SCDOORS{index}";
        }
    }
    public class Sounders : ProsysPlus.VariantNames.Sounders { }
    public class Status : ProsysPlus.VariantNames.Status
    {
        public static string GetPanelRestart => "RESETALL";

        public static string GetRepeater(int index)
        {
            return $"RPSTT{index}";
        }

        public static string GetDoorOpener(int index)
        {
            return $"DRSTT{index}";
        }

        public static string PSTN => "PSTNSTT";
    }
    public class System : ProsysPlus.VariantNames.System
    {
        public static string ArmWithTampers => "ARMWTMP";

        public static string BypassBellTamper => "BYPTMPBELL";

        public static string BypassBoxTamper => "BYPTMPBOX";

        public static string DoorOpenTooLong => "DROPNTL";

        public static string ExternalCom => "EXCOMEN";

        public static string GetBus3Speed => "BUSSPEED3";

        public static string JammingDetection => "JAMEN";

        public static string SirenMode => "SRNMODE";

        public static string TimeoutBeeps => "TOBEEPS";

        public static string WirelessLostAsTamper => "WLLSTSD";
    }
    public class VoiceModule : ProsysPlus.VariantNames.VoiceModule { }
    public class Zone : ProsysPlus.VariantNames.Zone
    {
        public static string GetConfirmedPartitionGroup(int index)
        {
            return index == Common.NoneIndex ? "PCONFGRP(@INX@)" : $"PCONFGRP{index}";
        }

        public static string GetConfirmedPartitionGroupLabel(int index)
        {
            return index == Common.NoneIndex ? "PCONFGLBL(@INX@)" : $"PCONFGLBL{index}";
        }

        public static string GetConfirmedZoneGroup(int index)
        {
            return index == Common.NoneIndex ? "ZCONFGRP(@INX@)" : $"ZCONFGRP{index}";
        }

        public static string GetConfirmedZoneGroupLabel(int index)
        {
            return index == Common.NoneIndex ? "ZCONFGLBL(@INX@)" : $"ZCONFGLBL{index}";
        }

        public static string GetInputProtectionTamper(int index)
        {
            return index == Common.NoneIndex ? "ZNSHINPR(@INX@)" : $"ZNSHINPR{index}";
        }

        public static string GetMultiTechType(int index)
        {
            return index == Common.NoneIndex ? "DTYPMT(@INX@)" : $"DTYPMT{index}";
        }

        public static string GetSecondaryAlarm(int index)
        {
            return index == Common.NoneIndex ? "SCNDALRM(@INX@)" : $"SCNDALRM{index}";
        }

        public static string GetShockSensitivity(int index)
        {
            return index == Common.NoneIndex ? "Z2WSKSNS(@INX@)" : $"Z2WSKSNS{index}";
        }
    }
    public class ZoneExpander : ProsysPlus.VariantNames.ZoneExpander
    {
        public static string GetDescription(int index)
        {
            return index == Common.NoneIndex ? "ZONEDESC(@INX@)" : $"ZONEDESC{index}";
        }
    }
}
