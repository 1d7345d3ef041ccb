/*
 * Holds the seventeen status flags of a PSTT partition. Each flag is parsed from a single marker
 * character that may appear anywhere in the status text. The only parse runs in the constructor,
 * because StringToArg is private. After that, the flags change through the public fields or
 * through Bind, which folds another partition's flags into this one. ToString writes every flag
 * back in a fixed seventeen-character order. Equal compares two partitions flag by flag. IsAlarm,
 * NotReady and Armed derive summaries from the flags.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

	public class StatusPartitionArgs
	{
		private string LastStatus;
        

        public string CommandText;
		public int ID;
		public bool Alarm;
		public bool Duress;
		public bool FalseCode;
		public bool Fire;
		public bool Panic;
		public bool Medic;
		public bool Arm;
		public bool HomeStay;
		public bool ReadyToArm;
		public bool Exists;
		public bool ResetRequired;
		public bool NoActivityAlert;
		public bool GroupAArm;
		public bool GroupBArm;
		public bool GroupCArm;
		public bool GroupDArm;
        public bool Trouble;

        
        
		/// <summary>
		/// The default text holds no marker letters, so every flag starts false. That includes
		/// ReadyToArm, so a default partition reports NotReady.
		/// </summary>
		public StatusPartitionArgs() : this("----------")
		{
		}

		public StatusPartitionArgs(string Status)
		{
            CommandText = "PSTT";
			ID = 0;
			LastStatus = Status;
			StringToArg(Status);
		}

        /// <summary>
        /// True when any of the five alarm-type flags is set. FalseCode is not counted here,
        /// although Armed counts it.
        /// </summary>
        public bool IsAlarm()
        {
            if (Alarm || Duress || Fire || Panic || Medic)
            {
                return true;
            }

            return false;
        }
        
        public bool NotReady
        {
            get
            {
                if (!ReadyToArm)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Merges another partition into this one by OR-ing every flag except ReadyToArm. The
        /// result shows a condition when either side had it. For example, this Fire false and
        /// source Fire true gives Fire true.
        /// </summary>
        public void Bind(StatusPartitionArgs source)
        {
            Alarm |= source.Alarm;
            Duress |= source.Duress;
            FalseCode |= source.FalseCode;
            Fire |= source.Fire;
            Panic |= source.Panic;
            Medic |= source.Medic;
            Arm |= source.Arm;
            HomeStay |= source.HomeStay;
            
            Exists |= source.Exists;
            
            ResetRequired |= source.ResetRequired;
            NoActivityAlert |= source.NoActivityAlert;
            GroupAArm |= source.GroupAArm;
            GroupBArm |= source.GroupBArm;
            GroupCArm |= source.GroupCArm;
            GroupDArm |= source.GroupDArm;

            // Readiness is AND-ed instead. The merged partition is ready only when both were, so
            // this ready and source not ready gives ReadyToArm false.
            ReadyToArm &= source.ReadyToArm;
            Trouble |= source.Trouble;
        }

        /// <summary>
        /// Returns false at the first of the seventeen flags that differs. ID and CommandText are
        /// not compared, so partitions with different IDs but the same flags are Equal.
        /// </summary>
        public bool Equal(StatusPartitionArgs source)
        {
            if (Alarm != source.Alarm)
                return false;

            if (Duress!= source.Duress)
                return false;
                
            if (FalseCode != source.FalseCode)
                return false;
                
            if (Fire != source.Fire)
                return false;
                
            if (Panic != source.Panic)
                return false;
                
            if (Medic != source.Medic)
                return false;
                
            if (Arm != source.Arm)
                return false;
                
            if (HomeStay != source.HomeStay)
                return false;
                
            if (ReadyToArm != source.ReadyToArm)
                return false;
                
            if (Exists != source.Exists)
                return false;
                
            if (ResetRequired != source.ResetRequired)
                return false;
                
            if (NoActivityAlert != source.NoActivityAlert)
                return false;
                
            if (GroupAArm != source.GroupAArm)
                return false;
                
            if (GroupBArm != source.GroupBArm)
                return false;
                
            if (GroupCArm != source.GroupCArm)
                return false;
                
            if (GroupDArm != source.GroupDArm)
                return false;

            if (Trouble != source.Trouble)
                return false;
                
            return true;
        }

        public string VariantName
        {
            get
            {
                // The ID is appended to the command, so ID 4 gives "PSTT4".
                return string.Format("{0}{1}", CommandText, ID);
            }
        }

        public void SetAll(bool Val)
        {
			Alarm = Val;
			Duress = Val;
			FalseCode = Val;
			Fire = Val;
			Panic = Val;
			Medic = Val;
			Arm = Val;
			HomeStay = Val;
			ReadyToArm = Val;
			Exists = Val;
			ResetRequired = Val;
			NoActivityAlert = Val;
			GroupAArm = Val;
			GroupBArm = Val;
			GroupCArm = Val;
			GroupDArm = Val;
			Trouble = Val;
        }

        /// <summary>
        /// True for any alarm-type flag, FalseCode, the full Arm flag or any of the four group arm
        /// flags. HomeStay, ReadyToArm, Exists, ResetRequired, NoActivityAlert and Trouble do not
        /// count, so a partition with only HomeStay set reports Armed false.
        /// </summary>
        public bool Armed
        {
            get
            {
                if (Alarm || Duress || FalseCode || Fire || Panic || Medic ||
                    Arm || GroupAArm || GroupBArm || GroupCArm || GroupDArm)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Writes one character per flag, in a fixed order, with '-' for each clear flag. Alarm is
        /// lowercase 'a' and Arm is uppercase 'A', and the group arm flags are the digits 1 to 4.
        /// Feeding the output back through the constructor restores the same flags.
        /// </summary>
        public override string ToString()
        {
            string v = string.Empty;

			if (Alarm)
				v += "a";
			else
				v += "-";

            if (Duress)
                v += "D";
            else
                v += "-";

            if (FalseCode)
                v += "C";
            else
                v += "-";

            if (Fire)
                v += "F";
            else
                v += "-";

            if (Panic)
                v += "P";
            else
                v += "-";

            if (Medic)
                v += "M";
            else
                v += "-";

            if (Arm)
                v += "A";
            else
                v += "-";

            if (HomeStay)
                v += "H";
            else
                v += "-";

            if (ReadyToArm)
                v += "R";
            else
                v += "-";

            if (Exists)
                v += "E";
            else
                v += "-";

            if (ResetRequired)
                v += "S";
            else
                v += "-";

            if (NoActivityAlert)
                v += "N";
            else
                v += "-";

            if (GroupAArm)
                v += "1";
            else
                v += "-";

            if (GroupBArm)
                v += "2";
            else
                v += "-";

            if (GroupCArm)
                v += "3";
            else
                v += "-";

            if (GroupDArm)
                v += "4";
            else
                v += "-";

            if (Trouble)
                v += "T";
            else
                v += "-";

            return v;
        }

        /// <summary>
        /// Every flag is cleared first, then each marker is looked up independently and
        /// case-sensitively. "aA" sets both Alarm and Arm, while "A" alone sets only Arm.
        /// </summary>
        private void StringToArg(string StatusText)
        {
            SetAll(false);

	        if (StatusText.IndexOf('a') != -1)
                Alarm = true;

	        if (StatusText.IndexOf('D') != -1)
                Duress = true;
			
	        if (StatusText.IndexOf('C') != -1)
                FalseCode = true;
			
	        if (StatusText.IndexOf('F') != -1)
                Fire = true;
			
	        if (StatusText.IndexOf('P') != -1)
                Panic = true;
			
	        if (StatusText.IndexOf('M') != -1)
                Medic = true;
			
	        if (StatusText.IndexOf('A') != -1)
                Arm = true;
			
	        if (StatusText.IndexOf('H') != -1)
                HomeStay = true;

            if (StatusText.IndexOf('R') != -1)
                ReadyToArm = true;
			
	        if (StatusText.IndexOf('E') != -1)
                Exists = true;
			
	        if (StatusText.IndexOf('S') != -1)
                ResetRequired = true;

	        if (StatusText.IndexOf('N') != -1)
                NoActivityAlert = true;
			
	        if (StatusText.IndexOf('1') != -1)
                GroupAArm = true;
			
	        if (StatusText.IndexOf('2') != -1)
                GroupBArm = true;
			
	        if (StatusText.IndexOf('3') != -1)
                GroupCArm = true;
			
	        if (StatusText.IndexOf('4') != -1)
				GroupDArm = true;

            if (StatusText.IndexOf('T') != -1)
				Trouble = true;
		}

	}
}
