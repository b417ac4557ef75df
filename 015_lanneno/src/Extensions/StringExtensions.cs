using System;
using System.Globalization;

namespace lanneno.Extensions
{
    /// <summary>
    /// Lenient conversions of database and control values: null, DBNull and blank text give the
    /// type's default (0, false, DateTime.MinValue), text that does not parse gives the default too.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// string.Format with the text as format.
        /// </summary>
        public static string FormatTo(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        public static int ToInt(this object value)
        {
            if (IsEmpty(value)) return 0;
            if (value is string text) return int.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : 0;
            return Convert.ToInt32(value);
        }

        public static long ToLong(this object value)
        {
            if (IsEmpty(value)) return 0;
            if (value is string text) return long.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : 0;
            return Convert.ToInt64(value);
        }

        public static decimal ToDecimal(this object value)
        {
            if (IsEmpty(value)) return 0;
            if (value is string text) return decimal.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : 0;
            return Convert.ToDecimal(value);
        }

        /// <summary>
        /// True when the text parses as an int, so that ToInt gives that number (blank text is not valid).
        /// </summary>
        public static bool IsValidInt(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return false;
            return int.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out _);
        }

        /// <summary>
        /// True when the text parses as a decimal, so that ToDecimal gives that number (blank text is not valid).
        /// </summary>
        public static bool IsValidDecimal(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return false;
            return decimal.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out _);
        }

        public static double ToDouble(this object value)
        {
            if (IsEmpty(value)) return 0;
            if (value is string text) return double.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : 0;
            return Convert.ToDouble(value);
        }

        public static DateTime ToDateTime(this object value)
        {
            if (IsEmpty(value)) return DateTime.MinValue;
            if (value is string text) return DateTime.TryParse(text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out var result) ? result : DateTime.MinValue;
            return Convert.ToDateTime(value);
        }

        /// <summary>
        /// Text is true for "true" or a number other than 0; other values go through Convert.
        /// </summary>
        public static bool ToBool(this object value)
        {
            if (IsEmpty(value)) return false;
            if (value is string text)
            {
                text = text.Trim();
                if (long.TryParse(text, out var number)) return number != 0;
                return bool.TryParse(text, out var result) && result;
            }
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// Cuts the text into pieces of partLength characters; the last piece may be shorter.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<string> SplitInParts(this string text, int partLength)
        {
            for (var i = 0; i < text.Length; i += partLength)
                yield return text.Substring(i, Math.Min(partLength, text.Length - i));
        }

        internal static bool IsEmpty(object value)
        {
            return value == null || value == DBNull.Value || (value is string text && string.IsNullOrWhiteSpace(text));
        }
    }
}
