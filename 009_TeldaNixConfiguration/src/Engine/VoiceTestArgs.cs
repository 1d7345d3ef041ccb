/*
 * Parses a VOICETST result of five positional characters and writes it back in the same layout.
 * Position 0 is the pass flag ('1' for pass). Positions 1 and 2 hold VoiceLanguage, and positions
 * 3 and 4 hold VoiceVer. ToString writes "1" or "0", then each two-character field or "--" when
 * that field is empty, so "1AB07" round-trips.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives



    #endregion // Using Directives

	public class VoiceTestArgs
	{

        public string CommandText;

        public bool TestResault;
		public string VoiceLanguage = string.Empty;
		public string VoiceVer = string.Empty;
		
		public VoiceTestArgs()
            :
            this("-----")
		{
		}

        public VoiceTestArgs(string Status)
		{
            CommandText = "VOICETST";
			StringToArg(Status);
		}

		public string VariantName
		{
			get
			{
				return CommandText;
			}
		}

        public override string ToString()
        {
            string v = string.Empty;

			if (TestResault)
				v += "1";
			else
				v += "0";

     

			if (VoiceLanguage.Length > 0 )
				v += VoiceLanguage;
			else
				v += "--";

			if (VoiceVer.Length > 0)
				v += VoiceVer;
			else
				v += "--";

            return v;
        }

        public void StringToArg(string StatusText)
        {
			// Text of four characters or fewer changes nothing, so earlier values remain. The
			// parameterless constructor's "-----" gives a fail with both fields empty.
			if (StatusText.Length > 4)
			{
				TestResault = false;
				if (StatusText[0] == '1')
					TestResault = true;

				VoiceLanguage = string.Empty;
                // A field stays empty only when both of its characters are '-'. If just one is a
                // dash, both characters are kept, so "-x" is stored as "-x".
                if ((StatusText[1] != '-') || (StatusText[2] != '-'))
					VoiceLanguage = StatusText[1].ToString() + StatusText[2].ToString();
										
				VoiceVer = string.Empty;
                if ((StatusText[3] != '-') || (StatusText[4] != '-'))
					VoiceVer = StatusText[3].ToString() + StatusText[4].ToString();				
			}  
        }

	}
}
