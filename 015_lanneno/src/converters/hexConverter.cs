/*
 * Converts between hex text, bytes and strings: hex is read two characters per value and written
 * as uppercase digits, at least two per value.
 */
using System;
using System.Linq;
using System.Text;
using lanneno.Extensions;

namespace lanneno.converters
{
    public static class hexConverter
    {
        /// <summary>
        /// Each pair becomes one char, so "4142" gives "AB"; an odd length makes the last Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public static string fromHexString(string HexValue)
        {
            StringBuilder StrValue = new StringBuilder();

            while (HexValue.Length > 0)
            {
                StrValue.Append(Convert.ToChar(Convert.ToInt32(HexValue.Substring(0, 2), 16)).ToString());
                HexValue = HexValue.Substring(2, HexValue.Length - 2);
            }

            return StrValue.ToString();
        }

        public static byte[] HexStringToBytes(
            string hex)
        {
            // Spaces are removed first, so "0A 1B" is read like "0A1B"; each part is parsed with
            // NumberStyles.HexNumber.
            hex = hex.Replace(" ", null);
            return hex
                .SplitInParts(2)
                .Select(item => byte.Parse(item, System.Globalization.NumberStyles.HexNumber))
                .ToArray();
        }

        public static byte[] ToByteArray(String FromHexString)
        {
            // The array holds Length/2 bytes: "0A1B" fills {0x0A, 0x1B}; an odd length throws on
            // the last single character.
            byte[] OutputBytes = new byte[FromHexString.Length / 2];

            var i = 0;
            while (FromHexString.Length > 0)
            {
                string hexChar = FromHexString.Substring(0, 2);
                OutputBytes[i] = Convert.ToByte(hexChar, 16);
                FromHexString = FromHexString.Substring(2, FromHexString.Length - 2);
                i++;
            }

            return OutputBytes;
        }

        /// <summary>
        /// Each char is written with at least two digits ("{0:X2}"), so '\n' gives "0A"; chars above
        /// 0xFF take more digits and cannot be read back by fromHexString.
        /// </summary>
        public static string toHexString(string strValue)
        {
            StringBuilder strHex = new StringBuilder();

            foreach (char chrValue in strValue)
                strHex.Append(toHexString(chrValue));

            return strHex.ToString();
        }

        public static string toHexString(byte[] byteArray)
        {
            StringBuilder hex = new StringBuilder();
            // X2 gives exactly two digits per byte, e.g. 10 becomes "0A".
            foreach (var b in byteArray) hex.Append(b.ToString("X2"));
            return hex.ToString();
        }

        public static string toHexString(char letter)
        {
            return toHexString(Convert.ToInt32(letter));
        }

        public static string toHexString(int value)
        {
            // X2 pads to two digits but does not truncate: 255 gives "FF", 4096 gives "1000", and
            // -1 gives "FFFFFFFF".
            return string.Format("{0:X2}", value);
        }
    }
}
