/*
 * Maps alarm-panel events to fixed report-code keys and to accessory column captions, with no
 * state of its own. Most members return a literal key such as "RCBAT" through a property or a
 * parameterless method. The user and zone members build the key from a prefix plus an index, or
 * plus the literal text "(@INX@)" when the index equals Common.NoneIndex. The Accessories members
 * instead return strings from the project's Resources class. Every member is static and
 * independent, so they can be called in any order.
 */
#region USING

using ProsysPlus.Properties;

#endregion

namespace ProsysPlus.VariantNames
{
	/// <summary>
	/// Has no instance members, so callers use the static members directly and gain nothing by
	/// creating an instance.
	/// </summary>
	public class ReportCodes
	{
        #region Programing events

            /// <summary>
            /// string.Format is given only a literal with no placeholders, so it returns that
            /// literal unchanged. Adding a curly brace to any of these literals would make it throw
            /// FormatException at the first read.
            /// </summary>
            public static string MiscellaneousEnterProgramming { get { return string.Format("RCIENTR"); } }
            public static string MiscellaneousExitprogramming { get { return string.Format("RCIEXT"); } }
            public static string MiscellaneousMsPeriodicTest { get { return string.Format("RCMSTST"); } }
            public static string MiscellaneousMsKeepAlive{ get { return string.Format("RCPOL"); } }
            public static string MiscellaneousCallBack { get { return string.Format("RCBAKC"); } }
            public static string MiscellaneousSystemReset { get { return string.Format("RCRST"); } }
            public static string MiscellaneousListenIn { get { return string.Format("RCLIN"); } }

            /// <summary>
            /// These are properties, not methods, so callers read them without parentheses, the
            /// same as the entries above.
            /// </summary>
            public static string MonitoringStationEventCodeCancelReport { get { return string.Format("RCCNCL"); } }
            public static string MonitoringStationEventCodeWalkTestStart { get { return string.Format("RCTSTSTR"); } }
            public static string MonitoringStationEventCodeExitError { get { return string.Format("RCEXTERR"); } }
            /// <summary>
            /// The service-mode entry and exit keys are properties built with the same
            /// Format-on-a-literal pattern as the programming entries.
            /// </summary>
            public static string MiscellaneousEnterServiceMode { get { return string.Format("RCBATSTR"); } }
            public static string MiscellaneousExitServiceMode { get { return string.Format("RCBATEND"); } }

        #endregion

        #region Monitoring Stations Event Codes

	        /// <summary>
	        /// Properties and methods are mixed in this region. Turning a property into a method,
	        /// or a method into a property, changes the syntax at every call site.
	        /// </summary>
	        public static string MonitoringStationRestoreCodeWalkTestStart { get { return "RCTSTEND"; } }
            /// <summary>
            /// Each parameterless method returns the same literal on every call. Nothing is
            /// computed or cached.
            /// </summary>
            public static string MonitoringStation_EventCode_LowBattery() { return "RCBAT"; }
            public static string MonitoringStation_EventCode_ACLoss() { return "RCAC"; }
            public static string MonitoringStation_EventCode_ClockNotSet() { return "RCCLK"; }
            /// <summary>
            /// Get_SirenBellTrouble returns this same key, so the two members yield identical
            /// strings.
            /// </summary>
            public static string MonitoringStationEventCodeBellTrouble { get { return "RCBELLT"; } }
            public static string MonitoringStation_EventCode_PhoneTrouble() { return "RCPHON"; }
            /// <summary>
            /// Declared as a method even though its name follows the property naming style of its
            /// neighbours. Callers must therefore include parentheses.
            /// </summary>
            public static string MonitoringStationEventCodeGsmTrouble() { return "RCGTR"; }
            public static string MonitoringStation_EventCode_IPNetwork() { return "RCIPNET"; }
			public static string MonitoringStation_EventCode_Zone_Soak_Test_Fail() { return "RCTSTOK"; }

            // Restore codes
            public static string MonitoringStation_RestoreCode_LowBattery() { return "RCBATR"; }
            /// <summary>
            /// Many restore keys are the event key with a trailing R, such as RCAC becoming RCACR.
            /// Not every pair follows that rule; the walk-test restore is RCTSTEND, not RCTSTSTRR.
            /// Look each key up rather than deriving it.
            /// </summary>
            public static string MonitoringStation_RestoreCode_ACLoss() { return "RCACR"; }
            public static string MonitoringStation_RestoreCode_ClockNotSet() { return "RCCLKR"; }
	        /// <summary>
	        /// Get_SirenBellTroubleRestore returns this same key, which mirrors the event pair
	        /// above.
	        /// </summary>
	        public static string MonitoringStationRestoreCodeBellTrouble { get { return "RCBELLTR"; } }
	        public static string MonitoringStation_RestoreCode_PhoneTrouble() { return "RCPHONR"; }
            /// <summary>
            /// The auxiliary-fail event and restore are both properties, unlike the method-style
            /// low-battery and AC-loss pairs.
            /// </summary>
            public static string MonitoringStationEventCodeAuxiliaryFail { get { return "RCAUXT"; } }
            public static string MonitoringStationRestoreCodeAuxiliaryFail { get { return "RCAUXTR"; } }
            /// <summary>
            /// The restore key is the event key with one more R appended: RCBUSTR becomes RCBUSTRR.
            /// </summary>
            public static string MonitoringStationEventCodeBusFail { get { return "RCBUSTR"; } }
            public static string MonitoringStationRestoreCodeBusFail { get { return "RCBUSTRR"; } }
            public static string MonitoringStationRestoreCodeGsmTrouble() { return "RCGTRR"; }
            /// <summary>
            /// The false-code event and restore pair are properties as well.
            /// </summary>
            public static string MonitoringStationEventCodeFalseCode { get { return "RCCOD"; } }
            public static string MonitoringStationRestoreCodeFalseCode { get { return "RCCODR"; } }
            //for IP network loss /restore
            public static string MonitoringStation_RestoreCode_IPNetwork() { return "RCIPNETR"; }
            public static string MonitoringStation_RestoreCode_Zone_Soak_Test_Fail() { return "RCTSTFLT"; }

        #endregion

        #region Emergency Event Codes

	        // event codes
            public static string Emergency_EventCode_Panic() { return "RCPA"; }
            /// <summary>
            /// Each emergency event has a restore method in the Restore Codes block below, matched
            /// by the part of the name after the underscore.
            /// </summary>
            public static string Emergency_EventCode_Fire() { return "RCFIRE"; }
            public static string Emergency_EventCode_Medical() { return "RCMED"; }
            public static string Emergency_EventCode_Duress() { return "RCDURS"; }
            public static string Emergency_EventCode_BoxTamper() { return "RCBTMPR"; }
            public static string Emergency_EventCode_BellTamper() { return "RCBLTMP"; }
            public static string Emergency_EventCode_ConfirmedAlarm() { return "RCCAL"; }
            /// <summary>
            /// Returns string.Empty, not null. A caller that checks for null will treat this as a
            /// present, empty key.
            /// </summary>
            public static string Emergency_RestoreCode_ConfirmedAlarm() { return string.Empty; }
            public static string Emergency_EventCode_RecentClose() { return "RCRECCLS"; }
            /// <summary>
            /// Like the confirmed-alarm restore, this returns string.Empty rather than a key or
            /// null.
            /// </summary>
            public static string Emergency_RestoreCode_RecentClose() { return string.Empty; }
            /// <summary>
            /// The soak-test pair is exposed as properties. The detector-lost pair below is exposed
            /// as methods, so calls to the two pairs differ in syntax.
            /// </summary>
            public static string GetDetectorsSoakTest { get { return "RCZSOAKF"; } }
            public static string GetDetectorsSoakTestRestore { get { return "RCZSOAKR"; } }
            public static string Get_Detectors_Lost() { return "RCZLOST"; }
            public static string Get_Detectors_Lost_Restore() { return "RCZLOSTR"; }
            
            public static string Emergency_EventCode_ConfirmedHoldupAlarm() { return "RCCHOLD"; }

            // Restore Codes
            public static string Emergency_RestoreCode_Panic() { return "RCPAR"; }
            /// <summary>
            /// The fire restore key is the event key with R appended: RCFIRE becomes RCFIRER.
            /// </summary>
            public static string Emergency_RestoreCode_Fire() { return "RCFIRER"; }
            public static string Emergency_RestoreCode_Medical() { return "RCMEDR"; }
            public static string Emergency_RestoreCode_Duress() { return "RCDURSR"; }
            /// <summary>
            /// The box-tamper restore key is not the event key plus R, so it must be looked up here
            /// rather than derived.
            /// </summary>
            public static string Emergency_RestoreCode_BoxTamper() { return "RCBRMPRR"; }
            public static string Emergency_RestoreCode_BellTamper() { return "RCBLTMPR"; }

        #endregion

        #region Sound Event COdes

            // events codes for each type of sound event for outdoor
            public static string Get_Siren_Temper() { return "RCSTMPR"; }
            /// <summary>
            /// Each siren event method is followed by its restore method, which gives five event
            /// and restore pairs in this region.
            /// </summary>
            public static string Get_SirenTamperRestore() { return "RCSTMPRR"; }
            public static string Get_SirenLowBattery() { return "RCSBAT"; }
            public static string Get_SirenLowBatteryResore() { return "RCSBATR"; }
            /// <summary>
            /// Returns the same key as MonitoringStationEventCodeBellTrouble, and the next method
            /// returns the same key as the matching restore property.
            /// </summary>
            public static string Get_SirenBellTrouble() { return "RCBELLT"; }
            public static string Get_SirenBellTroubleRestore() { return "RCBELLTR"; }
            public static string Get_SirenAuxiliryTrouble() { return "RCSAUX"; }
            public static string Get_SirenAuxiliryTroubleRestore() { return "RCSAUXR"; }
            public static string Get_SirenWirelessLostTrouble() { return "RCSTR"; }
            public static string Get_SirenWirelessLostTroubleRestore() { return "RCSTRR"; }

        #endregion

        #region Keypad Event Codes

            /// <summary>
            /// The keypad has exactly one pair of keys, for tamper and tamper restore.
            /// </summary>
            public static string Get_Keypad_Tamper() { return "RCKTMPR"; }
            public static string Get_Keypad_TamperRestore() { return "RCKTMPRR"; }

        #endregion

        #region Reciver Event Codes

            /// <summary>
            /// The receiver has a tamper pair and a jamming pair, and each restore key is its event
            /// key plus R.
            /// </summary>
            public static string Get_Receiver_Tamper() { return "RCWMTMP"; }
            public static string Get_Receiver_TamperRestore() { return "RCWMTMPR"; }
            public static string Get_Receiver_Jamming() { return "RCJAM"; }
            public static string Get_Receiver_JummingRestore() { return "RCJAMR"; }

        #endregion

        #region Zone Expander Event Codes

            /// <summary>
            /// The zone expander has only a tamper pair, made the same way as the keypad pair.
            /// </summary>
            public static string Get_ZoneExpander_Tamper() { return "RCZETMP"; }
            public static string Get_ZoneExpander_TamperRestore() { return "RCZETMPR"; }

        #endregion

        #region Output Expander Event Codes

            /// <summary>
            /// The output expander has only a tamper pair; the restore key adds R to RCUOTMP.
            /// </summary>
            public static string Get_OutputExpander_Tamper() { return "RCUOTMP"; }
            public static string Get_OutputExpander_TamperRestore() { return "RCUOTMPR"; }

        #endregion

        #region IO Wirless Expander Event Codes

            /// <summary>
            /// There are five event keys here. The restore block below has one matching method for
            /// each of them, in the same order.
            /// </summary>
            public static string IOWirlessExpander_EventCode_Tamper() { return "RCOTMPR"; }
            public static string IOWirlessExpander_EventCode_LowBattery() { return "RCOBAT"; }
            public static string IOWirlessExpander_EventCode_Loss() { return "RCOLST"; }
            public static string IOWirlessExpander_EventCode_ACTrouble() { return "RCOAC"; }
            public static string IOWirlessExpander_EventCode_Jamming() { return "RCOJAM"; }

            /// <summary>
            /// Each restore key is its event key with R appended; for example, RCOJAM becomes
            /// RCOJAMR.
            /// </summary>
            public static string IOWirlessExpander_RestoreCode_Tamper() { return "RCOTMPRR"; }
            public static string IOWirlessExpander_RestoreCode_LowBattery() { return "RCOBATR"; }
            public static string IOWirlessExpander_RestoreCode_Loss() { return "RCOLSTR"; }
            public static string IOWirlessExpander_RestoreCode_ACTrouble() { return "RCOACR"; }
            public static string IOWirlessExpander_RestoreCode_Jamming() { return "RCOJAMR"; }
        
        #endregion

        #region FOB

            /// <summary>
            /// Arm and disarm have no restore key. Only the low-battery event is paired with a
            /// restore.
            /// </summary>
            public static string GetKeyFobArm() { return "RCFBARM"; }
            public static string GetKeyFobDisarm() { return "RCFDARM"; }
            public static string GetKeyFobLowBattery() { return "RCFBAT"; }
            public static string GetKeyFobLowBatteryRestore() { return "RCFBATR"; }

        #endregion

        #region PowerSupply Event COdes

            /// <summary>
            /// There are six pairs, each with its event first and its restore second.
            /// </summary>
            public static string Get_PowerSupplyTamper() { return "RCPSTMP"; }
            public static string Get_PowerSupplyTamperRestore() { return "RCPSTMPR"; }
            public static string Get_PowerSupplyLowBattery() { return "RCPSBAT"; }
            public static string Get_PowerSupplyLowBatteryRestore() { return "RCPSBATR"; }
            public static string Get_PowerSupplyBellTrouble() { return "RCPSBEL"; }
            public static string Get_PowerSupplyBellTroubleRestore() { return "RCPSBELR"; }
            public static string Get_PowerSupplyAcLoss() { return "RCPSAC"; }
            public static string Get_PowerSupplyAcLossRestore() { return "RCPSACR"; }
            public static string Get_PowerSupplyAuxFail() { return "RCPSAUX"; }
            /// <summary>
            /// The restore for Get_PowerSupplyAuxFail is named Ok instead of Restore, but its key
            /// still follows the trailing-R pattern.
            /// </summary>
            public static string Get_PowerSupplyAuxOk() { return "RCPSAUXR"; }
            public static string Get_PowerSupplyOverload() { return "RCPSOVL"; }
            public static string Get_PowerSupplyOverloadRestore() { return "RCPSOVLR"; }

        #endregion
        
        #region VoiceModule Event Codes

            /// <summary>
            /// The voice module has only a tamper pair.
            /// </summary>
            public static string Get_VoiceModuleTamper() { return "RCVMTMP"; }
            public static string Get_VoiceModuleTamperRestore() { return "RCVMTMPR"; }

        #endregion

        #region Bus Expander Event Codes

            /// <summary>
            /// The bus expander has only a tamper pair, with R appended for the restore.
            /// </summary>
            public static string Get_BusExpanderTamper() { return "RCBETMP"; }
            public static string Get_BusExpanderTamperRestore() { return "RCBETMPR"; }

        #endregion

        #region Proximity key Reader Event Codes

            /// <summary>
            /// The proximity key reader has only a tamper pair.
            /// </summary>
            public static string Get_ProximityKeyReaderTamper() { return "RCPRTMP"; }
            public static string Get_ProximityKeyReaderTamperRestore() { return "RCPRTMPR"; }

        #endregion

        #region COB

            /// <summary>
            /// The COB has three pairs (tamper, AC loss and low battery), each restore being the
            /// event key plus R.
            /// </summary>
            public static string GetCobTamper() { return "RCCTMPR"; }
            public static string GetCobTamperRestore() { return "RCCTMPRR"; }
            public static string GetCobAcLoss() { return "RCCAC"; }
            public static string GetCobAcLossRestore() { return "RCCACR"; }
            public static string GetCobLowBattery() { return "RCCBAT"; }
            public static string GetCobLowBatteryRestore() { return "RCCBATR"; }
        
        #endregion

        #region Get User Event COdes

            /// <summary>
            /// Each arm method returns one fixed key, with no index added, unlike the per-user keys
            /// built in the USER region.
            /// </summary>
            public static string Arm_Keyswitch() { return "RCSWARM"; }
            public static string Arm_Auto() { return "RCAARM"; }
            public static string Arm_Remote() { return "RCRARM"; }
            public static string Arm_Force() { return "RCFARM"; }
            public static string Arm_Quick() { return "RCQARM"; }
            /// <summary>
            /// The auto-arm failure key sits among the arm keys but does not contain ARM.
            /// </summary>
            public static string Arm_AutoFail() { return "RCAFLT"; }
            /// <summary>
            /// The disarm methods mirror the keyswitch, auto and remote arm methods.
            /// </summary>
            public static string DisArm_Keyswitch() { return "RCSWDAR"; }
            public static string DisArm_Auto() { return "RCADARM"; }
            public static string DisArm_Remote() { return "RCRDARM"; }

        #endregion

        #region USER

            public static string Get_Users_EventCode(int index)
            {
                string suffix;
                // The placeholder branch is taken only on an exact match with Common.NoneIndex.
                // Every other int, including negative values, goes to the numeric branch.
                if (index == Common.NoneIndex ) {
                    // The text has parentheses but no braces, so string.Format returns it
                    // unchanged. The caller receives "RCUARM(@INX@)" exactly as written.
                    suffix = string.Format("RCUARM(@INX@)");
                }
                else {
                    // The number is added with no padding and no range check: index 7 gives
                    // RCUARM7 and index 15 gives RCUARM15.
                    suffix = string.Format("RCUARM{0}", index);
                }
                return suffix;
            }

            /// <summary>
            /// Restore counterpart of Get_Users_EventCode, using the prefix RCUDARM. Index 3 gives
            /// RCUDARM3.
            /// </summary>
            public static string Get_Users_RestoreCode(int index)
            {
                string suffix;
                if (index == Common.NoneIndex) {
                    suffix = string.Format("RCUDARM(@INX@)");
                }
                else {
                    suffix = string.Format("RCUDARM{0}", index);
                }
                return suffix;
            }

        #endregion

        #region ZONE

            public static string Get_Detectors_AlarmEvent(int index)
            {
                if (index == Common.NoneIndex ) {
                    return string.Format("RCZAL(@INX@)");
                }
                else {
                    return string.Format("RCZAL{0}", index);
                }
            }

            /// <summary>
            /// Pairs with Get_Detectors_AlarmEvent. Index 4 gives RCZALR4.
            /// </summary>
            public static string Get_Detectors_AlarmRestore(int index)
            {
                if (index == Common.NoneIndex) {
                    return string.Format("RCZALR(@INX@)");
                }
                else {
                    return string.Format("RCZALR{0}", index);
                }
            }

            /// <summary>
            /// Zone trouble event. Index 10 gives RCZTR10.
            /// </summary>
            public static string Get_Detectors_TroubleEvent(int index)
            {
                if (index == Common.NoneIndex) {
                    return string.Format("RCZTR(@INX@)");
                }
                else {
                    return string.Format("RCZTR{0}", index);
                }
            }

            /// <summary>
            /// Pairs with Get_Detectors_TroubleEvent. Index 10 gives RCZTRR10.
            /// </summary>
            public static string Get_Detectors_TroubleRestore(int index)
            {
                if (index == Common.NoneIndex) {
                    return string.Format("RCZTRR(@INX@)");
                }
                else {
                    return string.Format("RCZTRR{0}", index);
                }
            }

            /// <summary>
            /// Zone bypass key. Index 2 gives RCZBYP2.
            /// </summary>
            public static string Get_Detectors_BypassAlarm(int index)
            {
                if (index == Common.NoneIndex) {
                    return string.Format("RCZBYP(@INX@)");
                }
                else {
                    return string.Format("RCZBYP{0}", index);
                }
            }

            /// <summary>
            /// Zone tamper event. Index 1 gives RCZTMPR1.
            /// </summary>
            public static string Get_Detectors_TamperAlarm(int index)
            {
                if (index == Common.NoneIndex) {
                    return string.Format("RCZTMPR(@INX@)");
                }
                else {
                    return string.Format("RCZTMPR{0}", index);
                }
            }

            /// <summary>
            /// Pairs with Get_Detectors_TamperAlarm. Index 1 gives RCZTMPRR1.
            /// </summary>
            public static string Get_Detectors_TamperRestore(int index)
            {
                if (index == Common.NoneIndex) {
                    return string.Format("RCZTMPRR(@INX@)");
                }
                else {
                    return string.Format("RCZTMPRR{0}", index);
                }
            }

            /// <summary>
            /// Zone low-battery event. Index 6 gives RCZBAT6.
            /// </summary>
            public static string Get_Detectors_LowBatteryAlarm(int index)
            {
                if (index == Common.NoneIndex) {
                    return string.Format("RCZBAT(@INX@)");
                }
                else {
                    return string.Format("RCZBAT{0}", index);
                }
            }

            /// <summary>
            /// Pairs with Get_Detectors_LowBatteryAlarm. Index 6 gives RCZBATR6.
            /// </summary>
            public static string Get_Detectors_LowBatteryRestore(int index)
            {
                if (index == Common.NoneIndex ) {
                    return string.Format("RCZBATR(@INX@)");
                }
                else {
                    return string.Format("RCZBATR{0}", index);
                }
            }

        #endregion

        #region Accessories

            //Keypad
            public static string AccessoryKeypadColumnTamper => Resources.ACCESSORY_KEYPAD_COLUMN_TAMPER;

            /// <summary>
            /// The Accessories members are expression-bodied properties that read Resources on
            /// every get. They return resource text, not RC keys.
            /// </summary>
            public static string AccessoryKeypadColumnTamperRestore => Resources.ACCESSORY_KEYPAD_COLUMN_TAMPERRESTORE;


            //ZoneExpander
            public static string AccessoryZoneExpanderColumnNumber => Resources.ACCESSORY_ZONE_EXPANDER_COLUMN_NUMBER;

            /// <summary>
            /// The zone expander captions come from the ZONE_EXPANDER resources, one for each
            /// column.
            /// </summary>
            public static string AccessoryZoneExpanderColumnTamper => Resources.ACCESSORY_ZONE_EXPANDER_COLUMN_TAMPER;

            public static string AccessoryZoneExpanderColumnTamperRestore => Resources.ACCESSORY_ZONE_EXPANDER_COLUMN_TAMPERRESTORE;


            //OutputExpender
            public static string AccessoryOutputExpenderColumnNumber => Resources.ACCESSORY_OUTPUT_EXPANDER_COLUMN_NUMBER;

            /// <summary>
            /// These captions read the OUTPUT_EXPANDER resources even though the property names
            /// spell Expender.
            /// </summary>
            public static string AccessoryOutputExpenderColumnTamper => Resources.ACCESSORY_OUTPUT_EXPANDER_COLUMN_TAMPER;

            public static string AccessoryOutputExpenderColumnTamperRestore => Resources.ACCESSORY_OUTPUT_EXPANDER_COLUMN_TAMPERRESTORE;


            //Sounder
            public static string AccessorySounderColumnNumber => Resources.ACCESSORY_SOUNDER_COLUMN_NUMBER;

            /// <summary>
            /// Each sounder caption maps one to one to a SOUNDER resource. There are five event and
            /// restore pairs, plus the number column.
            /// </summary>
            public static string AccessorySounderColumnTamper => Resources.ACCESSORY_SOUNDER_COLUMN_TAMPER;

            public static string AccessorySounderColumnTamperRestore => Resources.ACCESSORY_SOUNDER_COLUMN_TAMPERRESTORE;

            public static string AccessorySounderColumnLowBattery => Resources.ACCESSORY_SOUNDER_COLUMN_LOWBATTERY;

            public static string AccessorySounderColumnLowBatteryRestore => Resources.ACCESSORY_SOUNDER_COLUMN_LOWBATTERYRESTORE;

            public static string AccessorySounderColumnBellTrouble => Resources.ACCESSORY_SOUNDER_COLUMN_BELLTROUBLE;
            
            public static string AccessorySounderColumnBellTroubleRestore => Resources.ACCESSORY_SOUNDER_COLUMN_BELLTROUBLERESTORE;

            /// <summary>
            /// The auxiliary-trouble pair reads resources whose names spell out AUXILIARY, while
            /// the property names use Aux.
            /// </summary>
            public static string AccessorySounderColumnAuxTrouble => Resources.ACCESSORY_SOUNDER_COLUMN_AUXILIARY_TROUBLE;

            public static string AccessorySounderColumnAuxTroubleRestore => Resources.ACCESSORY_SOUNDER_COLUMN_AUXILIARY_TROUBLERESTORE;

            public static string AccessorySounderColumnLostTrouble => Resources.ACCESSORY_SOUNDER_COLUMN_LOST_TROUBLE;

            public static string AccessorySounderColumnLostTroubleRestore => Resources.ACCESSORY_SOUNDER_COLUMN_LOST_TROUBLERESTORE;


            //Receiver
            public static string AccessoryReceiverColumnNumber => Resources.ACCESSORY_RECEIVER_COLUMN_NUMBER;

            /// <summary>
            /// The receiver captions cover tamper and jamming, each with a restore caption.
            /// </summary>
            public static string AccessoryReceiverColumnTamper => Resources.ACCESSORY_RECEIVER_COLUMN_TAMPER;

            public static string AccessoryReceiverColumnTamperRestore => Resources.ACCESSORY_RECEIVER_COLUMN_TAMPERRESTORE;

            public static string AccessoryReceiverColumnJamming => Resources.ACCESSORY_RECEIVER_COLUMN_JAMMING;

            public static string AccessoryReceiverColumnJammingRestore => Resources.ACCESSORY_RECEIVER_COLUMN_JAMMINGRESTORE;


            //RemoteControl
            public static string AccessoryRemoteControlColumnNumber => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_NUMBER;

            /// <summary>
            /// The remote control has a label column and arm and disarm columns, but no tamper
            /// column.
            /// </summary>
            public static string AccessoryRemoteControlColumnLabel => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_LABEL;

            public static string AccessoryRemoteControlColumnArm => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_ARM;

            public static string AccessoryRemoteControlColumnDisarm => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_DISARM;

            public static string AccessoryRemoteControlColumnLowBattery => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_LOWBATTERY;

            public static string AccessoryRemoteControlColumnLowBatteryRestore => Resources.ACCESSORY_REMOTE_CONTROL_COLUMN_LOWBATTERYRESTORE;


            //Power Supply
            public static string AccessoryPowerSupplyColumnNumber => Resources.ACCESSORY_POWERSUPPLY_COLUMN_NUMBER;

            /// <summary>
            /// The power-supply captions follow the same order as the power-supply key methods
            /// above.
            /// </summary>
            public static string AccessoryPowerSupplyColumnTamper => Resources.ACCESSORY_POWERSUPPLY_COLUMN_TAMPER;

            public static string AccessoryPowerSupplyColumnTamperRestore => Resources.ACCESSORY_POWERSUPPLY_COLUMN_TAMPERRESTORE;

            public static string AccessoryPowerSupplyColumnLowBattery => Resources.ACCESSORY_POWERSUPPLY_COLUMN_LOWBATTERY;

            public static string AccessoryPowerSupplyColumnLowBatteryRestore => Resources.ACCESSORY_POWERSUPPLY_COLUMN_LOWBATTERYRESTORE;

            public static string AccessoryPowerSupplyColumnBellTrouble => Resources.ACCESSORY_POWERSUPPLY_COLUMN_BELLTROUBLE;

            public static string AccessoryPowerSupplyColumnBellTroubleRestore => Resources.ACCESSORY_POWERSUPPLY_COLUMN_BELLTROUBLERESTORE;

            /// <summary>
            /// The AC loss caption reads the AC loss resource, and the restore caption reads the
            /// AC loss restore resource.
            /// </summary>
            public static string AccessoryPowerSupplyColumnAcLoss => Resources.ACCESSORY_POWERSUPPLY_COLUMN_ACLOSS;

            public static string AccessoryPowerSupplyColumnAcLossRestore => Resources.ACCESSORY_POWERSUPPLY_COLUMN_ACLOSSRESTORE;

            /// <summary>
            /// Aux fail and aux OK read separate resources, matching the Get_PowerSupplyAuxFail and
            /// Get_PowerSupplyAuxOk key methods.
            /// </summary>
            public static string AccessoryPowerSupplyColumnAuxFail => Resources.ACCESSORY_POWERSUPPLY_COLUMN_AUXFAIL;

            public static string AccessoryPowerSupplyColumnAuxOk => Resources.ACCESSORY_POWERSUPPLY_COLUMN_AUXOK;

            /// <summary>
            /// The overload pair is the last of the power-supply captions.
            /// </summary>
            public static string AccessoryPowerSupplyColumnOverload => Resources.ACCESSORY_POWERSUPPLY_COLUMN_OVERLOAD;

            public static string AccessoryPowerSupplyColumnOverloadRestore => Resources.ACCESSORY_POWERSUPPLY_COLUMN_OVERLOADRESTORE;


            //VoiceModule
            public static string AccessoryVoiceModuleColumnNumber => Resources.ACCESSORY_VOICEMODULE_COLUMN_NUMBER;

            /// <summary>
            /// The voice module has tamper captions only, besides the number column.
            /// </summary>
            public static string AccessoryVoiceModuleColumnTamper => Resources.ACCESSORY_VOICEMODULE_COLUMN_TAMPER;

            public static string AccessoryVoiceModuleColumnTamperRestore => Resources.ACCESSORY_VOICEMODULE_COLUMN_TAMPERRESTORE;


            //BusExpander
            public static string AccessoryBusExpanderColumnNumber => Resources.ACCESSORY_BUSEXPANDER_COLUMN_NUMBER;

            /// <summary>
            /// The bus expander has tamper captions only, besides the number column.
            /// </summary>
            public static string AccessoryBusExpanderColumnTamper => Resources.ACCESSORY_BUSEXPANDER_COLUMN_TAMPER;

            public static string AccessoryBusExpanderColumnTamperRestore => Resources.ACCESSORY_BUSEXPANDER_COLUMN_TAMPERRESTORE;


            //ProximityKeyReader
            public static string AccessoryProximityKeyReaderColumnNumber => Resources.ACCESSORY_PROXIMITY_READER_COLUMN_NUMBER;

            /// <summary>
            /// These captions read the PROXIMITY_READER resources, whose names omit KEY.
            /// </summary>
            public static string AccessoryProximityKeyReaderColumnTamper => Resources.ACCESSORY_PROXIMITY_READER_COLUMN_TAMPER;

            public static string AccessoryProximityKeyReaderColumnTamperRestore => Resources.ACCESSORY_PROXIMITY_READER_COLUMN_TAMPERRESTORE;


            //Cob
            public static string AccessoryCobColumnNumber => Resources.ACCESSORY_COB_COLUMN_NUMBER;

            /// <summary>
            /// The COB captions cover tamper, AC loss and low battery, matching the three COB key
            /// pairs.
            /// </summary>
            public static string AccessoryCobColumnTamper => Resources.ACCESSORY_COB_COLUMN_TAMPER;

            public static string AccessoryCobColumnTamperRestore => Resources.ACCESSORY_COB_COLUMN_TAMPERRESTORE;

            /// <summary>
            /// The COB AC-loss and low-battery resource names use underscores between words, unlike
            /// the power-supply resource names.
            /// </summary>
            public static string AccessoryCobColumnAcLoss => Resources.ACCESSORY_COB_COLUMN_AC_LOSS;

            public static string AccessoryCobColumnAcLossRestore => Resources.ACCESSORY_COB_COLUMN_AC_LOSS_RESTORE;

            public static string AccessoryCobColumnLowBattery => Resources.ACCESSORY_COB_COLUMN_LOW_BATTERY;

            public static string AccessoryCobColumnLowBatteryRestore => Resources.ACCESSORY_COB_COLUMN_LOW_BATTERY_RESTORE;

        #endregion
    }
}
