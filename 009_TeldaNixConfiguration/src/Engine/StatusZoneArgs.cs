/*
 * Holds the fifteen status flags of a ZSTT zone and converts them from and to a marker string.
 * StringToArg clears every flag, then sets each one whose case-sensitive marker appears anywhere
 * in the text. ToString writes the flags as fifteen characters in a fixed order. Equal compares
 * two zones through that string. Bind folds another zone into this one by OR-ing each flag, so
 * merged zones show every condition either one had.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

	public class StatusZoneArgs
	{
		public string CommandText;
        public int ID;
		public bool Open;
		public bool Arm;
		public bool Alarm;
		public bool Tamper;
		public bool Trouble;
		public bool Lost;
		public bool LowBattery;
		public bool Bypass;
		public bool CommunicationTrouble;
		public bool SoakTest;
        public bool Hours24;
        public bool NotUsed;
        public bool ForcedOpen;
        public bool DoorOpenTooLong;

		private bool Exists;

        /// <summary>
        /// The default text holds only dashes, so every flag, Exists included, starts false.
        /// </summary>
        public StatusZoneArgs() : this("----------")
		{
		}

        public StatusZoneArgs(string Status)
		{
            CommandText = "ZSTT";
			ID = 0;
			Exists = false;
			StringToArg(Status);
		}

		public string VariantName
		{
			get
			{
				// The ID is appended to the command, so ID 12 gives "ZSTT12".
				return string.Format("{0}{1}", CommandText, ID);
			}    
        }

        /// <summary>
        /// Every flag is OR-ed, Exists included, through IsExists. For example, this zone Open and
        /// the source Tamper gives a zone that is both Open and Tamper. A flag can only be set by
        /// this method, never cleared.
        /// </summary>
        public void Bind(StatusZoneArgs source)
        {
            Open |= source.Open;
            Arm |= source.Arm;
            Alarm |= source.Alarm;
            Tamper |= source.Tamper;
            Trouble |= source.Trouble;
            Lost |= source.Lost;
            LowBattery |= source.LowBattery;
            Bypass |= source.Bypass;
            CommunicationTrouble |= source.CommunicationTrouble;
            SoakTest |= source.SoakTest;
            IsExists |= source.IsExists;
            Hours24 |= source.Hours24;
            NotUsed |= source.NotUsed;
            ForcedOpen |= source.ForcedOpen;
            DoorOpenTooLong |= source.DoorOpenTooLong;
        }

        public bool Equal(StatusZoneArgs source)
        {
            // Compares the fifteen-character flag strings, so ID and CommandText are ignored and
            // two zones with different IDs but identical flags are equal.
            return ToString().Equals(source.ToString()) ? true : false;
        }

        /// <summary>
        /// Unlike most of the other status classes, this one also resets Exists, so each
        /// StringToArg call rebuilds the whole zone state from its text.
        /// </summary>
        public void SetAll(bool Val)
        {
			Open = Val;
			Arm = Val;
			Alarm = Val;
			Tamper = Val;
			Trouble = Val;
			Lost = Val;
			LowBattery = Val;
			Bypass = Val;
			CommunicationTrouble = Val;
            SoakTest = Val;
            Exists = Val;
            Hours24 = Val;
            NotUsed = Val;
            ForcedOpen = Val;
            DoorOpenTooLong = Val;
		}

        /// <summary>
        /// Exists is written last, after DoorOpenTooLong, although it is declared apart from the
        /// other flags. Open is 'O', Arm is uppercase 'A' and Alarm is lowercase 'a', so those two
        /// letters must stay distinct in both this method and StringToArg.
        /// </summary>
        public override string ToString()
        {
            string v = string.Empty;

			if (Open)
				v += "O";
			else
				v += "-";

			if (Arm)
				v += "A";
			else
				v += "-";

			if (Alarm)
				v += "a";
			else
				v += "-";

			if (Tamper)
				v += "T";
			else
				v += "-";

			if (Trouble)
				v += "R";
			else
				v += "-";

			if (Lost)
				v += "L";
			else
				v += "-";

			if (LowBattery)
				v += "B";
			else
				v += "-";

			if (Bypass)
				v += "Y";
			else
				v += "-";

			if (CommunicationTrouble)
				v += "C";
			else
				v += "-";

			if (SoakTest)
				v += "S";
			else
				v += "-";

            if (Hours24)
                v += "H";
            else
                v += "-";

            if (NotUsed)
                v += "N";
            else
                v += "-";

            if (ForcedOpen)
                v += "F";
            else
                v += "-";

            if (DoorOpenTooLong)
                v += "D";
            else
                v += "-";

			if (Exists)
				v += "E";
			else
				v += "-";

            return v;
        }
        
        public void StringToArg(string StatusText)
        {            
            SetAll(false);

			if (StatusText.IndexOf('O') != -1)
				Open = true;
			
			if (StatusText.IndexOf('A') != -1)
				Arm = true;
			
			// Lowercase 'a' is Alarm, kept apart from uppercase 'A' for Arm because the lookup is
			// case-sensitive. For example, "Aa" sets both.
			if (StatusText.IndexOf('a') != -1)
                Alarm = true;
			
			if (StatusText.IndexOf('T') != -1)
				Tamper = true;

			if (StatusText.IndexOf('R') != -1)
				Trouble = true;
			
			if (StatusText.IndexOf('L') != -1)
				Lost = true;
			
			if (StatusText.IndexOf('B') != -1)
				LowBattery = true;
			
			if (StatusText.IndexOf('Y') != -1)
				Bypass = true;
			
			if (StatusText.IndexOf('C') != -1)
				CommunicationTrouble = true;
			
			if (StatusText.IndexOf('S') != -1)
				SoakTest = true;

            if (StatusText.IndexOf('H') != -1)
                Hours24 = true;

            if (StatusText.IndexOf('N') != -1)
                NotUsed = true;

            if (StatusText.IndexOf('F') != -1)
                ForcedOpen = true;

            if (StatusText.IndexOf('D') != -1)
                DoorOpenTooLong = true;
			
			if (StatusText.IndexOf('E') != -1)
				Exists = true;		   
        }

        public bool IsExists
        {
            get { return Exists; }
            set { Exists = value; }
        }
    }
}
