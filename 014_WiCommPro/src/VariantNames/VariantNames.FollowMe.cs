/*
 * Produces the keys for follow-me settings. A few fixed keys cover retries, message recurrence,
 * disarm stop and periodic test timing. Many index builders cover each entry's partition, label,
 * channel, backup, phone, listen, open and mail settings, and every event or restore it reports.
 * Every builder follows one rule: an index equal to Common.NoneIndex returns the prefix with a
 * literal "(@INX@)" placeholder, and any other index returns the prefix with the decimal index
 * appended. Restore keys mostly repeat the matching event key with R inserted after FM.
 */
namespace WiCommPro.VariantNames
{
	using global::System;

	public class FollowMe
	{
		/// <summary>
		/// Fixed keys take no index and are unaffected by Common.NoneIndex.
		/// </summary>
		public static String Disarm_Stop_FM
		{
			get
			{
				return "DARMSTP";
			}
		}

		public static String Follow_Me_Retries
		{
			get
			{
				return "FMTRIES";
			}
		}

		public static String Voice_Message_Reccurrenc
		{
			get
			{
				return "VMREOCUR";
			}
		}

		/// <summary>
		/// The periodic test timing keys share the FMTST stem: FMTSTMIN, FMTSTHR, FMTSTDAY and
		/// FMTSTYP. The periodic test event key built further down is FMPERIOD, not one of these.
		/// </summary>
		public static String PeriodicTestMinute
		{
			get
			{
				return "FMTSTMIN";
			}
		}

		public static String PeriodicTestHoure
		{
			get
			{
				return "FMTSTHR";
			}
		}

		public static String PeriodicTestDay
		{
			get
			{
				return "FMTSTDAY";
			}
		}

		public static String PeriodicTestType
		{
			get
			{
				return "FMTSTYP";
			}
		}

		public static String GetPartition(Int32 index)
		{
			// Only an exact match with Common.NoneIndex takes the placeholder branch; the
			// placeholder string is returned as is, with @INX@ left for whatever receives it.
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMPART(@INX@)";
			}
			return String.Format("FMPART{0}", index);
		}

		public static String GetLabel(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMLBL(@INX@)";
			}
			return String.Format("FMLBL{0}", index);
		}

		/// <summary>
		/// The key text is FMCHNL although the method says Type; renaming the method leaves the
		/// emitted key unchanged, and only editing the literal changes it.
		/// </summary>
		public static String GetFM_Type(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMCHNL(@INX@)";
			}
			return String.Format("FMCHNL{0}", index);
		}

		/// <summary>
		/// The backup channel key is FMBCKP, so entry 3 gives FMBCKP3.
		/// </summary>
		public static String GetFM_Voice_Channel_Backup(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMBCKP(@INX@)";
			}
			return String.Format("FMBCKP{0}", index);
		}
		/// <summary>
		/// The phone number key is FMPHONE; entry 10 gives FMPHONE10, with no padding of the index.
		/// </summary>
		public static String GetFM_Phone_Number(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMPHONE(@INX@)";
			}
			return String.Format("FMPHONE{0}", index);
		}


		/// <summary>
		/// FMLISTN is the listen key and FMOPEN the on-open key; both follow the sentinel rule like
		/// every builder here.
		/// </summary>
		public static String GetFM_Listen(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMLISTN(@INX@)";
			}
			return String.Format("FMLISTN{0}", index);
		}
		public static String GetFM_On_Open(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMOPEN(@INX@)";
			}
			return String.Format("FMOPEN{0}", index);
		}

		/// <summary>
		/// The mail key FMMAIL closes the per-entry setting builders; the event and restore
		/// builders follow.
		/// </summary>
		public static String GetFM_Mail(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMMAIL(@INX@)";
			}
			return String.Format("FMMAIL{0}", index);
		}

		/// <summary>
		/// Event builders here pair with the restore builders below by inserting R after FM:
		/// GetEventAlarmsIntruder(1) gives FMALRM1 and GetRestoreAlarmsIntruder(1) gives FMRALRM1.
		/// </summary>
		public static String GetEventAlarmsIntruder(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMALRM(@INX@)";
			}
			return String.Format("FMALRM{0}", index);
		}

		public static String GetEventAlarmsFire(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMFIRE(@INX@)";
			}
			return String.Format("FMFIRE{0}", index);
		}

		public static String GetEventAlarmsEmergency(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMEMRG(@INX@)";
			}
			return String.Format("FMEMRG{0}", index);
		}

		/// <summary>
		/// Panic has no restore builder in this class, and neither does no-movement further down.
		/// </summary>
		public static String GetEventAlarmsPanic(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMPNIC(@INX@)";
			}
			return String.Format("FMPNIC{0}", index);
		}

		public static String GetEventAlarmsTamper(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMTMPR(@INX@)";
			}
			return String.Format("FMTMPR{0}", index);
		}

		/// <summary>
		/// The duress event key is FMDURS; its restore counterpart is FMRDURS.
		/// </summary>
		public static String GetEventAlarmsDuress(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMDURS(@INX@)";
			}
			return String.Format("FMDURS{0}", index);
		}


		public static String GetEventAlarmsNoMovement(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMNOMOVE(@INX@)";
			}
			return String.Format("FMNOMOVE{0}", index);
		}



		/// <summary>
		/// Restore alarm builders cover intruder, fire, emergency, tamper and duress, each using
		/// the event key with R after FM.
		/// </summary>
		public static String GetRestoreAlarmsIntruder(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRALRM(@INX@)";
			}
			return String.Format("FMRALRM{0}", index);
		}

		public static String GetRestoreAlarmsFire(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRFIRE(@INX@)";
			}
			return String.Format("FMRFIRE{0}", index);
		}

		public static String GetRestoreAlarmsEmergency(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMREMRG(@INX@)";
			}
			return String.Format("FMREMRG{0}", index);
		}

		public static String GetRestoreAlarmsTamper(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRTMPR(@INX@)";
			}
			return String.Format("FMRTMPR{0}", index);
		}

		public static String GetRestoreAlarmsDuress(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRDURS(@INX@)";
			}
			return String.Format("FMRDURS{0}", index);
		}

		/// <summary>
		/// The arm, disarm and parent control events (FMARM, FMDARM, FMPARENT) have no restore
		/// builders in this class.
		/// </summary>
		public static String GetEventArmDisarmArm(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMARM(@INX@)";
			}
			return String.Format("FMARM{0}", index);
		}

		public static String GetEventArmDisarmDisarm(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMDARM(@INX@)";
			}
			return String.Format("FMDARM{0}", index);
		}

		public static String GetEventArmDisarmParentControl(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMPARENT(@INX@)";
			}
			return String.Format("FMPARENT{0}", index);
		}

		/// <summary>
		/// Each trouble event builder below has a restore builder further down;
		/// GetEventTroublesJamming(5) gives FMJAM5 and its restore gives FMRJAM5.
		/// </summary>
		public static String GetEventTroublesFalseCode(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMCODE(@INX@)";
			}
			return String.Format("FMCODE{0}", index);
		}

		public static String GetEventTroublesMainLowBattery(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMDC(@INX@)";
			}
			return String.Format("FMDC{0}", index);
		}

		public static String GetEventTroublesWirelessLowBattery(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMZBAT(@INX@)";
			}
			return String.Format("FMZBAT{0}", index);
		}

		public static String GetEventTroublesJamming(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMJAM(@INX@)";
			}
			return String.Format("FMJAM{0}", index);
		}

		/// <summary>
		/// The AC off event key is FMAC; its restore FMRAC comes after wireless lost in the restore
		/// list, so the event and restore lists are not in the same order.
		/// </summary>
		public static String GetEventTroublesAcOff(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMAC(@INX@)";
			}
			return String.Format("FMAC{0}", index);
		}

		public static String GetEventTroublesWirelessLost(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMZLST(@INX@)";
			}
			return String.Format("FMZLST{0}", index);
		}

		public static String GetEventTroublesIPNetwork(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMIPNET(@INX@)";
			}
			return String.Format("FMIPNET{0}", index);
		}

		public static String GetEventTroublesBatteryChargeTrouble(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMBATCRG(@INX@)";
			}
			return String.Format("FMBATCRG{0}", index);
		}

		/// <summary>
		/// The restore trouble builders mirror the event ones and add GSM trouble.
		/// </summary>
		public static String GetRestoreTroublesFalseCode(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRCODE(@INX@)";
			}
			return String.Format("FMRCODE{0}", index);
		}

		public static String GetRestoreTroublesMainLowBattery(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRDC(@INX@)";
			}
			return String.Format("FMRDC{0}", index);
		}

		public static String GetRestoreTroublesWirelessLowBattery(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRZBAT(@INX@)";
			}
			return String.Format("FMRZBAT{0}", index);
		}

		public static String GetRestoreTroublesJamming(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRJAM(@INX@)";
			}
			return String.Format("FMRJAM{0}", index);
		}

		public static String GetRestoreTroublesWirelessLost(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRZLST(@INX@)";
			}
			return String.Format("FMRZLST{0}", index);
		}

		public static String GetRestoreTroublesAcOff(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRAC(@INX@)";
			}
			return String.Format("FMRAC{0}", index);
		}

		public static String GetRestoreTroublesIPNetwork(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRIPNET(@INX@)";
			}
			return String.Format("FMRIPNET{0}", index);
		}

		/// <summary>
		/// The restore for GSM trouble sits with the trouble restores, while its event builder
		/// GetEventGSMGSMTrouble is in the GSM group; FMGSM pairs with FMRGSM.
		/// </summary>
		public static String GetRestoreTroublesGSMTrouble(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRGSM(@INX@)";
			}
			return String.Format("FMRGSM{0}", index);
		}

		/// <summary>
		/// This is an exception to the insertion rule: R is appended after FMBATCRG instead, so
		/// battery charge entry 1 gives FMBATCRG1 for the event and FMBATCRGR1 for the restore. The
		/// digits that follow keep the two keys distinct.
		/// </summary>
		public static String GetRestoreTroublesBatteryChargeTrouble(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMBATCRGR(@INX@)";
			}
			return String.Format("FMBATCRGR{0}", index);
		}

		/// <summary>
		/// Environment builders come in six event and restore pairs (gas, flood, CO, high and low
		/// temperature, technical), all following the R-after-FM rule, for example FMGAS4 and
		/// FMRGAS4.
		/// </summary>
		public static String GetEventEnvironmentGasAlert(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMGAS(@INX@)";
			}
			return String.Format("FMGAS{0}", index);
		}

		public static String GetEventEnvironmentFloodAlert(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMFLOOD(@INX@)";
			}
			return String.Format("FMFLOOD{0}", index);
		}

		public static String GetEventEnvironmentCoAlert(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMCO(@INX@)";
			}
			return String.Format("FMCO{0}", index);
		}

		/// <summary>
		/// The high and low temperature keys are FMHITMP and FMLOTMP; their restores are FMRHITMP
		/// and FMRLOTMP.
		/// </summary>
		public static String GetEventEnvironmentHighTempreture(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMHITMP(@INX@)";
			}
			return String.Format("FMHITMP{0}", index);
		}

		public static String GetEventEnvironmentLowTempreture(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMLOTMP(@INX@)";
			}
			return String.Format("FMLOTMP{0}", index);
		}

		public static String GetEventEnvironmentTechnical(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMTECH(@INX@)";
			}
			return String.Format("FMTECH{0}", index);
		}

		public static String GetRestoreEnvironmentGasAlert(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRGAS(@INX@)";
			}
			return String.Format("FMRGAS{0}", index);
		}

		public static String GetRestoreEnvironmentFloodAlert(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRFLOOD(@INX@)";
			}
			return String.Format("FMRFLOOD{0}", index);
		}

		public static String GetRestoreEnvironmentCoAlert(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRCO(@INX@)";
			}
			return String.Format("FMRCO{0}", index);
		}

		public static String GetRestoreEnvironmentHighTempreture(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRHITMP(@INX@)";
			}
			return String.Format("FMRHITMP{0}", index);
		}

		public static String GetRestoreEnvironmentLowTempreture(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRLOTMP(@INX@)";
			}
			return String.Format("FMRLOTMP{0}", index);
		}

		public static String GetRestoreEnvironmentTechnical(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRTECH(@INX@)";
			}
			return String.Format("FMRTECH{0}", index);
		}

		/// <summary>
		/// The miscellaneous events are bypass, periodic test, remote programming and communication
		/// information; only bypass and remote programming have restore builders.
		/// </summary>
		public static String GetEventMiscellaneousBypass(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMBYPS(@INX@)";
			}
			return String.Format("FMBYPS{0}", index);
		}

		/// <summary>
		/// This builder is event only; no restore builder exists for the periodic test.
		/// </summary>
		public static String GetEventMiscellaneousPeriodicTest(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMPERIOD(@INX@)";
			}
			return String.Format("FMPERIOD{0}", index);
		}

		public static String GetEventMiscellaneousRemoteProgramming(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMPROG(@INX@)";
			}
			return String.Format("FMPROG{0}", index);
		}

		public static String GetRestoreMiscellaneousBypass(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRBYPS(@INX@)";
			}
			return String.Format("FMRBYPS{0}", index);
		}

		/// <summary>
		/// The remote programming restore FMRPROG pairs with the event FMPROG.
		/// </summary>
		public static String GetRestoreMiscellaneousRemoteProgramming(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRPROG(@INX@)";
			}
			return String.Format("FMRPROG{0}", index);
		}

		/// <summary>
		/// The GSM group keys are FMGSM for GSM trouble, FMSIMTRB for SIM trouble, FMSIM for SIM
		/// expire and FMPROV for SIM credit. FMSIM is a prefix of FMSIMTRB, but once digits are
		/// appended, FMSIM2 and FMSIMTRB2 cannot coincide.
		/// </summary>
		public static String GetEventGSMGSMTrouble(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMGSM(@INX@)";
			}
			return String.Format("FMGSM{0}", index);
		}

		public static String GetEventGSMSimTrouble(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMSIMTRB(@INX@)";
			}
			return String.Format("FMSIMTRB{0}", index);
		}

		public static String GetEventGSMSimExpire(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMSIM(@INX@)";
			}
			return String.Format("FMSIM{0}", index);
		}

		/// <summary>
		/// The key text FMPROV does not contain SIM or credit; the literal, not the method name,
		/// decides the key.
		/// </summary>
		public static String GetEventGSMSimCredit(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMPROV(@INX@)";
			}
			return String.Format("FMPROV{0}", index);
		}

		/// <summary>
		/// This is the only restore builder for the GSM group's SIM events, and it returns FMRSIM.
		/// </summary>
		public static String GetRestoreGSMSimTrouble(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMRSIM(@INX@)";
			}
			return String.Format("FMRSIM{0}", index);
		}

		/// <summary>
		/// This builder is event only; index 6 gives FMCOM6.
		/// </summary>
		public static String GetEventMiscellaneousCommunicationInformation(Int32 index)
		{
			if (index == WiCommPro.VariantNames.Common.NoneIndex)
			{
				return "FMCOM(@INX@)";
			}
			return String.Format("FMCOM{0}", index);
		}
	}
}
