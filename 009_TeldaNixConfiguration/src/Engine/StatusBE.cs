/*
 * Converts a BESTT status string into tamper, communication-trouble and exists flags, and back
 * again. StringToArg sets one flag for each of the letters T, C and E it finds anywhere in the
 * text. ToString writes those letters in that order, with '-' for each clear flag, so "T-E"
 * round-trips.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

	public class StatusBE
	{
		public string CommandText;
		public bool Tamper;
		public bool CommunicationTrouble;
		public int ID;

        private bool Exists;

        public StatusBE() : this("-")
		{
		}

        public StatusBE(string Status)
		{
			CommandText = "BESTT";
			ID = 0;
			Exists = false;
			StringToArg(Status);
		}

		public string VariantName
		{
			get
			{
				// The ID is appended to the command, so ID 3 gives "BESTT3".
				return string.Format("{0}{1}", CommandText, ID);
			}
		}

        public void SetAll(bool Val)
        {
			Tamper = Val;
			CommunicationTrouble = Val;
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

			if (Exists)
				v += "E";
			else
				v += "-";

            return v;
        }

        public void StringToArg(string StatusText)
        {
            // SetAll does not touch Exists. A second parse of a string without 'E' therefore keeps
            // an earlier true.
            SetAll(false);

			if (StatusText.IndexOf('T') != -1)
				Tamper = true;

			if (StatusText.IndexOf('C') != -1)
				CommunicationTrouble = true;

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
