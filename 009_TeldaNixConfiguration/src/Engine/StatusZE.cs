/*
 * Converts a ZESTT status string into tamper, communication-trouble, aux-trouble and exists flags,
 * and back again. Each flag is set when its letter T, C, A or E appears anywhere in the text.
 * ToString writes them in that order with '-' for each clear flag, so "-CA-" round-trips.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

	public class StatusZE
	{
		public string CommandText;
		public bool Tamper;
		public bool CommunicationTrouble;
		public bool AuxTrouble;
		public int ID;

        private bool Exists;

        public StatusZE() : this("-")
		{
		}

        public StatusZE(string Status)
		{
            CommandText = "ZESTT";
			ID = 0;
			Exists = false;
			StringToArg(Status);
		}

		public string VariantName
		{
			get
			{
				// The ID is appended to the command, so ID 7 gives "ZESTT7".
				return string.Format("{0}{1}", CommandText, ID);
			}
		}

        public void SetAll(bool Val)
        {
			Tamper = Val;
			CommunicationTrouble = Val;
			AuxTrouble = Val;
        }

        public override string ToString()
        {
            string v = string.Empty;

			if (Tamper)
				v += "T";
			else
				v += "-";

			if (CommunicationTrouble)
				v += "C";
			else
				v += "-";

			if (AuxTrouble)
				v += "A";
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
            // Three flags are cleared here, but Exists is not. Once a parsed string has held 'E',
            // Exists stays true until IsExists sets it false.
            SetAll(false);

			if (StatusText.IndexOf('T') != -1)
				Tamper = true;

			if (StatusText.IndexOf('C') != -1)
				CommunicationTrouble = true;

			if (StatusText.IndexOf('A') != -1)
				AuxTrouble = true;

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
