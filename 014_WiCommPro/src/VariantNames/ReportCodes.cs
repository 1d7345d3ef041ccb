/*
 * Maps each report code setting to the fixed variable-name string that identifies it, with every
 * non-empty name starting with RC. Parameterless methods return a constant literal. The int-taking
 * methods append the device index as decimal text, or the token (@INX@) when the index equals
 * Common.NoneIndex. Most event/restore pairs differ only by a trailing R on the restore name,
 * though some pairs are spelled differently and three restore methods return an empty string. The
 * class holds no state, so methods can be called in any order and repeated calls give equal
 * strings.
 */
namespace WiCommPro.VariantNames
{
    /// <summary>
    /// Report Codes
    /// </summary>
    public class ReportCodes
    {

        #region E - Miscellaneous

        /// <summary>
        /// Miscellaneous-Enter programming
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_EnterProgramming()
        {
            // C# string literals are interned, so each call returns the same string instance. The
            // exit counterpart below returns RCIEXT, so this pair differs in its ending rather
            // than by an added R.
            return @"RCIENTR";
        }

        /// <summary>
        /// Miscellaneous-Exit programming
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Exitprogramming()
        {
            // Pairs with Miscellaneous_EnterProgramming. Neither name is a prefix of the other
            // (RCIENTR vs RCIEXT), so the two cannot be confused by a starts-with comparison.
            return @"RCIEXT";
        }

        /// <summary>
        /// Miscellaneous-MS Periodic Test
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_MSPeriodicTest()
        {
            // Differs by one letter from RCMSTEST, which Miscellaneous_Trigger returns. Editing
            // either literal must keep the two distinct.
            return @"RCMSTST";
        }

        /// <summary>
        /// Miscellaneous-MS Keep Alive
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_MSKeepAlive()
        {
            // A single name with no restore partner; the method name and the returned literal
            // share no visible wording.
            return @"RCPOL";
        }


        /// <summary>
        /// Miscellaneous - Call Back
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_CallBack()
        {
            // Standalone name with no matching restore or end method in this class.
            return @"RCBAKC";
        }

        /// <summary>
        /// Miscellaneous - System Reset
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_SystemReset()
        {
            // Another standalone name; like the others in this region it takes no index, so the
            // panel has only one such setting.
            return @"RCRST";
        }

        /// <summary>
        /// Miscellaneous - Cancel Report
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Cancel_Report()
        {
            // Returns RCCNCL; there is no paired restore method for this code.
            return @"RCCNCL";
        }

        /// <summary>
        /// Miscellaneous - Walk Test start
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Walk_Test_start()
        {
            // Starts the walk test pair. The end method returns the same stem RCTST with END in
            // place of STR.
            return @"RCTSTSTR";
        }

        /// <summary>
        /// Miscellaneous - Walk Test End
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Walk_Test_End()
        {
            // Matches Miscellaneous_Walk_Test_start by stem: RCTSTSTR becomes RCTSTEND.
            return @"RCTSTEND";
        }

        /// <summary>
        /// Miscellaneous -Exit Error
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Exit_Error()
        {
            // Standalone exit-error name with no restore partner.
            return @"RCEXTRR";
        }

        /// <summary>
        /// Miscellaneous - Enter QuickLearn
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_EnterQuickLearn()
        {
            // The QuickLearn pair shares the stem RCALLC and ends in ST here and EN for the exit
            // method.
            return @"RCALLCST";
        }

        /// <summary>
        /// Miscellaneous - Exit QuickLearn
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_ExitQuickLearn()
        {
            // Exit half of the QuickLearn pair; the stem RCALLC must stay identical to the enter
            // method's.
            return @"RCALLCEN";
        }

        /// <summary>
        /// Miscellaneous - Trigger
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Trigger()
        {
            // Returns RCMSTEST, which is one letter longer than the periodic test name RCMSTST
            // above.
            return @"RCMSTEST";
        }

        /// <summary>
        /// Miscellaneous - Cloud Trouble
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Cloud_Trouble()
        {
            // The restore name below is RCCLCMR, not this name plus R. The pair therefore differs
            // in its last two letters: TR becomes R.
            return @"RCCLCMTR";
        }

        /// <summary>
        /// Miscellaneous - Cloud Trouble Restore
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Cloud_Trouble_Restore()
        {
            // Restore half of the cloud trouble pair (see Miscellaneous_Cloud_Trouble for how the
            // spellings relate).
            return @"RCCLCMR";
        }

        /// <summary>
        /// Miscellaneous - Finish Upload Picture
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Finish_Upload_Picture()
        {
            // Standalone name with no restore or end partner.
            return @"RCPICUP";
        }

        /// <summary>
        /// Miscellaneous - Enter Service Mode
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Enter_Service_Mode()
        {
            // The service mode pair uses the stem RCBAT with STR/END endings. That stem is also
            // the whole low-battery name returned by MonitoringStation_EventCode_LowBattery, so
            // RCBAT is a prefix of RCBATSTR, RCBATEND and RCBATR.
            return @"RCBATSTR";
        }

        /// <summary>
        /// Miscellaneous - Exit Service Mode
        /// </summary>
        /// <returns></returns>
        public static string Miscellaneous_Exit_Service_Mode()
        {
            // End half of the service mode pair; keep the RCBAT stem in step with
            // Miscellaneous_Enter_Service_Mode.
            return @"RCBATEND";
        }

        #endregion E - Miscellaneous


        #region MonitoringStation

        /// <summary>
        /// Monitoring-Station Even Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_EventCode_LowBattery()
        {
            // Each monitoring-station event name here has a restore method further down that
            // returns the same text plus R. For example, RCBAT becomes RCBATR and RCAC becomes
            // RCACR.
            return @"RCBAT";
        }

        /// <summary>
        /// Monitoring-Station Even Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_EventCode_ACLoss()
        {
            // The restore partner is MonitoringStation_RestoreCode_ACLoss, which returns RCACR.
            return @"RCAC";
        }

        /// <summary>
        /// Monitoring-Station Even Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_EventCode_ClockNotSet()
        {
            return @"RCCLK";
        }

        /// <summary>
        /// Monitoring-Station Even Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_EventCode_FalseCode()
        {
            return @"RCCOD";
        }

        /// <summary>
        /// Monitoring-Station Even Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_EventCode_RFJamming()
        {
            // Restore partner returns RCJAMR.
            return @"RCJAM";
        }

        /// <summary>
        /// Monitoring-Station Even Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_EventCode_GSMTrouble()
        {
            return @"RCGTR";
        }

        /// <summary>
        /// Monitoring-Station Even Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_EventCode_IPNetwork()
        {
            // The two IP names differ after RCIP (NET vs COM); their restores append R to each,
            // giving RCIPNETR and RCIPCOMR.
            return @"RCIPNET";
        }

        /// <summary>
        /// Monitoring-Station Even Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_EventCode_IpCommunication()
        {
            return @"RCIPCOM";
        }

        /// <summary>
        /// Monitoring-Station Even Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_EventCode_Zone_Soak_Test_Fail()
        {
            // Unlike the other monitoring-station events, this one's restore method returns
            // string.Empty instead of RCZSOAKF plus R.
            return @"RCZSOAKF";
        }



        /// <summary>
        /// Monitoring-Station Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_RestoreCode_LowBattery()
        {
            // First of the restore methods. Each one returns its event name with R appended; the
            // zone soak test restore is the exception.
            return @"RCBATR";
        }

        /// <summary>
        /// Monitoring-Station Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_RestoreCode_ACLoss()
        {
            return @"RCACR";
        }

        /// <summary>
        /// Monitoring-Station Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_RestoreCode_ClockNotSet()
        {
            return @"RCCLKR";
        }

        /// <summary>
        /// Monitoring-Station Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_RestoreCode_FalseCode()
        {
            return @"RCCODR";
        }

        /// <summary>
        /// Monitoring-Station Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_RestoreCode_RFJamming()
        {
            return @"RCJAMR";
        }

        /// <summary>
        /// Monitoring-Station Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_RestoreCode_GSMTrouble()
        {
            return @"RCGTRR";
        }

        /// <summary>
        /// Monitoring-Station Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_RestoreCode_IPNetwork()
        {
            // Trailing R on RCIPNET; see MonitoringStation_EventCode_IPNetwork.
            return @"RCIPNETR";
        }
        /// <summary>
        /// Monitoring-Station Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_RestoreCode_IpCommunication()
        {
            return @"RCIPCOMR";
        }
        /// <summary>
        /// Monitoring-Station Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string MonitoringStation_RestoreCode_Zone_Soak_Test_Fail()
        {
            // Returns an empty string, not a variable name, while the paired event method returns
            // RCZSOAKF. Callers receive an empty string from this method.
            return string.Empty;
        }
        #endregion MonitoringStation

        #region Emergency 
        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_EventCode_Panic()
        {
            // Panic event; its restore in the next region is RCPAR, the same name plus R.
            return @"RCPA";
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_EventCode_Fire()
        {
            // Restore partner Emergency_RestoreCode_Fire returns RCFIRER.
            return @"RCFIRE";
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_EventCode_Medical()
        {
            return @"RCMED";
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_EventCode_Duress()
        {
            // Restore partner returns RCDURSR.
            return @"RCDURS";
        }


        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_EventCode_BoxTamper()
        {
            return @"RCBTMPR";
        }


        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_EventCode_ConfirmedAlarm()
        {
            // Event name for the confirmed alarm; its restore method just below returns
            // string.Empty.
            return @"RCCAL";
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_RestoreCode_ConfirmedAlarm()
        {
            // Returns string.Empty rather than a name, like the other restore method in this
            // region that has no restore name.
            return string.Empty;
        }


        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_EventCode_RecentClose()
        {
            // Event name with an empty-string restore partner, the same as the confirmed alarm
            // pair.
            return @"RCRECCLS";
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_RestoreCode_RecentClose()
        {
            // Returns string.Empty; the paired event method returns RCRECCLS.
            return string.Empty;
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Get_Detectors_No_Activity()
        {
            // Although named like the indexed Get_Detectors_* methods, this takes no index, so the
            // name is a single fixed string. Its restore partner returns RCNOACTR.
            return @"RCNOACT";
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Get_Detectors_No_Activity_Restore()
        {
            return @"RCNOACTR";
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Get_Detectors_Lost()
        {
            // Parameterless, like Get_Detectors_No_Activity. The restore name below adds R, giving
            // RCZLOSTR.
            return @"RCZLOST";
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Get_Detectors_Lost_Restore()
        {
            return @"RCZLOSTR";
        }
        #endregion Emergency

        #region Emergency - Restore Codes


        /// <summary>
        /// Emergency - Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_RestoreCode_Panic()
        {
            // Restore names in this region follow the event names in the previous region, each
            // with a trailing R.
            return @"RCPAR";
        }

        /// <summary>
        /// Emergency - Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_RestoreCode_Fire()
        {
            return @"RCFIRER";
        }

        /// <summary>
        /// Emergency - Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_RestoreCode_Medical()
        {
            // RCMED plus R; keep in step with Emergency_EventCode_Medical.
            return @"RCMEDR";
        }

        /// <summary>
        /// Emergency - Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_RestoreCode_Duress()
        {
            return @"RCDURSR";
        }


        /// <summary>
        /// Emergency - Restore Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_RestoreCode_BoxTamper()
        {
            return @"RCBRMPRR";
        }

        /// <summary>
        /// Emergency Codes
        /// </summary>
        /// <returns></returns>
        public static string Emergency_EventCode_ConfirmedHoldupAlarm()
        {
            // Although placed in the restore region, this returns an event name. No restore method
            // for it is defined in this class.
            return @"RCCHOLD";
        }

        #endregion Emergency - Restore Codes


        #region WirlessSiren

        public static string Get_WirlessSiren_Temper(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCSTMPR(@INX@)";
            return string.Format(@"RCSTMPR{0}", index);
        }

        public static string Get_WirlessSiren_TamperRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCSTMPRR(@INX@)";
            return string.Format(@"RCSTMPRR{0}", index);
        }

        /// <summary>
        /// Index 5 gives RCSBAT5; the restore below inserts R before the index, giving RCSBATR5.
        /// </summary>
        public static string Get_WirlessSiren_LowBattery(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCSBAT(@INX@)";
            return string.Format(@"RCSBAT{0}", index);
        }

        public static string Get_WirlessSiren_LowBatteryResore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCSBATR(@INX@)";
            return string.Format(@"RCSBATR{0}", index);
        }


        /// <summary>
        /// Index 1 gives RCSTR1. The restore adds R before the number, giving RCSTRR1, so event and
        /// restore never produce the same string for the same index.
        /// </summary>
        public static string Get_WirlessSiren_Loss(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCSTR(@INX@)";
            return string.Format(@"RCSTR{0}", index);
        }

        public static string Get_WirlessSiren_LossRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCSTRR(@INX@)";
            return string.Format(@"RCSTRR{0}", index);
        }
        #endregion WirlessSiren

        #region WirlessKeypad

        /// <summary>
        /// Mirrors the siren methods with K where those use S after RC. For example, index 2 gives
        /// RCKTMPR2 here and RCSTMPR2 for the siren.
        /// </summary>
        public static string Get_WirlessKeypad_Temper(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCKTMPR(@INX@)";
            return string.Format(@"RCKTMPR{0}", index);
        }

        public static string Get_WirlessKeypad_TamperRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCKTMPRR(@INX@)";
            return string.Format(@"RCKTMPRR{0}", index);
        }

        public static string Get_WirlessKeypad_LowBattery(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCKBAT(@INX@)";
            return string.Format(@"RCKBAT{0}", index);
        }

        public static string Get_WirlessKeypad_LowBatteryResore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCKBATR(@INX@)";
            return string.Format(@"RCKBATR{0}", index);
        }


        /// <summary>
        /// Keypad loss; the restore below yields RCKTRR with the same index, for example RCKTR7 and
        /// RCKTRR7.
        /// </summary>
        public static string Get_WirlessKeypad_Loss(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCKTR(@INX@)";
            return string.Format(@"RCKTR{0}", index);
        }

        public static string Get_WirlessKeypad_LossRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCKTRR(@INX@)";
            return string.Format(@"RCKTRR{0}", index);
        }

        #endregion WirlessKeypad

        #region WirlessIO

        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_EventCode_Tamper()
        {
            // The IO expander methods take no index, so there is one fixed name per condition
            // rather than one per device. Each restore method appends R, for example RCOTMPR
            // becomes RCOTMPRR.
            return @"RCOTMPR";
        }

        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_EventCode_LowBattery()
        {
            return @"RCOBAT";
        }

        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_EventCode_Loss()
        {
            return @"RCOLST";
        }

        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_EventCode_ACTrouble()
        {
            // Restore partner IOWirlessExpander_RestoreCode_ACTrouble returns RCOACR.
            return @"RCOAC";
        }

        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_EventCode_Jamming()
        {
            return @"RCOJAM";
        }


        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_RestoreCode_Tamper()
        {
            // Event name plus R; keep in step with IOWirlessExpander_EventCode_Tamper.
            return @"RCOTMPRR";
        }

        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_RestoreCode_LowBattery()
        {
            return @"RCOBATR";
        }

        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_RestoreCode_Loss()
        {
            return @"RCOLSTR";
        }

        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_RestoreCode_ACTrouble()
        {
            return @"RCOACR";
        }

        /// <summary>
        /// Wireless IO expander
        /// </summary>
        /// <returns></returns>
        public static string IOWirlessExpander_RestoreCode_Jamming()
        {
            return @"RCOJAMR";
        }

        #endregion WirlessIO

        #region Get_KeyFOB

        /// <summary>
        /// Per-keyfob arm name. Index 6 gives RCFBARM6, and the disarm method gives RCFDARM6 for
        /// the same fob.
        /// </summary>
        public static string Get_KeyFOB_Arm(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCFBARM(@INX@)";
            return string.Format(@"RCFBARM{0}", index);
        }

        public static string Get_KeyFOB_Disarm(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCFDARM(@INX@)";
            return string.Format(@"RCFDARM{0}", index);
        }

  
        /// <summary>
        /// Index 2 gives RCFBAT2. The restore below gives RCFBATR2, the same name with R inserted
        /// before the number.
        /// </summary>
        public static string Get_KeyFOB_LowBattery(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCFBAT(@INX@)";
            return string.Format(@"RCFBAT{0}", index);
        }

        public static string Get_KeyFOB_LowBatteryRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCFBATR(@INX@)";
            return string.Format(@"RCFBATR{0}", index);
        }

        #endregion Get_KeyFOB

        #region Arms

        /// <summary>
        /// The arm names take no index and have no restore partners; the disarm region has names
        /// for keyswitch, auto and remote only.
        /// </summary>
        public static string Arm_Keyswitch()
        {
            return @"RCSWARM";
        }

        public static string Arm_Auto()
        {
            return @"RCAARM";
        }

        public static string Arm_Remote()
        {
            return @"RCRARM";
        }

        public static string Arm_Force()
        {
            return @"RCFARM";
        }

        public static string Arm_Quick()
        {
            return @"RCQARM";
        }

        /// <summary>
        /// Returns RCAFLT, which does not share the ARM ending used by the other names in this
        /// region.
        /// </summary>
        public static string Arm_AutoFail()
        {
            return @"RCAFLT";
        }

        public static string Arm_NoArm()
        {
            return @"RCNOARM";
        }

        #endregion Arms

        #region DisArms

        /// <summary>
        /// Keyswitch disarm; the matching arm name is RCSWARM.
        /// </summary>
        public static string DisArm_Keyswitch()
        {
            return @"RCSWDAR";
        }

        public static string DisArm_Auto()
        {
            return @"RCADARM";
        }

        public static string DisArm_Remote()
        {
            return @"RCRDARM";
        }

        #endregion DisArms

        #region Get_Users

        /// <summary>
        /// Despite the event/restore naming, the restore name is not this name plus R. Index 3
        /// gives RCUARM3 here and RCUDARM3 from Get_Users_RestoreCode.
        /// </summary>
        public static string Get_Users_EventCode(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCUARM(@INX@)";
            return string.Format(@"RCUARM{0}", index);
        }

        public static string Get_Users_RestoreCode(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCUDARM(@INX@)";
            return string.Format(@"RCUDARM{0}", index);
        }

        #endregion Get_Users

        #region Detectors

        /// <summary>
        /// Per-zone alarm. Index 10 gives RCZAL10, and the restore below gives RCZALR10.
        /// </summary>
        public static string Get_Detectors_AlarmEvent(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZAL(@INX@)";
            return string.Format(@"RCZAL{0}", index);
        }


        public static string Get_Detectors_AlarmRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZALR(@INX@)";
            return string.Format(@"RCZALR{0}", index);
        }

        /// <summary>
        /// Zone trouble; the restore inserts R before the index, so index 4 gives RCZTR4 and
        /// RCZTRR4.
        /// </summary>
        public static string Get_Detectors_TroubleEvent(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZTR(@INX@)";
            return string.Format(@"RCZTR{0}", index);
        }


        public static string Get_Detectors_TroubleRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZTRR(@INX@)";
            return string.Format(@"RCZTRR{0}", index);
        }

        /// <summary>
        /// Bypass has no restore method here. Index 8 gives RCZBYP8.
        /// </summary>
        public static string Get_Detectors_BypassAlarm(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZBYP(@INX@)";
            return string.Format(@"RCZBYP{0}", index);
        }

        /// <summary>
        /// Index 1 gives RCZTMPR1; the restore gives RCZTMPRR1.
        /// </summary>
        public static string Get_Detectors_TamperAlarm(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZTMPR(@INX@)";
            return string.Format(@"RCZTMPR{0}", index);
        }

        public static string Get_Detectors_TamperRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZTMPRR(@INX@)";
            return string.Format(@"RCZTMPRR{0}", index);
        }


        public static string Get_Detectors_LowBatteryAlarm(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZBAT(@INX@)";
            return string.Format(@"RCZBAT{0}", index);
        }

        public static string Get_Detectors_LowBatteryRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZBATR(@INX@)";
            return string.Format(@"RCZBATR{0}", index);
        }

        /// <summary>
        /// Per-zone confirmed alarm, separate from the parameterless RCCAL. Index 5 gives RCZCAL5,
        /// and its restore gives RCZCALR5.
        /// </summary>
        public static string Get_Detectors_Zone_Confirmed_Alarm(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZCAL(@INX@)";
            return string.Format(@"RCZCAL{0}", index);
        }

        public static string Get_Detectors_Zone_Conf_Alarm_Restore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCZCALR(@INX@)";
            return string.Format(@"RCZCALR{0}", index);
        }

        #endregion Detectors

        #region Doorlock

        /// <summary>
        /// Door lock names use D after RC. Index 3 gives RCDBAT3 and the restore gives RCDBATR3.
        /// </summary>
        public static string Get_DoorLock_LowBattery(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCDBAT(@INX@)";
            return string.Format(@"RCDBAT{0}", index);
        }

        public static string Get_DoorLock_LowBatteryResore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCDBATR(@INX@)";
            return string.Format(@"RCDBATR{0}", index);
        }


        /// <summary>
        /// Index 1 gives RCDTR1 and the restore gives RCDTRR1; the token form is returned for
        /// Common.NoneIndex.
        /// </summary>
        public static string Get_DoorLock_Loss(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCDTR(@INX@)";
            return string.Format(@"RCDTR{0}", index);
        }

        public static string Get_DoorLock_LossRestore(int index)
        {
            if (index == Common.NoneIndex)
                return @"RCDTRR(@INX@)";
            return string.Format(@"RCDTRR{0}", index);
        }

        #endregion Doorlock

        #region Repeater

        /// <summary>
        /// The repeater names take no index. Each event/restore pair here differs only by the
        /// restore's trailing R, for example RCRAC and RCRACR.
        /// </summary>
        public static string GetRepeaterEventCodeAcTrouble()
        {
            return @"RCRAC";
        }

        public static string GetRepeaterRestoreCodeAcTrouble()
        {
            return @"RCRACR";
        }

        public static string GetRepeaterEventCodeLowBattery()
        {
            return @"RCRBAT";
        }

        public static string GetRepeaterRestoreCodeLowBattery()
        {
            return @"RCRBATR";
        }

        public static string GetRepeaterEventCodeJamming()
        {
            return @"RCRJAM";
        }

        public static string GetRepeaterRestoreCodeJamming()
        {
            return @"RCRJAMR";
        }

        /// <summary>
        /// Loss pair: RCRLOST and RCRLOSTR.
        /// </summary>
        public static string GetRepeaterEventCodeLoss()
        {
            return @"RCRLOST";
        }

        public static string GetRepeaterRestoreCodeLoss()
        {
            return @"RCRLOSTR";
        }

        public static string GetRepeaterEventCodeTamper()
        {
            return @"RCRTMPR";
        }

        public static string GetRepeaterRestoreCodeTamper()
        {
            return @"RCRTMPRR";
        }

        /// <summary>
        /// Battery charge pair: RCRCHA and RCRCHAR.
        /// </summary>
        public static string GetRepeaterEventCodeBatteryChargeTrouble()
        {
            return @"RCRCHA";
        }

        public static string GetRepeaterRestoreCodeBatteryChargeTrouble()
        {
            return @"RCRCHAR";
        }
        #endregion Repeater

    }
}
