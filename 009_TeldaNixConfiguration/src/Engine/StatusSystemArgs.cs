/*
 * Holds the twenty-five SSTT system status flags and converts them from and to a status string.
 * StringToArg clears all flags, then sets each one whose marker character appears anywhere in the
 * text, regardless of position. ToString writes the flags in one fixed order as a
 * twenty-five-character string, with '-' for each clear flag. Parsing that output gives back the
 * same flags. The constructor parses its argument once.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

	public class StatusSystemArgs
	{
		private AgilityProtocolArgList ArgListObj; 

        /// <summary>
        /// Holds only dashes, so the parameterless constructor leaves every flag false. Its length
        /// differs from the twenty-five characters that ToString writes, but parsing checks only
        /// for marker letters, so length has no effect.
        /// </summary>
        private const string NoEvents = "------------------";

        public string CommandText;

        public bool LowBatteryTrouble;
		public bool ACTrouble;
		public bool PhoneLineTrouble;
		public bool ClockTrouble;
		public bool DefaultSwitch;
		public bool MS1ReportTrouble;
		public bool MS2ReportTrouble;
		public bool MS3ReportTrouble;
		public bool BoxTamper;
		public bool JammingTrouble;
		public bool ProgMode;
		public bool LearnMode;
		public bool ThreeMinBypass;
		public bool WalkTest;
		public bool AuxTrouble;
		public bool Rs485BusTrouble;
		public bool LsSwitch;
		public bool BellSwitch;
		public bool BellTrouble;
		public bool BellTamper;
        public bool ServiceExpired;
        public bool PaymentExpired;
        public bool ServiceMode;
        public bool DualPath;
        public bool BusSpeed;

        public StatusSystemArgs()
            :
            this(NoEvents)
		{
		}

		public StatusSystemArgs(string Status)
		{
            CommandText = "SSTT";
			ArgListObj = new AgilityProtocolArgList(Status);
			StringToArg(Status);
		}

        public string VariantName
        {
            get
            {
                return CommandText;
            }
        }

        /// <summary>
        /// Sets all twenty-five flags to the same value; StringToArg calls it with false to clear
        /// earlier state before parsing.
        /// </summary>
        public void SetAll(bool Val)
        {
			LowBatteryTrouble = Val;
			ACTrouble = Val;
			PhoneLineTrouble = Val;
			ClockTrouble = Val;
			DefaultSwitch = Val;
			MS1ReportTrouble = Val;
			MS2ReportTrouble = Val;
			MS3ReportTrouble = Val;
			BoxTamper = Val;
			JammingTrouble = Val;
			ProgMode = Val;
			LearnMode = Val;
			ThreeMinBypass = Val;
			WalkTest = Val;
			AuxTrouble = Val;
			Rs485BusTrouble = Val;
			LsSwitch = Val;
			BellSwitch = Val;
			BellTrouble = Val;
			BellTamper = Val;
            ServiceExpired = Val;
            PaymentExpired = Val;
            ServiceMode = Val;
            DualPath = Val;
            BusSpeed = Val;
        }

        /// <summary>
        /// Several markers differ from the flag's initial: BoxTamper is 'X', ProgMode 'I',
        /// AuxTrouble 'U', LsSwitch 'S', BellSwitch 'F', BellTrouble 'E', BellTamper 'Y',
        /// PaymentExpired 'T', ServiceMode 'Z', DualPath 'Q' and BusSpeed 'H'. Each marker is used
        /// once. Any new flag needs an unused character in both this method and StringToArg, or
        /// parsing would set two flags from one letter.
        /// </summary>
        public override string ToString()
        {
            string v = string.Empty;

			if (LowBatteryTrouble)
				v += "B";
			else
				v += "-";

			if (ACTrouble)
				v += "A";
			else
				v += "-";

			if (PhoneLineTrouble)
				v += "P";
			else
				v += "-";

			if (ClockTrouble)
				v += "C";
			else
				v += "-";

			if (DefaultSwitch)
				v += "D";
			else
				v += "-";

			if (MS1ReportTrouble)
				v += "1";
			else
				v += "-";

			if (MS2ReportTrouble)
				v += "2";
			else
				v += "-";

			if (MS3ReportTrouble)
				v += "3";
			else
				v += "-";

			if (BoxTamper)
				v += "X";
			else
				v += "-";

			if (JammingTrouble)
				v += "J";
			else
				v += "-";

			if (ProgMode)
				v += "I";
			else
				v += "-";

			if (LearnMode)
				v += "L";
			else
				v += "-";

			if (ThreeMinBypass)
				v += "M";
			else
				v += "-";

			if (WalkTest)
				v += "W";
			else
				v += "-";

			if (AuxTrouble)
				v += "U";
			else
				v += "-";

			if (Rs485BusTrouble)
				v += "R";
			else
				v += "-";

			if (LsSwitch)
				v += "S";
			else
				v += "-";

			if (BellSwitch)
				v += "F";
			else
				v += "-";

			if (BellTrouble)
				v += "E";
			else
				v += "-";

			if (BellTamper)
				v += "Y";
			else
				v += "-";

            if (ServiceExpired)
                v += "V";
            else
                v += "-";

            if (PaymentExpired)
                v += "T";
            else
                v += "-";

            if (ServiceMode)
                v += "Z";
            else
                v += "-";

            if (DualPath)
                v += "Q";
            else
                v += "-";

            if (BusSpeed)
                v += "H";
            else
                v += "-";

            return v;
        }

        /// <summary>
        /// Matching is by presence only, on uppercase letters and digits. For example, "B--X" sets
        /// LowBatteryTrouble and BoxTamper and leaves the rest false, while a lowercase "b" sets
        /// nothing.
        /// </summary>
        public void StringToArg(string StatusText)
        {
            SetAll(false);

			if (StatusText.IndexOf("B") != -1)
                LowBatteryTrouble = true;

            if (StatusText.IndexOf("A") != -1)
				ACTrouble = true;

            if (StatusText.IndexOf("P") != -1)
				PhoneLineTrouble = true;

            if (StatusText.IndexOf("C") != -1)
				ClockTrouble = true;

            if (StatusText.IndexOf("D") != -1)
				DefaultSwitch = true;

            // The digits 1, 2 and 3 map to the three report-trouble flags, in matching order.
            if (StatusText.IndexOf("1") != -1)
				MS1ReportTrouble = true;

            if (StatusText.IndexOf("2") != -1)
				MS2ReportTrouble = true;

            if (StatusText.IndexOf("3") != -1)
				MS3ReportTrouble = true;

            if (StatusText.IndexOf("X") != -1)
				BoxTamper = true;
			
            if (StatusText.IndexOf("J") != -1)
				JammingTrouble = true;
			
            if (StatusText.IndexOf("I") != -1)
				ProgMode = true;
			
            if (StatusText.IndexOf("L") != -1)
				LearnMode = true;
			
            if (StatusText.IndexOf("M") != -1)
				ThreeMinBypass = true;
			
            if (StatusText.IndexOf("W") != -1)
				WalkTest = true;
			
            if (StatusText.IndexOf("U") != -1)
				AuxTrouble = true;

            if (StatusText.IndexOf("R") != -1)
				Rs485BusTrouble = true;

            if (StatusText.IndexOf("S") != -1)
				LsSwitch = true;

            if (StatusText.IndexOf("F") != -1)
				BellSwitch = true;

            if (StatusText.IndexOf("E") != -1)
				BellTrouble = true;

            if (StatusText.IndexOf("Y") != -1)
				BellTamper = true;

            if (StatusText.IndexOf("V") != -1)
                ServiceExpired = true;

            if (StatusText.IndexOf("T") != -1)
                PaymentExpired = true;

            if (StatusText.IndexOf("Z") != -1)
                ServiceMode = true;

            if (StatusText.IndexOf("Q") != -1)
                DualPath = true;

            if (StatusText.IndexOf("H") != -1)
                BusSpeed = true;
        }

	}
}
