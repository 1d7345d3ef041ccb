/*
 * Converts an IOSTT status string into six flags, and back again. StringToArg looks for each of
 * the letters B, A, T, J, E and L anywhere in the text, case-sensitively, so order and position do
 * not matter. ToString writes the same letters in that fixed order, with '-' for each clear flag,
 * and parsing that output restores the same flags. The parameterless constructor parses "----",
 * which holds no letters, so every flag starts false.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

	public class StatusIOArgs
	{
        public string CommandText;
		public bool LowBatteryTrouble;
		public bool ACTrouble;
		public bool BoxTamper;
		public bool JammingTrouble;
		public bool Lost;

		public bool Exists;

        public StatusIOArgs() : this("----")
		{
		}

		public StatusIOArgs(string Status)
		{
            CommandText = "IOSTT";
			Exists = false;
			StringToArg(Status);
		}

		public string VariantName
		{
			get
			{
				return CommandText;
			}
		}

        public void SetAll(bool Val)
        {
			LowBatteryTrouble = Val;
			ACTrouble = Val;
			BoxTamper = Val;
			JammingTrouble = Val;
			Lost = Val;
		}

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

			if (BoxTamper)
				v += "T";
			else
				v += "-";

			if (JammingTrouble)
				v += "J";
			else
				v += "-";

			if (Exists)
				v += "E";
			else
				v += "-";

			if (Lost)
				v += "L";
			else
				v += "-";

            return v;
        }

        public void StringToArg(string StatusText)
        {
            // SetAll clears five flags but not Exists, so this method can only switch Exists on. A
            // later string without 'E' keeps an earlier true, and only IsExists or the public
            // field can clear it.
            SetAll(false);

			if (StatusText.IndexOf('B') != -1)
				LowBatteryTrouble = true;
			
			if (StatusText.IndexOf('A') != -1)
				ACTrouble = true;
			
			if (StatusText.IndexOf('T') != -1)
				BoxTamper = true;
			
			if (StatusText.IndexOf('J') != -1)
				JammingTrouble = true;
			
			if (StatusText.IndexOf('E') != -1)
				Exists = true;
			
			if (StatusText.IndexOf('L') != -1)
				Lost = true;
        }

        public bool IsExists
        {
            get { return Exists; }
            set { Exists = value; }
        }
    }
}
