/*
 * Decides from a two-cell accessory value whether an IP or a GSM accessory is allocated. The
 * command text given to the constructor picks which of the two flags can be set. The constructor
 * stores the command and parses the value at once. CheckExistAccessories can be called again
 * later, and it clears both flags before it parses.
 */
namespace TeldaNix.Configuration.Engine
{
    #region Using Directives

    using System;


    #endregion // Using Directives

    public class CheckExistingAccessoriesInLighsys
    {
        /// <summary>
        /// Cell text that marks a slot as not allocated. It is compared case-sensitively, after
        /// each cell is trimmed.
        /// </summary>
        private const string ACCESSORY_NOT_ALLOCATE = "NONE";
        private readonly string CommandText;
        private string ConfigurationValue;
        public bool Ip;
        public bool Gsm;

        public CheckExistingAccessoriesInLighsys()
        {
        }

        public CheckExistingAccessoriesInLighsys(string value, string varCmdText)
        {
            // The command must be stored before parsing, because CheckExistAccessories switches on
            // it.
            CommandText = varCmdText;
            CheckExistAccessories(value);
        }

        public string VariantName
        {
            get
            {
                return CommandText;
            }

        }

        public string configurationValue
        {
            get
            {
                return  ConfigurationValue;
            }
        }

        public void SetAll(bool val)
        {
            Gsm = val;
            Ip = val;
        }

        public void CheckExistAccessories(string existAccessory)
        {
            SetAll(false);
            string[] tags = existAccessory.Split('|');
            string cell1 = string.Empty;
            string cell2 = string.Empty;
            // Input without exactly one '|' leaves both flags false. ConfigurationValue then keeps
            // its earlier value, which is null on a fresh instance.
            if (tags.Length == 2)
            {
                cell1 = tags[0].Trim();
                cell2 = tags[1].Trim();
                ConfigurationValue = existAccessory;

                // DGETIPC can only set Ip, and DGETGSM can only set Gsm. Any other command text
                // sets neither, including the null left by the parameterless constructor. For
                // example, " A | NONE " under DGETIPC trims to "A" and "NONE", so Ip stays false.
                switch (CommandText)
                {
                    case "DGETIPC":
                        if ((cell1 != ACCESSORY_NOT_ALLOCATE) && (cell2 != ACCESSORY_NOT_ALLOCATE))
                        {
                            Ip = true;
                            break;
                        }

                        break;
                    case "DGETGSM":
                        if ((cell1 != ACCESSORY_NOT_ALLOCATE) && (cell2 != ACCESSORY_NOT_ALLOCATE))
                        {
                            Gsm = true;
                        }

                        break;
                }
            }
        }
    }
}
