/*
 * Turns a BUZZMIC status string into one pass flag. The parameterless constructor parses "0", so a
 * new instance starts with TestResault false.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

    public class BuzzerMicTestArgs
	{

        public string CommandText;

        public bool TestResault;

		public BuzzerMicTestArgs()
            :
            this("0")
		{
		}

        public BuzzerMicTestArgs(string Status)
		{
            CommandText = "BUZZMIC";
			StringToArg(Status);
		}

		public string VariantName
		{
			get
			{
				return CommandText;
			}
		}

        public void StringToArg(string StatusText)
        {
			// An empty string leaves TestResault as it was. Otherwise a '1' anywhere in the text,
			// as in "01", sets it true, and any other text sets it false.
			if (StatusText.Length > 0)
			{
				TestResault = false;
				if (StatusText.IndexOf('1') != -1)
					TestResault = true;
			}  
        }

	}
}
