/*
 * Parses an 11-digit accessory serial into a group number and a category (detector) number, and
 * derives the device's direction type from them. The constructor stores the logic and calls Parse,
 * which acts only for the Accessories logic. GetAccessoryBySerialNumber splits the serial into a
 * 3-digit prefix and an 8-digit remainder, and GetGroupTypeByGroupNumber rebuilds a device type
 * from the resulting numbers. Legality and the Validate overloads check serials either directly or
 * against the parsed state.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Engine;

namespace TeldaNix.Configuration.Services.Parsers
{
    public class SerialCode
    {
        #region Constants

        /// <summary>
        /// A serial is a 3-digit prefix followed by 8 digits; the all-zero serial counts as empty
        /// and is rejected by Legality and GetAccessoryBySerialNumber.
        /// </summary>
        private const int ValidSerialCodeLength = 11;
        public const string EmptySerialNumber = "00000000000";
        private const int SerialCodePrefixLength = 3;

        #endregion

        #region Members

        private int _group;
        private int _category;
        private tagGroupBdirectional _groupBDirectional;
        private tagSerialLogic _logic;
        private string _serialID;

        #endregion


        /// <summary>
        /// _logic is set before Parse because Parse chooses its branch from it.
        /// </summary>
        public SerialCode(string serial, tagSerialLogic logic)
        {
            _logic = logic;
            _serialID = serial;
            Parse(serial);
        }

        #region Constants

        public static int Invalid
        {
            get { return -1; }
        }

        public static string Empty
        {
            get { return EmptySerialNumber; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks only that the text is non-blank, all digits and not the all-zero serial; length
        /// is not checked, so a 5-digit string passes, and a null argument throws from Trim.
        /// </summary>
        public static bool Legality(string serial)
        {
            bool result = false;
            if (serial.Trim().Length > 0 && IsNumeric(serial))
            {
                result = (serial != EmptySerialNumber);
            }
            return result;
        }

        /// <summary>
        /// char.IsDigit accepts any Unicode decimal digit, not only 0 to 9, and an empty string
        /// counts as numeric.
        /// </summary>
        private static bool IsNumeric(string text)
        {
            bool is_numeric = true;
            char[] c = text.ToCharArray();
            foreach (char ch in c) if (!char.IsDigit(ch))
            {
                is_numeric = false;
                break;
            }
            return is_numeric;
        }

        /// <summary>
        /// For any logic other than Accessories nothing is parsed and the fields keep their default
        /// values.
        /// </summary>
        public void Parse(string serial)
        {
            tagSerialLogic logic = _logic;
            switch (logic)
            {
                case tagSerialLogic.Accessories:
                    Parse_AccessoriesLogic(serial);
                    break;
            }
        }

        private void Parse_AccessoriesLogic(string serial)
        {
            // The fields are reset first, so a serial that fails to parse leaves no values from an
            // earlier call.
            _group = Invalid;
            _category = SerialCode.Invalid;
            _groupBDirectional = tagGroupBdirectional.Unknown;

            int _grp = 0;
            int _cat = 0;
            if (GetAccessoryBySerialNumber(serial, ref _grp, ref _cat))
            {
                _group = _grp;
                _category = _cat;
                int groupType = (int)GetGroupTypeByGroupNumber(_grp, _cat);
                switch ((tagAgilityDeviceID)groupType)
                {
                    case tagAgilityDeviceID.OneWayZone:
                    case tagAgilityDeviceID.OneWayZone01:
                    case tagAgilityDeviceID.KeyfobType:
                        _groupBDirectional = tagGroupBdirectional.OneWay;
                        break;
                    case tagAgilityDeviceID.Keyfob:
                    case tagAgilityDeviceID.Keypad:
                    case tagAgilityDeviceID.Repeater:
                        // For these devices category 0 selects TwoWayWithSupEnamble and any other
                        // category selects TwoWayWithSupDisable.
                        _groupBDirectional = _category == 0 ? tagGroupBdirectional.TwoWayWithSupEnamble : tagGroupBdirectional.TwoWayWithSupDisable;
                        break;
                    default:
                        _groupBDirectional = tagGroupBdirectional.TwoWay;
                        break;
                }
            }
        }

        public tagAgilityDeviceID GroupByte
        {
            get
            {
                // Shifts the group number back into the upper bits without the detector part;
                // group 2 gives 32, and Invalid gives -16.
                return (tagAgilityDeviceID)(_group * 16);
            }
        }

        public int Group
        {
            get
            {
                return _group;
            }
        }

        public int Category
        {
            get
            {
                return _category;
            }
        }

        public tagGroupBdirectional Bdirectional
        {
            get
            {
                return _groupBDirectional;
            }
        }

        public tagSerialLogic Logic
        {
            get { return _logic; }
            set { _logic = value; }
        }

        public bool Validate()
        {
            Array allGrups = Enum.GetValues(typeof(tagAgilityDeviceID));
            List<tagAgilityDeviceID> al = new List<tagAgilityDeviceID>();
            for (int i = 0; i < allGrups.Length; i++)
            {
                tagAgilityDeviceID gr = (tagAgilityDeviceID)allGrups.GetValue(i);
                if (gr != tagAgilityDeviceID.Unknown)
                    al.Add(gr);
            }

            // True only when both numbers were parsed and group times 16 is a defined
            // tagAgilityDeviceID other than Unknown; the category plays no part in that lookup.
            return (_group != SerialCode.Invalid && _category != SerialCode.Invalid && al.Contains((tagAgilityDeviceID)GroupByte));
        }
        public bool Validate(string sn, int groupType)
        {
            int _grp = 0;
            int _cat = 0;
            // The success flag is not used here; after a failed parse _grp stays 0, so the result
            // is then true exactly when groupType is 0.
            GetAccessoryBySerialNumber(sn, ref _grp, ref _cat);
            if (_grp != groupType)
                return false;

            return true;
        }

        public bool Validate(string sn)
        {
            int _grp = 0;
            int _cat = 0;
            return GetAccessoryBySerialNumber(sn, ref _grp, ref _cat);
        }

        public bool GetAccessoryBySerialNumber(string sn, ref int groupId, ref int detectorId)
        {
            bool retval = false;

            // Any error, including a null or non-digit serial, is swallowed and gives false, and
            // on false the ref arguments are left as they were.
            try
            {
                if ((sn.Length == ValidSerialCodeLength) && (sn != EmptySerialNumber))
                {
                    int prefix = Convert.ToInt32(sn.Substring(0, SerialCodePrefixLength));
                    int serialNumber = Convert.ToInt32(sn.Remove(0, SerialCodePrefixLength));

                    switch ((tagAgilityDeviceID)prefix)
                    {
                        case tagAgilityDeviceID.OneWayZone:
                        case tagAgilityDeviceID.OneWayZone01:
                            {
                                // For these types the detector number is the part of the 8-digit
                                // remainder above its low 20 bits; a remainder of 3145728 gives 3.
                                detectorId = serialNumber >> 20;
                                groupId = GetGroupNumberByGroupType(prefix);
                                retval = true;
                            } break;
                        case tagAgilityDeviceID.DetecterType:
                        case tagAgilityDeviceID.KeypadType:
                        case tagAgilityDeviceID.KeyfobType:
                        case tagAgilityDeviceID.SirenType:
                            {
                                detectorId = serialNumber;
                                groupId = GetGroupNumberByGroupType(prefix);
                                retval = true;
                            } break;

                        default:
                            {
                                // Other prefixes hold the detector in the low 4 bits and the group
                                // above them, so a prefix of 37 (0x25) that reaches this case
                                // gives detector 5 and group 2.
                                detectorId = (prefix & 0x0f);
                                groupId = GetGroupNumberByGroupType(prefix);
                                retval = true;
                            } break;
                    }
                }
            }
            catch (Exception)
            {
            }

            return retval;
        }

        public tagAgilityDeviceID GetGroupTypeByGroupNumber(int groupNumber, int detectorNumber)
        {
            // This reverses the prefix split: group 2 becomes 32, and unless 32 is one of the
            // listed types the detector number is added back, so detector 5 gives 37.
            tagAgilityDeviceID result = (tagAgilityDeviceID)(groupNumber << 4);
            switch ((int)result)
            {
                case (int)tagAgilityDeviceID.OneWayZone:
                case (int)tagAgilityDeviceID.DetecterType:
                case (int)tagAgilityDeviceID.KeyfobType:
                case (int)tagAgilityDeviceID.OneWayZone01:
                case (int)tagAgilityDeviceID.SirenType:
                    break;
                default:
                    result = (tagAgilityDeviceID)((int)result + detectorNumber);
                    break;

            }
            return result;
        }

        public int GetGroupNumberByGroupType(int groupType)
        {
            // Drops the low 4 bits, so 37 gives 2.
            return groupType >> 4;
        }
        #endregion
    }
}
