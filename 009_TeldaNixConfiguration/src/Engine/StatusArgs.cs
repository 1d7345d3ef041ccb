/*
 * Holds the status of many device kinds as sets of boolean flags and converts between those flags
 * and short letter strings. In each status class, the constructor sets CommandText, resets ID and
 * Exists, and then calls StringToArg. StringToArg first clears the trouble flags with
 * SetAll(false), then sets each flag whose letter appears anywhere in the text. ToString writes
 * the flags back out in a fixed order, with '-' for each flag that is false. VariantName joins
 * CommandText with ID, or returns CommandText alone in the classes without an ID. The two keypad
 * classes at the end carry just a key string or a single open flag.
 */
using System;
using System.Windows.Forms;


namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Detector System Status
    /// </summary>
    public class StatusOE
    {
        //***************************************************************
        public string CommandText;
        /// <summary>
        /// Each of these four flags maps to one letter in the status text: T, C, P and D. A fifth
        /// letter, E, drives the private Exists field.
        /// </summary>
        public bool Tamper;
        public bool CommunicationTrouble;
        public bool PhoneLineTrouble;
        public bool DualPathTrouble;
        public int ID;
        /// <summary>
        /// Exists is left out of SetAll. It only changes in the constructor, when StringToArg finds
        /// an 'E' in its text, or through IsExists.
        /// </summary>
        private bool Exists; //in server list
        //***************************************************************
        public StatusOE()
            : this("-")
        { }

        //***************************************************************

        public StatusOE(string Status)
        {
            // CommandText and ID are set before parsing. VariantName reads both at call time, so
            // assigning either later changes the name it returns.
            CommandText = "OESTT";
            ID = 0;
            Exists = false;
            // Parsing runs last so the flags reflect Status. The default constructor passes "-",
            // which holds no flag letter, so every flag stays false.
            StringToArg(Status);
        }

        //***************************************************************

        public string VariantName
        {
            // Appends ID in decimal to the command text. For example, ID 12 gives "OESTT12", and
            // the constructor's ID of 0 gives "OESTT0".
            get { return string.Format("{0}{1}", CommandText, ID); }
        }

        //***************************************************************

        public void SetAll(bool Val)
        {
            // Sets only the four trouble flags; Exists keeps its current value.
            Tamper = Val;
            CommunicationTrouble = Val;
            PhoneLineTrouble = Val;
            DualPathTrouble = Val;
        }

        /// <summary>
        /// Builds a fixed five-character string in the order T, C, P, D, E. For example, Tamper and
        /// Exists set gives "T---E". Because each letter is distinct, passing this string back to
        /// StringToArg restores the same flags.
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (Tamper)
                S += "T";
            else
                S += "-";
            if (CommunicationTrouble)
                S += "C";
            else
                S += "-";
            if (PhoneLineTrouble)
                S += "P";
            else
                S += "-";
            if (DualPathTrouble)
                S += "D";
            else
                S += "-";
            if (Exists)
                S += "E";
            else
                S += "-";

            return S;
        }

        //**************************************************************

        public void StringToArg(string StatusText)
        {
            // Clearing first means the trouble flags depend only on the new text. Exists is not
            // cleared, so a true value survives a later text that lacks 'E'.
            SetAll(false);
            // Each letter is searched anywhere in the text, so position, order, repeats and other
            // characters make no difference. Both "DT" and "T--D-" set Tamper and DualPathTrouble.
            // A null text throws NullReferenceException at this first IndexOf.
            if (StatusText.IndexOf('T') != -1) Tamper = true;
            if (StatusText.IndexOf('C') != -1) CommunicationTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
            if (StatusText.IndexOf('P') != -1) PhoneLineTrouble = true;
            if (StatusText.IndexOf('D') != -1) DualPathTrouble = true;
        }

        /// <summary>
        /// Gives outside code read and write access to the private Exists field. Setting it to
        /// false is the way to clear it, since StringToArg can only set it.
        /// </summary>
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }



    //************************ WM *********************************

    public class StatusWM
    {
        //***************************************************************
        public string CommandText;
        /// <summary>
        /// Letters here are T, C, J and L, plus E for Exists. A letter's meaning depends on the
        /// class: L is LostSignal here but LowBattery in StatusPS.
        /// </summary>
        public bool Tamper;
        public bool CommunicationTrouble;
        public bool Jamming;
        public bool LostSignal;
        public int ID;
        private bool Exists; //in server list
        //***************************************************************
        public StatusWM()
            : this("-")
        { }

        //***************************************************************

        public StatusWM(string Status)
        {
            // Same construction order as StatusOE: name parts first, then parsing, so VariantName
            // is "WMSTT0" until ID is assigned.
            CommandText = "WMSTT";
            ID = 0;
            Exists = false;
            StringToArg(Status);
        }

        //***************************************************************

        public string VariantName
        {
            get { return string.Format("{0}{1}", CommandText, ID); }
        }
        //***************************************************************

        public void SetAll(bool Val)
        {
            Tamper = Val;
            CommunicationTrouble = Val;
            Jamming = Val;
            LostSignal = Val;
        }

        /// <summary>
        /// Five positions in the order T, C, J, L, E. With no flag set the result is "-----", and
        /// Jamming alone gives "--J--".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (Tamper)
                S += "T";
            else
                S += "-";
            if (CommunicationTrouble)
                S += "C";
            else
                S += "-";
            if (Jamming)
                S += "J";
            else
                S += "-";
            if (LostSignal)
                S += "L";
            else
                S += "-";
            if (Exists)
                S += "E";
            else
                S += "-";

            return S;
        }

        //**************************************************************

        public void StringToArg(string StatusText)
        {
            // SetAll leaves Exists alone here too. Repeated StringToArg calls on one object can
            // set Exists but not clear it.
            SetAll(false);
            if (StatusText.IndexOf('T') != -1) Tamper = true;
            if (StatusText.IndexOf('C') != -1) CommunicationTrouble = true;
            if (StatusText.IndexOf('J') != -1) Jamming = true;
            if (StatusText.IndexOf('L') != -1) LostSignal = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }

        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }


    //**************** KR *************************************

    public class StatusKR
    {
        //***************************************************************
        public string CommandText;
        /// <summary>
        /// Only two trouble flags, letters T and C, plus E for Exists.
        /// </summary>
        public bool Tamper;
        public bool CommunicationTrouble;
        public int ID;
        private bool Exists; //in server list
        //***************************************************************
        public StatusKR()
            : this("-")
        { }

        //***************************************************************

        public StatusKR(string Status)
        {
            CommandText = "KRSTT";
            ID = 0;
            Exists = false;
            StringToArg(Status);
        }

        //***************************************************************

        public string VariantName
        {
            // Gives "KRSTT" followed by ID, e.g. "KRSTT7" for ID 7.
            get { return string.Format("{0}{1}", CommandText, ID); }
        }
        //***************************************************************

        public void SetAll(bool Val)
        {
            Tamper = Val;
            CommunicationTrouble = Val;
        }

        /// <summary>
        /// Three positions in the order T, C, E. CommunicationTrouble with Exists gives "-CE".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (Tamper)
                S += "T";
            else
                S += "-";
            if (CommunicationTrouble)
                S += "C";
            else
                S += "-";
            if (Exists)
                S += "E";
            else
                S += "-";

            return S;
        }

        //**************************************************************

        public void StringToArg(string StatusText)
        {
            // Clears Tamper and CommunicationTrouble only, then sets flags from any T, C or E in
            // the text.
            SetAll(false);
            if (StatusText.IndexOf('T') != -1) Tamper = true;
            if (StatusText.IndexOf('C') != -1) CommunicationTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }

    //************************************* PS ********************************

    public class StatusPS
    {
        //***************************************************************
        public string CommandText;
        /// <summary>
        /// Six trouble flags with letters T, C, A, L, X and B, plus E for Exists.
        /// </summary>
        public bool Tamper;
        public bool CommunicationTrouble;
        public bool ACTrouble;
        public bool LowBattery;
        public bool AuxTrouble;
        public bool BellTrouble;
        public int ID;
        private bool Exists; //in server list
        //***************************************************************
        public StatusPS()
            : this("-")
        { }

        //***************************************************************

        public StatusPS(string Status)
        {
            CommandText = "PSSTT";
            ID = 0;
            Exists = false;
            StringToArg(Status);
        }

        //***************************************************************

        public string VariantName
        {
            get { return string.Format("{0}{1}", CommandText, ID); }
        }
        //***************************************************************

        public void SetAll(bool Val)
        {
            Tamper = Val;
            CommunicationTrouble = Val;
            ACTrouble = Val;
            LowBattery = Val;
            AuxTrouble = Val;
            BellTrouble = Val;
        }

        /// <summary>
        /// Seven positions in the order T, C, A, L, X, B, E. ACTrouble and BellTrouble set, without
        /// Exists, gives "--A--B-".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (Tamper)
                S += "T";
            else
                S += "-";
            if (CommunicationTrouble)
                S += "C";
            else
                S += "-";
            if (ACTrouble)
                S += "A";
            else
                S += "-";
            if (LowBattery)
                S += "L";
            else
                S += "-";
            if (AuxTrouble)
                S += "X";
            else
                S += "-";
            if (BellTrouble)
                S += "B";
            else
                S += "-";
            if (Exists)
                S += "E";
            else
                S += "-";

            return S;
        }

        //**************************************************************

        public void StringToArg(string StatusText)
        {
            // Each letter is checked independently. "XB" sets AuxTrouble and BellTrouble, and "BX"
            // gives the same result.
            SetAll(false);
            if (StatusText.IndexOf('T') != -1) Tamper = true;
            if (StatusText.IndexOf('C') != -1) CommunicationTrouble = true;
            if (StatusText.IndexOf('A') != -1) ACTrouble = true;
            if (StatusText.IndexOf('L') != -1) LowBattery = true;
            if (StatusText.IndexOf('X') != -1) AuxTrouble = true;
            if (StatusText.IndexOf('B') != -1) BellTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }

    /// <summary>
    /// Holds one trouble flag, letter B, plus E for Exists. Its VariantName is "KFSTT" followed by
    /// ID.
    /// </summary>
    public class StatusKFArgs
    {
        public string CommandText;
        public bool LowBatteryTrouble;
        public int ID;
        private bool Exists; //in server list

        /// <summary>
        /// The default text "-" contains neither B nor E, so both flags start false.
        /// </summary>
        public StatusKFArgs() : this("-") { }

        public StatusKFArgs(string Status)
        {
            CommandText = "KFSTT";
            ID = 0;
            Exists = false;
            StringToArg(Status);
        }

        public string VariantName { get { return string.Format("{0}{1}", CommandText, ID); } }

        public void SetAll(bool Val) { LowBatteryTrouble = Val; }

        /// <summary>
        /// Two positions, B then E. "--" means no trouble and not existing; "-E" means existing
        /// without trouble.
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (LowBatteryTrouble) S += "B";
            else S += "-";

            if (Exists) S += "E";
            else S += "-";

            return S;
        }

        public void StringToArg(string StatusText)
        {
            // SetAll clears only LowBatteryTrouble here, so an earlier Exists value is kept.
            SetAll(false);
            if (StatusText.IndexOf('B') != -1) LowBatteryTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }

        public bool IsExists { get { return Exists; } set { Exists = value; } }

    }

    /// <summary>
    /// Four trouble flags with letters B, T, C and L, plus E for Exists.
    /// </summary>
    public class StatusKPArgs
    {
        public string CommandText;
        public bool LowBatteryTrouble;
        public bool BoxTamper;
        public bool CommunicationTrouble;
        public bool Lost;
        public int ID;
        private bool Exists; //in server list

        /// <summary>
        /// The default "--" holds no flag letter, so all flags start false. The number of dashes
        /// does not affect parsing.
        /// </summary>
        public StatusKPArgs() : this("--") { }

        public StatusKPArgs(string Status)
        {
            CommandText = "KPSTT";
            ID = 0;
            Exists = false;
            StringToArg(Status);
        }

        public string VariantName { get { return string.Format("{0}{1}", CommandText, ID); } }

        public void SetAll(bool Val)
        {
            LowBatteryTrouble = Val;
            BoxTamper = Val;
            CommunicationTrouble = Val;
            Lost = Val;
        }

        /// <summary>
        /// Five positions in the order B, T, C, L, E. Lost and Exists set gives "---LE".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (LowBatteryTrouble) S += "B"; else S += "-";
            if (BoxTamper) S += "T"; else S += "-";
            if (CommunicationTrouble) S += "C"; else S += "-";
            if (Lost) S += "L"; else S += "-";
            if (Exists) S += "E"; else S += "-";

            return S;
        }

        public void StringToArg(string StatusText)
        {
            // Clears the four trouble flags but not Exists, then sets each flag whose letter is
            // found.
            SetAll(false);
            if (StatusText.IndexOf('B') != -1) LowBatteryTrouble = true;
            if (StatusText.IndexOf('T') != -1) BoxTamper = true;
            if (StatusText.IndexOf('C') != -1) CommunicationTrouble = true;
            if (StatusText.IndexOf('L') != -1) Lost = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }

        public bool IsExists { get { return Exists; } set { Exists = value; } }

    }

    /// <summary>
    /// Holds twelve trouble flags plus Exists, with thirteen distinct letters, so ToString output
    /// parses back to the same flags.
    /// </summary>
    public class StatusSirenArgs
    {
        public string CommandText;
        public bool RadioLowBatteryTrouble;
        public bool SpeakerLowBatteryTrouble;
        public bool CommunicationTrouble;
        public bool BoxTamper;
        public bool Lost;
        public bool LowBattery;
        public bool BatteryLoad;
        public bool ProximityTamper;
        public bool AuxTrouble;
        public bool SpeakerFlt;
        public bool ChargeTrouble;
        public bool Invalid;
        public int ID;
        private bool Exists; //in server list
        /// <summary>
        /// The default "----" contains no flag letter, leaving all twelve trouble flags and Exists
        /// false.
        /// </summary>
        public StatusSirenArgs()
            : this("----")
        { }

        public StatusSirenArgs(string Status)
        {
            CommandText = "SNSTT";
            ID = 0;
            Exists = false;
            StringToArg(Status);
        }

        public string VariantName
        {
            get { return string.Format("{0}{1}", CommandText, ID); }
        }

        /// <summary>
        /// Clears all twelve trouble flags; Exists is not part of this set.
        /// </summary>
        public void SetAll(bool Val)
        {
            RadioLowBatteryTrouble = Val;
            SpeakerLowBatteryTrouble = Val;
            CommunicationTrouble = Val;
            BatteryLoad = Val;
            ProximityTamper = Val;
            AuxTrouble = Val;
            SpeakerFlt = Val;
            ChargeTrouble = Val;
            Invalid = Val;
            BoxTamper = Val;
            Lost = Val;
            LowBattery = Val;

        }

        /// <summary>
        /// Thirteen positions whose order (R, S, O, C, E, P, U, N, G, I, T, L, W) differs from the
        /// field order. Exists sits fifth, so code that reads a character by position must follow
        /// this order. Only Lost set gives "-----------L-".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (RadioLowBatteryTrouble) S += "R"; else S += "-";
            if (SpeakerLowBatteryTrouble) S += "S"; else S += "-";
            if (BatteryLoad) S += "O"; else S += "-";
            if (CommunicationTrouble) S += "C"; else S += "-";
            if (Exists) S += "E"; else S += "-";
            if (ProximityTamper) S += "P"; else S += "-";
            if (AuxTrouble) S += "U"; else S += "-";
            if (SpeakerFlt) S += "N"; else S += "-";
            if (ChargeTrouble) S += "G"; else S += "-";
            if (Invalid) S += "I"; else S += "-";
            if (BoxTamper) S += "T"; else S += "-";
            if (Lost) S += "L"; else S += "-";
            if (LowBattery) S += "W"; else S += "-";

            return S;
        }

        public void StringToArg(string StatusText)
        {
            // The checks are independent of each other, so their order here need not match
            // ToString's order.
            SetAll(false);
            if (StatusText.IndexOf('R') != -1) RadioLowBatteryTrouble = true;
            if (StatusText.IndexOf('S') != -1) SpeakerLowBatteryTrouble = true;
            if (StatusText.IndexOf('T') != -1) BoxTamper = true;
            if (StatusText.IndexOf('O') != -1) BatteryLoad = true;
            if (StatusText.IndexOf('C') != -1) CommunicationTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
            if (StatusText.IndexOf('P') != -1) ProximityTamper = true;
            if (StatusText.IndexOf('U') != -1) AuxTrouble = true;
            if (StatusText.IndexOf('N') != -1) SpeakerFlt = true;
            if (StatusText.IndexOf('G') != -1) ChargeTrouble = true;
            if (StatusText.IndexOf('I') != -1) Invalid = true;
            if (StatusText.IndexOf('W') != -1) LowBattery = true;
            if (StatusText.IndexOf('L') != -1) Lost = true;

        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }

    }


    /// <summary>
    /// This class has no ID, and VariantName is just "IPCSTT". Exists is a public field, reachable
    /// both directly and through IsExists.
    /// </summary>
    public class StatusIPCArgs
    {
        public string CommandText;
        public bool NetworkTrouble;
        public bool DHCPTrouble;
        public bool NTPTrouble;
        public bool AccessoryCommunicationTrouble;
        public bool WifiRssiTrouble;
        /// <summary>
        /// Public here, unlike the classes with an ID, but SetAll still leaves it unchanged.
        /// </summary>
        public bool Exists;
        public StatusIPCArgs()
            : this("----")
        { }

        public StatusIPCArgs(string Status)
        {
            CommandText = "IPCSTT";
            Exists = false;
            StringToArg(Status);
        }

        public string VariantName
        {
            get { return CommandText; }
        }

        /// <summary>
        /// Clears the five trouble flags only, so StringToArg cannot turn Exists back to false.
        /// </summary>
        public void SetAll(bool Val)
        {
            NetworkTrouble = Val;
            DHCPTrouble = Val;
            NTPTrouble = Val;
            AccessoryCommunicationTrouble = Val;
            WifiRssiTrouble = Val;
        }

        /// <summary>
        /// Six positions in the order N, D, T, C, R, E. NetworkTrouble alone gives "N-----".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (NetworkTrouble) S += "N"; else S += "-";
            if (DHCPTrouble) S += "D"; else S += "-";
            if (NTPTrouble) S += "T"; else S += "-";
            if (AccessoryCommunicationTrouble) S += "C"; else S += "-";
            if (WifiRssiTrouble) S += "R"; else S += "-";
            if (Exists) S += "E"; else S += "-";

            return S;
        }

        public void StringToArg(string StatusText)
        {
            // "DN" sets both DHCPTrouble and NetworkTrouble, since each letter is searched
            // anywhere in the text.
            SetAll(false);
            if (StatusText.IndexOf('N') != -1) NetworkTrouble = true;
            if (StatusText.IndexOf('D') != -1) DHCPTrouble = true;
            if (StatusText.IndexOf('T') != -1) NTPTrouble = true;
            if (StatusText.IndexOf('C') != -1) AccessoryCommunicationTrouble = true;
            if (StatusText.IndexOf('R') != -1) WifiRssiTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;

        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }


    /// <summary>
    /// Eight trouble flags plus Exists, with letters S, A, Q, N, M, G, P, C and E.
    /// </summary>
    public class StatusGSMArgs
    {
        public string CommandText;
        public bool SIMTrouble;
        public bool NetworkAvailabilityTrouble;
        public bool NetworkQualityTrouble;
        public bool PinCodeTrouble;
        public bool ModuleCommTrouble;
        public bool GPRSTrouble;
        public bool PUKCodeTrouble;
        public bool AccessoryCommunicationTrouble;
        public bool Exists;
        /// <summary>
        /// Eight dashes parse to no flags; any string without these letters has the same effect.
        /// </summary>
        public StatusGSMArgs()
            : this("--------")
        { }

        public StatusGSMArgs(string Status)
        {
            CommandText = "GSMSTT";
            Exists = false;
            StringToArg(Status);
        }

        public string VariantName
        {
            get { return CommandText; }
        }

        /// <summary>
        /// Unlike the classes above, Exists is included here. StringToArg therefore clears Exists
        /// whenever the new text lacks 'E', and SetAll(true) marks the device as existing.
        /// </summary>
        public void SetAll(bool Val)
        {
            SIMTrouble = Val;
            NetworkAvailabilityTrouble = Val;
            NetworkQualityTrouble = Val;
            PinCodeTrouble = Val;
            ModuleCommTrouble = Val;
            GPRSTrouble = Val;
            PUKCodeTrouble = Val;
            Exists = Val;
            AccessoryCommunicationTrouble = Val;
        }

        /// <summary>
        /// Nine positions in the order S, A, Q, N, M, G, P, C, E. SIMTrouble,
        /// AccessoryCommunicationTrouble and Exists give "S------CE".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (SIMTrouble) S += "S"; else S += "-";
            if (NetworkAvailabilityTrouble) S += "A"; else S += "-";
            if (NetworkQualityTrouble) S += "Q"; else S += "-";
            if (PinCodeTrouble) S += "N"; else S += "-";
            if (ModuleCommTrouble) S += "M"; else S += "-";
            if (GPRSTrouble) S += "G"; else S += "-";
            if (PUKCodeTrouble) S += "P"; else S += "-";
            if (AccessoryCommunicationTrouble) S += "C"; else S += "-";
            if (Exists) S += "E"; else S += "-";
            return S;
        }

        public void StringToArg(string StatusText)
        {
            // Because SetAll(false) also cleared Exists, the result here depends only on
            // StatusText.
            SetAll(false);
            if (StatusText.IndexOf('S') != -1) SIMTrouble = true;
            if (StatusText.IndexOf('A') != -1) NetworkAvailabilityTrouble = true;
            if (StatusText.IndexOf('Q') != -1) NetworkQualityTrouble = true;
            if (StatusText.IndexOf('N') != -1) PinCodeTrouble = true;
            if (StatusText.IndexOf('M') != -1) ModuleCommTrouble = true;
            if (StatusText.IndexOf('G') != -1) GPRSTrouble = true;
            if (StatusText.IndexOf('P') != -1) PUKCodeTrouble = true;
            if (StatusText.IndexOf('C') != -1) AccessoryCommunicationTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }


    /// <summary>
    /// Six trouble flags plus Exists, with no ID; VariantName is "COBSTT".
    /// </summary>
    public class StatusCobArgs
    {
        public string CommandText;
        public bool Tamper;
        public bool CommTrouble;
        public bool LowBattery;
        public bool ChargeTrouble;
        public bool MultipleGsmInstalled;
        public bool AcTrouble;
        public bool Exists;
        public StatusCobArgs()
            : this("--------")
        { }

        public StatusCobArgs(string Status)
        {
            CommandText = "COBSTT";
            Exists = false;
            StringToArg(Status);
        }

        public string VariantName
        {
            get { return CommandText; }
        }

        /// <summary>
        /// Includes Exists, so StringToArg resets it along with the trouble flags.
        /// </summary>
        public void SetAll(bool Val)
        {
            Tamper = Val;
            CommTrouble = Val;
            LowBattery = Val;
            ChargeTrouble = Val;
            MultipleGsmInstalled = Val;
            AcTrouble = Val;
            Exists = Val;
        }

        /// <summary>
        /// Seven positions in the order T, C, B, G, W, A, E. LowBattery and AcTrouble set gives
        /// "--B--A-".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (Tamper) S += "T"; else S += "-";
            if (CommTrouble) S += "C"; else S += "-";
            if (LowBattery) S += "B"; else S += "-";
            if (ChargeTrouble) S += "G"; else S += "-";
            if (MultipleGsmInstalled) S += "W"; else S += "-";
            if (AcTrouble) S += "A"; else S += "-";
            if (Exists) S += "E"; else S += "-";
            return S;
        }

        public void StringToArg(string StatusText)
        {
            // "EW" sets Exists and MultipleGsmInstalled and leaves the other flags false.
            SetAll(false);
            if (StatusText.IndexOf('T') != -1) Tamper = true;
            if (StatusText.IndexOf('C') != -1) CommTrouble = true;
            if (StatusText.IndexOf('B') != -1) LowBattery = true;
            if (StatusText.IndexOf('G') != -1) ChargeTrouble = true;
            if (StatusText.IndexOf('W') != -1) MultipleGsmInstalled = true;
            if (StatusText.IndexOf('A') != -1) AcTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }


    /// <summary>
    /// Two trouble flags, B and L, plus E for Exists, with VariantName "DSTT" followed by ID.
    /// </summary>
    public class StatusDoorLockArgs
    {
        public string CommandText;
        public bool LowBatteryTrouble;
        public bool Lost;
        public int ID;
        private bool Exists; //in server list

        /// <summary>
        /// The default "--" holds no flag letter, so both trouble flags and Exists start false.
        /// </summary>
        public StatusDoorLockArgs()
            : this("--")
        { }

        ///<param name="Status">- -> Not exists
        /// XXXXXE -> Exists
        /// B    -> Battery Trouble</param> 
        public StatusDoorLockArgs(string Status)
        {
            CommandText = "DSTT";
            ID = 0;
            Exists = false;
            StringToArg(Status);
        }

        //***************************************************************

        public string VariantName
        {
            // With ID 2 this gives "DSTT2".
            get { return string.Format("{0}{1}", CommandText, ID); }
        }
        //***************************************************************

        public void SetAll(bool Val)
        {
            // Exists is not reset here, so StringToArg keeps an earlier true value.
            LowBatteryTrouble = Val;
            Lost = Val;
        }

        /// <summary>
        /// Three positions in the order B, L, E. "B-E" means a battery trouble on an existing lock.
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (LowBatteryTrouble)
                S += "B";
            else
                S += "-";
            if (Lost)
                S += "L";
            else
                S += "-";
            if (Exists)
                S += "E";
            else
                S += "-";

            return S;
        }
        //**************************************************************

        public void StringToArg(string StatusText)
        {
            // Any B, L or E in the text sets the matching flag; other characters are ignored.
            SetAll(false);
            if (StatusText.IndexOf('B') != -1) LowBatteryTrouble = true;
            if (StatusText.IndexOf('L') != -1) Lost = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }

        public bool IsExists { get { return Exists; } set { Exists = value; } }

    }


    /// <summary>
    /// Six trouble flags with letters T, B, C, J, A and L, plus E for Exists.
    /// </summary>
    public class StatusRepeaterArgs
    {
        public string CommandText;
        public int ID;
        private bool Exists; //in server list
        public bool Tamper;
        public bool LowBatteryTrouble;
        public bool BatteryChargingTrouble;
        public bool JammingDetection;
        public bool AcTrouble;
        public bool Lost;
        public StatusRepeaterArgs()
            : this("--")
        { }

        public StatusRepeaterArgs(string Status)
        {
            CommandText = "RPSTT";
            ID = 0;
            Exists = false;
            StringToArg(Status);
        }

        public string VariantName
        {
            get { return string.Format("{0}{1}", CommandText, ID); }
        }

        /// <summary>
        /// Clears the six trouble flags, but not Exists.
        /// </summary>
        public void SetAll(bool Val)
        {
            Tamper = Val;
            LowBatteryTrouble = Val;
            BatteryChargingTrouble = Val;
            JammingDetection = Val;
            AcTrouble = Val;
            Lost = Val;

        }

        /// <summary>
        /// Seven positions with Exists sixth and Lost last, in the order T, B, C, J, A, E, L. Lost
        /// and Exists set gives "-----EL".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (Tamper) S += "T"; else S += "-";
            if (LowBatteryTrouble) S += "B"; else S += "-";
            if (BatteryChargingTrouble) S += "C"; else S += "-";
            if (JammingDetection) S += "J"; else S += "-";
            if (AcTrouble) S += "A"; else S += "-";
            if (Exists) S += "E"; else S += "-";
            if (Lost) S += "L"; else S += "-";
            return S;
        }

        public void StringToArg(string StatusText)
        {
            // Here C means BatteryChargingTrouble, not a communication trouble as in the other
            // classes.
            SetAll(false);
            if (StatusText.IndexOf('T') != -1) Tamper = true;
            if (StatusText.IndexOf('B') != -1) LowBatteryTrouble = true;
            if (StatusText.IndexOf('C') != -1) BatteryChargingTrouble = true;
            if (StatusText.IndexOf('J') != -1) JammingDetection = true;
            if (StatusText.IndexOf('A') != -1) AcTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
            if (StatusText.IndexOf('L') != -1) Lost = true;
        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }


    /// <summary>
    /// One trouble flag, letter C, plus E for Exists; VariantName is "DRSTT" followed by ID.
    /// </summary>
    public class StatusDoorOpenerArgs
    {
        public string CommandText;
        public int ID;
        private bool Exists; //in server list
        public bool CommunicationTrouble;
        public StatusDoorOpenerArgs()
            : this("-")
        { }

        public StatusDoorOpenerArgs(string Status)
        {
            CommandText = "DRSTT";
            ID = 0;
            Exists = false;
            StringToArg(Status);
        }

        public string VariantName
        {
            get { return string.Format("{0}{1}", CommandText, ID); }
        }
    
        /// <summary>
        /// Clears only CommunicationTrouble.
        /// </summary>
        public void SetAll(bool Val)
        {
            CommunicationTrouble = Val;
        }

        /// <summary>
        /// Two positions, C then E, such as "CE" or "-E".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (CommunicationTrouble)
                S += "C";
            else
                S += "-";
            if (Exists)
                S += "E";
            else
                S += "-";

            return S;
        }

        public void StringToArg(string StatusText)
        {
            // Sets CommunicationTrouble if 'C' appears and Exists if 'E' appears; Exists is never
            // cleared here.
            SetAll(false);
            if (StatusText.IndexOf('C') != -1) CommunicationTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }


    /// <summary>
    /// One trouble flag plus a public Exists, with no ID; VariantName is "PSTNSTT".
    /// </summary>
    public class StatusPstnArgs
    {
        public string CommandText;
        public bool CommTrouble;
        public bool Exists;
        public StatusPstnArgs()
            : this("--------")
        { }

        public StatusPstnArgs(string Status)
        {
            CommandText = "PSTNSTT";
            Exists = false;
            StringToArg(Status);
        }

        public string VariantName
        {
            get { return CommandText; }
        }

        /// <summary>
        /// Includes Exists, so StringToArg fully resets both fields before reading the text.
        /// </summary>
        public void SetAll(bool Val)
        {
            CommTrouble = Val;
            Exists = Val;
        }

        /// <summary>
        /// Two positions, C then E, e.g. "-E" for an existing line with no trouble.
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (CommTrouble) S += "C"; else S += "-";
            if (Exists) S += "E"; else S += "-";
            return S;
        }

        public void StringToArg(string StatusText)
        {
            // Text without C or E leaves both fields false after the reset.
            SetAll(false);
            if (StatusText.IndexOf('C') != -1) CommTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }


    /// <summary>
    /// Carries a keypad key value under the fixed name "KEYIND". Both properties can only be set
    /// inside the constructor.
    /// </summary>
    public class KeypadKeyPressedArgs
    {
        public string VariantName { get; private set; }
        public string KeyPressed { get; private set; }
        /// <summary>
        /// The default key is a single space.
        /// </summary>
        public KeypadKeyPressedArgs()
            : this(" ")
        {
        }

        ///<param name="Key"> Keypad Key Pressed</param>
        public KeypadKeyPressedArgs(string Key)
        {
            VariantName = "KEYIND";
            // The key text is stored as given, without trimming or checking, so a null argument is
            // stored as null.
            KeyPressed = Key;
        }

    }

    /// <summary>
    /// Seven trouble flags plus a public Exists, with letters H, L, N, A, S, T, C and E.
    /// </summary>
    public class StatusMat
    {
        public string CommandText;
        public bool HardwareOrFrequencyLockTrouble;
        public bool LowBatteryTrouble;
        public bool NoBatteryTrouble;
        public bool AccountNumberOutOfRangeTrouble;
        public bool SystemOutOfRangeTrouble;
        public bool Tamper;
        public bool MatCommunicationTrouble;
        public int ID;
        public bool Exists;
        /// <summary>
        /// Eight dashes contain no flag letter, so all flags start false.
        /// </summary>
        public StatusMat() : this("--------") { }
        public StatusMat(string Status)
        {
            CommandText = "MATSTT";
            Exists = false;
            // ID is set here, but VariantName does not include it.
            ID = 0;
            StringToArg(Status);
        }
        /// <summary>
        /// Returns "MATSTT" whatever ID holds.
        /// </summary>
        public string VariantName
        {
            get { return CommandText; }
        }
        /// <summary>
        /// Includes Exists, so each StringToArg call resets it along with the trouble flags.
        /// </summary>
        public void SetAll(bool Val)
        {
            HardwareOrFrequencyLockTrouble = Val;
            LowBatteryTrouble = Val;
            NoBatteryTrouble = Val;
            AccountNumberOutOfRangeTrouble = Val;
            SystemOutOfRangeTrouble = Val;
            Tamper = Val;
            MatCommunicationTrouble = Val;
            Exists = Val;
        }
        /// <summary>
        /// Eight positions in the order H, L, N, A, S, T, C, E. Tamper and Exists set gives
        /// "-----T-E".
        /// </summary>
        public override string ToString()
        {
            string S = string.Empty;
            if (HardwareOrFrequencyLockTrouble) S += "H"; else S += "-";
            if (LowBatteryTrouble) S += "L"; else S += "-";
            if (NoBatteryTrouble) S += "N"; else S += "-";
            if (AccountNumberOutOfRangeTrouble) S += "A"; else S += "-";
            if (SystemOutOfRangeTrouble) S += "S"; else S += "-";
            if (Tamper) S += "T"; else S += "-";
            if (MatCommunicationTrouble) S += "C"; else S += "-";
            if (Exists) S += "E"; else S += "-";
            return S;
        }
        public void StringToArg(string StatusText)
        {
            // After the full reset, each flag is true exactly when its letter appears somewhere in
            // StatusText.
            SetAll(false);
            if (StatusText.IndexOf('H') != -1) HardwareOrFrequencyLockTrouble = true;
            if (StatusText.IndexOf('L') != -1) LowBatteryTrouble = true;
            if (StatusText.IndexOf('N') != -1) NoBatteryTrouble = true;
            if (StatusText.IndexOf('A') != -1) AccountNumberOutOfRangeTrouble = true;
            if (StatusText.IndexOf('S') != -1) SystemOutOfRangeTrouble = true;
            if (StatusText.IndexOf('T') != -1) Tamper = true;
            if (StatusText.IndexOf('C') != -1) MatCommunicationTrouble = true;
            if (StatusText.IndexOf('E') != -1) Exists = true;
        }
        public bool IsExists { get { return Exists; } set { Exists = value; } }
    }

    /// <summary>
    /// Holds one open or closed state under the fixed name "TMPSTT".
    /// </summary>
    public class KeypadTamperArgs
    {
        public string VariantName { get; private set; }
        public bool Open { get; private set; }
        /// <summary>
        /// The default status "0" leaves Open false.
        /// </summary>
        public KeypadTamperArgs() : this("0", TeldaNix.Configuration.Data.Device.tagProtocol.None)
        {
        }
        /// <summary>
        /// Open starts false, and StringToArg then decides it from Status.
        /// </summary>
        public KeypadTamperArgs(string Status, TeldaNix.Configuration.Data.Device.tagProtocol protocol)
        {
            VariantName = "TMPSTT";
            Open = false;
            StringToArg(Status);
        }
        /// <summary>
        /// Open becomes true only when the whole text equals "1". Texts such as "0", "01" or " 1"
        /// leave it false. A null text compares unequal and also leaves it false, without throwing.
        /// </summary>
        public void StringToArg(string StatusText)
        {
            SetAll(false);
            if (StatusText == "1")
            {
                Open = true;
            }
        }
        /// <summary>
        /// Private, so outside code cannot change Open after construction except through
        /// StringToArg.
        /// </summary>
        private void SetAll(bool Val)
        {
            Open = Val;
        }
    }
}
