/*
 * Validates a value entered for a device setting against one rule chosen by Legality and bounded
 * by Minimum and Maximum, and stores that rule as XML. IsValid converts the input to text and
 * dispatches on Legality to a private checker. Most checkers first test the text length against
 * the bounds through ValidateTextLength, while the numeric ones compare the parsed number instead.
 * Many checkers accept an empty string outright when Minimum is 0. All instances share one logger
 * taken from the application domain on first construction, so that slot must be filled before any
 * instance exists, including the temporary ones built by the static communication-format checks.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Linq;

using TeldaNix.Configuration.Common; //IXML
using TeldaNix.Configuration.Services;
using TeldaNix.Configuration.Services.Parsers;
using TeldaNix.Configuration.BaseClass;


namespace TeldaNix.Configuration.Data.Device
{
	/// <summary>
	/// Legality tag defines how a device value will be validated
	/// </summary>
	public enum tagLegality
	{
		/// <summary>
		/// Values are explicit, and 17 and 18 are not assigned. IsValid handles only some of these
		/// rules; for the rest it returns false.
		/// </summary>
		None = 0,
		Numeric = 1,
		AlphabeticDigit = 2,
		Alphabetic = 3,
		Numerical = 4,
		Alphanumeric = 5,
        NumericString = 6,
        Boolean = 7,
        Hexadecimal = 8,
        UserCode = 9,
        SerialCode = 10,
        AccessoriesUserCode = 11,
        Money = 12,
        IPAddress = 13,
        Time = 14,
        DateAndTime = 15,
        DateTime = 16,
        IPDNSAddress = 19,
        IPDNSPort = 20,
        ReportCode = 21,
        Telephone = 22,
        NumericOrEmpty = 23,
        Float = 24,
        HexadecimalCapitalLetters = 25,
        Domain = 26,
        NetBios = 27,
        AlphanumericSpace = 28,
        NumericStringOrEmpty = 29,
        KeypadMacro = 30,
	}

    /// <summary>
    /// Uses regular expression to validate text boxes
    /// </summary>
    public class RegularExpression : IXML
    {
        #region Constructors

        #region Constructor
        /// <summary>
        /// Fills the name fields by reflection for log context, ClassName becoming the declaring
        /// type's name. The logger is static, so only the first constructed instance fetches it
        /// from the "LOG4NET" slot of the current AppDomain and tags it; this cast and call require
        /// that slot to hold a RalnotixLoggingClass.
        /// </summary>
        public RegularExpression(decimal minimum, decimal maximum, tagLegality legality)
        {
            ModuleName = MethodInfo.GetCurrentMethod().Module.Name;
            ClassName = MethodInfo.GetCurrentMethod().DeclaringType.Name;
            Minimum = minimum;
            Maximum = maximum;
            Legality = legality;
            if (_RalnotixLoggingClass == null)
            {
                _RalnotixLoggingClass = (RalnotixLoggingClass)AppDomain.CurrentDomain.GetData("LOG4NET");
                _RalnotixLoggingClass.ApplLog.SetClassName(STR_XML_NAME);
            }
        }
        #endregion Constructor

        #region Constructor
        /// <summary>
        /// Default rule: 1 to 50 characters of letters or digits.
        /// </summary>
        public RegularExpression()
            :this(1, 50, tagLegality.Alphanumeric)
        {
        }
        #endregion Constructor

        #region Constructor (XML)
        /// <summary>
        /// Initialize RE from XML.
        /// </summary>
        /// <param name="xmlnode">Below 'RegularExpression' node</param>
        public RegularExpression(XmlNode xmlnode)
            : this()
        {
            SerializeTypeConvert safe_cast = new SerializeTypeConvert();
            // Starts from the default rule and overwrites only the values whose element is
            // present. An element holding only Maximum therefore keeps Minimum 1 and Alphanumeric.
            XmlNode xmlminimum = xmlnode.SelectSingleNode(STR_XML_MINIMUM);
            XmlNode xmlmaximum = xmlnode.SelectSingleNode(STR_XML_MAXIMUM);
            XmlNode xmllegality = xmlnode.SelectSingleNode(STR_XML_LEGALITY);

            if (xmlminimum != null)
                Minimum = (decimal)safe_cast.ToObject(xmlminimum, typeof(decimal));
            if (xmlmaximum != null)
                Maximum = (decimal)safe_cast.ToObject(xmlmaximum, typeof(decimal));
            if (xmllegality != null)
                Legality = (tagLegality)safe_cast.ToObject(xmllegality, typeof(tagLegality));
        }
        #endregion Constructor (XML)
        #endregion constructors

        #region Firlds

        /// <summary>
        /// Element names shared by the XML constructor and ToXML; they must stay the same on both
        /// sides for a written rule to be read back.
        /// </summary>
        private const string STR_XML_NAME = "RegularExpression";
        private const string STR_XML_MINIMUM = "Minimum";
        private const string STR_XML_MAXIMUM = "Maximum";
        private const string STR_XML_LEGALITY = "Legality";

        

        private string ModuleName;

        private string ClassName;

        /// <summary>
        /// Minimum value/string length to validate
        /// </summary>
        public decimal Minimum;

        /// <summary>
        /// Maximum value/string length to validate
        /// </summary>
        public decimal Maximum;

        /// <summary>
        /// Legality type can be : Numeric, Alphanumeric, Boolean
        /// </summary>

        public tagLegality Legality;
        /// <summary>
        /// Shared by all instances; it stays null until the first constructor runs.
        /// </summary>
        private static RalnotixLoggingClass _RalnotixLoggingClass = null;
        #endregion fields

        #region Methods

        #region Methods (IXML Implementation)
#region Methods (Public)
        /// <summary>
        /// Create an Xml element with data from this RE instance
        /// </summary>
        /// <param name="xmldocument">XML document to create the xml element in</param>
        /// <returns>Xml element with data from this RE instance</returns>
        public XmlNode ToXML(XmlDocument xmldocument)
        {
            SerializeTypeConvert safe_cast = new SerializeTypeConvert();

            // Produces a detached element with Minimum, Maximum and Legality children, which the
            // XML constructor finds again by name; the caller appends it.
            XmlNode xmlroot = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_NAME, string.Empty);
            
            XmlNode xmlminimum = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_MINIMUM, string.Empty);
            xmlminimum.InnerText = safe_cast.ToString(Minimum);
            
            XmlNode xmlmaximum = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_MAXIMUM, string.Empty);
            xmlmaximum.InnerText = safe_cast.ToString(Maximum);

            XmlNode xmllegality = xmldocument.CreateNode(XmlNodeType.Element, STR_XML_LEGALITY, string.Empty);
            xmllegality.InnerText = safe_cast.ToString(Legality);
            
            xmlroot.AppendChild(xmlminimum);
            xmlroot.AppendChild(xmlmaximum);
            xmlroot.AppendChild(xmllegality);
            
            return xmlroot;
        }

        #endregion Methods (Public)
#endregion Methods (IXML Implementation)

		#region Methods (Private)
		/// <summary>
		/// Check if a given text is legal, using this RE configuration
		/// </summary>
		/// <param name="text">Text to check</param>
		/// <returns>Is text legal?</returns>
		private bool ValidateTextLength(string text)
		{
			// Bounds are inclusive: with Minimum 1 and Maximum 50, lengths 1 through 50 pass and
			// an empty string fails. The int length is compared with the decimal bounds, so a
			// bound of 2.5 admits lengths up to 2.
			int textLength = text.Length;
			return (textLength >= Minimum && textLength <= Maximum);
		}

        /// <summary>
        /// Check if a given text is legal, using this RE configuration
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <returns>Is text legal?</returns>
        private bool ValidNone(string text)
        {
            // Only the upper bound matters, because the first test holds for any string. With
            // Maximum 50, a 51-character text fails and an empty string passes whatever Minimum
            // is.
            return text.Length >= 0 && text.Length <= Maximum;
		}

		/// <summary>
		/// Check if a given text is legal, using this RE configuration
		/// </summary>
		/// <param name="text">Text to check</param>
		/// <returns>Is text legal?</returns>
		private bool ValidNumericOrEmpty(string text)
		{
			// An empty string passes before any range check, regardless of Minimum.
			bool validText = true;
			// on empty string convert to zero 
			if (text.Length == 0)
				return validText;

			try
			{
				// Convert.ToInt32 throws on non-numeric text or values beyond int range, and the
				// catch turns that into false. With Minimum 1 and Maximum 50, "7" passes and "70"
				// fails.
				int number = Convert.ToInt32(text);
				validText = (number >= Minimum && number <= Maximum);
			}
			catch (Exception)
			{
				validText = false;
			}

			return validText;
		}

		private bool ValidNumericStringOrEmpty(string text)
		{
			// Unlike ValidNumericString, empty text is accepted here even when Minimum is above 0.
			if (text.Length == 0)
			{
				return true;
			}
			else
			{
				return ValidNumericString(text);
			}
		}

		/// <summary>
		/// Check if a given text is legal, using this RE configuration
		/// 0 or numeric string according with ValidateTextLength
		/// </summary>
		/// <param name="text">Text to check</param>
		/// <returns>Is text legal?</returns>
		private bool ValidNumericString(string text)
		{
			// Empty text passes only when Minimum is 0; otherwise the length test below rejects
			// it.
			if (Minimum == 0 && text.Length == 0)
			{
				return true;
			}

			var validText = false;
			// Surrounding whitespace is dropped before the length test, so " 12 " counts as two
			// characters.
			text = text.TrimEnd().TrimStart();
			validText = ValidateTextLength(text);
			if (validText)
			{
				char[] seps = { '.' };
				// A dot found after the first character is allowed only at index 1, so "1.5"
				// passes and "12.5" fails. Only the first dot is located here, and the loop below
				// accepts a dot in any position.
				int pos = text.IndexOfAny(seps);
				if (pos > 0)
				{
					validText = pos == 1;
				}

				if (validText)
				{
					int textLength = text.Length;
					// Every character must be a digit or a dot.
					for (int index = 0; index < textLength; index++)
					{
						validText = System.Char.IsDigit(text, index);
						if (!validText)
						{
							string charAt = text.Substring(index, 1);
							validText = charAt == ".";
						}

						if (!validText)
						{
							break;
						}
					}
				}
			}

			return validText;
		}

		/// <summary>
		/// Check if a given text is legal, using this RE configuration
		/// </summary>
		/// <param name="text">Text to check</param>
		/// <returns>Is text legal?</returns>
		private bool ValidKeypadMacro(string text)
		{
			string funcName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			var validText = true;
			try
			{
				// Empty text passes only when Minimum is 0; the text is not trimmed, so spaces
				// count toward the length.
				if (Minimum == 0 && text.Length == 0)
				{
					return true;
				}
				validText = ValidateTextLength(text);
				if (validText)
				{
					// Besides digits, only these characters may appear: the lowercase letters
					// exactly as listed and a plain space. "*12#" passes and "*12X" fails.
					string[] splitLegalChars = { "*", "#", "u", "d", "a", "s", " " };
					List<string> legalStringChars = new List<string>(splitLegalChars);
					int textLength = text.Length;
					for (int index = 0; index < textLength; ++index)
					{
						validText = System.Char.IsDigit(text, index);
						if (!validText)
						{
							string charAt = text.Substring(index, 1);
							validText = (legalStringChars.Contains(charAt));
						}

						if (!validText)
						{
							break;
						}
					}
				}
			}
			catch (Exception exp)
			{
				// A failure is logged, and the last computed result is returned.
				_RalnotixLoggingClass.ApplLog.Error(exp.Message, funcName);
			}
			return validText;
		}

		/// <summary>
		/// Produces "Class.Method" strings used as the context of log entries, such as
		/// "RegularExpression.ValidNumeric".
		/// </summary>
		private string FunctionName(string Name)
		{
			return $"{ClassName}.{Name}";
		}

		/// <summary>
		/// Check if a given text is legal, using this RE configuration
		/// </summary>
		/// <param name="text">Text to check</param>
		/// <returns>Is text legal?</returns>
		private bool ValidNumeric(string text)
		{
			string funcname = FunctionName(MethodInfo.GetCurrentMethod().Name);
			bool validText = true;
			try
			{
				text = text.Trim();
				// With Minimum 0 an empty value only logs a warning; the length test right after
				// still rejects it.
				if (Minimum == 0 && text.Length == 0)
				{
					_RalnotixLoggingClass.ApplLog.Warning($"Numeric length = {text.Length}, min value = 0", funcname);
				}

				validText = text.Length > 0;
				if (validText)
				{
					// allow negative numbers
					string textToValidate = text;
					// One leading minus is stripped for the digit scan only. decimal.TryParse
					// below still sees it, so "-5" parses to -5 and must then fall inside the
					// bounds, while "5-" fails the scan.
					if (text.Trim()[0] == '-')
					{
						textToValidate = text.Substring(1);
					}
					int num_of_digits = textToValidate.Length;
					for (int index = 0; index < num_of_digits; index++)
					{
						validText = System.Char.IsDigit(textToValidate, index);
						if (!validText)
						{
							break;
						}
					}
				}

				if (validText)
				{
					decimal num;
					// The digit scan already rules out dots, and any sign except a leading minus,
					// so only integers reach this parse. The range test is inclusive: Minimum 1
					// and Maximum 50 reject "0" and "51".
					validText = decimal.TryParse(text, out num);
					if (validText)
					{
						validText = (num >= Minimum && num <= Maximum);
					}
				}
			}
			catch (Exception exp)
			{
				_RalnotixLoggingClass.ApplLog.Error(exp, funcname);
			}
			return validText;
		}

		private bool ValidFloat(string text)
		{
			bool validText = true;
			try
			{
				// Empty text passes when Minimum is 0.
				if (Minimum == 0 && text.Length == 0)
				{
					return validText;
				}
				validText = text.Length > 0;
				if (validText)
				{
					char[] splitter = { '.' };
					// At most one dot is allowed: "3.14" splits into two parts, and "1.2.3" into
					// three, which fails. Every part must be all digits, though a part may be
					// empty, as in ".5" or "5.".
					string[] valArr = text.Split(splitter);
					validText = valArr.Length == 2 || valArr.Length == 1;
					if (validText)
					{
						foreach (string str in valArr)
						{
							int numOfDigits = str.Length;
							for (int index = 0; index < numOfDigits; index++)
							{
								validText = System.Char.IsDigit(str, index);
								if (!validText)
								{
									break;
								}
							}

							if (!validText)
							{
								break;
							}
						}
					}

					if (validText)
					{
						SerializeTypeConvert safe_cast = new SerializeTypeConvert();
						// Only Maximum bounds the value here; Minimum is used just for the
						// empty-string case. Any exception lands in the catch, which yields false.
						decimal num = (decimal)safe_cast.ToObject(text, typeof(decimal));
						validText = (num <= Maximum);
					}
				}
			}
			catch (Exception exp)
			{
				validText = false;
				_RalnotixLoggingClass.ApplLog.Error(exp, FunctionName("ValidFloat"));
			}
			return validText;
		}


		/// <summary>
		/// Check if a given text is legal, using this RE configuration
		/// </summary>
		/// <param name="text">Text to check</param>
		/// <returns>Is text legal?</returns>
		private bool ValidHexadecimal(string text)
        {
            bool validText = true;

            // Hex digits in lowercase; each character is lowercased before the lookup, so both
            // cases pass.
            string[] legalChars = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "a", "b", "c", "d", "e", "f"};

            try
            {
                if (Minimum == 0 && text.Length == 0)
                {
                    return validText;
                }

                validText = ValidateTextLength(text);
                if (validText)
                {
                    int numOfDigits = text.Length;
                    for (int index = 0; index < numOfDigits; index++)
                    {
                        // The letter-or-digit test comes before the table lookup. "1aF" passes and
                        // "1g" fails on 'g'.
                        validText = System.Char.IsLetterOrDigit(text, index);
                        if (validText)
                        {
                            string charAt = text.Substring(index, 1).ToLower();
                            validText = legalChars.Any(s => s == charAt);
                        }

                        if (!validText)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                validText = false;
                _RalnotixLoggingClass.ApplLog.Error(exp, FunctionName("ValidHexadecimal"));
            }

            return validText;
        }

        /// <summary>
        /// same like valid hexadecimal but capital letters
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private bool ValidHexadecimalCapitalLetters(string text)
        {
            bool validText = true;

            // Uppercase table, and characters are not lowercased, so "1AF" passes and "1aF" fails
            // on 'a'.
            string[] legalChars = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };

            try
            {
                if (Minimum == 0 && text.Length == 0)
                {
                    return validText;
                }

                validText = ValidateTextLength(text);
                if (validText)
                {
                    int numOfDigits = text.Length;
                    for (int index = 0; index < numOfDigits; index++)
                    {
                        validText = System.Char.IsLetterOrDigit(text, index);
                        if (validText)
                        {
                            string charAt = text.Substring(index, 1);
                            validText = legalChars.Any(s => s == charAt);
                        }

                        if (!validText)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                validText = false;
                _RalnotixLoggingClass.ApplLog.Error(exp, FunctionName("ValidHexadecimal"));
            }

            return validText;
        }

        /// <summary>
        /// Check if a given serial code text is legal against the serial code grammar
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <returns>Is text legal by serial code grammar ?</returns>
        private bool ValidSerialCode(string text)
        {
            // Empty text or SerialCode.Empty passes without parsing. Other text is judged only by
            // SerialCode with the Accessories logic, and the Minimum and Maximum bounds are not
            // applied.
            if (text.Length == 0 || text == SerialCode.Empty)
            {
                return true;
            }

            SerialCode serialCode = new SerialCode(text, tagSerialLogic.Accessories);
			return serialCode.Validate();
		}


        private bool ValidAlphabetic(string text)
        {
            // Trimmed first, so surrounding spaces count toward neither the length nor the letter
            // check; inner spaces fail.
            text = text.Trim();
            bool validText = ValidateTextLength(text);
            if (validText)
            {
                int numOfDigits = text.Length;
                for (int index = 0; index < numOfDigits; index++)
                {
                    validText = System.Char.IsLetter(text, index);
                    if (!validText)
                    {
                        break;
                    }
                }
            }

            return validText;
        }

        private bool ValidAlphanumericSpace(string text)
        {
            // No trimming: spaces anywhere count toward the length and are accepted as characters,
            // so "ab 12" passes with the default 1 to 50 bounds.
            bool validText = ValidateTextLength(text);
            if (validText)
            {
                int numOfDigits = text.Length;
                for (int index = 0; index < numOfDigits; index++)
                {
                    validText = System.Char.IsLetterOrDigit(text, index) || System.Char.IsWhiteSpace(text, index);
                    if (!validText)
                    {
                        break;
                    }
                }
            }

            return validText;
        }

        private bool ValidAlphanumeric(string text)
        {
            // The length test sees the untrimmed text, but the character scan runs after trimming.
            // In " ab " the outer spaces pass the scan yet still count as four characters against
            // Maximum.
            bool validText = ValidateTextLength(text);

            if (validText)
            {
                text = text.Trim();
                int numOfDigits = text.Length;
                for (int index = 0; index < numOfDigits; index++)
                {
                    validText = System.Char.IsLetterOrDigit(text, index);
                    if (!validText)
                    {
                        break;
                    }
                }
            }

            return validText;
        }

#region valid DateTime
        private bool ValidBoolean(string text)
        {
			var funcName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			// Whitespace-only input fails; otherwise Convert.ToBoolean decides. It takes "true" or
			// "false" in any letter case with surrounding whitespace, and the catch rejects "1" or
			// "yes". The length bounds are not used.
			bool validText = text.Trim().Length > 0;
            if (validText)
            {
                try
                {
                    Convert.ToBoolean(text);
                    validText = true;
                }
                catch (Exception exp)
                {
                    validText = false;
					_RalnotixLoggingClass.ApplLog.Error(exp.Message, funcName);
                }
            }

            return validText;
        }
        private bool ValidNetBios(string text)
        {
            // Empty text passes when Minimum is 0.
            if (Minimum == 0 && text.Length == 0)
            {
                return true;
            }
            //Cannot contain:  / \ : * ? " ; | 

            bool validText = ValidateTextLength(text);
            if (validText)
            {
                // These punctuation characters make the name fail. Other punctuation such as "-"
                // or "." is accepted along with letters and digits, while spaces and symbols that
                // are not punctuation fail.
                string[] splitAllowChar = { "/", "\\", ":", "*", "?", "\"", ";", "|" };
                List<string> allowed_punctuation_marks = new List<string>(splitAllowChar);
                int numOfLetters = text.Length;
                for (int index = 0; index < numOfLetters; index++)
                {
                    string charAt = text.Substring(index, 1);
                    if (System.Char.IsPunctuation(text, index))
                    {
                        validText = !allowed_punctuation_marks.Contains(charAt);
                    }
                    else if (System.Char.IsLetterOrDigit(text, index))
                    {
                        validText = true;
                    }
                    else
                    {
                        validText = false;
                    }
                    if (!validText)
                    {
                        break;
                    }
                }
            }

            return validText;
        }

        private bool ValidIPAddress(string text)
        {
            // Empty text passes when Minimum is 0.
            if (Minimum == 0 && text.Length == 0)
            {
                return true;
            }

            bool validText = ValidateTextLength(text);
            if (validText)
            {
                char[] splitter = { '.' };
                string[] valArr = text.Split(splitter);
                int numOfDigit = valArr.Length;
                if (numOfDigit == 4)
                {
                    foreach (string str in valArr)
                    {
                        bool validPart = true;
                        int strLength = str.Length;
                        for (int index = 0; index < strLength; index++)
                        {
                            validPart = System.Char.IsDigit(str, index);
                            if (!validPart)
                            {
                                break;
                            }
                        }
                        // Each part is a number from 0 to 255.
                        validPart = validPart && byte.TryParse(str, System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out byte octet);
                        if (!validPart)
                        {
                            validText = false;
                            break;
                        }
                    }
                }
                else
                {
                    validText = false;
                }
            }
            return validText;
        }
        private bool ValidTime(string text)
        {
            bool isPM = false;
            try
            {
                string strAM = "AM";
                string strPM = "PM";

                // AM is checked before PM, and every occurrence of the marker found is removed;
                // isPM then drives the 12-hour shift below.
                if (text.Contains(strAM))
                {
                    text = text.Replace(strAM, "");
                }
                else if (text.Contains(strPM))
                {
                    isPM = true;
                    text = text.Replace(strPM, "");
                }
            }
            catch (Exception exp)
            {
				_RalnotixLoggingClass.ApplLog.Error(exp.Message, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}
			// The length bounds apply to the text after the marker is removed.
			bool validText = ValidateTextLength(text);
            if (validText)
            {
                char[] splitter = { ':' };
                string[] valArr = text.Split(splitter);
                // At least hour and minute are needed; a third part is checked as seconds, and any
                // further parts are ignored.
                validText = (valArr.Length >= 2);
                if (validText)
                {
                    try
                    {
                        validText = false;
                        int hour = Convert.ToInt32(valArr[0]);
                        // A PM hour below 12 is shifted by 12, so "11:30PM" becomes hour 23 and
                        // passes, while "12:00PM" stays 12. AM hours are not shifted, and "18:00"
                        // passes with no marker. A space before the marker is tolerated, because
                        // Convert.ToInt32 allows surrounding whitespace.
                        if (isPM && hour < 12)
                        {
                            hour = hour + 12;
                        }
                        if (hour >= 0 && hour <= 23)
                        {
                            int minute = Convert.ToInt32(valArr[1]);
                            if (minute >= 0 && minute <= 59)
                            {
                                if (2 < valArr.Length)
                                {
                                    int sec = Convert.ToInt32(valArr[2]);
                                    if (sec >= 0 && sec <= 59)
                                    {
                                        validText = true;
                                    }
                                }
                                else
                                {
                                    validText = true;
                                }
                            }
                        }
                    }
                    catch (Exception exp)
                    {
                        validText = false;
						_RalnotixLoggingClass.ApplLog.Error(exp.Message, FunctionName(MethodInfo.GetCurrentMethod().Name));
					}

                }
            }
            return validText;
        }

        private bool ValidDateTime(string text)
        {
			var funcName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			bool validText = ValidateTextLength(text);
            if (validText)
            {
                try
                {
                    // An 18-character value goes through SerializeTypeConvert, and any other
                    // length through Convert.ToDateTime with the current culture. Only whether the
                    // conversion throws matters; the parsed value is discarded.
                    if (text.Length == 18)
                    {
                        SerializeTypeConvert safe_cast = new SerializeTypeConvert();
                        System.DateTime now = (System.DateTime)safe_cast.ToObject(text, typeof(System.DateTime));
                    }
                    else
                    {
                        System.DateTime now = Convert.ToDateTime(text);
                    }
                }
                catch (Exception exp)
                {
                    validText = false;
					_RalnotixLoggingClass.ApplLog.Error(exp.Message, funcName);
                }
            }

            return validText;
        }


        private bool ValidDateAndTime(string text)
        {
            // This fixed value is accepted before the length and format checks.
            if (text == "200001010000000000")
            {
                return true;
            }

            //Pattern for 'DD/MM/YYYY hh:mm:ss'
            bool validText = ValidateTextLength(text);
            if (!validText)
            {
                return false;
            }
            char[] splitter = { '/', ':', ' ' };
            // The text is split on spaces into date and time, the date part on '/' and the time
            // part on ':'. "25/12/2020 10:30:00" gives day 25, month 12, hour 10 and minute 30.
            string[] valArr = text.Split(splitter[2]);
            validText = valArr.Length >= 2;
            if (!validText)
            {
                return false;
            }

            string[] validateDATE = valArr[0].Split(splitter[0]);
            string[] validateTIME = valArr[1].Split(splitter[1]);
            validText = validateDATE.Length >= 2;
            if (!validText)
            {
                return false;
            }

            try
            {
                validText = false;
                // Only day (0 to 31) and month (0 to 12) are range-checked; the year, and whether
                // the day fits the month, are not. A non-numeric part is caught and returns false.
                int day = Convert.ToInt32(validateDATE[0]);
                if (day >= 0 && day <= 31)
                {
                    int month = Convert.ToInt32(validateDATE[1]);
                    if (month >= 0 && month <= 12)
                    {
                        validText = true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception exp)
            {
				_RalnotixLoggingClass.ApplLog.Error(exp.Message, FunctionName(MethodInfo.GetCurrentMethod().Name));
				return false;
            }


            // A day out of range leaves validText false, so that case also returns false here.
            validText = validText && validateTIME.Length >= 2;
            if (!validText)
            {
                return false;

            }

            try
            {
                validText = false;
                // Hour 0 to 23 and minute 0 to 59; seconds, if present, are not examined.
                int hour = Convert.ToInt32(validateTIME[0]);
                if (hour >= 0 && hour <= 23)
                {
                    int minute = Convert.ToInt32(validateTIME[1]);
                    if (minute >= 0 && minute <= 59)
                    {
                        validText = true;
                    }
                }
            }
            catch (Exception exp)
            {
                validText = false;
				_RalnotixLoggingClass.ApplLog.Error(exp.Message, FunctionName(MethodInfo.GetCurrentMethod().Name));
			}

            return validText;
        }
#endregion //valid DateTime

        private bool ValidateReportCode(string text)
        {
            // Both formats are evaluated, and the text passes if it fits either one: up to three
            // digits for CID or up to two letters for SIA, such as "123" or "AB". Empty text
            // passes both.
            bool validText = ValidateCommunicationFormatCID(text);
            bool validSIA = ValidateCommunicationFormatSIA(text);
            if (validText)
            {
                return validText;
            }
            else
            {
                return validSIA;
            }

        }
        private bool ValidTelephone(string text)
        {
            // Empty text passes when Minimum is 0.
            if (Minimum == 0 && text.Length == 0)
            {
                return true;
            }

            bool validText = ValidateTextLength(text);
            if (validText)
            {
                // Besides digits, these dialing and formatting characters are allowed: "+1 (2)
                // 3-4" passes and "12a" fails on 'a'.
                string[] splitter = { "P", "p", "T", "t", "W", "w", "*", "#", ",", "+", "-", " ", "(", ")"};
                List<string> legalStringChars = new List<string>(splitter);
                int textLength = text.Length;
                for (int index = 0; index < textLength; index++)
                {
                    validText = System.Char.IsDigit(text, index);
                    if (!validText)
                    {
                        string charAt = text.Substring(index, 1);
                        validText = legalStringChars.Contains(charAt);
                    }

                    if (!validText)
                    {
                        break;
                    }

                }

            }

            return validText;
        }


        private bool ValidDomain(string text)
        {
            // Only the upper length bound applies, as in ValidNone.
            return ValidNone(text);
        }
        #endregion Methods (Private)

        #region Methods (Public)

        /// <summary>
        /// Check if a given text is legal, using this RE configuration
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <returns>Is text legal?</returns>
        public bool IsValid(object value)
        {
            // The value is first turned into text by SerializeTypeConvert, so numbers, booleans
            // and strings meet the same rules; the string overload then does the checking.
            SerializeTypeConvert safe_cast = new SerializeTypeConvert();
            string text = safe_cast.ToString(value);

            return IsValid(text);
        }

        /// <summary>
        /// Check if a given text is legal, using this RE configuration
        /// </summary>
        /// <param name="text">Text to check</param>
        /// <returns>Is text legal?</returns>
        public bool IsValid(string text)
        {
            bool validText = false;
            // Each rule maps to one checker. AlphabeticDigit, Numerical, UserCode,
            // AccessoriesUserCode, Money, IPDNSAddress and IPDNSPort have no case here, so IsValid
            // returns false for them.
            switch (Legality)
            {
                case tagLegality.None:
                    validText = ValidNone(text);
                    break;
                case tagLegality.Numeric:
                    validText = ValidNumeric(text);
                    break;
                case tagLegality.NumericString:
                    validText = ValidNumericString(text);
                    break;
                case tagLegality.NumericOrEmpty:
                    validText = ValidNumericOrEmpty(text);
                    break;
                case tagLegality.Float:
                    validText = ValidFloat(text);
                    break;
                case tagLegality.Alphabetic:
                    validText = ValidAlphabetic(text);
                    break;
                case tagLegality.Alphanumeric:
                    validText = ValidAlphanumeric(text);
                    break;
                case tagLegality.AlphanumericSpace:
                    validText = ValidAlphanumericSpace(text);
                    break;
                case tagLegality.Boolean:
                    validText = ValidBoolean(text);
                    break;
                case tagLegality.Hexadecimal:
                    validText = ValidHexadecimal(text);
                    break;
                case tagLegality.HexadecimalCapitalLetters:
                    validText = ValidHexadecimalCapitalLetters(text);
                    break;
                case tagLegality.SerialCode:
                    validText = ValidSerialCode(text);
                    break;
                case tagLegality.IPAddress:
                    validText = ValidIPAddress(text);
                    break;
                case tagLegality.Time:
                    validText = ValidTime(text);
                    break;
                case tagLegality.DateTime:
                    validText = ValidDateTime(text);
                    break;
                case tagLegality.DateAndTime:
                    validText = ValidDateAndTime(text);
                    break;
                case tagLegality.ReportCode:
                    validText = ValidateReportCode(text);
                    break;
                case tagLegality.Telephone:
                    validText = ValidTelephone(text);
                    break;
                case tagLegality.Domain:
                    validText = ValidDomain(text);
                    break;
                case tagLegality.NetBios:
                    validText = ValidNetBios(text);
                    break;
				case tagLegality.NumericStringOrEmpty:
					validText = ValidNumericStringOrEmpty(text);
					break;
				case tagLegality.KeypadMacro:
					validText = ValidKeypadMacro(text);
					break;
			}

			return  validText;
        }



        public object GetMinimumValue()
        {
			var funcName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			object minimumVal = null;

            try
            {
                // Only the Numeric rule yields a value: Minimum converted by Convert.ToInt32,
                // which rounds ties to even, so 2.5 gives 2. Every other rule returns null. A
                // Minimum beyond int range is logged and also gives null.
                switch (Legality)
                {
                    case tagLegality.Numeric:
                        minimumVal = Convert.ToInt32(Minimum);
                        break;
                }
               
            }
            catch (Exception exp)
            {
				_RalnotixLoggingClass.ApplLog.Error(exp.Message, funcName);
			}

            return minimumVal;
        }

        public static bool ValidateCommunicationFormatSIA(string text)
        {
            // Builds a temporary rule of 0 to 2 letters, trimmed before the check: "A" and " AB "
            // pass, "ABC" and "A1" fail, and empty text passes.
            RegularExpression re = new RegularExpression(0, 2, tagLegality.Alphabetic);
            bool validText = re.IsValid(text);

            return validText;
        }

        public static bool ValidateCommunicationFormatCID(string text)
        {
            // Temporary rule of 0 to 3 digits, with dots allowed as in ValidNumericString: "123"
            // passes, "1234" fails on length, and empty text passes.
            RegularExpression re = new RegularExpression(0, 3, tagLegality.NumericString);
            bool validText = re.IsValid(text);

            return validText;
        }

        #endregion Methods (Public)
        #region Methods (Private)

        /// <summary>
        /// Checks each character against two optional lists. A non-empty IncludeArr must contain
        /// every character, and a non-empty ExcludeArr must contain none; a null or empty list is
        /// skipped. With include {"a","b"} and exclude {"b"}, "aa" passes and "ab" fails on 'b'.
        /// </summary>
        private bool ValidateGeneralString(string[] IncludeArr, string[] ExcludeArr, string text)
        {
			var funcName = FunctionName(MethodInfo.GetCurrentMethod().Name);
			var validText = false;
            try
            {
                // Empty text passes when Minimum is 0.
                if (Minimum == 0 && text.Length == 0)
                {
                    return  true;
                }

                validText = ValidateTextLength(text);
                if (validText)
                {
                    List<string> include_list = new List<string>();
                    if (IncludeArr != null)
                    {
                        include_list = new List<string>(IncludeArr);
                    }

                    List<string> exclude_list = new List<string>();
                    if (ExcludeArr != null)
                    {
                        exclude_list = new List<string>(ExcludeArr);
                    }

                    int textLength = text.Length;
                    for (int index = 0; index < textLength; index++)
                    {
                        if (include_list.Count > 0)
                        {
                            string charAt = text.Substring(index, 1);
                            validText = (include_list.Contains(charAt));
                        }

                        if (!validText)
                        {
                            break;
                        }

                        if (exclude_list.Count > 0)
                        {
                            string charAt = text.Substring(index, 1);
                            validText = (!exclude_list.Contains(charAt));
                        }

                        if (!validText)
                        {
                            break;
                        }


                    }

                }

            }
            catch (Exception exp)
            {
				_RalnotixLoggingClass.ApplLog.Error(exp.Message, funcName);
			}

            return validText;
        }
        #endregion Methods (Private)

        #endregion Methods
    }
}
