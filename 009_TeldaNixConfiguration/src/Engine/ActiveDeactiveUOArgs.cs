/*
 * Defines argument objects that carry parsed device replies and event data between the engine and
 * its callers. EventLogArgs cuts an event line into a timestamp and a description at the first
 * space after the first colon, and flags begin and end markers. Several calibration and diagnostic
 * classes build a variant name by appending an index to a fixed command text. String-parsing
 * constructors use Convert.ToInt32 with base 10, so non-numeric text throws FormatException. The
 * button and RF keypad classes turn the first character of a reply into flags, and their ToString
 * turns those flags back into that character.
 */
using System;
using System.Collections.Generic;

using TeldaNix.Configuration.Data.Device;
using TeldaNix.Configuration.Data.Error;

namespace TeldaNix.Configuration.Engine
{
    /// <summary>
    /// Carries a UO number and the last error. Only the three-argument constructor sets the
    /// under-install flag; the other constructors leave it false.
    /// </summary>
    public class ActiveDeactiveUOArgs
    {
        public int UO;
        public Interruption LastError;

        public bool ACtiveDeactiveUoUnderInstall;

        //Construcot
        public ActiveDeactiveUOArgs(Int32 _UO, bool aCtiveDeactiveUoUnderInstall, Interruption last_error)
        {
            this.UO = _UO;
            this.ACtiveDeactiveUoUnderInstall = aCtiveDeactiveUoUnderInstall;
            this.LastError = last_error;
        }

        /// <summary>
        /// Chained to by the shorter constructors, so new ActiveDeactiveUOArgs() gives UO 0, a null
        /// LastError and the under-install flag false.
        /// </summary>
        public ActiveDeactiveUOArgs(Int32 _UO, Interruption last_error)
        {
            this.UO = _UO;
            this.LastError = last_error;
        }

        public ActiveDeactiveUOArgs(Int32 _UO)
            : this(_UO, null) { }

        public ActiveDeactiveUOArgs()
            : this(0) { }

    }

    /// <summary>
    /// Carries only a screen Guid, which stays Guid.Empty until a caller assigns it.
    /// </summary>
    public class StatusArgs
    {
        public Guid Screen;

        public StatusArgs() { }
    }

    /// <summary>
    /// Wraps one event log text line and parses the timestamp and description out of it on demand;
    /// the text itself is never modified.
    /// </summary>
    public class EventLogArgs
    {

        /// <summary>
        /// The space ends the timestamp and the colon locates the time part when splitting
        /// EventText.
        /// </summary>
        private const string SPACE_IDENTIFY = " ";
        private const string TIME_IDENTIFY = ":";
        private const string DATE_IDENTIFY = "/";

        public Guid Screen;
        public string EventText;
        /// <summary>
        /// First and Last are set only in the constructor, from the &lt;BOF&gt; and &lt;EOF&gt;
        /// markers.
        /// </summary>
        private bool First;
        private bool Last;
        /// <summary>
        /// Packet number kept only for comparison in IsDuplicateWith.
        /// </summary>
        private int _EventPacketID;

        /// <summary>
        /// Markers are found with Contains anywhere in the text, so one line can be both first and
        /// last. A null Event throws NullReferenceException at the first Contains.
        /// </summary>
        public EventLogArgs(string Event, int EventPacketID)
        {
            this.EventText = Event;
            if(EventText.Contains("<EOF>"))
                this.Last = true;
            if(EventText.Contains("<BOF>"))
                this.First = true;
            this._EventPacketID = EventPacketID;
        }

        /// <summary>
        /// Both shorter constructors store packet ID 0, so IsDuplicateWith(0) is true for them.
        /// </summary>
        public EventLogArgs():this("",0) { }
        public EventLogArgs(string Event):this(Event,0) { }

        public bool IsDuplicateWith(int number)
        {
            return (_EventPacketID == number);
        }
        
        public bool IsFirst()
        {
            return this.First;
        }
        public bool IsLast()
        {
            return this.Last;
        }

        /// <summary>
        /// Add ":00" to a time. need to convert "HH:mm" to "HH:mm:ss" time format.
        /// </summary>
        private string AddDummySec(string Time)
        {
            int i;
            // Finds the first colon, then looks for a second one just after it. For example,
            // "09:09" has no second colon and becomes "09:09:00", "09:09:30" is returned
            // unchanged, and text with no colon is returned as is.
            i = Time.IndexOf(TIME_IDENTIFY);
            if (i!=-1 && Time.Length>i) //because I start at colon -> +1
            {
                i = Time.IndexOf(TIME_IDENTIFY, i+1);
                if (i == -1) //the time is 09:09 so lets set it to be 09:09:00
                {
                    Time += ":00";
                }//EndIf we don't have the section.
            }//EndIf
            return Time;
        }//EndFunc AddDummySec()

        /// <summary>
        /// (Step2) scan from the beginning of the text until a space delemeter is appear
        /// (Step3) then the time is scanned from the beginning of the text until colone is appear.
        /// </summary>
        private Int32 SplitEventMessage()
        {
            // Returns the index of the first space at or after the first colon, or -1. For
            // "25/05/2011 14:02:49 Alarm ...", the first colon is at 13 and the space after it is
            // at 19.
            Int32 FinalPossition = EventText.IndexOf(TIME_IDENTIFY);
            if (FinalPossition != -1)
            {
                FinalPossition = EventText.IndexOf(SPACE_IDENTIFY, FinalPossition);
                
            }//EndIf
            return FinalPossition;
        }//EndFunc SplitEventMessage()

        /// <summary>
        /// Returns the text before the split space, which includes the date. The example line gives
        /// "25/05/2011 14:02:49". The result is empty when there is no colon or no space after it.
        /// </summary>
        public string GetTime()
        {
            String Text = String.Empty;
            Int32 i;
            i = SplitEventMessage();
            if(i != -1)
            {
                Text = EventText.Substring(0, i);
            }
            return Text;
        }//EndFunc GetTime()

        /// <summary>
        /// for instance : 
        /// 25/05/2011 14:02:49 Alarm mem. bit ON zone1 - 06:59:45
        /// this function returns "Alarm mem. bit ON zone1 - 06:59:45"
        /// </summary>
        public string GetDescription()
        {
            String Text = String.Empty;
            int i;
            i = SplitEventMessage();
            if (i != -1)
            {
                // The +1 skips the separating space. If that space is the last character,
                // Substring returns an empty string.
                Text = EventText.Substring(i+1);
            }//EndIf
            return Text;
        }//EndFunc GetDescription()



        /// <summary>
        /// Returns true if the time of the event is formated as "00:00:00".
        /// </summary>
        public bool DoWeHaveSec()
        {
            // Splits the timestamp on colons, and three pieces mean hours, minutes and seconds.
            // For example, "25/05/2011 14:02:49" gives three pieces, so the result is true.
            // "14:02" gives two pieces and an empty timestamp gives one, so both give false.
            char[] delim = { TIME_IDENTIFY[0] };

            String Time = GetTime();

            string[] strArr = Time.Split(delim);
            if (strArr.Length == 3)
                return true;
            return false;
        }//EndFunc DoWeHaveSec()

    }


    /// <summary>
    /// The numeric constructor never changes Error. VariantName returns CommandText, which is set
    /// to an empty string here.
    /// </summary>
    public class TestingMainCalibrationArgs
    {
        public int Calibration;
        string CommandText;
        bool Error;

        public TestingMainCalibrationArgs(int value)
        {
            CommandText = "";
            this.Calibration = value;
            this.Error = false;
        }
        /// <summary>
        /// Parses decimal text. Non-numeric text throws FormatException and values outside the
        /// Int32 range throw OverflowException.
        /// </summary>
        public TestingMainCalibrationArgs(string VarValue) : this(Convert.ToInt32(VarValue, 10)) { }

        public string VariantName
        {
            get
            {
                return CommandText;
            }
        }
    }

    /// <summary>
    /// VariantName appends the index to "SNCALIB". For example, id 3 gives "SNCALIB3".
    /// </summary>
    public class TestingSirenCalibrationArgs
    {
        public int Calibration;
        string CommandText;
        public bool Error;
        public int Index;

        public TestingSirenCalibrationArgs(int value, int id)
        {
            CommandText = "SNCALIB";
            this.Calibration = value;
            this.Error = false;
            Index = id;
        }
        /// <summary>
        /// Same decimal parsing rules as the main calibration args: bad text throws before the
        /// fields are set.
        /// </summary>
        public TestingSirenCalibrationArgs(string VarValue, int id) : this(Convert.ToInt32(VarValue, 10), id) { }

        public string VariantName
        {
            get
            {
                return CommandText + Index.ToString();
            }
        }
    }

    /// <summary>
    /// VariantName appends the index to "DSWMCL". For example, id 12 gives "DSWMCL12".
    /// </summary>
    public class TestingWirelessReceiverCalibrationArgs
    {
        public int Calibration;
        string CommandText;
        public bool Error;
        public int Index;

        public TestingWirelessReceiverCalibrationArgs(int value, int id)
        {
            CommandText = "DSWMCL";
            this.Calibration = value;
            this.Error = false;
            Index = id;
        }
        public TestingWirelessReceiverCalibrationArgs(string VarValue, int id)
            : this(Convert.ToInt32(VarValue, 10), id) { }

        public string VariantName
        {
            get
            {
                return CommandText + Index.ToString();
            }
        }
    }

    /// <summary>
    /// The two constructors fill separate fields. After the isFinished constructor, CommandText is
    /// null and Index is 0, so VariantName yields "0".
    /// </summary>
    public class TestingPowerSupplyArgs
    {
        public string IsFinished;
        public string CommandText;
        public int Index;
        public TestingPowerSupplyArgs(int id, string commandName)
        {
            this.CommandText = commandName;
            Index = id;
        }

        public TestingPowerSupplyArgs(string isFinished)
        {
            this.IsFinished = isFinished;
        }

        public string VariantName
        {
            get
            {
                return CommandText + Index.ToString();
            }
        }
    }

    /// <summary>
    /// Only the (id, commandName) constructor creates list and sets Value to "0". The other two
    /// constructors leave list null, and the isFinished one also leaves Value and CommandText null.
    /// </summary>
    public class BusAccessoriesDiagnosticArgs
    {
        public string IsFinished;
        public string CommandText;
        public int Index;
        public string Value;

        public List<VariantItem> list;

        public BusAccessoriesDiagnosticArgs(int id, string commandName)
        {
            this.Value = "0";
            this.CommandText = commandName;
            Index = id;
            list = new List<VariantItem>();
        }
        /// <summary>
        /// Does not create list, so callers must not add items to it after using this constructor.
        /// </summary>
        public BusAccessoriesDiagnosticArgs(int id, string commandName, string value)
        {
            this.CommandText = commandName;
            Index = id;
            this.Value = value;
        }

        public BusAccessoriesDiagnosticArgs(string isFinished)
        {
            this.IsFinished = isFinished;
        }

        public string VariantName
        {
            get
            {
                return this.CommandText + Index.ToString();
            }
        }
    }

    /// <summary>
    /// Holds a push-button state read from a status text. ToString gives back "1" or "0", so a
    /// reply can round-trip.
    /// </summary>
    public class TestingMainBtnArgs
    {
        string CommandText;
        public bool ButtonPush;

        public TestingMainBtnArgs(string BtnPushed)
        {
            this.CommandText = "PUSHBUTN";
            this.StringToArg(BtnPushed);

        }//End Construcor()

        public TestingMainBtnArgs() : this("0") { }

        public string VariantName
        {
            get
            {
                return CommandText;
            }
        }

        public override string ToString()
        {
            string RetVal = string.Empty;
            if (this.ButtonPush == true)
            {
                RetVal += "1";
            }
            else
            {
                RetVal += "0";
            }

            return RetVal;
        }

        public void StringToArg(string StatusText)
        {
            // Only the first character is read: '1' means pushed, anything else means not pushed.
            // An empty string leaves ButtonPush unchanged, which is false on a new object.
            if (StatusText.Length > 0)
            {
                ButtonPush = false;
                if (StatusText[0] == '1')
                {
                    ButtonPush = true;
                }
            }
        }
    }

    /// <summary>
    /// Decodes the first character of an RF test reply into at most one flag. '0' sets Fail, '8'
    /// sets RF868, '4' sets RF433, and any other character sets Error.
    /// </summary>
    public class RFTestingKeypadArgs
    {
        string CommandText;
        public bool Fail;
        public bool RF868;
        public bool RF433;
        public string IntegTestingText;
        public bool Error;

        public RFTestingKeypadArgs(string Input)
        {
            this.CommandText = "RFTESTF";
            this.StringToArg(Input);
        }

        public RFTestingKeypadArgs() : this("0") { }

        public string VariantName
        {
            get
            {
                return CommandText;
            }
        }

        /// <summary>
        /// Checks Fail first, then RF868, then RF433. With Error set or empty input, no flag is
        /// true and it returns an empty string.
        /// </summary>
        public override string ToString()
        {
            string RetVal = string.Empty;
            if (this.Fail == true)
            {
                RetVal = "0";
            }
            else if (this.RF868 == true)
            {
                RetVal = "8";
            }
            else if (this.RF433 == true)
            {
                RetVal = "4";
            }
            return RetVal;
        }

        public void StringToArg(string StatusText)
        {
            // Clears every flag first, so reusing the object for a new reply keeps no flag from
            // the previous one. The raw reply is kept in IntegTestingText even when it is not
            // recognised.
            SetDefaults();
            this.IntegTestingText = StatusText;
            if (StatusText.Length > 0)
            {
                if (StatusText[0] == '0')
                {
                    this.Fail = true;
                }

                else if (StatusText[0] == '8')
                {
                    this.RF868 = true;
                }

                else if (StatusText[0] == '4')
                {
                    this.RF433 = true;
                }

                else
                {
                    this.Error = true;
                }
            }
        }

        void SetDefaults()
        {
            this.Error = false;
            this.Fail = false;
            this.RF868 = false;
            this.RF433 = false;
            this.IntegTestingText = string.Empty;
        }
    }

    /// <summary>
    /// Pairs the fixed command text "PROXIND" with a tag ID string stored exactly as received.
    /// </summary>
    public class ProximityTagArgs
    {
        string CommandText;
        public string TagID;

        public ProximityTagArgs(string Tag)
        {
            this.CommandText = "PROXIND";
            this.TagID = Tag;
        }

        public ProximityTagArgs():this(""){}

        public string VariantName
        {
            get
            {
                return CommandText;
            }
        }
    }

    /// <summary>
    /// Holds a boot result number parsed from a reply. ResaultText is never set by these
    /// constructors and stays null.
    /// </summary>
    public class DeviceBootResaultTagArgs
    {
        string CommandText;
        public int ResaultID;
        public string ResaultText;

        public DeviceBootResaultTagArgs(string Resault)
        {
            this.CommandText = TeldaNix.Configuration.Data.Device.CommandsText.CommandLastBootResault;
            // Trims before parsing, so " 3 " gives 3. A null argument throws
            // NullReferenceException at Trim, and non-numeric text throws FormatException.
            this.ResaultID = Convert.ToInt32(Resault.Trim(), 10);
        }

        public DeviceBootResaultTagArgs() : this("0") { }

        public string VariantName
        {
            get
            {
                return CommandText;
            }
        }
    }

}//EndNameSpace
