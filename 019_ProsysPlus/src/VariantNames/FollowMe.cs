/*
 * Maps each follow-me setting to the fixed text name under which it is stored, so callers ask this
 * class for a name instead of spelling the string themselves. Settings that exist once for the
 * whole feature are static properties that return one constant. Settings kept per entry are static
 * methods that take an index. Common.NoneIndex yields a template ending in the literal text
 * (@INX@), and any other value is appended as decimal digits. The class keeps no state and its
 * members never call one another, so the order of calls has no effect.
 */
using System;

namespace ProsysPlus.VariantNames
{
    public class FollowMe
    {
        #region General DB Variants

        /// <summary>
        /// DisarmStopFm, ReportAtStay and VoiceMessageReccurrenc return DARMSTP, RPRTSTY and
        /// VMREOCUR, which lack the FM prefix that every other key in this class carries, so a
        /// search of stored names by prefix misses these three.
        /// </summary>
        public static string DisarmStopFm
        {
            get { return "DARMSTP"; }
        }

        public static string ReportAtStay
        {
            get { return "RPRTSTY"; }
        }

        public static string FollowMeRetries
        {
            get { return "FMTRIES"; }
        }

        public static string VoiceMessageReccurrenc
        {
            get { return "VMREOCUR"; }
        }

        /// <summary>
        /// The four periodic-test keys for minute, hour, day and type all begin with FMTST and take
        /// no index, so every caller gets the same single name whichever entry it is working on.
        /// </summary>
        public static string PeriodicTestMinute
        {
            get { return "FMTSTMIN"; }
        }

        public static string PeriodicTestHoure
        {
            get { return "FMTSTHR"; }
        }

        public static string PeriodicTestDay
        {
            get { return "FMTSTDAY"; }
        }

        public static string PeriodicTestType
        {
            get { return "FMTSTYP"; }
        }
        #endregion

        #region FollowMe 20 Users DB and Emails DB Variants


        public static string GetPartition(int index)
        {
            return index == Common.NoneIndex ? "FMPART(@INX@)" : string.Format("FMPART{0}", index);
        }

        /// <summary>
        /// Follows the same rule as GetPartition. For example, index 1 gives FMLBL1 and index 10
        /// gives FMLBL10, so only the trailing digits tell entries apart.
        /// </summary>
        public static string GetLabel(int index)
        {
            return index == Common.NoneIndex ? "FMLBL(@INX@)" : string.Format("FMLBL{0}", index);
        }

        /// <summary>
        /// The key text is FMCHNL, which does not come from the method name, so search stored
        /// values by FMCHNL and not by the word Type.
        /// </summary>
        public static string GetFmType(int index)
        {
            return index == Common.NoneIndex ? "FMCHNL(@INX@)" : string.Format("FMCHNL{0}", index);
        }

        public static string GetFmVoiceChannelBackup(int index)
        {
            return index == Common.NoneIndex ? "FMBCKP(@INX@)" : string.Format("FMBCKP{0}", index);
        }

        public static string GetFmPhoneNumber(int index)
        {
            return index == Common.NoneIndex ? "FMPHONE(@INX@)" : string.Format("FMPHONE{0}", index);
        }

        public static string GetFmListen(int index)
        {
            return index == Common.NoneIndex ? "FMLISTN(@INX@)" : string.Format("FMLISTN{0}", index);
        }

        public static string GetFmOnOpen(int index)
        {
            return index == Common.NoneIndex ? "FMOPEN(@INX@)" : string.Format("FMOPEN{0}", index);
        }

        /// <summary>
        /// Index 0 is not treated specially: it gives FMMAIL0, unless 0 happens to equal
        /// Common.NoneIndex.
        /// </summary>
        public static string GetFmMail(int index)
        {
            return index == Common.NoneIndex ? "FMMAIL(@INX@)" : string.Format("FMMAIL{0}", index);
        }
        #endregion

        #region FollowMe 20 Users DB Variants

        #region Alarms

        /// <summary>
        /// Each event key here has a restore key further down that inserts R right after FM: FMALRM
        /// here pairs with FMRALRM in GetRestoreAlarmsIntruder. For example, index 7 gives FMALRM7.
        /// </summary>
        public static string GetEventAlarmsIntruder(int index)
        {
            return index == Common.NoneIndex ? "FMALRM(@INX@)" : string.Format("FMALRM{0}", index);
        }

        public static string GetEventAlarmsFire(int index)
        {
            return index == Common.NoneIndex ? "FMFIRE(@INX@)" : string.Format("FMFIRE{0}", index);
        }

        public static string GetEventAlarmsEmergency(int index)
        {
            return index == Common.NoneIndex ? "FMEMRG(@INX@)" : string.Format("FMEMRG{0}", index);
        }

        /// <summary>
        /// Panic has no restore method in this class; the restore alarms cover only intruder, fire,
        /// emergency, tamper and duress.
        /// </summary>
        public static string GetEventAlarmsPanic(int index)
        {
            return index == Common.NoneIndex ? "FMPNIC(@INX@)" : string.Format("FMPNIC{0}", index);
        }

        public static string GetEventAlarmsTamper(int index)
        {
            return index == Common.NoneIndex ? "FMTMPR(@INX@)" : string.Format("FMTMPR{0}", index);
        }

        public static string GetEventAlarmsDuress(int index)
        {
            return index == Common.NoneIndex ? "FMDURS(@INX@)" : string.Format("FMDURS{0}", index);
        }

        /// <summary>
        /// The key is FMCONFA, and, as with panic, no restore counterpart is defined.
        /// </summary>
        public static string GetEventAlarmsConfirmed(int index)
        {
            return index == Common.NoneIndex ? "FMCONFA(@INX@)" : string.Format("FMCONFA{0}", index);
        }
        #endregion

        #region Restore Alarms

        /// <summary>
        /// Every restore method in this class builds its name as FM, then R, then the event suffix.
        /// For example, index 4 gives FMRALRM4, which pairs with FMALRM4.
        /// </summary>
        public static string GetRestoreAlarmsIntruder(int index)
        {
            return index == Common.NoneIndex ? "FMRALRM(@INX@)" : string.Format("FMRALRM{0}", index);
        }

        public static string GetRestoreAlarmsFire(int index)
        {
            return index == Common.NoneIndex ? "FMRFIRE(@INX@)" : string.Format("FMRFIRE{0}", index);
        }

        public static string GetRestoreAlarmsEmergency(int index)
        {
            // Inserting R into FMEMRG gives FMREMRG. The two differ by one letter, so check the
            // exact text when matching them.
            return index == Common.NoneIndex ? "FMREMRG(@INX@)" : string.Format("FMREMRG{0}", index);
        }

        public static string GetRestoreAlarmsTamper(int index)
        {
            return index == Common.NoneIndex ? "FMRTMPR(@INX@)" : string.Format("FMRTMPR{0}", index);
        }

        public static string GetRestoreAlarmsDuress(int index)
        {
            return index == Common.NoneIndex ? "FMRDURS(@INX@)" : string.Format("FMRDURS{0}", index);
        }
        #endregion

        #region Arm Disarm

        /// <summary>
        /// Arm and disarm are two separate per-entry keys with no restore pair. For example, index
        /// 2 gives FMARM2 and FMDARM2.
        /// </summary>
        public static string GetEventArmDisarmArm(int index)
        {
            return index == Common.NoneIndex ? "FMARM(@INX@)" : string.Format("FMARM{0}", index);
        }

        public static string GetEventArmDisarmDisarm(int index)
        {
            return index == Common.NoneIndex ? "FMDARM(@INX@)" : string.Format("FMDARM{0}", index);
        }
        #endregion

        #region Troubles

        /// <summary>
        /// The false-code trouble is stored as FMCODE. As in the rest of the class, the key text
        /// need not repeat the method name.
        /// </summary>
        public static string GetEventTroublesFalseCode(int index)
        {
            return index == Common.NoneIndex ? "FMCODE(@INX@)" : string.Format("FMCODE{0}", index);
        }

        /// <summary>
        /// The main low-battery trouble maps to FMDC, and its restore key is FMRDC.
        /// </summary>
        public static string GetEventTroublesMainLowBattery(int index)
        {
            return index == Common.NoneIndex ? "FMDC(@INX@)" : string.Format("FMDC{0}", index);
        }

        /// <summary>
        /// Wireless low battery uses FMZBAT and siren low battery uses FMSLBAT. These are two
        /// distinct keys even though both end in BAT.
        /// </summary>
        public static string GetEventTroublesWirelessLowBattery(int index)
        {
            return index == Common.NoneIndex ? "FMZBAT(@INX@)" : string.Format("FMZBAT{0}", index);
        }

        public static string GetEventTroublesJamming(int index)
        {
            return index == Common.NoneIndex ? "FMJAM(@INX@)" : string.Format("FMJAM{0}", index);
        }

        public static string GetEventTroublesAcOff(int index)
        {
            return index == Common.NoneIndex ? "FMAC(@INX@)" : string.Format("FMAC{0}", index);
        }

        public static string GetEventTroublesBell(int index)
        {
            return index == Common.NoneIndex ? "FMBELL(@INX@)" : string.Format("FMBELL{0}", index);
        }

        public static string GetEventTroublesBusFault(int index)
        {
            return index == Common.NoneIndex ? "FMBUSF(@INX@)" : string.Format("FMBUSF{0}", index);
        }

        public static string GetEventTroublesSirenLowBattery(int index)
        {
            return index == Common.NoneIndex ? "FMSLBAT(@INX@)" : string.Format("FMSLBAT{0}", index);
        }

        public static string GetEventTroublesWirelessLost(int index)
        {
            return index == Common.NoneIndex ? "FMZLST(@INX@)" : string.Format("FMZLST{0}", index);
        }

        /// <summary>
        /// The PSTN trouble key is FMPHNE, not FMPHONE. FMPHONE is the phone-number key returned by
        /// GetFmPhoneNumber, so the two names differ by one letter.
        /// </summary>
        public static string GetEventTroublesPSTNTrouble(int index)
        {
            return index == Common.NoneIndex ? "FMPHNE(@INX@)" : string.Format("FMPHNE{0}", index);
        }
        /// <summary>
        /// For example, index 9 gives FMIPNET9. Its restore key is FMRIPNET, returned by
        /// GetRestoreTroublesIPNetwork.
        /// </summary>
        public static string GetEventTroublesIPNetwork(int index)
        {
            return index == Common.NoneIndex ? "FMIPNET(@INX@)" : string.Format("FMIPNET{0}", index);
        }

        #endregion Troubles

        #region Restore Troubles

        /// <summary>
        /// The restore troubles appear in a slightly different order from the events, with wireless
        /// lost before AC off. Since each method is independent, that order has no effect.
        /// </summary>
        public static string GetRestoreTroublesFalseCode(int index)
        {
            return index == Common.NoneIndex ? "FMRCODE(@INX@)" : string.Format("FMRCODE{0}", index);
        }

        public static string GetRestoreTroublesMainLowBattery(int index)
        {
            return index == Common.NoneIndex ? "FMRDC(@INX@)" : string.Format("FMRDC{0}", index);
        }

        public static string GetRestoreTroublesWirelessLowBattery(int index)
        {
            return index == Common.NoneIndex ? "FMRZBAT(@INX@)" : string.Format("FMRZBAT{0}", index);
        }

        public static string GetRestoreTroublesJamming(int index)
        {
            return index == Common.NoneIndex ? "FMRJAM(@INX@)" : string.Format("FMRJAM{0}", index);
        }

        public static string GetRestoreTroublesWirelessLost(int index)
        {
            return index == Common.NoneIndex ? "FMRZLST(@INX@)" : string.Format("FMRZLST{0}", index);
        }

        public static string GetRestoreTroublesAcOff(int index)
        {
            return index == Common.NoneIndex ? "FMRAC(@INX@)" : string.Format("FMRAC{0}", index);
        }

        public static string GetRestoreTroublesBell(int index)
        {
            return index == Common.NoneIndex ? "FMRBELL(@INX@)" : string.Format("FMRBELL{0}", index);
        }

        public static string GetRestoreTroublesBusFault(int index)
        {
            return index == Common.NoneIndex ? "FMRBUSF(@INX@)" : string.Format("FMRBUSF{0}", index);
        }

        public static string GetRestoreTroublesSirenLowBattery(int index)
        {
            return index == Common.NoneIndex ? "FMRSLBAT(@INX@)" : string.Format("FMRSLBAT{0}", index);
        }

        public static string GetRestoreTroublesPSTNTrouble(int index)
        {
            return index == Common.NoneIndex ? "FMRPHNE(@INX@)" : string.Format("FMRPHNE{0}", index);
        }

        public static string GetRestoreTroublesIPNetwork(int index)
        {
            return index == Common.NoneIndex ? "FMRIPNET(@INX@)" : string.Format("FMRIPNET{0}", index);
        }

        #endregion

        #region Environment

        /// <summary>
        /// Each environment event has a restore key with R after FM. For example, FMGAS3 pairs with
        /// FMRGAS3.
        /// </summary>
        public static string GetEventEnvironmentGasAlert(int index)
        {
            return index == Common.NoneIndex ? "FMGAS(@INX@)" : string.Format("FMGAS{0}", index);
        }

        public static string GetEventEnvironmentFloodAlert(int index)
        {
            return index == Common.NoneIndex ? "FMFLOOD(@INX@)" : string.Format("FMFLOOD{0}", index);
        }

        public static string GetEventEnvironmentCoAlert(int index)
        {
            return index == Common.NoneIndex ? "FMCO(@INX@)" : string.Format("FMCO{0}", index);
        }

        /// <summary>
        /// High and low temperature use FMHITMP and FMLOTMP, and their restore keys are FMRHITMP
        /// and FMRLOTMP.
        /// </summary>
        public static string GetEventEnvironmentHighTempreture(int index)
        {
            return index == Common.NoneIndex ? "FMHITMP(@INX@)" : string.Format("FMHITMP{0}", index);
        }

        public static string GetEventEnvironmentLowTempreture(int index)
        {
            return index == Common.NoneIndex ? "FMLOTMP(@INX@)" : string.Format("FMLOTMP{0}", index);
        }

        public static string GetEventEnvironmentTechnical(int index)
        {
            return index == Common.NoneIndex ? "FMTECH(@INX@)" : string.Format("FMTECH{0}", index);
        }

        #endregion

        #region Restore Environment

        public static string GetRestoreEnvironmentGasAlert(int index)
        {
            return index == Common.NoneIndex ? "FMRGAS(@INX@)" : string.Format("FMRGAS{0}", index);
        }

        public static string GetRestoreEnvironmentFloodAlert(int index)
        {
            return index == Common.NoneIndex ? "FMRFLOOD(@INX@)" : string.Format("FMRFLOOD{0}", index);
        }

        public static string GetRestoreEnvironmentCoAlert(int index)
        {
            return index == Common.NoneIndex ? "FMRCO(@INX@)" : string.Format("FMRCO{0}", index);
        }

        public static string GetRestoreEnvironmentHighTempreture(int index)
        {
            return index == Common.NoneIndex ? "FMRHITMP(@INX@)" : string.Format("FMRHITMP{0}", index);
        }

        public static string GetRestoreEnvironmentLowTempreture(int index)
        {
            return index == Common.NoneIndex ? "FMRLOTMP(@INX@)" : string.Format("FMRLOTMP{0}", index);
        }

        public static string GetRestoreEnvironmentTechnical(int index)
        {
            return index == Common.NoneIndex ? "FMRTECH(@INX@)" : string.Format("FMRTECH{0}", index);
        }
        #endregion

        #region Miscellaneous

        /// <summary>
        /// Bypass and remote programming have restore keys, FMRBYPS and FMRPROG; the periodic test
        /// does not.
        /// </summary>
        public static string GetEventMiscellaneousBypass(int index)
        {
            return index == Common.NoneIndex ? "FMBYPS(@INX@)" : string.Format("FMBYPS{0}", index);
        }

        /// <summary>
        /// FMPERIOD is a per-entry key, separate from the FMTST timing properties at the top of the
        /// class, which take no index.
        /// </summary>
        public static string GetEventMiscellaneousPeriodicTest(int index)
        {
            return index == Common.NoneIndex ? "FMPERIOD(@INX@)" : string.Format("FMPERIOD{0}", index);
        }

        public static string GetEventMiscellaneousRemoteProgramming(int index)
        {
            return index == Common.NoneIndex ? "FMPROG(@INX@)" : string.Format("FMPROG{0}", index);
        }

        #endregion

        #region Restore Miscellaneous

        public static string GetRestoreMiscellaneousBypass(int index)
        {
            return index == Common.NoneIndex ? "FMRBYPS(@INX@)" : string.Format("FMRBYPS{0}", index);
        }

        public static string GetRestoreMiscellaneousRemoteProgramming(int index)
        {
            return index == Common.NoneIndex ? "FMRPROG(@INX@)" : string.Format("FMRPROG{0}", index);
        }

        #endregion

        #region Gsm

        /// <summary>
        /// Of the four GSM event keys, only the GSM trouble key has a restore method. The SIM
        /// expiry, SIM trouble and credit keys have none.
        /// </summary>
        public static string GetEventGsmgsmTrouble(int index)
        {
            return index == Common.NoneIndex ? "FMGSM(@INX@)" : string.Format("FMGSM{0}", index);
        }

        public static string GetEventGsmSimExpire(int index)
        {
            return index == Common.NoneIndex ? "FMSIM(@INX@)" : string.Format("FMSIM{0}", index);
        }

        public static string GetEventGsmSimTrouble(int index)
        {
            return index == Common.NoneIndex ? "FMSIMTRB(@INX@)" : string.Format("FMSIMTRB{0}", index);
        }

        /// <summary>
        /// The credit event is stored under FMPROV. For example, index 1 gives FMPROV1.
        /// </summary>
        public static string GetEventGsmSimCredit(int index)
        {
            return index == Common.NoneIndex ? "FMPROV(@INX@)" : string.Format("FMPROV{0}", index);
        }

        #endregion

        #region Restore Gsm

        /// <summary>
        /// This is the restore of FMGSM, using the usual R-after-FM form: index 6 gives FMRGSM6,
        /// even though the method name says Troubles rather than Gsm.
        /// </summary>
        public static string GetRestoreTroublesGsmTrouble(int index)
        {
            return index == Common.NoneIndex ? "FMRGSM(@INX@)" : string.Format("FMRGSM{0}", index);
        }
        #endregion

        #endregion
    }
}
