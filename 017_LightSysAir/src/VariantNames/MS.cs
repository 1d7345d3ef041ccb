namespace LightSysAir.VariantNames
{
    /// <summary>
    /// Parameters names for "Monitoring Stations"
    /// </summary>
    public class MS
    {
        /// <summary>
        /// Gets the channel.
        /// Monitoring station's commuication channel (GSM, Ip, Pstn).
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetChannel(int index)
        {
            // The condition is reversed compared with the other methods, but the result matches:
            // index 2 gives "MSCHNL2". string.Format with no arguments returns the placeholder
            // template unchanged.
            return (index != Common.NoneIndex) ? $"MSCHNL{index}" : string.Format("MSCHNL(@INX@)");
        }

        /// <summary>
        /// Gets the backup.
        /// The priority of this ms.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetBackup(int index)
        {
            // Index 2 gives "MSBCKP2". The same station index should be used for the channel,
            // backup, account, phone and address names.
            return index == Common.NoneIndex ? "MSBCKP(@INX@)" : $"MSBCKP{index}";
        }

        /// <summary>
        /// Gets the account number.
        /// Account number to be sent to monitoring station.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetAccountNumber(int index)
        {
            // Index 2 gives "MSPRTACC2".
            return index == Common.NoneIndex ? "MSPRTACC(@INX@)" : $"MSPRTACC{index}";
        }

        /// <summary>
        /// Gets the phone.
        /// The number to dial.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetPhone(int index)
        {
            // Index 2 gives "MSPHONE2".
            return index == Common.NoneIndex ? "MSPHONE(@INX@)" : $"MSPHONE{index}";
        }

        /// <summary>
        /// Gets the ip address.
        /// The ip to sned events to if ip communication.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetIPAddress(int index)
        {
            // Index 2 gives "MSIPA2". This name and "MSIPP" from GetIPPort together address one
            // station.
            return index == Common.NoneIndex ? "MSIPA(@INX@)" : $"MSIPA{index}";
        }

        /// <summary>
        /// Gets the ip port.
        /// The port to send events to.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string GetIPPort(int index)
        {
            // Index 2 gives "MSIPP2".
            return index == Common.NoneIndex ? "MSIPP(@INX@)" : $"MSIPP{index}";
        }

        /// <summary>
        /// This is the sia test value, user can message the panel whith sia text and panel echoes the text.
        /// </summary>
        public static string Sia_Test { get { return "SIATEXT"; } }

        /// <summary>
        /// monitoring station statistics.
        /// Optional - if the configuration package does not include this parameter, the number of events retries (MSTRIES) parameter may be used instead.
        /// </summary>
        public static string Random_Ms_Test { get { return "MSTSTRND"; } }

        /// <summary>
        /// This is the value user selected on the configurator for the ms format, panel should send report according to communication format selected.
        /// The default value is "CID Random Connect".
        /// </summary>
        public static string CommunicationFormat { get { return "MSFMRT"; } }

        /// <summary>
        /// User selected whether or not panel should report arm/disarm event (optional).
        /// </summary>
        public static string ARM_DISARM { get { return "MSARM"; } }

        /// <summary>
        /// User selected urgent reporting.
        /// Urgent reporting waits for immediate contact with monitoring station.
        /// </summary>
        public static string MSUrgent { get { return "MSURG"; } }

        /// <summary>
        /// User can select Verified, Delay or Immediate reporting.
        /// “Not urgent” also represents the Verified/Delay/Immediate option.
        /// </summary>
        public static string MSNotUrgent { get { return "MSNURG"; } }

        /// <summary>
        /// This is the number of time user selected to retry to report event.
        /// </summary>
        public static string MSRetries { get { return "MSTRIES"; } }

        /// <summary>
        /// This is an option to selected user on the configurator.
        /// Enabled : Send restore CIDs after alarm.
        /// Disabled : Do not Send restore CIDs after alarm.
        /// Optional - default is Enabled.
        /// </summary>
        public static string AlarmRestore { get { return "RSTON"; } }

        /// <summary>
        /// This is the minutes that user selected on the configurator to
        /// send a test report minutes and the panel should that value to send a test report.
        /// </summary>
        public static string PeriodicTestMinute { get { return "MSTSTMIN"; } }

        /// <summary>
        /// This is the hours that user selected on the configurator to
        /// send a test report hours and the panel should that value to send a test report.
        /// </summary>
        public static string PeriodicTestHoure { get { return "MSTSTHR"; } }

        /// <summary>
        /// This is the days that user selected on the configurator to
        /// send a test report days and the panel should that value to send a test report.
        /// </summary>
        public static string PeriodicTestDay { get { return "MSTSTDAY"; } }

        /// <summary>
        /// user can select "Disable", "Every hours", "Every days", "Specific date" option for the periodic test,
        /// this configures all the other "MS periodic test" fields, and should be sent before MSTSTMIN,MSTSTHR and MSTSTDAY
        /// Defult is set to "Disable"
        /// </summary>
        public static string PeriodicTestType { get { return "MSTSTYP"; } }

        /// <summary>
        /// This parameter holds the value of the delay the user wants to insert before reporting.
        /// Cancel alarms at monitoring station for noninterior zones CID events during delay.
        /// </summary>
        public static string ReportDelay { get { return "MSDLY"; } }

        /// <summary>
        /// monitoring station Abort alarm.
        /// This is an option for the user to insert it to the monitoring station events if panel
        /// they want that panel will check for alarm abortive situation and according to it will report
        /// to the monitoring station as configured.
        /// </summary>
        public static string AbortAlarm { get { return "ABORTALM"; } }

        /// <summary>
        /// enable option for ‘ms ListenIn’ in ‘Report Codes’.
        /// </summary>
        public static string ListenIn { get { return "LISTENIN"; } }

        /// <summary>
        /// enable option for ‘Confirmation window’ in ‘Application Protocol Layer - SIA Events’.
        /// </summary>
        public static string ConfirmTimeWindow { get { return "CONFWND"; } }

        /// <summary>
        /// This parameter holds the value of the time the user wants to insert before confirming.
        /// </summary>
        public static string ConfirmDelay { get { return "CONFSTRT"; } }

        /// <summary>
        /// enable option for ‘ms Handshake’ in ‘Report Codes’.
        /// </summary>
        public static string Handshake { get { return "VIEWHS"; } }

        /// <summary>
        /// enable option for ‘ms Kissoff’ in ‘Report Codes’.
        /// </summary>
        public static string KissOff { get { return "VIEWKO"; } }

        /// <summary>
        /// enable option for ‘Extended call upon major event’ in ‘ms general TX parameters’ in ‘6000 Communication Device’.
        /// </summary>
        public static string CallSave { get { return "CALLSAVE"; } }

        /// <summary>
        /// enable option for ‘ms Listenin’ in ‘Report Codes’.
        /// </summary>
        public static string AudibleKissOff { get { return "AUDIKO"; } }

        /// <summary>
        /// enable option for ‘Enable No Arm event reporting’ in ‘General Communication’.
        /// </summary>
        public static string NoArm { get { return "MSNOARM"; } }

        /// <summary>
        /// enable the option to report with SIA partition for zone when using SIA2013 .
        /// </summary>
        public static string SIAWithPartition { get { return "SIAPART"; } }

        /// <summary>
        /// 16 Hex digit on textual mode and 16 byte on binary mode.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string EncryptionKey(int index)
        {
            // The method name describes a key, but the value returned is only the parameter name,
            // for example "MSKEYBIN1" for index 1.
            return index == Common.NoneIndex ? "MSKEYBIN(@INX@)" : $"MSKEYBIN{index}";
        }

        /// <summary>
        /// If SIA the receiver/account number if CID the number that will be displayed in the event.
        /// max byte is 6.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string ReceiverNumber(int index)
        {
            // Index 1 gives "MSRECNUM1".
            return index == Common.NoneIndex ? "MSRECNUM(@INX@)" : $"MSRECNUM{index}";
        }

        /// <summary>
        /// This line number is for events generated and sent on behalf of request (such as answering machine report).
        /// Please note that the panel will always send the line number set here in any event, but in all supported communication formats there will be a reserved value that will designate that the event was automatically dialed, or the panel used its default line number.
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>""</returns>
        public static string ReceiverLineNumber(int index)
        {
            // Index 1 gives "MSLINUM1".
            return index == Common.NoneIndex ? "MSLINUM(@INX@)" : $"MSLINUM{index}";
        }

        /// <summary>
        /// Channel information definition for the "SIA_2013" when SIA_2013 is selected then the user can select the protocol controller a channel
        /// which menas user can select a specific channel or a specific panel which all of its events will go to this selected channel.
        /// </summary>
        public static string SIAChannelInformation { get { return "SIACHINFO"; } }
    }
}
