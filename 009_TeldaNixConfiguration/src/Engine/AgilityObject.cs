/*
 * Holds the small argument objects that carry panel replies and panel state between the
 * configuration engine and its callers, plus a date-time holder and a positional argument string.
 * Most reply wrappers take the raw text a panel returned and set Error when that text is null or
 * empty, or, for acknowledgment replies, when it is not an acknowledgment. They turn the text into
 * a bool with their own private StringToBool and expose a fixed VariantName. DeviceTimeFormat
 * parses panel clock text into integer fields and rebuilds strings in three formats, and ClockArgs
 * wraps one for CLOCK. AgilityProtocolArgList edits a string in which each argument sits at a
 * one-based character position.
 */
using System;
using System.Web;


using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Properties;
using TeldaNix.Configuration.Forms;
using System.Collections.Generic;
using System.Globalization;
using TeldaNix.Configuration.Data.Error;

namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Carries a partition number and the last error for an arm or disarm; the parameterless form
    /// means partition 0 with no error.
    /// </summary>
    public class ArmDisarmArgs
    {
        public int Partition;
        public Interruption LastError;
        public ArmDisarmArgs(int partition, Interruption last_error)
        {
            Partition = partition;
            LastError = last_error;
        }
        public ArmDisarmArgs(int partition) : this(partition, null) { }
        public ArmDisarmArgs() : this(0) { }
    }

    public class PanelInProgArgs
    {
        public bool ProgMode;

        public PanelInProgArgs(bool InProg)
        {
            ProgMode = InProg;
        }
        public PanelInProgArgs() : this(false) { }
    }

    /// <summary>
    /// Both battery readings start at 0 until a caller fills them in.
    /// </summary>
    public class SirenDiagnosticArgs
    {
        public int RFBattery, SpeakerBattery;

        public SirenDiagnosticArgs()
        {
            RFBattery = 0;
            SpeakerBattery = 0;
        }
    }

    /// <summary>
    /// Parameters of an RF learn request; every field starts empty, zero or Unknown so a caller
    /// sets only what applies, and DeleteDetectorList starts as an empty list rather than null.
    /// </summary>
    public class LernRFArgs
    {
        public string SN;
        public tagAgilityDeviceID Type;
        public int Index;
        public int AllocMultiDeviceCount;
        public VariantItem VariantItemObject;
        public List<int> DeleteDetectorList;
        public bool RepeaterDeleteAndMoveDevicesToMainLernRf;
        public LernRFArgs()
        {
            this.SN = "";
            this.Type = tagAgilityDeviceID.Unknown;
            this.Index = 0;
            this.VariantItemObject = null;
            this.AllocMultiDeviceCount = 0;
            this.DeleteDetectorList = new List<int>();
            RepeaterDeleteAndMoveDevicesToMainLernRf = false;
        }
    }

    /// <summary>
    /// Stores a date and time as separate integer fields plus an integer GMT offset, so it can be
    /// built from parts, from a DateTime or from panel clock text and printed in the panel's
    /// formats; the 1/1/2000 defaults give ToDateTime a valid date when nothing else is set.
    /// </summary>
    public class DeviceTimeFormat
    {       private int m_dd = 1;
        private int m_mm = 1;
        private int m_yy = 2000;
        private int m_hh;
        private int m_Min;
        private int m_Sec;
        private int m_MSec;
        public string ClockString;
        private int m_GMT;
         
        /// <summary>
        /// Restores 1 January 2000 00:00:00.000 with GMT 0; every other constructor chains here
        /// first, so fields it does not set keep these values.
        /// </summary>
        private void SetDefaults()
        {
            m_dd = 1;
            m_mm = 1;
            m_yy = 2000;
            m_hh = 0;
            m_Min = 0;
            m_Sec = 0;
            m_MSec = 0;
            m_GMT = 0;
        }
        public DeviceTimeFormat()
        {
            SetDefaults();
        }
        /// <summary>
        /// Values are stored as given; nothing is range-checked until a DateTime is built from
        /// them.
        /// </summary>
        public DeviceTimeFormat(int dd, int mm, int yyyy, int hh, int min, int sec, int msec, int GMT) : this()
        {
            m_dd = dd;
            m_mm = mm;
            m_yy = yyyy;
            m_hh = hh;
            m_Min = min;
            m_Sec = sec;
            m_MSec = msec;
            m_GMT = GMT;
        }
        /// <summary>
        /// Seconds, milliseconds and the GMT offset stay at zero.
        /// </summary>
        public DeviceTimeFormat(int dd, int mm, int yyyy, int hh, int min) : this()
        {
            m_dd = dd;
            m_mm = mm;
            m_yy = yyyy;
            m_hh = hh;
            m_Min = min;
        }
        /// <summary>
        /// Copies calendar fields only; the DateTime's Kind is not consulted and the GMT offset
        /// stays 0.
        /// </summary>
        public DeviceTimeFormat(DateTime DT) : this()
        {
            m_dd = DT.Day;
            m_mm = DT.Month;
            m_yy = DT.Year;
            m_hh = DT.Hour;
            m_Min = DT.Minute;
            m_Sec = DT.Second;
            m_MSec = DT.Millisecond;
        }
        /// <summary>
        /// Accepts either the slash form "dd/MM/yyyy hh:mm:ss:fff +G" or a compact form that starts
        /// with yyyyMMdd. Any failure, such as a non-numeric field or text too short for Substring,
        /// lands in the catch and resets the date and time to 1/1/2000 00:00. ClockString ends
        /// equal to the input either way.
        /// </summary>
        public DeviceTimeFormat(string PanelClock) : this()
        {
            try
            {
                ClockString = PanelClock;       // Keep Original String
                // 07/02/2013 22:59:58:648
                string[] tmp = PanelClock.Split('/');
                // In the slash form the year is the first four characters of the third piece, and
                // the rest of that piece carries the time; "07/02/2013 22:59:58:648 +2" splits
                // into "07", "02" and "2013 22:59:58:648 +2".
                if (tmp.Length >= 3)
                {
                    m_dd = Convert.ToInt32(tmp[0]);
                    m_mm = Convert.ToInt32(tmp[1]);
                    m_yy = Convert.ToInt32(tmp[2].Substring(0,4));
                }
                else if (tmp.Length == 1)
                {
                    // With no slash at all, the first eight characters are consumed as yyyy, MM
                    // and dd, and ClockString is cut down to what follows, which becomes the time
                    // part.
                    string txt = ClockString.Substring(0, 4);
                    m_yy = Convert.ToInt32(txt);
                    ClockString = ClockString.Remove(0, 4);
                    txt = ClockString.Substring(0, 2);
                    m_mm = Convert.ToInt32(txt);
                    ClockString = ClockString.Remove(0, 2);
                    txt = ClockString.Substring(0, 2);
                    m_dd = Convert.ToInt32(txt);
                    ClockString = ClockString.Remove(0, 2);
                }
                // 22:59:58:648
                string timePart = (tmp.Length == 1) ? ClockString : tmp[2].Remove(0, 4);
                // Anything after '+' is dropped before splitting on ':'. The example gives " 22",
                // "59", "58" and "648 ", and Convert.ToInt32 tolerates the surrounding spaces.
                // Hours and minutes need at least two pieces, seconds three and milliseconds four,
                // so text with no colon leaves the time at zero.
                tmp = timePart.Split('+')[0].Split(':');
                if (tmp.Length > 3)
                {
                    m_MSec = Convert.ToInt32(tmp[3]);
                }
                if (tmp.Length > 2)
                {
                    m_Sec = Convert.ToInt32(tmp[2]);
                }
                if (tmp.Length > 1)
                {
                    m_hh = Convert.ToInt32(tmp[0]);
                    m_Min = Convert.ToInt32(tmp[1]);
                }
                // + GMT
                tmp = PanelClock.Split('+');
                // The offset is read from the whole input after the first '+', so "... +2" gives
                // GMT 2; without a '+' it stays 0.
                if (tmp.Length > 1)
                {
                    m_GMT = Convert.ToInt32(tmp[1]);
                }
                // Puts back the untouched input, since the compact branch trimmed ClockString
                // while parsing.
                ClockString = PanelClock;
            }
            catch (Exception)
            {
                // The GMT offset is not reset here; it is assigned last, so it is still 0 whenever
                // this block runs.
                ClockString = PanelClock;
                m_dd = 1;
                m_mm = 1;
                m_yy = 2000;
                m_hh = 0;
                m_Min = 0;
                m_Sec = 0;
                m_MSec = 0;
            }
        }
        /// <summary>
        /// Throws ArgumentOutOfRangeException when the stored fields do not form a valid date, for
        /// example values passed unchecked to the part-wise constructors.
        /// </summary>
        public DateTime ToDateTime()
        {
            return new DateTime(m_yy, m_mm, m_dd, m_hh, m_Min, m_Sec, m_MSec);
        }
        /// <summary>
        /// Uses the format string held in application settings, with invariant culture so
        /// separators and names do not follow the PC's locale.
        /// </summary>
        public string ToDeviceTimeFormatAgility()
        {
            string formatStr = Properties.Settings.Default.DeviceDateTimeFormat;
            DateTime dt = new DateTime(m_yy, m_mm, m_dd, m_hh, m_Min, m_Sec, m_MSec);
            string retString = dt.ToString(formatStr, DateTimeFormatInfo.InvariantInfo);

            return retString;
        }
        /// <summary>
        /// Produces the slash form that the string constructor parses, such as "07/02/2013 22:59:58
        /// +2"; milliseconds are not written.
        /// </summary>
        public string ToDeviceTimeFormatDevice()
        {
            DateTime dt = new DateTime(m_yy, m_mm, m_dd, m_hh, m_Min, m_Sec, m_MSec);
            string retString = dt.ToString("dd/MM/yyyy HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            retString += " +" + m_GMT.ToString();
            return retString;
        }
        /// <summary>
        /// Gives fourteen digits with no separators, such as "20130207225958".
        /// </summary>
        public string ToSerializeTimeFormat()
        {
            DateTime dt = new DateTime(m_yy, m_mm, m_dd, m_hh, m_Min, m_Sec, m_MSec);
            return dt.ToString("yyyyMMddHHmmss", DateTimeFormatInfo.InvariantInfo);
        }
    }

    /// <summary>
    /// Keeps a string in which each argument occupies a fixed character position counted from 1. A
    /// position of 0 or less means "anywhere" when testing and "append" when writing.
    /// </summary>
    public class AgilityProtocolArgList
    {
        private string Text;
        private int Position;
        private string ArgTextList;

        public AgilityProtocolArgList() : this(string.Empty)
        { }
        public AgilityProtocolArgList(string InputText)
        {
            ArgTextList = InputText;
            Text = string.Empty;
            Position = 0;
        }
        public string ListOfArgs
        {
            get { return ArgTextList; }
        }
        /// <summary>
        /// Replaces the stored list with InputText before testing, and the new text stays in place
        /// for later calls.
        /// </summary>
        public bool DoesExists(string InputText, string Arg, int PosInText)
        {
            ArgTextList = InputText;
            return DoesExists(Arg, PosInText);
        }
        /// <summary>
        /// For a positive position, compares Arg with the same number of characters from that
        /// one-based spot, so with list "A-C", Arg "C" at position 3 is true; otherwise it searches
        /// the whole list. A null or empty Arg gives false, and any exception, such as a comparison
        /// running past the end, is swallowed and also gives false.
        /// </summary>
        public bool DoesExists(string Arg, int PosInText)
        {
            bool Ret = false;

            try
            {
                if (Arg != null && Arg.Length > 0)
                {
                    if (PosInText > 0)
                    {
                        PosInText--;
                        if (PosInText < ArgTextList.Length)
                        {
                            if(ArgTextList.Substring(PosInText, Arg.Length) == Arg)
                            {
                                Ret = true;
                            }
                        }
                    }
                    else
                    {
                        // Check if Arg Exist
                        if (ArgTextList.IndexOf(Arg) != -1)
                        {
                            Ret = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return Ret;
        }
        /// <summary>
        /// Writes Arg when Exists is true, otherwise a single '-' at the same position, so a
        /// cleared flag covers one character.
        /// </summary>
        public void SetArgInList(string Arg, int PosInText, bool Exists)
        {
            if (Exists)
            {
                AddArgToList(Arg, PosInText);
            }
            else
            {
                AddArgToList("-", PosInText);
            }
        }
        /// <summary>
        /// For a positive position, overwrites Arg.Length characters from that one-based spot, so
        /// list "A-C" with Arg "B" at position 2 becomes "ABC"; 0 or less appends. A position past
        /// the end is ignored, and an overwrite that would run past the end throws inside Remove,
        /// is swallowed and leaves the list unchanged.
        /// </summary>
        public void AddArgToList(string Arg, int PosInText)
        {
            try
            {
                if (Arg != null && Arg.Length > 0)
                {
                    if (PosInText > 0)
                    {
                        PosInText--;
                        if (PosInText < ArgTextList.Length)
                        {
                            ArgTextList = ArgTextList.Remove(PosInText, Arg.Length).Insert(PosInText, Arg);
                        }
                    }
                    else
                    {
                        ArgTextList += Arg;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Always appends, because -1 selects the append branch.
        /// </summary>
        public void AddArgToList(string Arg)
        {
            AddArgToList(Arg, -1);
        }
    }

    public class ActionBuzzerArgs
    {
        public bool On;
        public bool Error;
        public string VariantName { get; private set; }

        /// <summary>
        /// Error marks only a missing reply; a present but unrecognised value gives Error false and
        /// On false.
        /// </summary>
        public ActionBuzzerArgs(string Input)
        {
            VariantName = "BUZZER";
            if (Input == null || Input == string.Empty)
            {
                Error = true;
            }
            else
            {
                Error = false;
            }
            On = (Input != null) && StringToBool(Input);
        }
        /// <summary>
        /// Only "1", "true" and "TRUE" count as on, so "True" reads as off; this is the only
        /// wrapper here whose test is case-sensitive.
        /// </summary>
        private bool StringToBool(string BooleanString)
        {
            bool BoolVal = false;
            BooleanString = BooleanString.Trim();
            if (BooleanString == "1" || BooleanString == "true" || BooleanString == "TRUE")
            {
                BoolVal = true;
            }
            return BoolVal;
        }
    }
    public class ActionChimeArgs
    {
        public bool On;
        public bool Error;
        public string VariantName { get; private set; }

        /// <summary>
        /// Text is trimmed and lowered, so " True " counts as on; any other non-empty text reads as
        /// off without setting Error.
        /// </summary>
        public ActionChimeArgs(string Input)
        {
            VariantName = "CHIMEOFF";
            if (Input == null || Input == string.Empty)
            {
                Error = true;
            }
            else
            {
                Error = false;
            }
            On = (Input != null) && StringToBool(Input);
        }
        private bool StringToBool(string BooleanString)
        {
            bool BoolVal = false;
            BooleanString = BooleanString.Trim();
            BooleanString = BooleanString.ToLower();
            if (BooleanString == "1" || BooleanString == "true")
            {
                BoolVal = true;
            }
            return BoolVal;
        }
    }
    public class ActionServiceModeArgs
    {
        public string On;
        public bool Error;
        public string VariantName { get; private set; }

        /// <summary>
        /// Keeps the reply text as given instead of converting it; Error marks only null or empty
        /// input.
        /// </summary>
        public ActionServiceModeArgs(string Input)
        {
            VariantName = "SERVMODE";
            if (Input == null || Input == string.Empty)
            {
                Error = true;
            }
            else
            {
                Error = false;
            }
            On = Input;
        }
    }
    public class ActionChimeKeypadArgs
    {
        public bool On;
        public bool Error;
        public string VariantName { get; private set; }

        /// <summary>
        /// Uses the same rules as the chime reply: a trimmed, case-insensitive "1" or "true" is on.
        /// </summary>
        public ActionChimeKeypadArgs(string Input)
        {
            VariantName = "KPCHIME";
            if (Input == null || Input == string.Empty)
            {
                Error = true;
            }
            else
            {
                Error = false;
            }
            On = (Input != null) && StringToBool(Input);
        }
        private bool StringToBool(string BooleanString)
        {
            bool BoolVal = false;
            BooleanString = BooleanString.Trim();
            BooleanString = BooleanString.ToLower();
            if (BooleanString == "1" || BooleanString == "true")
            {
                BoolVal = true;
            }
            return BoolVal;
        }
    }
    public class ActionKeypadExEnBeepArgs
    {
        public bool On;
        public bool Error;
        public int Index;
        public tagOperationDirection WriteToDvice;

        public string CommandText { get; private set; }
        /// <summary>
        /// Error is only evaluated when sending, so a receive keeps its default false even with no
        /// input, while On is parsed whenever Input is present.
        /// </summary>
        public ActionKeypadExEnBeepArgs(int id, tagOperationDirection direction, string Input)
        {
            CommandText = "KPEXENBP";
            Index = id;
            WriteToDvice = direction;
            if (direction == tagOperationDirection.Send)
            {
                if (Input == null || Input == string.Empty)
                {
                    Error = true;
                }
                else
                {
                    Error = false;
                }
            }
            On = false;
            if (Input != null)
            {
                On = StringToBool(Input);
            }
        }
        /// <summary>
        /// A receive with no input leaves both Error and On false.
        /// </summary>
        public ActionKeypadExEnBeepArgs(int id) : this(id, tagOperationDirection.Receive, null)
        {}

        /// <summary>
        /// Appends the index to the command text, so index 3 gives "KPEXENBP3".
        /// </summary>
        public string VariantName
        {
            get
            {
                return CommandText + Index.ToString();
            }
        }
        private bool StringToBool(string BooleanString)
        {
            bool BoolVal = false;
            BooleanString = BooleanString.Trim();
            BooleanString = BooleanString.ToLower();
            if (BooleanString == "1" || BooleanString == "true")
            {
                BoolVal = true;
            }
            return BoolVal;
        }
    }


    public class TestingSirenTestArgs
    {
        public bool Error;
        public int Index;
        public tagOperationDirection WriteToDvice;

        public string CommandText { get; private set; }

        /// <summary>
        /// Only a receive is judged: Error is set unless the trimmed reply is "1", "true" or "ack"
        /// in any case, and a send leaves Error false.
        /// </summary>
        public TestingSirenTestArgs(int id, tagOperationDirection direction, string input)
        {
            CommandText = "SNTEST";
            Index = id;
            WriteToDvice = direction;
            if (direction == tagOperationDirection.Receive)
            {
                if (input == null || input == string.Empty)
                    Error = true;
                else
                    Error = !StringToBool(input);
            }
        }

        public TestingSirenTestArgs(int id) :
            this(id, tagOperationDirection.Receive, null)
        { }

        public TestingSirenTestArgs(int id, string input) :
            this(id, tagOperationDirection.Receive, input)
        { }

        public string VariantName
        {
            get
            {
                return CommandText + Index.ToString();
            }
        }

        private bool StringToBool(string booleanString)
        {
            bool BoolVal = false;
            booleanString = booleanString.Trim();
            booleanString = booleanString.ToLower();
            if (booleanString == "1" || booleanString.ToLower() == "true" || booleanString.ToLower() == "ack")
            {
                BoolVal = true;
            }
            return BoolVal;
        }
    }

    public class SirenMuteArgs
    {
        public bool Error;

        public string VariantName { get; private set; }

        /// <summary>
        /// Error is true unless the trimmed reply is "1" or, ignoring case, "true" or "ack"; there
        /// is no separate on or off value.
        /// </summary>
        public SirenMuteArgs(string Input)
        {
            VariantName = "SNMUTCMD";
            if (Input == null || Input == string.Empty)
            {
                Error = true;
            }
            else
            {
                bool IsOn = StringToBool(Input);
                Error = !IsOn;
            }
        }
        private bool StringToBool(string BooleanString)
        {
            bool BoolVal = false;
            BooleanString = BooleanString.Trim();
            if (BooleanString == "1" || BooleanString.ToLower() == "true" || BooleanString.ToLower() == "ack")
            {
                BoolVal = true;
            }
            return BoolVal;
        }
    }

    public class MainBoxTamperBypassArgs
    {
        public bool On;
        public bool Error;

        public string VariantName { get; private set; }

        /// <summary>
        /// Missing input sets Error; otherwise On is true for "1" or a case-insensitive "true".
        /// </summary>
        public MainBoxTamperBypassArgs(string Input)
        {
            VariantName = "BYPBOX";
            if (Input == null || Input == string.Empty)
            {
                Error = true;
            }
            else
            {
                Error = false;
            }
            On = (Input != null) && StringToBool(Input);
        }
        private bool StringToBool(string BooleanString)
        {
            bool BoolVal = false;
            BooleanString = BooleanString.Trim();
            if (BooleanString == "1" || BooleanString.ToLower() == "true")
            {
                BoolVal = true;
            }
            return BoolVal;
        }
    }

    public class ClockArgs
    {
        public string VariantName { get; private set; }

        private DeviceTimeFormat DTF;

        /// <summary>
        /// Parsing happens at once; bad or null clock text does not throw here but yields 1/1/2000
        /// 00:00 through DeviceTimeFormat's fallback.
        /// </summary>
        public ClockArgs(string PanelClock)
        {
            VariantName = "CLOCK";
            DTF = new DeviceTimeFormat(PanelClock);
        }
        /// <summary>
        /// Builds a default 1/1/2000 holder if none exists, so there is always something to
        /// convert.
        /// </summary>
        public DateTime ToDateTime()
        {
            if (DTF == null)
            {
                DTF = new DeviceTimeFormat();
            }
            return DTF.ToDateTime();
        }
    }
}
