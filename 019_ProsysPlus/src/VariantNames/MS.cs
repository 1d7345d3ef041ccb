using System;
namespace ProsysPlus.VariantNames
{

    /// <summary>
    /// Class for MS
    /// </summary>
    public class MS
    {

        #region SetName
        /// <summary>
        /// Get Chanel
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetChannel(int index)
        {
            // The documented index range for monitoring station channels is 0..7.
            return index.Equals(Common.NoneIndex) ? "MSCHNL(@INX@)" : string.Format("MSCHNL{0}", index);
        }

        /// <summary>
        /// Get Backup
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetBackup(int index)
        {
            return index.Equals(Common.NoneIndex) ? "MSBCKP(@INX@)" : string.Format("MSBCKP{0}", index);
        }
        /// <summary>
        /// Get Account Number
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetAccountNumber(int index)
        {
            return index.Equals(Common.NoneIndex) ? "MSPRTACC(@INX@)" : string.Format("MSPRTACC{0}", index);
        }

        /// <summary>
        /// Get Phone
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetPhone(int index)
        {
            return index.Equals(Common.NoneIndex) ? "MSPHONE(@INX@)" : string.Format("MSPHONE{0}", index);
        }

        /// <summary>
        /// Get IP Address
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetIPAddress(int index)
        {
            return index.Equals(Common.NoneIndex) ? "MSIPA(@INX@)" : string.Format("MSIPA{0}", index);
        }

        /// <summary>
        /// Get IP Port
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string GetIPPort(int index)
        {
            return index.Equals(Common.NoneIndex) ? "MSIPP(@INX@)" : string.Format("MSIPP{0}", index);
        }

        /// <summary>
        /// Get Sia Test
        /// </summary>
        public static string Sia_Test => "SIATEXT";

        /// <summary>
        /// Get Random Ms Test
        /// </summary>
        public static string Random_Ms_Test => "MSTSTRND";

        /// <summary>
        /// Get Communication Format
        /// </summary>
        public static string CommunicationFormat => "MSFMRT";

        /// <summary>
        /// Get ARM_DISARM
        /// </summary>
        public static string ARM_DISARM => "MSARM";

        /// <summary>
        /// Get MSUrgent
        /// </summary>
        public static string MSUrgent => "MSURG";

        /// <summary>
        /// Get MSNotUrgent
        /// </summary>
        public static string MSNotUrgent => "MSNURG";

        /// <summary>
        /// Get MSRetries
        /// </summary>
        public static string MSRetries => "MSTRIES";
        /// <summary>
        /// Get RestoreOn
        /// </summary>
        public static string AlarmRestore => "RSTON";
        /// <summary>
        /// Get PeriodicTest_Minutes
        /// </summary>
        public static string PeriodicTestMinute => "MSTSTMIN";

        /// <summary>
        /// Get PeriodicTestHours
        /// </summary>
        public static string PeriodicTestHoure => "MSTSTHR";

        /// <summary>
        /// Get PeriodicTest_Days
        /// </summary>
        public static string PeriodicTestDay => "MSTSTDAY";

        /// <summary>
        /// Get PeriodicTest_Type
        /// </summary>
        public static string PeriodicTestType => "MSTSTYP";
        /// <summary>
        /// Get Report Delay
        /// </summary>
        public static string ReportDelay => "MSDLY";

        /// <summary>
        /// Get Abort Alarm
        /// </summary>
        public static string AbortAlarm => "ABORTALM";

        /// <summary>
        /// Get ListenIn
        /// </summary>
        public static string ListenIn => "LISTENIN";

        /// <summary>
        /// Get Confirm Time Window
        /// </summary>
        public static string ConfirmTimeWindow => "CONFWND";

        /// <summary>
        /// Get Confirm Delay
        /// </summary>
        public static string ConfirmDelay => "CONFSTRT";
        /// <summary>
        /// Get Handshake
        /// </summary>
        public static string Handshake => "VIEWHS";

        /// <summary>
        /// Get KissOff
        /// </summary>
        public static string KissOff => "VIEWKO";

        /// <summary>
        /// Get Call Save
        /// </summary>
        public static string CallSave => "CALLSAVE";

        /// <summary>
        /// Get AudibleKissOff
        /// </summary>
        public static string AudibleKissOff => "AUDIKO";

        /// <summary>
        /// Get Audible NO ARM 
        /// </summary>
        public static string NoArm => "MSNOARM";

        /// <summary>
        /// Get SIA Test With Partiton
        /// </summary>
        public static string SIAWithPartition => "SIAPART";

        /// <summary>
        /// Get Encryption Key
        /// </summary>
        /// <param name="index">index from 0 to 7</param>
        /// <returns></returns>
        public static string EncryptionKey(int index)
        {
            // The documented range is 0..7, the same as the other per-station names.
            return index.Equals(Common.NoneIndex) ? "MSKEYBIN(@INX@)" : string.Format("MSKEYBIN{0}", index);
        }

        /// <summary>
        /// Get Receiver Number
        /// </summary>
        /// <param name="index">index from 0 to 3</param>
        /// <returns></returns>
        public static string ReceiverNumber(int index)
        {
            // The documented range is only 0..3, narrower than the station index, so the two
            // indexes are not interchangeable.
            return index.Equals(Common.NoneIndex) ? "MSRECNUM(@INX@)" : string.Format("MSRECNUM{0}", index);
        }

        /// <summary>
        /// Get Receiver Line Number
        /// </summary>
        /// <param name="index">index from 0 to 3</param>
        /// <returns></returns>
        public static string ReceiverLineNumber(int index)
        {
            // Uses the same 0..3 range as ReceiverNumber, so the two are paired by index.
            return index.Equals(Common.NoneIndex) ? "MSLINUM(@INX@)" : string.Format("MSLINUM{0}", index);
        } 
        #endregion
    }
}
