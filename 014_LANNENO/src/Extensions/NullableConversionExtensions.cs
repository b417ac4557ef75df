using System;
using System.Globalization;

namespace lanneno.Extensions
{
    /// <summary>
    /// Conversions of control text that keep "no value" apart from 0: blank text and text that
    /// does not parse give null. Parsing follows StringExtensions (current culture, trimmed).
    /// </summary>
    public static class NullableConversionExtensions
    {
        public static int? ToNInt(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return int.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : (int?)null;
        }

        public static long? ToNLong(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return long.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : (long?)null;
        }

        public static decimal? ToNDecimal(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            return decimal.TryParse(text.Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out var result) ? result : (decimal?)null;
        }

        /// <summary>
        /// True when the text parses as a date, so that ToDateTime gives that date.
        /// </summary>
        public static bool IsValidDateTime(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return false;
            return DateTime.TryParse(text.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out _);
        }

        /// <summary>
        /// True when Convert.ChangeType can turn the value into T.
        /// </summary>
        public static bool TryConvertTo<T>(this object value)
        {
            try
            {
                Convert.ChangeType(value, typeof(T));
                return true;
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                return false;
            }
        }
    }
}
