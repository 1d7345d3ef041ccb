/*
 * Turns an allocation string into an array of flags, one per slot, and lists slot numbers from it
 * for drop-downs. Setting Value trims the text and parses it at once, so Quantities must be set
 * first. Zero means the whole hex string is a bitmap with four flags per digit. Otherwise the text
 * is read as a pipe-separated entry, a known module name, or a hex bitmap cut to Quantities flags.
 * GetList and IsExists then read the flags.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Configuration.Forms;

namespace TeldaNix.Configuration.Services
{
    public class AllocationAccessory
    {
        private const string PipeDelimiter = "|";
        private const string NoneString = "NONE";
        private readonly Dictionary<string, string> _moduleType;

        private string _value;
        private bool[] _array;

        public bool NeedToUploadScreen;
        public List<string> ScreensName;
        public List<string> RequestMapCommandsList;


        public AllocationAccessory()
        {
            // Only the keys are used, to recognise a single-module value; NONE marks an empty
            // slot.
            _moduleType = new Dictionary<string, string>
                              {
                                  { NoneString, string.Empty },
                                  { "MODM", string.Empty },
                                  { "IPC", string.Empty},
                                  { "GSM", string.Empty},
                                  { "VOICE", string.Empty},
                                  { "MAT", string.Empty},
                                  { "IPC2", string.Empty},
                                  { "G2G3G", string.Empty},
                                  { "COB", string.Empty},
                                  { "PSTN", string.Empty}
                              };
        }

        #region "Properties"

        /// <summary>
        /// Set true only by the hex bitmap branch with a non-zero Quantities, false for pipe and
        /// module values, and left unchanged when Quantities is zero.
        /// </summary>
        public bool IncludeIndex
        {
            get;
            private set;
        }

        public int Quantities
        {
            get;
            set;
        }

        public string Value
        {
            get { return _value; }
            set
            {
                // Null or empty input is ignored, and the previous value and flags are kept.
                if (string.IsNullOrEmpty(value))
                    return;

                _value = value.Trim();
                ParsingValue();
            }
        }
        #endregion

        #region "Public"

        private void ParsingValue()
        {
            if (string.IsNullOrEmpty(_value))
                return;

            if (Quantities == 0) // all array
            {
                // Each hex digit expands to four flags, lowest bit first. Example: "A3" turns 'A'
                // (1010) into false, true, false, true and '3' (0011) into true, true, false,
                // false, eight flags in all. A non-hex character makes Convert.ToInt32 throw
                // FormatException.
                int count = _value.Length * 4;
                _array = new bool[count];
                int index = 0;
                foreach (var ch in _value) // each char represent 4 bits
                {
                    string str = Convert.ToString(Convert.ToInt32(ch.ToString(), 16), 2);
                    if (str.Length < 4)
                        str = str.PadLeft(4, '0');

                    for (int i = str.Length - 1; i >= 0; i--)
                        _array[index++] = str[i].ToString() == "1";
                }
            }
            else
            {
                _value = _value.Trim().ToUpper();
                if (_value.Contains(PipeDelimiter))
                {
                    // Only the first pipe segment matters: slot one is marked used unless that
                    // segment is NONE, and every other slot stays false.
                    string[] values = _value.Split('|');
                    bool bValue = !values[0].Trim().ToUpper().Equals(NoneString);
                    _array = new bool[Quantities];
                    _array[0] = bValue;
                    IncludeIndex = false;
                }
                else if (_moduleType.ContainsKey(_value))
                {
                    _array = new bool[Quantities];
                    _array[0] = !_value.Equals(NoneString);
                    IncludeIndex = false;
                }
                else
                {
                    // Reversing the digits, writing each as four bits most significant first, then
                    // reversing the whole bit string gives the same order as the Quantities == 0
                    // branch: each digit in input order, lowest bit first. Example with Quantities
                    // 8: "1F" becomes "F1", then "11110001", reversed to "10001111", so flags 0
                    // and 4 to 7 are set. Bits beyond Quantities are dropped, and slots without
                    // bits stay false.
                    string original = _value;
                    ReverseString();
                    _array = new bool[Quantities];
                    string str = string.Empty;

                    foreach (var ch in _value.ToCharArray()) // each char represent 4 bits
                        str += Convert.ToString(Convert.ToInt32(ch.ToString(),16), 2).PadLeft(4, '0');

                    _value = original;

                    var charArray = str.ToCharArray();
                    Array.Reverse(charArray);
                    str = new string(charArray);

                    int length = Math.Min(str.Length, Quantities);
                    for (int i = 0; i < length; i++)
                        _array[i] = str[i].ToString() == "1";

                    IncludeIndex = true;
                }
            }
        }

        /// <summary>
        /// Items carry 1-based slot numbers, so flag i appears as i + 1. All lists every slot,
        /// NotFree lists the set flags, and any other option lists the clear ones. An unparsed
        /// instance gives an empty list.
        /// </summary>
        public List<DropDownItem> GetList(AllocationListOption option)
        {
            var list = new List<DropDownItem>();
            if (_array == null)
                return list;

            for (int i = 0; i < _array.Length; i++)
            {
                int realIndex = i + 1;
                if (option == AllocationListOption.All)
                    list.Add(new DropDownItem(realIndex, realIndex.ToString()));
                else
                {
                    bool boolValue = option == AllocationListOption.NotFree;
                    if (_array[i] == boolValue)
                        list.Add(new DropDownItem(realIndex, realIndex.ToString()));
                }
            }

            return list;
        }

        /// <summary>
        /// Unlike GetList, index here is 0-based. Negative or out-of-range indexes and an unparsed
        /// instance return false.
        /// </summary>
        public bool IsExists(int index)
        {
            if (_array == null)
                return false;

            return index >= 0 && (_array.Length > index && _array[index]);
        }
        #endregion

        public string RealTimeMapCommand { get; set; }

        public string DisplayText { get; set; }

        public string AllocationCommand { get; set; }

        public List<string> AllocationCommandList { get; set; }

        public string MapAllocationCommand { get; set; }

        #region Reverse

        private void ReverseString()
        {
            if (_value.Length <= 1)
                return;

            char[] charArray = _value.ToCharArray();
            Array.Reverse(charArray);

            _value = new string(charArray);
        }
        #endregion
    }
}
