/*
 * Converts a UOSTT status string into an Active flag. A lowercase 'a' anywhere sets both Active
 * and Exists. ToString writes only "a" or "-", so Exists is not carried through the string.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

	public class StatusUOArgs
	{

        public string CommandText;
        public int ID;
		public bool Active;

		public bool Exists;

        public StatusUOArgs() : this("-")
		{
		}

        public StatusUOArgs(string Status)
		{
            CommandText = "UOSTT";
			ID = 0;
			StringToArg(Status);
		}

		public string VariantName
		{
			get
			{
				// The ID is appended to the command, so ID 5 gives "UOSTT5".
				return string.Format("{0}{1}", CommandText, ID);
			}
		}

        public void SetAll(bool Val)
        {
			Active = Val;
		}

        public override string ToString()
        {
            string v = string.Empty;

			if (Active)
				v += "a";
			else
				v += "-";

            return v;
        }

        public void StringToArg(string StatusText)
        {
            // SetAll clears Active only. Exists is never set false here, so it keeps a true from
            // any earlier 'a'.
            SetAll(false);

			if (StatusText.IndexOf('a') != -1)
			{
				Active = true;
				Exists = true;
			}
        }

	}
}
