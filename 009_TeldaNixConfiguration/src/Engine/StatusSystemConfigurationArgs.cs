/*
 * Parses a PNLCNF panel configuration string of the form "type:" followed by a two-character
 * version and five option characters, and writes it back in the same layout. The part before the
 * colon becomes PanelType. After the colon, two characters give AlteraVersion, and the next five
 * positions mark RF433 ('4'), Voice ('V'), GSM ('G'), Modem ('M') and IP ('I'). For example,
 * "P1:124V-M-" gives version "12" with RF433, Voice and Modem set, and ToString returns the same
 * text.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;
    using System.Collections.Generic;


    #endregion // Using Directives

    public class StatusSystemConfigurationArgs
	{
        public string CommandText;

		public string PanelType;

        public string AlteraVersion;

        public bool RF433;
        public bool Voice;
        public bool GSM;
        public bool Modem;
        public bool IP;

        public StatusSystemConfigurationArgs()
            :
            this("-----:--------")
		{
		}

		public StatusSystemConfigurationArgs(string Status)
		{
            CommandText = "PNLCNF";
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
			// Only a false call resets the text fields, to an empty PanelType and version "XX".
			// SetAll(true) sets the five option flags and keeps both strings.
			if (!Val)
			{
				PanelType = string.Empty;
				AlteraVersion = "XX";
			}

            RF433 = Val;
            Voice = Val;
            GSM = Val;
            Modem = Val;
            IP = Val;
        }

        public override string ToString()
        {
            string v = string.Empty;

			v += PanelType;
            v += ":";
            v += AlteraVersion;
            // A clear RF433 is written as '8', not '-'. Parsing tests only for '4', so '8' and '-'
            // both read back as false.
            if (RF433)
                v += "4";
            else
                v += "8";
            if (Voice)
                v += "V";
            else
                v += "-";
            if (GSM)
                v += "G";
            else
                v += "-";
			if (Modem)
                v += "M";
            else
                v += "-";
            if (IP)
                v += "I";
            else
                v += "-";

            return v;
        }

        public void StringToArg(string StatusText)
        {
            SetAll(false);

			string[] tags = StatusText.Split(':');
			string tmpcfg = string.Empty;

			// Anything other than exactly one ':' leaves the SetAll(false) defaults: empty
			// PanelType, version "XX" and all options off.
			if (tags.Length == 2)
			{
				PanelType = tags[0];
				
				// A shorter part is taken to lack the version, so "XX" is put in front of it. For
				// example, "8-G--" becomes "XX8-G--", giving version "XX" with only GSM set. After
				// this step the text must hold at least seven characters for the five option
				// checks below.
				if (tags[1].Length < 7)
				    tmpcfg = tags[1].Insert(0, "XX");
				else
					tmpcfg = tags[1];

                AlteraVersion = tmpcfg.Substring(0, 2);
				tmpcfg = tmpcfg.Remove(0, 2);

                // Each check reads the first remaining character and then removes it, so the
                // options are read strictly by position, in the order RF433, Voice, GSM, Modem,
                // IP.
                if (tmpcfg[0].CompareTo('4') == 0)
					RF433 = true;
				tmpcfg = tmpcfg.Remove(0, 1);

                if (tmpcfg[0].CompareTo('V') == 0)
					Voice = true;
				tmpcfg = tmpcfg.Remove(0, 1);

                if (tmpcfg[0].CompareTo('G') == 0)
					GSM = true;
				tmpcfg = tmpcfg.Remove(0, 1);

                if (tmpcfg[0].CompareTo('M') == 0)
					Modem = true;
				tmpcfg = tmpcfg.Remove(0, 1);

                if (tmpcfg[0].CompareTo('I') == 0)
					IP = true;
				tmpcfg = tmpcfg.Remove(0, 1);
			}
        }
    }
}
