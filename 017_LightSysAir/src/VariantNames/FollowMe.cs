/*
 * Builds the text tags for follow-me reporting settings. It has a few fixed global tags and
 * per-entry tags for labels, channels, phone numbers and partitions. It also builds the event and
 * restore tables for alarms, arming, troubles, environment, miscellaneous and GSM events. Every
 * indexed method follows one rule: when the index equals Common.NoneIndex (-9999) it returns the
 * prefix followed by the literal text (@INX@); otherwise it appends the index digits with no
 * separator. The class keeps no state, and each call depends only on its argument.
 */
namespace LightSysAir.VariantNames
{

    public class FollowMe
    {

        #region Global Follow Me Reports\FM* 7021

        /// <summary>
        /// Global settings are fixed property tags with no index, unlike the per-entry builders
        /// below.
        /// </summary>
        public static string DisarmStopFm
        {
            get
            {
                return "DARMSTP";
            }
        }

        public static string ReportAtStay
        {
            get
            {
                return "RPRTSTY";
            }
        }

        public static string FollowMeRetries
        {
            get
            {
                return "FMTRIES";
            }
        }

        /// <summary>
        /// This tag starts with VM, the same start as the voice-message tags in Audio, rather than
        /// FM.
        /// </summary>
        public static string VoiceMessageReccurrenc
        {
            get
            {
                return "VMREOCUR";
            }
        }

        /// <summary>
        /// The periodic test is split into minute, hour, day and type tags, all starting with
        /// FMTST. Each field is its own key rather than one combined value.
        /// </summary>
        public static string PeriodicTestMinute
        {
            get
            {
                return "FMTSTMIN";
            }
        }

        public static string PeriodicTestHoure
        {
            get
            {
                return "FMTSTHR";
            }
        }

        public static string PeriodicTestDay
        {
            get
            {
                return "FMTSTDAY";
            }
        }

        public static string PeriodicTestType
        {
            get
            {
                return "FMTSTYP";
            }
        }

        #endregion

        #region Follow Me Parition Table Row 7026

        public static string GetPartition(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMPART(@INX@)";
            }
            else
            {
                return string.Format("FMPART{0}", index);
            }
        }

        #endregion

        #region Follow Me Setup Table Row 7025

        /// <summary>
        /// Label tag per follow-me entry; index 1 gives FMLBL1. Only the exact value -9999 selects
        /// the placeholder branch.
        /// </summary>
        public static string GetLabel(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMLBL(@INX@)";
            }
            else
            {
                return string.Format("FMLBL{0}", index);
            }
        }

        /// <summary>
        /// The type is stored under a CHNL tag, so the method name and the tag text differ; index 4
        /// gives FMCHNL4.
        /// </summary>
        public static string GetFmType(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMCHNL(@INX@)";
            }
            else
            {
                return string.Format("FMCHNL{0}", index);
            }
        }

        public static string GetFmVoiceChannelBackup(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMBCKP(@INX@)";
            }
            else
            {
                return string.Format("FMBCKP{0}", index);
            }
        }

        /// <summary>
        /// Index 10 gives FMPHONE10. Digits are appended without padding, so index 1 gives
        /// FMPHONE1, not FMPHONE01.
        /// </summary>
        public static string GetFmPhoneNumber(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMPHONE(@INX@)";
            }
            else
            {
                return string.Format("FMPHONE{0}", index);
            }
        }

        /// <summary>
        /// Listen tag per entry; index 1 gives FMLISTN1.
        /// </summary>
        public static string GetFmListen(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMLISTN(@INX@)";
            }
            else
            {
                return string.Format("FMLISTN{0}", index);
            }
        }

        /// <summary>
        /// Open-event tag per entry; index 3 gives FMOPEN3.
        /// </summary>
        public static string GetFmOnOpen(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMOPEN(@INX@)";
            }
            else
            {
                return string.Format("FMOPEN{0}", index);
            }
        }

        public static string GetFmMail(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMMAIL(@INX@)";
            }
            else
            {
                return string.Format("FMMAIL{0}", index);
            }
        }

        #endregion

        #region Follow Me Events Table Alarms 7023

        /// <summary>
        /// Event alarm tags: index 3 gives FMALRM3. Each alarm kind has its own prefix, so one
        /// entry's alarm settings are spread over eight separate keys in this region.
        /// </summary>
        public static string GetEventAlarmsIntruder(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMALRM(@INX@)";
            }
            else
            {
                return string.Format("FMALRM{0}", index);
            }
        }

        /// <summary>
        /// Fire event tag; index 1 gives FMFIRE1.
        /// </summary>
        public static string GetEventAlarmsFire(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMFIRE(@INX@)";
            }
            else
            {
                return string.Format("FMFIRE{0}", index);
            }
        }

        public static string GetEventAlarmsEmergency(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMEMRG(@INX@)";
            }
            else
            {
                return string.Format("FMEMRG{0}", index);
            }
        }

        /// <summary>
        /// The panic tag text is FMPNIC, so a search for the full word PANIC in tag text does not
        /// find it.
        /// </summary>
        public static string GetEventAlarmsPanic(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMPNIC(@INX@)";
            }
            else
            {
                return string.Format("FMPNIC{0}", index);
            }
        }

        public static string GetEventAlarmsTamper(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMTMPR(@INX@)";
            }
            else
            {
                return string.Format("FMTMPR{0}", index);
            }
        }

        public static string GetEventAlarmsDuress(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMDURS(@INX@)";
            }
            else
            {
                return string.Format("FMDURS{0}", index);
            }
        }

        /// <summary>
        /// Confirmed alarm tag; index 1 gives FMCONFA1.
        /// </summary>
        public static string GetEventAlarmsConfirmed(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMCONFA(@INX@)";
            }
            else
            {
                return string.Format("FMCONFA{0}", index);
            }
        }

        /// <summary>
        /// Heat event tag; index 2 gives FMHEAT2. It has no restore builder in this class.
        /// </summary>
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

        #endregion

        #region Follow Me Restore Alarms Table Alarms 7045

        /// <summary>
        /// Restore tags insert R right after FM: the intruder event tag FMALRM3 pairs with the
        /// restore tag FMRALRM3 for the same index.
        /// </summary>
        public static string GetRestoreAlarmsIntruder(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRALRM(@INX@)";
            }
            else
            {
                return string.Format("FMRALRM{0}", index);
            }
        }

        /// <summary>
        /// Fire restore; index 1 gives FMRFIRE1, paired with FMFIRE1.
        /// </summary>
        public static string GetRestoreAlarmsFire(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRFIRE(@INX@)";
            }
            else
            {
                return string.Format("FMRFIRE{0}", index);
            }
        }

        public static string GetRestoreAlarmsEmergency(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMREMRG(@INX@)";
            }
            else
            {
                return string.Format("FMREMRG{0}", index);
            }
        }

        /// <summary>
        /// The restore alarms region builds five kinds. Panic, confirmed and heat have no restore
        /// builder in this class.
        /// </summary>
        public static string GetRestoreAlarmsTamper(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRTMPR(@INX@)";
            }
            else
            {
                return string.Format("FMRTMPR{0}", index);
            }
        }

        /// <summary>
        /// Duress restore; index 2 gives FMRDURS2, paired with FMDURS2.
        /// </summary>
        public static string GetRestoreAlarmsDuress(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRDURS(@INX@)";
            }
            else
            {
                return string.Format("FMRDURS{0}", index);
            }
        }

        #endregion

        #region Follow Me Events Table Arm Disarm 7030

        /// <summary>
        /// Arm event tag; index 2 gives FMARM2.
        /// </summary>
        public static string GetEventArmDisarmArm(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMARM(@INX@)";
            }
            else
            {
                return string.Format("FMARM{0}", index);
            }
        }

        /// <summary>
        /// Disarm event tag, e.g. index 2 gives FMDARM2. Neither arm nor disarm has a restore
        /// builder here.
        /// </summary>
        public static string GetEventArmDisarmDisarm(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMDARM(@INX@)";
            }
            else
            {
                return string.Format("FMDARM{0}", index);
            }
        }

        #endregion

        #region Follow Me Events Table Troubles 7027

        /// <summary>
        /// Troubles table: index 1 gives FMCODE1 for the false-code event. Ten trouble kinds are
        /// built in this region, each with its own prefix.
        /// </summary>
        public static string GetEventTroublesFalseCode(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMCODE(@INX@)";
            }
            else
            {
                return string.Format("FMCODE{0}", index);
            }
        }

        /// <summary>
        /// Main low battery uses the short FMDC tag; index 5 gives FMDC5.
        /// </summary>
        public static string GetEventTroublesMainLowBattery(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMDC(@INX@)";
            }
            else
            {
                return string.Format("FMDC{0}", index);
            }
        }

        /// <summary>
        /// Wireless low battery uses FMZBAT; index 2 gives FMZBAT2.
        /// </summary>
        public static string GetEventTroublesWirelessLowBattery(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMZBAT(@INX@)";
            }
            else
            {
                return string.Format("FMZBAT{0}", index);
            }
        }

        public static string GetEventTroublesJamming(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMJAM(@INX@)";
            }
            else
            {
                return string.Format("FMJAM{0}", index);
            }
        }

        public static string GetEventTroublesAcOff(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMAC(@INX@)";
            }
            else
            {
                return string.Format("FMAC{0}", index);
            }
        }

        /// <summary>
        /// Siren low battery uses FMSLBAT, distinct from the wireless FMZBAT; index 1 gives
        /// FMSLBAT1.
        /// </summary>
        public static string GetEventTroublesSirenLowBattery(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMSLBAT(@INX@)";
            }
            else
            {
                return string.Format("FMSLBAT{0}", index);
            }
        }

        public static string GetEventTroublesWirelessLost(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMZLST(@INX@)";
            }
            else
            {
                return string.Format("FMZLST{0}", index);
            }
        }

        /// <summary>
        /// The PSTN trouble is stored under FMPHNE; index 1 gives FMPHNE1.
        /// </summary>
        public static string GetEventTroublesPSTNTrouble(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMPHNE(@INX@)";
            }
            else
            {
                return string.Format("FMPHNE{0}", index);
            }
        }

        public static string GetEventTroublesIPNetwork(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMIPNET(@INX@)";
            }
            else
            {
                return string.Format("FMIPNET{0}", index);
            }
        }

        /// <summary>
        /// Index 2 gives FMBATCRG2. Its restore counterpart,
        /// GetRestoreTroublesBatteryChargeTrouble, appends R at the end instead, giving FMBATCRGR2.
        /// </summary>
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

        #endregion

        #region Follow Me Restore Troubles Table 7046

        /// <summary>
        /// Restore troubles repeat the trouble prefixes with R after FM, so FMCODE1 becomes
        /// FMRCODE1 for the same entry. Nine kinds are here; the battery charge restore sits in the
        /// GSM restore region.
        /// </summary>
        public static string GetRestoreTroublesFalseCode(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRCODE(@INX@)";
            }
            else
            {
                return string.Format("FMRCODE{0}", index);
            }
        }

        /// <summary>
        /// Main low battery restore; index 5 gives FMRDC5, paired with FMDC5.
        /// </summary>
        public static string GetRestoreTroublesMainLowBattery(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRDC(@INX@)";
            }
            else
            {
                return string.Format("FMRDC{0}", index);
            }
        }

        public static string GetRestoreTroublesWirelessLowBattery(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRZBAT(@INX@)";
            }
            else
            {
                return string.Format("FMRZBAT{0}", index);
            }
        }

        public static string GetRestoreTroublesJamming(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRJAM(@INX@)";
            }
            else
            {
                return string.Format("FMRJAM{0}", index);
            }
        }

        /// <summary>
        /// Declared before AcOff here but after it in the event table; declaration order has no
        /// effect on the tags.
        /// </summary>
        public static string GetRestoreTroublesWirelessLost(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRZLST(@INX@)";
            }
            else
            {
                return string.Format("FMRZLST{0}", index);
            }
        }

        public static string GetRestoreTroublesAcOff(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRAC(@INX@)";
            }
            else
            {
                return string.Format("FMRAC{0}", index);
            }
        }

        public static string GetRestoreTroublesSirenLowBattery(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRSLBAT(@INX@)";
            }
            else
            {
                return string.Format("FMRSLBAT{0}", index);
            }
        }

        /// <summary>
        /// PSTN restore; index 1 gives FMRPHNE1.
        /// </summary>
        public static string GetRestoreTroublesPSTNTrouble(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRPHNE(@INX@)";
            }
            else
            {
                return string.Format("FMRPHNE{0}", index);
            }
        }

        /// <summary>
        /// IP network restore; index 3 gives FMRIPNET3, paired with FMIPNET3.
        /// </summary>
        public static string GetRestoreTroublesIPNetwork(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRIPNET(@INX@)";
            }
            else
            {
                return string.Format("FMRIPNET{0}", index);
            }
        }

        #endregion

        #region Follow Me Events Table Environment 7031

        /// <summary>
        /// Environment event tags: index 1 gives FMGAS1. Six kinds are built here, and each has a
        /// matching restore builder in the next region.
        /// </summary>
        public static string GetEventEnvironmentGasAlert(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMGAS(@INX@)";
            }
            else
            {
                return string.Format("FMGAS{0}", index);
            }
        }

        public static string GetEventEnvironmentFloodAlert(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMFLOOD(@INX@)";
            }
            else
            {
                return string.Format("FMFLOOD{0}", index);
            }
        }

        /// <summary>
        /// CO event tag; index 4 gives FMCO4.
        /// </summary>
        public static string GetEventEnvironmentCoAlert(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMCO(@INX@)";
            }
            else
            {
                return string.Format("FMCO{0}", index);
            }
        }

        /// <summary>
        /// High and low temperature differ by HI and LO inside the tag: index 2 gives FMHITMP2 and
        /// FMLOTMP2.
        /// </summary>
        public static string GetEventEnvironmentHighTempreture(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMHITMP(@INX@)";
            }
            else
            {
                return string.Format("FMHITMP{0}", index);
            }
        }

        public static string GetEventEnvironmentLowTempreture(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMLOTMP(@INX@)";
            }
            else
            {
                return string.Format("FMLOTMP{0}", index);
            }
        }

        public static string GetEventEnvironmentTechnical(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMTECH(@INX@)";
            }
            else
            {
                return string.Format("FMTECH{0}", index);
            }
        }

        #endregion

        #region Follow Me Restore Events Table Environment 7047

        /// <summary>
        /// Gas restore; index 1 gives FMRGAS1, paired with FMGAS1.
        /// </summary>
        public static string GetRestoreEnvironmentGasAlert(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRGAS(@INX@)";
            }
            else
            {
                return string.Format("FMRGAS{0}", index);
            }
        }

        public static string GetRestoreEnvironmentFloodAlert(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRFLOOD(@INX@)";
            }
            else
            {
                return string.Format("FMRFLOOD{0}", index);
            }
        }

        public static string GetRestoreEnvironmentCoAlert(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRCO(@INX@)";
            }
            else
            {
                return string.Format("FMRCO{0}", index);
            }
        }

        /// <summary>
        /// High temperature restore; index 2 gives FMRHITMP2.
        /// </summary>
        public static string GetRestoreEnvironmentHighTempreture(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRHITMP(@INX@)";
            }
            else
            {
                return string.Format("FMRHITMP{0}", index);
            }
        }

        public static string GetRestoreEnvironmentLowTempreture(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRLOTMP(@INX@)";
            }
            else
            {
                return string.Format("FMRLOTMP{0}", index);
            }
        }

        /// <summary>
        /// Technical restore tag; index 3 gives FMRTECH3.
        /// </summary>
        public static string GetRestoreEnvironmentTechnical(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRTECH(@INX@)";
            }
            else
            {
                return string.Format("FMRTECH{0}", index);
            }
        }

        #endregion

        #region Follow Me Events Table Mescellaneous 7033

        /// <summary>
        /// Miscellaneous event tags; index 1 gives FMBYPS1.
        /// </summary>
        public static string GetEventMiscellaneousBypass(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMBYPS(@INX@)";
            }
            else
            {
                return string.Format("FMBYPS{0}", index);
            }
        }

        /// <summary>
        /// The periodic test event has no restore builder. The restore region below covers only
        /// bypass and remote programming.
        /// </summary>
        public static string GetEventMiscellaneousPeriodicTest(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMPERIOD(@INX@)";
            }
            else
            {
                return string.Format("FMPERIOD{0}", index);
            }
        }

        public static string GetEventMiscellaneousRemoteProgramming(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMPROG(@INX@)";
            }
            else
            {
                return string.Format("FMPROG{0}", index);
            }
        }

        #endregion

        #region Follow Me Restore Events Table Mescellaneous 7049

        /// <summary>
        /// Index 1 gives FMRBYPS1, the restore tag for FMBYPS1.
        /// </summary>
        public static string GetRestoreMiscellaneousBypass(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRBYPS(@INX@)";
            }
            else
            {
                return string.Format("FMRBYPS{0}", index);
            }
        }

        /// <summary>
        /// Remote programming restore; index 2 gives FMRPROG2, paired with FMPROG2.
        /// </summary>
        public static string GetRestoreMiscellaneousRemoteProgramming(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRPROG(@INX@)";
            }
            else
            {
                return string.Format("FMRPROG{0}", index);
            }
        }

        #endregion

        #region Events Table GSM 7032

        /// <summary>
        /// GSM event tags: index 1 gives FMGSM1. Among these, only the GSM trouble has a restore
        /// builder; the SIM tags do not.
        /// </summary>
        public static string GetEventGsmgsmTrouble(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMGSM(@INX@)";
            }
            else
            {
                return string.Format("FMGSM{0}", index);
            }
        }

        /// <summary>
        /// FMSIM is the start of the SIM trouble tag FMSIMTRB, so a prefix match on FMSIM would
        /// also match FMSIMTRB1. Tags must be compared whole.
        /// </summary>
        public static string GetEventGsmSimExpire(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMSIM(@INX@)";
            }
            else
            {
                return string.Format("FMSIM{0}", index);
            }
        }

        public static string GetEventGsmSimTrouble(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMSIMTRB(@INX@)";
            }
            else
            {
                return string.Format("FMSIMTRB{0}", index);
            }
        }

        /// <summary>
        /// The SIM credit event is stored under FMPROV; index 2 gives FMPROV2.
        /// </summary>
        public static string GetEventGsmSimCredit(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMPROV(@INX@)";
            }
            else
            {
                return string.Format("FMPROV{0}", index);
            }
        }

        #endregion

        #region Follow Me Restore Events 7048

        /// <summary>
        /// GSM trouble restore; index 1 gives FMRGSM1, paired with FMGSM1.
        /// </summary>
        public static string GetRestoreTroublesGsmTrouble(int index)
        {
            if (index == Common.NoneIndex)
            {
                return "FMRGSM(@INX@)";
            }
            else
            {
                return string.Format("FMRGSM{0}", index);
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

        #endregion

    }

}
