using System;

namespace TeldaNix.Configuration.Services
{
    /// <summary>
    /// Static helpers only; an instance holds no state.
    /// </summary>
    public class HexEncoding
    {
        public HexEncoding()
        {

        }
        /// <summary>
        /// Returns the number of bytes that a string of hex digits represents.
        /// Non-hex characters are skipped and not included in the count.
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static int GetByteCount(string hexString)
        {
            // Skipped characters and a lone trailing digit are not counted: "A B C" has 3 hex
            // digits and gives 1 byte.
            int numHexChars = 0;
            char c;
            // count only A-F, 0-9 characters
            foreach (char cTmp in hexString)
            {
                c = cTmp;

                if (IsHexDigit(c))
                    numHexChars++;
            }
            // if odd number of characters, discard last character
            if (numHexChars % 2 != 0)
            {
                numHexChars--;
            }
            return numHexChars / 2; // 2 characters per byte
        }
        /// <summary>
        /// Decodes the hexString into an array of bytes it represents. Non-hex characters
        /// are skipped and counted in discarded.
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static byte[] GetBytes(string hexString, out int discarded)
        {
            // discarded counts skipped characters plus a dropped odd digit: "A-BC" gives {0xAB}
            // with discarded 2. A null string throws NullReferenceException.
            discarded = 0;
            string newString = "";
            char c;
            // remove all none A-F, 0-9 characters
            for (int i = 0; i < hexString.Length; ++i)
            {
                c = hexString[i];
                if (IsHexDigit(c))
                    newString += c;
                else
                    discarded++;
            }
            // if odd number of characters, discard last character
            if (newString.Length % 2 != 0)
            {
                discarded++;
                newString = newString.Substring(0, newString.Length - 1);
            }

            int byteLength = newString.Length / 2;
            byte[] bytes = new byte[byteLength];
            string hex;
            int j = 0;
            for (int i = 0; i < bytes.Length; ++i)
            {
                // newString has even length here, so j + 1 is always in range.
                hex = new String(new Char[] { newString[j], newString[j + 1] });
                bytes[i] = HexToByte(hex);
                j = j + 2;
            }
            return bytes;
        }

        public static string ToString(byte[] bytes)
        {
            string st = "";

            for (int i = 0; i < bytes.Length; i++)
            {
                // X2 writes two uppercase digits per byte, so {0x0A, 0xFF} gives "0AFF", which
                // GetBytes reads back.
                st += bytes[i].ToString("X2");
            }
            return st;
        }

        /// <summary>
        /// An empty string returns true because no character fails the check.
        /// </summary>
        public static bool IsHexFormat(String hexString)
        {
            // check that all characters are A-F, 0-9
            bool isHex = true;
            char c;

            foreach (char cTmp in hexString)
            {
                c = cTmp;

                if (!IsHexDigit(c))
                {
                    isHex = false;
                    break;
                }
            }

            return isHex;
        }

        public static bool IsHexDigit(Char c)
        {
            int numChar;
            int numA = Convert.ToInt32('A');
            int num1 = Convert.ToInt32('0');
            // Upper-casing lets a-f pass, so mixed case is accepted.
            c = Char.ToUpper(c);
            numChar = Convert.ToInt32(c);
            if (numChar >= numA && numChar < (numA + 6))
                return true;
            if (numChar >= num1 && numChar < (num1 + 10))
                return true;
            return false;
        }

        private static byte HexToByte(string hex)
        {
            if (hex.Length > 2 || hex.Length <= 0)
                throw new ArgumentException("hex must be 1 or 2 characters in length");
            // Input has already been filtered to hex digits, so Parse only sees valid one- or
            // two-digit text.
            return byte.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }
    }
}
