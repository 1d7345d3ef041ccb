/*
 * Checks a bus device serial code and extracts its type, group and subgroup. The constructor
 * stores the raw text and runs Parse. Legality requires exactly 12 upper-case hex digits that are
 * not all zero. The first three character pairs are then read as decimal numbers, and Validate
 * accepts the code only when the type is 3 and the group and subgroup are defined in the matching
 * enums. The outcome is kept in ValidSerialCode; the hex and decimal properties reformat the
 * stored text without depending on that check.
 */
using System;
using System.Linq;
using System.Text;
using TeldaNix.Configuration.Engine;
using TeldaNix.Configuration.BaseClass;


namespace TeldaNix.Configuration.Services.Parsers
{
    public class SerialCodeBusDevices
    {
        //12 hex digits
        private const int ValidSerialCodeLength = 12;
        /// <summary>
        /// Twelve hex digits reach at most 0xFFFFFFFFFFFF = 281474976710655, which has 15 decimal
        /// digits, so this width fits every legal code.
        /// </summary>
        private const int ValidSerialCodeDecimalLength = 15;
        public const string EmptySerialNumber = "000000000000";
        /// <summary>
        /// Required value of the first character pair; only codes starting with "03" can pass
        /// Validate.
        /// </summary>
        private const int BusTypeSerialNumber = 3;

        /// <summary>
        /// This field is static, so the logger is fetched from AppDomain data once and then reused
        /// by every instance and by the static hex check.
        /// </summary>
        private static RalnotixLoggingClass _ralnotixLoggingClass;
        private int _type;
        private int _group; 
        private int _subGroup;
        
        private bool _validSerialCode;

        private string _serialID;

        /// <summary>
        /// All fields start at zero or false. A code that fails any step leaves ValidSerialCode
        /// false, and a pair that fails TryParse leaves its number at 0.
        /// </summary>
        public SerialCodeBusDevices(string serial)
        {
            if (_ralnotixLoggingClass == null)
                _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

            _type = 0;
            _group = 0;
            _subGroup = 0;
            _validSerialCode = false;

            _serialID = serial;
            Parse(serial);
        }

        public int Group
        {
            get { return _group; }
        }
        public int SubGroup
        {
            get { return _subGroup; }
        }

        public bool ValidSerialCode
        {
            get { return _validSerialCode; }
        }

        /// <summary>
        /// The serial code as its 12 hexadecimal digits.
        /// </summary>
        public string SerialCodeHex
        {
            // Returns the trimmed stored text whether or not it passed validation.
            get { return _serialID.Trim(); }
        }

        /// <summary>
        /// The same number in decimal, padded to 15 digits.
        /// </summary>
        public string SerialCodeDecimal
        {
            // Parses the trimmed text in base 16, so it throws for text that is not hex or is too
            // long for Int64. Example: "000000000010" becomes 16 and then "000000000000016".
            get { return Convert.ToInt64(_serialID.Trim(), 16).ToString().PadLeft(ValidSerialCodeDecimalLength, '0'); }
        }

        /// <summary>
        /// True only for a well-formed 12-digit hex code other than the all-zero EmptySerialNumber.
        /// </summary>
        public static bool Legality(string serial)
        {
            bool result = false;
            if (ValidSerialCodeHexadecimal(serial))
                result = (serial != EmptySerialNumber);
                      
            return result;
        }

        private static bool ValidSerialCodeHexadecimal(string serialCode)
        {
            // Check length first -  not must due the attribute of type hexadecimal
            bool result = true;
            string[] hexadecimalDigits = new string[16] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };            
            try
            {
                // Length is taken after trimming, but the loop below walks the untrimmed string,
                // so leading or trailing whitespace fails a character check. Null input throws
                // here; the catch logs it and the method returns false.
                result = (serialCode.Trim().Length == ValidSerialCodeLength);

                //check validation a each char hexadecimal  (0-F)
                if (result)
                {
                    int length = serialCode.Length;
                    for (int i = 0; i < length; i++)
                    {
                        // IsLetterOrDigit alone would accept letters past F and lower-case hex.
                        // The table lookup admits only 0-9 and A-F, so "00000000000a" is rejected.
                        result = Char.IsLetterOrDigit(serialCode, i);

                        if (!result)
                            break;

                        string hexa = serialCode.Substring(i, 1);
                        result = hexadecimalDigits.Any(s => s == hexa);
                        if (!result)
                            break;
                    }
                }

            }
            catch(Exception ex)
            {
                result = false;
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            return result;
        }

        private void Parse(string serial)
        {
            if (!Legality(_serialID))
            {
                return;
            }

            // Each two-character pair is read as a decimal number, not as hex. A pair such as "0A"
            // fails TryParse and parsing stops with ValidSerialCode false. Example: "030207000001"
            // yields type 3, group 2 and subgroup 7.
            if (!Int32.TryParse(serial.Substring(0, 2), out _type) ||
                !Int32.TryParse(serial.Substring(2, 2), out _group) ||
                !Int32.TryParse(serial.Substring(4, 2), out _subGroup))
            {
                return;
            }

            // The returned bool is not used; the result lives in _validSerialCode, which Validate
            // sets only on success.
            Validate();

        }

        /// <summary>
        /// Checks, in order, type 3, a group defined in tagBusDevicesSerialCodeGroup, and then a
        /// subgroup defined in that group's own subgroup enum. Every rejection after the type check
        /// is logged. A defined group that has no case in the switch passes without a subgroup
        /// check.
        /// </summary>
        private bool Validate()
        {
            if (_type != BusTypeSerialNumber)
                return false;

            try
            {
                if (Enum.IsDefined(typeof(tagBusDevicesSerialCodeGroup), _group))
                {
                    // Converts the number, already known to be defined, into the enum value the
                    // switch needs.
                    tagBusDevicesSerialCodeGroup group = (tagBusDevicesSerialCodeGroup)Enum.Parse(typeof(tagBusDevicesSerialCodeGroup), _group.ToString());
                    switch (group)
                    {
                        case tagBusDevicesSerialCodeGroup.Keypads:
                            if (!Enum.IsDefined(typeof(tagBusKeypadSerialCodeSubGroup), _subGroup))
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid Keypads subGroup {0}, serial code = {1}", _subGroup, _serialID), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                return false;
                            }
                            break;
                        case tagBusDevicesSerialCodeGroup.Expanders:
                            if (!Enum.IsDefined(typeof(tagBusExpanderSerialCodeSubGroup), _subGroup))
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid Expanders subGroup {0}, serial code = {1}", _subGroup, _serialID), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                return false;
                            }
                            break;
                        case tagBusDevicesSerialCodeGroup.Detectors:
                            if (!Enum.IsDefined(typeof(tagBusDetectorSerialCodeSubGroup), _subGroup))
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid Detectors subGroup {0}, serial code = {1}", _subGroup, _serialID), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                return false;
                            }
                            break;

                        case tagBusDevicesSerialCodeGroup.PowerSupply:
                            if (!Enum.IsDefined(typeof(tagBusPowerSupplySerialCodeSubGroup), _subGroup))
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid Power Supply subGroup {0}, serial code = {1}", _subGroup, _serialID), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                return false;
                            }
                            break;
                        case tagBusDevicesSerialCodeGroup.Siren:
                            if (!Enum.IsDefined(typeof(tagBusSirenSerialCodeSubGroup), _subGroup))
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid Siren subGroup {0}, serial code = {1}", _subGroup, _serialID), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                return false;
                            }
                            break;
                        case tagBusDevicesSerialCodeGroup.Voice:
                            if (!Enum.IsDefined(typeof(tagBusVoiceSerialCodeSubGroup), _subGroup))
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid Voice subGroup {0}, serial code = {1}", _subGroup, _serialID), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                return false;
                            }
                            break;
                        case tagBusDevicesSerialCodeGroup.Proximity:
                            if (!Enum.IsDefined(typeof(tagBusProximitySerialCodeSubGroup), _subGroup))
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid Proximity subGroup {0}, serial code = {1}", _subGroup, _serialID), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                return false;
                            }
                            break;

                        case tagBusDevicesSerialCodeGroup.STU:
                            if (!Enum.IsDefined(typeof(tagBusStuSerialCodeSubGroup), _subGroup))
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid STU subGroup {0}, serial code = {1}", _subGroup, _serialID), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                return false;
                            }
                            break;

                        case tagBusDevicesSerialCodeGroup.SecurityAccessControl:
                            if (!Enum.IsDefined(typeof(tagBusSecurityAccessControlSerialCodeSubGroup), _subGroup))
                            {
                                _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid Security Access Control (Door Opener) subGroup {0}, serial code = {1}", _subGroup, _serialID), System.Reflection.MethodBase.GetCurrentMethod().Name);
                                return false;
                            }
                            break;

                    }
                }
                else
                {
                    _ralnotixLoggingClass.ApplLog.Error(string.Format("invalid group - {0}", _group), System.Reflection.MethodBase.GetCurrentMethod().Name);    
                    return false;
                }
            }
            catch (Exception ex)
            {
                _ralnotixLoggingClass.ApplLog.Error(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);    
                return false;
            }

            _validSerialCode = true;
            return true;

        }

        /// <summary>
        /// Reads the group pair of any given string as a decimal number, independent of this
        /// instance's parsed state. Non-digit text throws FormatException, and a string shorter
        /// than four characters throws ArgumentOutOfRangeException.
        /// </summary>
        public int GetGroupBySerialNumber(string serial)
        {
            return Convert.ToInt32(serial.Substring(2, 2));
        }

        public int GetSubGroupBySerialNumber(string serial)
        {
            return Convert.ToInt32(serial.Substring(4, 2));
        }

        /// <summary>
        /// Returns the shared logger, fetching it from AppDomain data if no instance has done so
        /// yet.
        /// </summary>
        private static RalnotixLoggingClass LoggingObj
        {
            get
            {
                if (_ralnotixLoggingClass == null)
                    _ralnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");

                return _ralnotixLoggingClass;
            }
        }
    }
}
