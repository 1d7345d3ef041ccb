/*
 * Converts an OSTT output status string into an active flag and an exists flag, and back again. A
 * lowercase 'a' anywhere marks the output active, and 'E' marks it as existing. ToString writes
 * the two as two characters, for example "a-" for an active output not flagged as existing.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

	public class StatusOutput
	{
		public string CommandText;
		public bool OutputIsActive;
		public int ID;

		private bool Exists;

        public StatusOutput() : this("-")
		{
		}

		public StatusOutput(string Status)
		{
            CommandText = "OSTT";
			ID = 0;
			Exists = false;
			StringToArg(Status);
		}

		public string VariantName
		{
			get
			{
				// The ID is appended to the command, so ID 2 gives "OSTT2".
				return string.Format("{0}{1}", CommandText, ID);
			}
		}

        public void SetAll(bool Val)
        {
			OutputIsActive = Val;
        }

        public override string ToString()
        {
            string v = string.Empty;

			if (OutputIsActive)
				v += "a";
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
            // SetAll leaves Exists alone, so once any parsed string has held 'E', Exists stays
            // true.
            SetAll(false);

			if (StatusText.IndexOf('a') != -1)
				OutputIsActive = true;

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
