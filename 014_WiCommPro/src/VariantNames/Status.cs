/*
 * Builds the status variable names for devices, partitions and system state. Indexed methods
 * append the index directly and, unlike the other name classes, never check Common.NoneIndex, so
 * every int value is formatted as a number. The property-style names are fixed strings.
 */
namespace WiCommPro.VariantNames
{
    public class Status
    {
        /// <summary>
        /// Index 4 gives UOSTT4. The UO property returns the bare stem UOSTT.
        /// </summary>
        public static string GetUO(int index)
        {
            return string.Format("UOSTT{0}", index);
        }

        public static string GetPartition(int index)
        {
            return string.Format("PSTT{0}", index);
        }

        /// <summary>
        /// Index 12 gives ZSTT12. No token form exists, so Common.NoneIndex is formatted like any
        /// other int.
        /// </summary>
        public static string GetZone(int index)
        {
            return string.Format("ZSTT{0}", index);
        }

        public static string GetKeyfob(int index)
        {
            return string.Format("KFSTT{0}", index);
        }

        public static string GetKeypad(int index)
        {
            return string.Format("KPSTT{0}", index);
        }

        public static string GetSiren(int index)
        {
            return string.Format("SNSTT{0}", index);
        }

        public static string GetDoorLock(int index)
        {
            return string.Format("DSTT{0}", index);
        }

        public static string ServiceMode
        {
            get { return @"SERVMODE"; }
        }

        /// <summary>
        /// A static property named System. Inside this class, a bare System refers to it rather
        /// than to the System namespace.
        /// </summary>
        public static string System
        {
            get { return @"SSTT"; }
        }

        public static string Clock
        {
            get { return @"CLOCK"; }
        }

        public static string UO
        {
            get { return @"UOSTT"; }
        }

        public static string IO
        {
            get { return @"IOSTT"; }
        }

        public static string GSM
        {
            get { return @"GSMSTT"; }
        }

        public static string IPC
        {
            get { return @"IPCSTT"; }
        }

        public static string Buzzer
        {
            get { return @"BUZZER"; }
        }

        public static string ChimeOff
        {
            get { return @"CHIMEOFF"; }
        }

        public static string BoxTamper
        {
            get { return @"BYPBOX"; }
        }

        /// <summary>
        /// Index 2 gives KPEXENBP2.
        /// </summary>
        public static string GetKeypadExEnBeep(int index)
        {
            return string.Format("KPEXENBP{0}", index);
        }

        /// <summary>
        /// Declared as a property despite the Get prefix, so callers read it without parentheses.
        /// It returns RESETALL.
        /// </summary>
        public static string GetPanelRestart
        {
            get { return @"RESETALL"; }
        }

        /// <summary>
        /// Index 1 gives RPSTT1; as with the other methods here, there is no Common.NoneIndex
        /// check.
        /// </summary>
        public static string GetRepeater(int index)
        {
            return string.Format(@"RPSTT{0}", index);
        }


    }
}
